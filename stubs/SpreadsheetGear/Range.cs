// Stand-in for the SpreadsheetGear workbook library: IRange, a rectangle (or, after Subtract, a few
// rectangles) of cells addressed with zero-based rows and columns. Values, formulas, formats,
// merges, outline rows, copying, inserting, deleting, sorting and finding are carried out on the
// ClosedXML worksheet; ranges reaching to the sheet's edge are walked only as far as the used cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace SpreadsheetGear
{
    public interface IRange : IEnumerable
    {
        IRange this[int row, int column] { get; }
        IRange this[int row1, int column1, int row2, int column2] { get; }
        IRange this[string address] { get; }
        IRange Range { get; }

        IWorksheet Worksheet { get; }
        IWorkbookSet WorkbookSet { get; }
        string Address { get; }
        int Row { get; }
        int Column { get; }
        int RowCount { get; }
        int ColumnCount { get; }
        int CellCount { get; }
        IRange Cells { get; }
        IRange Rows { get; }
        IRange Columns { get; }
        IRange EntireRow { get; }
        IRange EntireColumn { get; }
        bool IsEntireRows { get; }
        bool IsEntireColumns { get; }
        IRange MergeArea { get; }
        IRange EndUp { get; }
        bool MergeCells { get; set; }
        bool MergeCellsDefined { get; }

        object Value { get; set; }
        string Text { get; }
        string Formula { get; set; }
        bool HasFormula { get; }
        ValueType ValueType { get; }
        string NumberFormat { get; set; }

        IFont Font { get; }
        IInterior Interior { get; }
        IBorders Borders { get; }
        HAlign HorizontalAlignment { get; set; }
        VAlign VerticalAlignment { get; set; }
        bool WrapText { get; set; }
        int Orientation { get; }
        bool Locked { get; set; }

        bool Hidden { get; set; }
        double RowHeight { get; set; }
        double ColumnWidth { get; set; }
        double Height { get; }
        double Width { get; }
        int OutlineLevel { get; set; }
        bool ShowDetail { get; set; }
        PageBreak PageBreak { get; set; }

        IName Name { get; }
        IHyperlinks Hyperlinks { get; }
        IComment Comment { get; }
        IComment AddComment(string text);
        IFormatConditions FormatConditions { get; }

        void Merge();
        void UnMerge();
        void Clear();
        void ClearContents();
        void ClearFormats();
        void ClearComments();
        void Copy(IRange destination, PasteType pasteType, PasteOperation pasteOperation, bool skipBlanks, bool transpose);
        IRange Find(object what, IRange after, FindLookIn lookIn, LookAt lookAt, SearchOrder searchOrder, SearchDirection searchDirection, bool matchCase);
        void Insert(InsertShiftDirection shift);
        void Delete(DeleteShiftDirection shift);
        void Delete();
        void AutoFit();
        void Sort(SortOrientation orientation, bool matchCase, params SortKey[] keys);
        IRange Subtract(IRange range);
        IRange Intersect(IRange range);
        void Activate();
    }

    public interface IComment
    {
        bool Visible { get; set; }
    }

    /// <summary>One sort key: a column offset within the sorted range and its order.</summary>
    public class SortKey
    {
        /// <summary>
        /// The dataOption argument is dropped, so text that looks like a number still sorts as text
        /// in this stub, unlike SpreadsheetGear, where TextAsNumbers sorts such text by its numeric
        /// value.
        /// </summary>
        public SortKey(int key, SortOrder order, SortDataOption dataOption)
        {
            Key = key;
            Order = order;
        }

        public int Key { get; private set; }
        public SortOrder Order { get; private set; }
    }

}

namespace SpreadsheetGear.Implementation
{
    internal enum RangeKind { Cells, Rows, Columns }

    internal sealed class Range : IRange, IEquatable<Range>
    {
        internal const int MaxRow = 1048575;
        internal const int MaxColumn = 16383;

        internal readonly Worksheet Sheet;
        internal readonly int R1, C1, R2, C2;
        private readonly List<int[]> areas;
        private readonly RangeKind kind;

        internal Range(Worksheet sheet, int r1, int c1, int r2, int c2, RangeKind kind = RangeKind.Cells)
            : this(sheet, new List<int[]> { new[] { r1, c1, r2, c2 } }, kind)
        {
        }

