/*
 * Runs a two-step login. Each edit of the name looks the user up, and only a known name reveals
 * the password field, whose every edit is then checked. A valid password hides this window and
 * opens the main window modally. Texts come from Localize when the form is built, and each failure
 * puts its short message in the status bar and logs a longer one built with the {ex} placeholder.
 */
using System;
using System.Windows.Forms;
using Global_Calendar;

namespace GlobalCalendar
{
    public partial class frm_login : Form
    {
        public frm_login()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the controls exist, and overwrites the designer's
            // fixed texts.
            localize_controls();
        }

        void localize_controls()
        {
            Text = Localize.Get_Strings(10)[0];
            Localize.set_ctrl_single(lbl_username.Handle, ref tt, 11);
            Localize.set_ctrl_single(lbl_password.Handle, ref tt, 12);
            slb_status.Text = Localize.Get_Strings(13)[0];
        }

        private void txt_username_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Called on every keystroke. A name made only of spaces is treated as empty.
                string str_username = txt_username.Text.Trim();
                if (str_username.Length == 0)
                {
                    throw new Exception(Localize.Get_Strings(5)[0]);
                }

                // The new user is kept in Program.usr_current for the password step. An id of 0 is
                // treated here as no match.
                Program.usr_current = new user(str_username);

                if (Program.usr_current.id == 0)
                {
                    throw new Exception(Localize.Get_Strings(6)[0]);
                }

                lbl_username.BackColor = System.Drawing.Color.MediumSeaGreen;

                show_password_controls(true);
            }
            catch (Exception ex)
            {
                // Sets the placeholder on the shared dictionary, which Get_Strings empties after
                // use.
                Localize.Replacements["{ex}"] = ex.ToString();
                update_status(lbl_username, false, ex.Message, Localize.Get_Strings(7, Localize.Replacements)[0]);
                // Any failed name hides the password controls again.
                show_password_controls(false);
            }
        }

        void show_password_controls(bool bol_show)
        {
            if (bol_show)
            {
                txt_password.Visible = true;
                btn_show_password.Visible = true;
                lbl_password.Visible = true;

                // When a password is already typed, for example after the name was edited, it is
                // checked again at once. The handler does not use its sender.
                if (txt_password.Text != "")
                {
                    txt_password_TextChanged(txt_username, EventArgs.Empty);
                }
                else
                {
                    slb_status.Text = Localize.Get_Strings(8)[0];
                }
            }
            else
            {
                txt_password.Visible = false;
                lbl_password.Visible = false;
                btn_show_password.Visible = false;
            }
        }

        private void txt_password_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string pass = txt_password.Text;
                // An empty string from login_issue means success. Any other text is the reason
                // shown to the user.
                string result = Program.usr_current.login_issue(pass);
                if (result != "")
                {
                    throw new Exception(result);
                }

                update_status(lbl_password, true, Localize.Get_Strings(9)[0]);
                // ShowDialog blocks here until the main window closes, while this form stays
                // hidden.
                Hide();

                frm_main dlg_main = new frm_main();
                dlg_main.ShowDialog();

                // Closing the main window ends the program, report windows included.
                Application.Exit();
            }
            catch (Exception ex)
            {
                Localize.Replacements["{ex}"] = ex.ToString();
                update_status(lbl_password, false, ex.Message, Localize.Get_Strings(38, Localize.Replacements)[0]);
            }
        }

        void update_status(Label lbl_current, bool bol_success, string str_short, string str_long = "")
        {
            if (bol_success)
            {
                lbl_current.BackColor = System.Drawing.Color.MediumSeaGreen;
            }
            else
            {
                lbl_current.BackColor = System.Drawing.Color.Gold;
            }

            slb_status.Text = str_short;

            // The log gets the long text when one is given, otherwise the short one.
            if (str_long == "")
            {
                str_long = str_short;
            }

            Log.Append(str_long);
        }

        private void lbl_username_Click(object sender, EventArgs e)
        {
            txt_username.Focus();
        }

        private void lbl_password_Click(object sender, EventArgs e)
        {
            txt_password.Focus();
        }

        private void btn_show_password_Click(object sender, EventArgs e)
        {
            // The button's back colour doubles as the toggle state: white means the password is
            // masked.
            if (btn_show_password.BackColor == System.Drawing.Color.White)
            {
                btn_show_password.BackColor = System.Drawing.Color.Turquoise;
                btn_show_password.Text = "🕶";
                txt_password.UseSystemPasswordChar = false;
            }
            else
            {
                btn_show_password.BackColor = System.Drawing.Color.White;
                btn_show_password.Text = "👀";
                txt_password.UseSystemPasswordChar = true;
            }

            txt_password.Focus();
        }

        private void btn_show_password_MouseHover(object sender, EventArgs e)
        {
            if (btn_show_password.BackColor
                    == System.Drawing.Color.White
            )
            {
                // A count of 1 is passed, so messages 36 and 37 must contain a plurality marker,
                // or Get_Strings reports an error.
                tt.Show(
                    Localize.Get_Strings(36, null, 1)[0],
                    btn_show_password
                );
            }
            else
            {
                tt.Show(
                    Localize.Get_Strings(37, null, 1)[0],
                    btn_show_password
                );
            }
        }
    }
}
