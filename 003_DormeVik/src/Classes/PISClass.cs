namespace DormeVik.Classes
{
    /// <summary>
    /// The public interest score of a company with the audit and independent review conditions it
    /// meets, as printed by the public interest score report. The figures are kept as the text
    /// the report prints.
    /// </summary>
    public class PISClass
    {
        public string PISScore { get; set; }
        public string Required { get; set; }
        public string CompanyName { get; set; }
        public string YearEnd { get; set; }
        public string CompanyType { get; set; }
        public string FinancialsType { get; set; }
        public string AverageEmployees { get; set; }
        public string AverageEmployeesScore { get; set; }
        public string ThirdPartyLiability { get; set; }
        public string ThirdPartyLiabilityScore { get; set; }
        public string TurnOver { get; set; }
        public string TurnOverScore { get; set; }
        public string StakeHolders { get; set; }
        public string StakeHoldersScore { get; set; }
        public bool AuditRequired { get; set; }
        public bool AuditRequiredMemorandum { get; set; }
        public bool Hold5Million { get; set; }
        public bool PublicOrStateOwned { get; set; }
        public bool PISAbove350 { get; set; }
        public bool PISAbove100Internal { get; set; }
        public bool IndependentReviewRequired { get; set; }
        public bool NotOwnerManaged { get; set; }
        public bool PISBetween100And350External { get; set; }
        public bool PISUnder100OwnerManaged { get; set; }
        public bool ETFMemorandum { get; set; }
        public bool ETFFiveMillion { get; set; }
        public bool ETFNotOwnerManaged { get; set; }
        public bool ETFVoluntaryAudit { get; set; }
    }
}
