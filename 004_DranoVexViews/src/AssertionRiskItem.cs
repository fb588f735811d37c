/*
 * Holds the risk assessment for one component and assertion pair: their keys, cycle and component
 * display fields, overall risk, an override with its reason, control and walkthrough notes, and
 * flags that choose which tests apply, with assurance levels.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class AssertionRiskItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [GUID]
        public string ComponentId { get; set; }

        [GUID]
        public string AssertionId { get; set; }

        [Identifier]
        public int Seq { get; set; }

        [View]
        public int CycleSeq { get; set; }

        [View]
        public string CycleId { get; set; }

        public int ComponentSeq { get; set; }

        public int AssertionSeq { get; set; }

        [View]
        public string Component { get; set; }

        [View]
        public string Assertion { get; set; }

        [View]
        public int OverallRisk { get; set; }

        [View]
        public string TypeOfRisk { get; set; }

        /// <summary>
        /// Override, OverrideRisk and OverrideRiskReason are independent properties; nothing here
        /// ties OverrideRisk to OverallRisk or requires a reason when Override is set.
        /// </summary>
        public bool Override { get; set; }

        public string OverrideRisk { get; set; }

        public string OverrideRiskReason { get; set; }

        public string Control { get; set; }

        public string Walkthrough { get; set; }

        public bool ControlReliance { get; set; }

        public string ExceptionReference { get; set; }

        public string TestControls { get; set; }

        public bool TestSAP { get; set; }

        public bool TestTOD { get; set; }

        public bool TestInterim { get; set; }

        public bool TestFinal { get; set; }

        public int ControlAssurance { get; set; }

        public int SAPAssurance { get; set; }

        /// <summary>
        /// TODAssurance is a string, while ControlAssurance and SAPAssurance are ints.
        /// </summary>
        [View]
        public string TODAssurance { get; set; }
    }
}
