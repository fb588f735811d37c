/*
 * Reads client lock records either through the client locks worker or by a hand-built SQL query,
 * and answers whether a lock of a given type exists or what password it holds. HasItems and
 * HasPassword both refill the collection as a side effect, so its previous contents are replaced.
 * API connections are not supported: the lockType read and HasPassword throw, while HasItems
 * returns false.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Extensions;
using DranoVex.Views;
using CollectionClass = DranoVex.Views.ClientLockCollection;
using WorkerClass = DormeVik.ClientLocksWorker;

namespace DormeVik.Extensions
{
    public static class ClientLockCollectionExtensions
    {
        public static void ReadItems(this CollectionClass collection, string lockType, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                throw new System.NotImplementedException();


            WorkerClass.GetClientLocks(connectionInformation, collection, lockType);
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);

        }


        public static void ReadItems(this CollectionClass collection, ConnectionInformation connectionInformation = null, List<string> settings = null)
        {
            // Unlike the lockType overload, this one ignores ConnectionType and emits no progress
            // events; any exception inside is caught and discarded, so the caller gets no error.
            try
            {
                connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
                using (var Command = BaseWorker.GetDbCommand(connectionInformation))
                {
                    var commandtext = new StringBuilder();
                    commandtext.Append("SELECT * FROM ClientLocks ");

                    if (settings != null && settings.Count > 0)
                    {
                        // Each setting has single quotes doubled and null becomes an empty string
                        // before joining, so A, null and O'K yield WHERE LockType IN
                        // ('A','','O''K'); with no settings every row is read.
                        var filter = string.Join("','", settings.Select(s => (s ?? string.Empty).Replace("'", "''")));
                        commandtext.Append("WHERE LockType IN (" + "'" + filter + "')");
                    }

                    Command.CommandText = commandtext.ToString();


                    using (var Connection = BaseWorker.GetDbConnection(connectionInformation))
                    {
                        Command.Connection = Connection;
                        Connection.Open();
                        var dr = Command.ExecuteReader();
                        // The list is cleared only after the reader is obtained, so a failure
                        // before this point leaves the previous items in place.
                        collection.Items.Clear();
                        collection.Items.AddRange(dr.DataReaderToList<DranoVex.Views.ClientLockItem>());
                        Connection.Close();
                        Connection.Dispose();
                    }
                }

            }
            catch
            {
            }

        }

        /// <summary>
        /// Returns false for API connections without touching the collection; otherwise reloads it
        /// for lockType and reports whether any row came back.
        /// </summary>
        public static bool HasItems(this CollectionClass collection, string lockType, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                return false;
            collection.ReadItems(lockType, connectionInformation);
            return collection.Items.Count > 0;
        }

        public static string HasPassword(this CollectionClass collection, string lockType, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                throw new System.NotImplementedException();
            // The worker fills the collection for lockType; the first item's Password is returned,
            // and the fixed fallback string is returned when nothing was found.
            WorkerClass.GetClientLockPassword(connectionInformation, collection,  lockType);
            if (collection.Items.Count > 0)
                return collection.Items[0].Password;
            return "!@#$%";
        }


    }

}
