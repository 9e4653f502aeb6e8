/*
 * Runs each job a user does, end to end, through the program's own forms and data classes on the
 * database that the shared "program" fixture opens, with the consultant signed in. Each test makes
 * its own rows through the Data helpers, reaches private controls and handlers through Ui
 * reflection, and lets Dialogs answer message boxes or fill modal windows. Most tests end by
 * reading Dialogs.Taken, so an unexpected message box fails them. Answer and Fill are static and
 * shared, so a test that sets them puts them back to No or null before it asserts.
 */
using GlobalCalendar;
using Global_Calendar;

/// <summary>One test a job, through the program's own forms and classes.</summary>
[Collection("program")]
public class JobTests
{
    [Fact]
    public void Consultant_logs_in_and_off()
    {
        user usr = new("CONSULTANT");
        // An empty string from login_issue means no problem was found, and signed_on must then be
        // true.
        Assert.Equal("", usr.login_issue("globalcalendar"));
        Assert.True(usr.signed_on);
        // The active column is read straight from the user table, so the check covers what was
        // stored, not just the object's flag; log_off must set it back to 0.
        Assert.Equal(1, Convert.ToInt32(Data.Scalar("select active from user where userId = @id", usr.id)));
        usr.log_off();
        Assert.Equal(0, Convert.ToInt32(Data.Scalar("select active from user where userId = @id", usr.id)));
    }

    [Fact]
    public void Main_window_lists_customers_and_appointments_in_local_time()
    {
        // Tomorrow(9) keeps the start in the future, at 9:00 local time.
        int int_cust = Data.NewCustomer("Main Window Customer");
        DateTime dt_start = Data.Tomorrow(9);
        int int_appt = Data.NewAppointment(int_cust, "Main window meeting", dt_start);

        // The form is built but never shown; its constructor alone must fill both grids for the
        // asserts below.
        frm_main frm = new();
        DataGridView dgv_customers = Ui.Get<DataGridView>(frm, "dgv_customers");
        DataGridView dgv_appointments = Ui.Get<DataGridView>(frm, "dgv_appointments");

        Assert.Contains(dgv_customers.Rows.Cast<DataGridViewRow>(), row => (string)row.Cells["Name"].Value == "Main Window Customer");
        DataGridViewRow row_appt = dgv_appointments.Rows.Cast<DataGridViewRow>().Single(row => (int)row.Cells["ID"].Value == int_appt);
        // The grid gives back the same local DateTime that was saved, while the appointment dialog
        // test shows the database holding UTC, so the window converts times back to local.
        Assert.Equal(dt_start, (DateTime)row_appt.Cells["Start"].Value);
        Assert.Equal("Main Window Customer", row_appt.Cells["Customer"].Value);
        Assert.Equal("Customers:", Ui.Get<Label>(frm, "lbl_customers").Text);

        // The S key schedules only for one selected customer; with none it does nothing.
        dgv_customers.ClearSelection();
        // The handler is called with a bare S and no modifiers; with no customer selected it opens
        // nothing, which the empty Taken list proves.
        Ui.Click(frm, "dgv_customers_KeyDown", new KeyEventArgs(Keys.S));
        Assert.Empty(Dialogs.Taken());
    }

    [Fact]
    public void Customer_dialog_adds_and_edits_a_customer()
    {
        // Id 0 is add mode. Setting the postal code to 10001 runs txt_postal_code_TextChanged,
        // which fills city and state from the zip table before the two asserts below.
        frm_customer frm_add = new(0);
        Ui.Get<TextBox>(frm_add, "txt_name").Text = "Dialog Customer";
        Ui.Get<TextBox>(frm_add, "txt_postal_code").Text = "10001";
        Assert.Equal("New York", Ui.Get<TextBox>(frm_add, "txt_city").Text);
        Assert.Equal("NY", Ui.Get<TextBox>(frm_add, "txt_state").Text);
        Ui.Get<TextBox>(frm_add, "txt_country").Text = "USA";
        // btn_save_Click sets DialogResult to OK before Close, so FormClosing asks nothing and
        // Taken stays empty.
        Ui.Click(frm_add, "btn_save_Click");
        Assert.Equal(DialogResult.OK, frm_add.DialogResult);
        // Data.Last reads Program.int_last_cust_id by reflection; saving must have stored the new
        // customer's id there.
        int int_id = Data.Last("int_last_cust_id");

        // Only the phone changes here, and the checks on the reloaded customer show that city and
        // the active flag survive the second save.
        frm_customer frm_edit = new(int_id);
        Assert.Equal("Dialog Customer", Ui.Get<TextBox>(frm_edit, "txt_name").Text);
        Ui.Get<TextBox>(frm_edit, "txt_phone").Text = "555-0199";
        Ui.Click(frm_edit, "btn_save_Click");

        customer cust = new(int_id);
        Assert.Equal("555-0199", cust.Phone);
        Assert.Equal("New York", cust.City);
        Assert.True(cust.Active);
        Assert.Empty(Dialogs.Taken());
    }

