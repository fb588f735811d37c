/*
 * Reads template sets through TemplatesWorker into the caller's collection when the connection is
 * not an API connection. The read is bracketed by READ and NONE progress events.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class TemplateSetsCollectionExtensions
    {
        #region "Read"

        /// <summary>
        /// A null connection falls back to the client's shared connection before the connection
        /// type is checked.
        /// </summary>
        public static void ReadItems(this TemplateSetCollection collection, ConnectionInformation connectionInformation = null)
        {
            //emit progress event
            CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection = new TemplateSetCollection();
                return;
            }
            else
            {
                // The worker fills the collection passed in rather than returning a new one.
                TemplatesWorker.GetTemplateSets(connectionInformation, collection);
            }


            //emit progress event
            CollectionEventDelegate.EmitProgress(((object)collection).GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        #endregion
    }
}
