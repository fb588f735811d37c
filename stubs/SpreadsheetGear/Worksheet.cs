// Stand-in for the SpreadsheetGear workbook library: worksheets, their page setup, window
// settings, outline settings and hyperlinks, over ClosedXML's worksheet. Form controls added at
// run time live only in memory (the file format library keeps none).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;
using SpreadsheetGear.Advanced.Cells;
using SpreadsheetGear.Printing;
using SpreadsheetGear.Shapes;

namespace SpreadsheetGear
{
    public interface ISheet
    {
        string Name { get; set; }
        IWorkbookSet WorkbookSet { get; }
    }

    public interface IWorksheet : ISheet
    {
        IWorkbook Workbook { get; }
        IRange Cells { get; }
        IRange Range { get; }
        IRange UsedRange { get; }
        INames Names { get; }
        IPageSetup PageSetup { get; }
        IWorksheetWindowInfo WindowInfo { get; }
        IOutline Outline { get; }
        IShapes Shapes { get; }
        IHyperlinks Hyperlinks { get; }
        SheetVisibility Visible { get; set; }
        bool ProtectContents { get; set; }
        void Protect(string password);
        void Unprotect(string password);
        object EvaluateValue(string formula);
        ISheet CopyAfter(ISheet sheet);
    }

    public interface IPageSetup
    {
        string PrintTitleRows { get; set; }
        string PrintArea { get; set; }
        PageOrientation Orientation { get; set; }
        int Zoom { get; set; }
        bool FitToPages { get; set; }
        double LeftMargin { get; set; }
        double RightMargin { get; set; }
        double TopMargin { get; set; }
        double BottomMargin { get; set; }
        double HeaderMargin { get; set; }
        double FooterMargin { get; set; }
        string LeftHeader { get; set; }
        string LeftFooter { get; set; }
        string CenterFooter { get; set; }
        string RightFooter { get; set; }
        bool PrintHeadings { get; set; }
        bool PrintGridlines { get; set; }
    }

    public interface IWorksheetWindowInfo
    {
        bool DisplayGridlines { get; set; }
        bool DisplayHeadings { get; set; }
        bool DisplayOutline { get; set; }
        double ColumnToPoints(int column);
        double RowToPoints(int row);
    }

    public enum SummaryRow { Above, Below }

    public enum SummaryColumn { Left, Right }

    public interface IOutline
    {
        SummaryRow SummaryRow { get; set; }
        SummaryColumn SummaryColumn { get; set; }
    }

    public interface IHyperlinks
    {
        int Count { get; }
        IHyperlink this[int index] { get; }
        IHyperlink Add(IRange anchor, string address, string subAddress, string screenTip, string textToDisplay);
    }

    public interface IHyperlink
    {
        string Address { get; }
        string TextToDisplay { get; set; }
        void Delete();
    }

}

namespace SpreadsheetGear.Implementation
{
    internal sealed class Worksheet : IWorksheet, IValues, IPageSetup, IWorksheetWindowInfo, IOutline, INames
    {
        internal readonly Workbook Book;
        internal readonly IXLWorksheet XL;
        internal readonly List<Shape> FormControls = new List<Shape>();
        private int version;
        private int usedVersion = -1;
        private int[] usedRect;
        private int mergeVersion = -1;
        private List<int[]> merges;

        internal Worksheet(Workbook book, IXLWorksheet xl)
        {
            Book = book;
            XL = xl;
        }

        /// <summary>Marks the sheet changed, so the cached used range and merge list are rebuilt.</summary>
        internal void Touch() { version++; }

        internal int[] UsedRect()
        {
            if (usedVersion != version)
            {
                // Conditional formats and validation rules may cover whole columns, so only
                // contents, cell formats, merges and comments make a cell "used".
                var used = XL.RangeUsed(XLCellsUsedOptions.Contents | XLCellsUsedOptions.NormalFormats | XLCellsUsedOptions.MergedRanges | XLCellsUsedOptions.Comments);
                if (used == null)
                    usedRect = new[] { 0, 0, 0, 0 };
                else
                {
                    var a = used.RangeAddress;
                    usedRect = new[] { a.FirstAddress.RowNumber - 1, a.FirstAddress.ColumnNumber - 1, a.LastAddress.RowNumber - 1, a.LastAddress.ColumnNumber - 1 };
                }
                usedVersion = version;
            }
            return usedRect;
        }

