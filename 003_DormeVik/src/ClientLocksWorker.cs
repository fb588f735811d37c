/*
 * Manages client lock rows in the ClientLocks table, where a LockType column separates kinds of
 * lock such as "Locked" and "Read_Only". MigrateClientToLocks copies rows from the older
 * ClientLock and ClientWriteLock tables into the new form. SetClientLock, GetClientLock,
 * GetClientLockPassword and ClearClientLock each run that migration first when TableExists reports
 * no ClientLocks table. Setting a lock deletes the existing row for the same license code and lock
 * type before inserting a new one. GetClientLocks and GetClientWriteLock query directly, without
 * that migration check.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Extensions;
using DranoVex.Views;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DormeVik
{
    /// <summary>
    /// Client locks worker.
    /// </summary>
    public class ClientLocksWorker : BaseWorker
    {
        /// <summary>
        /// Creates the ClientLocks table through AddTable, then, for each older table that exists,
        /// reads its rows and recreates them as lock items. ClientLock rows keep their fields and
        /// get LockType "Locked". ClientWriteLock rows become new items carrying DisplayName,
        /// LicenseCode, Password and LockType "Read_Only". The older tables are read but not
        /// changed here. Any exception is caught and discarded, so the caller carries on and any
        /// rows already copied stay.
        /// </summary>
        public static void MigrateClientToLocks(ConnectionInformation connectionInformation)
        {
            // AddTable runs before either copy, so the ClientLocks table is requested before any
            // migrated item is created.
            UpdateDatabaseWorker.AddTable(connectionInformation, "ClientLocks");

            try
            {
                if (UpdateDatabaseWorker.TableExists(connectionInformation, "ClientLock"))
                {
                    var collection = new ClientLockCollection();

                    using (var dbCommand = GetDbCommand(connectionInformation))
                    {
                        var sbSql = new StringBuilder();
                        sbSql.AppendLine("SELECT * FROM ClientLock;");
                        dbCommand.CommandText = sbSql.ToString();

                        using (var dbConnection = GetDbConnection(connectionInformation))
                        {
                            dbCommand.Connection = dbConnection;
                            dbConnection.Open();
                            var dbReader = dbCommand.ExecuteReader();

                            collection.Items.Clear();
                            collection.Items.AddRange(dbReader.DataReaderToList<ClientLockItem>());

                            dbConnection.Close();
                            dbConnection.Dispose();
                        }
                    }

                    // Each read item is reused as it stands, with only LockType changed, before
                    // CreateItem is called on it.
                    foreach (var item in collection.Items)
                    {
                        item.LockType = "Locked";
                        item.CreateItem(connectionInformation, false);
                    }
                }

                if (UpdateDatabaseWorker.TableExists(connectionInformation, "ClientWriteLock"))
                {
                    var collection = new ClientWriteLockCollection();

                    using (var dbCommand = GetDbCommand(connectionInformation))
                    {
                        var sbSql = new StringBuilder();
                        sbSql.AppendLine("SELECT * FROM ClientWriteLock;");
                        dbCommand.CommandText = sbSql.ToString();

                        using (var dbConnection = GetDbConnection(connectionInformation))
                        {
                            dbCommand.Connection = dbConnection;
                            dbConnection.Open();
                            var dbReader = dbCommand.ExecuteReader();

                            collection.Items.Clear();
                            collection.Items.AddRange(dbReader.DataReaderToList<ClientWriteLockItem>());

                            dbConnection.Close();
                            dbConnection.Dispose();
                        }
                    }

                    foreach (var item in collection.Items)
                    {
                        // Only these four fields are carried over; the Locked value is not set
                        // here.
                        var lockItem = new ClientLockItem
                        {
                            DisplayName = item.DisplayName,
                            LicenseCode = item.LicenseCode,
                            Password = item.Password,
                            LockType = "Read_Only",
                        };
                        lockItem.CreateItem(connectionInformation, false);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Set the client lock.
        /// </summary>
        /// <param name="connectionInformation">Connection information class.</param>
        /// <param name="displayName">Client name.</param>
        /// <param name="licenseCode">License code.</param>
        /// <param name="password">Password.</param>
        /// <param name="lockType">Lock type.</param>
        public static void SetClientLock(ConnectionInformation connectionInformation, string displayName, string licenseCode, string password, string lockType)
        {
            // Lazy migration: the first call that finds no ClientLocks table builds it and copies
            // the older locks before this method uses it.
            if (UpdateDatabaseWorker.TableExists(connectionInformation, "ClientLocks") == false)
            {
                MigrateClientToLocks(connectionInformation);
            }

            try
            {
                // Delete any first.
                var dbCommand = GetDbCommand(connectionInformation);
                var sbSql = new StringBuilder();
                // Deleting by license code and lock type first means repeated calls replace the
                // row for that pair instead of adding another. Locks of other types for the same
                // client are kept; for example, setting "Read_Only" for code A leaves A's "Locked"
                // row alone.
                sbSql.AppendLine("DELETE FROM ClientLocks WHERE LicenseCode = @licenseCode AND LockType = @lockType; ");
                AddCommandParameter(connectionInformation, dbCommand, "@licenseCode", licenseCode);
                AddCommandParameter(connectionInformation, dbCommand, "@lockType", lockType);
                dbCommand.CommandText = sbSql.ToString();
                ExecuteCommand(connectionInformation, dbCommand, false);

                // Insert Now.
                dbCommand = GetDbCommand(connectionInformation);
                // A new command is built here rather than adding a second set of parameters to the
                // delete command, which already holds @licenseCode and @lockType.
                sbSql = new StringBuilder();
                sbSql.AppendLine("INSERT INTO ClientLocks (Locked, DisplayName, LicenseCode, Password, LockType) VALUES (@Locked, @displayName, @licenseCode, @password, @lockType);");
                // Locked is stamped with the local DateTime.Now at insert time.
                AddCommandParameter(connectionInformation, dbCommand, "@Locked", DateTime.Now);
                AddCommandParameter(connectionInformation, dbCommand, "@displayName", displayName);
                AddCommandParameter(connectionInformation, dbCommand, "@licenseCode", licenseCode);
                AddCommandParameter(connectionInformation, dbCommand, "@password", password);
                AddCommandParameter(connectionInformation, dbCommand, "@lockType", lockType);
                dbCommand.CommandText = sbSql.ToString();
                ExecuteCommand(connectionInformation, dbCommand, false);
            }
            catch
            {
                throw;
            }
        } // SetClientLock

        /// <summary>
        /// Gets the client locks.
        /// </summary>
        /// <param name="connectionInformation">Connection information class.</param>
        /// <param name="collection">Collection class for client lock.</param>
        /// <returns>True or false.</returns>
        public static bool GetClientLock(ConnectionInformation connectionInformation, ClientLockCollection collection, string lockType)
        {
            // This is the same lazy migration as in SetClientLock.
            if (UpdateDatabaseWorker.TableExists(connectionInformation, "ClientLocks") == false)
            {
                MigrateClientToLocks(connectionInformation);
            }

            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sbSql = new StringBuilder();
                    // Only rows of the requested lock type are loaded, and the result replaces the
                    // collection's items.
                    sbSql.AppendLine("SELECT * FROM ClientLocks WHERE LockType = @lockType; ");
                    AddCommandParameter(connectionInformation, dbCommand, "@lockType", lockType);
                    dbCommand.CommandText = sbSql.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        var dbReader = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(dbReader.DataReaderToList<ClientLockItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                } // dbCommand
            }
            catch (FormatException fx)
            {
                // Only FormatException is handled here; other exceptions propagate. When its
                // message exactly equals this fixed DateTime parse text, every row in the older
                // ClientLock table is deleted and false is returned. Any other FormatException
                // also returns false, but nothing is deleted. The match is on the whole message
                // string, so any different wording goes to the else branch.
                if (fx.Message == "String was not recognized as a valid DateTime.")
                {
                    var sbSql = new StringBuilder();
                    sbSql.Append("DELETE FROM ClientLock;");
                    // The DELETE targets ClientLock, not ClientLocks, and runs through the
                    // ExecuteCommand overload that takes SQL text.
                    ExecuteCommand(connectionInformation, sbSql.ToString(), false);
                    return false;
                }
                else
                {
                    return false;
                }
            }

            // Returns true when at least one row of the lock type was found: one "Locked" row
            // gives true, and none gives false.
            return (collection.Items.Count > 0);
        } // GetClientLock

        /// <summary>
        /// Retrieves the client lock password.
        /// </summary>
        /// <param name="connectionInformation">Connection information class.</param>
        /// <returns>Password string.</returns>
        public static string GetClientLockPassword(ConnectionInformation connectionInformation, ClientLockCollection collection, string lockType)
        {
            // This is the same lazy migration as in GetClientLock.
            if (UpdateDatabaseWorker.TableExists(connectionInformation, "ClientLocks") == false)
            {
                MigrateClientToLocks(connectionInformation);
            }

            try
            {
                // The inner handler catches any exception from building, running or mapping the
                // query and turns it into the fixed fallback string, so callers get a string
                // rather than an exception here.
                try
                {
                    using (var dbCommand = GetDbCommand(connectionInformation))
                    {
                        var sbSql = new StringBuilder();
                        sbSql.AppendLine("SELECT * FROM ClientLocks WHERE LockType = @lockType; ");
                        AddCommandParameter(connectionInformation, dbCommand, "@lockType", lockType);
                        dbCommand.CommandText = sbSql.ToString();

                        using (var dbConnection = GetDbConnection(connectionInformation))
                        {
                            dbCommand.Connection = dbConnection;
                            dbConnection.Open();
                            var dbReader = dbCommand.ExecuteReader();

                            collection.Items.Clear();
                            collection.Items.AddRange(dbReader.DataReaderToList<ClientLockItem>());

                            dbConnection.Close();
                            dbConnection.Dispose();
                        }
                    } // dbCommand

                    if (collection.Items.Count > 0)
                    {
                        // When several rows of the type exist, the first item in the collection
                        // supplies the password and the rest are ignored.
                        return collection.Items[0].Password;
                    }
                }
                catch
                {
                    return "!@#$%";
                }
            }
            catch
            {
                throw;
            }
            // This is reached when no row of the type exists. It returns the same fixed string as
            // the failure path, so a caller cannot tell a missing lock from a failed read by the
            // return value.
            return "!@#$%";
        } // GetClientLockPassword

        /// <summary>
        /// Deletes locks of one type, either for every client or, when licenseCode is given, for
        /// that code only. Both paths read through ReadItems with the lock type and delete through
        /// DeleteItems.
        /// </summary>
        public static void ClearClientLock(ConnectionInformation connectionInformation, string licenseCode, string lockType)
        {
            if (UpdateDatabaseWorker.TableExists(connectionInformation, "ClientLocks") == false)
            {
                MigrateClientToLocks(connectionInformation);
            }

            var collection = new ClientLockCollection();
            collection.ReadItems(lockType, connectionInformation);

            // A null or empty licenseCode means all items read for the lock type are deleted.
            if (string.IsNullOrEmpty(licenseCode))
            {
                collection.DeleteItems(connectionInformation);
                return;
            }

            // A separate collection holds just the matching items, so DeleteItems acts on them
            // alone. For example, with items for codes A and B, licenseCode "A" deletes only A's
            // item; a code with no items deletes nothing.
            var collectionFiltered = new ClientLockCollection();
            foreach (var item in collection.Items.Where(x => x.LicenseCode == licenseCode))
            {
                collectionFiltered.Items.Add(item);
            }
            collectionFiltered.DeleteItems(connectionInformation);
        }

        /// <summary>
        /// Gets the client write locks.
        /// </summary>
        /// <param name="connectionInformation">Connection information class.</param>
        /// <param name="collection">Collection class for client write lock.</param>
        public static void GetClientWriteLock(ConnectionInformation connectionInformation, ClientWriteLockCollection collection)
        {
            // Reads the older ClientWriteLock table directly, with no TableExists check; any error
            // from the query is rethrown.
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sbSql = new StringBuilder();
                    sbSql.AppendLine("SELECT * FROM ClientWriteLock;");
                    dbCommand.CommandText = sbSql.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        var dbReader = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(dbReader.DataReaderToList<ClientWriteLockItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                } // dbCommand
            }
            catch
            {
                throw;
            }
        } // GetClientWriteLock

        /// <summary>
        /// Gets the client locks of a lock type.
        /// </summary>
        /// <param name="connectionInformation">Connection information class.</param>
        /// <param name="collection">Collection class for client lock.</param>
        /// <param name="lockType">Lock type.</param>
        public static void GetClientLocks(ConnectionInformation connectionInformation, ClientLockCollection collection, string lockType)
        {
            // Runs the same query as GetClientLock, but without the migration check or the
            // FormatException handling, and with no return value; every exception is rethrown.
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sbSql = new StringBuilder();
                    sbSql.AppendLine("SELECT * FROM ClientLocks WHERE LockType = @lockType; ");
                    AddCommandParameter(connectionInformation, dbCommand, "@lockType", lockType);
                    dbCommand.CommandText = sbSql.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        var dbReader = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(dbReader.DataReaderToList<ClientLockItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                } // dbCommand
            }
            catch
            {
                throw;
            }
        } // GetClientLocks
    } // ClientLocksWorker
}
