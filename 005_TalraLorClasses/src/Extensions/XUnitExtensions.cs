/*
 * Converts point lengths to pixels with the factor 1.333, close to 96/72 (pixels per point at 96
 * dpi), so 72 points gives 95.976 in both directions.
 */
using PdfSharp;
using PdfSharp.Drawing;

namespace TalraLor.Classes.Extensions
{
    internal static class XUnitExtensions
    {
        internal static double PixelsHorizontal(this XUnit xunit)
        {
            return xunit.Point * 1.333;
        }

        internal static double PixelsVertical(this XUnit xunit)
        {
            return xunit.Point * 1.333;
        }
    }
}
