using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Media;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using WinRT;

namespace GlobalCalendar
{
    public static class Log
    {
        private static StreamWriter? fil_log;
        private static string str_log_path = Path.Combine(Application.UserAppDataPath, "global_calendar.log");
        private static bool bol_open = false;

        public static bool Open()
        {
            try
            {
                if (!bol_open)
                {
                    fil_log = File.AppendText(str_log_path);
                    Log.Append($"str_log_path=[{str_log_path}]");
                    Log.Append("LanguageAbbr=[" + Localize.LanguageAbbr + "]");
                    bol_open = true;
                }
            }
            catch (Exception ex)
            {
                Localize.Replacements["{ex}"] = ex.ToString();
                Localize.Replacements["{path}"] = str_log_path;
                string[] args = Localize.Get_Strings(223, Localize.Replacements);
                MessageBox.Show(args[0], args[1], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Program.bol_terminating = true;
                Application.Exit();
            }
            return Log.bol_open;
        }

        public static void Append(string str_message)
        {
            // Before Open there is no file to write to, as when Localize.Open reports a failure.
            if (fil_log == null) return;
            string str_ts = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            string str_buffer = new string(' ', 17);
            str_message = str_message.Replace("\n", "\n" + str_buffer);
            str_message = str_ts + " " + str_message;
            fil_log!.WriteLine(str_message);
            fil_log!.Flush();
        }

        public static void Close()
        {
            if (Log.bol_open)
            {
                fil_log!.Close();
                bol_open = false;
            }
        }

        /// <summary>
        /// Display a dialog and write the dialog to a log file.
        /// </summary>
        /// <param name="text">The text that appears in the dialog box.</param>
        /// <param name="caption">The text that appears in the title bar of the dialog box.</param>
        /// <param name="buttons">The buttons to appear on the dialog box.</param>
        /// <param name="icon">The icon to appear on the dialog box.</param>
        /// <param name="defaultButton">The default button in the dialog box.</param>
        /// <param name="options">The options that appear on the dialog box.</param>
        /// <returns>A value that indicates the button the user clicked on the dialog box.</returns>
        public static DialogResult Dialog(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Warning, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, MessageBoxOptions options = 0, bool critical = false)
        {
            // Initialize the button name string.
            string str_button = "";
            Log.Append($"[{caption}]\n{text}");

            // Change temporarily this.Icon to Errror Icon if this is critical
            if (critical == true)
            {
                icon = MessageBoxIcon.Error;
            }

            // Open the dialog.
            DialogResult result = MessageBox.Show(text, caption, buttons, icon, defaultButton, options);

            // Before Open, Localize may not be ready to name the button, and there is no log to write to.
            if (fil_log == null) return result;

            // Log the finish
            if (result == DialogResult.Abort)
            {
                str_button = Localize.Get_Strings(17)[0];
            }
            else if (result == DialogResult.Cancel)
            {
                str_button = Localize.Get_Strings(20)[0];
            }
            else if (result == DialogResult.Ignore)
            {
                str_button = Localize.Get_Strings(19)[0];
            }
            else if (result == DialogResult.No)
            {
                str_button = Localize.Get_Strings(16)[0];
            }
            else if (result == DialogResult.None)
            {
                str_button = Localize.Get_Strings(24)[0];
            }
            else if (result == DialogResult.OK)
            {
                str_button = Localize.Get_Strings(23)[0];
            }
            else if (result == DialogResult.Retry)
            {
                str_button = Localize.Get_Strings(18)[0];
            }
            else if (result == (DialogResult)10)  // TryAgain, missing from .NET Framework 4.8
            {
                str_button = Localize.Get_Strings(21)[0];
            }
            else if (result == (DialogResult)11)  // Continue, missing from .NET Framework 4.8
            {
                str_button = Localize.Get_Strings(22)[0];
            }
            else if (result == DialogResult.Yes)
            {
                str_button = Localize.Get_Strings(15)[0];
            }
            else
            {
                str_button = Localize.Get_Strings(183)[0];
            }

            Localize.Replacements["{str_button}"] = str_button;
            Localize.Replacements["{caption}"] = caption;
            Log.Append(Localize.Get_Strings(30, Localize.Replacements)[0]);

            if (critical == true)
            {
                Log.Append(Localize.Get_Strings(31)[0]);
                Program.bol_terminating = true;
                Application.Exit();
            }

            return result;
        }
    }

