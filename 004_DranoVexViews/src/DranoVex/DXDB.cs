/*
 * Static lookup tables for the data layer. One is a dictionary that turns an item or collection
 * type into its database table name; the other is a list of type names whose row IDs must persist
 * across database refreshes. Both are public static fields on nested classes of DXDB, built once
 * when each nested class is first used and read without creating any instance. The dictionary keys
 * both the item type and its collection type, so a caller holding either can find the table, and
 * several types share one table. All seven name pairs in the ID list belong to types that are also
 * keyed in the dictionary.
 */
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DranoVex
{
    /// <summary>
    /// This class holds no state of its own; it only groups the two nested lookup classes, reached
    /// as DXDB.DICTIONARIES.TableNameDictionary and DXDB.LISTS.PersistIDList. Both fields are
    /// public, static and mutable, so an entry added or removed anywhere is seen by every later
    /// reader in the process. Neither Dictionary nor List supports being written on one thread
    /// while another thread reads it.
    /// </summary>
    public class DXDB
    {

        public class DICTIONARIES
        {
            /// <summary>
            /// All useful members are static, and the dictionary's initializer runs in the type
            /// initializer on first use of DICTIONARIES. Entries go in through Dictionary.Add, so a
            /// type listed twice throws ArgumentException there. That error surfaces as
            /// TypeInitializationException on the first use and on every later one. Looking up an
            /// unlisted type through the indexer throws KeyNotFoundException. Keys are exact types,
            /// so a subclass of a listed type does not match.
            /// </summary>
            public DICTIONARIES() { }

            // DB Table dictionary
            public static Dictionary<Type, String> TableNameDictionary = new Dictionary<Type, string>
            {
                {typeof(AccountMapConversionItem),"AccountMapConversion" }, {typeof(AccountMapConversionCollection),"AccountMapConversion" },
                {typeof(AccountMapItem),"AccountMap" }, {typeof(AccountMapCollection),"AccountMap" },
                {typeof(AccountMapLeadItem),"AccountMapLeads" }, {typeof(AccountMapLeadCollection), "AccountMapLeads" },
                {typeof(AddressItem), "Address" }, {typeof(AddressCollection), "Address"},
                {typeof(AdjustmentAmountItem),"AdjustmentAmounts" }, {typeof(AdjustmentAmountCollection), "AdjustmentAmounts" },
                {typeof(AdjustmentItem), "Adjustments" }, {typeof(AdjustmentCollection),"Adjustments" },
                {typeof(AdjustmentTypeItem),"AdjustmentTypes" }, {typeof(AdjustmentTypeCollection),"AdjustmentTypes" },
                { typeof(AFSContentItem), "AFSContent" }, { typeof(AFSContentCollection), "AFSContent" },
                { typeof(AFSNoteItem), "AFSNotes" }, { typeof(AFSNoteCollection), "AFSNotes" },
                { typeof(AFSTriggerItem), "AFSTriggers" }, { typeof(AFSTriggerCollection), "AFSTriggers" },
                { typeof(AssertionRiskItem), "AssertionRisks" }, { typeof(AssertionRisksCollection), "AssertionRisks" },
                { typeof(AssertionTypeItem), "AssertionTypes" }, { typeof(AssertionTypeCollection), "AssertionTypes" },
                { typeof(AssertionItem), "Assertions" }, { typeof(AssertionCollection), "Assertions" },
                { typeof(AuditProgramFileItem), "AuditProgramFiles" }, { typeof(AuditProgramFileCollection), "AuditProgramFiles" },
                { typeof(AuditProgramItem), "AuditPrograms" }, { typeof(AuditProgramCollection), "AuditPrograms" },
                { typeof(AuditTeamItem), "AuditTeam" }, { typeof(AuditTeamCollection), "AuditTeam" },
                { typeof(AuditItem), "Audit" }, { typeof(AuditCollection), "Audit" },
                { typeof(BeneficiaryItem), "Shareholders" }, { typeof(BeneficiaryCollection), "Shareholders" },
                { typeof(BulkFontChangeItem), "BulkFontChange" }, { typeof(BulkFontChangeCollection), "BulkFontChange" },
                { typeof(Caseware1998MapItem), "Caseware1998Map" }, { typeof(Caseware1998MapCollection), "Caseware1998Map" },
                { typeof(Caseware2004MapItem), "Caseware2004Map" }, { typeof(Caseware2004MapCollection), "Caseware2004Map" },
                { typeof(Caseware2010MapItem), "Caseware2010Map" }, { typeof(Caseware2010MapCollection), "Caseware2010Map" },
                { typeof(CashBookItem), "CashBook" }, { typeof(CashBookCollection), "CashBook" },
                { typeof(CategoryItem), "Categories" }, { typeof(CategoryCollection), "Categories" },
                { typeof(ClerkItem), "Clerks" }, { typeof(ClerkCollection), "Clerks" },
                { typeof(ClientChangeItem), "ClientChanges" }, { typeof(ClientChangeCollection), "ClientChanges" },
                { typeof(ClientImageItem), "ClientImages" }, {typeof (ClientImageCollection), "ClientImages" },
                { typeof(ClientLockItem), "ClientLocks" }, { typeof(ClientLockCollection), "ClientLocks" },
                { typeof(ClientWriteLockItem), "ClientWriteLock" }, { typeof(ClientWriteLockCollection), "ClientWriteLock" },
                { typeof(ClientItem), "Clients" }, { typeof(ClientCollection), "Clients" }, 
                { typeof(CompanySettingItem), "CompanySettings" }, { typeof(CompanySettingCollection), "CompanySettings" },
                { typeof(CompanySetupItem), "CompanySetup" }, { typeof(CompanySetupCollection), "CompanySetup" },
                { typeof(ComponentItem), "Components" }, { typeof(ComponentCollection), "Components" },
                { typeof(ConsolidationItem), "Consolidation" }, { typeof(ConsolidationCollection), "Consolidation" },
                { typeof(ContraAccountItem), "ContraAccounts" }, { typeof(ContraAccountCollection), "ContraAccounts" },
                { typeof(CustomerAccessItem), "CustomerAccess" }, { typeof(CustomerAccessCollection), "CustomerAccess" },
                { typeof(CustomerItem), "Customers" }, { typeof(CustomerCollection), "Customers" },
                { typeof(CycleItem), "Cycles" }, { typeof(CycleCollection), "Cycles" },
                { typeof(DelegatedFileItem), "DelegatedFiles" }, { typeof(DelegatedFileCollection), "DelegatedFiles" },
                { typeof(DirectorItem), "Directors" }, { typeof(DirectorCollection), "Directors" },
                { typeof(DisclosureTypeItem), "DisclosureTypes" }, { typeof(DisclosureTypeCollection), "DisclosureTypes" },
                { typeof(DocumentListItem), "Documents" }, { typeof(DocumentListCollection), "Documents" },
                { typeof(DocumentItem), "Documents" }, { typeof(DocumentCollection), "Documents" },
                { typeof(ElectronicReviewItem), "PreparedReviewed" }, { typeof(ElectronicReviewCollection), "PreparedReviewed" },
                { typeof(EntityTypeItem), "EntityTypes" }, { typeof(EntityTypeCollection), "EntityTypes" },
                { typeof(FileLockItem), "FileLocks" }, { typeof(FileLockCollection), "FileLocks" },
                { typeof(FileItem), "Files" }, { typeof(FileCollection), "Files" },
                { typeof(FindActionItem), "FindActions" }, { typeof(FindActionCollection), "FindActions" },
                { typeof(FirmSettingItem), "FirmSettings" }, { typeof(FirmSettingCollection), "FirmSettings" },
                { typeof(FirmItem), "Firms" }, { typeof(FirmCollection), "Firms" },
                { typeof(FrameworkItem), "Frameworks" }, { typeof(FrameworkCollection), "Frameworks" },
                { typeof(LeadScheduleItem), "LeadSchedules" }, { typeof(LeadScheduleCollection), "LeadSchedules" },
                { typeof(LeadScheduleMappingItem), "LeadScheduleMapping" }, { typeof(LeadScheduleMappingCollection), "LeadScheduleMapping" },
                { typeof(LedgerTransactionItem), "LedgerTransactions" }, { typeof(LedgerTransactionCollection), "LedgerTransactions" },
                { typeof(MLPItem), "MLP" }, { typeof(MLPCollection), "MLP" },
                { typeof(MemberItem), "Shareholders" }, { typeof(MemberCollection), "Shareholders" },
                { typeof(MethodologyItem), "Methodologies" }, { typeof(MethodologyCollection), "Methodologies" },
                { typeof(NamedRangeItem), "NamedRanges" }, { typeof(NamedRangeCollection), "NamedRanges" },
                { typeof(NoteItem), "Todo" }, { typeof(NoteCollection), "Todo" },
                { typeof(NoteEventItem), "TodoEvents" }, { typeof(NoteEventCollection), "TodoEvents" },
                { typeof(NoteTypeItem), "NoteTypes" }, { typeof(NoteTypeCollection), "NoteTypes" },
                { typeof(PastelMapItem), "PastelMap" }, { typeof(PastelMapCollection), "PastelMap" },
                { typeof(PriorItem), "Prior" }, { typeof(PriorCollection), "Prior" },
                { typeof(ProprietorItem), "Shareholders" }, { typeof(ProprietorCollection), "Shareholders" },
                { typeof(PublicInterestScoreItem), "PublicInterestScore" }, { typeof(PublicInterestScoreCollection), "PublicInterestScore" },
                { typeof(ReAssignNotesItem), "ReAssignNotes" }, { typeof(ReAssignNoteCollection), "ReAssignNotes" },
                { typeof(RecentClientItem), "RecentClients" }, { typeof(RecentClientCollection), "RecentClients" },
                { typeof(RiskTypeItem), "RiskTypes" }, { typeof(RiskTypeCollection), "RiskTypes" },
                { typeof(RiskItem), "Risks" }, { typeof(RiskCollection), "Risks" },
                { typeof(RoundingAccountItem), "RoundingAccounts" }, { typeof(RoundingAccountCollection), "RoundingAccounts" },
                { typeof(SettingItem), "Settings" }, { typeof(SettingCollection), "Settings" },
                { typeof(ShareholderItem), "Shareholders" }, { typeof(ShareholderCollection), "Shareholders" },
                { typeof(AlvoDexDocumentItem), "AlvoDexDocuments" }, { typeof(AlvoDexDocumentCollection), "AlvoDexDocuments" },
                { typeof(SmartDocItem), "SmartDocs" }, { typeof(SmartDocCollection), "SmartDocs" },
                { typeof(SynchroniseItem), "Synchronise" }, { typeof(SynchroniseCollection), "Synchronise" },
                { typeof(TaskItem), "Tasks" }, { typeof(TaskCollection), "Tasks" },
                { typeof(TaxYearWarehouseDataItem), "TaxYears" }, { typeof(TaxYearWarehouseDataCollection), "TaxYears" },
                { typeof(TemplateSetItem), "TemplateSets" }, { typeof(TemplateSetCollection), "TemplateSets" },
                { typeof(TickMarkItem), "TickMarks" }, { typeof(TickMarkCollection), "TickMarks" },
                { typeof(TrialBalanceItem), "TrialBalance" }, { typeof(TrialBalanceCollection), "TrialBalance" },
                { typeof(TrustTrusteeItem), "Directors" }, { typeof(TrustTrusteeCollection), "Directors" },
                { typeof(TrusteesItem), "Shareholders" }, { typeof(TrusteeCollection), "Shareholders" },
                { typeof(TypeItem), "Types" }, { typeof(TypeCollection), "Types" },
                { typeof(UserCustomerItem), "UserCustomers" }, { typeof(UserCustomerCollection), "UserCustomers" },
                { typeof(UserItem), "User" }, { typeof(UserCollection), "User" },
                { typeof(UserKeyItem), "UserKeys" }, { typeof(UserKeyCollection), "UserKeys" },
                { typeof(UserSettingItem), "UserSettings" }, { typeof(UserSettingCollection), "UserSettings" },
                { typeof(UserTokenItem), "UserTokens" }, { typeof(UserTokenCollection), "UserTokens" },
                { typeof(UserTypeItem), "UserTypes" }, { typeof(UserTypeCollection), "UserTypes" },
                { typeof(UserPasswordItem), "UserPasswords" }, { typeof(UserPasswordCollection), "UserPasswords" },
                { typeof(VersionItem), "Version" }, { typeof(VersionCollection), "Version" },
                { typeof(XBRLMappingItem), "XBRLMapping" }, { typeof(XBRLMappingCollection), "XBRLMapping" },
                { typeof(XBRLTagItem), "XBRLTags" }, { typeof(XBRLTagCollection), "XBRLTags" },
                { typeof(XBRLTagContextItem), "XBRLTagContexts" }, { typeof(XBRLTagContextCollection), "XBRLTagContexts" },
                { typeof(YearClientAccountMapItem), "TrialBalance" }, { typeof(YearClientAccountMapCollection), "TrialBalance" },

                { typeof(CloudStorageCollection), "CloudStorage" }, { typeof(CloudStorageItem), "CloudStorage" }
            };
        }


        /// <summary>
        /// PersistIDList names seven types, each by its Item and its Collection class name:
        /// AdjustmentType, AssertionType, DisclosureType, NoteType, RiskType, TickMark and Type.
        /// Each pair is also keyed in TableNameDictionary, under AdjustmentTypes, AssertionTypes,
        /// DisclosureTypes, NoteTypes, RiskTypes, TickMarks and Types.
        /// </summary>
        public class LISTS
        {
            /// <summary>
            /// Entries are strings, not Type objects, so renaming one of these classes leaves its
            /// old name here with no compile error. List.Contains compares with ordinal,
            /// case-sensitive string equality, so a name must match exactly, as a simple class name
            /// without namespace. The fourteen entries are searched one by one.
            /// </summary>
            public LISTS() { }

            // Collection List that requires the ID to persist between Db Refreshes
            // These IDs are used on the main grids or the combo boxes
            // They are likely to change if they are not persisted
            public static List<String> PersistIDList = new List<String> { "AdjustmentTypeItem", "AdjustmentTypeCollection",
                "AssertionTypeItem", "AssertionTypeCollection", "DisclosureTypeItem", "DisclosureTypeCollection",
                "NoteTypeItem", "NoteTypeCollection", "RiskTypeItem", "RiskTypeCollection", "TickMarkItem",
                "TickMarkCollection", "TypeItem", "TypeCollection" };
        }
    }
}
