using System;
using System.Linq;
using System.Text;
using DormeVik.Classes;
using DormeVik.ToolClasses;
using DranoVex.Views;
using DormeVik.Extensions;
using DranoVex.Extensions;

namespace DormeVik
{
    /// <summary>
    /// Local change worker.
    /// </summary>
    public class ClientChangeWorker : BaseWorker
    {
        /// <summary>
        /// Get all local changes since a datetime.
        /// </summary>
        /// <param name="connectionInformation">Connection information class.</param>
        /// <param name="collection">Collection class for client change.</param>
        /// <param name="sinceDateTime">Since datetime to get changes.</param>
        /// <param name="licenseCode">License code to ignore.</param>
        public static void GetClientChangesSince(ConnectionInformation connectionInformation, ClientChangeCollection collection, string licenseCode, DateTime sinceDateTime)
        {
            // Returns with the collection untouched when offline, so callers may see items left
            // from an earlier read.
            if (!CommonTools.CheckForInternetConnection())
            {
                return;
            }

            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sbSql = new StringBuilder();
                    sbSql.AppendLine("SELECT * FROM ClientChanges ");
                    // Excludes this machine's own license code so only other users' changes are
                    // returned.
                    sbSql.AppendLine("WHERE LicenseCode <> @licenseCode ");
                    AddCommandParameter(connectionInformation, dbCommand, "@licenseCode", licenseCode);

                    // DateTime.MinValue means no lower bound: every other client's change is
                    // returned.
                    if (sinceDateTime > DateTime.MinValue)
                    {
                        // Strictly greater, so a change stamped exactly at sinceDateTime is not
                        // returned again.
                        sbSql.AppendLine("AND Changed > @changed ");
                        // Changed is stored as a UTC-converted value, so the bound goes through
                        // the same conversion.
                        AddCommandParameter(connectionInformation, dbCommand, "@changed", CommonTools.DateToUTC(sinceDateTime));
                    }
                    dbCommand.CommandText = sbSql.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        var dbReader = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(dbReader.DataReaderToList<ClientChangeItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        } // GetClientChangesSince

        /// <summary>
        /// Get all client changes for a license code.
        /// </summary>
        /// <param name="connectionInformation">Connection information class.</param>
        /// <param name="collection">Collection class for client change.</param>
        public static void GetClientChanges(ConnectionInformation connectionInformation, ClientChangeCollection collection, string licenseCode)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sbSql = new StringBuilder();
                    sbSql.AppendLine("SELECT * FROM ClientChanges ");
                    // Inverse of the filter above: only changes made under this license code.
                    sbSql.AppendLine("WHERE LicenseCode = @licenseCode ");
                    AddCommandParameter(connectionInformation, dbCommand, "@licenseCode", licenseCode);
                    dbCommand.CommandText = sbSql.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        var dbReader = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(dbReader.DataReaderToList<ClientChangeItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        } // GetClientChanges

        /// <summary>
        /// Get all client changes
        /// </summary>
        /// <param name="connectionInformation">Connection information class.</param>
        /// <param name="collection">Collection class for local change.</param>
        public static void GetClientChanges(ConnectionInformation connectionInformation, ClientChangeCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sbSql = new StringBuilder();
                    // Unfiltered read, used when pruning old markers.
                    sbSql.AppendLine("SELECT * FROM ClientChanges ");
                    dbCommand.CommandText = sbSql.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        var dbReader = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(dbReader.DataReaderToList<ClientChangeItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        } // GetClientChanges

        /// <summary>
		/// Set a local Client change.
		/// </summary>
		/// <param name="connectionInformation">Connection information class.</param>
		/// <param name="displayName">Client name for the change.</param>
		/// <param name="licenseCode">License code for change.</param>
		/// <param name="changeType">Type of change.</param>
		public static void SetClientChange(ConnectionInformation connectionInformation, string displayName, string licenseCode, EnumsClass.CHANGE_TYPES changeType)
        {
            // Prunes markers older than a day on every write, keeping the table short.
            ClearHistoricClientChanges(connectionInformation);
            // Removes earlier markers of the same type for this license code, so at most one of
            // each remains.
            ClearClientChanges(connectionInformation, licenseCode, changeType);

            var item = new ClientChangeItem
            {
                Changed = Convert.ToInt32(CommonTools.DateToUTC(DateTime.Now)),
                DisplayName = displayName,
                LicenseCode = licenseCode,
                ChangeType = changeType.ToString(),
            };
            item.CreateItem(connectionInformation, false);
        } // SetClientChange

        /// <summary>
        /// Clear all the client changes based on a license code.
        /// </summary>
        /// <param name="connectionInformation">Connection information class.</param>
        /// <param name="licenseCode">License code.</param>
        /// <param name="changeType">Type of change for the client.</param>
        public static void ClearClientChanges(ConnectionInformation connectionInformation, string licenseCode, EnumsClass.CHANGE_TYPES changeType)
        {
            var collection = new ClientChangeCollection();
            // Reads by license code, then filters by type in memory, so other change types for the
            // client survive.
            collection.ReadItems(licenseCode, connectionInformation);

            foreach (var item in collection.Items.Where(x => x.ChangeType == changeType.ToString()))
            {
                item.DeleteItem(connectionInformation);
            }
        } // ClearClientChanges

        /// <summary>
        /// Clear any historic client changes to complete the sync process.
        /// </summary>
        /// <param name="connectionInformation">Connection information class.</param>
        public static void ClearHistoricClientChanges(ConnectionInformation connectionInformation)
        {
            var collection = new ClientChangeCollection();
            collection.ReadItems(connectionInformation);

            // The cutoff is recomputed for each row; it compares with the same DateToUTC
            // conversion used when writing, for example a marker from two days ago is below the
            // cutoff and is deleted.
            foreach (var item in collection.Items.Where(x => x.Changed < CommonTools.DateToUTC(DateTime.Now.AddDays(-1))))
            {
                item.DeleteItem(connectionInformation);
            }
        } // ClearHistoricClientChanges
    } // ClientChangeWorker
}
