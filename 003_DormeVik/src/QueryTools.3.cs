/*
 * Maps a table name to the SQLite CREATE TABLE statement for that table, building the text one
 * column fragment at a time in a StringBuilder and returning it as one string. A single switch on
 * the exact, case-sensitive name picks the branch, and each branch appends its whole statement and
 * then breaks. A name that matches no case, including null, leaves the builder empty, so the
 * result is an empty string rather than null. Nothing is executed here and no state is kept
 * between calls. Running the statement is up to the caller, and because no statement uses IF NOT
 * EXISTS, running one against a database that already has the table fails. The order of the column
 * fragments fixes the column order that SELECT * and positional INSERTs into these tables rely on.
 */
using System;
using System.Text;

namespace DormeVik
{
    public partial class QueryTools
    {
        /// <summary>
        /// Sized type names such as VARCHAR(20, 0) or FLOAT(8, 4) are accepted by SQLite, but it
        /// ignores the numbers: no length or precision is enforced. Each declared type only sets a
        /// column affinity, chosen by substring rules. TINYINT, SMALLINT and INTEGER contain INT
        /// and get integer affinity. FLOAT gets real affinity. VARCHAR and TEXT get text affinity.
        /// DATETIME and BIT match none of the patterns and get numeric affinity. So a 300-character
        /// string is stored whole in a VARCHAR(20) column.
        /// </summary>
        public static String getOldSQLiteTable(string tablename)
        {
           // The builder is created once and only appended to by the matching branch. When no case
           // matches, it stays empty and ToString yields "".
           var sbSQL = new StringBuilder();
            // A C# switch on a string compares ordinally and is case-sensitive, so "accountmap" or
            // "AccountMap " with a trailing space matches nothing and yields an empty statement. A
            // null tablename also falls past every case without throwing. Every case ends in
            // break, so no branch runs into the next.
            switch (tablename)
            {
                case "PreviewInserts":
                    // The statement is built with AppendLine, so each fragment ends in a newline.
                    // SQLite treats newlines as ordinary whitespace. This statement has no closing
                    // semicolon. SQLite accepts a single statement with or without one, as it does
                    // for the other cases below that omit it.
                    sbSQL.AppendLine("CREATE TABLE [PreviewInserts] ");
                    sbSQL.AppendLine("( ");
                    // INTEGER PRIMARY KEY makes Seq an alias for the rowid. AUTOINCREMENT stops
                    // SQLite from reusing a key, using the sqlite_sequence table it creates the
                    // first time such a table exists. For example, if rows 1, 2 and 3 are inserted
                    // and row 3 is deleted, the next insert gets 4, not 3. The exact spelling
                    // INTEGER PRIMARY KEY is required for this. INT PRIMARY KEY would not alias
                    // the rowid.
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // DEFAULT('') is a parenthesized default expression. An INSERT that omits the
                    // column stores an empty string, while an explicit NULL in the INSERT is still
                    // stored as NULL. A default applies only when the column is left out.
                    sbSQL.AppendLine("[PreviewFilePath] VARCHAR(1000) DEFAULT(''), ");
                    sbSQL.AppendLine("[Worksheet] VARCHAR(100) DEFAULT(''), ");
                    sbSQL.AppendLine("[InsertFilePath] VARCHAR(1000) DEFAULT(''), ");
                    sbSQL.AppendLine("[InsertAction] VARCHAR(100) DEFAULT(''), ");
                    // TINYINT(1, 0) gets integer affinity and holds any integer. A stored 2 or -1
                    // is kept as is, so only the writers keep such flag columns to 0 and 1.
                    sbSQL.AppendLine("[InsertFooter] TINYINT(1, 0) DEFAULT(0) ");
                    sbSQL.AppendLine(") ");
                    break;

                case "AccountMap":
                    sbSQL.AppendLine("CREATE TABLE [AccountMap] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // Columns declared without a DEFAULT, like these, store NULL when an INSERT
                    // omits them. Code reading them has to allow for DBNull, unlike the
                    // DEFAULT('') columns of the previous table.
                    sbSQL.AppendLine("[Map] VARCHAR(20, 0), ");
                    sbSQL.AppendLine("[Details] VARCHAR(255, 0), ");
                    // INTEGER(4, 0) DEFAULT(0) gives an omitted Type the integer 0 instead of
                    // NULL. The size pair limits nothing, so 5000000000 still fits, because SQLite
                    // integers are 64-bit.
                    sbSQL.AppendLine("[Type] INTEGER(4, 0) DEFAULT(0), ");
                    sbSQL.AppendLine("[DisclosureDescription] VARCHAR(255, 0), ");
                    sbSQL.AppendLine("[CategorySeq] INTEGER(4, 0) DEFAULT(0) ");
                    sbSQL.AppendLine(");");
                    break;

                case "AdjustmentAmounts":
                    sbSQL.AppendLine("CREATE TABLE [AdjustmentAmounts] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[AdjustmentSeq] INTEGER(4, 0) DEFAULT(0), ");
                    sbSQL.AppendLine("[AccountNo] VARCHAR(50, 0), ");
                    sbSQL.AppendLine("[Name] VARCHAR(255, 0), ");
                    // FLOAT(8, 4) has real affinity and is stored as an 8-byte IEEE double. The 4
                    // does not round: 1.23456 is stored as 1.23456, not 1.2346.
                    sbSQL.AppendLine("[Amount] FLOAT(8, 4) DEFAULT(0), ");
                    sbSQL.AppendLine("[WTBSeq] INTEGER(4, 0) DEFAULT(0), ");
                    // DATETIME has numeric affinity. A value that looks like an integer or real is
                    // converted to a number. A date string that does not look like a number, such
                    // as an ISO-formatted timestamp, stays text. Which form a row holds depends on
                    // what the writer passed.
                    sbSQL.AppendLine("[AdjustmentDate] DATETIME ");
                    sbSQL.AppendLine(");");
                    break;

                case "AdjustmentTypes":
                    sbSQL.AppendLine("CREATE TABLE [AdjustmentTypes] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // A space between a type name and its size list, as in VARCHAR (50, 0), is
                    // accepted the same as VARCHAR(50, 0). So are the spaces before the commas.
                    sbSQL.AppendLine("[Description] VARCHAR (50, 0) , ");
                    sbSQL.AppendLine("[TrialBalance] INTEGER(4, 0) DEFAULT(0) , ");
                    sbSQL.AppendLine("[RollForward] INTEGER(4, 0) DEFAULT(0) , ");
                    sbSQL.AppendLine("[Normal] INTEGER(4, 0) DEFAULT(0) ");
                    sbSQL.AppendLine(");");
                    break;

                case "Appointments":
                    sbSQL.AppendLine("CREATE TABLE [Appointments] ");
                    sbSQL.AppendLine("( ");
                    // This table's key column is named ID, not Seq as in most other tables here.
                    // Queries written against Seq will not find it.
                    sbSQL.AppendLine("[ID] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[AllDay] TINYINT (1, 0), ");
                    // The size given for the TEXT columns is ignored like every other size here.
                    // Stored text is limited only by SQLite's own maximum string length.
                    sbSQL.AppendLine("[Description] TEXT(67106816, 0), ");
                    // DATETIME(4, 0) behaves the same as a bare DATETIME: numeric affinity, no
                    // size limit, and NULL when omitted because no default is given.
                    sbSQL.AppendLine("[EndTime] DATETIME(4, 0), ");
                    sbSQL.AppendLine("[Label] INTEGER(4, 0) DEFAULT(0), ");
                    sbSQL.AppendLine("[Location] VARCHAR(50, 0), ");
                    sbSQL.AppendLine("[RecurrenceInfo] TEXT(67106816, 0), ");
                    sbSQL.AppendLine("[ReminderInfo] TEXT(67106816, 0), ");
                    sbSQL.AppendLine("[StartTime] DATETIME(4, 0), ");
                    sbSQL.AppendLine("[Status] INTEGER(4, 0) DEFAULT(0), ");
                    sbSQL.AppendLine("[Subject] VARCHAR(50, 0), ");
                    sbSQL.AppendLine("[EventType] INTEGER(4, 0) DEFAULT(0) ");
                    sbSQL.AppendLine(");");
                    break;

                case "AuditProgramFiles":
                    sbSQL.AppendLine("CREATE TABLE [AuditProgramFiles] ");
                    // The opening parenthesis has no trailing space. The newline added by
                    // AppendLine, and the parenthesis itself as a token, keep it apart from the
                    // next column.
                    sbSQL.AppendLine("(");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // AuditProgramSeq has no default, so an INSERT that omits it leaves NULL
                    // rather than 0.
                    sbSQL.AppendLine("[AuditProgramSeq] INTEGER (4, 0), ");
                    sbSQL.AppendLine("[AuditProgramFileFrom] VARCHAR(10, 0), ");
                    sbSQL.AppendLine("[AuditProgramFileTo] VARCHAR(10, 0) ");
                    sbSQL.AppendLine(");");
                    break;

                case "AuditPrograms":
                    sbSQL.AppendLine("CREATE TABLE [AuditPrograms] ");
                    sbSQL.AppendLine("(");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[AuditProgram] VARCHAR (500, 0), ");
                    sbSQL.AppendLine("[Reviewed] TINYINT(1, 0) DEFAULT(0), ");
                    sbSQL.AppendLine("[PartnerReviewed] TINYINT(1, 0) DEFAULT(0), ");
                    // AuditProgram_ID is an ordinary integer defaulting to 0, separate from the
                    // Seq key. It is not unique and not auto-assigned.
                    sbSQL.AppendLine("[AuditProgram_ID] INTEGER(4, 0) DEFAULT(0) ");
                    sbSQL.AppendLine(");");
                    break;

                case "AuditTeam":
                    sbSQL.AppendLine("CREATE TABLE [AuditTeam] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // The Clerk column here has the same name as the one in the Clerks table, but
                    // no FOREIGN KEY clause links them, so SQLite does not check that a value
                    // exists in both.
                    sbSQL.AppendLine("[Clerk] VARCHAR (100, 0), ");
                    sbSQL.AppendLine("[Position] VARCHAR(100, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                // This table and the next two map tables have the same four columns and differ
                // only in the declared width of the second column (20 or 50). SQLite ignores those
                // widths, so the three tables store the same values the same way.
                case "Caseware1998Map":
                    sbSQL.AppendLine("CREATE TABLE [Caseware1998Map] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[CasewareMap] VARCHAR (50, 0), ");
                    sbSQL.AppendLine("[JalraViaMap] VARCHAR(20, 0), ");
                    sbSQL.AppendLine("[CasewareDescription] VARCHAR(200, 0), ");
                    sbSQL.AppendLine("[JalraViaDescription] VARCHAR(200, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Caseware2004Map":
                    // The doubled spaces after the table name and after the commas are whitespace
                    // only and do not change the schema.
                    sbSQL.AppendLine("CREATE TABLE [Caseware2004Map]  ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[CasewareMap] VARCHAR (50, 0),  ");
                    sbSQL.AppendLine("[JalraViaMap] VARCHAR(20, 0),  ");
                    sbSQL.AppendLine("[CasewareDescription] VARCHAR(200, 0) , ");
                    sbSQL.AppendLine("[JalraViaDescription] VARCHAR(200, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Caseware2010Map":
                    sbSQL.AppendLine("CREATE TABLE [Caseware2010Map] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[CasewareMap] VARCHAR (50, 0), ");
                    sbSQL.AppendLine("[JalraViaMap] VARCHAR(50, 0), ");
                    sbSQL.AppendLine("[CasewareDescription] VARCHAR(200, 0), ");
                    sbSQL.AppendLine("[JalraViaDescription] VARCHAR(200, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                // A small lookup table: each row gets an auto-assigned Seq with a category text
                // and a short abbreviation. Neither text column is constrained to be unique, so
                // duplicate categories can be inserted.
                case "Categories":
                    sbSQL.AppendLine("CREATE TABLE [Categories] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[Category] VARCHAR (50, 0), ");
                    sbSQL.AppendLine("[LinkAbbreviation] VARCHAR(10, 0) ");
                    sbSQL.AppendLine(");");
                    break;

                case "Clerks":
                    sbSQL.AppendLine("CREATE TABLE [Clerks] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // Clerks has a single text column besides its key. Clerk is not declared
                    // UNIQUE, so inserting the same name twice yields two rows with different Seq
                    // values.
                    sbSQL.AppendLine("[Clerk] VARCHAR (100, 0) ");
                    sbSQL.AppendLine(");");
                    break;

                case "Consolidation":
                    sbSQL.AppendLine("CREATE TABLE [Consolidation] ");
                    sbSQL.AppendLine("( ");
                    // The key here is named Consolidation_ID instead of Seq. It still aliases the
                    // rowid and auto-increments.
                    sbSQL.AppendLine("[Consolidation_ID] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[Client] VARCHAR (100, 0),  ");
                    sbSQL.AppendLine("[EntityType] VARCHAR(50, 0) ,  ");
                    // YearEnd is declared INTEGER(4, 0), so it holds a whole number, not a
                    // DATETIME value like the date columns in other tables.
                    sbSQL.AppendLine("[YearEnd] INTEGER(4, 0),  ");
                    sbSQL.AppendLine("[Path] VARCHAR(500, 0),  ");
                    sbSQL.AppendLine("[DefinedName] VARCHAR(100, 0) ,  ");
                    // Contribution defaults to 0. The six rate columns after it have no default,
                    // so a row inserted without them reads back NULL for every rate, not 0.
                    sbSQL.AppendLine("[Contribution] FLOAT(8, 4) DEFAULT(0) ,  ");
                    sbSQL.AppendLine("[EntityFolder] VARCHAR(100, 0), ");
                    sbSQL.AppendLine("[SpotRate] FLOAT(8, 4), ");
                    sbSQL.AppendLine("[AverageRate] FLOAT(8, 4), ");
                    sbSQL.AppendLine("[PriorSpotRate] FLOAT(8, 4), ");
                    sbSQL.AppendLine("[PriorAverageRate] FLOAT(8, 4), ");
                    sbSQL.AppendLine("[Prior2SpotRate] FLOAT(8, 4), ");
                    sbSQL.AppendLine("[Prior2AverageRate] FLOAT(8, 4) ");
                    sbSQL.AppendLine(");");
                    break;

                case "CustomerAccess":
                    sbSQL.AppendLine("CREATE TABLE [CustomerAccess] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[DisplayName] VARCHAR (100, 0),  ");
                    // AccessDate, declared DATETIME(8, 0), has no default, so it is NULL unless
                    // the INSERT supplies it. It is not stamped automatically like the
                    // CURRENT_TIMESTAMP columns further down.
                    sbSQL.AppendLine("[AccessDate] DATETIME(8, 0),  ");
                    sbSQL.AppendLine("[LicenseCode] VARCHAR(100, 0) ");
                    sbSQL.AppendLine(");");
                    break;

                case "DelegatedFiles":
                    sbSQL.AppendLine("CREATE TABLE [DelegatedFiles] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[Menu] VARCHAR(200, 0),  ");
                    sbSQL.AppendLine("[FileName] VARCHAR(200, 0),  ");
                    sbSQL.AppendLine("[FilePath] VARCHAR(1000, 0),  ");
                    sbSQL.AppendLine("[DelegatedTo] VARCHAR(200, 0),  ");
                    // Changed has no default and is NULL when omitted, while the flag columns of
                    // other tables that declare DEFAULT(0) read back 0. Code testing the flag must
                    // treat NULL as a third state.
                    sbSQL.AppendLine("[Changed] TINYINT(1, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Directors":
                    sbSQL.AppendLine("CREATE TABLE [Directors] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[Description] VARCHAR (50, 0),  ");
                    sbSQL.AppendLine("[DateAppointed] DATETIME(8, 0), ");
                    sbSQL.AppendLine("[DateResigned] DATETIME(8, 0),  ");
                    // Active defaults to 0, so a director inserted without it counts as inactive.
                    sbSQL.AppendLine("[Active] TINYINT(1, 0) DEFAULT(0),  ");
                    sbSQL.AppendLine("[Nationality] VARCHAR(100, 0), ");
                    // The default here is written without parentheses, DEFAULT 'Not Specified'.
                    // Both forms are valid. An INSERT that omits Gender stores that literal text,
                    // while one that passes NULL stores NULL.
                    sbSQL.AppendLine("[Gender] VARCHAR(50) DEFAULT 'Not Specified',  ");
                    sbSQL.AppendLine("[Email] VARCHAR(100) DEFAULT '',  ");
                    sbSQL.AppendLine("[Mobile] VARCHAR(20) DEFAULT '', ");
                    sbSQL.AppendLine("[IDNumber] VARCHAR(50) DEFAULT '' ");
                    sbSQL.AppendLine("); ");
                    break;

                case "DisclosureTypes":
                    sbSQL.AppendLine("CREATE TABLE [DisclosureTypes] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // DisclosureTypes is a lookup table of a key plus one text value.
                    sbSQL.AppendLine("[DisclosureType] VARCHAR (50, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "FileLocks":
                    sbSQL.AppendLine("CREATE TABLE [FileLocks] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // FilePath, LockedBy and ApplicationInstance are plain text columns with no
                    // UNIQUE constraint, so more than one row can name the same FilePath.
                    sbSQL.AppendLine("[FilePath] VARCHAR (500, 0),  ");
                    sbSQL.AppendLine("[LockedBy] VARCHAR(50, 0), ");
                    sbSQL.AppendLine("[ApplicationInstance] VARCHAR(50, 0), ");
                    sbSQL.AppendLine(");");
                    break;

                case "IRBA":
                    // All of this table's text columns are nullable and have no default. The
                    // declared 1000 width does not truncate longer findings or comments.
                    sbSQL.AppendLine("CREATE TABLE [IRBA] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[Closed] TINYINT (1, 0),  ");
                    sbSQL.AppendLine("[Heading] VARCHAR(100, 0),  ");
                    sbSQL.AppendLine("[Rating] VARCHAR(100, 0),  ");
                    sbSQL.AppendLine("[InspectionFindings] VARCHAR(1000, 0),  ");
                    sbSQL.AppendLine("[ManagementComments] VARCHAR(1000, 0),  ");
                    sbSQL.AppendLine("[Leadership] VARCHAR(1000, 0),  ");
                    sbSQL.AppendLine("[EthicalRequirements] VARCHAR(1000, 0),  ");
                    sbSQL.AppendLine("[HumanResources] VARCHAR(1000, 0),  ");
                    sbSQL.AppendLine("[EngagementPerformance] VARCHAR(1000, 0),  ");
                    sbSQL.AppendLine("[Monitoring] VARCHAR(1000, 0),  ");
                    sbSQL.AppendLine("[ClientAcceptanceContinuance] VARCHAR(1000, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Leads":
                    sbSQL.AppendLine("CREATE TABLE [Leads] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // LeadSchedule here is declared INTEGER, while the LeadSchedules table below
                    // declares its LeadSchedule column as text. No FOREIGN KEY ties the two, so
                    // SQLite checks neither the type nor the existence of a match.
                    sbSQL.AppendLine("[LeadSchedule] INTEGER (4, 0),  ");
                    sbSQL.AppendLine("[Map] VARCHAR(50, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "LeadSchedules":
                    sbSQL.AppendLine("CREATE TABLE [LeadSchedules] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // ReportOn is a short text column. Like the others in this table it has no
                    // default and reads NULL when not supplied.
                    sbSQL.AppendLine("[LeadSchedule] VARCHAR (50, 0),  ");
                    sbSQL.AppendLine("[Description] VARCHAR(100, 0),  ");
                    sbSQL.AppendLine("[Note] VARCHAR(100, 0),  ");
                    sbSQL.AppendLine("[ReportOn] VARCHAR(20, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "NamedRanges":
                    sbSQL.AppendLine("CREATE TABLE [NamedRanges]  ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // Each row pairs a NamedRange name with a Value of up to a declared 500
                    // characters. Nothing stops two rows from sharing the same NamedRange.
                    sbSQL.AppendLine("[NamedRange] VARCHAR (100, 0),  ");
                    sbSQL.AppendLine("[Value] VARCHAR(500, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "NoteTypes":
                    sbSQL.AppendLine("CREATE TABLE [NoteTypes] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[NoteType] VARCHAR (50, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "PreparedReviewed":
                    sbSQL.AppendLine("CREATE TABLE [PreparedReviewed] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // The five status flags have no default, so they are NULL until set. Only
                    // Locked, further down, defaults to 0.
                    sbSQL.AppendLine("[Prepared] TINYINT (1, 0),  ");
                    sbSQL.AppendLine("[Reviewed] TINYINT(1, 0),  ");
                    sbSQL.AppendLine("[PartnerReviewed] TINYINT(1, 0),  ");
                    sbSQL.AppendLine("[Exception] TINYINT(1, 0),  ");
                    sbSQL.AppendLine("[NotApplicable] TINYINT(1, 0),  ");
                    sbSQL.AppendLine("[Menu] VARCHAR(100, 0),  ");
                    sbSQL.AppendLine("[Item] VARCHAR(200, 0),  ");
                    sbSQL.AppendLine("[DatePrepared] DATETIME(8, 0),  ");
                    sbSQL.AppendLine("[PreparedBy] VARCHAR(50, 0),  ");
                    sbSQL.AppendLine("[PreparedNote] VARCHAR(500, 0),  ");
                    sbSQL.AppendLine("[DateReviewed] DATETIME(8, 0),  ");
                    sbSQL.AppendLine("[ReviewedBy] VARCHAR(50, 0),  ");
                    sbSQL.AppendLine("[ReviewedNote] VARCHAR(500, 0),  ");
                    sbSQL.AppendLine("[DatePartnerReviewed] DATETIME(8, 0),  ");
                    sbSQL.AppendLine("[PartnerReviewedBy] VARCHAR(50, 0),  ");
                    sbSQL.AppendLine("[PartnerReviewedNote] VARCHAR(500, 0),  ");
                    sbSQL.AppendLine("[JalraVia] TINYINT(1, 0),  ");
                    sbSQL.AppendLine("[File] TINYINT(1, 0),  ");
                    sbSQL.AppendLine("[FilePath] VARCHAR(1000, 0),  ");
                    sbSQL.AppendLine("[Group] VARCHAR(100, 0),  ");
                    sbSQL.AppendLine("[Locked] TINYINT(1, 0) DEFAULT(0), ");
                    // The default '0' is a text literal, but the column's integer affinity
                    // converts it when stored, so an omitted Delegation reads back as the integer
                    // 0, not the string "0".
                    sbSQL.AppendLine("[Delegation] TINYINT DEFAULT '0', ");
                    // GUID defaults to an empty string, not NULL. Rows created without a GUID all
                    // share the value '', and no UNIQUE constraint prevents that.
                    sbSQL.AppendLine("[GUID] VARCHAR(50) DEFAULT '' ");
                    sbSQL.AppendLine("); ");
                    break;

                case "PublicInterestScore":
                    sbSQL.AppendLine("CREATE TABLE [PublicInterestScore] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[CompanyType] VARCHAR (100, 0),  ");
                    sbSQL.AppendLine("[FinancialsType] VARCHAR(100, 0),  ");
                    // AverageEmployees and StakeHolders are integers and the two money-like
                    // columns are reals. None has a default, so a partly filled row holds NULLs.
                    sbSQL.AppendLine("[AverageEmployees] INTEGER(4, 0),  ");
                    sbSQL.AppendLine("[ThirdPartyLiability] FLOAT(8, 4),  ");
                    sbSQL.AppendLine("[TurnOver] FLOAT(8, 4),  ");
                    sbSQL.AppendLine("[StakeHolders] INTEGER(4, 0),  ");
                    sbSQL.AppendLine("[AuditRequired] TINYINT(1, 0),  ");
                    sbSQL.AppendLine("[Fudiciary] TINYINT(1, 0),  ");
                    sbSQL.AppendLine("[NotOwnerManaged] TINYINT(1, 0), ");
                    // The three flags added at the end use the text default '0', which integer
                    // affinity stores as 0. The earlier flags have no default and stay NULL.
                    sbSQL.AppendLine("[VoluntaryAudit] TINYINT DEFAULT '0', ");
                    sbSQL.AppendLine("[PublicAccountability] TINYINT DEFAULT '0', ");
                    sbSQL.AppendLine("[GeneralPurposeFin] TINYINT DEFAULT '0' ");
                    sbSQL.AppendLine("); ");
                    break;

                case "RiskTypes":
                    sbSQL.AppendLine("CREATE TABLE [RiskTypes] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[RiskType] VARCHAR (50, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Shareholders":
                    sbSQL.AppendLine("CREATE TABLE [Shareholders] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[Description] VARCHAR (50, 0),  ");
                    // Holding is a real. Any fractional value such as 12.5 is kept exactly as a
                    // double.
                    sbSQL.AppendLine("[Holding] FLOAT(8, 4),  ");
                    sbSQL.AppendLine("[Nationality] VARCHAR(100, 0), ");
                    sbSQL.AppendLine("[Gender] VARCHAR(50) DEFAULT 'Not Specified', ");
                    sbSQL.AppendLine("[Email] VARCHAR(100) DEFAULT '',  ");
                    // The contact columns default to empty strings and Gender to 'Not Specified',
                    // matching the Directors table.
                    sbSQL.AppendLine("[Mobile] VARCHAR(100) DEFAULT '' ");
                    sbSQL.AppendLine("); ");
                    break;

                case "TemplateSets":
                    sbSQL.AppendLine("CREATE TABLE [TemplateSets] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // TemplateSets has three text columns. ItemColor is kept as text, so any
                    // format the writer chooses is stored as given.
                    sbSQL.AppendLine("[TemplateSet] VARCHAR (50, 0),  ");
                    sbSQL.AppendLine("[SetItem] VARCHAR(50, 0),  ");
                    sbSQL.AppendLine("[ItemColor] VARCHAR(50, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "TickMarks":
                    sbSQL.AppendLine("CREATE TABLE [TickMarks] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // TickMark is declared with a 10-character width that SQLite does not enforce.
                    sbSQL.AppendLine("[TickMark] VARCHAR (10, 0) ,  ");
                    sbSQL.AppendLine("[Description] VARCHAR(50, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Types":
                    sbSQL.AppendLine("CREATE TABLE [Types] ");
                    sbSQL.AppendLine("( ");
                    // Here Seq is a plain integer column defaulting to 0, not an auto-incrementing
                    // key. Duplicate Seq values are allowed, and omitting Seq on insert gives
                    // every such row 0. Only the hidden rowid tells rows apart.
                    sbSQL.AppendLine("[Seq] INTEGER (4, 0) DEFAULT(0) ,  ");
                    sbSQL.AppendLine("[Description] VARCHAR(50, 0) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "ClientLock":
                    sbSQL.AppendLine("CREATE TABLE [ClientLock]   ");
                    sbSQL.AppendLine("(  ");
                    // ClientLock has no declared key column. Locked is filled by DEFAULT
                    // CURRENT_TIMESTAMP, which stores the current UTC time as text in the form
                    // YYYY-MM-DD HH:MM:SS when the INSERT omits it.
                    sbSQL.AppendLine("[Locked] DATETIME DEFAULT CURRENT_TIMESTAMP, ");
                    sbSQL.AppendLine("[DisplayName] VARCHAR(50, 0), ");
                    sbSQL.AppendLine("[LicenseCode] VARCHAR(50, 0), ");
                    sbSQL.AppendLine("[Password] VARCHAR(50, 0), ");
                    // CustomerSeq's text default '0' is stored as the integer 0 through integer
                    // affinity.
                    sbSQL.AppendLine("[CustomerSeq] INTEGER DEFAULT '0' ");
                    sbSQL.AppendLine("); ");
                    break;

                case "LedgerTransactions":
                    sbSQL.AppendLine("CREATE TABLE [LedgerTransactions] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // TransactionDate is stamped in UTC by CURRENT_TIMESTAMP, not local time, when
                    // omitted. Amount has no default and reads NULL if not supplied.
                    sbSQL.AppendLine("[TransactionDate] DATETIME DEFAULT CURRENT_TIMESTAMP, ");
                    sbSQL.AppendLine("[Account] VARCHAR(100), ");
                    sbSQL.AppendLine("[Description] VARCHAR(100), ");
                    sbSQL.AppendLine("[Reference] VARCHAR(100), ");
                    sbSQL.AppendLine("[Amount] FLOAT  ");
                    sbSQL.AppendLine("); ");
                    break;

                case "SmartDocs":
                    sbSQL.AppendLine("CREATE TABLE [SmartDocs]  ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[NamedRange] VARCHAR(100), ");
                    sbSQL.AppendLine("[SourceRange] VARCHAR(100), ");
                    sbSQL.AppendLine("[Value] VARCHAR(1000), ");
                    // The CURRENT_TIMESTAMP default applies only on INSERT. An UPDATE that changes
                    // Value leaves Updated as it was unless the UPDATE sets Updated itself.
                    sbSQL.AppendLine("[Updated] DATETIME DEFAULT CURRENT_TIMESTAMP, ");
                    sbSQL.AppendLine("[SourceFile] VARCHAR(500) DEFAULT '', ");
                    // RollForward's text default '0' becomes the integer 0. SourceFile's default
                    // is an empty string, not NULL.
                    sbSQL.AppendLine("[RollForward] TINYINT DEFAULT '0' ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Version":
                    // The table and its first column are both named Version. No key is declared,
                    // so the table may hold any number of rows.
                    sbSQL.AppendLine("CREATE TABLE [Version] ");
                    sbSQL.AppendLine("( ");
                    // The version number is stored as a double, so 1.10 and 1.1 are equal and 1.9
                    // compares greater than 1.10. Any ordering of versions follows real-number
                    // rules, not dotted-version rules.
                    sbSQL.AppendLine("[Version] FLOAT(8, 4), ");
                    sbSQL.AppendLine("[VersionDate] DATETIME DEFAULT CURRENT_TIMESTAMP, ");
                    sbSQL.AppendLine("[VersionGUID] VARCHAR(10) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "PastelMap":
                    sbSQL.AppendLine("CREATE TABLE [PastelMap] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // The map code and description columns have no default and store NULL when
                    // omitted.
                    sbSQL.AppendLine("[PastelMap] VARCHAR(20), ");
                    sbSQL.AppendLine("[PastelDescription] VARCHAR(200), ");
                    // The spelling "JalraviaMap" differs in case from "JalraViaMap" in other
                    // tables. SQLite column names are case-insensitive, so queries match either
                    // way.
                    sbSQL.AppendLine("[JalraviaMap] VARCHAR(20), ");
                    sbSQL.AppendLine("[JalraviaDescription] VARCHAR(200) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "ClientWriteLock":
                    // ClientWriteLock has the same columns as ClientLock minus CustomerSeq, again
                    // with no declared key and a UTC CURRENT_TIMESTAMP default on Locked.
                    sbSQL.AppendLine("CREATE TABLE [ClientWriteLock] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Locked] DATETIME DEFAULT CURRENT_TIMESTAMP, ");
                    sbSQL.AppendLine("[DisplayName] VARCHAR(50), ");
                    sbSQL.AppendLine("[LicenseCode] VARCHAR(50), ");
                    sbSQL.AppendLine("[Password] VARCHAR(50) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Cycles":
                    // Cycles, Components, AssertionTypes, Assertions and Risks refer to one
                    // another through integer *Seq columns. None declares a FOREIGN KEY, so SQLite
                    // does not check that a referenced Seq exists, and deleting a parent row
                    // leaves its children in place.
                    sbSQL.AppendLine("CREATE TABLE [Cycles] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[Cycle] VARCHAR(200) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Components":
                    sbSQL.AppendLine("CREATE TABLE [Components] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // INT NOT NULL with no default means every INSERT into Components must supply
                    // CycleSeq and AssertionTypeSeq. Omitting either fails with a NOT NULL
                    // constraint error instead of storing 0.
                    sbSQL.AppendLine("[CycleSeq] INT NOT NULL, ");
                    sbSQL.AppendLine("[AssertionTypeSeq] INT NOT NULL, ");
                    sbSQL.AppendLine("[Component] VARCHAR(200) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "AssertionTypes":
                    sbSQL.AppendLine("CREATE TABLE [AssertionTypes] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // AssertionTypes is a lookup table of a key plus one text value, referenced by
                    // the AssertionTypeSeq columns of Components and Assertions.
                    sbSQL.AppendLine("[AssertionType] VARCHAR(200) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Assertions":
                    sbSQL.AppendLine("CREATE TABLE [Assertions] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[AssertionTypeSeq] INT NOT NULL, ");
                    // Each assertion row must carry its AssertionTypeSeq, because that column is
                    // NOT NULL with no default.
                    sbSQL.AppendLine("[Assertion] VARCHAR(200) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Risks":
                    sbSQL.AppendLine("CREATE TABLE [Risks] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[ComponentSeq] INT NOT NULL, ");
                    sbSQL.AppendLine("[AssertionSeq] INT NOT NULL, ");
                    sbSQL.AppendLine("[Risk] VARCHAR(500), ");
                    // Likelihood, Impact and FinalRisk are all NOT NULL without a default, so each
                    // must be given on every insert. Nothing in the schema computes FinalRisk from
                    // the other two or checks their range.
                    sbSQL.AppendLine("[Likelihood] INT NOT NULL, ");
                    sbSQL.AppendLine("[Impact] INT NOT NULL, ");
                    // Override and Address are nullable TINYINT flags, each paired with a text
                    // reason. The schema does not require a reason when a flag is set.
                    sbSQL.AppendLine("[Override] TINYINT, ");
                    sbSQL.AppendLine("[OverrideReason] VARCHAR(500), ");
                    sbSQL.AppendLine("[FinalRisk] INT NOT NULL, ");
                    sbSQL.AppendLine("[Address] TINYINT, ");
                    sbSQL.AppendLine("[AddressReason] VARCHAR(500) ");
                    sbSQL.AppendLine("); ");
                    break;

                case "AssertionRisks":
                    sbSQL.AppendLine("CREATE TABLE [AssertionRisks] ");
                    sbSQL.AppendLine("( ");
                    // AssertionRisks is keyed by Seq, not by the ComponentSeq and AssertionSeq
                    // pair. The same pair can appear in more than one row.
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT,  ");
                    sbSQL.AppendLine("[ComponentSeq] INT NOT NULL,  ");
                    sbSQL.AppendLine("[AssertionSeq] INT NOT NULL,  ");
                    sbSQL.AppendLine("[Override] TINYINT,  ");
                    sbSQL.AppendLine("[OverrideRisk] VARCHAR(100),  ");
                    sbSQL.AppendLine("[OverrideRiskReason] VARCHAR(500),  ");
                    sbSQL.AppendLine("[Control] VARCHAR(500),  ");
                    sbSQL.AppendLine("[WalkThrough] VARCHAR(500),  ");
                    // The flag columns here have no default and stay NULL until written.
                    sbSQL.AppendLine("[ControlReliance] TINYINT,  ");
                    sbSQL.AppendLine("[ExceptionReference] VARCHAR(500),  ");
                    sbSQL.AppendLine("[TestControls] VARCHAR(500),  ");
                    sbSQL.AppendLine("[TestSAP] TINYINT,  ");
                    sbSQL.AppendLine("[TestTOD] TINYINT,  ");
                    sbSQL.AppendLine("[TestInterim] TINYINT,  ");
                    sbSQL.AppendLine("[TestFinal] TINYINT,  ");
                    // ControlAssurance and SAPAssurance are NOT NULL without a default, so every
                    // insert must include them, even when only the flags or text columns are being
                    // recorded.
                    sbSQL.AppendLine("[ControlAssurance] INT NOT NULL,  ");
                    sbSQL.AppendLine("[SAPAssurance] INT NOT NULL  ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Settings":
                    sbSQL.AppendLine("CREATE TABLE [Settings] ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // Settings is a key-value list. Setting is not UNIQUE, so the same setting
                    // name can be stored more than once, and reading it back can return several
                    // rows.
                    sbSQL.AppendLine("[Setting] VARCHAR(100),  ");
                    sbSQL.AppendLine("[Value] VARCHAR(100)  ");
                    sbSQL.AppendLine("); ");
                    break;

                case "LeadScheduleMapping":
                    sbSQL.AppendLine("CREATE TABLE [LeadScheduleMapping] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[Keyword] VARCHAR(200), ");
                    sbSQL.AppendLine("[FilePath] VARCHAR(1000), ");
                    // Section defaults to an empty string, while Keyword and FilePath default to
                    // NULL.
                    sbSQL.AppendLine("[Section] VARCHAR(500) DEFAULT '' ");
                    sbSQL.AppendLine("); ");
                    break;

                case "TrialBalance":
                    // TrialBalance is declared with 159 columns, counting Seq. Positional INSERTs
                    // or SELECT * readers must match that count and order exactly, and adding or
                    // moving a column fragment here shifts every later position.
                    sbSQL.AppendLine("CREATE TABLE [TrialBalance]  ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[Client] VARCHAR(100, 0), ");
                    sbSQL.AppendLine("[AccountNo] VARCHAR(100) DEFAULT '', ");
                    sbSQL.AppendLine("[Name] VARCHAR(255, 0) , ");
                    sbSQL.AppendLine("[MapNo] VARCHAR(50, 0) , ");
                    // The unquoted DEFAULT 0 on these real columns stores 0.0 for any balance an
                    // INSERT omits.
                    sbSQL.AppendLine("[OpeningBalance] FLOAT DEFAULT 0, ");
                    sbSQL.AppendLine("[Adjustments] FLOAT DEFAULT 0, ");
                    sbSQL.AppendLine("[Final] FLOAT DEFAULT 0, ");
                    // BalanceYear and TaxYear are integers defaulting to 0, so a row inserted
                    // without a year reads back year 0, not NULL.
                    sbSQL.AppendLine("[BalanceYear] INTEGER(4, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[Reference] VARCHAR(1000) DEFAULT '', ");
                    sbSQL.AppendLine("[TaxYear] INTEGER(4, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[PreviousSeq] INTEGER(4, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Interim] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Note] VARCHAR(255, 0) , ");
                    sbSQL.AppendLine("[Reference2] VARCHAR(1000, 0) , ");
                    // Month columns are numbered from 1, so month m names the column "Month" + m,
                    // for example 7 gives [Month7]. Month 0 names no column here, and a query
                    // using such a name fails.
                    sbSQL.AppendLine("[Month1] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month2] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month3] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month4] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month5] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month6] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month7] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month8] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month9] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month10] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month11] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month12] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[TickMarkSeq] INTEGER(4, 0) DEFAULT 0, ");
                    // The MonthNBudget columns sit after TickMarkSeq, not next to their MonthN
                    // columns. Only column order is affected, which matters for positional access.
                    sbSQL.AppendLine("[Month1Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month2Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month3Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month4Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month5Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month6Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month7Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month8Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month9Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month10Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month11Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Month12Budget] FLOAT(8, 4) DEFAULT 0, ");
                    // Day columns run 1 to 31, so day d names "Day" + d, for example 17 gives
                    // [Day17]. 0 or 32 names no column. The set has 31 columns regardless of month
                    // length.
                    sbSQL.AppendLine("[Day1] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day2] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day3] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day4] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day5] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day6] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day7] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day8] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day9] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day10] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day11] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day12] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day13] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day14] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day15] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day16] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day17] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day18] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day19] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day20] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day21] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day22] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day23] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day24] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day25] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day26] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day27] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day28] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day29] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day30] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day31] FLOAT(8, 4) DEFAULT 0, ");
                    // DayNBudget likewise runs 1 to 31, placed after all the Day columns.
                    sbSQL.AppendLine("[Day1Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day2Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day3Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day4Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day5Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day6Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day7Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day8Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day9Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day10Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day11Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day12Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day13Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day14Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day15Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day16Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day17Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day18Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day19Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day20Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day21Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day22Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day23Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day24Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day25Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day26Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day27Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day28Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day29Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day30Budget] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[Day31Budget] FLOAT(8, 4) DEFAULT 0, ");
                    // The two reference columns default to empty strings, unlike Reference2, which
                    // has no default and reads NULL.
                    sbSQL.AppendLine("[OpeningReference] VARCHAR(1000) DEFAULT '', ");
                    sbSQL.AppendLine("[AdjustmentsReference] VARCHAR(1000) DEFAULT '', ");
                    sbSQL.AppendLine("[TickMark2Seq] INTEGER DEFAULT '', ");
                    sbSQL.AppendLine("[HoldingType] VARCHAR(50) DEFAULT '',  ");
                    // Month13 and Month13Budget come after the day columns rather than beside
                    // Month12. Their text default '0' is stored as the real 0.0 through real
                    // affinity.
                    sbSQL.AppendLine("[Month13] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month13Budget] FLOAT DEFAULT '0',  ");
                    // The segment columns are numbered from 0 to 9, ten in all, unlike the month
                    // and day columns, which start at 1. Segment n is [Segment" + n + "Id].
                    sbSQL.AppendLine("[Segment0Id] INTEGER DEFAULT '0',  ");
                    sbSQL.AppendLine("[Segment1Id] INTEGER DEFAULT '0',  ");
                    sbSQL.AppendLine("[Segment2Id] INTEGER DEFAULT '0',  ");
                    sbSQL.AppendLine("[Segment3Id] INTEGER DEFAULT '0',  ");
                    sbSQL.AppendLine("[Segment4Id] INTEGER DEFAULT '0',  ");
                    sbSQL.AppendLine("[Segment5Id] INTEGER DEFAULT '0',  ");
                    sbSQL.AppendLine("[Segment6Id] INTEGER DEFAULT '0',  ");
                    sbSQL.AppendLine("[Segment7Id] INTEGER DEFAULT '0',  ");
                    sbSQL.AppendLine("[Segment8Id] INTEGER DEFAULT '0',  ");
                    sbSQL.AppendLine("[Segment9Id] INTEGER DEFAULT '0',  ");
                    sbSQL.AppendLine("[BranchId] INTEGER DEFAULT '0',  ");
                    // Each month has a TB, Transactions and Adjustments column in that order, for
                    // 36 columns from Month1TB to Month12Adjustments. Their text default '0'
                    // becomes 0.0.
                    sbSQL.AppendLine("[Month1TB] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month1Transactions] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month1Adjustments] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month2TB] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month2Transactions] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month2Adjustments] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month3TB] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month3Transactions] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month3Adjustments] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month4TB] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month4Transactions] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month4Adjustments] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month5TB] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month5Transactions] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month5Adjustments] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month6TB] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month6Transactions] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month6Adjustments] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month7TB] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month7Transactions] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month7Adjustments] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month8TB] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month8Transactions] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month8Adjustments] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month9TB] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month9Transactions] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month9Adjustments] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month10TB] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month10Transactions] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month10Adjustments] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month11TB] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month11Transactions] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month11Adjustments] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month12TB] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month12Transactions] FLOAT DEFAULT '0',  ");
                    sbSQL.AppendLine("[Month12Adjustments] FLOAT DEFAULT '0',  ");
                    // An omitted Currency is the literal text 'ZAR'. ExchangeRate's '0' default
                    // becomes the real 0.0, and TypeOverride defaults to an empty string.
                    sbSQL.AppendLine("[Currency] VARCHAR(100) DEFAULT 'ZAR',  ");
                    sbSQL.AppendLine("[ExchangeRate] FLOAT DEFAULT '0', ");
                    sbSQL.AppendLine("[TypeOverride] VARCHAR(50) DEFAULT '' ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Adjustments":
                    sbSQL.AppendLine("CREATE TABLE [Adjustments]  ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // TranDate is declared DATETIME(4, 0) with no default, so an adjustment
                    // inserted without it has NULL as its date.
                    sbSQL.AppendLine("[TranDate] DATETIME(4, 0), ");
                    sbSQL.AppendLine("[Reference] VARCHAR(50, 0), ");
                    sbSQL.AppendLine("[AdjustmentType] INTEGER(4, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[Description] VARCHAR(255, 0), ");
                    sbSQL.AppendLine("[Recurrance] INTEGER(4, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[BalanceYear] INTEGER(4, 0) DEFAULT 0, ");
                    // AutoNumber is text defaulting to ''. Nothing in the schema generates or
                    // checks a sequence for it.
                    sbSQL.AppendLine("[AutoNumber] VARCHAR(10) DEFAULT '', ");
                    sbSQL.AppendLine("[TaxYear] INTEGER(4, 0) DEFAULT 0 ");
                    sbSQL.AppendLine("); ");
                    break;

                case "CompanySetup":
                    sbSQL.AppendLine("CREATE TABLE [CompanySetup] ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[CompanyName] VARCHAR(256) DEFAULT '', ");
                    sbSQL.AppendLine("[TradingAs] VARCHAR(256) DEFAULT '', ");
                    sbSQL.AppendLine("[RegistrationNo] VARCHAR(50, 0) , ");
                    // SMALLINT(2, 0) has integer affinity, so AccountingPeriod holds any integer
                    // despite its declared size.
                    sbSQL.AppendLine("[AccountingPeriod] SMALLINT(2, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[Bankers] VARCHAR(200) DEFAULT '', ");
                    sbSQL.AppendLine("[Auditors] VARCHAR(200) DEFAULT '', ");
                    sbSQL.AppendLine("[Secretaries] VARCHAR(200) DEFAULT '', ");
                    sbSQL.AppendLine("[PlaceOfSignature] VARCHAR(50, 0) , ");
                    sbSQL.AppendLine("[AddressReportsTo] VARCHAR(50, 0) , ");
                    sbSQL.AppendLine("[ParentEnterprise] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[YearEndDate] DATETIME(8, 0) , ");
                    sbSQL.AppendLine("[AGMDate] DATETIME(8, 0) , ");
                    sbSQL.AppendLine("[DateOfSignature] DATETIME(8, 0) , ");
                    sbSQL.AppendLine("[PreviousAccountingPeriod] SMALLINT(2, 0) , ");
                    sbSQL.AppendLine("[NatureOfBusiness] VARCHAR(250, 0) , ");
                    sbSQL.AppendLine("[EntityType] VARCHAR(50, 0) , ");
                    sbSQL.AppendLine("[NetIncome] FLOAT(8, 4) , ");
                    // DisclosureType defaults to 1, not 0, so a company row created without it
                    // already points at DisclosureType 1.
                    sbSQL.AppendLine("[DisclosureType] INTEGER(4, 0) DEFAULT 1, ");
                    sbSQL.AppendLine("[CurrencySymbol] VARCHAR(20, 0) , ");
                    sbSQL.AppendLine("[RetainedIncomeAccount] VARCHAR(20, 0) , ");
                    sbSQL.AppendLine("[Materiality] FLOAT(8, 4) DEFAULT 0, ");
                    sbSQL.AppendLine("[AuditorsRegistrationNo] VARCHAR(50, 0) , ");
                    sbSQL.AppendLine("[SingleYearReporting] TINYINT(1, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[ThousandRounding] TINYINT(1, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[ReportingAs] VARCHAR(50, 0) , ");
                    sbSQL.AppendLine("[FirmType] VARCHAR(50, 0) , ");
                    sbSQL.AppendLine("[TemplateType] VARCHAR(50, 0) , ");
                    sbSQL.AppendLine("[Consolidate] TINYINT(1, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[HoldingSubsidiary] TINYINT(1, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[ShowClientName] TINYINT(1, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[CurrentRounding] TINYINT(1, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[PriorRounding] TINYINT(1, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[Prior2Rounding] TINYINT(1, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[ShowSideBar] TINYINT DEFAULT 0, ");
                    sbSQL.AppendLine("[AfrikaansFinancials] TINYINT(1, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[ManagementAccounts] TINYINT(1, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[RoundingType] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[PriorRoundingType] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[Inspector] VARCHAR(1000, 0) , ");
                    // Date is declared as text, so whatever string is written is kept as is and
                    // sorts by character order, not as a date.
                    sbSQL.AppendLine("[Date] VARCHAR(1000, 0) , ");
                    sbSQL.AppendLine("[Discussion] VARCHAR(1000, 0) , ");
                    sbSQL.AppendLine("[TimeSpent] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[Inspection] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[InspectionNumber] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[AuditorsOverride] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[UseArabiDates] TINYINT(1, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[RegistrationDate] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[SAGIALicenseNo] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[SAGIALicenseDate] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[ArabicYearEnd] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[ArabicDateofSignature] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[AuditorLicenseNo] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[DZITFinancialNo] VARCHAR(15, 0) , ");
                    sbSQL.AppendLine("[IssuesNumberOfShare] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[ValueOfShare] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[ReportingAsOverride] VARCHAR(10, 0) , ");
                    // CurrencyRounding defaults to the literal text 'DECIMALS' and Framework to
                    // 'Not Specified'. Both are stored as written.
                    sbSQL.AppendLine("[CurrencyRounding] VARCHAR(50, 0) DEFAULT 'DECIMALS', ");
                    sbSQL.AppendLine("[Framework] VARCHAR(100) DEFAULT 'Not Specified', ");
                    sbSQL.AppendLine("[Methodology] VARCHAR(100) DEFAULT '', ");
                    // The three automatic page settings default to '1', stored as integer 1, so
                    // they start on. ReportLetterhead defaults to 0 and starts off.
                    sbSQL.AppendLine("[AutomaticPageBreaks] TINYINT DEFAULT '1', ");
                    sbSQL.AppendLine("[AutomaticPageOrientation] TINYINT DEFAULT '1', ");
                    sbSQL.AppendLine("[AutomaticPrintArea] TINYINT DEFAULT '1', ");
                    sbSQL.AppendLine("[ReportLetterhead] TINYINT DEFAULT '0', ");
                    sbSQL.AppendLine("[OverrideDates] TINYINT DEFAULT '', ");
                    sbSQL.AppendLine("[CurrentYearOverrideDate] DATETIME , ");
                    sbSQL.AppendLine("[PriorYearOverrideDate] DATETIME , ");
                    sbSQL.AppendLine("[PriorYearEndDate] DATETIME ,  ");
                    sbSQL.AppendLine("[VATRate] FLOAT DEFAULT '0',  ");
                    // FileGUID has text affinity, so its '0' default stays the string "0". In the
                    // TINYINT columns above, the same literal becomes the integer 0. A reader
                    // comparing FileGUID must compare text.
                    sbSQL.AppendLine("[FileGUID] VARCHAR(50) DEFAULT '0' ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Todo":
                    sbSQL.AppendLine("CREATE TABLE [Todo] ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[DateAdded] DATETIME(8, 0) , ");
                    sbSQL.AppendLine("[Description] VARCHAR(2000) DEFAULT '', ");
                    sbSQL.AppendLine("[Completed] TINYINT(1, 0) , ");
                    sbSQL.AppendLine("[DateCompleted] DATETIME(8, 0) , ");
                    sbSQL.AppendLine("[AddedBy] VARCHAR(50, 0) , ");
                    // NoteType defaults to 1, so a note added without a type takes type 1.
                    sbSQL.AppendLine("[NoteType] INTEGER(4, 0) DEFAULT 1, ");
                    sbSQL.AppendLine("[Menu] VARCHAR(200) DEFAULT '', ");
                    sbSQL.AppendLine("[FileName] VARCHAR(200, 0) , ");
                    sbSQL.AppendLine("[FilePath] VARCHAR(2000, 0) , ");
                    sbSQL.AppendLine("[RefersTo] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[CompletedBy] VARCHAR(50, 0) , ");
                    // Group needs bracket quoting here too, since GROUP is an SQL keyword.
                    sbSQL.AppendLine("[Group] VARCHAR(50, 0) , ");
                    sbSQL.AppendLine("[RiskType] INTEGER(4, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[RiskIdentified] VARCHAR(2000) DEFAULT '', ");
                    sbSQL.AppendLine("[Assets] TINYINT(1, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[Liabilities] TINYINT(1, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[Income] TINYINT(1, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[Likelihood] INTEGER(4, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[Impact] INTEGER(4, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[Score] INTEGER(4, 0) DEFAULT 0, ");
                    sbSQL.AppendLine("[SigRisk] VARCHAR(10, 0) , ");
                    sbSQL.AppendLine("[ManagementResponse] VARCHAR(2000) DEFAULT '', ");
                    sbSQL.AppendLine("[AuditResponse] VARCHAR(2000) DEFAULT '', ");
                    sbSQL.AppendLine("[AssetsDescription] VARCHAR(200, 0) , ");
                    sbSQL.AppendLine("[LiabilitiesDescription] VARCHAR(200, 0) , ");
                    sbSQL.AppendLine("[IncomeDescription] VARCHAR(200, 0) , ");
                    sbSQL.AppendLine("[ManagementResponseRef] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[AuditResponseRef] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[CompletedNote] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[NoteTo] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[Delegation] TINYINT DEFAULT '0', ");
                    sbSQL.AppendLine("[GUID] VARCHAR(50) DEFAULT '', ");
                    // Delegation and PartnerCompleted default to 0 through the text literal '0',
                    // and GUID defaults to an empty string.
                    sbSQL.AppendLine("[PartnerCompleted] TINYINT DEFAULT '0' ");
                    sbSQL.AppendLine("); ");
                    break;


                case "ContraAccounts":
                    sbSQL.AppendLine("CREATE TABLE [ContraAccounts]  ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT,  ");
                    // All three integer columns are NOT NULL without a default, so each row must
                    // give TaxYear, ContraAccountSeq and VATAccountSeq.
                    sbSQL.AppendLine("[TaxYear] INT NOT NULL,  ");
                    sbSQL.AppendLine("[ContraAccountSeq] INT NOT NULL,  ");
                    sbSQL.AppendLine("[VATAccountSeq] INT NOT NULL  ");
                    sbSQL.AppendLine("); ");
                    break;

                case "CashBook":
                    sbSQL.AppendLine("CREATE TABLE [CashBook]  ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT,  ");
                    sbSQL.AppendLine("[ContraAccountSeq] INT NOT NULL,  ");
                    sbSQL.AppendLine("[TransactionDate] DATETIME DEFAULT 'CURRENT_TIMESTAMP',  ");
                    sbSQL.AppendLine("[WTBSeq] INT NOT NULL,  ");
                    // Including, Excluding, VAT and VATRate are nullable reals with no default.
                    // The schema does not check that Including equals Excluding plus VAT. Any such
                    // relation holds only if the writer computes it.
                    sbSQL.AppendLine("[Including] FLOAT,  ");
                    sbSQL.AppendLine("[VATApplicable] TINYINT,  ");
                    sbSQL.AppendLine("[Excluding] FLOAT,  ");
                    sbSQL.AppendLine("[VAT] FLOAT ,  ");
                    sbSQL.AppendLine("[VATRate] FLOAT ,  ");
                    sbSQL.AppendLine("[Description] VARCHAR(255) DEFAULT '' ");
                    sbSQL.AppendLine("); ");
                    break;

                case "Address":
                    sbSQL.AppendLine("CREATE TABLE [Address]  ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[Address1] VARCHAR(256) , ");
                    sbSQL.AppendLine("[Address2] VARCHAR(256) , ");
                    sbSQL.AppendLine("[Address3] VARCHAR(256) , ");
                    sbSQL.AppendLine("[Address4] VARCHAR(256), ");
                    sbSQL.AppendLine("[Code] VARCHAR(10, 0) , ");
                    // Type is a SMALLINT defaulting to 0, so an address inserted without a Type
                    // reads back as type 0.
                    sbSQL.AppendLine("[Type] SMALLINT(2, 0) DEFAULT 0 ");
                    sbSQL.AppendLine("); ");
                    break;

                case "AccountMapLeads":
                    sbSQL.AppendLine("CREATE TABLE [AccountMapLeads]  ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // Map and Lead pairs are not declared unique. The same pair can be stored
                    // twice with different Debit and Credit flags.
                    sbSQL.AppendLine("[Map] VARCHAR(50),  ");
                    sbSQL.AppendLine("[Lead] VARCHAR(50),  ");
                    sbSQL.AppendLine("[Debit] TINYINT,  ");
                    sbSQL.AppendLine("[Credit] TINYINT  ");
                    sbSQL.AppendLine("); ");
                    break;

                case "AccountMapLeadsBackup":
                    // The backup table has the same columns as AccountMapLeads minus Seq, four
                    // against five. Copying between them with INSERT ... SELECT needs an explicit
                    // column list, because a positional SELECT * from AccountMapLeads gives one
                    // column too many.
                    sbSQL.AppendLine("CREATE TABLE [AccountMapLeadsBackup]  ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Map] VARCHAR(50),  ");
                    sbSQL.AppendLine("[Lead] VARCHAR(50),  ");
                    sbSQL.AppendLine("[Debit] TINYINT,  ");
                    sbSQL.AppendLine("[Credit] TINYINT  ");
                    sbSQL.AppendLine("); ");
                    break;

                case "ClientImages":
                    sbSQL.AppendLine("CREATE TABLE [ClientImages]  ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[ImageType] VARCHAR(50),  ");
                    // ClientImage has BLOB affinity, so bytes are stored exactly as given. Width
                    // and Height are separate nullable integers that the schema does not check
                    // against the image.
                    sbSQL.AppendLine("[ClientImage] BLOB, ");
                    sbSQL.AppendLine("[Width] INT, ");
                    sbSQL.AppendLine("[Height] INT  ");
                    sbSQL.AppendLine("); ");
                    break;

                case "CompanySettings":
                    // No space separates TABLE from [CompanySettings]. SQLite's tokenizer still
                    // splits them at the bracket, so the statement parses the same as the spaced
                    // form.
                    sbSQL.AppendLine("CREATE TABLE[CompanySettings]  ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[Setting] VARCHAR(500),  ");
                    sbSQL.AppendLine("[Value] VARCHAR(500) ");
                    sbSQL.AppendLine(");  ");
                    break;

                case "ClientLocks":
                    // ClientLocks adds LockType to the ClientLock columns. It has no key, and
                    // Locked defaults to the UTC CURRENT_TIMESTAMP.
                    sbSQL.AppendLine("CREATE TABLE[ClientLocks]  ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Locked] DATETIME DEFAULT CURRENT_TIMESTAMP,  ");
                    sbSQL.AppendLine("[DisplayName] VARCHAR(50),  ");
                    sbSQL.AppendLine("[LicenseCode] VARCHAR(50),  ");
                    sbSQL.AppendLine("[Password] VARCHAR(50),  ");
                    sbSQL.AppendLine("[LockType] VARCHAR(50) ");
                    sbSQL.AppendLine(") ");
                    break;

                case "Audit":
                    sbSQL.AppendLine("CREATE TABLE[Audit]  ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ");
                    sbSQL.AppendLine("[AuditDateTime] DATETIME DEFAULT CURRENT_TIMESTAMP, ");
                    // NOT NULL DEFAULT '' means an INSERT that omits ApplicationName stores '',
                    // while one that passes NULL explicitly fails with a constraint error.
                    sbSQL.AppendLine("[ApplicationName] VARCHAR(100) NOT NULL DEFAULT '', ");
                    // UserSeq and CustomerSeq are nullable, so audit rows can be written without a
                    // user or customer.
                    sbSQL.AppendLine("[UserSeq] INT, ");
                    sbSQL.AppendLine("[CustomerSeq] INT, ");
                    sbSQL.AppendLine("[AuditType] VARCHAR(100) NOT NULL DEFAULT '', ");
                    sbSQL.AppendLine("[AuditValue] VARCHAR(2000) NOT NULL DEFAULT '', ");
                    sbSQL.AppendLine("[DisplayName] VARCHAR(50) DEFAULT '', ");
                    sbSQL.AppendLine("[LicenseCode] VARCHAR(50) DEFAULT '', ");
                    // TaxYear's '0' default becomes the integer 0.
                    sbSQL.AppendLine("[TaxYear] INTEGER DEFAULT '0' ");
                    sbSQL.AppendLine(") ");
                    break;

                case "MLP":
                    // Most text columns in this table are declared VARCHAR(8000) with an
                    // empty-string default. The width limits nothing, and omitted fields read back
                    // as '' rather than NULL, except the columns declared with a size pair and no
                    // default.
                    sbSQL.AppendLine("CREATE TABLE [MLP]  ");
                    sbSQL.AppendLine("(  ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[Closed] TINYINT(1, 0) , ");
                    sbSQL.AppendLine("[Heading] VARCHAR(1000) DEFAULT '', ");
                    sbSQL.AppendLine("[ObservationDetail] VARCHAR(8000) DEFAULT '', ");
                    sbSQL.AppendLine("[RiskImpact] VARCHAR(8000) DEFAULT '', ");
                    sbSQL.AppendLine("[Recommendation] VARCHAR(8000) DEFAULT '', ");
                    sbSQL.AppendLine("[ManagementComments] VARCHAR(8000) DEFAULT '', ");
                    sbSQL.AppendLine("[ResponseBy] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[Position] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[ContactNumber] VARCHAR(100, 0) , ");
                    // TargetDate has no default and stays NULL until set.
                    sbSQL.AppendLine("[TargetDate] DATETIME(8, 0) , ");
                    sbSQL.AppendLine("[AuditorsComments] VARCHAR(8000) DEFAULT '', ");
                    sbSQL.AppendLine("[Rating] VARCHAR(100, 0) , ");
                    sbSQL.AppendLine("[Delegation] TINYINT DEFAULT '0', ");
                    sbSQL.AppendLine("[GUID] VARCHAR(50) DEFAULT '', ");
                    sbSQL.AppendLine("[Type] VARCHAR(1000) DEFAULT '', ");
                    sbSQL.AppendLine("[Category] VARCHAR(1000) DEFAULT '', ");
                    sbSQL.AppendLine("[Nature] VARCHAR(8000) DEFAULT '', ");
                    sbSQL.AppendLine("[Cause] VARCHAR(8000) DEFAULT '', ");
                    sbSQL.AppendLine("[Deficiency] VARCHAR(8000) DEFAULT '', ");
                    sbSQL.AppendLine("[Reference] VARCHAR(8000) DEFAULT '' ");
                    sbSQL.AppendLine("); ");
                    break;

                case "ClientChanges":
                    sbSQL.AppendLine("CREATE TABLE [ClientChanges] ");
                    sbSQL.AppendLine("( ");
                    // Changed is a bare INTEGER with no default, and the table has no declared
                    // key, so rows are told apart only by the hidden rowid.
                    sbSQL.AppendLine("[Changed] INTEGER, ");
                    sbSQL.AppendLine("[DisplayName] VARCHAR(50) , ");
                    sbSQL.AppendLine("[LicenseCode] VARCHAR(50) , ");
                    sbSQL.AppendLine("[ChangeType] VARCHAR(50) ");
                    sbSQL.AppendLine(") ");
                    break;

                case "AlvoDexDocuments":
                    sbSQL.AppendLine("CREATE TABLE [AlvoDexDocuments] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // DocumentId is a plain integer that is not unique, separate from the
                    // auto-assigned Seq.
                    sbSQL.AppendLine("[DocumentId] INTEGER,  ");
                    sbSQL.AppendLine("[CreatedBy] VARCHAR(200),  ");
                    sbSQL.AppendLine("[Email] VARCHAR(200),  ");
                    sbSQL.AppendLine("[DateRequested] DATETIME,  ");
                    sbSQL.AppendLine("[DocumentName] VARCHAR(200),  ");
                    sbSQL.AppendLine("[Priority] VARCHAR(200),  ");
                    sbSQL.AppendLine("[Status] VARCHAR(200),  ");
                    // The two document columns have BLOB affinity and hold the bytes written.
                    // Either may be NULL, for example when a row exists before a document is
                    // available.
                    sbSQL.AppendLine("[InitialDocument] BLOB,  ");
                    sbSQL.AppendLine("[FinalDocument] BLOB  ");
                    // The leading space before the closing parenthesis is whitespace and changes
                    // nothing.
                    sbSQL.AppendLine(" ); ");
                    break;

                case "UserKeys":
                    sbSQL = new StringBuilder();
                    sbSQL.AppendLine("CREATE TABLE [UserKeys] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ");
                    sbSQL.AppendLine("[UserSeq] INTEGER, ");
                    // UserKeyType, UserKey and SessionId are NOT NULL with '' defaults. Omitting
                    // them stores '', while an explicit NULL fails.
                    sbSQL.AppendLine("[UserKeyType] VARCHAR (200) NOT NULL DEFAULT '', ");
                    sbSQL.AppendLine("[UserKey] VARCHAR (200) NOT NULL DEFAULT '', ");
                    sbSQL.AppendLine("[SessionId] VARCHAR (100) NOT NULL DEFAULT '' ");
                    sbSQL.AppendLine(");");

                    break;

                case "AccountMapKeywords":
                    sbSQL.AppendLine("CREATE TABLE [AccountMapKeywords] ");
                    sbSQL.AppendLine("( ");
                    // The leading spaces inside these fragments are whitespace only.
                    // AccountMapKeywords has no key, so the same Map and Keyword pair can repeat.
                    sbSQL.AppendLine("  [Map] VARCHAR (100), ");
                    sbSQL.AppendLine("  [Keyword] VARCHAR (100) ");
                    sbSQL.AppendLine("); ");

                    break;

                case "UserSettings":
                    // From here on most cases use Append instead of AppendLine, so the statement
                    // comes out on one line, for example "CREATE TABLE [UserSettings] ( [FirmSeq]
                    // INT NOT NULL, ...". SQLite treats spaces and newlines alike, and every
                    // fragment ends at a comma, bracket or parenthesis, so both styles produce
                    // equivalent SQL.
                    sbSQL.Append("CREATE TABLE [UserSettings] ");
                    sbSQL.Append("( ");
                    // FirmSeq is NOT NULL without a default and must be supplied. UserSeq is
                    // nullable. No key is declared, so repeated settings for the same firm and
                    // user are kept as separate rows.
                    sbSQL.Append("[FirmSeq] INT NOT NULL, ");
                    sbSQL.Append("[UserSeq] INT, ");
                    sbSQL.Append("[Setting] VARCHAR (100), ");
                    sbSQL.Append("[Value] VARCHAR (1000) ");
                    sbSQL.Append("); ");
                    break;

                case "FilePrepared":
                    sbSQL.Append("CREATE TABLE [FilePrepared] ");
                    sbSQL.Append("( ");
                    // FilePrepared, FileReview and FilePartnerReview share the Menu, Item, File
                    // and flag-style columns. Each has its own Seq key, and no constraint links
                    // rows across them.
                    sbSQL.Append("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.Append("[Menu] VARCHAR (100), ");
                    sbSQL.Append("[Item] VARCHAR (100), ");
                    sbSQL.Append("[File] TINYINT, ");
                    sbSQL.Append("[JalraVia] TINYINT, ");
                    sbSQL.Append("[PreparedBy] VARCHAR (50) , ");
                    sbSQL.Append("[DatePrepared] DATETIME, ");
                    sbSQL.Append("[Note] VARCHAR (500), ");
                    sbSQL.Append("[NotApplicable] TINYINT ");
                    sbSQL.Append("); ");
                    break;

                case "FileReview":
                    sbSQL.Append("CREATE TABLE [FileReview] ");
                    sbSQL.Append("( ");
                    sbSQL.Append("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.Append("[Menu] VARCHAR (100), ");
                    sbSQL.Append("[Item] VARCHAR (100), ");
                    sbSQL.Append("[File] TINYINT, ");
                    sbSQL.Append("[JalraVia] TINYINT, ");
                    sbSQL.Append("[ReviewedBy] VARCHAR (50), ");
                    // DateReviewed has no default, so a review row inserted without it has a NULL
                    // date.
                    sbSQL.Append("[DateReviewed] DATETIME ");
                    sbSQL.Append("); ");
                    break;

                case "FileWriteLocks":
                    sbSQL.Append("CREATE TABLE [FileWriteLocks] ");
                    sbSQL.Append("( ");
                    sbSQL.Append("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // FileWriteLocks has no UNIQUE constraint on FilePath, so nothing at the
                    // schema level stops two rows from locking the same path.
                    sbSQL.Append("[FilePath] VARCHAR (500), ");
                    sbSQL.Append("[LockedBy] VARCHAR (50) ");
                    sbSQL.Append("); ");
                    break;

                case "FilePartnerReview":
                    sbSQL.Append("CREATE TABLE [FilePartnerReview] ");
                    sbSQL.Append("( ");
                    sbSQL.Append("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // The review flags here are nullable TINYINT columns without defaults, so an
                    // unset flag reads NULL rather than 0.
                    sbSQL.Append("[Reviewed] TINYINT, ");
                    sbSQL.Append("[Exception] TINYINT, ");
                    sbSQL.Append("[NotApplicable] TINYINT, ");
                    sbSQL.Append("[Item] VARCHAR (100), ");
                    sbSQL.Append("[ReviewedBy] VARCHAR (50), ");
                    sbSQL.Append("[DateReviewed] DATETIME, ");
                    sbSQL.Append("[Note] VARCHAR (500), ");
                    sbSQL.Append("[RefersTo] VARCHAR (100), ");
                    sbSQL.Append("[JalraVia] TINYINT, ");
                    sbSQL.Append("[File] TINYINT, ");
                    sbSQL.Append("[FilePath] VARCHAR (1000), ");
                    sbSQL.Append("[Menu] VARCHAR (100) ");
                    sbSQL.Append("); ");
                    break;

                case "RecentClients":
                    sbSQL.Append("CREATE TABLE [RecentClients] ");
                    sbSQL.Append("( ");
                    sbSQL.Append("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.Append("[ClientName] VARCHAR (100), ");
                    sbSQL.Append("[ClientPath] VARCHAR (1000), ");
                    // EntryDate is stamped with the UTC CURRENT_TIMESTAMP when omitted. DATETIME
                    // (8) with a single size number is accepted like the two-number forms.
                    sbSQL.Append("[EntryDate] DATETIME (8) DEFAULT CURRENT_TIMESTAMP ");
                    sbSQL.Append("); ");
                    break;

                case "Printing":
                    sbSQL.Append("CREATE TABLE [Printing] ");
                    sbSQL.Append("( ");
                    // Printing has a single text column defaulting to '' and no key. Every row is
                    // just one INI value.
                    sbSQL.Append("[INI] VARCHAR (2000) DEFAULT '' ");
                    sbSQL.Append("); ");
                    break;

                case "FirmSettings":
                    sbSQL.Append("CREATE TABLE [FirmSettings] ");
                    sbSQL.Append("( ");
                    sbSQL.Append("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // Only Auditors has a default (''). The other firm fields read NULL until
                    // written.
                    sbSQL.Append("[Auditors] VARCHAR (100) DEFAULT '', ");
                    sbSQL.Append("[AuditorsRegistrationNo] VARCHAR (100), ");
                    sbSQL.Append("[FirmType] VARCHAR (100), ");
                    sbSQL.Append("[Secretaries] VARCHAR (100), ");
                    sbSQL.Append("[PlaceOfSignature] VARCHAR (100), ");
                    sbSQL.Append("[AddressReportsTo] VARCHAR (100), ");
                    sbSQL.Append("[ReportingAs] VARCHAR (100), ");
                    sbSQL.Append("[Address1] VARCHAR (100), ");
                    sbSQL.Append("[Address2] VARCHAR (100), ");
                    sbSQL.Append("[Address3] VARCHAR (100), ");
                    sbSQL.Append("[Address4] VARCHAR (100), ");
                    sbSQL.Append("[Address5] VARCHAR (100), ");
                    sbSQL.Append("[RegistrarAddress1] VARCHAR (100), ");
                    sbSQL.Append("[RegistrarAddress2] VARCHAR (100), ");
                    sbSQL.Append("[RegistrarAddress3] VARCHAR (100), ");
                    sbSQL.Append("[RegistrarAddress4] VARCHAR (100), ");
                    sbSQL.Append("[RegistrarAddress5] VARCHAR (100) ");
                    sbSQL.Append("); ");
                    break;

                case "XBRLEnums":
                    sbSQL.Append("CREATE TABLE [XBRLEnums] ");
                    sbSQL.Append("( ");
                    sbSQL.Append("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // Every column after Seq is NOT NULL without a default, so each insert must
                    // supply Prefix, Tag, Label and Value. Omitting any one fails.
                    sbSQL.Append("[Prefix] VARCHAR(100) NOT NULL, ");
                    sbSQL.Append("[Tag] VARCHAR(1000) NOT NULL, ");
                    sbSQL.Append("[Label] VARCHAR (1000) NOT NULL, ");
                    sbSQL.Append("[Value] VARCHAR (1000) NOT NULL ");
                    sbSQL.Append("); ");
                    break;

                case "XBRLTags":
                    sbSQL.Append("CREATE TABLE [XBRLTags] ");
                    sbSQL.Append("( ");
                    sbSQL.Append("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.Append("[Prefix] VARCHAR(100) NOT NULL, ");
                    sbSQL.Append("[Tag] VARCHAR(1000) NOT NULL, ");
                    sbSQL.Append("[Label] VARCHAR (1000) NOT NULL, ");
                    sbSQL.Append("[Type] VARCHAR (100) NOT NULL, ");
                    sbSQL.Append("[PeriodType] VARCHAR (100) NOT NULL, ");
                    // Compulsory and Abstract are NOT NULL TINYINT flags, so 0 or 1 must be given
                    // explicitly. Context, IndentLevel and RowOrder are explicitly nullable. A
                    // bare NULL column constraint is accepted by SQLite and allows NULL, the same
                    // as writing no constraint.
                    sbSQL.Append("[Compulsory] TINYINT NOT NULL, ");
                    sbSQL.Append("[OmissionType] VARCHAR (100) NOT NULL, ");
                    sbSQL.Append("[Context] VARCHAR (100) NULL, ");
                    sbSQL.Append("[IndentLevel] INTEGER NULL, ");
                    sbSQL.Append("[RowOrder] INTEGER NULL, ");
                    sbSQL.Append("[Abstract] TINYINT NOT NULL ");
                    sbSQL.Append("); ");
                    break;

                case "XBRLMapping":
                    sbSQL.Append("CREATE TABLE [XBRLMapping] ");
                    sbSQL.Append("( ");
                    sbSQL.Append("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.Append("[Prefix] VARCHAR(100) NOT NULL, ");
                    // Tag is nullable here, while the surrounding columns other than
                    // ConsolidationMember are NOT NULL without defaults and must be supplied on
                    // every insert.
                    sbSQL.Append("[Tag] VARCHAR(1000), ");
                    sbSQL.Append("[StartRowGUID] VARCHAR (100) NOT NULL, ");
                    sbSQL.Append("[EndRowGUID] VARCHAR (100) NOT NULL, ");
                    sbSQL.Append("[StartColumnIndex] INTEGER NOT NULL, ");
                    sbSQL.Append("[EndColumnIndex] INTEGER NOT NULL, ");
                    sbSQL.Append("[ExplicitValue] VARCHAR(1000) NOT NULL, ");
                    sbSQL.Append("[NamedRange] VARCHAR(1000) NOT NULL, ");
                    sbSQL.Append("[FootNote] VARCHAR(1000) NOT NULL, ");
                    sbSQL.Append("[ConsolidationMember] VARCHAR(100) ");
                    sbSQL.Append("); ");
                    break;

                case "XBRLTagContexts":
                    sbSQL.Append("CREATE TABLE [XBRLTagContexts] ");
                    sbSQL.Append("( ");
                    sbSQL.Append("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.Append("[Prefix] VARCHAR(100) NOT NULL, ");
                    sbSQL.Append("[Tag] VARCHAR(1000), ");
                    sbSQL.Append("[Context] VARCHAR (1000) NOT NULL, ");
                    // RowOrder is a real, so a fractional value such as 2.5 sorts between rows
                    // ordered 2 and 3.
                    sbSQL.Append("[RowOrder] FLOAT(8, 4) NOT NULL, ");
                    sbSQL.Append("[Indentation] INTEGER NOT NULL ");
                    sbSQL.Append("); ");
                    break;

                case "RoundingAccounts":
                    sbSQL.AppendLine("CREATE TABLE [RoundingAccounts] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ");
                    // TaxYear must be supplied. Account defaults to '' when omitted, but an
                    // explicit NULL fails its NOT NULL constraint.
                    sbSQL.AppendLine("[TaxYear] INTEGER NOT NULL, ");
                    sbSQL.AppendLine("[Account] VARCHAR (255) NOT NULL DEFAULT '' ");
                    sbSQL.AppendLine(");");

                    break;

                case "AccountMapConversion":
                    // No space follows the table name and the statement has no semicolon. The
                    // newline from AppendLine separates the tokens, and a single statement needs
                    // no terminator.
                    sbSQL.AppendLine("CREATE TABLE [AccountMapConversion]");
                    sbSQL.AppendLine("(");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[AFSPlusMap] VARCHAR(255) DEFAULT(''), ");
                    sbSQL.AppendLine("[AFSMap] VARCHAR(255) DEFAULT(''), ");
                    sbSQL.AppendLine("[AFSPlusTypeOverride] VARCHAR(255) DEFAULT('')");
                    sbSQL.AppendLine(")");
                    break;

                case "AFSContent":
                    sbSQL.AppendLine("CREATE TABLE [AFSContent]");
                    sbSQL.AppendLine("(");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[Description] VARCHAR(255) DEFAULT(''), ");
                    sbSQL.AppendLine("[Worksheet] VARCHAR(255) DEFAULT(''), ");
                    sbSQL.AppendLine("[FromRowGUID] VARCHAR(255) DEFAULT(''), ");
                    // The column positions here are declared as text, so they compare by character
                    // order: '10' sorts before '9'. A numeric ordering requires a CAST in the
                    // query.
                    sbSQL.AppendLine("[FromStartColumn] VARCHAR(255) DEFAULT(''), ");
                    sbSQL.AppendLine("[FromEndColumn] VARCHAR(255) DEFAULT(''), ");
                    sbSQL.AppendLine("[ToRowGUID] VARCHAR(255) DEFAULT(''), ");
                    sbSQL.AppendLine("[ToStartColumn] VARCHAR(255) DEFAULT(''), ");
                    sbSQL.AppendLine("[ToEndColumn] VARCHAR(255) DEFAULT('')");
                    sbSQL.AppendLine(")");
                    break;

                case "AFSNotes":
                    sbSQL.AppendLine("CREATE TABLE [AFSNotes]");
                    sbSQL.AppendLine("(");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[AFSTriggerSeq] INTEGER, ");
                    sbSQL.AppendLine("[Description] VARCHAR(255) DEFAULT(''), ");
                    sbSQL.AppendLine("[Worksheet] VARCHAR(255) DEFAULT(''), ");
                    sbSQL.AppendLine("[RowGUID] VARCHAR(255) DEFAULT(''), ");
                    // BIT has numeric affinity, so 0 and 1 are stored as integers. With no
                    // default, Overridden is NULL until set.
                    sbSQL.AppendLine("[Overridden] BIT ");
                    sbSQL.AppendLine(")");
                    break;

                case "AFSTriggers":
                    sbSQL.AppendLine("CREATE TABLE [AFSTriggers]");
                    sbSQL.AppendLine("(");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[Description] VARCHAR(255) DEFAULT(''), ");
                    sbSQL.AppendLine("[Worksheet] VARCHAR(255) DEFAULT(''), ");
                    sbSQL.AppendLine("[RowGUID] VARCHAR(255) DEFAULT(''), ");
                    // PreviousValue is kept as text with an empty-string default, whatever kind of
                    // value it records.
                    sbSQL.AppendLine("[PreviousValue] VARCHAR(255) DEFAULT('')");
                    sbSQL.AppendLine(")");
                    break;

                case "AccFin":
                    sbSQL.AppendLine("CREATE TABLE [AccFin] ");
                    sbSQL.AppendLine("( ");
                    sbSQL.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    sbSQL.AppendLine("[EntitySize] VARCHAR(100, 0), ");
                    sbSQL.AppendLine("[Description] VARCHAR(500, 0), ");
                    sbSQL.AppendLine("[AccFinCode] VARCHAR(10, 0), ");
                    sbSQL.AppendLine("[GUID] VARCHAR(50, 0), ");
                    sbSQL.AppendLine("[GUIDColumn] VARCHAR(10, 0), ");
                    // Inversion, IncomeStatement and TaxCalc are flags defaulting to 0. Value is
                    // nullable text with no default.
                    sbSQL.AppendLine("[Inversion] TINYINT(1, 0) DEFAULT(0), ");
                    sbSQL.AppendLine("[IncomeStatement] TINYINT(1, 0) DEFAULT(0), ");
                    sbSQL.AppendLine("[TaxCalc] TINYINT(1, 0) DEFAULT(0), ");
                    sbSQL.AppendLine("[Value] VARCHAR(500, 0)");
                    sbSQL.AppendLine(");");
                    break;
            }
            
            // For an unmatched name this returns "", not null. A caller that checks only for null
            // would pass an empty statement on.
            return sbSQL.ToString();
        }
    }
}
