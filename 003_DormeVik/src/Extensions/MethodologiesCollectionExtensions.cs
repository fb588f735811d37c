#region Using Directives

using CyraTor.Workers;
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
    /// Provides access to the methodologies stored in the Data Cache
    /// </summary>
    public static class MethodologiesCollectionExtensions
    {
        /// <summary>
        /// Reads all the items in the collection from the database.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.MethodologyCollection collection, ConnectionInformation connectionInformation = null)
        {
            // Progress is reported under the collection's type name; NONE follows the read on
            // either path.
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // API connections read methodologies from the cloud worker using the cloud connection
            // details.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                CyraTor.Workers.MethodologyWorker.GetMethodoloies(connectionInformation.CloudConnectionInformation, collection);
            }
            else
            {
                MethodologyWorker.GetMethodologies(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        /// <summary>
        /// Reads all the Methodologies in the database based on the passed in criteria.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="methodology">(Optional) The name of the methodology that must exist in the file</param>
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.MethodologyCollection collection, string methodology, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // Lookup by methodology name exists only for local databases.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                throw new NotImplementedException();
            }

            MethodologyWorker.GetMethodologies(connectionInformation, collection, methodology);
        }
    }
}
