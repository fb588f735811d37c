/*
 * Describes one XBRL tag with its label, type, period type, omission type, and abstract and
 * compulsory flags. Its worksheet mappings are held as a child collection. Display fields such as
 * the indented label, context, row order and indentation carry the View attribute.
 */
using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    public class XBRLTagItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        [View]
        public bool AutoMapped { get; set; }
        [View]
        public bool Selected { get; set; }
        public bool Compulsory { get; set; }
        public string Prefix { get; set; }
        public string Tag { get; set; }
        public string Label { get; set; }
        [View]
        public string IndentedLabel { get; set; }
        public string Type { get; set; }
        public string PeriodType { get; set; }
        public bool Abstract { get; set; }
        public string OmissionType { get; set; }
        [View]
        public string Context { get; set; }
        [View]
        public decimal RowOrder { get; set; }
        [View]
        public int Indentation { get; set; }

        [Children]
        public XBRLMappingCollection xbrlMappings { get; set; }

        public XBRLTagItem() : base() {
            // xbrlMappings starts as an empty collection, so callers can add mappings right away
            // without a null check.
            xbrlMappings = new XBRLMappingCollection();
        }
    }
}
