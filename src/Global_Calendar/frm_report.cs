/*
 * Builds three read-only reports from the MySQL appointment and user tables, one per tab. These
 * are appointment counts grouped by month and type, a schedule list filtered by timeframe and
 * consultant, and an hourly availability grid across one to seven days. Each report has a find
 * method that rebuilds a DataTable from a parameterized query and binds it to its grid. The
 * buttons, context menu items, F5/R keys and tab selection all route into these find methods. The
 * constructor order matters: localized strings must be loaded before any find method runs, because
 * the find methods read those arrays to label columns and cells. All queries share the connection
 * mysql.Conn, so each reader is closed before the next command runs.
 */
using GlobalCalendar;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Global_Calendar
{
    /// <summary>
    /// Class that provides reports on appointment categories, consultant schedules, and consultant availability.
    /// </summary>
    public partial class frm_report : Form
    {
        #region Localization Strings

        /// <summary>
        /// string array containing the timeframe options for the consultant schedules report
        /// </summary>
        private string[]? str_timeframes;

        /// <summary>
        /// string array containing the labels for the date controls
        /// </summary>
        private string[]? str_date_labels;

        /// <summary>
        /// string array containing the tooltips for the date controls
        /// </summary>
        private string[]? str_date_tooltips;

        /// <summary>
        /// string array containing the strings used as values in the consultant availability report
        /// </summary>
        private string[]? str_availability;

        /// <summary>
        /// string contained the text for the uncategorized appointment type
        /// </summary>
        private string? str_uncategorized;

        /// <summary>
        /// string array containing the columns names for the appointment type grid
        /// </summary>
        private string[]? str_type_columns;

        /// <summary>
        /// string array containing the column names for the consultant schedule grid
        /// </summary>
        private string[]? str_sched_columns;

        /// <summary>
        /// string array containing the column names for the consultant availability grid along with the day-of-week column names
        /// </summary>
        private string[]? str_avail_columns;

        #endregion

        #region Color Definitions

        /// <summary>
        /// The color made available in the consultant availability report
        /// </summary>
        Color clr_green = Color.FromArgb(255, 198, 238, 206);

        /// <summary>
        /// The color made unavailable in the consultant availability report
        /// </summary>
        Color clr_yellow = Color.FromArgb(255, 255, 235, 156);

        /// <summary>
        /// The color partially available in the consultant availability report
        /// </summary>
        Color clr_red = Color.FromArgb(255, 255, 199, 206);

        #endregion

        /// <summary>
        /// Class constructor containing initializations for forms
        /// </summary>
        public frm_report()
        {
            InitializeComponent();

            // Runs first because find_appts below reads str_type_columns and str_uncategorized,
            // which would still be null without it.
            localize_controls();
            // Sets the year limits and the start/end values to the full appointment range before
            // the first query, so the opening report covers every appointment.
            refresh_appt_range(true);
            find_appts();
            // Passing true skips clearing the list; each username is added already checked, so
            // every report starts with all consultants selected.
            populate_usernames(clb_names_sched, true);
            populate_usernames(clb_names_avail, true);
        }

        /// <summary>
        /// This method's job is to run at form initialization and retrieve localized strings
        /// </summary>
        private void localize_controls()
        {
            // Mono draws a tab page's controls only when the tab control's handle is made before the page's,
            // and keeps a grid's column labels only when the grid's handle is made before its binding.
            _ = tab_reports.Handle;
            _ = dgv_appts.Handle;
            _ = dgv_sched.Handle;
            _ = dgv_cons_avail.Handle;

            //Localize all strings
            Text = Localize.Get_Strings(117)[0];
            // Holds the column header labels that find_appts applies to dgv_appts after binding.
            str_type_columns = Localize.Get_String_Array(234);
            // Text that find_appts puts in place of an empty appointment type in the monthly
            // counts.
            str_uncategorized = Localize.Get_Strings(222)[0];

            Localize.set_ctrl_single(btn_reset_appts.Handle, ref tt, 118);
            Localize.set_ctrl_single(btn_find_appts.Handle, ref tt, 119);
            Localize.set_ctrl_double(ref lbl_start_year, nud_start_year.Handle, ref tt, 120);
            Localize.set_ctrl_double(ref lbl_start_month, nud_start_month.Handle, ref tt, 121);
            Localize.set_ctrl_double(ref lbl_end_year, nud_end_year.Handle, ref tt, 122);
            Localize.set_ctrl_double(ref lbl_end_month, nud_end_month.Handle, ref tt, 123);
            Localize.set_ctrl_single(tpg_appt_type.Handle, ref tt, 124);
            Localize.set_ctrl_single(tpg_cons_sched.Handle, ref tt, 125);
            Localize.set_ctrl_single(tpg_cons_avail.Handle, ref tt, 126);

            Localize.set_tsi_props(cmi_show_all_types, ref tt, 145);
            Localize.set_tsi_props(cmi_refresh_types, ref tt, 146);

            // Labels for the Start, End, Consultant and Title columns of the schedule query,
            // applied by find_sched.
            str_sched_columns = Localize.Get_String_Array(235);
            // The position of each entry must match the index cases in
            // cbx_timeframe_SelectedIndexChanged and find_sched: 0 means no time filter, 1
            // upcoming, 2 past, 3 before, 4 after, 5 between.
            str_timeframes = Localize.Get_String_Array(133);

            //Fill combo box with the text strings
            foreach (string time_frame in str_timeframes)
            {
                // Items are added in array order, so SelectedIndex maps straight onto the array
                // position.
                cbx_timeframe_sched.Items.Add(time_frame);
            }
            // Setting the index fires cbx_timeframe_SelectedIndexChanged before str_date_labels is
            // loaded on the next lines; this works only because index 0 hides the date pickers and
            // reads none of those arrays.
            cbx_timeframe_sched.SelectedIndex = 0;

            // Indexed by the timeframe handler: entry 0 is for "before", 1 for "after", and 2 and
            // 3 are the start and end labels for "between"; str_date_tooltips follows the same
            // layout.
            str_date_labels = Localize.Get_String_Array(134);
            str_date_tooltips = Localize.Get_String_Array(139);
            Localize.set_ctrl_single(btn_reset_sched.Handle, ref tt, 135);
            Localize.set_ctrl_single(btn_find_sched.Handle, ref tt, 136);
            Localize.set_ctrl_double(ref lbl_names_sched, clb_names_sched.Handle, ref tt, 137);
            Localize.set_ctrl_double(ref lbl_timeframe_sched, cbx_timeframe_sched.Handle, ref tt, 138);

            Localize.set_tsi_props(cmi_select_all, ref tt, 142);
            Localize.set_tsi_props(cmi_select_none, ref tt, 143);
            Localize.set_tsi_props(cmi_refresh_names, ref tt, STR.cms_refreshes_cons);
            Localize.set_tsi_props(cmi_show_all_sched, ref tt, 147);
            Localize.set_tsi_props(cmi_refresh_sched, ref tt, 148);

            // Entry 0 heads the time column of the availability grid; entries 1 to 7 are day names
            // reached by DayOfWeek + 1, so Sunday (0) reads entry 1.
            str_avail_columns = Localize.Get_String_Array(236);
            // Entry 0 marks a slot where every selected consultant is free and entry 1 a slot
            // where none is; find_avail writes these texts and dgv_cons_avail_CellFormatting
            // compares against them to choose colours.
            str_availability = Localize.Get_String_Array(221);

            Localize.set_ctrl_double(ref lbl_start_date, dtp_start_date.Handle, ref tt, 170);
            Localize.set_ctrl_double(ref lbl_day_count, nud_day_count.Handle, ref tt, 171);
            Localize.set_ctrl_double(ref lbl_start_hour, nud_start_hour.Handle, ref tt, 172);
            Localize.set_ctrl_double(ref lbl_end_hour, nud_end_hour.Handle, ref tt, 173);
            Localize.set_ctrl_single(lbl_time_format.Handle, ref tt, 174);
            Localize.set_ctrl_single(rbn_am_pm.Handle, ref tt, 175);
            Localize.set_ctrl_single(rbn_24.Handle, ref tt, 176);
            Localize.set_ctrl_double(ref lbl_names_avail, clb_names_avail.Handle, ref tt, 177);
            Localize.set_ctrl_single(btn_reset_avail.Handle, ref tt, 178);
            Localize.set_ctrl_single(btn_find_avail.Handle, ref tt, 179);

            Localize.set_tsi_props(cmi_show_all_avail, ref tt, 226);
            Localize.set_tsi_props(cmi_refresh_avail, ref tt, 227);
        }

        /// <summary>
        /// This method's job is to populate the username-containing list boxes with usernames when called
        /// </summary>
        /// <param name="bol_startup">Flag applies special requirements for method execution during application startup/reset</param>
        private void populate_usernames(CheckedListBox clb_input, bool bol_startup = false)
        {
            MySqlDataReader? reader = null;
            try
            {
                // Sorted by username so the checked list shows names alphabetically.
                MySqlCommand command = new("select username from user order by username;", mysql.Conn);
                // Opens a reader on the shared connection; the finally block closes it so later
                // commands on mysql.Conn can run.
                reader = command.ExecuteReader();
                
                //Populate appropriate list box (they have different requirements)
                if(!bol_startup) clb_input.Items.Clear();
                // At startup the list is empty, so nothing is cleared; on a refresh the list is
                // cleared first to avoid duplicate names.
                while (reader.Read())
                {
                    // Each name is added checked, so a refresh discards any earlier selection and
                    // reselects everyone.
                    clb_input.Items.Add(reader["username"].ToString(), CheckState.Checked);
                }
            }
            catch (Exception ex)
            {
                // Any database or conversion error is reported, and the list keeps whatever names
                // were added before the failure.
                Program.unknown_error(ex, "frm_reports.populate_usernames()");
            }
            finally
            {
                // Closed even after an exception, because the connection allows only one open
                // reader at a time.
                if (reader != null) reader.Close();
            }
        }

        /// <summary>
        /// When called, this method determines the range of appointments in the database by year and month
        /// </summary>
        /// <param name="bol_startup">Flag modifies the method's function for application startup/reset</param>
        private void refresh_appt_range(bool bol_startup = false) 
        {
            try
            {
                // One row with the earliest and latest appointment start across the whole table.
                MySqlCommand command = new("select min(start) as min_date, max(start) max_date from appointment;", mysql.Conn);
                using MySqlDataReader reader = command.ExecuteReader();
                DateTime minDate, maxDate;
                // An empty table gives NULLs, which leave the pickers as they are.
                if (reader.Read() && !reader.IsDBNull(0))
                {
                    minDate = Convert.ToDateTime(reader["min_date"]);
                    maxDate = Convert.ToDateTime(reader["max_date"]);
                    // Limits both year pickers to the years that hold appointments; NumericUpDown
                    // pulls a current value back inside the new bounds.
                    nud_start_year.Minimum = minDate.Year;
                    nud_end_year.Minimum = minDate.Year;
                    nud_start_year.Maximum = maxDate.Year;
                    nud_end_year.Maximum = maxDate.Year;
                    // On startup or reset the pickers are moved to the exact first and last month;
                    // otherwise the user's values stay, within the new bounds.
                    if (bol_startup)
                    {
                        nud_start_year.Value = minDate.Year;
                        nud_end_year.Value = maxDate.Year;
                        nud_start_month.Value = minDate.Month;
                        nud_end_month.Value = maxDate.Month;
                    }
                }
                // Releases the connection for the next query; find_appts runs right after this in
                // the constructor. The using declaration releases it after an exception too.
                reader.Close();
            }
            catch(Exception ex)
            {
                Program.unknown_error(ex, "frm_reports.refresh_appt_range()");
            }
        }

        /// <summary>
        /// Method returns appointments in the selected years by month sorted by type (and a count of each for each).
        /// </summary>
        private void find_appts()
        {
            try
            {
                // Year and month are zero-padded so they form text in yyyy-MM-01 form, for example
                // start year 2030 and month 3 give 2030-03-01.
                string search_start_year = nud_start_year.Value.ToString().PadLeft(4, '0');
                string search_start_month = nud_start_month.Value.ToString().PadLeft(2, '0');
                int search_end_year = (int)nud_end_year.Value;
                int search_end_month = (int)nud_end_month.Value;
                int appt_count = 0;
                // The search end is the first day of the month after the chosen end month, and the
                // query uses an exclusive < so the whole end month is included.
                if (search_end_month < 12) search_end_month++;
                else
                {
                    // Month 12 rolls into month 1 of the following year, so an end of month 12 in
                    // year N gives the bound (N+1)-01-01.
                    search_end_year++;
                    search_end_month = 1;
                }
                string search_end_year_str = search_end_year.ToString().PadLeft(4, '0');
                string search_end_month_str = search_end_month.ToString().PadLeft(2, '0');

                // Months are grouped as zero-padded yyyy-MM text, so sorting on that text also
                // orders them by date.
                MySqlCommand command = new(
                    "select Concat(LPAD(year(start), 4, '0'), '-', LPAD(month(start), 2, '0')) as Month, type as Type, count(type) as Count from appointment where " +
                    "start >= @search_start " +
                    "and start < @search_end " +
                    "group by Month, type order by month, type;", mysql.Conn);
                // Dates are bound as parameters, not spliced into the SQL.
                command.Parameters.AddWithValue("@search_start", $"{search_start_year}-{search_start_month}-01");
                command.Parameters.AddWithValue("@search_end", $"{search_end_year_str}-{search_end_month_str}-01");

                DataTable appt_table = new("Appointments");
                appt_table.Load(command.ExecuteReader());
                // appt_count counts the grouped month/type rows, not single appointments; it is
                // only tested for zero.
                foreach (DataRow row in appt_table.Rows)
                {
                    // Appointments with an empty type are shown under the localized uncategorized
                    // label, not as a blank cell.
                    if (row["Type"].ToString() == "")
                    {
                        row["Type"] = str_uncategorized;
                    }
                    appt_count++;
                }

                // Bound before labelling, because set_column_labels acts on the columns created by
                // this binding.
                dgv_appts.DataSource = appt_table;
                Localize.set_column_labels(ref dgv_appts, str_type_columns);
                //No records found. Exit method and present message
                if (appt_count == 0)
                {
                    //Check to see if there are any records at all. If there are, offer to show all of them.
                    command = new("select count(*) as count from appointment;", mysql.Conn);
                    // Counts the whole table to tell an empty database apart from a range that
                    // simply has no matches.
                    int all_appts = Convert.ToInt32(command.ExecuteScalar());
                    if (all_appts == 0)
                    {
                        // No appointments exist at all, so there is nothing to widen to; the empty
                        // grid stays.
                        Localize.Dialog(131, -1, null, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        DialogResult dr = Localize.Dialog(132, -1, null, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if(dr == DialogResult.Yes)
                        {
                            // Resets the pickers to the full appointment range and reruns the
                            // report, so the nested call searches every month that holds data.
                            refresh_appt_range(true);
                            find_appts();
                            return;
                        }
                        else
                        {
                            // Moves focus to the start year so the user can adjust the range by
                            // hand.
                            nud_start_year.Focus();
                            return;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure in the query or the dialogs is reported here, and the grid keeps its
                // last binding.
                Program.unknown_error(ex, "frm_reports.find_appts()");
            }
        }

        /// <summary>
        /// Method catches the Click event for the btn_reset_appts button and executes the refresh_appt_range method
        /// </summary>
        private void btn_reset_appts_click(object sender, EventArgs e)
        {
            // Restores the full range only; the grid is not requeried until Find or a refresh is
            // used.
            refresh_appt_range(true);
        }

        /// <summary>
        /// Method captures the F5 keypress on the dgv_appts control and executes the find_appts method
        /// </summary>
        private void dgv_appts_KeyDown(object sender, KeyEventArgs e)
        {
            //Catch F5 stroke to refresh table
            if (e.Modifiers == Keys.None)
            {
                // Only unmodified R or F5 refresh the report, so shortcuts that use Ctrl, such as
                // Ctrl+A on the context menu, are not caught here.
                switch (e.KeyCode)
                {
                    case Keys.R:
                    case Keys.F5:
                        find_appts();
                        // Marks the key as handled so the grid does not also act on it.
                        e.Handled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Method captures the F5 keypress on the dgv_sched control and executes the find_sched method
        /// </summary>
        private void dgv_sched_KeyDown(object sender, KeyEventArgs e)
        {
            //Catch F5 stroke to refresh table
            if (e.Modifiers == Keys.None)
            {
                // Same R/F5 refresh rule as the appointment grid, applied to the schedule report.
                switch (e.KeyCode)
                {
                    case Keys.R:
                    case Keys.F5:
                        find_sched();
                        e.Handled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Method captures the F5 keypress on the dgv_cons_avail control and executes the find_avail method
        /// </summary>
        private void dgv_cons_avail_KeyDown(object sender, KeyEventArgs e)
        {
            //Catch F5 stroke to refresh table
            if (e.Modifiers == Keys.None)
            {
                // Same R/F5 refresh rule, applied to the availability grid.
                switch (e.KeyCode)
                {
                    case Keys.R:
                    case Keys.F5:
                        find_avail();
                        e.Handled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Method catches the Click event for the cmi_refresh_types context menu item and executes the find_appts method
        /// </summary>
        private void cmi_refresh_types_Click(object sender, EventArgs e)
        {
            find_appts();
        }

        /// <summary>
        /// Method catches the Click event for the btn_find_appts button and executes the find_appts method
        /// </summary>
        private void btn_find_appts_Click(object sender, EventArgs e)
        {
            find_appts();
        }

        /// <summary>
        /// Method catches the Click event for the cmi_show_all_types context menu item and executes the refresh_appt_range method
        /// </summary>
        private void cmi_show_all_types_Click(object sender, EventArgs e)
        {
            // Widens the pickers to the full range before querying; the order matters, or the old
            // range would be searched.
            refresh_appt_range(true);
            find_appts();
        }

        /// <summary>
        /// Method evaluates changes to the range of appointment years/months and renders the query button enabled or disabled based on the wisdom of the query.
        /// </summary>
        private void appt_range_changed(object sender, EventArgs e)
        {
            //End preceded start as year, change GUI to indicate problem
            if(nud_start_year.Value > nud_end_year.Value)
            {
                // The years are already out of order, so the months are cleared and only the year
                // pickers are flagged.
                nud_start_month.BackColor = Color.White;
                nud_end_month.BackColor = Color.White;
                nud_start_year.BackColor = Color.Gold;
                nud_end_year.BackColor = Color.Gold;
                btn_find_appts.Enabled = false;
            }
            //Years are the same: check months
            else if(nud_start_year.Value == nud_end_year.Value)
            {
                // Within a single year the months decide it; for example 3 to 1 in the same year
                // flags both month pickers and disables Find.
                if (nud_start_month.Value > nud_end_month.Value) 
                {
                    nud_start_month.BackColor= Color.Gold;
                    nud_end_month.BackColor= Color.Gold;
                    btn_find_appts.Enabled = false;
                }
                else
                {
                    nud_start_month.BackColor = Color.White;
                    nud_end_month.BackColor = Color.White;
                    btn_find_appts.Enabled = true;
                }
                // Equal years are never an error by themselves, so any earlier year flag is
                // cleared.
                nud_start_year.BackColor = Color.White;
                nud_end_year.BackColor = Color.White;
            }
            //Star precedes end as year, everything's fine
            else
            {
                nud_start_month.BackColor = Color.White;
                nud_end_month.BackColor = Color.White;
                nud_start_year.BackColor = Color.White;
                nud_end_year.BackColor = Color.White;
                btn_find_appts.Enabled = true;
            }
        }

        /// <summary>
        /// Method captures the changes of index in the timeframe box and updates controls on evaluates if all's well
        /// </summary>
        private void cbx_timeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows only the date pickers the chosen timeframe needs: none for all/upcoming/past,
            // the start picker alone for before or after, and both for between.
            switch (cbx_timeframe_sched.SelectedIndex)
            {
                case 0:
                case 1:
                case 2:
                    lbl_start_sched.Visible = false;
                    dtp_start_sched.Visible = false;
                    lbl_end_sched.Visible = false;
                    dtp_end_sched.Visible = false;
                    break;
                case 3:
                    // The start picker holds the cutoff date for "before"; find_sched reads it as
                    // dtp_start_sched.
                    lbl_start_sched.Text = str_date_labels[0];
                    tt.SetToolTip(lbl_start_sched, str_date_tooltips[0]);
                    tt.SetToolTip(dtp_start_sched, str_date_tooltips[0]);
                    lbl_start_sched.Visible = true;
                    dtp_start_sched.Visible = true;
                    lbl_end_sched.Visible = false;
                    dtp_end_sched.Visible = false;
                    break;
                case 4:
                    // The same start picker serves as the cutoff for "after", with its own label
                    // and tooltip.
                    lbl_start_sched.Text = str_date_labels[1];
                    tt.SetToolTip(lbl_start_sched, str_date_tooltips[1]);
                    tt.SetToolTip(dtp_start_sched, str_date_tooltips[1]);
                    lbl_start_sched.Visible = true;
                    dtp_start_sched.Visible = true;
                    lbl_end_sched.Visible = false;
                    dtp_end_sched.Visible = false;
                    break;
                // Between is the only case that shows the end picker, and dtp_sched_ValueChanged
                // checks date order only while that picker is visible.
                case 5:
                    lbl_start_sched.Text = str_date_labels[2];
                    tt.SetToolTip(lbl_start_sched, str_date_tooltips[2]);
                    tt.SetToolTip(dtp_start_sched, str_date_tooltips[2]);
                    lbl_start_sched.Visible = true;
                    dtp_start_sched.Visible = true;
                    lbl_end_sched.Text = str_date_labels[3];
                    tt.SetToolTip(lbl_end_sched, str_date_tooltips[3]);
                    tt.SetToolTip(dtp_end_sched, str_date_tooltips[3]);
                    lbl_end_sched.Visible = true;
                    dtp_end_sched.Visible = true;
                    break;
            }
            // Rechecks the date order, because the end picker may have just been shown or hidden;
            // for example, leaving "between" with the start after the end enables Find again.
            dtp_sched_ValueChanged(sender, e);
        }

        /// <summary>
        /// Method returns the options on the Consultant Schedules tab to their default values
        /// </summary>
        private void reset_sched()
        {
            // Rechecks every consultant on the schedule tab.
            select_all_usernames(clb_names_sched);
            // Setting index 0 fires the timeframe handler, which hides the date pickers; if the
            // index is already 0, no event fires.
            cbx_timeframe_sched.SelectedIndex= 0;
        }

        /// <summary>
        /// Method catches the Reset button click event, executes reset_sched()
        /// </summary>
        private void btn_reset_sched_Click(object sender, EventArgs e)
        {
            reset_sched();
        }

        /// <summary>
        /// Method accepts a checkedlistbox object and dumps its checked items as SQL parameters of the given command
        /// </summary>
        /// <param name="clb_input">The checkedlistbox object to parse</param>
        /// <param name="command">The command receiving the parameters</param>
        private string sql_names(CheckedListBox clb_input, MySqlCommand command)
        {
            // Callers must ensure at least one item is checked, because item 0 is read without a
            // count check; both callers return early when none are checked.
            System.Text.StringBuilder join_string = new("@name0");
            command.Parameters.AddWithValue("@name0", clb_input.CheckedItems[0]?.ToString());
            if (clb_input.CheckedItems.Count > 1)
            {
                for (int i = 1; i < clb_input.CheckedItems.Count; i++)
                {
                    // For three checked names the result is "@name0, @name1, @name2", with one
                    // matching parameter per name, ready to place inside an SQL IN (...) list.
                    join_string.Append($", @name{i}");
                    command.Parameters.AddWithValue($"@name{i}", clb_input.CheckedItems[i]?.ToString());
                }
            }
            return join_string.ToString();
        }

        /// <summary>
        /// Method accepts the form's search criteria and populates the results grid accordingly.
        /// </summary>
        private void find_sched()
        {
            try
            {
                // The inner join supplies the username for each appointment; appointments are
                // matched to users by userID.
                string str_query = "select start as Start, end as End, username as Consultant, title as Title from appointment inner join user on appointment.userID = user.userId ";
                MySqlCommand command = new() { Connection = mysql.Conn };
                int selectedTime = cbx_timeframe_sched.SelectedIndex;
                switch(selectedTime)
                {
                    // Compares against the database's UTC clock, which matches the UTC-to-local
                    // conversion applied to the results below.
                    case 1: str_query += $@"where end > utc_timestamp() "; break; //Upcoming
                    case 2: str_query += $@"where end < utc_timestamp() "; break; //Past
                    case 3:
                        DateTime dt = dtp_start_sched.Value;
                        // The picked value is converted to UTC and only its date part is kept, so
                        // the cutoff is midnight at the start of that date.
                        dt = dt.ToUniversalTime();
                        string date_end = dt.ToString("yyyy-MM-dd");
                        str_query += "where end < @date_end ";
                        command.Parameters.AddWithValue("@date_end", date_end);
                        break; //Before
                    case 4:
                        dt = dtp_start_sched.Value;
                        dt = dt.ToUniversalTime();
                        string date_start = dt.ToString("yyyy-MM-dd");
                        // Adding one day makes the chosen date itself excluded: only appointments
                        // starting on the next day or later match.
                        str_query += "where start >= DATE_ADD(@date_start, interval 1 day) ";
                        command.Parameters.AddWithValue("@date_start", date_start);
                        break; //After
                    case 5: 
                        dt = dtp_start_sched.Value;
                        dt = dt.ToUniversalTime();
                        date_start = dt.ToString("yyyy-MM-dd");
                        dt = dtp_end_sched.Value;
                        dt = dt.ToUniversalTime();
                        date_end = dt.ToString("yyyy-MM-dd");
                        // Start is inclusive and the end date is extended by one day with <, so
                        // appointments ending on the chosen end date are included.
                        str_query += "where start >= @date_start and " +
                        "end <  Date_Add(@date_end, interval 1 day) ";
                        command.Parameters.AddWithValue("@date_start", date_start);
                        command.Parameters.AddWithValue("@date_end", date_end);
                        break; //Between
                }

                // With no consultant checked there is nothing to report, so a warning is shown and
                // no query runs.
                if (clb_names_sched.CheckedItems.Count == 0)
                {
                    //Format with instructions and return
                    Localize.Dialog(168, -1, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (clb_names_sched.CheckedItems.Count != clb_names_sched.Items.Count)
                {
                    // The name filter is added only for a partial selection; with everyone checked
                    // no filter is applied, so appointments of users added after the list was
                    // filled still appear.
                    string names_string = sql_names(clb_names_sched, command);
                    // Timeframe 0 added no WHERE clause, so the name filter has to open one; every
                    // other case already has a WHERE and needs AND.
                    if (selectedTime == 0) str_query += $"where userName in ({names_string}) ";
                    else str_query += $"and userName in ({names_string}) ";
                }
                str_query += "order by start, Consultant;";
                command.CommandText = str_query;
                DataTable appt_table = new("Schedule");
                // Loads every matching row before the conversion loop edits the Start and End
                // values.
                appt_table.Load(command.ExecuteReader());

                //Convert from UTC to local time for display
                foreach (DataRow row in appt_table.Rows)
                {
                    // Values read back as unspecified kind are treated as UTC by ToLocalTime,
                    // turning stored UTC times into local display times.
                    row["Start"] = Convert.ToDateTime(row["Start"]).ToLocalTime();
                    row["End"] = Convert.ToDateTime(row["End"]).ToLocalTime();
                }

                dgv_sched.DataSource = appt_table;
                Localize.set_column_labels(ref dgv_sched, str_sched_columns);
                // "g" shows the short date with a short time in the current culture.
                dgv_sched.Columns["Start"].DefaultCellStyle.Format = "g";
                dgv_sched.Columns["End"].DefaultCellStyle.Format = "g";
                // An empty result leads to the same choice as find_appts: the database may be
                // empty, or the filters may be too narrow.
                if (appt_table.Rows.Count == 0)
                {
                    str_query = "select count(*) as count from appointment;";
                    command = new(str_query, mysql.Conn);
                    if (Convert.ToInt32(command.ExecuteScalar()) == 0)
                    {
                        Localize.Dialog(131, -1, null, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        DialogResult dr = Localize.Dialog(132, -1, null, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            // Resets to all names and no time filter before querying again, so the
                            // rerun covers every appointment.
                            reset_sched();
                            find_sched();
                            return;
                        }
                        else
                        {
                            clb_names_sched.Focus();
                            return;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Program.unknown_error(ex, "frm_reports.find_sched()");
            }
        }

        /// <summary>
        /// Method catches the Click event for the query_sched button and executes the find_sched method
        /// </summary>
        private void btn_find_sched_Click(object sender, EventArgs e)
        {
            find_sched();
        }

        /// <summary>
        /// Method marks each username in the checkbox as checked (true) or unchecked (false)
        /// </summary>
        /// <param name="clb_input">The checked listbox object to send to method</param>
        /// <param name="bol_select">Default true, will check all items off</param>
        private void select_all_usernames(CheckedListBox clb_input, bool bol_select = true)
        {
            // Called with true for Select All and false for Select None.
            for(int i = 0; i < clb_input.Items.Count; i++)
            {
                clb_input.SetItemChecked(i, bol_select);
            }
        }

        /// <summary>
        /// Method catches the context menu Select All click event and executes the select_all_usernames() method
        /// </summary>
        private void cmi_select_all_Click(object sender, EventArgs e)
        {
            select_all_usernames(names_box_active(sender));
        }

        /// <summary>
        /// Method catches the context menu Select None click event and executes the select_all_usernames() method
        /// </summary>
        private void cmi_select_none_Click(object sender, EventArgs e)
        {
            select_all_usernames(names_box_active(sender), false);
        }

        /// <summary>
        /// This method extracts the control associated with a given context menu strip
        /// </summary>
        /// <param name="sender">Object to sent to method</param>
        private CheckedListBox names_box_active(object sender)
        {
            // The clicked item's Owner is the context menu, and SourceControl is the list it was
            // opened on; this lets the single cms_usernames menu serve both name lists.
            return (CheckedListBox)((ContextMenuStrip)(sender as ToolStripMenuItem).Owner).SourceControl;
        }

        /// <summary>
        /// Method enables or disables the Select All/Select None items of the consultant name list box context menu according to the checked items.
        /// </summary>
        private void cms_usernames_Opening(object sender, CancelEventArgs e)
        {
            // Uses the list the menu was opened on, so the same handler works for the schedule
            // list and the availability list.
            CheckedListBox clb_usernames = (CheckedListBox)cms_usernames.SourceControl;
            // An empty list also matches here (0 equals 0), which leaves only Select None enabled.
            if(clb_usernames.Items.Count == clb_usernames.CheckedItems.Count)
            {
                cmi_select_all.Enabled = false;
                cmi_select_none.Enabled = true;
                return;
            }
            if (clb_usernames.CheckedItems.Count == 0)
            {
                cmi_select_all.Enabled = true;
                cmi_select_none.Enabled = false;
                return;
            }
            cmi_select_all.Enabled = true;
            cmi_select_none.Enabled = true;
        }

        /// <summary>
        /// Method catches the context menu refresh click event and updates consultant names for consultant scheduling list box
        /// </summary>
        private void cmi_refresh_names_Click(object sender, EventArgs e)
        {
            // Passing no startup flag clears the list first, then reloads all names, all checked.
            populate_usernames(names_box_active(sender));
        }

        /// <summary>
        /// Method catches the tab change event and executes the relevant find method.
        /// </summary>
        private void tab_reports_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Switching tabs reruns that tab's report, so a tab always shows current data; the
            // cases depend on the Name values set in the designer.
            switch (e.TabPage.Name)
            {
                case "tpg_appt_type": find_appts(); break;
                case "tpg_cons_sched": find_sched(); break;
                case "tpg_cons_avail": find_avail(); break;
            }
        }

        /// <summary>
        /// Method catches the context manu Show All click event and executes the relevant find method.
        /// </summary>
        private void cmi_show_all_sched_Click(object sender, EventArgs e)
        {
            reset_sched();
            find_sched();
        }

        /// <summary>
        /// Method catches the context manu Refresh click event and executes the relevant find method.
        /// </summary>
        private void cmi_refresh_sched_Click(object sender, EventArgs e)
        {
            find_sched();
        }

        /// <summary>
        /// Method returns the options on the Consultant Availability tab to their default values
        /// </summary>
        private void reset_avail()
        {
            select_all_usernames(clb_names_avail);
            // Only the date part is used later, because find_avail reads Value.Date.
            dtp_start_date.Value = DateTime.Now;
            // These defaults match the initial values set in the designer.
            nud_day_count.Value = 5;
            nud_start_hour.Value = 8;
            nud_end_hour.Value = 18;
        }

        /// <summary>
        /// Method catches the Find button click event, executes find_avail()
        /// </summary>
        private void btn_find_avail_Click(object sender, EventArgs e)
        {
            find_avail();
        }

        /// <summary>
        /// Method catches the Reset button click event, executes reset_avail()
        /// </summary>
        private void btn_reset_avail_Click(object sender, EventArgs e)
        {
            reset_avail();
        }

        /// <summary>
        /// Method corrects the start/end hour numeric updown control values when they wander too far from each other.
        /// </summary>
        /// <param name="sender">Sends object to method</param>
        /// <param name="e">Sends EventArgs to method</param>
        private void nud_start_hour_ValueChanged(object sender, EventArgs e)
        {
            // Keeps start ≤ end by moving the end up; for example, a start of 20 with an end of 18
            // sets the end to 20. The end handler then sees no conflict, so the two handlers do
            // not keep triggering each other.
            if(nud_start_hour.Value > nud_end_hour.Value) nud_end_hour.Value = nud_start_hour.Value;
        }

        /// <summary>
        /// Method corrects the start/end hour numeric updown control values when they wander too far from each other.
        /// </summary>
        /// <param name="sender">Sends object to method</param>
        /// <param name="e">Sends EventArgs to method</param>
        private void nud_end_hour_ValueChanged(object sender, EventArgs e)
        {
            // The mirror rule: lowering the end below the start pulls the start down to match.
            if(nud_end_hour.Value < nud_start_hour.Value) nud_start_hour.Value = nud_end_hour.Value;
        }

        /// <summary>
        /// Method returns a list of every username in the database
        /// </summary>
        private List<string> all_user_names()
        {
            // On a database error the names read so far, or an empty list, are returned;
            // find_avail uses this list to tell a full selection from a partial one.
            List<string> names = new();
            try
            {
                MySqlCommand command = new("Select userName from user order by userName;", mysql.Conn);
                MySqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    names.Add(reader.GetString(0));
                }
                reader.Close();
            }
            catch(Exception ex)
            {
                Program.unknown_error(ex, "frm_reports.all_user_names()");
            }
            return names;
        }

        /// <summary>
        /// Method populates the consultant avalability object in accordance with the form's search criteria.
        /// </summary>
        private void find_avail()
        {
            try
            {
                // The grid runs from midnight of the picked date through midnight after the last
                // shown day; for example, 5 days from a Monday ends at midnight after Friday.
                DateTime dt_start_date = dtp_start_date.Value.Date;
                DateTime dt_end_date = dt_start_date.AddDays((double)nud_day_count.Value);
                // The window is widened by one minute at each end, so appointments starting
                // exactly at the first or last midnight still pass the strict > and < in the
                // query.
                DateTime dt_search_start = dt_start_date.AddMinutes(-1);
                DateTime dt_search_end = dt_end_date.AddMinutes(1);
                DateTime dt_appt_start, dt_appt_end, dt_slot_end, dt_minute_before_slot, dt_order;
                List<string> all_usernames = all_user_names();
                List<string> avail_usernames;
                string str_query_start, str_query_end, str_time_column, str_names;
                int int_day_offset, int_hour_start = (int)nud_start_hour.Value, int_hour_end = (int)nud_end_hour.Value;
                // Local bounds are converted to UTC text so they can be compared with the stored
                // UTC start times.
                str_query_start = $"{dt_search_start.ToUniversalTime().ToString("yyyy-MM-dd H:mm:ss")}";
                str_query_end = $"{dt_search_end.ToUniversalTime().ToString("yyyy-MM-dd H:mm:ss")}";
                // Only appointments whose start falls inside the window are loaded, and each row
                // keeps its username for the conflict check.
                string str_query_appts = "Select start, end, userName from appointment inner join user on appointment.userId = user.userId " +
                    "where start > @query_start and start < @query_end";
                MySqlCommand command = new() { Connection = mysql.Conn };
                DataTable appt_table = new("Appointments");
                DataTable avail_table = new("Availability");
                // With no one checked there is nothing to evaluate, so a warning is shown and no
                // grid is built.
                if (clb_names_avail.CheckedItems.Count == 0)
                {
                    //Format with instructions and return
                    Localize.Dialog(169, -1, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (clb_names_avail.CheckedItems.Count != clb_names_avail.Items.Count)
                {
                    // For a partial selection, the checked names are added as parameters to an IN
                    // filter, so the rows fetched belong only to those consultants.
                    str_names = sql_names(clb_names_avail, command);
                    str_query_appts = str_query_appts + " and userName in (" + str_names + ");";
                }
                else
                {
                    str_query_appts += ";";
                }

                command.CommandText = str_query_appts;
                command.Parameters.AddWithValue("@query_start", str_query_start);
                command.Parameters.AddWithValue("@query_end", str_query_end);

                appt_table.Load(command.ExecuteReader());
                // The first column is typed as DateTime so the "h tt" or "HH" format set below can
                // render it as an hour.
                avail_table.Columns.Add(str_avail_columns[0], typeof(DateTime));

                //Create header from calendar start date
                for (int i = 0; i < nud_day_count.Value; i++)
                {
                    dt_order = dt_start_date.AddDays(i);
                    // DayOfWeek runs from 0 for Sunday, so +1 skips the time header in
                    // str_avail_columns; a Monday gives index 2.
                    int_day_offset = (int)(dt_order.DayOfWeek) + 1;
                    str_time_column = str_avail_columns[int_day_offset];
                    avail_table.Columns.Add(str_time_column, typeof(string));
                }

                //Process hour by hour
                for (int i = int_hour_start; i < int_hour_end + 1; i++)
                {
                    DataRow row = avail_table.NewRow();
                    
                    // Calculate appointment consultant availability for each day and time.
                    for (int j = 0; j < nud_day_count.Value; j++)
                    {
                        // Only the hour matters here; the fixed date carries it into the DateTime
                        // column, and it is rewritten with the same value on every day pass.
                        row[0] = new DateTime(2000, 1, 1, i, 0, 0); //This represents the time starting the row
                        dt_order = dt_start_date.AddDays(j);
                        // dt_order is the slot start, the picked date plus j days plus i hours, in
                        // local time.
                        dt_order = dt_order.AddHours(i);
                        // The slot ends one hour after it starts; with the minute before it,
                        // this bounds the start-time test below.
                        dt_slot_end = dt_order.AddHours(1);
                        dt_minute_before_slot = dt_order.AddMinutes(-1);

                        //Sets the avail_usernames list to either (a) all from the list box, or (2) exclusively the selected users
                        if(clb_names_avail.CheckedItems.Count == all_usernames.Count)
                        {
                            avail_usernames = all_usernames.ToList();
                        }
                        else
                        {
                            // Uses only the checked names; the cast holds because
                            // populate_usernames adds strings.
                            avail_usernames = clb_names_avail.CheckedItems.Cast<string>().ToList();
                        }

                        //Go through appointments table and remove consultant username if conflict exists during that hour
                        foreach (DataRow appt_row in appt_table.Rows)
                        {
                            // Stored times are converted to local time so they are compared in the
                            // same clock as dt_order.
                            dt_appt_start = Convert.ToDateTime(appt_row["start"]).ToLocalTime();
                            dt_appt_end = Convert.ToDateTime(appt_row["end"]).ToLocalTime();
                            
                            // A consultant is busy if their appointment starts between one minute
                            // before the slot and the slot's end, or if it runs across the slot
                            // start. For a 9:00 slot, 9:30–10:00 and 8:00–9:30 both count, but
                            // 8:00–9:00 does not, since its end is not after 9:00.
                            if ((dt_appt_start > dt_minute_before_slot && dt_appt_start < dt_slot_end) ||
                                (dt_appt_start < dt_order && dt_appt_end > dt_order))
                            {
                                // Removing a name that is already gone does nothing, so several
                                // appointments in the same hour for one consultant are harmless.
                                avail_usernames.Remove(appt_row["userName"].ToString());
                            }

                            // Stops scanning once no one is left, since the cell can only show
                            // "none".
                            if (avail_usernames.Count == 0) break;
                        }

                        //Format for current hour slot
                        if (clb_names_avail.CheckedItems.Count == avail_usernames.Count)
                        {
                            if(clb_names_avail.CheckedItems.Count == 1)
                            {
                                row[j + 1] = avail_usernames[0];
                            }
                            else
                            {
                                row[j + 1] = str_availability[0]; //All selected are available
                            }
                        }
                        else if (avail_usernames.Count == 0)
                        {
                            // Everyone selected is busy in this slot.
                            row[j + 1] = str_availability[1];      //None of the selected are available
                        }
                        else
                        {
                            // Some are free: their names are listed with commas, and the cell
                            // formatter colours this text as partial availability.
                            row[j + 1] = string.Join(", ", avail_usernames);
                        }
                    }
                    avail_table.Rows.Add(row);
                }

                //Bind grid to table
                dgv_cons_avail.Columns.Clear();
                dgv_cons_avail.DataSource = avail_table;

                //Format grid
                if (rbn_am_pm.Checked)
                {
                    // "h tt" gives, for example, "2 PM", and "HH" gives "14"; only the hour of
                    // row[0] is shown.
                    dgv_cons_avail.Columns[0].DefaultCellStyle.Format = "h tt"; //AM/PM format
                }
                else
                    dgv_cons_avail.Columns[0].DefaultCellStyle.Format = "HH"; //24-hour format
            }
            catch (Exception ex)
            {
                Program.unknown_error(ex, "frm_reports.find_avail()");
            }
        }

        /// <summary>
        /// Method sets the cells in the cons availability cells to color based on availability
        /// </summary>
        private void dgv_cons_avail_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row index -1 is the column header row, which keeps the designer's header style.
            if (e.RowIndex == -1) return; //header
            else if (e.ColumnIndex == 0)
            {
                // The hour column stays white and is never coloured by availability.
                dgv_cons_avail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White; //Time/chrome
                dgv_cons_avail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.LightGray;
            }
            else
            {
                string str_username, str_value;
                // A fully free cell holds the consultant's own name when one is checked, or
                // str_availability[0] otherwise; the same rule used in find_avail tells the two
                // apart here.
                if (clb_names_avail.CheckedItems.Count == 1) str_username = clb_names_avail.CheckedItems[0].ToString();
                else str_username = str_availability[0];
                str_value = dgv_cons_avail.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                // Exactly the "none available" text gives red.
                if (str_value == str_availability[1])
                {
                    dgv_cons_avail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = clr_red;
                    dgv_cons_avail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.Red;
                }
                else if (str_value == str_username)
                {
                    dgv_cons_avail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = clr_green;
                    dgv_cons_avail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.Green;
                }
                else
                {
                    // Any other text is the comma-separated partial list from find_avail, which
                    // gives yellow.
                    dgv_cons_avail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = clr_yellow;
                    dgv_cons_avail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.Gold;
                }
            }
            // Black text is set for every body cell, keeping it readable over all three colours
            // and their selection colours.
            dgv_cons_avail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Black;
            dgv_cons_avail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.Black;
        }

        /// <summary>
        /// Method catches the Show All availability button click event, executes reset_avail() and find_avail()
        /// </summary>
        private void cmi_show_all_avail_Click(object sender, EventArgs e)
        {
            // Resets the date, day count, hours and selection before querying, so the grid shows
            // the default view for everyone.
            reset_avail();
            find_avail();
        }

        /// <summary>
        /// Method catches the Refresh availability button click event, executes find_avail()
        /// </summary>
        private void cmi_refresh_avail_Click(object sender, EventArgs e)
        {
            find_avail();
        }

        /// <summary>
        /// Method catches the ValueChanged event from dtp_start_sched and dtp_end_sched
        /// </summary>
        private void dtp_sched_ValueChanged(object sender, EventArgs e)
        {
            bool bol_valid = true;

            // Date order is checked only while the end picker is visible, that is, for the
            // "between" timeframe; for example, a start on the 10th and an end on the 5th flags
            // both labels and disables Find.
            if (lbl_end_sched.Visible && dtp_start_sched.Value > dtp_end_sched.Value) bol_valid = false;

            if (bol_valid)
            {
                lbl_start_sched.BackColor = Color.White;
                lbl_end_sched.BackColor = Color.White;
            }
            else
            {
                lbl_start_sched.BackColor = Color.Gold;
                lbl_end_sched.BackColor = Color.Gold;
            }
            btn_find_sched.Enabled= bol_valid;
        }
    }
}
