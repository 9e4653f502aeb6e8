/*
 * Represents one customer and the address, city and country rows linked to it, and runs all
 * database work for customers. The ID constructor loads a customer through one joined query. Save
 * either inserts a new country, city, address and customer chain, linking each row to the one
 * before it, or updates all four rows in one batch. The static Activate, Deactivate and Delete
 * methods work on lists of IDs, confirm through localized dialogs and write to the log. Every
 * method catches its exceptions and passes them to Program.unknown_error, then returns whatever
 * result it had reached.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using GlobalCalendar;


namespace Global_Calendar
{
    /**
     * @brief Encapsulates a single customer's data. A customer with a
     * database ID of 0 will be treated as a new customer.
    **/
    public class customer
    {
        /// <summary>
        /// The editable fields map to four tables: Name and Active to customer, Phone, the address
        /// lines and PostalCode to address, City and State to city, and Country to country. Save
        /// writes each field to its own table.
        /// </summary>
        public string Name { get; set; }
        public string Phone { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public bool Active { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string PostalCode { get; set; }


        /// <summary>
        /// This is set only by the loading constructor or by Save after an insert. A value of 0
        /// sends Save down the insert path and makes IsScheduled, Exists and the instance Delete
        /// return at once.
        /// </summary>
        public int ID
		{ get; private set; }


		/// <summary>
		/// CityId, CountryId and AddressId hold the keys of the linked rows. The update path of
		/// Save and the delete batch select their rows by these keys, so an instance must be loaded
		/// or saved before either can reach the right rows.
		/// </summary>
		public int CityId
		{ get; private set; }


		public int CountryId
		{ get; private set; }


		public int AddressId
		{ get; private set; }


		/// <summary>
		/// Stays null until a customer is loaded. It is then converted to local time.
		/// </summary>
		public DateTime? CreateDate
		{ get; private set; }


		public string CreatedBy
		{ get; set; }


		public DateTime? LastUpdate
		{ get; private set; }


		public string LastUpdateBy
		{ get; set; }


		/// <summary>
		/// Builds an unsaved customer that Save will insert. Both audit names are taken from
		/// Program.usr_current when the object is constructed.
		/// </summary>
		public customer()
        {
            Name = "";
            Phone = "";
            City = "";
            Country = "";
            Active = false;
            Address1 = "";
            Address2 = "";
            PostalCode = "";
            State = "";

            ID = 0;
            CityId = 0;
            CountryId = 0;
            AddressId = 0;
            CreateDate = null;
            CreatedBy = Program.usr_current.name;
            LastUpdate = null;
            LastUpdateBy = Program.usr_current.name;

            // This assignment comes last, so it overrides the earlier false and a new customer
            // always starts active.
            Active = true;
        }


        /// <summary>
        /// Fills the instance from a single row, using left joins through address, city and
        /// country. If no row matches, or any read fails, the exception is caught, and the instance
        /// keeps the given ID while the other properties keep their type defaults.
        /// </summary>
        public customer(int ID)
        {
            MySqlDataReader customer_reader = null;
            try
            {
                this.ID = ID;

                // This command returns customers that do not have an address for left joins.
                MySqlCommand cmd_read_customer = new ("select customerName, phone, address, address2, postalCode, city, state, active, country, customerId, customer.addressId, address.cityId, city.countryId, customer.createDate, customer.createdBy, TIMESTAMP(customer.lastUpdate) as lastUpdate, customer.LastUpdateBy from customer left join address on customer.addressId = address.addressId left join city on address.cityId = city.cityId left join country on city.countryId = country.countryId where customerId=@customerId", mysql.Conn);
                mysql.AddParameter("@customerId", ID, MySqlDbType.Int32, ref cmd_read_customer);
                customer_reader = cmd_read_customer.ExecuteReader();

                if (!customer_reader.Read())
                {
                    // The shared replacement table gets the {ID} placeholder before the message is
                    // fetched, so the message can name the missing ID.
                    Localize.Replacements["{ID}"] = ID.ToString();
                    throw new Exception(Localize.Get_Strings(78, Localize.Replacements)[0]);
                }

                Name = customer_reader.GetString("customerName");
                Phone = customer_reader.GetString("phone");
                Address1 = customer_reader.GetString("address");
                Address2 = customer_reader.GetString("address2");
                City = customer_reader.GetString("city");
                State = customer_reader.GetString("state");
                PostalCode = customer_reader.GetString("postalCode");
                Country = customer_reader.GetString("country");
                Active = customer_reader.GetBoolean("active");

                // The linked keys are kept so that Save and Delete can address the address, city
                // and country rows directly.
                CityId = customer_reader.GetInt32("cityId");
                CountryId = customer_reader.GetInt32("countryId");
                AddressId = customer_reader.GetInt32("addressId");
                CreateDate = customer_reader.GetDateTime("createDate");
                CreatedBy = customer_reader.GetString("createdBy");
                LastUpdate = customer_reader.GetDateTime("lastUpdate");
                LastUpdateBy = customer_reader.GetString("lastUpdateBy");

                // Save stamps rows with utc_timestamp(). The stored values have no DateTime kind,
                // so ToLocalTime treats them as UTC.
                CreateDate = CreateDate.Value.ToLocalTime();
                LastUpdate = LastUpdate.Value.ToLocalTime();
            }
            catch (Exception e)
            {
                Program.unknown_error(e, "Customer.customer(Int32 ID)");
            }
            finally
            {
                // The reader is closed even after an error. This frees the shared connection for
                // the next command, because a connection can hold only one open reader.
                if (customer_reader != null) customer_reader.Close();
            }
        }


        /**
        * @brief Returns true if this customer is currently scheduled for any appointments. 
        **/
        public bool IsScheduled()
        {
            int qty_scheduled = 0;
            try
            {
                // Counts every appointment of the customer, past and future alike.
                string cmd_text = @"select count(customerId) from appointment where customerId=@customerId;";

                // An unsaved customer has no appointment rows, so the method returns without
                // querying.
                if (ID == 0) return false;

                MySqlCommand cmd_count = new (cmd_text, mysql.Conn);
                mysql.AddParameter("@customerId", ID, MySqlDbType.Int32, ref cmd_count);
                qty_scheduled = Convert.ToInt32(cmd_count.ExecuteScalar());
            }
            catch (Exception e)
            {
                Program.unknown_error(e, "Customer.IsScheduled()");
            }

            // On error the count stays 0, so the result is false.
            return qty_scheduled != 0;
        }


        /**
        * @brief Brings up the customer add dialog.  The dialog will in turn create a customer if the user did not cancel the operation.
        * 
        * @return True if the dialog created a customer, and false if the user cancelled the operation, or if the dialog failed with an unknown error.
        **/
        public static bool Add()
        {
            // Opens the dialog with ID 0, the ID that marks a new customer.
            frm_customer frm = new (0);
            return frm.ShowDialog() == DialogResult.OK;
        }
        

        /// <summary>
        /// Returns true only when the dialog closes with OK.
        /// </summary>
        public static bool Edit(int ID)
        {
            frm_customer frm = new (ID);
            return frm.ShowDialog() == DialogResult.OK;
        }


        /// <summary>
        /// Sets active = 1 one customer at a time, then reloads each one to collect its name for
        /// the log entry. It returns true if any update reported an affected row. If an exception
        /// stops the loop, the updates already run stay in place and the return value reflects the
        /// rows counted up to that point.
        /// </summary>
        public static bool Activate(List<int> lst_select_ids)
        {
            int iRows = 0;
            string str_cust_names = "";
            try
            {
                // The IDs are joined only for the log text. For example, [3, 7] becomes "3, 7".
                string strIDs = string.Join(", ", lst_select_ids);
                // An empty list shows the warning dialog with the "activate" action text and
                // returns false without touching the database.
                if (lst_select_ids.Count == 0)
                {
                    Localize.Replacements["{action}"] = Localize.Get_Strings(184)[0];
                    _ = Localize.Dialog(STR.no_customer, -1, Localize.Replacements, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                foreach (int ID in lst_select_ids)
                {
                    MySqlCommand cmd_activate_customer = new ("update customer set active = 1 where customerId=@customerId;", mysql.Conn);
                    mysql.AddParameter("@customerId", ID, MySqlDbType.Int32, ref cmd_activate_customer);
                    iRows += cmd_activate_customer.ExecuteNonQuery();

                    customer cust = new (ID);
                    if (str_cust_names == "")
                         str_cust_names = cust.Name;
                    else
                        str_cust_names = str_cust_names + "\n" + cust.Name;
                }

                Log.Append($"Activating {lst_select_ids.Count} customers (IDs: {strIDs}) resulted in {iRows} rows being modified in the customer table. The following " +
                    "customers were activated:\n" + str_cust_names);
            }
            catch (Exception e)
            {
                Program.unknown_error(e, "Customer.Activate()");
            }
            return iRows != 0;
        }


        /**
        * @brief Attempts to deactivate zero or more customers, whose IDs are given
        * in the parameter.
        *
        * @details Deletes the future appointments of the deactivated customers.
        * 
        * @param lst_select_ids The list of IDs of customers to deactivate.
        * 
        * @returns `True` if at least one customer was deactivated, `false` otherwise.
        **/
        public static bool Deactivate(List<int> lst_select_ids)
        {
            int iRows = 0;
            string str_cust_names = "";
            bool bol_success = false;
 
            try
            {
                string strIDs = string.Join(", ", lst_select_ids);
                if (lst_select_ids.Count == 0)
                {
                    Localize.Replacements["{action}"] = Localize.Get_Strings(185)[0];
                    Localize.Dialog(STR.no_customer, -1, Localize.Replacements, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                
                foreach (int ID in lst_select_ids)
                {
                    // The names are gathered before anything changes so the confirmation dialog
                    // can list every customer affected.
                    customer cust = new (ID);
                    if (str_cust_names == "")
                        str_cust_names = cust.Name;
                    else
                        str_cust_names = str_cust_names + "\n" + cust.Name;
                }

                Localize.Replacements["{str_cust_names}"] = str_cust_names;
                // The count picks the singular or plural dialog text. Button2 is the default, so
                // pressing Enter answers No and nothing is changed.
                if (Localize.Dialog(82, lst_select_ids.Count, Localize.Replacements, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    foreach (int ID in lst_select_ids)
                    {
                        // Only appointments that start after the current UTC time are removed, so
                        // past history is kept, and then the customer is marked inactive. iRows
                        // sums both statements; for example, a customer with 2 future appointments
                        // adds 3.
                        MySqlCommand cmd_deactivate = new ("delete from appointment where customerId=@customerId and start > utc_timestamp(); update customer set active = 0 where customerId=@customerId;", mysql.Conn);
                        mysql.AddParameter("@customerId", ID, MySqlDbType.Int32, ref cmd_deactivate);
                        iRows += cmd_deactivate.ExecuteNonQuery();
                    }
                    Log.Append($"Deactivating {lst_select_ids.Count} customers (IDs: {strIDs}) resulted in {iRows} rows being modified between the customer and appointment " +
                        "tables.  Customers deactivated:\n" + str_cust_names);
                    // Success is recorded only after the user confirmed and every update ran. A No
                    // answer or an exception leaves it false.
                    bol_success = true;
                }
            }
            catch (Exception e)
            {
                Program.unknown_error(e, "Customer.Deactivate()");
            }
            return bol_success;
        }


        /**
        * @return False if the method fails for any reason - because the customer doesn't exist or because the user aborted the operation.  Otherwise return true.
        **/
        private static bool Delete_Internal(List<int> lst_ids, bool bol_confirm)
        {
            string strCustomerName = "";
            int iAddressID, iCityID, iCountryID, iPastAppointments = 0, iRowsAffected = 0;
            try
            {
                // The baseline is one row in each of country, city, address and customer per ID;
                // for example, 3 IDs give 12. Deleted appointments only add to the total, so only
                // a shortfall gets reported.
                int iExpectedRows = lst_ids.Count * 4; // 4 Rows modified per delete - to cover country, city, address, customer.

                // Let the user know that modification of zero objects are not possible.
                if ( lst_ids.Count == 0)
                {
                    Localize.Replacements["{action}"] = Localize.Get_Strings(STR.delete)[0];
                    _ = Localize.Dialog(STR.no_customer, -1, Localize.Replacements, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // The first pass builds the name list and adds up, across all IDs, the past
                // appointments that belong to active customers.
                foreach (int ID in lst_ids)
                {
                    // Get all customer names for the deletion confirmation.
                    customer cust = new (ID);
                    if (strCustomerName == "")
                        strCustomerName = cust.Name;
                    else
                        strCustomerName = strCustomerName + "\n" + cust.Name;
                    

                    // Check each ID for a past appointment
                    MySqlCommand cmd_aggregate = new ("select count(*) from appointment inner join customer on customer.customerId = appointment.customerId where appointment.customerId=@customerId and active = 1 and start < utc_timestamp();", mysql.Conn);
                    // The join limits the count to customers that are still active, so an inactive
                    // customer with history never triggers the offer to deactivate.
                    mysql.AddParameter("@customerId", ID, MySqlDbType.Int32, ref cmd_aggregate);
                    iPastAppointments += Convert.ToInt32(cmd_aggregate.ExecuteScalar());
                }


                // Ask this question once for all IDs rather than once for every ID that has at least one appointment
                if (bol_confirm)
                {
                    // If any selected customer has a past appointment and the user accepts, the
                    // whole list is deactivated instead and Deactivate's result is returned;
                    // Deactivate then asks its own confirmation. If the user declines, the code
                    // falls through to the delete confirmation.
                    if (iPastAppointments != 0)
                    {
                        if (Localize.Dialog(46, lst_ids.Count, null, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            return Deactivate(lst_ids);
                        }
                    }

                    // The collected names fill {str_names} in the final confirmation. A No answer
                    // returns false before any row is removed.
                    Localize.Replacements["{str_names}"] = strCustomerName;
                    if (Localize.Dialog(47, lst_ids.Count, Localize.Replacements, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return false;
                }


                foreach (int ID in lst_ids)
                {
                    // Each customer is reloaded to get the keys of its linked address, city and
                    // country rows.
                    customer cust = new (ID);
                    iAddressID = cust.AddressId;
                    iCityID = cust.CityId;
                    iCountryID = cust.CountryId;

                    // The batch runs from rows that hold references to the rows they reference:
                    // appointment, then customer, address, city and country. Save creates a
                    // separate address, city and country chain for each customer, so these rows
                    // belong to this customer alone.
                    MySqlCommand cmd_delete = new ("delete from appointment where customerId=@customerId; delete from customer where customerId=@customerId; delete from address where addressId=@addressId; delete from city where cityId=@cityId; delete from country where countryId=@countryId;",
                        mysql.Conn);
                    mysql.AddParameter("@customerId", ID, MySqlDbType.Int32, ref cmd_delete);
                    mysql.AddParameter("@addressId", iAddressID, MySqlDbType.Int32, ref cmd_delete);
                    mysql.AddParameter("@cityId", iCityID, MySqlDbType.Int32, ref cmd_delete);
                    mysql.AddParameter("@countryId", iCountryID, MySqlDbType.Int32, ref cmd_delete);
                    iRowsAffected += cmd_delete.ExecuteNonQuery();
                }

                // Reports a total below 4 rows per customer to Modification_Error, together with
                // the expected and actual counts.
                if (iRowsAffected < iExpectedRows)
                    mysql.Modification_Error("Customer.Delete()", iExpectedRows, iRowsAffected);
            }
            catch (Exception e)
            {
                Program.unknown_error(e, "Customer.DeleteInternal()");
            }
            // Returns true if any row was deleted.
            return iRowsAffected != 0;
        }


        /**
        * @brief Attempts to delete this customer and all associated records from the database. If the customer exists but
        * has at least one past appointment, asks the user if they wish to deactivate the customer instead.
        * 
        * @param bol_confirm False would mean that the customer would be deleted after minimal consideration of dependencies
        * in the data schema, and no confirmation in the UI as to the consequences of deletion.
        * 
        * @return False if the method fails for any reason - because the customer doesn't exist or because the user aborted the operation.  Otherwise return true.
        **/
        public bool Delete(bool bol_confirm = false)
        {
            // An unsaved customer has nothing in the database, so deleting it counts as success.
            if (ID == 0) return true;
            return Delete_Internal(new() { ID }, bol_confirm);
        }
        /// <summary>
        /// Unlike the instance overload, the list overload asks for confirmation by default.
        /// </summary>
        public static bool Delete(List<int> lst_ids, bool bol_confirm = true) => Delete_Internal(lst_ids, bol_confirm);

        
        /**
        * @brief Ensures that the current instance of this customer is saved to the database.
        * 
        * @returns Nothing.
        **/
        public void Save()
        {
            try
            {
                MySqlCommand cmd_save;

                int rows_affected = 0;

                // The insert path chains four inserts. Each later insert takes its foreign key
                // from SQL last_insert_id(), which holds the key of the row inserted just before
                // it. For example, if the country gets key 12, the new city row gets countryId 12.
                if (ID == 0)
                {
                    // New customer, add it.
                    cmd_save = new ("insert into country (country, createDate, createdBy, lastUpdate, lastUpdateBy) values (@country, utc_timestamp(), @last_update_by, utc_timestamp(), @last_update_by);", mysql.Conn);
                    mysql.AddParameter("@country", Country, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@last_update_by", Program.usr_current.name, MySqlDbType.VarChar, ref cmd_save);
                    rows_affected += cmd_save.ExecuteNonQuery();
                    // Each key is read straight after its own insert, before the next insert
                    // replaces the value of last_insert_id().
                    CountryId = mysql.last_insert_id();

                    cmd_save = new ("insert into city (city, state, countryId, createDate, createdBy, lastUpdate, lastUpdateBy) values (@city, @state, last_insert_id(), utc_timestamp(), @last_update_by, utc_timestamp(), @last_update_by);", mysql.Conn);
                    mysql.AddParameter("@city", City, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@state", State, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@last_update_by", Program.usr_current.name, MySqlDbType.VarChar, ref cmd_save);
                    rows_affected += cmd_save.ExecuteNonQuery();
                    CityId = mysql.last_insert_id();

                    cmd_save = new ("insert into address (address, address2, cityId, postalCode, phone, createDate, createdBy, lastUpdate, lastUpdateBy) values (@address1, @address2, last_insert_id(), @postal_code, @phone, utc_timestamp(), @last_update_by, utc_timestamp(), @last_update_by);", mysql.Conn);
                    mysql.AddParameter("@address1", Address1, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@address2", Address2, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@phone", Phone, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@postal_code", PostalCode, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@last_update_by", Program.usr_current.name, MySqlDbType.VarChar, ref cmd_save);
                    rows_affected += cmd_save.ExecuteNonQuery();
                    AddressId = mysql.last_insert_id();

                    cmd_save = new ("insert into customer (customerName, addressId, active, createDate, createdBy, lastUpdate, lastUpdateBy) values (@customer_name, last_insert_id(), @active, utc_timestamp(), @last_update_by, utc_timestamp(), @last_update_by);", mysql.Conn);
                    mysql.AddParameter("@customer_name", Name, MySqlDbType.VarChar, ref cmd_save);
                    // Active is stored as 0 or 1.
                    mysql.AddParameter("@active", Convert.ToInt16(Active), MySqlDbType.Int16, ref cmd_save);
                    mysql.AddParameter("@last_update_by", Program.usr_current.name, MySqlDbType.VarChar, ref cmd_save);
                    rows_affected += cmd_save.ExecuteNonQuery();

                    // ID becomes non-zero only here, after the customer row exists, so later calls
                    // to Save take the update path.
                    ID = mysql.last_insert_id();
                }
                else
                {
                    // Old customer, update it.
                    cmd_save = new ("update country set country = @country, lastUpdate = utc_timestamp(), lastUpdateBy = @last_update_by where countryId = @country_id; update city set city = @city, state = @state, lastUpdate = utc_timestamp(), lastUpdateBy = @last_update_by where cityId = @city_id; update address set address = @address1, address2 = @address2, cityId = @city_id, postalCode = @postal_code, phone = @phone, lastUpdate = utc_timestamp(), lastUpdateBy = @last_update_by where addressId = @address_id; update customer set customerName = @name, active = @active, lastUpdate = utc_timestamp(), lastUpdateBy = @last_update_by where customerId = @customer_id;", mysql.Conn);
                    // One batch updates all four rows, selected by the stored keys. It relies on
                    // CountryId, CityId, AddressId and ID having been loaded by the ID
                    // constructor.
                    mysql.AddParameter("@country_id", CountryId, MySqlDbType.Int32, ref cmd_save);
                    mysql.AddParameter("@city_id", CityId, MySqlDbType.Int32, ref cmd_save);
                    mysql.AddParameter("@address_id", AddressId, MySqlDbType.Int32, ref cmd_save);
                    mysql.AddParameter("@customer_id", ID, MySqlDbType.Int32, ref cmd_save);
                    mysql.AddParameter("@name", Name, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@phone", Phone, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@address1", Address1, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@address2", Address2, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@city", City, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@state", State, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@postal_code", PostalCode, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@country", Country, MySqlDbType.VarChar, ref cmd_save);
                    mysql.AddParameter("@active", Convert.ToInt16(Active), MySqlDbType.Int16, ref cmd_save);
                    mysql.AddParameter("@last_update_by", Program.usr_current.name, MySqlDbType.VarChar, ref cmd_save);

                    // Holds the row total of all four statements in the batch.
                    rows_affected = cmd_save.ExecuteNonQuery();
                }

                // Records the ID just saved for both new and existing customers; for an insert,
                // this is the newly created ID.
                Program.int_last_cust_id = ID;

              

                // Both paths expect one row for each of the four tables. Any other total is
                // reported with the expected count of 4.
                if (rows_affected != 4)
                    mysql.Modification_Error("customer.save()", 4, rows_affected);
            }
            catch (Exception e)
            {
                Program.unknown_error(e, "Customer.Save()");
            }
        }


        /**
        * @brief Returns true in the event that this customer exists in the database, determined by the `ID` property of this class.
        * 
        **/
        public bool Exists()
        {
            int count = 0;
            try
            {
                // An ID of 0 is answered without a query.
                if (ID == 0) return false; // ID's of '0' represent new customers, which do not exist in the database yet.
                MySqlCommand cmd_exists = new ("select count(*) from customer where customerId = @customerId;", mysql.Conn);
                mysql.AddParameter("@customerId", ID, MySqlDbType.Int32, ref cmd_exists);
                count = Convert.ToInt32(cmd_exists.ExecuteScalar());
            }
            catch (Exception e)
            {
                Program.unknown_error(e, "Customer.Exists()");
            }

            // Only a count of exactly 1 counts as existing. If the query fails, count stays 0 and
            // the result is false.
            return count == 1;
        }
    }
}
