/*
 * Keeps smart document references in step between a view collection and the
 * SmartDocumentReferences endpoint. Items are converted with AutoMapper: SmartDocMap, built around
 * the target collection, is used on the way in, and ReverseSmartDocMap on the way out. Create
 * gives new ids to items lacking one and then goes through Update, which saves the whole batch.
 * Delete sends the items' parsed ids. Each single-item overload wraps its item in a fresh
 * collection and calls the collection version, and every server call first needs a non-null result
 * from AuthWorker.CloudRefresh.
 */
using AutoMapper;
using CyraTor.MapProfiles;
using CyraTor.Models;
using CyraTor.Services;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Newtonsoft.Json.Serialization;
using System.Timers;

namespace CyraTor.Workers
{
    public class SmartDocumentReferenceWorker
    {
        /// <summary>
        /// Clears smartDocsDS only after a successful refresh. It then downloads all references and
        /// maps them to SmartDocItem through a profile constructed with smartDocsDS.
        /// </summary>
        public static List<SmartDocumentReference> GetSmartDocumentReference(CloudConnectionInformation ConnectionInformation, SmartDocCollection smartDocsDS)
        {
            var refreshedConnection = AuthWorker.CloudRefresh(ConnectionInformation);
            if (refreshedConnection != null)
            {
                smartDocsDS.Items.Clear();

                var smartDocumentReferenceService = new BaseService<SmartDocumentReference>(ConnectionInformation.ToAuthenticationContext, "SmartDocumentReferences", true);
                var smartrRef = Task.Factory.StartNew(async () => { return await smartDocumentReferenceService.Get(); }).Result.Result.ToList();

                var config = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new SmartDocMap(smartDocsDS));
                });
                var mapper = config.CreateMapper();
                var mapToSmartRef = mapper.Map<List<SmartDocItem>>(smartrRef);
            }
            return null;
        }

        public static bool UpdateSmartDocumentReference(CloudConnectionInformation connectionInformation, DranoVex.Views.SmartDocItem smartDocItem)
        {
            SmartDocCollection smartDocsDS = new SmartDocCollection();
            smartDocsDS.Items.Add(smartDocItem);
            return UpdateSmartDocumentReference(connectionInformation, smartDocsDS);
        }

        /// <summary>
        /// Maps every item to a SmartDocumentReference and saves them all in one call. Returns
        /// false when the refresh fails, and true when the save returns at least as many records as
        /// were sent.
        /// </summary>
        public static bool UpdateSmartDocumentReference(CloudConnectionInformation ConnectionInformation, DranoVex.Views.SmartDocCollection smartDocsDS)
        {

            var refreshedConnection = AuthWorker.CloudRefresh(ConnectionInformation);
            if (refreshedConnection != null)
            {
                List<SmartDocumentReference> smartDocumentReference = new List<SmartDocumentReference>();

                var config = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new ReverseSmartDocMap());
                });
                var mapper = config.CreateMapper();
                smartDocumentReference = mapper.Map < List < SmartDocumentReference >> (smartDocsDS.Items.ToList());


                var smartDocumentReferenceService = new BaseService<SmartDocumentReference>(ConnectionInformation.ToAuthenticationContext, "SmartDocumentReferences", true);
                var upLoadedSmartDocumentReferences = Task.Factory.StartNew(async () => { return await smartDocumentReferenceService.Save(smartDocumentReference); }).Result.Result.ToList();
                // Fewer saved records than sent counts as failure: sending 3 and getting 2 back
                // throws instead of returning.
                if (upLoadedSmartDocumentReferences.Count() < smartDocumentReference.Count())
                {
                    throw new System.Exception("Failed to Upload Address");
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Items whose Id is neither string.Empty nor the text of Guid.Empty keep that Id; the rest
        /// get a new Guid. The whole collection, including the unchanged items, is then saved
        /// through UpdateSmartDocumentReference.
        /// </summary>
        public static bool CreateSmartDocumentReference(CloudConnectionInformation connectionInformation, SmartDocCollection smartDocCollection)
        {

            foreach (DranoVex.Views.SmartDocItem smartDoc in smartDocCollection.Items)
            {
                if (smartDoc.Id != string.Empty && smartDoc.Id != Guid.Empty.ToString())
                {
                    continue;
                }
                smartDoc.Id = Guid.NewGuid().ToString();
            }
            return UpdateSmartDocumentReference(connectionInformation, smartDocCollection);
        }

        public static bool CreateSmartDocumentReference(CloudConnectionInformation connectionInformation, DranoVex.Views.SmartDocItem smartDocItem)
        {
            SmartDocCollection smartDocsDS = new SmartDocCollection();            
            smartDocsDS.Items.Add(smartDocItem);
            return CreateSmartDocumentReference(connectionInformation, smartDocsDS);
        }



        /// <summary>
        /// Collects the ids that parse as Guids, skipping any that do not, and asks the service to
        /// delete those keys. Returns true whenever the refresh succeeds, without reading the
        /// delete's result.
        /// </summary>
        public static bool DeleteSmartDocumentReference(CloudConnectionInformation connectionInformation, SmartDocCollection smartDocCollection)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                List<Guid> guidsoDelete = new List<Guid>();
                foreach (DranoVex.Views.SmartDocItem smartDoc in smartDocCollection.Items)
                {
                    Guid guid = Guid.Empty;
                    if (Guid.TryParse(smartDoc.Id, out guid))
                    {
                        guidsoDelete.Add(guid);
                    }
                }
                var smartDocumentReferenceService = new BaseService<SmartDocumentReference>(connectionInformation.ToAuthenticationContext, "SmartDocumentReferences", true);
                var uploadedSmartDocumentReferences = Task.Factory.StartNew(async () => { return await smartDocumentReferenceService.DeleteKeys(guidsoDelete); }).Result.Result;

                return true;
            }
            return false;
        }

        public static bool DeleteSmartDocumentReference(CloudConnectionInformation connectionInformation, DranoVex.Views.SmartDocItem smartDocItem)
        {
            SmartDocCollection smartDocsDS = new SmartDocCollection();            
            smartDocsDS.Items.Add(smartDocItem);
            return DeleteSmartDocumentReference(connectionInformation, smartDocsDS);
        }
    }
}
