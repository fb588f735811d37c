/*
 * Moves audit data between the cloud service and view collections: notes, electronic reviews and
 * note events are fetched, created, updated and deleted through BaseService endpoints, with
 * AutoMapper profiles converting between service models and view items in both directions. Create
 * methods fill missing Ids and then delegate to the matching Update, and each single-item overload
 * wraps its item in a new collection and calls the collection overload. Every service call is
 * preceded by AuthWorker.CloudRefresh and skipped when it returns null. Note and risk types are
 * built locally from enums, and the note profiles take those collections as lookups.
 */
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CyraTor.Workers
{
    public class ElectronicReviewWorker
    {
        #region Note

        /// <summary>
        /// Replaces the contents of the note view collection with all notes from the "Notes"
        /// endpoint; when CloudRefresh returns null nothing happens, not even the clear.
        /// </summary>
        public static void GetNotes(CloudConnectionInformation ConnectionInformation, NoteCollection todoCollection, NoteTypeCollection noteTypeCollection, RiskTypeCollection riskTypeCollection)
        {
            if (Workers.AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var service = new Services.BaseService<Models.Note>(ConnectionInformation.ToAuthenticationContext, "Notes");

                // Nested task from StartNew with an async lambda, so the double Result blocks
                // until the fetch completes and rethrows its failure.
                var notes = Task.Factory.StartNew(async () =>
                {
                    return await service.Get("*");
                }).Result.Result.ToList();



                // Cleared only after the fetch has returned, so an exception from the fetch leaves
                // the previous items in place.
                todoCollection.Items.Clear();


                // The return value of Map is not kept, so any effect on the view collections comes
                // through the NotesMap profile, which is constructed with the target collection
                // and the note and risk type lookups; a new mapper configuration is built on every
                // call.
                var mapper = new AutoMapper.MapperConfiguration(cfg => cfg.AddProfile(new MapProfiles.NotesMap(todoCollection, noteTypeCollection, riskTypeCollection))).CreateMapper();
                mapper.Map<List<NoteItem>>(notes);
            }
        }

        /// <summary>
        /// Same flow as GetNotes for electronic reviews: fetch everything, clear the view
        /// collection, filter, then map through a profile that holds the collection.
        /// </summary>
        public static void GetElectronicReview(CloudConnectionInformation ConnectionInformation, ElectronicReviewCollection electronicReviewDS)
        {
            if (Workers.AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var service = new Services.BaseService<Models.ElectronicReview>(ConnectionInformation.ToAuthenticationContext, "ElectronicReviews");

                var electronicReview = Task.Factory.StartNew(async () =>
                {
                    return await service.Get("*");
                }).Result.Result.ToList();



                electronicReviewDS.Items.Clear();

                // Keeps a review only when its menu item has no Options or its Options text
                // contains the item's Title, for example Options "A;B" keeps Title "B" and drops
                // Title "C"; a review with a null MenuItem throws here.
                electronicReview = electronicReview.Where(x => (string.IsNullOrEmpty(x.MenuItem.Options) || x.MenuItem.Options.Contains(x.MenuItem.Title))).ToList();

                // As in GetNotes, the mapped list is discarded and the profile receives the view
                // collection directly.
                var mapper = new AutoMapper.MapperConfiguration(cfg => cfg.AddProfile(new MapProfiles.ElectronicReviewMap(electronicReviewDS))).CreateMapper();
                mapper.Map<List<ElectronicReviewItem>>(electronicReview);
            }
        }        

        /// <summary>
        /// Wraps the single note so creation runs through the collection overload.
        /// </summary>
        public static Boolean CreateNotes(CloudConnectionInformation ConnectionInformation, NoteItem NotesItem, AuditTeamCollection auditTeamCollection, NoteTypeCollection noteTypeCollection, RiskTypeCollection riskTypeCollection)
        {


            NoteCollection NotesColletion = new NoteCollection();
            NotesColletion.Items.Add(NotesItem);
            return CreateNotes(ConnectionInformation, NotesColletion, auditTeamCollection, noteTypeCollection, riskTypeCollection);
        }

        public static Boolean CreateNotes(CloudConnectionInformation ConnectionInformation, NoteCollection NotesColletion, AuditTeamCollection auditTeamCollection, NoteTypeCollection noteTypeCollection, RiskTypeCollection riskTypeCollection)
        {


            // Iterates a snapshot of Items taken by ToList.
            foreach (NoteItem Notes in NotesColletion.Items.ToList())
            {
                // Only a null Id gets a new Guid string; an empty string Id is kept as it is.
                if (Notes.Id == null)
                {
                    Notes.Id = Guid.NewGuid().ToString();
                    if (Notes.GUID != null)
                    {
                        Notes.Id.Replace(Notes.Id.Substring(8), Notes.GUID);
                    }
                }

                // A null or empty description becomes "Note" followed by Seq, so Seq 3 gives
                // "Note3".
                if (string.IsNullOrEmpty(Notes.Description))
                {
                    Notes.Description = "Note" + Notes.Seq.ToString();
                }
            }

            // Creation is a save of the prepared items, so new and existing notes share the update
            // path and its count check.
            return UpdateNotes(ConnectionInformation, NotesColletion, auditTeamCollection, noteTypeCollection, riskTypeCollection);
        }

        public static Boolean UpdateNotes(CloudConnectionInformation ConnectionInformation, NoteItem NotesItem, AuditTeamCollection auditTeamCollection, NoteTypeCollection noteTypeCollection, RiskTypeCollection riskTypeCollection)
        {


            var NotesColletion = new NoteCollection();
            NotesColletion.Items.Add(NotesItem);
            return UpdateNotes(ConnectionInformation, NotesColletion, auditTeamCollection, noteTypeCollection, riskTypeCollection);
        }

        /// <summary>
        /// Maps view notes back to service models using the audit team, the current user's Id and
        /// the type lookups, saves them in one call, and returns false only when CloudRefresh
        /// returns null.
        /// </summary>
        public static Boolean UpdateNotes(CloudConnectionInformation ConnectionInformation, NoteCollection NotesCollection, AuditTeamCollection auditTeamCollection, NoteTypeCollection noteTypeCollection, RiskTypeCollection riskTypeCollection)
        {
            if (Workers.AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                List<Models.Note> Notess = new List<Models.Note>();

                // The current user is fetched on each call and only its Id is handed to the
                // reverse profile.
                var User = CyraTor.Workers.UserWorker.GetCurrentUser(ConnectionInformation);
                var mapper = new AutoMapper.MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new MapProfiles.ReverseNotesMap(auditTeamCollection, User.Id, noteTypeCollection, riskTypeCollection));
                }).CreateMapper();

                Notess = mapper.Map<List<Models.Note>>(NotesCollection.Items.ToList());

                var service = new Services.BaseService<Models.Note>(ConnectionInformation.ToAuthenticationContext, "Notes");
                var updated = Task.Factory.StartNew(async () =>
                {
                    return await service.Save(Notess);
                }).Result.Result.ToList();
                // Sending 5 notes and getting 4 back throws "Failed to Upload Notes"; getting as
                // many or more back counts as success.
                if (updated.Count() < Notess.Count())
                    throw new Exception("Failed to Upload Notes");
                return true;
            }
            return false;
        }


        public static Boolean DeleteNotes(CloudConnectionInformation ConnectionInformation, NoteItem NotesItem)
        {
            NoteCollection NotesCollection = new NoteCollection();
            NotesCollection.Items.Add(NotesItem);
            return DeleteNotes(ConnectionInformation, NotesCollection);
        }

        /// <summary>
        /// Gathers the Guid keys of the given notes and deletes them in a single service call,
        /// returning true once that call completes without throwing.
        /// </summary>
        public static Boolean DeleteNotes(CloudConnectionInformation ConnectionInformation, NoteCollection NotesCollection)
        {
            if (Workers.AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                List<Guid> toDelete = new List<Guid>();

                foreach (var item in NotesCollection.Items)
                {
                    Guid temp;
                    // Items whose Id is null or not a parseable Guid are skipped, so Ids "abc" and
                    // one valid Guid send a single key.
                    if (Guid.TryParse(item.Id, out temp))
                    {
                        toDelete.Add(temp);
                    }
                }

                var service = new Services.BaseService<Models.Note>(ConnectionInformation.ToAuthenticationContext, "Notes");
                var results = Task.Factory.StartNew(async () =>
                {
                    return await service.DeleteKeys(toDelete);
                }).Result.Result;
                return true;
            }
            return false;
        }

   

        #endregion

        /// <summary>
        /// Wraps the single review so creation runs through the collection overload.
        /// </summary>
        public static Boolean CreateElectronicReview(CloudConnectionInformation ConnectionInformation, ElectronicReviewItem ElectronicReviewItem, AuditTeamCollection auditTeamCollection)
        {


            var ElectronicReviewColletion = new ElectronicReviewCollection();
            ElectronicReviewColletion.Items.Add(ElectronicReviewItem);
            return CreateElectronicReview(ConnectionInformation, ElectronicReviewColletion, auditTeamCollection);
        }

        /// <summary>
        /// Gives a fresh Guid Id only to reviews whose Id is null, then saves all of them through
        /// UpdateElectronicReview; unlike CreateNotes, no default text is filled in.
        /// </summary>
        public static Boolean CreateElectronicReview(CloudConnectionInformation ConnectionInformation, ElectronicReviewCollection ElectronicReviewColletion, AuditTeamCollection auditTeamCollection)
        {


            foreach (var ElectronicReview in ElectronicReviewColletion.Items.ToList())
            {
                if (ElectronicReview.Id == null)
                {
                    ElectronicReview.Id = Guid.NewGuid().ToString();
                }
            }

            return UpdateElectronicReview(ConnectionInformation, ElectronicReviewColletion, auditTeamCollection);
        }

        public static Boolean UpdateElectronicReview(CloudConnectionInformation ConnectionInformation, ElectronicReviewItem ElectronicReviewItem, AuditTeamCollection auditTeamCollection)
        {


            var ElectronicReviewColletion = new ElectronicReviewCollection();
            ElectronicReviewColletion.Items.Add(ElectronicReviewItem);
            return UpdateElectronicReview(ConnectionInformation, ElectronicReviewColletion, auditTeamCollection);
        }

        /// <summary>
        /// Same save pattern as UpdateNotes, with ReverseElectronicReviewMap receiving only the
        /// audit team collection and the current user's Id.
        /// </summary>
        public static Boolean UpdateElectronicReview(CloudConnectionInformation ConnectionInformation, ElectronicReviewCollection electronicReviewCollection, AuditTeamCollection auditTeamCollection)
        {
            if (Workers.AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                List<Models.ElectronicReview> ElectronicReviews = new List<Models.ElectronicReview>();

                var User = CyraTor.Workers.UserWorker.GetCurrentUser(ConnectionInformation);
                var mapper = new AutoMapper.MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new MapProfiles.ReverseElectronicReviewMap(auditTeamCollection, User.Id));
                }).CreateMapper();

                ElectronicReviews = mapper.Map<List<Models.ElectronicReview>>(electronicReviewCollection.Items.ToList());

                var service = new Services.BaseService<Models.ElectronicReview>(ConnectionInformation.ToAuthenticationContext, "ElectronicReviews");
                var updated = Task.Factory.StartNew(async () =>
                {
                    return await service.Save(ElectronicReviews);
                }).Result.Result.ToList();
                // Fewer saved reviews than sent raises "Failed to Upload ElectronicReview"; a null
                // CloudRefresh skips the save and returns false.
                if (updated.Count() < ElectronicReviews.Count())
                    throw new Exception("Failed to Upload ElectronicReview");
                return true;
            }
            return false;
        }


        /// <summary>
        /// Wraps the single review so the reset runs through the collection overload.
        /// </summary>
        public static Boolean DeleteElectronicReview(CloudConnectionInformation ConnectionInformation, ElectronicReviewItem electronicReviewItem, AuditTeamCollection auditTeamCollection)
        {
            ElectronicReviewCollection ElectronicReviewCollection = new ElectronicReviewCollection();
            ElectronicReviewCollection.Items.Add(electronicReviewItem);
            return DeleteElectronicReview(ConnectionInformation, ElectronicReviewCollection, auditTeamCollection);
        }

        /// <summary>
        /// Does not remove records on the service: each item's sign-off flags, lock, names and user
        /// GUIDs are reset to false or empty and its three dates cleared, then the items are saved
        /// as updates. The view items are changed in place before any service call, so they stay
        /// reset even if CloudRefresh returns null or the save throws.
        /// </summary>
        public static Boolean DeleteElectronicReview(CloudConnectionInformation ConnectionInformation, ElectronicReviewCollection electronicReviewCollection, AuditTeamCollection auditTeamCollection)
        {
            foreach (var item in electronicReviewCollection.Items)
            {
                item.Prepared = false;
                item.Reviewed = false;
                item.PartnerReviewed = false;
                item.Exception = false;
                item.NotApplicable = false;
                item.Locked = false;
                // new DateTime() is DateTime.MinValue, used for all three cleared dates.
                item.DatePrepared = new DateTime();
                item.PreparedBy = string.Empty;
                item.PreparedByGUID = string.Empty;
                item.DateReviewed = new DateTime();
                item.ReviewedBy = string.Empty;
                item.ReviewedByGUID = string.Empty;
                item.DatePartnerReviewed = new DateTime();
                item.PartnerReviewedBy = string.Empty;
                item.PartnerReviewedByGUID = string.Empty;

            


            }
              return UpdateElectronicReview(ConnectionInformation, electronicReviewCollection, auditTeamCollection);
        }





        //This is the reference items -- to get proper references

        #region Note Type

        public static void GetNoteTypes(CloudConnectionInformation ConnectionInformation,NoteTypeCollection collection)
        {
            // Rebuilds the collection from each value of the NoteType enum, passing an empty
            // string, the integer value and the enum name; Enum.GetValues orders by underlying
            // value, not by declaration order.
            collection.Items.Clear();
            var enums = Enum.GetValues(typeof(Enums.NoteType));
            foreach (Enums.NoteType type in enums)
            {
                collection.Items.Add(new NoteTypeItem(string.Empty, (int)type, type.ToString()));
            }
        }
        #endregion
        #region Risk Type

        public static void GetRiskTypes(CloudConnectionInformation ConnectionInformation, RiskTypeCollection collection)
        {
            // Same construction as GetNoteTypes, from the RiskType enum.
            collection.Items.Clear();
            var enums = Enum.GetValues(typeof(Enums.RiskType));
            foreach (Enums.RiskType type in enums)
            {
                collection.Items.Add(new RiskTypeItem(string.Empty, (int)type, type.ToString()));
            }
        }
        #endregion


        #region NotesEvent
        /// <summary>
        /// Fetches all note events, runs them through NotesEventMap built with the target
        /// collection, and returns the raw service models, or null when CloudRefresh returns null.
        /// </summary>
        public static List<Models.NoteEvent> GetNoteEvent(CloudConnectionInformation ConnectionInformation, NoteEventCollection noteEventCollection)
        {
            if (Workers.AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // Unlike GetNotes and GetElectronicReview, the view collection is not cleared
                // before mapping.
                var service = new Services.BaseService<Models.NoteEvent>(ConnectionInformation.ToAuthenticationContext, "NoteEvents");

                var noteEvents = Task.Factory.StartNew(async () =>
                {
                    return await service.Get("*");
                }).Result.Result.ToList();
                (new AutoMapper.MapperConfiguration(cfg => cfg.AddProfile(new MapProfiles.NotesEventMap(noteEventCollection))).CreateMapper()).Map<List<NoteEventItem>>(noteEvents);

                return noteEvents;
            }
            return null;
        }

        public static Boolean CreateNoteEvents(CloudConnectionInformation ConnectionInformation, NoteEventItem NotesItem)
        {
            NoteEventCollection NotesColletion = new NoteEventCollection();
            NotesColletion.Items.Add(NotesItem);
            return CreateNoteEvents(ConnectionInformation, NotesColletion);
        }

        /// <summary>
        /// Gives a fresh Guid Id only to events whose Id is null, then saves all of them through
        /// UpdateNoteEvents.
        /// </summary>
        public static Boolean CreateNoteEvents(CloudConnectionInformation ConnectionInformation, NoteEventCollection NotesColletion)
        {


            foreach (var Notes in NotesColletion.Items.ToList())
            {
                if (Notes.Id == null)
                {
                    Notes.Id = Guid.NewGuid().ToString();
                }
            }

            return UpdateNoteEvents(ConnectionInformation, NotesColletion);
        }

        public static Boolean UpdateNoteEvents(CloudConnectionInformation ConnectionInformation, NoteEventItem NotesItem)
        {
            var NotesColletion = new NoteEventCollection();
            NotesColletion.Items.Add(NotesItem);
            return UpdateNoteEvents(ConnectionInformation, NotesColletion);
        }

        /// <summary>
        /// Same save pattern as UpdateNotes; the reverse profile receives only the current user's
        /// Id, and a short save result throws "Failed to Upload Notes".
        /// </summary>
        public static Boolean UpdateNoteEvents(CloudConnectionInformation ConnectionInformation, NoteEventCollection NotesItem)
        {
            if (Workers.AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                List<Models.NoteEvent> Notess = new List<Models.NoteEvent>();

                var User = CyraTor.Workers.UserWorker.GetCurrentUser(ConnectionInformation);
                var mapper = new AutoMapper.MapperConfiguration(cfg =>
                {
                    cfg.AddProfile(new MapProfiles.ReverseNotesEventMap(User.Id));
                }).CreateMapper();

                Notess = mapper.Map<List<Models.NoteEvent>>(NotesItem.Items.ToList());

                var service = new Services.BaseService<Models.NoteEvent>(ConnectionInformation.ToAuthenticationContext, "NoteEvents");
                var updated = Task.Factory.StartNew(async () =>
                {
                    return await service.Save(Notess);
                }).Result.Result.ToList();
                if (updated.Count() < Notess.Count())
                    throw new Exception("Failed to Upload Notes");
                return true;
            }
            return false;
        }

        public static Boolean DeleteNoteEvents(CloudConnectionInformation ConnectionInformation, NoteEventItem NotesItem)
        {
            NoteEventCollection NotesCollection = new NoteEventCollection();
            NotesCollection.Items.Add(NotesItem);
            return DeleteNoteEvents(ConnectionInformation, NotesCollection);
        }

        /// <summary>
        /// Deletes the note events whose Id parses as a Guid in one service call; items with a null
        /// or malformed Id are skipped, and true means the call completed without throwing.
        /// </summary>
        public static Boolean DeleteNoteEvents(CloudConnectionInformation ConnectionInformation, NoteEventCollection NotesCollection)
        {
            if (Workers.AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                List<Guid> toDelete = new List<Guid>();

                foreach (var item in NotesCollection.Items)
                {
                    Guid temp;
                    if (Guid.TryParse(item.Id, out temp))
                    {
                        toDelete.Add(temp);
                    }
                }

                var service = new Services.BaseService<Models.NoteEvent>(ConnectionInformation.ToAuthenticationContext, "NoteEvents");
                var results = Task.Factory.StartNew(async () =>
                {
                    return await service.DeleteKeys(toDelete);
                }).Result.Result;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Saves service models directly, with no mapping and no count check; it returns nothing,
        /// so a null CloudRefresh skips the save without the caller being told.
        /// </summary>
        public static void UpdateNoteEvent(CloudConnectionInformation ConnectionInformation, List<Models.NoteEvent> noteEvents)
        {
            if (Workers.AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var service = new Services.BaseService<Models.NoteEvent>(ConnectionInformation.ToAuthenticationContext, "NoteEvents");
                Task.Factory.StartNew(async () =>
                {
                    return await service.Save(noteEvents);
                }).Result.Result.ToList();
            }
        }

        #endregion
    }
}
