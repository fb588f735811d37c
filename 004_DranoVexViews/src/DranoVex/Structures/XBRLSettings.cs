/*
 * Stores company-level disclosure settings: company type, numeric counts and a score, statement
 * dates and flags, the names, numbers and responsibilities of designated people, contact details
 * and separate business and postal addresses. Each value sits in a private field behind a property
 * whose setter passes the field by reference to the inherited SetProperty, so every assignment,
 * including the constructor's own defaults, goes through the base class. The constructor fills in
 * empty strings, zeros and DateTime.MinValue, then sets IsDirty to false as its final step. None
 * of the setters here checks one value or relates it to another.
 */
using System;

namespace DranoVex.Structures
{
    /// <summary>
    /// SetProperty and IsDirty used below are inherited from BasePropertyAwareClass; their
    /// behaviour lives there, not in this class.
    /// </summary>
    public class XBRLSettings : BasePropertyAwareClass
    {
        /// <summary>
        /// Backing fields hold the state; the constructor writes them only through the public
        /// properties, so each default also passes through SetProperty.
        /// </summary>
        private string typeOfCompany;
        private int averageNumberOfEmployees;
        private string cellPhoneNumberOfCompany;
        private string customerCode;
        /// <summary>
        /// The three statement flags are separate bools: nothing stops more than one being true or
        /// all being false, and the constructor leaves them at false.
        /// </summary>
        private bool annualFinancialStatementsAudited;
        private bool annualFinancialStatementsInternallyCompiled;
        private bool annualFinancialStatementsIndependentlyCompiledAndReportedOn;
        /// <summary>
        /// Three dates are stored; DateOfApprovalOfAnnualFinancialStatements is not assigned in the
        /// constructor, but default(DateTime) equals DateTime.MinValue, so all three start at the
        /// same value.
        /// </summary>
        private DateTime dateOfPublicationOfFinancialStatements;
        private DateTime dateOfAuditOfFinancialStatements;
        /// <summary>
        /// The count fields, together with averageNumberOfEmployees and publicInterestScore, are
        /// plain ints whose setters here add no range check, so a negative value is passed on as
        /// given.
        /// </summary>
        private int maximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany;
        /// <summary>
        /// The designated-person and responsibility fields are free text; none is parsed or checked
        /// against another, and all start empty.
        /// </summary>
        private string nameOfDesignatedPersonResponsibleForCompliance;
        private string nameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany;
        private string practiceNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements;
        private string professionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements;
        private string registrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance;
        private string responsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements;
        private string responsibilityForPerformingIndependentReviewOfAnnualFinancialStatements;
        private string responsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords;
        private string responsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords;
        private string telephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany;
        private string nameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements;
        private DateTime dateOfApprovalOfAnnualFinancialStatements;
        private int publicInterestScore;
        private string emailAddressOfCompany;
        private string principalPlaceOfBusinessOfCompany;
        /// <summary>
        /// Business and postal addresses each use four line fields plus a code field, all strings
        /// that start empty.
        /// </summary>
        private string businessAddress1;
        private string businessAddress2;
        private string businessAddress3;
        private string businessAddress4;
        private string businessAddressCode;
        private string postalAddress1;
        private string postalAddress2;
        private string postalAddress3;
        private string postalAddress4;
        private string postalAddressCode;

        /// <summary>
        /// Every property follows one pattern: the getter returns its field and the setter passes
        /// that same field by reference to SetProperty, so a property edited to name a different
        /// field in one half would read one value and write another.
        /// </summary>
        public string TypeOfCompany { get => typeOfCompany; set => SetProperty(ref typeOfCompany, value); }

        public int AverageNumberOfEmployees { get => averageNumberOfEmployees; set => SetProperty(ref averageNumberOfEmployees, value); }

        public string CellPhoneNumberOfCompany { get => cellPhoneNumberOfCompany; set => SetProperty(ref cellPhoneNumberOfCompany, value); }

        /// <summary>
        /// CustomerCode is a plain string with no lookup or format check in this class.
        /// </summary>
        public string CustomerCode { get => customerCode; set => SetProperty(ref customerCode, value); }

        /// <summary>
        /// Setting one of these three flags does not change the other two; any caller that treats
        /// them as a single choice has to clear the others itself.
        /// </summary>
        public bool AnnualFinancialStatementsAudited { get => annualFinancialStatementsAudited; set => SetProperty(ref annualFinancialStatementsAudited, value); }

        public bool AnnualFinancialStatementsInternallyCompiled { get => annualFinancialStatementsInternallyCompiled; set => SetProperty(ref annualFinancialStatementsInternallyCompiled, value); }

        public bool AnnualFinancialStatementsIndependentlyCompiledAndReportedOn { get => annualFinancialStatementsIndependentlyCompiledAndReportedOn; set => SetProperty(ref annualFinancialStatementsIndependentlyCompiledAndReportedOn, value); }

        public DateTime DateOfPublicationOfFinancialStatements { get => dateOfPublicationOfFinancialStatements; set => SetProperty(ref dateOfPublicationOfFinancialStatements, value); }

        public DateTime DateOfAuditOfFinancialStatements { get => dateOfAuditOfFinancialStatements; set => SetProperty(ref dateOfAuditOfFinancialStatements, value); }

        /// <summary>
        /// This long name is used unchanged for both field and property; a rename must update the
        /// field, the getter, the ref argument and the constructor assignment together.
        /// </summary>
        public int MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany { get => maximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany; set => SetProperty(ref maximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany, value); }

        public string NameOfDesignatedPersonResponsibleForCompliance { get => nameOfDesignatedPersonResponsibleForCompliance; set => SetProperty(ref nameOfDesignatedPersonResponsibleForCompliance, value); }

