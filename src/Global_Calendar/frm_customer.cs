/*
 * Runs one dialog that adds a customer (id 0) or edits a stored one. The boxes are filled from a
 * customer object; Save copies them back, calls customer.Save and closes with DialogResult.OK.
 * Save stays disabled while the name is blank. The postal code box looks the code up in the zip
 * table: its default city and state fill their boxes and the locations it covers go to the status
 * bar. Any other close asks the user to confirm first.
 */
using System;
using System.Windows.Forms;
using GlobalCalendar;
using Global_Calendar.MySQL;

namespace Global_Calendar
{
    public partial class frm_customer : Form
    {
        // data members
        internal customer cust;

        /// <summary>
        /// An id of 0 means add mode. Any other id loads that customer for editing.
        /// </summary>
        public frm_customer(int int_cust_id)
        {
            InitializeComponent();
            localize_controls(int_cust_id);

            // check mode
            if (int_cust_id != 0) cust = new(int_cust_id);
            else cust = new();

            // The postal code goes first, so the stored city and state overwrite its defaults.
            txt_postal_code.Text = cust.PostalCode;
            txt_name.Text = cust.Name;
            txt_phone.Text = cust.Phone;
            txt_address1.Text = cust.Address1;
            txt_address2.Text = cust.Address2;
            txt_city.Text = cust.City;
            txt_state.Text = cust.State;
            txt_country.Text = cust.Country;
            chk_active.Checked = cust.Active;

            // City and state boxes suggest what the zip tables hold.
            txt_city.AutoCompleteCustomSource = zip.all_cities();
            txt_state.AutoCompleteCustomSource = zip.all_states();

            // check all the things
            check_name();
        }

        /// <summary>
        /// Loads every localized caption and tooltip. The window title depends on the mode.
        /// </summary>
        private void localize_controls(int int_cust_id)
        {
            if (int_cust_id == 0) this.Text = Localize.Get_Strings(290)[0];
            else this.Text = Localize.Get_Strings(291)[0];

            Localize.set_ctrl_double(ref lbl_name, txt_name.Handle, ref tt, 292);
            Localize.set_ctrl_double(ref lbl_phone, txt_phone.Handle, ref tt, 293);
            Localize.set_ctrl_double(ref lbl_address1, txt_address1.Handle, ref tt, 294);
            Localize.set_ctrl_double(ref lbl_address2, txt_address2.Handle, ref tt, 295);
            Localize.set_ctrl_double(ref lbl_postal_code, txt_postal_code.Handle, ref tt, 296);
            Localize.set_ctrl_double(ref lbl_city, txt_city.Handle, ref tt, 297);
            Localize.set_ctrl_double(ref lbl_state, txt_state.Handle, ref tt, 298);
            Localize.set_ctrl_double(ref lbl_country, txt_country.Handle, ref tt, 299);
            Localize.set_ctrl_single(chk_active.Handle, ref tt, 300);
            Localize.set_ctrl_single(btn_save.Handle, ref tt, 301);
            Localize.set_ctrl_single(btn_cancel.Handle, ref tt, 302);
        }

        /// <summary>
        /// Save is enabled only while the name holds more than spaces; the box is gold otherwise.
        /// </summary>
        private void check_name()
        {
            bool bol_valid = (txt_name.Text.Trim() != "");
            txt_name.BackColor = bol_valid ? Control.DefaultBackColor : System.Drawing.Color.Gold;
            btn_save.Enabled = bol_valid;
        }

        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            check_name();
        }

        /// <summary>
        /// Looks the postal code up and fills city and state from its default location.
        /// </summary>
        private void txt_postal_code_TextChanged(object sender, EventArgs e)
        {
            try
            {
                zip zip_code = new(txt_postal_code.Text.Trim());

                // Only a code with a default location changes the boxes.
                if (zip_code.default_city != "")
                {
                    txt_city.Text = zip_code.default_city;
                    txt_state.Text = zip_code.default_state;
                }

                // Every location of the code is shown, with the count of states.
                if (zip_code.lst_locations.Count == 0)
                {
                    tsl_cust.Text = "";
                }
                else
                {
                    Localize.Replacements["{str_locations}"] = string.Join("; ", zip_code.lst_locations);
                    tsl_cust.Text = Localize.Get_Strings(304, Localize.Replacements, zip_code.state_count)[0];
                }
            }
            catch (Exception ex)
            {
                Program.unknown_error(ex, "frm_customer.txt_postal_code_TextChanged()");
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Ctrl+S reaches this method even while the button is disabled.
            if (!btn_save.Enabled)
            {
                Localize.Dialog(305, -1, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Copy the boxes into the customer and save it.
            cust.Name = txt_name.Text.Trim();
            cust.Phone = txt_phone.Text;
            cust.Address1 = txt_address1.Text;
            cust.Address2 = txt_address2.Text;
            cust.PostalCode = txt_postal_code.Text.Trim();
            cust.City = txt_city.Text;
            cust.State = txt_state.Text;
            cust.Country = txt_country.Text;
            cust.Active = chk_active.Checked;
            cust.Save();

            // OK is set before Close, so the closing prompt is skipped.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_customer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close but a save asks first; No keeps the form open.
            if (DialogResult != DialogResult.OK)
            {
                DialogResult result = Localize.Dialog(303, -1, null, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                e.Cancel = (result == DialogResult.No);
            }
        }

        private void frm_customer_KeyDown(object sender, KeyEventArgs e)
        {
            // save shortcut
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.S)
            {
                btn_save_Click(sender, e);
                e.Handled = true;
            }
        }
    }
}
