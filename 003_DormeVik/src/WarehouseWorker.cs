/*
 * Static database helpers read and write application data: recent clients, rounding accounts,
 * global settings, per-firm/per-user settings, version rows and owners. Each reader builds SQL
 * text, binds the command to a new connection from GetDbConnection, opens it, and replaces a
 * caller-supplied collection's items with rows mapped by DataReaderToList. The typed
 * GetUserSetting overloads all go through the string overload, which looks values up in an
 * in-memory dictionary rather than the database. Writes go through collection items (ReadItems,
 * UpdateItem, CreateItem, DeleteItem), and SetUserSetting also mirrors each written value into
 * DXD.DICTIONARIES.UserSettingsDictionary so later lookups see it without a reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Extensions;
using DranoVex.Views;

namespace DormeVik
{
    /// <summary>
    /// Holds only static members, so callers pass ConnectionInformation into every call and no
    /// state lives on an instance.
    /// </summary>
    public class WarehouseWorker : BaseWorker
    {
        #region Static Methods

        /// <summary>
        /// Groups by ClientName and ClientPath and keeps the highest Seq per pair, so repeated
        /// entries collapse into one row ranked by their latest Seq, newest first, at most ten
        /// rows. Example: rows (Seq 3, A, p), (Seq 7, A, p), (Seq 5, B, q) give A/p with MaxSeq 7,
        /// then B/q with MaxSeq 5.
        /// </summary>
        public static void GetRecentClients(ConnectionInformation connectionInformation, RecentClientCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();

                    sb.Append("SELECT MAX(Seq) AS MaxSeq, ClientName, ClientPath FROM RecentClients " +
                              "GROUP BY ClientName, ClientPath ORDER BY MaxSeq DESC LIMIT 10;");

                    dbCommand.CommandText = sb.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        // The command is built before the connection exists, so it has to be
                        // attached here, before Open and ExecuteReader.
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        IDataReader rdr = dbCommand.ExecuteReader();

                        // Clear runs only after ExecuteReader has returned, so a failing query
                        // leaves the collection's earlier items in place; a failure while mapping
                        // rows leaves it empty.
                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<RecentClientItem>());
                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace, so every
                // reader in this class passes database failures on to its caller instead of
                // logging them.
                throw;
            }
        }

        /// <summary>
        /// Selects every column with no ORDER BY, so items arrive in whatever order the database
        /// returns them.
        /// </summary>
        public static void GetRoundingAccounts(ConnectionInformation connectionInformation, RoundingAccountCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();

                    sb.Append("SELECT * FROM RoundingAccounts");

                    dbCommand.CommandText = sb.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        IDataReader rdr = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<RoundingAccountItem>());
                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The setting name is bound as a parameter, and the collection ends up empty when no row
        /// has that exact name.
        /// </summary>
        public static void GetSetting(ConnectionInformation connectionInformation, SettingCollection collection, string setting, string defaultValue)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();

                    sb.Append("SELECT * FROM Settings WHERE Setting = @setting;");
                    // Adding the parameter before setting CommandText is fine because parameters
                    // belong to the command, not to the SQL text.
                    AddCommandParameter(connectionInformation, dbCommand, "@setting", setting);

                    dbCommand.CommandText = sb.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        var rdr = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<SettingItem>());
                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads every row of Settings with no filter or ordering.
        /// </summary>
        public static void GetSettings(ConnectionInformation connectionInformation, SettingCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();

                    sb.Append("SELECT * FROM Settings");

                    dbCommand.CommandText = sb.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        var rdr = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<SettingItem>());
                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A filter is added only for a key that is non-null and positive, so null, zero or
        /// negative means no filter on that column. Example: firmSeq 2 and userSeq null give WHERE
        /// FirmSeq = 2; firmSeq 0 and userSeq 5 give WHERE UserSeq = 5; both positive give WHERE
        /// FirmSeq = … AND UserSeq = ….
        /// </summary>
        public static void GetUserSettings(ConnectionInformation connectionInformation, UserSettingCollection collection, int? firmSeq, int? userSeq)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();

                    // AppendLine puts each clause on its own line, and the newlines separate the
                    // SQL tokens.
                    sb.AppendLine("SELECT * FROM UserSettings");

                    if (firmSeq != null && firmSeq > 0)
                    {
                        sb.AppendLine("WHERE FirmSeq =  " + firmSeq);
                    }

                    if (userSeq != null && userSeq > 0)
                    {
                        // Repeats the firm test from above to know whether a WHERE already exists,
                        // so both conditions must stay identical or the clause joining breaks.
                        if (firmSeq != null && firmSeq > 0)
                        {
                            sb.AppendLine("AND UserSeq = " + userSeq);
                        }
                        else
                        {
                            sb.AppendLine("WHERE UserSeq = " + userSeq);
                        }
                    }

                    dbCommand.CommandText = sb.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        var rdr = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<UserSettingItem>());
                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads every row of the Version table into the collection.
        /// </summary>
        public static void GetVersion(ConnectionInformation connectionInformation, VersionCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();

                    sb.Append("SELECT * FROM Version;");

                    dbCommand.CommandText = sb.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        var rdr = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<VersionItem>());
                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A null sOwnerKey returns all owners and any other value returns only rows with that key;
        /// both cases are ordered by Name, and only four columns are selected for mapping into
        /// OwnerItem.
        /// </summary>
        public static void GetOwners(ConnectionInformation connectionInformation, OwnerCollection collection, string sOwnerKey)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();

                    sb.Append("SELECT ");
                    sb.Append("OwnerKey, ");
                    sb.Append("AllProperties, ");
                    sb.Append("Name, ");
                    sb.Append("Visible ");
                    sb.Append("FROM ");
                    sb.Append("Owners ");

                    if (sOwnerKey != null)
                    {
                        // The WHERE clause is appended between FROM Owners and ORDER BY, and the
                        // trailing spaces on each fragment keep the keywords apart.
                        sb.Append("WHERE ");
                        sb.Append("OwnerKey = @sOwnerKey ");

                        AddCommandParameter(connectionInformation, dbCommand, "@sOwnerKey", sOwnerKey);

                    }

                    sb.Append("ORDER BY ");
                    sb.Append("Name;");

                    dbCommand.CommandText = sb.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        var rdr = dbCommand.ExecuteReader();

                        // Add each item in the DB to my collection

                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<OwnerItem>());
                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only the supplied dictionary, not the database: a null dictionary or empty setting
        /// name returns defaultValue, a missing key returns defaultValue, and a present key returns
        /// its stored value, even an empty one, straight from inside the try.
        /// </summary>
        public static string GetUserSetting(Dictionary<string, string> userSettingsDictionary, string setting, string defaultValue)
        {
            var result = string.Empty;

            try
            {
                if (userSettingsDictionary != null && !string.IsNullOrEmpty(setting))
                {
                    return userSettingsDictionary.TryGetValue(setting, out string value) ? value : defaultValue;
                }
                else
                {
                    return defaultValue;
                }
            }
            catch (Exception exception)
            {
                // Any exception during the lookup is logged and turned into defaultValue, so this
                // overload does not throw from the lookup.
                exception.Log();
                result = defaultValue;
            }

            // Reached only through the catch path, where result has already been set to
            // defaultValue.
            if (string.IsNullOrEmpty(result))
            {
                result = defaultValue;
            }

            return result;
        }

        /// <summary>
        /// Passes the default as text to the string overload and parses whatever comes back, so a
        /// missing key round-trips the default. Example: stored "12" gives 12; stored "abc" with
        /// default 3 fails TryParse and gives 3.
        /// </summary>
        public static int GetUserSetting(Dictionary<string, string> userSettingsDictionary, string setting, int defaultValue)
        {
            var result = -1;

            try
            {
                return int.TryParse(GetUserSetting(userSettingsDictionary, setting, defaultValue.ToString()), out result) ? result : defaultValue;
            }
            catch (Exception exception)
            {
                exception.Log();
                result = defaultValue;
            }

            return result;
        }

        /// <summary>
        /// Both ToString and TryParse use the current culture, so the default's text parses back
        /// within the same culture, and stored text written under a culture with a different
        /// decimal separator may fail and fall back to defaultValue.
        /// </summary>
        public static double GetUserSetting(Dictionary<string, string> userSettingsDictionary, string setting, double defaultValue)
        {
            var result = -1.0;

            try
            {
                return double.TryParse(GetUserSetting(userSettingsDictionary, setting, defaultValue.ToString()), out result) ? result : defaultValue;
            }
            catch (Exception exception)
            {
                exception.Log();
                result = defaultValue;
            }

            return result;
        }

        /// <summary>
        /// bool.TryParse accepts "True" and "False" in any case, which matches the text written by
        /// the bool overload of ConditionalUpdateUserSetting.
        /// </summary>
        public static bool GetUserSetting(Dictionary<string, string> userSettingsDictionary, string setting, bool defaultValue)
        {
            var result = false;

            try
            {
                return bool.TryParse(GetUserSetting(userSettingsDictionary, setting, defaultValue.ToString()), out result) ? result : defaultValue;
            }
            catch (Exception exception)
            {
                exception.Log();
                result = defaultValue;
            }

            return result;
        }

        /// <summary>
        /// Same pattern as the double overload: the default is formatted, looked up and parsed
        /// back, with the default returned when parsing fails.
        /// </summary>
        public static float GetUserSetting(Dictionary<string, string> userSettingsDictionary, string setting, float defaultValue)
        {
            float result = defaultValue;

            try
            {
                return float.TryParse(GetUserSetting(userSettingsDictionary, setting, defaultValue.ToString()), out result) ? result : defaultValue;
            }
            catch (Exception exception)
            {
                exception.Log();
                result = defaultValue;
            }

            return result;
        }

        public static void ConditionalUpdateUserSetting(ConnectionInformation connectionInformation, int firmSeq, int userSeq, Dictionary<string, string> userSettingsDictionary, string setting, DateTime value)
        {
            // In a .NET custom format the "/" and ":" are replaced by the current culture's date
            // and time separators, so the stored text depends on the culture in effect when it is
            // written.
            ConditionalUpdateUserSetting(connectionInformation, firmSeq, userSeq, userSettingsDictionary, setting, value.ToString("yyyy/MM/dd HH:mm:ss"));
        }

        public static void ConditionalUpdateUserSetting(ConnectionInformation connectionInformation, int firmSeq, int userSeq, Dictionary<string, string> userSettingsDictionary, string setting, bool value)
        {
            // Stores "True" or "False", which the bool GetUserSetting overload parses back.
            ConditionalUpdateUserSetting(connectionInformation, firmSeq, userSeq, userSettingsDictionary, setting, value.ToString());
        }

        public static void ConditionalUpdateUserSetting(ConnectionInformation connectionInformation, int firmSeq, int userSeq, Dictionary<string, string> userSettingsDictionary, string setting, int value)
        {
            ConditionalUpdateUserSetting(connectionInformation, firmSeq, userSeq, userSettingsDictionary, setting, value.ToString());
        }

        public static void ConditionalUpdateUserSetting(ConnectionInformation connectionInformation, int firmSeq, int userSeq, Dictionary<string, string> userSettingsDictionary, string setting, double value)
        {
            ConditionalUpdateUserSetting(connectionInformation, firmSeq, userSeq, userSettingsDictionary, setting, value.ToString());
        }

        /// <summary>
        /// Writes to the database only when the dictionary has no entry for the setting or its
        /// cached text differs by ordinal string comparison, so an unchanged value needs no round
        /// trip. Example: cached "800" and value "800" do nothing; value "900" calls
        /// SetUserSetting.
        /// </summary>
        public static void ConditionalUpdateUserSetting(ConnectionInformation connectionInformation, int firmSeq, int userSeq, Dictionary<string, string> userSettingsDictionary, string setting, string value)
        {
            if (userSettingsDictionary.TryGetValue(setting, out string curValue))
            {
                if (curValue != value)
                {
                    SetUserSetting(connectionInformation, firmSeq, userSeq, setting, value);
                }
            }
            else
            {
                SetUserSetting(connectionInformation, firmSeq, userSeq, setting, value);
            }
        }

        /// <summary>
        /// Loads every row for the firm and user, keeps those whose Setting matches exactly, then
        /// updates the first match or creates a new row. If several rows share the name, only the
        /// first one is changed.
        /// </summary>
        public static void SetUserSetting(ConnectionInformation connectionInformation, int firmSeq, int userSeq, string setting, string value)
        {
            var c = new UserSettingCollection();
            c.ReadItems(firmSeq, userSeq, connectionInformation);

            // Replacing Items with a filtered BindingList means the count below counts only rows
            // for this setting, and AddNew appends to this filtered list.
            c.Items = new BindingList<UserSettingItem>(c.Items.Where(x => x.Setting == setting).ToList());

            if (c.Items.Count > 0)
            {
                var item = c.Items[0];
                item.Value = value;
                item.UpdateItem(connectionInformation);
            }
            else
            {
                // AddNew adds the new item to the list; its keys and value are set before
                // CreateItem writes it.
                var item = c.Items.AddNew();
                item.UserSeq = userSeq;
                item.FirmSeq = firmSeq;
                item.Setting = setting;
                item.Value = value;
                item.CreateItem(connectionInformation);
            }

            // update also the dictionary:

            if (DXD.DICTIONARIES.UserSettingsDictionary.ContainsKey(setting))
            {
                // The shared dictionary is updated only after UpdateItem or CreateItem has
                // returned, so a throwing write leaves it as it was; an existing key is
                // overwritten and a new key is added.
                DXD.DICTIONARIES.UserSettingsDictionary[setting]=value;
            }
            else
            {
                DXD.DICTIONARIES.UserSettingsDictionary.Add(setting, value);
            }
        }

        /// <summary>
        /// Deletes every row that ReadItems returns for this firm and user.
        /// </summary>
        public static void DeleteUserSettings(ConnectionInformation connectionInformation, int firmSeq, int userSeq)
        {
            var c = new UserSettingCollection();
            c.ReadItems(firmSeq, userSeq, connectionInformation);
            c.DeleteItems(connectionInformation);
        }

        /// <summary>
        /// Filters the rows by exact setting name and deletes only the first match; any further
        /// rows with the same name remain.
        /// </summary>
        public static void DeleteUserSetting(ConnectionInformation connectionInformation, int firmSeq, int userSeq, string setting)
        {
            var c = new UserSettingCollection();
            c.ReadItems(firmSeq, userSeq, connectionInformation);

            c.Items = new BindingList<UserSettingItem>(c.Items.Where(x => x.Setting == setting).ToList());

            if (c.Items.Count > 0)
            {
                c.Items[0].DeleteItem(connectionInformation);
            }
        }

        /// <summary>
        /// ReadItems gets the default as well, and the first item's Value is returned when any row
        /// comes back; otherwise the caller's default is returned.
        /// </summary>
        public static string GetSetting(ConnectionInformation connectionInformation, string setting, string defaultValue)
        {
            var c = new SettingCollection();
            c.ReadItems(setting, defaultValue, connectionInformation);

            return c.Items.Count > 0 ? c.Items[0].Value : defaultValue;
        }

        public static void SetSetting(ConnectionInformation connectionInformation, string setting, bool value)
        {
            // Stores the bool as "True" or "False".
            SetSetting(connectionInformation, setting, value.ToString());
        }

        public static void SetSetting(ConnectionInformation connectionInformation, string setting, string value)
        {
            // An exact, case-sensitive match on one application name sends the write to
            // SetOldSetting, which runs its own SQL instead of using the collection classes.
            if (DXD.APPLICATION.APPLICATION_NAME == "PrineLin")
            {
                SetOldSetting(connectionInformation, setting, value);
                return;
            }

            var c = new SettingCollection();
            // Passes value as the default argument of ReadItems; a matching row is updated in
            // place, otherwise a new SettingItem is created.
            c.ReadItems(setting, value, connectionInformation);

            if (c.Items.Count > 0)
            {
                var item = c.Items[0];
                item.Value = value;
                item.UpdateItem(connectionInformation);
            }
            else
            {
                var item = new SettingItem
                {
                    Setting = setting,
                    Value = value
                };
                item.CreateItem(connectionInformation);
            }
        }

        /// <summary>
        /// Unlike the readers, failures here are logged and not rethrown, and a setting name with
        /// no rows simply deletes nothing.
        /// </summary>
        public static void DeleteSetting(ConnectionInformation connectionInformation, string setting)
        {
            try
            {
                var dbCommand = GetDbCommand(connectionInformation);

                var sb = new StringBuilder();
                sb.AppendLine("DELETE FROM Settings  ");
                sb.AppendLine("WHERE Setting = @setting;");

                AddCommandParameter(connectionInformation, dbCommand, "@setting", setting);

                dbCommand.CommandText = sb.ToString();
                // ExecuteCommand receives an unopened command, which it presumably runs on its own
                // connection.
                ExecuteCommand(connectionInformation, dbCommand);
            }
            catch (Exception exception)
            {
                exception.Log(connectionInformation);
            }
        }

        /// <summary>
        /// Upsert in two steps: count the rows with this setting name, then insert when the count
        /// is zero, otherwise update.
        /// </summary>
        public static void SetOldSetting(ConnectionInformation connectionInformation, string setting, string value)
        {
            try
            {
                // see if the Setting record exists
                var sb = new StringBuilder();
                var dbCommand = GetDbCommand(connectionInformation);

                // set up a select statement to determine if the Setting record exists:
                sb.Append("SELECT COUNT(*) FROM Settings WHERE Setting = @setting;");

                AddCommandParameter(connectionInformation, dbCommand, "@setting", setting);

                // execute the command - get back the "value" of the first column
                dbCommand.CommandText = sb.ToString();
                // The count comes back as text, with "0" as the fallback value given to
                // ExecuteScalar.
                var dbValue = ExecuteScalar(connectionInformation, dbCommand, "0");

                sb = new StringBuilder();
                // A new command is used so the @setting parameter bound for the count is not added
                // a second time alongside @value.
                dbCommand = GetDbCommand(connectionInformation);

                // Only a count of exactly "0" inserts; any other count updates every row with that
                // name.
                if (dbValue == "0")
                {
                    // create the Setting record
                    sb.Append("INSERT INTO Settings (Setting, Value) VALUES (@setting,@value);");
                }
                else
                {
                    // update the Setting record
                    sb.Append("UPDATE Settings SET Value = @value WHERE Setting = @setting;");
                }

                AddCommandParameter(connectionInformation, dbCommand, "@setting", setting);
                AddCommandParameter(connectionInformation, dbCommand, "@value", value);

                dbCommand.CommandText = sb.ToString();
                ExecuteCommand(connectionInformation, dbCommand);
            }
            catch (Exception exception)
            {
                // Errors in either step are logged and swallowed, so the caller cannot tell
                // whether the value was saved.
                exception.Log(connectionInformation);
            }
        }
        #endregion Static Methods
    }
}
