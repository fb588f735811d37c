using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;

namespace TalraLor.Classes.TextFormatters
{
    /// <summary>
    /// PDFsharp's own XTextFormatter under the name the cell formatting code knows; it draws with
    /// XTextFormatter's layout and takes its Alignment from the cell.
    /// </summary>
    public class XTextFormatterEx2 : XTextFormatter
    {
        public XTextFormatterEx2(XGraphics gfx) : base(gfx)
        {
        }
    }
}
