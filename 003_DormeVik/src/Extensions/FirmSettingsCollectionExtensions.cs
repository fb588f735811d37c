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
    /// Provides access to Firm Settings stored in the Data Cache
    /// </summary>
    public static class FirmSettingsCollectionExtensions
    {
        /// <summary>
        /// Reads all the items in the collection from the database.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.FirmSettingCollection collection, ConnectionInformation connectionInformation = null)
        {
            // Progress is reported under the collection's type name around the local read.
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // Firm settings are read only from local databases; API connections throw
            // NotImplementedException.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                throw new NotImplementedException();
            }

            FirmsWorker.GetFirmSettings(connectionInformation, collection);

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
	}
}
