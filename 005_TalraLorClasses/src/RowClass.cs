/*
 * Models one worksheet row for a preview, plus small data holders for shapes, tax-year page
 * headers and XBRL tagging. The RowClass constructor that takes a paragraph and a range links the
 * row back up the chain from paragraph to chapter, section, worksheet and workbook. It may attach
 * a header section, then adds itself to the paragraph's Rows keyed by RowIndex. It then runs a
 * fixed order of extension methods that fill cells and column lists. The XBRL and shape classes
 * only copy constructor arguments into properties.
 */
using TalraLor.Classes.Extensions;
using TalraLor.Classes.Preview;
using TalraLor.Extensions;
using System.Collections.Generic;
using SpreadsheetGear;
using System.Linq;

namespace TalraLor.Classes
{
    /// <summary>
    /// One row of a paragraph, together with its layout, borders, shapes, column lists and links to
    /// the objects that contain it.
    /// </summary>
    public class RowClass

    {
        // File properties

        public bool FirstRowInChapter { get; set; }

        public bool FirstRowInParagraph { get; set; }

        public Enums.ROWS RowType { get; set; }

        public string RowGUID { get; set; }

        public int RowIndex { get; set; }

        /// <summary>
        /// Defaults to 1 in the parameterless constructor.
        /// </summary>
        public int RowSpan { get; set; }

        public double RowHeight { get; set; }

        /// <summary>
        /// Keyed by an int and empty at first; if it is still empty after construction from a
        /// range, RowType is set to EMPTY.
        /// </summary>
        public Dictionary<int, CellClass> Cells { get; set; }

        public BorderClass TopBorder { get; set; } = new BorderClass();

        public BorderClass BottomBorder { get; set; } = new BorderClass();

        public List<ShapeClass> ShapeClasses { get; set; }

        public bool Skip { get; set; }

        public bool HasVerticallyMergedCells { get; set; }

        public bool ManualPageBreak { get; set; }

        public int OutlineLevel { get; set; }

        public RowLayoutClass LayoutPortrait { get; set; }

        public RowLayoutClass LayoutLandscape { get; set; }

        /// <summary>
        /// Filled by GetOmitColumns during construction from a range, which is passed the
        /// worksheet's name.
        /// </summary>
        public List<int> OmitColumns { get; set; }

        public List<int> SecondYearColumns { get; set; }

        // Classes

        public ChapterClass ChapterClass { get; set; }

        public SectionClass HeaderSectionClass { get; set; }

        public ParagraphClass ParagraphClass { get; set; }

        public PreviewClass PreviewClass { get; set; }

        public SectionClass SectionClass { get; set; }

        public WorkbookClass WorkbookClass { get; set; }

        public WorksheetClass WorksheetClass { get; set; }

        // XBRL

        public XBRLMappedTagClass XBRLStartTagClass { get; set; }

        public XBRLMappedTagClass XBRLEndTagClass { get; set; }

        /// <summary>
        /// Creates every collection and both layouts, so extension methods can add to them without
        /// null checks. The links to containing classes stay null until set.
        /// </summary>
        public RowClass()
        {
            Cells = new Dictionary<int, CellClass>();
            LayoutPortrait = new RowLayoutClass();
            LayoutLandscape = new RowLayoutClass();
            ShapeClasses = new List<ShapeClass>();
            OmitColumns = new List<int>();
            SecondYearColumns = new List<int>();

            RowSpan = 1;
        }

