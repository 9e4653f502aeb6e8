/*
 * Shows customers and appointments in two side-by-side read-only grids, each reloaded from MySQL
 * by a refresh method that builds a new DataTable, relabels its columns through
 * GlobalCalendar.Localize, hides the ID column and reselects a given list of IDs. Buttons, context
 * menu items, double-clicks and unmodified key presses all lead into the same click handlers.
 * Those handlers call customer, appointment or frm_appointment and refresh a grid only when that
 * call reports success. Selection changes and menu opening enable or disable actions by the
 * selected-row count and the hidden Active flag, while RowPrePaint greys inactive customers and
 * ended appointments. The constructor must localize before the first refresh, because the refresh
 * methods read the column label arrays that localization fills.
 */
using System.ComponentModel;
using System.Data;
using MySql.Data.MySqlClient;
using WinRT;

namespace Global_Calendar
{
    public class frm_main : Form
    {
        /// <summary>
        /// Localized header labels for the appointment grid, filled once by localize_controls and
        /// applied on every refresh_appointments_dgv call; null until localize_controls has run.
        /// </summary>
        private string[] str_appt_columns;
        /// <summary>
        /// Localized header labels for the customer grid, filled by localize_controls and applied
        /// on every refresh_customers_dgv call.
        /// </summary>
        private string[] str_cust_columns;
        /// <summary>
        /// Owns both context menus and the tool tip, so Dispose can release them together.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tlp_main;
        private DataGridView dgv_customers;
        private Label lbl_customers;
        private TableLayoutPanel tlp_cust_buttons;
        private Button btn_edit_cust;
        private Button btn_add_cust;
        private Button btn_delete_cust;
        private Button btn_refresh_cust;
        private ContextMenuStrip cms_cust;
        private ToolStripMenuItem cmi_add_cust;
        private ToolStripMenuItem cmi_edit_cust;
        private ToolStripMenuItem cmi_delete_cust;
        private ToolStripSeparator cmi_cust_divider1;
        private ToolStripMenuItem cmi_refresh_cust;
        private Label lbl_appointments;
        private DataGridView dgv_appointments;
        private TableLayoutPanel tlp_appt_buttons;
        private Button btn_refresh_appt;
        private Button btn_edit_appt;
        private Button btn_add_appt;
        private Button btn_delete_appt;
        private ContextMenuStrip cms_appt;
        private ToolStripMenuItem cmi_add_appt;
        private ToolStripMenuItem cmi_edit_appt;
        private ToolStripMenuItem cmi_delete_appt;
        private ToolStripSeparator cmi_appt_divider;
        private ToolStripMenuItem cmi_refresh_appt;
        private ToolStripMenuItem cmi_deactivate_cust;
        private ToolStripMenuItem cmi_schedule_cust;
        private ToolStripMenuItem cmi_activate_cust;
        private ToolStripSeparator cmi_cust_divider2;
        private ToolStripSeparator cmi_cust_divider3;
        private Button btn_schedule_cust;
        private Button btn_reports;
        /// <summary>
        /// Balloon tool tip shared by every button and menu item whose text is set through the
        /// Localize helpers, which receive it by ref.
        /// </summary>
        private ToolTip tt;

        /// <summary>
        /// Order matters: InitializeComponent creates the controls that localize_controls touches,
        /// and localize_controls fills the column label arrays before the two refreshes use them.
        /// Both grids start with null as the list of IDs to select.
        /// </summary>
        public frm_main()
        {
            InitializeComponent();
            localize_controls();
            refresh_customers_dgv(null);
            refresh_appointments_dgv(null);
        }

        #region methods
        /// <summary>
        /// Fetches localized text by numeric index for the window title, both captions, every
        /// button and the add, edit, refresh and schedule menu items. Delete, activate and
        /// deactivate menu text is passed the selection count and set each time a menu opens. The
        /// delete buttons get -1 here and are updated with the count on every selection change.
        /// </summary>
        private void localize_controls()
        {
            str_cust_columns = GlobalCalendar.Localize.Get_String_Array(STR.cust_columns);
            str_appt_columns = GlobalCalendar.Localize.Get_String_Array(232);
            this.Text = GlobalCalendar.Localize.Get_Strings(43, null, -1)[0];
            // Reading dgv_customers.Handle forces the grid's window handle to exist before any
            // data is bound.
            GlobalCalendar.Localize.set_ctrl_double(ref lbl_customers, dgv_customers.Handle, ref tt, 44);
            GlobalCalendar.Localize.set_ctrl_double(ref lbl_appointments, dgv_appointments.Handle, ref tt, 45);
            GlobalCalendar.Localize.set_ctrl_single(btn_add_cust.Handle, ref tt, STR.cms_adds, -1);
            GlobalCalendar.Localize.set_ctrl_single(btn_add_appt.Handle, ref tt, 93, -1);
            GlobalCalendar.Localize.set_ctrl_single(btn_edit_cust.Handle, ref tt, STR.cms_edits, -1);
            GlobalCalendar.Localize.set_ctrl_single(btn_edit_appt.Handle, ref tt, 94, -1);
            GlobalCalendar.Localize.set_ctrl_single(btn_delete_cust.Handle, ref tt, STR.cms_deletes, -1);
            GlobalCalendar.Localize.set_ctrl_single(btn_delete_appt.Handle, ref tt, 95, -1);
            GlobalCalendar.Localize.set_ctrl_single(btn_refresh_cust.Handle, ref tt, STR.cms_refreshes, -1);
            GlobalCalendar.Localize.set_ctrl_single(btn_refresh_appt.Handle, ref tt, 98, -1);
            GlobalCalendar.Localize.set_ctrl_single(btn_reports.Handle, ref tt, 96, -1);
            GlobalCalendar.Localize.set_ctrl_single(btn_schedule_cust.Handle, ref tt, 97, -1);
            GlobalCalendar.Localize.set_tsi_props(cmi_add_appt, ref tt, 93, -1);
            GlobalCalendar.Localize.set_tsi_props(cmi_edit_appt, ref tt, 94, -1);
            GlobalCalendar.Localize.set_tsi_props(cmi_refresh_appt, ref tt, 98, -1);
            GlobalCalendar.Localize.set_tsi_props(cmi_add_cust, ref tt, STR.cms_adds, -1);
            GlobalCalendar.Localize.set_tsi_props(cmi_edit_cust, ref tt, STR.cms_edits, -1);
            GlobalCalendar.Localize.set_tsi_props(cmi_refresh_cust, ref tt, STR.cms_refreshes, -1);
            GlobalCalendar.Localize.set_tsi_props(cmi_schedule_cust, ref tt, 155, -1);
        }

