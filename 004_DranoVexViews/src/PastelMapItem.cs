/*
 * Plain data row pairing a PastelMap code and description with a JalraviaMap code and description,
 * under a GUID-tagged Id and a Seq identifier.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class PastelMapItem : BaseItem
    {
        [GUID]
        public string   Id { get; set; }
        [Identifier]
        public int      Seq { get; set; }

        public string   PastelMap { get; set; }
        public string   PastelDescription { get; set; }
        public string   JalraviaMap { get; set; }
        public string   JalraviaDescription { get; set; }
    }
}
