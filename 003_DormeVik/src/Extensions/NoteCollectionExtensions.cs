/*
 * Extension methods load, delete, copy and index note collections, choosing between a cloud API
 * path and a database path from the connection type. Reads fill the caller's collection in place
 * and are bracketed by READ and NONE progress events. Note and risk type lookups default to the
 * shared DXD collections. On the API path, note events are read separately and attached to their
 * notes by id. Delete and duplicate build on the read method, and the dictionary helpers index the
 * loaded items by id, sequence or file path.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;
using DranoVex.ToolClasses;
using System.Collections.Generic;
using System.Linq;

namespace DormeVik.Extensions
{
    public static class NoteCollectionExtensions
    {
        #region "Read"
        
        /// <summary>
        /// Populates a collection from either a database or api
        /// </summary>
        public static void ReadItems(this NoteCollection collection, ConnectionInformation connectionInformation)
        {
            // Resolves to the full overload with every later argument null, so note and risk types
            // default to the shared collections and no database filter applies.
            collection.ReadItems(connectionInformation, null);
        }
        
        /// <summary>
        /// Override to allow pass in of NoteTypesCollection
        /// </summary>
        public static void ReadItems(this NoteCollection collection, ConnectionInformation connectionInformation, NoteTypeCollection noteTypeCollection, RiskTypeCollection riskTypeCollection)
        {
            // The four database filters are passed as null, so the database path returns notes
            // without narrowing by type, path or note range.
            collection.ReadItems(connectionInformation, noteTypeCollection, riskTypeCollection, null, null, null, null);
        }

        /// <summary>
        /// With connection information
        /// </summary>
        public static void ReadItems(this NoteCollection collection, 
            ConnectionInformation connectionInformation = null,
            NoteTypeCollection noteTypeCollection = null, RiskTypeCollection riskTypeCollection = null,
            int? noteType = null, string filePath = null, string noteFrom = null, string noteTo = null)
        {
            //emit progress event
            CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            //note type collection
            if (noteTypeCollection == null)
            {
                // When the caller supplies no lookup, the shared NoteTypeCollection is used. The
                // cloud worker receives it together with the risk types.
                noteTypeCollection = DXD.COLLECTIONS.NoteTypeCollection;
            }

            //risk type collection
            if (riskTypeCollection == null)
            {
                riskTypeCollection = DXD.COLLECTIONS.RiskTypeCollection;
            }

            // A null connection falls back to the client's shared connection. Only its
            // ConnectionType chooses between the API and database paths below.
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // The cloud path takes only the cloud part of the connection and the two type
                // lookups. The noteType, filePath, noteFrom and noteTo filters are not used here.
                CyraTor.Workers.ElectronicReviewWorker.GetNotes(connectionInformation.CloudConnectionInformation, collection, noteTypeCollection, riskTypeCollection);

                // Events are loaded into their own collection and joined to notes afterwards, so
                // each note's Events list only grows on the API path.
                var events = new NoteEventCollection();
                events.ReadItems(connectionInformation);
                if (events.Items.Count > 0)
                {
                    //associate the events
                    var dictionary = collection.AsIdDictionary();
                    foreach (var noteEventItem in events.Items)
                    {
                        // An event whose NoteId matches no loaded note is silently dropped.
                        if (dictionary.TryGetValue(noteEventItem.NoteId, out var noteItem))
                        {
                            noteItem.Events.Add(noteEventItem);
                        }
                    }
                }
            }
            else
            {
                // The database worker applies the optional filters. Every null filter leaves that
                // criterion unrestricted.
                ElectronicReviewWorker.GetNotes(connectionInformation, collection, noteType, filePath, noteFrom, noteTo);
            }


            //emit progress event
            CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        #endregion
        
        #region "Delete"

        /// <summary>
        /// The API path first reads every note so that DeleteItems knows what to remove, and emits
        /// READ, UPDATE and NONE around those steps. The database path removes every row from the
        /// table mapped to the collection type in a single call. Both paths finish by clearing the
        /// in-memory Items.
        /// </summary>
        public static void DeleteAllItems(this NoteCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                //emit progress event
                CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

                //read the items first
                collection.ReadItems(connectionInformation);

                //emit progress event
                CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.UPDATE);

                //now delete them
                collection.DeleteItems(connectionInformation);

                //emit progress event
                CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
            }
            else
            {
                //emit progress event
                CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

                //delete all rows
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));

                //emit progress event
                CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
            }

            //clear the items from the collection
            collection.Items.Clear();
        }

        #endregion

        #region "Duplicate"

        /// <summary>
        /// Reads notes from the source and writes the same items to the destination. persistGUIDs
        /// is passed through to CreateItems. Both connections default to the client's shared
        /// connection, so with no arguments the notes are read and re-created against the same
        /// store.
        /// </summary>
        public static void DuplicateItems(this NoteCollection collection, ConnectionInformation sourceConnectionInformation = null, ConnectionInformation destinationConnectionInformation = null, bool persistGUIDs = false)
        {
            sourceConnectionInformation = sourceConnectionInformation ?? DXD.CLIENT.ConnectionInformation;
            destinationConnectionInformation = destinationConnectionInformation ?? DXD.CLIENT.ConnectionInformation;

            //emit progress event
            CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            collection.ReadItems(sourceConnectionInformation);

            //emit progress event
            CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.UPDATE);

            collection.CreateItems(destinationConnectionInformation, persistGUIDs, false);

            //emit progress event
            CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        #endregion

        #region "Transform"

        /// <summary>
        /// Dictionary.Add throws on a repeated Id, so this helper expects unique note ids.
        /// </summary>
        public static Dictionary<string, NoteItem> AsIdDictionary(this NoteCollection collection)
        {
            var dictionary = new Dictionary<string, NoteItem>();
            foreach (var item in collection.Items)
            {
                dictionary.Add(item.Id, item);
            }
            return dictionary;
        }

        /// <summary>
        /// The keys are Seq values. A repeated Seq throws because Add is used without a check.
        /// </summary>
        public static Dictionary<int, NoteItem> AsSeqDictionary(this NoteCollection collection)
        {
            var dictionary = new Dictionary<int, NoteItem>();

            foreach (var item in collection.Items)
            {
                dictionary.Add(item.Seq, item);
            }

            return dictionary;
        }

        /// <summary>
        /// Groups notes under their FilePath using the default case-sensitive string comparer, so
        /// "A.xlsx" and "a.xlsx" form two lists. Within each list, notes keep the order of Items.
        /// </summary>
        public static Dictionary<string, List<NoteItem>> AsPathDictionary(this NoteCollection collection)
        {
            var dictionary = new Dictionary<string, List<NoteItem>>();
            foreach (var item in collection.Items)
            {
                if (!dictionary.ContainsKey(item.FilePath))
                {
                    dictionary.Add(item.FilePath, new List<NoteItem>());
                }

                dictionary[item.FilePath].Add(item);
            }
            return dictionary;
        }

        /// <summary>
        /// Counts notes in the shared DXD.COLLECTIONS.NoteCollection whose FilePath equals the
        /// argument, ignoring case under the current culture. For example, "Book.xlsx" matches
        /// "BOOK.XLSX".
        /// </summary>
        public static int NoteCount(this NoteCollection collection, string filePath)
        {
            return DXD.COLLECTIONS.NoteCollection.Items.Where(x => x.FilePath.Equals(filePath, System.StringComparison.CurrentCultureIgnoreCase)).ToList().Count;
        }

        #endregion
    }
}
