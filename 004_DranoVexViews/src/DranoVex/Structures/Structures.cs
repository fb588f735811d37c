/*
 * Keeps one company's report settings in memory as a flat set of typed properties, plus three
 * nested settings objects; only the Arabic one is defined here. Each non-auto property keeps its
 * value in a private field and sends every assignment through the inherited SetProperty, passing
 * the property's own name as a string. The constructor gives the fields starting values and then
 * sets IsDirty to false, so a new instance starts with a cleared flag. IsAnyDirty joins the parent
 * and its three nested objects: it reports a change in any of them and sets or clears all four
 * flags at once. The setters here do no range, format or cross-field checks of their own.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DranoVex.Structures
{
    /// <summary>
    /// Main settings object. The constructor sets most string settings to empty text rather than
    /// null, and most dates to DateTime.MinValue, so code can compare against string.Empty or
    /// MinValue instead of checking for null. The few members the constructor skips are noted where
    /// they are declared.
    /// </summary>
    public class CompanySettingsClass : BasePropertyAwareClass
    {

        /// <summary>
        /// Each default below is assigned through its property setter, not straight to the field,
        /// so every one passes through SetProperty just as a later edit would. Whatever that leaves
        /// in the change flag is overwritten by the IsDirty reset at the end, which therefore has
        /// to stay the last statement.
        /// </summary>
        public CompanySettingsClass()
        {

            this.Locale = string.Empty;
            this.CompanyName = string.Empty;
            this.TradingAs = string.Empty;
            this.RegistrationNo = string.Empty;
            this.Bankers = string.Empty;
            this.ParentEnterprise = string.Empty;
            this.UltimateParentEnterprise = string.Empty;
            // AGMDate and DateOfSignature start at DateTime.MinValue. The year start and end dates
            // further down use new DateTime(), which is the same value, so both forms mean the
            // same unset date.
            this.AGMDate = DateTime.MinValue;
            this.DateOfSignature = DateTime.MinValue;
            this.NatureOfBusiness = string.Empty;
            this.EntityType = string.Empty;
            this.RetainedIncomeAccount = string.Empty;
            // NetIncome and Materiality are decimals and start at 0. Neither one is computed from
            // any other property in this class.
            this.NetIncome = 0;
            this.DisclosureTypeId = string.Empty;
            this.CurrencySymbol = string.Empty;
            this.Materiality = 0;
            // ThousandRounding and the three per-period rounding flags all start false.
            // RoundingType and PriorRoundingType are separate strings, set to empty text below, so
            // a flag and its type string can change independently of each other.
            this.ThousandRounding = false;
            this.TemplateType = string.Empty;
            this.CurrentRounding = false;
            this.PriorRounding = false;
            this.Prior2Rounding = false;
            this.ShowSideBar = false;
            this.AfrikaansFinancials = false;
            this.ManagementAccounts = false;
            this.PlaceOfSignature = string.Empty;
            this.AddressReportsTo = string.Empty;
            this.Secretaries = string.Empty;
            this.Auditors = string.Empty;
            this.FirmType = string.Empty;
            this.RoundingType = string.Empty;
            this.PriorRoundingType = string.Empty;
            this.AuditorsOverride = string.Empty;
            this.ReportingAsOverride = string.Empty;
            this.CurrencyRounding = string.Empty;
            this.Framework = string.Empty;
            this.Methodology = string.Empty;
            this.AutomaticPageBreaks = false;
            this.AutomaticPageOrientation = false;
            this.AutomaticPrintArea = false;
            this.ReportLetterhead = false;
            this.OverrideDates = false;
            // Override dates exist only for the current and prior year, and both start at
            // MinValue. OverrideDates, set just above, is a separate flag, and nothing in this
            // class keeps the flag and the two dates in step.
            this.CurrentYearOverrideDate = DateTime.MinValue;
            this.PriorYearOverrideDate = DateTime.MinValue;
            this.AuditorsRegistrationNo = string.Empty;
            // The literal is a double cast to decimal. The conversion is exact for this value, so
            // VATRate starts equal to 14m with no rounding error.
            this.VATRate = (decimal)14.00;
            this.VATNumber = string.Empty;
            this.TaxNumber = string.Empty;
            this.PAYENumber = string.Empty;
            this.UIFNumber = string.Empty;
            this.SDLNumber = string.Empty;
            this.ClientCode = string.Empty;
            // ForeignCurrencyEnabled starts false. The six rates below still get values of their
            // own, and they keep those values whether or not the flag is on.
            this.ForeignCurrencyEnabled = false;
            this.ForeignCurrencySymbol = string.Empty;
            this.ForeignCurrencyDescription = string.Empty;
            // Spot and average rates cover the current, prior and prior-two years, and all six
            // start at 1, unlike the tax rates, which start at 0.
            this.ForeignCurrencySpotRate = 1;
            this.ForeignCurrencyAverageRate = 1;
            this.ForeignCurrencyPriorSpotRate = 1;
            this.ForeignCurrencyPriorAverageRate = 1;
            this.ForeignCurrencyPrior2SpotRate = 1;
            this.ForeignCurrencyPrior2AverageRate = 1;
            this.ReportingAs = string.Empty;
            this.Logo = string.Empty;
            this.FileGUID = string.Empty;
            this.MonthlyJournals = false;
            // YearsToReportOn starts at 2. That is fewer than the five year slots (current plus
            // four prior) held below for tax rates, date pairs and accounting periods.
            this.YearsToReportOn = 2;
            this.TaxRate = (decimal)0;
            this.TaxRatePrior = (decimal)0;
            this.TaxRatePrior2 = (decimal)0;
            this.TaxRatePrior3 = (decimal)0;
            this.TaxRatePrior4 = (decimal)0;
            // Ten dates, a start and an end for the current year and each of four prior years, all
            // start at default(DateTime), which equals DateTime.MinValue.
            this.YearStartDate = new DateTime();
            this.YearEndDate = new DateTime();
            this.PriorYearStartDate = new DateTime();
            this.PriorYearEndDate = new DateTime();
            this.Prior2YearStartDate = new DateTime();
            this.Prior2YearEndDate = new DateTime();
            this.Prior3YearStartDate = new DateTime();
            this.Prior3YearEndDate = new DateTime();
            this.Prior4YearStartDate = new DateTime();
            this.Prior4YearEndDate = new DateTime();
            // Each of the five year slots gets a period of 12. Nothing here derives a period from
            // its start and end dates: a YearStartDate and YearEndDate three months apart still
            // leave AccountingPeriod at 12 until it is set directly.
            this.AccountingPeriod = 12;
            this.PreviousAccountingPeriod = 12;
            this.Prior2AccountingPeriod = 12;
            this.Prior3AccountingPeriod = 12;
            this.Prior4AccountingPeriod = 12;
            // HeadingCase, SignatureDate and AddressPlacement start as empty text. SignatureDate
            // is a string and is separate from the DateTime DateOfSignature, so setting one leaves
            // the other unchanged.
            this.HeadingCase = string.Empty;
            this.SignatureDate = string.Empty;
            this.AddressPlacement = string.Empty;
            this.ReferAnnual = false;
            this.TypeOfTrust = string.Empty;
            // The five additional-professionals strings start empty.
            // AdditionalProfessionalsDateOfSignature, ApprovalDate and ProfessionalsDesignation
            // are not assigned in this constructor at all.
            this.AdditionalProfessionalsDesignation = string.Empty;
            this.AdditionalProfessionals = string.Empty;
            this.AdditionalProfessionalsReportingAs = string.Empty;
            this.AdditionalProfessionalsRole = string.Empty;
            this.AdditionalProfessionalsFirmType = string.Empty;


            this.FirmPrintLocation = "Above"; //this cannot be empty/minvalue otherwise top right hand corner of reports is cut off

            // The nested objects are created before the IsDirty reset. IsAnyDirty dereferences all
            // three without a null check, so each must be non-null whenever that property is read
            // or written.
            this.ArabicSettings = new ArabicSettings();
            this.FinancialsPlusSettings = new FinancialsPlusSettings();
            this.XBRLSettings = new XBRLSettings();
            // Only this object's own flag is cleared here. ArabicSettings clears its own flag at
            // the end of its constructor. Assigning IsAnyDirty = false is the way to clear all
            // four together.
            this.IsDirty = false;
        }

        /// <summary>
        /// The getter ORs four flags: if only XBRLSettings.IsDirty is true, the result is true. The
        /// setter writes one value to all four, so setting false clears the nested flags too, and
        /// setting true marks every object as changed even if only one was edited.
        /// </summary>
        public bool IsAnyDirty
        {
            get { return this.IsDirty || this.ArabicSettings.IsDirty || this.FinancialsPlusSettings.IsDirty || this.XBRLSettings.IsDirty; }
            set
            {
                this.IsDirty = value;
                this.ArabicSettings.IsDirty = value;
                this.FinancialsPlusSettings.IsDirty = value;
                this.XBRLSettings.IsDirty = value;
            }
        }

        /// <summary>
        /// Each property below follows the same pattern, a private field plus a setter that calls
        /// SetProperty with the field by ref and the property name as a literal. Renaming a
        /// property means changing its literal as well, because nothing ties the two together at
        /// compile time.
        /// </summary>
        private string locale;
        public string Locale
        {
            get
            {
                return this.locale;
            }
            set
            {
                SetProperty(ref this.locale, value, "Locale");
            }
        }
        /// <summary>
        /// Like the other strings set by the constructor, CompanyName starts as empty text. The
        /// setter passes any value, null included, straight to SetProperty, so a later null
        /// assignment replaces that empty-string starting value.
        /// </summary>
        private string companyName;
        public string CompanyName
        {
            get
            {
                return this.companyName;
            }
            set
            {
                SetProperty(ref this.companyName, value, "CompanyName");
            }
        }
        private string tradingAs;
        public string TradingAs
        {
            get
            {
                return this.tradingAs;
            }
            set
            {
                SetProperty(ref this.tradingAs, value, "TradingAs");
            }
        }
        private string registrationNo;
        public string RegistrationNo
        {
            get
            {
                return this.registrationNo;
            }
            set
            {
                SetProperty(ref this.registrationNo, value, "RegistrationNo");
            }
        }
        private string bankers;
        public string Bankers
        {
            get
            {
                return this.bankers;
            }
            set
            {
                SetProperty(ref this.bankers, value, "Bankers");
            }
        }
        private string parentEnterprise;
        public string ParentEnterprise
        {
            get
            {
                return this.parentEnterprise;
            }
            set
            {
                SetProperty(ref this.parentEnterprise, value, "ParentEnterprise");
            }
        }
        private string ultimateParentEnterprise;
        public string UltimateParentEnterprise
        {
            get
            {
                return this.ultimateParentEnterprise;
            }
            set
            {
                SetProperty(ref this.ultimateParentEnterprise, value, "UltimateParentEnterprise");
            }
        }
        /// <summary>
        /// AGMDate is held as a DateTime, while the comparable dates in ArabicSettings are plain
        /// strings. Code that copies between the two has to convert explicitly.
        /// </summary>
        private DateTime agmDate;
        public DateTime AGMDate
        {
            get
            {
                return this.agmDate;
            }
            set
            {
                SetProperty(ref this.agmDate, value, "AGMDate");
            }
        }
        /// <summary>
        /// The constructor never sets ApprovalDate, so it starts at default(DateTime), which is
        /// DateTime.MinValue, without a SetProperty call. Its getter reads the field without
        /// "this.", with the same result as the other getters.
        /// </summary>
        private DateTime approvalDate;
        public DateTime ApprovalDate
        {
            get
            {
                return approvalDate;
            }
            set
            {
                SetProperty(ref this.approvalDate, value, "ApprovalDate");
            }
        }
        /// <summary>
        /// DateOfSignature is the typed signing date. The string SignatureDate and
        /// AdditionalProfessionalsDateOfSignature are separate fields, and nothing here keeps the
        /// three in step.
        /// </summary>
        private DateTime dateOfSignature;
        public DateTime DateOfSignature
        {
            get
            {
                return this.dateOfSignature;
            }
            set
            {
                SetProperty(ref this.dateOfSignature, value, "DateOfSignature");
            }
        }
        private string natureOfBusiness;
        public string NatureOfBusiness
        {
            get
            {
                return this.natureOfBusiness;
            }
            set
            {
                SetProperty(ref this.natureOfBusiness, value, "NatureOfBusiness");
            }
        }
        private string entityType;
        public string EntityType
        {
            get
            {
                return this.entityType;
            }
            set
            {
                SetProperty(ref this.entityType, value, "EntityType");
            }
        }
        /// <summary>
        /// RetainedIncomeAccount is held as text, and the setter does not check it against any list
        /// of accounts.
        /// </summary>
        private string retainedIncomeAccount;
        public string RetainedIncomeAccount
        {
            get
            {
                return this.retainedIncomeAccount;
            }
            set
            {
                SetProperty(ref this.retainedIncomeAccount, value, "RetainedIncomeAccount");
            }
        }
        /// <summary>
        /// NetIncome is a stored decimal, not a computed value. Changing tax rates, dates or
        /// accounts here does not update it.
        /// </summary>
        private decimal netIncome;
        public decimal NetIncome
        {
            get
            {
                return this.netIncome;
            }
            set
            {
                SetProperty(ref this.netIncome, value, "NetIncome");
            }
        }
        private string disclosureTypeId;
        public string DisclosureTypeId
        {
            get
            {
                return this.disclosureTypeId;
            }
            set
            {
                SetProperty(ref this.disclosureTypeId, value, "DisclosureTypeId");
            }
        }
        private string currencySymbol;
        public string CurrencySymbol
        {
            get
            {
                return this.currencySymbol;
            }
            set
            {
                SetProperty(ref this.currencySymbol, value, "CurrencySymbol");
            }
        }
        /// <summary>
        /// Materiality is a decimal with no bounds applied in its setter, so a negative or zero
        /// value reaches SetProperty as given.
        /// </summary>
        private decimal materiality;
        public decimal Materiality
        {
            get
            {
                return this.materiality;
            }
            set
            {
                SetProperty(ref this.materiality, value, "Materiality");
            }
        }
        /// <summary>
        /// ThousandRounding is a single flag for all periods. The per-period flags below cover
        /// current, prior and prior-two, while RoundingType and PriorRoundingType give a type
        /// string only for current and prior.
        /// </summary>
        private bool thousandRounding;
        public bool ThousandRounding
        {
            get
            {
                return thousandRounding;
            }
            set
            {
                SetProperty(ref this.thousandRounding, value, "ThousandRounding");
            }
        }
        private string templateType;
        public string TemplateType
        {
            get
            {
                return this.templateType;
            }
            set
            {
                SetProperty(ref this.templateType, value, "TemplateType");
            }
        }
        /// <summary>
        /// The three rounding flags line up with the three foreign-currency rate pairs (current,
        /// prior, prior-two), not with the five year slots used for tax rates and date pairs.
        /// </summary>
        private bool currentRounding;
        public bool CurrentRounding
        {
            get
            {
                return this.currentRounding;
            }
            set
            {
                SetProperty(ref this.currentRounding, value, "CurrentRounding");
            }
        }
        private bool priorRounding;
        public bool PriorRounding
        {
            get
            {
                return this.priorRounding;
            }
            set
            {
                SetProperty(ref this.priorRounding, value, "PriorRounding");
            }
        }
        private bool prior2Rounding;
        public bool Prior2Rounding
        {
            get
            {
                return this.prior2Rounding;
            }
            set
            {
                SetProperty(ref this.prior2Rounding, value, "Prior2Rounding");
            }
        }
        private bool showSideBar;
        public bool ShowSideBar
        {
            get
            {
                return showSideBar;
            }
            set
            {
                SetProperty(ref this.showSideBar, value, "ShowSideBar");
            }
        }
        private bool afrikaansFinancials;
        public bool AfrikaansFinancials
        {
            get
            {
                return this.afrikaansFinancials;
            }
            set
            {
                SetProperty(ref this.afrikaansFinancials, value, "AfrikaansFinancials");
            }
        }
        private bool managementAccounts;
        public bool ManagementAccounts
        {
            get
            {
                return this.managementAccounts;
            }
            set
            {
                SetProperty(ref this.managementAccounts, value, "ManagementAccounts");
            }
        }
        private string placeOfSignature;
        public string PlaceOfSignature
        {
            get
            {
                return this.placeOfSignature;
            }
            set
            {
                SetProperty(ref this.placeOfSignature, value, "PlaceOfSignature");
            }
        }
        private string addressReportsTo;
        public string AddressReportsTo
        {
            get
            {
                return addressReportsTo;
            }
            set
            {
                SetProperty(ref this.addressReportsTo, value, "AddressReportsTo");
            }
        }
        private string secretaries;
        public string Secretaries
        {
            get
            {
                return secretaries;
            }
            set
            {
                SetProperty(ref this.secretaries, value, "Secretaries");
            }
        }
        private string auditors;
        public string Auditors
        {
            get
            {
                return auditors;
            }
            set
            {
                SetProperty(ref this.auditors, value, "Auditors");
            }
        }
        private string firmType;
        public string FirmType
        {
            get
            {
                return firmType;
            }
            set
            {
                SetProperty(ref this.firmType, value, "FirmType");
            }
        }
        /// <summary>
        /// RoundingType is free text. The constructor starts it empty, and nothing here checks it
        /// against any fixed set of values.
        /// </summary>
        private string roundingType;
        public string RoundingType
        {
            get
            {
                return roundingType;
            }
            set
            {
                SetProperty(ref this.roundingType, value, "RoundingType");
            }
        }
        private string priorRoundingType;
        public string PriorRoundingType
        {
            get
            {
                return priorRoundingType;
            }
            set
            {
                SetProperty(ref this.priorRoundingType, value, "PriorRoundingType");
            }
        }
        /// <summary>
        /// AuditorsOverride sits alongside Auditors, and ReportingAsOverride alongside ReportingAs.
        /// Each pair holds two independent values, and nothing in this class makes one replace the
        /// other.
        /// </summary>
        private string auditorsOverride;
        public string AuditorsOverride
        {
            get
            {
                return this.auditorsOverride;
            }
            set
            {
                SetProperty(ref this.auditorsOverride, value, "AuditorsOverride");
            }
        }
        private string reportingAsOverride;
        public string ReportingAsOverride
        {
            get
            {
                return this.reportingAsOverride;
            }
            set
            {
                SetProperty(ref this.reportingAsOverride, value, "ReportingAsOverride");
            }
        }
        private string currencyRounding;
        public string CurrencyRounding
        {
            get
            {
                return currencyRounding;
            }
            set
            {
                SetProperty(ref this.currencyRounding, value, "CurrencyRounding");
            }
        }
        private string framework;
        public string Framework
        {
            get
            {
                return this.framework;
            }
            set
            {
                SetProperty(ref this.framework, value, "Framework");
            }
        }
        private string methodology;
        public string Methodology
        {
            get
            {
                return this.methodology;
            }
            set
            {
                SetProperty(ref this.methodology, value, "Methodology");
            }
        }
        /// <summary>
        /// The three automatic layout flags and ReportLetterhead are plain booleans that start
        /// false. The setters do not check them against any other setting.
        /// </summary>
        private bool automaticPageBreaks;
        public bool AutomaticPageBreaks
        {
            get
            {
                return automaticPageBreaks;
            }
            set
            {
                SetProperty(ref this.automaticPageBreaks, value, "AutomaticPageBreaks");
            }
        }
        private bool automaticPageOrientation;
        public bool AutomaticPageOrientation
        {
            get
            {
                return automaticPageOrientation;
            }
            set
            {
                SetProperty(ref this.automaticPageOrientation, value, "AutomaticPageOrientation");
            }
        }
        private bool automaticPrintArea;
        public bool AutomaticPrintArea
        {
            get
            {
                return automaticPrintArea;
            }
            set
            {
                SetProperty(ref this.automaticPrintArea, value, "AutomaticPrintArea");
            }
        }
        private bool reportLetterhead;
        public bool ReportLetterhead
        {
            get
            {
                return reportLetterhead;
            }
            set
            {
                SetProperty(ref this.reportLetterhead, value, "ReportLetterhead");
            }
        }
        /// <summary>
        /// OverrideDates starts false. Its two dates can hold values while the flag is off, because
        /// they are stored whether or not it is set.
        /// </summary>
        private bool overrideDates;
        public bool OverrideDates
        {
            get
            {
                return overrideDates;
            }
            set
            {
                SetProperty(ref this.overrideDates, value, "OverrideDates");
            }
        }
        private DateTime currentYearOverrideDate;
        public DateTime CurrentYearOverrideDate
        {
            get
            {
                return currentYearOverrideDate;
            }
            set
            {
                SetProperty(ref this.currentYearOverrideDate, value, "CurrentYearOverrideDate");
            }
        }
        private DateTime priorYearOverrideDate;
        public DateTime PriorYearOverrideDate
        {
            get
            {
                return priorYearOverrideDate;
            }
            set
            {
                SetProperty(ref this.priorYearOverrideDate, value, "PriorYearOverrideDate");
            }
        }
        private string auditorsRegistrationNo;
        public string AuditorsRegistrationNo
        {
            get
            {
                return auditorsRegistrationNo;
            }
            set
            {
                SetProperty(ref this.auditorsRegistrationNo, value, "AuditorsRegistrationNo");
            }
        }
        /// <summary>
        /// VATRate is stored as a decimal, so rates such as 14.00 or 15.5 keep their exact value
        /// instead of taking binary floating-point error.
        /// </summary>
        private decimal vatRate;
        public decimal VATRate
        {
            get
            {
                return vatRate;
            }
            set
            {
                SetProperty(ref this.vatRate, value, "VATRate");
            }
        }
        /// <summary>
        /// The VAT, tax, PAYE, UIF and SDL numbers are stored as strings. Leading zeros and
        /// separators are kept, and no numeric check applies in these setters.
        /// </summary>
        private string vatNumber;
        public string VATNumber
        {
            get
            {
                return vatNumber;
            }
            set
            {
                SetProperty(ref this.vatNumber, value, "VATNumber");
            }
        }
        private string taxNumber;
        public string TaxNumber
        {
            get
            {
                return taxNumber;
            }
            set
            {
                SetProperty(ref this.taxNumber, value, "TaxNumber");
            }
        }
        private string payeNumber;
        public string PAYENumber
        {
            get
            {
                return payeNumber;
            }
            set
            {
                SetProperty(ref this.payeNumber, value, "PAYENumber");
            }
        }
        private string uifNumber;
        public string UIFNumber
        {
            get
            {
                return uifNumber;
            }
            set
            {
                SetProperty(ref this.uifNumber, value, "UIFNumber");
            }
        }
        private string sdlNumber;
        public string SDLNumber
        {
            get
            {
                return sdlNumber;
            }
            set
            {
                SetProperty(ref this.sdlNumber, value, "SDLNumber");
            }
        }
        /// <summary>
        /// ClientCode is free text that starts empty, with no format or uniqueness check in the
        /// setter.
        /// </summary>
        private string clientCode;
        public string ClientCode
        {
            get
            {
                return clientCode;
            }
            set
            {
                SetProperty(ref this.clientCode, value, "ClientCode");
            }
        }
        private bool foreignCurrencyEnabled;
        public bool ForeignCurrencyEnabled
        {
            get
            {
                return foreignCurrencyEnabled;
            }
            set
            {
                SetProperty(ref this.foreignCurrencyEnabled, value, "ForeignCurrencyEnabled");
            }
        }
        /// <summary>
        /// The foreign currency symbol and description start empty and are kept apart from
        /// CurrencySymbol. Switching ForeignCurrencyEnabled does not copy either of them into the
        /// main currency fields.
        /// </summary>
        private string foreignCurrencySymbol;
        public string ForeignCurrencySymbol
        {
            get
            {
                return foreignCurrencySymbol;
            }
            set
            {
                SetProperty(ref this.foreignCurrencySymbol, value, "ForeignCurrencySymbol");
            }
        }
        private string foreignCurrencyDescription;
        public string ForeignCurrencyDescription
        {
            get
            {
                return foreignCurrencyDescription;
            }
            set
            {
                SetProperty(ref this.foreignCurrencyDescription, value, "ForeignCurrencyDescription");
            }
        }
        /// <summary>
        /// The spot rates and average rates are stored separately for each period. Setting a spot
        /// rate leaves the matching average rate at its previous value, 1 unless it was set.
        /// </summary>
        private decimal foreignCurrencySpotRate;
        public decimal ForeignCurrencySpotRate
        {
            get
            {
                return foreignCurrencySpotRate;
            }
            set
            {
                SetProperty(ref this.foreignCurrencySpotRate, value, "ForeignCurrencySpotRate");
            }
        }
        private decimal foreignCurrencyAverageRate;
        public decimal ForeignCurrencyAverageRate
        {
            get
            {
                return foreignCurrencyAverageRate;
            }
            set
            {
                SetProperty(ref this.foreignCurrencyAverageRate, value, "ForeignCurrencyAverageRate");
            }
        }
        private decimal foreignCurrencyPriorSpotRate;
        public decimal ForeignCurrencyPriorSpotRate
        {
            get
            {
                return foreignCurrencyPriorSpotRate;
            }
            set
            {
                SetProperty(ref this.foreignCurrencyPriorSpotRate, value, "ForeignCurrencyPriorSpotRate");
            }
        }
        private decimal foreignCurrencyPriorAverageRate;
        public decimal ForeignCurrencyPriorAverageRate
        {
            get
            {
                return foreignCurrencyPriorAverageRate;
            }
            set
            {
                SetProperty(ref this.foreignCurrencyPriorAverageRate, value, "ForeignCurrencyPriorAverageRate");
            }
        }
        private decimal foreignCurrencyPrior2SpotRate;
        public decimal ForeignCurrencyPrior2SpotRate
        {
            get
            {
                return foreignCurrencyPrior2SpotRate;
            }
            set
            {
                SetProperty(ref this.foreignCurrencyPrior2SpotRate, value, "ForeignCurrencyPrior2SpotRate");
            }
        }
        private decimal foreignCurrencyPrior2AverageRate;
        public decimal ForeignCurrencyPrior2AverageRate
        {
            get
            {
                return foreignCurrencyPrior2AverageRate;
            }
            set
            {
                SetProperty(ref this.foreignCurrencyPrior2AverageRate, value, "ForeignCurrencyPrior2AverageRate");
            }
        }
        /// <summary>
        /// The five tax rates start at 0 and pair up by position with the year slots: TaxRate with
        /// YearStartDate/YearEndDate, TaxRatePrior with the prior-year dates, and so on up to
        /// Prior4.
        /// </summary>
        private decimal taxRate;
        public decimal TaxRate
        {
            get
            {
                return taxRate;
            }
            set
            {
                SetProperty(ref this.taxRate, value, "TaxRate");
            }
        }
        private decimal taxRatePrior;
        public decimal TaxRatePrior
        {
            get
            {
                return taxRatePrior;
            }
            set
            {
                SetProperty(ref this.taxRatePrior, value, "TaxRatePrior");
            }
        }
        private decimal taxRatePrior2;
        public decimal TaxRatePrior2
        {
            get
            {
                return taxRatePrior2;
            }
            set
            {
                SetProperty(ref this.taxRatePrior2, value, "TaxRatePrior2");
            }
        }
        private decimal taxRatePrior3;
        public decimal TaxRatePrior3
        {
            get
            {
                return taxRatePrior3;
            }
            set
            {
                SetProperty(ref this.taxRatePrior3, value, "TaxRatePrior3");
            }
        }
        private decimal taxRatePrior4;
        public decimal TaxRatePrior4
        {
            get
            {
                return taxRatePrior4;
            }
            set
            {
                SetProperty(ref this.taxRatePrior4, value, "TaxRatePrior4");
            }
        }
        /// <summary>
        /// The current-year start and end dates are independent properties. The setter does not
        /// check that the start is before the end, or that the span matches AccountingPeriod.
        /// </summary>
        private DateTime yearStartDate;
        public DateTime YearStartDate
        {
            get
            {
                return yearStartDate;
            }
            set
            {
                SetProperty(ref this.yearStartDate, value, "YearStartDate");
            }
        }
        private DateTime yearEndDate;
        public DateTime YearEndDate
        {
            get
            {
                return yearEndDate;
            }
            set
            {
                SetProperty(ref this.yearEndDate, value, "YearEndDate");
            }
        }
        private DateTime priorYearStartDate;
        public DateTime PriorYearStartDate
        {
            get
            {
                return priorYearStartDate;
            }
            set
            {
                SetProperty(ref this.priorYearStartDate, value, "PriorYearStartDate");
            }
        }
        private DateTime priorYearEndDate;
        public DateTime PriorYearEndDate
        {
            get
            {
                return priorYearEndDate;
            }
            set
            {
                SetProperty(ref this.priorYearEndDate, value, "PriorYearEndDate");
            }
        }
        private DateTime prior2YearStartDate;
        public DateTime Prior2YearStartDate
        {
            get
            {
                return prior2YearStartDate;
            }
            set
            {
                SetProperty(ref this.prior2YearStartDate, value, "Prior2YearStartDate");
            }
        }
        private DateTime prior2YearEndDate;
        public DateTime Prior2YearEndDate
        {
            get
            {
                return prior2YearEndDate;
            }
            set
            {
                SetProperty(ref this.prior2YearEndDate, value, "Prior2YearEndDate");
            }
        }
        private DateTime prior3YearStartDate;
        public DateTime Prior3YearStartDate
        {
            get
            {
                return prior3YearStartDate;
            }
            set
            {
                SetProperty(ref this.prior3YearStartDate, value, "Prior3YearStartDate");
            }
        }
        private DateTime prior3YearEndDate;
        public DateTime Prior3YearEndDate
        {
            get
            {
                return prior3YearEndDate;
            }
            set
            {
                SetProperty(ref this.prior3YearEndDate, value, "Prior3YearEndDate");
            }
        }
        private DateTime prior4YearStartDate;
        public DateTime Prior4YearStartDate
        {
            get
            {
                return prior4YearStartDate;
            }
            set
            {
                SetProperty(ref this.prior4YearStartDate, value, "Prior4YearStartDate");
            }
        }
        private DateTime prior4YearEndDate;
        public DateTime Prior4YearEndDate
        {
            get
            {
                return prior4YearEndDate;
            }
            set
            {
                SetProperty(ref this.prior4YearEndDate, value, "Prior4YearEndDate");
            }
        }
        /// <summary>
        /// The accounting periods are ints that start at 12. The setters accept any int, including
        /// 0 or negatives.
        /// </summary>
        private int accountingPeriod;
        public int AccountingPeriod
        {
            get
            {
                return accountingPeriod;
            }
            set
            {
                SetProperty(ref this.accountingPeriod, value, "AccountingPeriod");
            }
        }
        private int previousAccountingPeriod;
        public int PreviousAccountingPeriod
        {
            get
            {
                return previousAccountingPeriod;
            }
            set
            {
                SetProperty(ref this.previousAccountingPeriod, value, "PreviousAccountingPeriod");
            }
        }
        private int prior2AccountingPeriod;
        public int Prior2AccountingPeriod
        {
            get
            {
                return prior2AccountingPeriod;
            }
            set
            {
                SetProperty(ref this.prior2AccountingPeriod, value, "Prior2AccountingPeriod");
            }
        }
        private int prior3AccountingPeriod;
        public int Prior3AccountingPeriod
        {
            get
            {
                return prior3AccountingPeriod;
            }
            set
            {
                SetProperty(ref this.prior3AccountingPeriod, value, "Prior3AccountingPeriod");
            }
        }
        private int prior4AccountingPeriod;
        public int Prior4AccountingPeriod
        {
            get
            {
                return prior4AccountingPeriod;
            }
            set
            {
                SetProperty(ref this.prior4AccountingPeriod, value, "Prior4AccountingPeriod");
            }
        }
        /// <summary>
        /// ReportingAs is free text that starts empty. ReportingAsOverride is stored beside it and
        /// does not change it.
        /// </summary>
        private string reportingAs;
        public string ReportingAs
        {
            get
            {
                return reportingAs;
            }
            set
            {
                SetProperty(ref this.reportingAs, value, "ReportingAs");
            }
        }
        /// <summary>
        /// Logo is held as a string, not an image. The constructor starts it empty, and the setter
        /// does not check that it refers to anything.
        /// </summary>
        private string logo;
        public string Logo
        {
            get
            {
                return logo;
            }
            set
            {
                SetProperty(ref this.logo, value, "Logo");
            }
        }
        /// <summary>
        /// FileGUID is a string, not a System.Guid. It starts as empty text and gets no format
        /// check here, so any text can be stored.
        /// </summary>
        private string fileGUID;
        public string FileGUID
        {
            get
            {
                return fileGUID;
            }
            set
            {
                SetProperty(ref this.fileGUID, value, "FileGUID");
            }
        }
        private bool monthlyJournals;
        public bool MonthlyJournals
        {
            get
            {
                return monthlyJournals;
            }
            set
            {
                SetProperty(ref this.monthlyJournals, value, "MonthlyJournals");
            }
        }
        /// <summary>
        /// YearsToReportOn is not clamped, so a value above five, the number of year slots this
        /// class holds, can still be stored.
        /// </summary>
        private int yearsToReportOn;
        public int YearsToReportOn
        {
            get
            {
                return yearsToReportOn;
            }
            set
            {
                SetProperty(ref this.yearsToReportOn, value, "YearsToReportOn");
            }
        }
        /// <summary>
        /// HeadingCase and AddressPlacement are free-text layout options that start empty. The
        /// setters do not restrict them to any fixed set of values.
        /// </summary>
        private string headingCase;
        public string HeadingCase
        {
            get
            {
                return headingCase;
            }
            set
            {
                SetProperty(ref this.headingCase, value, "HeadingCase");
            }
        }
        private string signatureDate;
        public string SignatureDate
        {
            get
            {
                return signatureDate;
            }
            set
            {
                SetProperty(ref this.signatureDate, value, "SignatureDate");
            }
        }
        private string addressPlacement;
        public string AddressPlacement
        {
            get
            {
                return addressPlacement;
            }
            set
            {
                SetProperty(ref this.addressPlacement, value, "AddressPlacement");
            }
        }
        private bool referAnnual;
        public bool ReferAnnual
        {
            get
            {
                return referAnnual;
            }
            set
            {
                SetProperty(ref this.referAnnual, value, "ReferAnnual");
            }
        }
        /// <summary>
        /// FirmPrintLocation is the only string setting the constructor gives non-empty text. The
        /// setter itself does not stop it from being set back to empty or null.
        /// </summary>
        private string firmPrintLocation;
        public string FirmPrintLocation
        {
            get
            {
                return firmPrintLocation;
            }
            set
            {
                SetProperty(ref this.firmPrintLocation, value, "FirmPrintLocation");
            }
        }
        /// <summary>
        /// TypeOfTrust starts empty and is stored regardless of EntityType. Nothing here links the
        /// two.
        /// </summary>
        private string typeOfTrust;
        public string TypeOfTrust
        {
            get
            {
                return typeOfTrust;
            }
            set
            {
                SetProperty(ref this.typeOfTrust, value, "TypeOfTrust");
            }
        }
        /// <summary>
        /// The additional-professionals fields are stored as separate strings. Each is set on its
        /// own, and no one property clears or fills the others.
        /// </summary>
        private string additionalProfessionalsDesignation;
        public string AdditionalProfessionalsDesignation
        {
            get
            {
                return additionalProfessionalsDesignation;
            }
            set
            {
                SetProperty(ref this.additionalProfessionalsDesignation, value, "AdditionalProfessionalsDesignation");
            }
        }
        private string additionalProfessionals;
        public string AdditionalProfessionals
        {
            get
            {
                return additionalProfessionals;
            }
            set
            {
                SetProperty(ref this.additionalProfessionals, value, "AdditionalProfessionals");
            }
        }
        private string additionalProfessionalsReportingAs;
        public string AdditionalProfessionalsReportingAs
        {
            get
            {
                return additionalProfessionalsReportingAs;
            }
            set
            {
                SetProperty(ref this.additionalProfessionalsReportingAs, value, "AdditionalProfessionalsReportingAs");
            }
        }
        private string additionalProfessionalsRole;
        public string AdditionalProfessionalsRole
        {
            get
            {
                return additionalProfessionalsRole;
            }
            set
            {
                SetProperty(ref this.additionalProfessionalsRole, value, "AdditionalProfessionalsRole");
            }
        }
        private string additionalProfessionalsFirmType;
        public string AdditionalProfessionalsFirmType
        {
            get
            {
                return additionalProfessionalsFirmType;
            }
            set
            {
                SetProperty(ref this.additionalProfessionalsFirmType, value, "AdditionalProfessionalsFirmType");
            }
        }
        /// <summary>
        /// The constructor does not assign this date, so it starts at DateTime.MinValue through the
        /// field's default value rather than through SetProperty.
        /// </summary>
        private DateTime additionalProfessionalsDateOfSignature;
        public DateTime AdditionalProfessionalsDateOfSignature
        {
            get
            {
                return additionalProfessionalsDateOfSignature;
            }
            set
            {
                SetProperty(ref this.additionalProfessionalsDateOfSignature, value, "AdditionalProfessionalsDateOfSignature");
            }
        }

        /// <summary>
        /// ProfessionalsDesignation is not assigned in the constructor, so unlike the other string
        /// settings it starts as null, not empty text, and needs a null check before use.
        /// </summary>
        private string professionalsDesignation;
        public string ProfessionalsDesignation
        {
            get
            {
                return professionalsDesignation;
            }
            set
            {
                SetProperty(ref this.professionalsDesignation, value, "ProfessionalsDesignation");
            }
        }

        /// <summary>
        /// The three nested settings are auto-properties, so replacing one does not go through
        /// SetProperty. After a swap, IsAnyDirty reads whatever IsDirty the new object carries.
        /// </summary>
        public ArabicSettings ArabicSettings { get; set; }

        public FinancialsPlusSettings FinancialsPlusSettings { get; set; }

        public XBRLSettings XBRLSettings { get; set; }
    }

    /// <summary>
    /// Settings for Arabic-format reports. Apart from UseArabiDates, every member is a string,
    /// dates and share figures included, so values are kept exactly as entered with no parsing.
    /// </summary>
    public class ArabicSettings : BasePropertyAwareClass
    {
        /// <summary>
        /// As in CompanySettingsClass, the defaults go through the setters and IsDirty is reset
        /// last, so a new instance starts with a cleared flag whatever those setter calls did.
        /// </summary>
        public ArabicSettings()
        {
            // UseArabiDates starts false. The Arabic date strings below start empty whatever this
            // flag is set to.
            this.UseArabiDates = false;
            // RegistrationDate, SAGIALicenseDate and the Arabic year-end and signature dates are
            // strings, not DateTime. They get no date validation here and are not linked to the
            // typed dates in CompanySettingsClass.
            this.RegistrationDate = string.Empty;
            this.SAGIALicenseNo = string.Empty;
            this.SAGIALicenseDate = string.Empty;
            this.ArabicYearEnd = string.Empty;
            this.ArabicPriorYearEnd = string.Empty;
            this.ArabicDateofSignature = string.Empty;
            // IssuesNumberOfShare and ValueOfShare hold numbers as strings and start empty. They
            // are not parsed here, so arithmetic on them needs an explicit conversion.
            this.IssuesNumberOfShare = string.Empty;
            this.DZITFinancialNo = string.Empty;
            this.AuditorLicenseNo = string.Empty;
            this.ValueOfShare = string.Empty;
            // This reset is what lets CompanySettingsClass start with IsAnyDirty false for the
            // Arabic part.
            this.IsDirty = false;
        }

        /// <summary>
        /// Each property below follows the same pattern as in CompanySettingsClass: a private field
        /// and a SetProperty call with a name literal that must be changed if the property is
        /// renamed.
        /// </summary>
        private bool useArabiDates;
        public bool UseArabiDates
        {
            get
            {
                return useArabiDates;
            }
            set
            {
                SetProperty(ref this.useArabiDates, value, "UseArabiDates");
            }
        }
        private string registrationDate;
        public string RegistrationDate
        {
            get
            {
                return registrationDate;
            }
            set
            {
                SetProperty(ref this.registrationDate, value, "RegistrationDate");
            }
        }
        private string sagiaLicenseNo;
        public string SAGIALicenseNo
        {
            get
            {
                return sagiaLicenseNo;
            }
            set
            {
                SetProperty(ref this.sagiaLicenseNo, value, "SAGIALicenseNo");
            }
        }
        private string sagiaLicenseDate;
        public string SAGIALicenseDate
        {
            get
            {
                return sagiaLicenseDate;
            }
            set
            {
                SetProperty(ref this.sagiaLicenseDate, value, "SAGIALicenseDate");
            }
        }
        /// <summary>
        /// ArabicYearEnd and ArabicPriorYearEnd are independent strings. Changing YearEndDate or
        /// PriorYearEndDate on the parent does not update them.
        /// </summary>
        private string arabicYearEnd;
        public string ArabicYearEnd
        {
            get
            {
                return arabicYearEnd;
            }
            set
            {
                SetProperty(ref this.arabicYearEnd, value, "ArabicYearEnd");
            }
        }
        private string arabicPriorYearEnd;
        public string ArabicPriorYearEnd
        {
            get
            {
                return arabicPriorYearEnd;
            }
            set
            {
                SetProperty(ref this.arabicPriorYearEnd, value, "ArabicPriorYearEnd");
            }
        }
        private string arabicDateofSignature;
        public string ArabicDateofSignature
        {
            get
            {
                return arabicDateofSignature;
            }
            set
            {
                SetProperty(ref this.arabicDateofSignature, value, "ArabicDateofSignature");
            }
        }
        private string issuesNumberOfShare;
        public string IssuesNumberOfShare
        {
            get
            {
                return issuesNumberOfShare;
            }
            set
            {
                SetProperty(ref this.issuesNumberOfShare, value, "IssuesNumberOfShare");
            }
        }
        /// <summary>
        /// DZITFinancialNo and AuditorLicenseNo are identifiers kept as strings, which preserves
        /// leading zeros. The constructor starts both empty.
        /// </summary>
        private string dzitFinancialNo;
        public string DZITFinancialNo
        {
            get
            {
                return dzitFinancialNo;
            }
            set
            {
                SetProperty(ref this.dzitFinancialNo, value, "DZITFinancialNo");
            }
        }
        private string auditorLicenseNo;
        public string AuditorLicenseNo
        {
            get
            {
                return auditorLicenseNo;
            }
            set
            {
                SetProperty(ref this.auditorLicenseNo, value, "AuditorLicenseNo");
            }
        }
        /// <summary>
        /// ValueOfShare is the last property set in the constructor before the IsDirty reset. A
        /// property added to this class needs its default placed before that reset to keep a new
        /// instance's flag cleared.
        /// </summary>
        private string valueOfShare;
        public string ValueOfShare
        {
            get
            {
                return valueOfShare;
            }
            set
            {
                SetProperty(ref this.valueOfShare, value, "ValueOfShare");
            }
        }
    }
}
