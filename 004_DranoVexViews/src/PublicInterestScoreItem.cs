/*
 * Plain data row holding the inputs for one public interest score: company and financials type,
 * employee, liability, turnover and stakeholder figures, plus audit-related flags. The score
 * itself is neither stored nor computed here.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class PublicInterestScoreItem : BaseItem
    {
        [GUID]
        public string   Id { get; set; }
        [Identifier]
        public int      Seq { get; set; }

        public string   CompanyType { get; set; }
        public string   FinancialsType { get; set; }
        public int      AverageEmployees { get; set; }
        /// <summary>
        /// The amounts use decimal, so they hold exact base-10 values.
        /// </summary>
        public decimal  ThirdPartyLiability { get; set; }
        public decimal  TurnOver { get; set; }
        public int      StakeHolders { get; set; }
        public bool     AuditRequired { get; set; }
        public bool     Fudiciary { get; set; }
        public bool     NotOwnerManaged { get; set; }
        public bool     VoluntaryAudit { get; set; }
        public bool     PublicAccountability { get; set; }
        public bool     GeneralPurposeFin { get; set; }
    }
}