        /// <summary>
        /// Reloads every appointment with its customer name and consultant user name, ordered by
        /// start time, into a new DataTable bound to the grid. The left joins keep an appointment
        /// even when its customer or user row is missing; that name cell is then empty. Any
        /// exception, from the query or from the grid setup, goes to Program.unknown_error with
        /// this method's name, and the rest of the setup is skipped.
        /// </summary>
        private void refresh_appointments_dgv(List<int> lst_select_ids = null)
        {
            try
            {
                MySqlCommand cmd = new("select title as Title, start as Start, end as End, customer.customerName as Customer, user.userName as Consultant, appointmentId as ID from appointment as appt left join customer on customer.customerId = appt.customerId left join user on user.userId = appt.userId order by start;", GlobalCalendar.mysql.Conn);
                DataTable dt = new("Appointments");
                dt.Load(cmd.ExecuteReader());
                // ToLocalTime treats a value whose Kind is Utc or Unspecified as UTC, so the
                // stored times are shown in the machine's zone. Later code, such as the
                // RowPrePaint comparison with DateTime.Now, relies on this conversion having run.
                foreach (DataRow dr in dt.Rows)
                {
                    dr["Start"] = dr["Start"].As<DateTime>().ToLocalTime();
                    dr["End"] = dr["End"].As<DateTime>().ToLocalTime();
                }
                dgv_appointments.DataSource = dt;
                // Labels can only be applied after binding, because the grid generates its columns
                // from the DataTable; the column names come from the SQL aliases, which is why
                // "ID", "Start" and "End" can be looked up by name.
                GlobalCalendar.Localize.set_column_labels(ref dgv_appointments, str_appt_columns, 1);
                dgv_appointments.Columns["ID"].Visible = false;
                // The "g" format shows the general short date plus short time in the current
                // culture.
                dgv_appointments.Columns["Start"].DefaultCellStyle.Format = "g";
                dgv_appointments.Columns["End"].DefaultCellStyle.Format = "g";
                // Reselects rows by ID after rebinding, because binding replaces every row object
                // and drops the old selection.
                GlobalCalendar.Program.datagridview_select(ref dgv_appointments, lst_select_ids);
                // Edit and Delete follow the total row count, not the selection;
                // dgv_appointments_SelectionChanged then narrows Edit to exactly one selected row.
                if (dgv_appointments.Rows.Count != 0)
                {
                    btn_edit_appt.Enabled = true;
                    btn_delete_appt.Enabled = true;
                }
                else
                {
                    btn_edit_appt.Enabled = false;
                    btn_delete_appt.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                GlobalCalendar.Program.unknown_error(ex, "frm_main.refresh_appointments_dgv()");
            }
        }

        /// <summary>
        /// Reloads customers, joined through address and city to country for display, ordered by
        /// name. It follows the same bind, relabel, hide, reselect and enable steps as the
        /// appointment refresh, and routes any exception to Program.unknown_error.
        /// </summary>
        private void refresh_customers_dgv(List<int> lst_select_ids = null)
        {
            try
            {
                MySqlCommand cmd = new("select customerName as Name, phone as Phone, city as City, country as Country, active as Active, customerId as ID from customer as cust left join address on cust.addressId = address.addressId left join city on address.cityId = city.cityId left join country on city.countryId = country.countryId order by Name;", GlobalCalendar.mysql.Conn);
                DataTable dt = new("Customers");
                dt.Load(cmd.ExecuteReader());
                dgv_customers.DataSource = dt;
                GlobalCalendar.Localize.set_column_labels(ref dgv_customers, str_cust_columns, 2);
                dgv_customers.Columns["ID"].Visible = false;
                // Active is hidden but kept in the table, because RowPrePaint, cms_cust_Opening
                // and the context menu logic read it from each row's cells.
                dgv_customers.Columns["Active"].Visible = false;
                GlobalCalendar.Program.datagridview_select(ref dgv_customers, lst_select_ids);
                if (dgv_customers.Rows.Count != 0)
                {
                    btn_edit_cust.Enabled = true;
                    btn_delete_cust.Enabled = true;
                }
                else
                {
                    btn_edit_cust.Enabled = false;
                    btn_delete_cust.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                GlobalCalendar.Program.unknown_error(ex, "frm_main.refresh_customers_dgv()");
            }
        }
        #endregion

        #region events
        /// <summary>
        /// Passes every selected customer ID to customer.Delete. On success both grids reload,
        /// since the appointment grid shows customer names joined from the customer table.
        /// </summary>
        private void btn_delete_cust_Click(object sender, EventArgs e)
        {
            if (customer.Delete(GlobalCalendar.Program.datagridview_selected_ids(ref dgv_customers), true))
            {
                refresh_customers_dgv(null);
                refresh_appointments_dgv(null);
            }
        }

        /// <summary>
        /// Only keys pressed without Ctrl, Alt or Shift are handled, so modified keys keep the
        /// grid's default behavior. The key sets match the ShortcutKeyDisplayString text on the
        /// menu items, and Handled stops the grid from also acting on keys such as Delete, PageUp
        /// or PageDown.
        /// </summary>
        private void dgv_customers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers != Keys.None)
                return;
            switch (e.KeyCode)
            {
                case Keys.A:
                case Keys.Add:
                case Keys.Oemplus:
                    btn_add_cust_Click(sender, e);
                    e.Handled = true;
                    break;
                case Keys.Back:
                case Keys.E:
                    btn_edit_cust_Click(sender, e);
                    e.Handled = true;
                    break;
                case Keys.Delete:
                case Keys.D:
                case Keys.OemMinus:
                    // Only the keyboard path checks for an empty selection before deleting; it
                    // shows warning dialog 158, with {action} filled from string 77, instead of
                    // calling the delete handler.
                    if (dgv_customers.SelectedRows.Count == 0)
                    {
                        // Replacements is a shared dictionary, so {action} is overwritten just
                        // before each dialog that uses it.
                        GlobalCalendar.Localize.Replacements["{action}"] = GlobalCalendar.Localize.Get_Strings(STR.delete, null, -1)[0];
                        GlobalCalendar.Localize.Dialog(STR.no_customer, -1, GlobalCalendar.Localize.Replacements, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, false);
                    }
                    else
                    {
                        btn_delete_cust_Click(sender, e);
                    }
                    e.Handled = true;
                    break;
                case Keys.R:
                case Keys.F5:
                    btn_refresh_cust_Click(sender, e);
                    e.Handled = true;
                    break;
                case Keys.S:
                    // The S key follows the Schedule button's one-row rule.
                    if (dgv_customers.SelectedRows.Count == 1)
                        cmi_schedule_cust_Click(sender, e);
                    e.Handled = true;
                    break;
                // PageUp and PageDown call the activate and deactivate handlers directly, without
                // the enable checks that cms_cust_Opening applies to the menu items.
                case Keys.PageUp:
                    cmi_activate_cust_Click(sender, e);
                    e.Handled = true;
                    break;
                case Keys.PageDown:
                    cmi_deactivate_cust_Click(sender, e);
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// One selected row opens that customer for editing and reselects it after a successful
        /// save. No selection shows dialog 158 with {action} taken from string 76. More than one
        /// selected row shows dialog 48.
        /// </summary>
        private void btn_edit_cust_Click(object sender, EventArgs e)
        {
            if (dgv_customers.SelectedRows.Count == 1)
            {
                int int_cust_id = Convert.ToInt32(dgv_customers.SelectedRows[0].Cells["ID"].Value);
                if (customer.Edit(int_cust_id))
                {
                    refresh_customers_dgv(new List<int> { int_cust_id });
                }
            }
            else if (dgv_customers.SelectedRows.Count == 0)
            {
                GlobalCalendar.Localize.Replacements["{action}"] = GlobalCalendar.Localize.Get_Strings(STR.edit, null, -1)[0];
                GlobalCalendar.Localize.Dialog(STR.no_customer, -1, GlobalCalendar.Localize.Replacements, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, false);
            }
            else
            {
                GlobalCalendar.Localize.Dialog(48, -1, null, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, false);
            }
        }

        /// <summary>
        /// After a successful add, the grid reselects the row whose ID is in
        /// Program.int_last_cust_id.
        /// </summary>
        private void btn_add_cust_Click(object sender, EventArgs e)
        {
            if (customer.Add())
            {
                refresh_customers_dgv(new List<int> { GlobalCalendar.Program.int_last_cust_id });
            }
        }

        /// <summary>
        /// Captures the selected IDs before rebinding, so the same customers stay selected after
        /// the reload.
        /// </summary>
        private void btn_refresh_cust_Click(object sender, EventArgs e)
        {
            List<int> lst_ids = GlobalCalendar.Program.datagridview_selected_ids(ref dgv_customers);
            refresh_customers_dgv(lst_ids);
        }

        /// <summary>
        /// Each menu handler forwards to its button handler, so every action has a single
        /// implementation.
        /// </summary>
        private void cmi_add_cust_Click(object sender, EventArgs e)
        {
            btn_add_cust_Click(sender, e);
        }

        private void cmi_delete_cust_Click(object sender, EventArgs e)
        {
            btn_delete_cust_Click(sender, e);
        }

        private void cmi_edit_cust_Click(object sender, EventArgs e)
        {
            btn_edit_cust_Click(sender, e);
        }

        private void cmi_refresh_cust_Click(object sender, EventArgs e)
        {
            btn_refresh_cust_Click(sender, e);
        }

        /// <summary>
        /// A double-click on any cell goes through the edit handler, so its selection-count checks
        /// and warnings apply.
        /// </summary>
        private void dgv_customers_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btn_edit_cust_Click(sender, e);
        }

        /// <summary>
        /// Captures the selected appointment IDs before reloading, so the selection survives the
        /// rebind.
        /// </summary>
        private void btn_refresh_appt_Click(object sender, EventArgs e)
        {
            List<int> lst_ids = GlobalCalendar.Program.datagridview_selected_ids(ref dgv_appointments);
            refresh_appointments_dgv(lst_ids);
        }

        /// <summary>
        /// Deletes all selected appointments and reloads only the appointment grid, because the
        /// customer grid shows no appointment data.
        /// </summary>
        private void btn_delete_appt_Click(object sender, EventArgs e)
        {
            if (appointment.Delete(GlobalCalendar.Program.datagridview_selected_ids(ref dgv_appointments), true))
            {
                refresh_appointments_dgv(null);
            }
        }

        /// <summary>
        /// Clicking a caption moves keyboard focus to its grid, so the grid's shortcut keys work
        /// right away.
        /// </summary>
        private void lbl_customers_Click(object sender, EventArgs e)
        {
            dgv_customers.Focus();
        }

        private void lbl_appointments_Click(object sender, EventArgs e)
        {
            dgv_appointments.Focus();
        }

        /// <summary>
        /// Opens frm_appointment modally with 0 and -1. On OK it reloads and selects the row whose
        /// ID is in Program.int_last_appt_id.
        /// </summary>
        private void btn_add_appt_Click(object sender, EventArgs e)
        {
            if (new frm_appointment(0, -1).ShowDialog() == DialogResult.OK)
            {
                refresh_appointments_dgv(new List<int> { GlobalCalendar.Program.int_last_appt_id });
            }
        }

        /// <summary>
        /// Follows the same one, zero or many rule as customer edit, but uses dialogs 159 and 51.
        /// The selected appointment's ID is the first constructor argument, and
        /// Program.int_last_appt_id chooses the row to reselect.
        /// </summary>
        private void btn_edit_appt_Click(object sender, EventArgs e)
        {
            if (dgv_appointments.SelectedRows.Count == 1)
            {
                if (new frm_appointment(Convert.ToInt32(dgv_appointments.SelectedRows[0].Cells["ID"].Value), -1).ShowDialog() == DialogResult.OK)
                {
                    refresh_appointments_dgv(new List<int> { GlobalCalendar.Program.int_last_appt_id });
                }
            }
            else if (dgv_appointments.SelectedRows.Count == 0)
            {
                GlobalCalendar.Localize.Replacements["{action}"] = GlobalCalendar.Localize.Get_Strings(STR.edit, null, -1)[0];
                GlobalCalendar.Localize.Dialog(159, -1, GlobalCalendar.Localize.Replacements, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, false);
            }
            else
            {
                GlobalCalendar.Localize.Dialog(51, -1, null, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, false);
            }
        }

        private void cmi_add_appt_Click(object sender, EventArgs e)
        {
            btn_add_appt_Click(sender, e);
        }

        private void cmi_edit_appt_Click(object sender, EventArgs e)
        {
            btn_edit_appt_Click(sender, e);
        }

        private void cmi_delete_appt_Click(object sender, EventArgs e)
        {
            btn_delete_appt_Click(sender, e);
        }

        private void cmi_refresh_appt_Click(object sender, EventArgs e)
        {
            btn_refresh_appt_Click(sender, e);
        }

        /// <summary>
        /// Uses the same key map as the customer grid, without schedule and activation. R and F5
        /// reload with null here, while the Refresh button keeps the current selection.
        /// </summary>
        private void dgv_appointments_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers != Keys.None)
                return;
            switch (e.KeyCode)
            {
                case Keys.A:
                case Keys.Add:
                case Keys.Oemplus:
                    btn_add_appt_Click(sender, e);
                    e.Handled = true;
                    break;
                case Keys.Back:
                case Keys.E:
                    btn_edit_appt_Click(sender, e);
                    e.Handled = true;
                    break;
                case Keys.Delete:
                case Keys.D:
                case Keys.OemMinus:
                    if (dgv_appointments.SelectedRows.Count == 0)
                    {
                        GlobalCalendar.Localize.Replacements["{action}"] = GlobalCalendar.Localize.Get_Strings(STR.delete, null, -1)[0];
                        GlobalCalendar.Localize.Dialog(159, -1, GlobalCalendar.Localize.Replacements, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, false);
                    }
                    else
                    {
                        btn_delete_appt_Click(sender, e);
                    }
                    e.Handled = true;
                    break;
                case Keys.R:
                case Keys.F5:
                    refresh_appointments_dgv(null);
                    e.Handled = true;
                    break;
            }
        }

