/*
 * Links a named range to a source range in a source file, keeping the value read, when it was
 * updated, and whether it rolls forward.
 */
using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    public class SmartDocItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string NamedRange { get; set; }
        public string SourceRange { get; set; }
        public string Value { get; set; }
        public DateTime Updated { get; set; }
        public string SourceFile { get; set; }
        public bool RollForward { get; set; }

        public SmartDocItem() : base() { }
        public SmartDocItem(string namedRange, string sourceRange, string value, DateTime updated, string sourceFile, bool rollForward, string id = null) : base()
        {
            NamedRange = namedRange;
            SourceRange = sourceRange;
            Value = value;
            Updated = updated;
            SourceFile = sourceFile;
            RollForward = rollForward;
            // A null id gets a fresh GUID string, so two calls that both pass null get different
            // Ids. Any non-null id, even one already used by another item, is kept as given. The
            // empty constructor leaves Id null.
            if (id != null)
                Id = id;
            else
                Id = System.Guid.NewGuid().ToString();
        }
    }
}
