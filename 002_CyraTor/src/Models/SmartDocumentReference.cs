using System;

namespace CyraTor.Models
{
    /// <summary>
    /// A named range of a smart document and the source range and file its value is taken from.
    /// </summary>
    public class SmartDocumentReference
    {
        public Guid Id { get; set; }
        public string NamedRange { get; set; }
        public string SourceRange { get; set; }
        public string Value { get; set; }
        public DateTime Updated { get; set; }
        public string SourceFile { get; set; }
        public bool RollForward { get; set; }
    }
}
