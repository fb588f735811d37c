/*
 * Produces the SQL Server DDL text that creates one table, picked by the exact table name passed
 * in, and does nothing else: no connection is opened and no statement is run, so the caller must
 * execute the returned string itself. Each case appends its statement lines to a single
 * StringBuilder and the text is returned at the end. Most cases emit a CREATE TABLE followed by an
 * ALTER TABLE that adds a primary key on the identity column; the rest emit the CREATE TABLE
 * alone. A name that matches no case yields an empty string, so callers must check for that before
 * executing the result.
 */
using System.Text;
namespace DormeVik
{
    public partial class QueryTools
    {
        /// <summary>
        /// Static and stateless: the same name always returns the same text, so it can be called
        /// from any thread. Matching uses C# string equality, which is ordinal and case-sensitive.
        /// For example, "TrialBalance" returns the long script, while "trialbalance" or "
        /// TrialBalance" matches nothing and returns an empty string.
        /// </summary>
        internal static string getSqlServerTable(string tablename)
        {
            // Starts empty, and only the matched case appends to it. When no case matches, the
            // builder is still empty at the return and the method gives back an empty string
            // instead of throwing.
            StringBuilder sb = new StringBuilder();
            // There is no default branch, so an unknown name falls through silently. A null
            // argument is legal here: a switch on a null string matches none of these constant
            // cases and also ends with the empty result.
            switch (tablename)
            {
                // Every case follows one pattern: each AppendLine adds a fragment plus a newline,
                // so the result is multi-line T-SQL. The newline alone separates tokens, so the
                // trailing spaces inside the literals are not needed for parsing. Keep each column
                // definition on its own AppendLine when editing, so a missing comma is easy to
                // spot.
                case "PreviewInserts":
                    sb.AppendLine("CREATE TABLE [PreviewInserts]  ");
                    sb.AppendLine("( ");
                    // IDENTITY(1, 1) means the first inserted row gets Seq 1 and each later insert
                    // adds 1 (2, 3, ...). The space after the comma makes no difference. Callers
                    // do not supply Seq in an INSERT; SQL Server fills it.
                    sb.AppendLine("[Seq] int IDENTITY(1, 1) NOT NULL, ");
                    // A DEFAULT applies only when the column is left out of the INSERT or given
                    // the DEFAULT keyword. An INSERT that passes NULL explicitly stores NULL even
                    // though a default is declared.
                    sb.AppendLine("[PreviewFilePath] varchar(1000) NULL DEFAULT(''), ");
                    sb.AppendLine("[Worksheet] varchar(100) NULL DEFAULT(''), ");
                    sb.AppendLine("[InsertFilePath] varchar(1000) NULL DEFAULT(''), ");
                    sb.AppendLine("[InsertAction] varchar(100) NULL DEFAULT(''), ");
                    // tinyint holds 0 to 255. The quoted '0' default is converted by SQL Server to
                    // the number 0 when the table is created, so an omitted value is stored as 0.
                    sb.AppendLine("[InsertFooter] tinyint NULL DEFAULT('0') ");
                    sb.AppendLine(") ");
                    // The ALTER must come after the CREATE because it names the table the CREATE
                    // just made. Both statements go out in one string, and T-SQL accepts them
                    // separated only by the newline, with no semicolon after the closing
                    // parenthesis.
                    sb.AppendLine("ALTER TABLE PreviewInserts  ");
                    sb.AppendLine("ADD CONSTRAINT  ");
                    // Constraint names must be unique within a schema, so each case uses its own
                    // literal. When adding a table, choose a name that no other case uses. The
                    // key's column list is opened here and closed by the next fragment, so the two
                    // lines must stay together.
                    sb.AppendLine("PK__PreviewInserts__CA1E3C889F87C10D PRIMARY KEY([Seq] ");
                    // Closes the PRIMARY KEY column list opened on the previous fragment and ends
                    // the ALTER statement. Removing either fragment leaves an unbalanced
                    // parenthesis and the whole script fails to parse.
                    sb.AppendLine("); ");
                    break;
                case "SmartDocs":
                    // T-SQL keywords are case-insensitive, so "create table" here and "CREATE
                    // TABLE" elsewhere give the same result. The brackets delimit the identifier.
                    sb.AppendLine("create table [SmartDocs]  ");
                    sb.AppendLine("( ");
                    // Id is a separate string identifier defaulting to an empty string. The key is
                    // on the integer Seq instead, so several rows may share the same Id value,
                    // including the empty default.
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1, 1) NOT NULL, ");
                    sb.AppendLine("[NamedRange] varchar(100)  NULL , ");
                    sb.AppendLine("[SourceRange] varchar(100)  NULL , ");
                    // nvarchar(MAX) stores Unicode text of up to 2^31-1 bytes, unlike the varchar
                    // columns elsewhere in this method, which store characters in the database
                    // code page.
                    sb.AppendLine("[Value] nvarchar(MAX)  NULL , ");
                    // getdate() is evaluated at insert time on the server, so an INSERT that omits
                    // Updated records the server's local date and time, not the client's.
                    sb.AppendLine("[Updated] datetime NULL DEFAULT(getdate()), ");
                    sb.AppendLine("[SourceFile] varchar(500)  NULL DEFAULT(''), ");
                    sb.AppendLine("[RollForward] tinyint NULL DEFAULT('0') ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE SmartDocs  ");
                    sb.AppendLine("ADD CONSTRAINT  ");
                    sb.AppendLine("PK__SmartDoc__CA1E3C88AFCC28DF PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                // This case emits only a CREATE TABLE: there is no Seq column and no key, so
                // nothing prevents duplicate rows. The statement ends with its own semicolon
                // because no ALTER follows.
                case "Version":
                    sb.AppendLine("create table [Version]  ");
                    sb.AppendLine("(   ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    // real is a 4-byte float with about 7 significant digits. A value such as 3.1
                    // is stored as an approximation, so comparing it for exact equality in queries
                    // can fail.
                    sb.AppendLine("[Version] real NULL,  ");
                    sb.AppendLine("[VersionDate] datetime NULL DEFAULT(getdate()), ");
                    // varchar(10) caps the value at 10 characters. With SQL Server's default
                    // ANSI_WARNINGS setting, an insert of 11 characters is rejected rather than
                    // cut short.
                    sb.AppendLine("[VersionGUID] varchar(10) ");
                    sb.AppendLine("); ");
                    break;
                case "PastelMap":

                    // A mapping table: two short code columns (20 characters) paired with two
                    // 200-character descriptions, plus the usual Id, identity Seq and primary key
                    // on Seq.
                    sb.AppendLine("create table [PastelMap]  ");
                    sb.AppendLine("(   ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    // Same identity rule as the other Seq columns: if three rows are inserted into
                    // an empty table, they get Seq 1, 2 and 3. Deleted numbers are not reused.
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL,    ");
                    sb.AppendLine("[PastelMap] varchar(20)  NULL ,    ");
                    sb.AppendLine("[PastelDescription] varchar(200)  NULL ,    ");
                    sb.AppendLine("[JalraviaMap] varchar(20)  NULL ,    ");
                    sb.AppendLine("[JalraviaDescription] varchar(200)  NULL  ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE PastelMap  ");
                    sb.AppendLine("ADD CONSTRAINT  ");
                    sb.AppendLine("PK__PastelMa__CA1E3C888BFB2E94 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "ClientWriteLock":
                    // A lock-record table with no Seq column and no ALTER, so its rows have no
                    // key. Locked defaults to the server time when it is omitted, and the three
                    // text fields are capped at 50 characters each.
                    sb.AppendLine("create table [ClientWriteLock]  ");
                    sb.AppendLine("(   ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Locked] datetime NULL DEFAULT(getdate()),    ");
                    sb.AppendLine("[DisplayName] varchar(50)  NULL ,    ");
                    sb.AppendLine("[LicenseCode] varchar(50)  NULL ,    ");
                    sb.AppendLine("[Password] varchar(50)  NULL  ");
                    sb.AppendLine("); ");
                    break;
                case "Adjustments":
                    // Holds header rows that the AdjustmentAmounts table refers to through its
                    // AdjustmentId and AdjustmentSeq columns. The key is on Seq.
                    sb.AppendLine("create table [Adjustments]  ");
                    sb.AppendLine("(   ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[AdjustmentTypeId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL,    ");
                    sb.AppendLine("[TranDate] datetime NULL,    ");
                    sb.AppendLine("[Reference] varchar(50)  NULL ,    ");
                    // DEFAULT((0)) with doubled parentheses means the same as DEFAULT(0): an
                    // omitted AdjustmentType is stored as 0.
                    sb.AppendLine("[AdjustmentType] int NULL DEFAULT((0)),    ");
                    sb.AppendLine("[Description] varchar(255)  NULL ,    ");
                    // Recurrance, BalanceYear and TaxYear all default to 0 when left out, so a
                    // query filtering on a real year such as 2023 will not return rows that were
                    // inserted without a year.
                    sb.AppendLine("[Recurrance] int NULL DEFAULT((0)),    ");
                    sb.AppendLine("[BalanceYear] int NULL DEFAULT((0)),   ");
                    // AutoNumber is text, not an identity, so SQL Server does not fill it. Its
                    // default is an empty string and it holds at most 10 characters.
                    sb.AppendLine("[AutoNumber] varchar(10)  NULL DEFAULT(''),    ");
                    sb.AppendLine("[TaxYear] int NULL DEFAULT((0))  ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Adjustments  ");
                    sb.AppendLine("ADD CONSTRAINT  ");
                    sb.AppendLine("PK__Adjustme__CA1E3C88CB2250ED PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Cycles":
                    // A small lookup table: Id, identity Seq and one 200-character name column,
                    // with the key added by the ALTER. The layout matches AssertionTypes apart
                    // from the name column.
                    sb.AppendLine("create table [Cycles] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Cycle] varchar(200)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Cycles ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Cycles__CA1E3C88701A1972 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Components":
                    // Links each row to a cycle and an assertion type, both by string Id and by
                    // integer Seq.
                    sb.AppendLine("create table [Components] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[CycleId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[AssertionTypeId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    // CycleSeq and AssertionTypeSeq are NOT NULL with no default, so every INSERT
                    // must supply both or it fails. The table declares no foreign key, so SQL
                    // Server does not check that the numbers exist in the other tables.
                    sb.AppendLine("[CycleSeq] int NOT NULL, ");
                    sb.AppendLine("[AssertionTypeSeq] int NOT NULL, ");
                    sb.AppendLine("[Component] varchar(200) NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Components ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Componen__CA1E3C881AA9DA43 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "AccountMap":
                    // This case emits only a CREATE TABLE: it has an identity Seq but no primary
                    // key is added, so the database does not enforce unique rows. Type and
                    // CategorySeq default to 0 when omitted.
                    sb.AppendLine("create table [AccountMap] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[TypeId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[CategoryId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Map] varchar(20)  NULL , ");
                    sb.AppendLine("[Details] varchar(255)  NULL , ");
                    sb.AppendLine("[Type] int NULL DEFAULT((0)), ");
                    sb.AppendLine("[DisclosureDescription] varchar(255)  NULL , ");
                    sb.AppendLine("[CategorySeq] int NULL DEFAULT((0)) ");
                    sb.AppendLine("); ");
                    break;
                case "AssertionTypes":
                    // Lookup of assertion types. The Assertions table refers to it by
                    // AssertionTypesId and AssertionTypeSeq.
                    sb.AppendLine("create table [AssertionTypes] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[AssertionType] varchar(200)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE AssertionTypes ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Assertio__CA1E3C8847E5C8B3 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "AdjustmentAmounts":
                    // Line items for adjustments. Each row carries the parent's string Id and
                    // integer Seq, and the account's Id and number.
                    sb.AppendLine("create table [AdjustmentAmounts] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[AdjustmentId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[AccountId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[AdjustmentSeq] int NULL DEFAULT((0)), ");
                    sb.AppendLine("[AccountNo] varchar(50)  NULL , ");
                    sb.AppendLine("[Name] varchar(255)  NULL , ");
                    // decimal(18, 2) keeps 18 digits in total, 2 of them after the point, so the
                    // largest value is 9999999999999999.99. Extra decimals are rounded on storage:
                    // 1234.567 becomes 1234.57. An omitted amount is stored as 0.00.
                    sb.AppendLine("[Amount] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[WTBSeq] int NULL DEFAULT((0)),  ");
                    // AdjustmentDate has no default, so it is NULL unless the insert supplies a
                    // date.
                    sb.AppendLine("[AdjustmentDate] datetime NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE AdjustmentAmounts ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Adjustme__CA1E3C88513EACCF PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "CompanySetup":
                    // The widest settings table, with one column per setting. Many are nullable
                    // without defaults, so code reading it must handle NULL for any column that
                    // lacks a DEFAULT clause.
                    sb.AppendLine("create table [CompanySetup]  ");
                    sb.AppendLine("(   ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL,  ");
                    // varchar(256) caps CompanyName and TradingAs at 256 characters. Both default
                    // to an empty string, while RegistrationNo, which has no default, starts as
                    // NULL.
                    sb.AppendLine("[CompanyName] varchar(256)  NULL DEFAULT(''),  ");
                    sb.AppendLine("[TradingAs] varchar(256)  NULL DEFAULT(''),    ");
                    sb.AppendLine("[RegistrationNo] varchar(50)  NULL ,    ");
                    sb.AppendLine("[AccountingPeriod] int NULL DEFAULT((0)),    ");
                    sb.AppendLine("[Bankers] varchar(200)  NULL DEFAULT(''),    ");
                    sb.AppendLine("[Auditors] varchar(200)  NULL DEFAULT(''),    ");
                    sb.AppendLine("[Secretaries] varchar(200)  NULL DEFAULT(''),    ");
                    sb.AppendLine("[PlaceOfSignature] varchar(50)  NULL ,    ");
                    sb.AppendLine("[AddressReportsTo] varchar(50)  NULL ,    ");
                    sb.AppendLine("[ParentEnterprise] varchar(100)  NULL ,    ");
                    // YearEndDate, AGMDate and DateOfSignature are true datetime columns with no
                    // default, unlike several later date-like columns in this table that are
                    // stored as text.
                    sb.AppendLine("[YearEndDate] datetime NULL,    ");
                    sb.AppendLine("[AGMDate] datetime NULL,    ");
                    sb.AppendLine("[DateOfSignature] datetime NULL, ");
                    sb.AppendLine("[PreviousAccountingPeriod] int NULL, ");
                    sb.AppendLine("[NatureOfBusiness] varchar(250)  NULL ,  ");
                    sb.AppendLine("[EntityType] varchar(50)  NULL ,    ");
                    sb.AppendLine("[NetIncome] real NULL,    ");
                    // DisclosureType is the one integer setting here that defaults to 1 instead of
                    // 0; a row inserted without it reads back as 1.
                    sb.AppendLine("[DisclosureType] int NULL DEFAULT((1)),    ");
                    sb.AppendLine("[CurrencySymbol] varchar(20)  NULL ,    ");
                    sb.AppendLine("[RetainedIncomeAccount] varchar(20)  NULL ,    ");
                    // Materiality is a 4-byte real, so large amounts lose precision: 12345678 may
                    // read back as 12345680. Use the decimal columns of other tables when exact
                    // amounts matter.
                    sb.AppendLine("[Materiality] real NULL DEFAULT((0)),    ");
                    sb.AppendLine("[AuditorsRegistrationNo] varchar(50)  NULL ,    ");
                    // bit columns hold 0, 1 or NULL. Each of these defaults to 0 when omitted.
                    sb.AppendLine("[SingleYearReporting] bit NULL DEFAULT((0)),    ");
                    sb.AppendLine("[ThousandRounding] bit NULL DEFAULT((0)),    ");
                    sb.AppendLine("[ReportingAs] varchar(50)  NULL ,    ");
                    sb.AppendLine("[FirmType] varchar(50)  NULL , ");
                    sb.AppendLine("[TemplateType] varchar(50)  NULL , ");
                    sb.AppendLine("[Consolidate] bit NULL DEFAULT((0)), ");
                    sb.AppendLine("[HoldingSubsidiary] bit NULL DEFAULT((0)), ");
                    sb.AppendLine("[ShowClientName] bit NULL DEFAULT((0)), ");
                    sb.AppendLine("[CurrentRounding] bit NULL DEFAULT((0)), ");
                    sb.AppendLine("[PriorRounding] bit NULL DEFAULT((0)), ");
                    sb.AppendLine("[Prior2Rounding] bit NULL DEFAULT((0)), ");
                    // ShowSideBar is tinyint instead of bit, so it can store values from 0 to 255,
                    // not only 0 and 1.
                    sb.AppendLine("[ShowSideBar] tinyint NULL DEFAULT((0)), ");
                    sb.AppendLine("[AfrikaansFinancials] bit NULL DEFAULT((0)), ");
                    sb.AppendLine("[ManagementAccounts] bit NULL DEFAULT((0)), ");
                    sb.AppendLine("[RoundingType] varchar(100)  NULL , ");
                    sb.AppendLine("[PriorRoundingType] varchar(100)  NULL , ");
                    sb.AppendLine("[Inspector] varchar(1000)  NULL , ");
                    // [Date] is stored as varchar(1000), not datetime, so SQL Server neither
                    // validates nor sorts it as a date. The same applies to the later date-like
                    // text columns such as RegistrationDate.
                    sb.AppendLine("[Date] varchar(1000)  NULL , ");
                    sb.AppendLine("[Discussion] varchar(1000)  NULL , ");
                    sb.AppendLine("[TimeSpent] varchar(100)  NULL , ");
                    sb.AppendLine("[Inspection] varchar(100)  NULL , ");
                    sb.AppendLine("[InspectionNumber] varchar(100)  NULL , ");
                    sb.AppendLine("[AuditorsOverride] varchar(100)  NULL , ");
                    sb.AppendLine("[UseArabiDates] bit NULL DEFAULT((0)), ");
                    sb.AppendLine("[RegistrationDate] varchar(100)  NULL , ");
                    sb.AppendLine("[SAGIALicenseNo] varchar(100)  NULL , ");
                    sb.AppendLine("[SAGIALicenseDate] varchar(100)  NULL , ");
                    sb.AppendLine("[ArabicYearEnd] varchar(100)  NULL , ");
                    sb.AppendLine("[ArabicDateofSignature] varchar(100)  NULL , ");
                    sb.AppendLine("[AuditorLicenseNo] varchar(100)  NULL , ");
                    // This column is limited to 15 characters, noticeably shorter than its
                    // neighbours, so longer values will not fit.
                    sb.AppendLine("[DZITFinancialNo] varchar(15)  NULL , ");
                    sb.AppendLine("[IssuesNumberOfShare] varchar(100)  NULL , ");
                    sb.AppendLine("[ValueOfShare] varchar(100)  NULL , ");
                    sb.AppendLine("[ReportingAsOverride] varchar(10)  NULL , ");
                    // CurrencyRounding defaults to the literal text 'DECIMALS' when omitted. Code
                    // comparing this column should match that exact spelling.
                    sb.AppendLine("[CurrencyRounding] varchar(50)  NULL DEFAULT('DECIMALS'), ");
                    // Framework defaults to the text 'Not Specified', so an unset framework reads
                    // back as that string, not as NULL or an empty string.
                    sb.AppendLine("[Framework] varchar(100)  NULL DEFAULT('Not Specified'), ");
                    sb.AppendLine("[Methodology] varchar(100)  NULL DEFAULT(''), ");
                    // These three tinyint flags default to 1, while ReportLetterhead defaults to
                    // 0. A row inserted with only an Id gets 1, 1, 1, 0 for the four.
                    sb.AppendLine("[AutomaticPageBreaks] tinyint NULL DEFAULT('1'), ");
                    sb.AppendLine("[AutomaticPageOrientation] tinyint NULL DEFAULT('1'), ");
                    sb.AppendLine("[AutomaticPrintArea] tinyint NULL DEFAULT('1'), ");
                    sb.AppendLine("[ReportLetterhead] tinyint NULL DEFAULT('0'), ");
                    sb.AppendLine("[OverrideDates] tinyint NULL DEFAULT(''), ");
                    sb.AppendLine("[CurrentYearOverrideDate] datetime NULL, ");
                    sb.AppendLine("[PriorYearOverrideDate] datetime NULL, ");
                    sb.AppendLine("[PriorYearEndDate] datetime NULL, ");
                    // VATRate is an 8-byte float with about 15 significant digits. The quoted '0'
                    // is converted to 0 at table creation.
                    sb.AppendLine("[VATRate] float NULL DEFAULT('0'), ");
                    // FileGUID is text of up to 50 characters, enough for a GUID in its usual
                    // 36-character hyphenated form. It defaults to an empty string.
                    sb.AppendLine("[FileGUID] varchar(50)  NULL DEFAULT('') ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE CompanySetup  ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__CompanyS__CA1E3C880C5C966D PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Assertions":

                    // Assertions belong to an assertion type. AssertionTypeSeq is NOT NULL without
                    // a default, so inserts must provide it.
                    sb.AppendLine("create table [Assertions] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[AssertionTypesId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[AssertionTypeSeq] int NOT NULL , ");
                    sb.AppendLine("[Assertion] varchar(200)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Assertions ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Assertio__CA1E3C882C709ECB PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Risks":
                    // Each risk row is tied to a component and an assertion by their Seq numbers,
                    // and also carries string Ids for both.
                    sb.AppendLine("create table [Risks] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[AssertionTypesId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[ComponentId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[ComponentSeq] int NOT NULL , ");
                    sb.AppendLine("[AssertionSeq] int NOT NULL , ");
                    sb.AppendLine("[Risk] varchar(500)  NULL , ");
                    // Likelihood, Impact and FinalRisk are NOT NULL with no defaults, so an INSERT
                    // that omits any one of them fails. SQL Server does not derive FinalRisk from
                    // the other two; the caller stores it explicitly.
                    sb.AppendLine("[Likelihood] int NOT NULL , ");
                    sb.AppendLine("[Impact] int NOT NULL , ");
                    sb.AppendLine("[Override] tinyint NULL, ");
                    sb.AppendLine("[OverrideReason] varchar(500)  NULL , ");
                    sb.AppendLine("[FinalRisk] int NOT NULL , ");
                    // [Address] is a tinyint flag here, unrelated to the Address table built
                    // further down; a column and a table may share a name.
                    sb.AppendLine("[Address] tinyint NULL, ");
                    sb.AppendLine("[AddressReason] varchar(500)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Risks ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Risks__CA1E3C88F0F83AD0 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "AssertionRisks":
                    // A wide per-assertion table: override, control and test flags are tinyint and
                    // nullable, with no defaults.
                    sb.AppendLine("create table [AssertionRisks]  ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[AssertionId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[ComponentId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[ComponentSeq] int NOT NULL , ");
                    sb.AppendLine("[AssertionSeq] int NOT NULL , ");
                    sb.AppendLine("[Override] tinyint NULL, ");
                    sb.AppendLine("[OverrideRisk] varchar(100)  NULL , ");
                    sb.AppendLine("[OverrideRiskReason] varchar(500)  NULL , ");
                    sb.AppendLine("[Control] varchar(500)  NULL , ");
                    sb.AppendLine("[WalkThrough] varchar(500)  NULL , ");
                    sb.AppendLine("[ControlReliance] tinyint NULL, ");
                    sb.AppendLine("[ExceptionReference] varchar(500)  NULL , ");
                    sb.AppendLine("[TestControls] varchar(500)  NULL , ");
                    sb.AppendLine("[TestSAP] tinyint NULL, ");
                    sb.AppendLine("[TestTOD] tinyint NULL, ");
                    sb.AppendLine("[TestInterim] tinyint NULL,  ");
                    sb.AppendLine("[TestFinal] tinyint NULL,    ");
                    // ControlAssurance and SAPAssurance are NOT NULL with no default. Any INSERT
                    // must include both, even when the tinyint flags above it are left NULL.
                    sb.AppendLine("[ControlAssurance] int NOT NULL ,    ");
                    sb.AppendLine("[SAPAssurance] int NOT NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE AssertionRisks ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Assertio__CA1E3C8841A3AB46 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "AdjustmentTypes":
                    // The three int columns default to 0 when omitted; Description is capped at 50
                    // characters.
                    sb.AppendLine("create table [AdjustmentTypes] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Description] varchar(50)  NULL , ");
                    sb.AppendLine("[TrialBalance] int NULL DEFAULT((0)), ");
                    sb.AppendLine("[RollForward] int NULL DEFAULT((0)), ");
                    sb.AppendLine("[Normal] int NULL DEFAULT((0))  ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE AdjustmentTypes ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Adjustme__CA1E3C8807BBA7F8 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Settings":
                    // A key/value table: both Setting and Value are varchar(100), so values are
                    // stored as text and callers convert them. The key is on Seq, so the same
                    // Setting name can appear more than once.
                    sb.AppendLine("create table [Settings] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Setting] varchar(100)  NULL , ");
                    sb.AppendLine("[Value] varchar(100)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Settings ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Settings__CA1E3C88EEF1251C PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "LeadScheduleMapping":

                    // Section defaults to an empty string, while Keyword and FilePath, which have
                    // no default, start as NULL.
                    sb.AppendLine("create table [LeadScheduleMapping] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Keyword] varchar(200)  NULL , ");
                    sb.AppendLine("[FilePath] varchar(1000)  NULL , ");
                    sb.AppendLine("[Section] varchar(500)  NULL DEFAULT('') ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE LeadScheduleMapping ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__LeadSche__CA1E3C88C64FFCB5 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "AuditProgramFiles":
                    // The From and To columns are text capped at 10 characters, and
                    // AuditProgramSeq is nullable, so a row can exist without a parent program
                    // number.
                    sb.AppendLine("create table [AuditProgramFiles] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[AuditProgramId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[AuditProgramSeq] int NULL, ");
                    sb.AppendLine("[AuditProgramFileFrom] varchar(10)  NULL , ");
                    sb.AppendLine("[AuditProgramFileTo] varchar(10)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE AuditProgramFiles ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__AuditPro__CA1E3C888BC41621 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "TrialBalance":
                    // The widest table in the method: a long fixed list of columns, then a primary
                    // key on Seq. Adding or removing a column here changes the created table only;
                    // existing databases need their own ALTER.
                    sb.AppendLine("create table [TrialBalance] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    // Four string foreign Ids link the row to client, map and tick-mark records.
                    // None of them is enforced by a constraint; each defaults to an empty string.
                    sb.AppendLine("[ClientId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[AccountMapId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[TickMarkId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[TickMark2Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Client] varchar(100)  NULL , ");
                    sb.AppendLine("[AccountNo] varchar(100)  NULL DEFAULT(''), ");
                    sb.AppendLine("[Name] varchar(255)  NULL , ");
                    sb.AppendLine("[MapNo] varchar(50)  NULL , ");
                    // Amount columns in this table use decimal(18, 2), so they round to cents:
                    // 10.005 is stored as 10.01. An omitted amount is stored as 0.00.
                    sb.AppendLine("[OpeningBalance] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Adjustments] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Final] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[BalanceYear] int NULL DEFAULT((0)), ");
                    sb.AppendLine("[Reference] varchar(1000)  NULL DEFAULT(''), ");
                    sb.AppendLine("[TaxYear] int NULL DEFAULT((0)), ");
                    sb.AppendLine("[PreviousSeq] int NULL DEFAULT((0)), ");
                    sb.AppendLine("[Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Interim] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Note] varchar(255)  NULL , ");
                    sb.AppendLine("[Reference2] varchar(1000)  NULL , ");
                    // Twelve monthly amount columns follow, each defaulting to 0.00. A thirteenth
                    // month column is appended further down, after the tick-mark and budget
                    // fields.
                    sb.AppendLine("[Month1] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month2] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month3] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month4] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month5] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month6] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month7] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month8] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month9] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month10] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month11] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month12] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[TickMarkSeq] int NULL DEFAULT((0)), ");
                    // Monthly budget columns mirror Month1 to Month12 one for one, with the same
                    // type and default.
                    sb.AppendLine("[Month1Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month2Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month3Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month4Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month5Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month6Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month7Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month8Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month9Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month10Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month11Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Month12Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    // Thirty-one daily amount columns, Day1 to Day31, each decimal(18, 2)
                    // defaulting to 0.00. Months shorter than 31 days simply leave the last
                    // columns at 0.
                    sb.AppendLine("[Day1] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day2] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day3] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day4] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day5] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day6] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day7] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day8] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day9] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day10] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day11] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day12] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day13] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day14] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day15] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day16] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day17] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day18] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day19] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day20] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day21] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day22] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day23] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day24] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day25] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day26] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day27] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day28] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day29] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day30] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day31] decimal(18, 2)  NULL DEFAULT((0)), ");
                    // Daily budget columns mirror Day1 to Day31 one for one.
                    sb.AppendLine("[Day1Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day2Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day3Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day4Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day5Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day6Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day7Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day8Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day9Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day10Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day11Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day12Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day13Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day14Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day15Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day16Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day17Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day18Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day19Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day20Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day21Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day22Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day23Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day24Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day25Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day26Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day27Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day28Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day29Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[Day30Budget] decimal(18, 2)  NULL DEFAULT((0)), ");
                    // The extra space before the type has no effect on the generated column.
                    sb.AppendLine("[Day31Budget]  decimal(18, 2)  NULL DEFAULT((0)), ");
                    sb.AppendLine("[OpeningReference] varchar(1000)  NULL DEFAULT(''), ");
                    sb.AppendLine("[AdjustmentsReference] varchar(1000)  NULL DEFAULT(''), ");
                    sb.AppendLine("[TickMark2Seq] int NULL DEFAULT(''), ");
                    sb.AppendLine("[HoldingType] varchar(50)  NULL DEFAULT(''), ");
                    // Month13 and Month13Budget follow the other monthly columns in type,
                    // decimal(18, 2), and default to 0.
                    sb.AppendLine("[Month13] decimal(18, 2)  NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month13Budget] decimal(18, 2)  NULL DEFAULT('0'), ");
                    // Ten numbered segment ids plus BranchId, all integers defaulting to 0.
                    // Nothing enforces that they refer to existing rows.
                    sb.AppendLine("[Segment0Id] int NULL DEFAULT('0'), ");
                    sb.AppendLine("[Segment1Id]  int NULL DEFAULT('0'), ");
                    sb.AppendLine("[Segment2Id] int NULL DEFAULT('0'), ");
                    sb.AppendLine("[Segment3Id] int NULL DEFAULT('0'), ");
                    sb.AppendLine("[Segment4Id] int NULL DEFAULT('0'), ");
                    sb.AppendLine("[Segment5Id] int NULL DEFAULT('0'), ");
                    sb.AppendLine("[Segment6Id] int NULL DEFAULT('0'), ");
                    sb.AppendLine("[Segment7Id] int NULL DEFAULT('0'), ");
                    sb.AppendLine("[Segment8Id] int NULL DEFAULT('0'), ");
                    sb.AppendLine("[Segment9Id] int NULL DEFAULT('0'), ");
                    sb.AppendLine("[BranchId]  int NULL DEFAULT('0'), ");
                    // These per-month TB, Transactions and Adjustments columns are float, not
                    // decimal, so they hold approximations: 0.1 plus 0.2 can read back as
                    // 0.30000000000000004. The earlier Month columns are exact decimals.
                    sb.AppendLine("[Month1TB] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month1Transactions] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month1Adjustments] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month2TB] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month2Transactions] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month2Adjustments]  float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month3TB]  float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month3Transactions] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month3Adjustments] float NULL DEFAULT('0'),    ");
                    sb.AppendLine("[Month4TB]  float NULL DEFAULT('0'),    ");
                    sb.AppendLine("[Month4Transactions] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month4Adjustments] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month5TB] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month5Transactions] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month5Adjustments] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month6TB] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month6Transactions] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month6Adjustments]  float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month7TB] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month7Transactions] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month7Adjustments] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month8TB] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month8Transactions] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month8Adjustments] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month9TB] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month9Transactions] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month9Adjustments] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month10TB] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month10Transactions] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month10Adjustments] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month11TB] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month11Transactions] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month11Adjustments] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month12TB] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month12Transactions] float NULL DEFAULT('0'), ");
                    sb.AppendLine("[Month12Adjustments] float NULL DEFAULT('0'), ");
                    // Currency defaults to a fixed three-letter code when omitted, so rows
                    // inserted without a currency are not NULL.
                    sb.AppendLine("[Currency] varchar(100)  NULL DEFAULT('ZAR'), ");
                    // ExchangeRate defaults to 0, whereas the Consolidation rates default to 1. If
                    // this default is used as a multiplier, an amount of 500 becomes 0.
                    sb.AppendLine("[ExchangeRate] float NULL DEFAULT('0'), ");
                    // The last column has no trailing comma, which the closing parenthesis on the
                    // next fragment requires.
                    sb.AppendLine("[TypeOverride] varchar(50)  NULL DEFAULT('') ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE TrialBalance ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__TrialBal__CA1E3C8809A5D083 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "AuditPrograms":
                    // Reviewed and PartnerReviewed are bit flags defaulting to 0. AuditProgram_ID
                    // is a plain int defaulting to 0, separate from the identity Seq.
                    sb.AppendLine("create table [AuditPrograms] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[AuditProgram] varchar(500)  NULL , ");
                    sb.AppendLine("[Reviewed] bit NULL DEFAULT((0)), ");
                    sb.AppendLine("[PartnerReviewed] bit NULL DEFAULT((0)), ");
                    sb.AppendLine("[AuditProgram_ID] int NULL DEFAULT((0))  ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE AuditPrograms  ");
                    sb.AppendLine("ADD CONSTRAINT  ");
                    sb.AppendLine("PK__AuditPro__CA1E3C883FC94261 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "AuditTeam":
                    // A team list keyed on Seq. Email defaults to an empty string, while the other
                    // text columns start as NULL.
                    sb.AppendLine("create table [AuditTeam] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Clerk] varchar(100)  NULL , ");
                    sb.AppendLine("[ClerkInitials] varchar(100)  NULL , ");
                    sb.AppendLine("[Email] varchar(100)  NULL DEFAULT(''), ");
                    sb.AppendLine("[Position] varchar(100)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE AuditTeam ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__AuditTea__CA1E3C8872085DF3 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Caseware1998Map":
                    // This case and the next two build tables with the same four mapping columns;
                    // only the table and constraint names differ, plus the width of one column in
                    // the third. Each needs its own distinct constraint name.
                    sb.AppendLine("create table [Caseware1998Map] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[CasewareMap] varchar(50)  NULL , ");
                    sb.AppendLine("[JalraViaMap] varchar(20)  NULL , ");
                    sb.AppendLine("[CasewareDescription] varchar(200)  NULL , ");
                    sb.AppendLine("[JalraViaDescription] varchar(200)  NULL  ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Caseware1998Map ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Caseware__CA1E3C8836406EF1 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Caseware2004Map":
                    sb.AppendLine("create table [Caseware2004Map] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[CasewareMap] varchar(50)  NULL , ");
                    sb.AppendLine("[JalraViaMap] varchar(20)  NULL , ");
                    sb.AppendLine("[CasewareDescription] varchar(200)  NULL , ");
                    sb.AppendLine("[JalraViaDescription] varchar(200)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Caseware2004Map ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Caseware__CA1E3C8839D03C31 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Caseware2010Map":
                    sb.AppendLine("create table [Caseware2010Map] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[CasewareMap] varchar(50)  NULL , ");
                    // Here the second mapping column is varchar(50), where the two previous tables
                    // use varchar(20), so longer codes fit only in this table.
                    sb.AppendLine("[JalraViaMap] varchar(50)  NULL , ");
                    sb.AppendLine("[CasewareDescription] varchar(200)  NULL , ");
                    sb.AppendLine("[JalraViaDescription] varchar(200)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Caseware2010Map ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Caseware__CA1E3C88F3E50A44 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Todo":
                    // A task and note table. Several text columns default to an empty string, and
                    // NoteType defaults to 1.
                    sb.AppendLine("create table [Todo] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[NoteTypeId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[RiskTypeId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[DateAdded] datetime NULL, ");
                    sb.AppendLine("[Description] varchar(2000)  NULL DEFAULT(''), ");
                    sb.AppendLine("[Completed] bit NULL,  ");
                    sb.AppendLine("[DateCompleted] datetime NULL,  ");
                    sb.AppendLine("[AddedBy] varchar(50)  NULL ,  ");
                    sb.AppendLine("[NoteType] int NULL DEFAULT((1)),  ");
                    sb.AppendLine("[Menu] varchar(200)  NULL DEFAULT(''),  ");
                    sb.AppendLine("[FileName] varchar(200)  NULL , ");
                    sb.AppendLine("[FilePath] varchar(2000)  NULL , ");
                    sb.AppendLine("[RefersTo] varchar(100)  NULL , ");
                    sb.AppendLine("[CompletedBy] varchar(50)  NULL , ");
                    // GROUP is a reserved word in T-SQL, so the column is declared in brackets,
                    // and any query that names it must bracket it too, as [Group].
                    sb.AppendLine("[Group] varchar(50)  NULL , ");
                    sb.AppendLine("[RiskType] int NULL DEFAULT((0)), ");
                    sb.AppendLine("[RiskIdentified] varchar(2000)  NULL DEFAULT(''),  ");
                    sb.AppendLine("[Assets] bit NULL DEFAULT((0)), ");
                    sb.AppendLine("[Liabilities] bit NULL DEFAULT((0)), ");
                    sb.AppendLine("[Income] bit NULL DEFAULT((0)), ");
                    // Likelihood, Impact and Score are separate stored integers, each defaulting
                    // to 0. The table does not compute Score from the other two.
                    sb.AppendLine("[Likelihood] int NULL DEFAULT((0)), ");
                    sb.AppendLine("[Impact] int NULL DEFAULT((0)), ");
                    sb.AppendLine("[Score] int NULL DEFAULT((0)), ");
                    sb.AppendLine("[SigRisk] varchar(10)  NULL , ");
                    sb.AppendLine("[ManagementResponse] varchar(2000)  NULL DEFAULT(''), ");
                    sb.AppendLine("[AuditResponse] varchar(2000)  NULL DEFAULT(''),  ");
                    sb.AppendLine("[AssetsDescription] varchar(200)  NULL , ");
                    sb.AppendLine("[LiabilitiesDescription] varchar(200)  NULL , ");
                    sb.AppendLine("[IncomeDescription] varchar(200)  NULL , ");
                    sb.AppendLine("[ManagementResponseRef] varchar(100)  NULL , ");
                    sb.AppendLine("[AuditResponseRef] varchar(100)  NULL , ");
                    sb.AppendLine("[CompletedNote] varchar(100)  NULL , ");
                    sb.AppendLine("[NoteTo] varchar(100)  NULL , ");
                    // Delegation and PartnerCompleted are tinyint flags defaulting to 0. The three
                    // GUID columns at the end default to an empty string.
                    sb.AppendLine("[Delegation] tinyint NULL DEFAULT('0'), ");
                    sb.AppendLine("[GUID] varchar(50)  NULL DEFAULT(''), ");
                    sb.AppendLine("[PartnerCompleted] tinyint NULL DEFAULT('0'), ");
                    sb.AppendLine("[NoteToGUID] VARCHAR(100) NULL DEFAULT(''), ");
                    sb.AppendLine("[AddedByGUID] VARCHAR(100) NULL DEFAULT(''), ");
                    sb.AppendLine("[CompletedByGUID] VARCHAR(100) NULL DEFAULT('') ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Todo ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Todo__CA1E3C88408BECDC PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "TodoEvents":
                    // This case emits only a CREATE TABLE, so the table gets no primary key. [By],
                    // [EventType] and [Details] give no NULL or NOT NULL, so their nullability
                    // follows the session's ANSI null default setting at creation time.
                    sb.AppendLine("CREATE TABLE [TodoEvents] ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[NoteId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] INT IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[NoteSeq] INT NULL DEFAULT((0)), ");
                    sb.AppendLine("[DateTime] DATETIME NULL, ");
                    // BY is a reserved word in T-SQL, so the column must stay bracketed here and
                    // in queries.
                    sb.AppendLine("[By] VARCHAR(100) DEFAULT(''), ");
                    sb.AppendLine("[EventType] VARCHAR(100) DEFAULT(''), ");
                    sb.AppendLine("[Details] VARCHAR(2000) DEFAULT('') ");
                    sb.AppendLine("); ");
                    break;
                case "Categories":
                    // Lookup with a 50-character name and a 10-character abbreviation, keyed on
                    // Seq.
                    sb.AppendLine("create table [Categories] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Category] varchar(50)  NULL , ");
                    sb.AppendLine("[LinkAbbreviation] varchar(10)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Categories ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Categori__CA1E3C8851CA4ABD PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Clerks":
                    // A minimal table with only the identity Seq and a name, and no Id column,
                    // unlike most tables here.
                    sb.AppendLine("create table [Clerks] ");
                    sb.AppendLine("(   ");
                    sb.AppendLine("[Seq]  int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Clerk] varchar(100)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Clerks ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Clerks__CA1E3C88FCD03E49 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Consolidation":
                    // The identity column here is Consolidation_ID, not Seq, and the primary key
                    // added below is on it. Code that assumes every table has Seq will not work on
                    // this one.
                    sb.AppendLine("create table [Consolidation] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Consolidation_ID] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[SourceClientId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Client] varchar(100)  NULL , ");
                    sb.AppendLine("[EntityType] varchar(50)  NULL , ");
                    sb.AppendLine("[YearEnd] int NULL, ");
                    sb.AppendLine("[Path] varchar(500)  NULL , ");
                    sb.AppendLine("[DefinedName] varchar(100)  NULL , ");
                    sb.AppendLine("[Contribution] real NULL DEFAULT((0)), ");
                    sb.AppendLine("[EntityFolder] varchar(100)  NULL, ");
                    // All six rate columns default to 1, so a row inserted without rates converts
                    // amounts unchanged: 250 times 1 is still 250.
                    sb.AppendLine("[SpotRate] float NULL DEFAULT('1'), ");
                    sb.AppendLine("[AverageRate] float NULL DEFAULT('1'), ");
                    sb.AppendLine("[PriorSpotRate] float NULL DEFAULT('1'), ");
                    sb.AppendLine("[PriorAverageRate] float NULL DEFAULT('1'), ");
                    sb.AppendLine("[Prior2SpotRate] float NULL DEFAULT('1'), ");
                    sb.AppendLine("[Prior2AverageRate] float NULL DEFAULT('1') ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Consolidation ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    // The key names Consolidation_ID, matching the identity column declared in
                    // this case.
                    sb.AppendLine("PK__Consolid__FF2064348D0308DA PRIMARY KEY([Consolidation_ID] ");
                    sb.AppendLine("); ");
                    break;
                case "CustomerAccess":
                    // Records an access event: name, date, version text and license code, keyed on
                    // Seq. AccessDate has no default.
                    sb.AppendLine("create table [CustomerAccess] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[DisplayName] varchar(100)  NULL , ");
                    sb.AppendLine("[AccessDate] datetime NULL, ");
                    sb.AppendLine("[Version] varchar(100)  NULL , ");
                    sb.AppendLine("[LicenseCode] varchar(100)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE CustomerAccess ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Customer__CA1E3C88211DC80E PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "DelegatedFiles":
                    // No Id column; the key is on Seq.
                    sb.AppendLine("create table [DelegatedFiles]  ");
                    sb.AppendLine("(  ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL,  ");
                    sb.AppendLine("[Menu] varchar(200)  NULL ,  ");
                    sb.AppendLine("[FileName] varchar(200)  NULL ,  ");
                    sb.AppendLine("[FilePath] varchar(1000)  NULL , ");
                    // Two column definitions share one literal here. The generated DDL is the same
                    // as if they were on separate lines.
                    sb.AppendLine("[DelegatedTo] varchar(200)  NULL ,   [Changed] bit NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE DelegatedFiles  ");
                    sb.AppendLine("ADD CONSTRAINT  ");
                    sb.AppendLine("PK__Delegate__CA1E3C8864CF1CAE PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Directors":
                    // Gender defaults to 'Not Specified'; Email and Mobile default to empty
                    // strings. Active is a bit defaulting to 0.
                    sb.AppendLine("create table [Directors] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Description] varchar(50)  NULL , ");
                    sb.AppendLine("[DateAppointed] datetime NULL, ");
                    sb.AppendLine("[DateResigned] datetime NULL, ");
                    sb.AppendLine("[Active] bit NULL DEFAULT((0)), ");
                    sb.AppendLine("[Nationality] varchar(100)  NULL , ");
                    sb.AppendLine("[Gender] varchar(50)  NULL DEFAULT('Not Specified'), ");
                    sb.AppendLine("[Email] varchar(100)  NULL DEFAULT(''), ");
                    sb.AppendLine("[Mobile] varchar(20)  NULL DEFAULT('') ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Directors ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Director__CA1E3C886BBABA53 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "DisclosureTypes":
                    // Lookup of disclosure types with a 50-character name, keyed on Seq.
                    sb.AppendLine("create table [DisclosureTypes] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq]  int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[DisclosureType] varchar(50)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE DisclosureTypes ");
                    sb.AppendLine("ADD CONSTRAINT  ");
                    sb.AppendLine("PK__Disclosu__CA1E3C884356D9E4 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "ContraAccounts":
                    // All three integer columns are NOT NULL without defaults, so an insert must
                    // supply the tax year and both account Seq numbers.
                    sb.AppendLine("create table [ContraAccounts] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[ContraAccountId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[VATAccountId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[TaxYear] int NOT NULL , ");
                    sb.AppendLine("[ContraAccountSeq] int NOT NULL , ");
                    sb.AppendLine("[VATAccountSeq] int NOT NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE ContraAccounts ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__ContraAc__CA1E3C8875775CD8 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "FileLocks":
                    // FilePath is capped at 500 characters. LockedBy and ApplicationInstance are
                    // nullable text without defaults, and the key is on Seq.
                    sb.AppendLine("create table [FileLocks] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[FilePath] varchar(500)  NULL , ");
                    sb.AppendLine("[LockedBy] varchar(50)  NULL, ");
                    sb.AppendLine("[ApplicationInstance] varchar(50)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE FileLocks ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__FileLock__CA1E3C88A9468A5C PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "CashBook":
                    sb.AppendLine("create table [CashBook] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[ContraAccountId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[AccountId] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[ContraAccountSeq] int NOT NULL , ");
                    sb.AppendLine("[TransactionDate] datetime NULL DEFAULT(getdate()), ");
                    sb.AppendLine("[WTBSeq] int NOT NULL , ");
                    // Including, Excluding and VAT are independent stored decimals; SQL Server
                    // does not derive one from the others. Any arithmetic between them happens
                    // outside this table.
                    sb.AppendLine("[Including] decimal(18, 2)  NULL , ");
                    sb.AppendLine("[VATApplicable] tinyint NULL, ");
                    sb.AppendLine("[Excluding] decimal(18, 2)  NULL , ");
                    sb.AppendLine("[VAT] decimal(18, 2)  NULL , ");
                    // VATRate defaults to 14, stored as 14.00 in decimal(18, 2), when the insert
                    // omits it.
                    sb.AppendLine("[VATRate] decimal(18, 2)  NULL DEFAULT('14') , ");
                    sb.AppendLine("[Description] varchar(255)  NULL DEFAULT('') ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE CashBook ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__CashBook__CA1E3C88D72563B7 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "ClientChanges":
                    // The bracket delimits the table name, so "table[ClientChanges]" parses the
                    // same as with a space. This case emits only a CREATE TABLE and adds no key.
                    sb.AppendLine("create table[ClientChanges]  ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Changed] int NULL, ");
                    sb.AppendLine("[DisplayName] varchar(50)  NULL , ");
                    sb.AppendLine("[LicenseCode] varchar(50)  NULL , ");
                    sb.AppendLine("[ChangeType] varchar(50)  NULL ");
                    sb.AppendLine("); ");
                    break;
                case "Address":
                    // Four 256-character address lines, a 10-character code and an integer Type
                    // defaulting to 0, keyed on Seq.
                    sb.AppendLine("create table [Address] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Address1] varchar(256)  NULL , ");
                    sb.AppendLine("[Address2] varchar(256)  NULL , ");
                    sb.AppendLine("[Address3] varchar(256)  NULL , ");
                    sb.AppendLine("[Address4] varchar(256)  NULL , ");
                    sb.AppendLine("[Code] varchar(10)  NULL , ");
                    sb.AppendLine("[Type] int NULL DEFAULT((0)) ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Address ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Address__CA1E3C882B72E003 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Documents":
                    sb.AppendLine("create table [Documents] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Folder] varchar(200)  NULL , ");
                    sb.AppendLine("[Custom] bit NULL, ");
                    sb.AppendLine("[FileName] varchar(500)  NULL , ");
                    sb.AppendLine("[LastUpdated] datetime NULL, ");
                    // varbinary(MAX) stores raw file bytes up to 2^31-1 bytes, so each row can
                    // hold a whole file.
                    sb.AppendLine("[FileContent] varbinary(MAX)  NULL  ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Documents ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Document__CA1E3C88F45AA9CC PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Audit":
                    // ApplicationName, AuditType and AuditValue are NOT NULL but have empty-string
                    // defaults, so an insert may omit them but may not pass NULL for them.
                    sb.AppendLine("create table [Audit] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[AuditDateTime] datetime NULL DEFAULT(getdate()),  ");
                    sb.AppendLine("[ApplicationName] varchar(100)  NOT NULL DEFAULT(''), ");
                    sb.AppendLine("[UserSeq] int NULL, ");
                    sb.AppendLine("[CustomerSeq] int NULL, ");
                    sb.AppendLine("[AuditType] varchar(100)  NOT NULL DEFAULT(''), ");
                    sb.AppendLine("[AuditValue] varchar(2000)  NOT NULL DEFAULT(''), ");
                    sb.AppendLine("[DisplayName] varchar(50)  NULL DEFAULT(''),  ");
                    sb.AppendLine("[LicenseCode] varchar(50)  NULL DEFAULT(''), ");
                    sb.AppendLine("[TaxYear] int NULL DEFAULT((0)) ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Audit ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Audit__CA1E3C889FCA129A PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "IRBA":
                    // Several 1000-character text fields for findings and comments, plus a Closed
                    // bit with no default, keyed on Seq.
                    sb.AppendLine("create table [IRBA] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Closed] bit NULL, ");
                    sb.AppendLine("[Heading] varchar(100)  NULL , ");
                    sb.AppendLine("[Rating] varchar(100)  NULL , ");
                    sb.AppendLine("[InspectionFindings] varchar(1000)  NULL , ");
                    sb.AppendLine("[ManagementComments] varchar(1000)  NULL , ");
                    sb.AppendLine("[Leadership] varchar(1000)  NULL , ");
                    sb.AppendLine("[EthicalRequirements] varchar(1000)  NULL , ");
                    sb.AppendLine("[HumanResources] varchar(1000)  NULL , ");
                    sb.AppendLine("[EngagementPerformance] varchar(1000)  NULL , ");
                    sb.AppendLine("[Monitoring] varchar(1000)  NULL , ");
                    sb.AppendLine("[ClientAcceptanceContinuance] varchar(1000)  NULL  ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE IRBA  ");
                    sb.AppendLine("ADD CONSTRAINT  ");
                    sb.AppendLine("PK__IRBA__CA1E3C887ACF5941 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Leads":
                    // LeadSchedule is an int here, while the LeadSchedules table stores a column
                    // of the same name as varchar(50); compare them with care.
                    sb.AppendLine("create table [Leads] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[LeadSchedule] int NULL, ");
                    sb.AppendLine("[Map] varchar(50)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Leads ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Leads__CA1E3C8822960204 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "ClientLocks":
                    // Like ClientWriteLock but with Seq and LockType. This case emits no ALTER, so
                    // Seq is an identity without a primary key.
                    sb.AppendLine("create table [ClientLocks] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Locked] datetime NULL DEFAULT(getdate()), ");
                    sb.AppendLine("[DisplayName] varchar(50)  NULL , ");
                    sb.AppendLine("[LicenseCode] varchar(50)  NULL , ");
                    sb.AppendLine("[Password] varchar(50)  NULL ,  ");
                    sb.AppendLine("[LockType] varchar(50)  NULL ");
                    sb.AppendLine("); ");
                    break;
                case "LeadSchedules":
                    // ReportOn is capped at 20 characters; the other text columns at 50 or 100.
                    sb.AppendLine("create table [LeadSchedules] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[LeadSchedule] varchar(50)  NULL ,  ");
                    sb.AppendLine("[Description] varchar(100)  NULL , ");
                    sb.AppendLine("[Note] varchar(100)  NULL , ");
                    sb.AppendLine("[ReportOn] varchar(20)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE LeadSchedules ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__LeadSche__CA1E3C885B16AB1B PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "MLP":
                    // Several columns are varchar(8000), the largest varchar size below MAX. Text
                    // beyond 8000 characters does not fit in them.
                    sb.AppendLine("create table [MLP] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Closed] bit NULL, ");
                    sb.AppendLine("[Heading] varchar(1000)  NULL DEFAULT(''), ");
                    sb.AppendLine("[ObservationDetail] varchar(8000)  NULL DEFAULT(''), ");
                    sb.AppendLine("[RiskImpact] varchar(8000)  NULL DEFAULT(''), ");
                    sb.AppendLine("[Recommendation] varchar(8000)  NULL DEFAULT(''), ");
                    sb.AppendLine("[ManagementComments] varchar(8000)  NULL DEFAULT(''), ");
                    sb.AppendLine("[ResponseBy] varchar(100)  NULL , ");
                    sb.AppendLine("[Position] varchar(100)  NULL , ");
                    sb.AppendLine("[ContactNumber] varchar(100)  NULL , ");
                    sb.AppendLine("[TargetDate] datetime NULL, ");
                    sb.AppendLine("[AuditorsComments] varchar(8000)  NULL DEFAULT(''), ");
                    sb.AppendLine("[Rating] varchar(100)  NULL , ");
                    sb.AppendLine("[Delegation] tinyint NULL DEFAULT('0'), ");
                    sb.AppendLine("[GUID] varchar(50)  NULL DEFAULT(''), ");
                    // Type and Category are text columns whose default is the character '0', not
                    // the number 0.
                    sb.AppendLine("[Type] varchar(1000)  NULL DEFAULT('0'), ");
                    sb.AppendLine("[Category] varchar(1000)  NULL DEFAULT('0'), ");
                    sb.AppendLine("[Nature] varchar(8000)  NULL DEFAULT(''), ");
                    sb.AppendLine("[Cause] varchar(8000)  NULL DEFAULT(''), ");
                    sb.AppendLine("[Deficiency] varchar(8000)  NULL DEFAULT(''), ");
                    sb.AppendLine("[Reference] varchar(8000)  NULL DEFAULT('') ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE MLP ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__MLP__CA1E3C88C91B0888 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "NamedRanges":
                    // A name/value table: NamedRange up to 100 characters, Value up to 500, keyed
                    // on Seq.
                    sb.AppendLine("create table [NamedRanges] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[NamedRange] varchar(100)  NULL , ");
                    sb.AppendLine("[Value] varchar(500)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE NamedRanges ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__NamedRan__CA1E3C88AEDD8DD2 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "AccountMapLeads":
                    // DEFAULT ('') with parentheses means the same as DEFAULT ''. This case emits
                    // only a CREATE TABLE, so Seq is an identity without a key.
                    sb.AppendLine("create table [AccountMapLeads] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT (''), ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[AccountMapId] varchar(100) NULL DEFAULT (''), ");
                    sb.AppendLine("[Map] varchar(50)  NULL , ");
                    sb.AppendLine("[Lead] varchar(50)  NULL, ");
                    sb.AppendLine("[Debit] tinyint NULL,  ");
                    sb.AppendLine("[Credit] tinyint NULL ");
                    sb.AppendLine("); ");
                    break;
                case "AccountMapLeadsBackup":
                    // Has the same columns as AccountMapLeads except Seq, so rows can be copied
                    // between the two by column list without any identity value being involved.
                    sb.AppendLine("create table [AccountMapLeadsBackup] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] varchar(100) NULL DEFAULT (''), ");
                    sb.AppendLine("[AccountMapId] varchar(100) NULL DEFAULT (''), ");
                    sb.AppendLine("[Map] varchar(50)  NULL , ");
                    sb.AppendLine("[Lead] varchar(50)  NULL, ");
                    sb.AppendLine("[Debit] tinyint NULL,  ");
                    sb.AppendLine("[Credit] tinyint NULL ");
                    sb.AppendLine("); ");
                    break;
                case "ClientImages":
                    // Stores image bytes in varbinary(MAX) along with their width and height as
                    // separate nullable integers.
                    sb.AppendLine("create table [ClientImages] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq]  int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[ImageType] varchar(50)  NULL , ");
                    sb.AppendLine("[ClientImage] varbinary(MAX)  NULL , ");
                    sb.AppendLine("[Width] int NULL, ");
                    sb.AppendLine("[Height] int NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE ClientImages ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__ClientIm__CA1E3C887888ADF6 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "NoteTypes":
                    // Lookup of note types with a 50-character name, keyed on Seq.
                    sb.AppendLine("create table [NoteTypes] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[NoteType] varchar(50)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE NoteTypes ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__NoteType__CA1E3C88094119BC PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "AlvoDexDocuments":
                    // Two varbinary(MAX) columns hold document bytes. DocumentId is a separate
                    // nullable int, distinct from the identity Seq.
                    sb.AppendLine("create table [AlvoDexDocuments] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[DocumentId] int NULL, ");
                    sb.AppendLine("[CreatedBy] varchar(200)  NULL , ");
                    sb.AppendLine("[Email] varchar(200)  NULL , ");
                    sb.AppendLine("[DateRequested] datetime NULL, ");
                    sb.AppendLine("[DocumentName] varchar(200)  NULL , ");
                    sb.AppendLine("[Priority] varchar(200)  NULL , ");
                    sb.AppendLine("[Status] varchar(200)  NULL , ");
                    sb.AppendLine("[InitialDocument] varbinary(MAX)  NULL , ");
                    sb.AppendLine("[FinalDocument] varbinary(MAX)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE AlvoDexDocuments ");
                    // ADD CONSTRAINT and the name share one literal here; the generated statement
                    // is the same as in the other cases.
                    sb.AppendLine("ADD CONSTRAINT PK__AlvoDex__CA1E3C88AD8A8C55 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "PreparedReviewed":
                    // Tracks prepared, reviewed and partner-reviewed state per item. Each stage
                    // has a bit flag, date, name and note, with GUID columns for the people
                    // involved.
                    sb.AppendLine("create table [PreparedReviewed] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Prepared] bit NULL, ");
                    sb.AppendLine("[Reviewed] bit NULL, ");
                    sb.AppendLine("[PartnerReviewed] bit NULL, ");
                    sb.AppendLine("[Exception] bit NULL, ");
                    sb.AppendLine("[NotApplicable] bit NULL, ");
                    sb.AppendLine("[Menu] varchar(100)  NULL , ");
                    sb.AppendLine("[Item] varchar(200)  NULL , ");
                    sb.AppendLine("[DatePrepared] datetime NULL, ");
                    sb.AppendLine("[PreparedBy] varchar(50)  NULL , ");
                    sb.AppendLine("[PreparedNote] varchar(500)  NULL , ");
                    sb.AppendLine("[DateReviewed] datetime NULL, ");
                    sb.AppendLine("[ReviewedBy] varchar(50)  NULL , ");
                    sb.AppendLine("[ReviewedNote] varchar(500)  NULL , ");
                    sb.AppendLine("[DatePartnerReviewed] datetime NULL, ");
                    sb.AppendLine("[PartnerReviewedBy] varchar(50)  NULL , ");
                    sb.AppendLine("[PartnerReviewedNote] varchar(500)  NULL , ");
                    sb.AppendLine("[JalraVia] bit NULL, ");
                    // FILE is a reserved word in T-SQL, so the column stays bracketed and queries
                    // must write [File].
                    sb.AppendLine("[File] bit NULL, ");
                    sb.AppendLine("[FilePath] varchar(1000)  NULL , ");
                    sb.AppendLine("[Group] varchar(100)  NULL , ");
                    sb.AppendLine("[Locked] bit NULL DEFAULT((0)), ");
                    sb.AppendLine("[Delegation] tinyint NULL DEFAULT('0'), ");
                    sb.AppendLine("[PreparedByGUID] VARCHAR(100) NULL DEFAULT(''), ");
                    sb.AppendLine("[ReviewedByGUID] VARCHAR(100) NULL DEFAULT(''), ");
                    sb.AppendLine("[PartnerReviewedByGUID] VARCHAR(100) NULL DEFAULT(''), ");
                    sb.AppendLine("[GUID] varchar(50)  NULL DEFAULT('') ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE PreparedReviewed ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Prepared__CA1E3C888DAAAB91 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "CompanySettings":
                    // Same two-column shape as Settings, but Setting and Value each allow 500
                    // characters.
                    sb.AppendLine("create table [CompanySettings] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Setting] varchar(500)  NULL , ");
                    sb.AppendLine("[Value] varchar(500)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE CompanySettings ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__CompanyS__CA1E3C88CC6C284D PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "PublicInterestScore":
                    // Employee and stakeholder counts are int, while liability and turnover are
                    // real, so money values here are approximate. The last three tinyint flags
                    // default to 0.
                    sb.AppendLine("create table [PublicInterestScore] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq]  int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[CompanyType] varchar(100)  NULL , ");
                    sb.AppendLine("[FinancialsType] varchar(100)  NULL , ");
                    sb.AppendLine("[AverageEmployees] int NULL, ");
                    sb.AppendLine("[ThirdPartyLiability] real NULL, ");
                    sb.AppendLine("[TurnOver] real NULL, ");
                    sb.AppendLine("[StakeHolders] int NULL, ");
                    sb.AppendLine("[AuditRequired] bit NULL, ");
                    sb.AppendLine("[Fudiciary] bit NULL, ");
                    sb.AppendLine("[NotOwnerManaged] bit NULL, ");
                    sb.AppendLine("[VoluntaryAudit] tinyint NULL DEFAULT('0'), ");
                    sb.AppendLine("[PublicAccountability] tinyint NULL DEFAULT('0'), ");
                    sb.AppendLine("[GeneralPurposeFin] tinyint NULL DEFAULT('0') ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE PublicInterestScore ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__PublicIn__CA1E3C888548F41D PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "RiskTypes":
                    // Lookup of risk types with a 50-character name, keyed on Seq.
                    sb.AppendLine("create table [RiskTypes] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[RiskType] varchar(50)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE RiskTypes ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__RiskType__CA1E3C8823117640 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Shareholders":
                    sb.AppendLine("create table [Shareholders] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq]  int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Description] varchar(50)  NULL , ");
                    // Holding is a real with no default, so an unset holding is NULL, not 0.
                    sb.AppendLine("[Holding] real NULL, ");
                    sb.AppendLine("[Nationality] varchar(100)  NULL , ");
                    sb.AppendLine("[Gender] varchar(50)  NULL DEFAULT('Not Specified'), ");
                    sb.AppendLine("[Email] varchar(100)  NULL DEFAULT(''), ");
                    sb.AppendLine("[Mobile] varchar(100)  NULL DEFAULT('') ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE Shareholders ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Sharehol__CA1E3C8821F234FB PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "TemplateSets":
                    // Three 50-character text columns keyed on Seq.
                    sb.AppendLine("create table [TemplateSets] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[TemplateSet] varchar(50)  NULL , ");
                    sb.AppendLine("[SetItem] varchar(50)  NULL , ");
                    sb.AppendLine("[ItemColor] varchar(50)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE TemplateSets ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__Template__CA1E3C88CA497D08 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "TickMarks":
                    // TickMark holds at most 10 characters and Description 50; the key is on Seq.
                    sb.AppendLine("create table [TickMarks] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[TickMark] varchar(10)  NULL , ");
                    sb.AppendLine("[Description] varchar(50)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE TickMarks ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__TickMark__CA1E3C88BEB60EEE PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Types":
                    // Unlike the other Seq columns in this method, this one is a plain int
                    // defaulting to 0, not an identity, and no key is added. A caller that omits
                    // Seq stores 0 in every row.
                    sb.AppendLine("create table [Types] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int NULL DEFAULT((0)), ");
                    sb.AppendLine("[Description] varchar(50)  NULL ");
                    sb.AppendLine("); ");
                    break;
                case "ClientLock":
                    // Like ClientWriteLock plus a CustomerSeq defaulting to 0. It has no Seq and
                    // no key.
                    sb.AppendLine("create table [ClientLock] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Locked] datetime NULL DEFAULT(getdate()), ");
                    sb.AppendLine("[DisplayName] varchar(50)  NULL , ");
                    sb.AppendLine("[LicenseCode] varchar(50)  NULL , ");
                    sb.AppendLine("[Password] varchar(50)  NULL , ");
                    sb.AppendLine("[CustomerSeq] int NULL DEFAULT((0)) ");
                    sb.AppendLine("); ");
                    break;
                case "LedgerTransactions":
                    sb.AppendLine("create table [LedgerTransactions] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    // TransactionDate defaults to the server time when omitted; Amount is
                    // decimal(18, 2) with no default, so it stays NULL unless supplied.
                    sb.AppendLine("[TransactionDate] datetime NULL DEFAULT(getdate()), ");
                    sb.AppendLine("[Account] varchar(100)  NULL , ");
                    sb.AppendLine("[Description] varchar(100)  NULL , ");
                    sb.AppendLine("[Reference] varchar(100)  NULL , ");
                    sb.AppendLine("[Amount] decimal(18, 2)  NULL ");
                    sb.AppendLine(") ");
                    sb.AppendLine("ALTER TABLE LedgerTransactions ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__LedgerTr__CA1E3C88A0502EA9 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "UserKeys":
                    // Replaces the builder with a new empty one. Nothing has been appended when a
                    // case starts, so the result is the same as in the other cases.
                    sb = new StringBuilder();
                    sb.AppendLine("CREATE TABLE [UserKeys] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[UserSeq] int NULL, ");
                    // NOT NULL with an empty-string default: inserts may omit these three columns
                    // but cannot pass NULL for them.
                    sb.AppendLine("[UserKeyType] varchar (200) NOT NULL DEFAULT(''), ");
                    sb.AppendLine("[UserKey] varchar (200) NOT NULL DEFAULT(''), ");
                    sb.AppendLine("[SessionId] varchar (100) NOT NULL DEFAULT('') ");
                    sb.AppendLine(");");
                    sb.AppendLine("ALTER TABLE UserKeys ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    sb.AppendLine("PK__UserKeys__CA1E3C88E8B2CD65 PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "UserSettings":
                    // No Seq and no key. FirmSeq is NOT NULL without a default, so each insert
                    // must supply it.
                    sb.AppendLine("CREATE TABLE [UserSettings] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[FirmSeq] int NOT NULL, ");
                    sb.AppendLine("[UserSeq] int NULL, ");
                    sb.AppendLine("[Setting] varchar (100) NULL, ");
                    sb.AppendLine("[Value] varchar (1000) NULL ");
                    sb.AppendLine("); ");
                    break;
                case "FilePrepared":
                    // An identity Seq with no key added. File, JalraVia and NotApplicable are
                    // tinyint flags without defaults.
                    sb.AppendLine("CREATE TABLE [FilePrepared] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Menu] varchar (100) NULL, ");
                    sb.AppendLine("[Item] varchar (100) NULL, ");
                    sb.AppendLine("[File] tinyint NULL, ");
                    sb.AppendLine("[JalraVia] tinyint NULL, ");
                    sb.AppendLine("[PreparedBy] varchar (50) NULL, ");
                    sb.AppendLine("[DatePrepared] datetime NULL, ");
                    sb.AppendLine("[Note] varchar (500) NULL, ");
                    sb.AppendLine("[NotApplicable] tinyint NULL ");
                    sb.AppendLine("); ");
                    break;
                case "FileReview":
                    // Shares Menu, Item, File and JalraVia with FilePrepared but records the
                    // reviewer and review date instead.
                    sb.AppendLine("CREATE TABLE [FileReview] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Menu] varchar (100) NULL, ");
                    sb.AppendLine("[Item] varchar (100) NULL, ");
                    sb.AppendLine("[File] tinyint NULL, ");
                    sb.AppendLine("[JalraVia] tinyint NULL, ");
                    sb.AppendLine("[ReviewedBy] varchar (50) NULL, ");
                    sb.AppendLine("[DateReviewed] datetime NULL ");
                    sb.AppendLine("); ");
                    break;
                case "FileWriteLocks":
                    // Three columns only, with an identity Seq and no key constraint.
                    sb.AppendLine("CREATE TABLE [FileWriteLocks] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[FilePath] varchar (500) NULL, ");
                    sb.AppendLine("[LockedBy] varchar (50) NULL ");
                    sb.AppendLine("); ");
                    break;
                case "FilePartnerReview":
                    // Review flags, reviewer, note and file details; no key constraint is added.
                    sb.AppendLine("CREATE TABLE [FilePartnerReview] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Reviewed] tinyint NULL, ");
                    sb.AppendLine("[Exception] tinyint NULL, ");
                    sb.AppendLine("[NotApplicable] tinyint NULL, ");
                    sb.AppendLine("[Item] varchar (100) NULL, ");
                    sb.AppendLine("[ReviewedBy] varchar (50) NULL, ");
                    sb.AppendLine("[DateReviewed] datetime NULL, ");
                    sb.AppendLine("[Note] varchar (500) NULL, ");
                    sb.AppendLine("[RefersTo] varchar (100) NULL, ");
                    sb.AppendLine("[JalraVia] tinyint NULL, ");
                    sb.AppendLine("[File] tinyint NULL, ");
                    sb.AppendLine("[FilePath] varchar (1000) NULL, ");
                    sb.AppendLine("[Menu] varchar (100) NULL ");
                    sb.AppendLine("); ");
                    break;
                case "RecentClients":
                    // Here the CREATE ends with its own semicolon before the ALTER; the result is
                    // the same as the cases without one.
                    sb.AppendLine("CREATE TABLE [RecentClients] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[ClientName] varchar (100) NULL, ");
                    sb.AppendLine("[ClientPath] varchar (1000) NULL, ");
                    sb.AppendLine("[EntryDate] datetime NULL DEFAULT(getdate()) ");
                    sb.AppendLine("); ");
                    sb.AppendLine("ALTER TABLE RecentClients ");
                    sb.AppendLine("ADD CONSTRAINT ");
                    // This constraint name differs in form from the others, but the uniqueness
                    // rule for constraint names still applies to it.
                    sb.AppendLine("PK__RecentCl PRIMARY KEY([Seq] ");
                    sb.AppendLine("); ");
                    break;
                case "Printing":
                    // A single text column with no Seq and no key, capped at 2000 characters and
                    // defaulting to an empty string.
                    sb.AppendLine("CREATE TABLE [Printing] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[INI] varchar (2000) NULL DEFAULT('') ");
                    sb.AppendLine("); ");
                    break;
                case "FirmSettings":
                    sb.AppendLine("CREATE TABLE [FirmSettings] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    // Auditors gives a default but no NULL or NOT NULL, so its nullability follows
                    // the session's ANSI null default. The other columns are explicitly nullable.
                    sb.AppendLine("[Auditors] varchar (100) DEFAULT '', ");
                    sb.AppendLine("[AuditorsRegistrationNo] varchar (100) NULL, ");
                    sb.AppendLine("[FirmType] varchar (100) NULL, ");
                    sb.AppendLine("[Secretaries] varchar (100) NULL, ");
                    sb.AppendLine("[PlaceOfSignature] varchar (100) NULL, ");
                    sb.AppendLine("[AddressReportsTo] varchar (100) NULL, ");
                    sb.AppendLine("[ReportingAs] varchar (100) NULL, ");
                    sb.AppendLine("[Address1] varchar (100) NULL, ");
                    sb.AppendLine("[Address2] varchar (100) NULL, ");
                    sb.AppendLine("[Address3] varchar (100) NULL, ");
                    sb.AppendLine("[Address4] varchar (100) NULL, ");
                    sb.AppendLine("[Address5] varchar (100) NULL, ");
                    sb.AppendLine("[RegistrarAddress1] varchar (100) NULL, ");
                    sb.AppendLine("[RegistrarAddress2] varchar (100) NULL, ");
                    sb.AppendLine("[RegistrarAddress3] varchar (100) NULL, ");
                    sb.AppendLine("[RegistrarAddress4] varchar (100) NULL, ");
                    sb.AppendLine("[RegistrarAddress5] varchar (100) NULL ");
                    sb.AppendLine("); ");
                    break;
                case "XBRLEnums":
                    // Every data column is NOT NULL without a default, so each insert must supply
                    // Prefix, Tag, Label and Value. There is no key.
                    sb.AppendLine("CREATE TABLE [XBRLEnums] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Prefix] varchar(100) NOT NULL, ");
                    sb.AppendLine("[Tag] varchar(1000) NOT NULL, ");
                    sb.AppendLine("[Label] varchar (1000) NOT NULL, ");
                    sb.AppendLine("[Value] varchar (1000) NOT NULL ");
                    sb.AppendLine("); ");
                    break;
                case "XBRLTags":
                    sb.AppendLine("CREATE TABLE [XBRLTags] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Prefix] varchar(100) NOT NULL, ");
                    sb.AppendLine("[Tag] varchar(1000) NOT NULL, ");
                    sb.AppendLine("[Label] varchar (1000) NOT NULL, ");
                    // Type, PeriodType, Compulsory, OmissionType and Abstract are NOT NULL without
                    // defaults, while Context, IndentLevel and RowOrder may be NULL.
                    sb.AppendLine("[Type] varchar (100) NOT NULL, ");
                    sb.AppendLine("[PeriodType] varchar (100) NOT NULL, ");
                    sb.AppendLine("[Compulsory] tinyint NOT NULL, ");
                    sb.AppendLine("[OmissionType] varchar (100) NOT NULL, ");
                    sb.AppendLine("[Context] varchar (100) NULL, ");
                    sb.AppendLine("[IndentLevel] int NULL, ");
                    sb.AppendLine("[RowOrder] int NULL, ");
                    sb.AppendLine("[Abstract] tinyint NOT NULL ");
                    sb.AppendLine("); ");
                    break;
                case "XBRLMapping":
                    sb.AppendLine("CREATE TABLE [XBRLMapping] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Prefix] varchar(100) NOT NULL, ");
                    sb.AppendLine("[Tag] varchar(1000) NOT NULL, ");
                    // All mapping fields except ConsolidationMember are NOT NULL without defaults,
                    // so an insert must give every one of them, even as empty strings.
                    sb.AppendLine("[StartRowGUID] varchar (100) NOT NULL, ");
                    sb.AppendLine("[EndRowGUID] varchar (100) NOT NULL, ");
                    sb.AppendLine("[StartColumnIndex] int NOT NULL, ");
                    sb.AppendLine("[EndColumnIndex] int NOT NULL, ");
                    sb.AppendLine("[ExplicitValue] varchar(1000) NOT NULL, ");
                    sb.AppendLine("[NamedRange] varchar(1000) NOT NULL, ");
                    sb.AppendLine("[FootNote] varchar(1000) NOT NULL, ");
                    sb.AppendLine("[ConsolidationMember] varchar(100) NULL ");
                    sb.AppendLine("); ");
                    break;

                case "XBRLTagContexts":
                    sb.AppendLine("CREATE TABLE [XBRLTagContexts] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Prefix] VARCHAR(100) NOT NULL, ");
                    // Tag gives no NULL or NOT NULL, so its nullability follows the session's ANSI
                    // null default.
                    sb.AppendLine("[Tag] VARCHAR(1000), ");
                    sb.AppendLine("[Context] VARCHAR (1000) NOT NULL, ");
                    // RowOrder is decimal(18,2), so it can hold fractional positions: 2.50 sorts
                    // between 2.00 and 3.00.
                    sb.AppendLine("[RowOrder] DECIMAL(18,2) NOT NULL, ");
                    sb.AppendLine("[Indentation] INT NOT NULL ");
                    sb.AppendLine("); ");
                    break;
                case "RoundingAccounts":
                    sb.AppendLine("CREATE TABLE [RoundingAccounts] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[TaxYear] int NOT NULL, ");
                    // Account is NOT NULL with an empty-string default; TaxYear is NOT NULL with
                    // none, so it must be supplied.
                    sb.AppendLine("[Account] varchar (255) NOT NULL DEFAULT '' ");
                    sb.AppendLine(");");
                    break;
                case "AccountMapConversion":
                    // These fragments carry no trailing spaces; AppendLine's newline alone
                    // separates the tokens. No key is added.
                    sb.AppendLine("CREATE TABLE [AccountMapConversion]");
                    sb.AppendLine("(");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[AFSPlusMap] varchar(255) NULL DEFAULT '', ");
                    sb.AppendLine("[AFSMap] varchar(255) NULL DEFAULT '', ");
                    sb.AppendLine("[AFSPlusTypeOverride] varchar(255) NULL DEFAULT ''");
                    sb.AppendLine(")");
                    break;
                case "AFSContent":
                    // All position fields, including the column fields, are varchar(255) text, so
                    // any numeric meaning must be converted by the reader.
                    sb.AppendLine("CREATE TABLE [AFSContent]");
                    sb.AppendLine("(");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Description] varchar(255) NULL DEFAULT '', ");
                    sb.AppendLine("[Worksheet] varchar(255) NULL DEFAULT '', ");
                    sb.AppendLine("[FromRowGUID] varchar(255) NULL DEFAULT '', ");
                    sb.AppendLine("[FromStartColumn] varchar(255) NULL DEFAULT '', ");
                    sb.AppendLine("[FromEndColumn] varchar(255) NULL DEFAULT '', ");
                    sb.AppendLine("[ToRowGUID] varchar(255) NULL DEFAULT '', ");
                    sb.AppendLine("[ToStartColumn] varchar(255) NULL DEFAULT '', ");
                    sb.AppendLine("[ToEndColumn] varchar(255) NULL DEFAULT ''");
                    sb.AppendLine(")");
                    break;
                case "AFSNotes":
                    sb.AppendLine("CREATE TABLE [AFSNotes]");
                    sb.AppendLine("(");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    // AFSTriggerSeq is a nullable int with no constraint, so a note can exist
                    // without a matching trigger row.
                    sb.AppendLine("[AFSTriggerSeq] int NULL, ");
                    sb.AppendLine("[Description] varchar(255) NULL DEFAULT(''), ");
                    sb.AppendLine("[Worksheet] varchar(255) NULL DEFAULT(''), ");
                    sb.AppendLine("[RowGUID] varchar(255) NULL DEFAULT(''), ");
                    sb.AppendLine("[Overridden] bit NULL ");
                    sb.AppendLine(")");
                    break;
                case "AFSTriggers":
                    // Description, Worksheet, RowGUID and PreviousValue are all text defaulting to
                    // an empty string; no key is added.
                    sb.AppendLine("CREATE TABLE [AFSTriggers]");
                    sb.AppendLine("(");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[Description] varchar(255) NULL DEFAULT(''), ");
                    sb.AppendLine("[Worksheet] varchar(255) NULL DEFAULT(''), ");
                    sb.AppendLine("[RowGUID] varchar(255) NULL DEFAULT(''), ");
                    sb.AppendLine("[PreviousValue] varchar(255) NULL DEFAULT('')");
                    sb.AppendLine(")");
                    break;
                case "AccFin":
                    sb.AppendLine("CREATE TABLE [AccFin] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    sb.AppendLine("[EntitySize] varchar(100) NULL DEFAULT(''), ");
                    sb.AppendLine("[Description] varchar(500) NULL DEFAULT(''), ");
                    sb.AppendLine("[AccFinCode] varchar(10) NULL DEFAULT(''), ");
                    sb.AppendLine("[GUID] varchar(50) NULL DEFAULT(''), ");
                    sb.AppendLine("[GUIDColumn] varchar(10) NULL DEFAULT(''), ");
                    // Inversion, IncomeStatement and TaxCalc are tinyint flags defaulting to 0.
                    sb.AppendLine("[Inversion] tinyint NULL DEFAULT('0'), ");
                    sb.AppendLine("[IncomeStatement] tinyint NULL DEFAULT('0'), ");
                    sb.AppendLine("[TaxCalc] tinyint NULL DEFAULT('0'), ");
                    sb.AppendLine("[Value] VARCHAR(500) NULL DEFAULT('')");
                    sb.AppendLine(");");
                    break;
                case "CountryCurrency":
                    sb.AppendLine("CREATE TABLE [CountryCurrency] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Seq] int IDENTITY(1,1) NOT NULL, ");
                    // These columns give no NULL, NOT NULL or default, so nullability follows the
                    // session's ANSI null default and omitted values have no default.
                    sb.AppendLine("[Country] varchar(100), ");
                    sb.AppendLine("[CountryCode] varchar(100), ");
                    sb.AppendLine("[CurrencyDescription] varchar(100), ");
                    sb.AppendLine("[CurrencySymbol] varchar(100), ");
                    sb.AppendLine("[ApplicableAct] varchar(500), ");
                    sb.AppendLine("[AdditionalAct] varchar(500), ");
                    sb.AppendLine("[Locale] varchar(100), ");
                    sb.AppendLine("[VATRate] decimal(18, 2), ");
                    sb.AppendLine("[TaxRate] decimal(18, 2) ");
                    sb.AppendLine(");");
                    break;
                case "CloudStorage":
                    sb.AppendLine("CREATE TABLE [CloudStorage] ");
                    sb.AppendLine("( ");
                    sb.AppendLine("[Id] VARCHAR(100) NULL DEFAULT '', ");
                    // KEY is a reserved word in T-SQL, so the column stays bracketed and queries
                    // must write [Key]. Value is varchar(MAX), so it is not limited to 8000
                    // characters.
                    sb.AppendLine("[Key] varchar(255) NULL,  ");
                    sb.AppendLine("[Value] varchar(MAX) NULL ");
                    sb.AppendLine(");");
                    break;



            }
            // Returns the accumulated text, or an empty string when no case matched.
            return sb.ToString();
        }
    }
}
