/*
 * Pairs an Id with an entity type name; it holds no logic.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class EntityTypeItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        public string EntityType { get; set; }
    }
}
