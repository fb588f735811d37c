/*
 * Reads every row of the Audit table, newest first, into one of three collection types, and writes
 * new audit rows. The three readers run the same query and differ only in the item type passed to
 * DataReaderToList, so each fills a different collection from the same rows. Each reader builds
 * its command, binds it to a connection it opens itself, replaces the collection's items with the
 * results and then closes the connection. The insert builds a fresh AuditItem and hands it to
 * CreateItem.
 */
using System;
using System.Text;
using DormeVik.Classes;
using DormeVik.ToolClasses;
using DranoVex.Views;
using DormeVik.Extensions;
using DranoVex.Extensions;

namespace DormeVik
{
    /// <summary>
    /// Audit worker.
    /// </summary>
    public class AuditWorker : BaseWorker
    {
        /// <summary>
		/// Gets the client audit.
		/// </summary>
		/// <param name="connectionInformation">Connection information class.</param>
		/// <param name="collection">Collection class for Client audit.</param>
		public static void GetClientAudit(ConnectionInformation connectionInformation, AuditCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sbSql = new StringBuilder();
                    sbSql.Append("SELECT * ");
                    sbSql.Append("FROM Audit ");
                    // Descending order makes rows come back with the most recent AuditDateTime
                    // first.
                    sbSql.Append("ORDER BY AuditDateTime DESC ");
                    dbCommand.CommandText = sbSql.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        // The command must be attached to this connection, and the connection
                        // opened, before ExecuteReader runs; otherwise the reader cannot be
                        // created.
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        var dbReader = dbCommand.ExecuteReader();

                        // Clearing happens only after the query has run, so a failure in Open or
                        // ExecuteReader leaves the caller's collection as it was. A failure while
                        // mapping rows leaves it empty.
                        collection.Items.Clear();
                        collection.Items.AddRange(dbReader.DataReaderToList<AuditItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                } // dbCommand
            }
            catch
            {
                // A bare throw keeps the original stack trace, so callers see database errors
                // unchanged.
                throw;
            }
        } // GetClientAudit

        /// <summary>
		/// Gets the client audit.
		/// </summary>
		/// <param name="connectionInformation">Connection information class.</param>
		/// <param name="collection">Collection class for Client audit.</param>
		public static void GetClientAudit(ConnectionInformation connectionInformation, ClientAuditCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sbSql = new StringBuilder();
                    sbSql.Append("SELECT * ");
                    sbSql.Append("FROM Audit ");
                    sbSql.Append("ORDER BY AuditDateTime DESC ");
                    dbCommand.CommandText = sbSql.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        var dbReader = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        // This is the same query as the overload above; only the ClientAuditItem
                        // type argument differs.
                        collection.Items.AddRange(dbReader.DataReaderToList<ClientAuditItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                } // dbCommand
            }
            catch
            {
                throw;
            }
        } // GetClientAudit

        /// <summary>
		/// Gets the lookup audit.
		/// </summary>
		/// <param name="connectionInformation">Connection information class.</param>
		/// <param name="collection">Collection class for report lookup audit.</param>
		public static void GetLookupAudit(ConnectionInformation connectionInformation, ReportLookupAuditCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var sbSql = new StringBuilder();
                    sbSql.Append("SELECT * ");
                    sbSql.Append("FROM Audit ");
                    sbSql.Append("ORDER BY AuditDateTime DESC ");
                    dbCommand.CommandText = sbSql.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        var dbReader = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        // ReportLookupAuditItem rows come from the same Audit table, with no
                        // filter.
                        collection.Items.AddRange(dbReader.DataReaderToList<ReportLookupAuditItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                } // dbCommand
            }
            catch
            {
                throw;
            }
        } // GetLookupAudit

        /// <summary>
		/// Insert an client audit.
		/// </summary>
		/// <param name="connectionInformation">Connection information class.</param>
		/// <param name="auditClass">Audit item class.</param>
		public static void InsertClientAudit(ConnectionInformation connectionInformation, AuditItem auditClass)
        {
            // The caller's fields are copied into a new item, but AuditDateTime is stamped with
            // the local DateTime.Now. Any time already set on auditClass is ignored, and
            // auditClass itself is not changed.
            var audit = new AuditItem
            {
                ApplicationName = auditClass.ApplicationName,
                AuditDateTime = DateTime.Now,
                AuditType = auditClass.AuditType,
                DisplayName = auditClass.DisplayName,
                LicenseCode = auditClass.LicenseCode,
                AuditValue = auditClass.AuditValue,
                TaxYear = auditClass.TaxYear,
            };

            audit.CreateItem(connectionInformation, false);
        } // InsertClientAudit
    } // AuditWorker
}
