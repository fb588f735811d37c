#region Using Directives

using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System;
using System.Linq;

#endregion

namespace DormeVik.Extensions
{
    /// <summary>
    /// Provides access to Lead Schedule stored in the Data Cache
    /// </summary>
    public static class LeadSchedulesCollectionExtensions
    {
        /// <summary>
        /// Reads all the items in the collection from the database.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>        
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.LeadScheduleCollection collection, ConnectionInformation connectionInformation = null)
        {
            // Progress is reported under the collection's type name; NONE follows a successful
            // read.
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // Lead schedules are read only from local databases.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                throw new NotImplementedException();
            }

            LeadSchedulesWorker.GetLeadSchedules(connectionInformation, collection);

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        /// <summary>
        /// Deletes all rows from the lead Database table.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>        
        /// <param name="connectionInformation">The database connection used.</param>
        public static void DeleteAllItems(this DranoVex.Views.LeadScheduleCollection collection, ConnectionInformation connectionInformation = null)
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