        private Range(Worksheet sheet, List<int[]> areas, RangeKind kind)
        {
            Sheet = sheet;
            this.areas = areas;
            this.kind = kind;
            R1 = areas[0][0];
            C1 = areas[0][1];
            R2 = areas[0][2];
            C2 = areas[0][3];
        }

        private Range With(RangeKind k) { return new Range(Sheet, areas, k); }

        internal IXLCell FirstCell() { return Sheet.Cell(R1, C1); }

        private IXLRange XLRange(int[] a) { return Sheet.XL.Range(a[0] + 1, a[1] + 1, a[2] + 1, a[3] + 1); }

        private static bool RowsAreEntire(int[] a) { return a[1] == 0 && a[3] == MaxColumn; }

        private static bool ColumnsAreEntire(int[] a) { return a[0] == 0 && a[2] == MaxRow; }

        internal bool ContainsCell(int row, int column)
        {
            return areas.Any(a => row >= a[0] && row <= a[2] && column >= a[1] && column <= a[3]);
        }

        /// <summary>The cells of the range, row by row, stopping at the sheet's used cells.</summary>
        private IEnumerable<int[]> CellPositions()
        {
            foreach (var area in areas)
            {
                var a = Sheet.Clip(area);
                for (int r = a[0]; r <= a[2]; r++)
                    for (int c = a[1]; c <= a[3]; c++)
                        yield return new[] { r, c };
            }
        }

        private Value ReadValue(IXLCell cell)
        {
            return new Value(cell, Sheet.Book.Set.Automatic);
        }

        // ---- indexers and shape ----

        public IRange this[int row, int column] { get { return new Range(Sheet, R1 + row, C1 + column, R1 + row, C1 + column); } }

        public IRange this[int row1, int column1, int row2, int column2]
        {
            get { return new Range(Sheet, R1 + row1, C1 + column1, R1 + row2, C1 + column2); }
        }

        public IRange this[string address]
        {
            get
            {
                var a = CellData.ParseAddress(address);
                bool absolute = R1 == 0 && C1 == 0;
                return absolute ? new Range(Sheet, a[0], a[1], a[2], a[3]) : new Range(Sheet, R1 + a[0], C1 + a[1], R1 + a[2], C1 + a[3]);
            }
        }

        IRange IRange.Range { get { return this; } }

        public IEnumerator GetEnumerator()
        {
            var items = new List<IRange>();
            foreach (var area in areas)
            {
                var a = Sheet.Clip(area);
                if (kind == RangeKind.Rows)
                    for (int r = a[0]; r <= a[2]; r++) items.Add(new Range(Sheet, r, area[1], r, area[3], RangeKind.Rows));
                else if (kind == RangeKind.Columns)
                    for (int c = a[1]; c <= a[3]; c++) items.Add(new Range(Sheet, area[0], c, area[2], c, RangeKind.Columns));
                else
                    for (int r = a[0]; r <= a[2]; r++)
                        for (int c = a[1]; c <= a[3]; c++) items.Add(new Range(Sheet, r, c, r, c));
            }
            return items.GetEnumerator();
        }

        public IWorksheet Worksheet { get { return Sheet; } }
        public IWorkbookSet WorkbookSet { get { return Sheet.Book.Set; } }
        public string Address { get { return string.Join(",", areas.Select(a => CellData.FormatAddress(a[0], a[1], a[2], a[3]))); } }
        public int Row { get { return R1; } }
        public int Column { get { return C1; } }
        public int RowCount { get { return R2 - R1 + 1; } }
        public int ColumnCount { get { return C2 - C1 + 1; } }

        public int CellCount
        {
            get { return (int)Math.Min(int.MaxValue, areas.Sum(a => (long)(a[2] - a[0] + 1) * (a[3] - a[1] + 1))); }
        }

        public IRange Cells { get { return With(RangeKind.Cells); } }
        public IRange Rows { get { return With(RangeKind.Rows); } }
        public IRange Columns { get { return With(RangeKind.Columns); } }
        public IRange EntireRow { get { return new Range(Sheet, R1, 0, R2, MaxColumn, RangeKind.Rows); } }
        public IRange EntireColumn { get { return new Range(Sheet, 0, C1, MaxRow, C2, RangeKind.Columns); } }
        public bool IsEntireRows { get { return RowsAreEntire(areas[0]); } }
        public bool IsEntireColumns { get { return ColumnsAreEntire(areas[0]); } }

