/*
 * Checks the rules and error paths the jobs rest on: localized text with placeholders and plural
 * forms, split string arrays, login, username and password checks, postal code lookup, the
 * validation in the customer and appointment dialogs, the prompts before risky saves and deletes,
 * and a report with no data. The tests run in the same "program" collection as JobTests and share
 * its static state, so each Answer of Yes is set back to No, and Taken shows which prompts
 * appeared. The last test deletes every appointment.
 */
using GlobalCalendar;
using Global_Calendar;
using Global_Calendar.MySQL;
using MySql.Data.MySqlClient;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
[Collection("program")]
public class RuleTests
{
    [Fact]
    public void Localize_fills_placeholders_and_picks_plurals()
    {
        // Replacements is a shared dictionary, and Get_Strings fills the {action} placeholder from
        // it.
        Localize.Replacements["{action}"] = "edit";
        Assert.Equal("No customer is selected to edit.", Localize.Get_Strings(158, Localize.Replacements)[0]);

        // A marker at the very end of a text, in both counts.
        Assert.Equal("Delete the selected customer", Localize.Get_Strings(41, null, 1)[0]);
        // The third argument picks the form: 1 gives the singular, while 2 and 3 give the plural.
        // Index 1 of entry 82 is a second text with plurals of its own.
        Assert.Equal("Delete the selected customers", Localize.Get_Strings(41, null, 2)[0]);
        Assert.Equal(new[] { "Deactivate customer?", "Deactivate customers?" }, new[] { Localize.Get_Strings(82, null, 1)[1], Localize.Get_Strings(82, null, 3)[1] });
        Assert.Empty(Dialogs.Taken());
    }

    [Fact]
    public void Localize_splits_arrays_by_their_separator()
    {
        // Get_String_Array splits one entry into its parts; the counts fix how many parts the
        // callers can expect.
        Assert.Equal(new[] { "Name", "Phone", "City", "Country" }, Localize.Get_String_Array(231));
        Assert.Equal(4, Localize.Get_String_Array(139).Length);
        Assert.Equal(6, Localize.Get_String_Array(STR.key_fields).Length);
        Assert.Equal("Sunday", Localize.Get_String_Array_Element(236, 1));
    }

    [Fact]
    public void Login_issues_name_what_is_wrong()
    {
        // An unknown name, an empty password and a wrong one each get their own message; a
        // password that differs only by case counts as wrong, and none of them signs the user on.
        Assert.Equal(Localize.Get_Strings(6)[0], new user("nobody_here").login_issue("x"));
        user usr = new("consultant");
        Assert.Equal(Localize.Get_Strings(8)[0], usr.login_issue(""));
        Assert.Equal(Localize.Get_Strings(25)[0], usr.login_issue("wrong password"));
        Assert.Equal(Localize.Get_Strings(25)[0], usr.login_issue("GlobalCalendar"));
        Assert.False(usr.signed_on);
    }

    [Fact]
    public void New_usernames_and_passwords_follow_the_rules()
    {
        // A name that is taken, one of three letters, and one with a hyphen are refused, while an
        // underscore passes.
        Assert.Equal(Localize.Get_Strings(202)[0], user.username_issue("consultant"));
        Assert.Equal(Localize.Get_Strings(200)[0], user.username_issue("abc"));
        Assert.Equal(Localize.Get_Strings(201)[0], user.username_issue("new-user"));
        Assert.Equal("", user.username_issue("new_user"));

        // password_issue gets the two new entries and then the old one, and checks for a mismatch,
        // a short password, the repeated-letter pattern and reuse of the old password; the last
        // line passes every check.
        Assert.Equal(Localize.Get_Strings(199)[0], user.password_issue("calendarpass1", "calendarpass2", ""));
        Assert.Equal(Localize.Get_Strings(198)[0], user.password_issue("short", "short", ""));
        Assert.Equal(Localize.Get_Strings(197)[0], user.password_issue("aaaaaaaabcdefg", "aaaaaaaabcdefg", ""));
        Assert.Equal(Localize.Get_Strings(203)[0], user.password_issue("globalcalendar", "globalcalendar", "globalcalendar"));
        Assert.Equal("", user.password_issue("calendarpass1", "calendarpass1", "globalcalendar"));
    }

    [Fact]
    public void Postal_codes_give_a_default_location_and_count_states()
    {
        // 42223 spans two states through three locations, and Fort Campbell, KY is its default.
        zip zip_two = new("42223");
        Assert.Equal(("Fort Campbell", "KY"), (zip_two.default_city, zip_two.default_state));
        Assert.Equal(2, zip_two.state_count);
        Assert.Equal(3, zip_two.lst_locations.Count);

        // An unknown code gives an empty default and no locations, so frm_customer leaves city and
        // state alone and clears the status bar.
        zip zip_none = new("99999");
        Assert.Equal(("", 0), (zip_none.default_city, zip_none.lst_locations.Count));
        Assert.Contains("KY", zip.all_states().Cast<string>());
    }

    [Fact]
    public void Customer_dialog_keeps_save_off_for_a_blank_name()
    {
        // A new customer has a blank name, so Save starts off; check_name trims, so spaces alone
        // still count as blank.
        frm_customer frm = new(0);
        Assert.False(Ui.Get<Button>(frm, "btn_save").Enabled);
        Ui.Get<TextBox>(frm, "txt_name").Text = "   ";
        Assert.False(Ui.Get<Button>(frm, "btn_save").Enabled);
        Ui.Get<TextBox>(frm, "txt_name").Text = "Named";
        Assert.True(Ui.Get<Button>(frm, "btn_save").Enabled);

        // A code that spans two states lists both in the status bar.
        Ui.Get<TextBox>(frm, "txt_postal_code").Text = "42223";
        // The status bar joins every location with "; " and uses the plural text for a state count
        // of 2.
        Assert.Contains("Clarksville, TN", Ui.Get<ToolStripStatusLabel>(frm, "tsl_cust").Text);
        Assert.Contains("several states", Ui.Get<ToolStripStatusLabel>(frm, "tsl_cust").Text);
    }

