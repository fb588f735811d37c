/*
 * Reads and clears the audit team, and MergeItems re-points local notes, reviews and note events
 * at cloud user ids. The merge first builds ByGuid, a map from each name or initials string found
 * locally to a cloud user id, and collects the strings it cannot resolve. It then tries to resolve
 * those by a unique Clerk or ClerkInitials match and asks the user through UserMatchForm about any
 * still open. Finally it writes the ids back into the local items and gives this collection the
 * cloud team's items.
 */
using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.Views;
using System.Collections.Generic;
using System.Linq;
using CyraTor.Workers;
using DranoVex.Classes;
using DranoVex.ToolClasses;

namespace DormeVik.Extensions
{
    public static class AuditTeamCollectionExtensions
    {
        public static void ReadItems(this AuditTeamCollection collection, ConnectionInformation connectionInformation = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            // API connections read users from the cloud connection details; other connections read
            // the audit team from the company setup data.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                UserWorker.GetUsers(connectionInformation.CloudConnectionInformation, collection);
            else
                CompanySetupWorker.GetAuditTeam(connectionInformation, collection);

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static void DeleteAllItems(this AuditTeamCollection collection, ConnectionInformation connectionInformation = null)
        {
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            // Over the API, the members are read and then deleted item by item. Otherwise, the
            // table named from the collection type is emptied in one call.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                collection.ReadItems(connectionInformation);
                collection.DeleteItems(connectionInformation);
            }
            else
                BaseWorker.DeleteAllRows(connectionInformation, DatabaseTools.GetTableName(collection.GetType()));

            collection.Items.Clear();
        }