        /// <summary>Merged areas as zero-based {row1, col1, row2, col2}.</summary>
        internal List<int[]> Merges()
        {
            if (mergeVersion != version)
            {
                merges = XL.MergedRanges.Select(r => new[] { r.RangeAddress.FirstAddress.RowNumber - 1, r.RangeAddress.FirstAddress.ColumnNumber - 1, r.RangeAddress.LastAddress.RowNumber - 1, r.RangeAddress.LastAddress.ColumnNumber - 1 }).ToList();
                mergeVersion = version;
            }
            return merges;
        }

        internal IXLCell Cell(int row, int column) { return XL.Cell(row + 1, column + 1); }

        /// <summary>
        /// Cuts an area that reaches the last row or column of the sheet back to the used cells,
        /// so whole rows and columns are walked only as far as anything is in them.
        /// </summary>
        internal int[] Clip(int[] a)
        {
            var u = UsedRect();
            int r2 = a[2] == Range.MaxRow ? Math.Max(a[0], Math.Min(a[2], u[2])) : a[2];
            int c2 = a[3] == Range.MaxColumn ? Math.Max(a[1], Math.Min(a[3], u[3])) : a[3];
            return new[] { a[0], a[1], r2, c2 };
        }

        /// <summary>The style objects that cover an area: the sheet's, whole rows', whole columns' or the cells'.</summary>
        internal IEnumerable<IXLStyle> StylesOf(int r1, int c1, int r2, int c2)
        {
            bool entireRows = c1 == 0 && c2 == Range.MaxColumn;
            bool entireColumns = r1 == 0 && r2 == Range.MaxRow;
            if (entireRows && entireColumns) yield return XL.Style;
            else if (entireRows) yield return XL.Rows(r1 + 1, r2 + 1).Style;
            else if (entireColumns) yield return XL.Columns(c1 + 1, c2 + 1).Style;
            else yield return XL.Range(r1 + 1, c1 + 1, r2 + 1, c2 + 1).Style;
        }

        internal void Write(IEnumerable<int[]> areas, Action<IXLStyle> change)
        {
            foreach (var a in areas)
                foreach (var style in StylesOf(a[0], a[1], a[2], a[3])) change(style);
            Touch();
        }

        internal IEnumerable<IXLStyle> CellStyles(int r1, int c1, int r2, int c2)
        {
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++)
                    yield return Cell(r, c).Style;
        }

        public string Name { get { return XL.Name; } set { XL.Name = value; Touch(); Book.NamesChanged(); } }
        public IWorkbookSet WorkbookSet { get { return Book.Set; } }
        public IWorkbook Workbook { get { return Book; } }
        public IRange Cells { get { return new Range(this, 0, 0, Range.MaxRow, Range.MaxColumn); } }
        IRange IWorksheet.Range { get { return Cells; } }

        public IRange UsedRange
        {
            get
            {
                var u = UsedRect();
                return new Range(this, u[0], u[1], u[2], u[3]);
            }
        }

        public INames Names { get { return this; } }
        public IPageSetup PageSetup { get { return this; } }
        public IWorksheetWindowInfo WindowInfo { get { return this; } }
        public IOutline Outline { get { return this; } }
        public IShapes Shapes { get { return new ShapeCollection(this); } }
        public IHyperlinks Hyperlinks { get { return new HyperlinkCollection(this, null); } }

        /// <summary>
        /// This stub knows only two states. A very hidden sheet reads back as Hidden, and setting
        /// any value other than Visible writes Hidden. SpreadsheetGear keeps VeryHidden as a
        /// distinct state.
        /// </summary>
        public SheetVisibility Visible
        {
            get { return XL.Visibility == XLWorksheetVisibility.Visible ? SheetVisibility.Visible : SheetVisibility.Hidden; }
            set { XL.Visibility = value == SheetVisibility.Visible ? XLWorksheetVisibility.Visible : XLWorksheetVisibility.Hidden; }
        }

