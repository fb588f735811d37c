/*
 * Loads adjustment amounts for an optional tax year, links them to their adjustments, and builds
 * lookups of amounts keyed by sequence or id. ReadItems emits a read status and uses the given
 * connection or the client's. On an API connection it fills a new adjustment collection through
 * the journal entry worker; on any other connection it fills the amount collection directly. When
 * an adjustment collection exists afterwards, each amount whose AdjustmentId matches is added to
 * that adjustment and points back to it. The two dictionary helpers flatten the amounts of all
 * adjustments and keep the first amount found for each key.
 */
using System;
using System.Collections.Generic;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Classes;
using DranoVex.Views;
using CyraTor.Workers;

namespace DormeVik.Extensions {
    public static class AdjustmentAmountCollectionExtensions {

        public static void ReadItems(this AdjustmentAmountCollection collection, Int32? taxYear, ConnectionInformation connectionInformation = null, AdjustmentCollection adjustmentsCollection = null) {

            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            // A null argument falls back to the client-wide connection.
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API) {

                if (taxYear.HasValue) {
                    // The assignment inside the call replaces any collection the caller passed
                    // with a new one that the worker fills, so the caller's instance is not the
                    // one linked below.
                    JournalEntryWorker.GetJournalEntryForYear(connectionInformation.CloudConnectionInformation, adjustmentsCollection = new AdjustmentCollection(), taxYear.Value, DXD.COLLECTIONS.AdjustmentTypeCollection);
                }
                else {
                    JournalEntryWorker.GetJournalEntry(connectionInformation.CloudConnectionInformation, adjustmentsCollection = new AdjustmentCollection(), DXD.COLLECTIONS.AdjustmentTypeCollection);
                }
            }
            else {

                // On non-API connections the caller's adjustment collection, if one was given, is
                // used as is for linking below.
                AdjustmentsWorker.GetAdjustmentAmounts(connectionInformation, collection, taxYear);

            }

            //Build adjustments collection for later binding refernce
            if (adjustmentsCollection != null) {
                var dict = adjustmentsCollection.AsIdDictionary();

                foreach (var aa in collection.Items) {
                    // Amounts whose AdjustmentId matches no adjustment are left unlinked.
                    if (dict.TryGetValue(aa.AdjustmentId, out var ai)) {
                        ai.AdjustmentAmounts.Items.Add(aa);

                        aa.Adjustment = ai;
                    }
                }
            }

            // The status returns to NONE only when everything above completes without throwing.
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
        }

        public static Dictionary<Int32, AdjustmentAmountItem> AsAdjustmentAmountsSeqDictionary(this AdjustmentCollection collection) {

            var dict = new Dictionary<Int32, AdjustmentAmountItem>();

            foreach (AdjustmentItem aa in collection.Items) {
                foreach (AdjustmentAmountItem ai in aa.AdjustmentAmounts.Items) {
                    // On a duplicate Seq the first amount found, in adjustment order, is kept; two
                    // amounts with Seq 5 leave only the earlier one.
                    if (!dict.ContainsKey(ai.Seq)) {
                        dict.Add(ai.Seq, ai);
                    }
                }
            }

            return dict;
        }

        public static Dictionary<String, AdjustmentAmountItem> AsAdjustmentAmountsIdDictionary(this AdjustmentCollection collection) {
            var dict = new Dictionary<String, AdjustmentAmountItem>();

            foreach (AdjustmentItem aa in collection.Items) {
                foreach (AdjustmentAmountItem ai in aa.AdjustmentAmounts.Items) {

                    // Applies the same first-found rule as the sequence lookup, keyed by the
                    // amount's string Id.
                    if (!dict.ContainsKey(ai.Id)) {
                        dict.Add(ai.Id, ai);
                    }
                }
            }

            return dict;
        }

    }
}
