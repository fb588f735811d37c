// Stand-in for the SpreadsheetGear workbook library: the factory, the workbook set (calculation
// mode, lock, recalculation), workbooks, their worksheet collections and defined names. The
// .xlsx/.xlsm file format and formula calculation are handed to ClosedXML; encrypted or binary
// (.xls) files cannot be opened, and every save writes an Office Open XML workbook.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using ClosedXML.Excel;
using SpreadsheetGear.Implementation;

namespace SpreadsheetGear
{
    public interface IWorkbookSet
    {
        IWorkbooks Workbooks { get; }
        Calculation Calculation { get; set; }
        void GetLock();
        void ReleaseLock();
        void Calculate();
        void CalculateFull();
    }

    public interface IWorkbooks : IEnumerable
    {
        IWorkbook Open(string filename, string password);
        IWorkbook OpenFromMemory(byte[] data, string password);
    }

    public interface IWorkbook
    {
        IWorkbookSet WorkbookSet { get; }
        IWorksheets Worksheets { get; }
        ISheets Sheets { get; }
        INames Names { get; }
        IWorksheet ActiveWorksheet { get; }
        string Name { get; }
        string FullName { get; }
        FileFormat FileFormat { get; }
        bool ProtectStructure { get; set; }
        bool ProtectWindows { get; set; }
        void SaveAs(string filename, FileFormat fileFormat);
        byte[] SaveToMemory(FileFormat fileFormat);
        void SaveToStream(Stream stream, FileFormat fileFormat, string password);
    }

    public interface ISheets : IEnumerable
    {
        bool Contains(ISheet sheet);
    }

    public interface IWorksheets : IEnumerable
    {
        IWorksheet this[int index] { get; }
        IWorksheet this[string name] { get; }
        IWorksheet Add();
        IWorksheet AddBefore(ISheet sheet);
    }

    public interface INames : IEnumerable
    {
        int Count { get; }
        IName this[string name] { get; }
        IName this[int index] { get; }
        IName Add(string name, string refersTo);
    }

    public interface IName
    {
        string Name { get; }
        string RefersTo { get; set; }
        IRange RefersToRange { get; }
        void Delete();
    }

    /// <summary>Makes workbook sets and workbooks.</summary>
    public static class Factory
    {
        public static IWorkbookSet GetWorkbookSet(CultureInfo culture)
        {
            return new WorkbookSet(culture ?? CultureInfo.CurrentCulture);
        }

        /// <summary>A new workbook with one empty sheet, in a workbook set of its own.</summary>
        public static IWorkbook GetWorkbook()
        {
            return new WorkbookSet(CultureInfo.CurrentCulture).Add();
        }
    }

}

namespace SpreadsheetGear.Implementation
{
    internal sealed class WorkbookSet : IWorkbookSet, IWorkbooks
    {
        private readonly object gate = new object();
        private readonly List<Workbook> books = new List<Workbook>();
        private Calculation calculation = Calculation.Automatic;
        internal readonly CultureInfo Culture;

        internal WorkbookSet(CultureInfo culture) { Culture = culture; }

        public IWorkbooks Workbooks { get { return this; } }

        public Calculation Calculation
        {
            get { return calculation; }
            set
            {
                bool resume = calculation == Calculation.Manual && value == Calculation.Automatic;
                calculation = value;
                if (resume) Calculate();
            }
        }

        internal bool Automatic { get { return calculation == Calculation.Automatic; } }

        public void GetLock() { Monitor.Enter(gate); }

        public void ReleaseLock() { if (Monitor.IsEntered(gate)) Monitor.Exit(gate); }

        public void Calculate()
        {
            foreach (var book in books) book.Recalculate();
        }

        public void CalculateFull() { Calculate(); }

        public IEnumerator GetEnumerator() { return books.GetEnumerator(); }

        /// <summary>
        /// The password argument is ignored here, unlike SpreadsheetGear, which uses it to open a
        /// password-encrypted workbook. Such a file starts with the compound-file signature, so
        /// Load turns it away.
        /// </summary>
        public IWorkbook Open(string filename, string password)
        {
            byte[] data = File.ReadAllBytes(filename);
            return Load(data, Path.GetFullPath(filename));
        }

