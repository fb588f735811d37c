/*
 * Loads lookup and risk tables from a database into collections passed in by the caller, and
 * derives an overall risk level for each assertion-risk row. Each Get method builds fixed SQL text
 * and gets a command and a connection from BaseWorker helpers using the same
 * ConnectionInformation. It runs a reader, clears the target collection's Items, and refills them
 * through DataReaderToList. GetRisks adds a text band computed from Likelihood times Impact, and
 * GetOverAllRisks collapses risks to one row per component and assertion pair.
 * FixAssertionRiskOverallRisk reads a RiskCollection through ReadOverallItems and writes
 * OverallRisk onto the items already held in DXD.COLLECTIONS.AssertionRisksCollection.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using DormeVik.Classes;
using DranoVex;
using DranoVex.Views;
using System.Linq;
using DranoVex.Extensions;
using DormeVik.Extensions;


namespace DormeVik
{
    public class RACWorker : BaseWorker
    {
        /// <summary>
        /// Replaces collection.Items with every row of the Assertions table, mapped to
        /// AssertionItem; an empty table leaves Items empty, because Clear runs before AddRange.
        /// </summary>
        public static void GetAssertions(ConnectionInformation connectionInformation, AssertionCollection collection)
        {
            try
            {
                // The command is created without a connection; one is attached just before
                // opening, so the command and the connection both come from the same
                // connectionInformation.
                using (IDbCommand query = BaseWorker.GetDbCommand(connectionInformation))
                {
                    StringBuilder qryBldr = new StringBuilder();
                    qryBldr.Append("SELECT * ");
                    qryBldr.Append("FROM Assertions;");

                    query.CommandText = qryBldr.ToString();

                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        query.Connection = conn;
                        conn.Open();

                        IDataReader rdr = query.ExecuteReader();
                        // Clear runs only after ExecuteReader has succeeded, so a failing query
                        // leaves the earlier items untouched, while a failure inside
                        // DataReaderToList leaves the collection empty.
                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<AssertionItem>());

                        // If an exception escapes before these lines, the using block still
                        // disposes the connection.
                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace, so every
                // failure reaches the caller unchanged.
                throw;
            }
        }
        /// <summary>
        /// Replaces collection.Items with all AssertionRisks rows, each joined to its component
        /// (for the name and CycleSeq) and its assertion (for the name). Because the joins are LEFT
        /// JOINs, a row with no matching component or assertion is still returned, with those
        /// columns null.
        /// </summary>
        public static void GetAssertionRisks(ConnectionInformation connectionInformation, AssertionRisksCollection collection)
        {
            try
            {
                using (IDbCommand query = BaseWorker.GetDbCommand(connectionInformation))
                {
                    StringBuilder qryBldr = new StringBuilder();
                    // Each fragment ends in a space, so the joined SQL keeps separate tokens
                    // across Append calls.
                    qryBldr.Append("SELECT AssertionRisks.Seq, Components.CycleSeq, AssertionRisks.ComponentSeq, AssertionRisks.AssertionSeq, Components.Component, Assertions.Assertion,  ");
                    qryBldr.Append("AssertionRisks.Override, AssertionRisks.OverrideRisk, AssertionRisks.OverrideRiskReason, AssertionRisks.Control, AssertionRisks.Walkthrough, AssertionRisks.ControlReliance, AssertionRisks.ExceptionReference, ");
                    qryBldr.Append("AssertionRisks.TestControls, AssertionRisks.TestSAP, AssertionRisks.TestTOD, AssertionRisks.TestInterim, AssertionRisks.TestFinal, AssertionRisks.ControlAssurance, AssertionRisks.SAPAssurance ");
                    qryBldr.Append("FROM AssertionRisks ");
                    qryBldr.Append("LEFT JOIN Components ON AssertionRisks.ComponentSeq = Components.Seq ");
                    qryBldr.Append("LEFT JOIN Assertions ON AssertionRisks.AssertionSeq = Assertions.Seq ");
                    query.CommandText = qryBldr.ToString();

                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        query.Connection = conn;
                        conn.Open();

                        IDataReader rdr = query.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<AssertionRiskItem>());

                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same load pattern as GetAssertions, applied to the AssertionTypes table and
        /// AssertionTypeItem.
        /// </summary>
        public static void GetAssertionTypes(ConnectionInformation connectionInformation, AssertionTypeCollection collection)
        {
            try
            {
                using (IDbCommand query = BaseWorker.GetDbCommand(connectionInformation))
                {
                    StringBuilder qryBldr = new StringBuilder();
                    qryBldr.Append("SELECT * ");
                    qryBldr.Append("FROM AssertionTypes;");

                    query.CommandText = qryBldr.ToString();

                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        query.Connection = conn;
                        conn.Open();

                        IDataReader rdr = query.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<AssertionTypeItem>());

                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same load pattern, applied to the Components table and ComponentItem.
        /// </summary>
        public static void GetComponents(ConnectionInformation connectionInformation, ComponentCollection collection)
        {
            try
            {
                using (IDbCommand query = BaseWorker.GetDbCommand(connectionInformation))
                {
                    StringBuilder qryBldr = new StringBuilder();
                    qryBldr.Append("SELECT * ");
                    qryBldr.Append("FROM Components;");

                    query.CommandText = qryBldr.ToString();

                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        query.Connection = conn;
                        conn.Open();

                        IDataReader rdr = query.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<ComponentItem>());

                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same load pattern, applied to the Cycles table and CycleItem.
        /// </summary>
        public static void GetCycles(ConnectionInformation connectionInformation, CycleCollection collection)
        {
            try
            {
                using (IDbCommand query = BaseWorker.GetDbCommand(connectionInformation))
                {
                    StringBuilder qryBldr = new StringBuilder();
                    qryBldr.Append("SELECT * ");
                    qryBldr.Append("FROM Cycles;");

                    query.CommandText = qryBldr.ToString();

                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        query.Connection = conn;
                        conn.Open();

                        IDataReader rdr = query.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<CycleItem>());

                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Replaces collection.Items with every risk, joined to its component and assertion names,
        /// plus a RiskAssessment band computed in SQL.
        /// </summary>
        public static void GetRisks(ConnectionInformation connectionInformation, RiskCollection collection)
        {
            try
            {
                using (IDbCommand query = BaseWorker.GetDbCommand(connectionInformation))
                {
                    StringBuilder qryBldr = new StringBuilder();
                    qryBldr.Append("SELECT Risks.Seq, Components.CycleSeq, Risks.ComponentSeq, Risks.AssertionSeq, Components.Component, Assertions.Assertion, Risks.Risk, Risks.Likelihood, Risks.Impact,  ");
                    // The band comes from Likelihood times Impact. For example, Likelihood 3 and
                    // Impact 4 give 12, which is labelled Moderate. A product outside 1 to 16,
                    // including zero or null, matches no WHEN, so RiskAssessment is null.
                    qryBldr.Append("CASE WHEN (Likelihood * Impact) IN (1,2,3,4) THEN 'Low' ");
                    qryBldr.Append("     WHEN (Likelihood * Impact) IN (5,6,7,8) THEN 'Low to Moderate' ");
                    qryBldr.Append("     WHEN (Likelihood * Impact) IN (9,10,11,12) THEN 'Moderate' ");
                    qryBldr.Append("     WHEN (Likelihood * Impact) IN (13,14,15,16) THEN 'Significant' ");
                    qryBldr.Append("END  AS RiskAssessment, ");
                    qryBldr.Append("Risks.Override, Risks.OverrideReason, Risks.FinalRisk, Risks.Address, Risks.AddressReason ");
                    qryBldr.Append("FROM Risks ");
                    qryBldr.Append("LEFT JOIN Components ON Risks.ComponentSeq = Components.Seq ");
                    qryBldr.Append("LEFT JOIN Assertions ON Risks.AssertionSeq = Assertions.Seq ");
                    query.CommandText = qryBldr.ToString();

                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        query.Connection = conn;
                        conn.Open();

                        IDataReader rdr = query.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<RiskItem>());

                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Fills the collection with one RiskItem per ComponentSeq and AssertionSeq pair, built
        /// only from risks whose Address is 0; only the selected columns come from the query.
        /// </summary>
        public static void GetOverAllRisks(ConnectionInformation connectionInformation, RiskCollection collection)
        {
            try
            {
                using (IDbCommand query = BaseWorker.GetDbCommand(connectionInformation))
                {
                    StringBuilder qryBldr = new StringBuilder();
                    // Impact holds the largest Likelihood times Impact among risks that are not
                    // overridden, since overridden ones count as 0. FinalRisk holds the largest
                    // FinalRisk among overridden risks. For example, one risk with Likelihood 2
                    // and Impact 3 plus an overridden risk with FinalRisk 3 give Impact 6 and
                    // FinalRisk 3.
                    qryBldr.AppendLine("SELECT Risks.ComponentSeq, Risks.AssertionSeq, MAX(CASE WHEN Override = 1 THEN 0 ELSE Likelihood * Impact END) AS Impact, ");
                    qryBldr.AppendLine("MAX(CASE WHEN Override = 1 THEN FinalRisk ELSE 0 END) AS FinalRisk ");
                    qryBldr.AppendLine("FROM Risks ");
                    qryBldr.AppendLine("WHERE Address = 0 ");
                    qryBldr.AppendLine("GROUP BY Risks.ComponentSeq, Risks.AssertionSeq ");
                    query.CommandText = qryBldr.ToString();

                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        query.Connection = conn;
                        conn.Open();

                        IDataReader rdr = query.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(rdr.DataReaderToList<RiskItem>());

                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Sets OverallRisk on each in-memory assertion-risk row from the grouped risk with the
        /// same component and assertion. The level is 1 to 4, raised to defaultRisk when
        /// defaultRisk is higher. The method changes only those items; the loop expects
        /// AssertionRisksCollection to be loaded already.
        /// </summary>
        public static void FixAssertionRiskOverallRisk(ConnectionInformation connectionInformation, int defaultRisk)
        {

            try
            {
                var risksCollection = new RiskCollection();
                risksCollection.ReadOverallItems();

                foreach (var row in DXD.COLLECTIONS.AssertionRisksCollection.Items)
                {
                    // Rows are matched on both ComponentSeq and AssertionSeq, and only the first
                    // match is used below.
                    var risk = risksCollection.Items.Where(x => x.ComponentSeq == row.ComponentSeq && x.AssertionSeq == row.AssertionSeq).ToList();
                    if (risk.Count > 0)
                    {
                        int impact = risk[0].Impact;
                        // FinalRisk is multiplied by 4 to bring an override level onto the same 1
                        // to 16 scale as Likelihood times Impact, and the larger of the two is
                        // kept. For example, Impact 6 and FinalRisk 3 give 12.
                        if (risk[0].FinalRisk * 4 > risk[0].Impact) impact = risk[0].FinalRisk * 4;
                        // Values outside 1 to 16, such as 0 when the only matching risks were
                        // overridden with FinalRisk 0, match no case, so OverallRisk keeps
                        // whatever value the row already held.
                        switch (impact)
                        {
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                                // Each case works as max(band level, defaultRisk). For example,
                                // impact 12 reaches level 3 here, and becomes 4 if defaultRisk is
                                // 4.
                                if (1 > defaultRisk) row.OverallRisk = 1;
                                else row.OverallRisk = defaultRisk;
                                break;
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                                if (2 > defaultRisk) row.OverallRisk = 2;
                                else row.OverallRisk = defaultRisk;
                                break;
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                                if (3 > defaultRisk) row.OverallRisk = 3;
                                else row.OverallRisk = defaultRisk;
                                break;
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                                if (4 > defaultRisk) row.OverallRisk = 4;
                                else row.OverallRisk = defaultRisk;
                                break;
                        }
                    }
                    else
                    {
                        // A row with no grouped risk, for example when all of its risks have a
                        // non-zero Address, takes defaultRisk as it is, even when that is below 1.
                        row.OverallRisk = defaultRisk;
                    }
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