    [Fact]
    public void Appointment_dialog_adds_and_edits_an_appointment_in_utc()
    {
        int int_cust = Data.NewCustomer("Appointment Dialog Customer");
        DateTime dt_start = Data.Tomorrow(14);

        // Earlier appointments up to the customer's ID, so that reselecting by customer ID would show.
        while (Data.NewAppointment(int_cust, "Earlier", DateTime.Today.AddDays(-7)) < int_cust) { }

        // Scheduled from the customer selected in the main window, which then selects the new appointment.
        frm_main frm_main = new();
        DataGridView dgv_customers = Ui.Get<DataGridView>(frm_main, "dgv_customers");
        dgv_customers.ClearSelection();
        dgv_customers.Rows.Cast<DataGridViewRow>().Single(row => (int)row.Cells["ID"].Value == int_cust).Selected = true;
        // Dialogs calls Fill on the UI thread for the modal frm_appointment that the schedule
        // handler opens; if the window is still open when Fill returns, it is cancelled.
        Dialogs.Fill = frm_add =>
        {
            Ui.Get<TextBox>(frm_add, "txt_title").Text = "Planning";
            Ui.Get<DateTimePicker>(frm_add, "dtp_start_date").Value = dt_start;
            Ui.Get<DateTimePicker>(frm_add, "dtp_start_time").Value = dt_start;
            Ui.Get<DateTimePicker>(frm_add, "dtp_end_date").Value = dt_start;
            // The end is 90 minutes after the start, which the edit dialog must read back
            // unchanged.
            Ui.Get<DateTimePicker>(frm_add, "dtp_end_time").Value = dt_start.AddMinutes(90);
            DataGridView dgv_consultants = Ui.Get<DataGridView>(frm_add, "dgv_consultants");
            // Exactly one row must match the signed-in consultant, or Single throws.
            dgv_consultants.Rows.Cast<DataGridViewRow>().Single(row => (int)row.Cells["ID"].Value == Program.usr_current.id).Selected = true;
            Ui.Click(frm_add, "btn_save_Click");
        };
        // The handler waits in ShowDialog until Fill saves. Fill is cleared right after, so no
        // later modal window gets filled.
        Ui.Click(frm_main, "btn_schedule_cust_Click");
        Dialogs.Fill = null;
        int int_id = Data.Last("int_last_appt_id");
        Assert.Equal(int_id, (int)Ui.Get<DataGridView>(frm_main, "dgv_appointments").SelectedRows.Cast<DataGridViewRow>().Single().Cells["ID"].Value);
        // The stored start is the local start in UTC: 14:00 local at UTC-5 is stored as 19:00.
        Assert.Equal(dt_start.ToUniversalTime(), (DateTime)Data.Scalar("select start from appointment where appointmentId = @id", int_id));
        Assert.Equal(int_cust, Convert.ToInt32(Data.Scalar("select customerId from appointment where appointmentId = @id", int_id)));

        // Opening the appointment by id reloads it; its end shows in local time again, 90 minutes
        // after the start.
        frm_appointment frm_edit = new(int_id, -1);
        Assert.Equal(dt_start.AddMinutes(90), Ui.Get<DateTimePicker>(frm_edit, "dtp_end_time").Value);
        Ui.Get<TextBox>(frm_edit, "txt_title").Text = "Planning, moved";
        Ui.Click(frm_edit, "btn_save_Click");
        Assert.Equal("Planning, moved", new appointment(int_id).Title);
        Assert.Empty(Dialogs.Taken());
    }