        public bool ProtectContents
        {
            get { return XL.IsProtected; }
            set
            {
                if (value && !XL.IsProtected) XL.Protect();
                else if (!value && XL.IsProtected) XL.Unprotect();
            }
        }

        public void Protect(string password)
        {
            if (XL.IsProtected)
            {
                if (XL.IsPasswordProtected) return;
                XL.Unprotect();
            }
            if (string.IsNullOrEmpty(password)) XL.Protect();
            else XL.Protect(password);
        }

        /// <summary>Throws when the sheet is protected with another password.</summary>
        public void Unprotect(string password)
        {
            if (!XL.IsProtected) return;
            if (XL.IsPasswordProtected) XL.Unprotect(password ?? string.Empty);
            else XL.Unprotect();
        }

        public object EvaluateValue(string formula)
        {
            string text = formula ?? string.Empty;
            if (text.StartsWith("=")) text = text.Substring(1);
            return CellData.ToObject(XL.Evaluate(text));
        }

        public ISheet CopyAfter(ISheet sheet)
        {
            var after = (Worksheet)sheet;
            string baseName = XL.Name.Length > 27 ? XL.Name.Substring(0, 27) : XL.Name;
            int n = 2;
            while (Book.XL.Worksheets.Contains(baseName + " (" + n + ")")) n++;
            var copy = XL.CopyTo(baseName + " (" + n + ")", after.XL.Position + 1);
            Book.NamesChanged();
            return Book.Wrap(copy);
        }

        // ---- IValues: direct cell access by zero-based row and column ----

        public IValue this[int row, int column]
        {
            get
            {
                var cell = Cell(row, column);
                var value = Book.Set.Automatic ? cell.Value : cell.CachedValue;
                return value.IsBlank ? null : new CellValue(value);
            }
        }

        public void SetText(int row, int column, string text)
        {
            var cell = Cell(row, column);
            if (text == null) cell.Clear(XLClearOptions.Contents);
            else cell.Value = text;
            Touch();
        }

        public void SetNumber(int row, int column, double number)
        {
            Cell(row, column).Value = number;
            Touch();
        }

        public void SetFormula(int row, int column, string formula)
        {
            CellData.SetFormula(Cell(row, column), formula);
            Touch();
        }

        // ---- sheet-level names ----

        internal IEnumerable<IName> SheetNames()
        {
            return XL.DefinedNames.Select(n => (IName)new DefinedName(Book, n, this)).ToList();
        }

        internal IName SheetName(string nameText)
        {
            IXLDefinedName n;
            return nameText != null && XL.DefinedNames.TryGetValue(nameText, out n) ? new DefinedName(Book, n, this) : null;
        }

        int INames.Count { get { return XL.DefinedNames.Count(); } }
        IName INames.this[string nameText] { get { return SheetName(nameText); } }
        IName INames.this[int index] { get { return SheetNames().ElementAt(index); } }

        /// <summary>A "Sheet!" prefix on the name is dropped: the name is defined on this sheet.</summary>
        IName INames.Add(string nameText, string refersTo)
        {
            return DefinedName.Define(Book, XL.DefinedNames, this, nameText.Substring(nameText.LastIndexOf('!') + 1), refersTo);
        }
        IEnumerator IEnumerable.GetEnumerator() { return SheetNames().GetEnumerator(); }

        // ---- page setup (margins in points, as the callers measure pages) ----

