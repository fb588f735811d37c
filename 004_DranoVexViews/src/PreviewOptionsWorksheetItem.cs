/*
 * Per-worksheet preview options: two letterhead flags and single and double column flags, all
 * false by default.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class PreviewOptionsWorksheetItem : BaseItem
    {
        public string Worksheet { get; set; }

        public bool Letterhead1 { get; set; }

        public bool Letterhead2 { get; set; }

        public bool SingleColumn { get; set; }

        public bool DoubleColumn { get; set; }

        public PreviewOptionsWorksheetItem()
        {
        }

        /// <summary>
        /// Sets only the worksheet name; all flags stay false.
        /// </summary>
        public PreviewOptionsWorksheetItem(string worksheet)
        {
            Worksheet = worksheet;
        }
    }
}
