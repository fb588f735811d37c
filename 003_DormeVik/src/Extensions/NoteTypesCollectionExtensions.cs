/*
 * Loads note types into a collection, either from the cloud service or over a direct database
 * connection, with a read status sent before the load and a none status after. The loaded items
 * can then be turned into a lookup keyed by Id.
 */
#region Using Directives

using CyraTor.Workers;
using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace DormeVik.Extensions
{
    /// <summary>
    /// Provides access to Note Types stored in the Data Cache
    /// </summary>
    public static class NoteTypesCollectionExtensions
    {
        /// <summary>
        /// Reads all the items in the collection from the database.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.NoteTypeCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            // When no connection is passed, the client's shared connection is used.
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // The API path hands the worker the connection's cloud details rather than the
                // connection itself.
                CyraTor.Workers.ElectronicReviewWorker.GetNoteTypes(connectionInformation.CloudConnectionInformation, collection);
            }
            else
            {
                ElectronicReviewWorker.GetNoteTypes(connectionInformation, collection);
            }

            // If the worker throws, this line is not reached, so the last status sent stays at
            // read.
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        /// <summary>
        /// Builds a lookup of note types keyed by Id, holding each item itself rather than a copy
        /// of its values.
        /// </summary>
        public static Dictionary<string, NoteTypeItem> AsIdDictionary(this DranoVex.Views.NoteTypeCollection collection)
        {
            Dictionary<string, NoteTypeItem> AdapterDictionary = new Dictionary<string, NoteTypeItem>();

            foreach (var item in collection.Items)
            {
                // A repeated Id keeps only the first item. For example, items with Ids A, B, A
                // give two entries, and A maps to the earlier item. A null Id makes this call
                // throw.
                if (!AdapterDictionary.ContainsKey(item.Id))
                {
                    AdapterDictionary.Add(item.Id, item);
                }
            }

            return AdapterDictionary;
        }
    }
}
