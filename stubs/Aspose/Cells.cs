// Plain stand-in for Aspose.Cells (Aspose.Cells, Aspose.Cells.Rendering), which the program uses
// only inside the spreadsheet print preview, right after setting its Aspose licence. Aspose is a
// paid product and this stand-in accepts no licence: License.SetLicense always refuses, so the
// preview stops there as it would without a valid licence, and the rendering members below are
// never reached. Opening a workbook says that Aspose.Cells is not present; the other members only
// hold their values, so the callers compile.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Aspose.Cells
{
    /// <summary>
    /// An Aspose licence; this stand-in validates none.
    /// </summary>
    public class License
    {
        public void SetLicense(Stream stream)
        {
            throw new InvalidOperationException("The Aspose licence was refused: this stand-in for Aspose.Cells accepts no licence.");
        }
    }

    /// <summary>
    /// A workbook; opening one says Aspose.Cells is not present.
    /// </summary>
    public class Workbook
    {
        public Workbook(Stream stream)
        {
            throw new NotSupportedException("Aspose.Cells is not present on this machine.");
        }

        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();

        public void Save(string fileName, SaveFormat saveFormat)
        {
            throw new NotSupportedException("Aspose.Cells is not present on this machine.");
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        /// <summary>
        /// Nothing ever adds to this list, so the name indexer always gives null and enumerating
        /// yields no sheets, whereas Aspose.Cells holds the workbook's sheets here.
        /// </summary>
        private readonly List<Worksheet> items = new List<Worksheet>();

        public Worksheet this[string name]
        {
            get { return items.Find(w => w.Name == name); }
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Worksheet
    {
        public string Name { get; set; }
        public VisibilityType VisibilityType { get; set; }
        public bool IsVisible { get; set; }
        public PageSetup PageSetup { get; } = new PageSetup();
        public Cells Cells { get; } = new Cells();
        public ConditionalFormattingCollection ConditionalFormattings { get; } = new ConditionalFormattingCollection();

        /// <summary>
        /// Does nothing in this stub, while Aspose.Cells fits the row heights to their content.
        /// </summary>
        public void AutoFitRows(AutoFitterOptions options)
        {
        }

        public void ClearComments()
        {
        }
    }

    public class PageSetup
    {
        public PaperSizeType PaperSize { get; set; }
        public PageOrientationType Orientation { get; set; }
        public int Zoom { get; set; }
        public double FooterMargin { get; set; }

        public void SetFooter(int section, string footerScript)
        {
        }

        public void SetHeader(int section, string headerScript)
        {
        }

        public void SetHeaderPicture(int section, byte[] headerPicture)
        {
        }

        public void SetFooterPicture(int section, byte[] footerPicture)
        {
        }
    }

    public class Cells : IEnumerable<Cell>
    {
        /// <summary>
        /// This list is never filled, so the row-and-column indexer always gives null, unlike
        /// Aspose.Cells, whose indexer gives a cell for any position.
        /// </summary>
        private readonly List<Cell> items = new List<Cell>();

        public Cell this[int row, int column]
        {
            get { return items.Find(c => c.Row == row && c.Column == column); }
        }

        public ColumnCollection Columns { get; } = new ColumnCollection();

        /// <summary>
        /// Leaves the cells as they are, while Aspose.Cells removes the rows and moves the rows
        /// below up.
        /// </summary>
        public void DeleteRows(int rowIndex, int totalRows)
        {
        }

        public IEnumerator<Cell> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ColumnCollection
    {
        private readonly Dictionary<int, Column> items = new Dictionary<int, Column>();

        public Column this[int index]
        {
            get
            {
                Column column;
                if (!items.TryGetValue(index, out column))
                {
                    column = new Column();
                    items.Add(index, column);
                }
                return column;
            }
        }
    }

    public class Column
    {
        public double Width { get; set; }
    }

    public class Cell
    {
        private Style style = new Style();

        public int Row { get; set; }
        public int Column { get; set; }
        public object Value { get; set; }

        public void PutValue(object value)
        {
            Value = value;
        }

        public Style GetStyle()
        {
            return style;
        }

        public void SetStyle(Style style)
        {
            this.style = style;
        }
    }

    public class Style
    {
        public int Number { get; set; }
        public TextAlignmentType HorizontalAlignment { get; set; }
        public string Custom { get; set; }
    }

    public class AutoFitterOptions
    {
        public bool AutoFitMergedCells { get; set; }
        public bool IgnoreHidden { get; set; }
    }

    public class ConditionalFormattingCollection
    {
        public void Clear()
        {
        }
    }

    public enum VisibilityType
    {
        Visible
    }

    public enum PaperSizeType
    {
        PaperA4
    }

    public enum PageOrientationType
    {
        Landscape,
        Portrait
    }

    public enum PrintingPageType
    {
        IgnoreBlank
    }

    public enum SaveFormat
    {
        Xlsx,
        Pdf
    }

    public enum TextAlignmentType
    {
        Right
    }
}

namespace Aspose.Cells.Rendering
{
    public class ImageOrPrintOptions
    {
        public bool OnePagePerSheet { get; set; }
        public PrintingPageType PrintingPage { get; set; }
    }

    /// <summary>
    /// The pages a worksheet prints on; counting them says Aspose.Cells is not present.
    /// </summary>
    public class SheetRender
    {
        public SheetRender(Worksheet worksheet, ImageOrPrintOptions options)
        {
            throw new NotSupportedException("Aspose.Cells is not present on this machine.");
        }

        public int PageCount { get; }
    }
}
