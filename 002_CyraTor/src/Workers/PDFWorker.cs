/*
 * Moves preview inserts between the desktop PreviewInsertCollection and the cloud "PreviewInserts"
 * endpoint through BaseService, blocking the caller until each request finishes. Each cloud call
 * is made only when AuthWorker.CloudRefresh returns non-null; otherwise the bool methods return
 * false and GetPreviewInserts leaves ds untouched. The single-item methods wrap their item in a
 * new collection and reuse the collection versions. Creating is an update run after items with
 * empty Ids get new Guids.
 */
using AutoMapper;
using CyraTor.MapProfiles;
using CyraTor.Models;
using CyraTor.Services;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace CyraTor.Workers
{
    public class PDFWorker
    {

        public static void GetPreviewInserts(CloudConnectionInformation connectionInformation, PreviewInsertCollection ds)
        {

            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                ds.Items.Clear();
                var api = new BaseService<PreviewInsertItem>(connectionInformation.ToAuthenticationContext, "PreviewInserts");
                // StartNew returns a Task wrapping the async lambda's Task. The first Result waits
                // for and yields that inner Task, and the second blocks until the item list
                // arrives, with failures raised as AggregateException.
                var results = System.Threading.Tasks.Task.Factory.StartNew(async () => await api.Get()).Result.Result.ToList();
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new PreviewInsertMap(ds));
                });
                var mapper = config.CreateMapper();

                mapper.Map<List<PreviewInsertItem>>(results);
               
                // Items whose Seq is 0 are numbered 1, 2, 3… in list order while nonzero Seq
                // values are kept, so Seqs [0, 5, 0] become [1, 5, 2].
                int seq = 1;
                foreach(var x in ds.Items)
                {
                    if(x.Seq==0)
                    {
                        x.Seq = seq;
                        seq++;
                    }
                }
            }
        }

        public static bool UpdatePreviewInsert(CloudConnectionInformation connectionInformation, PreviewInsertItem PreviewInsertItem)
        {
            PreviewInsertCollection ds = new PreviewInsertCollection();
            ds.Items.Add(PreviewInsertItem);

            return UpdatePreviewInserts(connectionInformation, ds);
        }

        public static bool DeletePreviewInserts(CloudConnectionInformation connectionInformation, PreviewInsertCollection PreviewInsertCollection)
        {
            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                var guidsoDelete = new List<Guid>();

                foreach (var item in PreviewInsertCollection.Items)
                {
                    Guid result;
                    // Items whose Id is not a Guid string are skipped without error, and the
                    // method still returns true.
                    if (Guid.TryParse(item.Id, out result))
                    {
                        guidsoDelete.Add(result);
                    }
                }
                var api = new BaseService<Models.PreviewInsert>(connectionInformation.ToAuthenticationContext, "PreviewInserts");
                // DeleteKeys joins the Guids with commas and sends them to the endpoint's /keys
                // path. Success is reported whenever this call returns without throwing.
                var taskSave = System.Threading.Tasks.Task.Factory.StartNew(async () => await api.DeleteKeys(guidsoDelete)).Result.Result;
                return true;
            }
            return false;
        }

        public static bool DeletePreviewInsert(CloudConnectionInformation connectionInformation, PreviewInsertItem PreviewInsertItem)
        {
            PreviewInsertCollection ds = new PreviewInsertCollection();
            ds.Items.Add(PreviewInsertItem);
            return DeletePreviewInserts(connectionInformation, ds);
        }

        public static bool UpdatePreviewInserts(CloudConnectionInformation connectionInformation, PreviewInsertCollection ds)
        {

            if (AuthWorker.CloudRefresh(connectionInformation) != null)
            {
                List<Models.PreviewInsert> PreviewInserts = new List<Models.PreviewInsert>();
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new ReversePreviewInsertMap());
                });
                var mapper = config.CreateMapper();
                // ReversePreviewInsertMap turns each view item into a cloud PreviewInsert model,
                // one per item and in the same order.
                PreviewInserts = mapper.Map<List<Models.PreviewInsert>>(ds.Items.ToList());

                var api = new BaseService<Models.PreviewInsert>(connectionInformation.ToAuthenticationContext, "PreviewInserts");
                var taskSave = System.Threading.Tasks.Task.Factory.StartNew(async () => await api.Save(PreviewInserts)).Result.Result;

                // Save is expected to return the saved items. Getting fewer back than were sent,
                // e.g. 2 of 3, throws instead of returning false, so callers see a failed upload
                // as an exception.
                if (taskSave.ToList().Count < PreviewInserts.Count())
                {
                    throw new Exception("Failed to Upload PreviewInserts");
                }
                return true;
            }
            return false;
        }

        public static bool CreatePreviewInsert(CloudConnectionInformation connectionInformation, PreviewInsertItem PreviewInsertItem)
        {
            PreviewInsertCollection ds = new PreviewInsertCollection();
            ds.Items.Add(PreviewInsertItem);

            return CreatePreviewInserts(connectionInformation, ds);
        }

        public static bool CreatePreviewInserts(CloudConnectionInformation connectionInformation, PreviewInsertCollection ds)
        {

            foreach (var x in ds.Items)
            {
                // New items get a fresh Guid string as Id before saving, and items that already
                // have an Id keep it.
                if (string.IsNullOrEmpty(x.Id))
                    x.Id = Guid.NewGuid().ToString();
                PreviewInsertCollection dsx = new PreviewInsertCollection();
                dsx.Items.Add(x);
            }

            return UpdatePreviewInserts(connectionInformation, ds);
        }
    }
}