        /// <summary>
        /// The password argument is ignored here, as in Open, so encrypted data cannot be read,
        /// unlike SpreadsheetGear.
        /// </summary>
        public IWorkbook OpenFromMemory(byte[] data, string password)
        {
            return Load(data, null);
        }

        internal IWorkbook Add()
        {
            var xl = new XLWorkbook();
            xl.Worksheets.Add("Sheet1");
            var book = new Workbook(this, xl, null, FileFormat.OpenXMLWorkbook);
            books.Add(book);
            return book;
        }

        private IWorkbook Load(byte[] data, string path)
        {
            // A compound file (D0 CF 11 E0) is either a binary .xls workbook or an encrypted
            // package; ClosedXML reads neither.
            if (data.Length >= 4 && data[0] == 0xD0 && data[1] == 0xCF && data[2] == 0x11 && data[3] == 0xE0)
                throw new NotSupportedException("Binary (.xls) and password-encrypted workbooks cannot be opened by this SpreadsheetGear stand-in.");

            var xl = new XLWorkbook(new MemoryStream(data, false));
            var format = path != null && path.EndsWith(".xlsm", StringComparison.OrdinalIgnoreCase) ? FileFormat.XLSM : FileFormat.OpenXMLWorkbook;
            var book = new Workbook(this, xl, path, format);
            books.Add(book);
            return book;
        }
    }

    internal sealed class Workbook : IWorkbook, IWorksheets, ISheets, INames
    {
        private static int unnamedCount;
        private readonly Dictionary<IXLWorksheet, Worksheet> sheets = new Dictionary<IXLWorksheet, Worksheet>();
        private readonly string name;
        internal readonly WorkbookSet Set;
        internal readonly XLWorkbook XL;

        internal Workbook(WorkbookSet set, XLWorkbook xl, string path, FileFormat format)
        {
            Set = set;
            XL = xl;
            FullName = path;
            FileFormat = format;
            name = path != null ? Path.GetFileName(path) : "Book" + Interlocked.Increment(ref unnamedCount);
        }

        internal Worksheet Wrap(IXLWorksheet ws)
        {
            Worksheet w;
            if (!sheets.TryGetValue(ws, out w))
            {
                w = new Worksheet(this, ws);
                sheets.Add(ws, w);
            }
            return w;
        }

        internal IEnumerable<Worksheet> Ordered()
        {
            return XL.Worksheets.OrderBy(s => s.Position).Select(Wrap).ToList();
        }

        internal void Recalculate()
        {
            try { XL.RecalculateAllFormulas(); }
            catch (Exception) { /* a formula the engine cannot evaluate keeps its last value */ }
        }

        public IWorkbookSet WorkbookSet { get { return Set; } }
        public IWorksheets Worksheets { get { return this; } }
        public ISheets Sheets { get { return this; } }
        public INames Names { get { return new NameList(this); } }
        public string Name { get { return name; } }
        public string FullName { get; private set; }
        public FileFormat FileFormat { get; private set; }
        public bool ProtectStructure { get { return XL.LockStructure; } set { if (value && !XL.IsProtected) XL.Protect(); if (XL.IsProtected) ((IXLWorkbook)XL).Protection.AllowElement(XLWorkbookProtectionElements.Structure, !value); } }
        public bool ProtectWindows { get { return XL.LockWindows; } set { if (value && !XL.IsProtected) XL.Protect(); if (XL.IsProtected) ((IXLWorkbook)XL).Protection.AllowElement(XLWorkbookProtectionElements.Windows, !value); } }

        public IWorksheet ActiveWorksheet
        {
            get
            {
                var active = XL.Worksheets.FirstOrDefault(s => s.TabActive) ?? XL.Worksheets.OrderBy(s => s.Position).FirstOrDefault();
                return active == null ? null : Wrap(active);
            }
        }

