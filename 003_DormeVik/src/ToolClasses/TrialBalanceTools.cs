/*
 * Computes, queries and rolls forward trial balance rows for one or more tax years. The load
 * methods read trial balance rows, adjustment journals and contra accounts, then run
 * CalculateAdjustments, CalculateTransactions and CalculateFinals in that order, and LoadTaxYear
 * also assigns lead codes. The link helpers sum Final, prior-year or monthly values by map-number
 * prefix or type. AutomapAccounts builds a keyword index from account map descriptions and gives
 * unmapped account names a map number. RollForward builds the next year's rows, carries
 * adjustments forward and resets per-year records. Items are changed in place, and several steps
 * read the shared DXD settings and collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DormeVik.Classes;
using DormeVik.Classes.Arguments;
using DormeVik.Classes.Delegates;
using DormeVik.Extensions;
using DranoVex.Extensions;
using DranoVex.Structures;
using DranoVex.Views;

namespace DormeVik.ToolClasses
{
    /// <summary>
    /// Every member is static and works on the collections and items it is passed, plus the DXD
    /// globals, so callers own the data and must keep the calculation order themselves.
    /// </summary>
    public class TrialBalanceTools
    {
        /// <summary>
        /// Returns one collection holding the calculated rows of every year in taxYears, in list
        /// order. Each year gets fresh collections read through ReadItems with no connection
        /// argument. The month passed to CalculateTransactions comes from
        /// DXD.CLIENT.COMPANY_SETTINGS rather than from companySettings. An empty list returns an
        /// empty collection, and a year listed twice is read and appended twice. Unlike
        /// LoadTaxYear, no leads are set here.
        /// </summary>
        public static TrialBalanceCollection LoadTaxYears(CompanySettingsClass companySettings, List<int> taxYears)
        {
            var returnCollection = new TrialBalanceCollection();

            foreach (var taxYear in taxYears)
            {
                // Separate collections per year keep one year's adjustments and cash book totals
                // off another year's rows, because the calculations find rows by id.
                var trialBalanceCollection = new TrialBalanceCollection();
                trialBalanceCollection.ReadItems(taxYear);
                var adjustmentsCollection = new AdjustmentCollection();
                adjustmentsCollection.ReadItems(taxYear);
                var contraAccountsCollection = new ContraAccountCollection();
                contraAccountsCollection.ReadItems(taxYear);
                CalculateAdjustments(companySettings, trialBalanceCollection, adjustmentsCollection, taxYear);
                CalculateTransactions(trialBalanceCollection, contraAccountsCollection, taxYear, DXD.CLIENT.COMPANY_SETTINGS.YearEndDate.Month);
                CalculateFinals(trialBalanceCollection);
                // Rows are copied into the result only after all three calculation steps have run
                // on them, so the returned rows already carry adjustments, transactions and
                // finals.
                returnCollection.Items.AddRange(trialBalanceCollection.Items);
            }
            return returnCollection;
        }

        /// <summary>
        /// Fills the four caller-owned collections for one year and calculates them in place. With
        /// an API connection the cloud worker loads the rows, adjustments and contra accounts, but
        /// accountMapLeadsCollection is not read, so leads come from whatever that collection
        /// already holds. Other connection types read each collection from the database. When
        /// connectionInformationOverride is given, it replaces the client's connection both for the
        /// type check and for the reads.
        /// </summary>
        public static void LoadTaxYear(CompanySettingsClass companySettings, TrialBalanceCollection trialBalanceCollection,
                                      AdjustmentCollection adjustmentsCollection, ContraAccountCollection contraAccountsCollection, AccountMapLeadCollection accountMapLeadsCollection, 
                                      int taxYear, ConnectionInformation connectionInformationOverride = null)
        {
            // The override wins when it is supplied, and it decides whether the API branch or the
            // database branch runs.
            var  connectioninformation = connectionInformationOverride ?? DXD.CLIENT.ConnectionInformation;

            if (connectioninformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                CyraTor.Workers.TrialBalanceEntryWorker.LoadTaxYear(connectioninformation.CloudConnectionInformation, trialBalanceCollection, adjustmentsCollection, contraAccountsCollection, taxYear);
            }
            else
            {
                // The raw override is passed on, not the resolved value, so when it is null each
                // ReadItems call falls back to its own default connection.
                trialBalanceCollection.ReadItems(taxYear, connectionInformationOverride);
                adjustmentsCollection.ReadItems(taxYear, connectionInformationOverride);
                contraAccountsCollection.ReadItems(taxYear, connectionInformationOverride);
                accountMapLeadsCollection.ReadItems(connectionInformationOverride);
            }
            // Adjustments must run first, because they reset the adjustment fields and recompute
            // finals. Transactions then replace the monthly transaction figures. CalculateFinals
            // rebuilds MonthN, Final, Budget and Difference from the result. Leads come last
            // because LeadIsValid reads Final.
            CalculateAdjustments(companySettings, trialBalanceCollection, adjustmentsCollection, taxYear);
            CalculateTransactions(trialBalanceCollection, contraAccountsCollection, taxYear, DXD.CLIENT.COMPANY_SETTINGS.YearEndDate.Month);
            CalculateFinals(trialBalanceCollection);
            SetLeads(trialBalanceCollection, accountMapLeadsCollection.AsMapDictionary());
        }

        /// <summary>
        /// Re-points adjustment amounts to the account id that the client account table records for
        /// the adjustment's tax year, saves only the changed amounts and returns how many changed.
        /// clientAccountsDictionary maps an account id to a year-to-id lookup. Example: an amount
        /// with AccountId A on a 2023 adjustment, where A maps to {2023: B}, becomes B and counts
        /// 1. If A maps 2023 to A itself, or A or 2023 is missing, the amount is left alone. The
        /// objects in adjustmentCollection are also changed in memory.
        /// </summary>
        public static int CheckAdjustmentAmountsIntegrity(AdjustmentCollection adjustmentCollection, ConnectionInformation connectionInformationOverride = null)
        {
            var clientAccounts = new YearClientAccountCollection();
            clientAccounts.ReadItems(connectionInformationOverride);
            var clientAccountsDictionary = clientAccounts.AsClientAccountYearDictionary();
            var items = new AdjustmentAmountCollection();
            foreach (AdjustmentItem adjustment in adjustmentCollection.Items)
            {
                foreach (var adjustmentAmount in adjustment.AdjustmentAmounts.Items)
                {
                    if (clientAccountsDictionary.TryGetValue(adjustmentAmount.AccountId, out var years) && years.TryGetValue(adjustment.TaxYear, out var id) && adjustmentAmount.AccountId != id)
                    {
                        adjustmentAmount.AccountId = id;
                        items.Items.Add(adjustmentAmount);
                    }
                }
            }
            // UpdateItems runs even when nothing changed, and it uses the same override as the
            // read.
            items.UpdateItems(connectionInformationOverride);
            return items.Items.Count;
        }

        /// <summary>
        /// Loads the year that lies prior years before taxYear into private collections, calculates
        /// it and copies its figures into the Prior fields of the current rows; nothing of that
        /// year is returned. It uses the client's default connection throughout. The prior value
        /// also selects which set of Prior fields is filled, as handled in SetPriorValues, so only
        /// values 1 to 5 have any effect.
        /// </summary>
        public static void LoadPriorYear(CompanySettingsClass companySettings, TrialBalanceCollection trialBalanceCollection, int taxYear, int prior)
        {
            var priorTrialBalanceCollection = new TrialBalanceCollection();
            var priorAdjustmentsCollection = new AdjustmentCollection();
            var priorContraAccountsCollection = new ContraAccountCollection();

            var connectionInformation = DXD.CLIENT.ConnectionInformation;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                // Both branches read taxYear - prior; for example, taxYear 2024 with prior 2 reads
                // 2022.
                CyraTor.Workers.TrialBalanceEntryWorker.LoadTaxYear(connectionInformation.CloudConnectionInformation, priorTrialBalanceCollection, priorAdjustmentsCollection, priorContraAccountsCollection, taxYear - prior);
            } 
            else
            {
                priorTrialBalanceCollection.ReadItems(taxYear - prior);
                priorAdjustmentsCollection.ReadItems(taxYear - prior);
                priorContraAccountsCollection.ReadItems(taxYear - prior);
            }

            CalculateAdjustments(companySettings, priorTrialBalanceCollection, priorAdjustmentsCollection, taxYear);
            CalculateTransactions(priorTrialBalanceCollection, priorContraAccountsCollection, taxYear, DXD.CLIENT.COMPANY_SETTINGS.YearEndDate.Month);
            CalculateFinals(priorTrialBalanceCollection);
            // Copying happens after CalculateFinals so the prior Final, Interim and monthly totals
            // are complete. The current rows' Difference is not recomputed here, so call
            // CalculateDifferences or CalculateFinals afterwards to use the new Prior.
            SetPriorValues(trialBalanceCollection, priorTrialBalanceCollection, prior);
        }

        /// <summary>
        /// Matches each current row to the prior-year row with the same account, and the same
        /// client when one is set, then copies totals into the field set chosen by prior. prior 1
        /// also copies the thirteen monthly values and thirteen monthly budgets. Values 2 to 5 copy
        /// only opening, final, interim, budget and adjustments, and any other value copies
        /// nothing. Current rows with no match keep whatever Prior values they already had.
        /// </summary>
        private static void SetPriorValues(TrialBalanceCollection trialBalanceCollection, TrialBalanceCollection priorTrialBalanceCollection, int prior)
        {
            var trialBalanceDictionary = priorTrialBalanceCollection.AsByClientDictionary();

            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                // The key is the year and account number, with the client in front when one is
                // set. Example: TaxYear 2024, AccountNo 1000 and prior 2 give 2022,1000, and with
                // Client X the key becomes X,2022,1000. Lookups only succeed if
                // AsByClientDictionary builds its keys in this same shape.
                var key = (trialBalanceItem.TaxYear - prior) + "," + trialBalanceItem.AccountNo;
                if (!string.IsNullOrEmpty(trialBalanceItem.Client))
                {
                    key = trialBalanceItem.Client + "," + key;
                }

                if (trialBalanceDictionary.TryGetValue(key, out var priorTrialBalanceItem))
                {
                    switch (prior)
                    {
                        case 1:
                            trialBalanceItem.PriorOpening = priorTrialBalanceItem.OpeningBalance;
                            trialBalanceItem.Prior = priorTrialBalanceItem.Final;
                            trialBalanceItem.PriorInterim = priorTrialBalanceItem.Interim;
                            trialBalanceItem.PriorBudget = priorTrialBalanceItem.Budget;
                            trialBalanceItem.PriorAdjustments = priorTrialBalanceItem.Adjustments;
                            trialBalanceItem.PriorMonth1 = priorTrialBalanceItem.Month1;
                            trialBalanceItem.PriorMonth2 = priorTrialBalanceItem.Month2;
                            trialBalanceItem.PriorMonth3 = priorTrialBalanceItem.Month3;
                            trialBalanceItem.PriorMonth4 = priorTrialBalanceItem.Month4;
                            trialBalanceItem.PriorMonth5 = priorTrialBalanceItem.Month5;
                            trialBalanceItem.PriorMonth6 = priorTrialBalanceItem.Month6;
                            trialBalanceItem.PriorMonth7 = priorTrialBalanceItem.Month7;
                            trialBalanceItem.PriorMonth8 = priorTrialBalanceItem.Month8;
                            trialBalanceItem.PriorMonth9 = priorTrialBalanceItem.Month9;
                            trialBalanceItem.PriorMonth10 = priorTrialBalanceItem.Month10;
                            trialBalanceItem.PriorMonth11 = priorTrialBalanceItem.Month11;
                            trialBalanceItem.PriorMonth12 = priorTrialBalanceItem.Month12;
                            trialBalanceItem.PriorMonth13 = priorTrialBalanceItem.Month13;
                            trialBalanceItem.PriorMonth1Budget = priorTrialBalanceItem.Month1Budget;
                            trialBalanceItem.PriorMonth2Budget = priorTrialBalanceItem.Month2Budget;
                            trialBalanceItem.PriorMonth3Budget = priorTrialBalanceItem.Month3Budget;
                            trialBalanceItem.PriorMonth4Budget = priorTrialBalanceItem.Month4Budget;
                            trialBalanceItem.PriorMonth5Budget = priorTrialBalanceItem.Month5Budget;
                            trialBalanceItem.PriorMonth6Budget = priorTrialBalanceItem.Month6Budget;
                            trialBalanceItem.PriorMonth7Budget = priorTrialBalanceItem.Month7Budget;
                            trialBalanceItem.PriorMonth8Budget = priorTrialBalanceItem.Month8Budget;
                            trialBalanceItem.PriorMonth9Budget = priorTrialBalanceItem.Month9Budget;
                            trialBalanceItem.PriorMonth10Budget = priorTrialBalanceItem.Month10Budget;
                            trialBalanceItem.PriorMonth11Budget = priorTrialBalanceItem.Month11Budget;
                            trialBalanceItem.PriorMonth12Budget = priorTrialBalanceItem.Month12Budget;
                            trialBalanceItem.PriorMonth13Budget = priorTrialBalanceItem.Month13Budget;
                            break;
                        case 2:
                            trialBalanceItem.PriorOpening2 = priorTrialBalanceItem.OpeningBalance;
                            trialBalanceItem.Prior2 = priorTrialBalanceItem.Final;
                            trialBalanceItem.Prior2Interim = priorTrialBalanceItem.Interim;
                            trialBalanceItem.Prior2Budget = priorTrialBalanceItem.Budget;
                            trialBalanceItem.PriorAdjustments2 = priorTrialBalanceItem.Adjustments;
                            break;
                        case 3:
                            trialBalanceItem.PriorOpening3 = priorTrialBalanceItem.OpeningBalance;
                            trialBalanceItem.Prior3 = priorTrialBalanceItem.Final;
                            trialBalanceItem.Prior3Interim = priorTrialBalanceItem.Interim;
                            trialBalanceItem.Prior3Budget = priorTrialBalanceItem.Budget;
                            trialBalanceItem.PriorAdjustments3 = priorTrialBalanceItem.Adjustments;
                            break;
                        case 4:
                            trialBalanceItem.PriorOpening4 = priorTrialBalanceItem.OpeningBalance;
                            trialBalanceItem.Prior4 = priorTrialBalanceItem.Final;
                            trialBalanceItem.Prior4Interim = priorTrialBalanceItem.Interim;
                            trialBalanceItem.Prior4Budget = priorTrialBalanceItem.Budget;
                            trialBalanceItem.PriorAdjustments4 = priorTrialBalanceItem.Adjustments;
                            break;
                        case 5:
                            trialBalanceItem.PriorOpening5 = priorTrialBalanceItem.OpeningBalance;
                            trialBalanceItem.Prior5 = priorTrialBalanceItem.Final;
                            trialBalanceItem.Prior5Interim = priorTrialBalanceItem.Interim;
                            trialBalanceItem.Prior5Budget = priorTrialBalanceItem.Budget;
                            trialBalanceItem.PriorAdjustments5 = priorTrialBalanceItem.Adjustments;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs CalculateFinal on every row. It does not read adjustments or contra accounts, so it
        /// only combines the fields already on each row.
        /// </summary>
        public static void CalculateFinals(TrialBalanceCollection trialBalanceCollection)
        {
            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                CalculateFinal(trialBalanceItem);
            }
        }

        /// <summary>
        /// Works in three passes. First, every row has its adjustment fields zeroed and MonthN and
        /// Final rebuilt without adjustments, so rows with no qualifying journal end up clean.
        /// Second, amounts of adjustment types 1, 2 and 5 are totalled per account id, and with
        /// MonthlyJournals they are also split by month of the year. Third, each total is written
        /// to the row with that id and the row's Final is recomputed, while ids that match no row
        /// raise a single warning per call.
        /// </summary>
        public static void CalculateAdjustments(CompanySettingsClass companySettings, TrialBalanceCollection trialBalanceCollection,
                                               AdjustmentCollection adjustmentsCollection, int taxYear)
        {
            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                // Month13Adjustments is not reset here, and it is not part of any total computed
                // in this file.
                trialBalanceItem.Month1Adjustments = decimal.Zero;
                trialBalanceItem.Month2Adjustments = decimal.Zero;
                trialBalanceItem.Month3Adjustments = decimal.Zero;
                trialBalanceItem.Month4Adjustments = decimal.Zero;
                trialBalanceItem.Month5Adjustments = decimal.Zero;
                trialBalanceItem.Month6Adjustments = decimal.Zero;
                trialBalanceItem.Month7Adjustments = decimal.Zero;
                trialBalanceItem.Month8Adjustments = decimal.Zero;
                trialBalanceItem.Month9Adjustments = decimal.Zero;
                trialBalanceItem.Month10Adjustments = decimal.Zero;
                trialBalanceItem.Month11Adjustments = decimal.Zero;
                trialBalanceItem.Month12Adjustments = decimal.Zero;
                trialBalanceItem.Adjustments = decimal.Zero;
                trialBalanceItem.Month1 = trialBalanceItem.Month1TB + trialBalanceItem.Month1Transactions + trialBalanceItem.Month1Adjustments;
                trialBalanceItem.Month2 = trialBalanceItem.Month2TB + trialBalanceItem.Month2Transactions + trialBalanceItem.Month2Adjustments;
                trialBalanceItem.Month3 = trialBalanceItem.Month3TB + trialBalanceItem.Month3Transactions + trialBalanceItem.Month3Adjustments;
                trialBalanceItem.Month4 = trialBalanceItem.Month4TB + trialBalanceItem.Month4Transactions + trialBalanceItem.Month4Adjustments;
                trialBalanceItem.Month5 = trialBalanceItem.Month5TB + trialBalanceItem.Month5Transactions + trialBalanceItem.Month5Adjustments;
                trialBalanceItem.Month6 = trialBalanceItem.Month6TB + trialBalanceItem.Month6Transactions + trialBalanceItem.Month6Adjustments;
                trialBalanceItem.Month7 = trialBalanceItem.Month7TB + trialBalanceItem.Month7Transactions + trialBalanceItem.Month7Adjustments;
                trialBalanceItem.Month8 = trialBalanceItem.Month8TB + trialBalanceItem.Month8Transactions + trialBalanceItem.Month8Adjustments;
                trialBalanceItem.Month9 = trialBalanceItem.Month9TB + trialBalanceItem.Month9Transactions + trialBalanceItem.Month9Adjustments;
                trialBalanceItem.Month10 = trialBalanceItem.Month10TB + trialBalanceItem.Month10Transactions + trialBalanceItem.Month10Adjustments;
                trialBalanceItem.Month11 = trialBalanceItem.Month11TB + trialBalanceItem.Month11Transactions + trialBalanceItem.Month11Adjustments;
                trialBalanceItem.Month12 = trialBalanceItem.Month12TB + trialBalanceItem.Month12Transactions + trialBalanceItem.Month12Adjustments;

                // Transactions sums the TB and transaction figures for months 1 to 12 and leaves
                // adjustments out. Final here is OpeningBalance plus Transactions, because
                // Adjustments was just set to zero.
                trialBalanceItem.Transactions = trialBalanceItem.Month1TB + trialBalanceItem.Month1Transactions + trialBalanceItem.Month2TB + trialBalanceItem.Month2Transactions + trialBalanceItem.Month3TB + trialBalanceItem.Month3Transactions + trialBalanceItem.Month4TB + trialBalanceItem.Month4Transactions + trialBalanceItem.Month5TB + trialBalanceItem.Month5Transactions + trialBalanceItem.Month6TB + trialBalanceItem.Month6Transactions + trialBalanceItem.Month7TB + trialBalanceItem.Month7Transactions + trialBalanceItem.Month8TB + trialBalanceItem.Month8Transactions + trialBalanceItem.Month9TB + trialBalanceItem.Month9Transactions + trialBalanceItem.Month10TB + trialBalanceItem.Month10Transactions + trialBalanceItem.Month11TB + trialBalanceItem.Month11Transactions + trialBalanceItem.Month12TB + trialBalanceItem.Month12Transactions;
                trialBalanceItem.Final = trialBalanceItem.OpeningBalance + trialBalanceItem.Transactions;
            }

            var taxYearAdjustmentDictionary = new Dictionary<string, MonthlyAdjustmentsClass>();
            var adjustmentsDictionary = adjustmentsCollection.AsIdDictionary();
            var accountIdTrialBalanceDictionary = trialBalanceCollection.AsIdDictionary();

            foreach (var adjustmentItem in adjustmentsCollection.Items)
            {
                foreach (var adjustmentAmountItem in adjustmentItem.AdjustmentAmounts.Items)
                {
                    // Amounts without an Id are skipped, as are adjustments more than four years
                    // before taxYear. No upper bound is applied, so the adjustments collection
                    // passed in decides which later years count. Example: taxYear 2024 accepts
                    // adjustments from 2020 onward.
                    if (!string.IsNullOrEmpty(adjustmentAmountItem.Id) && adjustmentItem.TaxYear >= taxYear - 4)
                    {
                        var yearStartDate = companySettings.YearStartDate;
                        // The start date of the adjustment's own year is chosen by its distance
                        // from the company's year end. Example: a YearEndDate in 2024 and an
                        // adjustment TaxYear of 2022 give 2, so Prior2YearStartDate is used. A
                        // distance of 0, or one outside 1 to 4, keeps YearStartDate.
                        var yearDifference = companySettings.YearEndDate.Year - adjustmentItem.TaxYear;
                        switch (yearDifference)
                        {
                            case 4:
                                yearStartDate = companySettings.Prior4YearStartDate;
                                break;
                            case 3:
                                yearStartDate = companySettings.Prior3YearStartDate;
                                break;
                            case 2:
                                yearStartDate = companySettings.Prior2YearStartDate;
                                break;
                            case 1:
                                yearStartDate = companySettings.PriorYearStartDate;
                                break;
                        }

                        // Only adjustment types 1, 2 and 5 affect the trial balance. Every other
                        // type is ignored completely, including its total.
                        switch (adjustmentItem.AdjustmentType)
                        {
                            case 1:
                            case 2:
                            case 5:
                                // The first amount for an account id goes to the
                                // MonthlyAdjustmentsClass constructor, and later amounts are added
                                // to Total. The monthly bucket below is filled for the first
                                // amount as well, so every qualifying amount for that id reaches
                                // both sums.
                                if (!taxYearAdjustmentDictionary.TryGetValue(adjustmentAmountItem.AccountId, out var monthlyAdjustments))
                                {
                                    taxYearAdjustmentDictionary.Add(adjustmentAmountItem.AccountId, new MonthlyAdjustmentsClass(adjustmentAmountItem.Amount));
                                    monthlyAdjustments = taxYearAdjustmentDictionary[adjustmentAmountItem.AccountId];
                                }
                                else
                                {
                                    monthlyAdjustments.Total += adjustmentAmountItem.Amount;
                                }

                                if (companySettings.MonthlyJournals)
                                {
                                    // A missing date is replaced by the year end and written back
                                    // onto the amount item, so the change stays on the caller's
                                    // adjustments collection.
                                    if (adjustmentAmountItem.AdjustmentDate == DateTime.MinValue)
                                    {
                                        adjustmentAmountItem.AdjustmentDate = companySettings.YearEndDate;
                                    }
                                    // GetDateMonth turns the date into a month position counted
                                    // from yearStartDate. An amount whose position is not a key of
                                    // Monthly is left out of the monthly split but stays in Total.
                                    // The write-back below reads keys 1 to 12, so those keys must
                                    // exist in Monthly.
                                    var monthDate = CommonTools.GetDateMonth(yearStartDate, adjustmentAmountItem.AdjustmentDate);
                                    if (monthlyAdjustments.Monthly.ContainsKey(monthDate))
                                    {
                                        monthlyAdjustments.Monthly[monthDate] += adjustmentAmountItem.Amount;
                                    }
                                }
                                break;
                        }
                    }
                }
            }

            // The reported flag limits the warning below to one message box per call, however many
            // unknown account ids there are.
            var reported = false;
            foreach (var keyValuePair in taxYearAdjustmentDictionary)
            {
                if (accountIdTrialBalanceDictionary.TryGetValue(keyValuePair.Key, out var trialBalanceItem))
                {
                    // Without MonthlyJournals, the monthly adjustment fields stay at the zero set
                    // in the first pass. The total then reaches Adjustments and Final but not the
                    // MonthN values.
                    if (companySettings.MonthlyJournals)
                    {
                        trialBalanceItem.Month1Adjustments = keyValuePair.Value.Monthly[1];
                        trialBalanceItem.Month2Adjustments = keyValuePair.Value.Monthly[2];
                        trialBalanceItem.Month3Adjustments = keyValuePair.Value.Monthly[3];
                        trialBalanceItem.Month4Adjustments = keyValuePair.Value.Monthly[4];
                        trialBalanceItem.Month5Adjustments = keyValuePair.Value.Monthly[5];
                        trialBalanceItem.Month6Adjustments = keyValuePair.Value.Monthly[6];
                        trialBalanceItem.Month7Adjustments = keyValuePair.Value.Monthly[7];
                        trialBalanceItem.Month8Adjustments = keyValuePair.Value.Monthly[8];
                        trialBalanceItem.Month9Adjustments = keyValuePair.Value.Monthly[9];
                        trialBalanceItem.Month10Adjustments = keyValuePair.Value.Monthly[10];
                        trialBalanceItem.Month11Adjustments = keyValuePair.Value.Monthly[11];
                        trialBalanceItem.Month12Adjustments = keyValuePair.Value.Monthly[12];

                    }
                    trialBalanceItem.Month1 = trialBalanceItem.Month1TB + trialBalanceItem.Month1Transactions + trialBalanceItem.Month1Adjustments;
                    trialBalanceItem.Month2 = trialBalanceItem.Month2TB + trialBalanceItem.Month2Transactions + trialBalanceItem.Month2Adjustments;
                    trialBalanceItem.Month3 = trialBalanceItem.Month3TB + trialBalanceItem.Month3Transactions + trialBalanceItem.Month3Adjustments;
                    trialBalanceItem.Month4 = trialBalanceItem.Month4TB + trialBalanceItem.Month4Transactions + trialBalanceItem.Month4Adjustments;
                    trialBalanceItem.Month5 = trialBalanceItem.Month5TB + trialBalanceItem.Month5Transactions + trialBalanceItem.Month5Adjustments;
                    trialBalanceItem.Month6 = trialBalanceItem.Month6TB + trialBalanceItem.Month6Transactions + trialBalanceItem.Month6Adjustments;
                    trialBalanceItem.Month7 = trialBalanceItem.Month7TB + trialBalanceItem.Month7Transactions + trialBalanceItem.Month7Adjustments;
                    trialBalanceItem.Month8 = trialBalanceItem.Month8TB + trialBalanceItem.Month8Transactions + trialBalanceItem.Month8Adjustments;
                    trialBalanceItem.Month9 = trialBalanceItem.Month9TB + trialBalanceItem.Month9Transactions + trialBalanceItem.Month9Adjustments;
                    trialBalanceItem.Month10 = trialBalanceItem.Month10TB + trialBalanceItem.Month10Transactions + trialBalanceItem.Month10Adjustments;
                    trialBalanceItem.Month11 = trialBalanceItem.Month11TB + trialBalanceItem.Month11Transactions + trialBalanceItem.Month11Adjustments;
                    trialBalanceItem.Month12 = trialBalanceItem.Month12TB + trialBalanceItem.Month12Transactions + trialBalanceItem.Month12Adjustments;

                    // Example: OpeningBalance 100, Transactions 50 and qualifying amounts
                    // totalling -20 give Adjustments -20 and Final 130. Transactions again leaves
                    // adjustments out, so they count only once, through Adjustments.
                    trialBalanceItem.Transactions = trialBalanceItem.Month1TB + trialBalanceItem.Month1Transactions + trialBalanceItem.Month2TB + trialBalanceItem.Month2Transactions + trialBalanceItem.Month3TB + trialBalanceItem.Month3Transactions + trialBalanceItem.Month4TB + trialBalanceItem.Month4Transactions + trialBalanceItem.Month5TB + trialBalanceItem.Month5Transactions + trialBalanceItem.Month6TB + trialBalanceItem.Month6Transactions + trialBalanceItem.Month7TB + trialBalanceItem.Month7Transactions + trialBalanceItem.Month8TB + trialBalanceItem.Month8Transactions + trialBalanceItem.Month9TB + trialBalanceItem.Month9Transactions + trialBalanceItem.Month10TB + trialBalanceItem.Month10Transactions + trialBalanceItem.Month11TB + trialBalanceItem.Month11Transactions + trialBalanceItem.Month12TB + trialBalanceItem.Month12Transactions;
                    trialBalanceItem.Adjustments = keyValuePair.Value.Total;
                    trialBalanceItem.Final = trialBalanceItem.OpeningBalance + trialBalanceItem.Transactions + trialBalanceItem.Adjustments;
                } else if (!reported)
                {
                    // Reached when adjustments exist for an account id that has no row in this
                    // collection; those amounts are applied nowhere. MessageBox.Show is modal, so
                    // the calling thread waits until the user closes the box.
                    var builder = new StringBuilder();
                    builder.AppendLine("At least 1 Journal exists for an account that has been removed.");
                    builder.AppendLine();
                    builder.AppendLine("Please check that ALL journals contain valid accounts.");

                    System.Windows.Forms.MessageBox.Show(builder.ToString(), "Journal Not Allowed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    reported = true;
                }
            }
        }

        /// <summary>
        /// Sums one value over every row whose MapNo starts with startsWith: Final for minusYears
        /// 0, Prior for 1, and Prior2 to Prior5 for 2 to 5. Any other minusYears adds nothing and
        /// gives zero. Rows with an empty MapNo never match. StartsWith(string) here is
        /// culture-sensitive and case-sensitive. Example: rows mapped e.400.000 with Final 10 and
        /// e.401.000 with Final 5, with prefix e.40, return 15.
        /// </summary>
        public static decimal FinalForLink(TrialBalanceCollection trialBalanceCollection, string startsWith, int minusYears = 0)
        {
            var returnAmount = default(decimal);
            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                if (!string.IsNullOrEmpty(trialBalanceItem.MapNo) && trialBalanceItem.MapNo.StartsWith(startsWith))
                {
                    switch (minusYears)
                    {
                        case 0:
                            returnAmount += trialBalanceItem.Final;
                            break;
                        case 1:
                            returnAmount += trialBalanceItem.Prior;
                            break;
                        case 2:
                            returnAmount += trialBalanceItem.Prior2;
                            break;
                        case 3:
                            returnAmount += trialBalanceItem.Prior3;
                            break;
                        case 4:
                            returnAmount += trialBalanceItem.Prior4;
                            break;
                        case 5:
                            returnAmount += trialBalanceItem.Prior5;
                            break;
                    }
                }
            }
            return returnAmount;
        }

        /// <summary>
        /// Works like FinalForLink, except a row is also included when its Type equals type
        /// exactly. A row that passes both tests is still counted once, because include is a flag,
        /// not a counter.
        /// </summary>
        public static decimal FinalForLinkOrType(TrialBalanceCollection trialBalanceCollection, string startsWith, string type, int minusYears = 0)
        {
            var returnAmount = default(decimal);
            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                bool include = false;
                if (!string.IsNullOrEmpty(trialBalanceItem.Type) && trialBalanceItem.Type.Equals(type))
                {
                    include = true;
                }
                if (!string.IsNullOrEmpty(trialBalanceItem.MapNo) && trialBalanceItem.MapNo.StartsWith(startsWith))
                {
                    include = true;
                }

                if (include)
                {
                    switch (minusYears)
                    {
                        case 0:
                            returnAmount += trialBalanceItem.Final;
                            break;
                        case 1:
                            returnAmount += trialBalanceItem.Prior;
                            break;
                        case 2:
                            returnAmount += trialBalanceItem.Prior2;
                            break;
                        case 3:
                            returnAmount += trialBalanceItem.Prior3;
                            break;
                        case 4:
                            returnAmount += trialBalanceItem.Prior4;
                            break;
                        case 5:
                            returnAmount += trialBalanceItem.Prior5;
                            break;
                    }
                }
            }
            return returnAmount;
        }
        /// <summary>
        /// Sums one monthly total over rows whose MapNo starts with startsWith, using the MonthN
        /// values set by CalculateFinal or CalculateAdjustments. The switch maps the month
        /// argument: 0 reads Month1 and 12 reads Month12, and values outside 0 to 12 add nothing.
        /// Read the cases before choosing the number to pass.
        /// </summary>
        public static decimal MonthForLink(TrialBalanceCollection trialBalanceCollection, string startsWith, int month)
        {
            var returnAmount = default(decimal);
            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                if (!string.IsNullOrEmpty(trialBalanceItem.MapNo) && trialBalanceItem.MapNo.StartsWith(startsWith))
                {
                    switch (month)
                    {
                        case 0:
                            returnAmount += trialBalanceItem.Month1;
                            break;
                        case 1:
                            returnAmount += trialBalanceItem.Month2;
                            break;
                        case 2:
                            returnAmount += trialBalanceItem.Month3;
                            break;
                        case 3:
                            returnAmount += trialBalanceItem.Month4;
                            break;
                        case 4:
                            returnAmount += trialBalanceItem.Month5;
                            break;
                        case 5:
                            returnAmount += trialBalanceItem.Month6;
                            break;
                        case 6:
                            returnAmount += trialBalanceItem.Month6;
                            break;
                        case 7:
                            returnAmount += trialBalanceItem.Month7;
                            break;
                        case 8:
                            returnAmount += trialBalanceItem.Month8;
                            break;
                        case 9:
                            returnAmount += trialBalanceItem.Month9;
                            break;
                        case 10:
                            returnAmount += trialBalanceItem.Month10;
                            break;
                        case 11:
                            returnAmount += trialBalanceItem.Month11;
                            break;
                        case 12:
                            returnAmount += trialBalanceItem.Month12;
                            break;
                    }
                }
            }
            return returnAmount;
        }

        /// <summary>
        /// Monthly counterpart of FinalForLinkOrType: a row is included on an exact Type match or a
        /// MapNo prefix match and counted once. The month argument goes through the same switch as
        /// MonthForLink.
        /// </summary>
        public static decimal MonthForLinkOrType(TrialBalanceCollection trialBalanceCollection, string startsWith, string type, int month)
        {
            var returnAmount = default(decimal);
            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                bool include = false;
                if (!string.IsNullOrEmpty(trialBalanceItem.Type) && trialBalanceItem.Type.Equals(type))
                {
                    include = true;
                }
                if (!string.IsNullOrEmpty(trialBalanceItem.MapNo) && trialBalanceItem.MapNo.StartsWith(startsWith))
                {
                    include = true;
                }

                if (include)
                {
                    switch (month)
                    {
                        case 0:
                            returnAmount += trialBalanceItem.Month1;
                            break;
                        case 1:
                            returnAmount += trialBalanceItem.Month2;
                            break;
                        case 2:
                            returnAmount += trialBalanceItem.Month3;
                            break;
                        case 3:
                            returnAmount += trialBalanceItem.Month4;
                            break;
                        case 4:
                            returnAmount += trialBalanceItem.Month5;
                            break;
                        case 5:
                            returnAmount += trialBalanceItem.Month6;
                            break;
                        case 6:
                            returnAmount += trialBalanceItem.Month6;
                            break;
                        case 7:
                            returnAmount += trialBalanceItem.Month7;
                            break;
                        case 8:
                            returnAmount += trialBalanceItem.Month8;
                            break;
                        case 9:
                            returnAmount += trialBalanceItem.Month9;
                            break;
                        case 10:
                            returnAmount += trialBalanceItem.Month10;
                            break;
                        case 11:
                            returnAmount += trialBalanceItem.Month11;
                            break;
                        case 12:
                            returnAmount += trialBalanceItem.Month12;
                            break;
                    }
                }
            }
            return returnAmount;
        }

        /// <summary>
        /// Rebuilds every derived figure on one row from its stored parts. MonthN is TB plus
        /// transactions plus adjustments for months 1 to 12. Transactions leaves adjustments out,
        /// and Final adds the Adjustments total instead. Budget sums the twelve monthly budgets,
        /// and Difference compares Final with whatever Prior holds now. Example: OpeningBalance
        /// 1000, Month1TB 200, Month1Transactions -50, other months zero and Adjustments 30 give
        /// Transactions 150 and Final 1180; with Prior 1000, Difference is 180.
        /// </summary>
        public static void CalculateFinal(TrialBalanceItem trialBalanceItem)
        {
            trialBalanceItem.Month1 = trialBalanceItem.Month1TB + trialBalanceItem.Month1Transactions + trialBalanceItem.Month1Adjustments;
            trialBalanceItem.Month2 = trialBalanceItem.Month2TB + trialBalanceItem.Month2Transactions + trialBalanceItem.Month2Adjustments;
            trialBalanceItem.Month3 = trialBalanceItem.Month3TB + trialBalanceItem.Month3Transactions + trialBalanceItem.Month3Adjustments;
            trialBalanceItem.Month4 = trialBalanceItem.Month4TB + trialBalanceItem.Month4Transactions + trialBalanceItem.Month4Adjustments;
            trialBalanceItem.Month5 = trialBalanceItem.Month5TB + trialBalanceItem.Month5Transactions + trialBalanceItem.Month5Adjustments;
            trialBalanceItem.Month6 = trialBalanceItem.Month6TB + trialBalanceItem.Month6Transactions + trialBalanceItem.Month6Adjustments;
            trialBalanceItem.Month7 = trialBalanceItem.Month7TB + trialBalanceItem.Month7Transactions + trialBalanceItem.Month7Adjustments;
            trialBalanceItem.Month8 = trialBalanceItem.Month8TB + trialBalanceItem.Month8Transactions + trialBalanceItem.Month8Adjustments;
            trialBalanceItem.Month9 = trialBalanceItem.Month9TB + trialBalanceItem.Month9Transactions + trialBalanceItem.Month9Adjustments;
            trialBalanceItem.Month10 = trialBalanceItem.Month10TB + trialBalanceItem.Month10Transactions + trialBalanceItem.Month10Adjustments;
            trialBalanceItem.Month11 = trialBalanceItem.Month11TB + trialBalanceItem.Month11Transactions + trialBalanceItem.Month11Adjustments;
            trialBalanceItem.Month12 = trialBalanceItem.Month12TB + trialBalanceItem.Month12Transactions + trialBalanceItem.Month12Adjustments;
            trialBalanceItem.Transactions = trialBalanceItem.Month1TB + trialBalanceItem.Month1Transactions + trialBalanceItem.Month2TB + trialBalanceItem.Month2Transactions + trialBalanceItem.Month3TB + trialBalanceItem.Month3Transactions + trialBalanceItem.Month4TB + trialBalanceItem.Month4Transactions + trialBalanceItem.Month5TB + trialBalanceItem.Month5Transactions + trialBalanceItem.Month6TB + trialBalanceItem.Month6Transactions + trialBalanceItem.Month7TB + trialBalanceItem.Month7Transactions + trialBalanceItem.Month8TB + trialBalanceItem.Month8Transactions + trialBalanceItem.Month9TB + trialBalanceItem.Month9Transactions + trialBalanceItem.Month10TB + trialBalanceItem.Month10Transactions + trialBalanceItem.Month11TB + trialBalanceItem.Month11Transactions + trialBalanceItem.Month12TB + trialBalanceItem.Month12Transactions;
            trialBalanceItem.Final = trialBalanceItem.OpeningBalance + trialBalanceItem.Transactions + trialBalanceItem.Adjustments;
            trialBalanceItem.Budget = trialBalanceItem.Month1Budget + trialBalanceItem.Month2Budget + trialBalanceItem.Month3Budget + trialBalanceItem.Month4Budget + trialBalanceItem.Month5Budget + trialBalanceItem.Month6Budget + trialBalanceItem.Month7Budget + trialBalanceItem.Month8Budget + trialBalanceItem.Month9Budget + trialBalanceItem.Month10Budget + trialBalanceItem.Month11Budget + trialBalanceItem.Month12Budget;
            // Difference uses the Prior field as it stands now, so rows calculated before
            // SetPriorValues runs need CalculateDifferences again afterwards.
            trialBalanceItem.Difference = trialBalanceItem.Final - trialBalanceItem.Prior;
        }

        /// <summary>
        /// Refreshes only Difference on each row, without touching Final. Use it after Prior values
        /// change.
        /// </summary>
        public static void CalculateDifferences(TrialBalanceCollection trialBalanceCollection)
        {
            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                CalculateDifference(trialBalanceItem);
            }
        }

        public static void CalculateDifference(TrialBalanceItem trialBalanceItem)
        {
            trialBalanceItem.Difference = trialBalanceItem.Final - trialBalanceItem.Prior;
        }

        /// <summary>
        /// Re-assigns leads only on rows whose MapNo equals mapNumber exactly. The lead lists come
        /// from DXD.DICTIONARIES.AccountMapLeadsDictionary rather than from a passed dictionary.
        /// </summary>
        public static void SetLeads(TrialBalanceCollection trialBalanceCollection, string mapNumber)
        {
            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                if (trialBalanceItem.MapNo == mapNumber)
                {
                    SetLeads(trialBalanceItem, DXD.DICTIONARIES.AccountMapLeadsDictionary);
                }
            }
        }

        /// <summary>
        /// Assigns leads on every row from the given map-to-leads dictionary.
        /// </summary>
        public static void SetLeads(TrialBalanceCollection trialBalanceCollection, Dictionary<string, List<AccountMapLeadItem>> accountMapLeadsDictionary)
        {
            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                SetLeads(trialBalanceItem, accountMapLeadsDictionary);
            }
        }

        /// <summary>
        /// Clears Lead1 and Lead2, then sets them from the first and second entries of the lead
        /// list for the row's MapNo, each only when LeadIsValid accepts it for the row's balances.
        /// Entries beyond the second are ignored. A row with an empty MapNo, an unknown MapNo or an
        /// empty list ends with both leads empty. Run it after finals are calculated, since
        /// validity depends on Final, Interim and Prior.
        /// </summary>
        public static void SetLeads(TrialBalanceItem trialBalanceItem, Dictionary<string, List<AccountMapLeadItem>> accountMapLeadsDictionary)
        {
            if (!string.IsNullOrEmpty(trialBalanceItem.MapNo) && accountMapLeadsDictionary.TryGetValue(trialBalanceItem.MapNo, out var leads))
            {
                if (leads.Count == 0) 
                {
                    trialBalanceItem.Lead1 = string.Empty;
                    trialBalanceItem.Lead2 = string.Empty;
                    return;
                }

                trialBalanceItem.Lead1 = string.Empty;
                trialBalanceItem.Lead2 = string.Empty;

                if (leads.Count > 0)
                {
                    var accountMapLeadItem1 = leads[0];
                    if (LeadIsValid(trialBalanceItem, accountMapLeadItem1))
                    {
                        trialBalanceItem.Lead1 = accountMapLeadItem1.Lead;
                    }                    
                }

                if (leads.Count > 1)
                {
                    var accountMapLeadItem2 = leads[1];
                    if (LeadIsValid(trialBalanceItem, accountMapLeadItem2))
                    {
                        trialBalanceItem.Lead2 = accountMapLeadItem2.Lead;
                    }
                }
            }
            else 
            {
                trialBalanceItem.Lead1 = string.Empty;
                trialBalanceItem.Lead2 = string.Empty;
            }
        }

        /// <summary>
        /// Decides whether a lead fits the sign of a row's balances. A row whose Interim, Final and
        /// Prior are all zero gets no lead. A lead flagged both Debit and Credit, or neither, fits
        /// any other row. A Debit-only lead needs at least one of the three values above zero, and
        /// a Credit-only lead needs one below zero. Example: Final 100 with Prior -50 accepts a
        /// Credit-only lead, because Prior is negative. Final -10 with Interim and Prior zero
        /// rejects a Debit-only lead.
        /// </summary>
        private static bool LeadIsValid(TrialBalanceItem trialBalanceItem, AccountMapLeadItem accountMapLeadItem)
        {
            if(trialBalanceItem.Interim == 0 && trialBalanceItem.Final == 0 && trialBalanceItem.Prior == 0)
            {
                return false;
            }

            if ((accountMapLeadItem.Debit && accountMapLeadItem.Credit) || (!accountMapLeadItem.Debit && !accountMapLeadItem.Credit))
            {
                return true;
            }

            if (trialBalanceItem.Final > decimal.Zero || trialBalanceItem.Interim > decimal.Zero || trialBalanceItem.Prior > decimal.Zero)
            {
                if (accountMapLeadItem.Debit)
                {
                    return true;
                }
            }

            if (trialBalanceItem.Final < decimal.Zero || trialBalanceItem.Interim < decimal.Zero || trialBalanceItem.Prior < decimal.Zero)
            {
                if (accountMapLeadItem.Credit)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Recalculates every row with CalculateFinal and re-assigns leads with its own rule
        /// instead of LeadIsValid. Leads are first copied from the first two list entries. A lead
        /// is then kept only when it is flagged Debit and some balance is positive, or flagged
        /// Credit and some balance is negative. Unlike LeadIsValid, a lead flagged neither Debit
        /// nor Credit is always cleared here. A row whose three values are all zero loses both
        /// leads.
        /// </summary>
        public static void FixFinals(TrialBalanceCollection trialBalanceCollection, Dictionary<string, List<AccountMapLeadItem>> accountMapLeadsDictionary)
        {
            GenericEventDelegate.EmitProgress("fixing finals");
            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                CalculateFinal(trialBalanceItem);
                if (!string.IsNullOrEmpty(trialBalanceItem.MapNo) && accountMapLeadsDictionary.TryGetValue(trialBalanceItem.MapNo, out var leads))
                {
                    if (leads.Count == 0) 
                    {
                        trialBalanceItem.Lead1 = string.Empty;
                        trialBalanceItem.Lead2 = string.Empty;
                    }
                    else 
                    {
                        trialBalanceItem.Lead1 = string.Empty;
                        trialBalanceItem.Lead2 = string.Empty;
                        // Lead1 is always taken from the first entry before the sign tests, and
                        // Lead2 only when a second entry exists. The tests below may then blank
                        // either one.
                        trialBalanceItem.Lead1 = leads[0].Lead;
                        if (leads.Count > 1)
                        {
                            trialBalanceItem.Lead2 = leads[1].Lead;
                        }

                        // Both flags can be true at once. debitExclusive means at least one of
                        // Final, Interim and Prior is positive, and creditExclusive means at least
                        // one is negative. Example: Final 50 and Prior -20 set both, so Debit-only
                        // and Credit-only leads are both kept.
                        var debitExclusive = false;
                        var creditExclusive = false;

                        if (trialBalanceItem.Final != 0)
                        {
                            if (trialBalanceItem.Final > 0)
                            {
                                debitExclusive = true;
                            }
                            else
                            {
                                creditExclusive = true;
                            }
                        }

                        if (trialBalanceItem.Interim != 0)
                        {
                            if (trialBalanceItem.Interim > 0)
                            {
                                debitExclusive = true;
                            }
                            else
                            {
                                creditExclusive = true;
                            }
                        }

                        if (trialBalanceItem.Prior != 0)
                        {
                            if (trialBalanceItem.Prior > 0)
                            {
                                debitExclusive = true;
                            } else
                            {
                                creditExclusive = true;
                            }
                        }

                        if (leads.Count > 0)
                        {
                            var lead = leads[0];
                            // The nested ifs clear the lead unless either (Debit and a positive
                            // balance) or (Credit and a negative balance) holds.
                            if (!lead.Debit || !debitExclusive)
                            {
                                if (!lead.Credit || !creditExclusive)
                                {
                                    trialBalanceItem.Lead1 = string.Empty;
                                }
                            }
                            
                            if (leads.Count > 1)
                            {
                                lead = leads[1];
                                if (!lead.Debit || !debitExclusive)
                                {
                                    if (!lead.Credit || !creditExclusive)
                                    {
                                        trialBalanceItem.Lead2 = string.Empty;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    trialBalanceItem.Lead1 = string.Empty;
                    trialBalanceItem.Lead2 = string.Empty;
                }
            }

            // The empty progress message replaces "fixing finals". An exception in the loop skips
            // this line and leaves that message in place.
            GenericEventDelegate.EmitProgress(string.Empty);
        }

        /// <summary>
        /// Checks whether selectedDate lies in the tax year that ends yearsInHistory years before
        /// taxYearEndDate, with both bounds inclusive. The end bound keeps the time of day of
        /// taxYearEndDate, so with a midnight end date, a selected date later on that last day
        /// falls outside. Example: an end of 2024-02-29 with yearsInHistory 1 gives 2022-03-01 to
        /// 2023-02-28.
        /// </summary>
        public static bool IsSelectedDateInTaxYear(DateTime taxYearEndDate, int yearsInHistory, DateTime selectedDate)
        {
            if (selectedDate < SelectedTaxYearStartDate(taxYearEndDate, yearsInHistory) 
                || selectedDate > SelectedTaxYearEndDate(taxYearEndDate, yearsInHistory))
            {
                return false;                
            }
            return true;
        }

        /// <summary>
        /// Steps back yearsInHistory years, moves on one day, then goes back one year, which gives
        /// the first day of that tax year. Example: 2024-02-29 with 0 years gives 2024-03-01, then
        /// 2023-03-01. With 1 year, AddYears clamps to 2023-02-28, then 2023-03-01, then
        /// 2022-03-01.
        /// </summary>
        public static DateTime SelectedTaxYearStartDate(DateTime taxYearEndDate, int yearsInHistory)
        {
            var yearEndDate = taxYearEndDate.AddYears(0 - yearsInHistory);
            yearEndDate = yearEndDate.AddDays(1);
            return yearEndDate.AddYears(-1);
        }

        /// <summary>
        /// The end of the tax year yearsInHistory years back. AddYears clamps 29 February to 28
        /// February in a non-leap year.
        /// </summary>
        public static DateTime SelectedTaxYearEndDate(DateTime taxYearEndDate, int yearsInHistory)
        {
            return taxYearEndDate.AddYears(0 - yearsInHistory);
        }

        /// <summary>
        /// Ensures every client and account seen in the year account map has a map row for each
        /// year in a target list, creating only the missing rows. The list holds the stored tax
        /// years, optionally one year before the last entry, the current year and the ribbon years,
        /// with duplicates removed by Union. Example: account 1000 known only for 2023, with a list
        /// of 2023 and 2024, gets one new 2024 row. Exceptions are logged and swallowed, and
        /// because creation happens in one call at the end, an earlier failure creates nothing.
        /// </summary>
        public static void PersistAccounts(ConnectionInformation connectionInformation, int currentTaxYear, bool addPrior, List<int> ribbonTaxYearButtons)
        {
            try
            {
                DXD.COLLECTIONS.TaxYearCollection.ReadItems(true, connectionInformation);
                var taxYearList = DXD.COLLECTIONS.TaxYearCollection.AsSortedTaxYearList();
                // With addPrior, the extra year is one less than the last entry of the sorted
                // list, so which end of the range grows depends on the order AsSortedTaxYearList
                // returns. An empty list gets no extra year.
                if (addPrior && taxYearList.Count > 0)
                {
                    var prior = taxYearList[taxYearList.Count - 1] - 1;
                    taxYearList.Add(prior);
                }

                if (!taxYearList.Contains(currentTaxYear))
                {
                    taxYearList.Add(currentTaxYear);
                }

                taxYearList = taxYearList.Union(ribbonTaxYearButtons).ToList();

                var reloadYearAccountMapCollection = new YearClientAccountMapCollection();
                // The year account map rows are read, and later created, without
                // connectionInformation. They therefore use each collection's default connection
                // even when another connection was passed in.
                reloadYearAccountMapCollection.ReadItems();

                var allDictionary = new Dictionary<string, Dictionary<string, AccountMapAndYearsClass>>();
                foreach (var item in reloadYearAccountMapCollection.Items)
                {
                    if (!allDictionary.TryGetValue(item.Client, out var accountDictionary))
                    {
                        allDictionary.Add(item.Client, accountDictionary = new Dictionary<string, AccountMapAndYearsClass>());
                    }

                    if (!accountDictionary.TryGetValue(item.AccountNo, out var accountMapAndYearsStruct))
                    {
                        // Name and MapNo come from the first row seen for each client and account;
                        // later rows only add their years.
                        accountDictionary.Add(item.AccountNo, accountMapAndYearsStruct = new AccountMapAndYearsClass(item.Name, item.MapNo));
                    }

                    if (!accountMapAndYearsStruct.TaxYears.Contains(item.TaxYear))
                    {
                        accountMapAndYearsStruct.TaxYears.Add(item.TaxYear);
                    }
                }

                var persistCollection = new YearClientAccountMapCollection();

                foreach (var clientKeyValue in allDictionary)
                {
                    foreach (var accountKeyValue in clientKeyValue.Value)
                    {
                        // Every year in taxYearList that an account lacks gets a new row, so a
                        // year absent for all accounts produces one row per account.
                        foreach (var taxYear in taxYearList)
                        {
                            if (!accountKeyValue.Value.TaxYears.Contains(taxYear))
                            {
                                persistCollection.Items.Add(new YearClientAccountMapItem(taxYear, clientKeyValue.Key, accountKeyValue.Key, accountKeyValue.Value.Name, accountKeyValue.Value.MapNumber));
                            }
                        }
                    }
                }

                persistCollection.CreateItems(null, false, false);
            }
            catch (Exception exception)
            {
                exception.Log(connectionInformation);
            }
        }

        /// <summary>
        /// Recomputes the monthly transaction fields from cash book lines. Rows of taxYear are
        /// first reset to zero transactions. When contra accounts exist, their cash books are
        /// posted into twelve-slot month lists keyed by account id. The ContraAccountId account
        /// gets each line's Including with its sign reversed, the VAT account gets the line's VAT,
        /// and the line's own account gets Excluding or Including. Example: a VAT-applicable line
        /// with Including 115, Excluding 100 and VAT 15 posts -115, 100 and 15, which sum to zero.
        /// </summary>
        public static void CalculateTransactions(TrialBalanceCollection trialBalanceCollection, ContraAccountCollection contraAccountsCollection, int taxYear, int clientTaxYearEndDateMonth)
        {
            var accountMonthList = AccountMonthList();
            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                if (trialBalanceItem.TaxYear == taxYear) 
                {
                    // TotalRowMonths with a list of twelve zeros clears MonthNTransactions for
                    // this year's rows and recomputes Transactions and Final from the TB figures.
                    // Rows with no cash book lines therefore keep no old transaction amounts.
                    TotalRowMonths(trialBalanceItem, accountMonthList);
                }
            }

            if (contraAccountsCollection.Items.Count > 0)
            {
                var contraAccountsTaxYearsDictionary = new Dictionary<string, int>();
                var taxYearsList = new List<int>();
                foreach (var contraAccount in contraAccountsCollection.Items)
                {
                    if (!taxYearsList.Contains(contraAccount.TaxYear))
                    {
                        taxYearsList.Add(contraAccount.TaxYear);
                    }
                    // Contra account ids must be unique, because Dictionary.Add throws
                    // ArgumentException on a repeat. The id-to-year map lets each cash book line
                    // be dated against its own contra account's tax year.
                    contraAccountsTaxYearsDictionary.Add(contraAccount.Id, contraAccount.TaxYear);
                }

                // Repeats the reset for this year's rows when some contra account carries taxYear.
                // Rows of other years are not reset.
                foreach (var trialBalanceItem in trialBalanceCollection.Items)
                {
                    if (trialBalanceItem.TaxYear == taxYear && taxYearsList.Contains(trialBalanceItem.TaxYear))
                    {
                        TotalRowMonths(trialBalanceItem, accountMonthList);
                    }
                }

                var accountAmountListDictionary = new Dictionary<string, List<decimal>>();
                foreach (var contraAccount in contraAccountsCollection.Items)
                {
                    if (!accountAmountListDictionary.TryGetValue(contraAccount.ContraAccountId, out var amountsList))
                    {
                        accountAmountListDictionary.Add(contraAccount.ContraAccountId, amountsList = AccountMonthList());
                    }

                    var monthIndex = 0;
                    var amount = decimal.Zero;
                    foreach (var cashBookItem in contraAccount.CashBook.Items)
                    {
                        // On the contra side, monthIndex is computed against the contra account's
                        // tax year, and lines outside its twelve months are dropped. Both branches
                        // of the expression give the negated Including amount: 115 posts -115, and
                        // -40 posts 40.
                        MonthAndAmount(cashBookItem, ref monthIndex, ref amount, false, true, contraAccount.TaxYear, clientTaxYearEndDateMonth);
                        if (monthIndex >= 0 && monthIndex < 12) 
                        {
                            amountsList[monthIndex] += (amount < decimal.Zero ? Math.Abs(amount) : ((decimal.Zero) - amount));
                        }
                    }

                    // VAT is posted only when VATAccountId is set, meaning it is not blank and not
                    // the text of Guid.Empty.
                    if (!string.IsNullOrWhiteSpace(contraAccount.VATAccountId) && contraAccount.VATAccountId != Guid.Empty.ToString())
                    {
                        if (!accountAmountListDictionary.TryGetValue(contraAccount.VATAccountId, out amountsList))
                        {
                            accountAmountListDictionary.Add(contraAccount.VATAccountId, amountsList = AccountMonthList());
                        }

                        monthIndex = 0;
                        amount = decimal.Zero;
                        foreach (var cashBookItem in contraAccount.CashBook.Items)
                        {
                            // Lines whose own account is any contra account's VAT account are
                            // skipped here. Such a line reaches the VAT account only through the
                            // per-line posting below. IsVatAccount scans every contra account for
                            // each line.
                            if (!IsVatAccount(contraAccountsCollection, cashBookItem))
                            {
                                MonthAndAmount(cashBookItem, ref monthIndex, ref amount, true, false, contraAccount.TaxYear, clientTaxYearEndDateMonth);
                                if (monthIndex >= 0 && monthIndex < 12)
                                {
                                    amountsList[monthIndex] += amount;
                                }    
                            }
                        }
                    }
                }
                // Every cash book line of every contra account posts to its own AccountId, using
                // Excluding for VAT-applicable lines and Including otherwise. monthIndex and
                // amount restart at 0 for each line. A line whose ContraAccountId is not a known
                // contra id, or whose date is DateTime.MinValue, therefore adds zero to month 1.
                foreach (var contraAccount in contraAccountsCollection.Items)
                {
                    foreach (var cashBookItem in contraAccount.CashBook.Items)
                    {
                        if (!accountAmountListDictionary.TryGetValue(cashBookItem.AccountId, out var amountsList))
                        {
                            accountAmountListDictionary.Add(cashBookItem.AccountId, amountsList = AccountMonthList());
                        }
                        var monthIndex = 0;
                        var amount = decimal.Zero;
                        if (contraAccountsTaxYearsDictionary.TryGetValue(cashBookItem.ContraAccountId, out var contraAccountTaxYear))
                        {
                            MonthAndAmount(cashBookItem, ref monthIndex, ref amount, false, false, contraAccountTaxYear, clientTaxYearEndDateMonth);
                        }

                        if (monthIndex >= 0 && monthIndex < 12)
                        {
                            amountsList[monthIndex] += amount;
                        }
                    }
                }

                // The month lists replace the transaction fields of rows found by id, recomputing
                // Transactions and Final; ids with no row are ignored. Each contra account whose
                // ContraAccountId is this row then records the row's Final as Balance, rounded to
                // 2 decimals with Math.Round's half-to-even rule. MonthN totals are not rebuilt
                // here, which is why the loaders call CalculateFinals next.
                var trialBalanceDictionary = trialBalanceCollection.AsIdDictionary();
                foreach (var item in accountAmountListDictionary)
                {
                    if (trialBalanceDictionary.TryGetValue(item.Key, out var trialBalanceItem))
                    {
                        TotalRowMonths(trialBalanceItem, item.Value);
                        foreach (var contraAccountItem in contraAccountsCollection.Items.ToList().Where(x => x.ContraAccountId == item.Key))
                        {
                            contraAccountItem.Balance = Math.Round(trialBalanceItem.Final, 2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Twelve zeros, one per month. Index 0 feeds Month1Transactions and index 11 feeds
        /// Month12Transactions in TotalRowMonths.
        /// </summary>
        public static List<decimal> AccountMonthList()
        {
            var returnList = new List<decimal>();
            for (var j = 0; j < 12; j++)
            {
                returnList.Add(decimal.Zero);
            }
            return returnList;
        }

        /// <summary>
        /// Copies a twelve-entry month list into MonthNTransactions and recomputes Transactions and
        /// Final, keeping the row's Adjustments. MonthN totals and Budget are left for
        /// CalculateFinal. A null row is ignored, and a list shorter than twelve throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void TotalRowMonths(TrialBalanceItem trialBalanceItem, List<decimal> amountsList)
        {
            if (trialBalanceItem != null)
            {
                trialBalanceItem.Month1Transactions = amountsList[0];
                trialBalanceItem.Month2Transactions = amountsList[1];
                trialBalanceItem.Month3Transactions = amountsList[2];
                trialBalanceItem.Month4Transactions = amountsList[3];
                trialBalanceItem.Month5Transactions = amountsList[4];
                trialBalanceItem.Month6Transactions = amountsList[5];
                trialBalanceItem.Month7Transactions = amountsList[6];
                trialBalanceItem.Month8Transactions = amountsList[7];
                trialBalanceItem.Month9Transactions = amountsList[8];
                trialBalanceItem.Month10Transactions = amountsList[9];
                trialBalanceItem.Month11Transactions = amountsList[10];
                trialBalanceItem.Month12Transactions = amountsList[11];
                trialBalanceItem.Transactions = trialBalanceItem.Month1TB + trialBalanceItem.Month1Transactions + trialBalanceItem.Month2TB + trialBalanceItem.Month2Transactions + trialBalanceItem.Month3TB + trialBalanceItem.Month3Transactions + trialBalanceItem.Month4TB + trialBalanceItem.Month4Transactions + trialBalanceItem.Month5TB + trialBalanceItem.Month5Transactions + trialBalanceItem.Month6TB + trialBalanceItem.Month6Transactions + trialBalanceItem.Month7TB + trialBalanceItem.Month7Transactions + trialBalanceItem.Month8TB + trialBalanceItem.Month8Transactions + trialBalanceItem.Month9TB + trialBalanceItem.Month9Transactions + trialBalanceItem.Month10TB + trialBalanceItem.Month10Transactions + trialBalanceItem.Month11TB + trialBalanceItem.Month11Transactions + trialBalanceItem.Month12TB + trialBalanceItem.Month12Transactions;
                trialBalanceItem.Final = trialBalanceItem.OpeningBalance + trialBalanceItem.Transactions + trialBalanceItem.Adjustments;
            }
        }

        /// <summary>
        /// Sets monthIndex to the line's month position in a tax year and amount to the figure to
        /// post. selectZeroMonth is the month count just before the year's first month. Example:
        /// tax year 2024 ending in month 2 gives 2024*12+2-12 = 24278. A March 2023 line gives
        /// 24279, so index 0 (Month1), and a February 2024 line gives 24290, so index 11 (Month12).
        /// Dates outside the year give indexes outside 0 to 11, which callers drop. A
        /// DateTime.MinValue date leaves both ref values as passed in.
        /// </summary>
        public static void MonthAndAmount(CashBookItem cashBookItem, ref int monthIndex, ref decimal amount, bool vat, bool bank, int selectedTaxYear, int clientTaxYearEndDateMonth)
        {
            if (cashBookItem.TransactionDate != DateTime.MinValue) 
            {
                var selectZeroMonth = (selectedTaxYear * 12) + clientTaxYearEndDateMonth - 12;
                var transactionMonth = (cashBookItem.TransactionDate.Year * 12) + cashBookItem.TransactionDate.Month;
                monthIndex = transactionMonth - selectZeroMonth - 1;
                // vat takes priority over bank. vat returns the VAT column and bank returns
                // Including. Otherwise the line's own account gets Excluding when VAT applies and
                // Including when it does not.
                if (vat) 
                {
                    amount = cashBookItem.VAT;
                }
                else if (bank) 
                {
                    amount = cashBookItem.Including;
                }
                else
                {
                    if (cashBookItem.VATApplicable)
                    {
                        amount = cashBookItem.Excluding;
                    } 
                    else
                    {
                        amount = cashBookItem.Including;
                    }
                }                
            }
        }

        /// <summary>
        /// Returns true when any contra account names the line's AccountId as its VAT account. An
        /// empty collection returns false.
        /// </summary>
        public static bool IsVatAccount(ContraAccountCollection contraAccountsCollection, CashBookItem cashBookItem)
        {
            var returnBool = false;
            foreach (var contraAccount in contraAccountsCollection.Items)
            {
                if (contraAccount.VATAccountId == cashBookItem.AccountId)
                {
                    returnBool = true;
                    break;
                }
            }
            return returnBool;
        }

        /// <summary>
        /// Clears TypeOverride on the selected year's rows whose account map has Type 2, writing
        /// through TrialBalanceWorker one row at a time. A failed read is swallowed and leaves the
        /// collection empty, so nothing changes. Every row with a non-blank override must have a
        /// MapNo present in the map dictionary. Otherwise the indexer throws, and the remaining
        /// rows are not processed.
        /// </summary>
        public static void TypeOverrideLegacyFix(ConnectionInformation connectionInformation)
        {
            var trialBalanceCollection = new TrialBalanceCollection();
            try
            {
                trialBalanceCollection.ReadItems(DXD.CLIENT.SelectedTaxYear, connectionInformation);
            }
            catch { }
            var accountMapDictionary = DXD.COLLECTIONS.AccountMapCollection.AsMapDictionary(connectionInformation);
            foreach (var trialBalanceItem in trialBalanceCollection.Items)
            {
                if (!string.IsNullOrWhiteSpace(trialBalanceItem.TypeOverride))
                {
                    if (accountMapDictionary[trialBalanceItem.MapNo].Type == 2)
                    {
                        TrialBalanceWorker.UpdateTypeOverride(connectionInformation, trialBalanceItem.Seq, string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Inverts a map-to-names dictionary into keyword-to-maps, for use by GetMapForName. Each
        /// name is lowercased and split on spaces, and each word is split again on the characters
        /// matched below. Parts of at least three characters that are not reserved words become
        /// keys, each listing the map once. Parts ending in s also add the form without it.
        /// Example: map e.415.000 named motor vehicle expenses yields motor, vehicle, expenses and
        /// expense, each pointing to e.415.000.
        /// </summary>
        public static Dictionary<string, List<string>> GetKeywordDictionary(Dictionary<string, List<string>> accountMapDictionary)
        {
            var keywordDictionary = new Dictionary<string, List<string>>();
            var reservedWords = ReservedWordsList();
            foreach (var accountMapEntry in accountMapDictionary)
            {
                foreach (var name in accountMapEntry.Value)
                {
                    foreach (var word in name.ToLower().Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                    {
                        // In this character class, &-_ is a range, so every character from & to _
                        // in character-code order, digits included, is replaced by a space along
                        // with the listed punctuation.
                        var regex = new Regex("[(;\\\\/:*?\"<>|&-_`,')]");
                        var words = regex.Replace(word, " ").Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        foreach (var part in words) 
                        {
                            var outWord = part.Trim();
                            if (outWord.Length >= 3 && !reservedWords.Contains(outWord))
                            {
                                if (!keywordDictionary.TryGetValue(outWord, out var words1))
                                {
                                    keywordDictionary.Add(outWord, words1 = new List<string>());
                                }

                                if (!words1.Contains(accountMapEntry.Key))
                                {
                                    words1.Add(accountMapEntry.Key);
                                }

                                // Only one trailing s is removed, so salaries also adds salarie. A
                                // three-letter part ending in s adds a two-letter key.
                                if (outWord.EndsWith("s"))
                                {
                                    var stemWord = outWord.Substring(0, outWord.Length - 1);
                                    if (!keywordDictionary.TryGetValue(stemWord, out var words2))
                                    {
                                        keywordDictionary.Add(stemWord, words2 = new List<string>());
                                    }

                                    if (!words2.Contains(accountMapEntry.Key))
                                    {
                                        words2.Add(accountMapEntry.Key);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return keywordDictionary;
        }

        /// <summary>
        /// Adds word to the dictionary under map. When the pair is new, it also appends a ('map',
        /// 'word') value tuple to insertQuery, preceded by a comma and newline from the second
        /// tuple on, and insertCount counts the tuples. Words must be longer than three characters
        /// here, which is stricter than the three-or-more rule in GetKeywordDictionary. Example:
        /// with insertCount 0, map e.400.000 and word rent, the text gains ('e.400.000', 'rent')
        /// and insertCount becomes 1.
        /// </summary>
        static void AppendKeyword(ref Dictionary<string, List<string>> keywordDictionary, List<string> reservedWords, string word, string map, ref StringBuilder insertQuery, ref int insertCount)
        {
            if (word.Length > 3 && !reservedWords.Contains(word))
            {
                if (!keywordDictionary.TryGetValue(word, out var words))
                {
                    keywordDictionary.Add(word, words = new List<string>());
                }
                if (!words.Contains(map))
                {
                    words.Add(map);
                    if (insertCount > 0)
                    {
                        insertQuery.AppendLine(",");
                    }
                    insertQuery.Append("('" + map + "', '" + word + "')");
                    insertCount++;
                }
            }
        }

        /// <summary>
        /// Builds fixed extra phrases for selected map numbers, which AutomapAccounts merges into
        /// the map descriptions before keywords are extracted. When accountMapDictionary is given,
        /// map numbers it lacks are left out. Each map number appears once in the calls below, as
        /// it must, because AddToCustomWordsDictionary uses Dictionary.Add. Repeated phrases inside
        /// one list are removed later by AutomapAccounts.
        /// </summary>
        private static Dictionary<string, List<string>> GetCustomWordsDictionary(Dictionary<string, AccountMapItem> accountMapDictionary = null)
        {
            var dictionary = new Dictionary<string, List<string>>();
            AddToCustomWordsDictionary(dictionary, "c.730.501", new List<string>() { "rounding account" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "c.840.001", new List<string>() { "bank", "bank", "bank balance" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "ca.200.000", new List<string>() { "customer control" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "ca.505.000", new List<string>() { "sundry customers" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "ca.600.006", new List<string>() { "inventory control account" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "ca.810.000", new List<string>() { "bank", "bank statement", "credit card" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "ca.848.001", new List<string>() { "national bank", "international bank", "pos cash control", "bank transfer" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "cl.000.000", new List<string>() { "loan" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "cl.500.000", new List<string>() { "supplier control", "uif control", "sdl control", "paye control", "salary control", "sundry suppliers" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "cl.540.002", new List<string>() { "grn accrual account" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "cl.770.001", new List<string>() { "provision for insurance" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "cos.000.001", new List<string>() { "cost of sales", "cost of sales / purchases", "purchase variance", "labour cost manufacturing variance", "direct cost manufacturing variance", "other cost manufacturing variance" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "cos.022.000", new List<string>() { "inventory adjustment", "inventory count variance" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "cos.002.000", new List<string>() { "cost of sales", "cos" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "cos.710.001", new List<string>() { "cleaning" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "na.030.000", new List<string>() { "motor vehicle" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "e.090.500", new List<string>() { "interest paid", "finance charges" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "e.090.719", new List<string>() { "leasing charges" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "e.330.000", new List<string>() { "cleaning" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "e.400.000", new List<string>() { "rent paid" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "e.401.000", new List<string>() { "legal fees" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "e.415.000", new List<string>() { "motor vehicle expenses", "motor vehicle expense(s)" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "e.600.001", new List<string>() { "salary", "salaries", "wages", "salaries & wages", "salaries and wages" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "e.900.084", new List<string>() { "depreciation" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "i.000.000", new List<string>() { "sales", "income", "consulting" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "i.000.001", new List<string>() { "sales", "income", "consulting" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "na.040.000", new List<string>() { "furniture and fittings" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "na.250.001", new List<string>() { "goodwill intangible assets" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "nl.705.001", new List<string>() { "long term liabilities" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "nl.728.001", new List<string>() { "installment sale creditors" }, accountMapDictionary);
            AddToCustomWordsDictionary(dictionary, "oi.911.770", new List<string>() { "pft/loss on foreign exchange", "profit/loss on foreign exchange" }, accountMapDictionary);
            return dictionary;
        }

        /// <summary>
        /// A null filter admits every map; otherwise the map must be a key of accountMapDictionary.
        /// Phrases are copied into a new list in order, duplicates included.
        /// </summary>
        private static void AddToCustomWordsDictionary(Dictionary<string, List<string>> dictionary, string map, List<string> phrases, Dictionary<string, AccountMapItem> accountMapDictionary = null)
        {
            if (accountMapDictionary == null || accountMapDictionary.ContainsKey(map))
            {
                dictionary.Add(map, new List<string>());
                foreach (var phrase in phrases)
                {
                    dictionary[map].Add(phrase);
                }
            }
        }

        /// <summary>
        /// These words are skipped as keywords. GetKeywordDictionary's length rule already drops
        /// anything shorter than three letters.
        /// </summary>
        public static List<string> ReservedWordsList()
        {
            return new List<string>() { "and", "for" };
        }

        /// <summary>
        /// Assigns map numbers to account names that lack one. Map descriptions plus the custom
        /// phrases form a keyword index, the client's rows are grouped by name, and each qualifying
        /// name gets the map GetMapForName picks. Entries with an empty Map receive it on the
        /// all-years rows, and selected-year entries also update the caller's rows. Only the
        /// all-years collection is saved, through the DXD client connection rather than
        /// clientConnectionInformation, so the caller's rows change in memory only.
        /// </summary>
        public static void AutomapAccounts(ConnectionInformation clientConnectionInformation, TrialBalanceCollection trialBalanceCollection, bool forceMapNumber)
        {
            var accountMapDictionary = DXD.COLLECTIONS.AccountMapCollection.AsMapDetailsDictionary();

            foreach (var customWordsPair in GetCustomWordsDictionary(DXD.DICTIONARIES.AccountMapDictionary))
            {
                if (!accountMapDictionary.TryGetValue(customWordsPair.Key, out var words))
                {
                    accountMapDictionary.Add(customWordsPair.Key, words = new List<string>());
                }

                foreach (var customWord in customWordsPair.Value)
                {
                    if (!words.Contains(customWord))
                    {
                        words.Add(customWord);
                    }
                }
            }

            var keywordDictionary = GetKeywordDictionary(accountMapDictionary);

            if(keywordDictionary.Count > 0)
            {
                var trialBalanceIdDictionary = trialBalanceCollection.AsIdDictionary();
                var allTrialBalanceCollection = new TrialBalanceCollection();
                // Rows are read with a null year and their names grouped by
                // YearAccountNameCollection, so each name is looked up once for all the years it
                // appears in.
                allTrialBalanceCollection.ReadItems(null, clientConnectionInformation);
                var clientTrialBalanceIdDictionary = allTrialBalanceCollection.AsIdDictionary();

                var allNames = new YearAccountNameCollection();
                allNames.ReadItems(allTrialBalanceCollection);

                foreach (var kvpClientAccountNameList in allNames.AsNameDictionary())
                {
                    // forceMapNumber lets names with no unlinked entry be processed. The Where
                    // below still updates only entries whose Map is empty, so existing mappings
                    // are never replaced.
                    if (forceMapNumber || kvpClientAccountNameList.Value.ContainsUnlinkedMaps())
                    {
                        var map = TrialBalanceTools.GetMapForName(keywordDictionary, accountMapDictionary, kvpClientAccountNameList.Key);

                        if (!string.IsNullOrEmpty(map))
                        {
                            foreach (var seqAccountSeqMatchItems in kvpClientAccountNameList.Value.Where(x => string.IsNullOrEmpty(x.Map)))
                            {
                                if(seqAccountSeqMatchItems.Year == DXD.CLIENT.SelectedTaxYear)
                                {
                                    // These indexers require every selected-year entry's Id to
                                    // exist in trialBalanceCollection, and the chosen map to exist
                                    // in DXD.DICTIONARIES.AccountMapDictionary. A miss throws
                                    // KeyNotFoundException. Details prefer DisclosureDescription
                                    // when it is not empty.
                                    var trialBalanceItem = trialBalanceIdDictionary[seqAccountSeqMatchItems.Id];
                                    trialBalanceItem.MapNo = map;
                                    trialBalanceItem.Details = !string.IsNullOrEmpty(DXD.DICTIONARIES.AccountMapDictionary[map].DisclosureDescription) ? DXD.DICTIONARIES.AccountMapDictionary[map].DisclosureDescription : DXD.DICTIONARIES.AccountMapDictionary[map].Details;
                                    trialBalanceItem.Type = DXD.DICTIONARIES.TypesDictionary[DXD.DICTIONARIES.AccountMapDictionary[map].TypeId].Description;
                                    trialBalanceItem.AccountMapId = DXD.DICTIONARIES.AccountMapDictionary[map].Id;
                                    SetLeads(trialBalanceItem, DXD.DICTIONARIES.AccountMapLeadsDictionary);
                                }

                                // The all-years row gets MapNo and AccountMapId for every year,
                                // including the selected one, so the saved data matches the
                                // in-memory update.
                                clientTrialBalanceIdDictionary[seqAccountSeqMatchItems.Id].MapNo = map;
                                clientTrialBalanceIdDictionary[seqAccountSeqMatchItems.Id].AccountMapId = DXD.DICTIONARIES.AccountMapDictionary[map].Id;
                            }
                        }
                    }
                }
                if (DXD.CLIENT.ConnectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
                {
                    allTrialBalanceCollection.UpdateItems(DXD.CLIENT.ConnectionInformation);
                }
                else
                {
                    allTrialBalanceCollection.UpdateMapAndTypeItems(DXD.CLIENT.ConnectionInformation);
                }
            }
        }

        /// <summary>
        /// Chooses one map number for an account name. Every name word found in keywordDictionary
        /// adds one to each of its maps, and the highest count wins. Example: rent hits e.400.000,
        /// while paid hits e.400.000 and e.090.500, so e.400.000 wins 2 to 1. A name with no
        /// keyword hits returns an empty string. Ties go to the phrase score below.
        /// </summary>
        public static string GetMapForName(Dictionary<string, List<string>> keywordDictionary, Dictionary<string, List<string>> accountMapKeywordsDictionary, string name)
        {
            var returnString = string.Empty;
            var mapCountDictionary = new Dictionary<string, int>();
            // Only spaces and hyphens split the name, and its words are not stemmed or filtered by
            // length. A word must therefore equal a keyword exactly, such as expenses or expense,
            // to count.
            var words = name.ToLower().Replace("-", " ").Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            foreach (var word in words)
            {
                if (keywordDictionary.TryGetValue(word, out var maps))
                {
                    foreach (var map in maps)
                    {
                        if (!mapCountDictionary.ContainsKey(map))
                        {
                            mapCountDictionary.Add(map, 1);
                        }
                        else
                        {
                            mapCountDictionary[map] += 1;
                        }
                    }
                }
            }
            var highestCount = 0;
            foreach (var pair in mapCountDictionary)
            {
                if (pair.Value > highestCount)
                {
                    highestCount = pair.Value;
                }
            }

            var mapList = new List<string>();
            foreach (var pair in mapCountDictionary)
            {
                if (pair.Value == highestCount)
                {
                    mapList.Add(pair.Key);
                }
            }

            if (mapList.Count == 1)
            {
                returnString = mapList[0];
            }
            else if (mapList.Count > 1)
            {
                // Tie-break: each name word that occurs anywhere in a tied map's phrase adds the
                // word length times 100 divided by the phrase length. The division is integer
                // division, done before the cast to double. Each map keeps its best phrase score.
                // Example: the word cleaning against the phrase cleaning scores 800/8 = 100.
                var mapPercentageDictionary = new Dictionary<string, double>();
                foreach (var mapKey in mapList)
                {
                    foreach (var phrase in accountMapKeywordsDictionary[mapKey])
                    {
                        var percentage = 0.0;

                        foreach (var word in words)
                        {

                            if (phrase.Contains(word))
                            {
                                percentage += (double)((word.Length * 100) / phrase.Length);
                            }
                        }
                        if (!mapPercentageDictionary.ContainsKey(mapKey))
                        {
                            mapPercentageDictionary.Add(mapKey, percentage);
                        }
                        else if (percentage > mapPercentageDictionary[mapKey])
                        {
                            mapPercentageDictionary[mapKey] = percentage;
                        }
                    }
                }
                // The highest score above zero wins, and equal scores keep the first map
                // enumerated. If every score is zero, the result stays empty. Example: a name
                // reaching cos.710.001 and e.330.000 only through cleaning scores 100 for both,
                // and returns whichever map the dictionary yields first.
                var d = 0.0;
                foreach (var pair in mapPercentageDictionary)
                {
                    if (pair.Value > d)
                    {
                        returnString = pair.Key;
                        d = pair.Value;
                    }
                }
            }
            return returnString;
        }

        /// <summary>
        /// Moves a client from TaxYear to NewTaxYear. When the years differ, it rebuilds the new
        /// year's rows from rollForwardArgs.TrialBalanceCollection, carries roll-forward
        /// adjustments, updates statement workbooks or resets maps from the target framework,
        /// copies audit programs, clears tick marks and per-year records, and sets NetIncome. In
        /// every case it then saves framework, methodology and settings, deletes ledger
        /// transactions and clears the read-only lock. Order matters: rows must exist before
        /// PersistAccounts and adjustment re-pointing, and retained income is applied before the
        /// tick-mark update saves.
        /// </summary>
        public static void RollForward(RollForwardArgs rollForwardArgs)
        {
            if (rollForwardArgs.NewTaxYear != rollForwardArgs.TaxYear)
            {
                var companySettings = CompanySettingsWorker.GetCompanySettings(rollForwardArgs.ToFrameworkConnectionInformation);

                // FinancialsPlus is reconciled with the target framework's settings. If the
                // framework has it on, the framework's whole FinancialsPlus settings replace the
                // client's. If the framework has it off, the client's flag is simply turned off.
                if (companySettings.FinancialsPlusSettings.FinancialsPlus != rollForwardArgs.CompanySettings.FinancialsPlusSettings.FinancialsPlus)
                {
                    if (companySettings.FinancialsPlusSettings.FinancialsPlus)
                    {
                        rollForwardArgs.CompanySettings.FinancialsPlusSettings = companySettings.FinancialsPlusSettings;
                    }
                    else
                    {
                        rollForwardArgs.CompanySettings.FinancialsPlusSettings.FinancialsPlus = false;
                    }
                }

                GenericEventDelegate.EmitProgress("trial balance rolling forward");

                var retainedIncomeBalance = default(decimal);

                var trialBalanceCollection = new TrialBalanceCollection();
                var adjustmentsCollection = new AdjustmentCollection();
                var contraAccountsCollection = new ContraAccountCollection();
                // The new year's existing rows are loaded, deleted from storage and cleared, so
                // the roll forward rebuilds that year from scratch. foundInNewDictionary is built
                // from the now-empty collection and only serves to skip duplicate keys below.
                LoadTaxYear(rollForwardArgs.CompanySettings, trialBalanceCollection, adjustmentsCollection, contraAccountsCollection, rollForwardArgs.AccountMapLeadsCollection, rollForwardArgs.NewTaxYear, rollForwardArgs.ConnectionInformation);

                trialBalanceCollection.DeleteItems(rollForwardArgs.ConnectionInformation);
                trialBalanceCollection.Items.Clear();

                var foundInNewDictionary = trialBalanceCollection.AsClientTaxYearAccountDictionary();
                var notFoundInNewDictionary = new Dictionary<string, TrialBalanceItem>();

                var balanceDictionary = new Dictionary<string, decimal>();

                TrialBalanceCollection newTrialBalanceItems;

                if (rollForwardArgs.RollForwardType == EnumsClass.ROLL_FORWARD_TYPES.BALANCE_SHEET)
                {
                    // Balance sheet mode first moves the Final of every qt. or oc row into a
                    // retained earnings account and zeroes that Final on the source row, which is
                    // rollForwardArgs' own collection. Every source row needs a non-null MapNo
                    // here, or StartsWith throws.
                    foreach (var trialBalanceItem in rollForwardArgs.TrialBalanceCollection.Items.ToList().Where(x => x.MapNo.StartsWith("qt.") || x.MapNo.StartsWith("oc")))
                    {
                        // typeBit is the two characters after the first dot, and map1 appends a 0.
                        // Example: qt.150.001 gives 15 and a map1 of 150, so the targets are rows
                        // mapped q.150.000 or q.150.001, taking the lowest MapNo first.
                        var typeBit = trialBalanceItem.MapNo.Substring(trialBalanceItem.MapNo.IndexOf(".") + 1, 2);
                        var baseMapNumber = 0;
                        var map1 = typeBit + baseMapNumber;
                        var retainedEarningsTrialBalanceItems = rollForwardArgs.TrialBalanceCollection.Items.Where(x => x.MapNo.StartsWith("q." + map1 + ".000") || x.MapNo.StartsWith("q." + map1 + ".001")).OrderBy(x => x.MapNo).ToList();
                        if (retainedEarningsTrialBalanceItems.Count > 0)
                        {
                            // Amounts for an existing retained earnings row collect in
                            // balanceDictionary under that row's MapNo. The main loop adds them
                            // when it copies that row.
                            if (balanceDictionary.TryGetValue(retainedEarningsTrialBalanceItems[0].MapNo, out var balance))
                            {
                                balanceDictionary[retainedEarningsTrialBalanceItems[0].MapNo] = balance + trialBalanceItem.Final;
                                trialBalanceItem.Final = decimal.Zero;
                            }
                            else
                            {
                                balanceDictionary.Add(retainedEarningsTrialBalanceItems[0].MapNo, trialBalanceItem.Final);
                                trialBalanceItem.Final = decimal.Zero;
                            }
                        }
                        else if (notFoundInNewDictionary.TryGetValue(map1, out var trialBalanceItem2))
                        {
                            // With no retained earnings row in the source, the amount joins the
                            // row already created in this loop for the same map1, raising both its
                            // opening and final balance.
                            trialBalanceItem2.OpeningBalance += trialBalanceItem.Final;
                            trialBalanceItem2.Final += trialBalanceItem.Final;
                            trialBalanceItem.Final = decimal.Zero;
                        }
                        else
                        {
                            // Otherwise a new row is built from the first account map entry mapped
                            // q.<map1>.000 or .001, with the amount as both opening and final. If
                            // no entry matches, the source Final is left unchanged.
                            var accountMapItems = DXD.COLLECTIONS.AccountMapCollection.Items.Where(x => x.Map == "q." + map1 + ".000" || x.Map == "q." + map1 + ".001").ToList();
                            if (accountMapItems.Count > 0)
                            {
                                var trialBalanceItem3 = new TrialBalanceItem()
                                {
                                    Client = string.Empty,
                                    AccountNo = accountMapItems[0].Map,
                                    Name = accountMapItems[0].Details,
                                    MapNo = accountMapItems[0].Map,
                                    OpeningBalance = trialBalanceItem.Final,
                                    Final = trialBalanceItem.Final,
                                    Reference = string.Empty,
                                    TaxYear = rollForwardArgs.NewTaxYear
                                };

                                notFoundInNewDictionary.Add(map1, trialBalanceItem3);
                                trialBalanceItem.Final = decimal.Zero;
                            }
                        }
                    }
                    // The new retained earnings rows are saved straight away, separately from the
                    // rows built in the main loop.
                    if (notFoundInNewDictionary.Count > 0)
                    {
                        var createCollection = new TrialBalanceCollection();
                        createCollection.Items.AddRange(notFoundInNewDictionary.Values);
                        createCollection.CreateItems(rollForwardArgs.ConnectionInformation, false, false);
                    }

                }

                GenericEventDelegate.EmitProgress("rolling forward trial balance");

                newTrialBalanceItems = new TrialBalanceCollection();
                foreach (var trialBalanceItem in rollForwardArgs.TrialBalanceCollection.Items)
                {
                    // Rows are keyed by new year and account number, with the client in front for
                    // consolidations. Only the first source row per key is carried, and later
                    // duplicates are skipped.
                    var key = rollForwardArgs.NewTaxYear + "," + trialBalanceItem.AccountNo;
                    if (rollForwardArgs.IsConsolidation)
                    {
                        key = trialBalanceItem.Client + "," + key;
                    }

                    if (!foundInNewDictionary.ContainsKey(key))
                    {
                        foundInNewDictionary.Add(key, trialBalanceItem);

                        var isRetainedIncomeTransaction = false;
                        // In balance sheet mode, a row carries its balance only when its map is
                        // not a d. map and the map's type row has the description Balance Sheet.
                        // Lookup failures are logged and leave the flag false.
                        if (rollForwardArgs.RollForwardType == EnumsClass.ROLL_FORWARD_TYPES.BALANCE_SHEET
                            && !string.IsNullOrEmpty(trialBalanceItem.MapNo))
                        {
                            var mapNo = trialBalanceItem.MapNo.ToLower();

                            if(!mapNo.StartsWith("d.")) { 
                                    var list = DXD.COLLECTIONS.AccountMapCollection.Items.Where(x => x.Map.Equals(mapNo, StringComparison.CurrentCultureIgnoreCase)).ToList();
                                if (list.Count > 0)
                                {
                                    try
                                    {
                                        var type = list[0].Type;
                                        int typeInt;
                                        if (int.TryParse(type.ToString(), out typeInt) && typeInt > 0)
                                        {
                                            var typeRow = DXD.COLLECTIONS.TypeCollection.FindByIdentifier(typeInt) as TypeItem;
                                            if (typeRow != null)
                                            {
                                                if (typeRow.Description == "Balance Sheet")
                                                {
                                                    isRetainedIncomeTransaction = true;
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception exception)
                                    {
                                        exception.Log(rollForwardArgs.ConnectionInformation);
                                    }
                                }
                            }
                        }

                        // Apostrophes in account numbers and names are replaced with backticks on
                        // the new row; the source row is not changed.
                        var newTrialBalanceItem = newTrialBalanceItems.Items.AddNew();

                        if (!string.IsNullOrEmpty(trialBalanceItem.Client))
                        {
                            newTrialBalanceItem.Client = trialBalanceItem.Client;
                        }
                        if (!string.IsNullOrEmpty(trialBalanceItem.AccountNo))
                        {
                            newTrialBalanceItem.AccountNo = trialBalanceItem.AccountNo.Replace("'", "`");

                        }
                        if (!string.IsNullOrEmpty(trialBalanceItem.Name))
                        {
                            newTrialBalanceItem.Name = trialBalanceItem.Name.Replace("'", "`");
                        }
                        if (!string.IsNullOrEmpty(trialBalanceItem.MapNo))
                        {
                            newTrialBalanceItem.MapNo = trialBalanceItem.MapNo;
                        }

                        // STANDARD starts every account at zero. BALANCE_SHEET carries balance
                        // sheet rows forward as both opening and final balance. It zeroes the
                        // other rows and adds their Finals to retainedIncomeBalance; for example,
                        // rows with Finals -500 and 300 add -200. Other roll forward types set
                        // none of these fields.
                        switch (rollForwardArgs.RollForwardType)
                        {
                            case EnumsClass.ROLL_FORWARD_TYPES.STANDARD:
                                newTrialBalanceItem.OpeningBalance = decimal.Zero;
                                newTrialBalanceItem.Adjustments = decimal.Zero;
                                newTrialBalanceItem.Final = decimal.Zero;
                                newTrialBalanceItem.Reference = string.Empty;
                                newTrialBalanceItem.TaxYear = rollForwardArgs.NewTaxYear;
                                break;
                            case EnumsClass.ROLL_FORWARD_TYPES.BALANCE_SHEET:
                                if (isRetainedIncomeTransaction)
                                {
                                    // Any amount collected for this MapNo is added to the source
                                    // Final once, then zeroed, so a second row with the same MapNo
                                    // does not receive it again.
                                    if (balanceDictionary.TryGetValue(trialBalanceItem.MapNo, out var balance))
                                    {
                                        trialBalanceItem.Final = trialBalanceItem.Final + balance;
                                        balanceDictionary[trialBalanceItem.MapNo] = decimal.Zero;
                                    }

                                    newTrialBalanceItem.OpeningBalance = trialBalanceItem.Final;
                                    newTrialBalanceItem.Adjustments = decimal.Zero;
                                    newTrialBalanceItem.Final = trialBalanceItem.Final;
                                    newTrialBalanceItem.Reference = string.Empty;
                                    newTrialBalanceItem.TaxYear = rollForwardArgs.NewTaxYear;
                                }
                                else
                                {
                                    newTrialBalanceItem.OpeningBalance = decimal.Zero;
                                    newTrialBalanceItem.Adjustments = decimal.Zero;
                                    newTrialBalanceItem.Final = decimal.Zero;
                                    newTrialBalanceItem.Reference = string.Empty;
                                    newTrialBalanceItem.TaxYear = rollForwardArgs.NewTaxYear;

                                    retainedIncomeBalance += trialBalanceItem.Final;
                                }
                                break;
                        }
                    }
                }
                // The new rows are saved before PersistAccounts runs for NewTaxYear and before the
                // adjustment step reads the new year back to re-point amounts.
                newTrialBalanceItems.CreateItems(rollForwardArgs.ConnectionInformation, false, false);

                PersistAccounts(rollForwardArgs.ConnectionInformation, rollForwardArgs.NewTaxYear, false, new List<int>());

                GenericEventDelegate.EmitProgress("adjustments rolling forward");

                var adjustmentTypesCollection = new AdjustmentTypeCollection();
                adjustmentTypesCollection.ReadItems(rollForwardArgs.ConnectionInformation);
                var adjustmentTypeDictionary = adjustmentTypesCollection.AsIdDictionary();

                var adjustmentsCollection2 = new AdjustmentCollection();
                adjustmentsCollection2.ReadItems(rollForwardArgs.TaxYear, rollForwardArgs.ConnectionInformation);

                var trialBalanceIdDictionary2 = rollForwardArgs.TrialBalanceCollection.AsIdDictionary();
                var newTrialBalanceCollection2 = new TrialBalanceCollection();
                newTrialBalanceCollection2.ReadItems(rollForwardArgs.NewTaxYear, rollForwardArgs.ConnectionInformation);
                var newTrialBalanceIdDictionary2 = newTrialBalanceCollection2.AsByClientDictionary();

                // Old-year adjustments whose type has RollForward set are recreated in the new
                // year. Other types, and adjustments with an unknown type id, stay behind.
                foreach (var adjustmentItem in adjustmentsCollection2.Items)

                {
                    if (adjustmentTypeDictionary.TryGetValue(adjustmentItem.AdjustmentTypeId, out var adjustmentType))
                    {
                        if (adjustmentType.RollForward)
                        {
                            adjustmentItem.TaxYear = rollForwardArgs.NewTaxYear;
                            // The adjustment is created first. Each amount then takes
                            // adjustmentItem.Seq and Id as they stand after CreateItem.
                            adjustmentItem.CreateItem(rollForwardArgs.ConnectionInformation, false);

                            foreach (var adjustmentAmountItem in adjustmentItem.AdjustmentAmounts.Items)
                            {
                                // Amounts whose account is not a row of the source collection are
                                // not recreated. The rest are re-pointed to the new-year row with
                                // the same key, and keep their old account ids if no such row
                                // exists.
                                if (trialBalanceIdDictionary2.TryGetValue(adjustmentAmountItem.AccountId, out var trialBalanceItem))
                                {

                                    var key = rollForwardArgs.NewTaxYear + "," + trialBalanceItem.AccountNo;
                                    if (rollForwardArgs.IsConsolidation)
                                    {
                                        key = trialBalanceItem.Client + "," + key;
                                    }
                                    if (newTrialBalanceIdDictionary2.TryGetValue(key, out var newTrialBalanceItem))
                                    {
                                        adjustmentAmountItem.WTBSeq = newTrialBalanceItem.Seq;
                                        adjustmentAmountItem.AccountId = newTrialBalanceItem.Id;
                                    }

                                    adjustmentAmountItem.AdjustmentSeq = adjustmentItem.Seq;
                                    adjustmentAmountItem.AdjustmentId = adjustmentItem.Id;
                                    adjustmentAmountItem.CreateItem(null, false);

                                }
                            }
                        }
                    }
                }

                GenericEventDelegate.EmitProgress("updating net income");
                var tempTrialBalanceCollection = new TrialBalanceCollection();
                // All rows are read back with a null year. This collection receives the retained
                // income change and the tick mark reset, and is saved once after the audit
                // programs step.
                tempTrialBalanceCollection.ReadItems(null, rollForwardArgs.ConnectionInformation);

                if (rollForwardArgs.RollForwardType == EnumsClass.ROLL_FORWARD_TYPES.BALANCE_SHEET)
                {
                    try
                    {
                        rollForwardArgs.CompanySettings.RetainedIncomeAccount = rollForwardArgs.RetainedIncomeAccount;
                        // The new year's retained income row, matched on AccountNo, MapNo and
                        // TaxYear, gets retainedIncomeBalance added to its opening balance only;
                        // Final is not changed. If no row matches, the balance reaches only
                        // NetIncome. Errors are logged.
                        var taxYearCurrentFrameHelperItem = tempTrialBalanceCollection.Items.Where(x => x.AccountNo == (rollForwardArgs.RetainedIncomeAccount) && x.MapNo == rollForwardArgs.RetainedIncomeMap && x.TaxYear == rollForwardArgs.NewTaxYear).FirstOrDefault();
                        if (taxYearCurrentFrameHelperItem != null)
                        {    
                            taxYearCurrentFrameHelperItem.OpeningBalance = taxYearCurrentFrameHelperItem.OpeningBalance + retainedIncomeBalance;
                        }
                    }
                    catch (Exception exception)
                    {
                        exception.Log(rollForwardArgs.ConnectionInformation);
                    }
                }

                DirectoryInfo fileInfo;
                fileInfo = new DirectoryInfo(rollForwardArgs.ClientPath + "Financial Data\\JalraVia Files");
                var fileInfo2 = new DirectoryInfo(rollForwardArgs.TemplatesFolder + "\\Frameworks\\" + rollForwardArgs.Framework + "\\Financial Data\\JalraVia Files");

                // KeepFinancials keeps the client's maps and, with ReplaceSheetsCheck, merges up
                // to two financial statement workbooks with the framework template. Otherwise
                // template files are copied in, and maps, types, categories and leads are reset
                // from the target framework.
                if (rollForwardArgs.KeepFinancials)
                {

                    if (rollForwardArgs.ReplaceSheetsCheck)
                    {
                        GenericEventDelegate.EmitProgress("updating selected sheets");
                        switch (rollForwardArgs.ConnectionInformation.ConnectionType)
                        {
                            case EnumsClass.CONNECTION_TYPES.SQLITE:
                                var newClientFilesPath = rollForwardArgs.ClientPath + "Financial Data\\JalraVia Files";
                                if (!string.IsNullOrEmpty(rollForwardArgs.FirstFinancialsDataFile))
                                {
                                    var filePath3 = newClientFilesPath + "\\" + rollForwardArgs.FirstFinancialsDataFile;
                                    var filePath4 = rollForwardArgs.TemplatesFolder + "\\Frameworks\\" + rollForwardArgs.Framework + "\\Financial Data\\JalraVia Files\\" + rollForwardArgs.FirstFinancialsDataFile;
                                    // SQLite clients keep workbooks as files, and both the client
                                    // file and the template must exist. The merged workbook is
                                    // saved under the workbook set lock in place of the deleted
                                    // client file, keeping the original file format.
                                    if (File.Exists(filePath3) && File.Exists(filePath4))
                                    {
                                        var workbook3 = SpreadTools.OpenWorkbook(filePath3, false);
                                        workbook3.ProtectStructure = false;
                                        var workbook4 = SpreadTools.OpenWorkbook(filePath4, false);
                                        var updatedWorkbook = FileTools.UpdateWorkbook(rollForwardArgs.FirstFileDS, workbook3, workbook4, SpreadTools.GUIDColumn(workbook4), rollForwardArgs.EntityType, rollForwardArgs.NumberFormat, EnumsClass.SPREAD_TYPES.FINANCIALS, true, "LightSkyBlue");
                                        if (File.Exists(filePath3)) 
                                        {
                                            File.Delete(filePath3);
                                        }
                                        updatedWorkbook.WorkbookSet.GetLock();
                                        updatedWorkbook.SaveAs(filePath3, workbook3.FileFormat);
                                        updatedWorkbook.WorkbookSet.ReleaseLock();
                                    }
                                }
                                if (!string.IsNullOrEmpty(rollForwardArgs.SecondFinancialsDataFile))
                                {
                                    var filePath5 = newClientFilesPath + "\\" + rollForwardArgs.SecondFinancialsDataFile;
                                    var filePath6 = rollForwardArgs.TemplatesFolder + "\\Frameworks\\" + rollForwardArgs.Framework + "\\Financial Data\\JalraVia Files\\" + rollForwardArgs.SecondFinancialsDataFile;
                                    if (File.Exists(filePath5) && File.Exists(filePath6))
                                    {
                                        var workbook5 = SpreadTools.OpenWorkbook(filePath5, false);
                                        workbook5.ProtectStructure = false;
                                        var workbook6 = SpreadTools.OpenWorkbook(filePath6, false);
                                        var updatedWorkbook = FileTools.UpdateWorkbook(rollForwardArgs.SecondFileDS, workbook5, workbook6, SpreadTools.GUIDColumn(workbook6), rollForwardArgs.EntityType, rollForwardArgs.NumberFormat, EnumsClass.SPREAD_TYPES.FINANCIALS, true, "LightSkyBlue");
                                        if (File.Exists(filePath5))
                                        {
                                            File.Delete(filePath5);
                                        }
                                        updatedWorkbook.WorkbookSet.GetLock();
                                        updatedWorkbook.SaveAs(filePath5, workbook5.FileFormat);
                                        updatedWorkbook.WorkbookSet.ReleaseLock();
                                    }
                                }
                                break;
                            case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                                if (!string.IsNullOrEmpty(rollForwardArgs.FirstFinancialsDataFile))
                                {
                                    // SQL Server clients keep workbooks as stored documents. A
                                    // document sequence of zero or less, or a missing template,
                                    // skips the file. The merge is saved to memory under the lock
                                    // and written back with UpdateDocument.
                                    var currentTaxYear = DocumentsWorker.GetDocumentSeq(rollForwardArgs.ConnectionInformation, "Financial Data", 0, rollForwardArgs.FirstFinancialsDataFile);
                                    var filePath2 = rollForwardArgs.TemplatesFolder + "\\Frameworks\\" + rollForwardArgs.Framework + "\\Financial Data\\JalraVia Files\\" + rollForwardArgs.FirstFinancialsDataFile;
                                    if (currentTaxYear > 0 && File.Exists(filePath2))
                                    {
                                        var workbook1 = SpreadTools.OpenWorkbook(DocumentsWorker.GetDocument(rollForwardArgs.ConnectionInformation, currentTaxYear).FileContent, false);
                                        workbook1.ProtectStructure = false;
                                        var workbook2 = SpreadTools.OpenWorkbook(filePath2, false);
                                        var updatedWorkbook = FileTools.UpdateWorkbook(rollForwardArgs.FirstFileDS, workbook1, workbook2, SpreadTools.GUIDColumn(workbook2), rollForwardArgs.EntityType, rollForwardArgs.NumberFormat, EnumsClass.SPREAD_TYPES.FINANCIALS, true, "LightSkyBlue");
                                        updatedWorkbook.WorkbookSet.GetLock();
                                        var array = updatedWorkbook.SaveToMemory(updatedWorkbook.FileFormat);
                                        updatedWorkbook.WorkbookSet.ReleaseLock();
                                        DocumentsWorker.UpdateDocument(rollForwardArgs.ConnectionInformation, "Financial Data", 0, rollForwardArgs.FirstFinancialsDataFile, array);
                                    }
                                }
                                if (!string.IsNullOrEmpty(rollForwardArgs.SecondFinancialsDataFile))
                                {
                                    var currentTaxYear = DocumentsWorker.GetDocumentSeq(rollForwardArgs.ConnectionInformation, "Financial Data", 0, rollForwardArgs.SecondFinancialsDataFile);
                                    var filePath2 = rollForwardArgs.TemplatesFolder + "\\Frameworks\\" + rollForwardArgs.Framework + "\\Financial Data\\JalraVia Files\\" + rollForwardArgs.SecondFinancialsDataFile;
                                    if (currentTaxYear > 0 && File.Exists(filePath2))
                                    {
                                        var workbook1 = SpreadTools.OpenWorkbook(DocumentsWorker.GetDocument(rollForwardArgs.ConnectionInformation, currentTaxYear).FileContent, false);
                                        workbook1.ProtectStructure = false;
                                        var workbook2 = SpreadTools.OpenWorkbook(filePath2, false);
                                        var updatedWorkbook = FileTools.UpdateWorkbook(rollForwardArgs.SecondFileDS, workbook1, workbook2, SpreadTools.GUIDColumn(workbook2), rollForwardArgs.EntityType, rollForwardArgs.NumberFormat, EnumsClass.SPREAD_TYPES.FINANCIALS, true, "LightSkyBlue");
                                        updatedWorkbook.WorkbookSet.GetLock();
                                        var array = updatedWorkbook.SaveToMemory(updatedWorkbook.FileFormat);
                                        updatedWorkbook.WorkbookSet.ReleaseLock();
                                        DocumentsWorker.UpdateDocument(rollForwardArgs.ConnectionInformation, "Financial Data", 0, rollForwardArgs.SecondFinancialsDataFile, array);
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    // copy over all the fs files created for new Trial Balance
                    if (fileInfo2.Exists && fileInfo.Exists)
                    {
                        // Template files whose names start with [ are not copied, and existing
                        // client files of the same name are overwritten. Nothing is copied unless
                        // both folders exist.
                        foreach (var sourceFileInfo in fileInfo2.GetFiles())
                        {
                            if (!sourceFileInfo.Name.StartsWith("["))
                            {
                                sourceFileInfo.CopyTo(fileInfo.FullName + "\\" + sourceFileInfo.Name, true);
                            }
                        }
                    }

                    GenericEventDelegate.EmitProgress("clearing map numbers");
                    var accountMapCollection = new AccountMapCollection();
                    accountMapCollection.ReadItems(rollForwardArgs.ConnectionInformation);
                    // All client account maps are deleted and the global map collection is re-read
                    // before the target framework's maps are added back below.
                    accountMapCollection.DeleteAllItems(rollForwardArgs.ConnectionInformation);
                    DXD.COLLECTIONS.AccountMapCollection.ReadItems();

                    var isReadOnly = false;
                    UpdateDatabaseWorker.UpdateClientDatabaseFields(rollForwardArgs.FromFrameworkConnectionInformation, ref isReadOnly, "", "ZA");
                    UpdateDatabaseWorker.UpdateClientDatabaseFields(rollForwardArgs.ToFrameworkConnectionInformation, ref isReadOnly, "", "ZA");

                    var typeCollection = new TypeCollection();
                    typeCollection.ReadItems(rollForwardArgs.ToFrameworkConnectionInformation);

                    GenericEventDelegate.EmitProgress("checking for new map types");
                    // Types are matched by Seq. A framework type missing from the global
                    // collection is created and added to it.
                    foreach (var typeItem in typeCollection.Items)
                    {
                        var typeItems = DXD.COLLECTIONS.TypeCollection.Items.Where(x => x.Seq == typeItem.Seq).ToList();
                        if (typeItems.Count == 0)
                        {
                            var newTypeItem = new TypeItem { Seq = typeItem.Seq, Description = typeItem.Description };
                            newTypeItem.CreateItem(null, true);
                            DXD.COLLECTIONS.TypeCollection.Items.Add(newTypeItem);
                        }
                    }

                    var templateAccountMapCollection = new AccountMapCollection();
                    templateAccountMapCollection.ReadItems(rollForwardArgs.ToFrameworkConnectionInformation);

                    GenericEventDelegate.EmitProgress("checking for new map numbers");
                    foreach (var newMapRow in templateAccountMapCollection.Items)
                    {
                        // Maps are matched on Map, ignoring case. Missing ones are added with
                        // empty-string fallbacks for Details and DisclosureDescription, while
                        // CategorySeq and Type are copied only when they are non-zero.
                        var detailItems2 = DXD.COLLECTIONS.AccountMapCollection.Items.Where(x => x.Map.Equals(newMapRow.Map, StringComparison.CurrentCultureIgnoreCase)).ToList();
                        if (detailItems2.Count == 0)
                        {
                            var o = DXD.COLLECTIONS.AccountMapCollection.Items.AddNew();
                            o.Map = newMapRow.Map;
                            if (!string.IsNullOrEmpty(newMapRow.Details))
                            {
                                o.Details = newMapRow.Details;
                            }
                            else
                            {
                                o.Details = string.Empty;
                            }
                            if (newMapRow.CategorySeq != 0)
                            {
                                o.CategorySeq = newMapRow.CategorySeq;
                            }
                            if (newMapRow.Type != 0)
                            {
                                o.Type = newMapRow.Type;
                            }
                            if (!string.IsNullOrEmpty(newMapRow.DisclosureDescription))
                            {
                                o.DisclosureDescription = newMapRow.DisclosureDescription;
                            }
                            else
                            {
                                o.DisclosureDescription = string.Empty;
                            }
                            o.CreateItem(null, false);
                        }
                    }
                    DXD.COLLECTIONS.AccountMapCollection.UpdateItems();

                    var categoryCollection = new CategoryCollection();
                    // Categories and leads are deleted from the client store and duplicated from
                    // the target framework connection.
                    categoryCollection.DeleteAllItems(rollForwardArgs.ConnectionInformation);
                    DXD.COLLECTIONS.CategoryCollection.DuplicateItems(rollForwardArgs.ToFrameworkConnectionInformation, null, false);

                    var accountMapLeadsCollection = new AccountMapLeadCollection();
                    accountMapLeadsCollection.DeleteAllItems(rollForwardArgs.ConnectionInformation);
                    accountMapLeadsCollection.DuplicateItems(rollForwardArgs.ToFrameworkConnectionInformation, rollForwardArgs.ConnectionInformation, false);
                }

                GenericEventDelegate.EmitProgress("converting map numbers");
                // Map numbers are converted between frameworks once the maps are in place, and
                // disclosure types are then imported from the template.
                AFSTools.ConditionalConvertAccountMapNumbers(rollForwardArgs.OriginalConnectionInformation, rollForwardArgs.ConnectionInformation, rollForwardArgs.FromFrameworkConnectionInformation, rollForwardArgs.ToFrameworkConnectionInformation, new List<string>(), "", true);
                GenericEventDelegate.EmitProgress("updating disclosure types");
                CommonTools.ImportDisclosureTypesFromTemplate(rollForwardArgs.ToFrameworkConnectionInformation, rollForwardArgs.ConnectionInformation, rollForwardArgs.CompanySettings, new DisclosureTypeCollection());

                try
                {
                    GenericEventDelegate.EmitProgress("copy audit programs");
                    var auditProgramsPath = rollForwardArgs.ClientPath + "Audit Programs\\JalraVia Files";
                    // Selected audit programs are copied according to the connection type. SQLite
                    // copies the file by replacing the original folder in its path with the client
                    // folder. SQL Server copies the stored document, updating the client's
                    // document of that name or inserting one. One exception stops the remaining
                    // copies and is only logged.
                    foreach (var auditProgramItem in rollForwardArgs.AuditProgramsFileDataSet.Items)
                    {
                        if (auditProgramItem.Selected)
                        {
                            switch (rollForwardArgs.ConnectionInformation.ConnectionType)
                            {
                                case EnumsClass.CONNECTION_TYPES.SQLITE:
                                    File.Copy(auditProgramItem.FilePath, auditProgramItem.FilePath.Replace(rollForwardArgs.OriginalAuditProgramsFolder, auditProgramsPath), true);
                                    break;
                                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                                    var fileName = Path.GetFileName(auditProgramItem.FilePath);
                                    var originalDocumentSeq = DocumentsWorker.GetDocumentSeq(rollForwardArgs.OriginalConnectionInformation, "Audit Programs", 0, fileName);
                                    if (originalDocumentSeq > 0)
                                    {
                                        var originalDocument = DocumentsWorker.GetDocument(rollForwardArgs.OriginalConnectionInformation, originalDocumentSeq);
                                        var documentSeq = DocumentsWorker.GetDocumentSeq(rollForwardArgs.ConnectionInformation, "Audit Programs", 0, fileName);
                                        if (documentSeq > 0)
                                        {
                                            DocumentsWorker.UpdateDocumentContent(rollForwardArgs.ConnectionInformation, documentSeq, originalDocument.FileContent);
                                        }
                                        else
                                        {
                                            DocumentsWorker.InsertDocument(rollForwardArgs.ConnectionInformation, "Audit Programs", 0, fileName, originalDocument.FileContent);
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    exception.Log(rollForwardArgs.ConnectionInformation);
                }

                GenericEventDelegate.EmitProgress("clear tick marks");
                // The Select has side effects: it clears tick marks and references on every row
                // when ToList runs. The same objects are rebound and then saved together with the
                // retained income change made above.
                tempTrialBalanceCollection.Items = new BindingList<TrialBalanceItem>(tempTrialBalanceCollection.Items.Select(x => { x.TickMarkSeq = 0; x.TickMark2Seq = 0; x.Reference = string.Empty; x.Reference2 = string.Empty; x.OpeningReference = string.Empty; x.AdjustmentsReference = string.Empty; return x; }).ToList());
                tempTrialBalanceCollection.UpdateItems(rollForwardArgs.ConnectionInformation);

                GenericEventDelegate.EmitProgress("lead schedule mapping");
                CommonTools.ImportLeadScheduleMappingFromTemplate(rollForwardArgs.ToFrameworkConnectionInformation, rollForwardArgs.ConnectionInformation);
                CommonTools.ImportAFSTriggersAndNotesFromTemplate(rollForwardArgs.ToFrameworkConnectionInformation, rollForwardArgs.ConnectionInformation);

                // retainedIncomeBalance is rounded to two decimals by formatting and parsing with
                // the current culture; for example, -200.456 becomes -200.46. It is then stored as
                // NetIncome, which is saved with the settings below.
                retainedIncomeBalance = decimal.Parse(retainedIncomeBalance.ToString("0.00"));
                rollForwardArgs.CompanySettings.NetIncome = retainedIncomeBalance;

                // A change of framework also sets EntityType. The listed non-company frameworks
                // use their own name, the listed IFRS, GRAP and management pack frameworks use
                // Proprietary Limited, and any other framework leaves EntityType unchanged.
                if (rollForwardArgs.OriginalFramework != rollForwardArgs.Framework)
                {
                    switch (rollForwardArgs.Framework)
                    {
                        case "Body Corporate":
                        case "Close Corporation":
                        case "Partnership":
                        case "Sole Proprietor":
                        case "Trust":
                            rollForwardArgs.CompanySettings.EntityType = rollForwardArgs.Framework;
                            break;
                        case "IFRS":
                        case "IFRS Consolidation":
                        case "IFRS SME":
                        case "IFRS SME Consolidation":
                        case "GRAP":
                        case "Monthly Management Pack":
                            rollForwardArgs.CompanySettings.EntityType = "Proprietary Limited";
                            break;
                    }
                }

                GenericEventDelegate.EmitProgress("clearing lead schedules");
                // Lead schedules, electronic reviews, notes and delegations are deleted for the
                // client's connection.
                var leadScheduleCollection = new LeadScheduleCollection();
                leadScheduleCollection.DeleteAllItems(rollForwardArgs.ConnectionInformation);

                GenericEventDelegate.EmitProgress("clearing file prepared, reviewed and partner reviewed");
                var electronicReviewsCollection = new ElectronicReviewCollection();
                electronicReviewsCollection.DeleteAllItems(rollForwardArgs.ConnectionInformation);

                GenericEventDelegate.EmitProgress("clearing file notes and risk register");
                var notesCollection = new NoteCollection();
                notesCollection.DeleteAllItems(rollForwardArgs.ConnectionInformation);

                GenericEventDelegate.EmitProgress("clearing delegations");
                var delegatedFilesCollection = new DelegatedFileCollection();
                delegatedFilesCollection.DeleteAllItems(rollForwardArgs.ConnectionInformation);
            }

            // The steps from here run even when NewTaxYear equals TaxYear.
            rollForwardArgs.CompanySettings.Framework = rollForwardArgs.Framework;
            rollForwardArgs.CompanySettings.Methodology = rollForwardArgs.Methodology;
            // For accounting periods other than 12 months, the override date moves one month on,
            // landing on the next month's last day when it was a month end. Example: 2024-01-31
            // becomes 2024-02-01, then 2024-03-01, then 2024-02-29.
            if (rollForwardArgs.CompanySettings.AccountingPeriod != 12)
            {
                rollForwardArgs.CompanySettings.CurrentYearOverrideDate = rollForwardArgs.CompanySettings.CurrentYearOverrideDate.AddDays(1).AddMonths(1).AddDays(-1);
            }
            // Saving the settings stores everything set above, including FinancialsPlus,
            // RetainedIncomeAccount, NetIncome, EntityType, framework and methodology.
            CompanySettingsWorker.UpdateCompanySettings(rollForwardArgs.ConnectionInformation, rollForwardArgs.CompanySettings, null);

            // Ledger transactions are deleted on every call, whether or not the year changed.
            var ledgerTransactionsCollection = new LedgerTransactionCollection();
            ledgerTransactionsCollection.DeleteAllItems(rollForwardArgs.ConnectionInformation);

            GenericEventDelegate.EmitProgress("clearing file locks");
            // The read-only lock is cleared last, after all writes.
            ClientLocksWorker.ClearClientLock(rollForwardArgs.ConnectionInformation, null, "Read_Only");
        }
    }
}
