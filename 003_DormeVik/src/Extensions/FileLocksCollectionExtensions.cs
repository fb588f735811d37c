#region Using Directives

using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.Extensions;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System;
using System.Linq;

#endregion

namespace DormeVik.Extensions
{
    /// <summary>
    /// Provides access to all locks stored in the Data Cache
    /// </summary>
    public static class FileLocksCollectionExtensions
    {

        /// <summary>
        /// Reads all the Items in the collection from the database.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.FileLockCollection collection, ConnectionInformation connectionInformation = null)
        {
            // Progress is reported under the collection's type name before the read.
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ); 

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API connections have no lock store. Assigning a new collection changes only the
            // local parameter, so the caller's collection is left as it was and the method returns
            // before NONE is emitted.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection = new DranoVex.Views.FileLockCollection();
                return;
            }
            else
            {
                FileWorker.GetLockedFiles(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        /// <summary>
        /// Reads all the Items in the collection from the database.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="sFilePath">The file path to check for a lock</param>
        /// <param name="jalraviaUserDisplayName">The Jalravia User that locked the file</param>
        /// <param name="AppInstance">The Instance of the App with the lock</param>
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.FileLockCollection collection, string sFilePath, string jalraviaUserDisplayName, string AppInstance, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // The filtered lock lookup works only on local databases; API connections throw
            // NotImplementedException.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                throw new NotImplementedException();
            }
            else
            {
                FileWorker.GetLockedFiles(connectionInformation, collection, sFilePath, jalraviaUserDisplayName, AppInstance);
            }
        }

        /// <summary>
        /// Deletes all rows from the file locks database table
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="connectionInformation">The database connection used.</param>
        public static void DeleteAllItems(this DranoVex.Views.FileLockCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API connections read the items and then delete them individually. Local tables are
            // cleared in one call by table name.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection.ReadItems(connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
            {
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));
            }

            
            // The in-memory list is emptied on both paths.
            collection.Items.Clear();
        }

    }
}
