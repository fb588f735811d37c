/*
 * Typed collections, one per item type, each holding its rows in a BindingList, which raises
 * ListChanged on add and remove so bound controls can update. All but
 * PreviewOptionsWorksheetCollection override the virtual Items of BaseCollection<T>. Construction
 * runs the base constructor first, whose assignment lands in the override. The class's own
 * constructor then replaces that list with a fresh empty one. AccountMapLeadCollection is the only
 * one that also accepts a ready list. DXDB maps most of these collection types, together with
 * their item types, to table names.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DranoVex.Views
{
    #region database views
     
    /// <summary>
    /// DXDB maps this type and AccountMapLeadItem to the AccountMapLeads table.
    /// </summary>
    public class AccountMapLeadCollection : BaseCollection<AccountMapLeadItem>
    {
        /// <summary>
        /// This is a plain auto-property override. Its setter raises no notification, so assigning
        /// a new list leaves anything bound to the previous list still bound to it.
        /// </summary>
        public override BindingList<AccountMapLeadItem> Items { get; set; }

        public AccountMapLeadCollection()
        {
            // The base constructor has already stored a list here through the virtual setter. This
            // line replaces it with another empty one, so that first list is discarded.
            Items = new BindingList<AccountMapLeadItem>();
        }

        /// <summary>
        /// Builds the collection around an existing list. For example, a list of three items gives
        /// Items.Count of 3 at once. The implicit base constructor still runs first, and its empty
        /// list is then replaced.
        /// </summary>
        public AccountMapLeadCollection(List<AccountMapLeadItem> accountMapLeadItemList)
        {
            // BindingList wraps the given list rather than copying it, so edits through Items
            // reach that list. Edits made directly to the passed list raise no ListChanged. A null
            // argument throws ArgumentNullException.
            Items = new BindingList<AccountMapLeadItem>(accountMapLeadItemList);
        }
    }

    public class AddressCollection : BaseCollection<AddressItem>
    {
        public override BindingList<AddressItem> Items { get; set; }

        public AddressCollection()
        {
            Items = new BindingList<AddressItem>();
        }
    }

    public class AFSNoteCollection : BaseCollection<AFSNoteItem>
    {
        public override BindingList<AFSNoteItem> Items { get; set; }

        public AFSNoteCollection()
        {
            Items = new BindingList<AFSNoteItem>();
        }
    }

    public class AFSTriggerCollection : BaseCollection<AFSTriggerItem>
    {
        public override BindingList<AFSTriggerItem> Items { get; set; }

        public AFSTriggerCollection()
        {
            Items = new BindingList<AFSTriggerItem>();
        }
    }

    public class AssertionRisksCollection : BaseCollection<AssertionRiskItem>
    {
        public override BindingList<AssertionRiskItem> Items { get; set; }

        public AssertionRisksCollection()
        {
            Items = new BindingList<AssertionRiskItem>();
        }
    }

    public class AssertionCollection : BaseCollection<AssertionItem>
    {
        public override BindingList<AssertionItem> Items { get; set; }

        public AssertionCollection()
        {
            Items = new BindingList<AssertionItem>();
        }
    }

    /// <summary>
    /// AssertionTypeItem and this collection appear in DXDB's PersistIDList, and both map to the
    /// AssertionTypes table.
    /// </summary>
    public class AssertionTypeCollection : BaseCollection<AssertionTypeItem>
    {
        public override BindingList<AssertionTypeItem> Items { get; set; }

        public AssertionTypeCollection()
        {
            Items = new BindingList<AssertionTypeItem>();
        }
    }

    public class AuditProgramFileCollection : BaseCollection<AuditProgramFileItem>
    {
        public override BindingList<AuditProgramFileItem> Items { get; set; }

        public AuditProgramFileCollection()
        {
            Items = new BindingList<AuditProgramFileItem>();
        }
    }

    public class AuditProgramCollection : BaseCollection<AuditProgramItem>
    {
        public override BindingList<AuditProgramItem> Items { get; set; }

        public AuditProgramCollection()
        {
            Items = new BindingList<AuditProgramItem>();
        }
    }

    public class AuditTeamCollection : BaseCollection<AuditTeamItem>
    {
        public override BindingList<AuditTeamItem> Items { get; set; }

        public AuditTeamCollection()
        {
            Items = new BindingList<AuditTeamItem>();
        }
    }

    /// <summary>
    /// The 1998, 2004 and 2010 maps each have their own collection and their own DXDB table name.
    /// Supporting another year means a new class and two dictionary entries.
    /// </summary>
    public class Caseware1998MapCollection : BaseCollection<Caseware1998MapItem>
    {
        public override BindingList<Caseware1998MapItem> Items { get; set; }

        public Caseware1998MapCollection()
        {
            Items = new BindingList<Caseware1998MapItem>();
        }
    }
    public class Caseware2004MapCollection : BaseCollection<Caseware2004MapItem>
    {
        public override BindingList<Caseware2004MapItem> Items { get; set; }

        public Caseware2004MapCollection()
        {
            Items = new BindingList<Caseware2004MapItem>();
        }
    }
    public class Caseware2010MapCollection : BaseCollection<Caseware2010MapItem>
    {
        public override BindingList<Caseware2010MapItem> Items { get; set; }

        public Caseware2010MapCollection()
        {
            Items = new BindingList<Caseware2010MapItem>();
        }
    }

    public class CategoryCollection : BaseCollection<CategoryItem>
    {
        public override BindingList<CategoryItem> Items { get; set; }

        public CategoryCollection()
        {
            Items = new BindingList<CategoryItem>();
        }
    }

    public class ClerkCollection : BaseCollection<ClerkItem>
    {
        public override BindingList<ClerkItem> Items { get; set; }

        public ClerkCollection()
        {
            Items = new BindingList<ClerkItem>();
        }
    }

    public class ClientLockCollection : BaseCollection<ClientLockItem>
    {

        /// <summary>
        /// This is the only Items in this file marked with the Classes.Items attribute.
        /// </summary>
        [Classes.Items]
        public override BindingList<ClientLockItem> Items { get; set; }

        public ClientLockCollection()
        {
            Items = new BindingList<ClientLockItem>();
        }

    }

    /// <summary>
    /// This is a separate type from ClientLockCollection: DXDB maps this one to ClientWriteLock and
    /// that one to ClientLocks.
    /// </summary>
    public class ClientWriteLockCollection : BaseCollection<ClientWriteLockItem>
    {
        public override BindingList<ClientWriteLockItem> Items { get; set; }

        public ClientWriteLockCollection()
        {
            Items = new BindingList<ClientWriteLockItem>();
        }
    }
    
    public class CustomerCollection : BaseCollection<CustomerItem>
    {        
        public override BindingList<CustomerItem> Items { get; set; }

        public CustomerCollection()
        {
            Items = new BindingList<CustomerItem>();
        }
    }

    public class PreviewOptionsWorksheetCollection : BaseCollection<PreviewOptionsWorksheetItem>
    {
        /// <summary>
        /// This is declared with new, not override. The base constructor fills the hidden base
        /// property and this constructor fills this one, so there are two lists. Code working
        /// through a BaseCollection&lt;PreviewOptionsWorksheetItem&gt; reference sees the base
        /// list, which never receives what is added here.
        /// </summary>
        public new BindingList<PreviewOptionsWorksheetItem> Items { get; set; }        
        public PreviewOptionsWorksheetCollection()
        {
            Items = new BindingList<PreviewOptionsWorksheetItem>();
        }
    }

    /// <summary>
    /// DXDB's table dictionary has no key for this type. The same holds for every collection from
    /// here to SeqYearMapCollection except TaxYearWarehouseDataCollection.
    /// </summary>
    public class AccountsInYearCollection : BaseCollection<AccountsInYearItem>
    {
        public override BindingList<AccountsInYearItem> Items { get; set; }

        public AccountsInYearCollection()
        {
            Items = new BindingList<AccountsInYearItem>();
        }
    }
    public class ClientAuditCollection : BaseCollection<ClientAuditItem>
    {
        public override BindingList<ClientAuditItem> Items { get; set; }

        public ClientAuditCollection()
        {
            Items = new BindingList<ClientAuditItem>();
        }
    }
    public class AutoSavedFilesCollection : BaseCollection<AutoSavedFilesItem>
    {
        public override BindingList<AutoSavedFilesItem> Items { get; set; }

        public AutoSavedFilesCollection()
        {
            Items = new BindingList<AutoSavedFilesItem>();
        }
    }
    public class InstantAccountingTrialBalanceCollection : BaseCollection<InstantAccountingTrialBalanceItem>
    {
        public override BindingList<InstantAccountingTrialBalanceItem> Items { get; set; }

        public InstantAccountingTrialBalanceCollection()
        {
            Items = new BindingList<InstantAccountingTrialBalanceItem>();
        }
    }
    public class ReportLookupAuditCollection : BaseCollection<ReportLookupAuditItem>
    {
        public override BindingList<ReportLookupAuditItem> Items { get; set; }

        public ReportLookupAuditCollection()
        {
            Items = new BindingList<ReportLookupAuditItem>();
        }
    }
    public class ReportCashBookCollection : BaseCollection<ReportCashBookItem>
    {
        public override BindingList<ReportCashBookItem> Items { get; set; }

        public ReportCashBookCollection()
        {
            Items = new BindingList<ReportCashBookItem>();
        }
    }
    public class ProcessingCollection : BaseCollection<ProcessingItem>
    {
        public override BindingList<ProcessingItem> Items { get; set; }

        public ProcessingCollection()
        {
            Items = new BindingList<ProcessingItem>();
        }
    }
    public class ProvisionalTaxCollection : BaseCollection<ProvisionalTaxItem>
    {
        public override BindingList<ProvisionalTaxItem> Items { get; set; }

        public ProvisionalTaxCollection()
        {
            Items = new BindingList<ProvisionalTaxItem>();
        }
    }
    public class InstantAccountingCompaniesCollection : BaseCollection<InstantAccountingCompaniesItem>
    {
        public override BindingList<InstantAccountingCompaniesItem> Items { get; set; }

        public InstantAccountingCompaniesCollection()
        {
            Items = new BindingList<InstantAccountingCompaniesItem>();
        }
    }

    public class TaxYearPageHeaderCollection : BaseCollection<TaxYearPageHeaderItem> {
        public override BindingList<TaxYearPageHeaderItem> Items { get; set; }

        public TaxYearPageHeaderCollection()
        {
            Items = new BindingList<TaxYearPageHeaderItem>();
        }
    }

    /// <summary>
    /// DXDB maps this type and its item to the TaxYears table, a name that does not follow the
    /// class name.
    /// </summary>
    public class TaxYearWarehouseDataCollection : BaseCollection<TaxYearWarehouseDataItem> {
        public override BindingList<TaxYearWarehouseDataItem> Items { get; set; }

        public TaxYearWarehouseDataCollection()
        {
            Items = new BindingList<TaxYearWarehouseDataItem>();
        }
    }

    public class SeqYearMapCollection : BaseCollection<SeqYearMapItem> {
        public override BindingList<SeqYearMapItem> Items { get; set; }

        public SeqYearMapCollection()
        {
            Items = new BindingList<SeqYearMapItem>();
        }
    }

    /// <summary>
    /// This maps to UserTypes in DXDB. Unlike AdjustmentTypeCollection and AssertionTypeCollection,
    /// it is not in PersistIDList.
    /// </summary>
    public class UserTypeCollection : BaseCollection<UserTypeItem> {
        public override BindingList<UserTypeItem> Items { get; set; }

        public UserTypeCollection()
        {
            Items = new BindingList<UserTypeItem>();
        }
    }

    public class UserTokenCollection :  BaseCollection<UserTokenItem> {
        public override BindingList<UserTokenItem> Items { get; set; }

        public UserTokenCollection()
        {
            Items = new BindingList<UserTokenItem>();
        }
    }

    public class  AccountMapConversionCollection : BaseCollection<AccountMapConversionItem> {
        public override BindingList<AccountMapConversionItem> Items { get; set; }

        public AccountMapConversionCollection()
        {
            Items = new BindingList<AccountMapConversionItem>();
        }
    }

    public class  AFSContentCollection : BaseCollection<AFSContentItem>{
        public override BindingList<AFSContentItem> Items { get; set; }

        public AFSContentCollection()
        {
            Items = new BindingList<AFSContentItem>();
        }
    }

    public class  ClientChangeCollection : BaseCollection<ClientChangeItem> {
        public override BindingList<ClientChangeItem> Items { get; set; }

        public ClientChangeCollection()
        {
            Items = new BindingList<ClientChangeItem>();
        }
    }

    /// <summary>
    /// DXDB maps this type and ClientImageItem to the ClientImages table.
    /// </summary>
    public class  ClientImageCollection : BaseCollection<ClientImageItem> {
        public override BindingList<ClientImageItem> Items { get; set; }

        public ClientImageCollection()
        {
            Items = new BindingList<ClientImageItem>();
        }
    }

    public class  CompanySettingCollection : BaseCollection<CompanySettingItem> {
        public override BindingList<CompanySettingItem> Items { get; set; }

        public CompanySettingCollection()
        {
            Items = new BindingList<CompanySettingItem>();
        }
    }

    /// <summary>
    /// CompanySetupCollection and CompanySettingCollection are distinct types mapped to distinct
    /// tables, CompanySetup and CompanySettings.
    /// </summary>
    public class  CompanySetupCollection : BaseCollection<CompanySetupItem> {
        public override BindingList<CompanySetupItem> Items { get; set; }

        public CompanySetupCollection()
        {
            Items = new BindingList<CompanySetupItem>();
        }
    }

    #endregion
}