        private void dgv_appointments_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btn_edit_appt_Click(sender, e);
        }

        /// <summary>
        /// Runs each time the customer menu opens, so items always match the current selection.
        /// With one row, Active decides which of Activate and Deactivate is on, and Schedule needs
        /// an active customer. With several rows, Edit and Schedule are off and Delete is on.
        /// Example: three rows selected, two active and one inactive, turns on both Activate and
        /// Deactivate.
        /// </summary>
        private void cms_cust_Opening(object sender, CancelEventArgs e)
        {
            GlobalCalendar.Localize.set_tsi_props(cmi_activate_cust, ref tt, 153, dgv_customers.SelectedRows.Count);
            GlobalCalendar.Localize.set_tsi_props(cmi_deactivate_cust, ref tt, 154, dgv_customers.SelectedRows.Count);
            GlobalCalendar.Localize.set_tsi_props(cmi_delete_cust, ref tt, STR.cms_deletes, dgv_customers.SelectedRows.Count);
            switch (dgv_customers.SelectedRows.Count)
            {
                case 0:
                    cmi_edit_cust.Enabled = false;
                    cmi_delete_cust.Enabled = false;
                    cmi_activate_cust.Enabled = false;
                    cmi_deactivate_cust.Enabled = false;
                    cmi_schedule_cust.Enabled = false;
                    break;
                case 1:
                    cmi_edit_cust.Enabled = true;
                    cmi_delete_cust.Enabled = true;
                    if (Convert.ToBoolean(dgv_customers.SelectedRows[0].Cells["Active"].Value))
                    {
                        cmi_activate_cust.Enabled = false;
                        cmi_deactivate_cust.Enabled = true;
                        cmi_schedule_cust.Enabled = true;
                    }
                    else
                    {
                        cmi_activate_cust.Enabled = true;
                        cmi_deactivate_cust.Enabled = false;
                        cmi_schedule_cust.Enabled = false;
                    }
                    break;
                default:
                    cmi_edit_cust.Enabled = false;
                    cmi_delete_cust.Enabled = true;
                    cmi_schedule_cust.Enabled = false;
                    cmi_activate_cust.Enabled = false;
                    cmi_deactivate_cust.Enabled = false;
                    // Scans selected rows until both Activate and Deactivate are on, since no
                    // later row can change anything after that.
                    foreach (DataGridViewRow row in dgv_customers.SelectedRows)
                    {
                        if (Convert.ToBoolean(row.Cells["Active"].Value))
                            cmi_deactivate_cust.Enabled = true;
                        else
                            cmi_activate_cust.Enabled = true;
                        if (cmi_activate_cust.Enabled && cmi_deactivate_cust.Enabled)
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Edit and Delete here follow the total appointment count, not the selection; the edit
        /// handler itself still demands exactly one selected row.
        /// </summary>
        private void cms_appt_Opening(object sender, CancelEventArgs e)
        {
            GlobalCalendar.Localize.set_tsi_props(cmi_delete_appt, ref tt, 95, dgv_appointments.SelectedRows.Count);
            if (dgv_appointments.Rows.Count != 0)
            {
                cmi_edit_appt.Enabled = true;
                cmi_delete_appt.Enabled = true;
            }
            else
            {
                cmi_edit_appt.Enabled = false;
                cmi_delete_appt.Enabled = false;
            }
        }

        private void cmi_schedule_cust_Click(object sender, EventArgs e)
        {
            btn_schedule_cust_Click(sender, e);
        }

        /// <summary>
        /// Runs before each customer row paints and sets its style from the hidden Active cell, so
        /// colors follow the data after every refresh. Inactive rows use light gray, with black
        /// when selected so they stay distinct from the system highlight used by active rows.
        /// </summary>
        private void dgv_customers_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridViewRow row = dgv_customers.Rows[e.RowIndex];
            if (!Convert.ToBoolean(row.Cells["Active"].Value))
            {
                row.DefaultCellStyle.BackColor = Color.LightGray;
                row.DefaultCellStyle.SelectionBackColor = Color.Black;
            }
            else
            {
                row.DefaultCellStyle.BackColor = Color.White;
                row.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            }
        }

        /// <summary>
        /// Compares End, already converted to local time, with the current time. For example, an
        /// appointment ending at 09:00 is grey once it is 09:01 or later. A row only changes color
        /// when the grid repaints it.
        /// </summary>
        private void dgv_appointments_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridViewRow row = dgv_appointments.Rows[e.RowIndex];
            if (Convert.ToDateTime(row.Cells["End"].Value) < DateTime.Now)
            {
                row.DefaultCellStyle.BackColor = Color.LightGray;
                row.DefaultCellStyle.SelectionBackColor = Color.Black;
            }
            else
            {
                row.DefaultCellStyle.BackColor = Color.White;
                row.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            }
        }

        /// <summary>
        /// Deactivates all selected customers. On success the customer grid reloads and reselects
        /// them, then the appointment grid reloads with every appointment whose Customer text
        /// equals a selected customer's Name selected.
        /// </summary>
        private void cmi_deactivate_cust_Click(object sender, EventArgs e)
        {
            List<int> lst_cust_ids = GlobalCalendar.Program.datagridview_selected_ids(ref dgv_customers);
            List<int> lst_appt_ids = new();
            if (customer.Deactivate(lst_cust_ids))
            {
                refresh_customers_dgv(lst_cust_ids);
                string str_name;
                // Reads SelectedRows after the refresh, so the refresh must reselect lst_cust_ids
                // for this loop to see the deactivated customers.
                foreach (DataGridViewRow cust_row in dgv_customers.SelectedRows)
                {
                    str_name = (string)cust_row.Cells["Name"].Value;
                    foreach (DataGridViewRow appt_row in dgv_appointments.Rows)
                    {
                        // An appointment whose customer row is missing holds DBNull here.
                        if (appt_row.Cells["Customer"].Value as string == str_name)
                        {
                            // The unboxing cast needs the hidden ID cell to hold an Int32, as the
                            // appointment query returns it.
                            lst_appt_ids.Add((int)appt_row.Cells["ID"].Value);
                        }
                    }
                }
                refresh_appointments_dgv(lst_appt_ids);
            }
        }

        /// <summary>
        /// Activation changes only customer rows, so only the customer grid reloads, reselecting
        /// the same customers.
        /// </summary>
        private void cmi_activate_cust_Click(object sender, EventArgs e)
        {
            List<int> lst_cust_ids = GlobalCalendar.Program.datagridview_selected_ids(ref dgv_customers);
            if (customer.Activate(lst_cust_ids))
            {
                refresh_customers_dgv(lst_cust_ids);
            }
        }

        /// <summary>
        /// Closing the main window ends the whole application, including any report windows opened
        /// with Show: frm_login calls Application.Exit once this modal window has closed, because
        /// Mono can't exit from inside the closing of a modal window.
        /// </summary>
        private void frm_main_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// frm_report opens without blocking, so several report windows can be open beside the main
        /// form.
        /// </summary>
        private void btn_reports_Click(object sender, EventArgs e)
        {
            new frm_report().Show();
        }

        /// <summary>
        /// Edit and Schedule need exactly one selected customer. The delete button's text is
        /// refreshed with the current selection count.
        /// </summary>
        private void dgv_customers_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_customers.SelectedRows.Count == 1)
            {
                btn_edit_cust.Enabled = true;
                btn_schedule_cust.Enabled = true;
            }
            else
            {
                btn_edit_cust.Enabled = false;
                btn_schedule_cust.Enabled = false;
            }
            GlobalCalendar.Localize.set_ctrl_single(btn_delete_cust.Handle, ref tt, STR.cms_deletes, dgv_customers.SelectedRows.Count);
        }

        /// <summary>
        /// Edit needs exactly one selected appointment, and the delete button is refreshed with the
        /// selection count, as for customers.
        /// </summary>
        private void dgv_appointments_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_appointments.SelectedRows.Count == 1)
            {
                btn_edit_appt.Enabled = true;
            }
            else
            {
                btn_edit_appt.Enabled = false;
            }
            GlobalCalendar.Localize.set_ctrl_single(btn_delete_appt.Handle, ref tt, 95, dgv_appointments.SelectedRows.Count);
        }

        /// <summary>
        /// Schedules an appointment for the single selected customer by opening frm_appointment
        /// with 0 and that customer's ID, then reloads appointments on OK. The S key and the menu
        /// item reach this handler only with one row selected; none or several rows throw here.
        /// </summary>
        private void btn_schedule_cust_Click(object sender, EventArgs e)
        {
            List<int> lst_cust_ids = GlobalCalendar.Program.datagridview_selected_ids(ref dgv_customers);
            if (lst_cust_ids.Count != 1)
            {
                throw new Exception("There should only be one customer selected.");
            }
            if (new frm_appointment(0, lst_cust_ids[0]).ShowDialog() == DialogResult.OK)
            {
                refresh_appointments_dgv(new List<int> { GlobalCalendar.Program.int_last_appt_id });
            }
        }
        #endregion

        /// <summary>
        /// Releases the container's menus and tool tip before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-column table: captions in the top row, grids in the middle row, and a fixed
        /// 64-pixel row of five equal buttons under each grid. It also wires every event used above
        /// and suspends layout until all controls are configured.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle cust_header_style = new();
            DataGridViewCellStyle appt_header_style = new();
            ComponentResourceManager resources = new(typeof(frm_main));
            tlp_main = new TableLayoutPanel();
            tlp_appt_buttons = new TableLayoutPanel();
            btn_reports = new Button();
            btn_refresh_appt = new Button();
            btn_edit_appt = new Button();
            btn_add_appt = new Button();
            btn_delete_appt = new Button();
            lbl_appointments = new Label();
            tlp_cust_buttons = new TableLayoutPanel();
            btn_schedule_cust = new Button();
            btn_refresh_cust = new Button();
            btn_edit_cust = new Button();
            btn_add_cust = new Button();
            btn_delete_cust = new Button();
            dgv_customers = new DataGridView();
            cms_cust = new ContextMenuStrip(components);
            cmi_add_cust = new ToolStripMenuItem();
            cmi_edit_cust = new ToolStripMenuItem();
            cmi_delete_cust = new ToolStripMenuItem();
            cmi_cust_divider1 = new ToolStripSeparator();
            cmi_activate_cust = new ToolStripMenuItem();
            cmi_deactivate_cust = new ToolStripMenuItem();
            cmi_cust_divider2 = new ToolStripSeparator();
            cmi_schedule_cust = new ToolStripMenuItem();
            cmi_cust_divider3 = new ToolStripSeparator();
            cmi_refresh_cust = new ToolStripMenuItem();
            lbl_customers = new Label();
            dgv_appointments = new DataGridView();
            cms_appt = new ContextMenuStrip(components);
            cmi_add_appt = new ToolStripMenuItem();
            cmi_edit_appt = new ToolStripMenuItem();
            cmi_delete_appt = new ToolStripMenuItem();
            cmi_appt_divider = new ToolStripSeparator();
            cmi_refresh_appt = new ToolStripMenuItem();
            tt = new ToolTip(components);
            tlp_main.SuspendLayout();
            tlp_appt_buttons.SuspendLayout();
            tlp_cust_buttons.SuspendLayout();
            ((ISupportInitialize)dgv_customers).BeginInit();
            cms_cust.SuspendLayout();
            ((ISupportInitialize)dgv_appointments).BeginInit();
            cms_appt.SuspendLayout();
            SuspendLayout();
            // 
            // tlp_main
            // 
            tlp_main.AutoSize = true;
            tlp_main.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlp_main.ColumnCount = 2;
            tlp_main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp_main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp_main.Controls.Add(tlp_appt_buttons, 1, 2);
            tlp_main.Controls.Add(lbl_appointments, 1, 0);
            tlp_main.Controls.Add(tlp_cust_buttons, 0, 2);
            tlp_main.Controls.Add(dgv_customers, 0, 1);
            tlp_main.Controls.Add(lbl_customers, 0, 0);
            tlp_main.Controls.Add(dgv_appointments, 1, 1);
            tlp_main.Dock = DockStyle.Fill;
            tlp_main.Location = new Point(0, 0);
            tlp_main.Margin = new Padding(5);
            tlp_main.Name = "tlp_main";
            tlp_main.Padding = new Padding(5, 0, 5, 5);
            tlp_main.RowCount = 3;
            tlp_main.RowStyles.Add(new RowStyle(SizeType.Percent, 3.125F));
            tlp_main.RowStyles.Add(new RowStyle(SizeType.Percent, 96.875F));
            tlp_main.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            tlp_main.Size = new Size(2231, 1445);
            tlp_main.TabIndex = 0;
            // 
            // tlp_appt_buttons
            // 
            tlp_appt_buttons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tlp_appt_buttons.ColumnCount = 5;
            tlp_appt_buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlp_appt_buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlp_appt_buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlp_appt_buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlp_appt_buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlp_appt_buttons.Controls.Add(btn_reports, 4, 0);
            tlp_appt_buttons.Controls.Add(btn_refresh_appt, 3, 0);
            tlp_appt_buttons.Controls.Add(btn_edit_appt, 1, 0);
            tlp_appt_buttons.Controls.Add(btn_add_appt, 0, 0);
            tlp_appt_buttons.Controls.Add(btn_delete_appt, 2, 0);
            tlp_appt_buttons.Location = new Point(1118, 1379);
            tlp_appt_buttons.Name = "tlp_appt_buttons";
            tlp_appt_buttons.RowCount = 1;
            tlp_appt_buttons.RowStyles.Add(new RowStyle());
            tlp_appt_buttons.Size = new Size(1105, 58);
            tlp_appt_buttons.TabIndex = 5;
            // 
            // btn_reports
            // 
            btn_reports.Dock = DockStyle.Fill;
            btn_reports.Font = new Font("Segoe UI", 12F);
            btn_reports.Image = Global_Calendar.Properties.Resources.Report_Pie_22;
            btn_reports.Location = new Point(887, 3);
            btn_reports.Name = "btn_reports";
            btn_reports.Size = new Size(215, 53);
            btn_reports.TabIndex = 4;
            btn_reports.Text = "Re&ports";
            btn_reports.TextAlign = ContentAlignment.MiddleRight;
            btn_reports.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_reports.UseVisualStyleBackColor = true;
            btn_reports.Click += new EventHandler(btn_reports_Click);
            // 
            // btn_refresh_appt
            // 
            btn_refresh_appt.Dock = DockStyle.Fill;
            btn_refresh_appt.Font = new Font("Segoe UI", 12F);
            btn_refresh_appt.Image = Global_Calendar.Properties.Resources.refresh_turqoise_22;
            btn_refresh_appt.Location = new Point(666, 3);
            btn_refresh_appt.Name = "btn_refresh_appt";
            btn_refresh_appt.Size = new Size(215, 53);
            btn_refresh_appt.TabIndex = 3;
            btn_refresh_appt.Text = "&Refresh";
            btn_refresh_appt.TextAlign = ContentAlignment.MiddleRight;
            btn_refresh_appt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_refresh_appt.UseVisualStyleBackColor = true;
            btn_refresh_appt.Click += new EventHandler(btn_refresh_appt_Click);
            // 
            // btn_edit_appt
            // 
            btn_edit_appt.Dock = DockStyle.Fill;
            btn_edit_appt.Font = new Font("Segoe UI", 12F);
            btn_edit_appt.Image = Global_Calendar.Properties.Resources.edit_pencil_22;
            btn_edit_appt.Location = new Point(224, 3);
            btn_edit_appt.Name = "btn_edit_appt";
            btn_edit_appt.Size = new Size(215, 53);
            btn_edit_appt.TabIndex = 1;
            btn_edit_appt.Text = "&Edit";
            btn_edit_appt.TextAlign = ContentAlignment.MiddleRight;
            btn_edit_appt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_edit_appt.UseVisualStyleBackColor = true;
            btn_edit_appt.Click += new EventHandler(btn_edit_appt_Click);
            // 
            // btn_add_appt
            // 
            btn_add_appt.Dock = DockStyle.Fill;
            btn_add_appt.Font = new Font("Segoe UI", 12F);
            btn_add_appt.Image = Global_Calendar.Properties.Resources.Add_Color_22;
            btn_add_appt.Location = new Point(3, 3);
            btn_add_appt.Name = "btn_add_appt";
            btn_add_appt.Size = new Size(215, 53);
            btn_add_appt.TabIndex = 0;
            btn_add_appt.Text = "&Add";
            btn_add_appt.TextAlign = ContentAlignment.MiddleRight;
            btn_add_appt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_add_appt.UseVisualStyleBackColor = true;
            btn_add_appt.Click += new EventHandler(btn_add_appt_Click);
            // 
            // btn_delete_appt
            // 
            btn_delete_appt.Dock = DockStyle.Fill;
            btn_delete_appt.Font = new Font("Segoe UI", 12F);
            btn_delete_appt.Image = Global_Calendar.Properties.Resources.Delete_Color_22;
            btn_delete_appt.Location = new Point(445, 3);
            btn_delete_appt.Name = "btn_delete_appt";
            btn_delete_appt.Size = new Size(215, 53);
            btn_delete_appt.TabIndex = 2;
            btn_delete_appt.Text = "&Delete";
            btn_delete_appt.TextAlign = ContentAlignment.MiddleRight;
            btn_delete_appt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_delete_appt.UseVisualStyleBackColor = true;
            btn_delete_appt.Click += new EventHandler(btn_delete_appt_Click);
            // 
            // lbl_appointments
            // 
            lbl_appointments.AutoSize = true;
            lbl_appointments.Dock = DockStyle.Fill;
            lbl_appointments.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lbl_appointments.Location = new Point(1118, 0);
            lbl_appointments.Name = "lbl_appointments";
            lbl_appointments.Size = new Size(1105, 43);
            lbl_appointments.TabIndex = 4;
            lbl_appointments.Text = "Appointments:";
            lbl_appointments.TextAlign = ContentAlignment.BottomLeft;
            lbl_appointments.Click += new EventHandler(lbl_appointments_Click);
            // 
            // tlp_cust_buttons
            // 
            tlp_cust_buttons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tlp_cust_buttons.ColumnCount = 5;
            tlp_cust_buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlp_cust_buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlp_cust_buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlp_cust_buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlp_cust_buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlp_cust_buttons.Controls.Add(btn_schedule_cust, 4, 0);
            tlp_cust_buttons.Controls.Add(btn_refresh_cust, 3, 0);
            tlp_cust_buttons.Controls.Add(btn_edit_cust, 1, 0);
            tlp_cust_buttons.Controls.Add(btn_add_cust, 0, 0);
            tlp_cust_buttons.Controls.Add(btn_delete_cust, 2, 0);
            tlp_cust_buttons.Location = new Point(8, 1379);
            tlp_cust_buttons.Name = "tlp_cust_buttons";
            tlp_cust_buttons.RowCount = 1;
            tlp_cust_buttons.RowStyles.Add(new RowStyle());
            tlp_cust_buttons.Size = new Size(1104, 58);
            tlp_cust_buttons.TabIndex = 2;
            // 
            // btn_schedule_cust
            // 
            btn_schedule_cust.Dock = DockStyle.Fill;
            btn_schedule_cust.Font = new Font("Segoe UI", 12F);
            btn_schedule_cust.Image = Global_Calendar.Properties.Resources.Schedule_31st__22_;
            btn_schedule_cust.Location = new Point(883, 3);
            btn_schedule_cust.Name = "btn_schedule_cust";
            btn_schedule_cust.Size = new Size(218, 53);
            btn_schedule_cust.TabIndex = 4;
            btn_schedule_cust.Text = "&Schedule";
            btn_schedule_cust.TextAlign = ContentAlignment.MiddleRight;
            btn_schedule_cust.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_schedule_cust.UseVisualStyleBackColor = true;
            btn_schedule_cust.Click += new EventHandler(btn_schedule_cust_Click);
            // 
            // btn_refresh_cust
            // 
            btn_refresh_cust.Dock = DockStyle.Fill;
            btn_refresh_cust.Font = new Font("Segoe UI", 12F);
            btn_refresh_cust.Image = Global_Calendar.Properties.Resources.refresh_turqoise_22;
            btn_refresh_cust.Location = new Point(663, 3);
            btn_refresh_cust.Name = "btn_refresh_cust";
            btn_refresh_cust.Size = new Size(214, 53);
            btn_refresh_cust.TabIndex = 3;
            btn_refresh_cust.Text = "&Refresh";
            btn_refresh_cust.TextAlign = ContentAlignment.MiddleRight;
            btn_refresh_cust.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_refresh_cust.UseVisualStyleBackColor = true;
            btn_refresh_cust.Click += new EventHandler(btn_refresh_cust_Click);
            // 
            // btn_edit_cust
            // 
            btn_edit_cust.Dock = DockStyle.Fill;
            btn_edit_cust.Font = new Font("Segoe UI", 12F);
            btn_edit_cust.Image = Global_Calendar.Properties.Resources.edit_pencil_22;
            btn_edit_cust.Location = new Point(223, 3);
            btn_edit_cust.Name = "btn_edit_cust";
            btn_edit_cust.Size = new Size(214, 53);
            btn_edit_cust.TabIndex = 1;
            btn_edit_cust.Text = "&Edit";
            btn_edit_cust.TextAlign = ContentAlignment.MiddleRight;
            btn_edit_cust.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_edit_cust.UseVisualStyleBackColor = true;
            btn_edit_cust.Click += new EventHandler(btn_edit_cust_Click);
            // 
            // btn_add_cust
            // 
            btn_add_cust.Dock = DockStyle.Fill;
            btn_add_cust.Font = new Font("Segoe UI", 12F);
            btn_add_cust.Image = Global_Calendar.Properties.Resources.Add_Color_22;
            btn_add_cust.Location = new Point(3, 3);
            btn_add_cust.Name = "btn_add_cust";
            btn_add_cust.Size = new Size(214, 53);
            btn_add_cust.TabIndex = 0;
            btn_add_cust.Text = "&Add";
            btn_add_cust.TextAlign = ContentAlignment.MiddleRight;
            btn_add_cust.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_add_cust.UseVisualStyleBackColor = true;
            btn_add_cust.Click += new EventHandler(btn_add_cust_Click);
            // 
            // btn_delete_cust
            // 
            btn_delete_cust.Dock = DockStyle.Fill;
            btn_delete_cust.Font = new Font("Segoe UI", 12F);
            btn_delete_cust.Image = Global_Calendar.Properties.Resources.Delete_Color_22;
            btn_delete_cust.Location = new Point(443, 3);
            btn_delete_cust.Name = "btn_delete_cust";
            btn_delete_cust.Size = new Size(214, 53);
            btn_delete_cust.TabIndex = 2;
            btn_delete_cust.Text = "&Delete";
            btn_delete_cust.TextAlign = ContentAlignment.MiddleRight;
            btn_delete_cust.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_delete_cust.UseVisualStyleBackColor = true;
            btn_delete_cust.Click += new EventHandler(btn_delete_cust_Click);
            // 
            // dgv_customers
            // 
            dgv_customers.AllowUserToAddRows = false;
            dgv_customers.AllowUserToDeleteRows = false;
            dgv_customers.AllowUserToOrderColumns = true;
            dgv_customers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_customers.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            cust_header_style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cust_header_style.BackColor = Color.DarkOliveGreen;
            cust_header_style.Font = new Font("Segoe UI", 9F);
            cust_header_style.ForeColor = Color.White;
            cust_header_style.SelectionBackColor = Color.DarkGreen;
            cust_header_style.SelectionForeColor = Color.White;
            cust_header_style.WrapMode = DataGridViewTriState.True;
            dgv_customers.ColumnHeadersDefaultCellStyle = cust_header_style;
            dgv_customers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_customers.ContextMenuStrip = cms_cust;
            dgv_customers.Dock = DockStyle.Fill;
            dgv_customers.EnableHeadersVisualStyles = false;
            dgv_customers.Location = new Point(8, 46);
            dgv_customers.Name = "dgv_customers";
            dgv_customers.ReadOnly = true;
            dgv_customers.RowHeadersVisible = false;
            dgv_customers.RowHeadersWidth = 62;
            dgv_customers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_customers.Size = new Size(1104, 1327);
            dgv_customers.StandardTab = true;
            dgv_customers.TabIndex = 1;
            dgv_customers.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgv_customers_CellMouseDoubleClick);
            dgv_customers.RowPrePaint += new DataGridViewRowPrePaintEventHandler(dgv_customers_RowPrePaint);
            dgv_customers.SelectionChanged += new EventHandler(dgv_customers_SelectionChanged);
            dgv_customers.KeyDown += new KeyEventHandler(dgv_customers_KeyDown);
            // 
            // cms_cust
            // 
            cms_cust.ImageScalingSize = new Size(24, 24);
            cms_cust.Items.AddRange(new ToolStripItem[] { cmi_add_cust, cmi_edit_cust, cmi_delete_cust, cmi_cust_divider1, cmi_activate_cust, cmi_deactivate_cust, cmi_cust_divider2, cmi_schedule_cust, cmi_cust_divider3, cmi_refresh_cust });
            cms_cust.Name = "cms_cust";
            cms_cust.Size = new Size(230, 246);
            cms_cust.Opening += new CancelEventHandler(cms_cust_Opening);
            // 
            // cmi_add_cust
            // 
            cmi_add_cust.Image = Global_Calendar.Properties.Resources.Add_Color_22;
            cmi_add_cust.Name = "cmi_add_cust";
            cmi_add_cust.ShortcutKeyDisplayString = "a, +";
            cmi_add_cust.Size = new Size(229, 32);
            cmi_add_cust.Text = "&Add";
            cmi_add_cust.Click += new EventHandler(cmi_add_cust_Click);
            // 
            // cmi_edit_cust
            // 
            cmi_edit_cust.Image = Global_Calendar.Properties.Resources.edit_pencil_22;
            cmi_edit_cust.Name = "cmi_edit_cust";
            cmi_edit_cust.ShortcutKeyDisplayString = "e, Back";
            cmi_edit_cust.Size = new Size(229, 32);
            cmi_edit_cust.Text = "&Edit";
            cmi_edit_cust.Click += new EventHandler(cmi_edit_cust_Click);
            // 
            // cmi_delete_cust
            // 
            cmi_delete_cust.Image = Global_Calendar.Properties.Resources.Delete_Color_22;
            cmi_delete_cust.Name = "cmi_delete_cust";
            cmi_delete_cust.ShortcutKeyDisplayString = "d, Del, -";
            cmi_delete_cust.Size = new Size(229, 32);
            cmi_delete_cust.Text = "&Delete";
            cmi_delete_cust.Click += new EventHandler(cmi_delete_cust_Click);
            // 
            // cmi_cust_divider1
            // 
            cmi_cust_divider1.Name = "cmi_cust_divider1";
            cmi_cust_divider1.Size = new Size(226, 6);
            // 
            // cmi_activate_cust
            // 
            cmi_activate_cust.Image = Global_Calendar.Properties.Resources.Enable_22;
            cmi_activate_cust.Name = "cmi_activate_cust";
            cmi_activate_cust.ShortcutKeyDisplayString = "PgUp";
            cmi_activate_cust.Size = new Size(229, 32);
            cmi_activate_cust.Text = "Activate";
            cmi_activate_cust.Click += new EventHandler(cmi_activate_cust_Click);
            // 
            // cmi_deactivate_cust
            // 
            cmi_deactivate_cust.Image = Global_Calendar.Properties.Resources.Disable_22;
            cmi_deactivate_cust.Name = "cmi_deactivate_cust";
            cmi_deactivate_cust.ShortcutKeyDisplayString = "PgDn";
            cmi_deactivate_cust.Size = new Size(229, 32);
            cmi_deactivate_cust.Text = "Deactivate";
            cmi_deactivate_cust.Click += new EventHandler(cmi_deactivate_cust_Click);
            // 
            // cmi_cust_divider2
            // 
            cmi_cust_divider2.Name = "cmi_cust_divider2";
            cmi_cust_divider2.Size = new Size(226, 6);
            // 
            // cmi_schedule_cust
            // 
            cmi_schedule_cust.Image = Global_Calendar.Properties.Resources.Schedule_31st__22_;
            cmi_schedule_cust.Name = "cmi_schedule_cust";
            cmi_schedule_cust.ShortcutKeyDisplayString = "s";
            cmi_schedule_cust.Size = new Size(229, 32);
            cmi_schedule_cust.Text = "&Schedule";
            cmi_schedule_cust.Click += new EventHandler(cmi_schedule_cust_Click);
            // 
            // cmi_cust_divider3
            // 
            cmi_cust_divider3.Name = "cmi_cust_divider3";
            cmi_cust_divider3.Size = new Size(226, 6);
            // 
            // cmi_refresh_cust
            // 
            cmi_refresh_cust.Image = Global_Calendar.Properties.Resources.refresh_turqoise_22;
            cmi_refresh_cust.Name = "cmi_refresh_cust";
            cmi_refresh_cust.ShortcutKeyDisplayString = "F5, r";
            cmi_refresh_cust.Size = new Size(229, 32);
            cmi_refresh_cust.Text = "&Refresh";
            cmi_refresh_cust.Click += new EventHandler(cmi_refresh_cust_Click);
            // 
            // lbl_customers
            // 
            lbl_customers.AutoSize = true;
            lbl_customers.Dock = DockStyle.Fill;
            lbl_customers.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lbl_customers.Location = new Point(8, 0);
            lbl_customers.Name = "lbl_customers";
            lbl_customers.Size = new Size(1104, 43);
            lbl_customers.TabIndex = 0;
            lbl_customers.Text = "Customers:";
            lbl_customers.TextAlign = ContentAlignment.BottomLeft;
            lbl_customers.Click += new EventHandler(lbl_customers_Click);
            // 
            // dgv_appointments
            // 
            dgv_appointments.AllowUserToAddRows = false;
            dgv_appointments.AllowUserToDeleteRows = false;
            dgv_appointments.AllowUserToOrderColumns = true;
            dgv_appointments.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_appointments.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            appt_header_style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            appt_header_style.BackColor = Color.DarkSlateBlue;
            appt_header_style.Font = new Font("Segoe UI", 9F);
            appt_header_style.ForeColor = Color.White;
            appt_header_style.SelectionBackColor = Color.SlateBlue;
            appt_header_style.SelectionForeColor = Color.White;
            appt_header_style.WrapMode = DataGridViewTriState.True;
            dgv_appointments.ColumnHeadersDefaultCellStyle = appt_header_style;
            dgv_appointments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_appointments.ContextMenuStrip = cms_appt;
            dgv_appointments.Dock = DockStyle.Fill;
            dgv_appointments.EnableHeadersVisualStyles = false;
            dgv_appointments.Location = new Point(1118, 46);
            dgv_appointments.Name = "dgv_appointments";
            dgv_appointments.ReadOnly = true;
            dgv_appointments.RowHeadersVisible = false;
            dgv_appointments.RowHeadersWidth = 62;
            dgv_appointments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_appointments.Size = new Size(1105, 1327);
            dgv_appointments.StandardTab = true;
            dgv_appointments.TabIndex = 3;
            dgv_appointments.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgv_appointments_CellMouseDoubleClick);
            dgv_appointments.RowPrePaint += new DataGridViewRowPrePaintEventHandler(dgv_appointments_RowPrePaint);
            dgv_appointments.SelectionChanged += new EventHandler(dgv_appointments_SelectionChanged);
            dgv_appointments.KeyDown += new KeyEventHandler(dgv_appointments_KeyDown);
            // 
            // cms_appt
            // 
            cms_appt.ImageScalingSize = new Size(24, 24);
            cms_appt.Items.AddRange(new ToolStripItem[] { cmi_add_appt, cmi_edit_appt, cmi_delete_appt, cmi_appt_divider, cmi_refresh_appt });
            cms_appt.Name = "cms_appt";
            cms_appt.Size = new Size(217, 138);
            cms_appt.Opening += new CancelEventHandler(cms_appt_Opening);
            // 
            // cmi_add_appt
            // 
            cmi_add_appt.Image = Global_Calendar.Properties.Resources.Add_Color_22;
            cmi_add_appt.Name = "cmi_add_appt";
            cmi_add_appt.ShortcutKeyDisplayString = "a, +";
            cmi_add_appt.Size = new Size(216, 32);
            cmi_add_appt.Text = "&Add";
            cmi_add_appt.Click += new EventHandler(cmi_add_appt_Click);
            // 
            // cmi_edit_appt
            // 
            cmi_edit_appt.Image = Global_Calendar.Properties.Resources.edit_pencil_22;
            cmi_edit_appt.Name = "cmi_edit_appt";
            cmi_edit_appt.ShortcutKeyDisplayString = "e, Back";
            cmi_edit_appt.Size = new Size(216, 32);
            cmi_edit_appt.Text = "&Edit";
            cmi_edit_appt.Click += new EventHandler(cmi_edit_appt_Click);
            // 
            // cmi_delete_appt
            // 
            cmi_delete_appt.Image = Global_Calendar.Properties.Resources.Delete_Color_22;
            cmi_delete_appt.Name = "cmi_delete_appt";
            cmi_delete_appt.ShortcutKeyDisplayString = "d, Del, -";
            cmi_delete_appt.Size = new Size(216, 32);
            cmi_delete_appt.Text = "&Delete";
            cmi_delete_appt.Click += new EventHandler(cmi_delete_appt_Click);
            // 
            // cmi_appt_divider
            // 
            cmi_appt_divider.Name = "cmi_appt_divider";
            cmi_appt_divider.Size = new Size(213, 6);
            // 
            // cmi_refresh_appt
            // 
            cmi_refresh_appt.Image = Global_Calendar.Properties.Resources.refresh_turqoise_22;
            cmi_refresh_appt.Name = "cmi_refresh_appt";
            cmi_refresh_appt.ShortcutKeyDisplayString = "F5, r";
            cmi_refresh_appt.Size = new Size(216, 32);
            cmi_refresh_appt.Text = "&Refresh";
            cmi_refresh_appt.Click += new EventHandler(cmi_refresh_appt_Click);
            // 
            // tt
            // 
            tt.IsBalloon = true;
            // 
            // frm_main
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(2231, 1445);
            Controls.Add(tlp_main);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frm_main";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Global Calendar";
            FormClosing += new FormClosingEventHandler(frm_main_FormClosing);
            tlp_main.ResumeLayout(false);
            tlp_main.PerformLayout();
            tlp_appt_buttons.ResumeLayout(false);
            tlp_cust_buttons.ResumeLayout(false);
            ((ISupportInitialize)dgv_customers).EndInit();
            cms_cust.ResumeLayout(false);
            ((ISupportInitialize)dgv_appointments).EndInit();
            cms_appt.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
