/*
 * Professional titles for a practice, numbered 1 to 15 with no gaps.
 */
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum PracticeType
    {
        Accountant = 1,
        AccountingOfficer = 2,
        /// <summary>
        /// Members with an SA suffix carry Description text that spells out the title with "(SA)";
        /// members without a Description have only their member name as text.
        /// </summary>
        [Description("Associate General Accountant AGA (SA)")]
        AssociateGeneralAccountantSA = 3,
        CertifiedPublicAccountant = 4,
        CharteredAccountant = 5,
        [Description("Chartered Accountant CA (SA)")]
        CharteredAccountantSA = 6,
        ProfessionalAccountant = 7,
        RegisteredAuditor = 8,
        [Description("Business Accountant in Practice (SA)")]
        BusinessAccountantInPracticeSA = 9,
        CertifiedFinancialAccountant = 10,
        CertifiedManagementAccountant = 11,
        CharteredCertifiedAccountant = 12,
        CharteredGlobalManagementAccountant = 13,
        FinancialAccountantInPractice = 14,
        [Description("Professional Accountant (SA)")]
        ProfessionalAccountantSA = 15,
    }
}
