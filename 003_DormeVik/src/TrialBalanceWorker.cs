/*
 * Loads, checks and rewrites trial balance account rows for a working trial balance, by one of two
 * routes. The query methods build SQL in a StringBuilder, bind named parameters through
 * AddCommandParameter, open a connection from GetDbConnection and pour the reader into a
 * caller-supplied collection after clearing its Items, switching SQL dialect where SQLite differs.
 * The update methods instead load a TrialBalanceCollection or the shared DXD.COLLECTIONS lists,
 * filter in memory with LINQ, change properties and save through UpdateItems, UpdateItem or
 * DeleteItems. AccountExistsInAnotherTaxYear sets HasTrialBalance, which RemoveEmptyAccounts and
 * GetUnusedAccounts combine with HasAdjustments and HasProcessing to decide which accounts are
 * empty.
 */
namespace DormeVik
{
    using Classes;

    using CyraTor.Arguments;
    using CyraTor.Workers;

    using DormeVik.Classes.Common;
    using DormeVik.Extensions;
    using DormeVik.ToolClasses;

    using DranoVex.Extensions;
    using DranoVex.Views;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Holds only static methods and declares no fields of its own, so each call does its own read;
    /// the only state carried between calls is the shared DXD collections that some methods edit.
    /// </summary>
    public class TrialBalanceWorker : BaseWorker
    {
        /// <summary>
        /// Fills ds with every trial balance row, or only the rows of taxYear when it has a value,
        /// joined to the row's account map and type. Errors are rethrown unchanged to the caller.
        /// </summary>
        public static void GetWorkingTrialBalance(ConnectionInformation connectionInformation,
                                                  TrialBalanceCollection ds,
                                                  int? taxYear)
        {
            try
            {
                using (IDbCommand command = GetDbCommand(connectionInformation))
                {
                    StringBuilder SQL = new StringBuilder();

                    SQL.AppendLine("SELECT ");

                    SQL.AppendLine("TrialBalance.Id AS Id, TrialBalance.Seq AS Seq, TrialBalance.TaxYear AS TaxYear, TrialBalance.Client AS Client, TrialBalance.AccountNo AS AccountNo, TrialBalance.Name AS Name,  ");

                    // MapNo is blanked when the LEFT JOIN finds no AccountMap row with that Map,
                    // so a row pointing at a missing map shows no map rather than a number with
                    // nothing behind it.
                    SQL.AppendLine("(CASE WHEN AccountMap.Map IS NULL THEN '' ELSE TrialBalance.MapNo END) AS MapNo, ");

                    if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
                    {
                        // SQLite gets LENGTH and the other databases LEN; the label is a non-empty
                        // disclosure description when present, otherwise the map details.
                        SQL.AppendLine("CASE WHEN AccountMap.DisclosureDescription IS NOT NULL AND LENGTH(AccountMap.DisclosureDescription) > 0 THEN AccountMap.DisclosureDescription ELSE AccountMap.Details END AS Details, ");
                    }
                    else
                    {
                        SQL.AppendLine("CASE WHEN AccountMap.DisclosureDescription IS NOT NULL AND LEN(AccountMap.DisclosureDescription) > 0 THEN AccountMap.DisclosureDescription ELSE AccountMap.Details END AS Details, ");
                    }

                    // Type shows the row's override unless it is NULL or empty, in which case the
                    // mapped type's description is used. Passing an empty string to
                    // UpdateTypeOverride therefore falls back to the mapped type.
                    SQL.AppendLine("(CASE WHEN TrialBalance.TypeOverride IS NULL OR TrialBalance.TypeOverride = '' THEN Types.Description ELSE TrialBalance.TypeOverride END) AS Type, ");
                    // This column turns a NULL override into an empty string but keeps any text,
                    // including an empty one, as it is.
                    SQL.AppendLine("(CASE WHEN TrialBalance.TypeOverride IS NULL THEN '' ELSE TrialBalance.TypeOverride END) AS TypeOverride, ");

                    SQL.AppendLine("COALESCE(TrialBalance.OpeningBalance, 0) AS OpeningBalance, ");

                    // Each NULL is counted as 0 before adding. For example, Month1TB 100, Month2TB
                    // NULL, Month13 -20 and every other month 0 give a Transactions value of 80.
                    SQL.AppendLine("COALESCE(Month1TB, 0) + COALESCE(Month2TB, 0) + COALESCE(Month3TB, 0) + COALESCE(Month4TB, 0) + COALESCE(Month5TB, 0) + COALESCE(Month6TB, 0) + COALESCE(Month7TB, 0) + COALESCE(Month8TB, 0) + COALESCE(Month9TB, 0) + COALESCE(Month10TB, 0) + COALESCE(Month11TB, 0) + COALESCE(Month12TB, 0) + COALESCE(Month13, 0) AS Transactions, ");

                    // Emits Month1Budget to Month13Budget, each with NULL turned into 0. Every
                    // emitted line ends in a comma because more select columns always follow.
                    for (int i = 1; i <= 13; i++)
                    {
                        SQL.AppendLine("COALESCE(Month" + i.ToString() + "Budget, 0) AS Month" + i.ToString() + "Budget, ");
                    }

                    // The monthly TB columns stop at Month12; the thirteenth period appears only
                    // inside Transactions above.
                    for (int i = 1; i <= 12; i++)
                    {
                        SQL.AppendLine("COALESCE(Month" + i.ToString() + "TB, 0) AS Month" + i.ToString() + "TB, ");
                    }

                    SQL.AppendLine("TrialBalance.Interim AS Interim, ");
                    SQL.AppendLine("TrialBalance.Reference AS Reference, ");
                    SQL.AppendLine("TrialBalance.Reference2 AS Reference2, ");
                    SQL.AppendLine("TrialBalance.PreviousSeq AS PreviousSeq, ");
                    SQL.AppendLine("TrialBalance.AccountMapId, TrialBalance.TickMarkId, TrialBalance.TickMark2Id, ");
                    SQL.AppendLine("TrialBalance.Note AS Note, TrialBalance.TickMarkSeq AS TickMarkSeq, ");
                    // HoldingType has no table prefix, so if a joined table gained a column of
                    // that name the reference would become ambiguous and the query would fail.
                    SQL.AppendLine("TrialBalance.OpeningReference AS OpeningReference, TrialBalance.AdjustmentsReference AS AdjustmentsReference, TrialBalance.TickMark2Seq AS TickMark2Seq, HoldingType ");
                    SQL.AppendLine("FROM TrialBalance  ");
                    // Both joins are LEFT JOINs, so every TrialBalance row is returned even
                    // without a map or type. Missing values come back NULL and are handled by the
                    // CASE expressions above.
                    SQL.AppendLine("LEFT JOIN AccountMap ON TrialBalance.MapNo = AccountMap.Map ");
                    SQL.AppendLine("LEFT JOIN Types ON AccountMap.Type = Types.Seq ");

                    // With no taxYear, both the WHERE clause and its parameter are skipped, and
                    // rows of all years are returned.
                    if (taxYear.HasValue)
                    {
                        SQL.AppendLine("WHERE TrialBalance.TaxYear = @TaxYear ");
                        AddCommandParameter(connectionInformation, command, "@TaxYear", taxYear);
                    }

                    // COALESCE sorts rows with a NULL client or account number together with empty
                    // strings, at the start. The order is by client, then by account number.
                    SQL.AppendLine("ORDER BY COALESCE(TrialBalance.Client, ''), COALESCE(AccountNo, ''), AccountNo;");

                    // Parameters were attached to the command while the text was built; the text
                    // is assigned only once it is complete.
                    command.CommandText = SQL.ToString();

                    using (IDbConnection connection = GetDbConnection(connectionInformation))
                    {
                        command.Connection = connection;
                        connection.Open();

                        IDataReader rdr;
                        rdr = command.ExecuteReader();

                        // Clearing happens only after ExecuteReader succeeds, so ds keeps its old
                        // contents if opening the connection or running the query throws.
                        ds.Items.Clear();
                        ds.Items.AddRange(rdr.DataReaderToList<TrialBalanceItem>());

                        connection.Close();
                        connection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Groups rows from every tax year except iNotInTaxYear by client and account number,
        /// summing each amount column, then flags in HasTrialBalance whether any of those sums is
        /// non-zero. Errors are logged and shown in a message box instead of being thrown, so the
        /// caller gets the collection in whatever state the failure left it.
        /// </summary>
        public static void AccountExistsInAnotherTaxYear(ConnectionInformation connectionInformation,
                                                         AccountExistsInAnotherTaxYearCollection collection,
                                                         int iNotInTaxYear,
                                                         string client,
                                                         string sAccountNo)
        {
            try
            {
                using (IDbCommand command = GetDbCommand(connectionInformation))
                {
                    StringBuilder SQL = new StringBuilder();

                    SQL.AppendLine("SELECT ");
                    SQL.AppendLine("COALESCE(Client, '') AS Client, ");
                    // Count counts trial balance rows per group. Because the LEFT JOINs below can
                    // repeat a row once per matching adjustment, cashbook or contra row,
                    // HasAdjustments counts joined non-NULL adjustment amounts and is above 0
                    // exactly when at least one is linked.
                    SQL.AppendLine("COUNT(TrialBalance.AccountNo) AS Count, ");
                    SQL.AppendLine("COUNT(AdjustmentAmounts.Amount) AS HasAdjustments, ");
                    SQL.AppendLine("Trialbalance.AccountNo AS AccountNo,  ");

                    SQL.AppendLine("COALESCE(SUM(OpeningBalance), 0) AS OpeningBalance, ");

                    SQL.AppendLine("COALESCE(SUM(Month1TB), 0) AS Month1TB, ");
                    SQL.AppendLine("COALESCE(SUM(Month2TB), 0) AS Month2TB, ");
                    SQL.AppendLine("COALESCE(SUM(Month3TB), 0) AS Month3TB, ");
                    SQL.AppendLine("COALESCE(SUM(Month4TB), 0) AS Month4TB, ");
                    SQL.AppendLine("COALESCE(SUM(Month5TB), 0) AS Month5TB, ");
                    SQL.AppendLine("COALESCE(SUM(Month6TB), 0) AS Month6TB, ");
                    SQL.AppendLine("COALESCE(SUM(Month7TB), 0) AS Month7TB, ");
                    SQL.AppendLine("COALESCE(SUM(Month8TB), 0) AS Month8TB, ");
                    SQL.AppendLine("COALESCE(SUM(Month9TB), 0) AS Month9TB, ");
                    SQL.AppendLine("COALESCE(SUM(Month10TB), 0) AS Month10TB, ");
                    SQL.AppendLine("COALESCE(SUM(Month11TB), 0) AS Month11TB, ");
                    SQL.AppendLine("COALESCE(SUM(Month12TB), 0) AS Month12TB, ");

                    SQL.AppendLine("COALESCE(SUM(Month1Transactions), 0) AS Month1Transactions, ");
                    SQL.AppendLine("COALESCE(SUM(Month2Transactions), 0) AS Month2Transactions, ");
                    SQL.AppendLine("COALESCE(SUM(Month3Transactions), 0) AS Month3Transactions, ");
                    SQL.AppendLine("COALESCE(SUM(Month4Transactions), 0) AS Month4Transactions, ");
                    SQL.AppendLine("COALESCE(SUM(Month5Transactions), 0) AS Month5Transactions, ");
                    SQL.AppendLine("COALESCE(SUM(Month6Transactions), 0) AS Month6Transactions, ");
                    SQL.AppendLine("COALESCE(SUM(Month7Transactions), 0) AS Month7Transactions, ");
                    SQL.AppendLine("COALESCE(SUM(Month8Transactions), 0) AS Month8Transactions, ");
                    SQL.AppendLine("COALESCE(SUM(Month9Transactions), 0) AS Month9Transactions, ");
                    SQL.AppendLine("COALESCE(SUM(Month10Transactions), 0) AS Month10Transactions, ");
                    SQL.AppendLine("COALESCE(SUM(Month11Transactions), 0) AS Month11Transactions, ");
                    SQL.AppendLine("COALESCE(SUM(Month12Transactions), 0) AS Month12Transactions, ");

                    SQL.AppendLine("COALESCE(SUM(Month1Adjustments), 0) AS Month1Adjustments, ");
                    SQL.AppendLine("COALESCE(SUM(Month2Adjustments), 0) AS Month2Adjustments, ");
                    SQL.AppendLine("COALESCE(SUM(Month3Adjustments), 0) AS Month3Adjustments, ");
                    SQL.AppendLine("COALESCE(SUM(Month4Adjustments), 0) AS Month4Adjustments, ");
                    SQL.AppendLine("COALESCE(SUM(Month5Adjustments), 0) AS Month5Adjustments, ");
                    SQL.AppendLine("COALESCE(SUM(Month6Adjustments), 0) AS Month6Adjustments, ");
                    SQL.AppendLine("COALESCE(SUM(Month7Adjustments), 0) AS Month7Adjustments, ");
                    SQL.AppendLine("COALESCE(SUM(Month8Adjustments), 0) AS Month8Adjustments, ");
                    SQL.AppendLine("COALESCE(SUM(Month9Adjustments), 0) AS Month9Adjustments, ");
                    SQL.AppendLine("COALESCE(SUM(Month10Adjustments), 0) AS Month10Adjustments, ");
                    SQL.AppendLine("COALESCE(SUM(Month11Adjustments), 0) AS Month11Adjustments, ");
                    SQL.AppendLine("COALESCE(SUM(Month12Adjustments), 0) AS Month12Adjustments, ");

                    SQL.AppendLine("COALESCE(SUM(Month1), 0) AS Month1, ");
                    SQL.AppendLine("COALESCE(SUM(Month2), 0) AS Month2, ");
                    SQL.AppendLine("COALESCE(SUM(Month3), 0) AS Month3, ");
                    SQL.AppendLine("COALESCE(SUM(Month4), 0) AS Month4, ");
                    SQL.AppendLine("COALESCE(SUM(Month5), 0) AS Month5, ");
                    SQL.AppendLine("COALESCE(SUM(Month6), 0) AS Month6, ");
                    SQL.AppendLine("COALESCE(SUM(Month7), 0) AS Month7, ");
                    SQL.AppendLine("COALESCE(SUM(Month8), 0) AS Month8, ");
                    SQL.AppendLine("COALESCE(SUM(Month9), 0) AS Month9, ");
                    SQL.AppendLine("COALESCE(SUM(Month10), 0) AS Month10, ");
                    SQL.AppendLine("COALESCE(SUM(Month11), 0) AS Month11, ");
                    SQL.AppendLine("COALESCE(SUM(Month12), 0) AS Month12, ");
                    SQL.AppendLine("COALESCE(SUM(Month13), 0) AS Month13, ");

                    SQL.AppendLine("COALESCE(SUM(Month1Budget), 0) AS Month1Budget, ");
                    SQL.AppendLine("COALESCE(SUM(Month2Budget), 0) AS Month2Budget, ");
                    SQL.AppendLine("COALESCE(SUM(Month3Budget), 0) AS Month3Budget, ");
                    SQL.AppendLine("COALESCE(SUM(Month4Budget), 0) AS Month4Budget, ");
                    SQL.AppendLine("COALESCE(SUM(Month5Budget), 0) AS Month5Budget, ");
                    SQL.AppendLine("COALESCE(SUM(Month6Budget), 0) AS Month6Budget, ");
                    SQL.AppendLine("COALESCE(SUM(Month7Budget), 0) AS Month7Budget, ");
                    SQL.AppendLine("COALESCE(SUM(Month8Budget), 0) AS Month8Budget, ");
                    SQL.AppendLine("COALESCE(SUM(Month9Budget), 0) AS Month9Budget, ");
                    SQL.AppendLine("COALESCE(SUM(Month10Budget), 0) AS Month10Budget, ");
                    SQL.AppendLine("COALESCE(SUM(Month11Budget), 0) AS Month11Budget, ");
                    SQL.AppendLine("COALESCE(SUM(Month12Budget), 0) AS Month12Budget, ");
                    SQL.AppendLine("COALESCE(SUM(Month13Budget), 0) AS Month13Budget, ");

                    // HasProcessing adds the linked CashBook and ContraAccounts rows. COUNT
                    // ignores NULLs, so an account with neither link gets 0.
                    SQL.AppendLine("(COUNT(CashBook.Seq) + COUNT(ContraAccounts.Seq)) AS HasProcessing ");

                    SQL.AppendLine("FROM TrialBalance  ");
                    SQL.AppendLine("LEFT JOIN AdjustmentAmounts ON TrialBalance.Seq = AdjustmentAmounts.WTBSeq ");
                    SQL.AppendLine("LEFT JOIN CashBook ON TrialBalance.Seq = CashBook.WTBSeq ");
                    // A trial balance row is joined to a contra account when it is either that
                    // entry's VAT account or its contra account.
                    SQL.AppendLine("LEFT JOIN ContraAccounts ON TrialBalance.Seq = ContraAccounts.VATAccountSeq ");
                    SQL.AppendLine("OR TrialBalance.Seq = ContraAccounts.ContraAccountSeq ");
                    // Only years other than iNotInTaxYear are read; passing 0, as the
                    // empty-account methods do, keeps every row whose tax year is not 0.
                    SQL.AppendLine("WHERE TrialBalance.Taxyear <>  @iTaxYear ");
                    AddCommandParameter(connectionInformation, command, "@iTaxYear", iNotInTaxYear);

                    // With no client, rows are kept when their Client differs from a fixed
                    // placeholder value. Under SQL comparison rules a NULL Client satisfies
                    // neither = nor !=, so rows with a NULL client are not returned.
                    if (client != null)
                    {
                        SQL.AppendLine("AND TrialBalance.Client = @sClient ");
                        AddCommandParameter(connectionInformation, command, "@sClient", client);
                    }
                    else
                    {
                        SQL.AppendLine("AND TrialBalance.Client != @sClient ");
                        AddCommandParameter(connectionInformation, command, "@sClient", "¿");
                    }

                    // A null or empty account number leaves the account filter off, giving one
                    // group per client and account pair.
                    if (!string.IsNullOrEmpty(sAccountNo))
                    {
                        SQL.AppendLine("AND TrialBalance.AccountNo = @sAccountNo ");
                        AddCommandParameter(connectionInformation, command, "@sAccountNo", sAccountNo);
                    }

                    // Grouping by client and account merges every year other than iNotInTaxYear
                    // into one result row per pair.
                    SQL.AppendLine("GROUP BY TrialBalance.Client, TrialBalance.AccountNo ");

                    command.CommandText = SQL.ToString();

                    using (IDbConnection connection = GetDbConnection(connectionInformation))
                    {
                        command.Connection = connection;
                        connection.Open();

                        IDataReader rdr;
                        rdr = command.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<AccountExistsInAnotherTaxYearItem>());

                        connection.Close();
                        connection.Dispose();
                    }
                }

                // A group that has an account number gets HasTrialBalance 1 when any summed amount
                // is non-zero, and 0 otherwise. Groups with an empty account number keep the
                // property's existing value.
                foreach (AccountExistsInAnotherTaxYearItem exists in collection.Items)
                {
                    if (!string.IsNullOrEmpty(exists.AccountNo))
                    {
                        // Example: a group whose only non-zero value is Month5Budget 250 gets 1. A
                        // group whose opening balance and all month, TB, transaction, adjustment
                        // and budget sums are 0 gets 0, even if it still has adjustments or
                        // processing links; those are tracked in their own counts.
                        if (exists.OpeningBalance != 0 ||
                            exists.Month1TB != 0 || exists.Month2TB != 0 || exists.Month3TB != 0 ||
                            exists.Month4TB != 0 || exists.Month5TB != 0 || exists.Month6TB != 0 ||
                            exists.Month7TB != 0 || exists.Month8TB != 0 || exists.Month9TB != 0 ||
                            exists.Month10TB != 0 || exists.Month11TB != 0 || exists.Month12TB != 0 ||
                            exists.Month1Transactions != 0 || exists.Month2Transactions != 0 || exists.Month3Transactions != 0 ||
                            exists.Month4Transactions != 0 || exists.Month5Transactions != 0 || exists.Month6Transactions != 0 ||
                            exists.Month7Transactions != 0 || exists.Month8Transactions != 0 || exists.Month9Transactions != 0 ||
                            exists.Month10Transactions != 0 || exists.Month11Transactions != 0 || exists.Month12Transactions != 0 ||
                            exists.Month1Adjustments != 0 || exists.Month2Adjustments != 0 || exists.Month3Adjustments != 0 ||
                            exists.Month4Adjustments != 0 || exists.Month5Adjustments != 0 || exists.Month6Adjustments != 0 ||
                            exists.Month7Adjustments != 0 || exists.Month8Adjustments != 0 || exists.Month9Adjustments != 0 ||
                            exists.Month10Adjustments != 0 || exists.Month11Adjustments != 0 || exists.Month12Adjustments != 0 ||
                            exists.Month1 != 0 || exists.Month2 != 0 || exists.Month3 != 0 ||
                            exists.Month4 != 0 || exists.Month5 != 0 || exists.Month6 != 0 ||
                            exists.Month7 != 0 || exists.Month8 != 0 || exists.Month9 != 0 ||
                            exists.Month10 != 0 || exists.Month11 != 0 || exists.Month12 != 0 || exists.Month13 != 0 ||
                            exists.Month1Budget != 0 || exists.Month2Budget != 0 || exists.Month3Budget != 0 ||
                            exists.Month4Budget != 0 || exists.Month5Budget != 0 || exists.Month6Budget != 0 ||
                            exists.Month7Budget != 0 || exists.Month8Budget != 0 || exists.Month9Budget != 0 ||
                            exists.Month10Budget != 0 || exists.Month11Budget != 0 || exists.Month12Budget != 0 || exists.Month13Budget != 0)
                        {
                            exists.HasTrialBalance = 1;
                        }
                        else
                        {
                            exists.HasTrialBalance = 0;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // The exception is logged with an empty second argument and then shown to the
                // user; nothing is rethrown.
                exception.Log(connectionInformation, "");
                MessageBox.Show("Error encountered :\n" + exception.Message, "Error encoutered", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Counts the rows for one account number in one tax year. Account matching is left to the
        /// database's string comparison. Errors are rethrown to the caller.
        /// </summary>
        public static void AccountExistsInTaxYear(ConnectionInformation connectionInformation,
                                                  AccountExistsInTaxYearCollection collection,
                                                  int iTaxYear,
                                                  string sAccountNo)
        {
            try
            {
                using (IDbCommand command = GetDbCommand(connectionInformation))
                {
                    StringBuilder SQL = new StringBuilder();

                    // An aggregate without GROUP BY yields exactly one row, so the collection
                    // always ends with a single Count, 0 when the account is absent.
                    SQL.AppendLine("SELECT COUNT(TrialBalance.AccountNo) AS Count FROM TrialBalance WHERE TaxYear = @iTaxYear AND TrialBalance.AccountNo = @sAccountNo");
                    AddCommandParameter(connectionInformation, command, "@iTaxYear", iTaxYear);
                    AddCommandParameter(connectionInformation, command, "@sAccountNo", sAccountNo);

                    command.CommandText = SQL.ToString();

                    using (IDbConnection connection = GetDbConnection(connectionInformation))
                    {
                        command.Connection = connection;
                        connection.Open();

                        IDataReader rdr;
                        rdr = command.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<AccountExistsInTaxYearItem>());

                        connection.Close();
                        connection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lists distinct client, account number, name and map combinations for one year, or for
        /// all years when taxYear is null. An account whose name or map differs between years
        /// appears once per combination, and GetMapSumDictionary looks in such a list for other
        /// maps an account has held.
        /// </summary>
        public static void FillAccountsInYear(ConnectionInformation connectionInformation,
                                              AccountsInYearCollection collection,
                                              int? taxYear)
        {
            try
            {
                using (IDbCommand command = GetDbCommand(connectionInformation))
                {
                    StringBuilder SQL = new StringBuilder();

                    SQL.AppendLine("SELECT DISTINCT ");
                    SQL.AppendLine("Client, AccountNo, Name, MapNo ");
                    SQL.AppendLine("FROM ");
                    SQL.AppendLine("TrialBalance ");

                    if (taxYear.HasValue)
                    {
                        SQL.AppendLine("WHERE TaxYear = @TaxYear ");
                        AddCommandParameter(connectionInformation, command, "@TaxYear", taxYear);
                    }

                    // GROUP BY repeats the DISTINCT columns; either one alone yields one row per
                    // combination.
                    SQL.AppendLine("GROUP BY Client, AccountNo, Name, MapNo ");

                    command.CommandText = SQL.ToString();

                    using (IDbConnection connection = GetDbConnection(connectionInformation))
                    {
                        command.Connection = connection;
                        connection.Open();

                        IDataReader rdr;
                        rdr = command.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<AccountsInYearItem>());

                        connection.Close();
                        connection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the list of tax years to offer, newest first: the six newest stored years, plus
        /// any year from six before the company year end up to the year end that is not older than
        /// the oldest year read.
        /// </summary>
        public static void GetTaxYears(ConnectionInformation connectionInformation,
                                       TaxYearCollection collection)
        {
            try
            {
                using (IDbCommand command = GetDbCommand(connectionInformation))
                {
                    StringBuilder SQL = new StringBuilder();

                    if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
                    {
                        // The SQLite branch uses LIMIT, while the other databases use TOP, to
                        // return the six newest distinct years.
                        SQL.AppendLine("SELECT DISTINCT TaxYear FROM TrialBalance ORDER BY TaxYear DESC LIMIT 6");
                    }
                    else
                    {
                        SQL.AppendLine("SELECT DISTINCT TOP 6 TaxYear FROM TrialBalance ORDER BY TaxYear DESC");
                    }

                    command.CommandText = SQL.ToString();

                    using (IDbConnection connection = GetDbConnection(connectionInformation))
                    {
                        command.Connection = connection;
                        connection.Open();

                        IDataReader rdr;
                        rdr = command.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<TaxYearItem>());

                        connection.Close();
                        connection.Dispose();
                    }
                }

                // iCount ends as the largest year read and iLastDbYear as the smallest positive
                // one; iLastDbYear starts at 9999 so any real year replaces it. taxYears keeps
                // each value only once.
                int iCount = 0;
                int iLastDbYear = 9999;
                List<int> taxYears = new List<int>();
                foreach (TaxYearItem taxYear in collection.Items)
                {
                    if (taxYear.TaxYear > iCount)
                    {
                        iCount = taxYear.TaxYear;
                    }

                    if (taxYear.TaxYear > 0)
                    {
                        if (taxYear.TaxYear < iLastDbYear)
                        {
                            iLastDbYear = taxYear.TaxYear;
                        }
                    }

                    if (!taxYears.Contains(taxYear.TaxYear))
                    {
                        taxYears.Add(taxYear.TaxYear);
                    }
                }

                // The year end comes from the YearEndDate company setting, with DateTime.MinValue
                // passed as the second argument to ParseDateTime; only its Year is used.
                DateTime YearEndDate = CommonTools.ParseDateTime(CompanySettingsWorker.GetCompanySetting(connectionInformation, "YearEndDate"), DateTime.MinValue);
                int iYearEnd = YearEndDate.Year;

                // When no positive year was read, the year-end year is appended on its own. The
                // list is not cleared in this branch, so any rows read with a year of 0 or below
                // stay in it.
                if (iCount == 0)
                {
                    collection.Items.Add(new TaxYearItem(iYearEnd));
                }
                else
                {
                    // Worked example: stored years 2022 and 2020 with a year end in 2024 loop over
                    // 2018 to 2024. The loop skips 2018 and 2019 as older than 2020 and adds 2021,
                    // 2023 and 2024, so after sorting the collection holds 2024, 2023, 2022, 2021
                    // and 2020.
                    for (int year = (iYearEnd - 6); year <= iYearEnd; year++)
                    {
                        if (year >= iLastDbYear)
                        {
                            if (!taxYears.Contains(year))
                            {
                                taxYears.Insert(0, year);
                            }
                        }
                    }

                    // The comparison puts the second year first, which sorts the list descending,
                    // so the order of the inserts above does not matter.
                    taxYears.Sort((taxYear1, taxYear2) => taxYear2.CompareTo(taxYear1));


                    // The collection is rebuilt from taxYears, replacing the rows read from the
                    // database.
                    collection.Items.Clear();
                    for (int i = 0; i < taxYears.Count; i++)
                    {
                        collection.Items.Add(new TaxYearItem(taxYears[i]));
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the Seq, client, account number and name of one tax year's rows, in account number
        /// order.
        /// </summary>
        public static void GetAccountAndName(ConnectionInformation connectionInformation,
                                             TrialBalanceAccountAndNameCollection collection,
                                             int taxYear)
        {
            try
            {
                using (IDbCommand command = GetDbCommand(connectionInformation))
                {
                    StringBuilder SQL = new StringBuilder();

                    SQL.AppendLine("SELECT ");
                    SQL.AppendLine("TrialBalance.Seq AS Seq, TrialBalance.Client AS Client, TrialBalance.AccountNo AS AccountNo, TrialBalance.Name AS Name ");
                    SQL.AppendLine("FROM TrialBalance ");
                    SQL.AppendLine("WHERE TrialBalance.TaxYear = @TaxYear ");
                    AddCommandParameter(connectionInformation, command, "@TaxYear", taxYear);
                    SQL.AppendLine("ORDER BY TrialBalance.AccountNo; ");

                    command.CommandText = SQL.ToString();

                    using (IDbConnection connection = GetDbConnection(connectionInformation))
                    {
                        command.Connection = connection;
                        connection.Open();

                        IDataReader rdr;
                        rdr = command.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<TrialBalanceAccountAndNameItem>());

                        connection.Close();
                        connection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the client, year, account, name and map of every row across all years, with a NULL
        /// client returned as an empty string, sorted by client, then newest year first, then
        /// account.
        /// </summary>
        public static void GetYearClientAccountMap(ConnectionInformation connectionInformation, YearClientAccountMapCollection collection)
        {
            try
            {
                using (IDbCommand command = GetDbCommand(connectionInformation))
                {
                    StringBuilder SQL = new StringBuilder();

                    SQL.Append("SELECT COALESCE(Client, '') AS Client, TaxYear, AccountNo, Name, MapNo FROM TrialBalance ORDER BY COALESCE(Client, ''), TaxYear DESC, AccountNo;");

                    command.CommandText = SQL.ToString();

                    using (IDbConnection connection = GetDbConnection(connectionInformation))
                    {
                        command.Connection = connection;
                        connection.Open();

                        IDataReader rdr;
                        rdr = command.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<YearClientAccountMapItem>());

                        connection.Close();
                        connection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Renames an account number in every tax year. Rows must match the name and the old
        /// account number exactly, case included, and with isConsolidation the client must match
        /// too. All renamed rows are saved in one UpdateItems call.
        /// </summary>
        public static void UpdateAccNumFromTaxYears(ConnectionInformation connectionInformation,
                                                    bool isConsolidation,
                                                    string accountNo,
                                                    string client,
                                                    string name,
                                                    string newAccountno)
        {
            TrialBalanceCollection allAccounts = new TrialBalanceCollection();
            TrialBalanceCollection updateAccounts = new TrialBalanceCollection();

            // Passing null for the year reads the rows of all years.
            allAccounts.ReadItems(null, connectionInformation);
            List<TrialBalanceItem> FilteredCollection;

            if (isConsolidation)
            {
                FilteredCollection = allAccounts.Items.Where(x => x.Client == client && x.Name == name && x.AccountNo == accountNo).ToList();
            }
            else
            {
                FilteredCollection = allAccounts.Items.Where(x => x.Name == name && x.AccountNo == accountNo).ToList();
            }

            foreach (TrialBalanceItem x in FilteredCollection)
            {
                x.AccountNo = newAccountno;
                updateAccounts.Items.Add(x); ;
            }

            updateAccounts.UpdateItems(connectionInformation);
        }

        /// <summary>
        /// Deletes the rows of DXD.CLIENT.SelectedTaxYear whose Id is in idEntries. Ids belonging
        /// to other years are ignored, because only the selected year is read. GetUnusedAccounts
        /// returns a list of row Ids in the same form.
        /// </summary>
        public static void DeleterialBalanceById(ConnectionInformation connectionInformation,
                                                 List<string> idEntries) 
        {
            TrialBalanceCollection allAccounts = new TrialBalanceCollection();

            allAccounts.ReadItems(DXD.CLIENT.SelectedTaxYear, connectionInformation);
            // The collection is replaced by only the matching rows, so that DeleteItems removes
            // those rows and nothing else.
            allAccounts.Items = new BindingList<TrialBalanceItem>(allAccounts.Items.Where(x => idEntries.Contains(x.Id)).ToList());

            allAccounts.DeleteItems(connectionInformation);
        }

        /// <summary>
        /// Reads the identifying columns of every row, with NULL client, account number and name
        /// returned as empty strings, so that later key building can concatenate or lowercase them.
        /// </summary>
        public static void GetYearClientAccount(ConnectionInformation connectionInformation, YearClientAccountCollection collection)
        {
            try
            {
                using (IDbCommand command = GetDbCommand(connectionInformation))
                {
                    StringBuilder SQL = new StringBuilder();

                    SQL.AppendLine("SELECT Seq, Id, COALESCE(Client, '') AS Client, TaxYear, COALESCE(AccountNo, '') AS AccountNo, COALESCE(Name, '') AS Name FROM TrialBalance;");
                    command.CommandText = SQL.ToString();

                    using (IDbConnection connection = GetDbConnection(connectionInformation))
                    {
                        command.Connection = connection;
                        connection.Open();

                        IDataReader rdr;
                        rdr = command.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<YearClientAccountItem>());

                        connection.Close();
                        connection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Indexes all rows by client, year and account, skipping rows that have no account number.
        /// Example: client C1, year 2023 and account 4000 give "C1,2023,4000"; without a client the
        /// key is "2023,4000". When two rows share a key, the first one read is kept.
        /// </summary>
        public static Dictionary<string, TrialBalanceItem> GetFullTrialBalanceDictionary(ConnectionInformation connectionInformation)
        {
            Dictionary<string, TrialBalanceItem> trialBalance = new Dictionary<string, TrialBalanceItem>();

            TrialBalanceCollection collection = new TrialBalanceCollection();
            collection.ReadItems(null, connectionInformation);

            foreach (TrialBalanceItem item in collection.Items)
            {
                if (!string.IsNullOrEmpty(item.AccountNo))
                {
                    string key = item.TaxYear.ToString() + "," + item.AccountNo;
                    if (!string.IsNullOrEmpty(item.Client))
                    {
                        key = item.Client + "," + key;
                    }

                    if (!trialBalance.ContainsKey(key))
                    {
                        trialBalance.Add(key, item);
                    }
                }
            }

            return trialBalance;
        }

        /// <summary>
        /// Sets a new map number and its AccountMapId on the account in every year, matching the
        /// account number and an optional client case-insensitively, and optionally renames the
        /// account. The map must exist in DXD.COLLECTIONS.AccountMapCollection: if no entry
        /// matches, FirstOrDefault returns null and reading Id throws.
        /// </summary>
        public static void UpdateMapNumber(ConnectionInformation connectionInformation,
                                           string client,
                                           string accountNo,
                                           string map,
                                           string accountName)
        {
            TrialBalanceCollection allAccounts = new TrialBalanceCollection();
            allAccounts.ReadItems(null, connectionInformation);

            TrialBalanceCollection FilteredCollection = new TrialBalanceCollection();
            IEnumerable<TrialBalanceItem> tempAccountsCollection = allAccounts.Items.Where(x => string.Equals(x.AccountNo, accountNo, StringComparison.CurrentCultureIgnoreCase));

            // A blank client leaves the rows of every client selected.
            if (!string.IsNullOrWhiteSpace(client))
            {
                tempAccountsCollection = tempAccountsCollection.Where(x => string.Equals(x.Client, client, StringComparison.CurrentCultureIgnoreCase));
            }

            foreach (TrialBalanceItem item in tempAccountsCollection)
            {
                item.MapNo = map;
                // The Id lookup runs once per item and compares map numbers exactly, case
                // included, unlike the case-insensitive account match.
                item.AccountMapId = DXD.COLLECTIONS.AccountMapCollection.Items.Where(x => x.Map == map).FirstOrDefault().Id;
                // An empty accountName keeps each row's existing name.
                if (!string.IsNullOrEmpty(accountName))
                {
                    item.Name = accountName;
                }
                FilteredCollection.Items.Add(item);
            }

            FilteredCollection.UpdateItems(connectionInformation);
        }

        /// <summary>
        /// Sets the disclosure description on every shared account map entry whose Map matches
        /// case-insensitively, saving each entry on its own. GetWorkingTrialBalance shows this
        /// description instead of the map details whenever it is non-empty.
        /// </summary>
        public static void UpdateDisclosureDescription(ConnectionInformation connectionInformation, string disclosureDescription, string mapNumber)
        {
            IEnumerable<AccountMapItem> accountMapItems = DXD.COLLECTIONS.AccountMapCollection.Items.Where(x => string.Equals(x.Map, mapNumber, StringComparison.CurrentCultureIgnoreCase));

            // ToList takes a snapshot, so the loop does not enumerate the lazy Where query while
            // entries are being updated.
            foreach (AccountMapItem item in accountMapItems.ToList())
            {
                item.DisclosureDescription = disclosureDescription;
                item.UpdateItem();
            }
        }

        /// <summary>
        /// Points stored file references from oldFilePath to newFilePath, comparing paths exactly.
        /// Reference2 is matched on freshly read rows of all years, while OpeningReference and
        /// AdjustmentsReference are matched on the shared DXD.COLLECTIONS.TrialBalanceCollection.
        /// All changed items go out in one UpdateItems call.
        /// </summary>
        public static void UpdateRefForFileRename(ConnectionInformation connectionInformation, string newFilePath, string oldFilePath)
        {
            TrialBalanceCollection allAccounts = new TrialBalanceCollection();

            allAccounts.ReadItems(null, connectionInformation);

            TrialBalanceCollection updateAccounts = new TrialBalanceCollection();

            foreach (TrialBalanceItem item in allAccounts.Items.Where(x => x.Reference2 == oldFilePath).ToList())
            {
                item.Reference2 = newFilePath;
                updateAccounts.Items.Add(item);
            }

            foreach (TrialBalanceItem item in DXD.COLLECTIONS.TrialBalanceCollection.Items.Where(x => x.OpeningReference == oldFilePath).ToList())
            {
                item.OpeningReference = newFilePath;
                // An item matched by more than one reference field is added to the batch only
                // once.
                if (!updateAccounts.Items.Contains(item))
                {
                    updateAccounts.Items.Add(item);
                }
            }

            foreach (TrialBalanceItem item in DXD.COLLECTIONS.TrialBalanceCollection.Items.Where(x => x.AdjustmentsReference == oldFilePath).ToList())
            {
                item.AdjustmentsReference = newFilePath;
                if (!updateAccounts.Items.Contains(item))
                {
                    updateAccounts.Items.Add(item);
                }
            }

            updateAccounts.UpdateItems(null);
        }

        /// <summary>
        /// Zeroes the opening balance and every monthly, TB and budget amount, either for
        /// DXD.CLIENT.SelectedTaxYear only or for all years, then saves every row read. The rows
        /// stay in place with their account data; only the amounts are reset.
        /// </summary>
        public static void UpdateTrialBalanceWorkingFormTrialBalance(ConnectionInformation connectionInformation,
                                                                     bool currentYearOnly,
                                                                     string selectedTaxYear)
        {
            TrialBalanceCollection allAccounts = new TrialBalanceCollection();
            if (currentYearOnly)
            {
                allAccounts.ReadItems(DXD.CLIENT.SelectedTaxYear, connectionInformation);
            }
            else
            {
                allAccounts.ReadItems(null, connectionInformation);
            }

            foreach (TrialBalanceItem item in allAccounts.Items)
            {
                item.OpeningBalance = 0;
                item.Month1 = 0;
                item.Month1TB = 0;
                item.Month1Budget = 0;
                item.Month2 = 0;
                item.Month2TB = 0;
                item.Month2Budget = 0;
                item.Month3 = 0;
                item.Month3TB = 0;
                item.Month3Budget = 0;
                item.Month4 = 0;
                item.Month4TB = 0;
                item.Month4Budget = 0;
                item.Month5 = 0;
                item.Month5TB = 0;
                item.Month5Budget = 0;
                item.Month6 = 0;
                item.Month6TB = 0;
                item.Month6Budget = 0;
                item.Month7 = 0;
                item.Month7TB = 0;
                item.Month7Budget = 0;
                item.Month8 = 0;
                item.Month8TB = 0;
                item.Month8Budget = 0;
                item.Month9 = 0;
                item.Month9TB = 0;
                item.Month9Budget = 0;
                item.Month10 = 0;
                item.Month10TB = 0;
                item.Month10Budget = 0;
                item.Month11 = 0;
                item.Month11TB = 0;
                item.Month11Budget = 0;
                item.Month12 = 0;
                item.Month12TB = 0;
                item.Month12Budget = 0;
                item.Month13 = 0;
                item.Month13Budget = 0;
            }

            allAccounts.UpdateItems(null);
        }

        /// <summary>
        /// Deletes an account number from every tax year except selectedTaxYear, within one client
        /// when a client is given. Example: account 4000 in 2022, 2023 and 2024 with 2024 selected
        /// loses its 2022 and 2023 rows.
        /// </summary>
        public static void DeleteAccNumFromTaxYears(ConnectionInformation connectionInformation,
                                                    string accountNo,
                                                    string client,
                                                    int selectedTaxYear)
        {
            TrialBalanceCollection allAccounts = new TrialBalanceCollection();

            allAccounts.ReadItems(null, connectionInformation);

            // Account numbers and clients are compared exactly here, case included.
            allAccounts.Items = new BindingList<TrialBalanceItem>(allAccounts.Items.Where(x => x.AccountNo == accountNo && x.TaxYear != selectedTaxYear).ToList());
            if (!string.IsNullOrEmpty(client))
            {
                allAccounts.Items = new BindingList<TrialBalanceItem>(allAccounts.Items.Where(x => x.Client == client).ToList());
            }

            allAccounts.DeleteItems(connectionInformation);
        }

        /// <summary>
        /// Copies the edited row's MapNo and AccountMapId to every other row with the same account
        /// number, and the same client when the row has one, across all years.
        /// </summary>
        public static void WorkingTrialBalanceFormUpdate(ConnectionInformation connectionInformation, TrialBalanceItem trialBalanceItem)
        {
            TrialBalanceCollection trialBalanceColleciton = new TrialBalanceCollection();

            // The read is narrowed to rows equal to the account number. A client filter is added
            // only when the item has a client, so without one the rows of every client are
            // changed.
            List<FilterArgs> filter = new List<FilterArgs>
            {
                new FilterArgs("Account", "eq", trialBalanceItem.AccountNo)
            };

            if (!string.IsNullOrEmpty(trialBalanceItem.Client))
            {
                filter.Add(new FilterArgs("SourceClient", "eq", trialBalanceItem.Client));
            }

            trialBalanceColleciton.ReadItems(null, connectionInformation, filter);

            foreach (TrialBalanceItem item in trialBalanceColleciton.Items)
            {
                if (item.Id != trialBalanceItem.Id)
                {
                    item.MapNo = trialBalanceItem.MapNo;
                    item.AccountMapId = trialBalanceItem.AccountMapId;
                }
            }

            // The edited row itself is taken out of the batch, so UpdateItems writes only the
            // other rows. It is found by Id because the row read here need not be the same object
            // as the one passed in.
            TrialBalanceItem nonRelevant = trialBalanceColleciton.Items.FirstOrDefault(x => x.Id == trialBalanceItem.Id);
            if (nonRelevant != null)
            {
                trialBalanceColleciton.Items.Remove(nonRelevant);
            }

            trialBalanceColleciton.UpdateItems(connectionInformation);
        }

        /// <summary>
        /// Renames one account in one year in the shared DXD.COLLECTIONS.TrialBalanceCollection,
        /// matching the account number and an optional client case-insensitively, and saves each
        /// item separately. The return value is always 0.
        /// </summary>
        public static int UpdateTrialBalanceAccName(ConnectionInformation connectionInformation,
                                                    int taxYear,
                                                    string client,
                                                    string accountNo,
                                                    string name)
        {
            // The shared in-memory collection is searched, so rows that are not loaded in it are
            // not renamed.
            List<TrialBalanceItem> allAccounts = DXD.COLLECTIONS.TrialBalanceCollection.Items.Where(x => string.Equals(x.AccountNo, accountNo, StringComparison.CurrentCultureIgnoreCase)
                                                                                                         && x.TaxYear == taxYear).ToList();

            if (!string.IsNullOrWhiteSpace(client))
            {
                allAccounts = allAccounts.Where(x => string.Equals(x.Client, client, StringComparison.CurrentCultureIgnoreCase)).ToList();
            }

            foreach (TrialBalanceItem item in allAccounts)
            {
                item.Name = name;
                item.UpdateItem();
            }

            return 0;
        }

        /// <summary>
        /// Changes the account number in one year of the shared collection. The existing number to
        /// match is accountNoCur and the new value is accountNo. Client matching is optional and
        /// case-insensitive, and each item is saved on its own.
        /// </summary>
        public static void UpdateTrialBalanceAccNo(ConnectionInformation connectionInformation,
                                                   int taxYear,
                                                   string client,
                                                   string accountNo,
                                                   string accountNoCur)
        {
            List<TrialBalanceItem> allAccounts = DXD.COLLECTIONS.TrialBalanceCollection.Items.Where(x => string.Equals(x.AccountNo, accountNoCur, StringComparison.CurrentCultureIgnoreCase)
                                                                                                         && x.TaxYear == taxYear).ToList();

            if (!string.IsNullOrWhiteSpace(client))
            {
                allAccounts = allAccounts.Where(x => string.Equals(x.Client, client, StringComparison.CurrentCultureIgnoreCase)).ToList();
            }

            foreach (TrialBalanceItem item in allAccounts)
            {
                item.AccountNo = accountNo;
                item.UpdateItem();
            }
        }

        /// <summary>
        /// Deletes every row, in all years, of accounts that have no adjustments, no cashbook or
        /// contra processing and no non-zero amounts. The flags come from an
        /// AccountExistsInAnotherTaxYearCollection read with 0 and two nulls.
        /// </summary>
        public static void RemoveEmptyAccounts(ConnectionInformation connectionInformation, bool isConsolidation, bool bSuppressError)
        {
            AccountExistsInAnotherTaxYearCollection items = new AccountExistsInAnotherTaxYearCollection();
            items.ReadItems(0, null, null, connectionInformation);

            List<AccountExistsInAnotherTaxYearItem> emptyAccounts = new List<AccountExistsInAnotherTaxYearItem>();

            foreach (AccountExistsInAnotherTaxYearItem account in items.Items)
            {
                // An account is treated as empty when its three flags add up to less than 1.
                if (account.HasAdjustments + account.HasProcessing + account.HasTrialBalance < 1)
                {
                    emptyAccounts.Add(account);
                }
            }

            TrialBalanceCollection allAccounts = new TrialBalanceCollection();
            allAccounts.ReadItems(null, connectionInformation);

            TrialBalanceCollection deleteAccounts = new TrialBalanceCollection();

            foreach (AccountExistsInAnotherTaxYearItem AccountExists in emptyAccounts)
            {
                // Rows are matched on the exact account number. A blank client on the empty
                // account takes the rows of every client that have that number.
                List<TrialBalanceItem> tempAccounts = allAccounts.Items.Where(x => x.AccountNo == AccountExists.AccountNo).ToList();

                if (!string.IsNullOrWhiteSpace(AccountExists.Client))
                {
                    tempAccounts = tempAccounts.Where(x => x.Client == AccountExists.Client).ToList();
                }
                foreach (TrialBalanceItem item in tempAccounts)
                {
                    deleteAccounts.Items.Add(item);
                }
            }

            // Every collected row is removed in one DeleteItems call.
            deleteAccounts.DeleteItems(connectionInformation);
        }

        /// <summary>
        /// Finds the same empty accounts as RemoveEmptyAccounts, but returns the Ids of their rows
        /// across all years instead of deleting them.
        /// </summary>
        public static List<string> GetUnusedAccounts(ConnectionInformation connectionInformation)
        {
            AccountExistsInAnotherTaxYearCollection items = new AccountExistsInAnotherTaxYearCollection();
            items.ReadItems(0, null, null, connectionInformation);

            List<AccountExistsInAnotherTaxYearItem> emptyAccounts = new List<AccountExistsInAnotherTaxYearItem>();

            foreach (AccountExistsInAnotherTaxYearItem account in items.Items)
            {
                if (account.HasAdjustments + account.HasProcessing + account.HasTrialBalance < 1)
                {
                    emptyAccounts.Add(account);
                }
            }

            TrialBalanceCollection allAccounts = new TrialBalanceCollection();
            allAccounts.ReadItems(null, connectionInformation);

            List<string> deleteAccounts = new List<string>();

            foreach (AccountExistsInAnotherTaxYearItem AccountExists in emptyAccounts)
            {
                List<TrialBalanceItem> tempAccounts = allAccounts.Items.Where(x => x.AccountNo == AccountExists.AccountNo).ToList();

                if (!string.IsNullOrWhiteSpace(AccountExists.Client))
                {
                    tempAccounts = tempAccounts.Where(x => x.Client == AccountExists.Client).ToList();
                }
                foreach (TrialBalanceItem item in tempAccounts)
                {
                    deleteAccounts.Add(item.Id);                                    
                }
            }
            return deleteAccounts;
        }

        /// <summary>
        /// Finds rows that share client, tax year and account number. The first row seen for a key
        /// becomes the entry and later rows add their Id to its Duplicates; only entries with at
        /// least one duplicate are returned. Example: two rows keyed C1|2023|4000 give one entry
        /// that lists the second row's Id.
        /// </summary>
        public static List<AccountDuplicateClass> GetTrialBalanceDuplicates(ConnectionInformation connectionInformation)
        {
            List<AccountDuplicateClass> duplicateAccounts = new List<AccountDuplicateClass>();
            Dictionary<string, AccountDuplicateClass> accounts = new Dictionary<string, AccountDuplicateClass>();

            try
            {
                YearClientAccountCollection yearClientAccountCollection = new YearClientAccountCollection();

                yearClientAccountCollection.ReadItems(connectionInformation);

                foreach (YearClientAccountItem item in yearClientAccountCollection.Items)
                {
                    string key = item.Client + "|" + item.TaxYear.ToString() + "|" + item.AccountNo;

                    if (!accounts.TryGetValue(key, out AccountDuplicateClass Duplicate))
                    {
                        accounts.Add(key, Duplicate = new AccountDuplicateClass(item.Id, item.Seq, item.Client, item.TaxYear, item.AccountNo, item.Name));
                    }
                    else
                    {
                        Duplicate.Duplicates.Add(item.Id);
                    }
                }

                foreach (KeyValuePair<string, AccountDuplicateClass> entry in accounts)
                {
                    if (entry.Value.Duplicates.Count > 0)
                    {
                        duplicateAccounts.Add(entry.Value);
                    }
                }
            }
            catch
            {
                throw;
            }

            return duplicateAccounts;
        }

        /// <summary>
        /// Works like GetTrialBalanceDuplicates, but the account part of the key is lowercased with
        /// the current culture, so 4000a and 4000A under one client and year count as duplicates.
        /// The entry keeps the first row's original casing.
        /// </summary>
        public static List<AccountDuplicateClass> GetTrialBalancecaseSensitiveDuplicates(ConnectionInformation connectionInformation)
        {
            List<AccountDuplicateClass> duplicateAccounts = new List<AccountDuplicateClass>();

            Dictionary<string, AccountDuplicateClass> accounts = new Dictionary<string, AccountDuplicateClass>();

            try
            {
                YearClientAccountCollection yearClientAccountCollection = new YearClientAccountCollection();

                yearClientAccountCollection.ReadItems(connectionInformation);

                foreach (YearClientAccountItem item in yearClientAccountCollection.Items)
                {
                    // Only the account number is lowercased; the client part of the key still
                    // compares case-sensitively.
                    string key = item.Client + "|" + item.TaxYear.ToString() + "|" + item.AccountNo.ToLower();

                    if (!accounts.TryGetValue(key, out AccountDuplicateClass Duplicate))
                    {
                        accounts.Add(key, Duplicate = new AccountDuplicateClass(item.Id, item.Seq, item.Client, item.TaxYear, item.AccountNo, item.Name));
                    }
                    else
                    {
                        Duplicate.Duplicates.Add(item.Id);
                    }
                }

                foreach (KeyValuePair<string, AccountDuplicateClass> entry in accounts)
                {
                    if (entry.Value.Duplicates.Count > 0)
                    {
                        duplicateAccounts.Add(entry.Value);
                    }
                }
            }
            catch
            {
                throw;
            }

            return duplicateAccounts;
        }

        /// <summary>
        /// Reports whether a column holds a non-zero number. NULL, text that does not parse as a
        /// double in the current culture, and 0 all give false; for example "12.5" gives true and
        /// "abc" gives false.
        /// </summary>
        private static bool RowHasValue(DataRow row, string columnName)
        {
            double dValue = 0;
            if (!row.IsNull(columnName))
            {
                double.TryParse(row[columnName].ToString(), out dValue);
            }

            if (dValue != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Groups trial balance rows by map number into LeadDataClass entries, then has each entry
        /// compute its finals. When an entry for the same account and client in
        /// accountsInYearCollection carries a different map, a copy of the row with zeroed totals
        /// is placed under that other map, so the account still appears there with no amounts.
        /// </summary>
        public static Dictionary<string, LeadDataClass> GetMapSumDictionary(AccountsInYearCollection accountsInYearCollection, TrialBalanceCollection trialBalanceCollection)
        {
            Dictionary<string, LeadDataClass> trialBalanceMap = new Dictionary<string, LeadDataClass>();

            foreach (TrialBalanceItem trialBalanceItem in trialBalanceCollection.Items)
            {
                // With an empty accountsInYearCollection no zeroed copies are made, and rows are
                // grouped only under their own map.
                if (accountsInYearCollection.Items.Count > 0)
                {
                    // Example: account 4000 of client C1 is mapped to M1 now, and the list holds
                    // C1/4000 with both M1 and M2. The M1 entry is skipped and a zeroed copy goes
                    // under M2, while the real row goes under M1 below.
                    foreach (AccountsInYearItem accountsInYearItem in accountsInYearCollection.Items.Where(x => x.AccountNo == trialBalanceItem.AccountNo && x.Client == trialBalanceItem.Client).ToList())
                    {
                        if (trialBalanceItem.MapNo != accountsInYearItem.MapNo)
                        {
                            if (!trialBalanceMap.TryGetValue(accountsInYearItem.MapNo, out LeadDataClass accounts))
                            {
                                trialBalanceMap.Add(accountsInYearItem.MapNo, accounts = new LeadDataClass(accountsInYearItem.MapNo));
                            }

                            // A new item receives the copied properties, so the real row keeps its
                            // amounts. Only the listed totals and MapNo are changed on the copy.
                            TrialBalanceItem item = new TrialBalanceItem();
                            item.CopyPropertiesFromItem(trialBalanceItem);
                            item.OpeningBalance = 0;
                            item.Interim = 0;
                            item.MapNo = accountsInYearItem.MapNo;
                            item.Final = 0;
                            item.Adjustments = 0;
                            item.Transactions = 0;
                            accounts.Rows.Add(item);

                            trialBalanceMap[accountsInYearItem.MapNo].Rows.Add(item);
                        }
                    }
                }

                LeadDataClass accounts1;
                if (!trialBalanceMap.TryGetValue(trialBalanceItem.MapNo, out accounts1))
                {
                    trialBalanceMap.Add(trialBalanceItem.MapNo, accounts1 = new LeadDataClass(trialBalanceItem.MapNo));
                }

                // Each real row is always added under its own MapNo, whether or not copies were
                // made.
                accounts1.Rows.Add(trialBalanceItem);
            }

            // Finals are calculated only after all rows are placed, so each lead works from its
            // complete set.
            foreach (KeyValuePair<string, LeadDataClass> entry in trialBalanceMap)
            {
                entry.Value.CalculateFinals();
            }

            return trialBalanceMap;
        }

        /// <summary>
        /// Sets the first tick mark sequence and Id on every row of the given collection whose
        /// account number matches after trimming, ignoring case, then saves those rows. Only the
        /// passed collection is searched, so rows not loaded into it are left untouched.
        /// </summary>
        public static void SetAccountTickMark(ConnectionInformation connectionInformation, TrialBalanceCollection trialBalanceCollection, string accountNumber, int tickMarkSeq, string tickMarkId)
        {
            try
            {
                TrialBalanceCollection collection = new TrialBalanceCollection();
                // The matches are wrapped in a new BindingList, so UpdateItems saves only the
                // matching rows.
                collection.Items = new BindingList<TrialBalanceItem>(trialBalanceCollection.Items.Where(x => x.AccountNo.Trim().Equals(accountNumber.Trim(), StringComparison.CurrentCultureIgnoreCase)).ToList());
                TrialBalanceCollection columnCollection = collection;

                foreach (TrialBalanceItem item in columnCollection.Items)
                {
                    item.TickMarkSeq = tickMarkSeq;
                    item.TickMarkId = tickMarkId;
                }

                columnCollection.UpdateItems(connectionInformation);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works like SetAccountTickMark, but writes the second tick mark fields, TickMark2Seq and
        /// TickMark2Id.
        /// </summary>
        public static void SetAccountTickMark2(ConnectionInformation connectionInformation, TrialBalanceCollection trialBalanceCollection, string accountNumber, int tickMarkSeq, string tickMarkId)
        {
            try
            {
                TrialBalanceCollection collection = new TrialBalanceCollection();
                collection.Items = new BindingList<TrialBalanceItem>(trialBalanceCollection.Items.Where(x => x.AccountNo.Trim().Equals(accountNumber.Trim(), StringComparison.CurrentCultureIgnoreCase)).ToList());
                TrialBalanceCollection columnCollection = collection;

                foreach (TrialBalanceItem item in columnCollection.Items)
                {
                    item.TickMark2Seq = tickMarkSeq;
                    item.TickMark2Id = tickMarkId;
                }

                columnCollection.UpdateItems(connectionInformation);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Removes map links from trial balance rows. The API check uses
        /// DXD.CLIENT.ConnectionInformation rather than the argument. For an API connection the
        /// cloud worker clears the link numbers; otherwise every row of every year gets a null
        /// AccountMapId and an empty MapNo and is saved.
        /// </summary>
        public static void ClearAccountLinks(ConnectionInformation connectionInformation, int taxYear)
        {
            if (DXD.CLIENT.ConnectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                TrialBalanceEntryWorker.ClearLinkNumbers(DXD.CLIENT.ConnectionInformation.CloudConnectionInformation, null);
            }
            else
            {
                TrialBalanceCollection trialBalanceCollection = new TrialBalanceCollection();
                trialBalanceCollection.ReadItems(null, connectionInformation);

                foreach (TrialBalanceItem item in trialBalanceCollection.Items)
                {
                    // Both the Id and the number are cleared, keeping the two consistent;
                    // GetWorkingTrialBalance joins to the map on MapNo.
                    item.AccountMapId = null;
                    item.MapNo = string.Empty;
                }

                trialBalanceCollection.UpdateItems(null);
            }
        }

        /// <summary>
        /// Empties the working trial balance for all years when taxYear is null, or for one year
        /// when it has a value. API connections hand the work to TrialBalanceEntryWorker with the
        /// cloud connection details.
        /// </summary>
        public static void ClearWorkingTrialBalance(ConnectionInformation connectionInformation, int? taxYear)
        {
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
            {
                if (!taxYear.HasValue)
                {
                    TrialBalanceEntryWorker.ClearWorkingTrialBalance(connectionInformation.CloudConnectionInformation);
                }
                else
                {
                    TrialBalanceEntryWorker.ClearWorkingTrialBalanceSelectedYear(connectionInformation.CloudConnectionInformation, taxYear);
                }
            }
            else
            {
                try
                {
                    // All four shared collections are loaded before anything is deleted. They are
                    // then removed in this order: contra accounts, adjustments, trial balance
                    // rows, ledger transactions. Ledger transactions are read without a year in
                    // both branches.
                    if (!taxYear.HasValue)
                    {
                        DXD.COLLECTIONS.ContraAccountCollection.ReadItems(null, connectionInformation);
                        DXD.COLLECTIONS.AdjustmentCollection.ReadItems(null, connectionInformation, true);
                        DXD.COLLECTIONS.TrialBalanceCollection.ReadItems(null, connectionInformation);
                        DXD.COLLECTIONS.LedgerTransactionCollection.ReadItems(connectionInformation);

                        DXD.COLLECTIONS.ContraAccountCollection.DeleteItems(connectionInformation);
                        DXD.COLLECTIONS.AdjustmentCollection.DeleteItems(connectionInformation);
                        DXD.COLLECTIONS.TrialBalanceCollection.DeleteItems(connectionInformation);
                        DXD.COLLECTIONS.LedgerTransactionCollection.DeleteItems(connectionInformation);
                    }
                    else
                    {
                        DXD.COLLECTIONS.ContraAccountCollection.ReadItems(taxYear, connectionInformation);
                        DXD.COLLECTIONS.AdjustmentCollection.ReadItems(taxYear, connectionInformation, true);
                        DXD.COLLECTIONS.TrialBalanceCollection.ReadItems(taxYear, connectionInformation);
                        DXD.COLLECTIONS.LedgerTransactionCollection.ReadItems(connectionInformation);

                        DXD.COLLECTIONS.ContraAccountCollection.DeleteItems(connectionInformation);
                        DXD.COLLECTIONS.AdjustmentCollection.DeleteItems(connectionInformation);
                        DXD.COLLECTIONS.TrialBalanceCollection.DeleteItems(connectionInformation);
                        DXD.COLLECTIONS.LedgerTransactionCollection.DeleteItems(connectionInformation);
                    }
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Sets HoldingType on every row of one client in all years, matching the client
        /// case-insensitively, and saves the rows together.
        /// </summary>
        public static void UpdateHoldingType(ConnectionInformation connectionInformation, string client, string holdingType)
        {
            TrialBalanceCollection allAccounts = new TrialBalanceCollection();
            allAccounts.ReadItems(null, connectionInformation);

            allAccounts.Items = new BindingList<TrialBalanceItem>(allAccounts.Items.Where(x => string.Equals(x.Client, client, StringComparison.CurrentCultureIgnoreCase)).ToList());

            foreach (TrialBalanceItem item in allAccounts.Items)
            {
                item.HoldingType = holdingType;
            }

            allAccounts.UpdateItems(connectionInformation);
        }

        /// <summary>
        /// Writes TypeOverride straight to the row with the given Seq through a parameterised
        /// UPDATE, without loading any items. An empty string makes GetWorkingTrialBalance fall
        /// back to the mapped type's description.
        /// </summary>
        public static void UpdateTypeOverride(ConnectionInformation connectionInformation, int seq, string typeOverride)
        {
            IDbCommand command = GetDbCommand(connectionInformation);
            StringBuilder SQL = new StringBuilder();

            try
            {
                SQL.Append("UPDATE TrialBalance SET TypeOverride = @TypeOverride ");
                AddCommandParameter(connectionInformation, command, "@TypeOverride", typeOverride);
                SQL.Append("WHERE Seq = @Seq;");
                AddCommandParameter(connectionInformation, command, "@Seq", seq);

                command.CommandText = SQL.ToString();

                ExecuteCommand(connectionInformation, command, true);
            }
            catch
            {
                throw;
            }
        }
    }
}