        /// <summary>Whether row settings (rather than column settings) are meant by Hidden, OutlineLevel and the like.</summary>
        private bool MeansColumns { get { return kind == RangeKind.Columns || (IsEntireColumns && !IsEntireRows); } }

        // ---- merges ----

        private IEnumerable<int[]> MergesTouching(int[] a)
        {
            return Sheet.Merges().Where(m => m[0] <= a[2] && m[2] >= a[0] && m[1] <= a[3] && m[3] >= a[1]);
        }

        /// <summary>
        /// The cell reached by moving up from the first cell: the top of the filled block it sits
        /// in, or else the next filled cell above; row 0 when there is none.
        /// </summary>
        public IRange EndUp
        {
            get
            {
                Func<int, bool> filled = r => !Sheet.Cell(r, C1).IsEmpty(XLCellsUsedOptions.Contents);
                int row = R1;
                if (row > 0 && filled(row) && filled(row - 1))
                    while (row > 0 && filled(row - 1)) row--;
                else
                {
                    row--;
                    while (row > 0 && !filled(row)) row--;
                    row = Math.Max(row, 0);
                }
                return new Range(Sheet, row, C1, row, C1);
            }
        }

        public IRange MergeArea
        {
            get
            {
                var m = Sheet.Merges().FirstOrDefault(x => R1 >= x[0] && R1 <= x[2] && C1 >= x[1] && C1 <= x[3]);
                return m == null ? new Range(Sheet, R1, C1, R1, C1) : new Range(Sheet, m[0], m[1], m[2], m[3]);
            }
        }

        private long MergedCellCount()
        {
            long count = 0;
            foreach (var area in areas)
                foreach (var m in MergesTouching(area))
                    count += (long)(Math.Min(m[2], area[2]) - Math.Max(m[0], area[0]) + 1) * (Math.Min(m[3], area[3]) - Math.Max(m[1], area[1]) + 1);
            return count;
        }

        /// <summary>True when every cell of the range lies in a merged area.</summary>
        public bool MergeCells
        {
            get { long merged = MergedCellCount(); return merged > 0 && merged == areas.Sum(a => (long)(a[2] - a[0] + 1) * (a[3] - a[1] + 1)); }
            set { if (value) Merge(); else UnMerge(); }
        }

        /// <summary>False when the range is partly merged and partly not.</summary>
        public bool MergeCellsDefined
        {
            get { long merged = MergedCellCount(); return merged == 0 || MergeCells; }
        }

        public void Merge()
        {
            UnMerge();
            foreach (var a in areas) XLRange(a).Merge(false);
            Sheet.Touch();
        }

        public void UnMerge()
        {
            foreach (var a in areas)
                foreach (var m in MergesTouching(a).ToList()) XLRange(m).Unmerge();
            Sheet.Touch();
        }

        // ---- values ----

        public object Value
        {
            get
            {
                if (R1 == R2 && C1 == C2) return ReadValue(FirstCell()).AsObject();
                var a = Sheet.Clip(areas[0]);
                var result = new object[RowCount, ColumnCount];
                for (int r = a[0]; r <= a[2]; r++)
                    for (int c = a[1]; c <= a[3]; c++)
                        result[r - R1, c - C1] = ReadValue(Sheet.Cell(r, c)).AsObject();
                return result;
            }
            set
            {
                var array = value as object[,];
                if (array != null)
                {
                    int lr = array.GetLowerBound(0), lc = array.GetLowerBound(1);
                    for (int r = 0; r < Math.Min(RowCount, array.GetLength(0)); r++)
                        for (int c = 0; c < Math.Min(ColumnCount, array.GetLength(1)); c++)
                            CellData.SetValue(Sheet.Cell(R1 + r, C1 + c), array[lr + r, lc + c]);
                }
                else
                {
                    foreach (var a in areas)
                        for (int r = a[0]; r <= a[2]; r++)
                            for (int c = a[1]; c <= a[3]; c++)
                                CellData.SetValue(Sheet.Cell(r, c), value);
                }
                Sheet.Touch();
            }
        }

        /// <summary>The first cell's value as formatted for display.</summary>
        public string Text { get { return ReadValue(FirstCell()).Text(Sheet.Book.Set.Culture); } }