    [Fact]
    public void Consultant_dialog_adds_a_consultant_and_changes_the_password()
    {
        // A null id opens the dialog for a new consultant; the new password is typed twice.
        frm_consultant frm_add = new(null);
        Ui.Get<TextBox>(frm_add, "txt_username").Text = "added_consultant";
        Ui.Get<TextBox>(frm_add, "txt_new_pass1").Text = "Winter Calendar 1";
        Ui.Get<TextBox>(frm_add, "txt_new_pass2").Text = "Winter Calendar 1";
        Ui.Click(frm_add, "btn_save_Click");
        user usr = new("added_consultant");
        // An empty login_issue result proves the password was stored so that it logs in as typed.
        Assert.Equal("", usr.login_issue("Winter Calendar 1"));
        usr.log_off();

        // Editing asks for the old password as well, and Save must be enabled once it and two
        // matching new ones are given.
        frm_consultant frm_edit = new(usr.id);
        Ui.Get<TextBox>(frm_edit, "txt_old_pass").Text = "Winter Calendar 1";
        Ui.Get<TextBox>(frm_edit, "txt_new_pass1").Text = "Spring Calendar 2";
        Ui.Get<TextBox>(frm_edit, "txt_new_pass2").Text = "Spring Calendar 2";
        Assert.True(Ui.Get<Button>(frm_edit, "btn_save").Enabled);
        Ui.Click(frm_edit, "btn_save_Click");
        // Only a hash is stored, and the new password logs in as typed.
        Assert.DoesNotContain("spring calendar 2", ((string)Data.Scalar("select password from user where userId = @id", usr.id)).ToLower());
        // A fresh user object reads the changed row, so the login below checks the stored hash and
        // not a value cached in memory.
        user usr_changed = new("added_consultant");
        Assert.Equal("", usr_changed.login_issue("Spring Calendar 2"));
        usr_changed.log_off();
        Assert.Empty(Dialogs.Taken());
    }

    [Fact]
    public void Customers_are_deleted_with_their_address()
    {
        int int_cust = Data.NewCustomer("Deleted Customer");
        // The address id is read before the delete, so the address row can be checked after it.
        int int_address = new customer(int_cust).AddressId;

        Dialogs.Answer = DialogResult.Yes;
        // Answer is Yes for the one prompt and goes back to No at once, so no later prompt is
        // accepted.
        Assert.True(customer.Delete(new List<int> { int_cust }, true));
        Dialogs.Answer = DialogResult.No;
        Assert.Equal(new List<string> { "Delete customer?" }, Dialogs.Taken());
        // count(*) comes back from MySQL as a long, hence 0L; the customer row and its address row
        // are both gone.
        Assert.Equal(0L, Data.Scalar("select count(*) from customer where customerId = @id", int_cust));
        Assert.Equal(0L, Data.Scalar("select count(*) from address where addressId = @id", int_address));
    }

    [Fact]
    public void Appointments_are_deleted_after_the_user_confirms()
    {
        int int_cust = Data.NewCustomer("Delete Customer");
        List<int> lst_ids = new() { Data.NewAppointment(int_cust, "First", Data.Tomorrow(8)), Data.NewAppointment(int_cust, "Second", Data.Tomorrow(10)) };

        Dialogs.Answer = DialogResult.No;
        // No leaves both rows in place and Delete returns false; the two ids share one prompt.
        Assert.False(appointment.Delete(lst_ids, true));
        Assert.Equal(new List<string> { "Delete appointments?" }, Dialogs.Taken());
        Assert.Equal(2L, Data.Scalar("select count(*) from appointment where customerId = @id", int_cust));

        Dialogs.Answer = DialogResult.Yes;
        Assert.True(appointment.Delete(lst_ids, true));
        Dialogs.Answer = DialogResult.No;
        Assert.Equal(new List<string> { "Delete appointments?" }, Dialogs.Taken());
        Assert.Equal(0L, Data.Scalar("select count(*) from appointment where customerId = @id", int_cust));
    }

