using System.Collections.Generic;

namespace DormeVik.Classes
{
    /// <summary>
    /// A tag of a taxonomy presentation linkbase with the tags nested under it. RowOrder is
    /// scaled by nesting level before it is written, so it is kept as a long.
    /// </summary>
    public class XBRLTagLinkbaseClass
    {
        public string Tag { get; set; }
        public long RowOrder { get; set; }
        public int Indentation { get; set; }
        public Dictionary<string, XBRLTagLinkbaseClass> Children { get; set; }

        public XBRLTagLinkbaseClass()
        {
            Children = new Dictionary<string, XBRLTagLinkbaseClass>();
        }
    }
}