        public string Formula
        {
            get { return CellData.GetFormula(FirstCell()); }
            set
            {
                // Relative references move with each cell, as when a formula is entered into a block.
                var first = FirstCell();
                CellData.SetFormula(first, value);
                foreach (var p in AllPositions().Skip(1))
                {
                    var cell = Sheet.Cell(p[0], p[1]);
                    if (first.HasFormula) cell.FormulaR1C1 = first.FormulaR1C1;
                    else CellData.SetFormula(cell, value);
                }
                Sheet.Touch();
            }
        }

        private IEnumerable<int[]> AllPositions()
        {
            foreach (var a in areas)
                for (int r = a[0]; r <= a[2]; r++)
                    for (int c = a[1]; c <= a[3]; c++)
                        yield return new[] { r, c };
        }

        public bool HasFormula { get { return FirstCell().HasFormula; } }

        public ValueType ValueType { get { return ReadValue(FirstCell()).Type; } }

        public string NumberFormat
        {
            get
            {
                var nf = FirstCell().Style.NumberFormat;
                // A cell with only a built-in format id other than 0 reads as an empty string in
                // this stub, unlike SpreadsheetGear, which returns that built-in format's string.
                return !string.IsNullOrEmpty(nf.Format) ? nf.Format : nf.NumberFormatId == 0 ? "General" : string.Empty;
            }
            set { Sheet.Write(areas, s => s.NumberFormat.Format = value); }
        }

        // ---- formats ----

        public IFont Font { get { return new Font(new RangeStyle(this)); } }
        public IInterior Interior { get { return new Interior(new RangeStyle(this)); } }
        public IBorders Borders { get { return new Borders(new RangeStyle(this), this); } }

        public HAlign HorizontalAlignment
        {
            get
            {
                switch (FirstCell().Style.Alignment.Horizontal)
                {
                    case XLAlignmentHorizontalValues.Left: return HAlign.Left;
                    case XLAlignmentHorizontalValues.Center: return HAlign.Center;
                    case XLAlignmentHorizontalValues.Right: return HAlign.Right;
                    case XLAlignmentHorizontalValues.Fill: return HAlign.Fill;
                    case XLAlignmentHorizontalValues.Justify: return HAlign.Justify;
                    case XLAlignmentHorizontalValues.CenterContinuous: return HAlign.CenterAcrossSelection;
                    case XLAlignmentHorizontalValues.Distributed: return HAlign.Distributed;
                    default: return HAlign.General;
                }
            }
            set
            {
                XLAlignmentHorizontalValues h;
                switch (value)
                {
                    case HAlign.Left: h = XLAlignmentHorizontalValues.Left; break;
                    case HAlign.Center: h = XLAlignmentHorizontalValues.Center; break;
                    case HAlign.Right: h = XLAlignmentHorizontalValues.Right; break;
                    case HAlign.Fill: h = XLAlignmentHorizontalValues.Fill; break;
                    case HAlign.Justify: h = XLAlignmentHorizontalValues.Justify; break;
                    case HAlign.CenterAcrossSelection: h = XLAlignmentHorizontalValues.CenterContinuous; break;
                    case HAlign.Distributed: h = XLAlignmentHorizontalValues.Distributed; break;
                    default: h = XLAlignmentHorizontalValues.General; break;
                }
                Sheet.Write(areas, s => s.Alignment.Horizontal = h);
            }
        }

        public VAlign VerticalAlignment
        {
            get
            {
                switch (FirstCell().Style.Alignment.Vertical)
                {
                    case XLAlignmentVerticalValues.Top: return VAlign.Top;
                    case XLAlignmentVerticalValues.Center: return VAlign.Center;
                    case XLAlignmentVerticalValues.Justify: return VAlign.Justify;
                    case XLAlignmentVerticalValues.Distributed: return VAlign.Distributed;
                    default: return VAlign.Bottom;
                }
            }
            set
            {
                XLAlignmentVerticalValues v = value == VAlign.Top ? XLAlignmentVerticalValues.Top
                    : value == VAlign.Center ? XLAlignmentVerticalValues.Center
                    : value == VAlign.Justify ? XLAlignmentVerticalValues.Justify
                    : value == VAlign.Distributed ? XLAlignmentVerticalValues.Distributed
                    : XLAlignmentVerticalValues.Bottom;
                Sheet.Write(areas, s => s.Alignment.Vertical = v);
            }
        }

        public bool WrapText
        {
            get { return FirstCell().Style.Alignment.WrapText; }
            set { Sheet.Write(areas, s => s.Alignment.WrapText = value); }
        }

