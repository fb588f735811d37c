/*
 * Models one cell of a row: its text, font and alignment settings, four borders, span indices, and
 * a portrait and a landscape layout, plus references to the row, paragraph, chapter, section,
 * worksheet, workbook and preview that own it. The row-based constructor copies those references
 * by walking up from the row. It reads the range's properties only when the column has positive
 * width, passes the row's hidden-column check, and is either not merged or passes the merged-range
 * check. A cell that then passes the content check adds itself to the row's Cells under its start
 * column; otherwise the object is built but never attached to the row.
 */
using TalraLor.Classes.Extensions;
using TalraLor.Classes.Preview;
using TalraLor.Extensions;
using PdfSharp.Drawing;
using SpreadsheetGear;
using System.Collections.Generic;

namespace TalraLor.Classes {
    public class CellClass {
        public string Text { get; set; }
        public string FontStyleName { get; set; }
        public Enums.CELL_CONTENTS CellContent { get; set; }
        public string NamedRange { get; set; }
        public bool WrapText { get; set; }
        public HAlign HorizontalAlignment { get; set; }
        public VAlign VerticalAlignment { get; set; }
        public int Orientation { get; set; }
        public string BackgroundColor { get; set; }
        public string FontColor { get; set; }
        /// <summary>
        /// Each side starts as a new BorderClass, so the borders are never null and default to thin
        /// black lines until the range's properties replace them.
        /// </summary>
        public BorderClass TopBorder { get; set; } = new BorderClass();
        public BorderClass BottomBorder { get; set; } = new BorderClass();
        public BorderClass LeftBorder { get; set; } = new BorderClass();
        public BorderClass RightBorder { get; set; } = new BorderClass();
        public bool HiddenOnLandscape { get; set; }
        public bool ForceEmpty { get; set; }
        public bool Skip { get; set; }
        public string Hyperlink { get; set; }
        public string Signatory { get; set; }
        public string FontName { get; set; }
        public double FontSize { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public XUnit MergedWidth { get; set; }
        public CellLayoutClass LayoutPortrait { get; set; }
        public CellLayoutClass LayoutLandscape { get; set; }
        public ChapterClass ChapterClass { get; set; }
        public ParagraphClass ParagraphClass { get; set; }
        public PreviewClass PreviewClass { get; set; }
        public RowClass RowClass { get; set; }
        public SectionClass SectionClass { get; set; }
        public WorkbookClass WorkbookClass { get; set; }
        public WorksheetClass WorksheetClass { get; set; }
        public IRange MergeArea { get; set; }
        public string Address { get; set; }
        public int StartColumnIndex { get; set; }
        public int ColumnSpan { get; set; }
        public int EndColumnIndex { get; set; }
        /// <summary>
        /// Picks the column that counts as the cell's edge: EndColumnIndex under ARABIC
        /// localization, otherwise StartColumnIndex. For a cell spanning columns 3 to 5, that is 5
        /// for ARABIC and 3 for any other localization.
        /// </summary>
        public int EdgeColumnIndex {
            get {
                return this.PreviewClass.Localization == Enums.LOCALIZATIONS.ARABIC ? this.EndColumnIndex : this.StartColumnIndex;
            }
        }
        public int StartRowIndex { get; set; }
        public int RowSpan { get; set; }
        public int EndRowIndex { get; set; }
        public List<XBRLMappedTagClass> XBRLTagClasses { get; set; }

        /// <summary>
        /// Sets defaults of Calibri at size 12 with font colour "#000" and an empty tag list, so
        /// XBRLTagClasses is never null.
        /// </summary>
        public CellClass() {
            this.FontName = "Calibri";
            this.FontSize = 12;
            this.FontColor = "#000";
            this.ForceEmpty = false;
            this.XBRLTagClasses = new List<XBRLMappedTagClass>();
        }

        /// <summary>
        /// The row must already be linked to its paragraph, chapter, section, worksheet, workbook
        /// and preview, because every reference here is read through that chain.
        /// </summary>
        public CellClass(RowClass rowClass, IRange range) : this() {
            this.ChapterClass = rowClass.ParagraphClass.ChapterClass;
            this.ParagraphClass = rowClass.ParagraphClass;
            this.PreviewClass = rowClass.ParagraphClass.ChapterClass.SectionClass.WorksheetClass.WorkbookClass.PreviewClass;
            this.RowClass = rowClass;
            this.SectionClass = rowClass.ParagraphClass.ChapterClass.SectionClass;
            this.WorkbookClass = rowClass.ParagraphClass.ChapterClass.SectionClass.WorksheetClass.WorkbookClass;
            this.WorksheetClass = rowClass.ParagraphClass.ChapterClass.SectionClass.WorksheetClass;
            this.LayoutPortrait = new CellLayoutClass();
            this.LayoutLandscape = new CellLayoutClass();
            // determine this cell's properties
            if (range.ColumnWidth > 0 && !rowClass.ColumnHiddenOnChapterOrWorksheet(range.Column)) {
                // merge cells should only be added to the row after the first cell has been added
                if (!range.MergeCells || range.FirstOrOnlyCellOfMergedRange(rowClass)) {
                    // Fills StartColumnIndex among the other properties, so it must run before the
                    // Add below, which uses that index as the key.
                    this.GetCellProperties(range);
                    // cells with no text should not be added
                    if (this.ContentShouldBeIncluded()) {
                        // A cell that fails any of the checks above is never added, so the row
                        // only ever holds cells that passed all of them.
                        this.RowClass.Cells.Add(this.StartColumnIndex, this);
                    }
                }
            }
        }
    }
}
