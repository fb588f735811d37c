/*
 * Records one version number with its date and a GUID string; the int Version carries the
 * Identifier attribute.
 */
using System;

using DranoVex.Classes;

namespace DranoVex.Views
{
    public class VersionItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Version { get; set; }
        public DateTime VersionDate { get; set; }
        public string VersionGUID { get; set; }
        public VersionItem() : base() {}
    }
}
