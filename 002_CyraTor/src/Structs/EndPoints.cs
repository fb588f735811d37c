/*
 * String constants naming service endpoints, one per resource, plus VERSION, which holds a
 * slash-separated path.
 */
namespace CyraTor.Structs
{
    /// <summary>
    /// Only const members, read as EndPoints.Client and so on; no instance is needed.
    /// </summary>
    public struct EndPoints
    {
        /// <summary>
        /// Because these are const, their values are copied into each compiled caller, so a changed
        /// value takes effect in another assembly only after that assembly is recompiled.
        /// </summary>
        public const string AccountMapping = "AccountMappings";
        /// <summary>
        /// Client and Clients are distinct strings; choose by the exact value, since both singular
        /// and plural forms exist.
        /// </summary>
        public const string Client = "Client";
        public const string Clients = "Clients";
        public const string DisclosureType = "DisclosureTypes";
        public const string EntityRole = "EntityRole";
        public const string ElectronicReview = "ElectronicReviews";
        public const string FinancialYear = "FinancialYears";
        public const string JournalEntry = "JournalEntries";
        public const string JournalEntryLine = "JournalEntryLines";
        public const string CashbookEntry = "CashbookEntries";
        public const string CashbookEntryLines = "CashbookEntryLines";
        public const string MenuItem = "MenuItems";
        public const string Note = "Notes";
        public const string NoteEvents = "NoteEvents";
        public const string SmartDocumentReference = "SmartDocumentReferences";
        public const string Stakeholder = "Stakeholders";
        public const string TickMark = "TickMarks";
        public const string TrialBalance = "TrialBalanceEntries";
        public const string RollForward = "RollForward";
        public const string Industries = "Industries";
        public const string Template = "Template";
        public const string FinancialData = "FinancialData";
        public const string PreviewInserts = "PreviewInserts";
        public const string PrintSettings = "PrintSettings";
        /// <summary>
        /// XbrlTags alone starts in lowercase; the values are plain strings, so their case is kept
        /// exactly as written.
        /// </summary>
        public const string XbrlTags = "xbrlTags";
        public const string XbrlMapping = "XbrlMapping";
        public const string XbrlStatus = "XbrlStatus";
        public const string VERSION = "version/desktop-conversion";
    }
}
