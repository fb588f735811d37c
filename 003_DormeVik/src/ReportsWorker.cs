/*
 * Fills report collections from the client database. Each public static method builds one SQL
 * query in a StringBuilder and binds its values through the inherited AddCommandParameter helper.
 * It then opens a connection from GetDbConnection and replaces the caller's collection Items with
 * the rows mapped by DataReaderToList. The lead schedule reader makes two round trips: it first
 * resolves a schedule's Seq from its display name, then reads that schedule's trial balance
 * accounts with summed adjustments. Where SQLite and other providers need different SQL, the text
 * is chosen from ConnectionType. No state is kept between calls.
 */
#region

using System;
using System.Linq;
using System.Text;
using DormeVik.Extensions;
using DormeVik.Classes;
using DranoVex.Extensions;
using System.Collections.Generic;
using System.Timers;

using DranoVex.Views;

using CyraTor.Workers;


#endregion

namespace DormeVik
{
    /// <summary>
    /// Holds static query methods only; every method relies on the BaseWorker helpers for commands,
    /// parameters, scalars and connections, and none keeps instance state.
    /// </summary>
    public class ReportsWorker : BaseWorker
    {
        #region Lead Schedules

        /// <summary>
        ///     Read data from database to get Lead Schedules
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        /// <param name="iTaxYear"></param>
        public static void LeadSchedule(ConnectionInformation connectionInformation,
            LeadScheduleCollection collection, string sLeadName, int iTaxYear)
        {
            try
            {
                // Stays 0 when the name lookup returns nothing parsable, because int.TryParse
                // writes 0 on failure; the second query then looks for leads whose LeadSchedule is
                // 0.
                var iLeadScheduleSeq = 0;

                using (var command = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();
                    // Matches the display form "LeadSchedule - Description", so a schedule with
                    // code A1 and description Cash is found only when sLeadName is exactly "A1 -
                    // Cash".
                    sb.Append("SELECT Seq FROM LeadSchedules WHERE LeadSchedule || ' - ' || Description = @sLeadName");
                    // Apostrophes in the name become backticks before binding, so the stored text
                    // must use the same character to match; sLeadName must not be null or Replace
                    // throws.
                    AddCommandParameter(connectionInformation, command, "@sLeadName", sLeadName.Replace("'", "`"));
                    command.CommandText = sb.ToString();
                    // The third argument is the fallback text handed to the helper; whatever
                    // string comes back is parsed, and any non-integer result leaves the Seq at 0.
                    int.TryParse(ExecuteScalar(connectionInformation, command, "0"), out iLeadScheduleSeq);
                }

                // Perform Query Now as we have the Seq we are looking for :)
                using (var command = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();
                    // These column aliases are what DataReaderToList receives for
                    // LeadScheduleItem, so renaming one changes what the mapped items get; Prior
                    // is always 0 in this query.
                    sb.Append("SELECT @iLeadScheduleSeq AS Seq, TB.MapNo AS MapNo, Types.Description AS LinkType, AM.Details AS Details, TB.AccountNo AS AccountNo, TB.Name AS Name, TB.OpeningBalance AS OpeningBalance, ");
                    // Each account row is repeated once per LEFT JOINed adjustment amount, and the
                    // CASE keeps only amounts from this tax year on types flagged TrialBalance and
                    // Normal. Example: +100 normal this year, -30 drafting this year and +50
                    // normal in another year give NormalAdjustments 100 and DraftingAdjustments
                    // -30.
                    sb.Append("Sum(CASE WHEN AdjustmentAmounts.Amount IS NOT NULL AND Adjustments.TaxYear = @iTaxYear AND AdjustmentTypes.Seq IN (SELECT Seq FROM AdjustmentTypes WHERE TrialBalance = true AND Normal = true) THEN AdjustmentAmounts.Amount ELSE 0 END) AS NormalAdjustments, ");
                    // Same filter with Normal = false; it reads its own @iTaxYear2 parameter,
                    // which is bound to the same year value.
                    sb.Append("Sum(CASE WHEN AdjustmentAmounts.Amount IS NOT NULL AND Adjustments.TaxYear = @iTaxYear2 AND AdjustmentTypes.Seq IN (SELECT Seq FROM AdjustmentTypes WHERE TrialBalance = true AND Normal = false) THEN AdjustmentAmounts.Amount ELSE 0 END) AS DraftingAdjustments, ");
                    // Final falls back to 0 when null, and Note is the resolved schedule's note,
                    // repeated on every returned row.
                    sb.Append("(CASE WHEN TB.Final IS NOT NULL THEN TB.Final ELSE 0 END) AS Final, 0 AS Prior, (SELECT Note FROM LeadSchedules WHERE Seq = @iLeadScheduleSeq2) AS Note, TB.Reference AS Reference ");
                    sb.Append("FROM TrialBalance AS TB ");
                    sb.Append("LEFT JOIN AccountMap AS AM ON TB.MapNo = AM.Map ");
                    sb.Append("LEFT JOIN Types ON AM.Type = Types.Seq ");
                    sb.Append("LEFT JOIN AdjustmentAmounts ON TB.Seq = AdjustmentAmounts.WTBSeq ");
                    sb.Append("LEFT JOIN Adjustments ON AdjustmentAmounts.AdjustmentSeq = Adjustments.Seq ");
                    sb.Append("LEFT JOIN AdjustmentTypes ON Adjustments.AdjustmentType = AdjustmentTypes.Seq ");
                    sb.Append("WHERE TB.MapNo IN ");
                    // Only accounts whose MapNo is listed in Leads for the resolved schedule are
                    // returned.
                    sb.Append("(SELECT Map FROM Leads WHERE LeadSchedule = @iLeadScheduleSeq3) ");
                    // The trial balance year is formatted straight into the SQL text as an integer
                    // rather than bound as a parameter.
                    sb.Append("AND TB.TaxYear = " + iTaxYear.ToString() + " ");
                    // Grouping on every non-aggregated TB column folds the one-row-per-adjustment
                    // join back to one row per trial balance account, so both SUMs are per
                    // account.
                    sb.Append("GROUP BY TB.MapNo, Types.Description, AM.Details, TB.AccountNo, TB.Name, TB.OpeningBalance, TB.Final, TB.Reference ");
                    sb.Append("ORDER BY TB.MapNo, AM.Details, TB.AccountNo ");
                    // Each placeholder in the text has its own parameter name, even where several
                    // carry the same value, so each @name in the SQL needs its own
                    // AddCommandParameter call.
                    AddCommandParameter(connectionInformation, command, "@iLeadScheduleSeq", iLeadScheduleSeq);
                    AddCommandParameter(connectionInformation, command, "@iTaxYear", iTaxYear);
                    AddCommandParameter(connectionInformation, command, "@iTaxYear2", iTaxYear);
                    AddCommandParameter(connectionInformation, command, "@iLeadScheduleSeq2", iLeadScheduleSeq);
                    AddCommandParameter(connectionInformation, command, "@iLeadScheduleSeq3", iLeadScheduleSeq);
                    command.CommandText = sb.ToString();

                    // The command is built first and is bound to a fresh connection only here; the
                    // connection is opened just for this read.
                    using (var connection = GetDbConnection(connectionInformation))
                    {
                        // Read data and return it to our collection
                        command.Connection = connection;
                        connection.Open();
                        var reader = command.ExecuteReader();
                        // Items is cleared only after ExecuteReader succeeds, so a failed query
                        // leaves the caller's previous items in place; the new rows replace them
                        // rather than extend them.
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<LeadScheduleItem>());
                        connection.Close();
                        connection.Dispose();
                    }
                }
            }
            catch
            {
                // A bare throw passes the original exception and stack trace to the caller
                // unchanged; nothing is logged or wrapped here.
                throw;
            }
        }