    public class mysql
    {
        static public MySqlConnection? Conn { get; set; }

        // Second connection so Program.check_appts() doesn't freeze up the UI.
        static public MySqlConnection? Conn_Reminder { get; set; }

        /// <summary>
        /// Connect to mySQL.
        /// </summary>
        static public bool Open()
        {
            // Initialize our return value
            bool bol_return = false;

            // These are used temporarily for details.
            string str_domain = "";
            string str_port = "";
            string str_name = "";
            string str_username = "";
            string str_password = "";
            string str_reg_path = "HKEY_LOCAL_MACHINE\\Software\\Global Calendar\\Database";  // Used to standardize the Registry folder.


            // Attempt to read the Registry folder.
            // Here's some help: https://learn.microsoft.com/en-us/dotnet/api/microsoft.win32.registry.getvalue?view=net-5.0
            try
            {
                str_domain = (string)Registry.GetValue(str_reg_path, "Domain", "");
                str_port = (string)Registry.GetValue(str_reg_path, "Port", "");
                str_name = (string)Registry.GetValue(str_reg_path, "Name", "");
                str_username = (string)Registry.GetValue(str_reg_path, "Username", "");
                str_password = (string)Registry.GetValue(str_reg_path, "Password", "");

                // Notify the user of a bad inbound Registry folder.
                if (String.IsNullOrEmpty(str_domain) || String.IsNullOrEmpty(str_port) || String.IsNullOrEmpty(str_name) || String.IsNullOrEmpty(str_username) || String.IsNullOrEmpty(str_password))
                {
                    Localize.Replacements["{str_reg_path}"] = str_reg_path;
                    throw new Exception(Localize.Get_Strings(224, Localize.Replacements)[0]);
                }

                // Next, get those values into a connection string.
                // Here's the analog in C#: https://dev.mysql.com/doc/connector-net/en/connector-net-connections-string.html

                string str_conn = $"Server={str_domain};" +
                                  $"Port={str_port};" +
                                  $"Database={str_name};" +
                                  $"User Id={str_username};" +
                                  $"Password={str_password};"
                                  + $"SslMode=Preferred;";  // 2025-08-07 prevent security warnings, still uses encryption

                // An app-wide public variable rather than a local function one.
                mysql.Conn = new MySqlConnection(str_conn);

                // Same as above, but not used for code modification activity -- just reminders.
                mysql.Conn_Reminder = new MySqlConnection(str_conn);

                // Finally, log all that and connect to mySQL.
                Log.Append(Localize.Get_Strings(2)[0]);
                mysql.Conn.Open();
                mysql.Conn_Reminder.Open();
                bol_return = true;
            }
            catch (Exception ex)
            {
                Localize.Replacements["{ex}"] = ex.ToString();
                Localize.Dialog(1, -1, Localize.Replacements, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, true);
            }
            return bol_return;
        }

        /// <summary>
        /// Adds a new parameter to the command text for safer SQL procedure calls.
        /// </summary>
        /// <param name="name">The parameter to name the new parameter.</param>
        /// <param name="value">The value to pass with the parameter.</param>
        /// <param name="type">The data type of the parameter's value.</param>
        /// <param name="command">The command to add the parameter to.</param>
        public static void AddParameter(string str_name, object obj_value, MySqlDbType val_type, ref MySqlCommand sql_cmd)
        {
            try
            {
                MySqlParameter obj_new = new MySqlParameter(str_name, val_type);
                obj_new.Value = obj_value;
                sql_cmd.Parameters.Add(obj_new);
            }
            catch (Exception ex)
            {
                Program.unknown_error(ex, $"mysql.AddParameter()");
            }
        }


