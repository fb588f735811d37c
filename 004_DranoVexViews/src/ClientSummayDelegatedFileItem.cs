/*
 * Pairs an Id with an integer Count; it holds no other state or logic.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class ClientSummayDelegatedFileItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        public int Count { get; set; }
    }
}
