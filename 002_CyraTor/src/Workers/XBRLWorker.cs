/*
 * Keeps XBRL tags, their mappings and the XBRL status in step with the cloud service. Tag and
 * mapping edits from the view collections all end in UpdateXBRLTags. It maps view tags to XbrlTag
 * records, copies each tag's mappings and explicit values onto the record, and saves the whole
 * list. Mapping create, update and delete change a tag's xbrlMappings list and re-save the
 * affected parent tags. Single-item methods wrap their item in a new collection and call the list
 * version.
 */
using AutoMapper;
using CyraTor.MapProfiles;
using CyraTor.Models;
using CyraTor.Services;
using DranoVex.Views;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CyraTor.Workers
{
    public class XBRLWorker
    {
        /// <summary>
        /// The status starts as a new XbrlStatus, so when CloudRefresh returns null the
        /// FinancialsPath of that fresh object is returned and no request is made.
        /// </summary>
        public static string getXbrlStatus(CloudConnectionInformation ConnectionInformation)
        {
            XbrlStatus xbrlStatus = new XbrlStatus();

            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var XBRLService = new BaseService<XbrlStatus>(ConnectionInformation.ToAuthenticationContext, "XbrlStatus");

                xbrlStatus = Task.Factory.StartNew(async () =>
                {
                    return await XBRLService.GetSingle();
                }).Result.Result;


            }
            return xbrlStatus.FinancialsPath;
        }

        public static void GetXBRLTags(CloudConnectionInformation ConnectionInformation, XBRLTagCollection xBRLTagCollection, XBRLMappingCollection xBRLMappingCollection)
        {
            // Both collections are cleared before the refresh check, so a failed refresh leaves
            // them empty.
            xBRLMappingCollection.Items.Clear();
            xBRLTagCollection.Items.Clear();

            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var XBRLService = new BaseService<XbrlTag>(ConnectionInformation.ToAuthenticationContext, "xbrlTags");

                List<XbrlTag> templateList = Task.Factory.StartNew(async () =>
                {
                    return await XBRLService.Get("*");
                }).Result.Result.ToList();

                // XBRLMap takes its target collection in its constructor, so tags and mappings
                // each need their own configuration built around their own collection.
                var tagConfig = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new XBRLMap(xBRLTagCollection));
                });

                var tagMapper = tagConfig.CreateMapper();
                var tagData = tagMapper.Map<List<XBRLTagItem>>(templateList);

                var mapConfig = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new XBRLMap(xBRLMappingCollection));
                });

                var mapper = mapConfig.CreateMapper();

                // Mappings are mapped tag by tag; tags whose Mappings list is empty are skipped.
                foreach (var item in templateList)
                {
                    if (item.Mappings.Count > 0)
                    {
                        var mapData = mapper.Map<List<XBRLMappingItem>>(item.Mappings);
                    }
                }

            }

        }

        public static bool UpdateXBRLTag(CloudConnectionInformation connectionInformation, XBRLTagItem xBRLTagItem)
        {
            XBRLTagCollection collection = new XBRLTagCollection();
            collection.Items.Add(xBRLTagItem);
            return UpdateXBRLTags(connectionInformation, collection);
        }

        /// <summary>
        /// Goes through CreateXBRLTagEntries so a new tag and its mappings get ids and links before
        /// saving.
        /// </summary>
        public static bool CreateXBRLTagEntry(CloudConnectionInformation connectionInformation, XBRLTagItem xBRLTagItem)
        {
            XBRLTagCollection collection = new XBRLTagCollection();
            collection.Items.Add(xBRLTagItem);
            return CreateXBRLTagEntries(connectionInformation, collection);
        }

        /// <summary>
        /// Each tag without an Id gets a new GUID before its mappings are handled, so the mappings
        /// pick up the new id. Each mapping gets its own Id if missing, the tag's id in XbrlTagId
        /// and a back reference in XBRLTagItem. UpdateXBRLTags keeps only mappings whose XbrlTagId
        /// equals the tag's id, and the mapping methods reach the parent through XBRLTagItem.
        /// </summary>
        public static bool CreateXBRLTagEntries(CloudConnectionInformation connectionInformation, XBRLTagCollection xBRLTagCollection)
        {
            foreach (XBRLTagItem item in xBRLTagCollection.Items)
            {
                if (String.IsNullOrEmpty(item.Id))
                {
                    item.Id = Guid.NewGuid().ToString();
                }

                foreach (XBRLMappingItem mapping in item.xbrlMappings.Items)
                {
                    if (String.IsNullOrEmpty(mapping.Id))
                    {
                        mapping.Id = Guid.NewGuid().ToString();
                    }
                    mapping.XbrlTagId = item.Id;
                    mapping.XBRLTagItem = item;
                }
            }

            return UpdateXBRLTags(connectionInformation, xBRLTagCollection);
        }

        /// <summary>
        /// Returns false without sending anything when CloudRefresh returns null. It returns true
        /// after a save that returns at least as many records as were sent, and throws when fewer
        /// come back.
        /// </summary>
        public static bool UpdateXBRLTags(CloudConnectionInformation ConnectionInformation, XBRLTagCollection xbrlTag)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                //Map tag items
                var templateConfig = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new ReverseXBRLTag());
                });

                var templateMapper = templateConfig.CreateMapper();
                List<XbrlTag> XbrlTagitems = templateMapper.Map<List<XbrlTag>>(xbrlTag.Items.ToList());

                //Map mapping items into tag items
                var xbrlMapConfig = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new ReverseXBRLMap());
                });

                var xbrlMapper = xbrlMapConfig.CreateMapper();

                foreach (var row in XbrlTagitems)
                {
                    //get database item
                    var databaseItem = xbrlTag.Items.FirstOrDefault(a => a.Id == row.Id.ToString());
                    //Get Database item Mappings
                    var mappingItems = xbrlMapper.Map<List<XbrlMapping>>(databaseItem.xbrlMappings.Items.Where(x => String.IsNullOrEmpty(x.XbrlTagId) == false).ToList()).Where(x => x.XbrlTagId == row.Id).ToList();

                    // mappingItems holds only mappings whose XbrlTagId is set and equals this
                    // row's Id; they replace the row's Mappings.
                    row.Mappings = mappingItems;

                    foreach (var map in databaseItem.xbrlMappings.Items)
                    {
                        // TaxYear 0 feeds the current-year fields, and any other year feeds the
                        // Prior fields. An empty ExplicitValue or FootNote leaves the field
                        // unchanged, and among several mappings of the same kind the last
                        // non-empty one wins. Example: (TaxYear 0, ExplicitValue "100") and
                        // (TaxYear 1, "90") give OverrideValue and SubmissionValue "100", and
                        // PriorOverrideValue and PriorSubmissionValue "90".
                        if (map.TaxYear == 0)
                        {
                            if (String.IsNullOrEmpty(map.ExplicitValue) == false)
                            {
                                row.OverrideValue = map.ExplicitValue;
                                row.SubmissionValue = map.ExplicitValue;
                            }
                            if (String.IsNullOrEmpty(map.FootNote) == false)
                            {
                                row.Footnote = map.FootNote;
                            }

                        }
                        else
                        {
                            if (String.IsNullOrEmpty(map.ExplicitValue) == false)
                            {
                                row.PriorOverrideValue = map.ExplicitValue;
                                row.PriorSubmissionValue = map.ExplicitValue;
                            }
                            if (String.IsNullOrEmpty(map.FootNote) == false)
                            {
                                row.PriorFootnote = map.FootNote;
                            }

                        }
                    }

                }

                var XBRLService = new BaseService<XbrlTag>(ConnectionInformation.ToAuthenticationContext, "xbrlTags");

                // Save returns the stored records, and receiving fewer than were sent counts as a
                // failed upload.
                if (Task.Factory.StartNew(async () => //Upload data
                {
                    return await XBRLService.Save(XbrlTagitems);
                }).Result.Result.ToList().Count() < XbrlTagitems.Count())
                {
                    throw new Exception("Failed to Upload XBRL");
                }

                return true;

            }

            return false;

        }

        public static bool DeleteXBRLTag(CloudConnectionInformation connectionInformation, XBRLTagItem xBRLTagItem)
        {
            XBRLTagCollection collection = new XBRLTagCollection();
            collection.Items.Add(xBRLTagItem);
            return DeleteXBRLTags(connectionInformation, collection);
        }

        public static bool DeleteXBRLTags(CloudConnectionInformation connectionInformation, XBRLTagCollection xBRLTagCollection)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                List<Guid> toDelete = new List<Guid>();
                foreach (XBRLTagItem item in xBRLTagCollection.Items)
                {
                    Guid g;
                    // Only ids that parse as GUIDs are sent to DeleteKeys; other ids are dropped
                    // without error.
                    if (Guid.TryParse(item.Id, out g))
                    {
                        toDelete.Add(g);
                    }
                }

                var delItems = Task.Factory.StartNew(async () =>
                {
                    return await new BaseService<CashbookEntry>(connectionInformation.ToAuthenticationContext, "xbrlTags").DeleteKeys(toDelete);
                }).Result.Result;
                // True once DeleteKeys completes; the returned delItems value is not examined.
                return true;
            }
            return false;
        }


        public static bool CreateXBRLMappingEntries(CloudConnectionInformation connectionInformation, XBRLMappingCollection xBRLMappingCollection)
        {
            foreach (XBRLMappingItem item in xBRLMappingCollection.Items)
            {
                // An Id equal to String.Empty or to Guid.Empty's string form is replaced with a
                // new GUID; a null Id matches neither test and is left as is.
                if (item.Id == String.Empty || item.Id == Guid.Empty.ToString())
                {
                    item.Id = Guid.NewGuid().ToString();
                }
            }
            return UpdateXBRLMappingEntries(connectionInformation, xBRLMappingCollection);
        }

        /// <summary>
        /// The save reaches the parent tag through the mapping's XBRLTagItem, so that reference
        /// decides which tag is uploaded.
        /// </summary>
        public static bool CreateXBRLMappingEntry(CloudConnectionInformation connectionInformation, XBRLMappingItem xBRLMappingItem)
        {
            XBRLMappingCollection collection = new XBRLMappingCollection();
            collection.Items.Add(xBRLMappingItem);
            return CreateXBRLMappingEntries(connectionInformation, collection);
        }

        public static bool UpdateXBRLMappingEntry(CloudConnectionInformation connectionInformation, XBRLMappingItem xBRLMappingItem)
        {
            XBRLMappingCollection collection = new XBRLMappingCollection();
            collection.Items.Add(xBRLMappingItem);
            return UpdateXBRLMappingEntries(connectionInformation, collection);
        }

        public static bool UpdateXBRLMappingEntries(CloudConnectionInformation ConnectionInformation, XBRLMappingCollection ds)
        {
            List<XBRLTagItem> XbrlTagList = new List<XBRLTagItem>();
            // Collects each distinct parent tag, as judged by List.Contains, from mappings that
            // carry an XbrlTagId. Several mappings of one tag therefore produce one upload of the
            // whole tag with all its mappings. A mapping without an XbrlTagId is instead removed
            // from its parent's list, and that parent is saved only if another mapping in ds adds
            // it.
            foreach (XBRLMappingItem item in ds.Items)
            {
                if (!XbrlTagList.Contains(item.XBRLTagItem) && !string.IsNullOrEmpty(item.XbrlTagId))
                {
                    XbrlTagList.Add(item.XBRLTagItem);
                }
                else if (string.IsNullOrEmpty(item.XbrlTagId))
                {
                    item.XBRLTagItem.xbrlMappings.Items.Remove(item);
                }
            }

            var xbrlTag = new XBRLTagCollection();
            foreach (XBRLTagItem tagItem in XbrlTagList)
            {
                xbrlTag.Items.Add(tagItem);
            }

            return UpdateXBRLTags(ConnectionInformation, xbrlTag);
        }

        public static bool DeleteXBRLMappingEntry(CloudConnectionInformation connectionInformation, XBRLMappingItem xBRLMappingItem)
        {
            XBRLMappingCollection collection = new XBRLMappingCollection();
            collection.Items.Add(xBRLMappingItem);
            return DeleteXBRLMappingEntries(connectionInformation, collection);
        }

        public static bool DeleteXBRLMappingEntries(CloudConnectionInformation connectionInformation, XBRLMappingCollection xBRLMappingCollection)
        {
            List<XBRLTagItem> XbrlTagList = new List<XBRLTagItem>();
            List<XBRLMappingItem> itemsToDelete = new List<XBRLMappingItem>();
            // Deletion works by taking the mappings out of their parent tags' lists and re-saving
            // those tags through UpdateXBRLTags.
            foreach (XBRLMappingItem databaseItem in xBRLMappingCollection.Items)
            {
                if (!XbrlTagList.Contains(databaseItem.XBRLTagItem))
                {
                    XbrlTagList.Add(databaseItem.XBRLTagItem);
                }
                itemsToDelete.Add(databaseItem);
            }

            // Removal runs in this second loop so no list is changed while
            // xBRLMappingCollection.Items is being enumerated.
            foreach (var item in itemsToDelete)
            {
                item.XBRLTagItem.xbrlMappings.Items.Remove(item);
            }

            var xbrlTag = new XBRLTagCollection();
            foreach (XBRLTagItem tagItem in XbrlTagList)
            {
                xbrlTag.Items.Add(tagItem);
            }

            return UpdateXBRLTags(connectionInformation, xbrlTag);
        }

        public static string UpdateXBRLFinancialsPath(CloudConnectionInformation ConnectionInformation, string FinancialsPath)
        {
            // Starts from a new XbrlStatus, so when CloudRefresh returns null nothing is saved and
            // that object's FinancialsPath is returned instead of the argument.
            XbrlStatus xbrlStatus = new XbrlStatus();
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var XBRLService = new BaseService<XbrlStatus>(ConnectionInformation.ToAuthenticationContext, "XbrlStatus");

                // The current status is fetched first, so the save carries its other fields along
                // with the new path and flags.
                xbrlStatus = Task.Factory.StartNew(async () =>
                {
                    return await XBRLService.GetSingle();
                }).Result.Result;

                xbrlStatus.FinancialsPath = FinancialsPath;

                //If user is updating financials need to set flags
                xbrlStatus.RequirementsDetermined = true;
                xbrlStatus.QuestionnaireCompleted = true;
                xbrlStatus.MandatoryTagsCompleted = false;

                // The Save result is discarded, and the method returns the path it just set.
                _ = Task.Factory.StartNew(async () =>
                {
                    return await XBRLService.Save(xbrlStatus);
                }).Result.Result;




            }

            return xbrlStatus.FinancialsPath;
        }


    }
}
