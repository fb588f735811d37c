/*
 * Fills a CompanySetupCollection from a database connection and raises READ before the load and
 * NONE after it, both named after the collection's runtime type. API connections are rejected.
 */
using DormeVik.Classes;
using DranoVex.Views;
using System;
using DormeVik.Classes.Delegates;
using Newtonsoft.Json;
using System.Dynamic;
using DranoVex.ToolClasses;

namespace DormeVik.Extensions
{
    public static class CompanySetupCollectionExtensions
    {
        public static void ReadItems(this CompanySetupCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // API connections throw NotSupportedException before any worker call, so the NONE
                // event after the branch is not raised for them.
                throw new NotSupportedException();
            }
            else
            {
                CompanySetupWorker.GetCompanySetup(connectionInformation, collection);
            }

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }
    }
}
