/*
 * Derives a CSS class name and a page width from a PdfSharp page orientation.
 */
using PdfSharp;
using PdfSharp.Drawing;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// 
    /// </summary>
    internal static class PageOrientationExtensions
    {
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static string ClassForOrientation(this PageOrientation pageOrientation)
        {
            // Only Landscape gives "landscape"; every other value gives "portrait".
            return pageOrientation == PageOrientation.Landscape ? "landscape" : "portrait";
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static XUnit PageWidth(this PageOrientation pageOrientation)
        {
            // The test here is the reverse of the one above: only Portrait gets the portrait
            // width, and every other value gets the landscape width from Statics.XUNITS.
            return pageOrientation == PageOrientation.Portrait
                ? Statics.XUNITS.PORTRAIT_PAGE_WIDTH
                : Statics.XUNITS.LANDSCAPE_PAGE_WIDTH;
        }
    }
}
