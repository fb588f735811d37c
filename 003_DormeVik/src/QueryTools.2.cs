/*
 * Builds the SQLite CREATE TABLE statement for a table name it is given and returns it as text.
 * The one method switches on the exact name and appends the statement line by line to a
 * StringBuilder. It returns whatever was built, so a name it does not know gives an empty string
 * rather than an error. Nothing here runs the SQL or checks whether the table already exists; that
 * is left to the caller. Most tables share a leading text Id column and a Seq INTEGER PRIMARY KEY
 * AUTOINCREMENT column, and the tables that differ from this are noted at their own cases.
 */
using System;
using System.IO;
using System.Text;
using DranoVex;

namespace DormeVik
{
    public partial class QueryTools
    {
        /// <summary>
        /// Returns the CREATE TABLE text for tablename, or an empty string when no case matches.
        /// Matching is ordinal and case-sensitive, so "trialbalance" or " TrialBalance" falls
        /// through to default and gives an empty result. A null name also matches no constant case
        /// and reaches default instead of throwing. An empty return is therefore the only signal
        /// that a name was not recognised, and a caller that runs the result without checking it
        /// gets no table and no exception from this method.
        /// </summary>
        internal static string getSQLiteTable(string tablename)
        {
            // The builder starts empty and stays empty on the default path, which is what makes an
            // unknown name produce an empty string. AppendLine adds a line break after each
            // fragment, so the statement spans several lines. SQLite treats those breaks and the
            // trailing spaces as ordinary whitespace. The commas inside the fragments are what
            // separate the column definitions. A column added at the end of a table therefore also
            // needs a comma at the end of the fragment before it, or the statement will not parse.
            StringBuilder sb = new StringBuilder();
            // Each case label is the same string as the bracketed table name it creates, so adding
            // a table means adding a label and a name that agree. Every section ends in break,
            // because C# does not allow control to fall from one non-empty section into the next.
            // None of the statements uses IF NOT EXISTS. Running a result against a database that
            // already holds that table makes SQLite report that the table already exists, so the
            // caller must check for the table first or expect that error.
            switch (tablename)
            {
                // This table and three others (License, FindFileVersions, CountryCurrency) have no
                // text Id column and begin directly with Seq. Code that reads or writes Id on
                // every table cannot treat these four the same way. DEFAULT('') in parentheses
                // means the same to SQLite as DEFAULT '' without them.
                case "PreviewInserts":
                    sb.AppendLine("CREATE TABLE [PreviewInserts] ");
                    sb.AppendLine("( ");
                    // INTEGER PRIMARY KEY makes Seq an alias for the rowid, and AUTOINCREMENT
                    // stops SQLite from reusing a deleted value. SQLite keeps the highest value
                    // ever used in its sqlite_sequence table. For example, insert three rows (1,
                    // 2, 3), delete row 3, and the next insert gets 4, not 3. The type must be
                    // spelled exactly INTEGER. Written as INT PRIMARY KEY, the column would not
                    // alias the rowid, and SQLite would reject the AUTOINCREMENT keyword.
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // The length in VARCHAR(1000) is not enforced. The VARCHAR name gives the
                    // column TEXT affinity, and a 1500-character path is stored in full. Because
                    // of DEFAULT(''), an insert that leaves this column out reads back as an empty
                    // string rather than NULL.
                    sb.AppendLine("[PreviewFilePath] VARCHAR(1000) DEFAULT(''), ");
                    sb.AppendLine("[Worksheet] VARCHAR(100) DEFAULT(''), ");
                    sb.AppendLine("[InsertFilePath] VARCHAR(1000) DEFAULT(''), ");
                    sb.AppendLine("[InsertAction] VARCHAR(100) DEFAULT(''), ");
                    // SQLite accepts one or two numbers in parentheses after a type name and
                    // ignores them. TINYINT(1, 0) therefore only matters because the name contains
                    // "INT", which gives the column INTEGER affinity. The column holds any
                    // integer, so a 2 or a -1 is stored without complaint. DEFAULT(0) supplies 0
                    // when an insert leaves the column out.
                    sb.AppendLine("[InsertFooter] TINYINT(1, 0) DEFAULT(0) ");
                    sb.AppendLine(") ");
                    break;
                // This is a setting and value store keyed only by Seq. Nothing makes Setting
                // unique, so two rows with the same Setting can exist together, and a reader has
                // to decide which one counts. The 5000 on Value is not a limit under SQLite.
                case "License":
                    sb.AppendLine("CREATE TABLE [License] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Setting] VARCHAR(100) DEFAULT(''), ");
                    sb.AppendLine("[Value] VARCHAR(5000) DEFAULT('') ");
                    sb.AppendLine(") ");
                    break;
                // This table holds a single text column besides the key. The 255 width on
                // FileVersion is not enforced, and an omitted value reads back as an empty string.
                case "FindFileVersions":
                    sb.AppendLine("CREATE TABLE [FindFileVersions] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[FileVersion] VARCHAR(255) DEFAULT('') ");
                    sb.AppendLine(") ");
                    break;
                // In this table the text columns Id, TypeId and CategoryId come before Seq. Column
                // order decides where values land in an INSERT without a column list and how
                // SELECT * lays out its results. Moving or inserting a column here shifts every
                // positional value after it. The same layout, with text id columns ahead of Seq,
                // repeats in several later tables.
                case "AccountMap":
                    sb.AppendLine("CREATE TABLE [AccountMap] ");
                    sb.AppendLine("( ");
                    // Here the default is written as DEFAULT '' without parentheses, which SQLite
                    // treats the same as DEFAULT(''). The id columns therefore read as empty
                    // strings, not NULL, when an insert leaves them out.
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[TypeId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[CategoryId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // Columns that have a type but no DEFAULT, like this one, read back as NULL
                    // when an insert leaves them out. The id columns above read back as ''
                    // instead. Code that filters or compares on these columns has to allow for
                    // both NULL and the empty string, because SQL's = never matches NULL.
                    sb.AppendLine("[Map] VARCHAR(20, 0), ");
                    sb.AppendLine("[Details] VARCHAR(255, 0), ");
                    // INTEGER(4, 0) has INTEGER affinity, and the 4 sets no size or range.
                    // DEFAULT(0) makes an omitted Type read back as 0 rather than NULL.
                    sb.AppendLine("[Type] INTEGER(4, 0) DEFAULT(0), ");
                    sb.AppendLine("[DisclosureDescription] VARCHAR(255, 0), ");
                    sb.AppendLine("[CategorySeq] INTEGER(4, 0) DEFAULT(0) ");
                    sb.AppendLine(");");
                    break;
                // Rows here point to other rows through both text ids (AdjustmentId, AccountId)
                // and integer sequence numbers (AdjustmentSeq, WTBSeq). None of the statements in
                // this method declares REFERENCES or FOREIGN KEY. SQLite therefore accepts values
                // that match no parent row and keeps child rows when their parent is deleted, and
                // any cleanup or lookup has to be done by the code that uses the tables.
                case "AdjustmentAmounts":
                    sb.AppendLine("CREATE TABLE [AdjustmentAmounts] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[AdjustmentId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[AccountId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[AdjustmentSeq] INTEGER(4, 0) DEFAULT(0), ");
                    sb.AppendLine("[AccountNo] VARCHAR(50, 0), ");
                    sb.AppendLine("[Name] VARCHAR(255, 0), ");
                    // FLOAT(8, 4) has REAL affinity. Values are stored as 8-byte floating-point
                    // numbers, and the 4 does not round them: 12.345678 is kept with all its
                    // digits. An integer written here, such as 5, reads back as the real 5.0. Sums
                    // of these amounts carry the usual binary floating-point error, so comparing
                    // two totals for exact equality can fail when the decimal values look equal.
                    sb.AppendLine("[Amount] FLOAT(8, 4) DEFAULT(0), ");
                    sb.AppendLine("[WTBSeq] INTEGER(4, 0) DEFAULT(0), ");
                    // DATETIME is not a distinct type in SQLite. The name gives the column NUMERIC
                    // affinity, so text that does not look like a number is kept as text, and a
                    // plain number is kept as a number. Sorting and comparing dates here only
                    // works as expected if every writer stores the same format.
                    sb.AppendLine("[AdjustmentDate] DATETIME ");
                    sb.AppendLine(");");
                    break;
                // This table has three integer columns (TrialBalance, RollForward, Normal), each
                // defaulting to 0, so an insert that sets only the Description leaves all three at
                // 0. The space in "VARCHAR (50, 0)" does not matter to SQLite's type parser.
                case "AdjustmentTypes":
                    sb.AppendLine("CREATE TABLE [AdjustmentTypes] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Description] VARCHAR (50, 0) , ");
                    sb.AppendLine("[TrialBalance] INTEGER(4, 0) DEFAULT(0) , ");
                    sb.AppendLine("[RollForward] INTEGER(4, 0) DEFAULT(0) , ");
                    sb.AppendLine("[Normal] INTEGER(4, 0) DEFAULT(0) ");
                    sb.AppendLine(");");
                    break;
                // AuditProgramSeq has no default, so it is NULL unless the insert supplies it. The
                // two 10-width text columns hold whatever string they are given, of any length.
                case "AuditProgramFiles":
                    sb.AppendLine("CREATE TABLE [AuditProgramFiles] ");
                    sb.AppendLine("(");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[AuditProgramId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[AuditProgramSeq] INTEGER (4, 0), ");
                    sb.AppendLine("[AuditProgramFileFrom] VARCHAR(10, 0), ");
                    sb.AppendLine("[AuditProgramFileTo] VARCHAR(10, 0) ");
                    sb.AppendLine(");");
                    break;
                // Seq is the key. AuditProgram_ID is a separate ordinary integer that defaults to
                // 0 and is neither a key nor unique, so many rows can share the value 0. The two
                // review flags default to 0.
                case "AuditPrograms":
                    sb.AppendLine("CREATE TABLE [AuditPrograms] ");
                    sb.AppendLine("(");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[AuditProgram] VARCHAR (500, 0), ");
                    sb.AppendLine("[Reviewed] TINYINT(1, 0) DEFAULT(0), ");
                    sb.AppendLine("[PartnerReviewed] TINYINT(1, 0) DEFAULT(0), ");
                    sb.AppendLine("[AuditProgram_ID] INTEGER(4, 0) DEFAULT(0) ");
                    sb.AppendLine(");");
                    break;
                // Email is the only text column here with DEFAULT ''. Clerk, ClerkInitials and
                // Position read back as NULL when an insert leaves them out.
                case "AuditTeam":
                    sb.AppendLine("CREATE TABLE [AuditTeam] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Clerk] VARCHAR (100, 0), ");
                    sb.AppendLine("[ClerkInitials] VARCHAR (100, 0), ");
                    sb.AppendLine("[Email] VARCHAR(100) DEFAULT '',  ");
                    sb.AppendLine("[Position] VARCHAR(100, 0) ");
                    sb.AppendLine("); ");
                    break;
                // This table and the two that follow have the same four columns after Id and Seq:
                // two map codes and two descriptions. None of them declares a unique constraint,
                // so one source code can map to more than one row, and a lookup has to choose
                // among the matches.
                case "Caseware1998Map":
                    sb.AppendLine("CREATE TABLE [Caseware1998Map] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[CasewareMap] VARCHAR (50, 0), ");
                    sb.AppendLine("[JalraViaMap] VARCHAR(20, 0), ");
                    sb.AppendLine("[CasewareDescription] VARCHAR(200, 0), ");
                    sb.AppendLine("[JalraViaDescription] VARCHAR(200, 0) ");
                    sb.AppendLine("); ");
                    break;
                // This one matches the previous map table column for column. The extra spaces
                // after the name and the commas change nothing in the parsed statement.
                case "Caseware2004Map":
                    sb.AppendLine("CREATE TABLE [Caseware2004Map]  ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[CasewareMap] VARCHAR (50, 0),  ");
                    sb.AppendLine("[JalraViaMap] VARCHAR(20, 0),  ");
                    sb.AppendLine("[CasewareDescription] VARCHAR(200, 0) , ");
                    sb.AppendLine("[JalraViaDescription] VARCHAR(200, 0) ");
                    sb.AppendLine("); ");
                    break;
                // The only difference from the two earlier map tables is the 50 width on the
                // second map column, against 20. SQLite does not enforce either width, so all
                // three tables store values the same way.
                case "Caseware2010Map":
                    sb.AppendLine("CREATE TABLE [Caseware2010Map] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[CasewareMap] VARCHAR (50, 0), ");
                    sb.AppendLine("[JalraViaMap] VARCHAR(50, 0), ");
                    sb.AppendLine("[CasewareDescription] VARCHAR(200, 0), ");
                    sb.AppendLine("[JalraViaDescription] VARCHAR(200, 0) ");
                    sb.AppendLine("); ");
                    break;
                // This table has two text columns besides the keys. Neither has a default, so both
                // read back as NULL when an insert leaves them out.
                case "Categories":
                    sb.AppendLine("CREATE TABLE [Categories] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Category] VARCHAR (50, 0), ");
                    sb.AppendLine("[LinkAbbreviation] VARCHAR(10, 0) ");
                    sb.AppendLine(");");
                    break;
                // This table holds a single nullable text column besides Id and Seq.
                case "Clerks":
                    sb.AppendLine("CREATE TABLE [Clerks] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Clerk] VARCHAR (100, 0) ");
                    sb.AppendLine(");");
                    break;
                // In this table the AUTOINCREMENT key is named Consolidation_ID, not Seq. There is
                // also no Seq column, so code that builds "WHERE Seq = ..." for any table fails
                // here with a no-such-column error.
                case "Consolidation":
                    sb.AppendLine("CREATE TABLE [Consolidation] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Consolidation_ID] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Client] VARCHAR (100, 0),  ");
                    sb.AppendLine("[SourceClientId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[EntityType] VARCHAR(50, 0) ,  ");
                    sb.AppendLine("[YearEnd] INTEGER(4, 0),  ");
                    sb.AppendLine("[Path] VARCHAR(500, 0),  ");
                    sb.AppendLine("[DefinedName] VARCHAR(100, 0) ,  ");
                    // Contribution defaults to 0, but the six rate columns below have no default
                    // and stay NULL until they are set. In SQL, arithmetic with NULL gives NULL.
                    // For example, Amount * SpotRate with SpotRate unset evaluates to NULL, not 0,
                    // and SUM skips such rows entirely.
                    sb.AppendLine("[Contribution] FLOAT(8, 4) DEFAULT(0) ,  ");
                    sb.AppendLine("[EntityFolder] VARCHAR(100, 0), ");
                    sb.AppendLine("[SpotRate] FLOAT(8, 4), ");
                    sb.AppendLine("[AverageRate] FLOAT(8, 4), ");
                    sb.AppendLine("[PriorSpotRate] FLOAT(8, 4), ");
                    sb.AppendLine("[PriorAverageRate] FLOAT(8, 4), ");
                    sb.AppendLine("[Prior2SpotRate] FLOAT(8, 4), ");
                    sb.AppendLine("[Prior2AverageRate] FLOAT(8, 4) ");
                    sb.AppendLine(");");
                    break;
                // AccessDate uses DATETIME(8, 0), which has the same NUMERIC affinity as plain
                // DATETIME. The numbers in parentheses are ignored, as they are for the other
                // types here.
                case "CustomerAccess":
                    sb.AppendLine("CREATE TABLE [CustomerAccess] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[DisplayName] VARCHAR (100, 0),  ");
                    sb.AppendLine("[AccessDate] DATETIME(8, 0),  ");
                    sb.AppendLine("[Version] VARCHAR (100, 0),  ");
                    sb.AppendLine("[LicenseCode] VARCHAR(100, 0) ");
                    sb.AppendLine(");");
                    break;
                case "DelegatedFiles":
                    sb.AppendLine("CREATE TABLE [DelegatedFiles] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Menu] VARCHAR(200, 0),  ");
                    sb.AppendLine("[FileName] VARCHAR(200, 0),  ");
                    sb.AppendLine("[FilePath] VARCHAR(1000, 0),  ");
                    sb.AppendLine("[DelegatedTo] VARCHAR(200, 0),  ");
                    sb.AppendLine("[Changed] TINYINT(1, 0) ");
                    sb.AppendLine("); ");
                    break;
                // Active defaults to 0 and Gender defaults to the literal 'Not Specified'. Email
                // and Mobile default to an empty string. The appointment and resignation dates
                // have no default, so a director with no resignation reads back as NULL there, not
                // as an empty value.
                case "Directors":
                    sb.AppendLine("CREATE TABLE [Directors] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Description] VARCHAR (50, 0),  ");
                    sb.AppendLine("[DateAppointed] DATETIME(8, 0), ");
                    sb.AppendLine("[DateResigned] DATETIME(8, 0),  ");
                    sb.AppendLine("[Active] TINYINT(1, 0) DEFAULT(0),  ");
                    sb.AppendLine("[Nationality] VARCHAR(100, 0), ");
                    // The default is a fixed text literal, and rows inserted without a Gender
                    // store exactly 'Not Specified'. Code that tests for "no gender given" must
                    // compare against that string, not against NULL or an empty string.
                    sb.AppendLine("[Gender] VARCHAR(50) DEFAULT 'Not Specified',  ");
                    sb.AppendLine("[Email] VARCHAR(100) DEFAULT '',  ");
                    sb.AppendLine("[Mobile] VARCHAR(20) DEFAULT '' ");
                    sb.AppendLine("); ");
                    break;
                case "DisclosureTypes":
                    sb.AppendLine("CREATE TABLE [DisclosureTypes] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[DisclosureType] VARCHAR (50, 0) ");
                    sb.AppendLine("); ");
                    break;
                // No UNIQUE constraint covers FilePath, so SQLite accepts two rows for the same
                // path. Any rule of one lock per file depends on the code that inserts and deletes
                // these rows. LockedBy and ApplicationInstance have no defaults.
                case "FileLocks":
                    sb.AppendLine("CREATE TABLE [FileLocks] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[FilePath] VARCHAR (500, 0),  ");
                    sb.AppendLine("[LockedBy] VARCHAR(50, 0), ");
                    sb.AppendLine("[ApplicationInstance] VARCHAR(50, 0) ");
                    sb.AppendLine(");");
                    break;
                // Except for the flag and the two short headings, every column is a 1000-width
                // text field with no default. All of them are nullable, so a row can be created
                // with only Id filled in.
                case "IRBA":
                    sb.AppendLine("CREATE TABLE [IRBA] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Closed] TINYINT (1, 0),  ");
                    sb.AppendLine("[Heading] VARCHAR(100, 0),  ");
                    sb.AppendLine("[Rating] VARCHAR(100, 0),  ");
                    sb.AppendLine("[InspectionFindings] VARCHAR(1000, 0),  ");
                    sb.AppendLine("[ManagementComments] VARCHAR(1000, 0),  ");
                    sb.AppendLine("[Leadership] VARCHAR(1000, 0),  ");
                    sb.AppendLine("[EthicalRequirements] VARCHAR(1000, 0),  ");
                    sb.AppendLine("[HumanResources] VARCHAR(1000, 0),  ");
                    sb.AppendLine("[EngagementPerformance] VARCHAR(1000, 0),  ");
                    sb.AppendLine("[Monitoring] VARCHAR(1000, 0),  ");
                    sb.AppendLine("[ClientAcceptanceContinuance] VARCHAR(1000, 0) ");
                    sb.AppendLine("); ");
                    break;
                // LeadSchedule here is an integer column. The column of the same name in
                // LeadSchedules, two cases below, is text, so the two columns share a name but not
                // a type.
                case "Leads":
                    sb.AppendLine("CREATE TABLE [Leads] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[LeadSchedule] INTEGER (4, 0),  ");
                    sb.AppendLine("[Map] VARCHAR(50, 0) ");
                    sb.AppendLine("); ");
                    break;
                // Every column after Seq is nullable text with no default, including ReportOn,
                // whose width of 20 is not enforced.
                case "LeadSchedules":
                    sb.AppendLine("CREATE TABLE [LeadSchedules] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[LeadSchedule] VARCHAR (50, 0),  ");
                    sb.AppendLine("[Description] VARCHAR(100, 0),  ");
                    sb.AppendLine("[Note] VARCHAR(100, 0),  ");
                    sb.AppendLine("[ReportOn] VARCHAR(20, 0) ");
                    sb.AppendLine("); ");
                    break;
                // Value holds up to whatever text is written, since the 500 width is not enforced.
                // Nothing makes NamedRange unique, so the same name may appear on several rows.
                case "NamedRanges":
                    sb.AppendLine("CREATE TABLE [NamedRanges]  ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[NamedRange] VARCHAR (100, 0),  ");
                    sb.AppendLine("[Value] VARCHAR(500, 0) ");
                    sb.AppendLine("); ");
                    break;
                // This is a lookup table of a single text column, and its rows are identified by
                // Id and Seq.
                case "NoteTypes":
                    sb.AppendLine("CREATE TABLE [NoteTypes] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[NoteType] VARCHAR (50, 0) ");
                    sb.AppendLine("); ");
                    break;
                // This table has three parallel groups of columns (Prepared, Reviewed,
                // PartnerReviewed), each with its own flag, date, person, note and GUID. The name
                // [Group] must stay bracketed, because GROUP is an SQL keyword. Any query that
                // uses the column has to bracket or quote it as well, or SQLite reads the word as
                // the start of a GROUP BY clause.
                case "PreparedReviewed":
                    sb.AppendLine("CREATE TABLE [PreparedReviewed] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Prepared] TINYINT (1, 0),  ");
                    sb.AppendLine("[Reviewed] TINYINT(1, 0),  ");
                    sb.AppendLine("[PartnerReviewed] TINYINT(1, 0),  ");
                    sb.AppendLine("[Exception] TINYINT(1, 0),  ");
                    sb.AppendLine("[NotApplicable] TINYINT(1, 0),  ");
                    sb.AppendLine("[Menu] VARCHAR(100, 0),  ");
                    sb.AppendLine("[Item] VARCHAR(200, 0),  ");
                    sb.AppendLine("[DatePrepared] DATETIME(8, 0),  ");
                    sb.AppendLine("[PreparedBy] VARCHAR(50, 0),  ");
                    sb.AppendLine("[PreparedNote] VARCHAR(500, 0),  ");
                    sb.AppendLine("[DateReviewed] DATETIME(8, 0),  ");
                    sb.AppendLine("[ReviewedBy] VARCHAR(50, 0),  ");
                    sb.AppendLine("[ReviewedNote] VARCHAR(500, 0),  ");
                    sb.AppendLine("[DatePartnerReviewed] DATETIME(8, 0),  ");
                    sb.AppendLine("[PartnerReviewedBy] VARCHAR(50, 0),  ");
                    sb.AppendLine("[PartnerReviewedNote] VARCHAR(500, 0),  ");
                    sb.AppendLine("[JalraVia] TINYINT(1, 0),  ");
                    sb.AppendLine("[File] TINYINT(1, 0),  ");
                    sb.AppendLine("[FilePath] VARCHAR(1000, 0),  ");
                    sb.AppendLine("[Group] VARCHAR(100, 0),  ");
                    sb.AppendLine("[Locked] TINYINT(1, 0) DEFAULT(0), ");
                    // The quoted '0' meets INTEGER affinity when the default is stored, so it is
                    // kept as the integer 0, the same as DEFAULT(0). The GUID columns below
                    // default to an empty string, so an unset GUID reads back as '' rather than
                    // NULL.
                    sb.AppendLine("[Delegation] TINYINT DEFAULT '0', ");
                    sb.AppendLine("[PreparedByGUID] VARCHAR(100, 0) DEFAULT '' , ");
                    sb.AppendLine("[ReviewedByGUID] VARCHAR(100, 0) DEFAULT '' , ");
                    sb.AppendLine("[PartnerReviewedByGUID] VARCHAR(100, 0) DEFAULT '' , ");
                    sb.AppendLine("[GUID] VARCHAR(50) DEFAULT '' ");
                    sb.AppendLine("); ");
                    break;
                // The score inputs here are nullable with no defaults. An insert has to supply
                // every value a calculation needs, or that calculation meets NULL.
                case "PublicInterestScore":
                    sb.AppendLine("CREATE TABLE [PublicInterestScore] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[CompanyType] VARCHAR (100, 0),  ");
                    sb.AppendLine("[FinancialsType] VARCHAR(100, 0),  ");
                    sb.AppendLine("[AverageEmployees] INTEGER(4, 0),  ");
                    sb.AppendLine("[ThirdPartyLiability] FLOAT(8, 4),  ");
                    sb.AppendLine("[TurnOver] FLOAT(8, 4),  ");
                    sb.AppendLine("[StakeHolders] INTEGER(4, 0),  ");
                    sb.AppendLine("[AuditRequired] TINYINT(1, 0),  ");
                    sb.AppendLine("[Fudiciary] TINYINT(1, 0),  ");
                    sb.AppendLine("[NotOwnerManaged] TINYINT(1, 0), ");
                    // The three flags defined with DEFAULT '0' store integer 0 when an insert
                    // leaves them out. The earlier flags in this table have no default and read
                    // back as NULL in the same case.
                    sb.AppendLine("[VoluntaryAudit] TINYINT DEFAULT '0', ");
                    sb.AppendLine("[PublicAccountability] TINYINT DEFAULT '0', ");
                    sb.AppendLine("[GeneralPurposeFin] TINYINT DEFAULT '0' ");
                    sb.AppendLine("); ");
                    break;
                case "RiskTypes":
                    sb.AppendLine("CREATE TABLE [RiskTypes] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[RiskType] VARCHAR (50, 0) ");
                    sb.AppendLine("); ");
                    break;
                // This table follows the same personal-detail pattern as Directors, plus a Holding
                // column that uses REAL affinity to store a fractional share. Nothing here
                // requires the holdings across rows to add up to any total.
                case "Shareholders":
                    sb.AppendLine("CREATE TABLE [Shareholders] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Description] VARCHAR (50, 0),  ");
                    sb.AppendLine("[Holding] FLOAT(8, 4),  ");
                    sb.AppendLine("[Nationality] VARCHAR(100, 0), ");
                    sb.AppendLine("[Gender] VARCHAR(50) DEFAULT 'Not Specified', ");
                    sb.AppendLine("[Email] VARCHAR(100) DEFAULT '',  ");
                    sb.AppendLine("[Mobile] VARCHAR(100) DEFAULT '' ");
                    sb.AppendLine("); ");
                    break;
                // Each row pairs a TemplateSet with a SetItem and an ItemColor, all nullable text.
                // A set is formed only by rows sharing the same TemplateSet value.
                case "TemplateSets":
                    sb.AppendLine("CREATE TABLE [TemplateSets] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[TemplateSet] VARCHAR (50, 0),  ");
                    sb.AppendLine("[SetItem] VARCHAR(50, 0),  ");
                    sb.AppendLine("[ItemColor] VARCHAR(50, 0) ");
                    sb.AppendLine("); ");
                    break;
                // TickMark is given a width of 10, but a longer mark is stored in full.
                // Description defaults to NULL.
                case "TickMarks":
                    sb.AppendLine("CREATE TABLE [TickMarks] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[TickMark] VARCHAR (10, 0) ,  ");
                    sb.AppendLine("[Description] VARCHAR(50, 0) ");
                    sb.AppendLine("); ");
                    break;
                // This table declares no PRIMARY KEY. Seq is an ordinary integer column that
                // defaults to 0 and may repeat, so two rows can both have Seq 0. The rows still
                // get SQLite's hidden rowid, but nothing here names it.
                case "Types":
                    sb.AppendLine("CREATE TABLE [Types] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER (4, 0) DEFAULT(0) ,  ");
                    sb.AppendLine("[Description] VARCHAR(50, 0) ");
                    sb.AppendLine("); ");
                    break;
                // This table has no Seq column and no declared key, so rows are told apart only by
                // their values and the hidden rowid. CustomerSeq uses a quoted default, which
                // INTEGER affinity turns into the integer 0.
                case "ClientLock":
                    sb.AppendLine("CREATE TABLE [ClientLock]   ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    // DEFAULT CURRENT_TIMESTAMP fills Locked with the UTC time of the insert, as
                    // text in the form YYYY-MM-DD HH:MM:SS, whenever the insert leaves the column
                    // out. It does not change afterwards unless an UPDATE sets it.
                    sb.AppendLine("[Locked] DATETIME DEFAULT CURRENT_TIMESTAMP, ");
                    sb.AppendLine("[DisplayName] VARCHAR(50, 0), ");
                    sb.AppendLine("[LicenseCode] VARCHAR(50, 0), ");
                    sb.AppendLine("[Password] VARCHAR(50, 0), ");
                    sb.AppendLine("[CustomerSeq] INTEGER DEFAULT '0' ");
                    sb.AppendLine("); ");
                    break;
                // TransactionDate gets the UTC insert time by default. Amount is a plain FLOAT
                // with no default, so a row inserted without an amount contributes NULL, not zero,
                // to any arithmetic.
                case "LedgerTransactions":
                    sb.AppendLine("CREATE TABLE [LedgerTransactions] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[TransactionDate] DATETIME DEFAULT CURRENT_TIMESTAMP, ");
                    sb.AppendLine("[Account] VARCHAR(100), ");
                    sb.AppendLine("[Description] VARCHAR(100), ");
                    sb.AppendLine("[Reference] VARCHAR(100), ");
                    sb.AppendLine("[Amount] FLOAT  ");
                    sb.AppendLine("); ");
                    break;
                // Updated takes CURRENT_TIMESTAMP only when a row is inserted. A later UPDATE
                // leaves it as it was unless the statement sets it explicitly, so it records the
                // first write, not the latest one. RollForward stores integer 0 by default.
                case "SmartDocs":
                    sb.AppendLine("CREATE TABLE [SmartDocs]  ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[NamedRange] VARCHAR(100), ");
                    sb.AppendLine("[SourceRange] VARCHAR(100), ");
                    sb.AppendLine("[Value] VARCHAR(1000), ");
                    sb.AppendLine("[Updated] DATETIME DEFAULT CURRENT_TIMESTAMP, ");
                    sb.AppendLine("[SourceFile] VARCHAR(500) DEFAULT '', ");
                    sb.AppendLine("[RollForward] TINYINT DEFAULT '0' ");
                    sb.AppendLine("); ");
                    break;
                // This table has no Seq column and no key. Version uses REAL affinity, so a value
                // such as 2.10 is stored as the number 2.1, and its textual form is not kept.
                case "Version":
                    sb.AppendLine("CREATE TABLE [Version] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Version] FLOAT(8, 4), ");
                    sb.AppendLine("[VersionDate] DATETIME DEFAULT CURRENT_TIMESTAMP, ");
                    sb.AppendLine("[VersionGUID] VARCHAR(10) ");
                    sb.AppendLine("); ");
                    break;
                // The two right-hand column names here use a lower-case v, unlike the other map
                // tables. SQLite compares identifiers without regard to case, so queries that
                // spell them either way still match.
                case "PastelMap":
                    sb.AppendLine("CREATE TABLE [PastelMap] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[PastelMap] VARCHAR(20), ");
                    sb.AppendLine("[PastelDescription] VARCHAR(200), ");
                    sb.AppendLine("[JalraviaMap] VARCHAR(20), ");
                    sb.AppendLine("[JalraviaDescription] VARCHAR(200) ");
                    sb.AppendLine("); ");
                    break;
                // This table has the same columns as ClientLock except for CustomerSeq, and like
                // it has no Seq or key. The text widths carry no "0" second argument, which makes
                // no difference to SQLite.
                case "ClientWriteLock":
                    sb.AppendLine("CREATE TABLE [ClientWriteLock] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Locked] DATETIME DEFAULT CURRENT_TIMESTAMP, ");
                    sb.AppendLine("[DisplayName] VARCHAR(50), ");
                    sb.AppendLine("[LicenseCode] VARCHAR(50), ");
                    sb.AppendLine("[Password] VARCHAR(50) ");
                    sb.AppendLine("); ");
                    break;
                // This table holds a single text column. Components links to it by both CycleId
                // and CycleSeq.
                case "Cycles":
                    sb.AppendLine("CREATE TABLE [Cycles] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Cycle] VARCHAR(200) ");
                    sb.AppendLine("); ");
                    break;
                // This table mixes text ids with integer sequence numbers for the same links.
                case "Components":
                    sb.AppendLine("CREATE TABLE [Components] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[CycleId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[AssertionTypeId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // These columns are declared INT NOT NULL without a default, so any insert
                    // that leaves them out fails with a NOT NULL constraint error instead of
                    // storing a value. Spelling the type INT instead of INTEGER is fine here,
                    // because neither column is the primary key.
                    sb.AppendLine("[CycleSeq] INT NOT NULL, ");
                    sb.AppendLine("[AssertionTypeSeq] INT NOT NULL, ");
                    sb.AppendLine("[Component] VARCHAR(200) ");
                    sb.AppendLine("); ");
                    break;
                // This is a lookup table of assertion types, which Components and Assertions refer
                // to by Id and Seq.
                case "AssertionTypes":
                    sb.AppendLine("CREATE TABLE [AssertionTypes] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[AssertionType] VARCHAR(200) ");
                    sb.AppendLine("); ");
                    break;
                // AssertionTypeSeq must be supplied on every insert, because it is NOT NULL with
                // no default. AssertionTypesId falls back to an empty string.
                case "Assertions":
                    sb.AppendLine("CREATE TABLE [Assertions] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[AssertionTypesId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[AssertionTypeSeq] INT NOT NULL, ");
                    sb.AppendLine("[Assertion] VARCHAR(200) ");
                    sb.AppendLine("); ");
                    break;
                // Likelihood, Impact and FinalRisk are all required integers with no default.
                // FinalRisk is stored rather than worked out by the schema, so the writer decides
                // how it relates to the other two. The Override and Address flags, and their
                // reasons, may stay NULL.
                case "Risks":
                    sb.AppendLine("CREATE TABLE [Risks] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[AssertionTypesId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[ComponentId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[ComponentSeq] INT NOT NULL, ");
                    sb.AppendLine("[AssertionSeq] INT NOT NULL, ");
                    sb.AppendLine("[Risk] VARCHAR(500), ");
                    sb.AppendLine("[Likelihood] INT NOT NULL, ");
                    sb.AppendLine("[Impact] INT NOT NULL, ");
                    sb.AppendLine("[Override] TINYINT, ");
                    sb.AppendLine("[OverrideReason] VARCHAR(500), ");
                    sb.AppendLine("[FinalRisk] INT NOT NULL, ");
                    sb.AppendLine("[Address] TINYINT, ");
                    sb.AppendLine("[AddressReason] VARCHAR(500) ");
                    sb.AppendLine("); ");
                    break;
                // This table ends with two required integers, ControlAssurance and SAPAssurance,
                // alongside ComponentSeq and AssertionSeq, so an insert must name all four. The
                // Test flags and the Override and ControlReliance flags are nullable TINYINTs with
                // no default.
                case "AssertionRisks":
                    sb.AppendLine("CREATE TABLE [AssertionRisks] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[AssertionId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[ComponentId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT,  ");
                    sb.AppendLine("[ComponentSeq] INT NOT NULL,  ");
                    sb.AppendLine("[AssertionSeq] INT NOT NULL,  ");
                    sb.AppendLine("[Override] TINYINT,  ");
                    sb.AppendLine("[OverrideRisk] VARCHAR(100),  ");
                    sb.AppendLine("[OverrideRiskReason] VARCHAR(500),  ");
                    sb.AppendLine("[Control] VARCHAR(500),  ");
                    sb.AppendLine("[WalkThrough] VARCHAR(500),  ");
                    sb.AppendLine("[ControlReliance] TINYINT,  ");
                    sb.AppendLine("[ExceptionReference] VARCHAR(500),  ");
                    sb.AppendLine("[TestControls] VARCHAR(500),  ");
                    sb.AppendLine("[TestSAP] TINYINT,  ");
                    sb.AppendLine("[TestTOD] TINYINT,  ");
                    sb.AppendLine("[TestInterim] TINYINT,  ");
                    sb.AppendLine("[TestFinal] TINYINT,  ");
                    sb.AppendLine("[ControlAssurance] INT NOT NULL,  ");
                    sb.AppendLine("[SAPAssurance] INT NOT NULL  ");
                    sb.AppendLine("); ");
                    break;
                // This is a second setting and value store, and Setting is not unique here either.
                // Value's 100 width is not enforced, so longer values are kept whole.
                case "Settings":
                    sb.AppendLine("CREATE TABLE [Settings] ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Setting] VARCHAR(100),  ");
                    sb.AppendLine("[Value] VARCHAR(100)  ");
                    sb.AppendLine("); ");
                    break;
                // Section defaults to an empty string, while Keyword and FilePath default to NULL.
                // A lookup by Keyword can match several rows, because nothing enforces uniqueness.
                case "LeadScheduleMapping":
                    sb.AppendLine("CREATE TABLE [LeadScheduleMapping] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Keyword] VARCHAR(200), ");
                    sb.AppendLine("[FilePath] VARCHAR(1000), ");
                    sb.AppendLine("[Section] VARCHAR(500) DEFAULT '' ");
                    sb.AppendLine("); ");
                    break;
                // This is by far the widest table in this method. Besides the account fields it
                // has one column per month, per month budget, per day and per day budget, plus
                // segment and monthly breakdown columns. Most numeric columns default to 0 rather
                // than NULL, so a row written with only its account fields still sums cleanly
                // across the period columns.
                case "TrialBalance":
                    sb.AppendLine("CREATE TABLE [TrialBalance]  ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[ClientId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[AccountMapId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[TickMarkId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[TickMark2Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Client] VARCHAR(100, 0), ");
                    sb.AppendLine("[AccountNo] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Name] VARCHAR(255, 0) , ");
                    sb.AppendLine("[MapNo] VARCHAR(50, 0) , ");
                    // FLOAT and FLOAT(8, 4) get the same REAL affinity, so OpeningBalance and
                    // Budget are stored identically even though they are declared differently.
                    sb.AppendLine("[OpeningBalance] FLOAT DEFAULT 0, ");
                    sb.AppendLine("[Adjustments] FLOAT DEFAULT 0, ");
                    sb.AppendLine("[Final] FLOAT DEFAULT 0, ");
                    sb.AppendLine("[BalanceYear] INTEGER(4, 0) DEFAULT 0, ");
                    sb.AppendLine("[Reference] VARCHAR(1000) DEFAULT '', ");
                    sb.AppendLine("[TaxYear] INTEGER(4, 0) DEFAULT 0, ");
                    sb.AppendLine("[PreviousSeq] INTEGER(4, 0) DEFAULT 0, ");
                    sb.AppendLine("[Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Interim] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Note] VARCHAR(255, 0) , ");
                    sb.AppendLine("[Reference2] VARCHAR(1000, 0) , ");
                    sb.AppendLine("[Month1] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month2] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month3] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month4] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month5] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month6] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month7] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month8] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month9] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month10] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month11] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month12] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[TickMarkSeq] INTEGER(4, 0) DEFAULT 0, ");
                    sb.AppendLine("[Month1Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month2Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month3Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month4Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month5Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month6Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month7Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month8Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month9Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month10Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month11Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Month12Budget] FLOAT(8, 4) DEFAULT 0, ");
                    // Daily figures are stored as 31 fixed columns, not as one row per day. A
                    // query for a given day has to choose the column by name, and a month with
                    // fewer days simply leaves the later columns at their default of 0.
                    sb.AppendLine("[Day1] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day2] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day3] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day4] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day5] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day6] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day7] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day8] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day9] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day10] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day11] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day12] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day13] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day14] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day15] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day16] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day17] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day18] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day19] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day20] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day21] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day22] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day23] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day24] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day25] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day26] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day27] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day28] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day29] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day30] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day31] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day1Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day2Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day3Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day4Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day5Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day6Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day7Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day8Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day9Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day10Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day11Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day12Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day13Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day14Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day15Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day16Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day17Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day18Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day19Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day20Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day21Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day22Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day23Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day24Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day25Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day26Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day27Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day28Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day29Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day30Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[Day31Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[OpeningReference] VARCHAR(1000) DEFAULT '', ");
                    sb.AppendLine("[AdjustmentsReference] VARCHAR(1000) DEFAULT '', ");
                    sb.AppendLine("[TickMark2Seq] INTEGER DEFAULT '', ");
                    sb.AppendLine("[HoldingType] VARCHAR(50) DEFAULT '',  ");
                    sb.AppendLine("[Month13] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month13Budget] FLOAT DEFAULT '0',  ");
                    // The quoted '0' default is stored as integer 0 under INTEGER affinity, so an
                    // unused segment reads as 0, not NULL.
                    sb.AppendLine("[Segment0Id] INTEGER DEFAULT '0',  ");
                    sb.AppendLine("[Segment1Id] INTEGER DEFAULT '0',  ");
                    sb.AppendLine("[Segment2Id] INTEGER DEFAULT '0',  ");
                    sb.AppendLine("[Segment3Id] INTEGER DEFAULT '0',  ");
                    sb.AppendLine("[Segment4Id] INTEGER DEFAULT '0',  ");
                    sb.AppendLine("[Segment5Id] INTEGER DEFAULT '0',  ");
                    sb.AppendLine("[Segment6Id] INTEGER DEFAULT '0',  ");
                    sb.AppendLine("[Segment7Id] INTEGER DEFAULT '0',  ");
                    sb.AppendLine("[Segment8Id] INTEGER DEFAULT '0',  ");
                    sb.AppendLine("[Segment9Id] INTEGER DEFAULT '0',  ");
                    sb.AppendLine("[BranchId] INTEGER DEFAULT '0',  ");
                    // Each of the twelve months has three columns (TB, Transactions, Adjustments),
                    // all REAL with default 0. The schema does not tie these to Month1..Month12
                    // above, so any relation between them is kept only by the code that writes
                    // them.
                    sb.AppendLine("[Month1TB] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month1Transactions] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month1Adjustments] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month2TB] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month2Transactions] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month2Adjustments] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month3TB] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month3Transactions] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month3Adjustments] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month4TB] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month4Transactions] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month4Adjustments] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month5TB] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month5Transactions] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month5Adjustments] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month6TB] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month6Transactions] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month6Adjustments] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month7TB] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month7Transactions] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month7Adjustments] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month8TB] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month8Transactions] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month8Adjustments] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month9TB] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month9Transactions] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month9Adjustments] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month10TB] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month10Transactions] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month10Adjustments] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month11TB] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month11Transactions] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month11Adjustments] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month12TB] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month12Transactions] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[Month12Adjustments] FLOAT DEFAULT '0',  ");
                    // Rows inserted without a Currency get the code 'ZAR'. ExchangeRate defaults
                    // to 0, so a conversion that multiplies by it yields 0 until a real rate is
                    // written.
                    sb.AppendLine("[Currency] VARCHAR(100) DEFAULT 'ZAR',  ");
                    sb.AppendLine("[ExchangeRate] FLOAT DEFAULT '0', ");
                    sb.AppendLine("[TypeOverride] VARCHAR(50) DEFAULT '' ");
                    sb.AppendLine("); ");
                    break;
                // TranDate uses DATETIME(4, 0), which has the same NUMERIC affinity as the other
                // date columns. AdjustmentType, Recurrance, BalanceYear and TaxYear all default to
                // 0, and AutoNumber defaults to an empty string.
                case "Adjustments":
                    sb.AppendLine("CREATE TABLE [Adjustments]  ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[AdjustmentTypeId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[TranDate] DATETIME(4, 0), ");
                    sb.AppendLine("[Reference] VARCHAR(50, 0), ");
                    sb.AppendLine("[AdjustmentType] INTEGER(4, 0) DEFAULT 0, ");
                    sb.AppendLine("[Description] VARCHAR(255, 0), ");
                    sb.AppendLine("[Recurrance] INTEGER(4, 0) DEFAULT 0, ");
                    sb.AppendLine("[BalanceYear] INTEGER(4, 0) DEFAULT 0, ");
                    sb.AppendLine("[AutoNumber] VARCHAR(10) DEFAULT '', ");
                    sb.AppendLine("[TaxYear] INTEGER(4, 0) DEFAULT 0 ");
                    sb.AppendLine("); ");
                    break;
                // This wide table holds company-level fields. SMALLINT(2, 0) has INTEGER affinity
                // like the other integer spellings. DisclosureType defaults to 1, not 0, so a new
                // row starts with disclosure type 1.
                case "CompanySetup":
                    sb.AppendLine("CREATE TABLE [CompanySetup] ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[CompanyName] VARCHAR(256) DEFAULT '', ");
                    sb.AppendLine("[TradingAs] VARCHAR(256) DEFAULT '', ");
                    sb.AppendLine("[RegistrationNo] VARCHAR(50, 0) , ");
                    sb.AppendLine("[AccountingPeriod] SMALLINT(2, 0) DEFAULT 0, ");
                    sb.AppendLine("[Bankers] VARCHAR(200) DEFAULT '', ");
                    sb.AppendLine("[Auditors] VARCHAR(200) DEFAULT '', ");
                    sb.AppendLine("[Secretaries] VARCHAR(200) DEFAULT '', ");
                    sb.AppendLine("[PlaceOfSignature] VARCHAR(50, 0) , ");
                    sb.AppendLine("[AddressReportsTo] VARCHAR(50, 0) , ");
                    sb.AppendLine("[ParentEnterprise] VARCHAR(100, 0) , ");
                    sb.AppendLine("[YearEndDate] DATETIME(8, 0) , ");
                    sb.AppendLine("[AGMDate] DATETIME(8, 0) , ");
                    sb.AppendLine("[DateOfSignature] DATETIME(8, 0) , ");
                    sb.AppendLine("[PreviousAccountingPeriod] SMALLINT(2, 0) , ");
                    sb.AppendLine("[NatureOfBusiness] VARCHAR(250, 0) , ");
                    sb.AppendLine("[EntityType] VARCHAR(50, 0) , ");
                    sb.AppendLine("[NetIncome] FLOAT(8, 4) , ");
                    sb.AppendLine("[DisclosureType] INTEGER(4, 0) DEFAULT 1, ");
                    sb.AppendLine("[CurrencySymbol] VARCHAR(20, 0) , ");
                    sb.AppendLine("[RetainedIncomeAccount] VARCHAR(20, 0) , ");
                    sb.AppendLine("[Materiality] FLOAT(8, 4) DEFAULT 0, ");
                    sb.AppendLine("[AuditorsRegistrationNo] VARCHAR(50, 0) , ");
                    sb.AppendLine("[SingleYearReporting] TINYINT(1, 0) DEFAULT 0, ");
                    sb.AppendLine("[ThousandRounding] TINYINT(1, 0) DEFAULT 0, ");
                    sb.AppendLine("[ReportingAs] VARCHAR(50, 0) , ");
                    sb.AppendLine("[FirmType] VARCHAR(50, 0) , ");
                    sb.AppendLine("[TemplateType] VARCHAR(50, 0) , ");
                    sb.AppendLine("[Consolidate] TINYINT(1, 0) DEFAULT 0, ");
                    sb.AppendLine("[HoldingSubsidiary] TINYINT(1, 0) DEFAULT 0, ");
                    sb.AppendLine("[ShowClientName] TINYINT(1, 0) DEFAULT 0, ");
                    sb.AppendLine("[CurrentRounding] TINYINT(1, 0) DEFAULT 0, ");
                    sb.AppendLine("[PriorRounding] TINYINT(1, 0) DEFAULT 0, ");
                    sb.AppendLine("[Prior2Rounding] TINYINT(1, 0) DEFAULT 0, ");
                    sb.AppendLine("[ShowSideBar] TINYINT DEFAULT 0, ");
                    sb.AppendLine("[AfrikaansFinancials] TINYINT(1, 0) DEFAULT 0, ");
                    sb.AppendLine("[ManagementAccounts] TINYINT(1, 0) DEFAULT 0, ");
                    sb.AppendLine("[RoundingType] VARCHAR(100, 0) , ");
                    sb.AppendLine("[PriorRoundingType] VARCHAR(100, 0) , ");
                    sb.AppendLine("[Inspector] VARCHAR(1000, 0) , ");
                    sb.AppendLine("[Date] VARCHAR(1000, 0) , ");
                    sb.AppendLine("[Discussion] VARCHAR(1000, 0) , ");
                    sb.AppendLine("[TimeSpent] VARCHAR(100, 0) , ");
                    sb.AppendLine("[Inspection] VARCHAR(100, 0) , ");
                    sb.AppendLine("[InspectionNumber] VARCHAR(100, 0) , ");
                    sb.AppendLine("[AuditorsOverride] VARCHAR(100, 0) , ");
                    sb.AppendLine("[UseArabiDates] TINYINT(1, 0) DEFAULT 0, ");
                    sb.AppendLine("[RegistrationDate] VARCHAR(100, 0) , ");
                    sb.AppendLine("[SAGIALicenseNo] VARCHAR(100, 0) , ");
                    sb.AppendLine("[SAGIALicenseDate] VARCHAR(100, 0) , ");
                    sb.AppendLine("[ArabicYearEnd] VARCHAR(100, 0) , ");
                    sb.AppendLine("[ArabicDateofSignature] VARCHAR(100, 0) , ");
                    sb.AppendLine("[AuditorLicenseNo] VARCHAR(100, 0) , ");
                    sb.AppendLine("[DZITFinancialNo] VARCHAR(15, 0) , ");
                    sb.AppendLine("[IssuesNumberOfShare] VARCHAR(100, 0) , ");
                    sb.AppendLine("[ValueOfShare] VARCHAR(100, 0) , ");
                    sb.AppendLine("[ReportingAsOverride] VARCHAR(10, 0) , ");
                    // Under TEXT affinity, the defaults 'DECIMALS' and 'Not Specified' are stored
                    // as written. The TINYINT defaults '1' and '0' become integers. FileGUID is
                    // VARCHAR, so its default '0' stays the text '0'. A comparison FileGUID = 0
                    // against the number would therefore not match an unset row, while FileGUID =
                    // '0' would.
                    sb.AppendLine("[CurrencyRounding] VARCHAR(50, 0) DEFAULT 'DECIMALS', ");
                    sb.AppendLine("[Framework] VARCHAR(100) DEFAULT 'Not Specified', ");
                    sb.AppendLine("[Methodology] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[AutomaticPageBreaks] TINYINT DEFAULT '1', ");
                    sb.AppendLine("[AutomaticPageOrientation] TINYINT DEFAULT '1', ");
                    sb.AppendLine("[AutomaticPrintArea] TINYINT DEFAULT '1', ");
                    sb.AppendLine("[ReportLetterhead] TINYINT DEFAULT '0', ");
                    sb.AppendLine("[OverrideDates] TINYINT DEFAULT '', ");
                    sb.AppendLine("[CurrentYearOverrideDate] DATETIME , ");
                    sb.AppendLine("[PriorYearOverrideDate] DATETIME , ");
                    sb.AppendLine("[PriorYearEndDate] DATETIME ,  ");
                    sb.AppendLine("[VATRate] FLOAT DEFAULT '0',  ");
                    sb.AppendLine("[FileGUID] VARCHAR(50) DEFAULT '0' ");
                    sb.AppendLine("); ");
                    break;
                // Each note or risk item is one row. NoteType defaults to 1, and RiskType,
                // Likelihood, Impact and Score default to 0. Score is a plain stored integer, so
                // the schema does not keep it in step with Likelihood and Impact. The GUID columns
                // default to an empty string.
                case "Todo":
                    sb.AppendLine("CREATE TABLE [Todo] ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[NoteTypeId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[RiskTypeId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[DateAdded] DATETIME(8, 0) , ");
                    sb.AppendLine("[Description] VARCHAR(2000) DEFAULT '', ");
                    sb.AppendLine("[Completed] TINYINT(1, 0) , ");
                    sb.AppendLine("[DateCompleted] DATETIME(8, 0) , ");
                    sb.AppendLine("[AddedBy] VARCHAR(50, 0) , ");
                    sb.AppendLine("[NoteType] INTEGER(4, 0) DEFAULT 1, ");
                    sb.AppendLine("[Menu] VARCHAR(200) DEFAULT '', ");
                    sb.AppendLine("[FileName] VARCHAR(200, 0) , ");
                    sb.AppendLine("[FilePath] VARCHAR(2000, 0) , ");
                    sb.AppendLine("[RefersTo] VARCHAR(100, 0) , ");
                    sb.AppendLine("[CompletedBy] VARCHAR(50, 0) , ");
                    sb.AppendLine("[Group] VARCHAR(50, 0) , ");
                    sb.AppendLine("[RiskType] INTEGER(4, 0) DEFAULT 0, ");
                    sb.AppendLine("[RiskIdentified] VARCHAR(2000) DEFAULT '', ");
                    sb.AppendLine("[Assets] TINYINT(1, 0) DEFAULT 0, ");
                    sb.AppendLine("[Liabilities] TINYINT(1, 0) DEFAULT 0, ");
                    sb.AppendLine("[Income] TINYINT(1, 0) DEFAULT 0, ");
                    sb.AppendLine("[Likelihood] INTEGER(4, 0) DEFAULT 0, ");
                    sb.AppendLine("[Impact] INTEGER(4, 0) DEFAULT 0, ");
                    sb.AppendLine("[Score] INTEGER(4, 0) DEFAULT 0, ");
                    sb.AppendLine("[SigRisk] VARCHAR(10, 0) , ");
                    sb.AppendLine("[ManagementResponse] VARCHAR(2000) DEFAULT '', ");
                    sb.AppendLine("[AuditResponse] VARCHAR(2000) DEFAULT '', ");
                    sb.AppendLine("[AssetsDescription] VARCHAR(200, 0) , ");
                    sb.AppendLine("[LiabilitiesDescription] VARCHAR(200, 0) , ");
                    sb.AppendLine("[IncomeDescription] VARCHAR(200, 0) , ");
                    sb.AppendLine("[ManagementResponseRef] VARCHAR(100, 0) , ");
                    sb.AppendLine("[AuditResponseRef] VARCHAR(100, 0) , ");
                    sb.AppendLine("[CompletedNote] VARCHAR(100, 0) , ");
                    sb.AppendLine("[NoteTo] VARCHAR(100, 0) , ");
                    sb.AppendLine("[Delegation] TINYINT DEFAULT '0', ");
                    sb.AppendLine("[GUID] VARCHAR(50) DEFAULT '', ");
                    sb.AppendLine("[PartnerCompleted] TINYINT DEFAULT '0', ");
                    sb.AppendLine("[NoteToGUID] VARCHAR(100, 0) DEFAULT '', ");
                    sb.AppendLine("[AddedByGUID] VARCHAR(100, 0) DEFAULT '', ");
                    sb.AppendLine("[CompletedByGUID] VARCHAR(100, 0) DEFAULT '' ");
                    sb.AppendLine("); ");
                    break;
                case "TodoEvents":
                    sb.AppendLine("CREATE TABLE [TodoEvents] ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[NoteId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // This is the one required column in the table. Leaving it out makes the
                    // insert fail, where the other columns would fall back to '' or NULL.
                    sb.AppendLine("[NoteSeq] INT NOT NULL,  ");
                    sb.AppendLine("[DateTime] DATETIME(8, 0) , ");
                    sb.AppendLine("[By] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[EventType] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Details] VARCHAR(2000) DEFAULT '' ");
                    sb.AppendLine("); ");
                    break;
                // TaxYear, ContraAccountSeq and VATAccountSeq are all required integers with no
                // defaults, so a row must name a year and both account sequence numbers.
                case "ContraAccounts":
                    sb.AppendLine("CREATE TABLE [ContraAccounts]  ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[ContraAccountId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[VATAccountId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT,  ");
                    sb.AppendLine("[TaxYear] INT NOT NULL,  ");
                    sb.AppendLine("[ContraAccountSeq] INT NOT NULL,  ");
                    sb.AppendLine("[VATAccountSeq] INT NOT NULL  ");
                    sb.AppendLine("); ");
                    break;
                // Including, Excluding, VAT and VATRate are stored as four separate REAL columns.
                // Nothing in the schema makes Including equal Excluding plus VAT, so the values
                // are kept consistent only by the code that writes them. ContraAccountSeq and
                // WTBSeq are required.
                case "CashBook":
                    sb.AppendLine("CREATE TABLE [CashBook]  ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[ContraAccountId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[AccountId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT,  ");
                    sb.AppendLine("[ContraAccountSeq] INT NOT NULL,  ");
                    sb.AppendLine("[TransactionDate] DATETIME DEFAULT 'CURRENT_TIMESTAMP',  ");
                    sb.AppendLine("[WTBSeq] INT NOT NULL,  ");
                    sb.AppendLine("[Including] FLOAT,  ");
                    sb.AppendLine("[VATApplicable] TINYINT,  ");
                    sb.AppendLine("[Excluding] FLOAT,  ");
                    sb.AppendLine("[VAT] FLOAT ,  ");
                    sb.AppendLine("[VATRate] FLOAT ,  ");
                    sb.AppendLine("[Description] VARCHAR(255) DEFAULT '' ");
                    sb.AppendLine("); ");
                    break;
                // This table holds four free-text address lines and a Code, with Type as a small
                // integer that defaults to 0. The 256 widths are not enforced.
                case "Address":
                    sb.AppendLine("CREATE TABLE [Address]  ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Address1] VARCHAR(256) , ");
                    sb.AppendLine("[Address2] VARCHAR(256) , ");
                    sb.AppendLine("[Address3] VARCHAR(256) , ");
                    sb.AppendLine("[Address4] VARCHAR(256), ");
                    sb.AppendLine("[Code] VARCHAR(10, 0) , ");
                    sb.AppendLine("[Type] SMALLINT(2, 0) DEFAULT 0 ");
                    sb.AppendLine("); ");
                    break;
                // Debit and Credit are separate nullable TINYINT flags, so a row can have both,
                // neither, or NULL in each. Nothing in the schema makes them exclusive.
                case "AccountMapLeads":
                    sb.AppendLine("CREATE TABLE [AccountMapLeads]  ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[AccountMapId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Map] VARCHAR(50),  ");
                    sb.AppendLine("[Lead] VARCHAR(50),  ");
                    sb.AppendLine("[Debit] TINYINT,  ");
                    sb.AppendLine("[Credit] TINYINT  ");
                    sb.AppendLine("); ");
                    break;
                // This table has the same columns as AccountMapLeads but without Seq, so it has 6
                // columns against that table's 7. Copying rows with INSERT INTO
                // AccountMapLeadsBackup SELECT * FROM AccountMapLeads therefore fails on the
                // column count, and the copy must list its columns explicitly.
                case "AccountMapLeadsBackup":
                    sb.AppendLine("CREATE TABLE [AccountMapLeadsBackup]  ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[AccountMapId] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Map] VARCHAR(50),  ");
                    sb.AppendLine("[Lead] VARCHAR(50),  ");
                    sb.AppendLine("[Debit] TINYINT,  ");
                    sb.AppendLine("[Credit] TINYINT  ");
                    sb.AppendLine("); ");
                    break;
                // BLOB columns have BLOB affinity, so image bytes are stored exactly as bound,
                // with no conversion. Width and Height are nullable integers that the schema does
                // not check against the image data.
                case "ClientImages":
                    sb.AppendLine("CREATE TABLE [ClientImages]  ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[ImageType] VARCHAR(50),  ");
                    sb.AppendLine("[ClientImage] BLOB, ");
                    sb.AppendLine("[Width] INT, ");
                    sb.AppendLine("[Height] INT  ");
                    sb.AppendLine("); ");
                    break;
                case "CompanySettings":
                    // No space is needed between TABLE and the bracket, because SQLite's tokenizer
                    // ends the keyword at the '[', so this parses the same as the spaced form.
                    sb.AppendLine("CREATE TABLE[CompanySettings]  ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Setting] VARCHAR(500),  ");
                    sb.AppendLine("[Value] VARCHAR(500) ");
                    sb.AppendLine(");  ");
                    break;
                // Unlike ClientLock and ClientWriteLock, this table has a Seq key and a LockType
                // column, so one table can hold locks of different kinds distinguished by
                // LockType. Locked gets the UTC insert time by default.
                case "ClientLocks":
                    sb.AppendLine("CREATE TABLE[ClientLocks]  ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Locked] DATETIME DEFAULT CURRENT_TIMESTAMP,  ");
                    sb.AppendLine("[DisplayName] VARCHAR(50),  ");
                    sb.AppendLine("[LicenseCode] VARCHAR(50),  ");
                    sb.AppendLine("[Password] VARCHAR(50),  ");
                    sb.AppendLine("[LockType] VARCHAR(50) ");
                    sb.AppendLine(") ");
                    break;
                // This table is an append-style record that gets its time from CURRENT_TIMESTAMP.
                // TaxYear's quoted '0' default is stored as integer 0.
                case "Audit":
                    sb.AppendLine("CREATE TABLE[Audit]  ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    // NOT NULL adds nothing to an INTEGER PRIMARY KEY, because SQLite never lets
                    // the rowid alias be NULL. Inserting NULL into it assigns the next number
                    // instead.
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ");
                    sb.AppendLine("[AuditDateTime] DATETIME DEFAULT CURRENT_TIMESTAMP, ");
                    // With NOT NULL and DEFAULT '' together, an insert that leaves the column out
                    // stores an empty string. An insert that explicitly binds NULL fails the
                    // constraint instead. AuditType and AuditValue behave the same way.
                    sb.AppendLine("[ApplicationName] VARCHAR(100) NOT NULL DEFAULT '', ");
                    sb.AppendLine("[UserSeq] INT, ");
                    sb.AppendLine("[CustomerSeq] INT, ");
                    sb.AppendLine("[AuditType] VARCHAR(100) NOT NULL DEFAULT '', ");
                    sb.AppendLine("[AuditValue] VARCHAR(2000) NOT NULL DEFAULT '', ");
                    sb.AppendLine("[DisplayName] VARCHAR(50) DEFAULT '', ");
                    sb.AppendLine("[LicenseCode] VARCHAR(50) DEFAULT '', ");
                    sb.AppendLine("[TaxYear] INTEGER DEFAULT '0' ");
                    sb.AppendLine(") ");
                    break;
                // The 8000 widths on the long text columns are not limits, since SQLite keeps text
                // of any length up to its own maximum. Most of these columns default to an empty
                // string. ResponseBy, Position, ContactNumber and Rating have no default and read
                // back as NULL.
                case "MLP":
                    sb.AppendLine("CREATE TABLE [MLP]  ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Closed] TINYINT(1, 0) , ");
                    sb.AppendLine("[Heading] VARCHAR(1000) DEFAULT '', ");
                    sb.AppendLine("[ObservationDetail] VARCHAR(8000) DEFAULT '', ");
                    sb.AppendLine("[RiskImpact] VARCHAR(8000) DEFAULT '', ");
                    sb.AppendLine("[Recommendation] VARCHAR(8000) DEFAULT '', ");
                    sb.AppendLine("[ManagementComments] VARCHAR(8000) DEFAULT '', ");
                    sb.AppendLine("[ResponseBy] VARCHAR(100, 0) , ");
                    sb.AppendLine("[Position] VARCHAR(100, 0) , ");
                    sb.AppendLine("[ContactNumber] VARCHAR(100, 0) , ");
                    sb.AppendLine("[TargetDate] DATETIME(8, 0) , ");
                    sb.AppendLine("[AuditorsComments] VARCHAR(8000) DEFAULT '', ");
                    sb.AppendLine("[Rating] VARCHAR(100, 0) , ");
                    sb.AppendLine("[Delegation] TINYINT DEFAULT '0', ");
                    sb.AppendLine("[GUID] VARCHAR(50) DEFAULT '', ");
                    sb.AppendLine("[Type] VARCHAR(1000) DEFAULT '', ");
                    sb.AppendLine("[Category] VARCHAR(1000) DEFAULT '', ");
                    sb.AppendLine("[Nature] VARCHAR(8000) DEFAULT '', ");
                    sb.AppendLine("[Cause] VARCHAR(8000) DEFAULT '', ");
                    sb.AppendLine("[Deficiency] VARCHAR(8000) DEFAULT '', ");
                    sb.AppendLine("[Reference] VARCHAR(8000) DEFAULT '' ");
                    sb.AppendLine("); ");
                    break;
                // Changed is a plain integer with no default, so a row inserted without it stores
                // NULL. ChangeType is free text.
                case "ClientChanges":
                    sb.AppendLine("CREATE TABLE [ClientChanges] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Changed] INTEGER, ");
                    sb.AppendLine("[DisplayName] VARCHAR(50) , ");
                    sb.AppendLine("[LicenseCode] VARCHAR(50) , ");
                    sb.AppendLine("[ChangeType] VARCHAR(50) ");
                    sb.AppendLine(") ");
                    break;
                // This table has two BLOB columns, one for the initial and one for the final
                // document, both nullable. A row can exist before either document is stored. The
                // leading space before the closing parenthesis does not affect parsing.
                case "AlvoDexDocuments":
                    sb.AppendLine("CREATE TABLE [AlvoDexDocuments] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[DocumentId] INTEGER,  ");
                    sb.AppendLine("[CreatedBy] VARCHAR(200),  ");
                    sb.AppendLine("[Email] VARCHAR(200),  ");
                    sb.AppendLine("[DateRequested] DATETIME,  ");
                    sb.AppendLine("[DocumentName] VARCHAR(200),  ");
                    sb.AppendLine("[Priority] VARCHAR(200),  ");
                    sb.AppendLine("[Status] VARCHAR(200),  ");
                    sb.AppendLine("[InitialDocument] BLOB,  ");
                    sb.AppendLine("[FinalDocument] BLOB  ");
                    sb.AppendLine(" ); ");
                    break;
                // This table has NOT NULL text columns that default to an empty string, so an
                // insert that leaves them out still succeeds. An explicit NULL is rejected.
                case "UserKeys":
                    sb = new StringBuilder();
                    sb.AppendLine("CREATE TABLE [UserKeys] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ");
                    sb.AppendLine("[UserSeq] INTEGER, ");
                    sb.AppendLine("[UserKeyType] VARCHAR (200) NOT NULL DEFAULT '', ");
                    sb.AppendLine("[UserKey] VARCHAR (200) NOT NULL DEFAULT '', ");
                    sb.AppendLine("[SessionId] VARCHAR (100) NOT NULL DEFAULT '' ");
                    sb.AppendLine(");");
                    break;
                // This table has no Seq column and no key. FirmSeq is required, and UserSeq may be
                // NULL. Nothing makes the pair of user and setting unique, so the same setting can
                // appear more than once for one user.
                case "UserSettings":
                    sb.AppendLine("CREATE TABLE [UserSettings] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[FirmSeq] INT NOT NULL, ");
                    sb.AppendLine("[UserSeq] INT, ");
                    sb.AppendLine("[Setting] VARCHAR (100), ");
                    sb.AppendLine("[Value] VARCHAR (1000) ");
                    sb.AppendLine("); ");
                    break;
                // This table records a preparation entry per Menu and Item. File and JalraVia are
                // nullable flags. Nothing ties these rows to the combined PreparedReviewed table.
                case "FilePrepared":
                    sb.AppendLine("CREATE TABLE [FilePrepared] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Menu] VARCHAR (100), ");
                    sb.AppendLine("[Item] VARCHAR (100), ");
                    sb.AppendLine("[File] TINYINT, ");
                    sb.AppendLine("[JalraVia] TINYINT, ");
                    sb.AppendLine("[PreparedBy] VARCHAR (50) , ");
                    sb.AppendLine("[DatePrepared] DATETIME, ");
                    sb.AppendLine("[Note] VARCHAR (500), ");
                    sb.AppendLine("[NotApplicable] TINYINT ");
                    sb.AppendLine("); ");
                    break;
                // This table has the same Menu and Item pairing as FilePrepared but records only
                // who reviewed and when. Both of those columns are nullable.
                case "FileReview":
                    sb.AppendLine("CREATE TABLE [FileReview] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Menu] VARCHAR (100), ");
                    sb.AppendLine("[Item] VARCHAR (100), ");
                    sb.AppendLine("[File] TINYINT, ");
                    sb.AppendLine("[JalraVia] TINYINT, ");
                    sb.AppendLine("[ReviewedBy] VARCHAR (50), ");
                    sb.AppendLine("[DateReviewed] DATETIME ");
                    sb.AppendLine("); ");
                    break;
                // FilePath is not unique here, as in FileLocks, so SQLite accepts duplicate rows
                // for one path.
                case "FileWriteLocks":
                    sb.AppendLine("CREATE TABLE [FileWriteLocks] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[FilePath] VARCHAR (500), ");
                    sb.AppendLine("[LockedBy] VARCHAR (50) ");
                    sb.AppendLine("); ");
                    break;
                // This table keeps partner review state for an item. It has the same flag set as
                // PreparedReviewed, but in its own rows and with no link between the two tables.
                case "FilePartnerReview":
                    sb.AppendLine("CREATE TABLE [FilePartnerReview] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Reviewed] TINYINT, ");
                    sb.AppendLine("[Exception] TINYINT, ");
                    sb.AppendLine("[NotApplicable] TINYINT, ");
                    sb.AppendLine("[Item] VARCHAR (100), ");
                    sb.AppendLine("[ReviewedBy] VARCHAR (50), ");
                    sb.AppendLine("[DateReviewed] DATETIME, ");
                    sb.AppendLine("[Note] VARCHAR (500), ");
                    sb.AppendLine("[RefersTo] VARCHAR (100), ");
                    sb.AppendLine("[JalraVia] TINYINT, ");
                    sb.AppendLine("[File] TINYINT, ");
                    sb.AppendLine("[FilePath] VARCHAR (1000), ");
                    sb.AppendLine("[Menu] VARCHAR (100) ");
                    sb.AppendLine("); ");
                    break;
                // DATETIME (8) with a single number is still NUMERIC affinity. EntryDate records
                // the UTC insert time when an insert leaves it out.
                case "RecentClients":
                    sb.AppendLine("CREATE TABLE [RecentClients] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[ClientName] VARCHAR (100), ");
                    sb.AppendLine("[ClientPath] VARCHAR (1000), ");
                    sb.AppendLine("[EntryDate] DATETIME (8) DEFAULT CURRENT_TIMESTAMP ");
                    sb.AppendLine("); ");
                    break;
                // This table has one text column and no Id, Seq or declared key, so its rows can
                // only be found by scanning and are told apart by the hidden rowid. INI defaults
                // to an empty string.
                case "Printing":
                    sb.AppendLine("CREATE TABLE [Printing] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[INI] VARCHAR (2000) DEFAULT '' ");
                    sb.AppendLine("); ");
                    break;
                // This table has one row shape of firm details, with five general and five
                // registrar address lines. Only Auditors has a default (''), and the other columns
                // read back as NULL when an insert leaves them out.
                case "FirmSettings":
                    sb.AppendLine("CREATE TABLE [FirmSettings] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Auditors] VARCHAR (100) DEFAULT '', ");
                    sb.AppendLine("[AuditorsRegistrationNo] VARCHAR (100), ");
                    sb.AppendLine("[FirmType] VARCHAR (100), ");
                    sb.AppendLine("[Secretaries] VARCHAR (100), ");
                    sb.AppendLine("[PlaceOfSignature] VARCHAR (100), ");
                    sb.AppendLine("[AddressReportsTo] VARCHAR (100), ");
                    sb.AppendLine("[ReportingAs] VARCHAR (100), ");
                    sb.AppendLine("[Address1] VARCHAR (100), ");
                    sb.AppendLine("[Address2] VARCHAR (100), ");
                    sb.AppendLine("[Address3] VARCHAR (100), ");
                    sb.AppendLine("[Address4] VARCHAR (100), ");
                    sb.AppendLine("[Address5] VARCHAR (100), ");
                    sb.AppendLine("[RegistrarAddress1] VARCHAR (100), ");
                    sb.AppendLine("[RegistrarAddress2] VARCHAR (100), ");
                    sb.AppendLine("[RegistrarAddress3] VARCHAR (100), ");
                    sb.AppendLine("[RegistrarAddress4] VARCHAR (100), ");
                    sb.AppendLine("[RegistrarAddress5] VARCHAR (100) ");
                    sb.AppendLine("); ");
                    break;
                // All four value columns are NOT NULL with no default, so every insert must supply
                // a Prefix, Tag, Label and Value, or it fails.
                case "XBRLEnums":
                    sb.AppendLine("CREATE TABLE [XBRLEnums] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Prefix] VARCHAR(100) NOT NULL, ");
                    sb.AppendLine("[Tag] VARCHAR(1000) NOT NULL, ");
                    sb.AppendLine("[Label] VARCHAR (1000) NOT NULL, ");
                    sb.AppendLine("[Value] VARCHAR (1000) NOT NULL ");
                    sb.AppendLine("); ");
                    break;
                // Writing NULL explicitly on Context and the two ordering columns just states the
                // default behaviour, which is that they may hold NULL. The other descriptive
                // columns are required, including the Compulsory and Abstract flags.
                case "XBRLTags":
                    sb.AppendLine("CREATE TABLE [XBRLTags] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Prefix] VARCHAR(100) NOT NULL, ");
                    sb.AppendLine("[Tag] VARCHAR(1000) NOT NULL, ");
                    sb.AppendLine("[Label] VARCHAR (1000) NOT NULL, ");
                    sb.AppendLine("[Type] VARCHAR (100) NOT NULL, ");
                    sb.AppendLine("[PeriodType] VARCHAR (100) NOT NULL, ");
                    sb.AppendLine("[Compulsory] TINYINT NOT NULL, ");
                    sb.AppendLine("[OmissionType] VARCHAR (100) NOT NULL, ");
                    sb.AppendLine("[Context] VARCHAR (100) NULL, ");
                    sb.AppendLine("[IndentLevel] INTEGER NULL, ");
                    sb.AppendLine("[RowOrder] INTEGER NULL, ");
                    sb.AppendLine("[Abstract] TINYINT NOT NULL ");
                    sb.AppendLine("); ");
                    break;
                // The mapping locates a cell range by start and end row GUIDs and start and end
                // column indexes, all required. ExplicitValue, NamedRange and FootNote are
                // required too, so an unused one must be written as an empty string, not left
                // NULL.
                case "XBRLMapping":
                    sb.AppendLine("CREATE TABLE [XBRLMapping] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Prefix] VARCHAR(100) NOT NULL, ");
                    sb.AppendLine("[Tag] VARCHAR(1000), ");
                    sb.AppendLine("[StartRowGUID] VARCHAR (100) NOT NULL, ");
                    sb.AppendLine("[EndRowGUID] VARCHAR (100) NOT NULL, ");
                    sb.AppendLine("[StartColumnIndex] INTEGER NOT NULL, ");
                    sb.AppendLine("[EndColumnIndex] INTEGER NOT NULL, ");
                    sb.AppendLine("[ExplicitValue] VARCHAR(1000) NOT NULL, ");
                    sb.AppendLine("[NamedRange] VARCHAR(1000) NOT NULL, ");
                    sb.AppendLine("[FootNote] VARCHAR(1000) NOT NULL, ");
                    sb.AppendLine("[ConsolidationMember] VARCHAR(100) ");
                    sb.AppendLine("); ");
                    break;
                // RowOrder uses REAL affinity, so a value like 2.5 is kept and sorts between 2 and
                // 3. Indentation is a required integer.
                case "XBRLTagContexts":
                    sb.AppendLine("CREATE TABLE [XBRLTagContexts] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Prefix] VARCHAR(100) NOT NULL, ");
                    sb.AppendLine("[Tag] VARCHAR(1000), ");
                    sb.AppendLine("[Context] VARCHAR (1000) NOT NULL, ");
                    sb.AppendLine("[RowOrder] FLOAT(8, 4) NOT NULL, ");
                    sb.AppendLine("[Indentation] INTEGER NOT NULL ");
                    sb.AppendLine("); ");
                    break;
                // TaxYear and Account are both required. Account falls back to an empty string
                // only when an insert leaves it out, and not when it binds NULL.
                case "RoundingAccounts":
                    sb.AppendLine("CREATE TABLE [RoundingAccounts] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ");
                    sb.AppendLine("[TaxYear] INTEGER NOT NULL, ");
                    sb.AppendLine("[Account] VARCHAR (255) NOT NULL DEFAULT '' ");
                    sb.AppendLine(");");
                    break;
                // This statement has no trailing semicolon and no spaces at the line ends. SQLite
                // still parses it, because the newline from AppendLine separates the tokens and a
                // single statement needs no terminator. Each map column defaults to an empty
                // string.
                case "AccountMapConversion":
                    sb.AppendLine("CREATE TABLE [AccountMapConversion]");
                    sb.AppendLine("(");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[AFSPlusMap] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[AFSMap] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[AFSPlusTypeOverride] VARCHAR(255) DEFAULT('')");
                    sb.AppendLine(")");
                    break;
                // The row GUIDs and the start and end columns are stored as text with empty-string
                // defaults, so the column positions are strings here, unlike the integer indexes
                // in XBRLMapping. Code comparing them numerically must convert them first.
                case "AFSContent":
                    sb.AppendLine("CREATE TABLE [AFSContent]");
                    sb.AppendLine("(");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Description] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[Worksheet] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[FromRowGUID] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[FromStartColumn] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[FromEndColumn] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[ToRowGUID] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[ToStartColumn] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[ToEndColumn] VARCHAR(255) DEFAULT('')");
                    sb.AppendLine(")");
                    break;
                // AFSTriggerSeq is a plain integer pointing at an AFSTriggers row, with no
                // constraint behind it. Overridden uses the type name BIT, which has NUMERIC
                // affinity, so 0 and 1 are stored as integers.
                case "AFSNotes":
                    sb.AppendLine("CREATE TABLE [AFSNotes]");
                    sb.AppendLine("(");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[AFSTriggerSeq] INTEGER, ");
                    sb.AppendLine("[Description] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[Worksheet] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[RowGUID] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[Overridden] BIT ");
                    sb.AppendLine(")");
                    break;
                // PreviousValue is text with an empty-string default, so the first time a trigger
                // row is created, its previous value reads as '' rather than NULL.
                case "AFSTriggers":
                    sb.AppendLine("CREATE TABLE [AFSTriggers]");
                    sb.AppendLine("(");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Description] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[Worksheet] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[RowGUID] VARCHAR(255) DEFAULT(''), ");
                    sb.AppendLine("[PreviousValue] VARCHAR(255) DEFAULT('')");
                    sb.AppendLine(")");
                    break;
                // The three flags (Inversion, IncomeStatement, TaxCalc) default to 0. AccFinCode
                // and GUIDColumn are given a width of 10, which is not enforced.
                case "AccFin":
                    sb.AppendLine("CREATE TABLE [AccFin] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[EntitySize] VARCHAR(100, 0), ");
                    sb.AppendLine("[Description] VARCHAR(500, 0), ");
                    sb.AppendLine("[AccFinCode] VARCHAR(10, 0), ");
                    sb.AppendLine("[GUID] VARCHAR(50, 0), ");
                    sb.AppendLine("[GUIDColumn] VARCHAR(10, 0), ");
                    sb.AppendLine("[Inversion] TINYINT(1, 0) DEFAULT(0), ");
                    sb.AppendLine("[IncomeStatement] TINYINT(1, 0) DEFAULT(0), ");
                    sb.AppendLine("[TaxCalc] TINYINT(1, 0) DEFAULT(0), ");
                    sb.AppendLine("[Value] VARCHAR(500, 0)");
                    sb.AppendLine(");");
                    break;
                // This reference table has no Id column. VATRate and TaxRate are REAL and default
                // to 0, so a country without rates reads as a zero rate rather than NULL.
                case "CountryCurrency":
                    sb.AppendLine("CREATE TABLE [CountryCurrency] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sb.AppendLine("[Country] VARCHAR(100, 0), ");
                    sb.AppendLine("[CountryCode] VARCHAR(100, 0), ");
                    sb.AppendLine("[CurrencyDescription] VARCHAR(100, 0), ");
                    sb.AppendLine("[CurrencySymbol] VARCHAR(100, 0), ");
                    sb.AppendLine("[ApplicableAct] VARCHAR(500, 0), ");
                    sb.AppendLine("[AdditionalAct] VARCHAR(500, 0), ");
                    sb.AppendLine("[Locale] VARCHAR(100, 0), ");
                    sb.AppendLine("[VATRate] FLOAT(8, 4) DEFAULT(0), ");
                    sb.AppendLine("[TaxRate] FLOAT(8, 4) DEFAULT(0) ");
                    sb.AppendLine(");");
                    break;
                // This is a key and blob store with no Seq and no key constraint, so SQLite
                // accepts the same Key more than once, and a read by Key may return several rows.
                case "CloudStorage":
                    sb.AppendLine("CREATE TABLE [CloudStorage] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) DEFAULT '', ");
                    // KEY is an SQL keyword, so the column name is bracketed here. Queries that
                    // use the column should bracket or quote it the same way.
                    sb.AppendLine("[Key] VARCHAR(255),  ");
                    sb.AppendLine("[Value] BLOB ");
                    sb.AppendLine(");");
                    break;
                // An unknown name does nothing here and leaves the builder empty, so the method
                // returns "" instead of signalling an error.
                default:
                    break;
            }
            // The returned text ends with a line break, because of the last AppendLine. For a
            // matched name it holds exactly one CREATE TABLE statement.
            return sb.ToString();
        }
    }
}
