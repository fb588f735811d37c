/*
 * Holds the layout state of one worksheet for the preview: row heights and column widths keyed by
 * index, header paragraphs, chapters, hidden and used columns, zoom, margins, header and footer
 * images and a row to scroll to. The constructor gives each instance a new GUID and empty
 * collections, so callers can add to them at once without null checks. DeepCopy builds a second
 * instance through that constructor and then copies the fields over, so the copy's lists,
 * dictionaries, paragraphs and images can be edited without changing those of the source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DormeVik.Preview
{
    public class WorksheetClass
    {
        #region Main

        public string GUID { get; set; }
        public string Worksheet { get; set; }
        public Dictionary<int, double> RowHeights { get; set; }
        public Dictionary<int, double> ColumnWidths { get; set; }

        public ParagraphClass ReportHeaderParagraph { get; set; }
        public ParagraphClass PageHeaderParagraph { get; set; }
        public List<int> PageHeaderHiddenColumns { get; set; }
        public ParagraphClass PageHeaderParagraph_Landscape { get; set; }

        public List<ChapterClass> Chapters { get; set; }

        public List<int> HiddenColumns { get; set; }
        public List<int> UsedColumns { get; set; }
        public double Zoom { get; set; }
        public int LastUsedColumnIndex { get; set; }
        public double TotalUsedColumnWidths { get; set; }
        public double TopMargin { get; set; }
        public double BottomMargin { get; set; }
        public double LeftMargin { get; set; }
        public double RightMargin { get; set; }


        public Image BackgroundImage { get; set; }
        public Image ReportHeaderImage { get; set; }
        public Image ReportFooterImage { get; set; }
        public Image PageHeaderImage { get; set; }
        public Image PageFooterImage { get; set; }

        public string ScrollToRowGUID { get; set; }
        public int ScrollToRowIndex { get; set; }

        #endregion Main

        #region Functions

        /// <summary>
        /// Every instance, including each copy made by DeepCopy, gets a fresh GUID here, so the
        /// GUID identifies an instance rather than a worksheet name. Zoom starts at 1 and the
        /// margins at 0, while TotalUsedColumnWidths and ScrollToRowGUID are left at their defaults
        /// of 0 and null.
        /// </summary>
        public WorksheetClass(string worksheet)
        {
            this.GUID = Guid.NewGuid().ToString();

            this.Worksheet = worksheet;
            this.RowHeights = new Dictionary<int, double>();
            this.ColumnWidths = new Dictionary<int, double>();
            this.ReportHeaderParagraph = new ParagraphClass();
            this.PageHeaderParagraph = new ParagraphClass();
            this.PageHeaderHiddenColumns = new List<int>();
            this.PageHeaderParagraph_Landscape = new ParagraphClass();
            this.Chapters = new List<ChapterClass>();
            this.HiddenColumns = new List<int>();
            this.UsedColumns = new List<int>();
            this.LastUsedColumnIndex = 0;
            this.Zoom = 1;
            this.TopMargin = 0;
            this.BottomMargin = 0;
            this.LeftMargin = 0;
            this.RightMargin = 0;

            this.ScrollToRowIndex = 0;

        }


        /// <summary>
        /// Make a copy of class
        /// </summary>
        /// <returns></returns>
        public WorksheetClass DeepCopy()
        {
            // Building the result through the constructor means the copy gets its own new GUID
            // instead of this one's, and starts with empty collections that the next lines
            // replace.
            WorksheetClass result = new WorksheetClass(this.Worksheet);
            result.ReportHeaderParagraph = this.ReportHeaderParagraph.DeepCopy();
            result.PageHeaderParagraph = this.PageHeaderParagraph.DeepCopy();
            result.PageHeaderParagraph_Landscape = this.PageHeaderParagraph_Landscape.DeepCopy();
            result.RowHeights = new Dictionary<int, double>(this.RowHeights);
            result.ColumnWidths = new Dictionary<int, double>(this.ColumnWidths);
            // The Chapters list itself is new, so adding or removing chapters on the copy leaves
            // this list alone; the entries are put into it as they are, without calling DeepCopy
            // on them.
            result.Chapters = new List<ChapterClass>(this.Chapters);
            result.HiddenColumns = new List<int>(this.HiddenColumns);
            result.UsedColumns = new List<int>(this.UsedColumns);
            result.Zoom = this.Zoom;
            result.LastUsedColumnIndex = this.LastUsedColumnIndex;
            result.TotalUsedColumnWidths = this.TotalUsedColumnWidths;
            result.TopMargin = this.TopMargin;
            result.BottomMargin = this.BottomMargin;
            result.LeftMargin = this.LeftMargin;
            result.RightMargin = this.RightMargin;

            result.ScrollToRowGUID = this.ScrollToRowGUID;
            result.ScrollToRowIndex = this.ScrollToRowIndex;

            // Each image is cloned only when present, so a null image in the source stays null in
            // the copy, and the copy gets its own Image objects rather than sharing this
            // instance's.
            if (this.BackgroundImage != null)
            {
                result.BackgroundImage = this.BackgroundImage.Clone() as Image;
            }
            if (this.ReportHeaderImage != null)
            {
                result.ReportHeaderImage = this.ReportHeaderImage.Clone() as Image;
            }
            if (this.ReportFooterImage != null)
            {
                result.ReportFooterImage = this.ReportFooterImage.Clone() as Image;
            }
            if (this.PageHeaderImage != null)
            {
                result.PageHeaderImage = this.PageHeaderImage.Clone() as Image;
            }
            if (this.PageFooterImage != null)
            {
                result.PageFooterImage = this.PageFooterImage.Clone() as Image;
            }

            return result;
        }


        #endregion Functions
    }
}