        public string NameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany { get => nameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany; set => SetProperty(ref nameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany, value); }

        public string PracticeNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements { get => practiceNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements; set => SetProperty(ref practiceNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements, value); }

        public string ProfessionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements { get => professionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements; set => SetProperty(ref professionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements, value); }

        public string RegistrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance { get => registrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance; set => SetProperty(ref registrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance, value); }

        public string ResponsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements { get => responsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements; set => SetProperty(ref responsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements, value); }

        public string ResponsibilityForPerformingIndependentReviewOfAnnualFinancialStatements { get => responsibilityForPerformingIndependentReviewOfAnnualFinancialStatements; set => SetProperty(ref responsibilityForPerformingIndependentReviewOfAnnualFinancialStatements, value); }

        public string ResponsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords { get => responsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords; set => SetProperty(ref responsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords, value); }

        public string ResponsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords { get => responsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords; set => SetProperty(ref responsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords, value); }

        public string TelephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany { get => telephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany; set => SetProperty(ref telephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany, value); }

        public string NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements { get => nameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements; set => SetProperty(ref nameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements, value); }

        public DateTime DateOfApprovalOfAnnualFinancialStatements { get => dateOfApprovalOfAnnualFinancialStatements; set => SetProperty(ref dateOfApprovalOfAnnualFinancialStatements, value); }

        /// <summary>
        /// PublicInterestScore is a stored int; nothing here calculates it from the employee count
        /// or any other field.
        /// </summary>
        public int PublicInterestScore { get => publicInterestScore; set => SetProperty(ref publicInterestScore, value); }

        /// <summary>
        /// Email and phone strings are kept as entered; these setters add no format check.
        /// </summary>
        public string EmailAddressOfCompany { get => emailAddressOfCompany; set => SetProperty(ref emailAddressOfCompany, value); }

        public string PrincipalPlaceOfBusinessOfCompany { get => principalPlaceOfBusinessOfCompany; set => SetProperty(ref principalPlaceOfBusinessOfCompany, value); }

        /// <summary>
        /// BusinessAddress1 to BusinessAddress4 and BusinessAddressCode are separate strings;
        /// nothing here joins them into one address, so callers format the lines themselves.
        /// </summary>
        public string BusinessAddress1 { get => businessAddress1; set => SetProperty(ref businessAddress1, value); }

        public string BusinessAddress2 { get => businessAddress2; set => SetProperty(ref businessAddress2, value); }

        public string BusinessAddress3 { get => businessAddress3; set => SetProperty(ref businessAddress3, value); }

        public string BusinessAddress4 { get => businessAddress4; set => SetProperty(ref businessAddress4, value); }

        public string BusinessAddressCode { get => businessAddressCode; set => SetProperty(ref businessAddressCode, value); }

        /// <summary>
        /// Postal lines are not copied from the business lines; setting BusinessAddress1 leaves
        /// PostalAddress1 unchanged.
        /// </summary>
        public string PostalAddress1 { get => postalAddress1; set => SetProperty(ref postalAddress1, value); }

        public string PostalAddress2 { get => postalAddress2; set => SetProperty(ref postalAddress2, value); }

        public string PostalAddress3 { get => postalAddress3; set => SetProperty(ref postalAddress3, value); }

        public string PostalAddress4 { get => postalAddress4; set => SetProperty(ref postalAddress4, value); }

        public string PostalAddressCode { get => postalAddressCode; set => SetProperty(ref postalAddressCode, value); }

        /// <summary>
        /// Defaults go through the properties: empty strings for text, 0 for counts and
        /// DateTime.MinValue for two of the dates, leaving the bools and the approval date at their
        /// field defaults.
        /// </summary>
        public XBRLSettings()
        {
            // Set the default values below...
            TypeOfCompany = string.Empty;
            AverageNumberOfEmployees = 0;
            CellPhoneNumberOfCompany = string.Empty;
            CustomerCode = string.Empty;
            // DateTime.MinValue is the stored starting date, so reading code cannot tell an unset
            // date from one deliberately set to that value.
            DateOfPublicationOfFinancialStatements = DateTime.MinValue;
            DateOfAuditOfFinancialStatements = DateTime.MinValue;
            MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany = 0;
            NameOfDesignatedPersonResponsibleForCompliance = string.Empty;
            NameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany = string.Empty;
            PracticeNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements = string.Empty;
            ProfessionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements = string.Empty;
            RegistrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance = string.Empty;
            ResponsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements = string.Empty;
            ResponsibilityForPerformingIndependentReviewOfAnnualFinancialStatements = string.Empty;
            ResponsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords = string.Empty;
            NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements = string.Empty;
            ResponsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords = string.Empty;
            TelephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany = string.Empty;
            NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements = string.Empty;
            PublicInterestScore = 0;
            EmailAddressOfCompany = string.Empty;
            PrincipalPlaceOfBusinessOfCompany = string.Empty;
            BusinessAddress1 = string.Empty;
            BusinessAddress2 = string.Empty;
            BusinessAddress3 = string.Empty;
            BusinessAddress4 = string.Empty;
            BusinessAddressCode = string.Empty;
            PostalAddress1 = string.Empty;
            PostalAddress2 = string.Empty;
            PostalAddress3 = string.Empty;
            PostalAddress4 = string.Empty;
            PostalAddressCode = string.Empty;

            // IsDirty is assigned after every default, so no SetProperty call made above runs
            // later than it, and a new instance reports false whatever those calls did to the
            // flag; moving it earlier would let the following assignments have the last word.
            IsDirty = false;
        }
    }
}