        /// <summary>
        /// Chains to this() first, so the collections exist before the extension methods below
        /// write to them. paragraphClass and its ChapterClass, SectionClass, WorksheetClass and
        /// WorkbookClass chain must be set, or a NullReferenceException is thrown. If rowRange is
        /// null, only the links are set and the row is not added to the paragraph.
        /// </summary>
        public RowClass(ParagraphClass paragraphClass, IRange rowRange) : this()
        {
            ChapterClass = paragraphClass.ChapterClass;
            ParagraphClass = paragraphClass;
            // PreviewClass comes from the workbook, while the header check below reads
            // paragraphClass.PreviewClass.
            PreviewClass = paragraphClass.ChapterClass.SectionClass.WorksheetClass.WorkbookClass.PreviewClass;
            SectionClass = paragraphClass.ChapterClass.SectionClass;
            WorkbookClass = paragraphClass.ChapterClass.SectionClass.WorksheetClass.WorkbookClass;
            WorksheetClass = paragraphClass.ChapterClass.SectionClass.WorksheetClass;

            // Uses a case-sensitive string comparison; any other option value leaves
            // HeaderSectionClass null.
            if (paragraphClass.PreviewClass.PreviewOptions.HeaderSourceWorksheet == "Current")
            {


                // FS sections and rows without a range never get a header section.
                if (rowRange != null && paragraphClass.SectionClass.SectionType != Enums.SECTIONS.FS)
                {
                    // Looks up the header section by worksheet name; a missing name leaves
                    // HeaderSectionClass null.
                    if (paragraphClass.WorksheetClass.HeaderSectionsDictionary.TryGetValue(rowRange.Worksheet.Name, out SectionClass headerSectionClass))
                    {
                        HeaderSectionClass = headerSectionClass;
                    }
                }
            }

            if (rowRange != null)
            {
                // Runs before the Add below, which uses RowIndex as this row's key in the
                // paragraph.
                this.GetRowProperties(rowRange);

                paragraphClass.Rows.Add(RowIndex, this);

                // Both flags are computed after this row is in Rows. A count of 1 therefore means
                // this is the paragraph's first row. For example, the second row of the chapter's
                // only paragraph sees Rows.Count 2 and gets false for both.
                FirstRowInChapter = paragraphClass.ChapterClass.Paragraphs.Count == 1 && paragraphClass.Rows.Count == 1;
                FirstRowInParagraph = paragraphClass.Rows.Count == 1;

                if (paragraphClass.WorksheetClass.IsNotesWorksheet())
                {
                    // Reads the note-number column in the first row of the range.
                    string noteNumber = rowRange.Cells[0, paragraphClass.WorksheetClass.ColumnIndexes.NoteNumber].Text;
                    // "3." gives HEADER, because the text after the first dot trims to empty.
                    // "3.1" gives SUB_HEADER, because "1" remains. Text with no dot leaves RowType
                    // as it was.
                    if (noteNumber.Contains("."))
                    {
                        RowType = Enums.ROWS.HEADER;
                        if (!string.IsNullOrEmpty(noteNumber.Substring(noteNumber.IndexOf(".") + 1).Trim()))
                        {
                            RowType = Enums.ROWS.SUB_HEADER;
                        }

                        // Hidden columns are only collected for the chapter from header and
                        // sub-header rows here.
                        rowRange.GetChapterHiddenColumns(ChapterClass);
                    }
                }

                // Only for Notes
                if (SectionClass.SectionType == Enums.SECTIONS.FS)
                {
                    // Fallback for FS notes worksheets with a GUID column. It runs only while the
                    // chapter has no hidden columns yet, so once any are found, later rows skip
                    // it.
                    if (ChapterClass.HiddenColumns.Count == 0)
                    {
                        if (WorksheetClass.IsNotesWorksheet())
                        {
                            if (WorksheetClass.ColumnIndexes.HasGUIDColumn)
                            {
                                this.GetChapterHiddenColumnsFromFirstRow(rowRange);
                            }
                        }
                    }
                }

                // The calls from here down run in this order on this row's Cells. The EMPTY check
                // at the end sees Cells as these steps leave it.
                rowRange.GetCells(this);

                this.ClearColumnVisibilityCells();

                this.GetBulletCells();

                this.GetOmitColumns(rowRange.Worksheet.Name);

                this.GetSeconYearColumns();

                this.GetExtendedBorders();

                // Overrides any HEADER or SUB_HEADER type set above.
                if (Cells.Count == 0)
                {
                    RowType = Enums.ROWS.EMPTY;
                }
            }
        }
    }

    /// <summary>
    /// An image or chart placed in a row at a column, spanning RowSpan rows, with its horizontal
    /// position and size in doubles.
    /// </summary>
    public class ShapeClass
    {
        public int ColumnIndex { get; set; }

        public int RowIndex { get; set; }

        public int RowSpan { get; set; }

        /// <summary>
        /// The constructor does not set this, so it keeps the XUnit default until assigned.
        /// </summary>
        public PdfSharp.Drawing.XUnit Top { get; set; }

        public double Left { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public System.Drawing.Image Image { get; set; }

        public bool Chart { get; set; }

        public ShapeClass(int columnIndex, int rowIndexIn, int rowSpanIn, double leftIn, double widthIn, double heightIn, System.Drawing.Image imageIn, bool chartIn)
        {
            ColumnIndex = columnIndex;
            RowIndex = rowIndexIn;
            RowSpan = rowSpanIn;
            Left = leftIn;
            Width = widthIn;
            Height = heightIn;
            Image = imageIn;
            Chart = chartIn;
        }
    }

    /// <summary>
    /// Tracks a worksheet page; Selected starts true for every new instance.
    /// </summary>
    public class TaxYearPageHeaderClass
    {
        public bool Selected { get; set; }

        public string Worksheet { get; set; }

        public int PageOnWorksheet { get; set; }

        /// <summary>
        /// The second argument is stored in PageOnWorksheet.
        /// </summary>
        public TaxYearPageHeaderClass(string worksheet, int pageOnWorkshgeet)
        {
            Selected = true;
            Worksheet = worksheet;
            PageOnWorksheet = pageOnWorkshgeet;
        }
    }

    /// <summary>
    /// Holds the fields shown for one XBRL fact, including its consolidation dimension, period
    /// dates and footnote.
    /// </summary>
    public class XBRLToolTipClass
    {
        public bool Consolidation { get; set; }

        public Enums.XBRL_CONSOLIDATION_DIMENSIONS ConsolidationDimension { get; set; }

        public string Prefix { get; set; }

        public string Label { get; set; }

        public string Sign { get; set; }

        public string Value { get; set; }

        public System.DateTime YearStartDate { get; set; }

        public System.DateTime YearEndDate { get; set; }

