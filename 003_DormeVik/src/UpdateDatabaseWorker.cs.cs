/*
 * Migrates one client database, either an SQLite file or SQL Server, to the current table layout
 * and seed data through a single long chain of steps. Each step checks whether its version key is
 * in the list read from the Version table. If the key is missing, the step issues its table,
 * column and data changes through the BaseWorker helpers, then records the key with
 * UpdateDatabaseToVersion so later calls skip it. Early keys are plain numbers; later ones come
 * from CreateVersion, each call given the same dbIdVersions set. Steps run strictly in the order
 * written. The result is the GUID-style versions found in the database minus that set, and
 * databaseGreater becomes true when any remain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.ToolClasses;

namespace DormeVik
{
    public partial class UpdateDatabaseWorker : BaseWorker
    {
        /// <summary>
        /// this function is called to update the client database
        /// </summary>
        /// <param name="connectionInformation">database connection information</param>
        public static List<string> UpdateClientDatabaseFields(ConnectionInformation connectionInformation, ref bool databaseGreater, string templatesFolder = "", string afsSuffix = "ZA")
        {
            // For SQLite the Database setting is a file path. When that file is missing the method
            // returns an empty list at once, before databaseGreater is reset, so the ref argument
            // keeps whatever value the caller passed in and no step runs. SQL Server connections
            // skip this test entirely.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
                if (!File.Exists(connectionInformation.Database)) return new List<string>();

            var sw = Stopwatch.StartNew();

            List<string> databaseVersions;
            // This list is passed into every UpdateDatabaseToVersion call below, but it is
            // replaced wholesale near the end by the GUID-version difference. The list the caller
            // receives is therefore that difference, not a record of the steps applied during this
            // call.
            List<string> newVersions = new List<string>();

            // Cleared here and set back to true only at the very end, when the returned list is
            // not empty; nothing in between changes it.
            databaseGreater = false;

            // Progress is reported as short text through BroadcastUpdateEvent before most steps.
            // The texts only label the step that follows and have no effect on which statements
            // run.
            BroadcastUpdateEvent("updating client database");

            BroadcastUpdateEvent("checking database version");
            // The Version table must exist before DatabaseVersions reads it, so AddTable is called
            // on every run, including for databases that already have the table.
            AddTable(connectionInformation, "Version");

            // Every later step tests this list with Contains and passes it, together with
            // newVersions, to UpdateDatabaseToVersion. A step is keyed only by the string it
            // records, so a key absent from this list makes its whole step run on this call.
            databaseVersions = DatabaseVersions(connectionInformation);

            // Version 50 gathers the oldest changes into one step: column widths and defaults, new
            // tables and columns, seeded lookup rows and some data corrections. All of them are
            // issued in the order written, and 50 is recorded only at the end of the block.
            if (!databaseVersions.Contains("50"))
            {
                BroadcastUpdateEvent("trialbalance defaults");
                // AlterTableColumn receives a complete SQL type text, here FLOAT DEFAULT 0, while
                // AddField takes a DbType, a size and an optional default text as separate
                // arguments; the two helpers are used side by side throughout the file.
                AlterTableColumn(connectionInformation, "TrialBalance", "OpeningBalance", "FLOAT DEFAULT 0");
                AlterTableColumn(connectionInformation, "TrialBalance", "Adjustments", "FLOAT DEFAULT 0");
                AlterTableColumn(connectionInformation, "TrialBalance", "Final", "FLOAT DEFAULT 0");
                AlterTableColumn(connectionInformation, "TrialBalance", "Reference", "VARCHAR(1000) DEFAULT ''");
                AlterTableColumn(connectionInformation, "TrialBalance", "AccountNo", "VARCHAR(100) DEFAULT ''");

                BroadcastUpdateEvent("company setup lengths");
                // CompanySetup name fields are widened to 256 characters and the adviser fields to
                // 200, each given an empty-text default in the same type string.
                AlterTableColumn(connectionInformation, "CompanySetup", "CompanyName", "VARCHAR(256) DEFAULT ''");
                AlterTableColumn(connectionInformation, "CompanySetup", "TradingAs", "VARCHAR(256) DEFAULT ''");
                AlterTableColumn(connectionInformation, "CompanySetup", "Bankers", "VARCHAR(200) DEFAULT ''");
                AlterTableColumn(connectionInformation, "CompanySetup", "Auditors", "VARCHAR(200) DEFAULT ''");
                AlterTableColumn(connectionInformation, "CompanySetup", "Secretaries", "VARCHAR(200) DEFAULT ''");

                BroadcastUpdateEvent("todo lengths");
                AlterTableColumn(connectionInformation, "Todo", "Description", "VARCHAR(2000) DEFAULT ''");
                AlterTableColumn(connectionInformation, "Todo", "RiskIdentified", "VARCHAR(2000) DEFAULT ''");
                AlterTableColumn(connectionInformation, "Todo", "ManagementResponse", "VARCHAR(2000) DEFAULT ''");
                AlterTableColumn(connectionInformation, "Todo", "AuditResponse", "VARCHAR(2000) DEFAULT ''");

                BroadcastUpdateEvent("lead schedule note");
                // AddField arguments are table, column, DbType, size and, where present, a default
                // text. This note column is a 500-character string with no default argument.
                AddField(connectionInformation, "LeadSchedules", "Note", DbType.String, 500);

                BroadcastUpdateEvent("working trial balance reference");
                AddField(connectionInformation, "TrialBalance", "Reference", DbType.String, 10);

                BroadcastUpdateEvent("lead schedules autonumber");
                // AutoNumber is first requested as a 10-character string and then, under the next
                // message, its definition is set explicitly to VARCHAR(10) with an empty default.
                AddField(connectionInformation, "Adjustments", "AutoNumber", DbType.String, 10);

                BroadcastUpdateEvent("lead schedules autonumber");
                AlterTableColumn(connectionInformation, "Adjustments", "AutoNumber", "VARCHAR(10) DEFAULT ''");

                BroadcastUpdateEvent("adjustment amounts wtbseq");
                // The trailing "0" is the default text handed to AddField for this integer column;
                // the same pattern is used for most numeric and boolean columns in this block.
                AddField(connectionInformation, "AdjustmentAmounts", "WTBSeq", DbType.Int32, 10, "0");

                BroadcastUpdateEvent("notes table");
                AddTable(connectionInformation, "ToDo");

                BroadcastUpdateEvent("notes addedby");
                AddField(connectionInformation, "ToDo", "AddedBy", DbType.String, 50);

                BroadcastUpdateEvent("link categories");
                AddTable(connectionInformation, "Categories");

                // CategorySeq must exist on AccountMap, and the Categories table is created just
                // above, before the join update below can fill it.
                AddField(connectionInformation, "AccountMap", "CategorySeq", DbType.Int32, 10, "0");

                // The join is written per provider because the string-length function differs:
                // LENGTH on SQLite and LEN on SQL Server. Each account map row whose map begins
                // with a category's link abbreviation receives that category's seq. For example,
                // abbreviation "ca" has length 2, LEFT of map "ca.100.000" gives "ca", and the row
                // takes that category's seq. Other connection types run no statement here.
                switch (connectionInformation.ConnectionType)
                {
                    case EnumsClass.CONNECTION_TYPES.SQLITE:
                        ExecuteCommand(connectionInformation, "UPDATE accountmap SET accountmap.categoryseq = categories.seq FROM accountmap INNER JOIN categories ON LEFT(accountmap.map, LENGTH(categories.linkabbreviation)) = categories.linkabbreviation;", true);
                        break;
                    case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                        ExecuteCommand(connectionInformation, "UPDATE accountmap SET accountmap.categoryseq = categories.seq FROM accountmap INNER JOIN categories ON LEFT(accountmap.map, LEN(categories.linkabbreviation)) = categories.linkabbreviation;", true);
                        break;
                }

                BroadcastUpdateEvent("notes addedby");
                AddField(connectionInformation, "ToDo", "AddedBy", DbType.String, 50);

                BroadcastUpdateEvent("new cware import tables");
                AddTable(connectionInformation, "Caseware1998Map");

                BroadcastUpdateEvent("directors dates");
                // Director appointment and resignation dates are DateTime columns of size 8 with
                // no default. Active is a boolean with default "0".
                AddField(connectionInformation, "Directors", "DateAppointed", DbType.DateTime, 8);
                AddField(connectionInformation, "Directors", "DateResigned", DbType.DateTime, 8);
                AddField(connectionInformation, "Directors", "Active", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("trial balance tax year");
                AddField(connectionInformation, "TrialBalance", "TaxYear", DbType.Int32, 4, "0");

                BroadcastUpdateEvent("adjustments tax year");
                AddField(connectionInformation, "Adjustments", "TaxYear", DbType.Int32, 4, "0");

                BroadcastUpdateEvent("adjustment type fields");
                // The three AdjustmentTypes flags are stored as Int32 columns of size 4 defaulting
                // to 0, not as booleans, so code that reads them should treat them as numbers.
                AddField(connectionInformation, "AdjustmentTypes", "TrialBalance", DbType.Int32, 4, "0");
                AddField(connectionInformation, "AdjustmentTypes", "RollForward", DbType.Int32, 4, "0");
                AddField(connectionInformation, "AdjustmentTypes", "Normal", DbType.Int32, 4, "0");

                BroadcastUpdateEvent("file prepared");
                AddTable(connectionInformation, "FilePrepared");

                BroadcastUpdateEvent("file review");
                AddTable(connectionInformation, "FileReview");

                BroadcastUpdateEvent("disclosure types");
                AddTable(connectionInformation, "DisclosureTypes");

                BroadcastUpdateEvent("currency symbol");
                AddField(connectionInformation, "CompanySetup", "CurrencySymbol", DbType.String, 10);

                BroadcastUpdateEvent("file review note");
                AddField(connectionInformation, "FileReview", "Exception", DbType.Boolean, 1, "0");
                AddField(connectionInformation, "FileReview", "Reviewed", DbType.Boolean, 1, "0");
                AddField(connectionInformation, "FileReview", "Note", DbType.String, 500);

                BroadcastUpdateEvent("note types");
                AddTable(connectionInformation, "NoteTypes");

                BroadcastUpdateEvent("template sets");
                AddTable(connectionInformation, "TemplateSets");

                BroadcastUpdateEvent("template item color");
                AddField(connectionInformation, "TemplateSets", "ItemColor", DbType.String, 50);

                BroadcastUpdateEvent("user defined names");
                AddTable(connectionInformation, "NamedRanges");

                BroadcastUpdateEvent("retained income account");
                AddField(connectionInformation, "CompanySetup", "RetainedIncomeAccount", DbType.String, 20);

                BroadcastUpdateEvent("previous seq");
                // PreviousSeq is an Int32 given size 20 and default "0"; the size argument is
                // passed through even for integer columns.
                AddField(connectionInformation, "TrialBalance", "PreviousSeq", DbType.Int32, 20, "0");

                BroadcastUpdateEvent("file locks");
                AddTable(connectionInformation, "FileLocks");

                BroadcastUpdateEvent("file prepared not applicable");
                AddField(connectionInformation, "FilePrepared", "NotApplicable", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("file prepared tag");
                AddField(connectionInformation, "FilePrepared", "FilePath", DbType.String, 1000);

                BroadcastUpdateEvent("file reviewed tag");
                AddField(connectionInformation, "FileReview", "FilePath", DbType.String, 1000);

                BroadcastUpdateEvent("materiality");
                // Materiality and, below, Budget are doubles with default "0", so existing rows
                // have a defined number once the columns exist.
                AddField(connectionInformation, "CompanySetup", "Materiality", DbType.Double, 20, "0");

                BroadcastUpdateEvent("budget");
                AddField(connectionInformation, "TrialBalance", "Budget", DbType.Double, 20, "0");

                BroadcastUpdateEvent("defined name");
                AddField(connectionInformation, "Consolidation", "DefinedName", DbType.String, 100);

                BroadcastUpdateEvent("contribution");
                AddField(connectionInformation, "Consolidation", "Contribution", DbType.Double, 20, "0");

                BroadcastUpdateEvent("audit program");
                AddTable(connectionInformation, "AuditPrograms");

                BroadcastUpdateEvent("audit program");
                AddField(connectionInformation, "AuditPrograms", "Reviewed", DbType.Boolean, 1, "0");
                AddField(connectionInformation, "AuditPrograms", "PartnerReviewed", DbType.Boolean, 1, "0");
                AddField(connectionInformation, "AuditPrograms", "AuditProgram_ID", DbType.Int32, 4, "0");

                BroadcastUpdateEvent("audit program files");
                AddTable(connectionInformation, "AuditProgramFiles");

                BroadcastUpdateEvent("file prepared");
                AddField(connectionInformation, "FilePrepared", "Prepared", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("file prepared exception");
                AddField(connectionInformation, "FilePrepared", "Exception", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("lead schedule report on");
                AddField(connectionInformation, "LeadSchedules", "ReportOn", DbType.String, 20);

                BroadcastUpdateEvent("trial balance interim");
                AddField(connectionInformation, "TrialBalance", "Interim", DbType.Double, 20, "0");

                BroadcastUpdateEvent("auditors registration");
                AddField(connectionInformation, "CompanySetup", "AuditorsRegistrationNo", DbType.String, 50);

                BroadcastUpdateEvent("single year reporting");
                AddField(connectionInformation, "CompanySetup", "SingleYearReporting", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("thousand rounding");
                AddField(connectionInformation, "CompanySetup", "ThousandRounding", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("reporting as");
                AddField(connectionInformation, "CompanySetup", "ReportingAs", DbType.String, 50);

                BroadcastUpdateEvent("firm type");
                AddField(connectionInformation, "CompanySetup", "FirmType", DbType.String, 50);

                BroadcastUpdateEvent("template type");
                AddField(connectionInformation, "CompanySetup", "TemplateType", DbType.String, 50);

                BroadcastUpdateEvent("consolidate");
                AddField(connectionInformation, "CompanySetup", "Consolidate", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("holdingsubsidiary");
                AddField(connectionInformation, "CompanySetup", "HoldingSubsidiary", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("entity folder");
                AddField(connectionInformation, "Consolidation", "EntityFolder", DbType.String, 100);

                BroadcastUpdateEvent("new cware2008map");
                AddTable(connectionInformation, "Caseware2008Map");

                BroadcastUpdateEvent("new cware2010map");
                AddTable(connectionInformation, "Caseware2010Map");

                BroadcastUpdateEvent("show client name");
                AddField(connectionInformation, "CompanySetup", "ShowClientName", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("cware map 2004 cware description");
                // Each of the two year-named mapping tables gets two 200-character description
                // columns, one per side of the mapping.
                AddField(connectionInformation, "Caseware2004Map", "CasewareDescription", DbType.String, 200);

                BroadcastUpdateEvent("cware map 2004 dratatix description");
                AddField(connectionInformation, "Caseware2004Map", "JalraViaDescription", DbType.String, 200);

                BroadcastUpdateEvent("cware map 2010 cware description");
                AddField(connectionInformation, "Caseware2010Map", "CasewareDescription", DbType.String, 200);

                BroadcastUpdateEvent("cware map 2010 dratatix description");
                AddField(connectionInformation, "Caseware2010Map", "JalraViaDescription", DbType.String, 200);

                BroadcastUpdateEvent("auditors address");
                // Removes two Address rows chosen by fixed Seq values. The statement has no effect
                // when those rows are already gone, so repeated runs do not fail on it.
                ExecuteCommand(connectionInformation, "DELETE FROM Address WHERE Seq IN (3,4);", true);

                BroadcastUpdateEvent("customer access");
                AddTable(connectionInformation, "CustomerAccess");

                BroadcastUpdateEvent("trial balance note");
                AddField(connectionInformation, "TrialBalance", "Note", DbType.String, 255);

                BroadcastUpdateEvent("file reviewed not applicable");
                AddField(connectionInformation, "FileReview", "NotApplicable", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("partner reviewed");
                AddTable(connectionInformation, "FilePartnerReview");

                BroadcastUpdateEvent("prepared refersto");
                AddField(connectionInformation, "FilePrepared", "RefersTo", DbType.String, 100);

                BroadcastUpdateEvent("reviewed refersto");
                AddField(connectionInformation, "FileReview", "RefersTo", DbType.String, 100);

                BroadcastUpdateEvent("current rounding");
                AddField(connectionInformation, "CompanySetup", "CurrentRounding", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("prior rounding");
                AddField(connectionInformation, "CompanySetup", "PriorRounding", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("prior rounding 2");
                AddField(connectionInformation, "CompanySetup", "Prior2Rounding", DbType.Boolean, 1, "0");


                BroadcastUpdateEvent("client notes");
                AddField(connectionInformation, "ToDo", "Menu", DbType.String, 50);
                AddField(connectionInformation, "ToDo", "FileName", DbType.String, 200);
                AddField(connectionInformation, "ToDo", "FilePath", DbType.String, 2000);
                AddField(connectionInformation, "ToDo", "RefersTo", DbType.String, 100);
                AddField(connectionInformation, "ToDo", "Completed", DbType.Boolean, 1, "0");
                AddField(connectionInformation, "ToDo", "CompletedNote", DbType.String, 100);
                AddField(connectionInformation, "ToDo", "CompletedBy", DbType.String, 50);
                AddField(connectionInformation, "ToDo", "DateCompleted", DbType.DateTime, 50);
                AddField(connectionInformation, "ToDo", "Group", DbType.String, 50);

                // Risk fields follow: RiskType, Likelihood, Impact and Score are Int32 columns
                // defaulting to 0, and SigRisk is a short text of 10 characters.
                AddField(connectionInformation, "ToDo", "RiskType", DbType.Int32, 4, "0");
                AddField(connectionInformation, "ToDo", "RiskIdentified", DbType.String, 100);

                AddField(connectionInformation, "ToDo", "AssetsDescription", DbType.String, 200);
                AddField(connectionInformation, "ToDo", "LiabilitiesDescription", DbType.String, 200);
                AddField(connectionInformation, "ToDo", "IncomeDescription", DbType.String, 200);
                AddField(connectionInformation, "ToDo", "Likelihood", DbType.Int32, 4, "0");
                AddField(connectionInformation, "ToDo", "Impact", DbType.Int32, 4, "0");
                AddField(connectionInformation, "ToDo", "Score", DbType.Int32, 4, "0");
                AddField(connectionInformation, "ToDo", "SigRisk", DbType.String, 10);

                // Management and audit responses and their references are 100-character strings
                // here; the responses are widened to 2000 characters by the AlterTableColumn calls
                // at the top of this block.
                AddField(connectionInformation, "ToDo", "ManagementResponse", DbType.String, 100);
                AddField(connectionInformation, "ToDo", "AuditResponse", DbType.String, 100);
                AddField(connectionInformation, "ToDo", "ManagementResponseRef", DbType.String, 100);
                AddField(connectionInformation, "ToDo", "AuditResponseRef", DbType.String, 100);

                BroadcastUpdateEvent("prepared reviewed");
                AddTable(connectionInformation, "PreparedReviewed");

                BroadcastUpdateEvent("risk");
                ExecuteCommand(connectionInformation, "UPDATE NoteTypes SET NoteType = 'Risk' WHERE NoteType = 'Control Weakness'", true);

                BroadcastUpdateEvent("risk types ");
                AddTable(connectionInformation, "RiskTypes");

                BroadcastUpdateEvent("risk");
                // RecordExists is given the column value already quoted as an SQL literal. Its
                // result is compared with 0, and the seed row is inserted only then, so a second
                // run does not add a duplicate risk type.
                if (RecordExists(connectionInformation, "RiskTypes", "RiskType", "'Overall Financial Statement Risk'") == 0) ExecuteCommand(connectionInformation, "INSERT INTO RiskTypes (RiskType) VALUES ('Overall Financial Statement Risk')", true);

                BroadcastUpdateEvent("risk");
                if (RecordExists(connectionInformation, "RiskTypes", "RiskType", "'Provisions'") == 0) ExecuteCommand(connectionInformation, "INSERT INTO RiskTypes (RiskType) VALUES ('Provisions')", true);

                BroadcastUpdateEvent("show sidebar ");
                // ShowSideBar is defined through AlterTableColumn as TINYINT DEFAULT 0 rather than
                // added with AddField.
                AlterTableColumn(connectionInformation, "CompanySetup", "ShowSideBar", "TINYINT DEFAULT 0");

                BroadcastUpdateEvent("delegated files");
                AddTable(connectionInformation, "DelegatedFiles");

                BroadcastUpdateEvent("reference 2");
                AddField(connectionInformation, "TrialBalance", "Reference2", DbType.String, 1000);

                BroadcastUpdateEvent("afrikaans financials ");
                AddField(connectionInformation, "CompanySetup", "AfrikaansFinancials", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("menu length");
                AlterTableColumn(connectionInformation, "Todo", "Menu", "VARCHAR(200) DEFAULT ''");

                BroadcastUpdateEvent("mlp");
                AddTable(connectionInformation, "MLP");
                BroadcastUpdateEvent("mlp rating");
                AddField(connectionInformation, "MLP", "Rating", DbType.String, 100);
                BroadcastUpdateEvent("management accounts");
                AddField(connectionInformation, "CompanySetup", "ManagementAccounts", DbType.Boolean, 1, "0");
                BroadcastUpdateEvent("trial balance months");
                // Twelve monthly actual columns and, below, twelve monthly budget columns are
                // added as doubles defaulting to 0. Month13 and Month13Budget are added later, in
                // version 68.
                AddField(connectionInformation, "TrialBalance", "Month1", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month2", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month3", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month4", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month5", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month6", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month7", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month8", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month9", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month10", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month11", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month12", DbType.Double, 20, "0");
                BroadcastUpdateEvent("trial balance months budget");
                AddField(connectionInformation, "TrialBalance", "Month1Budget", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month2Budget", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month3Budget", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month4Budget", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month5Budget", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month6Budget", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month7Budget", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month8Budget", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month9Budget", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month10Budget", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month11Budget", DbType.Double, 20, "0");
                AddField(connectionInformation, "TrialBalance", "Month12Budget", DbType.Double, 20, "0");

                BroadcastUpdateEvent("firm type");
                AddField(connectionInformation, "CompanySetup", "FirmType", DbType.String, 100);

                BroadcastUpdateEvent("rounding type");
                AddField(connectionInformation, "CompanySetup", "RoundingType", DbType.String, 100);

                BroadcastUpdateEvent("prior rounding type");
                AddField(connectionInformation, "CompanySetup", "PriorRoundingType", DbType.String, 100);

                BroadcastUpdateEvent("electroninc review lock");
                AddField(connectionInformation, "PreparedReviewed", "Locked", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("tick marks");
                AddTable(connectionInformation, "TickMarks");

                BroadcastUpdateEvent("trial balance tick mark");
                // The AddField result picks the fill: when it returns true every row gets
                // TickMarkSeq 0; otherwise only rows still holding NULL are set, so tick mark
                // links that already exist are kept.
                if (AddField(connectionInformation, "TrialBalance", "TickMarkSeq", DbType.Int32, 4, "0")) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET TickMarkSeq =  0;");
                else
                    ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET TickMarkSeq =  0 WHERE TickMarkSeq IS NULL;");

                BroadcastUpdateEvent("risk");
                if (RecordExists(connectionInformation, "NoteTypes", "NoteType", "'MLP'") == 0)
                {
                    ExecuteCommand(connectionInformation, "INSERT INTO NoteTypes (NoteType) VALUES ('MLP')", true);
                    ExecuteCommand(connectionInformation, "UPDATE Todo SET NoteType = (SELECT Seq FROM NoteTypes WHERE NoteType = 'MLP') WHERE NoteType = 0", true);
                }

                BroadcastUpdateEvent("auditors");
                AddField(connectionInformation, "CompanySetup", "AuditorsOverride", DbType.String, 100);

                BroadcastUpdateEvent("public interest score");
                AddTable(connectionInformation, "PublicInterestScore");

                BroadcastUpdateEvent("audit team");
                AddTable(connectionInformation, "AuditTeam");
                BroadcastUpdateEvent("audit team position");
                AddField(connectionInformation, "AuditTeam", "Position", DbType.String, 100);

                BroadcastUpdateEvent("note to");
                AddField(connectionInformation, "Todo", "NoteTo", DbType.String, 100);

                BroadcastUpdateEvent("electroninc review lock");
                AddField(connectionInformation, "PreparedReviewed", "Locked", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("currency rounding");
                // CurrencyRounding is added with default "Decimals" and, only when AddField
                // returns true, every CompanySetup row is set to that value.
                if (AddField(connectionInformation, "CompanySetup", "CurrencyRounding", DbType.String, 50, "Decimals")) ExecuteCommand(connectionInformation, "UPDATE CompanySetup SET CurrencyRounding = 'Decimals'", true);

                BroadcastUpdateEvent("drop deprecated tables");
                // Drops older year-named mapping tables by name; the two mapping tables extended
                // above with description columns are not in this list.
                DropTable(connectionInformation, "CasewareMap1998");
                DropTable(connectionInformation, "CasewareMap2000");
                DropTable(connectionInformation, "CasewareMap2002");
                DropTable(connectionInformation, "CasewareMap2006");
                DropTable(connectionInformation, "CasewareMap2008");

                BroadcastUpdateEvent("smart docs");
                AddTable(connectionInformation, "SmartDocs");


                BroadcastUpdateEvent("framework");
                // Framework and Methodology receive 'Not Specified' for all rows only when their
                // column is added during this call. Framework also gets that text as its AddField
                // default; Methodology gets no default argument.
                if (AddField(connectionInformation, "CompanySetup", "Framework", DbType.String, 100, "Not Specified")) ExecuteCommand(connectionInformation, "UPDATE CompanySetup SET Framework = 'Not Specified';");

                BroadcastUpdateEvent("methodology");
                if (AddField(connectionInformation, "CompanySetup", "Methodology", DbType.String, 100)) ExecuteCommand(connectionInformation, "UPDATE CompanySetup SET Methodology = 'Not Specified';");

                BroadcastUpdateEvent("reporting as override");
                AddField(connectionInformation, "CompanySetup", "ReportingAsOverride", DbType.String, 10);

                BroadcastUpdateEvent("opening reference");
                AddField(connectionInformation, "TrialBalance", "OpeningReference", DbType.String, 1000);

                BroadcastUpdateEvent("adjustments reference");
                AddField(connectionInformation, "TrialBalance", "AdjustmentsReference", DbType.String, 1000);

                BroadcastUpdateEvent("tick mark 2");
                if (AddField(connectionInformation, "TrialBalance", "TickMark2Seq", DbType.Int32, 4)) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET TickMark2Seq =  0;");

                BroadcastUpdateEvent("automatic page break");
                // The three automatic layout flags default to "1", unlike most boolean columns in
                // this block, which default to "0".
                AddField(connectionInformation, "CompanySetup", "AutomaticPageBreaks", DbType.Boolean, 1, "1");
                BroadcastUpdateEvent("automatic page orientation");
                AddField(connectionInformation, "CompanySetup", "AutomaticPageOrientation", DbType.Boolean, 1, "1");
                BroadcastUpdateEvent("automatic print area");
                AddField(connectionInformation, "CompanySetup", "AutomaticPrintArea", DbType.Boolean, 1, "1");

                BroadcastUpdateEvent("report letterhead");
                AddField(connectionInformation, "CompanySetup", "ReportLetterhead", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("smartdocs source document");
                AddField(connectionInformation, "SmartDocs", "SourceFile", DbType.String, 500);

                BroadcastUpdateEvent("override dates");
                // OverrideDates is added without a default argument, and the two override dates
                // are DateTime columns of size 8 with no default either.
                AddField(connectionInformation, "CompanySetup", "OverrideDates", DbType.Boolean, 1);
                AddField(connectionInformation, "CompanySetup", "CurrentYearOverrideDate", DbType.DateTime, 8);
                AddField(connectionInformation, "CompanySetup", "PriorYearOverrideDate", DbType.DateTime, 8);

                BroadcastUpdateEvent("override dates");
                // PriorYearEndDate is derived from YearEndDate with the SQLite Date function and
                // the modifier '-1 year', giving the date one year earlier. The statement runs
                // only when the column is newly added.
                if (AddField(connectionInformation, "CompanySetup", "PriorYearEndDate", DbType.DateTime, 8)) ExecuteCommand(connectionInformation, "UPDATE CompanySetup SET PriorYearEndDate =  Date(YearEndDate,'-1 year');");

                BroadcastUpdateEvent("smartdocs roll forward");
                if (AddField(connectionInformation, "SmartDocs", "RollForward", DbType.Boolean, 1, "0")) ExecuteCommand(connectionInformation, "UPDATE SmartDocs SET RollForward =  0;");

                BroadcastUpdateEvent("ledger transactions");
                AddTable(connectionInformation, "LedgerTransactions");

                BroadcastUpdateEvent("p.i.s voluntary audit");
                AddField(connectionInformation, "PublicInterestScore", "VoluntaryAudit", DbType.Boolean, 1, "0");

                BroadcastUpdateEvent("pastel map");
                AddTable(connectionInformation, "PastelMap");

                BroadcastUpdateEvent("rac");
                // Six RAC tables are created together. The updates that follow edit rows in
                // Assertions and Components by Seq, so they only change anything when those tables
                // hold rows with those Seq values.
                AddTable(connectionInformation, "Cycles");
                AddTable(connectionInformation, "Components");
                AddTable(connectionInformation, "AssertionTypes");
                AddTable(connectionInformation, "Assertions");
                AddTable(connectionInformation, "Risks");
                AddTable(connectionInformation, "AssertionRisks");

                BroadcastUpdateEvent("rac");
                // Corrects text, type and cycle links of seeded Assertions and Components rows
                // chosen by fixed Seq values. Each update targets one row and changes nothing if
                // that Seq is absent, which lets these run on every pass through version 50.
                ExecuteCommand(connectionInformation, "UPDATE Assertions SET Assertion='' WHERE Seq=16;");
                ExecuteCommand(connectionInformation, "UPDATE Assertions SET Assertion='Occurrence and Rights and Obligations - Dis' WHERE Seq=15;");
                ExecuteCommand(connectionInformation, "UPDATE Assertions SET AssertionTypeSeq = 4 WHERE Seq = 16;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET Component = 'Amortisation - Intangible assets' WHERE Seq = 6;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET Component = 'Depreciation – PPE' WHERE Seq = 7;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET Component = 'Fair value adjustments – PPE' WHERE Seq = 9;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET Component = 'Depreciation - Biological Assets' WHERE Seq = 12;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET Component = 'Fair value adjustments - Biological Assets' WHERE Seq = 13;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET Component = 'Fair value adjustments - Intangible Assets' WHERE Seq = 14;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET Component = 'Fair value adjustments - Investments' WHERE Seq = 15;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET Component = 'Cash and Cash Equivalents' WHERE Seq = 35;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET Component = 'Construction Contracts' WHERE Seq = 44;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET Component = 'Other current assets' WHERE Seq = 45;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET Component = 'Contingent liabilities' WHERE Seq = 57;");

                // Inserts a cycle with an explicit Seq of 15, and only when no cycle with that
                // name exists. On SQL Server an explicit value cannot go into an identity column
                // unless IDENTITY_INSERT is ON for the table, so ON and OFF wrap the insert in one
                // batch. SQLite accepts the explicit Seq directly.
                if (RecordExists(connectionInformation, "Cycles", "Cycle", "'Contingent liabilities'") == 0)
                {
                    var cycleCommand = new StringBuilder();
                    if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER)
                    {
                        cycleCommand.AppendLine("SET IDENTITY_INSERT Cycles ON;");
                    }
                    cycleCommand.AppendLine("INSERT INTO Cycles (Seq, Cycle) VALUES (15, 'Contingent liabilities');");
                    if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER)
                    {
                        cycleCommand.AppendLine("SET IDENTITY_INSERT Cycles OFF;");
                    }
                    ExecuteCommand(connectionInformation, cycleCommand.ToString());
                }

                // Reassigns components to cycles by Seq. The last update points a component at
                // cycle 15, the Seq given to the row inserted just above.
                ExecuteCommand(connectionInformation, "UPDATE Components SET CycleSeq = 2 WHERE Seq = 12;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET CycleSeq = 2 WHERE Seq = 13;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET CycleSeq = 6 WHERE Seq = 14;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET CycleSeq = 8 WHERE Seq = 15;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET CycleSeq = 7 WHERE Seq = 44;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET CycleSeq = 14 WHERE Seq = 45;");
                ExecuteCommand(connectionInformation, "UPDATE Components SET CycleSeq = 15 WHERE Seq = 57;");

                BroadcastUpdateEvent("trialbalance holdingtype");
                if (AddField(connectionInformation, "TrialBalance", "HoldingType", DbType.String, 50)) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET HoldingType =  '';");

                BroadcastUpdateEvent("client settings");
                AddTable(connectionInformation, "Settings");

                BroadcastUpdateEvent("directors gender");
                // Gender gets the text default "Not Specified" for both directors and
                // shareholders, with no follow-up update.
                AddField(connectionInformation, "Directors", "Gender", DbType.String, 50, "Not Specified");

                BroadcastUpdateEvent("shareholders gender");
                AddField(connectionInformation, "ShareHolders", "Gender", DbType.String, 50, "Not Specified");

                BroadcastUpdateEvent("electronic review delegation");
                if (AddField(connectionInformation, "PreparedReviewed", "Delegation", DbType.Boolean, 1, "0")) ExecuteCommand(connectionInformation, "UPDATE PreparedReviewed SET Delegation = 0;");

                BroadcastUpdateEvent("note delegation");
                if (AddField(connectionInformation, "Todo", "Delegation", DbType.Boolean, 1, "0")) ExecuteCommand(connectionInformation, "UPDATE Todo SET Delegation = 0;");

                BroadcastUpdateEvent("mlp delegation");
                if (AddField(connectionInformation, "MLP", "Delegation", DbType.Boolean, 1, "0")) ExecuteCommand(connectionInformation, "UPDATE MLP SET Delegation = 0;");

                BroadcastUpdateEvent("electronic review guid");
                // GUID columns are 50-character strings with no default on the same three tables.
                AddField(connectionInformation, "PreparedReviewed", "GUID", DbType.String, 50);

                BroadcastUpdateEvent("note guid");
                AddField(connectionInformation, "Todo", "GUID", DbType.String, 50);

                BroadcastUpdateEvent("mlp guid");
                AddField(connectionInformation, "MLP", "GUID", DbType.String, 50);

                BroadcastUpdateEvent("lead schedule setup");
                AddTable(connectionInformation, "LeadScheduleMapping");

                BroadcastUpdateEvent("notes partner completed");
                if (AddField(connectionInformation, "Todo", "PartnerCompleted", DbType.Boolean, 1, "0")) ExecuteCommand(connectionInformation, "UPDATE Todo SET PartnerCompleted = 0;");

                BroadcastUpdateEvent("client settings");
                AddField(connectionInformation, "LeadScheduleMapping", "Section", DbType.String, 500);

                // When RecordExists finds a Version row whose VersionDate matches
                // CURRENT_TIMESTAMP, the Version table is dropped and recreated empty before 50 is
                // recorded. The in-memory databaseVersions list is not reloaded, so the checks
                // below still use the versions read at the start.
                if (RecordExists(connectionInformation, "Version", "VersionDate", "CURRENT_TIMESTAMP") > 0)
                {
                    DropTable(connectionInformation, "Version");
                    AddTable(connectionInformation, "Version");
                }

                // 50 is recorded only after every statement of the block has been issued. Until
                // then the Contains check above keeps selecting the whole block.
                UpdateDatabaseToVersion(connectionInformation, "50", newVersions, databaseVersions);
            }

            if (!databaseVersions.Contains("51"))
            {
                BroadcastUpdateEvent("cashbook");
                // Version 51 creates the contra account and cash book tables; later steps add and
                // retype CashBook columns.
                AddTable(connectionInformation, "ContraAccounts");
                AddTable(connectionInformation, "CashBook");
                UpdateDatabaseToVersion(connectionInformation, "51", newVersions, databaseVersions);
            }

            if (!databaseVersions.Contains("52"))
            {
                BroadcastUpdateEvent("vat rate");
                // A newly added VATRate column is filled with 14 for every CompanySetup row; an
                // existing column keeps its values.
                if (AddField(connectionInformation, "CompanySetup", "VATRate", DbType.Double, 8, "0")) ExecuteCommand(connectionInformation, "UPDATE CompanySetup SET VATRate = 14;");
                UpdateDatabaseToVersion(connectionInformation, "52", newVersions, databaseVersions);
            }

            if (!databaseVersions.Contains("53"))
            {
                BroadcastUpdateEvent("cashbook description");
                // Description is added with an empty default and set to empty text on every row
                // only when newly added.
                if (AddField(connectionInformation, "CashBook", "Description", DbType.String, 255, "")) ExecuteCommand(connectionInformation, "UPDATE CashBook SET Description = '';");
                UpdateDatabaseToVersion(connectionInformation, "53", newVersions, databaseVersions);
            }

            if (!databaseVersions.Contains("56"))
            {
                BroadcastUpdateEvent("client changes");
                // ClientChanges is created here; version 101 retypes its Changed column, and a
                // later key rebuilds the whole table.
                AddTable(connectionInformation, "ClientChanges");
                UpdateDatabaseToVersion(connectionInformation, "56", newVersions, databaseVersions);
            }

            if (!databaseVersions.Contains("57"))
            {
                BroadcastUpdateEvent("mlp field updates");
                // Type and Category are given "0" as their AddField default, yet when newly added
                // they are filled with empty text, so existing rows end up with ''. The four
                // longer text fields use an empty default and are filled the same way.
                if (AddField(connectionInformation, "MLP", "Type", DbType.String, 200, "0")) ExecuteCommand(connectionInformation, "UPDATE MLP SET Type = '';");
                if (AddField(connectionInformation, "MLP", "Category", DbType.String, 200, "0")) ExecuteCommand(connectionInformation, "UPDATE MLP SET Category = '';");
                if (AddField(connectionInformation, "MLP", "Nature", DbType.String, 1000, "")) ExecuteCommand(connectionInformation, "UPDATE MLP SET Nature = '';");
                if (AddField(connectionInformation, "MLP", "Cause", DbType.String, 1000, "")) ExecuteCommand(connectionInformation, "UPDATE MLP SET Cause = '';");
                if (AddField(connectionInformation, "MLP", "Deficiency", DbType.String, 1000, "")) ExecuteCommand(connectionInformation, "UPDATE MLP SET Deficiency = '';");
                if (AddField(connectionInformation, "MLP", "Reference", DbType.String, 1000, "")) ExecuteCommand(connectionInformation, "UPDATE MLP SET Reference = '';");
                UpdateDatabaseToVersion(connectionInformation, "57", newVersions, databaseVersions);
            }

            if (!databaseVersions.Contains("63"))
            {
                BroadcastUpdateEvent("address field lengths");
                // Widens the four address lines to 256 characters without a default clause.
                AlterTableColumn(connectionInformation, "Address", "Address1", "VARCHAR(256)");
                AlterTableColumn(connectionInformation, "Address", "Address2", "VARCHAR(256)");
                AlterTableColumn(connectionInformation, "Address", "Address3", "VARCHAR(256)");
                AlterTableColumn(connectionInformation, "Address", "Address4", "VARCHAR(256)");
                UpdateDatabaseToVersion(connectionInformation, "63", newVersions, databaseVersions);
            }

            // Version 67 is checked only for SQLite databases. The loop visits workbooks exactly
            // two folder levels below the folder that holds the database file. For a database in
            // D, D\A\B\book.xlsx is processed, while D\A\book.xlsx and D\book.xlsx are not.
            // Extensions are compared in lower case, so .XLSX and .XLS match as well.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
                if (!databaseVersions.Contains("67"))
                {
                    var connectionFile = new FileInfo(connectionInformation.Database);
                    var folder = new DirectoryInfo(connectionFile.DirectoryName);

                    foreach (var subFolder in folder.GetDirectories())
                    foreach (var subSubFolder in subFolder.GetDirectories())
                    foreach (var file in subSubFolder.GetFiles())
                        if (file.Extension.ToLower().Equals(".xlsx") || file.Extension.ToLower().Equals(".xls"))
                        {
                            // The progress text removes the extension from the lower-cased name:
                            // Book.XLSX becomes "book".
                            BroadcastUpdateEvent("updating formulas in file - " + file.Name.ToLower().Replace(file.Extension.ToLower(), string.Empty));

                            // Framework and methodology are read again for each workbook, with an
                            // empty string as the second argument. Both are handed with the full
                            // file path to FindAndReplaceInSpecificFiles, which works on that one
                            // file.
                            var framework = CompanySettingsWorker.GetFramework(connectionInformation, string.Empty);
                            var methodology = CompanySettingsWorker.GetMethodology(connectionInformation, string.Empty);

                            SpreadContentTools.FindAndReplaceInSpecificFiles(framework, methodology, file.FullName);
                        }

                    UpdateDatabaseToVersion(connectionInformation, "67", newVersions, databaseVersions);
                }

            if (!databaseVersions.Contains("68"))
            {
                BroadcastUpdateEvent("additional trial columns");
                // From version 68 on, numeric columns are added with a null size. Each new column
                // is zeroed for all rows only when AddField returns true.
                if (AddField(connectionInformation, "TrialBalance", "Month13", DbType.Double, null, "0")) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET Month13 = 0;");
                if (AddField(connectionInformation, "TrialBalance", "Month13Budget", DbType.Double, null, "0")) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET Month13Budget = 0;");

                // Segment0Id to Segment9Id and BranchId follow the same add-then-zero pattern as
                // the Month13 columns.
                if (AddField(connectionInformation, "TrialBalance", "Segment0Id", DbType.Int32, null, "0")) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET Segment0Id = 0;");
                if (AddField(connectionInformation, "TrialBalance", "Segment1Id", DbType.Int32, null, "0")) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET Segment1Id = 0;");
                if (AddField(connectionInformation, "TrialBalance", "Segment2Id", DbType.Int32, null, "0")) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET Segment2Id = 0;");
                if (AddField(connectionInformation, "TrialBalance", "Segment3Id", DbType.Int32, null, "0")) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET Segment3Id = 0;");
                if (AddField(connectionInformation, "TrialBalance", "Segment4Id", DbType.Int32, null, "0")) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET Segment4Id = 0;");
                if (AddField(connectionInformation, "TrialBalance", "Segment5Id", DbType.Int32, null, "0")) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET Segment5Id = 0;");
                if (AddField(connectionInformation, "TrialBalance", "Segment6Id", DbType.Int32, null, "0")) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET Segment6Id = 0;");
                if (AddField(connectionInformation, "TrialBalance", "Segment7Id", DbType.Int32, null, "0")) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET Segment7Id = 0;");
                if (AddField(connectionInformation, "TrialBalance", "Segment8Id", DbType.Int32, null, "0")) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET Segment8Id = 0;");
                if (AddField(connectionInformation, "TrialBalance", "Segment9Id", DbType.Int32, null, "0")) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET Segment9Id = 0;");
                if (AddField(connectionInformation, "TrialBalance", "BranchId", DbType.Int32, null, "0")) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET BranchId = 0;");
                UpdateDatabaseToVersion(connectionInformation, "68", newVersions, databaseVersions);
            }

            if (!databaseVersions.Contains("73"))
            {
                BroadcastUpdateEvent("account map leads");
                AddTable(connectionInformation, "AccountMapLeads");

                BroadcastUpdateEvent("Client Images");
                AddTable(connectionInformation, "ClientImages");

                UpdateDatabaseToVersion(connectionInformation, "73", newVersions, databaseVersions);
            }

            if (!databaseVersions.Contains("74"))
            {
                BroadcastUpdateEvent("alvodex documents");
                AddTable(connectionInformation, "AlvoDexDocuments");

                UpdateDatabaseToVersion(connectionInformation, "74", newVersions, databaseVersions);
            }

            if (!databaseVersions.Contains("75"))
            {
                BroadcastUpdateEvent("client file guid");
                // Guid.NewGuid is evaluated once per statement, so every CompanySetup row receives
                // the same new GUID, written in the standard 36-character hyphenated form. This
                // happens only on the run that adds the column.
                if (AddField(connectionInformation, "CompanySetup", "FileGUID", DbType.String, 50, "")) ExecuteCommand(connectionInformation, "UPDATE CompanySetup SET FileGUID = '" + Guid.NewGuid() + "';");

                BroadcastUpdateEvent("directors");
                // Director Email and Mobile are filled with empty text only on the run that adds
                // each column.
                if (AddField(connectionInformation, "Directors", "Email", DbType.String, 100, "")) ExecuteCommand(connectionInformation, "UPDATE Directors SET Email = '';");
                if (AddField(connectionInformation, "Directors", "Mobile", DbType.String, 20, "")) ExecuteCommand(connectionInformation, "UPDATE Directors SET Mobile = '';");
                UpdateDatabaseToVersion(connectionInformation, "75", newVersions, databaseVersions);
            }

            if (!databaseVersions.Contains("77"))
            {
                // Only SQL Server widens SmartDocs.Value to NVARCHAR(MAX) and resets the RAC smart
                // docs. Version 77 is still recorded for SQLite, so the check is not entered again
                // there.
                if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER)
                {
                    BroadcastUpdateEvent("smartdocs fix");
                    AlterField(connectionInformation, "SmartDocs", "Value", SqlDbType.NVarChar, "MAX");
                    ResetRACSmartDocs(connectionInformation);
                }

                UpdateDatabaseToVersion(connectionInformation, "77", newVersions, databaseVersions);
            }

            if (!databaseVersions.Contains("80"))
            {
                BroadcastUpdateEvent("company settings");
                // An existing CompanySettings table without a Setting column is dropped first. The
                // table is then created, and MigrateCompanySettings run, only when it is missing
                // at that point. A table that already has Setting is kept and not migrated again.
                if (TableExists(connectionInformation, "CompanySettings") && !FieldExists(connectionInformation, "CompanySettings", "Setting")) DropTable(connectionInformation, "CompanySettings");
                if (!TableExists(connectionInformation, "CompanySettings"))
                {
                    AddTable(connectionInformation, "CompanySettings");
                    CompanySettingsWorker.MigrateCompanySettings(connectionInformation);
                }

                // Drops a fixed set of tables by name. The list includes FilePrepared, FileReview
                // and FilePartnerReview, which the version 50 block created or extended.
                DropTable(connectionInformation, "Caseware2000Map");
                DropTable(connectionInformation, "Caseware2002Map");
                DropTable(connectionInformation, "Caseware2006Map");
                DropTable(connectionInformation, "Caseware2008Map");
                DropTable(connectionInformation, "FilePrepared");
                DropTable(connectionInformation, "FileReview");
                DropTable(connectionInformation, "FilePartnerReview");
                DropTable(connectionInformation, "FinalDates");
                DropTable(connectionInformation, "ModuleDetail");
                DropTable(connectionInformation, "Modules");
                DropTable(connectionInformation, "WebUrls");

                BroadcastUpdateEvent("directors nationality");
                // Nationality, and below shareholder Email and Mobile, are set to empty text only
                // on the run that adds each column.
                if (AddField(connectionInformation, "Directors", "Nationality", DbType.String, 100)) ExecuteCommand(connectionInformation, "UPDATE Directors SET Nationality = '';");

                BroadcastUpdateEvent("shareholders nationality");
                if (AddField(connectionInformation, "Shareholders", "Nationality", DbType.String, 100)) ExecuteCommand(connectionInformation, "UPDATE Shareholders SET Nationality = '';");

                BroadcastUpdateEvent("shareholders email");
                if (AddField(connectionInformation, "Shareholders", "Email", DbType.String, 100)) ExecuteCommand(connectionInformation, "UPDATE Shareholders SET Email = '';");

                BroadcastUpdateEvent("shareholders mobile");
                if (AddField(connectionInformation, "Shareholders", "Mobile", DbType.String, 100)) ExecuteCommand(connectionInformation, "UPDATE Shareholders SET Mobile = '';");

                UpdateDatabaseToVersion(connectionInformation, "80", newVersions, databaseVersions);
            }

            if (!databaseVersions.Contains("82"))
            {
                if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER)
                {
                    // The current type of TrialBalance.OpeningBalance decides whether the
                    // conversion runs. For example, "float" leads to the conversion, "DECIMAL"
                    // lowers to "decimal" and is skipped, and an empty or null result is skipped
                    // too.
                    var dataType = DatabaseWorker.GetColumnDataType(connectionInformation, "TrialBalance", "OpeningBalance");

                    if (!string.IsNullOrEmpty(dataType) && dataType.ToLower() != "decimal")
                    {
                        BroadcastUpdateEvent("decimal amounts");

                        // Each amount column becomes DECIMAL(18,2): 18 digits in total with 2
                        // after the point. Stored values keep at most two decimal places after
                        // conversion.
                        AlterField(connectionInformation, "AdjustmentAmounts", "Amount", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "OpeningBalance", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Adjustments", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Final", SqlDbType.Decimal, "18,2");

                        AlterField(connectionInformation, "TrialBalance", "Budget", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Interim", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month1", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month2", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month3", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month4", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month5", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month6", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month7", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month8", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month9", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month10", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month11", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month12", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month13", SqlDbType.Decimal, "18,2");

                        AlterField(connectionInformation, "TrialBalance", "Month1Budget", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month2Budget", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month3Budget", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month4Budget", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month5Budget", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month6Budget", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month7Budget", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month8Budget", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month9Budget", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month10Budget", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month11Budget", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month12Budget", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "TrialBalance", "Month13Budget", SqlDbType.Decimal, "18,2");

                        // The daily columns are converted only when Day1 exists. The block then
                        // alters Day1 to Day31 and their Budget twins without checking each one.
                        if (FieldExists(connectionInformation, "TrialBalance", "Day1"))
                        {
                            AlterField(connectionInformation, "TrialBalance", "Day1", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day2", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day3", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day4", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day5", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day6", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day7", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day8", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day9", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day10", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day11", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day12", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day13", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day14", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day15", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day16", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day17", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day18", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day19", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day20", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day21", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day22", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day23", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day24", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day25", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day26", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day27", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day28", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day29", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day30", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day31", SqlDbType.Decimal, "18,2");

                            AlterField(connectionInformation, "TrialBalance", "Day1Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day2Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day3Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day4Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day5Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day6Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day7Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day8Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day9Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day10Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day11Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day12Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day13Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day14Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day15Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day16Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day17Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day18Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day19Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day20Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day21Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day22Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day23Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day24Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day25Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day26Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day27Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day28Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day29Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day30Budget", SqlDbType.Decimal, "18,2");
                            AlterField(connectionInformation, "TrialBalance", "Day31Budget", SqlDbType.Decimal, "18,2");
                        }

                        // Cash book excluding, VAT and including amounts and ledger transaction
                        // amounts get the same DECIMAL(18,2) type.
                        AlterField(connectionInformation, "AdjustmentAmounts", "Amount", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "Cashbook", "Excluding", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "Cashbook", "VAT", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "Cashbook", "Including", SqlDbType.Decimal, "18,2");
                        AlterField(connectionInformation, "LedgerTransactions", "Amount", SqlDbType.Decimal, "18,2");
                    }

                    // 82 is recorded only inside the SQL Server branch. For SQLite the Contains
                    // check stays false on every call, and the block is entered but issues
                    // nothing.
                    UpdateDatabaseToVersion(connectionInformation, "82", newVersions, databaseVersions);
                }
            }
            if (!databaseVersions.Contains("83"))
            {
                BroadcastUpdateEvent("audit");
                // Version 83 creates the Audit table; version 86 adds its display name, licence
                // code and tax year columns.
                AddTable(connectionInformation, "Audit");

                UpdateDatabaseToVersion(connectionInformation, "83", newVersions, databaseVersions);
            }
            if (!databaseVersions.Contains("85"))
            {
                BroadcastUpdateEvent("mlp field sized");
                AlterTableColumn(connectionInformation, "MLP", "Heading", "VARCHAR(1000) DEFAULT ''");
                // MLP text columns are widened: Heading, Type and Category to 1000 characters, and
                // the narrative fields to 8000, all with empty defaults. Type, Category, Nature,
                // Cause, Deficiency and Reference were added in version 57.
                AlterTableColumn(connectionInformation, "MLP", "Type", "VARCHAR(1000) DEFAULT ''");
                AlterTableColumn(connectionInformation, "MLP", "Category", "VARCHAR(1000) DEFAULT ''");
                AlterTableColumn(connectionInformation, "MLP", "ObservationDetail", "VARCHAR(8000) DEFAULT ''");
                AlterTableColumn(connectionInformation, "MLP", "RiskImpact", "VARCHAR(8000) DEFAULT ''");
                AlterTableColumn(connectionInformation, "MLP", "Recommendation", "VARCHAR(8000) DEFAULT ''");
                AlterTableColumn(connectionInformation, "MLP", "ManagementComments", "VARCHAR(8000) DEFAULT ''");
                AlterTableColumn(connectionInformation, "MLP", "AuditorsComments", "VARCHAR(8000) DEFAULT ''");
                AlterTableColumn(connectionInformation, "MLP", "Nature", "VARCHAR(8000) DEFAULT ''");
                AlterTableColumn(connectionInformation, "MLP", "Cause", "VARCHAR(8000) DEFAULT ''");
                AlterTableColumn(connectionInformation, "MLP", "Deficiency", "VARCHAR(8000) DEFAULT ''");
                AlterTableColumn(connectionInformation, "MLP", "Reference", "VARCHAR(8000) DEFAULT ''");

                UpdateDatabaseToVersion(connectionInformation, "85", newVersions, databaseVersions);
            }

            if (!databaseVersions.Contains("86"))
            {
                BroadcastUpdateEvent("client audit");
                AddField(connectionInformation, "Audit", "DisplayName", DbType.String, 50, "");
                AddField(connectionInformation, "Audit", "LicenseCode", DbType.String, 50, "");
                AddField(connectionInformation, "Audit", "TaxYear", DbType.Int32, 50, "");
                UpdateDatabaseToVersion(connectionInformation, "86", newVersions, databaseVersions);
            }

            #region Version 100

            if (!databaseVersions.Contains("100"))
            {
                BroadcastUpdateEvent("consolidation seq");
                // When CheckIdentityColumn reports no identity column on Consolidation,
                // Consolidation_ID is altered to INTEGER PRIMARY KEY AUTOINCREMENT, the SQLite
                // form of an auto-numbered key.
                if (!DatabaseWorker.CheckIdentityColumn(connectionInformation, "Consolidation")) AlterTableColumn(connectionInformation, "Consolidation", "Consolidation_ID", "INTEGER PRIMARY KEY AUTOINCREMENT");
                UpdateDatabaseToVersion(connectionInformation, "100", newVersions, databaseVersions);
            }

            #endregion

            #region Version 101

            if (!databaseVersions.Contains("101"))
            {
                BroadcastUpdateEvent("clientchanges");
                // The Changed column is altered twice in a row, first to VARCHAR(100) and then to
                // INTEGER, so it ends as INTEGER.
                AlterTableColumn(connectionInformation, "ClientChanges", "Changed", "VARCHAR(100)");

                AlterTableColumn(connectionInformation, "ClientChanges", "Changed", "INTEGER");
                UpdateDatabaseToVersion(connectionInformation, "101", newVersions, databaseVersions);
            }

            #endregion

            #region Version 102

            if (!databaseVersions.Contains("102"))
            {
                BroadcastUpdateEvent("monthly journals");

                // The loop covers months 1 to 12 (i < 13), and Month13 is not touched. When
                // MonthNTB is newly added and the client has no cash book, the current MonthN is
                // copied into it. MonthN is then zeroed whenever the column was newly added.
                // Copying must come before zeroing or the figure is lost. Tying both to AddField's
                // result keeps a repeated run from wiping MonthN again. For i = 3: Month3TB =
                // Month3, then Month3 = 0.
                for (var i = 1; i < 13; i++)
                {
                    if (AddField(connectionInformation, "TrialBalance", "Month" + i + "TB", DbType.Double, null, "0"))
                    {
                        if (!CashBookWorker.HasCashBook(connectionInformation)) ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET Month" + i + "TB = Month" + i + ";");
                        ExecuteCommand(connectionInformation, "UPDATE TrialBalance SET Month" + i + " = 0;");
                    }

                    // Transactions and Adjustments columns for each month are requested on every
                    // pass of the loop with default "0", independently of the copy above.
                    AddField(connectionInformation, "TrialBalance", "Month" + i + "Transactions", DbType.Double, null, "0");
                    AddField(connectionInformation, "TrialBalance", "Month" + i + "Adjustments", DbType.Double, null, "0");
                }

                AddField(connectionInformation, "AdjustmentAmounts", "AdjustmentDate", DbType.DateTime, 8);
                
                BroadcastUpdateEvent("exchange rate");
                // Trial balance rows get a Currency text column defaulting to "ZAR" and an
                // ExchangeRate defaulting to 0.
                AddField(connectionInformation, "TrialBalance", "Currency", DbType.String, 100, "ZAR");
                AddField(connectionInformation, "TrialBalance", "ExchangeRate", DbType.Double, null, "0");

                UpdateDatabaseToVersion(connectionInformation, "102", newVersions, databaseVersions);
            }

            #endregion

            #region Version 103

            if (!databaseVersions.Contains("103"))
            {
                BroadcastUpdateEvent("type override");
                AddField(connectionInformation, "TrialBalance", "TypeOverride", DbType.String, 50);
                UpdateDatabaseToVersion(connectionInformation, "103", newVersions, databaseVersions);
            }

            #endregion

            #region Version 104

            if (!databaseVersions.Contains("104"))
            {
                BroadcastUpdateEvent("framework");
                // Compares the stored framework with one exact text and, on a match, stores a
                // different fixed text as the framework. Any other framework value is left
                // unchanged.
                if (CompanySettingsWorker.GetFramework(connectionInformation) == "المعايير الدولية لإعداد التقارير المالية للمنشآت الصغيرة ومتوسطة الحجم")
                    CompanySettingsWorker.SetFramework(connectionInformation, "آي إف آر إس فور إس إم إيز");

                UpdateDatabaseToVersion(connectionInformation, "104", newVersions, databaseVersions);
            }

            #endregion

            #region Version 105

            if (!databaseVersions.Contains("105"))
            {
                BroadcastUpdateEvent("afs notes");
                AddTable(connectionInformation, "AFSTriggers");

                AddTable(connectionInformation, "AFSNotes");

                UpdateDatabaseToVersion(connectionInformation, "105", newVersions, databaseVersions);
            }

            #endregion

            #region Version 106

            if (!databaseVersions.Contains("106"))
            {
                BroadcastUpdateEvent("afs map updates");
                // AccountMapConversion is created here, and the next version adds its
                // AFSPlusTypeOverride column, so the two keys must run in this order.
                AddTable(connectionInformation, "AccountMapConversion");
                UpdateDatabaseToVersion(connectionInformation, "106", newVersions, databaseVersions);
            }

            #endregion

            #region Version 107

            if (!databaseVersions.Contains("107"))
            {
                BroadcastUpdateEvent("afs map updates");
                AddField(connectionInformation, "AccountMapConversion", "AFSPlusTypeOverride", DbType.String, 255);
                UpdateDatabaseToVersion(connectionInformation, "107", newVersions, databaseVersions);
            }

            #endregion

            #region Version 108

            if (!databaseVersions.Contains("108"))
            {
                BroadcastUpdateEvent("afs content roll forward");
                // Version 108 creates the AFSContent table and records the key in the same step.
                AddTable(connectionInformation, "AFSContent");

                UpdateDatabaseToVersion(connectionInformation, "108", newVersions, databaseVersions);
            }
            #endregion

            #region Version 109

            if (!databaseVersions.Contains("109"))
            {
                BroadcastUpdateEvent("tickMarks description field length");
                AlterTableColumn(connectionInformation, "TickMarks", "Description", "VARCHAR(255)");
                UpdateDatabaseToVersion(connectionInformation, "109", newVersions, databaseVersions);
            }

            #endregion

            #region Version 110

            if (!databaseVersions.Contains("110"))
            {
                BroadcastUpdateEvent("cc+ accountmaps");

                // InsertDAccountMaps runs only when the framework contains "CC+" and
                // GetAccountMapCount returns 0 for "d.". A client that already has such maps, or
                // uses another framework, is left unchanged.
                if (CompanySettingsWorker.GetFramework(connectionInformation).Contains("CC+") && LookUpsWorker.GetAccountMapCount(connectionInformation, "d.") == 0) InsertDAccountMaps(connectionInformation);

                UpdateDatabaseToVersion(connectionInformation, "110", newVersions, databaseVersions);
            }

            #endregion

            #region DBID

            // From here on, most version keys come from CreateVersion, each call given a fixed key
            // and this same set. The set is subtracted from the database's GUID-style versions at
            // the end to build the return value.
            var dbIdVersions = new HashSet<string>();
            var dbidVersion = CreateVersion("BB298D1D", dbIdVersions);
            if (!databaseVersions.Contains(dbidVersion))
            {
                BroadcastUpdateEvent("adding client database ids");
                // AddClientDatabaseIDs is called with true once, and the step sits before the
                // version 111 check below.
                AddClientDatabaseIDs(connectionInformation, true);
                UpdateDatabaseToVersion(connectionInformation, dbidVersion, newVersions, databaseVersions);
            }

            #endregion

            // A plain numeric key still appears among the CreateVersion keys. Checks run in the
            // order written, so on a database that needs both, the TrialBalanceTools type override
            // routine runs after the client database IDs are added.
            if (!databaseVersions.Contains("111"))
            {
                BroadcastUpdateEvent("typeoverride legacy fix");
                TrialBalanceTools.TypeOverrideLegacyFix(connectionInformation);
                UpdateDatabaseToVersion(connectionInformation, "111", newVersions, databaseVersions);
            }

            string version;

            version = CreateVersion("398B80A5", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("accountmap limits");
                // AccountMap Details and DisclosureDescription are sized to 255 characters here,
                // and the same two alterations are issued again under a later key.
                AlterTableColumn(connectionInformation, "AccountMap", "Details", "VARCHAR(255)");
                AlterTableColumn(connectionInformation, "AccountMap", "DisclosureDescription", "VARCHAR(255)");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("7F40683A", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("filelocks type");
                // FileLocks gains an ApplicationInstance string of 50 characters.
                AddField(connectionInformation, "FileLocks", "ApplicationInstance", DbType.String, 50);
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("806B73EA", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("filelocks limits");
                // This key resizes ApplicationInstance only on SQL Server; the next key resizes it
                // for every connection type.
                if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER) AlterTableColumn(connectionInformation, "FileLocks", "ApplicationInstance", "VARCHAR(50)");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("DE404A06", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("filelocks limits");
                AlterTableColumn(connectionInformation, "FileLocks", "ApplicationInstance", "VARCHAR(50)");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("7B74CD8F", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("xbrl mapping and tags");
                // XBRLMapping and XBRLTags are dropped before being added, so any rows they held
                // are discarded and both start empty. XBRLEnums is only added.
                DropTable(connectionInformation, "XBRLMapping");
                DropTable(connectionInformation, "XBRLTags");
                AddTable(connectionInformation, "XBRLMapping");
                AddTable(connectionInformation, "XBRLTags");
                AddTable(connectionInformation, "XBRLEnums");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("8B04E75C", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("new afs+ settings");
                // Three AFS+ company settings are written with fixed values once.
                // UpdateCompanySetting takes the setting name and the value to store.
                CompanySettingsWorker.UpdateCompanySetting(connectionInformation, "TableHeaderAlignment", "Middle");
                CompanySettingsWorker.UpdateCompanySetting(connectionInformation, "CurrencySymbolLocation", "In Page Headers");
                CompanySettingsWorker.UpdateCompanySetting(connectionInformation, "PageHeaderLineVisible", "True");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("DC3842D5", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("lead schedule mapping");

                // Any exception from the lead schedule import is caught and ignored. The key is
                // still recorded after the try, so a failed import is not attempted again on a
                // later call.
                try
                {
                    if (CompanySettingsWorker.GetFinancialsPlus(connectionInformation))
                    {
                        var framework = CompanySettingsWorker.GetFramework(connectionInformation, string.Empty);

                        if (!string.IsNullOrEmpty(templatesFolder) && !string.IsNullOrEmpty(framework))
                        {
                            // The template database path is
                            // templatesFolder\Frameworks\<framework>\JalraVia.dxdb, opened as an
                            // SQLite connection under the caller's application name. When that
                            // file is missing, the path falls back to the IFRS SME+ folder named
                            // with afsSuffix; with the default "ZA" that is Frameworks\IFRS SME+
                            // ZA.
                            var templateFilePath = ConnectionInformationTools.SQLiteConnectionInformation(connectionInformation.ApplicationName, templatesFolder + "\\Frameworks\\" + framework + "\\JalraVia.dxdb");

                            if (!File.Exists(templateFilePath.Database))
                            {
                                templateFilePath = ConnectionInformationTools.SQLiteConnectionInformation(connectionInformation.ApplicationName, templatesFolder + "\\Frameworks\\IFRS SME+ " + afsSuffix + "\\JalraVia.dxdb");
                                CommonTools.ImportLeadScheduleMappingFromTemplate(templateFilePath, connectionInformation);
                            }

                            // The import runs whenever the chosen template file exists, whether it
                            // is the framework's own file or the fallback one.
                            if (File.Exists(templateFilePath.Database))
                            {
                                CommonTools.ImportLeadScheduleMappingFromTemplate(templateFilePath, connectionInformation);
                            }
                        }
                    }
                }
                catch 
                {
                }

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("D9448A50", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("company settings key length");
                // Widens CompanySettings.Setting to 500 characters with an empty default.
                AlterTableColumn(connectionInformation, "CompanySettings", "Setting", "VARCHAR(500) DEFAULT ''");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("CDD186D8", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("account map leads seq");
                // AddTable runs first so the table exists before FieldExists looks for Seq.
                // Without Seq the table is rebuilt. It is renamed, with ALTER TABLE RENAME on
                // SQLite and sp_rename on SQL Server, then created again. The four data columns
                // are copied across, and the renamed copy is dropped. The drop must come after the
                // copy or the rows are lost.
                AddTable(connectionInformation, "AccountMapLeads");
                
                if (!FieldExists(connectionInformation, "AccountMapLeads", "Seq"))
                {
                    if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
                        ExecuteCommand(connectionInformation, "ALTER TABLE [AccountMapLeads] RENAME TO [AccountMapLeadsTemp];");
                    else
                        ExecuteCommand(connectionInformation, "exec sp_rename 'AccountMapLeads', 'AccountMapLeadsTemp';");

                    AddTable(connectionInformation, "AccountMapLeads");

                    // Seq is left out of the column list, so its values come from the recreated
                    // table's own column definition.
                    ExecuteCommand(connectionInformation, "INSERT INTO AccountMapLeads (Map, Lead, Debit, Credit) SELECT Map, Lead, Debit, Credit FROM AccountMapLeadsTemp");

                    DropTable(connectionInformation, "AccountMapLeadsTemp");

                }
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("2BD06E66", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("account map leads");

                // Only clients for which GetFinancialsPlus returns false are changed. The six
                // deletes remove fixed map and lead pairs. The insert then adds three of them back
                // with Debit and Credit set to 1. Because the delete comes first, the e-series
                // pairs end up present exactly once whatever was there before, and the is-series
                // pairs stay removed.
                if (!CompanySettingsWorker.GetFinancialsPlus(connectionInformation))
                {
                    ExecuteCommand(connectionInformation, "DELETE FROM AccountMapLeads where Map = 'is.301.000' and Lead = '35.11';");
                    ExecuteCommand(connectionInformation, "DELETE FROM AccountMapLeads where Map = 'is2.301.000' and Lead = '35.11';");
                    ExecuteCommand(connectionInformation, "DELETE FROM AccountMapLeads where Map = 'is3.301.000' and Lead = '35.11';");
                    ExecuteCommand(connectionInformation, "DELETE FROM AccountMapLeads where Map = 'e.460.000' and Lead = '51.11';");
                    ExecuteCommand(connectionInformation, "DELETE FROM AccountMapLeads where Map = 'e2.460.000' and Lead = '51.11';");
                    ExecuteCommand(connectionInformation, "DELETE FROM AccountMapLeads where Map = 'e3.460.000' and Lead = '51.11';");

                    // The multi-row VALUES list inserts all three pairs in one statement.
                    ExecuteCommand(connectionInformation, "INSERT INTO AccountMapLeads (Map, Lead, Debit, Credit) VALUES ('e.460.000', '51.11', 1, 1),('e2.460.000', '51.11', 1, 1),('e3.460.000', '51.11', 1, 1)");
                }
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("F7B1E8B9", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("account map seq");
                
                // AccountMap gets the same rename, recreate, copy and drop sequence as
                // AccountMapLeads. The copied columns are Map, Details, Type,
                // DisclosureDescription and CategorySeq.
                if (!FieldExists(connectionInformation, "AccountMap", "Seq"))
                {
                    if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
                        ExecuteCommand(connectionInformation, "ALTER TABLE [AccountMap] RENAME TO [AccountMapTemp];");
                    else
                        ExecuteCommand(connectionInformation, "exec sp_rename 'AccountMap', 'AccountMapTemp';");

                    AddTable(connectionInformation, "AccountMap");

                    ExecuteCommand(connectionInformation, "INSERT INTO AccountMap (Map, Details, Type, DisclosureDescription, CategorySeq) SELECT Map, Details, Type, DisclosureDescription, CategorySeq FROM AccountMapTemp");

                    DropTable(connectionInformation, "AccountMapTemp");

                    // After the rebuild, the whole map collection is read back and
                    // DeleteDuplicateMaps is called. Duplicates are therefore removed only on the
                    // run that rebuilds the table.
                    var map = new DranoVex.Views.AccountMapCollection();
                    map.ReadItems(connectionInformation, null, null);
                    map.DeleteDuplicateMaps(connectionInformation);
                }
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("39945E10", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                AddField(connectionInformation, "XBRLTags", "Abstract", DbType.Boolean, 1, "0");
                AddTable(connectionInformation, "XBRLTagContexts");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("4C8B33B1", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("xbrl tags");

                // XBRLTags gains Context, indent level and row order columns. The integer columns
                // are given null sizes and "0" defaults.
                AddField(connectionInformation, "XBRLTags", "Context", DbType.String, 1000, "");
                AddField(connectionInformation, "XBRLTags", "IndentLevel", DbType.Int32, null, "0");
                AddField(connectionInformation, "XBRLTags", "RowOrder", DbType.Int32, null, "0");
                AddField(connectionInformation, "XBRLTags", "Abstract", DbType.Boolean, 1, "0");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("6FF7FB50", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("xbrl mapping named range");

                AddField(connectionInformation, "XBRLMapping", "NamedRange", DbType.String, 1000, "");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("12A64B9C", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("xbrl footnote");

                AddField(connectionInformation, "XBRLMapping", "FootNote", DbType.String, 1000, "");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("C13C1899", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("xbrl mapping member");

                AddField(connectionInformation, "XBRLMapping", "ConsolidationMember", DbType.String, 100, "");
                // Every XBRLMapping row is set to 'ConsolidatedMember', including rows that
                // existed before the column was requested.
                ExecuteCommand(connectionInformation, "UPDATE XBRLMapping SET ConsolidationMember = 'ConsolidatedMember'");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("58236D32", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                AddField(connectionInformation, "XBRLTags", "OmissionMessage", DbType.String, 1000, "");
                AddField(connectionInformation, "XBRLTags", "Description", DbType.String, 2000, "");
                AddField(connectionInformation, "XBRLTags", "Formula", DbType.String, 1000, "");
                AddField(connectionInformation, "XBRLTags", "Enumeration", DbType.String, 100, "0");

                AddField(connectionInformation, "XBRLTagContexts", "XBRLContextSeq", DbType.Int32, null, "0");
                AddField(connectionInformation, "XBRLMapping", "TaxYear", DbType.Int32, null, "0");
                // TaxYear is set to 0 for all mapping rows right after the column is requested.
                ExecuteCommand(connectionInformation, "UPDATE XBRLMapping SET TaxYear = 0;");

                // The three XBRL context and enumeration tables are created in the same step as
                // the columns that refer to them.
                AddTable(connectionInformation, "XBRLContexts");
                AddTable(connectionInformation, "XBRLEnumerations");
                AddTable(connectionInformation, "XBRLEnumerationMembers");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("B9A6BBFF", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                AlterTableColumn(connectionInformation, "XBRLTags", "Description", "VARCHAR(2000)");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("8C192D94", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                AddField(connectionInformation, "XBRLTags", "Reference", DbType.String, 1000);

                // The tag prefix follows the client's XBRL disclosure type: IFRS_FULL gives
                // "ifrs-full", and every other type gives "ifrs-smes". The two updates rename old
                // tags and set that prefix in the same statement.
                var prefix = XBRLTools.GetDisclosureType(connectionInformation) == EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_FULL ? "ifrs-full" : "ifrs-smes";
                ExecuteCommand(connectionInformation, "UPDATE XBRLMapping SET Prefix = '" + prefix + "', Tag = 'DescriptionOfNatureOfEntitysOperationsAndPrincipalActivities' WHERE Tag = 'PrincipalBusinessOfCompany';");
                ExecuteCommand(connectionInformation, "UPDATE XBRLMapping SET Prefix = '" + prefix + "', Tag = 'PrincipalPlaceOfBusiness' WHERE Tag = 'PrincipalPlaceOfBusinessOfCompany';");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("01EF6BD1", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                // XBRLMapping is rebuilt when it has no Seq column, using the same rename,
                // recreate, copy and drop sequence as the account map tables.
                if (!FieldExists(connectionInformation, "XBRLMapping", "Seq"))
                {
                    if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
                        ExecuteCommand(connectionInformation, "ALTER TABLE [XBRLMapping] RENAME TO [XBRLMappingTemp];");
                    else
                        ExecuteCommand(connectionInformation, "exec sp_rename 'XBRLMapping', 'XBRLMappingTemp';");

                    AddTable(connectionInformation, "XBRLMapping");

                    // TaxYear is copied as a literal 0 rather than from the old rows. Columns not
                    // listed, such as ConsolidationMember, take whatever the new table's
                    // definition gives them.
                    ExecuteCommand(connectionInformation, "INSERT INTO XBRLMapping (Prefix, Tag, StartRowGUID, EndRowGUID, StartColumnIndex, EndColumnIndex, ExplicitValue, NamedRange, FootNote, TaxYear) SELECT Prefix, Tag, StartRowGUID, EndRowGUID, StartColumnIndex, EndColumnIndex, ExplicitValue, NamedRange , FootNote, 0 FROM XBRLMappingTemp");

                    DropTable(connectionInformation, "XBRLMappingTemp");
                }

                // MigrateToXBRLMappingForm runs whether or not the rebuild above happened.
                MigrateToXBRLMappingForm(connectionInformation);

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("294BA7D9", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("xbrl acc policies");
                // Removes mapping rows whose tag belongs to an XBRLTags row with Context 'List Of
                // Notes' or 'List Of Accounting Policies'. This depends on XBRLTags still holding
                // those tags, and the next key empties that table.
                ExecuteCommand(connectionInformation, "DELETE FROM XBRLMapping WHERE Tag IN (SELECT Tag FROM XBRLTags WHERE Context IN ('List Of Notes', 'List Of Accounting Policies'));");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("11853EA5", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("xbrl mapping");
                // The XBRLTaxonomyUpdated setting is reset to DateTime.MinValue, and all XBRL tags
                // are deleted before the prefix clean-up.
                CompanySettingsWorker.UpdateCompanySetting(connectionInformation, "XBRLTaxonomyUpdated", DateTime.MinValue);

                ExecuteCommand(connectionInformation, "DELETE FROM XBRLTags;");
                // Keeps only the mappings for the client's disclosure type. For IFRS_FULL, rows
                // with prefix ifrs-smes are deleted and rows with the combined prefix
                // ifrs-full/smes become ifrs-full. IFRS_SMES does the mirror image. Any other
                // disclosure type leaves the mapping rows unchanged.
                switch (XBRLTools.GetDisclosureType(connectionInformation))
                {
                    case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_FULL:
                        ExecuteCommand(connectionInformation, "DELETE FROM XBRLMapping WHERE Prefix = 'ifrs-smes';");
                        ExecuteCommand(connectionInformation, "UPDATE XBRLMapping SET Prefix = 'ifrs-full' WHERE Prefix = 'ifrs-full/smes';");
                        break;
                    case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_SMES:
                        ExecuteCommand(connectionInformation, "DELETE FROM XBRLMapping WHERE Prefix = 'ifrs-full';");
                        ExecuteCommand(connectionInformation, "UPDATE XBRLMapping SET Prefix = 'ifrs-smes' WHERE Prefix = 'ifrs-full/smes';");
                        break;
                }

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("3F301FB4", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("xbrl mapping");

                // For clients where GetFinancialsPlus is true, current mappings are read into
                // memory before the table is emptied and refilled from the standard AFS+ insert
                // for the disclosure type. Reading after the delete would lose the user values
                // restored below.
                if (CompanySettingsWorker.GetFinancialsPlus(connectionInformation))
                {
                    var mapping = new DranoVex.Views.XBRLMappingCollection();
                    mapping.ReadItems(connectionInformation, null);

                    ExecuteCommand(connectionInformation, "DELETE FROM XBRLMapping;");
                    ExecuteCommand(connectionInformation, QueryTools.InsertAFSPlusXBRLMapping(XBRLTools.GetDisclosureType(connectionInformation)).ToString());

                    // ExplicitValue and FootNote are then written back by Tag for every old row
                    // that had either one. Single quotes are doubled to keep each SQL literal
                    // intact: it's becomes 'it''s'. Null values are written as empty text. When
                    // several old rows share a Tag, the last one written wins.
                    foreach (var item in mapping.Items.Where(x => (!string.IsNullOrEmpty(x.ExplicitValue) || !string.IsNullOrEmpty(x.FootNote))).ToList())
                        ExecuteCommand(connectionInformation, "UPDATE XBRLMapping SET ExplicitValue = '" + (item.ExplicitValue ?? string.Empty).Replace("'", "''") + "', FootNote = '" + (item.FootNote ?? string.Empty).Replace("'", "''") + "' WHERE Tag = '" + (item.Tag ?? string.Empty).Replace("'", "''") + "'");
                }

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("45911D1F", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("xbrl mapping");

                // Only the ComprehensiveIncome row still anchored at one specific StartRowGUID is
                // switched from a row and column range to the named range SoCETotalCIFinal. Rows
                // already changed or anchored elsewhere are not touched.
                ExecuteCommand(connectionInformation, "UPDATE XBRLMapping SET [StartRowGUID] = '', [EndRowGUID] = '', [StartColumnIndex] = 0, [EndColumnIndex] = 0, [NamedRange] = 'SoCETotalCIFinal' WHERE Tag = 'ComprehensiveIncome' AND [StartRowGUID] = 'B8C998D7'", true);

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("7A2774B4", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("xbrl mapping consolidated");

                // The framework name is lower-cased before the Contains test, so "IFRS SME
                // Consolidation" matches "consoli". Matching clients get the consolidation mapping
                // rows for their disclosure type appended.
                if (CompanySettingsWorker.GetFramework(connectionInformation).ToLower().Contains("consoli")) ExecuteCommand(connectionInformation, QueryTools.InsertAFSPlusConsolidationXBRLMapping(XBRLTools.GetDisclosureType(connectionInformation)).ToString());

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("D74B4549", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("xbrl social ethics mapping");

                // Moves the social and ethics committee mapping's end row from one fixed GUID to
                // another, only where the old value is still stored.
                ExecuteCommand(connectionInformation, "UPDATE XBRLMapping SET EndRowGUID = 'B5D8C766' WHERE Tag = 'DisclosureOfSocialAndEthicsCommitteeExplanatory' AND EndRowGUID = '6A7D46C0'");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("54B64DC2", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("xbrl invalid mapping");

                // Only an exact framework match clears rows, and only rows with a non-empty
                // StartRowGUID are deleted. Rows whose StartRowGUID is NULL are kept too, because
                // NULL <> '' does not evaluate to true in SQL.
                if (CompanySettingsWorker.GetFramework(connectionInformation) == "IFRS SME Consolidation") ExecuteCommand(connectionInformation, "DELETE FROM XBRLMapping WHERE StartRowGUID <> ''");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("F3E0E9F8", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("xbrl questionnaire");

                // SQLite clients keep the questionnaire as a file beside the database, and SQL
                // Server clients keep it as a stored document in the XBRL group. In both cases the
                // template is copied only when the client has none, templatesFolder and the
                // framework are both non-empty, and the template file exists.
                switch (connectionInformation.ConnectionType)
                {
                    case EnumsClass.CONNECTION_TYPES.SQLITE:

                        FileInfo file = new FileInfo(connectionInformation.Database);
                        // The target is the XBRL\JalraVia Files folder under the database file's
                        // own folder, using the questionnaire file name constant.
                        string questionnaireLocation = file.Directory.FullName + @"\XBRL\JalraVia Files\" + DXD.APPLICATION.XBRL_QUESTIONNAIRE_FILE_NAME;

                        if (!File.Exists(questionnaireLocation))
                        {
                            string framework = CompanySettingsWorker.GetFramework(connectionInformation);
                            if (!string.IsNullOrEmpty(templatesFolder) && !string.IsNullOrEmpty(framework))
                            {
                                string templateFile = templatesFolder + @"\Frameworks\" + framework + @"\XBRL\JalraVia Files\" + DXD.APPLICATION.XBRL_QUESTIONNAIRE_FILE_NAME;

                                if (File.Exists(templateFile))
                                {
                                    File.Copy(templateFile, questionnaireLocation, true);
                                }
                            }
                        }

                        break;
                    case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                        // GetDocumentSeq returning 0 means no document with that name exists in
                        // the XBRL group, which is the only case that triggers the import.
                        if (DocumentsWorker.GetDocumentSeq(connectionInformation, "XBRL", null, DXD.APPLICATION.XBRL_QUESTIONNAIRE_FILE_NAME) == 0)
                        {
                            string framework = CompanySettingsWorker.GetFramework(connectionInformation);
                            if (!string.IsNullOrEmpty(templatesFolder) && !string.IsNullOrEmpty(framework))
                            {
                                string templateFile = templatesFolder + @"\Frameworks\" + framework + @"\XBRL\JalraVia Files\" + DXD.APPLICATION.XBRL_QUESTIONNAIRE_FILE_NAME;

                                if (File.Exists(templateFile))
                                {
                                    // The template workbook is opened, saved to an in-memory
                                    // stream in its own file format, and that stream is stored
                                    // through InsertDocument under the questionnaire file name.
                                    var book = SpreadTools.OpenWorkbook(templateFile, false);
                                    var stream = book.SaveToMemory(book.FileFormat);
                                    DocumentsWorker.InsertDocument(connectionInformation, "XBRL", 0, DXD.APPLICATION.XBRL_QUESTIONNAIRE_FILE_NAME, stream);
                                }
                            }
                        }

                        break;
                }

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("CE8C9A12", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("Account Map field length");
                AlterTableColumn(connectionInformation, "AccountMap", "Details", "VARCHAR(255)");
                AlterTableColumn(connectionInformation, "AccountMap", "DisclosureDescription", "VARCHAR(255)");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("6A24B491", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                AddTable(connectionInformation, "AccFin");
                // AccFin is created and then filled from the statement built by
                // QueryTools.InsertAccFin, all in the same step.
                ExecuteCommand(connectionInformation, QueryTools.InsertAccFin().ToString());
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("1AAA7966", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("consolidation rates");
                // The six rate columns are added with default "1", as doubles of size 12.
                AddField(connectionInformation, "Consolidation", "SpotRate", DbType.Double, 12, "1");
                AddField(connectionInformation, "Consolidation", "AverageRate", DbType.Double, 12, "1");
                AddField(connectionInformation, "Consolidation", "PriorSpotRate", DbType.Double, 12, "1");
                AddField(connectionInformation, "Consolidation", "PriorAverageRate", DbType.Double, 12, "1");
                AddField(connectionInformation, "Consolidation", "Prior2SpotRate", DbType.Double, 12, "1");
                AddField(connectionInformation, "Consolidation", "Prior2AverageRate", DbType.Double, 12, "1");

                // All six rates are then set to 1 on every Consolidation row without a condition.
                // Any values already stored in those columns when this key first runs are
                // overwritten.
                ExecuteCommand(connectionInformation, "UPDATE Consolidation SET SpotRate = 1, AverageRate = 1, PriorSpotRate = 1, PriorAverageRate = 1, Prior2SpotRate = 1, Prior2AverageRate = 1;");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("31615A7D", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("consolidation rates");
                // Redefines the six rates as FLOAT(8, 4); the type text is passed unchanged to
                // AlterTableColumn.
                AlterTableColumn(connectionInformation, "Consolidation", "SpotRate", "FLOAT(8, 4)");
                AlterTableColumn(connectionInformation, "Consolidation", "AverageRate", "FLOAT(8, 4)");
                AlterTableColumn(connectionInformation, "Consolidation", "PriorSpotRate", "FLOAT(8, 4)");
                AlterTableColumn(connectionInformation, "Consolidation", "PriorAverageRate", "FLOAT(8, 4)");
                AlterTableColumn(connectionInformation, "Consolidation", "Prior2SpotRate", "FLOAT(8, 4)");
                AlterTableColumn(connectionInformation, "Consolidation", "Prior2AverageRate", "FLOAT(8, 4)");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("A9B79053", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("vat rate");
                // Cash book rows get a VATRate column (Decimal, size 0, default "14"). The
                // provider-specific update then sets 15 for rows after a fixed cutoff, with date()
                // on SQLite and CAST AS DATETIME on SQL Server.
                AddField(connectionInformation, "CashBook", "VATRate", DbType.Decimal, 0, "14");

                switch (connectionInformation.ConnectionType)
                {
                    case EnumsClass.CONNECTION_TYPES.SQLITE:
                        ExecuteCommand(connectionInformation, "UPDATE CashBook SET VATRate = 15 WHERE TransactionDate > date('2018-04-01')");
                        break;
                    case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                        ExecuteCommand(connectionInformation, "UPDATE CashBook SET VATRate = 15 WHERE TransactionDate >  CAST('2018-04-01' AS DATETIME)");
                        break;
                }

                // The collection is read after that update, so items start from the stored rates
                // before the per-row recalculation below.
                var cashbook = new DranoVex.Views.CashBookCollection();
                cashbook.ReadItems(null, connectionInformation, null);
                foreach (var item in cashbook.Items)
                {
                    // Only VAT-applicable rows with a positive excluding amount are recalculated,
                    // which also keeps the division away from zero. Other rows keep the rate set
                    // by the SQL update.
                    if (item.VATApplicable && item.Excluding > 0)
                    {
                        var vatPercentage = item.VAT / item.Excluding;
                        vatPercentage *= 100;
                        // The first attempt rounds the implied percentage to the nearest half
                        // point: multiply by 2, round away from zero, divide by 2. It is kept only
                        // if it reproduces the stored VAT to the cent. VAT 15.00 on 100.00 gives
                        // 15, which is used. VAT 14.25 on 100.00 gives 28.5 doubled, rounded to
                        // 29, halved to 14.5. But 14.5% of 100 is 14.50, not 14.25, so the next
                        // attempt runs.
                        vatPercentage = Math.Round(vatPercentage * 2, MidpointRounding.AwayFromZero) / 2;

                        if (item.VAT == Math.Round((vatPercentage / 100) * item.Excluding, 2))
                        {
                            item.VATRate = vatPercentage;
                        }
                        else
                        {
                            vatPercentage = item.VAT / item.Excluding;
                            vatPercentage *= 100;
                            // The second attempt rounds to the nearest tenth. Continuing the
                            // example, 14.25 times 10 is 142.5, rounded away from zero to 143,
                            // giving 14.3. That yields 14.30 and fails again.
                            vatPercentage = Math.Round(vatPercentage * 10, MidpointRounding.AwayFromZero) / 10;

                            if (item.VAT == Math.Round((vatPercentage / 100) * item.Excluding, 2))
                            {
                                item.VATRate = vatPercentage;
                            }
                            else
                            {
                                // The last resort stores the unrounded ratio, here 14.25.
                                item.VATRate = ((item.VAT / item.Excluding) * 100);
                            }
                        }
                    }
                }
                // All items, changed or not, are written back in one UpdateItems call.
                cashbook.UpdateItems(connectionInformation, null);

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("A444B91A", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                // Applies only when the database path contains "NewUserData" and one of two
                // framework folder names. The two map and lead pairs are added only for maps not
                // already present.
                if (connectionInformation.Database.Contains("NewUserData"))
                {
                    if (connectionInformation.Database.Contains("IFRS SME English") || connectionInformation.Database.Contains(@"آي إف آر إس فور إس إم إيز"))
                    {
                        var mapLeads = new DranoVex.Views.AccountMapLeadCollection();
                        mapLeads.ReadItems(connectionInformation);

                        // AsMapDictionary is looked up by map string, so each pair is queued only
                        // when its map is missing.
                        var dictionary = mapLeads.AsMapDictionary();
                        var leadCollection = new DranoVex.Views.AccountMapLeadCollection();

                        if (!dictionary.ContainsKey("ca.100.000"))
                            leadCollection.Items.Add(new DranoVex.Views.AccountMapLeadItem { Map = "ca.100.000", Lead = "B100", Credit = true, Debit = true });
                        if (!dictionary.ContainsKey("d.000.000"))
                            leadCollection.Items.Add(new DranoVex.Views.AccountMapLeadItem { Map = "d.000.000", Lead = "M100", Credit = true, Debit = true });

                        // CreateItems is skipped when both maps already exist and nothing is
                        // queued.
                        if (leadCollection.Items.Count > 0)
                        {
                            leadCollection.CreateItems(connectionInformation, false ,false);
                        }
                    }
                }

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("F1F16E27", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("directors id number");
                AddField(connectionInformation, "Directors", "IDNumber", DbType.String, 50, "");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("E5D96C2E", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("clientchanges seq");

                // Both flags are added and then set to 0 on every row without a condition, so
                // values stored before this key first runs are cleared.
                AddField(connectionInformation, "PublicInterestScore", "PublicAccountability", DbType.Boolean, 1, "0");
                AddField(connectionInformation, "PublicInterestScore", "GeneralPurposeFin", DbType.Boolean, 1, "0");
                ExecuteCommand(connectionInformation, "UPDATE PublicInterestScore SET PublicAccountability = 0");
                ExecuteCommand(connectionInformation, "UPDATE PublicInterestScore SET GeneralPurposeFin = 0");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("image sets");
                // Refreshes the image set for each of five report names through UpdateImageSet,
                // under the version key in effect at this point.
                UpdateImageSet(connectionInformation, "ReportAudit");
                UpdateImageSet(connectionInformation, "ReportCompilation");
                UpdateImageSet(connectionInformation, "ReportOfficer");
                UpdateImageSet(connectionInformation, "ReportReview");
                UpdateImageSet(connectionInformation, "ReportSAICA");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("64A59F50", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("director and shareholder length");
                // Director and shareholder Description are set to 255 characters with an empty
                // default here; later keys change this width to 100 and then 1000.
                AlterTableColumn(connectionInformation, "Directors", "Description", "VARCHAR(255) DEFAULT ''");
                AlterTableColumn(connectionInformation, "Shareholders", "Description", "VARCHAR(255) DEFAULT ''");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("9C384B70", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("directors");

                if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
                {
                    // On SQLite only, stored descriptions longer than 50 characters are cut with
                    // SUBSTR, and shorter values are left as they are. SQL Server rows are not
                    // changed by this key.
                    ExecuteCommand(connectionInformation, "UPDATE ShareHolders SET Description = (CASE WHEN LENGTH(Description) > 50 THEN SUBSTR(Description, 0, 50) ELSE Description END)");
                    ExecuteCommand(connectionInformation, "UPDATE Directors SET Description = (CASE WHEN LENGTH(Description) > 50 THEN SUBSTR(Description, 0, 50) ELSE Description END)");
                }

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("B3D65D78", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("director and shareholder length");
                AlterTableColumn(connectionInformation, "Directors", "Description", "VARCHAR(100)");
                AlterTableColumn(connectionInformation, "Shareholders", "Description", "VARCHAR(100)");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("96581B9D", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("directors");
                if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
                {
                    // The same SQLite-only cut is applied with a limit of 100 for descriptions and
                    // 20 for mobile numbers.
                    ExecuteCommand(connectionInformation, "UPDATE ShareHolders SET Description = (CASE WHEN LENGTH(Description) > 100 THEN SUBSTR(Description, 0, 100) ELSE Description END)");
                    ExecuteCommand(connectionInformation, "UPDATE Directors SET Description = (CASE WHEN LENGTH(Description) > 100 THEN SUBSTR(Description, 0, 100) ELSE Description END)");
                    ExecuteCommand(connectionInformation, "UPDATE ShareHolders SET Mobile = (CASE WHEN LENGTH(Mobile) > 20 THEN SUBSTR(Mobile, 0, 20) ELSE Mobile END)");
                    ExecuteCommand(connectionInformation, "UPDATE Directors SET Mobile = (CASE WHEN LENGTH(Mobile) > 20 THEN SUBSTR(Mobile, 0, 20) ELSE Mobile END)");
                }
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("E5F8A7F7", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("autobaks");
                if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER)
                {
                    // On SQL Server, stored documents are listed. For each .xlsx document, its
                    // backup documents are those that end in .autobak and whose name starts with
                    // the workbook's file name.
                    var docs = new DranoVex.Views.DocumentListCollection();
                    docs.ReadItems(string.Empty, false, string.Empty, connectionInformation);

                    foreach (var document in docs.Items.Where(x => x.FileName.EndsWith(".xlsx")).ToList())
                    {
                        var file = new FileInfo(document.FileName);
                        // They are sorted newest first by LastUpdated, and StartsWith compares
                        // against the full workbook name including its .xlsx extension.
                        var autobakDocs = docs.Items.Where(x => x.FileName.EndsWith(".autobak") && x.FileName.StartsWith(file.Name)).OrderByDescending(y => y.LastUpdated).ToList();

                        var count = 0;
                        foreach (var autobak in autobakDocs)
                        {
                            count++;
                            // All but the first three backups are deleted. With five backups,
                            // positions 4 and 5, the two oldest, are removed.
                            if (count > 3) DocumentsWorker.DeleteDocument(connectionInformation, autobak.Seq);
                        }
                         
                    }
                }

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("29C203FF", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("preview options");

                try
                {
                    var framework = CompanySettingsWorker.GetFramework(connectionInformation);

                    // Five preview settings are written through WarehouseWorker.SetSetting only
                    // when the framework is exactly "CET" or "TVET". Any exception is swallowed,
                    // and the key is still recorded.
                    if (framework == "CET" || framework == "TVET")
                    {
                        WarehouseWorker.SetSetting(connectionInformation, "COMBINE_NOTES", "False");
                        WarehouseWorker.SetSetting(connectionInformation, "AUTO_LAYOUT_COVER", "False");
                        WarehouseWorker.SetSetting(connectionInformation, "COVER_EXPANDER_COLUMN_INDEX", "D");
                        WarehouseWorker.SetSetting(connectionInformation, "PreviewMarginLeftCover", "1");
                        WarehouseWorker.SetSetting(connectionInformation, "PreviewMarginRightCover", "1");
                    }
                }
                catch
                {
                }

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("57F82ADF", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("seq fields");

                // Each of the three parts has its own try, so a failure in one does not stop the
                // others. The change to Types.Seq is attempted, and any error is ignored.
                try
                {
                    AlterTableColumn(connectionInformation, "Types", "Seq", "INTEGER PRIMARY KEY AUTOINCREMENT");
                }
                catch
                {
                }

                try
                {
                    // ClientChanges rows are read into memory before the table is dropped and
                    // recreated, then written back with CreateItems. Reading after the drop would
                    // lose them.
                    var collection = new DranoVex.Views.ClientChangeCollection();
                    collection.ReadItems(connectionInformation);

                    DropTable(connectionInformation, "ClientChanges");
                    AddTable(connectionInformation, "ClientChanges");

                    collection.CreateItems(connectionInformation, false, false);
                }
                catch
                {
                }

                try
                {
                    // ClientLocks goes through the same read, drop, recreate and write-back order.
                    var collection = new DranoVex.Views.ClientLockCollection();
                    collection.ReadItems(connectionInformation, (List<string>)null);

                    DropTable(connectionInformation, "ClientLocks");
                    AddTable(connectionInformation, "ClientLocks");

                    collection.CreateItems(connectionInformation, false, false);

                    // The key is recorded inside the last try only, so it is stored only when the
                    // ClientLocks rebuild succeeds. Otherwise this whole key, including both
                    // rebuilds above, is entered again on the next call.
                    UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
                }
                catch
                {
                }
            }

            version = CreateVersion("AA682A06", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("Adjustments Reference");
                AlterTableColumn(connectionInformation, "Adjustments", "Reference", "VARCHAR(500)");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("D8911DBF", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("Disclosure Types ");
                // The new DisclosureDescription column gets "" as its AddField default before the
                // rows are read.
                AddField(connectionInformation, "DisclosureTypes", "DisclosureDescription", DbType.String, 1000, "");

                var disclosureTypes = new DranoVex.Views.DisclosureTypeCollection();
                disclosureTypes.ReadItems(connectionInformation);

                foreach (var item in disclosureTypes.Items)
                {
                    // Seq values 1 to 6 each receive a fixed sentence fragment. Any other Seq
                    // keeps whatever the column held. All rows are then saved together.
                    switch (item.Seq)
                    {
                        case 1:
                            item.DisclosureDescription = "International Financial Reporting Standards";
                            break;
                        case 2:
                            item.DisclosureDescription = "the International Financial Reporting Standard for Small and Medium-sized Entities";
                            break;
                        case 3:
                            item.DisclosureDescription = "the basis of accounting described in note";
                            break;
                        case 4:
                            item.DisclosureDescription = "Standards of Generally Recognised Accounting Practice";
                            break;
                        case 5:
                            item.DisclosureDescription = "the Modified Cash Standard";
                            break;
                        case 6:
                            item.DisclosureDescription = "generally accepted accounting practices";
                            break;
                    }
                }

                disclosureTypes.UpdateItems(connectionInformation, null);

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("3F9063ED", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("Settings Length");
                // Settings.Value is widened to 1000 characters without a default.
                AlterTableColumn(connectionInformation, "Settings", "Value", "VARCHAR(1000)");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("5C45AC4E", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("NA DisclosureType");
                // Runs only for the "CC+ NA" framework when no NAC001 disclosure type exists,
                // inserting it with explicit Seq 7. On SQL Server the insert is wrapped in
                // IDENTITY_INSERT ON and OFF in one batch, as for the cycle insert in version 50.
                if (CompanySettingsWorker.GetFramework(connectionInformation) == "CC+ NA" && RecordExists(connectionInformation, "DisclosureTypes", "DisclosureType", "'NAC001'") == 0)
                {
                    var command = new StringBuilder();
                    if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER)
                    {
                        command.AppendLine("SET IDENTITY_INSERT DisclosureTypes ON;");
                    }
                    command.AppendLine("INSERT INTO DisclosureTypes (Seq, DisclosureType, DisclosureDescription) VALUES ('7', 'NAC001', 'Namibian Generally Accepted Accounting Practice - NAC 001: Financial Reporting for Small and Medium Sized Entities');");
                    if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER)
                    {
                        command.AppendLine("SET IDENTITY_INSERT DisclosureTypes OFF;");
                    }
                    ExecuteCommand(connectionInformation, command.ToString(), true);
                }

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            // Not tied to a version key, so this is evaluated on every call for SQLite.
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
            {
                BroadcastUpdateEvent("Deleting file");
                var connectionFile = new FileInfo(connectionInformation.Database);
                var profCompliance = new FileInfo(Path.Combine(connectionFile.Directory.FullName, "Audit Programs", "20.20 Journal Cycle Audit Program.xlsx"));
                // The audit program file is deleted only when its last write time, in local time,
                // falls on the fixed day in the comparison. Only the date part is compared, so any
                // time that day matches, and a file written on another day is kept.
                if (profCompliance.Exists)
                {
                    //date of release: 5 June
                    if (profCompliance.LastWriteTime.Date == new DateTime(2020, 6, 5).Date)
                    {
                        profCompliance.Delete();
                    }
                }
            }

            version = CreateVersion("F1B944AC", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                AddTable(connectionInformation, "CountryCurrency");
                // CountryCurrency is created and filled from QueryTools.InsertCountryCurrency in
                // the same step.
                ExecuteCommand(connectionInformation, QueryTools.InsertCountryCurrency().ToString());
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("3828473D", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                if (!TableExists(connectionInformation, "TodoEvents"))
                {
                    AddTable(connectionInformation, "TodoEvents");
                    MigrateTodoEvents(connectionInformation);
                }
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("709EA114", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                // The next key calls MigrateTodoEvents again under its own key, whether or not the
                // previous key created the table.
                MigrateTodoEvents(connectionInformation);
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("9F87C10D", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                AddTable(connectionInformation, "PreviewInserts");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("D7D501C9", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("Various Lengths");
                // One length string is shared by all nine columns, so changing it here changes
                // every one of them.
                var fieldLength = "VARCHAR(1000)";
                AlterTableColumn(connectionInformation, "Todo", "CompletedNote", fieldLength);
                AlterTableColumn(connectionInformation, "Shareholders", "Description", fieldLength);
                AlterTableColumn(connectionInformation, "Directors", "Description", fieldLength);
                AlterTableColumn(connectionInformation, "MLP", "Position", fieldLength);
                AlterTableColumn(connectionInformation, "SmartDocs", "NamedRange", fieldLength);
                AlterTableColumn(connectionInformation, "SmartDocs", "SourceRange", fieldLength);
                AlterTableColumn(connectionInformation, "AuditTeam", "Clerk", fieldLength);
                AlterTableColumn(connectionInformation, "AuditTeam", "Position", fieldLength);
                AlterTableColumn(connectionInformation, "NamedRanges", "NamedRange", fieldLength);

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("9BFE1635", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("Default DetailedIS");
                // StartsWith is case-sensitive here, so only frameworks beginning with exactly
                // "Monthly+ ManPack" get NumberOfDetailedIS set to 0.
                if (CompanySettingsWorker.GetFramework(connectionInformation).StartsWith("Monthly+ ManPack")) CompanySettingsWorker.UpdateCompanySetting(connectionInformation, "NumberOfDetailedIS", 0);
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("C365A666", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                // Changes only the capitalisation of one adjustment type description, matching the
                // old text exactly.
                ExecuteCommand(connectionInformation, "UPDATE AdjustmentTypes SET Description = 'Standing Journal' WHERE Description = 'Standing journal';");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("31C2EC12", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("update AccountMapLeads intangible assets");
                // The CASE expression swaps the two lead codes in a single statement. A row
                // holding 31.01.01 becomes 31.01.02, a row holding 31.01.02 becomes 31.01.01, and
                // every other lead stays. Two separate updates would turn both into the same code.
                ExecuteCommand(connectionInformation, "UPDATE AccountMapLeads SET Lead = CASE Lead WHEN '31.01.01' THEN '31.01.02' WHEN '31.01.02' THEN '31.01.01' ELSE Lead end;");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("37395792", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("update audit team");
                // AuditTeam gains an Email column and five notification flags defaulting to 0.
                AddField(connectionInformation, "AuditTeam", "Email", DbType.String, 100, "");
                AddField(connectionInformation, "AuditTeam", "NotifyElectronicReviewPrepared", DbType.Boolean, 1, "0");
                AddField(connectionInformation, "AuditTeam", "NotifyElectronicReviewReviewed", DbType.Boolean, 1, "0");
                AddField(connectionInformation, "AuditTeam", "NotifyNoteAssignTo", DbType.Boolean, 1, "0");
                AddField(connectionInformation, "AuditTeam", "NotifyNoteAddressed", DbType.Boolean, 1, "0");
                AddField(connectionInformation, "AuditTeam", "NotifyNoteAccepted", DbType.Boolean, 1, "0");

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("8FB3060A", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("update audit team");
                AddField(connectionInformation, "AuditTeam", "NotifyElectronicReviewPartnerReviewed", DbType.Boolean, 1, "0");
                AddField(connectionInformation, "AuditTeam", "NotifyNoteComment", DbType.Boolean, 1, "0");

                ExecuteCommand(connectionInformation, "UPDATE TodoEvents SET EventType = 'Actioned' WHERE EventType = 'Addressed';", true);
                ExecuteCommand(connectionInformation, "UPDATE TodoEvents SET EventType = 'Closed' WHERE EventType = 'Accepted';", true);
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("1FAE618B", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("FileAccess");
                // Version key 1FAE618B creates the FileAccess table and records the key in the
                // same step.
                AddTable(connectionInformation, "FileAccess");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("31C2EC12", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("update AccountMapLeads intangible assets");
                ExecuteCommand(connectionInformation, "UPDATE AccountMapLeads SET Lead = CASE Lead WHEN '31.01.01' THEN '31.01.02' WHEN '31.01.02' THEN '31.01.01' ELSE Lead end;");
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("FE6CF8DB", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                // Looks for the smart doc whose NamedRange is SmartDoc_APC01. When none exists,
                // nothing changes and the key is still recorded.
                var smartDocs = new DranoVex.Views.SmartDocCollection();
                smartDocs.ReadItems(connectionInformation);

                var item = smartDocs.Items.FirstOrDefault(x => x.NamedRange == "SmartDoc_APC01");
                if (item != null)
                {
                    var text = new StringBuilder();
                    // The text assembled here is the exact stored value this step expects. It is
                    // only compared, never written.
                    text.AppendLine("þ001TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNYYYNNNNNNNNNNNNNYYNYNNNNNNNNNNNþRevenue testing (from accounting records)");
                    text.AppendLine("Select a sample of revenue transactions (all transactions, the sample should include for instance sales, credit notes, journals, etc.) from the accounting records (sales ledger, general ledger etc.)þ002TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNAgree to relevant ORIGINAL supporting documentation (for example signed delivery note) to determine that the transaction has occurred and pertains to the entity. þ003TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNInspect the ORIGINAL supporting documentation and determine that the revenue transactions were only recognised if the recognition criteria were met. Document all considerations. ");
                    text.AppendLine("Iro revenue recognition, document any information on the supporting documentation that corroborate the recognition criteria for example the delivery of goods and services. þ004TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNRe-perform the casts and calculation on the invoice/credit note/journal. þ005TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNAgree the quantities per the signed delivery note (or any other relevant documentation) to the quantities per the invoice. þ006TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNAgree the selling price to the approved standard price list or any other documentation substantiating the selling price. (Acc)þ007TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNii. Inspect relevant supporting documentation and determine that the transaction was recorded at the appropriate amount with reference to the measurement requirements.þ008TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNii. Inspect relevant supporting documentation and determine that the transaction was recorded at the appropriate amount with reference to the measurement requirements.þ009TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNi. Revenue at fair value - not involving estimates");
                    text.AppendLine("Document reasons why all inputs involved in this calculation of fair value do not involve estimates in terms of ISA540 and therefore not listed in 12.80þ010TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNii. Inspect relevant supporting documentation and determine that the transaction was recorded at the appropriate amount with reference to the measurement requirements.þ011TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNRecalculate VAT, inspect that the amount excluding VAT was recorded in the revenue account and the VAT portion was correctly recorded in the VAT control account. þ012TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNInspect the supporting documentation to determine whether the revenue transaction has been classified correctly and recorded in the correct account (revenue and receivable/cash and cash equivalent account) and accounting period þ013TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNInspect the invoice and determine that the invoice complies with all the VAT requirements. þ014TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþYNYNNNNNNNNNNNNNYNYNNNNNNNNNNNNNþRevenue testing (from original source) ");
                    text.AppendLine("Determine the original source documentation (first step of revenue generation as per the system description - ie contracts, time sheets, receipts, log/meter books etc) and select a sample of source documentation (not invoices as this is system generated) (all categories must be included in the sample: þ015TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNAgree the amount and details per the source documentation to the invoice (if applicable) and to the general ledger account to consider that the transaction was recorded in the accounting records at the correct amount. ");
                    text.AppendLine("");
                    text.AppendLine("REMEMBER: Your sample iro completeness must be a different sample from the sample iro occurrence.(Reason = different direction of testing)þ016SAPYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþYNYNNNNNNNNNNNNNYNYNNNNNNNNNNNNNþSubstantive analytical procedures ");
                    text.AppendLine("(Only execute this procedure if substantive analytical should be performed in accordance with your audit plan)");
                    text.AppendLine(" Depending on the nature and type of the revenue, consider performing substantive analytical procedures to confirm the completeness of revenue. (Co, Acc) (All inputs and variances must be corroborated) Refer ISA 520 for requirements.þ017TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNYNNNNNNNNNYNYNNNNNNNNNNNþVAT reconciliation");
                    text.AppendLine("Perform a reconciliation between the revenue amount disclosed in the financial statements and the revenue declared per the VAT returnsþ018TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNObtain supporting documentation for all reconciling items and determine whether it is appropriate. Corroborate all explanations. (consider possible reportable irregularity)þ019TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNYNNNNNNNNNNNNNNYNNNNNNNNNNNNþCut-off");
                    text.AppendLine("Select invoices, delivery notes, receipts, credit notes, journals before and after year end. With reference to supporting documentation (for example the date of delivery/service performed) inspect that the transaction was recorded in the correct period. þAllþ020TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNYNNNNNNNNNNNNNNNNYNNNNNNNNNþPresentation and disclosure");
                    text.AppendLine("Document the disclosure requirements as well as the actual disclosure in the AFS. Perform a comparison to determine that the requirements have been met. Document all variances. þAllþ021TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNDocument audit evidence on how you tested the following disclosure assertions: ");
                    text.AppendLine("i) Occurrence and rights and obligations ");
                    text.AppendLine("ii) Completeness");
                    text.AppendLine("iii) Classification and understandability");
                    text.AppendLine("iv) Accuracy and valuation þ022TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþYNYYNNNNNNNNNNNNYNYNYNNNNNNNNNNNþReturns: Completeness");
                    text.AppendLine("Select a sample of returns from the original source documentation and agree the amount and details per the source documentation (first step in return generation as per system description) to the general ledger account to determine that the transaction was recorded in the accounting records at the correct amount. þReturnsþ023TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNYYYNNNNNNNNNNNNNYYNYNNNNNNNNNNNþReturns: From accounting records ");
                    text.Append("Select a sample of returns, adjustments or similar transactions from the purchase journal/general ledger, and perform the following procedures: þReturnsþ024TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNInspect the supporting documentation (credit notes, delivery notes etc.) , consider the reasons for the return for reasonableness and determine whether the transaction did occur and is accurate. (this will include following the transaction through to the original sale transaction). þ025TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNObserve whether the return was authorised by the appropriate responsible employee.þ026TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNInspect the accuracy of the amounts recorded in the general ledger by agreeing the amount (quantities and Rand value) with the relevant supporting documentation , recalculate all amounts (including VAT).þ027TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNInspect the supporting documentation to determine whether the return transaction has been classified correctly and recorded in the correct account. þ028þ029þ030þ031þ032þ033þ034þ035þ036þ037þ038þ039þ040þ041þ042þ043þ044þ045þ046þ047þ048þ049þ050þ051þ052þ053þ054þ055þ056þ057þ058þ059þ060þ061þ062þ063þ064þ065þ066þ067þ068þ069þ070þ071þ072þ073þ074þ075þ076þ077þ078þ079þ080þ081þ082þ083þ084þ085þ086þ087þ088þ089þ090þ091þ092þ093þ094þ095þ096þ097þ098þ099þ100þ101");

                    // AppendLine adds Environment.NewLine, so the built text is normalised to \n
                    // before the comparison. The replacement happens only when the stored value
                    // matches exactly, so a document that differs in any character is left as it
                    // is.
                    if (text.ToString().Replace("\r\n", "\n").Equals(item.Value))
                    {
                        var smartDoc = new StringBuilder();
                        smartDoc.AppendLine("þ001TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNYYYNNNNNNNNNNNNNYYNYNNNNNNNNNNNþRevenue testing (from accounting records)");
                        smartDoc.AppendLine("Select a sample of revenue transactions (all transactions, the sample should include for instance sales, credit notes, journals, etc.) from the accounting records (sales ledger, general ledger etc.)þ002TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNAgree to relevant ORIGINAL supporting documentation (for example signed delivery note) to determine that the transaction has occurred and pertains to the entity. þ003TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNInspect the ORIGINAL supporting documentation and determine that the revenue transactions were only recognised if the recognition criteria were met. Document all considerations. ");
                        smartDoc.AppendLine("Iro revenue recognition, document any information on the supporting documentation that corroborate the recognition criteria for example the delivery of goods and services. þ004TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNRe-perform the casts and calculation on the invoice/credit note/journal. þ005TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNAgree the quantities per the signed delivery note (or any other relevant documentation) to the quantities per the invoice. þ006TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNAgree the selling price to the approved standard price list or any other documentation substantiating the selling price. (Acc)þ007TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNi. Revenue at fair value - involving estimates");
                        smartDoc.AppendLine("With reference to the working papers prepared around the relevant estimates identified in 12.80 (and providing adequate reasons where any inputs are not considered estimates):þ008TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNii. Inspect relevant supporting documentation and determine that the transaction was recorded at the appropriate amount with reference to the measurement requirements.þ009TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNi. Revenue at fair value - not involving estimates");
                        smartDoc.AppendLine("Document reasons why all inputs involved in this calculation of fair value do not involve estimates in terms of ISA540 and therefore not listed in 12.80þ010TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNii. Inspect relevant supporting documentation and determine that the transaction was recorded at the appropriate amount with reference to the measurement requirements.þ011TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNRecalculate VAT, inspect that the amount excluding VAT was recorded in the revenue account and the VAT portion was correctly recorded in the VAT control account. þ012TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNInspect the supporting documentation to determine whether the revenue transaction has been classified correctly and recorded in the correct account (revenue and receivable/cash and cash equivalent account) and accounting period þ013TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNInspect the invoice and determine that the invoice complies with all the VAT requirements. þ014TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþYNYNNNNNNNNNNNNNYNYNNNNNNNNNNNNNþRevenue testing (from original source) ");
                        smartDoc.AppendLine("Determine the original source documentation (first step of revenue generation as per the system description - ie contracts, time sheets, receipts, log/meter books etc) and select a sample of source documentation (not invoices as this is system generated) (all categories must be included in the sample: þ015TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNAgree the amount and details per the source documentation to the invoice (if applicable) and to the general ledger account to consider that the transaction was recorded in the accounting records at the correct amount. ");
                        smartDoc.AppendLine("");
                        smartDoc.AppendLine("REMEMBER: Your sample iro completeness must be a different sample from the sample iro occurrence.(Reason = different direction of testing)þ016SAPYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþYNYNNNNNNNNNNNNNYNYNNNNNNNNNNNNNþSubstantive analytical procedures ");
                        smartDoc.AppendLine("(Only execute this procedure if substantive analytical should be performed in accordance with your audit plan)");
                        smartDoc.AppendLine(" Depending on the nature and type of the revenue, consider performing substantive analytical procedures to confirm the completeness of revenue. (Co, Acc) (All inputs and variances must be corroborated) Refer ISA 520 for requirements.þ017TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNYNNNNNNNNNYNYNNNNNNNNNNNþVAT reconciliation");
                        smartDoc.AppendLine("Perform a reconciliation between the revenue amount disclosed in the financial statements and the revenue declared per the VAT returnsþ018TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNObtain supporting documentation for all reconciling items and determine whether it is appropriate. Corroborate all explanations. (consider possible reportable irregularity)þ019TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNYNNNNNNNNNNNNNNYNNNNNNNNNNNNþCut-off");
                        smartDoc.AppendLine("Select invoices, delivery notes, receipts, credit notes, journals before and after year end. With reference to supporting documentation (for example the date of delivery/service performed) inspect that the transaction was recorded in the correct period. þAllþ020TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNYNNNNNNNNNNNNNNNNYNNNNNNNNNþPresentation and disclosure");
                        smartDoc.AppendLine("Document the disclosure requirements as well as the actual disclosure in the AFS. Perform a comparison to determine that the requirements have been met. Document all variances. þAllþ021TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNDocument audit evidence on how you tested the following disclosure assertions: ");
                        smartDoc.AppendLine("i) Occurrence and rights and obligations ");
                        smartDoc.AppendLine("ii) Completeness");
                        smartDoc.AppendLine("iii) Classification and understandability");
                        smartDoc.AppendLine("iv) Accuracy and valuation þ022TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþYNYYNNNNNNNNNNNNYNYNYNNNNNNNNNNNþReturns: Completeness");
                        smartDoc.AppendLine("Select a sample of returns from the original source documentation and agree the amount and details per the source documentation (first step in return generation as per system description) to the general ledger account to determine that the transaction was recorded in the accounting records at the correct amount. þReturnsþ023TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNYYYNNNNNNNNNNNNNYYNYNNNNNNNNNNNþReturns: From accounting records ");
                        smartDoc.Append("Select a sample of returns, adjustments or similar transactions from the purchase journal/general ledger, and perform the following procedures: þReturnsþ024TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNInspect the supporting documentation (credit notes, delivery notes etc.) , consider the reasons for the return for reasonableness and determine whether the transaction did occur and is accurate. (this will include following the transaction through to the original sale transaction). þ025TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNObserve whether the return was authorised by the appropriate responsible employee.þ026TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNInspect the accuracy of the amounts recorded in the general ledger by agreeing the amount (quantities and Rand value) with the relevant supporting documentation , recalculate all amounts (including VAT).þ027TODYYNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNþNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNInspect the supporting documentation to determine whether the return transaction has been classified correctly and recorded in the correct account. þ028þ029þ030þ031þ032þ033þ034þ035þ036þ037þ038þ039þ040þ041þ042þ043þ044þ045þ046þ047þ048þ049þ050þ051þ052þ053þ054þ055þ056þ057þ058þ059þ060þ061þ062þ063þ064þ065þ066þ067þ068þ069þ070þ071þ072þ073þ074þ075þ076þ077þ078þ079þ080þ081þ082þ083þ084þ085þ086þ087þ088þ089þ090þ091þ092þ093þ094þ095þ096þ097þ098þ099þ100þ101");

                        // The replacement is stored with \n line breaks like the value it
                        // replaces. Updated is set to the current local time before UpdateItem
                        // saves the row.
                        var document = smartDoc.ToString();
                        document = document.Replace("\r\n", "\n");
                        item.Value = document;
                        item.Updated = DateTime.Now;
                        item.UpdateItem(connectionInformation, null);
                    }
                }
                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            version = CreateVersion("93700A6B", dbIdVersions);
            if (!databaseVersions.Contains(version))
            {
                BroadcastUpdateEvent("AssertionRisks");

                DataTable assertionRiskTable = null;
                // All AssertionRisks rows are loaded into a DataTable before any change, so the
                // data survive when the table is dropped below.
                assertionRiskTable = GetDataTable(connectionInformation, assertionRiskTable, "SELECT * FROM AssertionRisks;");

                // The table is rebuilt only when any of ComponentSeq, Override or
                // OverrideRiskReason is missing. A table that has all three is left as is.
                if (!assertionRiskTable.Columns.Contains("ComponentSeq") || !assertionRiskTable.Columns.Contains("Override") || !assertionRiskTable.Columns.Contains("OverrideRiskReason"))
                {
                    DropTable(connectionInformation, "AssertionRisks");
                    AddTable(connectionInformation, "AssertionRisks");

                    // Rows from the old table are turned into items one by one and written back
                    // after the new table exists.
                    var risks = new DranoVex.Views.AssertionRisksCollection();
                    foreach (DataRow row in assertionRiskTable.Rows)
                    {
                        var item = new DranoVex.Views.AssertionRiskItem();

                        var value = 0;
                        // Each integer is read only if its column exists in the old table and its
                        // text parses; otherwise 0 is used. For Seq, "12" becomes 12, while "abc"
                        // or a missing column gives 0.
                        item.Seq = assertionRiskTable.Columns.Contains("Seq") ? int.TryParse(row["Seq"].ToString(), out value) ? value : 0 : 0;
                        value = 0;
                        item.ComponentSeq = assertionRiskTable.Columns.Contains("ComponentSeq") ? int.TryParse(row["ComponentSeq"].ToString(), out value) ? value : 0 : 0;
                        value = 0;
                        item.AssertionSeq = assertionRiskTable.Columns.Contains("AssertionSeq") ? int.TryParse(row["AssertionSeq"].ToString(), out value) ? value : 0 : 0;
                        value = 0;
                        item.ControlAssurance = assertionRiskTable.Columns.Contains("ControlAssurance") ? int.TryParse(row["ControlAssurance"].ToString(), out value) ? value : 0 : 0;
                        value = 0;
                        item.SAPAssurance = assertionRiskTable.Columns.Contains("SAPAssurance") ? int.TryParse(row["SAPAssurance"].ToString(), out value) ? value : 0 : 0;

                        var tvalue = false;
                        // Boolean columns go through bool.TryParse and fall back to false when the
                        // column is missing or its text is not a recognised boolean.
                        item.Override = assertionRiskTable.Columns.Contains("Override") ? bool.TryParse(row["Override"].ToString(), out tvalue) ? tvalue : false : false;
                        tvalue = false;
                        item.ControlReliance = assertionRiskTable.Columns.Contains("ControlReliance") ? bool.TryParse(row["ControlReliance"].ToString(), out tvalue) ? tvalue : false : false;
                        tvalue = false;
                        item.TestSAP = assertionRiskTable.Columns.Contains("TestSAP") ? bool.TryParse(row["TestSAP"].ToString(), out tvalue) ? tvalue : false : false;
                        tvalue = false;
                        item.TestTOD = assertionRiskTable.Columns.Contains("TestTOD") ? bool.TryParse(row["TestTOD"].ToString(), out tvalue) ? tvalue : false : false;
                        tvalue = false;
                        item.TestInterim = assertionRiskTable.Columns.Contains("TestInterim") ? bool.TryParse(row["TestInterim"].ToString(), out tvalue) ? tvalue : false : false;
                        tvalue = false;
                        item.TestFinal = assertionRiskTable.Columns.Contains("TestFinal") ? bool.TryParse(row["TestFinal"].ToString(), out tvalue) ? tvalue : false : false;

                        // Text columns are copied as their string form, or as empty text when the
                        // column is missing. The column read is WalkThrough, while the item
                        // property is Walkthrough.
                        item.OverrideRisk = assertionRiskTable.Columns.Contains("OverrideRisk") ? row["OverrideRisk"].ToString() : string.Empty;
                        item.OverrideRiskReason = assertionRiskTable.Columns.Contains("OverrideRiskReason") ? row["OverrideRiskReason"].ToString() : string.Empty;
                        item.Control = assertionRiskTable.Columns.Contains("Control") ? row["Control"].ToString() : string.Empty;
                        item.Walkthrough = assertionRiskTable.Columns.Contains("WalkThrough") ? row["WalkThrough"].ToString() : string.Empty;
                        item.ExceptionReference = assertionRiskTable.Columns.Contains("ExceptionReference") ? row["ExceptionReference"].ToString() : string.Empty;
                        item.TestControls = assertionRiskTable.Columns.Contains("TestControls") ? row["TestControls"].ToString() : string.Empty;

                        risks.Items.Add(item);
                    }
                    // All rebuilt items are written back in one CreateItems call after the loop.
                    risks.CreateItems(connectionInformation, false, false);
                }

                UpdateDatabaseToVersion(connectionInformation, version, newVersions, databaseVersions);
            }

            // A fixed list of older update keys is passed to AddDepercatedUpdates together with
            // dbIdVersions and both version lists.
            List<string> dpUpdates = new List<string>() { "2A5A51DE", "55420D3F", "E2086EEC", "035C2AB4", "D1E0A19B", "5899DE59", "A21354BE", "EE5745DB", "0BDCD381", "39945E10", "C6B36EF6", "53E80E25", "CDCF17DD", "C8E35DA8", "E9EAD7DE", "D8C573B9", "C3D4C05B", "6A24558C", "D2DF0E67", "C370CDBB" };
            AddDepercatedUpdates(dpUpdates, connectionInformation, dbIdVersions, newVersions, databaseVersions);

            // The return value is rebuilt from scratch: the GUID-style versions that
            // GUIDVersionNumbers finds in databaseVersions, minus every entry of dbIdVersions. Any
            // such key the database holds that is not in that set stays in the list.
            newVersions = GUIDVersionNumbers(databaseVersions).Except(dbIdVersions).ToList();

            // A non-empty list sets databaseGreater; this is the only place it becomes true.
            if (newVersions.Count > 0) databaseGreater = true;

            // An empty message is broadcast once all steps have run.
            BroadcastUpdateEvent("");

            sw.Stop();
            return newVersions;
        }
    }
}
