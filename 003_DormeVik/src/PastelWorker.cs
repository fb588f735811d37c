/*
 * Reads general-ledger data into memory by two routes. Most methods open a connection from
 * ConnectionInformation, run a fixed query, stored procedure call or T-SQL batch, and either map
 * the rows into a caller's collection with DataReaderToList or load them into a DataTable.
 * GetLedgerMaster and GetLedgerParameters instead get a DataTable from
 * PervasiveBaseWorker.GetDataTable using a server name and database path, then map it through an
 * in-memory DataTableReader. The largest method builds a trial balance with prior-year
 * comparatives and an accumulated net profit or loss line in one batch. Each call opens and
 * disposes its own connection, and no state is shared between calls.
 */
using DormeVik.Classes;
using DranoVex.Views;
using System.Data;
using DranoVex.Extensions;
using System.Data.SqlClient;
using DormeVik.Extensions;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DormeVik
{
    /// <summary>
    /// Static-only worker; like FirmsWorker it takes command and connection objects from the
    /// BaseWorker helpers, apart from the two methods that go through PervasiveBaseWorker.
    /// </summary>
    public class PastelWorker : BaseWorker
    {
        #region Complete!

        //Transactions
        public static void GetLedgerTransactions(ConnectionInformation connectionInformation, LedgerTransactionCollection collection)
        {
            // Replaces the collection's contents with every LedgerTransactions row mapped to
            // LedgerTransactionItem, with no filter or ordering.
            try
            {
                using (IDbCommand cmd = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("SELECT ");
                    sb.Append("* ");
                    sb.Append("FROM LedgerTransactions ");
                    cmd.CommandText = sb.ToString();

                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        cmd.Connection = conn;
                        conn.Open();

                        IDataReader dr = cmd.ExecuteReader();

                        // As in the other collection loaders, existing items are dropped only once
                        // the reader is open, so a failed query keeps the old items.
                        collection.Items.Clear();
                        //Do a quick cast to a list for insert
                        collection.Items.AddRange(dr.DataReaderToList<LedgerTransactionItem>());

                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            catch { throw; }
        }

        //Map
        public static void GetPastelMap(ConnectionInformation connectionInformation, PastelMapCollection collection)
        {
            // Replaces the collection's contents with every PastelMap row mapped to PastelMapItem,
            // in database order.
            try
            {
                using (IDbCommand cmd = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("SELECT ");
                    sb.Append("* ");
                    sb.Append("FROM PastelMap;");
                    cmd.CommandText = sb.ToString();

                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        cmd.Connection = conn;
                        conn.Open();

                        IDataReader dr = cmd.ExecuteReader();

                        collection.Items.Clear();
                        //Do a quick cast to a list for insert
                        collection.Items.AddRange(dr.DataReaderToList<PastelMapItem>());

                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            catch { throw; }
        }
        /// <summary>
        /// Appends every LedgerMaster row to the collection without clearing it, so two calls with
        /// the same collection hold each row twice. The data comes from the given server and
        /// database path rather than a ConnectionInformation.
        /// </summary>
        public static void GetLedgerMaster(LedgerMasterCollection collection, string serverName, string databasePath)
        {
            try
            {
                string cmdText = "SELECT * FROM LedgerMaster";
                DataTable dt = new DataTable();
                // GetDataTable's return value replaces the empty table created on the line before,
                // and mapping then reads from memory through a DataTableReader rather than from a
                // live database reader.
                dt = PervasiveBaseWorker.GetDataTable(serverName, databasePath, dt, cmdText);
                DataTableReader dr = dt.CreateDataReader();
                //Do a quick cast to a list for insert
                collection.Items.AddRange(dr.DataReaderToList<LedgerMasterItem>());
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Same append-only load as GetLedgerMaster for LedgerParameters rows; it has no try block,
        /// which changes nothing because the other methods' catch blocks only rethrow.
        /// </summary>
        public static void GetLedgerParameters(LedgerParameterCollection collection, string serverName, string databasePath)
        {
            string cmdText = "SELECT * FROM LedgerParameters";
            DataTable dt = new DataTable();
            dt = PervasiveBaseWorker.GetDataTable(serverName, databasePath, dt, cmdText);
            DataTableReader dr = dt.CreateDataReader();
            //Do a quick cast to a list for insert
            collection.Items.AddRange(dr.DataReaderToList<LedgerParameterItem>());
        }

        /// <summary>
        /// Fills the given table with each tax year's idYear and dYearStartDate from
        /// _etblPeriodYear, in database order.
        /// </summary>
        public static void GetEvolutionTaxYears(ConnectionInformation connectionInformation, DataTable ds)
        {
            try
            {
                var sb = new StringBuilder();
                sb.Append("SELECT idYear, dYearStartDate FROM _etblPeriodYear;");
                // Clear removes rows but keeps the columns, and it runs before the connection
                // opens, so a connection or query failure leaves the table empty.
                ds.Clear();

                using (IDbConnection conn = GetDbConnection(connectionInformation))
                {
                    conn.Open();
                    // This GetDbCommand overload receives the connection and the SQL text, so the
                    // connection is opened on the line above before the command runs.
                    using (IDbCommand cmd = GetDbCommand(connectionInformation, conn, sb.ToString()))
                    {
                        IDataReader dr = cmd.ExecuteReader();
                        ds.Load(dr);
                    }
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns the lowest idPeriod of the given tax year through the inherited ExecuteScalar;
        /// taxYearId 3 produces "SELECT MIN(idPeriod) FROM [_etblPeriod] WHERE iYearID = 3;".
        /// </summary>
        public static int GetEvolutionPeriod(ConnectionInformation connectionInformation, int taxYearId)
        {
            try
            {
                var sb = new StringBuilder();
                sb.Append("SELECT MIN(idPeriod) FROM [_etblPeriod] WHERE iYearID = " + taxYearId + ";");
                return ExecuteScalar(connectionInformation, sb.ToString(), 0, false);
            }
            catch { throw; }
        }

        /// <summary>
        /// Runs one T-SQL batch that builds a trial balance for the fromPeriod to toPeriod range
        /// with comparatives twelve periods earlier, then loads its result into ds. Each row
        /// carries one account's debit or credit amount for both ranges, and the batch can add one
        /// accumulated net profit or loss line.
        /// </summary>
        public static void GetEvolutionTrialBalanceByQuery(ConnectionInformation connectionInformation, DataTable ds,
            int fromPeriod, int toPeriod)
        {
            try
            {
                var sb = new StringBuilder();
                // Temp tables live as long as the session, so tables with these names left on a
                // reused connection are dropped before being created again.
                sb.AppendLine("IF OBJECT_ID('tempdb..#tmpTrialBal') IS NOT NULL  DROP TABLE #tmpTrialBal ");
                sb.AppendLine("IF OBJECT_ID('tempdb..#Period') IS NOT NULL  DROP TABLE #Period ");
                sb.AppendLine(" ");
                // #Period holds one row with the requested bounds and the value of
                // _efnStartPeriod; joining it "on 1=1" later puts those three values on every
                // account row. For fromPeriod 13 and toPeriod 15 the row is FromPeriod 13 and
                // ToPeriod 15 plus that start period.
                sb.AppendLine("SELECT FromPeriod=" + fromPeriod + ", ToPeriod=" + toPeriod + ", StartPeriod=(SELECT dbo._efnStartPeriod()) INTO #Period ");
                // At most one of Debits and Credits is non-zero per row, since Credits is forced
                // to 0 when Debits is positive; FinancialType is 1 where bIsBalanceSheet is 0 and
                // 2 otherwise, and Master_Sub_Account serves as both sort and group key.
                sb.AppendLine("select Master_Sub_Account as AccDesc,AccountLink,Master_Sub_Account,AccountLevel,Account,SubAccOfLink,Dept,Brch,Jr,[Description],cExtDescription,CaseAcc,ActiveAccount,cAccountTypeDescription as Account_Type,a.AccountTypeDescriptionOld AS Account_Type_Old,dc.AccumDebits as Debits, case when dc.AccumDebits > 0 then 0 else dc.AccumCredits end as Credits,dc.pyAccumDebits as PrevYearDebits, case when dc.pyAccumDebits > 0 then 0 else dc.pyAccumCredits end as PrevYearCredits,Master_Sub_Account  as SortByField,Master_Sub_Account  as GroupByField,case when bIsBalanceSheet=0 then 1 else 2 end as FinancialType ");
                sb.AppendLine("INTO #tmpTrialBal FROM _evGLAccountsFull a ");
                sb.AppendLine("JOIN _etblGLAccountTypes on iAccountType = idGLAccountType ");
                sb.AppendLine("JOIN #Period p on 1=1 ");
                sb.AppendLine("CROSS APPLY dbo._efnGLAccountAccumActual(a.AccountLink, ");
                // Where bIsBalanceSheet is 0 the accumulation starts at the year start of
                // FromPeriod, so only the current year's movement counts; other accounts
                // accumulate from StartPeriod, giving a running balance.
                sb.AppendLine("                                         case when bIsBalanceSheet=0 then dbo._efnPeriodYearStart(FromPeriod) else StartPeriod end, ToPeriod, -1, 0, ");
                sb.AppendLine("                                         case when bIsBalanceSheet=0 then 0 else StartPeriod end) aa ");
                sb.AppendLine("CROSS APPLY dbo._efnGLAccountAccumActual(a.AccountLink, ");
                // The comparatives use the same rule with both bounds moved back 12 periods,
                // treating a year as twelve periods; with ToPeriod 15 the comparison range ends at
                // period 3.
                sb.AppendLine("                                         case when bIsBalanceSheet=0 then dbo._efnPeriodYearStart(FromPeriod-12) else StartPeriod end, ToPeriod-12, -1, 0, ");
                sb.AppendLine("                                         case when bIsBalanceSheet=0 then 0 else StartPeriod end) pyaa ");
                // Splits the signed accumulated amount into positive debit and credit columns by
                // the account's normal side: for an account with bIsDebit 1, an AccumActual of
                // -150 gives AccumDebits 0 and AccumCredits 150, while +150 gives AccumDebits 150.
                sb.AppendLine("CROSS APPLY (SELECT case when bIsDebit=1 and aa.AccumActual >= 0 then aa.AccumActual ");
                sb.AppendLine("                         when bIsDebit=0 and aa.AccumActual < 0 then abs(aa.AccumActual) ");
                sb.AppendLine("                         else 0 end as AccumDebits, ");
                sb.AppendLine("                    case when bIsDebit=0 and aa.AccumActual >= 0 then aa.AccumActual ");
                sb.AppendLine("                         when bIsDebit=1 and aa.AccumActual <  0 then abs(aa.AccumActual) ");
                sb.AppendLine("                         else 0 end as AccumCredits, ");
                sb.AppendLine("                    case when bIsDebit=1 and pyaa.AccumActual >= 0 then pyaa.AccumActual ");
                sb.AppendLine("                         when bIsDebit=0 and pyaa.AccumActual < 0 then abs(pyaa.AccumActual) ");
                sb.AppendLine("                         else 0 end as pyAccumDebits, ");
                sb.AppendLine("                    case when bIsDebit=0 and pyaa.AccumActual >= 0 then pyaa.AccumActual ");
                sb.AppendLine("                         when bIsDebit=1 and pyaa.AccumActual < 0 then abs(pyaa.AccumActual) ");
                sb.AppendLine("                         else 0 end as pyAccumCredits) dc ");
                sb.AppendLine("  ");
                // Rows at AccountLevel 1 are left out, and an account stays only if its current or
                // prior-year amount is non-zero after rounding to two decimals.
                sb.AppendLine("where ((AccountLevel<>1)) and (((Round(aa.AccumActual,2) <> 0) or (Round(pyaa.AccumActual,2) <> 0))) ");
                sb.AppendLine("  ");
                sb.AppendLine("  ");
                sb.AppendLine("IF OBJECT_ID('tempdb..#GLNetProfitTotals') IS NOT NULL DROP TABLE #GLNetProfitTotals ");
                // This table receives two rows keyed by AccountLink -1 and -2, both labelled
                // 'Equity' and given the Account_Type of the _etblGLAccountTypes row with id 11.
                sb.AppendLine("CREATE TABLE #GLNetProfitTotals ");
                sb.AppendLine("(AccountLink        int, ");
                sb.AppendLine("Account             varchar(91), ");
                sb.AppendLine("Master_Sub_Account  varchar(91), ");
                sb.AppendLine("[Description]       varchar(255), ");
                sb.AppendLine("GroupByField        varchar(255), ");
                sb.AppendLine("Account_Type        varchar(50), ");
                sb.AppendLine("BSAccountType       varchar(50), ");
                sb.AppendLine("Actual              float, ");
                sb.AppendLine("ActualForeign       float, ");
                sb.AppendLine("Bud                 float, ");
                sb.AppendLine("Previous            float, ");
                sb.AppendLine("PreviousForeign     float) ");
                sb.AppendLine("DECLARE @Description varchar(91), ");
                sb.AppendLine("        @AccountType varchar(50) ");
                sb.AppendLine("SET  @Description = 'Net Profit' ");
                sb.AppendLine("SET @AccountType = (SELECT cAccountTypeDescription FROM _etblGLAccountTypes WHERE idGLAccountType = 11) ");
                sb.AppendLine("INSERT INTO #GLNetProfitTotals ");
                sb.AppendLine("SELECT -1, ");
                sb.AppendLine("        @Description, ");
                sb.AppendLine("        @Description, ");
                sb.AppendLine("        @Description, ");
                sb.AppendLine("        @Description, ");
                sb.AppendLine("        @AccountType, ");
                sb.AppendLine("        'Equity', ");
                // Sums accounts with bIsBalanceSheet 0 as credit minus debit: an account with
                // bIsDebit 0 adds its AccumActual and one with bIsDebit 1 subtracts it, so a
                // positive total is a profit. The range runs from the year start of ToPeriod to
                // ToPeriod, and Bud is fixed at 0.
                sb.AppendLine("        SUM(case when bIsDebit = 0 then aa.AccumActual ");
                sb.AppendLine("                 when bIsDebit = 1 then -aa.AccumActual ");
                sb.AppendLine("                 end), ");
                sb.AppendLine("        SUM(case when bIsDebit = 0 then aa.AccumActualForeign ");
                sb.AppendLine("                 when bIsDebit = 1 then -aa.AccumActualForeign ");
                sb.AppendLine("                 end), ");
                sb.AppendLine("                 0, ");
                // Previous uses the amounts moved back 12 periods when ToPeriod-12 is still on or
                // after StartPeriod, and otherwise falls back to _efnGLAccPrevAccumActual, whose
                // bounds depend on whether StartPeriod is above 12.
                sb.AppendLine("        SUM(case when bIsDebit = 0 then case when ToPeriod-12 >= StartPeriod then pyaa.AccumActual else prev.AccumActual end ");
                sb.AppendLine("                 when bIsDebit = 1 then case when ToPeriod-12 >= StartPeriod then -pyaa.AccumActual else -prev.AccumActual end ");
                sb.AppendLine("                 end), ");
                sb.AppendLine("        SUM(case when bIsDebit = 0 then case when ToPeriod-12 >= StartPeriod then pyaa.AccumActualForeign else prev.AccumActualForeign end ");
                sb.AppendLine("                 when bIsDebit = 1 then case when ToPeriod-12 >= StartPeriod then -pyaa.AccumActualForeign else -prev.AccumActualForeign end ");
                sb.AppendLine("                 end) ");
                sb.AppendLine("FROM _evGLAccountsFull a ");
                sb.AppendLine("JOIN #Period p on 1=1 ");
                sb.AppendLine("JOIN _etblGLAccountTypes AT on idGLAccountType = iAccountType ");
                sb.AppendLine("CROSS APPLY dbo._efnGLAccountAccumActual(a.AccountLink,  dbo._efnPeriodYearStart(ToPeriod), ToPeriod, -1, 0, 0) aa ");
                sb.AppendLine("CROSS APPLY dbo._efnGLAccountAccumActual(a.AccountLink,  dbo._efnPeriodYearStart(ToPeriod-12), ToPeriod-12, -1, 0, 0) pyaa -- p=previous period-12 ");
                sb.AppendLine("CROSS APPLY dbo._efnGLAccPrevAccumActual(a.AccountLink, case when StartPeriod>12 then StartPeriod-12 else -ToPeriod end, case when StartPeriod>12 then ToPeriod-12 else -1 end, -1, 0) prev ");
                sb.AppendLine("WHERE  (bIsBalanceSheet = 0)  and (AccountLevel<>1) ");
                // UNION ALL adds the accumulated row -2, which sums movement from StartPeriod to
                // the year end of ToPeriod-12, with comparatives up to the year end of
                // ToPeriod-24.
                sb.AppendLine("UNION ALL ");
                sb.AppendLine("SELECT -2, ");
                sb.AppendLine("        @Description + ' (Accumulated)', ");
                sb.AppendLine("        @Description + ' (Accumulated)', ");
                sb.AppendLine("        @Description + ' (Accumulated)', ");
                sb.AppendLine("        @Description + ' (Accumulated)', ");
                sb.AppendLine("        @AccountType, ");
                sb.AppendLine("        'Equity', ");
                sb.AppendLine("        SUM(case when bIsDebit = 0 then aaa.AccumActual ");
                sb.AppendLine("                 when bIsDebit = 1 then -aaa.AccumActual ");
                sb.AppendLine("                 end), ");
                sb.AppendLine("        SUM(case when bIsDebit = 0 then aaa.AccumActualForeign ");
                sb.AppendLine("                 when bIsDebit = 1 then -aaa.AccumActualForeign ");
                sb.AppendLine("                end), ");
                sb.AppendLine("                 0, ");
                sb.AppendLine("        SUM(case when bIsDebit = 0 then apyaa.AccumActual ");
                sb.AppendLine("                 when bIsDebit = 1 then -apyaa.AccumActual ");
                sb.AppendLine("                 end), ");
                sb.AppendLine("        SUM(case when bIsDebit = 0 then apyaa.AccumActualForeign ");
                sb.AppendLine("                 when bIsDebit = 1 then -apyaa.AccumActualForeign ");
                sb.AppendLine("                 end) ");
                sb.AppendLine("FROM _evGLAccountsFull a ");
                sb.AppendLine("JOIN #Period p on 1=1 ");
                sb.AppendLine("JOIN _etblGLAccountTypes AT on idGLAccountType = iAccountType ");
                sb.AppendLine("CROSS APPLY dbo._efnGLAccountAccumActual(a.AccountLink, StartPeriod,  dbo._efnPeriodYearEnd(ToPeriod-12), -1, 0, 0) aaa -- p=previous period-12 ");
                sb.AppendLine("CROSS APPLY dbo._efnGLAccountAccumActual(a.AccountLink, case when ToPeriod-24 < 1 then ToPeriod else StartPeriod end,  dbo._efnPeriodYearEnd(ToPeriod-24), -1, 0, 0) apyaa -- p=previous period-24 ");
                sb.AppendLine("  ");
                // When ToPeriod is below StartPeriod+12 no account passes this filter, the sums
                // come out NULL, and the non-zero test applied when copying rows keeps the -2 row
                // out of the result.
                sb.AppendLine("WHERE (ToPeriod >= StartPeriod+12)  and (AccountLevel<>1) ");
                sb.AppendLine("and bIsBalanceSheet = 0 ");
                // Rows with a negative Actual are relabelled from Profit to Loss; each SET
                // expression reads the Account value from before the update, so all four columns
                // get the same text, such as "Net Loss (Accumulated)".
                sb.AppendLine("UPDATE #GLNetProfitTotals ");
                sb.AppendLine("SET Account = REPLACE(Account, 'Profit', 'Loss'), ");
                sb.AppendLine("    Master_Sub_Account = REPLACE(Account, 'Profit', 'Loss'), ");
                sb.AppendLine("    Description = REPLACE(Account, 'Profit', 'Loss'), ");
                sb.AppendLine("    GroupByField = REPLACE(Account, 'Profit', 'Loss') ");
                sb.AppendLine("WHERE Actual < 0 ");
                // Only the -2 row is copied into the trial balance, with FinancialType 2, Jr and
                // ActiveAccount set to 1 and an empty SortByField, which places it ahead of
                // account rows with non-blank keys in the final ORDER BY.
                sb.AppendLine("INSERT INTO #tmpTrialBal(AccDesc, AccountLink, Account, Master_Sub_Account, [Description], GroupByField, SortByField, Account_Type, Jr, ActiveAccount, FinancialType, ");
                sb.AppendLine("                         Debits, Credits, PrevYearDebits, PrevYearCredits) ");
                sb.AppendLine("SELECT  Master_Sub_Account as AccDesc, AccountLink, Account, Master_Sub_Account, [Description], GroupByField, '', '', 1, 1, 2, ");
                // A positive Actual becomes a credit and a negative one a debit: Actual 200 gives
                // Debits 0 and Credits 200, while Actual -200 gives Debits 200 and Credits 0;
                // Previous is split the same way.
                sb.AppendLine("        case when Actual >= 0 then 0 else abs(Actual) end, case when Actual >= 0 then abs(Actual) else 0 end, ");
                sb.AppendLine("        case when Previous >= 0 then 0 else abs(Previous) end, case when Previous >= 0 then abs(Previous) else 0 end ");
                sb.AppendLine("FROM #GLNetProfitTotals ");
                sb.AppendLine("WHERE AccountLink in (-2) and ((Round(Actual, 2) <> 0) or (Round(Previous, 2) <> 0)); ");
                sb.AppendLine("DROP TABLE #GLNetProfitTotals; ");
                // This is the only statement in the batch that returns rows, so it is what ds.Load
                // receives.
                sb.AppendLine("SELECT * FROM #tmpTrialBal ORDER BY SortByField, Master_Sub_Account; ");
                sb.AppendLine(" ");
                // The temp tables are dropped at the end of the batch so the session keeps none of
                // them afterwards.
                sb.AppendLine("IF OBJECT_ID('tempdb..#tmpTrialBal') IS NOT NULL  DROP TABLE #tmpTrialBal ");
                sb.AppendLine("IF OBJECT_ID('tempdb..#Period') IS NOT NULL  DROP TABLE #Period ");
                sb.AppendLine(" ");

                // Existing rows are removed before the batch runs, so a failing batch leaves ds
                // empty.
                ds.Clear();

                using (IDbConnection conn = GetDbConnection(connectionInformation))
                {
                    conn.Open();
                    using (IDbCommand cmd = GetDbCommand(connectionInformation, conn, sb.ToString()))
                    {
                        IDataReader dr = cmd.ExecuteReader();
                        ds.Load(dr);
                    }
                }

            }
            catch { throw; }
        }

        /// <summary>
        /// Returns a new table of each account type's description with its bIsBalanceSheet and
        /// bIsDebit flags, the same flags the trial-balance batch uses to choose accumulation
        /// ranges and debit or credit sides.
        /// </summary>
        public static DataTable GetEvolutionAccountTypes(ConnectionInformation connectionInformation)
        {
            try
            {
                var sb = new StringBuilder();
                sb.AppendLine("select cAccountTypeDescription, bIsBalanceSheet, bIsDebit from _etblGLAccountTypes");

                var ds = new DataTable();

                using (IDbConnection conn = GetDbConnection(connectionInformation))
                {
                    conn.Open();
                    using (IDbCommand cmd = GetDbCommand(connectionInformation, conn, sb.ToString()))
                    {
                        IDataReader dr = cmd.ExecuteReader();
                        ds.Load(dr);
                    }
                }
                return ds;
            }
            catch { throw; }
        }

        /// <summary>
        /// Runs _espGLAccountsBalancesReport for the period range and returns its first result set
        /// in a new table; fromPeriod 13 and toPeriod 24 give "execute _espGLAccountsBalancesReport
        /// '', '', '',  13, 24, 0, 1, 0, 'Master_Sub_Account', ''".
        /// </summary>
        public static DataTable GetEvolutionTrialBalanceMonthlyByQuery(ConnectionInformation connectionInformation,
            int fromPeriod, int toPeriod)
        {
            try
            {
                var sb = new StringBuilder();
                sb.AppendLine("execute _espGLAccountsBalancesReport '', '', '',  " + fromPeriod + ", " + toPeriod + ", 0, 1, 0, 'Master_Sub_Account', ''");

                var ds = new DataTable();

                using (IDbConnection conn = GetDbConnection(connectionInformation))
                {
                    conn.Open();
                    using (IDbCommand cmd = GetDbCommand(connectionInformation, conn, sb.ToString()))
                    {
                        IDataReader dr = cmd.ExecuteReader();
                        ds.Load(dr);
                    }
                }
                return ds;
            }
            catch { throw; }
        }
        #endregion
    }
}
