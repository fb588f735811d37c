/*
 * Plain data row pairing a file type and path with a section and keyword; all its values are
 * auto-properties with no logic.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class LeadScheduleMappingItem : BaseItem
    {
        [GUID]
        public string       Id { get; set; }
        [Identifier]
        public int          Seq { get; set; }
        [View]
        public string       FileType { get; set; }

        public string       FilePath { get; set; }
        public string       Section { get; set; }
        public string       Keyword { get; set; }
    }

}
