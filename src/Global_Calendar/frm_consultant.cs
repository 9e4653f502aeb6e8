/*
 * Runs one dialog that either adds a consultant account or changes an existing consultant's
 * password, depending on whether an id was passed in. The three issue strings hold the current
 * validation message for each field, and an empty string means the field is valid. Each
 * TextChanged handler refreshes its own issue string, colours its box, puts the message in the
 * status label and calls validate_fields, which enables Save only when all three are empty. Save
 * writes through user.save and closes with DialogResult.OK. Any other close asks the user to
 * confirm first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GlobalCalendar;

namespace Global_Calendar
{
    public partial class frm_consultant : Form
    {
        /// <summary>
        /// Null means add mode and a value means edit mode. It is set in localize_controls and read
        /// by set_state, the username handler and the old password handler.
        /// </summary>
        private int? cons_id;
        #region Text issues
        /// <summary>
        /// Each message starts non-empty so Save stays disabled until a field has been checked.
        /// validate_fields treats only an empty string as passing.
        /// </summary>
        string str_new_password_issue = Localize.Get_Strings(205)[0]; // Yes, start with an error
        string str_old_password_issue = Localize.Get_Strings(206)[0]; // Yes, start with an error
        string str_username_issue = Localize.Get_Strings(207)[0]; // Yes, start with an error
        #endregion

        public frm_consultant(int? int_cons_id = null)
        {
            // localize_controls must run before set_state, because it is what stores cons_id, and
            // set_state branches on it.
            InitializeComponent();
            localize_controls(int_cons_id);
            set_state();
        }

        void set_state() // Sets enabled and defaults
        {
            if (!cons_id.HasValue)
            { // Add a new consultant
                // Disable the fields we don't need
                txt_old_pass.Enabled = false;
                // The old password box is disabled when adding, so its check could never run;
                // clearing its issue here lets validate_fields pass on username and new passwords
                // alone.
                str_old_password_issue = ""; // Clear the error

                txt_username.BackColor = Color.Gold; // Highlight that they need to enter something here
            }
            else
            { // Edit the consultant
                // Setting Text raises txt_username_TextChanged, which returns at once in edit
                // mode, so str_username_issue is cleared by hand on the next lines.
                txt_username.Text = user.username_from_id((int)cons_id);
                txt_username.Enabled = false;
                str_username_issue = ""; // Fill the textbox, then allow it to pass validation

                txt_old_pass.BackColor = Color.Gold; // Highlight that they need to enter something here
            }
        }
        void localize_controls(int? int_cons_id = null)
        {
            cons_id = int_cons_id;
            if (!cons_id.HasValue) this.Text = Localize.Get_Strings(187)[0]; // Add Consultant
            else this.Text = Localize.Get_Strings(186)[0]; // Edit Password

            Localize.set_ctrl_double(ref lbl_username, txt_username.Handle, ref tt, 188);
            Localize.set_ctrl_double(ref lbl_old_pass, txt_old_pass.Handle, ref tt, 189);
            Localize.set_ctrl_double(ref lbl_new_pass1, txt_new_pass1.Handle, ref tt, 190);
            Localize.set_ctrl_double(ref lbl_new_pass2, txt_new_pass2.Handle, ref tt, 191);
        }
        void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void frm_consultant_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save sets DialogResult to OK before it calls Close, so a finished save skips this
            // prompt. A close with DialogResult Cancel, such as from the Cancel button, or one
            // raised by another sender asks first.
            if (((sender == this) && (this.DialogResult == DialogResult.Cancel)) || (sender != this))
            { // Form is closing without a save being completed
                DialogResult result = Localize.Dialog(
                    84, // Abort creation of consultant?
                    -1, null,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2
                );

                // Setting e.Cancel keeps the form open, so answering No (the default button)
                // leaves every typed value in place.
                e.Cancel = (result == DialogResult.No); // Confirm close only if Yes was pressed
                return;
            }
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Ctrl+S reaches this method through frm_consultant_KeyDown even while the button is
            // disabled, so this guard keeps an invalid form from saving.
            if (!btn_save.Enabled)
            { // Something was invalid at form close... And the button never appeared enabled...
                Localize.Replacements["{str_noun}"] = Localize.Get_Strings(213)[0];
                Localize.Dialog(
                    211, // "{str_noun} cannot be blank" (clarified)
                    -1, Localize.Replacements
                );
                return;
            }

            // Save our data
            user.save(
                cons_id, // Possibly new consultant's id
                txt_username.Text,
                txt_new_pass1.Text
            );

            // Pass back a result so everything else can be updated accordingly
            this.DialogResult = DialogResult.OK;

            // Form will close
            this.Close();
        }

        private void txt_username_TextChanged(object sender, EventArgs e)
        {
            // In edit mode the username is fixed and already cleared, so it is never revalidated.
            if (cons_id.HasValue) return;

            // We're adding a new consultant and we're allowed to modify the username
            string str_username = ((TextBox)sender).Text;

            // Is there something wrong with the username now?
            str_username_issue = user.username_issue(str_username);

            txt_username.BackColor = (str_username_issue == "") ? Color.White : Color.Gold;
            tsl_cons.Text = str_username_issue;

            validate_fields(); // Enable or disable the save button
        }
        /// <summary>
        /// Recomputes the Save state from the three issue strings alone. It must run after any
        /// handler changes one of them.
        /// </summary>
        void validate_fields()
        {
            btn_save.Enabled = (
                (str_username_issue == "") &&
                (str_old_password_issue == "") &&
                (str_new_password_issue == "")
            );

            // If we are disabling save, then make sure the label has text
            if (!btn_save.Enabled && (tsl_cons.Text == ""))
            {
                // Runs only when Save is off and the label is blank. It shows the first
                // outstanding issue in the order username, old password, new password. For
                // example, with username and old password valid and a new password issue pending,
                // the new password message is shown.
                if (str_username_issue != "") tsl_cons.Text = str_username_issue;
                else if (str_old_password_issue != "") tsl_cons.Text = str_old_password_issue;
                else if (str_new_password_issue != "") tsl_cons.Text = str_new_password_issue;
            }
        }
        private void txt_old_pass_TextChanged(object sender, EventArgs e)
        {
            // This needs cons_id to have a value. In add mode set_state disables this box, so
            // typing cannot reach this handler.
            // The new passwords are compared with the old one, so their check runs again first.
            txt_new_pass_TextChanged(sender, e);
            str_old_password_issue = user.old_pass_issue((int)cons_id, txt_old_pass.Text);
            tsl_cons.Text = str_old_password_issue; // Always display the last problem preventing the save button

            txt_old_pass.BackColor = (str_old_password_issue == "") ? Color.White : Color.Gold;
            validate_fields(); // Enable or disable the save button
        }
        private void txt_new_pass_TextChanged(object sender, EventArgs e)
        {
            // Both new password boxes share this handler, so one check compares them to each other
            // and to the old password. Both boxes are then coloured alike.
            str_new_password_issue = user.password_issue(
                txt_new_pass1.Text, txt_new_pass2.Text, txt_old_pass.Text
            );
            tsl_cons.Text = str_new_password_issue; // Always display the last problem preventing the save button

            txt_new_pass1.BackColor = (str_new_password_issue == "") ? Color.White : Color.Gold;
            txt_new_pass2.BackColor = (str_new_password_issue == "") ? Color.White : Color.Gold;
            validate_fields(); // Enable or disable the save button
        }

        // Shortcut keys
        private void frm_consultant_KeyDown(object sender, KeyEventArgs e)
        {
            // Save data
            if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.S))
            {
                // KeyPreview is true on the form, so this shortcut works from any focused box.
                btn_save_Click(sender, e);
                e.Handled = true;
            }
        }

        private void btn_show_password_Click(object sender, EventArgs e)
        {
            // The old password box's mask flag stands for all three boxes, because they are always
            // switched together.
            if (txt_old_pass.UseSystemPasswordChar == true)
            { // Currently obscuring the password
                btn_show_password.Text = "🕶"; // Sunglasses, indicating to stop showing the password
                btn_show_password.BackColor = Color.Turquoise;
                txt_old_pass.UseSystemPasswordChar = false; // Show the password
                txt_new_pass1.UseSystemPasswordChar = false; // Show the password
                txt_new_pass2.UseSystemPasswordChar = false; // Show the password
            }
            else
            { // Password should be hidden
                btn_show_password.Text = "👀"; // Watchful eyes
                btn_show_password.BackColor = Color.White;
                txt_old_pass.UseSystemPasswordChar = true; // Hide the password
                txt_new_pass1.UseSystemPasswordChar = true; // Hide the password
                txt_new_pass2.UseSystemPasswordChar = true; // Hide the password
            }
        }
        private void btn_show_password_MouseHover(object sender, EventArgs e)
        {
            if (txt_old_pass.UseSystemPasswordChar == true)
            { // Currently obscuring the password
                // The tooltip offers the opposite of the current state, using the same flag as the
                // click toggle.
                tt.Show(Localize.Get_Strings(36, null, 2)[0], btn_show_password); // Show the password
            }
            else
            { // Password should be hidden
                tt.Show(Localize.Get_Strings(37, null, 2)[0], btn_show_password); // Hide the password
            }
        }
    }
}
