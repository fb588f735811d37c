/*
 * Builds report rows from trial balance and cash book data. Processing and TransactionsForAccount
 * both load the year's trial balance entries and the cash book lines nested under contra accounts.
 * They then walk every line under every contra account and add one row per line to the caller's
 * collection. Account ids on the contra account and on the line are matched against the trial
 * balance by Id to get account numbers and names. Rows are appended to the collection, which is
 * not cleared first.
 */
using DranoVex.Views;
using System;
using System.Linq;

namespace CyraTor.Workers
{
    public class ReportWorker
    {

        public static void LeadSchedule(CloudConnectionInformation connectionInformation,
            LeadScheduleCollection collection, string sLeadName, int iTaxYear)
        {
        }

        public static void FinalAdjustmentEntries(CloudConnectionInformation connectionInformation
    , FinalAdjustingJournalEntriesCollection collection, int iReportTaxYear, bool includeAllJournalTypes)
        {
        }

        public static void LeadSchedule(CloudConnectionInformation connectionInformation,
             PriorCollection collection, int iTaxYear)
        {
        }

        /// <summary>
        /// Loads the trial balance for the year two before iTaxYear, so a tax year of 2023 reads
        /// 2021.
        /// </summary>
        public static void LeadSchedule(CloudConnectionInformation connectionInformation, Prior2Collection collection, int iTaxYear)
        {

            TrialBalanceCollection trialBalancCollection = new TrialBalanceCollection();
            AdjustmentCollection adjustmentCollection = new AdjustmentCollection();

            TrialBalanceEntryWorker.GetTrialBalanceEntriesByYear(connectionInformation, trialBalancCollection,
                iTaxYear - 2);
        }

        /// <summary>
        /// Fills collection with one ProcessingItem per cash book line for iReportTaxYear. Account
        /// labels come from the trial balance, and the line's amounts are copied across.
        /// </summary>
        public static void Processing(CloudConnectionInformation connectionInformation
            , ProcessingCollection collection, int iReportTaxYear)
        {
            TrialBalanceCollection trialBalancCollection = new TrialBalanceCollection();
            ContraAccountCollection contraAccountCollection = new ContraAccountCollection();

            TrialBalanceEntryWorker.GetTrialBalanceEntriesByYear(connectionInformation, trialBalancCollection,
                iReportTaxYear);

            CashBookWorker.GetCashBookbyYear(connectionInformation, contraAccountCollection, iReportTaxYear);

            foreach (ContraAccountItem contraAccountItem in contraAccountCollection.Items)
            {
                foreach (CashBookItem cashBookItem in contraAccountItem.CashBook.Items)
                {
                    ProcessingItem processingItem = collection.Items.AddNew();

                    if (!string.IsNullOrEmpty(contraAccountItem.ContraAccountId))
                    {
                        // Labels are the account number, a space, then the name, for example "4000
                        // Sales". When no trial balance entry has the id, the field is not
                        // assigned.
                        var matchingContraTB = trialBalancCollection.Items.FirstOrDefault(x => x.Id == contraAccountItem.ContraAccountId);
                        if (matchingContraTB != null)
                            processingItem.ContraAccount = matchingContraTB.AccountNo + " " + matchingContraTB.Name;
                    }
                        
                    if (!string.IsNullOrEmpty(contraAccountItem.VATAccountId))
                    {
                        var matchingVATTB = trialBalancCollection.Items.FirstOrDefault(x => x.Id == contraAccountItem.VATAccountId);
                        if (matchingVATTB != null)
                            processingItem.VatAccount = matchingVATTB.AccountNo + " " + matchingVATTB.Name;
                    }

                    if (!string.IsNullOrEmpty(cashBookItem.AccountId)) {
                        var matchingAccountTB = trialBalancCollection.Items.FirstOrDefault(x => x.Id == cashBookItem.AccountId);
                        if (matchingAccountTB != null)
                            processingItem.Account = matchingAccountTB.AccountNo + " " + matchingAccountTB.Name;
                    }
                        
                    processingItem.TransactionDate = cashBookItem.TransactionDate;
                    processingItem.VATApplicable = cashBookItem.VATApplicable;
                    processingItem.Description = cashBookItem.Description;
                    processingItem.Including = cashBookItem.Including;
                    processingItem.Excluding = cashBookItem.Excluding;
                    processingItem.VAT = cashBookItem.VAT;
                    // VAT is split by sign. A VAT of 15 gives VATDebit 15 and VATCredit 0. A VAT
                    // of -15 or 0 gives VATDebit 0 and a VATCredit equal to the VAT, so the credit
                    // keeps its negative sign.
                    if (cashBookItem.VAT > 0) {
                        processingItem.VATDebit = cashBookItem.VAT;
                        processingItem.VATCredit = 0;
                    }
                    else {
                        processingItem.VATDebit = 0;
                        processingItem.VATCredit = cashBookItem.VAT;
                    }
                }
            }

            var prcessed = collection.Items
                .OrderBy(x => x.ContraAccount)
                .ThenBy(y => y.VatAccount)
                .ThenBy(y => y.TransactionDate)
                .ThenBy(y => y.Account);
                

            // Months are filled only for rows with a real date; a row left at DateTime.MinValue
            // keeps its TransactionMonth unset. A date of 5 March 2023 gives "2023 - March", with
            // the month name taken from the current culture.
            foreach (ProcessingItem item in collection.Items) {
                if (!DateTime.MinValue.Equals(item.TransactionDate)) {
                    item.TransactionMonth = item.TransactionDate.ToString("yyyy - MMMM");
                }
            }
        }

