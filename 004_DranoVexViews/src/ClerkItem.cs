/*
 * Plain data record for a clerk: its sequence and name.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class ClerkItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public string Clerk { get; set; }
    }
}
