/*
 * Maps a SQLite table name to the text of that table's column list, as bracketed names joined by
 * commas, for use in SQL that other code builds around it. getSQLiteTableCols is a stateless
 * lookup: each call makes a new StringBuilder, fills it in the one matching case and returns its
 * text. Matching is exact and case-sensitive. A name with no case, including null, yields an empty
 * string rather than an error. Most cases put one column on each line, some build a single line,
 * and one case returns a complete CREATE TABLE statement instead of a column list.
 */
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.SQLite;

namespace DormeVik {
    /// <summary>
    /// Allows us to maintain queries for all Database (Client, Ledger) in a single place
    /// </summary>
    public partial class QueryTools {
        /// <summary>
        /// Gives the columns of one table in a fixed order. For "Clerks" the result is "[Seq], "
        /// and a newline, then "[Clerk] " and a newline. Every entry except the last ends with a
        /// comma, and the last ends with a space, so more SQL can follow the text directly. Any
        /// caller that matches these names to values or to another list by position relies on this
        /// order. Changing the order of a case, or adding a column to it, therefore changes what
        /// such a caller lines up.
        /// </summary>
        public static string getSQLiteTableCols(string tablename) {
            // A new builder is made on every call, so calls share nothing. If no case matches,
            // nothing is appended and the method returns an empty string.
            StringBuilder sql = new StringBuilder();
            // A switch on a string uses ordinal, case-sensitive equality. So "accountmap", or
            // "AccountMap" with a trailing space, matches no case. A null name also matches
            // nothing and gives an empty string, not an exception. There is no default branch, so
            // the only way for a caller to detect an unknown table is to check for an empty
            // result.
            switch (tablename) {
                case "AccountMap":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Map], "); 
                    sql.AppendLine("[Details], "); 
                    sql.AppendLine("[Type], "); 
                    sql.AppendLine("[DisclosureDescription], "); 
                    sql.AppendLine("[CategorySeq] "); 
                    break;
                case "AdjustmentAmounts":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[AdjustmentSeq], "); 
                    sql.AppendLine("[AccountNo], "); 
                    sql.AppendLine("[Name], "); 
                    sql.AppendLine("[Amount], "); 
                    sql.AppendLine("[WTBSeq], "); 
                    // This last entry has no space before the line end, unlike most cases.
                    // AppendLine still adds a newline after it, so the text remains separated from
                    // anything a caller appends.
                    sql.AppendLine("[AdjustmentDate]"); 
                    break;
                case "AdjustmentTypes":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Description], "); 
                    sql.AppendLine("[TrialBalance], "); 
                    sql.AppendLine("[RollForward], "); 
                    sql.AppendLine("[Normal] "); 
                    break;
                case "Appointments":
                    // This table's key column is [ID], not the [Seq] that most cases start with.
                    // Code that assumes every list begins with [Seq] would be wrong for this case.
                    sql.AppendLine("[ID], ");
                    sql.AppendLine("[AllDay], "); 
                    sql.AppendLine("[Description], "); 
                    sql.AppendLine("[EndTime], "); 
                    sql.AppendLine("[Label], "); 
                    sql.AppendLine("[Location], "); 
                    sql.AppendLine("[RecurrenceInfo], "); 
                    sql.AppendLine("[ReminderInfo], "); 
                    sql.AppendLine("[StartTime], "); 
                    sql.AppendLine("[Status], "); 
                    sql.AppendLine("[Subject], "); 
                    sql.AppendLine("[EventType] "); 
                    break;
                case "AuditProgramFiles":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[AuditProgramSeq], "); 
                    sql.AppendLine("[AuditProgramFileFrom], "); 
                    // As in AdjustmentAmounts, the final column here ends with no space, and only
                    // the newline from AppendLine separates it from what follows.
                    sql.AppendLine("[AuditProgramFileTo]"); 
                    break;
                case "AuditPrograms":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[AuditProgram], "); 
                    sql.AppendLine("[Reviewed], "); 
                    sql.AppendLine("[PartnerReviewed], "); 
                    sql.AppendLine("[AuditProgram_ID] "); 
                    break;
                case "AuditTeam":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Clerk], "); 
                    sql.AppendLine("[Position] "); 
                    break;
                // This case and the next two give the same five columns in the same order: both
                // map columns first, then both description columns. A list from one of them can
                // therefore line up with either of the others.
                case "Caseware1998Map":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[CasewareMap], "); 
                    sql.AppendLine("[JalraViaMap], "); 
                    sql.AppendLine("[CasewareDescription], "); 
                    sql.AppendLine("[JalraViaDescription] "); 
                    break;
                case "Caseware2004Map":
                    sql.AppendLine("[Seq], ");
                    // The two spaces after the comma here and on the next line are whitespace
                    // between list items, which SQL ignores. The column list means the same as in
                    // the neighbouring cases.
                    sql.AppendLine("[CasewareMap],  "); 
                    sql.AppendLine("[JalraViaMap],  "); 
                    sql.AppendLine("[CasewareDescription], "); 
                    sql.AppendLine("[JalraViaDescription] "); 
                    break;
                case "Caseware2010Map":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[CasewareMap], "); 
                    sql.AppendLine("[JalraViaMap], "); 
                    sql.AppendLine("[CasewareDescription], "); 
                    sql.AppendLine("[JalraViaDescription] "); 
                    break;
                case "Categories":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Category], "); 
                    sql.AppendLine("[LinkAbbreviation] "); 
                    break;
                case "Clerks":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Clerk] "); 
                    break;
                case "Consolidation":
                    // This table is keyed by [Consolidation_ID] instead of [Seq]. The rate columns
                    // at the end come in spot-then-average pairs, first for the plain names, then
                    // for the Prior and Prior2 names.
                    sql.AppendLine("[Consolidation_ID], ");
                    sql.AppendLine("[Client],  "); 
                    sql.AppendLine("[EntityType],  "); 
                    sql.AppendLine("[YearEnd],  "); 
                    sql.AppendLine("[Path],  "); 
                    sql.AppendLine("[DefinedName],  "); 
                    sql.AppendLine("[Contribution],  "); 
                    sql.AppendLine("[EntityFolder], "); 
                    sql.AppendLine("[SpotRate], "); 
                    sql.AppendLine("[AverageRate], "); 
                    sql.AppendLine("[PriorSpotRate], "); 
                    sql.AppendLine("[PriorAverageRate], "); 
                    sql.AppendLine("[Prior2SpotRate], "); 
                    // The last rate column has no trailing space. The newline from AppendLine is
                    // the only separator after it.
                    sql.AppendLine("[Prior2AverageRate]"); 
                    break;
                case "CustomerAccess":
                    sql.AppendLine("[Seq], ");
                    // The extra spaces after commas in this and several later cases do not change
                    // the parsed column list.
                    sql.AppendLine("[DisplayName],  "); 
                    sql.AppendLine("[AccessDate],  "); 
                    sql.AppendLine("[LicenseCode] "); 
                    break;
                case "DelegatedFiles":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Menu],  "); 
                    sql.AppendLine("[FileName],  "); 
                    sql.AppendLine("[FilePath],  "); 
                    sql.AppendLine("[DelegatedTo],  "); 
                    sql.AppendLine("[Changed] "); 
                    break;
                // Directors and Shareholders share [Nationality], [Gender], [Email] and [Mobile],
                // but in different places. Directors also has appointment, resignation, active and
                // ID columns. The two lists cannot be matched by position.
                case "Directors":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Description],  "); 
                    sql.AppendLine("[DateAppointed], "); 
                    sql.AppendLine("[DateResigned],  "); 
                    sql.AppendLine("[Active],  "); 
                    sql.AppendLine("[Nationality], "); 
                    sql.AppendLine("[Gender],  "); 
                    sql.AppendLine("[Email],  "); 
                    sql.AppendLine("[Mobile], "); 
                    sql.AppendLine("[IDNumber] "); 
                    break;
                case "DisclosureTypes":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[DisclosureType] "); 
                    break;
                // FileLocks has three columns after [Seq], ending in [ApplicationInstance].
                // FileWriteLocks further down has only [FilePath] and [LockedBy], and its list is
                // built on a single line.
                case "FileLocks":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[FilePath],  "); 
                    sql.AppendLine("[LockedBy], "); 
                    sql.AppendLine("[ApplicationInstance] "); 
                    break;
                case "IRBA":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Closed],  "); 
                    sql.AppendLine("[Heading],  "); 
                    sql.AppendLine("[Rating],  "); 
                    sql.AppendLine("[InspectionFindings],  "); 
                    sql.AppendLine("[ManagementComments],  "); 
                    sql.AppendLine("[Leadership],  "); 
                    sql.AppendLine("[EthicalRequirements],  "); 
                    sql.AppendLine("[HumanResources],  "); 
                    sql.AppendLine("[EngagementPerformance],  "); 
                    sql.AppendLine("[Monitoring],  "); 
                    sql.AppendLine("[ClientAcceptanceContinuance] "); 
                    break;
                case "Leads":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[LeadSchedule],  "); 
                    sql.AppendLine("[Map] "); 
                    break;
                case "LeadSchedules":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[LeadSchedule],  "); 
                    sql.AppendLine("[Description],  "); 
                    sql.AppendLine("[Note],  "); 
                    sql.AppendLine("[ReportOn] "); 
                    break;
                case "NamedRanges":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[NamedRange],  "); 
                    sql.AppendLine("[Value] "); 
                    break;
                case "NoteTypes":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[NoteType] "); 
                    break;
                case "PreparedReviewed":
                    // PreparedReviewed lists 24 columns. It includes [Group], a SQL keyword that
                    // works only because it is bracketed, and ends with [Locked], [Delegation] and
                    // [GUID].
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Prepared],  "); 
                    sql.AppendLine("[Reviewed],  "); 
                    sql.AppendLine("[PartnerReviewed],  "); 
                    sql.AppendLine("[Exception],  "); 
                    sql.AppendLine("[NotApplicable],  "); 
                    sql.AppendLine("[Menu],  "); 
                    sql.AppendLine("[Item],  "); 
                    sql.AppendLine("[DatePrepared],  "); 
                    sql.AppendLine("[PreparedBy],  "); 
                    sql.AppendLine("[PreparedNote],  "); 
                    sql.AppendLine("[DateReviewed],  "); 
                    sql.AppendLine("[ReviewedBy],  "); 
                    sql.AppendLine("[ReviewedNote],  "); 
                    sql.AppendLine("[DatePartnerReviewed],  "); 
                    sql.AppendLine("[PartnerReviewedBy],  "); 
                    sql.AppendLine("[PartnerReviewedNote],  "); 
                    sql.AppendLine("[JalraVia],  "); 
                    sql.AppendLine("[File],  "); 
                    sql.AppendLine("[FilePath],  "); 
                    sql.AppendLine("[Group],  "); 
                    sql.AppendLine("[Locked], "); 
                    sql.AppendLine("[Delegation], "); 
                    sql.AppendLine("[GUID] "); 
                    break;
                case "PublicInterestScore":
                    // PublicInterestScore lists twelve columns after [Seq]. Their order here fixes
                    // the order in the returned text, which matters to any caller that reads
                    // fields by position.
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[CompanyType], "); 
                    sql.AppendLine("[FinancialsType], "); 
                    sql.AppendLine("[AverageEmployees], "); 
                    sql.AppendLine("[ThirdPartyLiability], "); 
                    sql.AppendLine("[TurnOver], "); 
                    sql.AppendLine("[StakeHolders], "); 
                    sql.AppendLine("[AuditRequired], "); 
                    sql.AppendLine("[Fudiciary], "); 
                    sql.AppendLine("[NotOwnerManaged], "); 
                    sql.AppendLine("[VoluntaryAudit], "); 
                    sql.AppendLine("[PublicAccountability], "); 
                    sql.AppendLine("[GeneralPurposeFin] "); 
                    break;
                case "RiskTypes":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[RiskType] "); 
                    break;
                case "Shareholders":
                    // Shareholders replaces the director-specific columns with [Holding] and keeps
                    // the four contact columns listed in the Directors case.
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Description], "); 
                    sql.AppendLine("[Holding], "); 
                    sql.AppendLine("[Nationality], "); 
                    sql.AppendLine("[Gender], "); 
                    sql.AppendLine("[Email], "); 
                    sql.AppendLine("[Mobile] "); 
                    break;
                case "TemplateSets":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[TemplateSet], "); 
                    sql.AppendLine("[SetItem], "); 
                    sql.AppendLine("[ItemColor] "); 
                    break;
                case "TickMarks":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[TickMark], "); 
                    sql.AppendLine("[Description] "); 
                    break;
                case "Types":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Description] "); 
                    break;
                case "ClientLock":
                    // This lock list has no [Seq]. [Locked] comes first, and [CustomerSeq] is the
                    // last of its five columns.
                    sql.AppendLine("[Locked], ");
                    sql.AppendLine("[DisplayName], "); 
                    sql.AppendLine("[LicenseCode], "); 
                    sql.AppendLine("[Password], "); 
                    sql.AppendLine("[CustomerSeq] "); 
                    break;
                case "LedgerTransactions":
                    // LedgerTransactions gives six columns, ending with [Amount].
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[TransactionDate], "); 
                    sql.AppendLine("[Account], "); 
                    sql.AppendLine("[Description], "); 
                    sql.AppendLine("[Reference], "); 
                    sql.AppendLine("[Amount] "); 
                    break;
                case "SmartDocs":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[NamedRange], "); 
                    sql.AppendLine("[SourceRange], "); 
                    sql.AppendLine("[Value], "); 
                    sql.AppendLine("[Updated], "); 
                    sql.AppendLine("[SourceFile], "); 
                    sql.AppendLine("[RollForward] "); 
                    break;
                case "Version":
                    // [Version] is both the table name and the name of its first column. The list
                    // has no [Seq] and only three columns.
                    sql.AppendLine("[Version], ");
                    sql.AppendLine("[VersionDate], "); 
                    sql.AppendLine("[VersionGUID] "); 
                    break;
                // The names here are spelled Jalravia, with a lower-case l, while the other map
                // tables spell them JalraVia. SQLite matches identifiers case-insensitively, so
                // either spelling names the same column. Text comparisons done in C# would still
                // see them as different.
                case "PastelMap":
                    // The year-numbered map cases above list both map columns before both
                    // description columns. This list instead pairs each map with its description.
                    // A positional copy between the two shapes would put descriptions into map
                    // columns.
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[PastelMap], "); 
                    sql.AppendLine("[PastelDescription], "); 
                    sql.AppendLine("[JalraviaMap], "); 
                    sql.AppendLine("[JalraviaDescription] "); 
                    break;
                case "ClientWriteLock":
                    // ClientWriteLock is the ClientLock list without [CustomerSeq]. ClientLocks
                    // further down keeps these four columns and adds [LockType] after them.
                    sql.AppendLine("[Locked], ");
                    sql.AppendLine("[DisplayName], "); 
                    sql.AppendLine("[LicenseCode], "); 
                    sql.AppendLine("[Password] "); 
                    break;
                case "Cycles":
                    // The cases from here through AssertionRisks are tied together by Seq
                    // references. Components carries [CycleSeq] and [AssertionTypeSeq], Assertions
                    // carries [AssertionTypeSeq], and Risks and AssertionRisks both carry
                    // [ComponentSeq] and [AssertionSeq].
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Cycle] "); 
                    break;
                case "Components":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[CycleSeq], "); 
                    sql.AppendLine("[AssertionTypeSeq], "); 
                    sql.AppendLine("[Component] "); 
                    break;
                case "AssertionTypes":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[AssertionType] "); 
                    break;
                case "Assertions":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[AssertionTypeSeq], "); 
                    sql.AppendLine("[Assertion] "); 
                    break;
                case "Risks":
                    // Risks keeps the raw [Likelihood] and [Impact] columns next to [Override],
                    // [OverrideReason] and [FinalRisk]. All eleven columns are returned in this
                    // order.
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[ComponentSeq], "); 
                    sql.AppendLine("[AssertionSeq], "); 
                    sql.AppendLine("[Risk], "); 
                    sql.AppendLine("[Likelihood], "); 
                    sql.AppendLine("[Impact], "); 
                    sql.AppendLine("[Override], "); 
                    sql.AppendLine("[OverrideReason], "); 
                    sql.AppendLine("[FinalRisk], "); 
                    sql.AppendLine("[Address], "); 
                    sql.AppendLine("[AddressReason] "); 
                    break;
                case "AssertionRisks":
                    // The double space after this comma is whitespace only. The following sixteen
                    // columns end with [SAPAssurance], which has no comma after it.
                    sql.AppendLine("[Seq],  ");
                    sql.AppendLine("[ComponentSeq], "); 
                    sql.AppendLine("[AssertionSeq], "); 
                    sql.AppendLine("[Override], "); 
                    sql.AppendLine("[OverrideRisk], "); 
                    sql.AppendLine("[OverrideRiskReason], "); 
                    sql.AppendLine("[Control], "); 
                    sql.AppendLine("[WalkThrough], "); 
                    sql.AppendLine("[ControlReliance], "); 
                    sql.AppendLine("[ExceptionReference], "); 
                    sql.AppendLine("[TestControls], "); 
                    sql.AppendLine("[TestSAP], "); 
                    sql.AppendLine("[TestTOD], "); 
                    sql.AppendLine("[TestInterim], "); 
                    sql.AppendLine("[TestFinal], "); 
                    sql.AppendLine("[ControlAssurance], "); 
                    sql.AppendLine("[SAPAssurance] "); 
                    break;
                case "Settings":
                    // Settings and CompanySettings give the same [Seq], [Setting], [Value] shape.
                    // UserSettings further down adds [FirmSeq] and [UserSeq] and drops [Seq].
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Setting], "); 
                    sql.AppendLine("[Value] "); 
                    break;
                case "LeadScheduleMapping":
                    // LeadScheduleMapping pairs a [Keyword] with a [FilePath] and a [Section].
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Keyword], "); 
                    sql.AppendLine("[FilePath], "); 
                    sql.AppendLine("[Section] "); 
                    break;
                case "TrialBalance":
                    // TrialBalance is the longest list, with 159 columns, one per line. In order:
                    // sixteen base columns, Month1 to Month12, [TickMarkSeq], twelve monthly
                    // budgets, 31 day columns, 31 day budgets, six more columns including Month13
                    // and its budget, ten segment ids, [BranchId], 36 monthly
                    // TB/Transactions/Adjustments columns, and three currency columns.
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Client], "); 
                    sql.AppendLine("[AccountNo], "); 
                    sql.AppendLine("[Name], "); 
                    sql.AppendLine("[MapNo], ");
                    sql.AppendLine("[OpeningBalance], ");
                    sql.AppendLine("[Adjustments], "); 
                    sql.AppendLine("[Final], "); 
                    sql.AppendLine("[BalanceYear], "); 
                    sql.AppendLine("[Reference], "); 
                    sql.AppendLine("[TaxYear], "); 
                    sql.AppendLine("[PreviousSeq], ");
                    sql.AppendLine("[Budget], "); 
                    sql.AppendLine("[Interim], "); 
                    sql.AppendLine("[Note], "); 
                    sql.AppendLine("[Reference2], "); 
                    // Month1 to Month12 come straight after [Reference2]. [Month13] is not here;
                    // it appears much later, after [HoldingType], so month columns are not
                    // contiguous in the returned text.
                    sql.AppendLine("[Month1], ");
                    sql.AppendLine("[Month2], "); 
                    sql.AppendLine("[Month3], "); 
                    sql.AppendLine("[Month4], "); 
                    sql.AppendLine("[Month5], "); 
                    sql.AppendLine("[Month6], "); 
                    sql.AppendLine("[Month7], "); 
                    sql.AppendLine("[Month8], "); 
                    sql.AppendLine("[Month9], "); 
                    sql.AppendLine("[Month10], "); 
                    sql.AppendLine("[Month11], "); 
                    sql.AppendLine("[Month12], ");
                    sql.AppendLine("[TickMarkSeq], "); 
                    // The twelve monthly budget columns follow [TickMarkSeq], not the month values
                    // they belong to.
                    sql.AppendLine("[Month1Budget], ");
                    sql.AppendLine("[Month2Budget], ");
                    sql.AppendLine("[Month3Budget], ");
                    sql.AppendLine("[Month4Budget], ");
                    sql.AppendLine("[Month5Budget], ");
                    sql.AppendLine("[Month6Budget], ");
                    sql.AppendLine("[Month7Budget], ");
                    sql.AppendLine("[Month8Budget], ");
                    sql.AppendLine("[Month9Budget], ");
                    sql.AppendLine("[Month10Budget], ");
                    sql.AppendLine("[Month11Budget], ");
                    sql.AppendLine("[Month12Budget], ");
                    // Day1 to Day31 give one column for each possible day of a month, followed by
                    // Day1Budget to Day31Budget in the same numbering.
                    sql.AppendLine("[Day1], ");
                    sql.AppendLine("[Day2], ");
                    sql.AppendLine("[Day3], ");
                    sql.AppendLine("[Day4], ");
                    sql.AppendLine("[Day5], ");
                    sql.AppendLine("[Day6], ");
                    sql.AppendLine("[Day7], ");
                    sql.AppendLine("[Day8], ");
                    sql.AppendLine("[Day9], ");
                    sql.AppendLine("[Day10], ");
                    sql.AppendLine("[Day11], ");
                    sql.AppendLine("[Day12], ");
                    sql.AppendLine("[Day13], ");
                    sql.AppendLine("[Day14], ");
                    sql.AppendLine("[Day15], ");
                    sql.AppendLine("[Day16], ");
                    sql.AppendLine("[Day17], ");
                    sql.AppendLine("[Day18], ");
                    sql.AppendLine("[Day19], ");
                    sql.AppendLine("[Day20], ");
                    sql.AppendLine("[Day21], ");
                    sql.AppendLine("[Day22], ");
                    sql.AppendLine("[Day23], ");
                    sql.AppendLine("[Day24], ");
                    sql.AppendLine("[Day25], ");
                    sql.AppendLine("[Day26], ");
                    sql.AppendLine("[Day27], ");
                    sql.AppendLine("[Day28], ");
                    sql.AppendLine("[Day29], ");
                    sql.AppendLine("[Day30], ");
                    sql.AppendLine("[Day31], ");
                    sql.AppendLine("[Day1Budget], ");
                    sql.AppendLine("[Day2Budget], ");
                    sql.AppendLine("[Day3Budget], ");
                    sql.AppendLine("[Day4Budget], ");
                    sql.AppendLine("[Day5Budget], ");
                    sql.AppendLine("[Day6Budget], ");
                    sql.AppendLine("[Day7Budget], ");
                    sql.AppendLine("[Day8Budget], ");
                    sql.AppendLine("[Day9Budget], ");
                    sql.AppendLine("[Day10Budget], ");
                    sql.AppendLine("[Day11Budget], ");
                    sql.AppendLine("[Day12Budget], ");
                    sql.AppendLine("[Day13Budget], ");
                    sql.AppendLine("[Day14Budget], ");
                    sql.AppendLine("[Day15Budget], ");
                    sql.AppendLine("[Day16Budget], ");
                    sql.AppendLine("[Day17Budget], ");
                    sql.AppendLine("[Day18Budget], ");
                    sql.AppendLine("[Day19Budget], ");
                    sql.AppendLine("[Day20Budget], ");
                    sql.AppendLine("[Day21Budget], ");
                    sql.AppendLine("[Day22Budget], ");
                    sql.AppendLine("[Day23Budget], ");
                    sql.AppendLine("[Day24Budget], ");
                    sql.AppendLine("[Day25Budget], ");
                    sql.AppendLine("[Day26Budget], ");
                    sql.AppendLine("[Day27Budget], ");
                    sql.AppendLine("[Day28Budget], ");
                    sql.AppendLine("[Day29Budget], ");
                    sql.AppendLine("[Day30Budget], ");
                    sql.AppendLine("[Day31Budget], ");
                    sql.AppendLine("[OpeningReference], "); 
                    sql.AppendLine("[AdjustmentsReference], "); 
                    sql.AppendLine("[TickMark2Seq], "); 
                    sql.AppendLine("[HoldingType],  "); 
                    // [Month13] and [Month13Budget] sit here, after the day budgets and
                    // [HoldingType], apart from Month1 to Month12 and their budgets.
                    sql.AppendLine("[Month13],  "); 
                    sql.AppendLine("[Month13Budget],  "); 
                    // The segment ids are numbered from 0 to 9, unlike the month and day columns,
                    // which start at 1.
                    sql.AppendLine("[Segment0Id],  "); 
                    sql.AppendLine("[Segment1Id],  "); 
                    sql.AppendLine("[Segment2Id],  "); 
                    sql.AppendLine("[Segment3Id],  "); 
                    sql.AppendLine("[Segment4Id],  "); 
                    sql.AppendLine("[Segment5Id],  "); 
                    sql.AppendLine("[Segment6Id],  "); 
                    sql.AppendLine("[Segment7Id],  "); 
                    sql.AppendLine("[Segment8Id],  "); 
                    sql.AppendLine("[Segment9Id],  "); 
                    sql.AppendLine("[BranchId],  "); 
                    // From here, each month 1 to 12 has three columns in the order TB,
                    // Transactions, Adjustments. That makes 36 columns before [Currency].
                    sql.AppendLine("[Month1TB],  "); 
                    sql.AppendLine("[Month1Transactions],  "); 
                    sql.AppendLine("[Month1Adjustments],  "); 
                    sql.AppendLine("[Month2TB],  "); 
                    sql.AppendLine("[Month2Transactions],  "); 
                    sql.AppendLine("[Month2Adjustments],  "); 
                    sql.AppendLine("[Month3TB],  "); 
                    sql.AppendLine("[Month3Transactions],  "); 
                    sql.AppendLine("[Month3Adjustments],  "); 
                    sql.AppendLine("[Month4TB],  "); 
                    sql.AppendLine("[Month4Transactions],  "); 
                    sql.AppendLine("[Month4Adjustments],  "); 
                    sql.AppendLine("[Month5TB],  "); 
                    sql.AppendLine("[Month5Transactions],  "); 
                    sql.AppendLine("[Month5Adjustments],  "); 
                    sql.AppendLine("[Month6TB],  "); 
                    sql.AppendLine("[Month6Transactions],  "); 
                    sql.AppendLine("[Month6Adjustments],  "); 
                    sql.AppendLine("[Month7TB],  "); 
                    sql.AppendLine("[Month7Transactions],  "); 
                    sql.AppendLine("[Month7Adjustments],  "); 
                    sql.AppendLine("[Month8TB],  "); 
                    sql.AppendLine("[Month8Transactions],  "); 
                    sql.AppendLine("[Month8Adjustments],  "); 
                    sql.AppendLine("[Month9TB],  "); 
                    sql.AppendLine("[Month9Transactions],  "); 
                    sql.AppendLine("[Month9Adjustments],  "); 
                    sql.AppendLine("[Month10TB],  "); 
                    sql.AppendLine("[Month10Transactions],  "); 
                    sql.AppendLine("[Month10Adjustments],  "); 
                    sql.AppendLine("[Month11TB],  "); 
                    sql.AppendLine("[Month11Transactions],  "); 
                    sql.AppendLine("[Month11Adjustments],  "); 
                    sql.AppendLine("[Month12TB],  "); 
                    sql.AppendLine("[Month12Transactions],  "); 
                    sql.AppendLine("[Month12Adjustments],  "); 
                    sql.AppendLine("[Currency],  "); 
                    sql.AppendLine("[ExchangeRate], "); 
                    // [TypeOverride] is the last of the 159 columns and the only one without a
                    // trailing comma.
                    sql.AppendLine("[TypeOverride] "); 
                    break;
                case "Adjustments":
                    // Adjustments lists nine columns. [AutoNumber] sits between [BalanceYear] and
                    // [TaxYear].
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[TranDate], "); 
                    sql.AppendLine("[Reference], "); 
                    sql.AppendLine("[AdjustmentType], "); 
                    sql.AppendLine("[Description], "); 
                    sql.AppendLine("[Recurrance], "); 
                    sql.AppendLine("[BalanceYear], "); 
                    sql.AppendLine("[AutoNumber], "); 
                    sql.AppendLine("[TaxYear] "); 
                    break;
                case "CompanySetup":
                    // CompanySetup lists 70 columns, from [CompanyName] to [FileGUID].
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[CompanyName], "); 
                    sql.AppendLine("[TradingAs], "); 
                    sql.AppendLine("[RegistrationNo], "); 
                    sql.AppendLine("[AccountingPeriod], "); 
                    sql.AppendLine("[Bankers], "); 
                    sql.AppendLine("[Auditors], "); 
                    sql.AppendLine("[Secretaries], "); 
                    sql.AppendLine("[PlaceOfSignature], "); 
                    sql.AppendLine("[AddressReportsTo], "); 
                    sql.AppendLine("[ParentEnterprise], "); 
                    sql.AppendLine("[YearEndDate], "); 
                    sql.AppendLine("[AGMDate], "); 
                    sql.AppendLine("[DateOfSignature], "); 
                    sql.AppendLine("[PreviousAccountingPeriod], "); 
                    sql.AppendLine("[NatureOfBusiness], "); 
                    sql.AppendLine("[EntityType], "); 
                    sql.AppendLine("[NetIncome], "); 
                    sql.AppendLine("[DisclosureType], "); 
                    sql.AppendLine("[CurrencySymbol], "); 
                    sql.AppendLine("[RetainedIncomeAccount], "); 
                    sql.AppendLine("[Materiality], "); 
                    // The space before this comma, and the same one in [DZITFinancialNo] below,
                    // does not change how the list parses.
                    sql.AppendLine("[AuditorsRegistrationNo] , "); 
                    sql.AppendLine("[SingleYearReporting], "); 
                    sql.AppendLine("[ThousandRounding], "); 
                    sql.AppendLine("[ReportingAs], "); 
                    sql.AppendLine("[FirmType], "); 
                    sql.AppendLine("[TemplateType], "); 
                    sql.AppendLine("[Consolidate], "); 
                    sql.AppendLine("[HoldingSubsidiary], "); 
                    sql.AppendLine("[ShowClientName], "); 
                    sql.AppendLine("[CurrentRounding], "); 
                    sql.AppendLine("[PriorRounding], "); 
                    sql.AppendLine("[Prior2Rounding], "); 
                    sql.AppendLine("[ShowSideBar], "); 
                    sql.AppendLine("[AfrikaansFinancials], "); 
                    sql.AppendLine("[ManagementAccounts], "); 
                    sql.AppendLine("[RoundingType], "); 
                    sql.AppendLine("[PriorRoundingType], "); 
                    sql.AppendLine("[Inspector], "); 
                    sql.AppendLine("[Date], "); 
                    sql.AppendLine("[Discussion], "); 
                    sql.AppendLine("[TimeSpent], "); 
                    sql.AppendLine("[Inspection], "); 
                    sql.AppendLine("[InspectionNumber], "); 
                    sql.AppendLine("[AuditorsOverride], "); 
                    // The date and licence columns from here to [DZITFinancialNo] are in the list
                    // like any other. The code does nothing special for any column.
                    sql.AppendLine("[UseArabiDates], "); 
                    sql.AppendLine("[RegistrationDate], "); 
                    sql.AppendLine("[SAGIALicenseNo], "); 
                    sql.AppendLine("[SAGIALicenseDate], "); 
                    sql.AppendLine("[ArabicYearEnd], "); 
                    sql.AppendLine("[ArabicDateofSignature], "); 
                    sql.AppendLine("[AuditorLicenseNo], "); 
                    sql.AppendLine("[DZITFinancialNo] , "); 
                    sql.AppendLine("[IssuesNumberOfShare], "); 
                    sql.AppendLine("[ValueOfShare], "); 
                    sql.AppendLine("[ReportingAsOverride], "); 
                    sql.AppendLine("[CurrencyRounding], "); 
                    sql.AppendLine("[Framework], "); 
                    sql.AppendLine("[Methodology], "); 
                    sql.AppendLine("[AutomaticPageBreaks], "); 
                    sql.AppendLine("[AutomaticPageOrientation], "); 
                    sql.AppendLine("[AutomaticPrintArea], "); 
                    sql.AppendLine("[ReportLetterhead], "); 
                    sql.AppendLine("[OverrideDates], "); 
                    sql.AppendLine("[CurrentYearOverrideDate], "); 
                    sql.AppendLine("[PriorYearOverrideDate], "); 
                    // The last three columns have two spaces after their separators. [FileGUID]
                    // ends the list with no comma.
                    sql.AppendLine("[PriorYearEndDate],  "); 
                    sql.AppendLine("[VATRate],  "); 
                    sql.AppendLine("[FileGUID] "); 
                    break;
                case "Todo":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[DateAdded], "); 
                    sql.AppendLine("[Description], "); 
                    sql.AppendLine("[Completed], "); 
                    sql.AppendLine("[DateCompleted], "); 
                    sql.AppendLine("[AddedBy], "); 
                    sql.AppendLine("[NoteType], "); 
                    sql.AppendLine("[Menu], "); 
                    sql.AppendLine("[FileName], "); 
                    sql.AppendLine("[FilePath], "); 
                    sql.AppendLine("[RefersTo], "); 
                    sql.AppendLine("[CompletedBy], "); 
                    sql.AppendLine("[Group], "); 
                    sql.AppendLine("[RiskType], "); 
                    sql.AppendLine("[RiskIdentified], "); 
                    sql.AppendLine("[Assets], "); 
                    sql.AppendLine("[Liabilities], "); 
                    sql.AppendLine("[Income], "); 
                    sql.AppendLine("[Likelihood], "); 
                    sql.AppendLine("[Impact], "); 
                    sql.AppendLine("[Score], "); 
                    sql.AppendLine("[SigRisk], "); 
                    sql.AppendLine("[ManagementResponse], "); 
                    sql.AppendLine("[AuditResponse], "); 
                    sql.AppendLine("[AssetsDescription], "); 
                    sql.AppendLine("[LiabilitiesDescription], "); 
                    sql.AppendLine("[IncomeDescription], "); 
                    sql.AppendLine("[ManagementResponseRef], "); 
                    sql.AppendLine("[AuditResponseRef], "); 
                    sql.AppendLine("[CompletedNote], "); 
                    sql.AppendLine("[NoteTo], "); 
                    sql.AppendLine("[Delegation], "); 
                    sql.AppendLine("[GUID], "); 
                    sql.AppendLine("[PartnerCompleted] "); 
                    break;
                case "ContraAccounts":
                    // ContraAccounts links to two accounts through [ContraAccountSeq] and
                    // [VATAccountSeq]. The list ends with two spaces and no comma.
                    sql.AppendLine("[Seq],  ");
                    sql.AppendLine("[TaxYear],  "); 
                    sql.AppendLine("[ContraAccountSeq],  "); 
                    sql.AppendLine("[VATAccountSeq]  "); 
                    break;
                case "CashBook":
                    // CashBook refers to ContraAccounts through [ContraAccountSeq] and has
                    // [WTBSeq], as AdjustmentAmounts does. Its amounts are listed as [Including],
                    // [VATApplicable], [Excluding], [VAT] and [VATRate].
                    sql.AppendLine("[Seq],  ");
                    sql.AppendLine("[ContraAccountSeq],  "); 
                    sql.AppendLine("[TransactionDate],  "); 
                    sql.AppendLine("[WTBSeq],  "); 
                    sql.AppendLine("[Including],  "); 
                    sql.AppendLine("[VATApplicable],  "); 
                    sql.AppendLine("[Excluding],  "); 
                    sql.AppendLine("[VAT],  "); 
                    sql.AppendLine("[VATRate],  "); 
                    sql.AppendLine("[Description] "); 
                    break;
                case "Address":
                    // Address has four numbered lines plus [Code] and [Type]. FirmSettings further
                    // down uses five numbered lines, and its list is built on a single line.
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Address1], "); 
                    sql.AppendLine("[Address2], "); 
                    sql.AppendLine("[Address3], "); 
                    sql.AppendLine("[Address4], "); 
                    sql.AppendLine("[Code], "); 
                    sql.AppendLine("[Type] "); 
                    break;
                case "AccountMapLeads":
                    // AccountMapLeads starts with [Seq]. AccountMapLeadsBackup below lists the
                    // same four remaining columns without it, so copying between them by position
                    // needs [Seq] left out of this list.
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Map], "); 
                    sql.AppendLine("[Lead], "); 
                    sql.AppendLine("[Debit], "); 
                    sql.AppendLine("[Credit] "); 
                    break;
                case "AccountMapLeadsBackup":
                    // This list has no [Seq], and every entry but the last has two spaces after
                    // its comma.
                    sql.AppendLine("[Map],  "); 
                    sql.AppendLine("[Lead],  "); 
                    sql.AppendLine("[Debit],  "); 
                    sql.AppendLine("[Credit] "); 
                    break;
                case "ClientImages":
                    // ClientImages keeps [ClientImage] with its [Width] and [Height], after an
                    // [ImageType] column.
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[ImageType], "); 
                    sql.AppendLine("[ClientImage], "); 
                    sql.AppendLine("[Width], "); 
                    sql.AppendLine("[Height] "); 
                    break;
                case "CompanySettings":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Setting],  "); 
                    sql.AppendLine("[Value] "); 
                    break;
                case "ClientLocks":
                    // ClientLocks is ClientWriteLock's four columns plus [LockType]. Like the
                    // other lock lists, it has no [Seq].
                    sql.AppendLine("[Locked],  "); 
                    sql.AppendLine("[DisplayName],  "); 
                    sql.AppendLine("[LicenseCode],  "); 
                    sql.AppendLine("[Password],  "); 
                    sql.AppendLine("[LockType] "); 
                    break;
                case "Audit":
                    // Audit lists ten columns: a timestamp, application and user details, and
                    // customer details ending in [TaxYear].
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[AuditDateTime], "); 
                    sql.AppendLine("[ApplicationName], "); 
                    sql.AppendLine("[UserSeq], "); 
                    sql.AppendLine("[CustomerSeq], "); 
                    sql.AppendLine("[AuditType], "); 
                    sql.AppendLine("[AuditValue], "); 
                    sql.AppendLine("[DisplayName], "); 
                    sql.AppendLine("[LicenseCode], "); 
                    sql.AppendLine("[TaxYear] "); 
                    break;
                case "MLP":
                    // The MLP list has 21 columns. It ends with [Delegation], [GUID], four
                    // classification columns and [Reference].
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Closed], "); 
                    sql.AppendLine("[Heading], "); 
                    sql.AppendLine("[ObservationDetail], "); 
                    sql.AppendLine("[RiskImpact], "); 
                    sql.AppendLine("[Recommendation], "); 
                    sql.AppendLine("[ManagementComments], "); 
                    sql.AppendLine("[ResponseBy], "); 
                    sql.AppendLine("[Position], "); 
                    sql.AppendLine("[ContactNumber], "); 
                    sql.AppendLine("[TargetDate], "); 
                    sql.AppendLine("[AuditorsComments], "); 
                    sql.AppendLine("[Rating], "); 
                    sql.AppendLine("[Delegation], "); 
                    sql.AppendLine("[GUID], "); 
                    sql.AppendLine("[Type], "); 
                    sql.AppendLine("[Category], "); 
                    sql.AppendLine("[Nature], "); 
                    sql.AppendLine("[Cause], "); 
                    sql.AppendLine("[Deficiency], "); 
                    sql.AppendLine("[Reference] "); 
                    break;
                case "ClientChanges":
                    // ClientChanges starts with [Changed] and has no [Seq]. It has four columns,
                    // ending in [ChangeType].
                    sql.AppendLine("[Changed], ");
                    sql.AppendLine("[DisplayName], "); 
                    sql.AppendLine("[LicenseCode], "); 
                    sql.AppendLine("[ChangeType] "); 
                    break;
                case "AlvoDexDocuments":
                    // This case lists ten columns, ending with [InitialDocument] and
                    // [FinalDocument].
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[DocumentId], "); 
                    sql.AppendLine("[CreatedBy], "); 
                    sql.AppendLine("[Email], "); 
                    sql.AppendLine("[DateRequested], "); 
                    sql.AppendLine("[DocumentName], "); 
                    sql.AppendLine("[Priority], "); 
                    sql.AppendLine("[Status], "); 
                    sql.AppendLine("[InitialDocument], "); 
                    sql.AppendLine("[FinalDocument] "); 
                    break;
                case "UserKeys":
                    // The builder is replaced with a new empty one here. Nothing was appended
                    // before the switch, so the returned text is the same as it would be without
                    // the replacement.
                    sql = new StringBuilder();
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[UserSeq], "); 
                    sql.AppendLine("[UserKeyType], "); 
                    sql.AppendLine("[UserKey], "); 
                    sql.AppendLine("[SessionId] "); 
                    break;
                case "AccountMapKeywords":
                    // AccountMapKeywords has only two columns and no [Seq].
                    sql.AppendLine("[Map], ");
                    sql.AppendLine("[Keyword] ");
                    break;
                case "UserSettings":
                    // From here through XBRLTagContexts, the cases use Append, not AppendLine, so
                    // the whole list is one line with no newline at the end. UserSettings, for
                    // example, returns "[FirmSeq], [UserSeq], [Setting], [Value] ". The trailing
                    // space is then the only separator.
                    sql.Append("[FirmSeq], ");
                    sql.Append("[UserSeq], ");
                    sql.Append("[Setting], ");
                    sql.Append("[Value] ");
                    break;
                case "FilePrepared":
                    // FilePrepared, FileReview and FilePartnerReview all contain [Menu], [Item],
                    // [File] and [JalraVia], but at different positions. FilePartnerReview lists
                    // [Item] before the review columns and [Menu] last.
                    sql.Append("[Seq], ");
                    sql.Append("[Menu], ");
                    sql.Append("[Item], ");
                    sql.Append("[File], ");
                    sql.Append("[JalraVia], ");
                    sql.Append("[PreparedBy], ");
                    sql.Append("[DatePrepared], ");
                    sql.Append("[Note], ");
                    sql.Append("[NotApplicable] ");
                    break;
                case "FileReview":
                    sql.Append("[Seq], ");
                    sql.Append("[Menu], ");
                    sql.Append("[Item], ");
                    sql.Append("[File], ");
                    sql.Append("[JalraVia], ");
                    sql.Append("[ReviewedBy], ");
                    sql.Append("[DateReviewed] ");
                    break;
                case "FileWriteLocks":
                    // Unlike FileLocks, this list has no [ApplicationInstance], and all three
                    // columns are on one line.
                    sql.Append("[Seq], ");
                    sql.Append("[FilePath], ");
                    sql.Append("[LockedBy] ");
                    break;
                case "FilePartnerReview":
                    sql.Append("[Seq], ");
                    sql.Append("[Reviewed], ");
                    sql.Append("[Exception], ");
                    sql.Append("[NotApplicable], ");
                    sql.Append("[Item], ");
                    sql.Append("[ReviewedBy], ");
                    sql.Append("[DateReviewed], ");
                    sql.Append("[Note], ");
                    sql.Append("[RefersTo], ");
                    sql.Append("[JalraVia], ");
                    sql.Append("[File], ");
                    sql.Append("[FilePath], ");
                    sql.Append("[Menu] ");
                    break;
                case "RecentClients":
                    // RecentClients returns "[Seq], [ClientName], [ClientPath], [EntryDate] " as
                    // one line.
                    sql.Append("[Seq], ");
                    sql.Append("[ClientName], ");
                    sql.Append("[ClientPath], ");
                    sql.Append("[EntryDate] ");
                    break;
                case "Printing":
                    // Printing has a single column, so the result is just "[INI] ", with no comma
                    // and no newline.
                    sql.Append("[INI] ");
                    break;
                case "FirmSettings":
                    // FirmSettings gives eighteen columns on one line. Five address lines are
                    // followed by five registrar address lines, numbered 1 to 5.
                    sql.Append("[Seq], ");
                    sql.Append("[Auditors], ");
                    sql.Append("[AuditorsRegistrationNo], ");
                    sql.Append("[FirmType], ");
                    sql.Append("[Secretaries], ");
                    sql.Append("[PlaceOfSignature], ");
                    sql.Append("[AddressReportsTo], ");
                    sql.Append("[ReportingAs], ");
                    sql.Append("[Address1], ");
                    sql.Append("[Address2], ");
                    sql.Append("[Address3], ");
                    sql.Append("[Address4], ");
                    sql.Append("[Address5], ");
                    sql.Append("[RegistrarAddress1], ");
                    sql.Append("[RegistrarAddress2], ");
                    sql.Append("[RegistrarAddress3], ");
                    sql.Append("[RegistrarAddress4], ");
                    sql.Append("[RegistrarAddress5] ");
                    break;
                case "XBRLEnums":
                    // The XBRL cases all identify a tag by its [Prefix] and [Tag] columns, listed
                    // directly after [Seq] in each case.
                    sql.Append("[Seq], ");
                    sql.Append("[Prefix], ");
                    sql.Append("[Tag], ");
                    sql.Append("[Label], ");
                    sql.Append("[Value] ");
                    break;
                case "XBRLTags":
                    sql.Append("[Seq], ");
                    sql.Append("[Prefix], ");
                    sql.Append("[Tag], ");
                    sql.Append("[Label], ");
                    sql.Append("[Type], ");
                    sql.Append("[PeriodType], ");
                    sql.Append("[Compulsory], ");
                    sql.Append("[OmissionType], ");
                    sql.Append("[Context], ");
                    sql.Append("[IndentLevel], ");
                    sql.Append("[RowOrder], ");
                    sql.Append("[Abstract] ");
                    break;
                case "XBRLMapping":
                    // XBRLMapping refers to a range by start and end row GUIDs plus start and end
                    // column indexes. It also lists an explicit value, a named range, a footnote
                    // and a consolidation member.
                    sql.Append("[Seq], ");
                    sql.Append("[Prefix], ");
                    sql.Append("[Tag], ");
                    sql.Append("[StartRowGUID], ");
                    sql.Append("[EndRowGUID], ");
                    sql.Append("[StartColumnIndex], ");
                    sql.Append("[EndColumnIndex], ");
                    sql.Append("[ExplicitValue], ");
                    sql.Append("[NamedRange], ");
                    sql.Append("[FootNote], ");
                    sql.Append("[ConsolidationMember] ");
                    break;
                case "XBRLTagContexts":
                    sql.Append("[Seq], ");
                    sql.Append("[Prefix], ");
                    sql.Append("[Tag], ");
                    sql.Append("[Context], ");
                    sql.Append("[RowOrder], ");
                    sql.Append("[Indentation] ");
                    break;
                case "RoundingAccounts":
                    // From here, the cases go back to AppendLine, so each column is on its own
                    // line again.
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[TaxYear], ");
                    sql.AppendLine("[Account] ");
                    break;
                case "AccountMapConversion":
                    // AccountMapConversion pairs [AFSPlusMap] with [AFSMap] and carries
                    // [AFSPlusTypeOverride].
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[AFSPlusMap], ");
                    sql.AppendLine("[AFSMap], ");
                    sql.AppendLine("[AFSPlusTypeOverride] ");
                    break;
                case "AFSContent":
                    // AFSContent describes a copy from a source row and column span to a target
                    // row and column span. Each span is given as a row GUID with start and end
                    // columns.
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Description], ");
                    sql.AppendLine("[Worksheet], ");
                    sql.AppendLine("[FromRowGUID], ");
                    sql.AppendLine("[FromStartColumn], ");
                    sql.AppendLine("[FromEndColumn], ");
                    sql.AppendLine("[ToRowGUID], ");
                    sql.AppendLine("[ToStartColumn], ");
                    sql.AppendLine("[ToEndColumn] ");
                    break;
                case "AFSNotes":
                    // AFSNotes refers to AFSTriggers through [AFSTriggerSeq]. AFSTriggers has the
                    // same [Description], [Worksheet] and [RowGUID] columns plus [PreviousValue].
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[AFSTriggerSeq], ");
                    sql.AppendLine("[Description], ");
                    sql.AppendLine("[Worksheet], ");
                    sql.AppendLine("[RowGUID], ");
                    sql.AppendLine("[Overridden] ");
                    break;
                case "AFSTriggers":
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[Description], ");
                    sql.AppendLine("[Worksheet], ");
                    sql.AppendLine("[RowGUID], ");
                    sql.AppendLine("[PreviousValue] ");
                    break;
                case "AccFin":
                    // AccFin lists ten columns, including [GUID] and [GUIDColumn], flag-like
                    // columns such as [Inversion], and a final [Value].
                    sql.AppendLine("[Seq], ");
                    sql.AppendLine("[EntitySize], ");
                    sql.AppendLine("[Description], ");
                    sql.AppendLine("[AccFinCode], ");
                    sql.AppendLine("[GUID], ");
                    sql.AppendLine("[GUIDColumn], ");
                    sql.AppendLine("[Inversion], ");
                    sql.AppendLine("[IncomeStatement], ");
                    sql.AppendLine("[TaxCalc], ");
                    sql.AppendLine("[Value] ");
                    break;
                case "CountryCurrency":
                    // Unlike every other case, this one returns a whole CREATE TABLE statement,
                    // not a column list. Putting it where a column list is expected would produce
                    // invalid SQL.
                    sql.AppendLine("CREATE TABLE [CountryCurrency] ");
                    sql.AppendLine("( ");
                    // In SQLite, INTEGER PRIMARY KEY makes [Seq] the rowid. AUTOINCREMENT stops
                    // the ids of deleted rows from being reused.
                    sql.AppendLine("[Seq] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                    // SQLite accepts the numbers in VARCHAR(100, 0) but does not enforce a length.
                    // The VARCHAR name gives these columns TEXT affinity.
                    sql.AppendLine("[Country] VARCHAR(100, 0), ");
                    sql.AppendLine("[CountryCode] VARCHAR(100, 0), ");
                    sql.AppendLine("[CurrencyDescription] VARCHAR(100, 0), ");
                    sql.AppendLine("[CurrencySymbol] VARCHAR(100, 0), ");
                    sql.AppendLine("[ApplicableAct] VARCHAR(500, 0), ");
                    sql.AppendLine("[AdditionalAct] VARCHAR(500, 0), ");
                    sql.AppendLine("[Locale] VARCHAR(100, 0), ");
                    // FLOAT gives the two rate columns REAL affinity in SQLite, and DEFAULT(0)
                    // fills them with zero when an insert leaves them out.
                    sql.AppendLine("[VATRate] FLOAT(8, 4) DEFAULT(0), ");
                    sql.AppendLine("[TaxRate] FLOAT(8, 4) DEFAULT(0) ");
                    sql.AppendLine(");");
                    break;
            }
            // The text comes back exactly as built, including its final newline or trailing space.
            // It is empty when no case matched.
            return sql.ToString();
        }
    }
}