    [Fact]
    public void Appointment_dialog_refuses_an_end_before_the_start_and_a_bad_url()
    {
        frm_appointment frm = new(0, Data.NewCustomer("Validation Customer"));
        Ui.Get<TextBox>(frm, "txt_title").Text = "Check";
        Assert.False(Ui.Get<Button>(frm, "btn_save").Enabled);  // start and end both 11:00
        Ui.Get<DateTimePicker>(frm, "dtp_end_time").Value = DateTime.Today.AddHours(12);
        // time_valid, url_valid and date_valid are fields read directly: the time passes once the
        // end moves to 12:00, a bad URL fails alone, and an end date of yesterday fails the date
        // check.
        Assert.True(Ui.Get<bool>(frm, "time_valid"));
        Ui.Get<TextBox>(frm, "txt_url").Text = "not a url";
        Assert.False(Ui.Get<bool>(frm, "url_valid"));
        Ui.Get<DateTimePicker>(frm, "dtp_end_date").Value = DateTime.Today.AddDays(-1);
        Assert.False(Ui.Get<bool>(frm, "date_valid"));
    }

    [Fact]
    public void A_start_in_the_past_asks_before_saving()
    {
        int int_cust = Data.NewCustomer("Past Customer");
        frm_appointment frm = new(0, int_cust);
        DataGridView dgv_consultants = Ui.Get<DataGridView>(frm, "dgv_consultants");
        dgv_consultants.Rows.Cast<DataGridViewRow>().Single(row => (int)row.Cells["ID"].Value == Program.usr_current.id).Selected = true;
        Ui.Get<TextBox>(frm, "txt_title").Text = "Yesterday";
        Ui.Get<DateTimePicker>(frm, "dtp_start_date").Value = DateTime.Today.AddDays(-1);
        Ui.Get<DateTimePicker>(frm, "dtp_end_time").Value = DateTime.Today.AddHours(12);

        Dialogs.Answer = DialogResult.Yes;  // go back and change it
        // Yes returns to the form without saving; the second click with No saves, so the same
        // prompt is recorded twice.
        Ui.Click(frm, "btn_save_Click");
        Assert.Equal(0L, Data.Scalar("select count(*) from appointment where customerId = @id", int_cust));

        Dialogs.Answer = DialogResult.No;  // save it as it is
        Ui.Click(frm, "btn_save_Click");
        Assert.Equal(1L, Data.Scalar("select count(*) from appointment where customerId = @id", int_cust));
        Assert.Equal(new List<string> { "Start in the past", "Start in the past" }, Dialogs.Taken());
    }

    [Fact]
    public void Deleting_nothing_warns_and_deletes_nothing()
    {
        // An empty id list gets a warning and false before any confirmation is asked.
        Assert.False(appointment.Delete(new List<int>(), true));
        Assert.False(customer.Delete(new List<int>(), true));
        Assert.Equal(new List<string> { "No appointment selected", "No customer selected" }, Dialogs.Taken());
    }

    [Fact]
    public void Deactivating_a_customer_drops_only_future_appointments()
    {
        int int_cust = Data.NewCustomer("Deactivated Customer");
        Data.NewAppointment(int_cust, "Past", DateTime.Now.AddDays(-2));
        Data.NewAppointment(int_cust, "Future", Data.Tomorrow(16));
        // An appointment whose customer row is missing, with an empty Customer cell in the main window.
        int int_gone = Data.NewCustomer("Missing Customer");
        Data.NewAppointment(int_gone, "No customer", Data.Tomorrow(17));
        // Foreign key checks are off only for this command, so the customer row can be deleted
        // while its appointment keeps pointing to it.
        Data.Scalar("set foreign_key_checks = 0; delete from customer where customerId = @id; set foreign_key_checks = 1;", int_gone);

        // Deactivated from the main window, which then selects the customer's remaining appointment.
        frm_main frm = new();
        DataGridView dgv_customers = Ui.Get<DataGridView>(frm, "dgv_customers");
        dgv_customers.ClearSelection();
        dgv_customers.Rows.Cast<DataGridViewRow>().Single(row => (int)row.Cells["ID"].Value == int_cust).Selected = true;
        Dialogs.Answer = DialogResult.Yes;
        // One prompt for the one selected customer; Yes deactivates the customer and removes only
        // the future appointment.
        Ui.Click(frm, "cmi_deactivate_cust_Click");
        Dialogs.Answer = DialogResult.No;
        // The appointment without a customer is removed at once, so it cannot reach later tests.
        Data.Scalar("delete from appointment where customerId = @id", int_gone);
        Assert.Equal("Past", Ui.Get<DataGridView>(frm, "dgv_appointments").SelectedRows.Cast<DataGridViewRow>().Single().Cells["Title"].Value);
        Assert.Equal(new List<string> { "Deactivate customer?" }, Dialogs.Taken());
        Assert.False(new customer(int_cust).Active);
        Assert.Equal("Past", Data.Scalar("select title from appointment where customerId = @id", int_cust));
        Assert.Equal(1L, Data.Scalar("select count(*) from appointment where customerId = @id", int_cust));
    }

    [Fact]
    public void Reports_on_an_empty_calendar_say_so()
    {
        // With every appointment deleted, the report constructor alone shows the one message box.
        new MySqlCommand("delete from appointment", mysql.Conn).ExecuteNonQuery();
        new frm_report();
        Assert.Equal(new List<string> { "No appointments" }, Dialogs.Taken());
    }
}