        #endregion

        #region Lead Source item: Final Adjustment Entries

        /// <summary>
        ///     Read data from database to get all the adjustment transactions for the year
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        /// <param name="iReportTaxYear"></param>
        public static void FinalAdjustmentEntries(ConnectionInformation connectionInformation,
            FinalAdjustingJournalEntriesCollection collection, int iReportTaxYear, bool includeAllJournalTypes)
        {
            try
            {
                using (var command = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();

                    // SQLite spells string length LENGTH and other providers LEN; that function is
                    // the only difference between the two SELECT heads.
                    if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
                    {
                        // ANL is the length of AutoNumber. Ordering by it before AutoNumber puts 9
                        // ahead of 10 even when they compare as text, where "10" would sort before
                        // "9".
                        sb.Append(
                            "SELECT COALESCE(Adjustments.Seq, 0) AS Seq, COALESCE(TrialBalance.Client, '') AS Client,  LENGTH(Adjustments.AutoNumber) as ANL, Adjustments.AutoNumber AS AutoNumber, COALESCE(Adjustments.Reference, '') AS Reference, Adjustments.AdjustmentType as AdjustmentTypeSeq, Adjustments.Description AS Description, COALESCE(AdjustmentTypes.Description, '') AS AdjustmentType, COALESCE(TrialBalance.AccountNo, '') AS AccountNo, COALESCE(TrialBalance.Name, '') AS Name, ");
                    }
                    else
                    {
                        sb.Append(
                            "SELECT COALESCE(Adjustments.Seq, 0) AS Seq, COALESCE(TrialBalance.Client, '') AS Client,  LEN(Adjustments.AutoNumber) as ANL, Adjustments.AutoNumber AS AutoNumber, COALESCE(Adjustments.Reference, '') AS Reference, Adjustments.AdjustmentType as AdjustmentTypeSeq, Adjustments.Description AS Description, COALESCE(AdjustmentTypes.Description, '') AS AdjustmentType, COALESCE(TrialBalance.AccountNo, '') AS AccountNo, COALESCE(TrialBalance.Name, '') AS Name, ");
                    }

                    // A positive amount goes entirely to Debit, so 250 gives Debit 250 and Credit
                    // 0.
                    sb.Append(
                        "(CASE WHEN COALESCE(AdjustmentAmounts.Amount, 0) > 0 THEN AdjustmentAmounts.Amount ELSE 0 END) AS Debit,  ");
                    // Zero, negative and missing amounts fall into Credit, which keeps its sign:
                    // -250 gives Credit -250. An adjustment with no amount row gets Credit NULL,
                    // because the ELSE branch returns the raw column.
                    sb.Append(
                        "(CASE WHEN COALESCE(AdjustmentAmounts.Amount, 0) > 0 THEN 0 ELSE AdjustmentAmounts.Amount END) AS Credit ");
                    sb.Append("FROM Adjustments ");
                    sb.Append("LEFT JOIN AdjustmentTypes ON Adjustments.AdjustmentType = AdjustmentTypes.Seq ");
                    // LEFT JOINs keep an adjustment even when it has no amount lines; its client,
                    // account number and name then come back as empty strings through COALESCE.
                    sb.Append("LEFT JOIN AdjustmentAmounts ON Adjustments.Seq = AdjustmentAmounts.AdjustmentSeq ");
                    sb.Append("LEFT JOIN TrialBalance ON AdjustmentAmounts.WTBSeq = TrialBalance.Seq ");
                    sb.Append("WHERE Adjustments.TaxYear = @iReportTaxYear ");


                    // When not all journal types are wanted, only adjustment type Seqs 1, 2 and 5
                    // are kept; AppendLine adds a newline, which the SQL reads as whitespace.
                    if (!includeAllJournalTypes)
                        sb.AppendLine("AND Adjustments.AdjustmentType IN (1,2,5) ");

                    // Parameters can be added before the text is complete, because CommandText is
                    // assigned only after the ORDER BY is appended.
                    AddCommandParameter(connectionInformation, command, "@iReportTaxYear", iReportTaxYear);
                    // This orders the Final Adjusting Journal where only 1 contra is present and also in cases where 1 Debit is offset by multiple Credits.
                    sb.Append(
                        "ORDER BY ANL, Adjustments.AutoNumber, AdjustmentAmounts.Seq;");

                    command.CommandText = sb.ToString();

                    using (var connection = GetDbConnection(connectionInformation))
                    {
                        // Read data and return it to our collection
                        command.Connection = connection;
                        connection.Open();
                        var reader = command.ExecuteReader();
                        // As in the other readers, the previous items are replaced only after the
                        // query has run.
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<FinalAdjustingJournalEntryItem>());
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

        #endregion

        #region Lead Source item: Prior

        /// <summary>
        ///     Read data from database to get Prior
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        /// <param name="iTaxYear"></param>
        public static void LeadSchedule(ConnectionInformation connectionInformation, PriorCollection collection,
            int iTaxYear)
        {
            try
            {
                using (var command = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();
                    sb.Append("SELECT ");
                    // Prior is the account's opening balance plus the sum of its adjustment
                    // amounts within each output group.
                    sb.Append(
                        "PriorYear.WTBSeq AS WTBSeq, PriorYear.AccountNo AS AccountNo, PriorYear.OpeningBalance AS OpeningBalance, (PriorYear.OpeningBalance + SUM(PriorYear.AdjustmentAmount)) AS Prior, ");
                    sb.Append("PriorYear.TrialBalance AS TrialBalance, ");

                    sb.Append("PriorYear.MapNo AS MapNo ");

                    sb.Append("FROM ( ");
                    sb.Append("  SELECT ");
                    sb.Append("  TrialBalance.Seq AS WTBSeq, ");
                    // Adjustments without a type, and accounts with no adjustments at all, get the
                    // TrialBalance flag false.
                    sb.Append(
                        "  (CASE WHEN AdjustmentTypes.TrialBalance IS NULL THEN false ELSE AdjustmentTypes.TrialBalance END) AS TrialBalance, ");
                    sb.Append("  TrialBalance.AccountNo AS AccountNo, ");
                    sb.Append(
                        "  (CASE WHEN TrialBalance.OpeningBalance IS NULL THEN 0 ELSE TrialBalance.OpeningBalance END) AS OpeningBalance, ");
                    // An account with no adjustment amounts contributes a single 0, so its Prior
                    // equals its opening balance.
                    sb.Append("  (CASE WHEN Amount IS NULL THEN 0 ELSE Amount END) AS AdjustmentAmount, ");

                    sb.Append("  TrialBalance.MapNo AS MapNo ");

                    sb.Append("  FROM ");

                    sb.Append("  TrialBalance ");
                    sb.Append(
                        "  LEFT JOIN AdjustmentAmounts ON  TrialBalance.Seq = AdjustmentAmounts.WTBSeq ");
                    sb.Append("  LEFT JOIN Adjustments ON AdjustmentAmounts.AdjustmentSeq = Adjustments.Seq ");
                    sb.Append(
                        "  LEFT JOIN AdjustmentTypes ON Adjustments.AdjustmentType = AdjustmentTypes.Seq ");

                    // Reads the year before iTaxYear. Adjustments are linked to those rows only
                    // through WTBSeq, with no filter on Adjustments.TaxYear.
                    sb.Append("  WHERE     TrialBalance.TaxYear = " + (iTaxYear - 1).ToString() + " ");

                    sb.Append(") AS PriorYear ");
                    // The flag is a grouping column, so one account can give two rows. Example:
                    // opening 1000 with +200 on a TrialBalance type and -50 on another type gives
                    // Prior 1200 with the flag true and 950 with the flag false.
                    sb.Append(
                        "GROUP BY PriorYear.WTBSeq, PriorYear.AccountNo, PriorYear.OpeningBalance, PriorYear.TrialBalance, PriorYear.MapNo ");
                    // Rows are ordered by account number only, so an account's true and false rows
                    // come out next to each other.
                    sb.Append("ORDER BY PriorYear.AccountNo ");
                    command.CommandText = sb.ToString();

                    using (var connection = GetDbConnection(connectionInformation))
                    {
                        // Read data and return it to our collection
                        command.Connection = connection;
                        connection.Open();
                        var reader = command.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<PriorItem>());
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

        #endregion

        #region Lead Source item: Prior

        /// <summary>
        ///     Read data from database to get Prior
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        /// <param name="iTaxYear"></param>
        public static void LeadSchedule(ConnectionInformation connectionInformation, Prior2Collection collection,
            int iTaxYear)
        {
            try
            {
                using (var command = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();
                    sb.Append("SELECT ");
                    sb.Append(
                        "PriorYear.WTBSeq AS WTBSeq, PriorYear.AccountNo AS AccountNo, PriorYear.OpeningBalance AS OpeningBalance, (PriorYear.OpeningBalance + SUM(PriorYear.AdjustmentAmount)) AS Prior, ");
                    sb.Append("PriorYear.TrialBalance AS TrialBalance, ");

                    sb.Append("PriorYear.MapNo AS MapNo ");

                    sb.Append("FROM ( ");
                    sb.Append("  SELECT ");
                    sb.Append("  TrialBalance.Seq AS WTBSeq, ");
                    sb.Append(
                        "  (CASE WHEN AdjustmentTypes.TrialBalance IS NULL THEN false ELSE AdjustmentTypes.TrialBalance END) AS TrialBalance, ");
                    sb.Append("  TrialBalance.AccountNo AS AccountNo, ");
                    sb.Append(
                        "  (CASE WHEN TrialBalance.OpeningBalance IS NULL THEN 0 ELSE TrialBalance.OpeningBalance END) AS OpeningBalance, ");
                    sb.Append("  (CASE WHEN Amount IS NULL THEN 0 ELSE Amount END) AS AdjustmentAmount, ");

                    sb.Append("  TrialBalance.MapNo AS MapNo ");

                    sb.Append("  FROM ");

                    sb.Append("  TrialBalance ");
                    sb.Append(
                        "  LEFT JOIN AdjustmentAmounts ON  TrialBalance.Seq = AdjustmentAmounts.WTBSeq ");
                    sb.Append("  LEFT JOIN Adjustments ON AdjustmentAmounts.AdjustmentSeq = Adjustments.Seq ");
                    sb.Append(
                        "  LEFT JOIN AdjustmentTypes ON Adjustments.AdjustmentType = AdjustmentTypes.Seq ");

                    // Identical to the single-year Prior reader above, except that it reads trial
                    // balance rows from two years before iTaxYear and maps them into Prior2Item.
                    sb.Append("  WHERE     TrialBalance.TaxYear = " + (iTaxYear - 2).ToString() + " ");

                    sb.Append(") AS PriorYear ");
                    sb.Append(
                        "GROUP BY PriorYear.WTBSeq, PriorYear.AccountNo, PriorYear.OpeningBalance, PriorYear.TrialBalance, PriorYear.MapNo ");
                    sb.Append("ORDER BY PriorYear.AccountNo ");
                    command.CommandText = sb.ToString();

                    using (var connection = GetDbConnection(connectionInformation))
                    {
                        // Read data and return it to our collection
                        command.Connection = connection;
                        connection.Open();
                        var reader = command.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<Prior2Item>());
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
        /// Lists cash book lines per contra account with their VAT split, then labels each line
        /// with its month once the query has finished.
        /// </summary>
        public static void Processing(ConnectionInformation connectionInformation,
            ProcessingCollection collection, int iReportTaxYear
            )
        {
            try
            {
                using (var command = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();

                    // SQLite concatenates with || and other providers with +; the same choice
                    // repeats for ORDER BY, so both branches must change together.
                    if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
                    {
                        sb.Append(
                            "SELECT (CATB.AccountNo || ' '|| CATB.Name) AS ContraAccount, CashBook.TransactionDate, (VATB.AccountNo || ' ' || VATB.Name) AS VATAccount, (CBTB.AccountNo || ' ' || CBTB.Name) AS Account, CashBook.VATApplicable, CashBook.Description, CashBook.Including, CashBook.Excluding, ");
                    }
                    else
                    {
                        sb.Append(
                            "SELECT (CATB.AccountNo + ' ' + CATB.Name) AS ContraAccount, CashBook.TransactionDate, (VATB.AccountNo + ' ' + VATB.Name) AS VATAccount, (CBTB.AccountNo + ' ' + CBTB.Name) AS Account, CashBook.VATApplicable, CashBook.Description, CashBook.Including, CashBook.Excluding, ");
                    }

                    // Positive VAT goes to VATDebit and negative VAT to VATCredit with its sign
                    // kept; zero VAT gives 0 in both.
                    sb.Append(
                        "CashBook.VAT, (CASE WHEN CashBook.VAT > 0 THEN CashBook.VAT ELSE 0 END) AS VATDebit, (CASE WHEN CashBook.VAT < 0 THEN CashBook.VAT ELSE 0 END) AS VATCredit ");
                    sb.Append("FROM ContraAccounts ");
                    // Starting from ContraAccounts lets a contra account with no cash book lines
                    // still appear, with null cash book columns.
                    sb.Append("LEFT JOIN CashBook ON ContraAccounts.Seq = CashBook.ContraAccountSeq ");
                    sb.Append(
                        "LEFT JOIN TrialBalance AS CATB ON ContraAccounts.ContraAccountSeq = CATB.Seq ");
                    sb.Append(
                        "LEFT JOIN TrialBalance AS VATB ON ContraAccounts.VATAccountSeq = VATB.Seq ");
                    sb.Append(
                        "LEFT JOIN TrialBalance AS CBTB ON CashBook.WTBSeq = CBTB.Seq ");
                    // Filtering on CATB drops every row whose contra account has no trial balance
                    // row in the report year.
                    sb.Append("WHERE CATB.TaxYear = @iReportTaxYear ");

                    AddCommandParameter(connectionInformation, command, "@iReportTaxYear", iReportTaxYear);

                    // Sorts by contra account, then VAT account, then date, then the line's
                    // account number and name joined without a space.
                    if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
                    {
                        sb.Append(
                            "ORDER BY (CATB.AccountNo || ' '|| CATB.Name), (VATB.AccountNo || ' ' || VATB.Name), CashBook.TransactionDate, (CBTB.AccountNo || CBTB.Name) ");
                    }
                    else
                    {
                        sb.Append(
                            "ORDER BY (CATB.AccountNo + ' ' + CATB.Name), (VATB.AccountNo + ' ' + VATB.Name), CashBook.TransactionDate, (CBTB.AccountNo + CBTB.Name) ");
                    }

                    command.CommandText = sb.ToString();

                    using (var connection = GetDbConnection(connectionInformation))
                    {
                        // Read data and return it to our collection
                        command.Connection = connection;
                        connection.Open();
                        var reader = command.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<ProcessingItem>());
                        connection.Close();
                        connection.Dispose();
                    }
                }

                // Runs after the connection has been closed, over the items just read into the
                // collection.
                foreach (ProcessingItem apItem in collection.Items)
                {
                    DateTime dtUnsetDate = DateTime.MinValue;
                    // DateTime.MinValue counts as an unset date; such items keep whatever
                    // TransactionMonth they already hold.
                    if (!dtUnsetDate.Equals(apItem.TransactionDate))
                    {
                        // The format gives the four-digit year, a spaced hyphen and the full month
                        // name taken from the current culture.
                        apItem.TransactionMonth = apItem.TransactionDate.ToString("yyyy - MMMM");
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Trail Balance Reporting

        /// <summary>
        ///     Get all the transactions for the client
        /// </summary>
        /// <param name="connectionInformation"></param>
        /// <param name="collection"></param>
        /// <param name="iReportTaxYear"></param>
        public static void TransactionsForAccount(ConnectionInformation connectionInformation,
            ReportCashBookCollection collection,
            int iReportTaxYear)
        {
            try
            {
                using (var command = GetDbCommand(connectionInformation))
                {
                    var sb = new StringBuilder();
                    // Only account numbers are returned for the contra and VAT accounts, unlike
                    // Processing, which joins number and name.
                    sb.Append(
                        "SELECT CATB.AccountNo AS ContraAccount, VATB.AccountNo AS VATAccount, CashBook.Seq AS Seq, CashBook.TransactionDate, TrialBalance.AccountNo AS Account, TrialBalance.Name, CashBook.VATApplicable, CashBook.Description, CashBook.Including, CashBook.VAT, CashBook.Excluding ");
                    sb.Append("FROM CashBook ");
                    // ContraAccounts is joined twice on the same key: CAB supplies the contra
                    // trial balance account and CAV the VAT account.
                    sb.Append(
                        "LEFT JOIN ContraAccounts AS CAB ON CashBook.ContraAccountSeq = CAB.Seq ");
                    sb.Append(
                        "LEFT JOIN ContraAccounts AS CAV ON CashBook.ContraAccountSeq = CAV.Seq ");
                    sb.Append(
                        "LEFT JOIN TrialBalance AS CATB ON CAB.ContraAccountSeq = CATB.Seq ");
                    sb.Append(
                        "LEFT JOIN TrialBalance AS VATB ON CAV.VATAccountSeq = VATB.Seq ");
                    sb.Append(
                        "LEFT JOIN TrialBalance ON CashBook.WTBSeq = TrialBalance.Seq ");
                    // The year filter applies to each cash book line's own account, so lines whose
                    // account belongs to another tax year are dropped.
                    sb.Append("WHERE TrialBalance.TaxYear = @iReportTaxYear ");

                    AddCommandParameter(connectionInformation, command, "@iReportTaxYear", iReportTaxYear);

                    // Docs are made more readable if montly totals are included, 
                    // The step below makes the listing chrnologically specific instead of by account number
                    sb.Append("ORDER BY CashBook.TransactionDate ");

                    command.CommandText = sb.ToString();

                    using (var connection = GetDbConnection(connectionInformation))
                    {
                        // Read data and return it to our collection
                        command.Connection = connection;
                        connection.Open();
                        var reader = command.ExecuteReader();
                        // The previous items are replaced only after the query has run.
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<ReportCashBookItem>());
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

        #endregion
    }
}
