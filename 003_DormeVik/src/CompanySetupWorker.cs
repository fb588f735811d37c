/*
 * Loads a company's setup data from its database tables into in-memory collections, and applies a
 * few targeted updates. Each Get method builds a command and a connection from the same
 * ConnectionInformation and opens the connection. It runs a SELECT over one table and replaces the
 * caller's collection contents with the rows mapped through DataReaderToList.
 * GetCompanyInformation instead asks each collection under DXD.COLLECTIONS to read itself. The
 * remaining helpers look up a holding type, read one setting, write a consolidation path, and
 * shift tax years on trial balance and adjustment rows.
 */
namespace DormeVik
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;

    using DormeVik.Classes;
    using DormeVik.Extensions;

    using DranoVex.Extensions;
    using DranoVex.Views;

    /// <summary>
    /// Every member is static, so the class holds no state of its own. GetDbCommand and
    /// GetDbConnection come from BaseWorker and are called fresh inside each method.
    /// </summary>
    public class CompanySetupWorker : BaseWorker
    {
        #region Methods
        /// <summary>
        /// Refreshes the company collections under DXD.COLLECTIONS one after another, in the order
        /// written. If one ReadItems call throws, the later collections are not read, and the
        /// exception reaches the caller through the bare rethrow.
        /// </summary>
        public static void GetCompanyInformation()
        {
            StringBuilder sqlString = new StringBuilder();
            try
            {
                // Disclosure types, audit team, directors, shareholders, addresses, consolidation
                // and named ranges are read in this sequence, so a failure part way leaves the
                // earlier collections refreshed and the later ones as they were.
                DXD.COLLECTIONS.DisclosureTypeCollection.ReadItems();
                DXD.COLLECTIONS.AuditTeamCollection.ReadItems();
                DXD.COLLECTIONS.DirectorCollection.ReadItems();
                DXD.COLLECTIONS.ShareholderCollection.ReadItems();
                DXD.COLLECTIONS.AddressCollection.ReadItems();
                DXD.COLLECTIONS.ConsolidationCollection.ReadItems();
                DXD.COLLECTIONS.NamedRangeCollection.ReadItems();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Replaces the contents of the given address collection with every row of the Address
        /// table. The ORDER BY on Seq makes the list order follow that column.
        /// </summary>
        public static void GetCompanyAddresses(ConnectionInformation connectionInformation, AddressCollection collection)
        {
            try
            {
                using (IDbCommand comm = GetDbCommand(connectionInformation))
                {
                    var sqlString = new StringBuilder();
                    sqlString.Append("SELECT * FROM Address ");
                    sqlString.Append("ORDER BY Seq;");

                    comm.CommandText = sqlString.ToString();
                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        comm.Connection = conn;
                        conn.Open();
                        // The reader is obtained before Clear is called, so if opening the
                        // connection or running the query fails, the caller's collection keeps its
                        // previous items.
                        var result = comm.ExecuteReader();
                        collection.Items.Clear();
                        // DataReaderToList maps each reader row to a new AddressItem. The whole
                        // list is built before AddRange adds it, so a mapping failure leaves the
                        // collection empty rather than partly filled.
                        collection.Items.AddRange(result.DataReaderToList<AddressItem>());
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
        /// Replaces the audit team collection with all rows of the AuditTeam table. No ORDER BY is
        /// given, so row order is whatever the database returns.
        /// </summary>
        public static void GetAuditTeam(ConnectionInformation connectionInformation, AuditTeamCollection collection)
        {
            try
            {
                using (IDbCommand comm = GetDbCommand(connectionInformation))
                {
                    var sqlString = new StringBuilder();
                    sqlString.Append("SELECT * FROM AuditTeam ");

                    comm.CommandText = sqlString.ToString();
                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        comm.Connection = conn;
                        conn.Open();
                        var result = comm.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(result.DataReaderToList<AuditTeamItem>());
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
        /// Reads the same AuditTeam table as GetAuditTeam, but maps each row to ClerkItem and fills
        /// a ClerkCollection.
        /// </summary>
        public static void GetClerks(ConnectionInformation connectionInformation, ClerkCollection collection)
        {
            try
            {
                using (IDbCommand comm = GetDbCommand(connectionInformation))
                {
                    var sqlString = new StringBuilder();
                    sqlString.Append("SELECT * FROM AuditTeam ");

                    comm.CommandText = sqlString.ToString();
                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        comm.Connection = conn;
                        conn.Open();
                        var result = comm.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(result.DataReaderToList<ClerkItem>());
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
        /// Replaces the settings collection with every row of CompanySettings. GetCompanySetting
        /// further down reaches this data through CompanySettingCollection.ReadItems rather than
        /// calling this method directly.
        /// </summary>
        public static void GetCompanySettings(ConnectionInformation connectionInformation, CompanySettingCollection collection)
        {
            try
            {
                using (IDbCommand comm = GetDbCommand(connectionInformation))
                {
                    var sqlString = new StringBuilder();
                    sqlString.Append("SELECT * FROM CompanySettings; ");

                    comm.CommandText = sqlString.ToString();
                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        comm.Connection = conn;
                        conn.Open();
                        var result = comm.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(result.DataReaderToList<CompanySettingItem>());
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
        /// Replaces the setup collection with every row of the CompanySetup table, in database
        /// order.
        /// </summary>
        public static void GetCompanySetup(ConnectionInformation connectionInformation, CompanySetupCollection collection)
        {
            try
            {
                using (IDbCommand comm = GetDbCommand(connectionInformation))
                {
                    var sqlString = new StringBuilder();
                    sqlString.Append("SELECT * FROM CompanySetup");

                    comm.CommandText = sqlString.ToString();
                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        comm.Connection = conn;
                        conn.Open();
                        var result = comm.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(result.DataReaderToList<CompanySetupItem>());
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
        /// Replaces the consolidation collection with the Consolidation rows, sorted by Client.
        /// Unlike the other readers, its catch block is empty, so no exception reaches the caller.
        /// A failure before Clear leaves the old items, and a failure during mapping leaves the
        /// collection empty.
        /// </summary>
        public static void GetCompanyConsolidation(ConnectionInformation connectionInformation, ConsolidationCollection collection)
        {
            try
            {
                using (IDbCommand comm = GetDbCommand(connectionInformation))
                {
                    var sqlString = new StringBuilder();
                    sqlString.Append("SELECT * FROM Consolidation ORDER BY Client;");

                    comm.CommandText = sqlString.ToString();
                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        comm.Connection = conn;
                        conn.Open();
                        var result = comm.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(result.DataReaderToList<ConsolidationItem>());
                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Replaces the director collection with every row of the Directors table, in database
        /// order.
        /// </summary>
        public static void GetCompanyDirectors(ConnectionInformation connectionInformation, DirectorCollection collection)
        {
            try
            {
                using (IDbCommand comm = GetDbCommand(connectionInformation))
                {
                    var sqlString = new StringBuilder();
                    sqlString.Append("SELECT * FROM Directors ");

                    comm.CommandText = sqlString.ToString();
                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        comm.Connection = conn;
                        conn.Open();
                        var result = comm.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(result.DataReaderToList<DirectorItem>());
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
        /// Accepts any BaseCollection of ShareholderItem rather than a dedicated collection type.
        /// It fills it with all Shareholders rows, using the same clear-then-add sequence as the
        /// other readers.
        /// </summary>
        public static void GetCompanyShareHolders(ConnectionInformation connectionInformation, BaseCollection<ShareholderItem> collection)
        {
            try
            {
                using (IDbCommand comm = GetDbCommand(connectionInformation))
                {
                    StringBuilder sqlString = new StringBuilder();
                    sqlString = new StringBuilder();
                    sqlString.Append("SELECT * FROM Shareholders ");

                    comm.CommandText = sqlString.ToString();
                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        comm.Connection = conn;
                        conn.Open();
                        var result = comm.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(result.DataReaderToList<ShareholderItem>());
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
        /// Replaces the disclosure type collection with every row of DisclosureTypes.
        /// GetCompanyInformation reads this collection first among its seven.
        /// </summary>
        public static void GetDisclosureTypes(ConnectionInformation connectionInformation, DisclosureTypeCollection collection)
        {
            try
            {
                using (IDbCommand comm = GetDbCommand(connectionInformation))
                {
                    var sqlString = new StringBuilder();
                    sqlString.Append("SELECT * FROM DisclosureTypes ");

                    comm.CommandText = sqlString.ToString();
                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        comm.Connection = conn;
                        conn.Open();
                        var result = comm.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(result.DataReaderToList<DisclosureTypeItem>());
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
        /// Replaces the named range collection with the NamedRanges rows, sorted alphabetically by
        /// the NamedRange column.
        /// </summary>
        public static void GetCompanyNamedRanges(ConnectionInformation connectionInformation, NamedRangeCollection collection)
        {
            try
            {
                using (IDbCommand comm = GetDbCommand(connectionInformation))
                {
                    var sqlString = new StringBuilder();
                    sqlString.Append("SELECT * FROM NamedRanges ");
                    sqlString.Append("ORDER BY NamedRange;");

                    comm.CommandText = sqlString.ToString();
                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        comm.Connection = conn;
                        conn.Open();
                        var result = comm.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(result.DataReaderToList<NamedRangeItem>());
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
        /// Derives a one-character holding type from the consolidation entry keyed by client. It
        /// returns the lowercased first character of DefinedName, or an empty string if the client
        /// is not in the dictionary or DefinedName is null, empty or only whitespace. A null client
        /// makes the Dictionary lookup throw ArgumentNullException.
        /// </summary>
        public static string GetHoldingType(Dictionary<string, ConsolidationItem> consolidationDictionary, string client)
        {
            ConsolidationItem conItem;

            if (consolidationDictionary.TryGetValue(client, out conItem))
            {
                // Example: a DefinedName of "Subsidiary" yields "s". A name that starts with a
                // space but contains other text passes the whitespace check and yields " ".
                return !string.IsNullOrWhiteSpace(conItem.DefinedName) ? conItem.DefinedName.Substring(0, 1).ToLower() : string.Empty;
            }

            return string.Empty;
        }
        /// <summary>
        /// Writes the given consolidation row back through its own UpdateItem. The field list it
        /// passes names only Path, so only that column is sent in the update.
        /// </summary>
        public static void UpdateCompanyConcolidationPath(ConnectionInformation connectionInformation, ConsolidationItem row)
        {
            row.UpdateItem(connectionInformation, new List<string> { "Path" });
        }
        /// <summary>
        /// Builds a new settings collection and reads it from the database on every call, so each
        /// lookup costs a full read of the settings. The comparison with == is ordinal and
        /// case-sensitive. If several rows share the setting name, the first one in read order
        /// wins. If none match, the result is an empty string, the same as a setting whose stored
        /// value is empty.
        /// </summary>
        public static string GetCompanySetting(ConnectionInformation connectionInformation, string setting)
        {
            var companySettings = new CompanySettingCollection();
            companySettings.ReadItems(connectionInformation);
            var items = companySettings.Items.Where(x => x.Setting == setting).ToList();

            return items.Count > 0 ? items[0].Value : string.Empty;
        }
        /// <summary>
        /// Shifts the tax year of every trial balance row and then every adjustment row by taxYear.
        /// The argument is added to each row's TaxYear rather than assigned to it.
        /// </summary>
        public static void CompanySetupFormTaxYearUpdate(ConnectionInformation connectionInformation, int taxYear)
        {
            var trialBalanceCollection = new TrialBalanceCollection();
            trialBalanceCollection.ReadItems(connectionInformation: connectionInformation);
            foreach (var item in trialBalanceCollection.Items)
            {
                // Because of +=, a row with TaxYear 10 and an argument of 2 becomes 12. An
                // argument of 0 leaves every row unchanged but still writes them back.
                item.TaxYear += taxYear;
            }
            // The trial balance rows are saved by this call before the adjustments are even read.
            // If reading or updating the adjustments later throws, the trial balance changes stay
            // in place.
            trialBalanceCollection.UpdateItems(connectionInformation);
            var adjustmentCollection = new AdjustmentCollection();
            // Adjustments are read with refreshAutoNumbers set to true, which the trial balance
            // read above does not pass. They then receive the same TaxYear offset before their own
            // UpdateItems call.
            adjustmentCollection.ReadItems(connectionInformation: connectionInformation, refreshAutoNumbers: true);
            foreach (var item in adjustmentCollection.Items)
            {
                item.TaxYear += taxYear;
            }
            adjustmentCollection.UpdateItems(connectionInformation);
        }
        #endregion
    }
}
