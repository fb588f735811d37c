/*
 * Plain data record for a trigger: its sequence, a description, a worksheet name, a row GUID
 * string and the previous value held as text.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class AFSTriggerItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public string Description { get; set; }

        public string Worksheet { get; set; }

        public string RowGUID { get; set; }

        public string PreviousValue { get; set; }
    }
}