        public string PeriodType { get; set; }

        public string ItemType { get; set; }

        public string LegalEntityIdentifier { get; set; }

        public string FootNote { get; set; }

        /// <summary>
        /// The consolidated argument is stored in Consolidation; all other arguments map to the
        /// property of the same name.
        /// </summary>
        public XBRLToolTipClass(bool consolidated, Enums.XBRL_CONSOLIDATION_DIMENSIONS consolidationDimension, string prefix, string label, string sign, string value, System.DateTime yearStartDate, System.DateTime yearEndDate, string periodType, string itemType, string legalEntityIdentifier, string footNote)
        {
            Consolidation = consolidated;
            ConsolidationDimension = consolidationDimension;
            Prefix = prefix;
            Label = label;
            Sign = sign;
            Value = value;
            YearStartDate = yearStartDate;
            YearEndDate = yearEndDate;
            PeriodType = periodType;
            ItemType = itemType;
            LegalEntityIdentifier = legalEntityIdentifier;
            FootNote = footNote;
        }
    }

    /// <summary>
    /// A labelled link from FromRef to ToRef, with an optional footnote.
    /// </summary>
    public class XBRLRelationshipClass
    {
        public string Label { get; set; }

        public string FromRef { get; set; }

        public string ToRef { get; set; }

        public string FootNote { get; set; }

        public XBRLRelationshipClass(string label, string fromRef, string toRef, string footNote)
        {
            Label = label;
            FromRef = fromRef;
            ToRef = toRef;
            FootNote = footNote;
        }
    }

    /// <summary>
    /// One appendix entry pairing a mapped tag with its label, values and footnote.
    /// </summary>
    public class XBRLAppendixClass
    {
        public XBRLMappedTagClass XBRLTagClass { get; set; }

        public Enums.XBRL_CONSOLIDATION_DIMENSIONS ConsolidationDimension { get; set; }

        public string Label { get; set; }

        public List<string> Values { get; set; }

        public bool NullValue { get; set; }

        public string FootNote { get; set; }

        public XBRLAppendixClass(XBRLMappedTagClass xbrlTagClass, Enums.XBRL_CONSOLIDATION_DIMENSIONS consolidationDimension, string label, List<string> values, bool nullValue, string footNote)
        {
            XBRLTagClass = xbrlTagClass;
            ConsolidationDimension = consolidationDimension;
            Label = label;
            // Stores the caller's list instance itself, so later changes to that list are visible
            // here.
            Values = values;
            NullValue = nullValue;
            FootNote = footNote;
        }
    }

    /// <summary>
    /// A label and value pair.
    /// </summary>
    public class XBRLValidationClass
    {
        public string Label { get; set; }

        public string Value { get; set; }

        public XBRLValidationClass(string label, string value)
        {
            Label = label;
            Value = value;
        }
    }

    /// <summary>
    /// Describes how an XBRL tag maps onto the workbook: a row range by GUID, a column range, an
    /// explicit value or a named range on a worksheet. Neither constructor sets AFSValue.
    /// </summary>
    public class XBRLMappedTagClass
    {
        public string Tag { get; set; }

        public string Label { get; set; }

        public string Type { get; set; }

        public string PeriodType { get; set; }

        public string ConsolidationMember { get; set; }

        public bool Compulsory { get; set; }

        public string StartRowGUID { get; set; }

        public string EndRowGUID { get; set; }

        public int StartColumnIndex { get; set; }

        public int EndColumnIndex { get; set; }

        public string ExplicitValue { get; set; }

        public string AFSValue { get; set; }

        public string NamedRange { get; set; }

        public string Worksheet { get; set; }

        public string FootNote { get; set; }

        public int TaxYear { get; set; }

        /// <summary>
        /// The short constructor leaves the row GUIDs, ExplicitValue, NamedRange, Worksheet and
        /// FootNote null, and both column indexes 0.
        /// </summary>
        public XBRLMappedTagClass(string tag, string label, string type, string periodType, string consolidationMember, bool compulsory, int taxYear)
        {
            Tag = tag;
            Label = label;
            Type = type;
            PeriodType = periodType;
            ConsolidationMember = consolidationMember;
            Compulsory = compulsory;
            TaxYear = taxYear;
        }

        /// <summary>
        /// Sets every property except AFSValue.
        /// </summary>
        public XBRLMappedTagClass(string tag, string label, string type, string periodType, string consolidationMember, bool compulsory, string startRowGUID, string endRowGUID, int startColumnIndex, int endColumnIndex, string explicitValue, string namedRange, string worksheet, string footNote, int taxYear)
        {
            Tag = tag;
            Label = label;
            Type = type;
            PeriodType = periodType;
            ConsolidationMember = consolidationMember;
            Compulsory = compulsory;
            TaxYear = taxYear;
            StartRowGUID = startRowGUID;
            EndRowGUID = endRowGUID;
            StartColumnIndex = startColumnIndex;
            EndColumnIndex = endColumnIndex;
            ExplicitValue = explicitValue;
            NamedRange = namedRange;
            Worksheet = worksheet;
            FootNote = footNote;
        }
    }
}