        /// <summary>
        /// Close the mySQL connection.
        /// </summary>
        static public void Close()
        {
            try
            {
                if (mysql.Conn == null)
                {
                    return;
                }

                if (Program.usr_current != null)
                {
                    Program.usr_current.log_off(); // Frees up the account for another login.
                }

                Log.Append(Localize.Get_Strings(3)[0]);
                mysql.Conn.Close();
                mysql.Conn_Reminder.Close();
            }
            catch (Exception ex)
            {
                Localize.Replacements["{ex}"] = ex.ToString();
                Log.Append(Localize.Get_Strings(4, Localize.Replacements)[0]);
            }
        }


        /// <summary>
        /// Notify the user of SQL procedure errors.
        /// </summary>
        /// <param name="str_procedure">The procedure in which the error occurred.</param>
        /// <param name="int_rows_expected">The expected number of rows.</param>
        /// <param name="int_rows_affected">The actual number of rows.</param>
        public static void Modification_Error(string str_procedure, int int_rows_expected, int int_rows_affected)
        {
            Localize.Replacements["{str_procedure_name}"] = str_procedure;
            Localize.Replacements["{int_rows_expected}"] = int_rows_expected.ToString();
            Localize.Replacements["{int_rows_affected}"] = int_rows_affected.ToString();

            Localize.Dialog(209, -1, Localize.Replacements, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, true);
        }

        public static int last_insert_id()
        {
            int int_return = -1;
            try
            {
                MySqlCommand cmd_last = new("select last_insert_id();", mysql.Conn);
                int_return = Convert.ToInt32(cmd_last.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Program.unknown_error(ex, "mysql.last_insert_id()");
            }
            return int_return;
        }
    }

    public class user
    {
        public string name { get; set; }  // 2025-04-03 Changed from private set
        public int id { get; private set; }

        public string password { get; private set; }  // 2025-03-18 used for login and other checks
        public bool signed_on { get; private set; }

        /// <summary>
        /// Create an empty user.
        /// </summary>
        public user()
        {
            this.name = "";
            this.id = 0;
            this.password = "";
            this.signed_on = false;
        }

        /// <summary>
        /// Create a user and place store that user's natural key in Program.int_logged_in_user.
        /// </summary>
        public user(string name)
        {
            MySqlDataReader? rdr = null;
            try
            {
                // In order to create a user, we need all of the required values.
                this.id = 0;
                this.password = "";
                this.signed_on = false;
                this.name = name;

                // Fetch the user based upon the name passed in
                MySqlCommand cmd = new MySqlCommand("select userName, userId, password from user where lower(userName) = @name_lower;", mysql.Conn);
                mysql.AddParameter("@name_lower", name.ToLower(), MySqlDbType.VarChar, ref cmd);
                rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    // MySQL doesn't care about case, so the name is replaced with the stored version.
                    this.id = Convert.ToInt32(rdr["userID"]);
                    this.name = rdr["userName"].ToString();
                    this.password = rdr["password"].ToString();
                }

                // All logins are logged.
                Localize.Replacements["{name}"] = name;
                Log.Append(Localize.Get_Strings(128, Localize.Replacements)[0]);
            }
            catch (Exception ex)
            {
                Localize.Replacements["{ex}"] = ex.ToString();
                Localize.Replacements["{name}"] = name;
                Localize.Dialog(27, -1, Localize.Replacements, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, true);
            }
            finally
            {
                if (rdr != null)
                {
                    rdr.Close();
                }
            }
        }

