/*
 * Places one XBRL tag, given by prefix and tag, under a context with a row order and an
 * indentation.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class XBRLTagContextItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string Prefix { get; set; }
        public string Tag { get; set; }
        public string Context { get; set; }
        /// <summary>
        /// RowOrder is a decimal, so a value such as 1.5 can sit between whole rows.
        /// </summary>
        public decimal RowOrder { get; set; }
        public int Indentation { get; set; }

        public XBRLTagContextItem() : base() { }
    }
}