        /// <summary>Text rotation in degrees, -90 to 90 (vertically stacked text reads as 0).</summary>
        public int Orientation
        {
            get
            {
                int r = FirstCell().Style.Alignment.TextRotation;
                return r <= 90 ? r : r <= 180 ? 90 - r : 0;
            }
        }

        public bool Locked
        {
            get { return FirstCell().Style.Protection.Locked; }
            set { Sheet.Write(areas, s => s.Protection.Locked = value); }
        }

        // ---- rows and columns ----

        private IEnumerable<int> RowIndexes() { var a = Sheet.Clip(areas[0]); return Enumerable.Range(a[0], a[2] - a[0] + 1); }

        private IEnumerable<int> ColumnIndexes() { var a = Sheet.Clip(areas[0]); return Enumerable.Range(a[1], a[3] - a[1] + 1); }

        public bool Hidden
        {
            get
            {
                return MeansColumns
                    ? Sheet.XL.Column(C1 + 1).IsHidden
                    : Sheet.XL.Row(R1 + 1).IsHidden;
            }
            set
            {
                foreach (var a in areas)
                {
                    if (MeansColumns)
                    {
                        var cols = Sheet.XL.Columns(a[1] + 1, a[3] + 1);
                        if (value) cols.Hide(); else cols.Unhide();
                    }
                    else
                    {
                        var rows = Sheet.XL.Rows(a[0] + 1, a[2] + 1);
                        if (value) rows.Hide(); else rows.Unhide();
                    }
                }
                Sheet.Touch();
            }
        }

        /// <summary>Height in points of the first row; a hidden row reads as 0.</summary>
        public double RowHeight
        {
            get { return Sheet.RowPoints(R1); }
            set
            {
                foreach (var a in areas) Sheet.XL.Rows(a[0] + 1, a[2] + 1).Height = value;
                Sheet.Touch();
            }
        }

        /// <summary>Width of the first column in characters.</summary>
        public double ColumnWidth
        {
            get { return Sheet.XL.Column(C1 + 1).Width; }
            set
            {
                foreach (var a in areas) Sheet.XL.Columns(a[1] + 1, a[3] + 1).Width = value;
                Sheet.Touch();
            }
        }

        public double Height { get { return RowIndexes().Sum(r => Sheet.RowPoints(r)); } }

        public double Width { get { return ColumnIndexes().Sum(c => Sheet.ColumnPoints(c)); } }

        /// <summary>Outline level counted from 1 (a row outside any group is at level 1).</summary>
        public int OutlineLevel
        {
            get { return (MeansColumns ? Sheet.XL.Column(C1 + 1).OutlineLevel : Sheet.XL.Row(R1 + 1).OutlineLevel) + 1; }
            set
            {
                int level = Math.Max(0, value - 1);
                foreach (var a in areas)
                {
                    if (MeansColumns)
                        for (int c = a[1]; c <= a[3]; c++) Sheet.XL.Column(c + 1).OutlineLevel = level;
                    else
                        for (int r = a[0]; r <= a[2]; r++) Sheet.XL.Row(r + 1).OutlineLevel = level;
                }
                Sheet.Touch();
            }
        }

        /// <summary>
        /// Whether the detail rows grouped under this (summary) row are shown. The detail rows are
        /// the neighbouring rows at a deeper outline level, above the summary row unless the sheet
        /// puts summaries above their detail. A row with no detail reads as shown.
        /// </summary>
        public bool ShowDetail
        {
            get
            {
                var detail = DetailRows();
                return detail.Count == 0 || !Sheet.XL.Row(detail[0] + 1).IsHidden;
            }
            set
            {
                foreach (int r in DetailRows())
                {
                    if (value) Sheet.XL.Row(r + 1).Unhide();
                    else Sheet.XL.Row(r + 1).Hide();
                }
                Sheet.Touch();
            }
        }

        private List<int> DetailRows()
        {
            var rows = new List<int>();
            int level = Sheet.XL.Row(R1 + 1).OutlineLevel;
            bool above = Sheet.XL.Outline.SummaryVLocation == XLOutlineSummaryVLocation.Bottom;
            int step = above ? -1 : 1;
            int last = Sheet.UsedRect()[2];
            for (int r = R1 + step; r >= 0 && r <= Math.Max(last, R1) + 1; r += step)
            {
                if (Sheet.XL.Row(r + 1).OutlineLevel <= level) break;
                rows.Add(r);
            }
            return rows;
        }

