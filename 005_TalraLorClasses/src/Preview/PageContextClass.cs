/*
 * Carries the PdfSharp XGraphics surface, the page portion (ALL by default) and a page number,
 * which the constructor leaves at 0 until set.
 */
using PdfSharp.Drawing;

namespace TalraLor.Classes.Preview
{
    public class PageContextClass
    {
        public XGraphics Gfx { get; set; }

        public int PageNumber { get; set; }

        public Enums.PAGE_PORTIONS PagePortion { get; set; }

        public PageContextClass(XGraphics gfx, Enums.PAGE_PORTIONS pagePortion = Enums.PAGE_PORTIONS.ALL)
        {
            Gfx = gfx;

            PagePortion = pagePortion;
        }
    }
}
