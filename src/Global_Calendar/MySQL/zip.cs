/*
 * Looks up one postal code in the zipcode table, joined to the state table. It records the default
 * city and state, lists every location as "city, state" and counts the distinct states. Two static
 * methods fill autocomplete collections, one with every distinct city and one with every state
 * abbreviation. All three catch their errors, pass them to Program.unknown_error and close their
 * reader.
 */
using MySql.Data.MySqlClient;
using MySqlX.XDevAPI;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GlobalCalendar;

namespace Global_Calendar.MySQL
{
    /**
     * @brief Looks up a postal code and the cities and states it covers, and supplies
     * city and state lists for autocompletion.
     **/
    public class zip
    {
        public string code { get; set; } // Could be non-US but is normalized to 5 digits
        public string default_city { get; set; }
        public string default_state { get; set; }
        /// <summary>
        /// Counts distinct states among the matching rows. For example, rows (A, NY), (B, NY) and
        /// (C, NJ) give 2.
        /// </summary>
        public int state_count { get; set; }
        public List<string> lst_locations { get; set; } // "city, state" formatted list


        public zip(string code)
        {
            MySqlCommand cmd_zip;
            MySqlDataReader dr = null;
            string city, state;
            List<string> lst_states = new ();

            // The fields are set before the query runs, so after a failure or a code with no match
            // the list is empty rather than null and the defaults are empty strings.
            lst_locations = new List<string>();

            default_city = "";
            default_state = "";
            state_count = 0;
            try
            {
                this.code = code;

                cmd_zip = new MySqlCommand("select city, state_abbr, list_type_id from zipcode inner join state on zipcode.sid = state.id where zip_code = @code order by city",
                    mysql.Conn);
                mysql.AddParameter("@code", code, MySqlDbType.VarChar, ref cmd_zip);
                dr = cmd_zip.ExecuteReader();

                while (dr.Read())
                {
                    city = dr.GetString(0);
                    state = dr.GetString(1);

                    // The row with list_type_id 1 supplies the defaults. If several rows have it,
                    // the last one in city order wins; if none do, the defaults stay empty.
                    if (dr.GetInt32("list_type_id") == 1)
                    {
                        default_city = city;
                        default_state = state;
                    }                        

                    // Collects each state only once, so state_count counts distinct states.
                    if (!lst_states.Contains(state)) 
                        lst_states.Add(state);

                    lst_locations.Add(city + ", " + state);
                    this.code = code;
                }
                state_count = lst_states.Count;
            }
            catch (Exception e)
            {
                Program.unknown_error(e, "zip.zip()");
            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }


        public static AutoCompleteStringCollection all_cities ()
        {
            MySqlDataReader dr = null;
            AutoCompleteStringCollection cities = new AutoCompleteStringCollection ();
            string cmd_text = "select distinct city from zipcode order by city;";
            try
            {
                // Cities come back distinct and sorted by the query.
                dr = new MySqlCommand(cmd_text, mysql.Conn).ExecuteReader();
                while (dr.Read())
                {
                    cities.Add(dr.GetString(0));
                }
            }
            catch (Exception e)
            {
                Program.unknown_error(e, "zip.all_cities()");
            }
            finally { if (dr != null) dr.Close();}
            // On failure, returns the cities collected so far, possibly none.
            return cities;
        }


        public static AutoCompleteStringCollection all_states ()
        {
            MySqlDataReader dr = null;
            AutoCompleteStringCollection states = new AutoCompleteStringCollection ();
            string cmd_text = "select state_abbr from state order by state_abbr;";
            try
            {
                dr = new MySqlCommand(cmd_text, mysql.Conn).ExecuteReader();
                while (dr.Read())
                {
                    states.Add(dr.GetString (0));
                }
            }
            catch (Exception e)
            {
                Program.unknown_error(e, "zip.all_states()");
            }
            finally { if (dr != null) dr.Close (); }
            // On failure, returns the states collected so far, possibly none.
            return states;
        }
    }
}