        /// <summary>Only clearing is supported: removes the manual breaks above the range's rows.</summary>
        public PageBreak PageBreak
        {
            // Always reads as None in this stub, even where the sheet holds a manual break, unlike
            // SpreadsheetGear, which reports Manual for such a row.
            get { return PageBreak.None; }
            set
            {
                foreach (var a in areas) Sheet.XL.PageSetup.RowBreaks.RemoveAll(b => b >= a[0] && b <= a[2]);
            }
        }

        // ---- names, links, comments, conditional formats ----

        /// <summary>The defined name that refers to exactly this range, or null.</summary>
        public IName Name
        {
            get
            {
                foreach (IName n in Sheet.Book.AllNames())
                {
                    var target = n.RefersToRange as Range;
                    if (target != null && target.Equals(this)) return n;
                }
                return null;
            }
        }

        public IHyperlinks Hyperlinks { get { return new HyperlinkCollection(Sheet, this); } }

        public IComment Comment
        {
            get
            {
                var cell = FirstCell();
                return cell.HasComment ? new CellComment(cell.GetComment()) : null;
            }
        }

        public IComment AddComment(string text)
        {
            var cell = FirstCell();
            var comment = cell.HasComment ? cell.GetComment() : cell.CreateComment();
            comment.ClearText();
            comment.AddText(text ?? string.Empty);
            Sheet.Touch();
            return new CellComment(comment);
        }

        public IFormatConditions FormatConditions { get { return new FormatConditionCollection(this); } }

        internal IEnumerable<int[]> Areas { get { return areas; } }

        // ---- clearing ----

        private void ClearWith(XLClearOptions options)
        {
            foreach (var a in areas) XLRange(a).Clear(options);
            Sheet.Touch();
        }

        public void Clear() { ClearWith(XLClearOptions.Contents | XLClearOptions.NormalFormats | XLClearOptions.MergedRanges); }
        public void ClearContents() { ClearWith(XLClearOptions.Contents); }
        public void ClearFormats() { ClearWith(XLClearOptions.NormalFormats | XLClearOptions.MergedRanges); }
        public void ClearComments() { ClearWith(XLClearOptions.Comments); }

        // ---- copy, insert, delete, sort ----

        public void Copy(IRange destination, PasteType pasteType, PasteOperation pasteOperation, bool skipBlanks, bool transpose)
        {
            // The transpose argument is ignored, so rows are never turned into columns in this
            // stub, unlike SpreadsheetGear, which transposes the pasted block when it is true.
            var dest = (Range)destination;
            var source = XLRange(areas[0]);
            int rowShift = dest.R1 - R1, columnShift = dest.C1 - C1;

            if (pasteType == PasteType.ColumnWidths)
            {
                // Widths of at most 1025 columns, starting from the first, are copied in this
                // stub, unlike SpreadsheetGear, which copies the width of every column of the
                // source.
                for (int c = C1; c <= Math.Min(C2, C1 + 1024); c++)
                    dest.Sheet.XL.Column(c + columnShift + 1).Width = Sheet.XL.Column(c + 1).Width;
            }
            else if (pasteType == PasteType.All && !skipBlanks)
            {
                source.CopyTo(dest.FirstCell());
            }
            else
            {
                var used = Sheet.Clip(areas[0]);
                var cells = new List<KeyValuePair<int[], IXLCell>>();
                for (int r = used[0]; r <= used[2]; r++)
                    for (int c = used[1]; c <= used[3]; c++)
                        cells.Add(new KeyValuePair<int[], IXLCell>(new[] { r, c }, Sheet.Cell(r, c)));

                // Values are read before anything is written, so a range may be pasted onto itself.
                var plan = cells.Select(p => new
                {
                    Row = p.Key[0] + rowShift,
                    Column = p.Key[1] + columnShift,
                    Cell = p.Value,
                    Blank = p.Value.IsEmpty(XLCellsUsedOptions.Contents),
                    Formula = p.Value.HasFormula ? p.Value.FormulaR1C1 : null,
                    Value = ReadValue(p.Value),
                    NumberFormatId = p.Value.Style.NumberFormat.NumberFormatId,
                    NumberFormat = p.Value.Style.NumberFormat.Format,
                }).ToList();

                foreach (var p in plan)
                {
                    if (skipBlanks && p.Blank) continue;
                    var target = dest.Sheet.Cell(p.Row, p.Column);
                    if (pasteType == PasteType.All)
                    {
                        target.CopyFrom(p.Cell);
                        continue;
                    }
                    if (pasteType == PasteType.FormulasAndNumberFormats && p.Formula != null) target.FormulaR1C1 = p.Formula;
                    else if (p.Blank) target.Clear(XLClearOptions.Contents);
                    else p.Value.WriteTo(target);
                    if (pasteType == PasteType.FormulasAndNumberFormats)
                    {
                        if (!string.IsNullOrEmpty(p.NumberFormat)) target.Style.NumberFormat.Format = p.NumberFormat;
                        else target.Style.NumberFormat.NumberFormatId = p.NumberFormatId;
                    }
                }
            }
            dest.Sheet.Touch();
            Sheet.Book.NamesChanged();
        }

