using PdfSharp.Drawing.Layout;
using TalraLor.Classes.TextFormatters;

namespace TalraLor.Classes.Extensions
{
    ///<summary>
    /// Contains extension methods that are applied on instances of XTextFormatter.
    ///</summary>
    internal static class XTextFormatterExtensions
    {
        ///<summary>
        /// Sets the Alignment property of the instance of XTextFormatter.
        ///</summary>
        ///<param name="textFormatter">The instance of XTextFormatter.</param>
        ///<param name="cellClass">Instance of the CellClass.</param>
        internal static void GetTextFormatterProperties(this XTextFormatter textFormatter, CellClass cellClass)
        {
            // Only the four listed alignments change the formatter; any other HorizontalAlignment
            // value falls through the switch and leaves Alignment as it was, so a formatter reused
            // across cells keeps the previous cell's setting.
            switch (cellClass.HorizontalAlignment)
            {
                // Each HAlign value maps to the XParagraphAlignment of the same name, so the PDF
                // text keeps the horizontal alignment the cell had in the spreadsheet.
                case SpreadsheetGear.HAlign.Left:
                    textFormatter.Alignment = XParagraphAlignment.Left;
                    break;
                case SpreadsheetGear.HAlign.Center:
                    textFormatter.Alignment = XParagraphAlignment.Center;
                    break;
                case SpreadsheetGear.HAlign.Right:
                    textFormatter.Alignment = XParagraphAlignment.Right;
                    break;
                case SpreadsheetGear.HAlign.Justify:
                    textFormatter.Alignment = XParagraphAlignment.Justify;
                    break;
            }
        }

        ///<summary>
        /// Sets the Alignment property of the instance of XTextFormatterEx.
        ///</summary>
        ///<param name="textFormatter">The instance of XTextFormatterEx.</param>
        ///<param name="cellClass">Instance of the CellClass.</param>
        internal static void GetTextFormatterProperties(this XTextFormatterEx textFormatter, CellClass cellClass)
        {
            // Same mapping as the XTextFormatter overload; a new alignment case has to be added to
            // all four overloads, because each formatter type has its own method.
            switch (cellClass.HorizontalAlignment)
            {
                case SpreadsheetGear.HAlign.Left:
                    textFormatter.Alignment = XParagraphAlignment.Left;
                    break;
                case SpreadsheetGear.HAlign.Center:
                    textFormatter.Alignment = XParagraphAlignment.Center;
                    break;
                case SpreadsheetGear.HAlign.Right:
                    textFormatter.Alignment = XParagraphAlignment.Right;
                    break;
                case SpreadsheetGear.HAlign.Justify:
                    textFormatter.Alignment = XParagraphAlignment.Justify;
                    break;
            }
        }

        ///<summary>
        /// Sets the Alignment property of the instance of XTextFormatterAr.
        ///</summary>
        ///<param name="textFormatter">The instance of XTextFormatterAr.</param>
        ///<param name="cellClass">Instance of the CellClass.</param>
        internal static void GetTextFormatterProperties(this XTextFormatterAr textFormatter, CellClass cellClass)
        {
            // Unmatched alignments leave Alignment unchanged here as well, so callers that need a
            // known value must set it before calling.
            switch (cellClass.HorizontalAlignment)
            {
                case SpreadsheetGear.HAlign.Left:
                    textFormatter.Alignment = XParagraphAlignment.Left;
                    break;
                case SpreadsheetGear.HAlign.Center:
                    textFormatter.Alignment = XParagraphAlignment.Center;
                    break;
                case SpreadsheetGear.HAlign.Right:
                    textFormatter.Alignment = XParagraphAlignment.Right;
                    break;
                case SpreadsheetGear.HAlign.Justify:
                    textFormatter.Alignment = XParagraphAlignment.Justify;
                    break;
            }
        }

        ///<summary>
        /// Sets the Alignment property of the instance of XTextFormatterEx2.
        ///</summary>
        ///<param name="textFormatter">The instance of XTextFormatterEx2.</param>
        ///<param name="cellClass">Instance of the CellClass.</param>
        internal static void GetTextFormatterProperties(this XTextFormatterEx2 textFormatter, CellClass cellClass)
        {
            // This overload must stay in step with the other three so every formatter type aligns
            // a given cell the same way.
            switch (cellClass.HorizontalAlignment)
            {
                case SpreadsheetGear.HAlign.Left:
                    textFormatter.Alignment = XParagraphAlignment.Left;
                    break;
                case SpreadsheetGear.HAlign.Center:
                    textFormatter.Alignment = XParagraphAlignment.Center;
                    break;
                case SpreadsheetGear.HAlign.Right:
                    textFormatter.Alignment = XParagraphAlignment.Right;
                    break;
                case SpreadsheetGear.HAlign.Justify:
                    textFormatter.Alignment = XParagraphAlignment.Justify;
                    break;
            }
        }
    }
}
