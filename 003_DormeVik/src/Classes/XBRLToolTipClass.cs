/*
 * Carries what is needed to render one XBRL tooltip: the HtmlTextWriter to write to, the fact's
 * label and value, its consolidation flag and member, the reporting year dates, period and item
 * types, and the entity identifier.
 */
using System;
using System.Web.UI;

namespace DormeVik.Classes
{
    public class XBRLToolTipClass
    {
        public HtmlTextWriter HtmlWriter { get; set; }
        public bool Consolidation { get; set; }
        public EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES ConsolidationMember { get; set; }
        public string Label { get; set; }
        public string Value { get; set; }
        public DateTime YearStartDate { get; set; }
        public DateTime YearEndDate { get; set; }
        public string PeriodType { get; set; }
        public string ItemType { get; set; }
        public string LegalEntityIdentifier { get; set; }
       
        /// <summary>
        /// Copies each argument into the property of the same meaning; HtmlTextWriter is a class,
        /// so the stored writer is the caller's own instance.
        /// </summary>
        public XBRLToolTipClass(HtmlTextWriter htmlWriter, bool consolidated,
            EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember,
            string label, string value, DateTime yearStartDate, DateTime yearEndDate, string periodType, string itemType, string legalEntityIdentifier)
        {
            HtmlWriter = htmlWriter;
            Consolidation = consolidated;
            ConsolidationMember = consolidationMember;
            Label = label;
            Value = value;
            YearStartDate = yearStartDate;
            YearEndDate = yearEndDate;
            PeriodType = periodType;
            ItemType = itemType;
            LegalEntityIdentifier = legalEntityIdentifier;
        }
    }
}