        public IRange Find(object what, IRange after, FindLookIn lookIn, LookAt lookAt, SearchOrder searchOrder, SearchDirection searchDirection, bool matchCase)
        {
            string wanted = what == null ? string.Empty : what.ToString();
            var comparison = matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            var positions = CellPositions().ToList();
            int start = 0;
            var from = after as Range;
            if (from != null)
            {
                int i = positions.FindIndex(p => p[0] == from.R1 && p[1] == from.C1);
                if (i >= 0) start = i + 1;
            }
            for (int n = 0; n < positions.Count; n++)
            {
                var p = positions[(start + n) % positions.Count];
                string text = ReadValue(Sheet.Cell(p[0], p[1])).Text(Sheet.Book.Set.Culture);
                bool hit = lookAt == LookAt.Whole ? string.Equals(text, wanted, comparison) : text.IndexOf(wanted, comparison) >= 0;
                if (hit && text.Length > 0) return new Range(Sheet, p[0], p[1], p[0], p[1]);
            }
            return null;
        }

        /// <summary>Inserts as many rows as the range has, above it, shifting cells down.</summary>
        public void Insert(InsertShiftDirection shift)
        {
            if (IsEntireRows) Sheet.XL.Row(R1 + 1).InsertRowsAbove(RowCount);
            else XLRange(areas[0]).InsertRowsAbove(RowCount);
            Sheet.Touch();
            Sheet.Book.NamesChanged();
        }

        /// <summary>Deletes the range, shifting the cells below up.</summary>
        public void Delete(DeleteShiftDirection shift)
        {
            if (IsEntireRows) Sheet.XL.Rows(R1 + 1, R2 + 1).Delete();
            else XLRange(areas[0]).Delete(XLShiftDeletedCells.ShiftCellsUp);
            Sheet.Touch();
            Sheet.Book.NamesChanged();
        }

        /// <summary>Deletes whole columns (shifting left), whole rows, or else the cells (shifting up).</summary>
        public void Delete()
        {
            if (IsEntireColumns && !IsEntireRows)
            {
                Sheet.XL.Columns(C1 + 1, C2 + 1).Delete();
                Sheet.Touch();
                Sheet.Book.NamesChanged();
            }
            else Delete(DeleteShiftDirection.Up);
        }

        /// <summary>Fits the heights of the rows (or, for whole columns, the widths of the columns) to their contents.</summary>
        public void AutoFit()
        {
            if (MeansColumns)
                foreach (int c in Enumerable.Range(C1, C2 - C1 + 1)) Sheet.XL.Column(c + 1).AdjustToContents();
            else
                foreach (int r in RowIndexes()) Sheet.XL.Row(r + 1).AdjustToContents();
            Sheet.Touch();
        }

        /// <summary>Sorts the range's rows by the key columns (offsets within the range).</summary>
        public void Sort(SortOrientation orientation, bool matchCase, params SortKey[] keys)
        {
            var a = areas[0];
            int lastColumn = Math.Min(a[3], Math.Max(Sheet.UsedRect()[3], a[1] + keys.Max(k => k.Key)));
            int lastRow = Math.Min(a[2], Sheet.UsedRect()[2]);
            if (lastRow <= a[0]) return;
            var range = Sheet.XL.Range(a[0] + 1, a[1] + 1, lastRow + 1, lastColumn + 1);
            range.SortColumns.Clear();
            foreach (var key in keys)
                range.SortColumns.Add(key.Key + 1, key.Order == SortOrder.Ascending ? XLSortOrder.Ascending : XLSortOrder.Descending, true, matchCase);
            range.Sort();
            Sheet.Touch();
        }

