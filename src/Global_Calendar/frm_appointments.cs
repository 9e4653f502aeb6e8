/*
 * Drives the add/edit appointment dialog. The constructor fills the controls, either from a stored
 * appointment or from defaults, and loads the customer and consultant grids from MySQL. Every
 * edit, date/time change or grid selection then reruns one of the check methods, which set the
 * shared validity flags. Each check ends in field_issues, which is the only place btn_save is
 * enabled. Saving re-checks the flags, copies the controls into appt, builds local start and end
 * times, and closes with DialogResult.OK only when appt.Save succeeds. The form's KeyDown, the
 * grid KeyDowns and the context menus all route into the same find, edit and save methods.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GlobalCalendar;

namespace Global_Calendar
{
    public partial class frm_appointment : Form
    {
        // validation
        internal bool date_valid,
                      time_valid,
                      customer_selected,
                      consultant_selected,
                      title_valid;
        /// <summary>
        /// A blank URL is allowed, so this flag starts true. The other flags stay false until their
        /// check or SelectionChanged handler runs, which keeps save disabled until then.
        /// </summary>
        internal bool url_valid = true;
        
        // data members
        internal appointment appt;
        /// <summary>
        /// Filled by localize_controls. field_issues reads indexes 0 to 5 in flag order (date,
        /// time, url, customer, consultant, title), so the array must hold at least six entries.
        /// </summary>
        internal string[] str_key_fields;
        /// <summary>
        /// Column captions for the customer grid, loaded once and reapplied after every query by
        /// find_customers.
        /// </summary>
        private string[] str_cust_columns;
        private string[] str_cons_columns;

        /// <summary>
        /// An appointment id of 0 means add mode. Any other id loads that appointment for editing.
        /// A customer id other than -1 preselects that customer when adding.
        /// </summary>
        public frm_appointment(int int_appt_id = 0, int int_cust_id = -1)
        {
            InitializeComponent();
            // Must run before any control value is set. Setting Text or Value fires the change
            // handlers, which reach field_issues, and that method indexes str_key_fields. The grid
            // column captions are also loaded here.
            localize_controls(int_appt_id);

            // check mode
            if (int_appt_id != 0)
            {
                // editing
                appt = new(int_appt_id);

                // set initial values
                txt_title.Text = appt.Title;
                txt_description.Text = appt.Description;
                txt_location.Text = appt.Location;
                txt_contact.Text = appt.Contact;
                txt_type.Text = appt.Type;
                txt_url.Text = appt.URL;
                // Each assignment fires a ValueChanged handler and reruns check_date_and_time. The
                // picker pairs can be briefly inconsistent until all four are set, so only the
                // final pass matters.
                dtp_start_date.Value = (DateTime)appt.Start;
                dtp_start_time.Value = (DateTime)appt.Start;
                dtp_end_date.Value = (DateTime)appt.End;
                dtp_end_time.Value = (DateTime)appt.End;

                // attendees
                find_customers(new() { (int)appt.CustomerID! });
                find_consultants(new() { (int)appt.UserID! });
                // Setting txt_url.Text above already ran check_url if the text changed. This call
                // also covers an empty URL, which raises no TextChanged.
                check_url();
            }
            else
            {
                // adding
                appt = new();

                // set initial values
                dtp_start_time.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 11, 0, 0, DateTimeKind.Local);
                // Start and end both default to 11:00 on today's date. Equal times on the same day
                // make time_valid false, so a new appointment opens with the time highlighted and
                // save disabled until the end time is moved.
                dtp_end_time.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 11, 0, 0, DateTimeKind.Local);
                // CustomerID stays unset for -1, so the customer grid's DataBindingComplete clears
                // the selection instead of keeping the grid's default row.
                if (int_cust_id != -1) appt.CustomerID = int_cust_id;

                // attendees
                find_customers(new() { int_cust_id });
                find_consultants();
            }

            // check all the things
            check_date_and_time();
            check_title();
        }

        /// <summary>
        /// Returns a list of the required fields that are not valid and enables the save button when there are none
        /// </summary>
        /// <returns></returns>
        private string field_issues()
        {
            // Builds one indented line per failed check. Example: with url_valid and title_valid
            // false the result is "    *" + str_key_fields[2] + "\n    *" + str_key_fields[5].
            // btn_save_Click counts the '*' characters in it to get 2.
            string str_issues = "";
            if (!date_valid) str_issues = $"    *{str_key_fields[0]}\n";
            if (!time_valid) str_issues += $"    *{str_key_fields[1]}\n";
            if (!url_valid) str_issues += $"    *{str_key_fields[2]}\n";
            if (!customer_selected) str_issues += $"    *{str_key_fields[3]}\n";
            if (!consultant_selected) str_issues += $"    *{str_key_fields[4]}\n";
            if (!title_valid) str_issues += $"    *{str_key_fields[5]}\n";
            
            // remove the last new line
            if (str_issues.EndsWith("\n")) str_issues = str_issues[..^1];

            // enable or disable the save button
            btn_save.Enabled = (str_issues == "");

            return str_issues;
        }
        /// <summary>
        /// Loads every localized caption, tooltip and menu text. The window title comes from
        /// add_title or edit_title depending on whether an appointment id was given.
        /// </summary>
        private void localize_controls(int int_appt_id)
        {
            // Mono keeps a grid's column labels and hidden columns only when its handle is made before binding.
            _ = dgv_customers.Handle;
            _ = dgv_consultants.Handle;

            str_cust_columns = Localize.Get_String_Array(STR.cust_columns);
            str_cons_columns = Localize.Get_String_Array(STR.cons_columns);

            // appointment window
            if (int_appt_id == 0) this.Text = Localize.Get_Strings(STR.add_title)[0];
            else this.Text = Localize.Get_Strings(STR.edit_title)[0];

            // all the fields that are required
            str_key_fields = Localize.Get_String_Array(STR.key_fields);

            // localize fields and their tooltips
            Localize.set_ctrl_double(ref lbl_title, txt_title.Handle, ref tt, STR.titles);
            Localize.set_ctrl_double(ref lbl_description, txt_description.Handle, ref tt, STR.descriptions);
            Localize.set_ctrl_double(ref lbl_location, txt_location.Handle, ref tt, STR.locations);
            Localize.set_ctrl_single(chk_use_cust_info.Handle, ref tt, STR.use_customer_info);
            Localize.set_ctrl_double(ref lbl_contact, txt_contact.Handle, ref tt, STR.contacts);
            Localize.set_ctrl_double(ref lbl_type, txt_type.Handle, ref tt, STR.types);
            Localize.set_ctrl_double(ref lbl_url, txt_url.Handle, ref tt, STR.urls);
            Localize.set_ctrl_single(lbl_start.Handle, ref tt, STR.starts);
            Localize.set_ctrl_single(lbl_end.Handle, ref tt, STR.ends);
            Localize.set_ctrl_tip(dtp_start_date.Handle, ref tt, STR.start_date_tips);
            Localize.set_ctrl_tip(dtp_end_date.Handle, ref tt, STR.end_date_tips);
            Localize.set_ctrl_tip(dtp_start_time.Handle, ref tt, STR.start_time_tips);
            Localize.set_ctrl_tip(dtp_end_time.Handle, ref tt, STR.end_time_tips);
            Localize.set_ctrl_double(ref lbl_duration, txt_duration.Handle, ref tt, STR.durations);
            Localize.set_ctrl_single(lbl_customer.Handle, ref tt, STR.customers);
            Localize.set_ctrl_single(lbl_consultant.Handle, ref tt, STR.consultants);

            // clear control buttons
            tt.SetToolTip(btn_clear_customer, Localize.Get_Strings(STR.clear_customer_tip)[0]);
            tt.SetToolTip(btn_clear_consultant, Localize.Get_Strings(STR.clear_consultant_tip)[0]);

            // cancel and save buttons
            Localize.set_ctrl_single(btn_cancel.Handle, ref tt, STR.cancels);
            Localize.set_ctrl_single(btn_save.Handle, ref tt, STR.saves);
            
            // customer context menu items
            Localize.set_tsi_props(cmi_add_cust, ref tt, STR.cms_adds);
            Localize.set_tsi_props(cmi_edit_cust, ref tt, STR.cms_edits);
            Localize.set_tsi_props(cmi_delete_cust, ref tt, STR.cms_deletes, 1);
            Localize.set_tsi_props(cmi_refresh_cust, ref tt, STR.cms_refreshes);

            // consultant context menu items
            Localize.set_tsi_props(cmi_refresh_cons, ref tt, STR.cms_refreshes_cons);
            Localize.set_tsi_props(cmi_add_cons, ref tt, STR.adds);
            Localize.set_tsi_props(cmi_edit_cons, ref tt, STR.edits);
        }
        /// <summary>
        /// Finds consultant(s) based on the text in the txt_consultant text box. You can optionally send in
        /// IDs to select.
        /// </summary>
        /// <param name="lst_select_ids">An optional list of IDs to select</param>
        private void find_consultants(List<int>? lst_select_ids = null)
        {
            // Every keystroke in txt_consultant re-runs this query and rebinds the grid.
            string str_query;
            string str_find = txt_consultant.Text;
            if (str_find != "")
            {
                // find consultants based on search
                str_find = '%' + str_find + '%';
                str_query = "select userName as Name, userId as ID from user where userName like @find order by Name;";
            }
            else
            {
                // find all consultants
                str_query = "select userName as Name, userId as ID from user order by Name;";
            }

            MySqlCommand cmd = new(str_query, mysql.Conn);
            DataTable result = new("consultants");
            // add the parameters only if we have them
            if (str_find != "") mysql.AddParameter("@find", str_find, MySqlDbType.VarChar, ref cmd);
            // Loads the full result into a new DataTable. Assigning it as DataSource replaces the
            // previous rows and raises DataBindingComplete.
            result.Load(cmd.ExecuteReader());

            dgv_consultants.DataSource = result;
            // Column captions are reapplied after each rebind because setting DataSource
            // regenerates the columns.
            Localize.set_column_labels(ref dgv_consultants, str_cons_columns, 0);
            lst_select_ids ??= new() { -1 };
            // With no ids given, { -1 } is passed, which matches no user id, so nothing is
            // reselected after a search or refresh.
            Program.datagridview_select(ref dgv_consultants, lst_select_ids);
        }
        /// <summary>
        /// Finds customer(s) based on the text in the txt_customer text box. You can optionally send in 
        /// IDs to select.
        /// </summary>
        /// <param name="lst_select_ids">An optional list of IDs to select</param>
        private void find_customers(List<int>? lst_select_ids = null)
        {
            string str_query;
            string str_find = txt_customer.Text;
            if (str_find != "")
            {
                // find customers based on the search
                str_find = '%' + str_find + '%';
                // Left joins keep customers that lack an address, city or country row, with those
                // columns left null. Only rows with active = 1 are ever listed, in both branches.
                str_query = "select customerName as Name, phone as Phone, city as City, country as Country, " +
                    "customerId as ID from customer as cust left join address on cust.addressId = address.addressId " +
                    "left join city on address.cityId = city.cityId left join country " +
                    "on city.countryId = country.countryId where customerName like @find and active = 1 order by Name;";
            }
            else
            {
                // find all customers
                str_query =
                    "select customerName as Name, phone as Phone, city as City, country as Country, customerId as ID from customer as cust left join address " +
                    "on cust.addressId = address.addressId left join city on address.cityId = city.cityId left join country " +
                    "on city.countryId = country.countryId where active=1 order by Name;";
            }

            MySqlCommand cmd = new(str_query, mysql.Conn);
            DataTable result = new("Customers");
            // add the parameters only if we have them
            if (str_find != "") mysql.AddParameter("@find", str_find, MySqlDbType.VarChar, ref cmd);
            result.Load(cmd.ExecuteReader());

            dgv_customers.DataSource = result;
            // The ID column is used by the save, edit and fill-in code through Cells["ID"], so it
            // is hidden rather than dropped.
            Localize.set_column_labels(ref dgv_customers, str_cust_columns, 1);

            // hide the columns
            dgv_customers.Columns["ID"].Visible = false;

            // select from the list of IDs
            lst_select_ids ??= new() { -1 };
            Program.datagridview_select(ref dgv_customers, lst_select_ids);
        }
        /// <summary>
        /// Sets date_valid and time_valid and colours the offending picker panel gold. While either
        /// flag is false, update_duration leaves the warning text in txt_duration unchanged.
        /// </summary>
        private void check_date_and_time()
        {
            // check the dates
            if (dtp_start_date.Value.Date > dtp_end_date.Value.Date)
            {
                // invalid date, issue a warning
                tlp_date.BackColor = System.Drawing.Color.Gold;
                txt_duration.Text = Localize.Get_Strings(STR.start_date_after_end_date)[0];
                date_valid = false;
            }
            else
            {
                tlp_date.BackColor = Control.DefaultBackColor;
                date_valid = true;
            }

            // Times are checked only when both dates are the same. For example, 14:00 to 09:00 on
            // the same day is invalid, but 14:00 to 09:00 on the next day is valid.
            if (dtp_start_date.Value.Date == dtp_end_date.Value.Date &&
                (dtp_start_time.Value.TimeOfDay == dtp_end_time.Value.TimeOfDay ||
                dtp_start_time.Value.TimeOfDay > dtp_end_time.Value.TimeOfDay))
            {
                // the start time isn't before the end time on the same day, issue a warning
                tlp_time.BackColor = System.Drawing.Color.Gold;
                txt_duration.Text = Localize.Get_Strings(STR.start_time_not_before_end_time)[0];
                time_valid = false;
            }
            else
            {
                tlp_time.BackColor = Control.DefaultBackColor;
                time_valid = true;
            }

            // both the dates and times are invalid
            if (!date_valid && !time_valid) txt_duration.Text = Localize.Get_Strings(STR.duration_error)[0];

            // The duration is recomputed before field_issues so the text and the save button
            // change together.
            update_duration();
            field_issues();
        }
        private void dtp_start_date_ValueChanged(object sender, EventArgs e)
        {
            check_date_and_time();
        }
        private void dtp_end_date_ValueChanged(object sender, EventArgs e)
        {
            check_date_and_time();
        }
        private void update_duration()
        {
            // Update the duration label with the number of hours and minutes, if we can
            try
            {
                // Exits early when a check failed, so the warning written by check_date_and_time
                // stays visible.
                if (!time_valid || !date_valid) return;
                // Seconds are forced to 0 and the kind to Local, matching the values
                // btn_save_Click later stores. The shown duration therefore equals what is saved.
                DateTime dt_start = new(dtp_start_date.Value.Year,
                                            dtp_start_date.Value.Month,
                                            dtp_start_date.Value.Day,
                                            dtp_start_time.Value.Hour,
                                            dtp_start_time.Value.Minute,
                                            0,
                                            DateTimeKind.Local);
                // calculate the duration
                DateTime dt_end = new(dtp_end_date.Value.Year,
                                            dtp_end_date.Value.Month,
                                            dtp_end_date.Value.Day,
                                            dtp_end_time.Value.Hour,
                                            dtp_end_time.Value.Minute,
                                            0,
                                            DateTimeKind.Local);

                // Days, Hours and Minutes are the TimeSpan components, not totals. For example, a
                // start of Jan 2 10:30 and an end of Jan 3 12:45 give 1, 2 and 15.
                TimeSpan ts_dur = dt_end - dt_start;
                // Localize.Replacements is a shared dictionary. The placeholders are overwritten
                // on each call before Get_Strings applies them.
                Localize.Replacements["{days}"] = ts_dur.Days.ToString();
                Localize.Replacements["{hours}"] = ts_dur.Hours.ToString();
                Localize.Replacements["{minutes}"] = ts_dur.Minutes.ToString();
                txt_duration.Text = Localize.Get_Strings(STR.duration,
                            Localize.Replacements)[0];
                txt_duration.BackColor = Control.DefaultBackColor;
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the form stays open and the duration text keeps its
                // last value.
                Log.Append($"The following issue occurred while calculating the appointment's duration:\n{ex.Message}");
            }
        }
        private void dtp_start_time_ValueChanged(object sender, EventArgs e)
        {
            check_date_and_time();
        }
        private void dtp_end_time_ValueChanged(object sender, EventArgs e)
        {
            check_date_and_time();
        }

        private void txt_consultant_TextChanged(object sender, EventArgs e)
        {
            // The clear button is usable only while there is search text to clear.
            btn_clear_consultant.Enabled = txt_consultant.Text != "";
            find_consultants();
        }
        private void txt_customer_TextChanged(object sender, EventArgs e)
        {
            btn_clear_customer.Enabled = txt_customer.Text != "";
            find_customers();
        }
        /// <summary>
        /// Verifies that the URL is valid unless the URL field is blank
        /// </summary>
        private void check_url()
        {
            // Uri.IsWellFormedUriString with UriKind.Absolute needs a scheme. A bare host name
            // without one fails and turns the field gold.
            if (txt_url.Text != "")
            {
                url_valid = Uri.IsWellFormedUriString(txt_url.Text, UriKind.Absolute);
            }
            else url_valid = true;  // blank strings are OK

            if (url_valid)
            {
                txt_url.BackColor = Control.DefaultBackColor;
            }
            else
            {
                txt_url.BackColor = System.Drawing.Color.Gold;
            }
            field_issues();
        }
        private void btn_clear_customer_Click(object sender, EventArgs e)
        {
            // Clearing the text fires TextChanged, which reloads all customers and disables this
            // button again.
            txt_customer.Text = "";
            txt_customer.Focus();
        }
        private void btn_clear_consultant_Click(object sender, EventArgs e)
        {
            txt_consultant.Text = "";
            txt_consultant.Focus();
        }
        private void txt_url_TextChanged(object sender, EventArgs e)
        {
            check_url();
        }
        private void check_title()
        {
            // A title of only spaces counts as empty and keeps save disabled.
            title_valid = (txt_title.Text.Trim() != "");
            txt_title.BackColor = title_valid ? Control.DefaultBackColor : System.Drawing.Color.Gold;
            field_issues();
        }
        private void txt_title_TextChanged(object sender, EventArgs e)
        {
            check_title();
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            // save the appointment

            // text fields
            appt.Title = txt_title.Text;
            appt.Description = txt_description.Text;
            appt.Location = txt_location.Text;
            appt.Contact = txt_contact.Text;
            appt.Type = txt_type.Text;
            appt.URL = txt_url.Text;

            // independent validation of the required fields, followed by interface refresh
            // this is a check similar to btn_save being off, in case there's some other issue
            string str_issues = field_issues();
            if (str_issues != "")
            {
                Localize.Replacements["{str_fields}"] = str_issues;
                // The '*' count gives the number of failed fields. For two issues the dialog gets
                // 2.
                Localize.Dialog(STR.field_errors, str_issues.Count(fields => fields == '*'), Localize.Replacements);
                return;
            }

            // user and customer IDs with OK errors if not chosen, shouldn't happen
            if (dgv_customers.SelectedRows.Count == 0)
            {
                Localize.Dialog(STR.no_customer_selected);
                return;
            }
            if (dgv_consultants.SelectedRows.Count == 0)
            {
                Localize.Dialog(STR.no_consultant_selected);
                return;
            }
            // The ids come from the hidden ID column of the single selected row in each grid. Both
            // grids have MultiSelect off.
            appt.CustomerID = Convert.ToInt32(dgv_customers.SelectedRows[0].Cells["ID"].Value);
            appt.UserID = Convert.ToInt32(dgv_consultants.SelectedRows[0].Cells["ID"].Value);

            // start and end times
            DateTime dt_start_selected = new(dtp_start_date.Value.Year,
                                        dtp_start_date.Value.Month,
                                        dtp_start_date.Value.Day,
                                        dtp_start_time.Value.Hour,
                                        dtp_start_time.Value.Minute,
                                        0,
                                        DateTimeKind.Local);
            // Built the same way as in update_duration: date from the date picker, hour and minute
            // from the time picker, seconds 0.
            DateTime dt_end = new(dtp_end_date.Value.Year,
                                        dtp_end_date.Value.Month,
                                        dtp_end_date.Value.Day,
                                        dtp_end_time.Value.Hour,
                                        dtp_end_time.Value.Minute,
                                        0,
                                        DateTimeKind.Local);
            appt.Start = dt_start_selected;
            appt.End = dt_end;

            // In the event that we're in the past, issue a warning
            if (DateTime.Now > dt_start_selected && Localize.Dialog(STR.past_message, -1, null,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) return;

            // try to save the appointment
            if (appt.Save())
            {
                // DialogResult is set to OK before Close, so frm_appointment_FormClosing sees OK
                // and skips its confirmation prompt.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // we didn't save, so return focus to the start time and the child form remains
                dtp_start_time.Focus();
            }
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chk_use_cust_info_CheckedChanged(object sender, EventArgs e)
        {
            // fills the text of txt_contact and txt_location with the selected customer's info
            try
            {
                // Unchecking always clears both fields, including any text the user typed there by
                // hand.
                if (!chk_use_cust_info.Checked)
                {
                    txt_contact.Text = "";
                    txt_location.Text = "";
                }
                else
                {
                    // The failure branches set Checked back to false. That re-enters this handler,
                    // which then clears the contact and location fields.
                    if (dgv_customers.Rows.Count == 0)
                    {
                        Localize.Dialog(STR.no_customers_found);
                        chk_use_cust_info.Checked = false;
                    }
                    else if (dgv_customers.SelectedRows.Count == 0)
                    {
                        Localize.Dialog(STR.no_customer_to_copy);
                        chk_use_cust_info.Checked = false;
                    }
                    else
                    {
                        // get the selected customer's info, clone into contact and location fields
                        string str_loc, str_name;
                        // A new customer object is built from the selected row's ID, which reloads
                        // that customer's details.
                        customer cust = new(Convert.ToInt32(dgv_customers.SelectedRows[0].Cells["ID"].Value));

                        str_loc = cust.Address1;
                        // The second address line is added only when it is non-empty, so no blank
                        // line appears.
                        if (cust.Address2 != "")
                        {
                            str_loc += "\r\n" + cust.Address2;
                        }
                        Localize.Replacements["{name}"] = cust.Name;
                        str_name = Localize.Get_Strings(STR.name_header, Localize.Replacements)[0];
                        // The result is a heading line from name_header, then the address lines,
                        // then "City, PostalCode", then the country. The lines are joined with
                        // CRLF because txt_location is multiline.
                        txt_location.Text = $"{str_name}\r\n{str_loc}\r\n{cust.City}, {cust.PostalCode}\r\n{cust.Country}";
                        // The contact line has the form "Name: Phone".
                        txt_contact.Text = cust.Name + ": " + cust.Phone;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Append($"The following issue occurred while trying to clone the user's contact information:\n{ex.Message}");
            }
        }

        /// <summary>
        /// Shows a dialog when no customer is selected. Otherwise it opens the editor for the
        /// selected customer and, only if customer.Edit returns true, reloads the grid with that id
        /// reselected.
        /// </summary>
        private void edit_customer()
        {
            // edits the given customer record within the dgv_customers
            int int_id = 0;

            if (dgv_customers.SelectedRows.Count == 0)
            {
                Localize.Replacements["{action}"] = Localize.Get_Strings(STR.edit)[0];
                Localize.Dialog(STR.no_customer,
                        -1, Localize.Replacements);
                return;
            }
            else
            {
                int_id = Convert.ToInt32(dgv_customers.SelectedRows[0].Cells["ID"].Value);
            }

            if (customer.Edit(int_id))
            {
                find_customers(new List<int>() { int_id });
            }
        }
        private void dgv_customers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            edit_customer();
        }
        private void cmi_edit_cust_Click(object sender, EventArgs e)
        {
            edit_customer();
        }
        private void cmi_add_cust_Click(object sender, EventArgs e)
        {
            if (customer.Add())
            {
                // After a successful add, the grid is reloaded and the customer id in
                // Program.int_last_cust_id is reselected.
                find_customers(new List<int> { Program.int_last_cust_id });
            }
        }
        /// <summary>
        /// Edit and delete are enabled only while a customer row is selected. Add and refresh stay
        /// enabled.
        /// </summary>
        private void cms_cust_Opening(object? sender, System.ComponentModel.CancelEventArgs e)
        {
            // Decide which context-menu controls we enable

            if (dgv_customers.SelectedRows.Count != 0)
            {
                // a customer is selected - enable edit and delete
                cmi_edit_cust.Enabled = true;
                cmi_delete_cust.Enabled = true;
            }
            else
            {
                // no customer is selected
                cmi_edit_cust.Enabled = false;
                cmi_delete_cust.Enabled = false;
            }
        }
        private void cmi_refresh_cust_Click(object sender, EventArgs e)
        {
            find_customers();
        }
        private void cmi_delete_cust_Click(object sender, EventArgs e)
        {
            // delete the customer

            if (customer.Delete(Program.datagridview_selected_ids(ref dgv_customers), true))
            {
                find_customers();
            }
        }
        private void dgv_customers_KeyDown(object sender, KeyEventArgs e)
        {
            // manage user input from the keyboard

            if (e.Modifiers == Keys.None)
            {
                switch (e.KeyCode)
                {
                    case Keys.A:
                    case Keys.Oemplus:
                    case Keys.Add:
                        // add a customer
                        customer.Add();
                        // Marking the key handled stops the grid from processing it as well, for
                        // example as Delete or navigation.
                        e.Handled = true;
                        break;
                    case Keys.E:
                    case Keys.Back:
                        // edit a customer
                        if (dgv_customers.SelectedRows.Count == 0)
                        {
                            Localize.Replacements["{action}"] = Localize.Get_Strings(STR.edit)[0];
                            Localize.Dialog(STR.no_customer,
                                    -1, Localize.Replacements);
                        }
                        else
                        {
                            edit_customer();
                        }
                        e.Handled = true;
                        break;
                    case Keys.D:
                    case Keys.Delete:
                    case Keys.OemMinus:
                        // delete customer(s)
                        if (dgv_customers.SelectedRows.Count == 0)
                        {
                            Localize.Replacements["{action}"] = Localize.Get_Strings(STR.delete)[0];
                            Localize.Dialog(STR.no_customer,
                                    -1, Localize.Replacements);
                        }
                        else
                        {
                            // The delete handler is reused here, so the keyboard and the menu
                            // share one delete path.
                            cmi_delete_cust_Click(sender, e);
                        }
                        e.Handled = true;
                        break;
                    case Keys.R:
                    case Keys.F5:
                        // refresh
                        find_customers();
                        e.Handled = true;
                        break;
                }
            }
        }
        private void frm_appointment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A handler attached to the form's own FormClosing always receives the form as sender.
            // The confirmation therefore appears whenever DialogResult is Cancel, and a successful
            // save skips it because it set OK.
            if ((sender == this && DialogResult == DialogResult.Cancel) || (sender != this))
            {
                DialogResult result = Localize.Dialog(STR.close, -1, null, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                // Answering No keeps the form open and leaves any edits in place.
                e.Cancel = (result == DialogResult.No); // cancel close if No
            }
        }
        private void dgv_customers_SelectionChanged(object sender, EventArgs e)
        {
            // Exactly one selected row counts as a choice. Rebinding with no match or a
            // ClearSelection call sets this flag back to false.
            customer_selected = (dgv_customers.SelectedRows.Count == 1);
            field_issues();
        }
        private void dgv_consultants_SelectionChanged(object sender, EventArgs e)
        {
            consultant_selected = (dgv_consultants.SelectedRows.Count == 1);
            field_issues();
        }
        private void dgv_customers_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // unselect by default, if there is no customer
            if (appt.CustomerID == null) dgv_customers.ClearSelection();
        }
        private void dgv_consultants_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // unselect by default, if there is no user
            if (appt.UserID == null) dgv_consultants.ClearSelection();
        }
        /// <summary>
        /// Shared by both grids. While a grid has no selection, every row is painted gold. Once a
        /// row is selected, the rows go back to the default colour.
        /// </summary>
        private void dgv_input_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // change the selected row color in the DataGridView to gold if there isn't one selected
            // this signals the user that we need a selection
            DataGridView sender_dgv = (DataGridView)sender;
            if (sender_dgv.SelectedRows.Count == 0)
            {
                sender_dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Gold;
            }
            else
            {
                sender_dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Control.DefaultBackColor;
            }
        }

        private void frm_appointment_KeyDown(object sender, KeyEventArgs e)
        {
            // save shortcut
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.S)
            {
                // KeyPreview is on in the designer, so the form sees Ctrl+S before the focused
                // control. btn_save_Click re-validates, so a disabled button does not need
                // checking here.
                btn_save_Click(sender, e);
                e.Handled = true;
            }
        }
        private void cmi_refresh_cons_Click(object sender, EventArgs e)
        {
            find_consultants();
        }
        private void dgv_consultants_KeyDown(object sender, KeyEventArgs e)
        {
            // manage user input from the keyboard
            if (e.Modifiers == Keys.None)
            {
                switch (e.KeyCode)
                {
                    case Keys.A:
                    case Keys.Oemplus:
                    case Keys.Add:
                        // add a consultant
                        user.add();
                        e.Handled = true;
                        break;
                    case Keys.E:
                    case Keys.Back:
                        // edit a consultant
                        cmi_edit_cons_Click(sender, e);
                        e.Handled = true;
                        break;
                    case Keys.R:
                    case Keys.F5:
                        // refresh
                        find_consultants();
                        e.Handled = true;
                        break;
                }
            }
        }
        private void cmi_add_cons_Click(object sender, EventArgs e)
        {
            // The grid is reloaded only when the add reports success, and no consultant is
            // reselected afterwards.
            if (user.add()) find_consultants();
        }
        private void cmi_edit_cons_Click(object sender, EventArgs e)
        {
            // Edit needs exactly one selected row. The first id from
            // Program.datagridview_selected_ids is then passed to user.edit.
            if (dgv_consultants.SelectedRows.Count == 1)
            {
                user.edit(Program.datagridview_selected_ids(ref dgv_consultants)[0]);
            }
            else
            {
                Localize.Dialog(STR.no_consultant_to_edit);
            }
        }
        private void cms_cons_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Decide which context-menu controls we enable
            cmi_edit_cons.Enabled = dgv_consultants.SelectedRows.Count == 1;
        }
        private void dgv_consultants_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row shares the menu's edit path, including the dialog shown when
            // nothing is selected.
            cmi_edit_cons_Click(sender, e);
        }
    }
}
