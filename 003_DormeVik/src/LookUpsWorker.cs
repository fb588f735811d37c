/*
 * Loads lookup and mapping tables from the installation database into caller-supplied collections,
 * and answers two derived questions about account maps. Each loader follows the same path: a
 * command comes from GetDbCommand, its SQL text is set, a connection from GetDbConnection is
 * attached and opened, and the reader's rows are turned into typed items by DataReaderToList
 * before the caller's collection is cleared and refilled. Nothing is shared between calls, since
 * every method opens its own command and connection from the ConnectionInformation it is given.
 * GetCasewareDictionary reads its rows through the collections' ReadItems and folds them into a
 * key-to-map dictionary, and GetAccountMapCount goes through ExecuteScalar instead of a reader.
 */
namespace DormeVik
{
    #region using

    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using DranoVex.Views;
    using Classes;
    using DranoVex.Extensions;
    using Extensions;

    #endregion

    /// <summary>
    /// Worker to work with lookups.
    /// </summary>
    public class LookUpsWorker : BaseWorker
    {
        #region public static void GetAccountMap(ConnectionInformation connectionInformation, AccountMapCollection collection)

        /// <summary>
        /// Get the Jalravia account map items.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void GetAccountMap(ConnectionInformation connectionInformation, AccountMapCollection collection)
        {
            // The catch below rethrows with a bare throw, which keeps the original exception and
            // its stack trace, so callers see the provider's or mapper's exception exactly as
            // raised.
            try
            {
                // The command is created before any connection exists; it only gets a connection
                // attached further down, once its text is set.
                using (IDbCommand currentCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    // Rows come back sorted by the Map column, so the collection's item order
                    // follows Map order.
                    sb.Append("SELECT * FROM AccountMap ORDER BY AccountMap.Map;");
                    currentCommand.CommandText = sb.ToString();

                    // This using block disposes the connection even when opening, reading or
                    // mapping throws, so the explicit Close and Dispose further down are reached
                    // only on success.
                    using (IDbConnection installationConnection = GetDbConnection(connectionInformation))
                    {
                        // The connection must be attached to the command and then opened before
                        // ExecuteReader, because a command without an open connection cannot run.
                        currentCommand.Connection = installationConnection;
                        installationConnection.Open();
                        // ExecuteReader is called before the collection is touched, so if the
                        // query fails the caller's collection keeps the items it already had.
                        IDataReader dataReader = currentCommand.ExecuteReader();

                        // Clearing happens only after the query has succeeded, which makes the
                        // call a full replacement rather than an append. If DataReaderToList
                        // throws after this point, the collection is left empty.
                        collection.Items.Clear();
                        // DataReaderToList turns every row the reader returns into an
                        // AccountMapItem, and AddRange appends them in reader order. An empty
                        // table therefore leaves the collection empty, not null.
                        collection.Items.AddRange(dataReader.DataReaderToList<AccountMapItem>());

                        // Closing here ends the reader's use of the connection before the using
                        // block disposes it a second time on exit.
                        installationConnection.Close();
                        installationConnection.Dispose();
                    }
                }
            }
            catch
            {
                // Rethrowing leaves error handling to the caller; nothing is logged or swallowed
                // here.
                throw;
            }
        }
        #endregion

        #region public static void GetGetCaseware1998Map(ConnectionInformation connectionInformation, Caseware1998MapCollection collection)