        /// <summary>
        /// Only the FileFormat property follows fileFormat in this stub. The bytes come from Save
        /// whatever format is asked for, unlike SpreadsheetGear, which writes the file in the
        /// requested format.
        /// </summary>
        public void SaveAs(string filename, FileFormat fileFormat)
        {
            using (var file = File.Create(filename)) Save(file);
            FullName = Path.GetFullPath(filename);
            FileFormat = fileFormat;
        }

        public byte[] SaveToMemory(FileFormat fileFormat)
        {
            using (var stream = new MemoryStream())
            {
                Save(stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Both fileFormat and password are ignored here, so the stream is never encrypted, unlike
        /// SpreadsheetGear, which protects the saved workbook with a given password.
        /// </summary>
        public void SaveToStream(Stream stream, FileFormat fileFormat, string password)
        {
            Save(stream);
        }

        private void Save(Stream stream)
        {
            // Cached results are written for every formula, so a reader that does not calculate
            // still sees the values. In manual mode the values already held are written.
            var buffer = new MemoryStream();
            try
            {
                XL.SaveAs(buffer, new SaveOptions { EvaluateFormulasBeforeSaving = Set.Automatic });
            }
            catch (Exception) when (Set.Automatic)
            {
                buffer = new MemoryStream();
                XL.SaveAs(buffer, new SaveOptions { EvaluateFormulasBeforeSaving = false });
            }
            buffer.Position = 0;
            buffer.CopyTo(stream);
        }

        // ---- worksheets / sheets ----

        public IWorksheet this[int index]
        {
            get { return Ordered().ElementAt(index); }
        }

        public IWorksheet this[string sheetName]
        {
            get
            {
                IXLWorksheet ws;
                return sheetName != null && XL.Worksheets.TryGetWorksheet(sheetName, out ws) ? Wrap(ws) : null;
            }
        }

        public IWorksheet Add()
        {
            NamesChanged();
            return Wrap(XL.Worksheets.Add(NewSheetName(), XL.Worksheets.Count + 1));
        }

        public IWorksheet AddBefore(ISheet sheet)
        {
            int position = ((Worksheet)sheet).XL.Position;
            NamesChanged();
            return Wrap(XL.Worksheets.Add(NewSheetName(), position));
        }

        internal string NewSheetName()
        {
            int n = XL.Worksheets.Count + 1;
            while (XL.Worksheets.Contains("Sheet" + n)) n++;
            return "Sheet" + n;
        }

        public bool Contains(ISheet sheet)
        {
            var ws = sheet as Worksheet;
            return ws != null && ws.Book == this && XL.Worksheets.Any(s => s == ws.XL);
        }

        IEnumerator IEnumerable.GetEnumerator() { return Ordered().GetEnumerator(); }

        // ---- names (workbook level, and sheet-level ones as "Sheet!Name") ----

        int INames.Count { get { return AllNames().Count(); } }

        private List<IName> names;

        internal IEnumerable<IName> AllNames()
        {
            if (names == null)
            {
                names = new List<IName>();
                foreach (var n in XL.DefinedNames) names.Add(new DefinedName(this, n, null));
                foreach (var ws in Ordered()) names.AddRange(ws.SheetNames());
            }
            return names;
        }

        /// <summary>Drops the cached name list after names, sheets or rows change.</summary>
        internal void NamesChanged() { names = null; }

        IName INames.this[string nameText]
        {
            get
            {
                if (string.IsNullOrEmpty(nameText)) return null;
                IXLDefinedName n;
                if (XL.DefinedNames.TryGetValue(nameText, out n)) return new DefinedName(this, n, null);
                int bang = nameText.LastIndexOf('!');
                if (bang > 0)
                {
                    var ws = this[nameText.Substring(0, bang).Trim('\'')] as Worksheet;
                    if (ws != null) return ws.SheetName(nameText.Substring(bang + 1));
                }
                return null;
            }
        }

        IName INames.this[int index] { get { return AllNames().ElementAt(index); } }

        /// <summary>"Sheet!Name" defines the name on that sheet; a plain name is workbook-wide.</summary>
        IName INames.Add(string nameText, string refersTo)
        {
            int bang = nameText.LastIndexOf('!');
            if (bang > 0)
            {
                var ws = this[nameText.Substring(0, bang).Trim('\'')] as Worksheet;
                if (ws != null) return ws.Names.Add(nameText.Substring(bang + 1), refersTo);
            }
            return DefinedName.Define(this, XL.DefinedNames, null, nameText, refersTo);
        }

        /// <summary>Turns "=Sheet Name!$A$1" into text the file format accepts ("'Sheet Name'!$A$1").</summary>
        internal static string NormalizeRefersTo(string refersTo)
        {
            string text = (refersTo ?? string.Empty).Trim();
            if (text.StartsWith("=")) text = text.Substring(1);
            int bang = text.LastIndexOf('!');
            if (bang > 0 && !text.StartsWith("'"))
            {
                string sheet = text.Substring(0, bang);
                if (sheet.Any(ch => !char.IsLetterOrDigit(ch) && ch != '_' && ch != '.'))
                    text = "'" + sheet.Replace("'", "''") + "'" + text.Substring(bang);
            }
            return text;
        }
    }

    /// <summary>The workbook's names on their own, so that enumerating them yields names, not sheets.</summary>
    internal sealed class NameList : INames
    {
        private readonly Workbook book;
        internal NameList(Workbook book) { this.book = book; }
        public int Count { get { return ((INames)book).Count; } }
        public IName this[string name] { get { return ((INames)book)[name]; } }
        public IName this[int index] { get { return ((INames)book)[index]; } }
        public IName Add(string name, string refersTo) { return ((INames)book).Add(name, refersTo); }
        public IEnumerator GetEnumerator() { return book.AllNames().ToList().GetEnumerator(); }
    }

    internal sealed class DefinedName : IName
    {
        private readonly Workbook book;
        private readonly IXLDefinedName xl;
        private readonly Worksheet scope;

        internal DefinedName(Workbook book, IXLDefinedName xl, Worksheet scope)
        {
            this.book = book;
            this.xl = xl;
            this.scope = scope;
        }

        internal static IName Define(Workbook book, IXLDefinedNames names, Worksheet scope, string nameText, string refersTo)
        {
            string formula = Workbook.NormalizeRefersTo(refersTo);
            book.NamesChanged();
            IXLDefinedName existing;
            if (names.TryGetValue(nameText, out existing))
            {
                existing.RefersTo = formula;
                return new DefinedName(book, existing, scope);
            }
            return new DefinedName(book, names.Add(nameText, formula), scope);
        }

        public string Name { get { return scope == null ? xl.Name : scope.Name + "!" + xl.Name; } }

        public string RefersTo
        {
            get { return "=" + xl.RefersTo; }
            set { xl.RefersTo = Workbook.NormalizeRefersTo(value); book.NamesChanged(); }
        }

        private bool resolved;
        private IRange target;

        /// <summary>The single block of cells the name points at, or null (several blocks, a constant, #REF!).</summary>
        public IRange RefersToRange
        {
            get
            {
                if (!resolved)
                {
                    target = Resolve();
                    resolved = true;
                }
                return target;
            }
        }

        private IRange Resolve()
        {
            try
            {
                var ranges = xl.Ranges.ToList();
                if (ranges.Count != 1) return null;
                var a = ranges[0].RangeAddress;
                if (!a.IsValid) return null;
                var ws = book.Wrap(ranges[0].Worksheet);
                return new Range(ws, a.FirstAddress.RowNumber - 1, a.FirstAddress.ColumnNumber - 1, a.LastAddress.RowNumber - 1, a.LastAddress.ColumnNumber - 1);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void Delete()
        {
            xl.Delete();
            book.NamesChanged();
        }

        public override bool Equals(object obj)
        {
            var other = obj as DefinedName;
            return other != null && other.xl == xl;
        }

        public override int GetHashCode() { return xl.GetHashCode(); }
    }
}
