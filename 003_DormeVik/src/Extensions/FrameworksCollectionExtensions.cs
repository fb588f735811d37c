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
    /// Provides access to Frameworks stored in the Data Cache.
    /// </summary>
    public static class FrameworksCollectionExtensions
    {
        /// <summary>
        /// Reads all the items in the collection from the database.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.FrameworkCollection collection, ConnectionInformation connectionInformation = null)
        {
            // Progress is reported under the collection's type name; NONE follows the read on
            // either path.
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API connections read frameworks from the cloud worker using the cloud connection
            // details.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                CyraTor.Workers.FrameworkWorker.GetFrameworks(connectionInformation.CloudConnectionInformation, collection);
            }
            else
            {
                FrameworkWorker.GetFrameworks(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        /// <summary>
        /// Reads all the frameworks in the database based on the passed in criteria.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="framework">(Optional) the name of a specific framework to query</param>
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.FrameworkCollection collection, string framework, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // A named framework lookup exists only for local databases.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                throw new NotImplementedException();
            }

            FrameworkWorker.GetFrameworks(connectionInformation, collection, framework);
        }
    }
}
