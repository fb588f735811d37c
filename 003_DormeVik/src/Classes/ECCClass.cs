/*
 * Carries one client's engagement continuance checklist as a company name and a flat set of yes or
 * no answers, with no logic or constructor. Each bool starts false, so an answer never set reads
 * the same as a no.
 */
namespace DormeVik.Classes
{
    /// <summary>
    /// The answers of the engagement continuance checklist for one client, as printed by the
    /// engagement continuance report.
    /// </summary>
    public class ECCClass
    {
        /// <summary>
        /// Null until a caller sets it.
        /// </summary>
        public string CompanyName { get; set; }
        public bool AccessToPrevious { get; set; }
        public bool SecretarialDuties { get; set; }
        public bool OurAccountingClient { get; set; }
        public bool TaxReturnRequired { get; set; }
        public bool SmallManagement { get; set; }
        public bool FewIncomeSources { get; set; }
        public bool UnsophisticatedRecords { get; set; }
        public bool ManagementOverride { get; set; }
        public bool SoldToUnrelatedParties { get; set; }
        public bool IndependentSpecialists { get; set; }
        public bool PreviousMatters { get; set; }
        public bool UnadjustedCarriedForward { get; set; }
        public bool EvidenceLimitations { get; set; }
        public bool ReportOnOtherFirm { get; set; }
        public bool DisagreementsWithManagement { get; set; }
        public bool IllegalActs { get; set; }
        public bool RecallAndReIssue { get; set; }
        public bool ChangeOfOwnership { get; set; }
        public bool QuestionIntegrity { get; set; }
        public bool FeesIssue { get; set; }
        public bool ManagementRefusal { get; set; }
        public bool InsufficientFees { get; set; }
        /// <summary>
        /// Withdrawal and RiskIncrease are separate flags; nothing here derives one answer from
        /// another.
        /// </summary>
        public bool Withdrawal { get; set; }
        public bool RiskIncrease { get; set; }
        public bool SpecialEngagement { get; set; }
        public bool NonRoutineIvestigation { get; set; }
        public bool SignificantLitigation { get; set; }
        public bool ReportForOffer { get; set; }
        public bool PublicInterest { get; set; }
        public bool Subsidiary { get; set; }
        public bool OverdueFees { get; set; }
        public bool Litigation { get; set; }
        /// <summary>
        /// FirmIndependenceImpaired is not worked out from the three audit team member flags, so
        /// whoever fills the class sets it on its own.
        /// </summary>
        public bool AuditTeamMemberInterest { get; set; }
        public bool AuditTeamMemberFamily { get; set; }
        public bool JoiningClient { get; set; }
        public bool AuditTeamMemberBenefits { get; set; }
        public bool FirmIndependenceImpaired { get; set; }
    }
}
