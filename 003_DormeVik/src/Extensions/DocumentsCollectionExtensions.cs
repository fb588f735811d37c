/*
 * Loads documents into a DocumentCollection, either by sequence number or by folder, custom value
 * and file name. The second overload chooses between a SQL Server lookup and a local one.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Views;
using System;

namespace DormeVik.Extensions
{
    public static class DocumentsCollectionExtensions
    {
        public static void ReadItems(this DocumentCollection collection, int seq, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                throw new NotSupportedException();
            }
            else
            {
                // The seq overload serves every non-API connection through the same worker call.
                // It is the only overload that raises progress events.
                DocumentsWorker.GetDocument(connectionInformation, collection, seq);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static void ReadItems(this DocumentCollection collection, string folder, int? custom, string fileName, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // SQL_SERVER reads through GetDocument and API throws. Every other type, SQLITE
            // included, falls to GetLocalDocument. custom may be null and is passed on as is.
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    DocumentsWorker.GetDocument(connectionInformation, collection, folder, custom, fileName);
                    break;
                case EnumsClass.CONNECTION_TYPES.API:
                    throw new NotSupportedException();
                default:
                    DocumentsWorker.GetLocalDocument(connectionInformation, collection, folder, custom, fileName);
                    break;
            }
        }
    }
}
