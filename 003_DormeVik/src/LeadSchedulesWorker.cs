/*
 * Keeps the link between account maps and lead schedules, held in the AccountMapLeads table, and
 * builds lead-schedule lookups from it. Static methods fill caller-supplied collections from
 * database tables, edit rows picked out by map and lead through read, filter and write cycles on
 * collections, and replace all rows from a framework source or from an AccountMapLeadsBackup
 * table. Lead spreadsheets come from a "Lead Schedules\JalraVia Files" folder for SQLite
 * connections, or from stored "Lead Schedules" documents for SQL Server. ProcessLeads reads each
 * workbook's "LeadData" sheet into rows keyed by the file's number prefix and saves them in one
 * batch. Progress text is sent through the static UpdateDelegate event, which ProcessLeads raises
 * directly, so a subscriber must be attached before it runs.
 */
using CyraTor.Workers;
using DormeVik.Classes;
using DormeVik.Classes.Common;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Extensions;
using DranoVex.Views;
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace DormeVik
{
    /// <summary>
    /// Stateless apart from the static UpdateDelegate event; uses the inherited GetDbCommand,
    /// GetDbConnection, GetDataTable and ExecuteCommand helpers to reach the database described by
    /// each ConnectionInformation.
    /// </summary>
    public class LeadSchedulesWorker : BaseWorker
    {
        /// <summary>
        /// Signature for progress messages; the description is plain text such as "saving leads".
        /// </summary>
        public delegate void UpdateEventHandler(string description);

        #region Methods

        /// <summary>
        /// Replaces the collection's items with every AccountMapLeads row, turned into items by
        /// DataReaderToList. The items are cleared only after the reader has opened, so if the
        /// query throws, the collection keeps its earlier contents. The catch rethrows the same
        /// exception unchanged.
        /// </summary>
        public static void GetAccountMapLead(ConnectionInformation connectionInformation, AccountMapLeadCollection collection)
        {
            try
            {
                using (var command = GetDbCommand(connectionInformation))
                {
                    var builder = new StringBuilder();

                    builder.AppendLine("SELECT * FROM AccountMapLeads;");

                    command.CommandText = builder.ToString();

                    using (var connection = GetDbConnection(connectionInformation))
                    {
                        command.Connection = connection;

                        connection.Open();

                        var reader = command.ExecuteReader();

                        // Clearing first means that calling this again on the same collection
                        // refreshes it instead of appending duplicates.
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<AccountMapLeadItem>());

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
        /// Same load pattern as GetAccountMapLead, applied to LeadScheduleMapping: every row
        /// replaces the collection's items, which stay untouched if opening or executing fails.
        /// </summary>
        public static void GetLeadScheduleMapping(ConnectionInformation connectionInformation, LeadScheduleMappingCollection collection)
        {
            try
            {
                using (var command = GetDbCommand(connectionInformation))
                {
                    var builder = new StringBuilder();

                    builder.Append("SELECT * FROM LeadScheduleMapping;");

                    command.CommandText = builder.ToString();

                    using (var connection = GetDbConnection(connectionInformation))
                    {
                        command.Connection = connection;

                        connection.Open();

                        var reader = command.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<LeadScheduleMappingItem>());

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
        /// Loads only the five columns LeadScheduleItem needs. ORDER BY LeadSchedule means the
        /// collection comes back sorted by schedule, not by Seq.
        /// </summary>
        public static void GetLeadSchedules(ConnectionInformation connectionInformation, LeadScheduleCollection collection)
        {
            try
            {
                using (var command = GetDbCommand(connectionInformation))
                {
                    var builder = new StringBuilder();

                    builder.Append("SELECT Seq, Description, LeadSchedule, Note, ReportOn ");
                    builder.Append("FROM LeadSchedules ");
                    builder.Append("ORDER BY LeadSchedule;");

                    command.CommandText = builder.ToString();

                    using (var connection = GetDbConnection(connectionInformation))
                    {
                        command.Connection = connection;

                        connection.Open();

                        var reader = command.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<LeadScheduleItem>());

                        connection.Close();
                        connection.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The constant "0 AS Selected" starts every item unselected for the caller to tick. The
        /// LEFT JOIN keeps maps with no matching category, whose Category is then null. Rows are
        /// sorted by Map.
        /// </summary>
        public static void GetAccountMaps(ConnectionInformation connectionInformation, LeadScheduleAccountMapCollection collection)
        {
            try
            {
                using (var command = GetDbCommand(connectionInformation))
                {
                    var builder = new StringBuilder();

                    builder.Append("SELECT 0 AS Selected, Map, Details, Category ");
                    builder.Append("FROM AccountMap ");
                    builder.Append("LEFT JOIN Categories ON AccountMap.CategorySeq = Categories.Seq ");
                    builder.Append("ORDER BY Map;");

                    command.CommandText = builder.ToString();

                    using (var connection = GetDbConnection(connectionInformation))
                    {
                        command.Connection = connection;

                        connection.Open();

                        var reader = command.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<LeadScheduleAccountMapItem>());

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
        /// Turns the two flags into a label. Both false gives an empty string, both true gives
        /// "All", Debit alone gives "Debit" and Credit alone gives "Credit". The four branches
        /// cover every combination of the two flags.
        /// </summary>
        public static string GetAccountMapLeadDescription(AccountMapLeadItem accountMapLeadsRow)
        {
            if (!accountMapLeadsRow.Debit && !accountMapLeadsRow.Credit)
            {
                return string.Empty;
            }
            else if (accountMapLeadsRow.Debit && accountMapLeadsRow.Credit)
            {
                return "All";
            }
            else if (accountMapLeadsRow.Debit && !accountMapLeadsRow.Credit)
            {
                return "Debit";
            }
            else if (!accountMapLeadsRow.Debit && accountMapLeadsRow.Credit)
            {
                return "Credit";
            }

            return string.Empty;
        }

        /// <summary>
        /// Adds one row by delegating to the item's own CreateItem, with the connection passed
        /// through.
        /// </summary>
        public static void InsertAccountMapLead(ConnectionInformation connectionInformation, AccountMapLeadItem accountMapLeadItem)
        {
            accountMapLeadItem.CreateItem(connectionInformation, false);
        }

        public static void DeleteAccountMapLead(ConnectionInformation connectionInformation, AccountMapLeadItem accountMapLeadsRow)
        {
            accountMapLeadsRow.DeleteItem(connectionInformation);
        }

        /// <summary>
        /// Reads every AccountMapLeads row, keeps those whose Map and Lead equal the arguments
        /// (ordinal, case-sensitive string equality) and deletes them. Duplicate matches are all
        /// removed, and when nothing matches, DeleteItems receives an empty list.
        /// </summary>
        public static void DeleteAccountMapLead(ConnectionInformation connectionInformation, string map, string lead)
        {
            var collection = new AccountMapLeadCollection();
            collection.ReadItems(connectionInformation);
            // Swapping Items for the filtered list is what limits DeleteItems to the matching
            // rows; without it, every row that was read would be deleted.
            collection.Items = new BindingList<AccountMapLeadItem>(collection.Items.Where(x => x.Map == map && x.Lead == lead).ToList());
            collection.DeleteItems(connectionInformation);
        }

        /// <summary>
        /// Moves every row for the given map from oldLead to newLead and sets both flags on it. For
        /// example, map "1200" on lead "A" with debit only becomes lead "B" with the new flags, and
        /// rows for other maps or leads are left alone.
        /// </summary>
        public static void UpdateAccountMapLead(ConnectionInformation connectionInformation, string map, string oldLead, string newLead, bool debit, bool credit)
        {
            var collection = new AccountMapLeadCollection();
            collection.ReadItems(connectionInformation);
            collection.Items = new BindingList<AccountMapLeadItem>(collection.Items.Where(x => x.Map == map && x.Lead == oldLead).ToList());

            foreach (var item in collection.Items)
            {
                item.Lead = newLead;
                item.Debit = debit;
                item.Credit = credit;
            }

            // Only the filtered, edited items are written back.
            collection.UpdateItems(connectionInformation, null);
        }

        /// <summary>
        /// Empties LeadScheduleMapping by reading all of its rows into a collection and deleting
        /// them through that collection, rather than with a single SQL statement.
        /// </summary>
        public static void ClearLeadScheduleMapping(ConnectionInformation connectionInformation)
        {
            var collection = new LeadScheduleMappingCollection();
            collection.ReadItems(connectionInformation);
            collection.DeleteItems(connectionInformation);
        }

        /// <summary>
        /// Groups account maps by lead schedule for one framework, using the SQLite file
        /// LeadSchedules.dxdb resolved against the current working directory. If that file is
        /// absent, an empty dictionary is returned and no query runs.
        /// </summary>
        public static Dictionary<string, List<LeadClass>> GetLeadScheduleAccountsFromExternalDatabase(string framework)
        {
            var leadScheduleAccountsDictionary = new Dictionary<string, List<LeadClass>>();

            var leadSchedulesTable = new DataTable();

            if (File.Exists("LeadSchedules.dxdb"))
            {
                var cn = new ConnectionInformation();
                cn.ApplicationName = "Jalravia";
                cn.ConnectionType = EnumsClass.CONNECTION_TYPES.SQLITE;
                cn.Database = "LeadSchedules.dxdb";

                var builder = new StringBuilder();

                builder.AppendLine("SELECT ");
                builder.AppendLine("LeadSchedules.LeadSchedule,");
                builder.AppendLine("Leads.Map,");
                builder.AppendLine("Leads.Debit, ");
                builder.AppendLine("Leads.Credit");
                builder.AppendLine("FROM LeadSchedules ");
                // With the LEFT JOIN, a schedule that has no leads still yields one row, with null
                // Map, Debit and Credit. That row becomes an entry with an empty map and both
                // flags true, as traced at the flag check below.
                builder.AppendLine("LEFT JOIN Leads ON Leads.LeadScheduleSeq = LeadSchedules.Seq ");
                // A null framework becomes an empty string, and single quotes are doubled so that
                // a value like O'Neil becomes O''Neil and the SQL literal stays closed.
                builder.AppendLine("WHERE LeadSchedules.Framework = '" + (framework ?? string.Empty).Replace("'", "''") + "'");

                leadSchedulesTable = GetDataTable(cn, leadSchedulesTable, builder);

                foreach (DataRow row in leadSchedulesTable.Rows)
                {
                    // ToString on a DBNull value gives an empty string, so null columns from the
                    // LEFT JOIN become "" rather than throwing.
                    string leadSchedule = row["LeadSchedule"].ToString().Trim();
                    string map = row["Map"].ToString().Trim();
                    var debit = true;
                    var credit = true;

                    // The columns are selected as Debit and Credit but read as "debit" and
                    // "credit"; DataTable column lookup falls back to a case-insensitive match. If
                    // both are "1", both flags stay true. If only debit is "1", credit becomes
                    // false, and if only credit is "1", debit becomes false. If neither is "1" (0
                    // or null), both stay true.
                    if (!(row["debit"].ToString().Trim() == "1" && row["credit"].ToString().Trim() == "1"))
                    {
                        if (row["debit"].ToString().Trim() == "1")
                        {
                            credit = false;
                        }
                        if (row["credit"].ToString().Trim() == "1")
                        {
                            debit = false;
                        }
                    }

                    var leadClass = new LeadClass(map, debit, credit);

                    // Add if this is a new lead schedule
                    if (!leadScheduleAccountsDictionary.TryGetValue(leadSchedule, out List<LeadClass> leadClasses))
                    {
                        // Add is given the assignment as its value, so leadClasses points at the
                        // newly stored list and the Add call below fills the dictionary entry.
                        leadScheduleAccountsDictionary.Add(leadSchedule, leadClasses = new List<LeadClass>());
                    }

                    leadClasses.Add(leadClass); // Add the lead class
                }
            }

            return leadScheduleAccountsDictionary;
        }

        /// <summary>
        /// Inverts a map-keyed dictionary into a lead-keyed one. Each item's Lead becomes the key,
        /// and the outer key becomes the map of the new LeadClass. For example, {"1200": [lead A
        /// debit, lead B credit]} gives {"A": [1200 debit], "B": [1200 credit]}. The flags are
        /// copied as they are, with no normalising.
        /// </summary>
        public static Dictionary<string, List<LeadClass>> GetLeadScheduleAccountsFromAccountMapLeads(Dictionary<string, List<AccountMapLeadItem>> accountMapLeadsDictionary)
        {
            var leadScheduleAccountsDictionary = new Dictionary<string, List<LeadClass>>();

            foreach (var accountMapLeads in accountMapLeadsDictionary)
            {
                foreach (var accountMapLead in accountMapLeads.Value)
                {
                    var leadClass = new LeadClass(accountMapLeads.Key, accountMapLead.Debit, accountMapLead.Credit);

                    // Add if this is a new lead schedule
                    if (!leadScheduleAccountsDictionary.TryGetValue(accountMapLead.Lead, out List<LeadClass> leadClasses))
                    {
                        leadScheduleAccountsDictionary.Add(accountMapLead.Lead, leadClasses = new List<LeadClass>());
                    }

                    leadClasses.Add(leadClass); // Add the lead class
                }
            }

            return leadScheduleAccountsDictionary;
        }

        /// <summary>
        /// Returns the distinct file number prefixes of the lead files, in the order they are first
        /// seen. In the SQLite branch, files of every extension are counted. Connection types other
        /// than SQLite and SQL Server return an empty list.
        /// </summary>
        public static List<string> GetLeadsFromFolder(ConnectionInformation connectionInformation)
        {
            var leadNumbers = new List<string>();

            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    var file = new FileInfo(connectionInformation.Database);
                    // A "Lead Schedules\JalraVia Files" folder is looked for next to the SQLite
                    // database file. Other methods take that base path as a parameter instead.
                    var dir = new DirectoryInfo(file.Directory.FullName + "\\Lead Schedules\\JalraVia Files");

                    if (dir.Exists)
                    {
                        foreach (var f in dir.GetFiles())
                        {
                            var number = FileTools.GetFileNumberPrefix(f, false);

                            // The Contains check keeps one entry per prefix when several files
                            // share a number, for example a spreadsheet and a PDF for the same
                            // lead.
                            if (!leadNumbers.Contains(number))
                            {
                                leadNumbers.Add(number);
                            }
                        }
                    }
                    break;

                // Stored documents in the "Lead Schedules" list stand in for the folder; only each
                // document's FileName is used.
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    var documentListCollection = new DocumentListCollection();
                    documentListCollection.ReadItems("Lead Schedules", false, null, connectionInformation);

                    foreach (var item in documentListCollection.Items)
                    {
                        var number = FileTools.GetFileNumberPrefix(item.FileName, false);

                        if (!leadNumbers.Contains(number))
                        {
                            leadNumbers.Add(number);
                        }
                    }
                    break;
            }

            return leadNumbers;
        }

        /// <summary>
        /// The event is static, so subscribers stay attached across every call of this class until
        /// they are removed.
        /// </summary>
        public static event UpdateEventHandler UpdateDelegate;

        /// <summary>
        /// Raises the event only when it has subscribers; with none attached, the call does
        /// nothing.
        /// </summary>
        public static void BroadcastUpdateEvent(string description)
        {
            if (UpdateDelegate != null)
            {
                UpdateDelegate(description);
            }
        }

        /// <summary>
        /// Returns true when a table named AccountMapLeadsBackup exists, by querying sqlite_master
        /// for SQLite or INFORMATION_SCHEMA.TABLES for SQL Server. For any other connection type dt
        /// stays empty, so the result is false.
        /// </summary>
        public static bool CheckAccountMapLeadsBackup(ConnectionInformation connectionInformation)
        {
            var dt = new DataTable();

            try
            {
                switch (connectionInformation.ConnectionType)
                {
                    case EnumsClass.CONNECTION_TYPES.SQLITE:
                        var builder = new StringBuilder();

                        builder.AppendLine("SELECT name FROM sqlite_master WHERE type = 'table' AND name = 'AccountMapLeadsBackup' ;");

                        dt = GetDataTable(connectionInformation, dt, builder);
                        break;

                    case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                        var sqlBuilder = new StringBuilder();

                        sqlBuilder.AppendLine("SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AccountMapLeadsBackup' ;");

                        dt = GetDataTable(connectionInformation, dt, sqlBuilder);
                        break;
                }

                if (dt.Rows.Count > 0)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Snapshots the current AccountMapLeads rows into AccountMapLeadsBackup, empties
        /// AccountMapLeads, then reads the framework's lead rows and passes them to CreateItems.
        /// The backup must be taken before the delete, or the old rows are lost. Dropping the
        /// backup first lets a second run replace the earlier snapshot instead of failing on an
        /// existing table.
        /// </summary>
        public static void LeadsFromTemplate(ConnectionInformation connectionInformation, ConnectionInformation frameworkConnectionInformation)
        {
            try
            {
                switch (connectionInformation.ConnectionType)
                {
                    case EnumsClass.CONNECTION_TYPES.SQLITE:
                        UpdateDatabaseWorker.DropTable(connectionInformation, "AccountMapLeadsBackup");

                        // SQLite creates the backup table with an explicit schema, giving Id and
                        // AccountMapId empty-string defaults.
                        ExecuteCommand(connectionInformation, "CREATE TABLE [AccountMapLeadsBackup] ( [Map] VARCHAR (50),  [Lead] VARCHAR (50),  [Debit] TINYINT, [Credit] TINYINT, [Id] VARCHAR(100) DEFAULT '', [AccountMapId] VARCHAR(100) DEFAULT ''  ); ", false);
                        // This INSERT has no column list, so the order of the SELECT columns must
                        // match the order in the CREATE TABLE above.
                        ExecuteCommand(connectionInformation, "INSERT INTO AccountMapLeadsBackup SELECT Map, Lead, Debit, Credit, Id, AccountMapId from AccountMapLeads", false);
                        ExecuteCommand(connectionInformation, "DELETE FROM AccountMapLeads", false);
                        break;

                    case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                        UpdateDatabaseWorker.DropTable(connectionInformation, "AccountMapLeadsBackup");

                        // On SQL Server, SELECT INTO creates the backup table from the source
                        // columns, so no separate CREATE is needed.
                        ExecuteCommand(connectionInformation, "SELECT Map, Lead, Debit, Credit, Id, AccountMapId INTO AccountMapLeadsBackup FROM AccountMapLeads", false);
                        // TRUNCATE clears every row in one statement; SQLite has no TRUNCATE,
                        // which is why its branch uses DELETE.
                        ExecuteCommand(connectionInformation, "TRUNCATE TABLE AccountMapLeads", false);
                        break;
                }

                var accountMapLeadsCollection = new AccountMapLeadCollection();
                accountMapLeadsCollection.ReadItems(frameworkConnectionInformation);

                accountMapLeadsCollection.CreateItems(null, false, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Replaces the AccountMapLeads rows with the rows held by ReadBackupItems. The two
        /// branches differ only in how the table is emptied. For other connection types nothing
        /// happens.
        /// </summary>
        public static void LeadsFromBackup(ConnectionInformation connectionInformation)
        {
            try
            {
                switch (connectionInformation.ConnectionType)
                {
                    case EnumsClass.CONNECTION_TYPES.SQLITE:
                        ExecuteCommand(connectionInformation, "DELETE FROM AccountMapLeads", false);

                        var accountMapLeadsCollection = new AccountMapLeadCollection();
                        accountMapLeadsCollection.ReadBackupItems(null);

                        accountMapLeadsCollection.CreateItems(null, false, false);
                        break;

                    case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                        ExecuteCommand(connectionInformation, "TRUNCATE TABLE AccountMapLeads", false);

                        var sqlAccountMapLeadsCollection = new AccountMapLeadCollection();
                        sqlAccountMapLeadsCollection.ReadBackupItems(null);

                        sqlAccountMapLeadsCollection.CreateItems(null, false, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Collects lead rows from every .xlsx and .xls lead workbook and saves them with a single
        /// CreateItems call. Existing AccountMapLeads rows are not removed here;
        /// ClearAccountMapLeads does that separately. A workbook that fails to open or parse is
        /// logged under "Lead Conversion" and reported as skipped, and the remaining files are
        /// still processed.
        /// </summary>
        public static void ProcessLeads(ConnectionInformation connectionInformation, string path)
        {
            var accountMapLeads = new List<AccountMapLeadItem>();

            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    var dir = new DirectoryInfo(path + "\\Lead Schedules\\JalraVia Files");

                    if (dir.Exists)
                    {
                        accountMapLeads = new List<AccountMapLeadItem>();

                        foreach (var f in dir.GetFiles())
                        {
                            // Every file is announced, but only spreadsheet extensions are read.
                            // The extension match is case-sensitive, so ".XLSX" is announced and
                            // then skipped. The shown name drops the extension text and is
                            // lowercased, so "10 Cash.xlsx" is reported as "10 cash".
                            UpdateDelegate("retrieving leads from " + f.Name.Replace(f.Extension, string.Empty).ToLower());

                            switch (f.Extension)
                            {
                                case ".xlsx":
                                case ".xls":
                                    // The number prefix becomes the Lead of every row taken from
                                    // this workbook.
                                    var number = FileTools.GetFileNumberPrefix(f, false);

                                    try
                                    {
                                        ProcessWorkbookLeads(SpreadTools.OpenWorkbook(f.FullName, false), accountMapLeads, number);
                                    }
                                    catch (Exception ex)
                                    {
                                        ex.Log(connectionInformation, "Lead Conversion");
                                        UpdateDelegate("skipped " + f.Name.Replace(f.Extension, string.Empty).ToLower());
                                    }
                                    break;
                            }
                        }

                        // In the SQLite branch, saving happens only when the folder exists;
                        // without it, nothing is announced or written.
                        UpdateDelegate("saving leads");
                        var result = new AccountMapLeadCollection(accountMapLeads);
                        result.CreateItems(null, false, false);
                    }
                    break;

                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    var documentListCollection = new DocumentListCollection();
                    documentListCollection.ReadItems("Lead Schedules", false, null, connectionInformation);

                    accountMapLeads = new List<AccountMapLeadItem>();

                    foreach (var item in documentListCollection.Items)
                    {
                        var f = new FileInfo(item.FileName);

                        UpdateDelegate("retrieving leads from " + f.Name.Replace(f.Extension, string.Empty).ToLower());

                        switch (f.Extension)
                        {
                            case ".xlsx":
                            case ".xls":
                                var number = FileTools.GetFileNumberPrefix(f, false);

                                try
                                {
                                    // The workbook is opened from the stored document's content,
                                    // looked up by Seq; the FileInfo built above only supplies the
                                    // name and extension.
                                    ProcessWorkbookLeads(SpreadTools.OpenWorkbook(DocumentsWorker.GetDocument(connectionInformation, item.Seq).FileContent, false), accountMapLeads, number);
                                }
                                catch (Exception ex)
                                {
                                    ex.Log(connectionInformation, "Lead Conversion");
                                    UpdateDelegate("skipped " + f.Name.Replace(f.Extension, string.Empty).ToLower());
                                }
                                break;
                        }
                    }

                    // Unlike the SQLite branch, this saves even when no document yielded rows.
                    UpdateDelegate("saving leads");
                    var savedLeads = new AccountMapLeadCollection(accountMapLeads);
                    savedLeads.CreateItems(null, false, false);
                    break;
            }
        }

        /// <summary>
        /// Appends one item to accountMapLeads for each row of the "LeadData" sheet whose first
        /// cell has a value, and does nothing if the sheet is missing. Rows are scanned from index
        /// 0 for UsedRange.RowCount rows. Column B is trimmed and compared without case: "credit"
        /// clears Debit, "debit" clears Credit, and a blank or any other text leaves both true. For
        /// example, the row "1200 | Credit" gives Map "1200", Debit false and Credit true.
        /// </summary>
        private static void ProcessWorkbookLeads(IWorkbook workbook, List<AccountMapLeadItem> accountMapLeads, string lead)
        {
            if (workbook.Worksheets["LeadData"] != null)
            {
                var worksheet = workbook.Worksheets["LeadData"];

                for (var r = 0; r < worksheet.UsedRange.RowCount; r++)
                {
                    if (worksheet.Cells[r, 0].Value != null)
                    {
                        // The map uses the cell's displayed Text, so a number cell yields its
                        // formatted text.
                        var map = worksheet.Cells[r, 0].Text.Trim();
                        var debit = true;
                        var credit = true;

                        if (worksheet.Cells[r, 1].Value != null)
                        {
                            var type = worksheet.Cells[r, 1].Text.ToLower().Trim();

                            switch (type)
                            {
                                case "credit":
                                    debit = false;
                                    break;

                                case "debit":
                                    credit = false;
                                    break;

                                default:
                                    break;
                            }
                        }

                        var accountMapLeadsRow = new AccountMapLeadItem { Map = map, Lead = lead, Debit = debit, Credit = credit };

                        accountMapLeads.Add(accountMapLeadsRow);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every AccountMapLeads row, using DELETE for SQLite and TRUNCATE for SQL Server;
        /// other connection types are left untouched.
        /// </summary>
        public static void ClearAccountMapLeads(ConnectionInformation connectionInformation)
        {
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    ExecuteCommand(connectionInformation, "DELETE FROM AccountMapLeads", false);
                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    ExecuteCommand(connectionInformation, "TRUNCATE TABLE AccountMapLeads", false);
                    break;
            }
        }

        /// <summary>
        /// Counts lead files of every extension, so the count can exceed the number of workbooks
        /// that ProcessLeads reads. This is the only method here that handles API connections,
        /// where it counts the cloud "Lead Schedules" file list. Other types return 0.
        /// </summary>
        public static int LeadSchedulesFileCount(ConnectionInformation connectionInformation, string path)
        {
            var result = 0;

            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    var dir = new DirectoryInfo(path + "\\Lead Schedules\\JalraVia Files");

                    if (dir.Exists)
                    {
                        result = dir.GetFiles().Length;
                    }

                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    var documentListCollection = new DocumentListCollection();
                    documentListCollection.ReadItems("Lead Schedules", null, null, connectionInformation);

                    result = documentListCollection.Items.Count;

                    break;
                case EnumsClass.CONNECTION_TYPES.API:
                    var tasks = TemplateWorker.GetFileList(connectionInformation.CloudConnectionInformation, "Lead Schedules");

                    result = tasks.ToList().Count;

                    break;
            }

            return result;
        }

        /// <summary>
        /// Maps each lead number prefix to a display name taken from spreadsheet file names. If the
        /// prefix is "10", the file "10 Cash.xlsx" gives the key "10" and the name "Cash". When
        /// several files share a number, the first one listed wins.
        /// </summary>
        public static Dictionary<string, string> GetLeadNames(ConnectionInformation connectionInformation, string path)
        {
            var result = new Dictionary<string, string>();

            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    var dir = new DirectoryInfo(path + "\\Lead Schedules\\JalraVia Files");

                    if (dir.Exists)
                    {
                        foreach (var f in dir.GetFiles())
                        {
                            switch (f.Extension)
                            {
                                case ".xlsx":
                                case ".xls":
                                    var number = FileTools.GetFileNumberPrefix(f, false);

                                    // Replace removes every occurrence of the prefix, not only the
                                    // leading one, so "10 Cash 10" would give "Cash".
                                    var name = Path.GetFileNameWithoutExtension(f.Name).Replace(number, string.Empty).Trim();

                                    if (!result.ContainsKey(number))
                                    {
                                        result.Add(number, name);
                                    }

                                    break;
                            }
                        }
                    }

                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    var documentListCollection = new DocumentListCollection();
                    documentListCollection.ReadItems("Lead Schedules", false, null, connectionInformation);

                    foreach (var item in documentListCollection.Items)
                    {
                        var f = new FileInfo(item.FileName);

                        switch (f.Extension)
                        {
                            case ".xlsx":
                            case ".xls":
                                var number = FileTools.GetFileNumberPrefix(f, false);

                                var name = Path.GetFileNameWithoutExtension(f.Name).Replace(number, string.Empty).Trim();

                                // ContainsKey guards the Add, which would otherwise throw on a
                                // duplicate number.
                                if (!result.ContainsKey(number))
                                {
                                    result.Add(number, name);
                                }

                                break;
                        }
                    }

                    break;
            }

            return result;
        }

        #endregion Methods
    }
}
