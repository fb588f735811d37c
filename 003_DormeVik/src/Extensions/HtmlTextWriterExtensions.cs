using System.Web.UI;

namespace DormeVik.Extensions
{
    /// <summary>
    /// Writes the XBRL document's tags one a line, so the written HTML can be read.
    /// </summary>
    public static class HtmlTextWriterExtensions
    {
        /// <summary>
        /// Opens the tag, with the attributes added before, and starts a new line. The name only
        /// tells the reader of the code which block is opened; it is not written.
        /// </summary>
        public static void RenderBeginTagWithLineFeed(this HtmlTextWriter htmlWriter, HtmlTextWriterTag tag, string name)
        {
            htmlWriter.RenderBeginTag(tag);
            htmlWriter.WriteLine();
        }

        /// <summary>
        /// Closes the last open tag and starts a new line. The name only tells the reader of the
        /// code which block is closed; it is not written.
        /// </summary>
        public static void RenderEndTagWithLineFeed(this HtmlTextWriter htmlWriter, string name = null)
        {
            htmlWriter.RenderEndTag();
            htmlWriter.WriteLine();
        }
    }
}
