using System;
using System.Collections.Generic;
using DormeVik.Classes;
using System.Windows.Forms.VisualStyles;
using GrapeCity.ActiveReports.Document.Section;


using SpreadsheetGear;

namespace DormeVik.Preview
{
    /// <summary>
    /// One chapter of the preview, with its column layout and paragraphs.
    /// </summary>
    public class ChapterClass
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unique identifier for this chapter.
        /// </summary>
        /// <value>The GUID of this chapter.</value>
        public string GUID { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the major.
        /// </summary>
        /// <value>The major.</value>
        public int Major { get; set; }

        /// <summary>
        /// Gets or sets the minor.
        /// </summary>
        /// <value>The minor.</value>
        public int Minor { get; set; }

        /// <summary>
        /// Gets or sets the sub.
        /// </summary>
        /// <value>The sub.</value>
        public int Sub { get; set; }

        /// <summary>
        /// Gets or sets the outline level.
        /// </summary>
        /// <value>The outline level.</value>
        public int OutlineLevel { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether landscape.
        /// </summary>
        /// <value><c>true</c> if landscape; otherwise, <c>false</c>.</value>
        public bool Landscape { get; set; }

        /// <summary>
        /// Gets or sets the column widths.
        /// </summary>
        /// <value>The column widths.</value>
        public Dictionary<int, double> ColumnWidths { get; set; }

        /// <summary>
        /// Gets or sets the width of the adjusted column.
        /// </summary>
        /// <value>The width of the adjusted column.</value>
        public double AdjustedColumnWidth { get; set; }

        /// <summary>
        /// Gets or sets the hidden columns.
        /// </summary>
        /// <value>The hidden columns.</value>
        public List<int> HiddenColumns { get; set; }

        /// <summary>
        /// Gets or sets the used columns.
        /// </summary>
        /// <value>The used columns.</value>
        public List<int> UsedColumns { get; set; }

        /// <summary>
        /// Gets or sets the last index of the used column.
        /// </summary>
        /// <value>The last index of the used column.</value>
        public int LastUsedColumnIndex { get; set; }

        /// <summary>
        /// Gets or sets the total width of the used column.
        /// </summary>
        /// <value>The total width of the used column.</value>
        public double TotalUsedColumnWidths { get; set; }

        /// <summary>
        /// Gets or sets the column headers.
        /// </summary>
        /// <value>The column headers.</value>
        public Dictionary<int, CellClass> ColumnHeaders { get; set; }

        /// <summary>
        /// Gets or sets the paragraphs.
        /// </summary>
        /// <value>The paragraphs.</value>
        public List<ParagraphClass> Paragraphs { get; set; }

        /// <summary>
        /// Gets the total rows in the Paragraph collection.
        /// </summary>
        public int TotalRowsInParagraphs
        {
            // Sums the row counts of all paragraphs; rows removed by RemoveLeadingEmptyRows are
            // not counted.
            get 
            {
                var totalCount = 0;
                foreach(var p in this.Paragraphs)
                {
                    totalCount += p.Rows.Count;
                }
                return totalCount;
            }
        }

        #endregion

        #region Constructors and Destructor
        /// <summary>
        /// Every collection starts empty and is never null, and the outline level starts at 1.
        /// </summary>
        public ChapterClass()
        {
            this.GUID = Guid.NewGuid().ToString();
            this.Title = string.Empty;
            this.Major = 0;
            this.Minor = 0;
            this.Sub = 0;
            this.OutlineLevel = 1;
            this.Landscape = false;
            this.ColumnWidths = new Dictionary<int, double>();
            this.AdjustedColumnWidth = 0.0;
            this.HiddenColumns = new List<int>();
            this.UsedColumns = new List<int>();
            this.ColumnHeaders = new Dictionary<int, CellClass>();
            this.Paragraphs = new List<ParagraphClass>();
        }

        #endregion

        /// <summary>
        /// When newGUID is true the copy keeps the fresh GUID set by its constructor.
        /// </summary>
        public ChapterClass DeepCopy(bool newGUID)
        {
            var cc = new ChapterClass();
            if (!newGUID)
            {
                cc.GUID = this.GUID;
            }
           
            cc.Title = this.Title;
            cc.Major = this.Major;
            cc.Minor = this.Minor;
            cc.Sub = this.Sub;
            cc.OutlineLevel = this.OutlineLevel;
            cc.Landscape = this.Landscape;
            // The collections are new, but their members are shared.
            cc.ColumnWidths = new Dictionary<int, double>(this.ColumnWidths);
            cc.AdjustedColumnWidth = this.AdjustedColumnWidth;
            cc.HiddenColumns = new List<int>(this.HiddenColumns);
            cc.UsedColumns = new List<int>(this.UsedColumns);
            cc.LastUsedColumnIndex = this.LastUsedColumnIndex;
            cc.TotalUsedColumnWidths = this.TotalUsedColumnWidths;
            // The CellClass objects in the column headers are shared with the source.
            cc.ColumnHeaders = new Dictionary<int, CellClass>(this.ColumnHeaders);
            // The ParagraphClass objects are shared, so changes to paragraph rows show in both
            // chapters.
            cc.Paragraphs = new List<ParagraphClass>(this.Paragraphs);
            
            return cc;
        }

    }

}