        /// <summary>
        /// Handles login issues.
        /// </summary>
        /// <returns>An empty string if there are no issues.</returns>
        public string login_issue(string try_pass)
        {
            try
            {
                if (this.id == 0)
                {
                    return Localize.Get_Strings(6)[0];
                }

                if (try_pass == "")
                {
                    return Localize.Get_Strings(8)[0];
                }

                if (hash_password(try_pass, this.password) != this.password)
                {
                    return Localize.Get_Strings(25)[0];
                }

                // Mark the user as signed on.
                this.signed_on = true;
                MySqlCommand cmd = new("update user set active = 1, lastUpdate = utc_timestamp(), lastUpdateBy = @name where userId = @id;", mysql.Conn);
                mysql.AddParameter("@name", this.name, MySqlDbType.VarChar, ref cmd);
                mysql.AddParameter("@id", this.id, MySqlDbType.Int32, ref cmd);
                if (cmd.ExecuteNonQuery() != 1)
                {
                    throw new Exception(Localize.Get_Strings(26)[0]);
                }
            }
            catch (Exception ex)
            {
                Localize.Replacements["{ex}"] = ex.ToString();
                Localize.Replacements["{name}"] = this.name;
                Localize.Dialog(27, -1, Localize.Replacements, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, true);
            }

            return "";
        }

        /// <summary>
        /// Release the user from active status (signed-in).
        /// </summary>
        public void log_off()
        {
            try
            {
                if (!this.signed_on)
                {
                    return;
                }
                MySqlCommand cmd = new("update user set lastUpdate = utc_timestamp(), active = 0 where userId = @id;", mysql.Conn);
                mysql.AddParameter("@id", this.id, MySqlDbType.Int32, ref cmd);
                if (cmd.ExecuteNonQuery() != 1)
                {
                    throw new Exception(Localize.Get_Strings(33)[0]);
                }
                this.signed_on = false;
            }
            catch (Exception ex)
            {
                Localize.Replacements["{ex}"] = ex.ToString();
                Localize.Dialog(34, -1, Localize.Replacements, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, true);
            }
        }