        /// <summary>
        /// The local note, review and note event collections are changed in place.
        /// CloudauditTeamCollection supplies the ids written into them.
        /// </summary>
        public static void MergeItems(this AuditTeamCollection collection, AuditTeamCollection localAuditTeamCollection, ElectronicReviewCollection localElectronicReviewCollection, NoteCollection localNoteCollection,
            AuditTeamCollection CloudauditTeamCollection, NoteEventCollection noteEventCollection)
        {
            // Names seen locally that no cloud user matched directly. Each is listed once, and
            // these are later resolved by initials or by the user.
            List<string> AuditTeamDuplicates = new List<string>();
            // Maps a local name or initials string to a cloud user id. Once a string is a key,
            // later occurrences are skipped, so the first match decides.
            Dictionary<string, string> ByGuid = new Dictionary<string, string>();

            foreach (DranoVex.Views.AuditTeamItem auditTeamMembers in localAuditTeamCollection.Items)
            {
                if (!string.IsNullOrEmpty(auditTeamMembers.Clerk))
                    if (!ByGuid.ContainsKey(auditTeamMembers.Clerk))
                    {
                        // A local team member counts as matched when a cloud user has the same Id
                        // or the same Email; its Clerk then maps to the local Id.
                        if (CloudauditTeamCollection.Items.FirstOrDefault(x => x.Id == auditTeamMembers.Id || x.Email == auditTeamMembers.Email) != null)
                            ByGuid.Add(auditTeamMembers.Clerk, auditTeamMembers.Id);
                        else
                            if (!AuditTeamDuplicates.Contains(auditTeamMembers.Clerk))
                            AuditTeamDuplicates.Add(auditTeamMembers.Clerk);
                    }
            }

            foreach (DranoVex.Views.NoteItem noteItem in localNoteCollection.Items)
            {
                if (!string.IsNullOrEmpty(noteItem.AddedBy))
                    if (!ByGuid.ContainsKey(noteItem.AddedBy))
                    {
                        // Each note name field is accepted only if its paired GUID field is a
                        // cloud user Id. For example, AddedBy "JD" with an AddedByGUID equal to a
                        // cloud Id maps "JD" to that GUID; otherwise "JD" waits for the initials
                        // step.
                        if (CloudauditTeamCollection.Items.FirstOrDefault(x => x.Id == noteItem.AddedByGUID) != null)
                            ByGuid.Add(noteItem.AddedBy, noteItem.AddedByGUID);
                        else
                            if (!AuditTeamDuplicates.Contains(noteItem.AddedBy))
                            AuditTeamDuplicates.Add(noteItem.AddedBy);
                    }

                if (!string.IsNullOrEmpty(noteItem.NoteTo))
                    if (!ByGuid.ContainsKey(noteItem.NoteTo))
                    {
                        if (CloudauditTeamCollection.Items.FirstOrDefault(x => x.Id == noteItem.NoteToGUID) != null)
                            ByGuid.Add(noteItem.NoteTo, noteItem.NoteToGUID);
                        else
                            if (!AuditTeamDuplicates.Contains(noteItem.NoteTo))
                            AuditTeamDuplicates.Add(noteItem.NoteTo);
                    }

                if (!string.IsNullOrEmpty(noteItem.CompletedBy))
                    if (!ByGuid.ContainsKey(noteItem.CompletedBy))
                    {
                        if (CloudauditTeamCollection.Items.FirstOrDefault(x => x.Id == noteItem.CompletedByGUID) != null)
                            ByGuid.Add(noteItem.CompletedBy, noteItem.CompletedByGUID);
                        else
                            if (!AuditTeamDuplicates.Contains(noteItem.CompletedBy))
                            AuditTeamDuplicates.Add(noteItem.CompletedBy);
                    }
            }

            foreach (DranoVex.Views.ElectronicReviewItem electronicReviewItem in localElectronicReviewCollection.Items)
            {
                if (!string.IsNullOrEmpty(electronicReviewItem.PreparedBy))
                {
                    // Names of the form "Name, extra" are cut at the first comma, and the
                    // shortened text is written back into the review item. For "Smith, J", both
                    // the lookup key and the stored name become "Smith".
                    if (electronicReviewItem.PreparedBy.Contains(", "))
                        electronicReviewItem.PreparedBy = electronicReviewItem.PreparedBy.Substring(0, electronicReviewItem.PreparedBy.IndexOf(','));

                    if (!ByGuid.ContainsKey(electronicReviewItem.PreparedBy))
                    {
                        if (CloudauditTeamCollection.Items.FirstOrDefault(x => x.Id == electronicReviewItem.PreparedByGUID) != null)
                            ByGuid.Add(electronicReviewItem.PreparedBy, electronicReviewItem.PreparedByGUID);
                        else
                            if (!AuditTeamDuplicates.Contains(electronicReviewItem.PreparedBy))
                            AuditTeamDuplicates.Add(electronicReviewItem.PreparedBy);
                    }
                }

                if (!string.IsNullOrEmpty(electronicReviewItem.ReviewedBy))
                {
                    if (electronicReviewItem.ReviewedBy.Contains(", "))
                        electronicReviewItem.ReviewedBy = electronicReviewItem.ReviewedBy.Substring(0, electronicReviewItem.ReviewedBy.IndexOf(','));

                    if (!ByGuid.ContainsKey(electronicReviewItem.ReviewedBy))
                    {
                        if (CloudauditTeamCollection.Items.FirstOrDefault(x => x.Id == electronicReviewItem.ReviewedByGUID) != null)
                            ByGuid.Add(electronicReviewItem.ReviewedBy, electronicReviewItem.ReviewedByGUID);
                        else
                            if (!AuditTeamDuplicates.Contains(electronicReviewItem.ReviewedBy))
                            AuditTeamDuplicates.Add(electronicReviewItem.ReviewedBy);
                    }
                }

                if (!string.IsNullOrEmpty(electronicReviewItem.PartnerReviewedBy))
                {
                    if (electronicReviewItem.PartnerReviewedBy.Contains(", "))
                        electronicReviewItem.PartnerReviewedBy = electronicReviewItem.PartnerReviewedBy.Substring(0, electronicReviewItem.PartnerReviewedBy.IndexOf(','));

                    if (!ByGuid.ContainsKey(electronicReviewItem.PartnerReviewedBy))
                    {
                        if (CloudauditTeamCollection.Items.FirstOrDefault(x => x.Id == electronicReviewItem.PartnerReviewedByGUID) != null)
                            ByGuid.Add(electronicReviewItem.PartnerReviewedBy, electronicReviewItem.PartnerReviewedByGUID);
                        else
                            if (!AuditTeamDuplicates.Contains(electronicReviewItem.PartnerReviewedBy))
                            AuditTeamDuplicates.Add(electronicReviewItem.PartnerReviewedBy);
                    }
                }
            }

            foreach (DranoVex.Views.NoteEventItem noteEvent in noteEventCollection.Items)
            {
                if (!string.IsNullOrEmpty(noteEvent.By))
                    if (!ByGuid.ContainsKey(noteEvent.By))
                    {
                        // A note event holds a single By value that serves as both key and
                        // candidate id. It maps to itself only when a cloud user has that Id.
                        if (CloudauditTeamCollection.Items.FirstOrDefault(x => x.Id == noteEvent.By) != null)
                            ByGuid.Add(noteEvent.By, noteEvent.By);
                        else
                            if (!AuditTeamDuplicates.Contains(noteEvent.By))
                            AuditTeamDuplicates.Add(noteEvent.By);
                    }
            }

            List<string> AuditTeamProblems = new List<string>();

            foreach (string initials in AuditTeamDuplicates)
            {
                // Each unresolved string is compared with every cloud user's Clerk and
                // ClerkInitials. Exactly one hit resolves it; zero or several hits leave it for
                // manual matching.
                List<DranoVex.Views.AuditTeamItem> possibleClerks = CloudauditTeamCollection.Items.Where(x => x.Clerk == initials || x.ClerkInitials == initials).ToList();

                if (possibleClerks.Count != 1)
                    AuditTeamProblems.Add(initials);
                else
                    ByGuid.Add(initials, possibleClerks[0].Id);
            }

            // The dialog gets the cloud team, the unresolved strings and the current map. Once it
            // closes, its ByGuid replaces the local map.
            if (AuditTeamProblems.Count > 0)
            {
                UserMatchForm UserMatch = new UserMatchForm(CloudauditTeamCollection, AuditTeamProblems, ByGuid);
                UserMatch.ShowDialog();

                ByGuid = UserMatch.ByGuid;
            }

            // In the write-back pass, each name field found in the map gets its GUID field
            // overwritten. Names missing from the map keep their existing GUID.
            foreach (DranoVex.Views.NoteItem noteItem in localNoteCollection.Items)
            {
                if (!string.IsNullOrEmpty(noteItem.AddedBy) && ByGuid.ContainsKey(noteItem.AddedBy))
                    noteItem.AddedByGUID = ByGuid[noteItem.AddedBy];

                if (!string.IsNullOrEmpty(noteItem.NoteTo) && ByGuid.ContainsKey(noteItem.NoteTo))
                    noteItem.NoteToGUID = ByGuid[noteItem.NoteTo];

                if (!string.IsNullOrEmpty(noteItem.CompletedBy) && ByGuid.ContainsKey(noteItem.CompletedBy))
                    noteItem.CompletedByGUID = ByGuid[noteItem.CompletedBy];
            }

            // The review names here are the comma-trimmed forms set in the first pass, so they
            // match the keys added there.
            foreach (DranoVex.Views.ElectronicReviewItem electronicReviewItem in localElectronicReviewCollection.Items)
            {
                if (!string.IsNullOrEmpty(electronicReviewItem.PreparedBy) && ByGuid.ContainsKey(electronicReviewItem.PreparedBy))
                    electronicReviewItem.PreparedByGUID = ByGuid[electronicReviewItem.PreparedBy];

                if (!string.IsNullOrEmpty(electronicReviewItem.ReviewedBy) && ByGuid.ContainsKey(electronicReviewItem.ReviewedBy))
                    electronicReviewItem.ReviewedByGUID = ByGuid[electronicReviewItem.ReviewedBy];

                if (!string.IsNullOrEmpty(electronicReviewItem.PartnerReviewedBy) && ByGuid.ContainsKey(electronicReviewItem.PartnerReviewedBy))
                    electronicReviewItem.PartnerReviewedByGUID = ByGuid[electronicReviewItem.PartnerReviewedBy];
            }

            foreach (DranoVex.Views.NoteEventItem noteEvent in noteEventCollection.Items)
            {
                if (!string.IsNullOrEmpty(noteEvent.By) && ByGuid.ContainsKey(noteEvent.By))
                    noteEvent.ByGuid = ByGuid[noteEvent.By];
            }

            // The collection ends with the cloud team's items; the local team collection is only
            // read.
            collection.Items = CloudauditTeamCollection.Items;
        }
    }
}