        /// <summary>
        /// Get the Caseware 1998 map items.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void GetGetCaseware1998Map(ConnectionInformation connectionInformation, Caseware1998MapCollection collection)
        {
            try
            {
                using (IDbCommand currentCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    // The query has no ORDER BY, so items arrive in whatever order the database
                    // returns them and that order may differ between calls.
                    sb.Append("SELECT * FROM Caseware1998Map;");
                    currentCommand.CommandText = sb.ToString();

                    using (IDbConnection installationConnection = GetDbConnection(connectionInformation))
                    {
                        currentCommand.Connection = installationConnection;
                        installationConnection.Open();
                        IDataReader dataReader = currentCommand.ExecuteReader();

                        // As in the other loaders, the collection is replaced only after the
                        // reader is open, so a failed query leaves the previous items in place.
                        collection.Items.Clear();
                        collection.Items.AddRange(dataReader.DataReaderToList<Caseware1998MapItem>());

                        installationConnection.Close();
                        installationConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region public static void GetCasewareMap2004(ConnectionInformation connectionInformation, Caseware2004MapCollection collection)

        /// <summary>
        /// Get the Caseware 2004 map items.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void GetCasewareMap2004(ConnectionInformation connectionInformation, Caseware2004MapCollection collection)
        {
            try
            {
                using (IDbCommand currentCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    // Only these five columns are selected, so only they reach DataReaderToList;
                    // any other column of the table is not available to the item mapping.
                    sb.Append("SELECT Seq, CasewareMap, CasewareDescription, JalraViaMap, JalraViaDescription ");
                    sb.Append("FROM Caseware2004Map ");
                    // Sorting by CasewareMap puts items with the same source map next to each
                    // other in the result.
                    sb.Append("ORDER BY CasewareMap;");
                    currentCommand.CommandText = sb.ToString();

                    using (IDbConnection installationConnection = GetDbConnection(connectionInformation))
                    {
                        currentCommand.Connection = installationConnection;
                        installationConnection.Open();
                        IDataReader dataReader = currentCommand.ExecuteReader();

                        collection.Items.Clear();
                        // Each row becomes a Caseware2004MapItem built from the five selected
                        // columns.
                        collection.Items.AddRange(dataReader.DataReaderToList<Caseware2004MapItem>());

                        installationConnection.Close();
                        installationConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region public static void GetCasewareMap2010(ConnectionInformation connectionInformation, Caseware2010MapCollection collection)

        /// <summary>
        /// Get the Caseware 2010 map items.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void GetCasewareMap2010(ConnectionInformation connectionInformation, Caseware2010MapCollection collection)
        {
            try
            {
                using (IDbCommand currentCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    // Same column list and order as the 2004 loader, but read from the
                    // Caseware2010Map table.
                    sb.Append("SELECT Seq, CasewareMap, CasewareDescription, JalraViaMap, JalraViaDescription ");
                    sb.Append("FROM Caseware2010Map ");
                    sb.Append("ORDER BY CasewareMap;");
                    currentCommand.CommandText = sb.ToString();

                    using (IDbConnection installationConnection = GetDbConnection(connectionInformation))
                    {
                        currentCommand.Connection = installationConnection;
                        installationConnection.Open();
                        IDataReader dataReader = currentCommand.ExecuteReader();

                        collection.Items.Clear();
                        // Each row becomes a Caseware2010MapItem; the earlier contents of the
                        // collection are already gone at this point.
                        collection.Items.AddRange(dataReader.DataReaderToList<Caseware2010MapItem>());

                        installationConnection.Close();
                        installationConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region public static void GetCategories(ConnectionInformation connectionInformation, CategoryCollection collection)

        /// <summary>
        /// Get the categories.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void GetCategories(ConnectionInformation connectionInformation, CategoryCollection collection)
        {
            try
            {
                using (IDbCommand currentCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    // Categories are returned sorted by the Category column.
                    sb.Append("SELECT * FROM Categories ORDER BY Category;");
                    currentCommand.CommandText = sb.ToString();

                    using (IDbConnection installationConnection = GetDbConnection(connectionInformation))
                    {
                        currentCommand.Connection = installationConnection;
                        installationConnection.Open();
                        IDataReader dataReader = currentCommand.ExecuteReader();

                        collection.Items.Clear();
                        // Every row of the Categories table becomes a CategoryItem with no
                        // filtering.
                        collection.Items.AddRange(dataReader.DataReaderToList<CategoryItem>());

                        installationConnection.Close();
                        installationConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region public static void GetTickMarks(ConnectionInformation connectionInformation, TickMarkCollection collection)

        /// <summary>
        /// Get the tick marks.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void GetTickMarks(ConnectionInformation connectionInformation, TickMarkCollection collection)
        {
            try
            {
                using (IDbCommand currentCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    // AppendLine adds a line break after the statement; that break is whitespace
                    // to the SQL parser and does not change the result.
                    sb.AppendLine("SELECT * FROM TickMarks; ");
                    currentCommand.CommandText = sb.ToString();

                    using (IDbConnection installationConnection = GetDbConnection(connectionInformation))
                    {
                        currentCommand.Connection = installationConnection;
                        installationConnection.Open();
                        IDataReader dataReader = currentCommand.ExecuteReader();

                        collection.Items.Clear();
                        // The whole TickMarks table is loaded unordered into TickMarkItem objects.
                        collection.Items.AddRange(dataReader.DataReaderToList<TickMarkItem>());

                        installationConnection.Close();
                        installationConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region public static void GetTypes(ConnectionInformation connectionInformation, TypeCollection collection)

        /// <summary>
        /// Get the types.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void GetTypes(ConnectionInformation connectionInformation, TypeCollection collection)
        {
            try
            {
                using (IDbCommand currentCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    // Types are sorted by Description, so the item order follows the text shown
                    // for each type.
                    sb.AppendLine("SELECT * FROM Types ORDER BY Description;");
                    currentCommand.CommandText = sb.ToString();

                    using (IDbConnection installationConnection = GetDbConnection(connectionInformation))
                    {
                        currentCommand.Connection = installationConnection;
                        installationConnection.Open();
                        IDataReader dataReader = currentCommand.ExecuteReader();

                        collection.Items.Clear();
                        // Every row of the Types table becomes a TypeItem.
                        collection.Items.AddRange(dataReader.DataReaderToList<TypeItem>());

                        installationConnection.Close();
                        installationConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region public static void GetUsers(ConnectionInformation connectionInformation, UserCollection collection)

        /// <summary>
        /// Get the users.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void GetUsers(ConnectionInformation connectionInformation, UserCollection collection)
        {
            try
            {
                using (IDbCommand currentCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    // Loads every user with no filter and no ordering. GetUser below narrows the
                    // same table down to one sign-in match.
                    sb.Append("SELECT * FROM Users; ");
                    currentCommand.CommandText = sb.ToString();

                    using (IDbConnection installationConnection = GetDbConnection(connectionInformation))
                    {
                        currentCommand.Connection = installationConnection;
                        installationConnection.Open();
                        IDataReader dataReader = currentCommand.ExecuteReader();

                        collection.Items.Clear();
                        // Each row of Users becomes a UserItem; the collection ends up holding
                        // every user in the table.
                        collection.Items.AddRange(dataReader.DataReaderToList<UserItem>());

                        installationConnection.Close();
                        installationConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region public static void GetUser(ConnectionInformation connectionInformation, UserCollection collection, string password, string email, string firmCode)

        /// <summary>
        /// Get the users.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="email"></param>
        /// <param name="firmCode"></param>
        /// <param name="collection"></param>
        /// <param name="password"></param>
        public static void GetUser(ConnectionInformation connectionInformation, UserCollection collection, string password, string email, string firmCode)
        {
            try
            {
                using (IDbCommand currentCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    // SELECT * over the joined tables returns columns from Users, Firms and
                    // UserPasswords together, and the whole row is passed to the UserItem mapping.
                    sb.Append("SELECT * FROM Users ");
                    // Both joins are LEFT joins, but the WHERE clause tests columns of Firms and
                    // UserPasswords, so a user with no firm or no password row never matches.
                    sb.Append("LEFT JOIN Firms ON Users.FirmSeq = Firms.Seq ");
                    sb.Append("LEFT JOIN UserPasswords ON Users.Seq = UserPasswords.UserSeq ");
                    sb.Append("WHERE UPPER(Firms.FirmCode) = @firmCode ");
                    // Each parameter is added right after the SQL fragment that names it, and its
                    // name must match the placeholder text exactly. A null firmCode or email
                    // throws NullReferenceException here, before any query runs, and the
                    // collection is left unchanged.
                    AddCommandParameter(connectionInformation, currentCommand, "@firmCode", firmCode.ToUpper());
                    sb.Append("AND LOWER(Users.Email) = @email ");
                    AddCommandParameter(connectionInformation, currentCommand, "@email", email.ToLower());
                    // The password is compared as given, with no case change, so it must match the
                    // stored value exactly.
                    sb.Append("AND UserPasswords.Password = @password ");
                    AddCommandParameter(connectionInformation, currentCommand, "@password", password);
                    // Only the user's most recently activated password row can match. If a user
                    // has an older and a newer password, supplying the older one returns no rows.
                    // The COALESCE fallback only applies when the user has no password rows, and
                    // in that case the join finds no password to compare, so nothing matches
                    // either.
                    sb.Append("AND UserPasswords.DateActivated = (SELECT COALESCE(Max(DateActivated), '2000-01-01') FROM UserPasswords WHERE UserSeq = Users.Seq);");
                    currentCommand.CommandText = sb.ToString();

                    using (IDbConnection installationConnection = GetDbConnection(connectionInformation))
                    {
                        currentCommand.Connection = installationConnection;
                        installationConnection.Open();
                        IDataReader dataReader = currentCommand.ExecuteReader();

                        collection.Items.Clear();
                        // The collection is cleared even when nothing matched. Callers can treat
                        // an empty collection as "no matching user" and one or more items as a
                        // match.
                        collection.Items.AddRange(dataReader.DataReaderToList<UserItem>());

                        installationConnection.Close();
                        installationConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region public static void GetUserCustomers(ConnectionInformation connectionInformation, UserCustomerCollection collection)

        /// <summary>
        /// Get the user customers.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void GetUserCustomers(ConnectionInformation connectionInformation, UserCustomerCollection collection)
        {
            try
            {
                using (IDbCommand currentCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    // Loads the whole UserCustomers table with no filter and no ordering.
                    sb.Append("SELECT * FROM UserCustomers; ");
                    currentCommand.CommandText = sb.ToString();

                    using (IDbConnection installationConnection = GetDbConnection(connectionInformation))
                    {
                        currentCommand.Connection = installationConnection;
                        installationConnection.Open();
                        IDataReader dataReader = currentCommand.ExecuteReader();

                        collection.Items.Clear();
                        // Each row becomes a UserCustomerItem, replacing whatever the collection
                        // held before.
                        collection.Items.AddRange(dataReader.DataReaderToList<UserCustomerItem>());

                        installationConnection.Close();
                        installationConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region public static void GetUserPasswords(ConnectionInformation connectionInformation, UserKeyCollection collection)

        /// <summary>
        /// Get the user keys.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void GetUserPasswords(ConnectionInformation connectionInformation, UserKeyCollection collection)
        {
            try
            {
                using (IDbCommand currentCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    // The query reads the UserKeys table, and the rows are mapped to UserKeyItem
                    // below.
                    sb.Append("SELECT * FROM UserKeys; ");
                    currentCommand.CommandText = sb.ToString();

                    using (IDbConnection installationConnection = GetDbConnection(connectionInformation))
                    {
                        currentCommand.Connection = installationConnection;
                        installationConnection.Open();
                        IDataReader dataReader = currentCommand.ExecuteReader();

                        collection.Items.Clear();
                        // Every UserKeys row becomes a UserKeyItem in reader order.
                        collection.Items.AddRange(dataReader.DataReaderToList<UserKeyItem>());

                        installationConnection.Close();
                        installationConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region public static void GetUserSettings(ConnectionInformation connectionInformation, UserSettingCollection collection)

        /// <summary>
        /// Get the user settings.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void GetUserSettings(ConnectionInformation connectionInformation, UserSettingCollection collection)
        {
            try
            {
                using (IDbCommand currentCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    // Loads every row of UserSettings with no filter, so settings for all users
                    // arrive together in one collection.
                    sb.Append("SELECT * FROM UserSettings; ");
                    currentCommand.CommandText = sb.ToString();

                    using (IDbConnection installationConnection = GetDbConnection(connectionInformation))
                    {
                        currentCommand.Connection = installationConnection;
                        installationConnection.Open();
                        IDataReader dataReader = currentCommand.ExecuteReader();

                        collection.Items.Clear();
                        // Each row becomes a UserSettingItem; grouping them by user is left to the
                        // caller.
                        collection.Items.AddRange(dataReader.DataReaderToList<UserSettingItem>());

                        installationConnection.Close();
                        installationConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region public static void GetAccountMaps(ConnectionInformation connectionInformation, LookupAccountMapCollection collection)

        /// <summary>
        /// Get the lookup account map items.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        public static void GetAccountMaps(ConnectionInformation connectionInformation, LookupAccountMapCollection collection)
        {
            try
            {
                using (IDbCommand currentCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    sb = new StringBuilder();
                    // This is the same query and ordering as GetAccountMap, but the rows are
                    // mapped into LookupAccountMapItem rather than AccountMapItem.
                    sb.Append("SELECT * FROM AccountMap ORDER BY Map;");
                    currentCommand.CommandText = sb.ToString();

                    using (IDbConnection installationConnection = GetDbConnection(connectionInformation))
                    {
                        currentCommand.Connection = installationConnection;
                        installationConnection.Open();
                        IDataReader dataReader = currentCommand.ExecuteReader();

                        collection.Items.Clear();
                        // The lookup collection is replaced with items sorted by Map.
                        collection.Items.AddRange(dataReader.DataReaderToList<LookupAccountMapItem>());

                        installationConnection.Close();
                        installationConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region public static Dictionary<string, string> GetCasewareDictionary(ConnectionInformation connectionInformation, string casewareVersion)

        /// <summary>
        /// Get the Caseware dictionary.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="casewareVersion"></param>
        /// <returns></returns>
        public static Dictionary<string, string> GetCasewareDictionary(ConnectionInformation connectionInformation, string casewareVersion)
        {
            // A fresh dictionary is built on every call, so nothing is cached between calls.
            Dictionary<string, string> casewareDictionary = new Dictionary<string, string>();

            // The version string must equal one of the two case labels exactly. Any other text,
            // including null, matches no case, and the method returns an empty dictionary without
            // touching the database.
            switch (casewareVersion)
            {
                case "2004 - 2005":
                    Caseware2004MapCollection  masterCaseware2004Collection = new Caseware2004MapCollection();
                    // ReadItems receives the same connection details, and the Items it leaves
                    // behind are the rows folded into the dictionary.
                    masterCaseware2004Collection.ReadItems(connectionInformation);

                    foreach (Caseware2004MapItem item in masterCaseware2004Collection.Items)
                    {
                        // If two rows share a CasewareMap, the first one in Items wins and later
                        // ones are skipped, instead of Add throwing ArgumentException. For
                        // example, rows ("A1","X") and ("A1","Y") yield {"A1":"X"}. Keys use the
                        // default string comparer, so "a1" and "A1" are separate keys, and a null
                        // CasewareMap makes ContainsKey throw ArgumentNullException.
                        if (!casewareDictionary.ContainsKey(item.CasewareMap))
                        {
                            // Each key maps a CasewareMap value to its JalraViaMap value from the
                            // same row.
                            casewareDictionary.Add(item.CasewareMap, item.JalraViaMap);
                        }
                    }

                    break;

                case "2010 - Current":
                    Caseware2010MapCollection masterCaseware2010Collection = new Caseware2010MapCollection();
                    // Same folding as the 2004 branch, but over the 2010 map collection.
                    masterCaseware2010Collection.ReadItems(connectionInformation);

                    foreach (Caseware2010MapItem item in masterCaseware2010Collection.Items)
                    {
                        // As above, the first row for each CasewareMap is kept and later
                        // duplicates are ignored.
                        if (!casewareDictionary.ContainsKey(item.CasewareMap))
                        {
                            casewareDictionary.Add(item.CasewareMap, item.JalraViaMap);
                        }
                    }

                    break;
            }

            // The result may be empty, either for an unknown version string or for a table with no
            // rows, and callers should not assume any given key exists.
            return casewareDictionary;
        }

        #endregion

        #region public static int GetAccountMapCount(ConnectionInformation connectionInformation, string startsWith)

        /// <summary>
        /// Get the number of account maps that start with something.
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="startsWith"></param>
        /// <returns></returns>
        public static int GetAccountMapCount(ConnectionInformation connectionInformation, string startsWith)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb = new StringBuilder();
                // A null startsWith is treated as empty, which gives the pattern '%' and counts
                // every row. Single quotes are doubled so they stay literal: "O'B" becomes
                // 'O''B%'. Characters such as % and _ in startsWith keep their LIKE meaning.
                sb.Append("SELECT COUNT(*) FROM AccountMap WHERE Map LIKE '" + (startsWith ?? string.Empty).Replace("'", "''") + "%';");

                // The count comes back through ExecuteScalar as an int, without a reader and
                // without opening a connection in this method.
                return ExecuteScalar(connectionInformation, sb.ToString(), 0, false);
            }
            catch
            {
                // Any failure from building the text or from ExecuteScalar reaches the caller
                // unchanged.
                throw;
            }
        }
        #endregion
    }
}
