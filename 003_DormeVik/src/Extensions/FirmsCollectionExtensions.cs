#region Using Directives

using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace DormeVik.Extensions
{
    /// <summary>
    /// Provides access to all firms stored in the Data Cache.
    /// </summary>
    public static class FirmsCollectionExtensions
    {
        /// <summary>
        /// Reads all the Items in the collection from the database.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.FirmCollection collection, ConnectionInformation connectionInformation = null)
        {
            // Progress is reported under the collection's type name; NONE follows a successful
            // read.
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // Firms are read only from local databases; API connections throw before any data is
            // read.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                throw new NotImplementedException();
            }

            FirmsWorker.GetFirms(connectionInformation, collection);

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        /// <summary>
        /// Reads all the firms in the database based on the passed in criteria.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="firmSeq">(Optional) when passed in the database is queried for that specific firm sequence.</param>
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.FirmCollection collection, int? firmSeq, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // Reading a single firm is not available over the API.
                throw new NotImplementedException();
            }

            // The nullable firmSeq is passed through unchanged to the worker.
            FirmsWorker.GetFirms(connectionInformation, collection, firmSeq);
        }

        /// <summary>
        /// Returns a dictionary made up of the sequence and firm name.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <returns>The firm names keyed by their sequence.</returns>
        public static Dictionary<int, string> AsFirmNamesDictionary(this FirmCollection collection)
        {
            Dictionary<int, string> AdapterDictionary = new Dictionary<int, string>();

            foreach (var eitem in collection.Items)
            {
                // When two firms share a Seq, the first name is kept, e.g. two items with Seq 3
                // leave only the first firm's name.
                if (!AdapterDictionary.ContainsKey(eitem.Seq))
                {
                    AdapterDictionary.Add(eitem.Seq, eitem.Firm);
                }
            }

            return AdapterDictionary;
        }

	}
}
