/*
 * Maps one XBRL tag to a worksheet range given by start and end row GUIDs and column indexes. It
 * also carries an explicit value, named range, footnote, consolidation member and tax year.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class XBRLMappingItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string Prefix { get; set; }
        public string Tag { get; set; }
        public string StartRowGUID { get; set; }
        public string EndRowGUID { get; set; }
        public int StartColumnIndex { get; set; }
        public int EndColumnIndex { get; set; }
        public string ExplicitValue { get; set; }
        public string NamedRange { get; set; }
        public string FootNote { get; set; }
        public string ConsolidationMember { get; set; }
        public int TaxYear { get; set; }

        [View]
        public string XbrlTagId { get; set; }

        /// <summary>
        /// XBRLTagItem holds the parent tag object, while XbrlTagId is a separate string; nothing
        /// here keeps the two in step.
        /// </summary>
        [Parent]
        public XBRLTagItem XBRLTagItem { get; set; }

        public XBRLMappingItem() : base() { }
    }
}
