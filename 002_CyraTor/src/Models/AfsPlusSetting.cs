/*
 * Holds a client's presentation options for generated financial statements. It has naming strings
 * for owners, management, distributions and contributed capital, and yes/no switches for detail
 * lines, earnings-per-share figures, XBRL detail and references. Enum choices cover statement
 * layout, cash-flow treatment, alignment and where the currency symbol goes. The record has no
 * behaviour: it is tied to a client by ClientId and reached from CompanySettings.AfsPlusSettings.
 */
using CyraTor.Enums.AfsPlus;
using System;
using System.ComponentModel.DataAnnotations;

namespace CyraTor.Models
{
    public class AfsPlusSetting
    {
        public Guid Id { get; set; }
        public DateTime? BusinessCommencementDate { get; set; }
        public string ExchangeListing { get; set; }
        public string DistributionNaming { get; set; }
        public string CapitalContributedNaming { get; set; }
        public string BoardDescription { get; set; }
        /// <summary>
        /// The Management and Owner naming strings each come in plural, possessive and
        /// plural-possessive forms. These are stored as separate values, not derived from one
        /// another.
        /// </summary>
        public string ManagementPlural { get; set; }
        public string ManagementApostrophe { get; set; }
        public string ManagementPluralApostrophe { get; set; }
        public string OwnerPlural { get; set; }
        public string OwnerApostrophe { get; set; }
        public string OwnerPluralApostrophe { get; set; }

        /// <summary>
        /// Company-name capitalisation and board references are plain flags that are independent of
        /// the naming strings above.
        /// </summary>
        public bool CapitaliseCompanyName { get; set; }
        public bool ReferenceToBoard { get; set; }

        /// <summary>
        /// Each balance category has its own flag deciding whether its detail lines print. The
        /// eight flags are independent, so any mix of them is valid.
        /// </summary>
        public bool PrintDetailLinesForInvestments { get; set; }
        public bool PrintDetailLinesForIntangibleAssets { get; set; }
        public bool PrintDetailLinesForBiologicalAssets { get; set; }
        public bool PrintDetailLinesForOtherFinancialAssets { get; set; }
        public bool PrintDetailLinesForOtherNonFinancialAssets { get; set; }
        public bool PrintDetailLinesForProvisions { get; set; }
        public bool PrintDetailLinesForOtherFinancialLiabilities { get; set; }
        public bool PrintDetailLinesForOtherNonFinancialLiabilities { get; set; }

        /// <summary>
        /// Basic and diluted earnings per share are switched separately, so either can appear
        /// without the other.
        /// </summary>
        public bool IncludeBasicEarningsPerShare { get; set; }
        public bool IncludeDilutedEarningsPerShare { get; set; }
        public bool IncludeXbrlDetail { get; set; }

        public bool ManagementReferences { get; set; }
        public bool EmployeeReferences { get; set; }

        public bool DetailedISSign { get; set; }
        public bool TransferDetail { get; set; }
        public bool DistributionSoCI { get; set; }
        public bool DistributionSoCE { get; set; }

        public bool PageHeaderVisable { get; set; }
        public bool RightAlignDirectors { get; set; }

        /// <summary>
        /// Layout and allocation choices are enums, so only values the enum types declare are
        /// meaningful here.
        /// </summary>
        public BalanceSheetOrder BalanceSheetOrder { get; set; }
        public SoCiPresentation SoCiPresentation { get; set; }
        public OciStructure OciStructure { get; set; }
        public CashFlowType CashFlowType { get; set; }
        public CashFlowAllocation CashFlowAllocation { get; set; }
        public GovernmentGrantCashFlowAllocation GovernmentGrantCashFlowAllocation { get; set; }
        public ProfitAndLossPresentation ProfitAndLossPresentation { get; set; }
        public DetailedListingOfReserves DetailedListingOfReserves { get; set; }
        public AccountingPolicy AccountingPolicies { get; set; }
        public TableHeaderAlignment TableHeaderAlignment { get; set; }
        public CurrencySymbolLocation CurrencySymbolLocation { get; set; }
        /// <summary>
        /// Framework, act and legal-form descriptions are free strings with no length limit.
        /// </summary>
        public string FrameworkDescription { get; set; }
        public string ApplicableAct { get; set; }
        public string AdditionalAct { get; set; }
        public string LegalFormOfEntity { get; set; }
        public EntitySentenceCase EntitySentenceCase { get; set; }
        /// <summary>
        /// EquityNaming is the only string in this class with a declared limit, 500 characters,
        /// which data-annotation validation and schema mapping can enforce.
        /// </summary>
        [StringLength(500)]
        public string EquityNaming { get; set; }



        public bool IncludeXbrlDetailInCashflow { get; set; }

        /// <summary>
        /// Identifies the owning client. The record carries no financial-year key.
        /// </summary>
        public Guid ClientId { get; set; }
    }
}
