/*
 * Pairs an Id with an entity folder name; it holds no logic.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class EntityFolderItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        public string EntityFolder { get; set; }
    }
}
