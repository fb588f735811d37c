/*
 * Moves a client's data between a local SQLite file, a per-customer SQL Server database and a
 * cloud store reached through CloudConnectionInformation, and also creates, empties or drops those
 * SQL Server databases. Plain table copies use the CreateTableDictionary statements plus
 * ReplicateTable. The cloud paths instead call collection ReadItems, DuplicateItems and
 * CreateItems, writing lookup tables and reading them back before the tables that reference them.
 * Uploads run NewIDs first so that every row and foreign key carries an Id, and downloads end with
 * revert. Two static events report progress text, one for each direction, and loosely modelled
 * tables travel as JSON lists through OtherUpload and OtherDownload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using CyraTor;
using CyraTor.Extensions;
using DranoVex.Extensions;
using DranoVex.Views;
using ComponentCollection = DranoVex.Views.ComponentCollection;
using DormeVik.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using DormeVik.Classes;
using DormeVik.ToolClasses;
using DranoVex.Classes;
using CyraTor.Workers;
using CyraTor.Models;

namespace DormeVik
{
    /// <summary>
    /// Every member is static, so the class keeps no instance state. Each operation acts only on
    /// the ConnectionInformation objects passed in, apart from the static progress events and the
    /// shared static collections and dictionaries that some methods overwrite as a side effect.
    /// </summary>
    public class DatabaseWorker : BaseWorker
    {
        /// <summary>
        /// Progress callback for the download direction. It receives a short lower-case or
        /// title-case label naming the table, folder or step being processed.
        /// </summary>
        public delegate void SQLServerToSQLiteProgress(string description);
        /// <summary>
        /// Static, so any subscriber receives progress from every download running in the process
        /// until it unsubscribes.
        /// </summary>
        public static event SQLServerToSQLiteProgress sqlServerToSQLiteProgressEvent;
        /// <summary>
        /// Raised by SQLServerToSQLite and CloudToSQLite. The null check lets those methods report
        /// progress unconditionally even when nothing is listening.
        /// </summary>
        public static void SQLServerToSQLiteProgressHandler(string description)
        {
            if (sqlServerToSQLiteProgressEvent != null)
            {
                sqlServerToSQLiteProgressEvent(description);
            }
        }

        /// <summary>
        /// Progress callback for the upload direction: SQLite to SQL Server, SQLite to cloud, and
        /// file uploads.
        /// </summary>
        public delegate void SQLiteToSQLServerProgress(string description);
        /// <summary>
        /// Static like the download event, so subscribers receive every upload's progress.
        /// </summary>
        public static event SQLiteToSQLServerProgress sqliteToSQLServerProgressEvent;
        /// <summary>
        /// Raised by the table-copy overload of SQLiteToSQLServer, by SqlLiteToCloud and by
        /// FilesToSQLServer for each uploaded file. With no subscribers the call does nothing.
        /// </summary>
        public static void SQLiteToSQLServerProgressHandler(string description)
        {
            if (sqliteToSQLServerProgressEvent != null)
            {
                sqliteToSQLServerProgressEvent(description);
            }
        }

        /// <summary>
        /// Convenience overload that uses only customer.DatabaseName, so the customer's server
        /// field is ignored here and the server comes from connectionInformation.
        /// </summary>
        public static void DropSQLServerDatabase(ConnectionInformation connectionInformation, CustomerItem customer, bool clearOnly)
        {
            DropSQLServerDatabase(connectionInformation, customer.DatabaseName, clearOnly);
        }

        /// <summary>
        /// When the database exists, clearOnly true drops every table but keeps the database, and
        /// false drops the whole database. When it does not exist the method returns without doing
        /// anything, which CreateSQLServerDatabase relies on.
        /// </summary>
        public static void DropSQLServerDatabase(ConnectionInformation connectionInformation, string databaseName, bool clearOnly)
        {
            // This command carries the @DatabaseName parameter. The drop branch builds new
            // commands later so the parameter is not carried into statements that do not use it.
            IDbCommand dbCommand = GetDbCommand(connectionInformation);
            StringBuilder sqlStatement = new StringBuilder();
            //Check if DB exists
            sqlStatement.Append("SELECT ISNULL(db_id(@DatabaseName), 0)");
            // The name is bound as a parameter for db_id, but it has to be spliced into the DDL
            // statements below because identifiers cannot be parameters.
            AddCommandParameter(connectionInformation, dbCommand, "@DatabaseName", databaseName);
            dbCommand.CommandText = sqlStatement.ToString();
            // db_id returns NULL for an unknown name and ISNULL turns that into 0, so dbId is 0
            // for a missing database and a positive id otherwise.
            int dbId = ExecuteScalar(connectionInformation, dbCommand);

            // Skipping on 0 makes repeated calls harmless: clearing or dropping a database that is
            // already gone raises nothing here.
            if (dbId > 0)
            {
                if (clearOnly)
                {
                    #region Clear DB

                    sqlStatement = new StringBuilder();
                    sqlStatement.Append("SELECT * FROM information_schema.tables ORDER BY TABLE_NAME;");
                    DataTable table = new DataTable();
                    // Mutates the caller's ConnectionInformation so that this query and the drops
                    // run inside the customer database rather than the server default. The change
                    // stays on the object after the method returns, so later calls through the
                    // same object also target this database.
                    connectionInformation.Database = databaseName;
                    table = GetDataTable(connectionInformation, table, sqlStatement);
                    string tableName = string.Empty;
                    sqlStatement = new StringBuilder();
                    // Builds one batch with a DROP TABLE per row of information_schema.tables, in
                    // table-name order. Views listed in that catalog view would also be sent as
                    // DROP TABLE statements.
                    foreach (DataRow row in table.Rows)
                    {
                        tableName = row["TABLE_NAME"].ToString();
                        // Doubling ']' keeps the name inside the bracketed identifier. For example
                        // a table named a]b becomes [a]]b].
                        sqlStatement.AppendLine("DROP TABLE [" + tableName.Replace("]", "]]") + "];");
                    }
                    // All drops go in one call. With no tables the batch text is empty.
                    ExecuteCommand(connectionInformation, sqlStatement.ToString(), false);

                    #endregion Clear DB
                }
                else
                {
                    #region Drop DB
                    sqlStatement = new StringBuilder();
                    dbCommand = GetDbCommand(connectionInformation);
                    // SINGLE_USER WITH ROLLBACK IMMEDIATE disconnects other sessions and rolls
                    // back their open transactions. Without it, DROP DATABASE fails while anyone
                    // else is connected.
                    sqlStatement.Append("ALTER DATABASE [" + databaseName.Replace("]", "]]") + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;");
                    dbCommand.CommandText = sqlStatement.ToString();
                    // The ALTER must finish before the DROP, so the two statements run as separate
                    // commands in this order.
                    ExecuteCommand(connectionInformation, dbCommand);

                    sqlStatement = new StringBuilder();
                    dbCommand = GetDbCommand(connectionInformation);
                    // The same ']' doubling as above keeps a name containing a bracket intact.
                    sqlStatement.Append("DROP DATABASE [" + databaseName.Replace("]", "]]") + "];");
                    dbCommand.CommandText = sqlStatement.ToString();
                    ExecuteCommand(connectionInformation, dbCommand);
                    #endregion Drop DB
                }

            }
        }

        /// <summary>
        /// Returns the server's database id, or 0 when no database has that name. The query is the
        /// same one DropSQLServerDatabase uses for its existence check.
        /// </summary>
        public static int CustomerDatabaseExists(ConnectionInformation connectionInformation, string databaseName)
        {
            IDbCommand dbCommand = GetDbCommand(connectionInformation);
            //Check if DB exists
            StringBuilder sqlStatement = new StringBuilder();
            sqlStatement.Append("SELECT ISNULL(db_id(@DatabaseName), 0)");
            AddCommandParameter(connectionInformation, dbCommand, "@DatabaseName", databaseName);
            dbCommand.CommandText = sqlStatement.ToString();
            // The scalar is read as an int, so callers test for 0 rather than for null.
            return ExecuteScalar(connectionInformation, dbCommand);
        }

        /// <summary>
        /// Overload that takes the database name from the customer item.
        /// </summary>
        public static void CreateSQLServerDatabase(ConnectionInformation connectionInformation, CustomerItem customer)
        {
            CreateSQLServerDatabase(connectionInformation, customer.DatabaseName);
        }

        /// <summary>
        /// Ends with the database present and holding no tables. An existing database is emptied
        /// through the clearOnly drop rather than recreated, and CREATE DATABASE runs only when the
        /// name was not found.
        /// </summary>
        public static void CreateSQLServerDatabase(ConnectionInformation connectionInformation, string databaseName)
        {
            // When the database exists, this call also switches connectionInformation.Database to
            // databaseName as a side effect.
            DropSQLServerDatabase(connectionInformation, databaseName, true);

            // Checked after the clear so that an existing database skips the CREATE and is kept
            // with its settings, now empty.
            if (CustomerDatabaseExists(connectionInformation, databaseName) == 0)
            {
                StringBuilder sqlStatement = new StringBuilder();
                // The name is quoted with doubled ']' like the drop statements.
                sqlStatement.Append("CREATE DATABASE [" + databaseName.Replace("]", "]]") + "];");
                IDbCommand dbCommand = GetDbCommand(connectionInformation);
                dbCommand.CommandText = sqlStatement.ToString();
                ExecuteCommand(connectionInformation, dbCommand);
            }
        }

        /// <summary>
        /// Returns the CLR type name of a column, such as "Int32", "String" or "DateTime", read
        /// from the schema of an empty result.
        /// </summary>
        public static string GetColumnDataType(ConnectionInformation connectionInformation, string tableName, string columnName)
        {
            // WHERE 1 = 0 returns no rows but still fills the DataTable's columns and types, so no
            // table data is read.
            DataTable table = GetDataTable(connectionInformation, null, "SELECT * FROM [" + tableName.Replace("]", "]]") + "] WHERE 1 = 0;", false);
            foreach (DataColumn column in table.Columns)
            {
                // The name comparison is exact and case-sensitive. A missing column falls through
                // to the empty-string result.
                if (column.ColumnName == columnName)
                {
                    return column.DataType.Name;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Full upload of a workstation SQLite file into the customer's SQL Server database: create
        /// or empty the database, copy the tables, clear a lock, then write the same audit record
        /// to three places.
        /// </summary>
        public static void SQLiteToSQLServer(
            string applicationName
            , EnumsClass.CLIENT_TYPES  clientType
            , CustomerItem customer
            , string sqliteDatabaseFile
            , string displayName
            , string licenseCode
            )
        {
            // This connection has no customer database selected. It is used to create or empty the
            // customer database named on the item.
            CreateSQLServerDatabase(ConnectionInformationTools.SQLServerConnectionInformation(applicationName, clientType), customer);
            // A second connection aimed at the customer's own server and database. All table
            // copies and the lock clear go through it.
            ConnectionInformation sqlserverConnectionInformation = ConnectionInformationTools.SQLServerConnectionInformation(applicationName, clientType, customer.DatabaseServer, customer.DatabaseName);
            ConnectionInformation sqliteConnectionInformation = ConnectionInformationTools.SQLiteConnectionInformation(applicationName, sqliteDatabaseFile);
            
            // Tables are created and copied here. See the table-copy overload for how individual
            // failures are handled.
            SQLiteToSQLServer(sqliteConnectionInformation, sqlserverConnectionInformation);

            // Runs on the copied data, so it affects the server copy and not the SQLite source.
            ClientLocksWorker.ClearClientLock(sqlserverConnectionInformation, null, "Locked");

            //Log Audit
            AuditItem audit = new AuditItem(sqliteConnectionInformation.ApplicationName, 20, sqliteConnectionInformation.Database + " - " + customer.Seq.ToString(), 0, displayName, licenseCode);
            // One AuditItem (code 20, text made of the SQLite database string and the customer
            // Seq) is inserted into the SQLite source here, then into the customer database and
            // then into the server-level database.
            AuditWorker.InsertClientAudit(sqliteConnectionInformation, audit);
            AuditWorker.InsertClientAudit(sqlserverConnectionInformation, audit);
            AuditWorker.InsertClientAudit(ConnectionInformationTools.SQLServerConnectionInformation(applicationName, clientType), audit);
        }

        /// <summary>
        /// Recreates each dictionary table on SQL Server and copies its rows from SQLite, then adds
        /// the Documents table and rewrites three TickMarks symbols. Per-table copy failures are
        /// swallowed, so the method finishes even when some tables stay empty.
        /// </summary>
        public static void SQLiteToSQLServer(ConnectionInformation sqliteConnectionInformation, ConnectionInformation sqlserverConnectionInformation)
        {
            StringBuilder sqlStatement = new StringBuilder();

            // Tables are created and filled in the dictionary's enumeration order, one at a time.
            // Each one is created immediately before its rows are copied.
            foreach (KeyValuePair<string, CreateQueryClass> item in DXD.DICTIONARIES.CreateTableDictionary)
            {
                SQLiteToSQLServerProgressHandler(item.Key.ToLower());
                // Uses the entry's SqlServer create statement. The download direction uses the
                // SqlLite statement of the same entry.
                sqlStatement = new StringBuilder(item.Value.SqlServer);
                ExecuteCommand(sqlserverConnectionInformation, sqlStatement.ToString(), false);

                // Any exception, including the ArgumentOutOfRangeException ReplicateTable throws
                // for a name it does not list, is caught here. The table then stays created but
                // empty, and the loop moves to the next one.
                try
                {
                    ReplicateTable(item.Key, sqliteConnectionInformation, sqlserverConnectionInformation);
                }
                catch (Exception)
                {
                }
            }

            #region SQLiteTables

            #region Documents

            // Documents is built here rather than from the dictionary. Its rows come from
            // FileToSQLServer, not from the SQLite file.
            SQLiteToSQLServerProgressHandler("documents");

            sqlStatement = new StringBuilder();
            sqlStatement.AppendLine("create table [Documents] ");
            sqlStatement.AppendLine("( ");
            sqlStatement.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
            // Seq is an identity and becomes the primary key below, so FileToSQLServer's INSERT
            // leaves it out and the server numbers each document.
            sqlStatement.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
            sqlStatement.AppendLine("[Folder] varchar(200)  NULL , ");
            sqlStatement.AppendLine("[Custom] bit NULL, ");
            sqlStatement.AppendLine("[FileName] varchar(500)  NULL , ");
            sqlStatement.AppendLine("[LastUpdated] datetime NULL, ");
            sqlStatement.AppendLine("[FileContent] varbinary(MAX)  NULL  ");
            sqlStatement.AppendLine(") ");
            sqlStatement.AppendLine("ALTER TABLE Documents ");
            sqlStatement.AppendLine("ADD CONSTRAINT ");
            sqlStatement.AppendLine("PK__Document__CA1E3C88F45AA9CC PRIMARY KEY([Seq] ");
            sqlStatement.AppendLine("); ");

            ExecuteCommand(sqlserverConnectionInformation, sqlStatement.ToString(), false);
            #endregion Documents

            sqlStatement = new StringBuilder();
            // Rewrites the TickMark symbol of three rows matched by Description after the copy.
            // Rows with other descriptions are untouched, and a missing description updates
            // nothing.
            sqlStatement.AppendLine("UPDATE TickMarks SET TickMark = '^' WHERE Description = 'Cast';");
            sqlStatement.AppendLine("UPDATE TickMarks SET TickMark = '†' WHERE Description = 'Traced';");
            sqlStatement.AppendLine("UPDATE TickMarks SET TickMark = 'ø' WHERE Description = 'Immaterial';");

            // Executed as one batch after every table has been copied, so TickMarks already exists
            // when this runs.
            ExecuteCommand(sqlserverConnectionInformation, sqlStatement.ToString(), false);
            #endregion SQLiteTables
        }

        /// <summary>
        /// SQLService to SQLiteDatabase (Website online to Workstation Client)
        /// </summary>
        /// <param name="sqlServerConnectionInformation">SQLServer Connection Information</param>
        public static void SQLServerToSQLite(ConnectionInformation sqlServerConnectionInformation, ConnectionInformation sqliteConnectionInformation, List<string> documentsList)
        {
            StringBuilder sqlStatement = new StringBuilder();
            foreach (KeyValuePair<string, CreateQueryClass> item in DXD.DICTIONARIES.CreateTableDictionary)
            {
                SQLServerToSQLiteProgressHandler(item.Key.ToLower());
                // Uses the entry's SqlLite create statement, the counterpart of the SqlServer
                // statement used for uploads.
                sqlStatement = new StringBuilder(item.Value.SqlLite);
                ExecuteCommand(sqliteConnectionInformation, sqlStatement.ToString(), false);
                // Same swallow-and-continue handling as the upload loop: an unknown or failing
                // table leaves an empty created table.
                try
                {
                    ReplicateTable(item.Key, sqlServerConnectionInformation, sqliteConnectionInformation);
                }
                catch (Exception)
                {
                }
            }

            #region SQLiteTables

            DocumentListCollection documents = new DocumentListCollection();
            // Reads the document list from SQL Server. Content is fetched per document further
            // down, so only one file's bytes are held at a time.
            documents.ReadItems(string.Empty, null, null, sqlServerConnectionInformation);
            #region Documents

            SQLServerToSQLiteProgressHandler("documents");

            foreach (DocumentListItem document in documents.Items)
            {
                // Reports the folder of every listed document, including those the filter below
                // skips.
                SQLServerToSQLiteProgressHandler(document.Folder.ToLower());
                bool canInsert = true;
                // A null or empty documentsList means every document is written. Otherwise a
                // document is written only if its Seq, as text, is in the list; for example Seq 42
                // needs the string "42".
                if (documentsList != null && documentsList.Count > 0)
                {
                    if (!documentsList.Contains(document.Seq.ToString()))
                    {
                        canInsert = false;
                    }
                }

                if (canInsert)
                {
                    try
                    {
                        // Fetches the full item including FileContent for this one Seq. A null
                        // result is simply skipped.
                        DocumentItem documentItem = DocumentsWorker.GetDocument(sqlServerConnectionInformation, document.Seq);

                        if (documentItem != null)
                        {
                            // Documents with empty content produce no file at all, not an empty
                            // file.
                            if (documentItem.FileContent.Length > 0)
                            {
                                // Layout is <folder of the SQLite file>\<Folder>\<Custom Files or
                                // the fixed non-custom subfolder>\<FileName>. For example,
                                // database C:\C\A\x.dxdb, Folder "Tax", Custom true and FileName
                                // "a.docx" give C:\C\A\Tax\Custom Files\a.docx. This mirrors how
                                // FileToSQLServer derives Folder and Custom on upload.
                                string filePath = sqliteConnectionInformation.Database.Substring(0, sqliteConnectionInformation.Database.LastIndexOf("\\")) + "\\" + document.Folder + "\\" + (document.Custom ? "Custom Files" : "JalraVia Files") + "\\" + document.FileName;
                                FileInfo file = new FileInfo(filePath);
                                // Creates the whole missing directory chain, since
                                // Directory.CreateDirectory makes every intermediate folder.
                                if (!file.Directory.Exists)
                                {
                                    Directory.CreateDirectory(file.Directory.FullName);
                                }
                                // WriteAllBytes overwrites any existing file at that path.
                                System.IO.File.WriteAllBytes(filePath, documentItem.FileContent);
                            }

                        }
                    }
                    catch (Exception exception)
                    {
                        // Logged against the SQLite connection so that one failing document does
                        // not stop the remaining ones.
                        exception.Log(sqliteConnectionInformation);
                    }
                }
            }
            #endregion Documents


            #endregion SQLiteTables
        }

        /// <summary>
        /// Rebuilds the local SQLite client database from the cloud, table group by table group.
        /// The order matters: lookup tables are written first and read back from SQLite before the
        /// tables that reference them, and the local Id columns are removed at the end.
        /// </summary>
        public static void CloudToSQLite(ConnectionInformation cloudConnectionInformation, ConnectionInformation sqliteConnectionInformation)
        {
            bool noupdate = false;
            // Brings the local schema up to date first, so the tables and columns the later writes
            // need are present.
            UpdateDatabaseWorker.UpdateClientDatabaseFields(sqliteConnectionInformation, ref noupdate, string.Empty, "ZA");
            XBRLWorker.GetXBRLStatus(cloudConnectionInformation);
            // Replaces a shared static dictionary with the financial years from the cloud. Later
            // code elsewhere reads it from there.
            DXC.DICTIONARIES.FinancialYearsDictionary = CyraTor.Workers.FinancialYearWorker.GetFinancialYearsDictionary(cloudConnectionInformation.CloudConnectionInformation);
            // The JSON-stored tables are restored before the explicitly modelled ones below.
            OtherDownload(cloudConnectionInformation, sqliteConnectionInformation);
            SQLServerToSQLiteProgressHandler("TickMarks");
            TickMarkCollection tickMarks = new TickMarkCollection();
            // Delete-then-duplicate pattern: the local table is emptied so that only cloud rows
            // remain afterwards.
            tickMarks.DeleteAllItems(sqliteConnectionInformation);
            tickMarks.DuplicateItems(cloudConnectionInformation, sqliteConnectionInformation, true);

            SQLServerToSQLiteProgressHandler("Categorys");
            CategoryCollection categories = new CategoryCollection();
            categories.DeleteAllItems(sqliteConnectionInformation);
            categories.DuplicateItems(cloudConnectionInformation, sqliteConnectionInformation, true);
            // Read back from SQLite rather than kept from the cloud, so AccountMaps receives
            // categories carrying their local keys.
            categories.ReadItems(sqliteConnectionInformation);

            SQLServerToSQLiteProgressHandler("Types");
            TypeCollection types = new TypeCollection();
            // Types are not downloaded; the existing local rows are passed to the AccountMaps copy
            // as they stand.
            types.ReadItems(sqliteConnectionInformation);

            SQLServerToSQLiteProgressHandler("AccountMaps");
            AccountMapCollection accountMaps = new AccountMapCollection();
            accountMaps.DeleteAllItems(sqliteConnectionInformation);
            // Needs the categories and types loaded just above in order to link each account map
            // locally.
            accountMaps.DuplicateItems(cloudConnectionInformation, sqliteConnectionInformation, categories, types);

            SQLServerToSQLiteProgressHandler("AccountMapLeads");
            AccountMapLeadCollection accountMapLeads = new AccountMapLeadCollection();
            accountMapLeads.DeleteAllItems(sqliteConnectionInformation);
            accountMapLeads.DuplicateItems(cloudConnectionInformation, sqliteConnectionInformation, true);

            AdjustmentTypeCollection adjustmentTypes = new AdjustmentTypeCollection();
            // Local adjustment types are passed into the cloud adjustment read so each adjustment
            // can be resolved against a local type.
            adjustmentTypes.ReadItems(sqliteConnectionInformation);

            SQLServerToSQLiteProgressHandler("TrialBalance");
            TrialBalanceCollection tbCollection = new TrialBalanceCollection();
            tbCollection.ReadItems(null, cloudConnectionInformation);

            ContraAccountCollection cbCollection = new ContraAccountCollection();
            cbCollection.ReadItems(null, cloudConnectionInformation);

            AdjustmentCollection ajCollection = new AdjustmentCollection();
            ajCollection.ReadItems(null, adjustmentTypes, cloudConnectionInformation);

            // Must run after all three reads and before any CreateItems. It numbers the rows and
            // fills the Seq links that the local tables use in place of cloud Ids.
            SyncTables(tbCollection, cbCollection, ajCollection);

            // Parents are written before children: trial balance first, then contra accounts
            // followed by each contra's cash book rows, then adjustments followed by each
            // adjustment's amounts.
            tbCollection.CreateItems<TrialBalanceItem>(sqliteConnectionInformation, true);
            cbCollection.CreateItems<ContraAccountItem>(sqliteConnectionInformation, true);
            foreach (var contra in cbCollection.Items)
            {
                contra.CashBook.CreateItems<CashBookItem>(sqliteConnectionInformation, true);
            }
            ajCollection.CreateItems<AdjustmentItem>(sqliteConnectionInformation, true);
            foreach (var adjustment in ajCollection.Items)
            {
                adjustment.AdjustmentAmounts.CreateItems<AdjustmentAmountItem>(sqliteConnectionInformation, true);
            }

            SQLServerToSQLiteProgressHandler("Directors");
            DirectorCollection directors = new DirectorCollection();
            // Directors and Shareholders are not deleted locally first, unlike most other groups
            // here.
            directors.DuplicateItems(cloudConnectionInformation, sqliteConnectionInformation, false);

            SQLServerToSQLiteProgressHandler("Shareholders");
            ShareholderCollection shareholders = new ShareholderCollection();
            shareholders.DuplicateItems(cloudConnectionInformation, sqliteConnectionInformation, false);

            SQLServerToSQLiteProgressHandler("Address");
            AddressCollection addresses = new AddressCollection();
            addresses.DeleteAllItems(sqliteConnectionInformation);
            addresses.DuplicateItems(cloudConnectionInformation, sqliteConnectionInformation, false);

            SQLServerToSQLiteProgressHandler("Company Settings");
            CompanySettingCollection companySettings = new CompanySettingCollection();
            CompanySettingCollection companySettingsLocal = new CompanySettingCollection();
            // The local settings are read before the delete so that InsertMissing can re-add
            // settings that exist only locally to the cloud list. The merged list is then written.
            companySettingsLocal.ReadItems(sqliteConnectionInformation);
            companySettings.DeleteAllItems(sqliteConnectionInformation);
            companySettings.ReadItems(cloudConnectionInformation);
            companySettings.InsertMissing(companySettingsLocal);
            companySettings.CreateItems<CompanySettingItem>(sqliteConnectionInformation);


            SettingCollection settings = new SettingCollection();
            settings.ReadItems(sqliteConnectionInformation);
            // Collects the local rows whose Value is Letterhead1 or Letterhead2 and deletes them,
            // so the letterhead assignments come only from the cloud call that follows.
            SettingCollection settingsToDelete = new SettingCollection()
            {
                Items = new BindingList<SettingItem>(settings.Items.Where(x => x.Value == "Letterhead1" || x.Value == "Letterhead2").ToList())
            };
            settingsToDelete.DeleteItems(sqliteConnectionInformation);
            ClientWorker.GetLetterheadSettings(cloudConnectionInformation.CloudConnectionInformation, settings);

            // Writes back the settings collection after GetLetterheadSettings has updated it from
            // the cloud.
            settings.CreateItems(sqliteConnectionInformation);


            SQLServerToSQLiteProgressHandler("XBRL");
            XBRLTagCollection xbrlTags = new XBRLTagCollection();
            XBRLMappingCollection xbrlMappings = new XBRLMappingCollection();
            // Tags and their mappings are copied together, with the mappings collection filled
            // alongside the tags.
            xbrlTags.DuplicateItems(xbrlMappings, cloudConnectionInformation, sqliteConnectionInformation, true);

            SQLServerToSQLiteProgressHandler("SmartDocs");
            SmartDocCollection smartDocs = new SmartDocCollection();
            smartDocs.DeleteAllItems(sqliteConnectionInformation);
            smartDocs.DuplicateItems(cloudConnectionInformation, sqliteConnectionInformation, false);

            SQLServerToSQLiteProgressHandler("AuditProgramFiles");
            AuditProgramFileCollection auditProgramFiles = new AuditProgramFileCollection();
            auditProgramFiles.DeleteAllItems(sqliteConnectionInformation);
            // Both audit-program reads are filtered by the Value of the Methodology company
            // setting taken from the merged list built above.
            auditProgramFiles.ReadItems(cloudConnectionInformation, companySettings.Items.FirstOrDefault(x => x.Setting == "Methodology").Value);
            auditProgramFiles.CreateItems<AuditProgramFileItem>(sqliteConnectionInformation);

            SQLServerToSQLiteProgressHandler("AuditPrograms");
            AuditProgramCollection auditPrograms = new AuditProgramCollection();
            auditPrograms.DeleteAllItems(sqliteConnectionInformation);
            auditPrograms.ReadItems(cloudConnectionInformation, companySettings.Items.FirstOrDefault(x => x.Setting == "Methodology").Value);
            auditPrograms.CreateItems<AuditProgramItem>(sqliteConnectionInformation);

            SQLServerToSQLiteProgressHandler("NoteTypes");
            NoteTypeCollection noteTypes = new NoteTypeCollection();
            // Note and risk types are read from the local database and used when reading cloud
            // notes below.
            noteTypes.ReadItems(sqliteConnectionInformation);

            SQLServerToSQLiteProgressHandler("RiskTypes");
            RiskTypeCollection riskTypes = new RiskTypeCollection();
            riskTypes.ReadItems(sqliteConnectionInformation);

            SQLServerToSQLiteProgressHandler("Electronic Reviews");
            // Replaces the shared static AuditTeamCollection with the cloud teams and writes them
            // locally.
            DXD.COLLECTIONS.AuditTeamCollection = new AuditTeamCollection();
            DXD.COLLECTIONS.AuditTeamCollection.DeleteAllItems(sqliteConnectionInformation);
            DXD.COLLECTIONS.AuditTeamCollection.ReadItems(cloudConnectionInformation);
            DXD.COLLECTIONS.AuditTeamCollection.CreateItems<AuditTeamItem>(sqliteConnectionInformation, true);

            ElectronicReviewCollection electronicReviews = new ElectronicReviewCollection();
            NoteCollection notes = new NoteCollection();
            electronicReviews.ReadItems(cloudConnectionInformation);
            notes.ReadItems(cloudConnectionInformation, noteTypes, riskTypes);

            // Each note takes FilePath and Group from the first review whose Item equals the
            // note's FileName. Notes without a matching review keep their own values.
            foreach (NoteItem noteItem in notes.Items)
            {
                List<ElectronicReviewItem> reviews = electronicReviews.Items.Where(x => x.Item == noteItem.FileName).ToList();
                if (reviews.Count > 0)
                {
                    noteItem.FilePath = reviews[0].FilePath;
                    noteItem.Group = reviews[0].Group;
                };
            }


            // Notes are written before the reviews are filtered, so the filter below does not
            // affect which notes are stored.
            notes.CreateItems(sqliteConnectionInformation, true);

            // A review with none of Prepared, Reviewed, PartnerReviewed, Exception or
            // NotApplicable set carries no state, so it is left out of the local table. The
            // removals happen in a second loop because removing from Items while enumerating it
            // would throw.
            List<ElectronicReviewItem> electronicReviewItems = new List<ElectronicReviewItem>();
            foreach (ElectronicReviewItem electronicReviewItem in electronicReviews.Items)
            {
                if (!electronicReviewItem.Prepared
                    && !electronicReviewItem.Reviewed
                    && !electronicReviewItem.PartnerReviewed
                    && !electronicReviewItem.Exception
                    && !electronicReviewItem.NotApplicable)
                {
                    electronicReviewItems.Add(electronicReviewItem);
                }
            }

            foreach (ElectronicReviewItem electronicReviewItem in electronicReviewItems)
            {
                electronicReviews.Items.Remove(electronicReviewItem);
            }

            electronicReviews.CreateItems(sqliteConnectionInformation);
            // Re-read from SQLite so each note carries the Seq assigned locally, which the events
            // below need.
            notes.ReadItems(sqliteConnectionInformation);

            NoteEventCollection noteEvents = new NoteEventCollection();
            noteEvents.DeleteAllItems(sqliteConnectionInformation);
            noteEvents.ReadItems(cloudConnectionInformation);
            // Each event is linked to its note by matching NoteId to the note's Id and copying the
            // local Seq. Events with no matching note keep whatever NoteSeq they had.
            foreach (NoteEventItem noteEvent in noteEvents.Items)
            {
                NoteItem noteItem = notes.Items.FirstOrDefault(x => x.Id == noteEvent.NoteId);
                if (noteItem != null)
                {
                    noteEvent.NoteSeq = noteItem.Seq;
                }
            }
            noteEvents.CreateItems(sqliteConnectionInformation);
            // Last step, after every table has been written.
            revert(sqliteConnectionInformation);
        }

        /// <summary>
        /// Delegates entirely to UpdateDatabaseWorker.RemoveAllIDs on the given connection.
        /// CloudToSQLite calls it once all writes are done.
        /// </summary>
        public static void revert(ConnectionInformation ConnectionInformation)
        {
            UpdateDatabaseWorker.RemoveAllIDs(ConnectionInformation);
        }

        /// <summary>
        /// Restores tables the cloud stores as JSON lists keyed by table name. Each table is
        /// emptied or created, then filled through a generic typed path, and the per-table switch
        /// is used only if that path throws.
        /// </summary>
        public static void OtherDownload(ConnectionInformation sourceConnectionInformation, ConnectionInformation destinationConnectionInformation)
        {
            // Keys are table names and values are lists of JSON strings, one per row.
            Dictionary<string, List<string>> otherDictionary = ApiDataStoreEntryWorker.GetApiDataStoreEntry(sourceConnectionInformation.CloudConnectionInformation);
            foreach (var kvp in otherDictionary)
            {
                // An existing table is emptied and a missing one is added, so either way the table
                // exists and holds no rows before the insert.
                if (UpdateDatabaseWorker.TableExists(destinationConnectionInformation, kvp.Key))
                {
                    DeleteAllRows(destinationConnectionInformation, kvp.Key);
                }
                else
                {
                    UpdateDatabaseWorker.AddTable(destinationConnectionInformation, kvp.Key);
                }
                try
                {
                    // The generic path needs each JSON string to name its own concrete type in
                    // "$type" (see DeserializeBaseItem). A failure on any row falls to the outer
                    // catch.
                    BaseCollection<BaseItem> collection = new BaseCollection<BaseItem>();
                    foreach (string json in kvp.Value)
                    {
                        collection.Items.Add(DeserializeBaseItem(json));
                    }


                    // This inner catch covers only the sort and the sequence reset. If an
                    // identifier is not an integer, or the list is empty so Max throws, the items
                    // are still inserted in their original order.
                    try
                    {
                        //Order by ID
                        var ordered = collection.Items.OrderBy(x => int.Parse(x.GetIdentifierProperty().GetValue(x).ToString()));
                        //Update the list
                        collection.Items = new BindingList<BaseItem>(ordered.ToList());

                        //Get Max ID for PK
                        if (destinationConnectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
                        {
                            // For example, ids 3, 1 and 7 are sorted to 1, 3, 7 and maxId is 7.
                            // The sqlite_sequence row for the table is then set to 7 so the next
                            // autoincrement key is 8.
                            int maxId = collection.Items.Max(x => int.Parse(x.GetIdentifierProperty().GetValue(x).ToString()));
                            // Delete-then-insert replaces any previous sequence row for this
                            // table. The table name is put in quotes with single quotes doubled.
                            BaseWorker.ExecuteCommand(destinationConnectionInformation, "DELETE FROM sqlite_sequence WHERE name = '" + kvp.Key.Replace("'", "''") + "';", false);
                            BaseWorker.ExecuteCommand(destinationConnectionInformation, "INSERT INTO sqlite_sequence (name, seq) VALUES ('" + kvp.Key.Replace("'", "''") + "','" + maxId + "');", false);
                        }
                    }
                    catch 
                    {
                    }

                    // Runs for every table that reached this point, whether or not the sort and
                    // sequence step succeeded.
                    collection.CreateItems(destinationConnectionInformation, true, true);
                }
                catch 
                {
                    // Fallback when the generic path throws. Each listed table name deserializes
                    // its JSON into a fixed item type and inserts it with the single-argument
                    // CreateItems. Names not listed here are skipped without an error.
                    switch (kvp.Key)
                    {
                        // Every case follows the same shape: new collection, one
                        // JsonConvert.DeserializeObject per string, then one CreateItems call. A
                        // new table needs its own case here to get the fallback.
                        case "AccFin":
                            AccFinCollection accFinCollection = new AccFinCollection();
                            foreach (string json in kvp.Value)
                            {
                                accFinCollection.Items.Add(JsonConvert.DeserializeObject<AccFinItem>(json));
                            }
                            accFinCollection.CreateItems(destinationConnectionInformation);
                            break;
                        case "AFSContent":
                            AFSContentCollection aFSContentCollection = new AFSContentCollection();
                            foreach (string json in kvp.Value)
                            {
                                aFSContentCollection.Items.Add(JsonConvert.DeserializeObject<AFSContentItem>(json));
                            }
                            aFSContentCollection.CreateItems(destinationConnectionInformation);
                            break;
                        case "AFSNotes":
                            AFSNoteCollection afsnNoteCollection = new AFSNoteCollection();
                            foreach (string json in kvp.Value)
                            {
                                afsnNoteCollection.Items.Add(JsonConvert.DeserializeObject<AFSNoteItem>(json));
                            }
                            afsnNoteCollection.CreateItems(destinationConnectionInformation);
                            break;
                        case "AFSTriggers":
                            AFSTriggerCollection aFSTriggerCollection = new AFSTriggerCollection();
                            foreach (string json in kvp.Value)
                            {
                                aFSTriggerCollection.Items.Add(JsonConvert.DeserializeObject<AFSTriggerItem>(json));
                            }
                            aFSTriggerCollection.CreateItems(destinationConnectionInformation);
                            break;
                        case "AssertionRisks":
                            AssertionRisksCollection assertionRisksCollection = new AssertionRisksCollection();
                            foreach (string json in kvp.Value)
                            {
                                assertionRisksCollection.Items.Add(JsonConvert.DeserializeObject<AssertionRiskItem>(json));
                            }
                            assertionRisksCollection.CreateItems(destinationConnectionInformation);
                            break;
                        case "AssertionTypes":
                            AssertionTypeCollection ASTC = new AssertionTypeCollection();
                            foreach (string json in kvp.Value)
                            {
                                ASTC.Items.Add(JsonConvert.DeserializeObject<AssertionTypeItem>(json));
                            }
                            ASTC.CreateItems(destinationConnectionInformation);
                            break;
                        case "Assertions":
                            AssertionCollection AC = new AssertionCollection();
                            foreach (string json in kvp.Value)
                            {
                                AC.Items.Add(JsonConvert.DeserializeObject<AssertionItem>(json));
                            }
                            AC.CreateItems(destinationConnectionInformation);
                            break;
                        case "Audit":
                            AuditCollection AUD = new AuditCollection();
                            foreach (string json in kvp.Value)
                            {
                                AUD.Items.Add(JsonConvert.DeserializeObject<AuditItem>(json));
                            }
                            AUD.CreateItems(destinationConnectionInformation);
                            break;
                        case "AuditProgramFiles":
                            AuditProgramFileCollection APFC = new AuditProgramFileCollection();
                            foreach (string json in kvp.Value)
                            {
                                APFC.Items.Add(JsonConvert.DeserializeObject<AuditProgramFileItem>(json));
                            }
                            APFC.CreateItems(destinationConnectionInformation);
                            break;
                        case "AuditPrograms":
                            AuditProgramCollection APC = new AuditProgramCollection();
                            foreach (string json in kvp.Value)
                            {
                                APC.Items.Add(JsonConvert.DeserializeObject<AuditProgramItem>(json));
                            }
                            APC.CreateItems(destinationConnectionInformation);
                            break;
                        case "Clerks":
                            ClerkCollection CC = new ClerkCollection();
                            foreach (string json in kvp.Value)
                            {
                                CC.Items.Add(JsonConvert.DeserializeObject<ClerkItem>(json));
                            }
                            CC.CreateItems(destinationConnectionInformation);
                            break;
                        case "ClientChanges":
                            ClientChangeCollection CHCC = new ClientChangeCollection();
                            foreach (string json in kvp.Value)
                            {
                                CHCC.Items.Add(JsonConvert.DeserializeObject<ClientChangeItem>(json));
                            }
                            CHCC.CreateItems(destinationConnectionInformation);
                            break;
                        case "ClientLocks":
                            ClientLockCollection CLC = new ClientLockCollection();
                            foreach (string json in kvp.Value)
                            {
                                CLC.Items.Add(JsonConvert.DeserializeObject<ClientLockItem>(json));
                            }
                            CLC.CreateItems(destinationConnectionInformation);
                            break;
                        case "CompanySettings":
                            CompanySettingCollection CSC = new CompanySettingCollection();
                            foreach (string json in kvp.Value)
                            {
                                CSC.Items.Add(JsonConvert.DeserializeObject<CompanySettingItem>(json));
                            }
                            CSC.CreateItems(destinationConnectionInformation);
                            break;
                        case "Components":
                            ComponentCollection CC1 = new ComponentCollection();
                            foreach (string json in kvp.Value)
                            {
                                CC1.Items.Add(JsonConvert.DeserializeObject<ComponentItem>(json));
                            }
                            CC1.CreateItems(destinationConnectionInformation);
                            break;
                        case "Consolidation":
                            ConsolidationCollection CNSC = new ConsolidationCollection();
                            foreach (string json in kvp.Value)
                            {
                                CNSC.Items.Add(JsonConvert.DeserializeObject<ConsolidationItem>(json));
                            }
                            CNSC.CreateItems(destinationConnectionInformation);
                            break;
                        case "CustomerAccess":
                            CustomerAccessCollection CAC = new CustomerAccessCollection();
                            foreach (string json in kvp.Value)
                            {
                                CAC.Items.Add(JsonConvert.DeserializeObject<CustomerAccessItem>(json));
                            }
                            CAC.CreateItems(destinationConnectionInformation);
                            break;
                        case "Cycles":
                            CycleCollection CYC = new CycleCollection();
                            foreach (string json in kvp.Value)
                            {
                                CYC.Items.Add(JsonConvert.DeserializeObject<CycleItem>(json));
                            }
                            CYC.CreateItems(destinationConnectionInformation);
                            break;
                        case "DelegatedFiles":
                            DelegatedFileCollection DFC = new DelegatedFileCollection();
                            foreach (string json in kvp.Value)
                            {
                                DFC.Items.Add(JsonConvert.DeserializeObject<DelegatedFileItem>(json));
                            }
                            DFC.CreateItems(destinationConnectionInformation);
                            break;
                        case "FileLocks":
                            FileLockCollection FLC = new FileLockCollection();
                            foreach (string json in kvp.Value)
                            {
                                FLC.Items.Add(JsonConvert.DeserializeObject<FileLockItem>(json));
                            }
                            FLC.CreateItems(destinationConnectionInformation);
                            break;
                        case "LeadScheduleMapping":
                            LeadScheduleMappingCollection LSMC = new LeadScheduleMappingCollection();
                            foreach (string json in kvp.Value)
                            {
                                LSMC.Items.Add(JsonConvert.DeserializeObject<LeadScheduleMappingItem>(json));
                            }
                            LSMC.CreateItems(destinationConnectionInformation);
                            break;
                        case "LeadSchedules":
                            LeadScheduleCollection LSC2 = new LeadScheduleCollection();
                            foreach (string json in kvp.Value)
                            {
                                LSC2.Items.Add(JsonConvert.DeserializeObject<LeadScheduleItem>(json));
                            }
                            LSC2.CreateItems(destinationConnectionInformation);
                            break;
                        case "LedgerTransactions":
                            LedgerTransactionCollection LTC = new LedgerTransactionCollection();
                            foreach (string json in kvp.Value)
                            {
                                LTC.Items.Add(JsonConvert.DeserializeObject<LedgerTransactionItem>(json));
                            }
                            LTC.CreateItems(destinationConnectionInformation);
                            break;
                        case "MLP":
                            MLPCollection MLPC = new MLPCollection();
                            foreach (string json in kvp.Value)
                            {
                                MLPC.Items.Add(JsonConvert.DeserializeObject<MLPItem>(json));
                            }
                            MLPC.CreateItems(destinationConnectionInformation);
                            break;
                        case "NamedRanges":
                            NamedRangeCollection NC = new NamedRangeCollection();
                            foreach (string json in kvp.Value)
                            {
                                NC.Items.Add(JsonConvert.DeserializeObject<NamedRangeItem>(json));
                            }
                            NC.CreateItems(destinationConnectionInformation);
                            break;
                        case "PastelMap":
                            PastelMapCollection PMC = new PastelMapCollection();
                            foreach (string json in kvp.Value)
                            {
                                PMC.Items.Add(JsonConvert.DeserializeObject<PastelMapItem>(json));
                            }
                            PMC.CreateItems(destinationConnectionInformation);
                            break;
                        case "PublicInterestScore":
                            PublicInterestScoreCollection PBS = new PublicInterestScoreCollection();
                            foreach (string json in kvp.Value)
                            {
                                PBS.Items.Add(JsonConvert.DeserializeObject<PublicInterestScoreItem>(json));
                            }
                            PBS.CreateItems(destinationConnectionInformation);
                            break;
                        case "Risks":
                            RiskCollection RC = new RiskCollection();
                            foreach (string json in kvp.Value)
                            {
                                RC.Items.Add(JsonConvert.DeserializeObject<RiskItem>(json));
                            }
                            RC.CreateItems(destinationConnectionInformation);
                            break;
                        case "Settings":
                            SettingCollection SE = new SettingCollection();
                            foreach (string json in kvp.Value)
                            {
                                SE.Items.Add(JsonConvert.DeserializeObject<SettingItem>(json));
                            }
                            SE.CreateItems(destinationConnectionInformation);
                            break;
                        case "TemplateSets":
                            TemplateSetCollection TSC = new TemplateSetCollection();
                            foreach (string json in kvp.Value)
                            {
                                TSC.Items.Add(JsonConvert.DeserializeObject<TemplateSetItem>(json));
                            }
                            TSC.CreateItems(destinationConnectionInformation);
                            break;
                        case "Version":
                            VersionCollection VE = new VersionCollection();
                            foreach (string json in kvp.Value)
                            {
                                VE.Items.Add(JsonConvert.DeserializeObject<VersionItem>(json));
                            }
                            VE.CreateItems(destinationConnectionInformation);
                            break;
                        case "XBRLMapping":
                            XBRLMappingCollection XBM = new XBRLMappingCollection();
                            foreach (string json in kvp.Value)
                            {
                                XBM.Items.Add(JsonConvert.DeserializeObject<XBRLMappingItem>(json));
                            }
                            XBM.CreateItems(destinationConnectionInformation);
                            break;
                        case "XBRLTagContexts":
                            XBRLTagContextCollection XBTC = new XBRLTagContextCollection();
                            foreach (string json in kvp.Value)
                            {
                                XBTC.Items.Add(JsonConvert.DeserializeObject<XBRLTagContextItem>(json));
                            }
                            XBTC.CreateItems(destinationConnectionInformation);
                            break;
                        case "XBRLTags":
                            XBRLTagCollection XBTAGS = new XBRLTagCollection();
                            foreach (string json in kvp.Value)
                            {
                                XBTAGS.Items.Add(JsonConvert.DeserializeObject<XBRLTagItem>(json));
                            }
                            XBTAGS.CreateItems(destinationConnectionInformation);
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// Turns one JSON row into the concrete BaseItem subtype named by its "$type" property.
        /// Without "$type" the row becomes a plain BaseItem, and a type that is not a BaseItem
        /// raises JsonSerializationException.
        /// </summary>
        private static BaseItem DeserializeBaseItem(string json)
        {
            JObject jObject = JObject.Parse(json);
            string fullTypeName = (string)jObject["$type"];
            Type itemType = typeof(BaseItem);
            if (!string.IsNullOrWhiteSpace(fullTypeName))
            {
                int depth = 0;
                int split = -1;
                // Finds the first comma outside square brackets, which separates the type name
                // from the assembly name. Commas inside generic arguments are skipped; for
                // "N.G`1[[N.A, Asm]], Asm" the split falls on the comma after "]]".
                for (int i = 0; i < fullTypeName.Length && split < 0; i++)
                {
                    char c = fullTypeName[i];
                    if (c == '[') depth++;
                    else if (c == ']') depth--;
                    else if (c == ',' && depth == 0) split = i;
                }
                // With no such comma the whole string is the type name and the assembly name is
                // null. For "N.Item, Asm" the parts are "N.Item" and "Asm".
                string typeName = split < 0 ? fullTypeName.Trim() : fullTypeName.Substring(0, split).Trim();
                string assemblyName = split < 0 ? null : fullTypeName.Substring(split + 1).Trim();
                // Newtonsoft's DefaultSerializationBinder resolves the name pair to a runtime
                // Type.
                itemType = new DefaultSerializationBinder().BindToType(assemblyName, typeName);
            }
            // Rejects an unresolved type and any type outside the BaseItem hierarchy before
            // ToObject runs.
            if (itemType == null || !typeof(BaseItem).IsAssignableFrom(itemType))
            {
                throw new JsonSerializationException("Unexpected item type: " + fullTypeName);
            }
            // Deserializes into the resolved type and returns it typed as BaseItem.
            return (BaseItem)jObject.ToObject(itemType);
        }

        /// <summary>
        /// Assigns fresh Seq numbers to downloaded trial balance, adjustment and contra rows and
        /// fills each child's Seq links from those numbers. The trial balance is numbered first
        /// because the adjustment and cash book loops look its rows up by Id.
        /// </summary>
        public static void SyncTables(TrialBalanceCollection TB, ContraAccountCollection CB, AdjustmentCollection AJ)
        {
            int seq = 1;
            int adjustmentAmountSeq;

            // Trial balance rows get 1, 2, 3, and so on in collection order.
            foreach (TrialBalanceItem item in TB.Items)
            {
                item.Seq = seq++;
            }

            seq = 1;
            // Amount numbers run across all adjustments rather than per adjustment. Two
            // adjustments with 2 and 3 amounts give adjustments 1 and 2 and amounts 1 to 5.
            adjustmentAmountSeq = 1;

            foreach (AdjustmentItem adjustment in AJ.Items)
            {
                adjustment.Seq = seq++;

                foreach (AdjustmentAmountItem adjustmentAmounts in adjustment.AdjustmentAmounts.Items)
                {
                    adjustmentAmounts.Seq = adjustmentAmountSeq++;

                    if (!string.IsNullOrEmpty(adjustmentAmounts.AccountId))
                    {
                        // Links the amount to the trial balance row whose Id equals its AccountId.
                        // An empty AccountId leaves WTBSeq unchanged.
                        adjustmentAmounts.WTBSeq = TB.Items.Where(x => x.Id == adjustmentAmounts.AccountId).FirstOrDefault().Seq;
                    }

                    // Reads the parent's Seq through the amount's Adjustment reference, which has
                    // already been renumbered by this loop.
                    adjustmentAmounts.AdjustmentSeq = adjustmentAmounts.Adjustment.Seq;
                }
            }

            seq = 1;
            int cashBookSeq = 1;

            foreach (ContraAccountItem Contra in CB.Items)
            {
                // Contra accounts restart at 1, and their cash book rows share one counter across
                // all contras, like the adjustment amounts.
                Contra.Seq = seq++;

                if (!string.IsNullOrEmpty(Contra.ContraAccountId))
                {
                    // Both the contra and VAT account links resolve to trial balance Seq values,
                    // and each is skipped when its Id is empty.
                    Contra.ContraAccountSeq = TB.Items.Where(x => x.Id == Contra.ContraAccountId).FirstOrDefault().Seq;
                }

                if (!string.IsNullOrEmpty(Contra.VATAccountId))
                {
                    Contra.VatAccountSeq = TB.Items.Where(x => x.Id == Contra.VATAccountId).FirstOrDefault().Seq;
                }

                foreach (CashBookItem cashbook in Contra.CashBook.Items)
                {
                    cashbook.Seq = cashBookSeq++;

                    if (!string.IsNullOrEmpty(cashbook.AccountId))
                    {
                        cashbook.WTBSeq = TB.Items.Where(x => x.Id == cashbook.AccountId).FirstOrDefault().Seq;
                    }

                    // Uses the cash book row's ContraAccount reference, which was renumbered just
                    // above.
                    cashbook.ContraAccountSeq = cashbook.ContraAccount.Seq;
                }

            }
        }

        /// <summary>
        /// Uploads a local SQLite client to the cloud. It gives every local row an Id, refreshes
        /// shared year and setting state, pushes each table group, merges review state, handles
        /// XBRL tags when the survey flag is set, and finally uploads the JSON-stored tables.
        /// </summary>
        public static void SqlLiteToCloud(ConnectionInformation sqliteConnectionInformation, ConnectionInformation cloudConnectionInformation, bool noMethodolgy, bool noAccountNumbers)
        {

            SQLiteToSQLServerProgressHandler("IDs");
            // Must run before any DuplicateItems, because the cloud copies rely on the Id and
            // foreign Id columns that NewIDs fills in the SQLite file.
            NewIDs(sqliteConnectionInformation);


            SQLiteToSQLServerProgressHandler("Financial Years");
            // Replaces the shared financial-year list and dictionary. The dictionary overload is
            // called without a connection.
            DXC.LISTS.FinancialYears = CyraTor.Workers.FinancialYearWorker.GetFinancialYears(cloudConnectionInformation.CloudConnectionInformation);
            DXC.DICTIONARIES.FinancialYearsDictionary = CyraTor.Workers.FinancialYearWorker.GetFinancialYearsDictionary();
            SQLiteToSQLServerProgressHandler("Account Map");
            DXD.COLLECTIONS.AccountMapLeadCollection = new AccountMapLeadCollection();
            DXD.COLLECTIONS.AccountMapLeadCollection.ReadItems(sqliteConnectionInformation);
            DXD.COLLECTIONS.TaxYearCollection.ReadItems(true, sqliteConnectionInformation);

            // The selected tax year becomes the highest TaxYear in the local collection.
            DXD.CLIENT.SelectedTaxYear = DXD.COLLECTIONS.TaxYearCollection.Items.Max(x => x.TaxYear);

            SQLiteToSQLServerProgressHandler("Company Settings");
            CompanySettingCollection companySettings = new CompanySettingCollection();
            companySettings.ReadItems(sqliteConnectionInformation);
            DXD.CLIENT.COMPANY_SETTINGS = companySettings.ToCompanySettingClass();
            // With noMethodolgy the Methodology sent to the cloud is blank. The same flag is
            // passed on to OtherUpload at the end.
            if (noMethodolgy)
            {
                DXD.CLIENT.COMPANY_SETTINGS.Methodology = string.Empty;
            }
            CompanySettingsWorker.UpdateCompanySettings(cloudConnectionInformation, DXD.CLIENT.COMPANY_SETTINGS, DXD.COLLECTIONS.TaxYearCollection);

            SQLiteToSQLServerProgressHandler("Tick Mark");
            TickMarkCollection tickMarks = new TickMarkCollection();
            // Cloud tick marks are deleted and replaced with the local ones.
            tickMarks.DeleteAllItems(cloudConnectionInformation);
            tickMarks.DuplicateItems(sqliteConnectionInformation, cloudConnectionInformation, true);

            CategoryCollection categories = new CategoryCollection();
            categories.ReadItems(sqliteConnectionInformation);
            SQLiteToSQLServerProgressHandler("Account Mapping");
            AccountMapCollection accountMaps = new AccountMapCollection();
            // The locally read categories are passed along and the types argument is null, unlike
            // the download call.
            accountMaps.DuplicateItems(sqliteConnectionInformation, cloudConnectionInformation, categories, null, true);

            SQLiteToSQLServerProgressHandler("TrialBalance");
            TrialBalanceCollection trialBalance = new TrialBalanceCollection();
            // noAccountNumbers is passed through to the trial balance copy only.
            trialBalance.DuplicateItems(null, sqliteConnectionInformation, cloudConnectionInformation, true, noAccountNumbers);

            SQLiteToSQLServerProgressHandler("Contra Accounts");
            ContraAccountCollection contraAccounts = new ContraAccountCollection();
            contraAccounts.DuplicateItems(null, sqliteConnectionInformation, cloudConnectionInformation, true);

            SQLiteToSQLServerProgressHandler("Adjustments");
            AdjustmentTypeCollection adjustmentTypes = new AdjustmentTypeCollection();
            adjustmentTypes.ReadItems(sqliteConnectionInformation);
            AdjustmentCollection adjustments = new AdjustmentCollection();
            adjustments.DuplicateItems(null, sqliteConnectionInformation, cloudConnectionInformation, adjustmentTypes, true);

            SQLiteToSQLServerProgressHandler("PrintSettings");
            PrintSettings printSettings = new PrintSettings();
            // Print settings come from the warehouse SQLite file when it exists, otherwise from
            // the fixed defaults in the else branch.
            if (System.IO.File.Exists(DXD.APPLICATION.WarehouseConnectionInformation.Database))
            {
                printSettings.AccPoliciesAllowNotesSplit = (WarehouseWorker.GetSetting(DXD.APPLICATION.WarehouseConnectionInformation, "AccPoliciesAllowNotesSplit", "true").Equals("true", StringComparison.CurrentCultureIgnoreCase));
                printSettings.NotesNewPages = (WarehouseWorker.GetSetting(DXD.APPLICATION.WarehouseConnectionInformation, "NewPageNotes", "true").Equals("true", StringComparison.CurrentCultureIgnoreCase));
                printSettings.InsertContinuedHeader = (WarehouseWorker.GetSetting(DXD.APPLICATION.WarehouseConnectionInformation, "ContinuedHeader", "false").Equals("true", StringComparison.CurrentCultureIgnoreCase));
                int insertContinuedHeaderNotes = 1;
                // TryParse overwrites the preset 1 in every case: "3" gives 3, and an unparsable
                // value gives 0. The preset is never used.
                int.TryParse(WarehouseWorker.GetSetting(DXD.APPLICATION.WarehouseConnectionInformation, "ContinuedHeaderOutlineLevel", "2"), out insertContinuedHeaderNotes);
                printSettings.InsertContinuedHeaderNotes = insertContinuedHeaderNotes;
                printSettings.InsertUnauditedFooter = (WarehouseWorker.GetSetting(DXD.APPLICATION.WarehouseConnectionInformation, "UnauditedFooter", "true").Equals("true", StringComparison.CurrentCultureIgnoreCase));
                printSettings.InsertCoverImage = (WarehouseWorker.GetSetting(DXD.APPLICATION.WarehouseConnectionInformation, "CoverImage", "true").Equals("true", StringComparison.CurrentCultureIgnoreCase));

            }
            else
            {
                // These defaults are the same values used as fallbacks in the GetSetting calls
                // above, so a missing file and a file lacking the settings give the same result.
                printSettings.AccPoliciesAllowNotesSplit = true;
                printSettings.NotesNewPages = true;
                printSettings.InsertContinuedHeader = false;
                int insertContinuedHeaderNotes = 2;
                printSettings.InsertContinuedHeaderNotes = insertContinuedHeaderNotes;
                printSettings.InsertUnauditedFooter = true;
                printSettings.InsertCoverImage = true;
            }
            SettingCollection settings = new SettingCollection();
            settings.ReadItems(sqliteConnectionInformation);
            // Builds comma-separated sheet lists from the local settings whose Value is
            // Letterhead1 or Letterhead2, using each row's Setting as the sheet name.
            foreach (SettingItem setting in settings.Items)
            {
                if (setting.Value == "Letterhead1")
                {
                    printSettings.Letterhead1Sheets = printSettings.Letterhead1Sheets + setting.Setting + ",";
                }
                else
                {
                    if (setting.Value == "Letterhead2")
                    {
                        printSettings.Letterhead2Sheets = printSettings.Letterhead2Sheets + setting.Setting + ",";
                    }
                }
            }
            // Strips the trailing comma. For example, sheets "Cover" and "Notes" give
            // "Cover,Notes," and then "Cover,Notes".
            if (!string.IsNullOrWhiteSpace(printSettings.Letterhead1Sheets)) { printSettings.Letterhead1Sheets = printSettings.Letterhead1Sheets.TrimEnd(','); }
            if (!string.IsNullOrWhiteSpace(printSettings.Letterhead2Sheets)) { printSettings.Letterhead2Sheets = printSettings.Letterhead2Sheets.TrimEnd(','); }
            // Sent to the cloud after both sheet lists are finished.
            ClientWorker.UpdatePrintSettings(cloudConnectionInformation.CloudConnectionInformation, printSettings);

            SQLiteToSQLServerProgressHandler("Shareholders");
            ShareholderCollection shareholders = new ShareholderCollection();
            shareholders.DuplicateItems(sqliteConnectionInformation, cloudConnectionInformation, false);

            SQLiteToSQLServerProgressHandler("Directors");
            DirectorCollection directors = new DirectorCollection();
            directors.DuplicateItems(sqliteConnectionInformation, cloudConnectionInformation, false);

            SQLiteToSQLServerProgressHandler("Address");
            AddressCollection addresses = new AddressCollection();
            addresses.DuplicateItems(sqliteConnectionInformation, cloudConnectionInformation, false);

            SQLiteToSQLServerProgressHandler("SmartDocs");
            SmartDocCollection smartDocs = new SmartDocCollection();
            smartDocs.DuplicateItems(sqliteConnectionInformation, cloudConnectionInformation, false);
            // Note and risk types are re-read from the cloud into the shared static collections
            // and replace what was there before.
            DXD.COLLECTIONS.NoteTypeCollection = new NoteTypeCollection();
            DXD.COLLECTIONS.NoteTypeCollection.ReadItems(cloudConnectionInformation);
            DXD.COLLECTIONS.RiskTypeCollection = new RiskTypeCollection();
            DXD.COLLECTIONS.RiskTypeCollection.ReadItems(cloudConnectionInformation);

            // The shared AuditTeamCollection is reset, then MergeItems combines local teams, local
            // reviews, local notes, cloud teams and local note events. The notes and events it
            // works on are then written to the cloud.
            DXD.COLLECTIONS.AuditTeamCollection = new AuditTeamCollection();
            AuditTeamCollection auditTeams = new AuditTeamCollection();
            auditTeams.ReadItems(sqliteConnectionInformation);
            AuditTeamCollection auditTeamsTemp = new AuditTeamCollection();
            auditTeamsTemp.ReadItems(cloudConnectionInformation);

            SQLiteToSQLServerProgressHandler("Preview Inserts");
            PreviewInsertCollection previewInserts = new PreviewInsertCollection();
            previewInserts.DuplicateItems(sqliteConnectionInformation, cloudConnectionInformation, false);

            SQLiteToSQLServerProgressHandler("Notes");
            NoteCollection notesTemp = new NoteCollection();
            notesTemp.ReadItems(sqliteConnectionInformation);
            ElectronicReviewCollection electronicReviews = new ElectronicReviewCollection();
            electronicReviews.ReadItems(sqliteConnectionInformation);
            NoteEventCollection noteEvents = new NoteEventCollection();
            noteEvents.ReadItems(sqliteConnectionInformation);
            DXD.COLLECTIONS.AuditTeamCollection.MergeItems(auditTeams, electronicReviews, notesTemp, auditTeamsTemp, noteEvents);

            notesTemp.CreateItems(cloudConnectionInformation, true);
            noteEvents.CreateItems(cloudConnectionInformation, true);

            ElectronicReviewCollection electronicReviewsTemp = new ElectronicReviewCollection();
            // Cloud reviews are read after the notes upload, and local review state is copied onto
            // matching cloud rows.
            electronicReviewsTemp.ReadItems(cloudConnectionInformation);
            SQLiteToSQLServerProgressHandler("Electronic Review");
            ElectronicReviewCollection updatedElectronicReviews = new ElectronicReviewCollection();
            foreach (ElectronicReviewItem electronicReviewItem in electronicReviews.Items)
            {
                // With a blank local FilePath, the match is the first cloud review whose Item
                // contains the local Item as a substring. Otherwise FilePath must be equal.
                // Unmatched local reviews are dropped.
                ElectronicReviewItem pr = electronicReviewsTemp.Items.FirstOrDefault(x => string.IsNullOrWhiteSpace(electronicReviewItem.FilePath) ? x.Item.Contains(electronicReviewItem.Item) : x.FilePath == electronicReviewItem.FilePath);
                if (pr != null)
                {
                    pr.Prepared = electronicReviewItem.Prepared;
                    pr.Reviewed = electronicReviewItem.Reviewed;
                    pr.PartnerReviewed = electronicReviewItem.PartnerReviewed;
                    pr.Exception = electronicReviewItem.Exception;
                    pr.NotApplicable = electronicReviewItem.NotApplicable;
                    pr.Locked = electronicReviewItem.Locked;
                    // Each date ends up as the local value, and default(DateTime) stays
                    // default(DateTime).
                    pr.DatePrepared = electronicReviewItem.DatePrepared == default(DateTime) ? default(DateTime) : electronicReviewItem.DatePrepared;
                    pr.DateReviewed = electronicReviewItem.DateReviewed == default(DateTime) ? default(DateTime) : electronicReviewItem.DateReviewed;
                    pr.DatePartnerReviewed = electronicReviewItem.DatePartnerReviewed == default(DateTime) ? default(DateTime) : electronicReviewItem.DatePartnerReviewed;
                    pr.PreparedBy = electronicReviewItem.PreparedBy;
                    pr.ReviewedBy = electronicReviewItem.ReviewedBy;
                    // A cloud row matched by several local reviews is queued once but keeps the
                    // values of the last local review that matched it.
                    if (!updatedElectronicReviews.Items.Contains(pr))
                    {
                        updatedElectronicReviews.Items.Add(pr);
                    }
                }
            }
            // Only the matched cloud rows are updated. Cloud reviews with no local match are left
            // as they are.
            updatedElectronicReviews.UpdateItems(cloudConnectionInformation);

            SQLiteToSQLServerProgressHandler("XBRL");
            string xbrlFinancialsPath = string.Empty;
            bool surveyDone;
            // A missing or non-boolean setting leaves surveyDone false, which skips the whole XBRL
            // block.
            bool.TryParse(CompanySettingsWorker.GetCompanySetting(sqliteConnectionInformation, "XBRLSurveyDone", "false"), out surveyDone);

            XBRLMappingCollection client2018Mappings = new XBRLMappingCollection();
            XBRLTagCollection client2018Tags = new XBRLTagCollection();
            if (surveyDone)
            {
                client2018Tags.ReadItems(client2018Mappings, sqliteConnectionInformation);


                // Turns the absolute workbook path into a cloud-relative one. With the database
                // folder D and workbook D\Reports\<fixed subfolder>\Fin.xlsx, the result is
                // Reports/Fin.xlsx.
                string dxdFile = sqliteConnectionInformation.Database.Replace("\\JalraVia.dxdb", string.Empty);
                xbrlFinancialsPath = FileTools.GetXBRLWorkbookPath(sqliteConnectionInformation, dxdFile);
                xbrlFinancialsPath = xbrlFinancialsPath.Replace(dxdFile + "\\", string.Empty);
                xbrlFinancialsPath = xbrlFinancialsPath.Replace("JalraVia Files\\", string.Empty);
                xbrlFinancialsPath = xbrlFinancialsPath.Replace("\\", "/");

                // Basic ID and Reference Field Updates injected
                client2018Tags.GenerateIds();
                client2018Tags.SetRelationshipIds();


                if (!string.IsNullOrWhiteSpace(xbrlFinancialsPath))
                {
                    // An exact match in the cloud file list is used as is. Otherwise the first
                    // file whose path ends with the workbook's file name is used. With no match
                    // the path is not updated, but the tag merge below still runs.
                    List<string> filesList = TemplateWorker.GetFileList(cloudConnectionInformation.CloudConnectionInformation);
                    if (filesList.Contains(xbrlFinancialsPath))
                    {
                        CyraTor.Workers.XBRLWorker.UpdateXBRLFinancialsPath(cloudConnectionInformation.CloudConnectionInformation, xbrlFinancialsPath);
                    }
                    else
                    {
                        FileInfo fileInfo = new FileInfo(xbrlFinancialsPath);
                        foreach (string file in filesList)
                        {
                            if (file.EndsWith(fileInfo.Name))
                            {
                                CyraTor.Workers.XBRLWorker.UpdateXBRLFinancialsPath(cloudConnectionInformation.CloudConnectionInformation, file);
                                break;
                            }
                        }
                    }

                    XBRLTagCollection tagCollection = new XBRLTagCollection();

                    XBRLMappingCollection mappingCollection = new XBRLMappingCollection();
                    tagCollection.ReadItems(mappingCollection, cloudConnectionInformation);

                    // Indexes the local tags by Tag. For each cloud tag that also exists locally
                    // and has local mappings, the local mappings are moved onto it, repointed to
                    // the cloud tag's Id and queued for update.
                    Dictionary<string, XBRLTagItem> client2018TagDictionary = client2018Tags.AsTagDictionary();

                    XBRLTagCollection updateTagCollection = new XBRLTagCollection();
                    XBRLTagCollection createTagCollection = new XBRLTagCollection();

                    foreach (XBRLTagItem tagItem in tagCollection.Items)
                    {
                        if (client2018TagDictionary.ContainsKey(tagItem.Tag))
                        {
                            XBRLTagItem client2018TagItem = client2018TagDictionary[tagItem.Tag];
                            if (client2018TagItem.xbrlMappings.Items.Count() > 0)
                            {
                                tagItem.xbrlMappings.Items = client2018TagItem.xbrlMappings.Items;
                                foreach (XBRLMappingItem xbrlMappingItem in tagItem.xbrlMappings.Items)
                                {
                                    xbrlMappingItem.XbrlTagId = tagItem.Id;
                                }
                                updateTagCollection.Items.Add(tagItem);
                            }
                        }
                    }

                    // Local tags whose Tag is absent in the cloud are queued for creation with
                    // their local data.
                    Dictionary<string, XBRLTagItem> tempTagDictionary = tagCollection.AsTagDictionary();
                    foreach (XBRLTagItem client2018TagItem in client2018Tags.Items)
                    {
                        if (!tempTagDictionary.ContainsKey(client2018TagItem.Tag))
                        {
                            createTagCollection.Items.Add(client2018TagItem);
                        }
                    }

                    // New tags are created before the matched ones are updated.
                    createTagCollection.CreateItems(cloudConnectionInformation);
                    updateTagCollection.UpdateItems(cloudConnectionInformation);
                }


            }


            SQLiteToSQLServerProgressHandler("Other");
            // Runs last, after every explicitly modelled table has been pushed.
            OtherUpload(sqliteConnectionInformation, cloudConnectionInformation, noMethodolgy);

        }

        /// <summary>
        /// Gathers the local rows of a fixed set of tables as JSON strings and stores them in the
        /// cloud as one entry keyed by table name. OtherDownload later reads the same entry.
        /// </summary>
        public static void OtherUpload(ConnectionInformation sourceConnectionInformation, ConnectionInformation destinationConnectionInformation, bool noMethodolgy)
        {
            Dictionary<string, List<string>> sourceDictionary = new Dictionary<string, List<string>>();
            // Clears the existing cloud entry first, so tables that are empty locally do not leave
            // old data behind.
            ApiDataStoreEntryWorker.ClearApiDataStoreEntry(destinationConnectionInformation.CloudConnectionInformation);

            AssertionRisksCollection assertionRisksCollection = new AssertionRisksCollection();
            assertionRisksCollection.ReadItems(sourceConnectionInformation);
            // Each table is added only when it has rows, so empty tables are missing from the
            // dictionary rather than stored as empty lists.
            if (assertionRisksCollection.Items.Count > 0)
            {
                sourceDictionary.Add("AssertionRisks", assertionRisksCollection.CreateItemsStrings());
            }

            CompanySettingCollection companySettingCollection = new CompanySettingCollection();
            companySettingCollection.ReadItems(sourceConnectionInformation);
            if (companySettingCollection.Items.Count > 0)
            {
                sourceDictionary.Add("CompanySettings", companySettingCollection.CreateItemsStrings());
            }

            ComponentCollection componentCollection = new ComponentCollection();
            componentCollection.ReadItems(sourceConnectionInformation);
            if (componentCollection.Items.Count > 0)
            {
                sourceDictionary.Add("Components", componentCollection.CreateItemsStrings());
            }

            CycleCollection cycleCollection = new CycleCollection();
            cycleCollection.ReadItems(sourceConnectionInformation);
            if (cycleCollection.Items.Count > 0)
            {
                sourceDictionary.Add("Cycles", cycleCollection.CreateItemsStrings());
            }

            LeadScheduleMappingCollection leadScheduleMappingCollection = new LeadScheduleMappingCollection();
            leadScheduleMappingCollection.ReadItems(sourceConnectionInformation);
            if (leadScheduleMappingCollection.Items.Count > 0)
            {
                sourceDictionary.Add("LeadScheduleMapping", leadScheduleMappingCollection.CreateItemsStrings());
            }

            LeadScheduleCollection leadScheduleCollection = new LeadScheduleCollection();
            leadScheduleCollection.ReadItems(sourceConnectionInformation);
            if (leadScheduleCollection.Items.Count > 0)
            {
                sourceDictionary.Add("LeadSchedules", leadScheduleCollection.CreateItemsStrings());
            }

            LedgerTransactionCollection ledgerTransactionCollection = new LedgerTransactionCollection();
            ledgerTransactionCollection.ReadItems(sourceConnectionInformation);
            if (ledgerTransactionCollection.Items.Count > 0)
            {
                sourceDictionary.Add("LedgerTransactions", ledgerTransactionCollection.CreateItemsStrings());
            }

            MLPCollection MLPCollection = new MLPCollection();
            MLPCollection.ReadItems(sourceConnectionInformation);
            if (MLPCollection.Items.Count > 0)
            {
                sourceDictionary.Add("MLP", MLPCollection.CreateItemsStrings());
            }


            NamedRangeCollection namedRangeCollection = new NamedRangeCollection();
            namedRangeCollection.ReadItems(sourceConnectionInformation);
            if (namedRangeCollection.Items.Count > 0)
            {
                sourceDictionary.Add("NamedRanges", namedRangeCollection.CreateItemsStrings());
            }

            PublicInterestScoreCollection piscCollection = new PublicInterestScoreCollection();
            piscCollection.ReadItems(sourceConnectionInformation);
            if (piscCollection.Items.Count > 0)
            {
                sourceDictionary.Add("PublicInterestScore", piscCollection.CreateItemsStrings());
            }

            RiskCollection riskCollection = new RiskCollection();
            riskCollection.ReadItems(sourceConnectionInformation);
            if (riskCollection.Items.Count > 0)
            {
                sourceDictionary.Add("Risks", riskCollection.CreateItemsStrings());
            }

            SettingCollection settingCollection = new SettingCollection();
            settingCollection.ReadItems(sourceConnectionInformation);
            if (settingCollection.Items.Count > 0)
            {
                sourceDictionary.Add("Settings", settingCollection.CreateItemsStrings());
            }

            VersionCollection versionCollection = new VersionCollection();
            versionCollection.ReadItems(sourceConnectionInformation);
            if (versionCollection.Items.Count > 0)
            {
                sourceDictionary.Add("Version", versionCollection.CreateItemsStrings());
            }

            // Sends every gathered table in one call, along with the methodology flag from
            // SqlLiteToCloud.
            ApiDataStoreEntryWorker.CreateApiDataStoreEntry(destinationConnectionInformation.CloudConnectionInformation, sourceDictionary, true, noMethodolgy);
        }

        /// <summary>
        /// Gives every row of the listed tables a new Id, then fixes the Id of known lookup rows to
        /// constant values, then fills foreign Id columns from the Seq-style keys that the local
        /// tables use. The three groups must run in this order, or foreign Ids would copy values
        /// that are overwritten later.
        /// </summary>
        internal static void NewIDs(ConnectionInformation connectionInformation)
        {
            string newId = string.Empty;
            // The SQLite expression builds a random lowercase hex string in the 8-4-4-4-12 layout
            // of a random (version 4) GUID: the third group starts with '4' and the fourth with
            // one of 8, 9, a or b. It is evaluated per row, so each row gets its own value.
            string addId = "SET Id = (lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 2) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 2) || '-' || lower(hex(randomblob(6)))); ";
            // On SQL Server NEWID() gives each row a distinct value, and Documents, which exists
            // only in the server schema, is included.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER)
            {
                newId = "NEWID()";
                addId = "SET Id = NEWID()";
                AddID(connectionInformation, "Documents", "Id", addId, newId);
            }

            #region AddIDs
            // Tables that do not exist on the connection are skipped by AddID, so this list may
            // name more tables than a given database holds.
            AddID(connectionInformation, "AccountMap", "Id", addId, newId);
            AddID(connectionInformation, "AccountMapLeads", "Id", addId, newId);
            AddID(connectionInformation, "Address", "Id", addId, newId);
            AddID(connectionInformation, "AdjustmentAmounts", "Id", addId, newId);
            AddID(connectionInformation, "Adjustments", "Id", addId, newId);
            AddID(connectionInformation, "AdjustmentTypes", "Id", addId, newId);

            AddID(connectionInformation, "AccFin", "Id", addId, newId);
            AddID(connectionInformation, "AFSContent", "Id", addId, newId);
            AddID(connectionInformation, "AFSNotes", "Id", addId, newId);
            AddID(connectionInformation, "AFSTriggers", "Id", addId, newId);
            AddID(connectionInformation, "AssertionRisks", "Id", addId, newId);
            AddID(connectionInformation, "Assertions", "Id", addId, newId);
            AddID(connectionInformation, "AssertionTypes", "Id", addId, newId);
            AddID(connectionInformation, "Audit", "Id", addId, newId);
            AddID(connectionInformation, "AuditProgramFiles", "Id", addId, newId);
            AddID(connectionInformation, "AuditPrograms", "Id", addId, newId);
            AddID(connectionInformation, "Caseware1998Map", "Id", addId, newId);
            AddID(connectionInformation, "Caseware2004Map", "Id", addId, newId);
            AddID(connectionInformation, "Caseware2010Map", "Id", addId, newId);
            AddID(connectionInformation, "CashBook", "Id", addId, newId);
            AddID(connectionInformation, "Categories", "Id", addId, newId);
            AddID(connectionInformation, "Clerks", "Id", addId, newId);
            AddID(connectionInformation, "ClientChanges", "Id", addId, newId);
            AddID(connectionInformation, "ClientImages", "Id", addId, newId);
            AddID(connectionInformation, "ClientLocks", "Id", addId, newId);
            AddID(connectionInformation, "CompanySettings", "Id", addId, newId);
            AddID(connectionInformation, "CompanySetup", "Id", addId, newId);
            AddID(connectionInformation, "Components", "Id", addId, newId);
            AddID(connectionInformation, "Consolidation", "Id", addId, newId);
            AddID(connectionInformation, "ContraAccounts", "Id", addId, newId);
            AddID(connectionInformation, "CustomerAccess", "Id", addId, newId);
            AddID(connectionInformation, "Cycles", "Id", addId, newId);            
            AddID(connectionInformation, "DelegatedFiles", "Id", addId, newId);
            AddID(connectionInformation, "Directors", "Id", addId, newId);
            AddID(connectionInformation, "DisclosureTypes", "Id", addId, newId);
            AddID(connectionInformation, "FileLocks", "Id", addId, newId);
            AddID(connectionInformation, "Leads", "Id", addId, newId);
            AddID(connectionInformation, "LeadScheduleMapping", "Id", addId, newId);
            AddID(connectionInformation, "LeadSchedules", "Id", addId, newId);
            AddID(connectionInformation, "LedgerTransactions", "Id", addId, newId);
            AddID(connectionInformation, "MLP", "Id", addId, newId);
            AddID(connectionInformation, "NamedRanges", "Id", addId, newId);
            AddID(connectionInformation, "NoteTypes", "Id", addId, newId);
            AddID(connectionInformation, "TodoEvents", "Id", addId, newId);
            AddID(connectionInformation, "PastelMap", "Id", addId, newId);
            AddID(connectionInformation, "PreparedReviewed", "Id", addId, newId);
            AddID(connectionInformation, "PublicInterestScore", "Id", addId, newId);
            AddID(connectionInformation, "Risks", "Id", addId, newId);
            AddID(connectionInformation, "RiskTypes", "Id", addId, newId);
            AddID(connectionInformation, "Settings", "Id", addId, newId);
            AddID(connectionInformation, "Shareholders", "Id", addId, newId);
            AddID(connectionInformation, "AlvoDexDocuments", "Id", addId, newId);
            AddID(connectionInformation, "SmartDocs", "Id", addId, newId);
            AddID(connectionInformation, "TemplateSets", "Id", addId, newId);
            AddID(connectionInformation, "TickMarks", "Id", addId, newId);
            AddID(connectionInformation, "Todo", "Id", addId, newId);
            AddID(connectionInformation, "TrialBalance", "Id", addId, newId);
            AddID(connectionInformation, "Types", "Id", addId, newId);
            AddID(connectionInformation, "Version", "Id", addId, newId);
            AddID(connectionInformation, "XBRLMapping", "Id", addId, newId);
            AddID(connectionInformation, "XBRLTagContexts", "Id", addId, newId);
            AddID(connectionInformation, "XBRLTags", "Id", addId, newId);
            #endregion AddIDs


            #region SetValueIDs
            // Each call sets the Id of the row whose named column holds the given text to the
            // fixed Id shown. These calls overwrite random Ids from the step above so those lookup
            // rows get constant Ids. Rows that do not match keep their random Id.
            SetExplicitId(connectionInformation, "AdjustmentTypes", "Id", "16c39437-f5ed-4a3f-82af-e1c481725314", "Description", "Normal Adjusting");
            SetExplicitId(connectionInformation, "AdjustmentTypes", "Id", "2164f969-0164-405d-90bd-d28a30f50177", "Description", "Drafting");
            SetExplicitId(connectionInformation, "AdjustmentTypes", "Id", "39ad079c-4cff-41b0-a6c7-591df02d8aa7", "Description", "Overs and Unders");
            SetExplicitId(connectionInformation, "AdjustmentTypes", "Id", "45a38894-5c66-4318-8dfd-13203f8abf0b", "Description", "Not Recorded");
            SetExplicitId(connectionInformation, "AdjustmentTypes", "Id", "57a376ce-3eca-49fa-941e-b3bc3e41afca", "Description", "Standing journal");

            SetExplicitId(connectionInformation, "AssertionTypes", "Id", "1906c0f4-553a-4a07-be46-6c55d6c806c3", "AssertionType", "Account Balance");
            SetExplicitId(connectionInformation, "AssertionTypes", "Id", "2962e652-68c9-49e5-9a73-9289b193a11f", "AssertionType", "Class of Transactions");
            SetExplicitId(connectionInformation, "AssertionTypes", "Id", "3b57ddfb-8520-48d9-8ee2-6ef05a1ddfe2", "AssertionType", "Disclosures");
            SetExplicitId(connectionInformation, "AssertionTypes", "Id", "4e4cffdd-be19-4437-8ca3-4cc1a50a4c44", "AssertionType", "Other");

            SetExplicitId(connectionInformation, "DisclosureTypes", "Id", "161ac798-3ada-4abc-baf6-be3f9c82d7a7", "DisclosureType", "IFRS");
            SetExplicitId(connectionInformation, "DisclosureTypes", "Id", "2be9f709-39c1-4221-8f27-435543aad7c1", "DisclosureType", "IFRS for SME");
            SetExplicitId(connectionInformation, "DisclosureTypes", "Id", "3e8956bc-f322-4078-b64a-cb248df4a35d", "DisclosureType", "Basis of Accounting");
            SetExplicitId(connectionInformation, "DisclosureTypes", "Id", "46a51579-db8d-41b4-bf19-1cb0a4dd6259", "DisclosureType", "GRAP");
            SetExplicitId(connectionInformation, "DisclosureTypes", "Id", "5a30acd2-82da-4109-afee-a12ac25a48e4", "DisclosureType", "MCS");
            SetExplicitId(connectionInformation, "DisclosureTypes", "Id", "61486431-0a4a-4f22-af41-4c8fc2b5ae87", "DisclosureType", "gaap");

            SetExplicitId(connectionInformation, "NoteTypes", "Id", "198b555b-96b6-43ed-9fdb-4ecc927a261e", "NoteType", "Note");
            SetExplicitId(connectionInformation, "NoteTypes", "Id", "2834a317-3533-4934-bdd8-de93b5e1ac33", "NoteType", "Observation");
            SetExplicitId(connectionInformation, "NoteTypes", "Id", "32bab5ca-b94b-4461-8479-dd4225abd6e3", "NoteType", "Matter for Reporting");
            SetExplicitId(connectionInformation, "NoteTypes", "Id", "4d267d12-4217-4273-930a-78f5efeb61a3", "NoteType", "Risk");
            SetExplicitId(connectionInformation, "NoteTypes", "Id", "5059050d-7421-4cc0-8a03-a5c8044d98ee", "NoteType", "MLP");

            SetExplicitId(connectionInformation, "RiskTypes", "Id", "072fa986-e9a8-4d71-882d-e269c95d54bd", "RiskType", "Accounts Payable");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "ac0cdcbe-93b7-4f04-a2e1-0fce1c81c183", "RiskType", "Accounts Receivable");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "a3354ed6-7be8-4b22-a1fb-f026ec863c1e", "RiskType", "Cash and Cash Equivalent");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "2704b4dd-339d-4c33-95f6-11ff7a419f39", "RiskType", "Cost of Sales");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "0c006af6-c2dd-4af2-a7f3-a4fd8d021a7e", "RiskType", "Equity");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "afeb56f3-7724-4b76-bba5-0e10dfe41de4", "RiskType", "Intangible Assets");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "c01a6534-f043-45c3-ba50-d4e54920377a", "RiskType", "Inventory");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "52d3e4df-a8b1-428b-8cb7-16afcba651cd", "RiskType", "Investment Property");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "b0d0862e-8b0e-4143-932b-9e03d1c14af2", "RiskType", "Investments");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "b0c41da7-b8c8-4f90-9a71-db59c7010f9c", "RiskType", "Loans and Advances Receivable");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "75509396-e735-4937-bad6-0b207efc81be", "RiskType", "Loans and Long - Term Debt");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "66ab5dc2-abc6-4302-9135-19a0db58c8b8", "RiskType", "Other Expenses");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "687d2401-c8b4-4989-825f-57dfda82b499", "RiskType", "Other Income");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "6665622c-a793-45f2-a59e-a4693a93682d", "RiskType", "Payroll");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "169e3775-7080-4e40-b75d-d8f60adb5f62", "RiskType", "Prepaid Expenses");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "9bb663c7-83c7-4a35-9119-ade4df82fbb7", "RiskType", "Property, Plant and Equipment");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "0c663545-6b2c-4068-8b89-3b9d25f12ac9", "RiskType", "Revenues");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "26965a9d-85e7-47eb-855a-9be9b6b54a61", "RiskType", "Taxation");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "c851b7d8-3ef1-44ab-93fe-6c159b8ef5ac", "RiskType", "Overall Financial Statement Risk");
            SetExplicitId(connectionInformation, "RiskTypes", "Id", "6d6ed6a5-22df-43b0-883f-40ddf30b91e5", "RiskType", "Provisions");

            SetExplicitId(connectionInformation, "Types", "Id", "1d2d4c80-fc3e-4910-a482-9bf17650fc5d", "Description", "Income Statement");
            SetExplicitId(connectionInformation, "Types", "Id", "26dd0900-b45c-4224-8366-8b3a26ba0216", "Description", "Balance Sheet");
            SetExplicitId(connectionInformation, "Types", "Id", "3496949c-c63a-4137-91c9-f9144ede9fda", "Description", "Unknown");
            #endregion SetValueIDs

            #region UpdateIDs
            // Each call sets the foreign Id column to the Id of the referenced row whose key
            // column equals this row's local key. For example, AdjustmentAmounts with
            // AdjustmentSeq 3 receives the Id of the Adjustments row with Seq 3, or NULL when no
            // row matches.
            AddID(connectionInformation, "AccountMap", "CategoryId", newId, "Id", "Categories", "Seq", "CategorySeq");
            AddID(connectionInformation, "AccountMap", "TypeId", newId, "Id", "Types", "Seq", "Type");

            // Joined on Map rather than Seq. TrialBalance also uses Map and Client for its account
            // map and consolidation links.
            AddID(connectionInformation, "AccountMapLeads", "AccountMapId", newId, "Id", "AccountMap", "Map", "Map");

            AddID(connectionInformation, "AdjustmentAmounts", "AdjustmentId", newId, "Id", "Adjustments", "Seq", "AdjustmentSeq");
            AddID(connectionInformation, "AdjustmentAmounts", "AccountId", newId, "Id", "TrialBalance", "Seq", "WTBSeq");

            AddID(connectionInformation, "Adjustments", "AdjustmentTypeId", newId, "Id", "AdjustmentTypes", "Seq", "AdjustmentType");

            AddID(connectionInformation, "AssertionRisks", "AssertionId", newId, "Id", "Assertions", "Seq", "AssertionSeq");
            AddID(connectionInformation, "AssertionRisks", "ComponentId", newId, "Id", "Components", "Seq", "ComponentSeq");

            AddID(connectionInformation, "Assertions", "AssertionTypesId", newId, "Id", "AssertionTypes", "Seq", "AssertionTypeSeq");

            AddID(connectionInformation, "AuditProgramFiles", "AuditProgramId", newId, "Id", "AuditPrograms", "Seq", "AuditProgramSeq");

            AddID(connectionInformation, "CashBook", "AccountId", newId, "Id", "TrialBalance", "Seq", "WTBSeq");
            AddID(connectionInformation, "CashBook", "ContraAccountId", newId, "Id", "ContraAccounts", "Seq", "ContraAccountSeq");

            AddID(connectionInformation, "Components", "AssertionTypeId", newId, "Id", "AssertionTypes", "Seq", "AssertionTypeSeq");
            AddID(connectionInformation, "Components", "CycleId", newId, "Id", "Cycles", "Seq", "CycleSeq");

            AddID(connectionInformation, "ContraAccounts", "ContraAccountId", newId, "Id", "TrialBalance", "Seq", "ContraAccountSeq");
            AddID(connectionInformation, "ContraAccounts", "VATAccountId", newId, "Id", "TrialBalance", "Seq", "VATAccountSeq");

            AddID(connectionInformation, "Risks", "AssertionTypesId", newId, "Id", "Assertions", "Seq", "AssertionSeq");
            AddID(connectionInformation, "Risks", "ComponentId", newId, "Id", "Components", "Seq", "ComponentSeq");

            AddID(connectionInformation, "Todo", "NoteTypeId", newId, "Id", "NoteTypes", "Seq", "NoteType");
            AddID(connectionInformation, "Todo", "RiskTypeId", newId, "Id", "RiskTypes", "Seq", "RiskType");

            AddID(connectionInformation, "TodoEvents", "NoteId", newId, "Id", "Todo", "Seq", "NoteSeq");

            AddID(connectionInformation, "TrialBalance", "AccountMapId", newId, "Id", "AccountMap", "Map", "MapNo");
            AddID(connectionInformation, "TrialBalance", "ClientId", newId, "Id", "Consolidation", "Client", "Client");
            AddID(connectionInformation, "TrialBalance", "TickMark2Id", newId, "Id", "TickMarks", "Seq", "TickMark2Seq");
            AddID(connectionInformation, "TrialBalance", "TickMarkId", newId, "Id", "TickMarks", "Seq", "TickMarkSeq");

            #endregion UpdateIDs
        }

        /// <summary>
        /// Runs UPDATE [tableName] followed by the SET clause in addID, only when the table exists.
        /// A missing table is skipped without an error.
        /// </summary>
        public static void AddID(ConnectionInformation connectionInformation, string tableName, string idFieldName, string addID, string defaultValue)
        {
            if (UpdateDatabaseWorker.TableExists(connectionInformation, tableName))
            {
                ExecuteCommand(connectionInformation, "UPDATE [" + tableName + "] " + addID, false);
            }
        }

        /// <summary>
        /// Fills one foreign key column through a correlated subquery and skips missing tables.
        /// </summary>
        public static void AddID(ConnectionInformation connectionInformation, string tableName, string idFieldName, string defaultValue, string referenceSelectFieldName, string referenceTableName, string referenceWhereFieldName, string equalsFieldName)
        {
            if (UpdateDatabaseWorker.TableExists(connectionInformation, tableName))
            {
                // Example: ("CashBook", "ContraAccountId", ..., "Id", "ContraAccounts", "Seq",
                // "ContraAccountSeq") produces UPDATE [CashBook] SET [ContraAccountId] = (SELECT
                // [Id] FROM [ContraAccounts] WHERE [Seq] = [CashBook].[ContraAccountSeq]). A row
                // with no match gets NULL.
                ExecuteCommand(connectionInformation, "UPDATE [" + tableName + "] SET [" + idFieldName + "] = (SELECT [" + referenceSelectFieldName + "] FROM [" + referenceTableName + "] WHERE [" + referenceWhereFieldName + "] = [" + tableName + "].[" + equalsFieldName + "]);", false);
            }
        }

        /// <summary>
        /// Writes a literal Id into the rows whose valueFieldName equals whereValue. Unlike AddID,
        /// it does not check first whether the table exists.
        /// </summary>
        private static void SetExplicitId(ConnectionInformation connectionInformation, string tableName, string idFieldName, string idValue, string valueFieldName, string whereValue)
        {
            ExecuteCommand(connectionInformation, "UPDATE [" + tableName + "] SET [" + idFieldName + "] = '" + idValue + "' WHERE [" + valueFieldName + "] = '" + whereValue + "'", false);
        }

        /// <summary>
        /// Copies one table's rows from source to destination by reading them into the matching
        /// collection type and calling CreateItems. Names in the empty-case group are accepted and
        /// copy nothing, and any other name throws ArgumentOutOfRangeException.
        /// </summary>
        private static void ReplicateTable(string tableName, ConnectionInformation sourceConnectionInformation, ConnectionInformation destinationConnectionInformation)
        {
            switch (tableName)
            {
                case "AccFin":
                    AccFinCollection accFinCollection = new AccFinCollection();
                    accFinCollection.ReadItems(sourceConnectionInformation);
                    accFinCollection.CreateItems<AccFinItem>(destinationConnectionInformation, true);
                    break;
                case "AFSContent":
                    AFSContentCollection aFSContentCollection = new AFSContentCollection();
                    aFSContentCollection.ReadItems(sourceConnectionInformation);
                    aFSContentCollection.CreateItems<AFSContentItem>(destinationConnectionInformation, true);
                    break;
                case "AFSNotes":
                    AFSNoteCollection aFSNoteCollection = new AFSNoteCollection();
                    aFSNoteCollection.ReadItems(sourceConnectionInformation);
                    aFSNoteCollection.CreateItems<AFSNoteItem>(destinationConnectionInformation, true);
                    break;
                case "AFSTriggers":
                    AFSTriggerCollection AFSTriggerCollection = new AFSTriggerCollection();
                    AFSTriggerCollection.ReadItems(sourceConnectionInformation);
                    AFSTriggerCollection.CreateItems<AFSTriggerItem>(destinationConnectionInformation, true);
                    break;
                case "AccountMap":
                    AccountMapCollection AMC = new AccountMapCollection();
                    // Several collections take extra read arguments. Here two nulls are passed,
                    // and other cases pass null or an empty methodology string.
                    AMC.ReadItems(sourceConnectionInformation, null, null);
                    AMC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "AccountMapConversion":
                    AccountMapConversionCollection AMCC = new AccountMapConversionCollection();
                    AMCC.ReadItems(sourceConnectionInformation);
                    AMCC.CreateItems<AccountMapConversionItem>(destinationConnectionInformation, true);
                    break;
                case "AccountMapLeads":
                    AccountMapLeadCollection AMLC = new AccountMapLeadCollection();
                    AMLC.ReadItems(sourceConnectionInformation);
                    AMLC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "Address":
                    AddressCollection AC = new AddressCollection();
                    AC.ReadItems(sourceConnectionInformation);
                    AC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "AdjustmentAmounts":
                    AdjustmentAmountCollection AJA = new AdjustmentAmountCollection();
                    // Amounts, cash book, contra accounts and trial balance are read with a null
                    // first argument, the same form used for the standalone reads in
                    // CloudToSQLite.
                    AJA.ReadItems(null, sourceConnectionInformation);
                    AJA.CreateItems(destinationConnectionInformation, true);
                    break;
                case "AdjustmentTypes":
                    AdjustmentTypeCollection AJT = new AdjustmentTypeCollection();
                    AJT.ReadItems(sourceConnectionInformation);
                    AJT.CreateItems<AdjustmentTypeItem>(destinationConnectionInformation, true);
                    break;
                case "Adjustments":
                    AdjustmentCollection AJ = new AdjustmentCollection();
                    AJ.ReadItems(null, sourceConnectionInformation, true, null, null);
                    AJ.CreateItems<AdjustmentItem>(destinationConnectionInformation, true);
                    break;
                case "AssertionRisks":
                    AssertionRisksCollection AR = new AssertionRisksCollection();
                    AR.ReadItems(sourceConnectionInformation);
                    AR.CreateItems<AssertionRiskItem>(destinationConnectionInformation, true);
                    break;
                case "AssertionTypes":
                    AssertionTypeCollection ASTC = new AssertionTypeCollection();
                    ASTC.ReadItems(sourceConnectionInformation);
                    ASTC.CreateItems<AssertionTypeItem>(destinationConnectionInformation, true);
                    break;
                case "Assertions":
                    AssertionCollection ATC = new AssertionCollection();
                    ATC.ReadItems(sourceConnectionInformation);
                    ATC.CreateItems<AssertionItem>(destinationConnectionInformation, true);
                    break;
                case "Audit":
                    AuditCollection AUC = new AuditCollection();
                    AUC.ReadItems(sourceConnectionInformation);
                    AUC.CreateItems<AuditItem>(destinationConnectionInformation, true);
                    break;
                case "AuditProgramFiles":
                    AuditProgramFileCollection APFC = new AuditProgramFileCollection();
                    // The empty string is passed where CloudToSQLite passes the Methodology
                    // setting value.
                    APFC.ReadItems(sourceConnectionInformation, "");
                    APFC.CreateItems<AuditProgramFileItem>(destinationConnectionInformation, true);
                    break;
                case "AuditPrograms":
                    AuditProgramCollection APC = new AuditProgramCollection();
                    APC.ReadItems(sourceConnectionInformation, "");
                    APC.CreateItems<AuditProgramItem>(destinationConnectionInformation, true);
                    break;
                case "Caseware1998Map":
                    Caseware1998MapCollection CEW1 = new Caseware1998MapCollection();
                    CEW1.ReadItems(sourceConnectionInformation);
                    CEW1.CreateItems<Caseware1998MapItem>(destinationConnectionInformation, true);
                    break;
                case "Caseware2004Map":
                    Caseware2004MapCollection CEW2 = new Caseware2004MapCollection();
                    CEW2.ReadItems(sourceConnectionInformation);
                    CEW2.CreateItems<Caseware2004MapItem>(destinationConnectionInformation, true);
                    break;
                case "Caseware2010Map":
                    Caseware2010MapCollection CEW3 = new Caseware2010MapCollection();
                    CEW3.ReadItems(sourceConnectionInformation);
                    CEW3.CreateItems<Caseware2010MapItem>(destinationConnectionInformation, true);
                    break;
                case "CashBook":
                    CashBookCollection CBC = new CashBookCollection();
                    CBC.ReadItems(null, sourceConnectionInformation);
                    CBC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "Categories":
                    CategoryCollection CAC = new CategoryCollection();
                    CAC.ReadItems(sourceConnectionInformation);
                    CAC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "Clerks":
                    ClerkCollection CTC = new ClerkCollection();
                    CTC.ReadItems(sourceConnectionInformation);
                    CTC.CreateItems<ClerkItem>(destinationConnectionInformation, true);
                    break;
                case "ClientChanges":
                    ClientChangeCollection CHC = new ClientChangeCollection();
                    CHC.ReadItems(sourceConnectionInformation);
                    CHC.CreateItems<ClientChangeItem>(destinationConnectionInformation, true);
                    break;
                case "ClientLocks":
                    ClientLockCollection CLC = new ClientLockCollection();
                    CLC.ReadItems(null, sourceConnectionInformation);
                    CLC.CreateItems<ClientLockItem>(destinationConnectionInformation, true);
                    break;
                case "CompanySettings":
                    CompanySettingCollection CSC = new CompanySettingCollection();
                    CSC.ReadItems(sourceConnectionInformation);
                    CSC.CreateItems<CompanySettingItem>(destinationConnectionInformation, true);
                    break;
                case "Components":
                    ComponentCollection CMC = new ComponentCollection();
                    CMC.ReadItems(sourceConnectionInformation);
                    CMC.CreateItems<ComponentItem>(destinationConnectionInformation, true);
                    break;
                case "Consolidation":
                    ConsolidationCollection CSDHC = new ConsolidationCollection();
                    CSDHC.ReadItems(sourceConnectionInformation);
                    CSDHC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "ContraAccounts":
                    ContraAccountCollection CNTC1 = new ContraAccountCollection();
                    CNTC1.ReadItems(null, sourceConnectionInformation);
                    CNTC1.CreateItems(destinationConnectionInformation, true);
                    break;
                case "CustomerAccess":
                    CustomerAccessCollection CSTOA = new CustomerAccessCollection();
                    CSTOA.ReadItems(sourceConnectionInformation);
                    CSTOA.CreateItems<CustomerAccessItem>(destinationConnectionInformation, true);
                    break;
                case "Cycles":
                    CycleCollection CYC = new CycleCollection();
                    CYC.ReadItems(sourceConnectionInformation);
                    CYC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "DelegatedFiles":
                    DelegatedFileCollection DFC = new DelegatedFileCollection();
                    DFC.ReadItems(sourceConnectionInformation);
                    DFC.CreateItems<DelegatedFileItem>(destinationConnectionInformation, true);
                    break;
                case "Directors":
                    DirectorCollection DIC = new DirectorCollection();
                    DIC.ReadItems(sourceConnectionInformation);
                    DIC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "DisclosureTypes":
                    DisclosureTypeCollection DIST = new DisclosureTypeCollection();
                    DIST.ReadItems(sourceConnectionInformation);
                    DIST.CreateItems<DisclosureTypeItem>(destinationConnectionInformation, true);
                    break;
                case "FileLocks":
                    FileLockCollection FLCK = new FileLockCollection();
                    FLCK.ReadItems(sourceConnectionInformation);
                    FLCK.CreateItems<FileLockItem>(destinationConnectionInformation, true);
                    break;
                case "LeadScheduleMapping":
                    LeadScheduleMappingCollection LSMC = new LeadScheduleMappingCollection();
                    LSMC.ReadItems(sourceConnectionInformation);
                    LSMC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "LeadSchedules":
                    LeadScheduleCollection LSC = new LeadScheduleCollection();
                    LSC.ReadItems(sourceConnectionInformation);
                    LSC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "LedgerTransactions":
                    LedgerTransactionCollection LDTC = new LedgerTransactionCollection();
                    LDTC.ReadItems(sourceConnectionInformation);
                    LDTC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "MLP":
                    MLPCollection MLP = new MLPCollection();
                    MLP.ReadItems(sourceConnectionInformation);
                    MLP.CreateItems(destinationConnectionInformation, true);
                    break;
                case "NamedRanges":
                    NamedRangeCollection NRC = new NamedRangeCollection();
                    NRC.ReadItems(sourceConnectionInformation);
                    NRC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "NoteTypes":
                    NoteTypeCollection NTC = new NoteTypeCollection();
                    NTC.ReadItems(sourceConnectionInformation);
                    NTC.CreateItems<NoteTypeItem>(destinationConnectionInformation, true);
                    break;
                case "PastelMap":
                    PastelMapCollection PTL = new PastelMapCollection();
                    PTL.ReadItems(sourceConnectionInformation);
                    PTL.CreateItems(destinationConnectionInformation, true);
                    break;
                case "PreparedReviewed":
                    // The PreparedReviewed table is carried by the electronic review collection.
                    ElectronicReviewCollection preparedReviewed = new ElectronicReviewCollection();
                    preparedReviewed.ReadItems(sourceConnectionInformation);
                    preparedReviewed.CreateItems<ElectronicReviewItem>(destinationConnectionInformation, true);
                    break;
                case "PublicInterestScore":
                    PublicInterestScoreCollection PIS = new PublicInterestScoreCollection();
                    PIS.ReadItems(sourceConnectionInformation);
                    PIS.CreateItems<PublicInterestScoreItem>(destinationConnectionInformation, true);
                    break;

                case "RiskTypes":
                    RiskTypeCollection RTC = new RiskTypeCollection();
                    RTC.ReadItems(sourceConnectionInformation);
                    RTC.CreateItems<RiskTypeItem>(destinationConnectionInformation, true);
                    break;
                case "Risks":
                    RiskCollection RIC = new RiskCollection();
                    RIC.ReadItems(sourceConnectionInformation);
                    RIC.CreateItems<RiskItem>(destinationConnectionInformation, true);
                    break;
                case "Settings":
                    SettingCollection STC = new SettingCollection();
                    STC.ReadItems(sourceConnectionInformation);
                    STC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "Shareholders":
                    ShareholderCollection SHC = new ShareholderCollection();
                    SHC.ReadItems(sourceConnectionInformation);
                    SHC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "AlvoDexDocuments":
                    AlvoDexDocumentCollection SFDC = new AlvoDexDocumentCollection();
                    SFDC.ReadItems(sourceConnectionInformation);
                    SFDC.CreateItems<AlvoDexDocumentItem>(destinationConnectionInformation, true);
                    break;
                case "SmartDocs":
                    SmartDocCollection SDT = new SmartDocCollection();
                    SDT.ReadItems(sourceConnectionInformation);
                    SDT.CreateItems(destinationConnectionInformation, true);
                    break;
                case "TemplateSets":
                    TemplateSetCollection TSC = new TemplateSetCollection();
                    TSC.ReadItems(sourceConnectionInformation);
                    TSC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "TickMarks":
                    TickMarkCollection TMC = new TickMarkCollection();
                    TMC.ReadItems(sourceConnectionInformation);
                    TMC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "Todo":
                    NoteCollection NC = new NoteCollection();
                    NC.ReadItems(sourceConnectionInformation);
                    NC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "TrialBalance":
                    TrialBalanceCollection TBC = new TrialBalanceCollection();
                    TBC.ReadItems(null, sourceConnectionInformation);
                    TBC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "Types":
                    TypeCollection TC = new TypeCollection();
                    TC.ReadItems(sourceConnectionInformation);
                    TC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "Version":
                    VersionCollection VC = new VersionCollection();
                    VC.ReadItems(sourceConnectionInformation);
                    VC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "XBRLMapping":
                    XBRLMappingCollection XBM = new XBRLMappingCollection();
                    XBM.ReadItems(sourceConnectionInformation);
                    XBM.CreateItems(destinationConnectionInformation, true);
                    break;
                case "XBRLTagContexts":
                    XBRLTagContextCollection XBTC = new XBRLTagContextCollection();
                    XBTC.ReadItems(sourceConnectionInformation);
                    XBTC.CreateItems(destinationConnectionInformation, true);
                    break;
                case "XBRLTags":
                    XBRLTagCollection XBT = new XBRLTagCollection();
                    XBT.ReadItems(sourceConnectionInformation);
                    XBT.CreateItems(destinationConnectionInformation, true);
                    break;
                // These names are accepted so that the dictionary loops do not hit the default
                // case. Their rows are not copied.
                case "AccountMapLeadsBackup":
                case "AccountMapKeywords":
                case "ClientImages":
                case "ClientLock":
                case "ClientWriteLock":
                case "CompanySetup":
                case "FilePartnerReview":
                case "FilePrepared":
                case "FileReview":
                case "FileWriteLocks":
                case "FirmSettings":
                case "IRBA":
                case "Leads":
                case "Printing":
                case "RecentClients":
                case "RoundingAccounts":
                case "UserKeys":
                case "UserSettings":
                    break;
                default:
                    // The callers in this class catch this, so an unknown table ends up created
                    // but empty rather than stopping the copy.
                    throw new ArgumentOutOfRangeException("tableName");
            }
        }

        /// <summary>
        /// Creates a customer record and its SQL Server database and returns the new customer's
        /// Seq. It throws when a customer with the same firm, client, tax year and period already
        /// exists.
        /// </summary>
        public static int CreateSqlServerCustomer(
            string applicationName
            , EnumsClass.CLIENT_TYPES clientType
            ,int firmSeq
            , string client
            , string description
            , int taxYear
            , int period
            , string framework
            , string methodology
         )
        {
            int seq = 0;
            // Any Seq above 0 counts as an existing customer.
            if (CustomersWorker.GetCustomerSeq(applicationName, clientType, firmSeq, client, taxYear, period) > 0)
            {
                throw new Exception("Client already exists");
            }

            CustomerItem customerItem = CustomersWorker.CreateCustomer(applicationName, clientType, firmSeq, client, description, taxYear, period, framework, methodology);

            seq = customerItem.Seq;

            ConnectionInformationTools.SQLServerConnectionInformation(applicationName, clientType, customerItem.Seq);

            // Uses the server-level connection. An existing database of the same name is emptied
            // rather than replaced (see CreateSQLServerDatabase).
            CreateSQLServerDatabase(ConnectionInformationTools.SQLServerConnectionInformation(applicationName, clientType), customerItem);

            // The Seq comes from the record created above and is returned even though the database
            // step runs after it.
            return seq;
        }

        /// <summary>
        /// Reports whether a table has an auto-numbered column. Connection types other than SQLite
        /// and SQL Server always give false.
        /// </summary>
        public static bool CheckIdentityColumn(ConnectionInformation connectionInformation, string tableName)
        {
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    {
                        // SQLite keeps each table's CREATE text in sqlite_master. LIKE is
                        // case-insensitive for ASCII there, so AUTOINCREMENT in any case counts.
                        StringBuilder sqlString = new StringBuilder("SELECT COUNT(*) FROM sqlite_master WHERE name = '" + tableName.Replace("'", "''") + "' AND sql LIKE '%autoincrement%'");

                        return ExecuteScalar(connectionInformation, sqlString.ToString()) > 0;
                    }
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    {
                        // Counts identity columns on SQL Server whose owning object has this name.
                        StringBuilder sqlString = new StringBuilder("SELECT COUNT(*) FROM sys.identity_columns WHERE OBJECT_NAME(object_id) = '" + tableName.Replace("'", "''") + "';");
                        return ExecuteScalar(connectionInformation, sqlString.ToString()) > 0;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Generates a CREATE TABLE statement from a table's INFORMATION_SCHEMA column metadata, in
        /// SQL Server or SQLite syntax. For SQL Server it is preceded by a drop of any existing
        /// table of that name.
        /// </summary>
        private static string CreateSQLServerTableQuery(ConnectionInformation connectionInformation, string tableName, bool sqlite)
        {
            // COALESCE turns NULL defaults, precisions and lengths into '' or 0, so the ToString
            // checks below see empty text or "0" instead of DBNull.
            string query = @"SELECT COLUMN_NAME, COALESCE(COLUMN_DEFAULT, '') AS COLUMN_DEFAULT, IS_NULLABLE, DATA_TYPE, COALESCE(NUMERIC_PRECISION, 0) AS NUMERIC_PRECISION, COALESCE(NUMERIC_SCALE, 0) AS NUMERIC_SCALE, COALESCE(CHARACTER_MAXIMUM_LENGTH, '') AS CHARACTER_MAXIMUM_LENGTH FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '" + tableName.Replace("'", "''") + "'";
            DataTable infoTable = new DataTable();
            infoTable = GetDataTable(connectionInformation, infoTable, query, false);
            StringBuilder createQuery = new StringBuilder();

            if (!sqlite)
            {
                // Only the SQL Server form drops first. The SQLite form is a bare CREATE.
                createQuery.AppendLine("IF OBJECT_ID('dbo." + tableName + "', 'U') IS NOT NULL DROP TABLE dbo." + tableName + ";");

            }
            createQuery.AppendLine("CREATE TABLE " + tableName + " ");
            createQuery.AppendLine("( ");
            bool first = true;
            foreach (DataRow row in infoTable.Rows)
            {
                string columnName = row["COLUMN_NAME"].ToString();
                string dataType = row["DATA_TYPE"].ToString().ToUpper() + " ";
                string identity = string.Empty;
                string nullValue = row["IS_NULLABLE"].ToString();

                if (sqlite)
                {
                    // Only the first column can become the key, and only when it is a non-null INT
                    // whose name contains "Seq" or ends with "_ID". For example, a first column
                    // Seq INT NOT NULL becomes INTEGER PRIMARY KEY AUTOINCREMENT for SQLite and
                    // INT IDENTITY(1,1) for SQL Server.
                    if (first && dataType == "INT " && nullValue == "NO")
                    {
                        if (columnName.Contains("Seq") || columnName.EndsWith("_ID"))
                        {
                            identity = "PRIMARY KEY AUTOINCREMENT ";
                        }
                    }
                    // The trailing space in dataType makes these replacements match whole type
                    // names. TINYINT is turned into BIT before the INT rule runs, and other names
                    // ending in INT, such as BIGINT, become BIGINTEGER, which SQLite still reads
                    // as integer affinity.
                    dataType = dataType.Replace("TINYINT ", "BIT ");
                    dataType = dataType.Replace("INT ", "INTEGER ");
                    dataType = dataType.Replace("VARBINARY ", "BLOB ");
                }
                else
                {
                    if (first && dataType == "INT " && nullValue == "NO")
                    {
                        if (columnName.Contains("Seq") || columnName.EndsWith("_ID"))
                        {
                            identity = "IDENTITY(1,1) ";
                        }
                    }
                }
                

                string characterLength = row["CHARACTER_MAXIMUM_LENGTH"].ToString();

                // A length of "0" gives no length, "-1" (the MAX types) gives "(MAX)" for SQL
                // Server and nothing for SQLite, and any other value gives "(n) ". For example,
                // varchar 200 becomes VARCHAR (200).
                if (!string.IsNullOrEmpty(characterLength))
                {
                    if (characterLength == "0")
                    {
                        characterLength = string.Empty;
                    }
                    else if (characterLength == "-1")
                    {
                        if (sqlite)
                        {
                            characterLength = string.Empty;
                        }
                        else
                        {
                            characterLength = "(MAX)";
                        }
                    }
                    else
                    {
                        characterLength = "(" + characterLength + ") ";
                    }
                }

                string defaultValue = string.Empty;

                // Key columns get no default. Other columns copy the stored default text.
                if (string.IsNullOrEmpty(identity))
                {
                    defaultValue = row["COLUMN_DEFAULT"].ToString();

                    if (!string.IsNullOrEmpty(defaultValue))
                    {
                        if (sqlite)
                        {
                            if (!string.IsNullOrEmpty(defaultValue))
                            {
                                // For SQLite, "(getdate())" becomes CURRENT_TIMESTAMP and the
                                // double parentheses are removed; for example "((0))" becomes
                                // DEFAULT 0.
                                defaultValue = "DEFAULT " + defaultValue.Replace("(getdate())", "CURRENT_TIMESTAMP ").Replace("((", string.Empty).Replace("))", string.Empty);
                            }
                        }
                        else
                        {
                            defaultValue = "DEFAULT " + defaultValue;
                        }
                    }
                }


                string precision = string.Empty;
                // Only DECIMAL receives a precision and scale suffix, such as (18,2).
                if (dataType.Trim() == "DECIMAL")
                {
                    precision = "(" + row["NUMERIC_PRECISION"].ToString() + "," + row["NUMERIC_SCALE"].ToString() + ") ";
                }

                // Separators go before every column except the first, so the list never ends with
                // a stray comma.
                if (first)
                {
                    first = false;
                }
                else
                {
                    createQuery.Append(", ");
                }

                createQuery.AppendLine("[" + columnName + "] " + dataType + precision + identity + characterLength + defaultValue);
            }
            // Closes the column list with no trailing semicolon.
            createQuery.AppendLine(")");

            return createQuery.ToString();
        }

        /// <summary>
        /// Filepath List (Electronic Review) to SQL Server as File Uploads
        /// </summary>
        public static void FilesToSQLServer(string applicationName, EnumsClass.CLIENT_TYPES clientType, CustomerItem customer, string parentFolder)
        {
            // Builds the connection from the customer's own server and database, then walks the
            // folder tree.
            ConnectionInformation connectionInformation = ConnectionInformationTools.SQLServerConnectionInformation(applicationName, clientType, customer.DatabaseServer, customer.DatabaseName);
            FilesToSQLServer(connectionInformation, parentFolder);
        }

        /// <summary>
        /// Recursively uploads every qualifying file under directoryPath into the Documents table,
        /// handling files before subfolders at each level. A null, empty or missing path does
        /// nothing.
        /// </summary>
        public static void FilesToSQLServer(ConnectionInformation sqlserverConnectionInformation, string directoryPath)
        {
            if (!string.IsNullOrEmpty(directoryPath))
            {
                if (System.IO.Directory.Exists(directoryPath))
                {
                    DirectoryInfo directory = new DirectoryInfo(directoryPath);

                    foreach (FileInfo file in directory.GetFiles())
                    {
                        // Only files FileTools classifies as document, image or backup types are
                        // sent, and each one is reported as "document - <name>".
                        if (FileTools.IsDocumentFileExtension(file.Name) || FileTools.IsImageFileExtension(file.Name) || FileTools.IsBackupFileExtension(file.Name))
                        {
                            SQLiteToSQLServerProgressHandler("document - " + file.Name.ToLower());
                            FileToSQLServer(sqlserverConnectionInformation, file);
                        }

                    }

                    // Depth-first recursion into each subfolder using the same connection.
                    foreach (DirectoryInfo subDirectory in directory.GetDirectories())
                    {
                        FilesToSQLServer(sqlserverConnectionInformation, subDirectory.FullName);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts one file into Documents, taking Folder and Custom from the file's place in the
        /// folder tree. Errors are logged and not rethrown, so a recursive upload continues past a
        /// bad file.
        /// </summary>
        public static void FileToSQLServer(ConnectionInformation sqlserverConnectionInformation, FileInfo file)
        {
            try
            {
                // Files with these two extensions are never stored, even when the caller passes
                // them in.
                if (file.Extension != ".dxdb" && file.Extension != ".vdb3")
                {
                    using (SqlCommand sqlCommand = new SqlCommand("INSERT INTO [Documents] (Folder, Custom, FileName, LastUpdated, FileContent) VALUES (@folder, @custom, @fileName, @lastUpdated, @binary);"))
                    {
                        sqlCommand.Parameters.Add("@folder", SqlDbType.VarChar).Value = file.Directory.Parent.Name;
                        // Custom is 1 when the file's own directory name contains "custom files"
                        // in any case, otherwise 0.
                        sqlCommand.Parameters.Add("@custom", SqlDbType.Int).Value = (file.Directory.Name.ToLower().Contains("custom files") ? 1 : 0);
                        sqlCommand.Parameters.Add("@fileName", SqlDbType.VarChar).Value = file.Name;
                        // LastUpdated records the upload time, not the file's modification time.
                        sqlCommand.Parameters.Add("@lastUpdated", SqlDbType.DateTime).Value = DateTime.Now;
                        // The whole file is read into memory and sent as one varbinary value.
                        sqlCommand.Parameters.Add("@binary", SqlDbType.VarBinary).Value = System.IO.File.ReadAllBytes(file.FullName);

                        ExecuteCommand(sqlserverConnectionInformation, sqlCommand);
                        sqlCommand.Dispose();
                    }

                    // Runs after each stored file, once its byte array is no longer referenced.
                    FileTools.EnsureGarbageCollected();
                }
            }
            catch (Exception exception)
            {
                // Logged with no connection, unlike the download path, which logs against the
                // SQLite database.
                exception.Log(null);
            }

        }

        /// <summary>
        /// Renders one DataRow cell as SQL literal text chosen by the column's CLR type name.
        /// Strings are quoted with single quotes doubled and optionally prefixed with N.
        /// </summary>
        private static string InsertForValue(DataRow row, DataColumn column, bool prependNVARCHAR = false)
        {
            string columnType = column.DataType.Name.ToString();
            string value = row[column.ColumnName].ToString();

            switch (columnType)
            {
                case "Boolean":
                    // Case-insensitive "true" gives "1", and anything else, including an empty
                    // string from DBNull, gives "0".
                    return (value.Equals("true", StringComparison.CurrentCultureIgnoreCase) ? "1" : "0");
                case "Byte[]":
                    if (!string.IsNullOrEmpty(value))
                    {
                        byte[] content = row[column.ColumnName] as byte[];
                        // Bytes {0x0A, 0xFF} become "0A-FF" and then 0x0AFF. A DBNull cell gives
                        // empty text and therefore NULL.
                        return "0x" + BitConverter.ToString(content).Replace("-", "");
                    }
                    else
                    {
                        return "NULL";
                    }
                case "Byte":
                    {
                        // A one-character value is returned as is (for example "7"). Longer text
                        // is read as a boolean, and text that is not a boolean gives "0".
                        if (value.Length == 1)
                        {
                            return value;
                        }
                        else
                        {
                            bool valueBool = false;
                            bool.TryParse(value, out valueBool);
                            if (valueBool)
                            {
                                return "1";
                            }
                            else
                            {
                                return "0";
                            }
                        }

                    }
                case "Int16":
                case "Int32":
                case "Int64":
                case "Decimal":
                case "Double":
                    {
                        double valueDouble = 0;
                        // Every numeric type goes through double. Zero or unparsable text gives
                        // "0", and other values use double.ToString in the current culture.
                        double.TryParse(value, out valueDouble);
                        if (valueDouble != 0)
                        {
                            return valueDouble.ToString();
                        }
                        else
                        {
                            return "0";
                        }

                    }
                case "DateTime":
                    if (!string.IsNullOrEmpty(value))
                    {
                        DateTime valueDateTime = DateTime.MinValue;
                        DateTime.TryParse(value, out valueDateTime);
                        // The date is written as 'yyyy-MM-dd HH:mm:ss'. Unparsable text leaves
                        // DateTime.MinValue, and that result, like an actual MinValue, is written
                        // as '2001-01-01 00:00:00'.
                        return ("'" + valueDateTime.ToString("yyyy-MM-dd HH:mm:ss") + "'").Replace("'0001-01-01 00:00:00'", "'2001-01-01 00:00:00'");
                    }
                    return "null";
                case "String":
                    if (prependNVARCHAR)
                    {
                        // The N prefix marks the literal as Unicode text, and both forms double
                        // embedded single quotes.
                        return "N'" + value.Replace("'", "''") + "'";
                    }
                    else
                    {
                        return "'" + value.Replace("'", "''") + "'";
                    }
                default:
                    return value;
            }
        }
    }
}