        /// <summary>
        /// Appends one ReportCashBookItem per cash book line for the year. It copies the amounts,
        /// id and date, and resolves the contra, VAT and line account ids to trial balance account
        /// numbers.
        /// </summary>
        public static void TransactionsForAccount(CloudConnectionInformation ConnectionInformation
            , ReportCashBookCollection collection, int iReportTaxYear)
        {

            TrialBalanceCollection trialBalancCollection = new TrialBalanceCollection();
            ContraAccountCollection contraAccountCollection = new ContraAccountCollection();

            TrialBalanceEntryWorker.GetTrialBalanceEntriesByYear(ConnectionInformation, trialBalancCollection,
             iReportTaxYear);

            CashBookWorker.GetCashBookbyYear(ConnectionInformation, contraAccountCollection, iReportTaxYear);

            foreach (ContraAccountItem contraAccountItem in contraAccountCollection.Items)
            {
                foreach (CashBookItem cashBookItem in contraAccountItem.CashBook.Items)
                {
                    // AddNew creates and appends the row, so the row is already in the collection
                    // before its fields are set.
                    ReportCashBookItem rcb = collection.Items.AddNew();

                    rcb.Excluding = cashBookItem.Excluding;
                    rcb.Id = cashBookItem.Id;
                    rcb.VATApplicable = cashBookItem.VATApplicable;
                    rcb.Description = cashBookItem.Description;
                    rcb.Including = cashBookItem.Including;
                    rcb.VAT = cashBookItem.VAT;
                    rcb.TransactionDate = cashBookItem.TransactionDate;


                    if (!string.IsNullOrEmpty(contraAccountItem.ContraAccountId))
                    {
                        rcb.ContraAccount = trialBalancCollection.Items.FirstOrDefault(x => x.Id == contraAccountItem.ContraAccountId).AccountNo;
                    }

                    if (!string.IsNullOrEmpty(contraAccountItem.VATAccountId))
                    {
                        rcb.ContraAccount = trialBalancCollection.Items.FirstOrDefault(x => x.Id == contraAccountItem.VATAccountId).AccountNo;
                    }

                    // Account and Name come from the same trial balance entry, found by the line's
                    // AccountId.
                    if (!string.IsNullOrEmpty(cashBookItem.AccountId)) {
                        rcb.Account = trialBalancCollection.Items.FirstOrDefault(x => x.Id == cashBookItem.AccountId).AccountNo;
                        rcb.Name = trialBalancCollection.Items.FirstOrDefault(x => x.Id == cashBookItem.AccountId).Name;
                    }


                }
            }

           var vendorGroup = collection.Items.OrderBy(x => x.TransactionDate);
        }
    }
}
