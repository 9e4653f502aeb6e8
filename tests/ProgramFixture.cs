using System.Reflection;
using GlobalCalendar;
using Global_Calendar;
using MySql.Data.MySqlClient;

/// <summary>
/// Starts the program the way Program.Main does (Localize, Log, mysql, a signed-in consultant)
/// against the test database that run.sh loads from the schema, and answers its message boxes.
/// </summary>
public class ProgramFixture : IDisposable
{
    public ProgramFixture()
    {
        Localize.Replacements = new Dictionary<string, string>();
        Program.lst_warned_appts = new List<long>();
        Assert.True(Localize.Open());
        Assert.True(Log.Open());
        Assert.True(mysql.Open());
        Program.usr_current = new user("consultant");
        Assert.Equal("", Program.usr_current.login_issue("globalcalendar"));
        Dialogs.Start();
    }

    /// <summary>Closes down as Program.Main does, which also signs the consultant off.</summary>
    public void Dispose()
    {
        mysql.Close();
        Log.Close();
        Localize.Close();
    }
}

[CollectionDefinition("program")]
public class ProgramCollection : ICollectionFixture<ProgramFixture> { }

/// <summary>
/// Watches for the message boxes the program shows, on any thread, records their captions and
/// answers them with Answer, so that no test blocks on a modal dialog. Another dialog the program
/// opens with ShowDialog is handed to Fill, and cancelled if Fill leaves it open.
/// </summary>
public static class Dialogs
{
    public static DialogResult Answer = DialogResult.No;
    public static Action<Form>? Fill;
    static readonly List<string> captions = new();
    static readonly HashSet<Form> answered = new();

    public static void Start()
    {
        new Thread(() =>
        {
            while (true)
            {
                Thread.Sleep(50);
                try
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        Action<Form>? fill = Fill;
                        if (fill != null && form.Modal && form.GetType().Name != "MessageBoxForm" && answered.Add(form))
                        {
                            form.BeginInvoke(new Action(() =>
                            {
                                try { fill(form); }
                                finally { if (form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Cancel; }
                            }));
                        }
                        if (form.GetType().Name != "MessageBoxForm" || !answered.Add(form)) continue;
                        lock (captions) captions.Add(form.Text);
                        DialogResult answer = Answer;
                        form.BeginInvoke(new Action(() => form.DialogResult = answer));
                    }
                }
                catch (InvalidOperationException)
                {
                    // The list of open forms changed while it was read; look again.
                }
            }
        }) { IsBackground = true }.Start();
    }

    /// <summary>The captions shown since the last call, which forgets them.</summary>
    public static List<string> Taken()
    {
        lock (captions)
        {
            List<string> lst = new(captions);
            captions.Clear();
            return lst;
        }
    }
}

/// <summary>Reaches the private controls and handlers of the program's forms.</summary>
public static class Ui
{
    const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    public static T Get<T>(object form, string name) => (T)form.GetType().GetField(name, any).GetValue(form);

    /// <summary>Runs an event handler, as a click or key would.</summary>
    public static void Click(object form, string handler, EventArgs? e = null) => form.GetType().GetMethod(handler, any).Invoke(form, new object[] { form, e ?? EventArgs.Empty });

    public static void Call(object form, string method) => form.GetType().GetMethod(method, any).Invoke(form, null);
}

/// <summary>Rows made through the program's own classes, and reads of the test database.</summary>
public static class Data
{
    public static int NewCustomer(string name)
    {
        customer cust = new() { Name = name, Phone = "555-0100", Address1 = "1 Main St", PostalCode = "10001", City = "New York", State = "NY", Country = "USA" };
        cust.Save();
        return cust.ID;
    }

    /// <summary>Program.int_last_cust_id or int_last_appt_id, the id the main window reselects.</summary>
    public static int Last(string name) =>
        (int)typeof(Program).GetField(name, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);

    public static int NewAppointment(int int_cust_id, string title, DateTime dt_start, int int_minutes = 60, string type = "Meeting")
    {
        appointment appt = new() { Title = title, Type = type, CustomerID = int_cust_id, UserID = Program.usr_current.id, Start = dt_start, End = dt_start.AddMinutes(int_minutes) };
        Assert.True(appt.Save());
        return appt.ID;
    }

    public static object Scalar(string sql, int id)
    {
        MySqlCommand cmd = new(sql, mysql.Conn);
        cmd.Parameters.AddWithValue("@id", id);
        return cmd.ExecuteScalar();
    }

    /// <summary>Tomorrow at the given local hour, so that no start lies in the past.</summary>
    public static DateTime Tomorrow(int int_hour) => DateTime.Today.AddDays(1).AddHours(int_hour);
}
