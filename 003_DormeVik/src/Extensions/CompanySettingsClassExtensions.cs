/*
 * Flattens one CompanySettingsClass object into a list of name/value string pairs, the shape a
 * grid or any key-based reader can walk without knowing the settings types. A single extension
 * method reads the root object and then four nested groups: XBRLSettings, ArabicSettings and
 * FinancialsPlusSettings, plus a final TypeOfTrust entry taken from the root again. Each property
 * becomes one CompanySettingItem whose Setting is a hard-coded key string and whose Value is
 * either the property itself or its text form. No state is shared between calls, each call builds
 * a fresh collection, and the order of entries is exactly the order of the Add statements.
 */
namespace DormeVik.Extensions
{
    using DranoVex.Structures;
    using DranoVex.Views;
    using System.ComponentModel;

    /// <summary>
    /// Static holder for the extension method, so that any CompanySettingsClass instance can call
    /// ToCompanySettingCollection() as if it were one of its own members.
    /// </summary>
    public static class CompanySettingsClassExtensions
    {
        /// <summary>
        /// Returns 175 entries per call: 73 from the root object, 34 from XBRLSettings, 11 from
        /// ArabicSettings, 56 from FinancialsPlusSettings and one more from the root. Called on a
        /// null reference, the method throws a NullReferenceException at the first property read,
        /// because nothing checks the argument. The three nested settings objects are also
        /// dereferenced without checks, so a null group throws at its first entry, and the entries
        /// already added are lost with the unreturned collection.
        /// </summary>
        public static CompanySettingCollection ToCompanySettingCollection(this CompanySettingsClass companySettings)
        {
            // A new collection is created on each call, so the caller owns the result and editing
            // it never touches another caller's copy or the source settings.
            var results = new CompanySettingCollection();
            // The list is assigned explicitly rather than relying on whatever the collection's
            // constructor leaves in Items. BindingList keeps insertion order and accepts duplicate
            // entries, so nothing here enforces unique Setting keys; uniqueness rests only on the
            // literal strings written below.
            results.Items = new BindingList<CompanySettingItem>();

            // Non-string properties go through parameterless ToString(), so the text depends on
            // the property's own type; string properties are assigned as they are, and a null
            // string stays null in Value rather than becoming empty.
            results.Items.Add(new CompanySettingItem { Setting = "AfrikaansFinancials", Value = companySettings.AfrikaansFinancials.ToString() });

            // Date-like values use the fixed pattern year/month/day 24-hour time. A value of 5
            // March 2021 at 14:07:09 is written as "2021/03/05 14:07:09". For DateTime values the
            // "/" and ":" in a custom pattern are the current culture's separators, so the exact
            // characters can vary with culture.
            results.Items.Add(new CompanySettingItem { Setting = "AGMDate", Value = companySettings.AGMDate.ToString("yyyy/MM/dd HH:mm:ss") });

            // The Setting key is a literal, independent of the property name. Renaming a property
            // leaves the key unchanged, while editing a key string changes what every reader of
            // the collection sees for that entry.
            results.Items.Add(new CompanySettingItem { Setting = "AuditorsOverride", Value = companySettings.AuditorsOverride });

            results.Items.Add(new CompanySettingItem { Setting = "AutomaticPageBreaks", Value = companySettings.AutomaticPageBreaks.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "AutomaticPageOrientation", Value = companySettings.AutomaticPageOrientation.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "AutomaticPrintArea", Value = companySettings.AutomaticPrintArea.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "Bankers", Value = companySettings.Bankers });

            results.Items.Add(new CompanySettingItem { Setting = "CompanyName", Value = companySettings.CompanyName });

            // CurrencyRounding is passed through directly, whereas CurrentRounding two entries
            // below goes through ToString(), so the two similar names hold values of different
            // kinds.
            results.Items.Add(new CompanySettingItem { Setting = "CurrencyRounding", Value = companySettings.CurrencyRounding });

            results.Items.Add(new CompanySettingItem { Setting = "CurrencySymbol", Value = companySettings.CurrencySymbol });

            results.Items.Add(new CompanySettingItem { Setting = "CurrentRounding", Value = companySettings.CurrentRounding.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "CurrentYearOverrideDate", Value = companySettings.CurrentYearOverrideDate.ToString("yyyy/MM/dd HH:mm:ss") });

            results.Items.Add(new CompanySettingItem { Setting = "DateOfSignature", Value = companySettings.DateOfSignature.ToString("yyyy/MM/dd HH:mm:ss") });

            // Identifier-like fields such as this one, EntityType and FileGUID are copied straight
            // into Value with no formatting or trimming.
            results.Items.Add(new CompanySettingItem { Setting = "DisclosureTypeId", Value = companySettings.DisclosureTypeId });

            results.Items.Add(new CompanySettingItem { Setting = "EntityType", Value = companySettings.EntityType });

            results.Items.Add(new CompanySettingItem { Setting = "FileGUID", Value = companySettings.FileGUID });

            results.Items.Add(new CompanySettingItem { Setting = "FirmType", Value = companySettings.FirmType });

            results.Items.Add(new CompanySettingItem { Setting = "Framework", Value = companySettings.Framework });

            results.Items.Add(new CompanySettingItem { Setting = "Locale", Value = companySettings.Locale });

            results.Items.Add(new CompanySettingItem { Setting = "ManagementAccounts", Value = companySettings.ManagementAccounts.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "Materiality", Value = companySettings.Materiality.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "Methodology", Value = companySettings.Methodology });

            results.Items.Add(new CompanySettingItem { Setting = "NatureOfBusiness", Value = companySettings.NatureOfBusiness });

            results.Items.Add(new CompanySettingItem { Setting = "NetIncome", Value = companySettings.NetIncome.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "OverrideDates", Value = companySettings.OverrideDates.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "ParentEnterprise", Value = companySettings.ParentEnterprise });

            results.Items.Add(new CompanySettingItem { Setting = "UltimateParentEnterprise", Value = companySettings.UltimateParentEnterprise });

            results.Items.Add(new CompanySettingItem { Setting = "PlaceOfSignature", Value = companySettings.PlaceOfSignature });

            results.Items.Add(new CompanySettingItem { Setting = "Prior2Rounding", Value = companySettings.Prior2Rounding.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "PriorRounding", Value = companySettings.PriorRounding.ToString() });

            // PriorRoundingType is copied as is, while PriorRounding just above it is converted
            // with ToString(); the pair splits a rounding amount from its kind, as RoundingType
            // does further down.
            results.Items.Add(new CompanySettingItem { Setting = "PriorRoundingType", Value = companySettings.PriorRoundingType });

            results.Items.Add(new CompanySettingItem { Setting = "PriorYearOverrideDate", Value = companySettings.PriorYearOverrideDate.ToString("yyyy/MM/dd HH:mm:ss") });

            results.Items.Add(new CompanySettingItem { Setting = "RegistrationNo", Value = companySettings.RegistrationNo });

            results.Items.Add(new CompanySettingItem { Setting = "ReportLetterhead", Value = companySettings.ReportLetterhead.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "ReportingAsOverride", Value = companySettings.ReportingAsOverride });

            results.Items.Add(new CompanySettingItem { Setting = "RetainedIncomeAccount", Value = companySettings.RetainedIncomeAccount });

            results.Items.Add(new CompanySettingItem { Setting = "RoundingType", Value = companySettings.RoundingType });

            results.Items.Add(new CompanySettingItem { Setting = "Secretaries", Value = companySettings.Secretaries });

            results.Items.Add(new CompanySettingItem { Setting = "ShowSideBar", Value = companySettings.ShowSideBar.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "TaxNumber", Value = companySettings.TaxNumber });

            // The key here is shortened from the property name: PAYENumber is published as "PAYE",
            // and the next two entries do the same for SDL and UIF, so a search by property name
            // will not find these keys.
            results.Items.Add(new CompanySettingItem { Setting = "PAYE", Value = companySettings.PAYENumber });

            results.Items.Add(new CompanySettingItem { Setting = "SDL", Value = companySettings.SDLNumber });

            results.Items.Add(new CompanySettingItem { Setting = "UIF", Value = companySettings.UIFNumber });

            results.Items.Add(new CompanySettingItem { Setting = "TemplateType", Value = companySettings.TemplateType });

            results.Items.Add(new CompanySettingItem { Setting = "ThousandRounding", Value = companySettings.ThousandRounding.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "TradingAs", Value = companySettings.TradingAs });

            results.Items.Add(new CompanySettingItem { Setting = "VATNumber", Value = companySettings.VATNumber });

            results.Items.Add(new CompanySettingItem { Setting = "VATRate", Value = companySettings.VATRate.ToString() });

            // YearsToReportOn is converted with ToString(), so its Value holds the digits of
            // whatever number the property carries, e.g. 2 becomes "2".
            results.Items.Add(new CompanySettingItem { Setting = "YearsToReportOn", Value = companySettings.YearsToReportOn.ToString() });

            // The tax rates run from the current year back through four prior years, each
            // converted separately; the sequence of keys mirrors the property names one to one.
            results.Items.Add(new CompanySettingItem { Setting = "TaxRate", Value = companySettings.TaxRate.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "TaxRatePrior", Value = companySettings.TaxRatePrior.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "TaxRatePrior2", Value = companySettings.TaxRatePrior2.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "TaxRatePrior3", Value = companySettings.TaxRatePrior3.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "TaxRatePrior4", Value = companySettings.TaxRatePrior4.ToString() });

            // The year start and end dates for the current year and four prior years all share the
            // same fixed date pattern, so each pair can be compared as text in the same layout.
            results.Items.Add(new CompanySettingItem { Setting = "YearStartDate", Value = companySettings.YearStartDate.ToString("yyyy/MM/dd HH:mm:ss") });

            results.Items.Add(new CompanySettingItem { Setting = "YearEndDate", Value = companySettings.YearEndDate.ToString("yyyy/MM/dd HH:mm:ss") });

            results.Items.Add(new CompanySettingItem { Setting = "PriorYearStartDate", Value = companySettings.PriorYearStartDate.ToString("yyyy/MM/dd HH:mm:ss") });

            results.Items.Add(new CompanySettingItem { Setting = "PriorYearEndDate", Value = companySettings.PriorYearEndDate.ToString("yyyy/MM/dd HH:mm:ss") });

            results.Items.Add(new CompanySettingItem { Setting = "Prior2YearStartDate", Value = companySettings.Prior2YearStartDate.ToString("yyyy/MM/dd HH:mm:ss") });

            results.Items.Add(new CompanySettingItem { Setting = "Prior2YearEndDate", Value = companySettings.Prior2YearEndDate.ToString("yyyy/MM/dd HH:mm:ss") });

            results.Items.Add(new CompanySettingItem { Setting = "Prior3YearStartDate", Value = companySettings.Prior3YearStartDate.ToString("yyyy/MM/dd HH:mm:ss") });

            results.Items.Add(new CompanySettingItem { Setting = "Prior3YearEndDate", Value = companySettings.Prior3YearEndDate.ToString("yyyy/MM/dd HH:mm:ss") });

            results.Items.Add(new CompanySettingItem { Setting = "Prior4YearStartDate", Value = companySettings.Prior4YearStartDate.ToString("yyyy/MM/dd HH:mm:ss") });

            results.Items.Add(new CompanySettingItem { Setting = "Prior4YearEndDate", Value = companySettings.Prior4YearEndDate.ToString("yyyy/MM/dd HH:mm:ss") });

            // Accounting periods for the current and four earlier years are converted with
            // ToString() rather than the date pattern, so their text form is whatever their type
            // produces.
            results.Items.Add(new CompanySettingItem { Setting = "AccountingPeriod", Value = companySettings.AccountingPeriod.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "PreviousAccountingPeriod", Value = companySettings.PreviousAccountingPeriod.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "Prior2AccountingPeriod", Value = companySettings.Prior2AccountingPeriod.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "Prior3AccountingPeriod", Value = companySettings.Prior3AccountingPeriod.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "Prior4AccountingPeriod", Value = companySettings.Prior4AccountingPeriod.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "HeadingCase", Value = companySettings.HeadingCase });

            // SignatureDate is assigned directly without the date pattern, unlike the
            // DateOfSignature entry above, so its Value carries the property's own text rather
            // than the "yyyy/MM/dd HH:mm:ss" layout.
            results.Items.Add(new CompanySettingItem { Setting = "SignatureDate", Value = companySettings.SignatureDate });

            results.Items.Add(new CompanySettingItem { Setting = "AddressPlacement", Value = companySettings.AddressPlacement });

            results.Items.Add(new CompanySettingItem { Setting = "ReferAnnual", Value = companySettings.ReferAnnual.ToString() });

            // Entries from here down to PostalAddressCode read from the nested XBRLSettings
            // object; their keys carry no group prefix, so a key here must not repeat any
            // root-level key if readers rely on names being unique.
            results.Items.Add(new CompanySettingItem { Setting = "TypeOfCompany", Value = companySettings.XBRLSettings.TypeOfCompany });

            // Numeric XBRL values such as the employee count are converted with ToString(); the
            // contact fields that follow are plain strings copied unchanged.
            results.Items.Add(new CompanySettingItem { Setting = "AverageNumberOfEmployees", Value = companySettings.XBRLSettings.AverageNumberOfEmployees.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "CellPhoneNumberOfCompany", Value = companySettings.XBRLSettings.CellPhoneNumberOfCompany });

            results.Items.Add(new CompanySettingItem { Setting = "CustomerCode", Value = companySettings.XBRLSettings.CustomerCode });

            // The key is shortened from AnnualFinancialStatementsAudited to "AFSAudited", and the
            // two compiled-statement flags that follow are shortened the same way.
            results.Items.Add(new CompanySettingItem { Setting = "AFSAudited", Value = companySettings.XBRLSettings.AnnualFinancialStatementsAudited.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "AFSInternallyCompiled", Value = companySettings.XBRLSettings.AnnualFinancialStatementsInternallyCompiled.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "AFSIndependentlyCompiled", Value = companySettings.XBRLSettings.AnnualFinancialStatementsIndependentlyCompiledAndReportedOn.ToString() });

            // Both XBRL dates use the same fixed pattern as the root-level dates, so all formatted
            // dates in the collection share one layout.
            results.Items.Add(new CompanySettingItem { Setting = "DateOfPublicationOfFinancialStatements", Value = companySettings.XBRLSettings.DateOfPublicationOfFinancialStatements.ToString("yyyy/MM/dd HH:mm:ss") });

            results.Items.Add(new CompanySettingItem { Setting = "DateOfAuditOfFinancialStatements", Value = companySettings.XBRLSettings.DateOfAuditOfFinancialStatements.ToString("yyyy/MM/dd HH:mm:ss") });

            // For the long XBRL properties the key is the full property name spelled out, so these
            // entries keep a one-to-one match between key and property.
            results.Items.Add(new CompanySettingItem { Setting = "MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany", Value = companySettings.XBRLSettings.MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "NameOfDesignatedPersonResponsibleForCompliance", Value = companySettings.XBRLSettings.NameOfDesignatedPersonResponsibleForCompliance });

            results.Items.Add(new CompanySettingItem { Setting = "NameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany", Value = companySettings.XBRLSettings.NameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany });

            results.Items.Add(new CompanySettingItem { Setting = "PracticeNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements", Value = companySettings.XBRLSettings.PracticeNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements });

            results.Items.Add(new CompanySettingItem { Setting = "ProfessionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements", Value = companySettings.XBRLSettings.ProfessionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements });

            results.Items.Add(new CompanySettingItem { Setting = "RegistrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance", Value = companySettings.XBRLSettings.RegistrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance });

            results.Items.Add(new CompanySettingItem { Setting = "ResponsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements", Value = companySettings.XBRLSettings.ResponsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements });

            results.Items.Add(new CompanySettingItem { Setting = "ResponsibilityForPerformingIndependentReviewOfAnnualFinancialStatements", Value = companySettings.XBRLSettings.ResponsibilityForPerformingIndependentReviewOfAnnualFinancialStatements });

            results.Items.Add(new CompanySettingItem { Setting = "ResponsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords", Value = companySettings.XBRLSettings.ResponsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords });

            results.Items.Add(new CompanySettingItem { Setting = "ResponsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords", Value = companySettings.XBRLSettings.ResponsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords });

            results.Items.Add(new CompanySettingItem { Setting = "TelephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany", Value = companySettings.XBRLSettings.TelephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany });

            results.Items.Add(new CompanySettingItem { Setting = "NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements", Value = companySettings.XBRLSettings.NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements });

            // PublicInterestScore is the only XBRL value after the count fields that goes through
            // ToString(); the address and contact entries around it are copied as strings.
            results.Items.Add(new CompanySettingItem { Setting = "PublicInterestScore", Value = companySettings.XBRLSettings.PublicInterestScore.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "EmailAddressOfCompany", Value = companySettings.XBRLSettings.EmailAddressOfCompany });

            results.Items.Add(new CompanySettingItem { Setting = "PrincipalPlaceOfBusinessOfCompany", Value = companySettings.XBRLSettings.PrincipalPlaceOfBusinessOfCompany });

            // Business and postal addresses are stored as four lines plus a code each, emitted in
            // line order so a reader can rebuild the address by key.
            results.Items.Add(new CompanySettingItem { Setting = "BusinessAddress1", Value = companySettings.XBRLSettings.BusinessAddress1 });

            results.Items.Add(new CompanySettingItem { Setting = "BusinessAddress2", Value = companySettings.XBRLSettings.BusinessAddress2 });

            results.Items.Add(new CompanySettingItem { Setting = "BusinessAddress3", Value = companySettings.XBRLSettings.BusinessAddress3 });

            results.Items.Add(new CompanySettingItem { Setting = "BusinessAddress4", Value = companySettings.XBRLSettings.BusinessAddress4 });

            results.Items.Add(new CompanySettingItem { Setting = "BusinessAddressCode", Value = companySettings.XBRLSettings.BusinessAddressCode });

            results.Items.Add(new CompanySettingItem { Setting = "PostalAddress1", Value = companySettings.XBRLSettings.PostalAddress1 });

            results.Items.Add(new CompanySettingItem { Setting = "PostalAddress2", Value = companySettings.XBRLSettings.PostalAddress2 });

            results.Items.Add(new CompanySettingItem { Setting = "PostalAddress3", Value = companySettings.XBRLSettings.PostalAddress3 });

            results.Items.Add(new CompanySettingItem { Setting = "PostalAddress4", Value = companySettings.XBRLSettings.PostalAddress4 });

            results.Items.Add(new CompanySettingItem { Setting = "PostalAddressCode", Value = companySettings.XBRLSettings.PostalAddressCode });

            // From here to ValueOfShare the values come from ArabicSettings. Only UseArabiDates is
            // converted with ToString(); the rest are copied as they are.
            results.Items.Add(new CompanySettingItem { Setting = "UseArabiDates", Value = companySettings.ArabicSettings.UseArabiDates.ToString() });

            // The Arabic dates are assigned directly, so they keep the property's own text instead
            // of the fixed date pattern used for the other dates.
            results.Items.Add(new CompanySettingItem { Setting = "ArabicDateofSignature", Value = companySettings.ArabicSettings.ArabicDateofSignature });

            results.Items.Add(new CompanySettingItem { Setting = "ArabicYearEnd", Value = companySettings.ArabicSettings.ArabicYearEnd });

            results.Items.Add(new CompanySettingItem { Setting = "ArabicPriorYearEnd", Value = companySettings.ArabicSettings.ArabicPriorYearEnd });

            results.Items.Add(new CompanySettingItem { Setting = "AuditorLicenseNo", Value = companySettings.ArabicSettings.AuditorLicenseNo });

            // The Setting literal is written exactly as the code shows, including its trailing
            // space; a reader matching on this key must use the same string character for
            // character.
            results.Items.Add(new CompanySettingItem { Setting = "DZITFinancialNo ", Value = companySettings.ArabicSettings.DZITFinancialNo });

            results.Items.Add(new CompanySettingItem { Setting = "IssuesNumberOfShare", Value = companySettings.ArabicSettings.IssuesNumberOfShare });

            results.Items.Add(new CompanySettingItem { Setting = "RegistrationDate", Value = companySettings.ArabicSettings.RegistrationDate });

            results.Items.Add(new CompanySettingItem { Setting = "SAGIALicenseDate", Value = companySettings.ArabicSettings.SAGIALicenseDate });

            results.Items.Add(new CompanySettingItem { Setting = "SAGIALicenseNo", Value = companySettings.ArabicSettings.SAGIALicenseNo });

            results.Items.Add(new CompanySettingItem { Setting = "ValueOfShare ", Value = companySettings.ArabicSettings.ValueOfShare });

            // From here to TransferDetail the values come from FinancialsPlusSettings, mixing
            // strings copied as is with flags and numbers converted by ToString().
            results.Items.Add(new CompanySettingItem { Setting = "Sector", Value = companySettings.FinancialsPlusSettings.Sector });

            // ReferenceBoard is converted with ToString(), while the board and management
            // descriptions after it are plain strings.
            results.Items.Add(new CompanySettingItem { Setting = "ReferenceBoard", Value = companySettings.FinancialsPlusSettings.ReferenceBoard.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "BoardDescription", Value = companySettings.FinancialsPlusSettings.BoardDescription });

            results.Items.Add(new CompanySettingItem { Setting = "ManagementDescriptionSingular", Value = companySettings.FinancialsPlusSettings.ManagementDescriptionSingular });

            results.Items.Add(new CompanySettingItem { Setting = "ManagementDescriptionPlural", Value = companySettings.FinancialsPlusSettings.ManagementDescriptionPlural });

            results.Items.Add(new CompanySettingItem { Setting = "ManagementDescriptionSingularApostrophe", Value = companySettings.FinancialsPlusSettings.ManagementDescriptionSingularApostrophe });

            results.Items.Add(new CompanySettingItem { Setting = "ManagementDescriptionPluralApostrophe", Value = companySettings.FinancialsPlusSettings.ManagementDescriptionPluralApostrophe });

            // The owner descriptions come in four forms, singular, plural and the apostrophe
            // variant of each, matching the four management description entries above.
            results.Items.Add(new CompanySettingItem { Setting = "OwnerDescriptionSingular", Value = companySettings.FinancialsPlusSettings.OwnerDescriptionSingular });

            results.Items.Add(new CompanySettingItem { Setting = "OwnerDescriptionPlural", Value = companySettings.FinancialsPlusSettings.OwnerDescriptionPlural });

            results.Items.Add(new CompanySettingItem { Setting = "OwnerDescriptionSingularApostrophe", Value = companySettings.FinancialsPlusSettings.OwnerDescriptionSingularApostrophe });

            results.Items.Add(new CompanySettingItem { Setting = "OwnerDescriptionPluralApostrophe", Value = companySettings.FinancialsPlusSettings.OwnerDescriptionPluralApostrophe });

            results.Items.Add(new CompanySettingItem { Setting = "CapitalNaming", Value = companySettings.FinancialsPlusSettings.CapitalNaming });

            results.Items.Add(new CompanySettingItem { Setting = "IFRSFrameworks", Value = companySettings.FinancialsPlusSettings.IFRSFrameworks });

            results.Items.Add(new CompanySettingItem { Setting = "Capitalization", Value = companySettings.FinancialsPlusSettings.Capitalization.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "ListingInvestments", Value = companySettings.FinancialsPlusSettings.ListingInvestments.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "ListingIntangibleAssets", Value = companySettings.FinancialsPlusSettings.ListingIntangibleAssets.ToString() });

            // The Setting literal here is spelled differently from the property it reads,
            // ListingOtheFinancialAssets, so key and property name cannot be matched by simple
            // text comparison.
            results.Items.Add(new CompanySettingItem { Setting = "ListingOtheFinanciaAssets", Value = companySettings.FinancialsPlusSettings.ListingOtheFinancialAssets.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "ListingBiologicalAssets", Value = companySettings.FinancialsPlusSettings.ListingBiologicalAssets.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "ListingOtherNonFinancialAssets", Value = companySettings.FinancialsPlusSettings.ListingOtherNonFinancialAssets.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "ListingProvisions", Value = companySettings.FinancialsPlusSettings.ListingProvisions.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "ListingOtherFinancialLiabilities", Value = companySettings.FinancialsPlusSettings.ListingOtherFinancialLiabilities.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "ListingOtherNonFinancialLiabilities", Value = companySettings.FinancialsPlusSettings.ListingOtherNonFinancialLiabilities.ToString() });

            // The key "BalanceSheetFirst" reads from the BalanceSheetOrder property, and the value
            // is copied as is, so the text stored is whatever BalanceSheetOrder holds.
            results.Items.Add(new CompanySettingItem { Setting = "BalanceSheetFirst", Value = companySettings.FinancialsPlusSettings.BalanceSheetOrder });

            results.Items.Add(new CompanySettingItem { Setting = "PresentedSoCI", Value = companySettings.FinancialsPlusSettings.PresentedSoCI });

            results.Items.Add(new CompanySettingItem { Setting = "SeparateOCI", Value = companySettings.FinancialsPlusSettings.SeparateOCI });

            results.Items.Add(new CompanySettingItem { Setting = "IncludeBasicEarningsPerShare", Value = companySettings.FinancialsPlusSettings.IncludeBasicEarningsPerShare.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "IncludeDilutedEarningsPerShare", Value = companySettings.FinancialsPlusSettings.IncludeDilutedEarningsPerShare.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "DetailedListingOfReserves", Value = companySettings.FinancialsPlusSettings.DetailedListingOfReserves });

            results.Items.Add(new CompanySettingItem { Setting = "CashFlow", Value = companySettings.FinancialsPlusSettings.CashFlow });

            results.Items.Add(new CompanySettingItem { Setting = "XBRLDetail", Value = companySettings.FinancialsPlusSettings.XBRLDetail.ToString() });

            // The key spelling differs from the property name ProfitLossPresentation; readers must
            // use the key literal exactly as written here.
            results.Items.Add(new CompanySettingItem { Setting = "PresenationOfProfitOrLoss", Value = companySettings.FinancialsPlusSettings.ProfitLossPresentation });

            results.Items.Add(new CompanySettingItem { Setting = "CountryOfIncorporation", Value = companySettings.FinancialsPlusSettings.CountryOfIncorporation });

            results.Items.Add(new CompanySettingItem { Setting = "ApplicableAct", Value = companySettings.FinancialsPlusSettings.ApplicableAct });

            results.Items.Add(new CompanySettingItem { Setting = "AdditionalAct", Value = companySettings.FinancialsPlusSettings.AdditionalAct });

            results.Items.Add(new CompanySettingItem { Setting = "CashFlowTaxRefunded", Value = companySettings.FinancialsPlusSettings.CashFlowTaxRefunded });

            results.Items.Add(new CompanySettingItem { Setting = "CashFlowGovernmentGrants", Value = companySettings.FinancialsPlusSettings.CashFlowGovernmentGrants });

            results.Items.Add(new CompanySettingItem { Setting = "CurrencyDescription", Value = companySettings.FinancialsPlusSettings.CurrencyDescription });

            // BusinessCommencementDate is the only FinancialsPlusSettings value formatted with the
            // fixed date pattern.
            results.Items.Add(new CompanySettingItem { Setting = "BusinessCommencementDate", Value = companySettings.FinancialsPlusSettings.BusinessCommencementDate.ToString("yyyy/MM/dd HH:mm:ss") });

            results.Items.Add(new CompanySettingItem { Setting = "ExchangeListing", Value = companySettings.FinancialsPlusSettings.ExchangeListing });

            results.Items.Add(new CompanySettingItem { Setting = "EntityDescription", Value = companySettings.FinancialsPlusSettings.EntityDescription });

            results.Items.Add(new CompanySettingItem { Setting = "EntityDescriptionApostrophe", Value = companySettings.FinancialsPlusSettings.EntityDescriptionApostrophe });

            results.Items.Add(new CompanySettingItem { Setting = "FrameworkDescription", Value = companySettings.FinancialsPlusSettings.FrameworkDescription });

            results.Items.Add(new CompanySettingItem { Setting = "FirmSignatory", Value = companySettings.FinancialsPlusSettings.FirmSignatory });

            results.Items.Add(new CompanySettingItem { Setting = "DistributionNaming", Value = companySettings.FinancialsPlusSettings.DistributionNaming });

            // The FinancialsPlus flag is stored among the settings of its own group, converted
            // with ToString() like the other flags that follow.
            results.Items.Add(new CompanySettingItem { Setting = "FinancialsPlus", Value = companySettings.FinancialsPlusSettings.FinancialsPlus.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "AccountingPoliciesShow", Value = companySettings.FinancialsPlusSettings.AccountingPoliciesShow });

            results.Items.Add(new CompanySettingItem { Setting = "TableHeaderAlignment", Value = companySettings.FinancialsPlusSettings.TableHeaderAlignment });

            results.Items.Add(new CompanySettingItem { Setting = "CurrencySymbolLocation", Value = companySettings.FinancialsPlusSettings.CurrencySymbolLocation });

            results.Items.Add(new CompanySettingItem { Setting = "PageHeaderLineVisible", Value = companySettings.FinancialsPlusSettings.PageHeaderLineVisible.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "RightAlignDirectors", Value = companySettings.FinancialsPlusSettings.RightAlignDirectors.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "ManagementReferences", Value = companySettings.FinancialsPlusSettings.ManagementReferences.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "EmployeeReferences", Value = companySettings.FinancialsPlusSettings.EmployeeReferences.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "DetailedISSign", Value = companySettings.FinancialsPlusSettings.DetailedISSign.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "TransferDetail", Value = companySettings.FinancialsPlusSettings.TransferDetail.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "DistributionsSoCI", Value = companySettings.FinancialsPlusSettings.DistributionsSoCI.ToString() });

            results.Items.Add(new CompanySettingItem { Setting = "DistributionsSoCE", Value = companySettings.FinancialsPlusSettings.DistributionsSoCE.ToString() });

            // TypeOfTrust is read from the root object again, not from FinancialsPlusSettings, and
            // is the last entry added.
            results.Items.Add(new CompanySettingItem { Setting = "TypeOfTrust", Value = companySettings.TypeOfTrust.ToString() });

            // The collection is returned with every entry in the order added; no sorting or
            // filtering takes place, so a caller that shows Items directly sees them in this
            // sequence.
            return results;
        }
    }
}
