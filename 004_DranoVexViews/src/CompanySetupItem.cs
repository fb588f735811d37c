/*
 * Gathers a company's reporting setup into one flat record: identity and registration details,
 * year-end and signature dates, rounding and disclosure switches, inspection notes, regional
 * license and date fields, print layout switches and override dates. No field here is derived from
 * or checked against another. Rules, such as whether the override dates apply, must be kept by
 * whoever reads the record. The class only inherits BaseItem and adds properties that callers set.
 */
using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    public class CompanySetupItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string CompanyName { get; set; }
        public string TradingAs { get; set; }
        public string RegistrationNo { get; set; }
        /// <summary>
        /// AccountingPeriod is a plain int, separate from the DateTime fields below.
        /// </summary>
        public int AccountingPeriod { get; set; }

        public string Bankers { get; set; }
        public string Auditors { get; set; }
        public string Secretaries { get; set; }
        public string PlaceOfSignature { get; set; }
        public string AddressReportsTo { get; set; }
        public string ParentEnterprise { get; set; }

        /// <summary>
        /// The DateTime fields are value types, so an unset one reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime YearEndDate { get; set; }
        public DateTime AGMDate { get; set; }
        public DateTime DateOfSignature { get; set; }
        public bool PreviousAccountingPeriod { get; set; }
        public string NatureOfBusiness { get; set; }
        public string EntityType { get; set; }
        /// <summary>
        /// NetIncome, Materiality and VATRate are doubles, so sums of them can carry binary
        /// rounding error; no rounding is done here.
        /// </summary>
        public double NetIncome { get; set; }
        public int DisclosureType { get; set; }
        public string CurrencySymbol { get; set; }
        public string RetainedIncomeAccount { get; set; }
        public double Materiality { get; set; }
        public string AuditorsRegistrationNo { get; set; }
        public bool SingleYearReporting { get; set; }
        public bool ThousandRounding { get; set; }
        public string ReportingAs { get; set; }
        public string FirmType { get; set; }
        public string TemplateType { get; set; }

        /// <summary>
        /// The rounding switches are three flags, for the current, prior and second-prior periods.
        /// RoundingType and PriorRoundingType are free strings and are not checked against those
        /// flags.
        /// </summary>
        public bool Consolidate { get; set; }
        public bool HoldingSubsidiary { get; set; }
        public bool ShowClientName { get; set; }
        public bool CurrentRounding { get; set; }
        public bool PriorRounding { get; set; }
        public bool Prior2Rounding { get; set; }
        public bool ShowSideBar { get; set; }
        public bool AfrikaansFinancials { get; set; }
        public bool ManagementAccounts { get; set; }
        public string RoundingType { get; set; }
        public string PriorRoundingType { get; set; }

        /// <summary>
        /// The inspection details, including Date and TimeSpent, are plain strings and are never
        /// parsed here.
        /// </summary>
        public string Inspector { get; set; }
        public string Date { get; set; }
        public string Discussion { get; set; }
        public string TimeSpent { get; set; }
        public string Inspection { get; set; }
        public string InspectionNumber { get; set; }

        public string AuditorsOverride { get; set; }
        public bool UseArabiDates { get; set; }
        /// <summary>
        /// These dates are strings, unlike YearEndDate and DateOfSignature, so nothing checks that
        /// they hold a valid date.
        /// </summary>
        public string RegistrationDate { get; set; }
        public string SAGIALicenseNo { get; set; }
        public string SAGIALicenseDate { get; set; }
        public string ArabicYearEnd { get; set; }
        public string ArabicDateofSignature { get; set; }

        public string AuditorLicenseNo { get; set; }
        public string DZITFinancialNo { get; set; }
        public string IssuesNumberOfShare { get; set; }
        public string ValueOfShare { get; set; }

        public string ReportingAsOverride { get; set; }
        public string CurrencyRounding { get; set; }
        public string Framework { get; set; }
        public string Methodology { get; set; }

        public bool AutomaticPageBreaks { get; set; }
        public bool AutomaticPageOrientation { get; set; }
        public bool AutomaticPrintArea { get; set; }
        public bool ReportLetterhead { get; set; }

        /// <summary>
        /// The override dates are stored whatever OverrideDates holds; only the flag tells a reader
        /// whether to use them.
        /// </summary>
        public bool OverrideDates { get; set; }
        public DateTime CurrentYearOverrideDate { get; set; }
        public DateTime PriorYearOverrideDate { get; set; }
        public DateTime PriorYearEndDate { get; set; }
        public double VATRate { get; set; }

        /// <summary>
        /// FileGUID is a plain string without the GUID attribute, unlike Id.
        /// </summary>
        public string FileGUID { get; set; }

        public CompanySetupItem() : base() { }
    }
}
