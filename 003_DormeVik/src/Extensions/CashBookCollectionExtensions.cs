/*
 * Loads cash book entries and, when a contra account collection is present, links each entry to
 * its account in both directions, matching on Seq first and then on Id. Progress events mark the
 * start and the successful end of the read.
 */
using DranoVex.Views;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;

namespace DormeVik.Extensions
{
    public static class CashBookCollectionExtensions
    {
        public static void ReadItems(this CashBookCollection collection, int? taxYear, ConnectionInformation connectionInformation = null, ContraAccountCollection contraAccountsCollection = null)
        {
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
            try
            {
                if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                {
                    if(taxYear.HasValue)
                    {
                        // Assigns a new ContraAccountCollection to the parameter, replacing any
                        // the caller passed, and the worker fills that one. This collection is not
                        // passed to the worker, so the linking below uses only the entries it
                        // already holds.
                        CyraTor.Workers.CashBookWorker.GetCashBookbyYear(connectionInformation.CloudConnectionInformation, contraAccountsCollection = new ContraAccountCollection(), taxYear.Value);
                    }
                    else
                    {
                        CyraTor.Workers.CashBookWorker.GetCashBook(connectionInformation.CloudConnectionInformation, contraAccountsCollection = new ContraAccountCollection());
                    }
                }
                else
                {
                    // The local worker fills this collection directly, passing taxYear through.
                    CashBookWorker.GetCashBook(connectionInformation, collection, taxYear);
                }
                if(contraAccountsCollection!=null)
                {
                    var contraAccountDictionary = contraAccountsCollection.ContraAccountItemDictionary();
                    var contraAccountIdDictionary = contraAccountsCollection.ContraAccountItemIdDictionary();

                    foreach (var item in collection.Items)
                    {
                        // Seq takes precedence and Id is tried only when Seq finds nothing;
                        // entries matching neither stay unlinked. Entries are appended to the
                        // account's CashBook, so linking the same accounts twice adds them twice.
                        if(contraAccountDictionary.ContainsKey(item.ContraAccountSeq))
                        {
                            contraAccountDictionary[item.ContraAccountSeq].CashBook.Items.Add(item);
                            item.ContraAccount = contraAccountDictionary[item.ContraAccountSeq];
                        }
                        else if(contraAccountIdDictionary.ContainsKey(item.ContraAccountId))
                        {
                            contraAccountIdDictionary[item.ContraAccountId].CashBook.Items.Add(item);
                            item.ContraAccount = contraAccountIdDictionary[item.ContraAccountId];
                        }
                    }
                }
                CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
            }
            catch
            {
                // Rethrows unchanged, so a failure propagates without the NONE progress event.
                throw;
            }
        }

    }
}
