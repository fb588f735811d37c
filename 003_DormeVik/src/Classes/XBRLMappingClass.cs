namespace DormeVik.Classes
{
    /// <summary>
    /// Where one XBRL mapping sits on a sheet, keyed by row GUID or named range in the writer's
    /// MappedToDictionary. A mapping over several rows gives a START and an END entry; a single
    /// row, named range or explicit value gives one FULL entry.
    /// </summary>
    public class XBRLMappingClass
    {
        /// <summary>
        /// Whether this entry starts, ends or covers the whole mapping
        /// </summary>
        public EnumsClass.XBRL_MAP_TYPES MapType { get; set; }
        /// <summary>
        /// Consolidated or separate member
        /// </summary>
        public EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES ConsolidationMember { get; set; }
        /// <summary>
        /// Prefixed tag, e.g. "ifrs-full:Revenue"
        /// </summary>
        public string Tag { get; set; }
        public string StartRowGUID { get; set; }
        public string EndRowGUID { get; set; }
        public int StartColumnIndex { get; set; }
        public int EndColumnIndex { get; set; }
        public string ExplicitValue { get; set; }
        public string NamedRange { get; set; }
        public string Footnote { get; set; }

        /// <summary>
        /// A mapping on one row, a named range or an explicit value; the end is the start
        /// </summary>
        public XBRLMappingClass(EnumsClass.XBRL_MAP_TYPES mapType, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember, string tag,
            string rowGUID, int columnIndex, string explicitValue, string namedRange, string footnote)
            : this(mapType, consolidationMember, tag, rowGUID, rowGUID, columnIndex, columnIndex, explicitValue, namedRange, footnote)
        {
        }

        /// <summary>
        /// A mapping from a start row and column to an end row and column
        /// </summary>
        public XBRLMappingClass(EnumsClass.XBRL_MAP_TYPES mapType, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember, string tag,
            string startRowGUID, string endRowGUID, int startColumnIndex, int endColumnIndex, string explicitValue, string namedRange, string footnote)
        {
            MapType = mapType;
            ConsolidationMember = consolidationMember;
            Tag = tag;
            StartRowGUID = startRowGUID;
            EndRowGUID = endRowGUID;
            StartColumnIndex = startColumnIndex;
            EndColumnIndex = endColumnIndex;
            ExplicitValue = explicitValue;
            NamedRange = namedRange;
            Footnote = footnote;
        }
    }
}
