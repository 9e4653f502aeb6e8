/*
 * Loads interface texts for the user's language from a SQLite file and applies them to Windows
 * Forms controls. Open must run first: it keeps one connection open, checks the Windows language
 * against the langs table and stores the language id that every later strings query embeds. Each
 * lookup goes through Run_Query, which replaces the shared reader and leaves it on the first row.
 * Get_Strings then fills placeholders from a dictionary, usually the shared Replacements, and
 * picks singular or plural wording through process_plurality. The Dialog and set_* helpers wrap
 * Get_Strings, using index 0 (long text) for message bodies and tooltips and index 1 (short text)
 * for titles and captions.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Global_Calendar;

namespace GlobalCalendar;

public static class Localize
{
    // conn and reader are ineherently 
    // defined here because a lot of the 
    // following functions need to access them.

    static SqliteConnection conn { get; set; }
    /// <summary>
    /// Shared by all lookups. Run_Query stores each new reader here, so a caller must read what it
    /// needs before the next query replaces it, including a query made through a nested Get_Strings
    /// call.
    /// </summary>
    static SqliteDataReader reader { get; set; }
    /// <summary>
    /// Recreated on every Run_Query call from the single open connection.
    /// </summary>
    static SqliteCommand cmd { get; set; }

    /// <summary>
    /// Two-letter code chosen in Open. It also picks the language of Run_Query's own error texts,
    /// which are in English while it is still null.
    /// </summary>
    public static string LanguageAbbr { get; set; }
    /// <summary>
    /// Null until Open succeeds. The strings queries paste it straight into their SQL, so they rely
    /// on Open having run.
    /// </summary>
    static int? LanguageID { get; set; }

    /// <summary>
    /// Dictionary that stores variables that we wish to be 
    /// substituted in a processed string.  It mostly gets 
    /// updated inside of the Localize.Get_Strings() function, 
    /// and its main uses up this point are in processing messages 
    /// outputted to the strings database, table.
    /// </summary>
        public static Dictionary<string, string> Replacements { get; set; }

    /// <summary>
    /// Dictionary to hold encoded-to-SHA256 values to 
    /// check with Localize.process_plurality().
    /// </summary>
        static Dictionary<string, string> dic_escape { get; set; }

    /// <summary>
    /// This function is intented to open the SQLite database and 
    /// merely leave the connection open so that Localize.Get_Strings() 
    /// can be run multiple times without a need for the expensive 
    /// function Sqlite.Open() to be run each time.
    /// </summary>
        public static bool Open()
    {
        // Collects every short_name from langs so the Windows language can be checked against it.
        List<string> supported = new List<string>();
        string db;
        bool success = false;

        try
        {
            // The database is expected in the Localize folder beside the exe. A missing
            // file is thrown as an error and reported by the catch below.
            db = Path.Combine(Application.StartupPath, "Localize", "gc_langs.db");

            if (!File.Exists(db))
            {
                throw new Exception(
                    "SQLite localization database \""
                    + db
                    + "\" not found."
                );
            }

            conn = new SqliteConnection("Data Source=" + db);
            // Left open so later lookups don't reopen it; Close releases it.
            conn.Open();

            reader = Run_Query(
                "select short_name from langs;",
                "Failed to look up the list "
                + "of languages supported by this program in the database."
            );

            // Run_Query has already called Read once, so the first row is current. The do-while
            // adds that row before moving on and stops when Read returns false.
            do
            {
                supported.Add(
                    reader.GetString(0)
                );
            }
            while (reader.Read());

            // Closed before the next query, since Run_Query replaces the shared reader.
            reader.Close();

            // Determine and confirm the system's 
            // language is defined

            LanguageAbbr
                = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;

            // Example: a French Windows gives fr, which is not in the list, so the user is asked
            // to choose.
            if (!(supported.Contains(LanguageAbbr)))
            {
                DialogResult rs
                    = Log.Dialog(
                        "The language configured in Windows "
                        + "\""
                        + CultureInfo.CurrentCulture.DisplayName
                        + "\" is not supported.  Would you like to "
                        + "[Continue] in English, "
                        + "[Retry/Reintentar] y configurar "
                        + "Windows en español or "
                        + "[Cancel] and quit the "
                        + "program entirely?",

                        "Unsupported User Language",

                        (MessageBoxButtons)6,  // CancelTryContinue, missing from .NET Framework 4.8
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button3,
                        0,
                        false
                    );

                // Cancel asks the application to exit and ends Open as failed, so nothing more
                // starts. Continue picks English. Any other result, such as Try Again, picks Spanish.
                if (rs == DialogResult.Cancel)
                {
                    Application.Exit();
                    return false;
                }
                else if (rs == (DialogResult)11)  // Continue
                {
                    LanguageAbbr = "en";
                }
                else
                {
                    LanguageAbbr = "es";
                }
            }

            // The strings table is keyed by this id, so it is fetched once here and reused by
            // every later lookup.
            reader = Run_Query(
                "select lang_id from langs "
                + "where short_name = '" + LanguageAbbr
                + "';",

                "Failed to look up the lang_id (2 digits) value for "
                + "\"" + LanguageAbbr + "\""
                + " in the database."
            );

            LanguageID
                = reader.GetInt32(0);

            reader.Close();

            // Only reached when every step above finished without an exception.
            success = true;
        }
        catch (Exception ex)
        {
            // Any failure above ends here. The user sees the full exception, it is also logged,
            // and the method returns false for the caller to act on.
            string str_message
                = "There was an issue accessing the localization "
                + "database.  Localization is critical for the normal "
                + "operation of this program and it can't work without "
                + "it.  After closing this dialog the program will "
                + "terminate.\n\n"

                + "Issue details:\n" + $"{ex}";

            MessageBox.Show(
                str_message,
                "Localization database failure",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error
            );

            Log.Append(str_message);
        }

        return success;
    }

    /// <summary>
    /// Run a database query, and check to make sure it 
    /// at least returns some data.
    /// </summary>
        static SqliteDataReader Run_Query(
        string str_command, 
        string str_failed_task
    )
    {
        string str_details;
        string str_title;

        try
        {
            // Each query gets a fresh command on the shared connection, and its reader replaces
            // the shared one.
            cmd = conn.CreateCommand();
            cmd.CommandText = str_command;
            reader = cmd.ExecuteReader();
            // Read moves to the first row so callers can read columns at once. A result with no
            // row at all is treated as an error.
            if (!(reader.Read()))
            {
                if (LanguageAbbr == "es")
                {
                    str_details
                        = ("No se devolvieron filas de "
                        + "datos coincidentes y esto nunca "
                        + "se espera.");
                }
                else
                {
                    str_details
                        = "No matching rows of "
                        + "data were returned and this is "
                        + "never expected.";
                }

                throw new Exception(str_details);
            }
        }
        catch (Exception ex)
        {
            // Both a missing row and a query exception end here. The text is in Spanish only when
            // LanguageAbbr is es, and the task text is passed through unchanged.
            if (LanguageAbbr == "es")
            {
                str_title = "Fallo de la base de datos";

                str_details
                    = "Localize.Run_Query() se encontró "
                    + "con el siguiente problema al intentar "
                    + "consultar la base de datos:\n"

                    + $"{ex}" + "\n"

                    + "Tarea fallida (siempre en ingles): "
                    + str_failed_task;
                }
            else
            {
                str_title = "Database Failure";

                str_details
                    = "Localize.Run_Query() ran into the "
                    + "following issue trying to query the "
                    + "database:\n"

                    + $"{ex}" + "\n"
                
                    + "Task Failed: " + str_failed_task;
            }

            // The dialog is flagged critical; what that does is up to Log.Dialog. The reader is
            // returned whether or not a row was found.
            Log.Dialog(
                str_details,
                str_title,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning,
                MessageBoxDefaultButton.Button1,
                0,
                true
            );
        }

        return reader;
    }

    /// <summary>
    /// Returns the long string of a message split by its short 
    /// string, which acts as the separator (a comma when empty).
    /// </summary>
         public static string[] Get_String_Array(int int_message_id)
    {
        string str_list;
        string[] rs = new string[]{};

        try
        {
            // Same query shape as Get_Strings: the long string holds the items and the short
            // string names the separator.
            reader = Run_Query(
                "select string_long, string_short from strings "
                + $"where message_id = {int_message_id} and lang_id = {LanguageID};",

                $"Failed to locate message_id {int_message_id}, lang_id {LanguageID} "
                + $"({LanguageAbbr}) in the database."
            );

            string str_long
                = reader.GetString(0);

            str_list
                = reader.GetString(1);

            // An empty short string means the comma separator. Example: long string Mon,Tue,Wed
            // with an empty short string gives three items.
            if (str_list == "")
            {
                str_list = ",";
            }

            rs = str_long.Split(new string[] { str_list }, StringSplitOptions.None);
            reader.Close();
        }
        catch (Exception ex)
        {
            // Any failure, including a missing row or a NULL short string, leaves the empty array
            // from above as the result.
            Program.unknown_error(ex, "Localize.Get_String_Array()");
        }

        return rs;
    }

    /// <summary>
    /// Return a single element of a message's string array.
    /// </summary>
         public static string Get_String_Array_Element(int int_message_id, int int_index)
    {
        string rs = "";

        try
        {
            string[] str_array
                = Get_String_Array(int_message_id);

            // Valid indexes run from 0 to Length - 1. Example: with three items, index 3 gives 3 +
            // 1 > 3, so message 204 is shown with {int_index} = 3 and {int_max_index} = 2, and the
            // empty string is returned.
            if (((int_index + 1 > str_array.Length)) || (int_index < 0))
            {
                Replacements["{int_index}"] = int_index.ToString();
                Replacements["{int_max_index}"] = $"{str_array.Length - 1}";

                Dialog(
                    204,
                    -1,
                    Replacements,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1,
                    0,
                    true
                );
            }
            else
            {
                rs = str_array[int_index];
            }
        }
        catch (Exception ex)
        {
            Program.unknown_error(ex, "Localize.Get_String_Array_Element()");
        }

        return rs;
    }

    /// <summary>
    /// This is the main function of this class really. 
    /// 
    /// Index 0 = Long string.  Index 1 = Short string.
    /// 
    /// Dic_replace uses a key name which itself is the variable 
    /// that should be substituted.  And it has a value element.
    /// The key {int_message_id} is always added to it.
    /// 
    /// Example:
    /// 
    /// Replacements.Clear();
    ///
    /// Replacements["{failed_task}"]
    ///     = frm_list.tsm_create_list
    ///         .OwnerItem
    ///         .Text;
    ///
    /// Localize.Dialog(
    ///     20,
    ///     2,
    ///     Replacements,
    ///     MessageBoxButtons.OK,
    ///     MessageBoxIcon.Error
    /// );
    /// 
    /// {failed_task} variable will be substituted in Message 20 
    /// within the strings database, according to the plurality
    /// markers that exist within that message, if applicable.  Note 
    /// that there is no reason to include any syntax for comments, 
    /// additional characters that define the start or end of a 
    /// replacement variables since all that will be done is a simple 
    /// string replace action anyway.  The values have to be precise!
    ///
    /// Note that the Localize.Replacements dictionary should always be 
    /// cleared (via Localize.Replacements.Clear() out immediately after 
    /// Localize..Get_Strings() or Localize.Dialog() has been run.
    /// 
    /// 
    /// If int_count is -1 then the Localize.process_plurality() function will be 
    /// totally ignored.
    /// </summary>
    public static string[] Get_Strings(
        int int_message_id,
        Dictionary<string, string> dic_replace = null,
        int int_count = -1
    )
    {
        // These start empty so that a failure part way through still returns two strings.
        string str_long = "";
        string str_short = "";
        string str_copy = "";
        bool bol_processed = false;

        try
        {
            reader = Run_Query(
                "select string_long, string_short from strings "
                + $"where message_id = {int_message_id} and lang_id = {LanguageID};",

                $"Failed to locate message_id {int_message_id}, lang_id {LanguageID} "
                + $"({LanguageAbbr}) in the database."
            );

            str_long = reader.GetString(0);

            // Placeholders are replaced by plain string replacement, once per key, in the
            // dictionary's enumeration order.
            if (dic_replace != null)
            {
                str_copy = str_long;

                // Written into the caller's dictionary itself, so the key stays there after the
                // call. A message can quote its own id this way.
                dic_replace["{int_message_id}"] = int_message_id.ToString();

                foreach (KeyValuePair<string, string> kvp in dic_replace)
                {
                    str_long = str_long.Replace(kvp.Key, kvp.Value);
                }

                // Records whether any key matched. A dictionary that changes neither string counts
                // as an error further down.
                if (str_long != str_copy)
                {
                    bol_processed = true;
                }
            }

            // The short string may be NULL or empty in the database. Either way str_short stays
            // empty and its replacement is skipped.
            if (!(reader.IsDBNull(1)))
            {
                // Is DBNull instead of empty here.
                str_short = reader.GetString(1);

                // Or empty here.
                if (str_short.Length != 0)
                {
                    if (dic_replace != null)
                    {
                        // If the long string already matched, there is nothing more to detect, so
                        // the copy is only taken when it is needed.
                        if (!(bol_processed))
                        {
                            str_copy = str_short;
                        }

                        foreach (KeyValuePair<string, string> kvp in dic_replace)
                        {
                            str_short = str_short.Replace(kvp.Key, kvp.Value);
                        }

                        if (!(bol_processed) && (str_copy != str_short))
                        {
                            bol_processed = true;
                        }
                    }
                }
            }

            // Example: keys {name} and {int_message_id} with a message containing neither. The key
            // list and both strings go into message 32 as {str_details}, and its long text becomes
            // the exception message, which the catch below reports.
            if ((dic_replace != null) && !(bol_processed))
            {
                string str_details;
                List<string> lst_keys = new List<string>();

                foreach (string i in dic_replace.Keys)
                {
                    lst_keys.Add("[" + i + "]");
                }

                str_details
                    = "int_message_id: " + $"{int_message_id}\n"
                    + $"Localize.Replacements.Keys: {string.Join(", ", lst_keys)}\n"
                    + "str_long=[" + $"{str_long}" + "]\n"
                    + "str_short=[" + $"{str_short}" + "]";

                // Cleared first so stale keys stay out of the nested lookup. When the caller
                // passed Replacements itself, that dictionary is emptied too.
                Replacements.Clear();
                Replacements["{str_details}"]
                    = str_details;

                throw new Exception(
                    Get_Strings(
                        32,
                        Replacements
                    )[0]
                );
            }

            // -1 means no plural handling. Any other value, including 0 and negative numbers,
            // selects the plural part unless it is 1.
            if (int_count != -1)
            {
                str_long = process_plurality(str_long, int_count);
                str_short = process_plurality(str_short, int_count);

                // Compares with the raw database texts, so a change made by placeholders or by
                // markers in either string is enough to pass.
                if ((str_long == reader.GetString(0)) && (str_short == (reader.IsDBNull(1) ? "" : reader.GetString(1))))
                {
                    throw new Exception(
                        "An input quantity was specified.  However, neither "
                        + "the long nor short strings were altered.  Please "
                        + "either stop specifying a count or correct your plurality "
                        + "marker syntax.  You should review the description of "
                        + "Localize.process_plurality() for proper syntax.\n\n"

                        + $"int_count=[{int_count}]\n"
                        + "str_long=[" + str_long + "]\n"
                        + "str_short=[" + str_short + "]"
                    );
                }
            }

            // Closed only on success. Replacements is then emptied, which is why callers fill it
            // just before each call.
            reader.Close();

            Replacements.Clear();
        }
        catch (Exception ex)
        {
            // Any exception, including the two thrown above, is reported here, and the strings
            // built so far are still returned.
            Program.unknown_error(ex, "Localize.Get_Strings()");
        }

        // Index 0 is the long string and index 1 the short one.
        return new string[]{str_long, str_short};

        // The termination of this function.
    }


    /// <summary>
    /// Replaces every plurality marker of the form &lt;singular|plural&gt; 
    /// with the singular part when int_count is 1 and with the plural 
    /// part otherwise.  Literal &lt;, | and &gt; characters are written 
    /// doubled (&lt;&lt;, ||, &gt;&gt;) and come out as a single character.
    /// </summary>
         static string process_plurality(string str_input, int int_count)
    {
        string str_substitute = "";
        string str_return = str_input;
        int s = 0;
        int p1 = -1;
        int p2 = -1;
        int p3 = -1;
        List<string> lst_escape_list = new List<string>{"<<", ">>", "||"};

        try
        {
            // Empty input, such as a missing short string, is returned unchanged.
            if (str_return == "")
            {
                return "";
            }

            // Built once and kept. Each doubled character maps to the uppercase hex of its SHA-256
            // digest with the dashes removed, 64 characters long.
            if (dic_escape == null)
            {
                dic_escape = new Dictionary<string, string>();

                foreach (string i in lst_escape_list)
                {
                    using (SHA256 sha = SHA256.Create())
                    {
                        str_substitute
                            = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(i)));
                        
                        str_substitute = str_substitute.Replace("-", "");
                    }

                    dic_escape[i] = str_substitute;
                }
            }
            
            // The digests contain only 0-9 and A-F, so after this swap the only <, | and > left
            // are marker syntax.
            foreach (KeyValuePair<string, string> kvp in dic_escape)
            {
                str_return = str_return.Replace(kvp.Key, kvp.Value);
            }
            
            while (true)
            {
                // Searching from s skips text that was already substituted.
                p1 = (str_return.IndexOf("<", s));
                if (p1 == -1)
                {
                    break;
                }

                // A < with no later | or > can't be a marker, so the string is rejected with the
                // original input in the message.
                p2 = (str_return.IndexOf("|", p1 + 1));

                if (p2 == -1)
                {
                    throw new Exception(
                        "All literal uses of <, |, and > need to be escaped "
                        + "by placing two of those characters in a row.  The "
                        + "violating string is as follows:\n" + str_input
                    );
                }

                string str_singular
                    = str_return.Substring(p1 + 1, p2 - p1 - 1);

                p3 = (str_return.IndexOf(">", p2 + 1));

                if (p3 == -1)
                {
                    throw new Exception(
                        "All literal uses of <, |, and > need to be escaped "
                        + "by placing two of those characters in a row.  The "
                        + "violating string is as follows:\n" + str_input
                    );
                }

                string str_plural
                    = str_return.Substring(p2 + 1, p3 - p2 - 1);

                // Example: <day|days> gives day for a count of 1 and days for 0 or 3.
                str_substitute = (int_count == 1) ? str_singular : str_plural;

                str_return = str_return.Substring(0, p1) + str_substitute + str_return.Substring(p3 + 1);
                
                // The next search starts right after the chosen text.
                s = p1 + str_substitute.Length;
            }

            foreach (KeyValuePair<string, string> kvp in dic_escape)
            {
                // Each digest turns back into one character, the first of its key. Example: a
                // <<b>> becomes a <b>.
                str_return = str_return.Replace(kvp.Value, kvp.Key[0].ToString());
            }
        }
        catch (Exception ex)
        {
            Program.unknown_error(ex, "Localize.process_plurality()");
        }
        
        return str_return;
        
        // The termination of this function.
    }

    /// <summary>
    /// Closes the localization database connection, for example 
    /// when the program is closing.
    /// 
    /// It's "never null" as of now, but include a null check.
    /// </summary>
        public static void Close()
    {
        // conn is only set in Open, so it is null if Open was never called or failed before
        // creating it.
        if (conn != null)
        {
            conn.Close();
        }
    }

    /// <summary>
    /// Lazy but easy little wrapper for Localize.Get_Strings().
    /// Get dialogs added to the database more quickly, too.
    /// </summary>
        public static DialogResult Dialog(
        int int_message_id,
        int int_count = -1,
        Dictionary<string, string> dic_replace = null,
        MessageBoxButtons buttons = MessageBoxButtons.OK,
        MessageBoxIcon icon = MessageBoxIcon.Exclamation,
        MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1,
        MessageBoxOptions options = 0,
        bool critical = false)
    {
        // Count and placeholders go straight to Get_Strings, which also clears Replacements on
        // success.
        string[] str_message
            = Get_Strings(
                int_message_id, 
                dic_replace,
                int_count
            );

        // The long text becomes the message and the short text the title, the same order Open uses
        // when it calls Log.Dialog directly.
        return Log.Dialog(
            str_message[0],
            str_message[1],
            buttons,
            icon,
            defaultButton,
            options,
            critical
        );
    }

    /// <summary>
    /// Some 1-liners for assigning Long and Short strings 
    /// to tool strip menu items and tooltips.
    /// </summary>

    public static void set_tsi_props(ToolStripMenuItem tsi_input, ref ToolTip tt_input, int int_message_id, int int_count = -1)
    {
        try
        {
            string[] str_messages
                = Get_Strings(int_message_id, null, int_count);
            
            // The short text labels the menu item and the long text becomes its hover text.
            tsi_input.Text = str_messages[1];
            tsi_input.ToolTipText = str_messages[0];
        }
        catch (Exception ex)
        {
            Program.unknown_error( ex, "Localize.set_tsi_props()");
        }
    }
    

    public static void set_ctrl_tip(IntPtr ptr_control, ref ToolTip tt_input, int int_message_id, int int_count = -1)
    {
        try
        {
            string[] str_messages
                = Get_Strings(int_message_id, null, int_count);

            // The control is found from its window handle. A handle that maps to no control gives
            // null.
            Control ctrl_temp
                = Control.FromHandle(ptr_control);

            if (ctrl_temp != null)
            {
                // Special WinForms handling
                // for tabpage
                if (ctrl_temp is TabPage)
                {
                    ((TabPage)ctrl_temp).ToolTipText
                        = str_messages[0];
                }
                else
                {
                    tt_input.SetToolTip(
                        ctrl_temp,
                        str_messages[0]
                    );
                }
            }
            else
            {
                // The handle goes into message 167 as {ptr_control}, and its long text is thrown
                // to the catch below.
                Replacements["{ptr_control}"] = ptr_control.ToString();
                throw new Exception(
                    Get_Strings(167, Replacements)[0]
                );
            }
        }
        catch (Exception ex)
        {
            Program.unknown_error( ex, "Localize.set_ctrl_tip()");
        }
    }

    public static void set_ctrl_single(IntPtr ptr_control, ref ToolTip tt_input, int int_message_id, int int_count = -1)
        {
        try
        {
            string[] str_messages
                = Get_Strings(int_message_id, null, int_count);

            Control ctrl_temp
                = Control.FromHandle(ptr_control);

            if (ctrl_temp != null)
            {
                // The short text is the visible caption; the long text becomes the tooltip.
                ctrl_temp.Text
                    = str_messages[1];

                // Special WinForms handling
                // for tabpage
                if (ctrl_temp is TabPage)
                {
                    ((TabPage)ctrl_temp).ToolTipText
                        = str_messages[0];
                }
                else
                {
                    tt_input.SetToolTip(
                        ctrl_temp,
                        str_messages[0]
                    );
                }
            }
            else
            {
                // Same error path as set_ctrl_tip, but through message 130.
                Replacements["{ptr_control}"] = ptr_control.ToString();
                throw new Exception(
                    Get_Strings(130, Replacements)[0]
                );
            }
        }
        catch (Exception ex)
        {
            Program.unknown_error( ex, "Localize.set_ctrl_single()");
        }
    }

    public static void set_ctrl_double(ref Label lbl_input, IntPtr ptr_control, ref ToolTip tt_input, int int_message_id)
    {
        try
        {
            string[] str_messages
                = Get_Strings(int_message_id);
            
            // The label shows the short text, and both the label and the second control get the
            // long text as their tooltip. No count is passed, so no plural handling happens.
            lbl_input.Text = str_messages[1];
            tt_input.SetToolTip(lbl_input, str_messages[0]);

            Control ctrl_temp
                = Control.FromHandle(ptr_control);
            
            if (ctrl_temp != null)
            {
                tt_input.SetToolTip(ctrl_temp, str_messages[0]);
            }
            else
            {
                // Message 129 gets both the label name and the handle.
                Replacements["{lbl_input.Name}"] = lbl_input.Name;
                Replacements["{ptr_control}"] = ptr_control.ToString();
                throw new Exception(
                    Get_Strings(129, Replacements)[0]
                );
            }
    }
    catch (Exception ex)
    {
        Program.unknown_error( ex, "Localize.set_ctrl_double()");
    }
    }

    /// <summary>
    /// This will set DataGridView labels to the same, and possibly 
    /// many, number of columns in the database. Operator defines the 
    /// int_hidden_columns params which equals the number of columns in 
    /// the specific DataGridView that have visible set to false in the 
    /// winforms designer. Thus we can think of it to represent the number 
    /// of columns to skip over if there are hidden columns in the 
    /// DataGridView.
    /// </summary>
        public static void set_column_labels(ref DataGridView dgv_input, string[] str_columns, int int_hidden_columns = 0)
    {
        // Only the first Count - int_hidden_columns columns are labelled, from str_columns in
        // order. Example: 5 columns with 2 hidden labels columns 0 to 2 from str_columns[0..2].
        // str_columns needs at least that many entries, and errors are not caught here.
        for (int i = 0; i < dgv_input.Columns.Count - int_hidden_columns; i++)
        {
            dgv_input.Columns[i].HeaderText = str_columns[i];
        }
    }
}