        public IRange Subtract(IRange range)
        {
            var other = (Range)range;
            var result = new List<int[]>();
            foreach (var a in areas)
            {
                var pieces = new List<int[]> { a };
                foreach (var b in other.areas)
                    pieces = pieces.SelectMany(p => Minus(p, b)).ToList();
                result.AddRange(pieces);
            }
            return result.Count == 0 ? null : new Range(Sheet, result, kind);
        }

        private static IEnumerable<int[]> Minus(int[] a, int[] b)
        {
            if (b[0] > a[2] || b[2] < a[0] || b[1] > a[3] || b[3] < a[1])
            {
                yield return a;
                yield break;
            }
            int top = Math.Max(a[0], b[0]), bottom = Math.Min(a[2], b[2]);
            if (a[0] < b[0]) yield return new[] { a[0], a[1], b[0] - 1, a[3] };
            if (a[2] > b[2]) yield return new[] { b[2] + 1, a[1], a[2], a[3] };
            if (a[1] < b[1]) yield return new[] { top, a[1], bottom, b[1] - 1 };
            if (a[3] > b[3]) yield return new[] { top, b[3] + 1, bottom, a[3] };
        }

        public IRange Intersect(IRange range)
        {
            var other = (Range)range;
            if (other.Sheet != Sheet) return null;
            var result = new List<int[]>();
            foreach (var a in areas)
                foreach (var b in other.areas)
                {
                    int r1 = Math.Max(a[0], b[0]), c1 = Math.Max(a[1], b[1]), r2 = Math.Min(a[2], b[2]), c2 = Math.Min(a[3], b[3]);
                    if (r1 <= r2 && c1 <= c2) result.Add(new[] { r1, c1, r2, c2 });
                }
            return result.Count == 0 ? null : new Range(Sheet, result, RangeKind.Cells);
        }

        public void Activate()
        {
            Sheet.XL.SetTabActive();
            FirstCell().Active = true;
        }

        // ---- identity ----

        public bool Equals(Range other)
        {
            return other != null && other.Sheet == Sheet && other.areas.Count == areas.Count
                && areas.Zip(other.areas, (a, b) => Enumerable.SequenceEqual(a, b)).All(x => x);
        }

        public override bool Equals(object obj) { return Equals(obj as Range); }

        public override int GetHashCode() { return Sheet.GetHashCode() ^ (R1 * 397) ^ (C1 * 7919) ^ (R2 * 31) ^ C2; }

        public override string ToString() { return Address; }
    }

    /// <summary>A range's cells as a style target: read from the first cell, write to all.</summary>
    internal sealed class RangeStyle : StyleTarget
    {
        private readonly Range range;

        internal RangeStyle(Range range) { this.range = range; }

        internal override XLWorkbook Book { get { return range.Sheet.Book.XL; } }
        internal override IXLStyle Read() { return range.FirstCell().Style; }
        internal override void Write(Action<IXLStyle> change) { range.Sheet.Write(range.Areas, change); }

        internal override IEnumerable<IXLStyle> Each()
        {
            return range.Areas.SelectMany(a => { var c = range.Sheet.Clip(a); return range.Sheet.CellStyles(c[0], c[1], c[2], c[3]); });
        }
    }

    internal sealed class CellComment : IComment
    {
        private readonly IXLComment comment;

        internal CellComment(IXLComment comment) { this.comment = comment; }

        public bool Visible { get { return comment.Visible; } set { comment.Visible = value; } }
    }

    /// <summary>A cell's value read once, in the calculation mode of its workbook set.</summary>
    internal sealed class Value
    {
        private readonly XLCellValue value;
        private readonly IXLCell cell;

        internal Value(IXLCell cell, bool calculate)
        {
            this.cell = cell;
            try { value = calculate ? cell.Value : cell.CachedValue; }
            catch (Exception) { value = cell.CachedValue; }
        }

        internal ValueType Type { get { return CellData.TypeOf(value); } }

        internal object AsObject() { return CellData.ToObject(value); }

        internal string Text(System.Globalization.CultureInfo culture)
        {
            if (value.IsBlank) return string.Empty;
            if (value.IsError) return value.ToString(culture);
            try { return cell.GetFormattedString(culture); }
            catch (Exception) { return value.ToString(culture); }
        }

        internal void WriteTo(IXLCell target) { target.Value = value; }
    }
}