        public string PrintTitleRows
        {
            get
            {
                var ps = XL.PageSetup;
                return ps.FirstRowToRepeatAtTop > 0 ? "$" + ps.FirstRowToRepeatAtTop + ":$" + ps.LastRowToRepeatAtTop : string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    XL.PageSetup.SetRowsToRepeatAtTop(0, 0);
                    return;
                }
                var r = CellData.ParseAddress(value);
                XL.PageSetup.SetRowsToRepeatAtTop(r[0] + 1, r[2] + 1);
            }
        }

        public string PrintArea
        {
            get { var a = XL.PageSetup.PrintAreas.FirstOrDefault(); return a == null ? string.Empty : a.RangeAddress.ToStringFixed(); }
            set
            {
                XL.PageSetup.PrintAreas.Clear();
                if (!string.IsNullOrEmpty(value))
                {
                    var r = CellData.ParseAddress(value);
                    XL.PageSetup.PrintAreas.Add(r[0] + 1, r[1] + 1, r[2] + 1, r[3] + 1);
                }
            }
        }

        public PageOrientation Orientation
        {
            get { return XL.PageSetup.PageOrientation == XLPageOrientation.Landscape ? PageOrientation.Landscape : PageOrientation.Portrait; }
            set { XL.PageSetup.PageOrientation = value == PageOrientation.Landscape ? XLPageOrientation.Landscape : XLPageOrientation.Portrait; }
        }

        public int Zoom
        {
            get { return XL.PageSetup.Scale; }
            set { XL.PageSetup.AdjustTo(value); }
        }

        public bool FitToPages
        {
            get { return XL.PageSetup.PagesWide > 0 || XL.PageSetup.PagesTall > 0; }
            set { if (value) XL.PageSetup.FitToPages(1, 0); else XL.PageSetup.AdjustTo(XL.PageSetup.Scale > 0 ? XL.PageSetup.Scale : 100); }
        }

        public double LeftMargin { get { return XL.PageSetup.Margins.Left * 72; } set { XL.PageSetup.Margins.Left = value / 72; } }
        public double RightMargin { get { return XL.PageSetup.Margins.Right * 72; } set { XL.PageSetup.Margins.Right = value / 72; } }
        public double TopMargin { get { return XL.PageSetup.Margins.Top * 72; } set { XL.PageSetup.Margins.Top = value / 72; } }
        public double BottomMargin { get { return XL.PageSetup.Margins.Bottom * 72; } set { XL.PageSetup.Margins.Bottom = value / 72; } }
        public double HeaderMargin { get { return XL.PageSetup.Margins.Header * 72; } set { XL.PageSetup.Margins.Header = value / 72; } }
        public double FooterMargin { get { return XL.PageSetup.Margins.Footer * 72; } set { XL.PageSetup.Margins.Footer = value / 72; } }

        public string LeftHeader { get { return GetHF(XL.PageSetup.Header.Left); } set { SetHF(XL.PageSetup.Header.Left, value); } }
        public string LeftFooter { get { return GetHF(XL.PageSetup.Footer.Left); } set { SetHF(XL.PageSetup.Footer.Left, value); } }
        public string CenterFooter { get { return GetHF(XL.PageSetup.Footer.Center); } set { SetHF(XL.PageSetup.Footer.Center, value); } }
        public string RightFooter { get { return GetHF(XL.PageSetup.Footer.Right); } set { SetHF(XL.PageSetup.Footer.Right, value); } }

        private static string GetHF(IXLHFItem item) { return item.GetText(XLHFOccurrence.OddPages) ?? string.Empty; }

        private static void SetHF(IXLHFItem item, string text)
        {
            item.Clear(XLHFOccurrence.AllPages);
            if (!string.IsNullOrEmpty(text)) item.AddText(text, XLHFOccurrence.AllPages);
        }

        public bool PrintHeadings { get { return XL.PageSetup.ShowRowAndColumnHeadings; } set { XL.PageSetup.ShowRowAndColumnHeadings = value; } }
        public bool PrintGridlines { get { return XL.PageSetup.ShowGridlines; } set { XL.PageSetup.ShowGridlines = value; } }

        // ---- window ----

        public bool DisplayGridlines { get { return XL.ShowGridLines; } set { XL.ShowGridLines = value; } }
        public bool DisplayHeadings { get { return XL.ShowRowColHeaders; } set { XL.ShowRowColHeaders = value; } }
        public bool DisplayOutline { get { return XL.ShowOutlineSymbols; } set { XL.ShowOutlineSymbols = value; } }

        public double ColumnToPoints(int column)
        {
            double points = 0;
            for (int c = 0; c < column; c++) points += ColumnPoints(c);
            return points;
        }

        public double RowToPoints(int row)
        {
            double points = 0;
            for (int r = 0; r < row; r++) points += RowPoints(r);
            return points;
        }

        /// <summary>A column's width in points (character widths of a 7-pixel digit at 96 dpi).</summary>
        internal double ColumnPoints(int column)
        {
            var col = XL.Column(column + 1);
            return col.IsHidden ? 0 : Math.Round(col.Width * 7) * 0.75;
        }

        internal double RowPoints(int row)
        {
            var r = XL.Row(row + 1);
            return r.IsHidden ? 0 : r.Height;
        }

        // ---- outline ----

        public SummaryRow SummaryRow
        {
            get { return XL.Outline.SummaryVLocation == XLOutlineSummaryVLocation.Top ? SummaryRow.Above : SummaryRow.Below; }
            set { XL.Outline.SummaryVLocation = value == SummaryRow.Above ? XLOutlineSummaryVLocation.Top : XLOutlineSummaryVLocation.Bottom; }
        }

        public SummaryColumn SummaryColumn
        {
            get { return XL.Outline.SummaryHLocation == XLOutlineSummaryHLocation.Left ? SummaryColumn.Left : SummaryColumn.Right; }
            set { XL.Outline.SummaryHLocation = value == SummaryColumn.Left ? XLOutlineSummaryHLocation.Left : XLOutlineSummaryHLocation.Right; }
        }
    }

    internal sealed class HyperlinkCollection : IHyperlinks
    {
        private readonly Worksheet sheet;
        private readonly Range within;

        internal HyperlinkCollection(Worksheet sheet, Range within)
        {
            this.sheet = sheet;
            this.within = within;
        }

        private List<XLHyperlink> Links()
        {
            return sheet.XL.Hyperlinks
                .Where(h => within == null || within.ContainsCell(h.Cell.Address.RowNumber - 1, h.Cell.Address.ColumnNumber - 1))
                .OrderBy(h => h.Cell.Address.RowNumber).ThenBy(h => h.Cell.Address.ColumnNumber)
                .ToList();
        }

        public int Count { get { return Links().Count; } }

        public IHyperlink this[int index] { get { return new Hyperlink(sheet, Links()[index]); } }

        public IHyperlink Add(IRange anchor, string address, string subAddress, string screenTip, string textToDisplay)
        {
            var cell = ((Range)anchor).FirstCell();
            XLHyperlink link;
            if (!string.IsNullOrEmpty(address))
            {
                Uri uri;
                link = Uri.TryCreate(address, UriKind.RelativeOrAbsolute, out uri) ? new XLHyperlink(uri) : new XLHyperlink(address);
            }
            else
                link = new XLHyperlink(subAddress ?? string.Empty);
            if (!string.IsNullOrEmpty(screenTip)) link.Tooltip = screenTip;
            cell.SetHyperlink(link);
            if (textToDisplay != null) cell.Value = textToDisplay;
            else if (cell.IsEmpty()) cell.Value = address ?? subAddress;
            sheet.Touch();
            return new Hyperlink(sheet, cell.GetHyperlink());
        }
    }

    internal sealed class Hyperlink : IHyperlink
    {
        private readonly Worksheet sheet;
        private readonly XLHyperlink link;

        internal Hyperlink(Worksheet sheet, XLHyperlink link)
        {
            this.sheet = sheet;
            this.link = link;
        }

        public string Address
        {
            get { return link.IsExternal && link.ExternalAddress != null ? link.ExternalAddress.OriginalString : string.Empty; }
        }

        /// <summary>The text shown is the anchor cell's own text.</summary>
        public string TextToDisplay
        {
            get { return link.Cell.GetFormattedString(); }
            set { link.Cell.Value = value ?? string.Empty; sheet.Touch(); }
        }

        public void Delete()
        {
            link.Delete();
            sheet.Touch();
        }
    }
}

namespace SpreadsheetGear.Printing
{
    /// <summary>
    /// Page orientation of a worksheet's page setup. Kept out of the SpreadsheetGear namespace:
    /// the TalraLor files import PdfSharp and SpreadsheetGear together and mean PdfSharp's.
    /// </summary>
    public enum PageOrientation { Portrait, Landscape }
}
