using PdfSharp.Drawing;
using static TalraLor.Classes.Enums;
using static TalraLor.Classes.Statics;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// Contains extension methods that are applied on instances of XGraphics.
    /// </summary>
    internal static class XGraphicsExtensions
    {
        /// <summary>
        /// Measure the width of the text.
        /// </summary>
        /// <param name="gfx">The XGraphics instance.</param>
        /// <param name="font">The XFont.</param>
        /// <param name="text">The text whose width will be measured.</param>
        /// <returns>The XUnit which is the actual width of the text.</returns>
        internal static XUnit GetTextWidth(this XGraphics gfx, XFont font, string text)
        {
            // Text that is empty or only whitespace is measured as a single "X", so a blank cell
            // still reports a nonzero width. A null text throws here, because Trim is called
            // before the emptiness check.
            var textWidth = string.IsNullOrEmpty(text.Trim()) ? "X" : text;
            return XUnit.FromPoint(gfx.MeasureString(textWidth, font).Width);
        }

        /// <summary>
        /// Measure the width of the text. Takes into account the padding of the content on its left and right.
        /// </summary>
        /// <param name="gfx">The XGraphics instance.</param>
        /// <param name="font">The XFont.</param>
        /// <param name="text">The text whose width will be measured.</param>
        /// <param name="cellContent">The Enums.CELL_CONTENTS of the content in the cell.</param>
        /// <returns>The XUnit which is the total of the width of the text plus it's padding on both sides.</returns>
        internal static XUnit GetTextWidth(this XGraphics gfx, XFont font, string text, CELL_CONTENTS cellContent)
        {
            // Text that is blank after trimming is measured as "X", which gives a blank cell the
            // width of one character before padding. A null text throws on Trim.
            var textWidth = string.IsNullOrEmpty(text.Trim()) ? "X" : text;
            var width = gfx.MeasureString(textWidth, font);
            var width_inXUnits = XUnit.FromPoint(width.Width);
            var marginWidth = XUNITS.ZERO;

            // The padding depends on the content kind so that text, blanks, negative and positive
            // numbers can each get their own side spacing.
            switch (cellContent)
            {
                case CELL_CONTENTS.TEXT:
                    marginWidth = XUNITS.CELL_TEXT_MARGIN;
                    break;
                case CELL_CONTENTS.NO_NUMBER:
                    marginWidth = XUNITS.CELL_NO_NUMBER_MARGIN;
                    break;
                case CELL_CONTENTS.NEGATIVE_NUMBER:
                    marginWidth = XUNITS.CELL_NEGATIVE_NUMBER_MARGIN;
                    break;
                case CELL_CONTENTS.POSITIVE_NUMBER:
                    marginWidth = XUNITS.CELL_POSITIVE_NUMBER_MARGIN;
                    break;
                // Content kinds without a listed case return the bare text width with no padding
                // added.
                default:
                    return width_inXUnits;
            }
            // The margin is added once for the left side and once for the right, so a 20-point
            // text with a 3-point margin gives 26 points.
            return width_inXUnits + marginWidth * 2;
        }
    }
}
