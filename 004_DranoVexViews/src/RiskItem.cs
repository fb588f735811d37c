/*
 * Holds one assessed risk tied to a component and an assertion type, each referenced by both GUID
 * and seq, with display names for both. It also carries likelihood and impact scores, an optional
 * override with its reason, a final risk score, and whether and why the risk is addressed.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class RiskItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        [GUID]
        public string ComponentId { get; set; }
        [GUID]
        public string AssertionTypesId { get; set; }
        public int ComponentSeq { get; set; }
        public int AssertionSeq { get; set; }

        [View]
        public string Component { get; set; }
        [View]
        public string Assertion { get; set; }

        public string Risk { get; set; }
        /// <summary>
        /// Likelihood and Impact are ints; the RiskAssessment text is read with them, worked out
        /// from them by the query, not stored.
        /// </summary>
        public int Likelihood { get; set; }
        public int Impact { get; set; }
        [View]
        public string RiskAssessment { get; set; }
        /// <summary>
        /// Override and FinalRisk are separate fields; nothing here computes FinalRisk from
        /// Likelihood, Impact or Override.
        /// </summary>
        public bool Override { get; set; }
        public string OverrideReason { get; set; }
        public int FinalRisk { get; set; }
        public bool Address { get; set; }
        public string AddressReason { get; set; }
        [View]
        public int CycleSeq { get; set; }

        public RiskItem() : base() { }
    }
}
