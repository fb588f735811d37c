// Stands in for the document of a GrapeCity ActiveReports section report
// (GrapeCity.ActiveReports.Document: SectionDocument; GrapeCity.ActiveReports.Document.Section:
// Page, PagesCollection, PageOrientation, TextAlignment). How far it goes: the document holds the
// pages a run made; a page measures text with GDI+ in inches
// and takes a drawn border, but draws nothing and is not exported.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.Document
{
    /// <summary>
    /// The pages made by running a report.
    /// </summary>
    public class SectionDocument
    {
        private readonly PagesCollection pages = new PagesCollection();

        public string Name { get; set; } = string.Empty;

        public PagesCollection Pages
        {
            get { return pages; }
        }
    }
}

namespace GrapeCity.ActiveReports.Document.Section
{
    public enum PageOrientation
    {
        Default,
        Portrait,
        Landscape
    }

    public enum TextAlignment
    {
        Left,
        Center,
        Right,
        Justify
    }

    public enum WrapMode
    {
        WordWrap,
        NoWrap
    }

    /// <summary>
    /// One page of a run document.
    /// </summary>
    public class Page
    {
        /// <summary>
        /// The font MeasureText measures with (Arial 10pt while none is set).
        /// </summary>
        public Font Font { get; set; }

        public PageOrientation Orientation { get; set; }

        /// <summary>
        /// The paper height in inches, as the page is turned.
        /// </summary>
        public float Height { get; set; } = 11F;

        /// <summary>
        /// The size of the text in the page's font, in inches, on one line.
        /// </summary>
        public SizeF MeasureText(string text)
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font arial = new Font("Arial", 10F))
            {
                graphics.PageUnit = GraphicsUnit.Inch;
                return graphics.MeasureString(text ?? string.Empty, Font ?? arial, PointF.Empty, StringFormat.GenericTypographic);
            }
        }

        /// <summary>
        /// Takes a border to draw around the rectangle; nothing is drawn here.
        /// </summary>
        public void DrawBorder(Border border, RectangleF bounds)
        {
        }
    }

    /// <summary>
    /// The pages of a document.
    /// </summary>
    public class PagesCollection : IEnumerable<Page>
    {
        private readonly List<Page> items = new List<Page>();

        public void Add(Page page)
        {
            items.Add(page);
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator<Page> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
