using System.Collections.Generic;
using DranoVex.Views;

namespace DormeVik.Classes
{
    /// <summary>
    /// One tag of the XBRL annexure: the tag, the member it is reported for, its label and values,
    /// and the mapping it came from, if any.
    /// </summary>
    public class XBRLExportClass
    {
        public XBRLTagItem XBRLTagItem { get; set; }
        public EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES ConsolidationMember { get; set; }
        public string Label { get; set; }
        public List<string> Values { get; set; }
        public XBRLMappingClass XBRLMappingClass { get; set; }
        /// <summary>
        /// The tag is reported without a value
        /// </summary>
        public bool NullValue { get; set; }
        public string FootNote { get; set; }

        public XBRLExportClass(XBRLTagItem xbrlTagItem, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember, string label,
            List<string> values, XBRLMappingClass xbrlMappingClass, bool nullValue, string footNote)
        {
            XBRLTagItem = xbrlTagItem;
            ConsolidationMember = consolidationMember;
            Label = label;
            Values = values;
            XBRLMappingClass = xbrlMappingClass;
            NullValue = nullValue;
            FootNote = footNote;
        }
    }
}
