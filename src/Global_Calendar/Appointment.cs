/*
 * Represents one appointment row and runs the database work for appointments. The ID constructor
 * loads a row and turns its UTC start and end into local time. Save inserts a new appointment or
 * updates a loaded one, writing start and end back as UTC. The static Delete removes a list of
 * appointments after a localized confirmation and writes to the log. Every method catches its
 * exceptions and passes them to Program.unknown_error.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GlobalCalendar;


namespace Global_Calendar
{
    /**
     * @brief Encapsulates a single appointment's data. An appointment with a
     * database ID of 0 will be treated as a new appointment.
    **/
    public class appointment
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public string Contact { get; set; }
        public string Type { get; set; }
        public string URL { get; set; }

        /// <summary>
        /// Local times; Save converts them to UTC.
        /// </summary>
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }

        /// <summary>
        /// Null until a customer or consultant is chosen.
        /// </summary>
        public int? CustomerID { get; set; }
        public int? UserID { get; set; }

        /// <summary>
        /// Set by the loading constructor or by Save after an insert. 0 sends Save down the insert path.
        /// </summary>
        public int ID { get; private set; }


        /// <summary>
        /// Builds an unsaved appointment that Save will insert.
        /// </summary>
        public appointment()
        {
            Title = "";
            Description = "";
            Location = "";
            Contact = "";
            Type = "";
            URL = "";
            Start = null;
            End = null;
            CustomerID = null;
            UserID = null;
            ID = 0;
        }


        /// <summary>
        /// Fills the instance from the appointment row with this ID.
        /// </summary>
        public appointment(int ID) : this()
        {
            MySqlDataReader appointment_reader = null;
            try
            {
                this.ID = ID;

                MySqlCommand cmd_read_appointment = new ("select customerId, userId, title, description, location, contact, type, url, start, end from appointment where appointmentId=@appointmentId", mysql.Conn);
                mysql.AddParameter("@appointmentId", ID, MySqlDbType.Int32, ref cmd_read_appointment);
                appointment_reader = cmd_read_appointment.ExecuteReader();

                if (!appointment_reader.Read())
                {
                    // The message names the missing ID.
                    Localize.Replacements["{ID}"] = ID.ToString();
                    throw new Exception(Localize.Get_Strings(79, Localize.Replacements)[0]);
                }

                CustomerID = appointment_reader.GetInt32("customerId");
                UserID = appointment_reader.GetInt32("userId");
                Title = appointment_reader.GetString("title");
                Description = appointment_reader.GetString("description");
                Location = appointment_reader.GetString("location");
                Contact = appointment_reader.GetString("contact");
                Type = appointment_reader.GetString("type");
                URL = appointment_reader.GetString("url");

                // Stored as UTC without a kind, so ToLocalTime treats them as UTC.
                Start = appointment_reader.GetDateTime("start").ToLocalTime();
                End = appointment_reader.GetDateTime("end").ToLocalTime();
            }
            catch (Exception e)
            {
                Program.unknown_error(e, "appointment.appointment(Int32 ID)");
            }
            finally
            {
                // Frees the shared connection for the next command.
                if (appointment_reader != null) appointment_reader.Close();
            }
        }


        /**
        * @brief Inserts a new appointment or updates a loaded one.
        *
        * @returns True only when the row was written.
        **/
        public bool Save()
        {
            int rows_affected = 0;
            try
            {
                MySqlCommand cmd_save;

                if (ID == 0)
                {
                    // New appointment, add it.
                    cmd_save = new ("insert into appointment (customerId, userId, title, description, location, contact, type, url, start, end, createDate, createdBy, lastUpdate, lastUpdateBy) values (@customer_id, @user_id, @title, @description, @location, @contact, @type, @url, @start, @end, utc_timestamp(), @last_update_by, utc_timestamp(), @last_update_by);", mysql.Conn);
                }
                else
                {
                    // Old appointment, update it.
                    cmd_save = new ("update appointment set customerId = @customer_id, userId = @user_id, title = @title, description = @description, location = @location, contact = @contact, type = @type, url = @url, start = @start, end = @end, lastUpdate = utc_timestamp(), lastUpdateBy = @last_update_by where appointmentId = @appointment_id;", mysql.Conn);
                    mysql.AddParameter("@appointment_id", ID, MySqlDbType.Int32, ref cmd_save);
                }

                mysql.AddParameter("@customer_id", CustomerID, MySqlDbType.Int32, ref cmd_save);
                mysql.AddParameter("@user_id", UserID, MySqlDbType.Int32, ref cmd_save);
                mysql.AddParameter("@title", Title, MySqlDbType.VarChar, ref cmd_save);
                mysql.AddParameter("@description", Description, MySqlDbType.Text, ref cmd_save);
                mysql.AddParameter("@location", Location, MySqlDbType.Text, ref cmd_save);
                mysql.AddParameter("@contact", Contact, MySqlDbType.Text, ref cmd_save);
                mysql.AddParameter("@type", Type, MySqlDbType.Text, ref cmd_save);
                mysql.AddParameter("@url", URL, MySqlDbType.VarChar, ref cmd_save);
                // Start and End are local times; the table holds UTC.
                mysql.AddParameter("@start", Start.Value.ToUniversalTime(), MySqlDbType.DateTime, ref cmd_save);
                mysql.AddParameter("@end", End.Value.ToUniversalTime(), MySqlDbType.DateTime, ref cmd_save);
                mysql.AddParameter("@last_update_by", Program.usr_current.name, MySqlDbType.VarChar, ref cmd_save);
                rows_affected = cmd_save.ExecuteNonQuery();

                // A new row's key becomes the ID, so later calls take the update path.
                if (ID == 0 && rows_affected == 1) ID = mysql.last_insert_id();

                // The main window reselects this row.
                Program.int_last_appt_id = ID;

                if (rows_affected != 1)
                    mysql.Modification_Error("appointment.Save()", 1, rows_affected);
            }
            catch (Exception e)
            {
                Program.unknown_error(e, "appointment.Save()");
            }
            return rows_affected == 1;
        }


        /**
        * @brief Deletes the appointments whose IDs are given, after asking when bol_confirm is set.
        *
        * @return True if at least one appointment was deleted.
        **/
        public static bool Delete(List<int> lst_ids, bool bol_confirm)
        {
            int iRowsAffected = 0;
            string str_titles = "";
            try
            {
                // Let the user know that modification of zero objects are not possible.
                if (lst_ids.Count == 0)
                {
                    Localize.Replacements["{action}"] = Localize.Get_Strings(STR.delete)[0];
                    _ = Localize.Dialog(159, -1, Localize.Replacements, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Get all titles for the confirmation and the log.
                foreach (int ID in lst_ids)
                {
                    appointment appt = new (ID);
                    if (str_titles == "")
                        str_titles = appt.Title;
                    else
                        str_titles = str_titles + "\n" + appt.Title;
                }

                // A No answer returns false before any row is removed.
                if (bol_confirm)
                {
                    Localize.Replacements["{str_titles}"] = str_titles;
                    if (Localize.Dialog(50, lst_ids.Count, Localize.Replacements, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return false;
                }

                foreach (int ID in lst_ids)
                {
                    MySqlCommand cmd_delete = new ("delete from appointment where appointmentId=@appointmentId;", mysql.Conn);
                    mysql.AddParameter("@appointmentId", ID, MySqlDbType.Int32, ref cmd_delete);
                    iRowsAffected += cmd_delete.ExecuteNonQuery();
                }

                // Log what was deleted.
                Localize.Replacements["{int_rows}"] = iRowsAffected.ToString();
                Localize.Replacements["{str_ids}"] = string.Join(", ", lst_ids);
                Localize.Replacements["{str_titles}"] = str_titles;
                Log.Append(Localize.Get_Strings(49, Localize.Replacements, iRowsAffected)[0]);

                if (iRowsAffected != lst_ids.Count)
                    mysql.Modification_Error("appointment.Delete()", lst_ids.Count, iRowsAffected);
            }
            catch (Exception e)
            {
                Program.unknown_error(e, "appointment.Delete()");
            }
            return iRowsAffected != 0;
        }
    }
}