        /// <summary>
        /// Adds a user to the database.
        /// </summary>
        /// <returns>True if the user was actually adde.</returns>
        public static bool add()
        {
            Global_Calendar.frm_consultant dlg_user = new Global_Calendar.frm_consultant(null);
            return dlg_user.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Opens a dialog and edits a consultant to the database.
        /// </summary>
        /// <param name="int_id">The id of the user to edit.</param>
        /// <returns>True if the user was actually edited.</returns>
        public static bool edit(int int_id)
        {
            Global_Calendar.frm_consultant dlg_user = new(int_id);
            return dlg_user.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Checks a username.
        /// </summary>
        /// <param name="str_username">The username to check.</param>
        /// <returns>An empty string if the username is fine, or a string containing an error explaining the issue.</returns>
        public static string username_issue(string str_username)
        {
            try
            {
                str_username = str_username.Trim();

                if (str_username == "")
                {
                    return Localize.Get_Strings(207)[0];
                }
                if (str_username.Length < 4 || str_username.Length > 50)
                {
                    return Localize.Get_Strings(200)[0];
                }
                foreach (char chr in str_username)
                {
                    if ((char.IsLetterOrDigit(chr) == false) && (chr != '_'))
                    {
                        return Localize.Get_Strings(201)[0];
                    }
                }

                MySqlCommand cmd_exists = new("select count(*) from user where userName=@userName", mysql.Conn);
                mysql.AddParameter("@userName", str_username, MySqlDbType.VarChar, ref cmd_exists);
                if (Convert.ToInt32(cmd_exists.ExecuteScalar()) != 0)
                {
                    return Localize.Get_Strings(202)[0];
                }
            }
            catch (Exception ex)
            {
                Program.unknown_error(ex, "user.username_issue()");
            }
            return "";
        }


        /// <summary>
        /// Check a new password.
        /// </summary>
        /// <param name="str_new_pass1">New password.</param>
        /// <param name="str_new_pass2">Verify password.</param>
        /// <param name="str_old_pass">Old password.</param>
        /// <returns></returns>
        public static string password_issue(string str_new_pass1, string str_new_pass2, string str_old_pass)
        {
            if (str_new_pass1 == "")
            {
                return Localize.Get_Strings(205)[0];
            }
            else if (str_new_pass2 == "")  // Verification of the new password.
            {
                return Localize.Get_Strings(210)[0];
            }
            else if (str_new_pass1 != str_new_pass2)
            {
                return Localize.Get_Strings(199)[0];
            }
            else if (str_new_pass1 == str_old_pass)
            {
                return Localize.Get_Strings(203)[0];
            }
            // 2025-04-03 Now we verify proper strength
            else
            {
                // Minimum of 12 characters, maximum of 50.
                int int_length = str_new_pass1.Length;
                if (int_length < 12)
                {
                    return Localize.Get_Strings(198)[0];
                }
                else if (int_length > 50)
                {
                    return Localize.Get_Strings(215)[0];
                }

                // 2025-04-03 Now we start checking uniqueness
                foreach (char chr_input in str_new_pass1)
                {
                    if ((double)str_new_pass1.Count(chr => chr == chr_input) / int_length > 0.3)
                    {
                        return Localize.Get_Strings(197)[0];
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Inserts or updates a user with the supplied parameters.
        /// </summary>
        /// <param name="int_cons_id">The id of the user. If this is null, the user is inserted. Otherwise, the user is updated.</param>
        /// <param name="str_username">The username of the user.</param>
        /// <param name="str_password">The password of the user.</param>
        public static void save(int? int_cons_id, string str_username, string str_password)
        {
            try
            {
                int int_rows_affected = 0;
                MySqlCommand cmd;
                if (int_cons_id == null)
                {
                    // Here's the command to insert the user.
                    cmd = new("insert into user(userName, password, active, createDate, createdBy, lastUpdate, lastUpdateBy) values (@userName, @password, 1, utc_timestamp(), @lastUpdateBy, utc_timestamp(), @lastUpdateBy);", mysql.Conn);
                    mysql.AddParameter("@userName", str_username, MySqlDbType.VarChar, ref cmd);
                    mysql.AddParameter("@password", hash_password(str_password), MySqlDbType.VarChar, ref cmd);
                }
                else
                {
                    // Here's the command intended to update the user.
                    cmd = new("update user set password = @password, lastUpdate = utc_timestamp(), lastUpdateBy = @lastUpdateBy where userId = @userId;", mysql.Conn);
                    mysql.AddParameter("@userId", int_cons_id, MySqlDbType.Int32, ref cmd);
                    mysql.AddParameter("@password", hash_password(str_password), MySqlDbType.VarChar, ref cmd);  // Only a salted hash is stored
                }

                // Add in the common parameter.
                mysql.AddParameter("@lastUpdateBy", Program.usr_current.name, MySqlDbType.VarChar, ref cmd);

                // assign to a variable, Visual Studio won't have it otherwise
                int_rows_affected = cmd.ExecuteNonQuery();
                // Check if the query affected exactly one row.
                if (int_rows_affected != 1)
                {
                    mysql.Modification_Error("user.save()", 1, int_rows_affected);
                }
            }
            catch (Exception ex)
            {
                Program.unknown_error(ex, "user.save()");
            }
        }




        public static string username_from_id(int int_id)
        {
            string str_return = "";

            try
            {
                MySqlCommand cmd = new("select userName from user where userId=@userId", mysql.Conn);
                mysql.AddParameter("@userId", int_id, MySqlDbType.Int32, ref cmd);
                str_return = (string)cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                Program.unknown_error(ex, "user.username_from_id()");
            }

            return str_return;
        }
        public static string old_pass_issue(int int_id, string str_check_pass)
        {
            try
            {
                if (str_check_pass == "")
                {
                    return Localize.Get_Strings(206)[0];
                }

                MySqlCommand cmd_check_pass = new("select password from user where userId=@userId", mysql.Conn);
                mysql.AddParameter("@userId", int_id, MySqlDbType.Int32, ref cmd_check_pass);
                string str_stored = (string)cmd_check_pass.ExecuteScalar();
                if (hash_password(str_check_pass, str_stored) != str_stored)
                {
                    return Localize.Get_Strings(208)[0];
                }
                return "";
            }
            catch (Exception ex)
            {
                Program.unknown_error(ex, "user.old_pass_issue()");
            }

            // 2024-11-03 If that fails, default to a sensible message instead of "" signifying no issues.
            return Localize.Get_Strings(28)[1];
        }

        /// <summary>
        /// Hashes a password with PBKDF2 (SHA-256, 10,000 rounds, the least NIST asks, so that the
        /// check on each keystroke stays quick) as "salt:hash" in base64, 49 characters that fit the
        /// password column. The salt comes from a stored value, to compare a typed password with it,
        /// or else is new and random.
        /// </summary>
        public static string hash_password(string str_password, string str_stored = "")
        {
            // Take the stored value's salt, or make a new one.
            byte[] byt_salt = new byte[12];
            if (str_stored.Contains(":")) byt_salt = Convert.FromBase64String(str_stored.Split(':')[0]);
            else using (RandomNumberGenerator rng_salt = RandomNumberGenerator.Create()) rng_salt.GetBytes(byt_salt);

            // Derive the hash and keep it behind its salt.
            using Rfc2898DeriveBytes pbk_hash = new(str_password, byt_salt, 10000, HashAlgorithmName.SHA256);
            return Convert.ToBase64String(byt_salt) + ":" + Convert.ToBase64String(pbk_hash.GetBytes(24));
        }

        /// <summary>
        /// Gets rid of the user from active status (signed-in).
        /// </summary>
        ~user()
        {
            this.log_off();
        }

        /// <summary>
        /// Checks if the user exists.
        /// </summary>
        /// <returns>True if the user exists.</returns>
        public bool exists()
        {
            return this.id != 0;
        }

        public static bool delete(int int_id)
        {
            // Initialize the number of rows deleted.
            int int_rows_affected = 0;

            try
            {
                MySqlCommand cmd = new MySqlCommand("delete user from user where userId=@userId", mysql.Conn);
                mysql.AddParameter("@userId", int_id, MySqlDbType.Int32, ref cmd);

                // assign to a variable, Visual Studio won't have it otherwise
                int_rows_affected = cmd.ExecuteNonQuery();
                // Check if the query affected exactly one row.
                if (int_rows_affected != 1)
                {
                    mysql.Modification_Error("user.delete()", 1, int_rows_affected);
                }
            }
            catch (Exception ex)
            {
                Program.unknown_error(ex, "user.delete()");
            }

            // Return true if the number of rows affected equals one.
            return int_rows_affected == 1;
        }
    }

    public static class Program
    {
        // User and customer variables.
        public static user usr_current;  // Renamed to usr_current for readability.

        // Tells the customer or appointment edit dialog which customer or appointment to pre-generate.
        internal static int int_last_cust_id;
        internal static int int_last_appt_id;

        // For graceful shutdown related to database loss
        public static bool bol_terminating = false;

        // Keep track of warned appointments.
        public static List<long> lst_warned_appts;

        // System-modal flag (MB_SYSTEMMODAL) for warnings that don't automatically close.
        public const MessageBoxOptions mbo_system_modal = (MessageBoxOptions)0x1000;

        // Custom business variables.
        public const bool bol_business_hours = false;

        // This helps system-modal messages to know which form will be their PARENT
        public static Form? frm_first;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();

            // This is needed early!
            Localize.Replacements = new Dictionary<string, string>();

            // 2025-06-14 array of appointments that were warned
            lst_warned_appts = new List<long>();

            // Open Localize at the start, close it at the end.
            if (Localize.Open())
            {
                // 2025-04-03 Open Log and log a status message
                if (Log.Open())
                {
                    // 2025-04-03 Open mySQL and close it at the end.
                    if (mysql.Open())
                    {
                        frm_first = new frm_login();

                        // Start background appointment reminding.
                        Thread thr_bg_check_appts = new Thread(check_appts);
                        thr_bg_check_appts.SetApartmentState(ApartmentState.STA);
                        thr_bg_check_appts.Start();

                        // Invoke the login form.
                        Application.Run(frm_first);
                        frm_first = null;

                        mysql.Close();
                    }

                    Log.Close();
                }

                Localize.Close();
            }
        }

        public static void check_appts()
        {
            MySqlCommand? cmd_appts;
            DataTable? dtb_appts;
            double dub_mins = 0;
            int int_appt_id = 0;
            long lng_ticks = 0;

            try
            {
                while (true)
                {
                    Thread.Sleep(1000);
                    lng_ticks++;

                    // Break free of this thread if program terminates.
                    if (frm_first == null)
                    {
                        break;
                    }

                    // Test 1: No one is signed in, or no connection; sleep and try again.
                    if (Program.usr_current == null)
                    {
                        continue;
                    }
                    if (Program.usr_current.signed_on == false)
                    {
                        continue;
                    }

                    // Test 2: Check this only every 15 seconds, except for the first time.
                    if (lng_ticks != 1)
                    {
                        if (lng_ticks % 15 != 0)
                        {
                            continue;
                        }
                    }

                    // Test 3: Check for appointments coming up in the next 15 minutes.
                    // https://dev.mysql.com/doc/refman/5.7/en/datetime.html <--- under TIME(), says "discrete hours" -- days have 0-23 hours each
                    string query = "SELECT appointmentId, title, start, end, customername, time_to_sec(timediff(start, utc_timestamp())) as secs_to_event from appointment inner join customer on appointment.customerId = customer.customerId " +
                                   "where userId = @userId AND " +
                                   "time_to_sec(timediff(start, utc_timestamp())) < 900 AND time_to_sec(timediff(start, utc_timestamp())) > 0 order by start;";

                    cmd_appts = new(query, mysql.Conn_Reminder);
                    mysql.AddParameter("@userId", Program.usr_current.id, MySqlDbType.Int32, ref cmd_appts);
                    dtb_appts = new("Appointments");
                    dtb_appts.Load(cmd_appts.ExecuteReader());

                    // Move on to the next iteration if there are no appointments of concern.
                    if (dtb_appts.Rows.Count == 0)
                    {
                        continue;
                    }

                    // 2025-06-14 if we made it this far, we're in business!
                    foreach (DataRow row_appt in dtb_appts.Rows)
                    {
                        int_appt_id = (int)row_appt["appointmentId"];

                        // 2025-06-14 check if this appointment has already been warned.
                        if (lst_warned_appts.Contains(int_appt_id))
                        {
                            continue;
                        }

                        DateTime dttm_start = row_appt["start"].As<DateTime>().ToLocalTime();
                        DateTime dttm_end = row_appt["end"].As<DateTime>().ToLocalTime();
                        dub_mins = (long)row_appt["secs_to_event"] / 60d;

                        // Next, present the dialog about the appointment.
                        Localize.Replacements["{minutes}"] = $"{dub_mins:0.00}";
                        Localize.Replacements["{title}"] = $"{row_appt["title"]}";
                        Localize.Replacements["{customer}"] = $"{row_appt["customerName"]}";
                        Localize.Replacements["{start}"] = $"{dttm_start}";
                        Localize.Replacements["{end}"] = $"{dttm_end}";
                        using SoundPlayer player = new SoundPlayer(Application.StartupPath + @"\Art\SFX\Wav\Achievement.wav");

                        // 2025-06-14 Since we're issuing this dialog, well out of reach from
                        //            Dialog() to remember warned appointment IDs, do it ourselves!
                        lst_warned_appts.Add(int_appt_id);

                        player.Play();
                        var result = Localize.Dialog(141, dub_mins == 1 ? 1 : 2, Localize.Replacements, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, Program.mbo_system_modal, false);
                        player.Stop();

                        if (result == DialogResult.Yes)
                        {
                            Application.Run(new Global_Calendar.frm_appointment(int_appt_id, -1));
                        }
                    }
                    // 2025-06-26 during an upgrade from .NET 5.0, the introduction of a C# version
                    //            caused need for removal of the previous loop around Thread.Sleep().
                    //            Instead, this last exception goes around a "recursion" of this function
                    //            and allows 19 attempts to re-open MySQL connections.
                }
            }
            catch (Exception ex)
            {
                for (int int_attempt = 0; int_attempt < 19; int_attempt++)
                {
                    try
                    {
                        // Close and reopen all connections then retry this loop.
                        mysql.Conn.Close();
                        mysql.Conn_Reminder.Close();
                        mysql.Conn.Open();
                        mysql.Conn_Reminder.Open();
                        check_appts();
                        return;
                    }
                    catch (Exception ex_reopen)
                    {
                        ex = ex_reopen;
                    }

                    // Lastly, pause just before re-trying the whole loop!
                    if (int_attempt != 18)
                    {
                        Thread.Sleep(5000);
                    }
                    // 2025-06-26 everything beyond this point is dialogs reporting failures from
                    // 19 attempts that take a total of 90 seconds.
                }

                Program.unknown_error(ex, "Program.check_appts()");
            }
        }

        public static void datagridview_select(ref DataGridView dgv_input, List<int>? lst_select_ids = null)
        {
            try
            {
                dgv_input.Refresh();

                if (dgv_input.Rows.Count == 0)
                {
                    throw new Exception("The grid is empty.");
                }

                // Here are the criteria that would produce unambiguous results, or would be irrelevant otherwise.
                if (lst_select_ids == null || lst_select_ids.Count == 0)
                {
                    throw new Exception("Nothing specific needs to be selected.");
                }

                // Deselect everything that's currently selected.
                dgv_input.ClearSelection();

                if (lst_select_ids[0] == -1)
                {
                    throw new Exception("Nothing is supposed to be selected.");
                }

                // Loop through rows seeking matching IDs and selecting the best match.
                foreach (var int_select_id in lst_select_ids)
                {
                    foreach (DataGridViewRow row_check in dgv_input.Rows)
                    {
                        if (Convert.ToInt32(row_check.Cells["ID"].Value) == int_select_id)
                        {
                            if (dgv_input.MultiSelect == true)
                            {
                                row_check.Selected = true;
                                break;
                            }
                            else
                            {
                                dgv_input.CurrentCell = row_check.Cells[0];
                                break;
                            }
                        }
                    }
                }

                // Sure enough, let's see if we actually selected anything. If not, pick the first one.
                if (dgv_input.SelectedRows.Count == 0)
                {
                    if (dgv_input.MultiSelect == true)
                    {
                        dgv_input.Rows[0].Selected = true;
                    }
                    else
                    {
                        dgv_input.CurrentCell = dgv_input.Rows[0].Cells[0];
                    }
                    throw new Exception($"The first row was selected:\n{dgv_input.Rows[0]}");
                }
            }
            catch (Exception ex)
            {
                Log.Append($"datagridview_select({dgv_input.Name}) {ex}");
            }
        }

        public static List<int> datagridview_selected_ids(ref DataGridView dgv_input)
        {
            List<int> lst_ids = new List<int>();

            foreach (DataGridViewRow row_id in dgv_input.SelectedRows)
            {
                lst_ids.Add(Convert.ToInt32(row_id.Cells["ID"].Value));
            }
            return lst_ids;
        }

        /// <summary>
        /// A generalized message for unanticipated exceptions in production.
        /// </summary>
        /// <param name="e">The exception that need to be reported automatically.</param>
        /// <param name="name">The location where the error occurred.</param>
        public static void unknown_error(Exception e, string str_name)
        {
            Localize.Replacements["{ex}"] = e.ToString();
            Localize.Replacements["{str_procedure}"] = str_name;
            Localize.Dialog(28, -1, Localize.Replacements, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, true);
        }
    }
}