    [Fact]
    public void Consultant_is_reminded_of_an_appointment_within_15_minutes()
    {
        int int_cust = Data.NewCustomer("Reminder Customer");
        // Five minutes ahead lies inside the 15-minute reminder window.
        int int_id = Data.NewAppointment(int_cust, "Soon", DateTime.Now.AddMinutes(5));

        // check_appts runs on its own thread while Program.frm_first is set; setting it to null
        // afterwards lets the thread end, which Join waits up to five seconds for.
        Program.frm_first = new Form();
        Thread thr_reminder = new(Program.check_appts);
        thr_reminder.Start();
        // Polls every 100 ms for at most 100 rounds, about ten seconds, until the id is marked as
        // warned; the extra 500 ms gives Dialogs time to record the reminder box.
        for (int i = 0; i < 100 && !Program.lst_warned_appts.Contains(int_id); i++) Thread.Sleep(100);
        Thread.Sleep(500);
        Program.frm_first = null;
        Assert.True(thr_reminder.Join(5000));

        Assert.Contains(int_id, Program.lst_warned_appts);
        Assert.Contains("Appointment reminder", Dialogs.Taken());
    }

    [Fact]
    public void Reports_count_types_and_show_busy_hours()
    {
        int int_cust = Data.NewCustomer("Report Customer");
        DateTime dt_start = Data.Tomorrow(10);
        // The appointment gets its own type, so that type's row must count exactly 1, held in the
        // grid as a long.
        Data.NewAppointment(int_cust, "Report meeting", dt_start, 60, "Report type");

        frm_report frm = new();
        DataGridView dgv_appts = Ui.Get<DataGridView>(frm, "dgv_appts");
        Assert.Contains(dgv_appts.Rows.Cast<DataGridViewRow>(), row => (string)row.Cells["Type"].Value == "Report type" && (long)row.Cells["Count"].Value == 1);
        Assert.Equal("Month", dgv_appts.Columns[0].HeaderText);

        // find_sched is private and called by reflection to fill dgv_sched.
        Ui.Call(frm, "find_sched");
        Assert.Contains(Ui.Get<DataGridView>(frm, "dgv_sched").Rows.Cast<DataGridViewRow>(), row => (string)row.Cells["Title"].Value == "Report meeting");

        // The availability tab's first view keeps its hour format once the grid is shown.
        frm.Show();
        // The form is shown and DoEvents is run, so the third tab's first display runs before the
        // column format is read.
        Ui.Get<TabControl>(frm, "tab_reports").SelectedIndex = 2;
        Application.DoEvents();
        DataGridView dgv_avail = Ui.Get<DataGridView>(frm, "dgv_cons_avail");
        Assert.Equal("h tt", dgv_avail.Columns[0].DefaultCellStyle.Format);

        Ui.Get<DateTimePicker>(frm, "dtp_start_date").Value = dt_start;
        // One day from the appointment's date, with only "consultant" checked in the name list.
        Ui.Get<NumericUpDown>(frm, "nud_day_count").Value = 1;
        CheckedListBox clb_names = Ui.Get<CheckedListBox>(frm, "clb_names_avail");
        for (int i = 0; i < clb_names.Items.Count; i++) clb_names.SetItemChecked(i, (string)clb_names.Items[i] == "consultant");
        Ui.Call(frm, "find_avail");
        // Single requires exactly one row per hour in a one-day view; the 10:00 appointment leaves
        // no one free at 10, while 12 still lists the consultant.
        DataGridViewRow row_10 = dgv_avail.Rows.Cast<DataGridViewRow>().Single(row => ((DateTime)row.Cells[0].Value).Hour == 10);
        DataGridViewRow row_12 = dgv_avail.Rows.Cast<DataGridViewRow>().Single(row => ((DateTime)row.Cells[0].Value).Hour == 12);
        Assert.Equal("None available", row_10.Cells[1].Value);
        Assert.Equal("consultant", row_12.Cells[1].Value);
        Assert.Empty(Dialogs.Taken());
        frm.Close();
    }
}
