/*
 * Extends AlvoDexDocumentCollection with a read operation that emits a READ progress event, then
 * chooses its path from the connection type. For a non-API connection it fills the caller's
 * collection through AlvoDexWorker and ends with a NONE progress event.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    /// <summary>
    /// Extension method that reads alvodex documents.
    /// </summary>
    public static class AlvoDexDocumentsCollectionExtensions
    {
        #region "Read"

        public static void ReadItems(this AlvoDexDocumentCollection collection, ConnectionInformation connectionInformation = null)
        {
            //emit progress event
            CollectionEventDelegate.EmitProgress(((object) collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            // A null argument falls back to the client's shared connection, so callers may omit
            // it. Its ConnectionType then decides which branch runs.
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection = new AlvoDexDocumentCollection();
                return;
            }
            else
            {
                // The worker receives the caller's collection and fills it in place, so nothing is
                // returned.
                AlvoDexWorker.GetAlvoDexDocuments(connectionInformation, collection);
            }


            //emit progress event
            CollectionEventDelegate.EmitProgress(((object) collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        #endregion
    }
}
