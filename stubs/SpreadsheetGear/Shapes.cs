// Stand-in for the SpreadsheetGear workbook library: the shapes of a worksheet. Pictures are the
// ones ClosedXML reads and writes with the file; drop-down form controls added at run time are kept
// in memory only (the file library writes no form controls). Positions and sizes are in points.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel.Drawings;
using SpreadsheetGear.Implementation;
using SpreadsheetGear.Shapes;

namespace SpreadsheetGear.Shapes
{
    public interface IShapes : IEnumerable
    {
        /// <summary>
        /// Only AddFormControl is offered here, while SpreadsheetGear's IShapes also adds pictures,
        /// shapes and charts and has Count and an indexer.
        /// </summary>
        IShape AddFormControl(FormControlType type, double left, double top, double width, double height);
    }

    public interface IShape
    {
        string Name { get; }
        ShapeType Type { get; }
        FormControlType FormControlType { get; }
        IRange TopLeftCell { get; }
        IRange BottomRightCell { get; }
        double Left { get; }
        double Width { get; }
        double Height { get; }
        bool PrintObject { get; set; }
        Placement Placement { get; set; }
        IControlFormat ControlFormat { get; }
        IPictureFormat PictureFormat { get; }
        void Delete();
    }

    public interface IControlFormat
    {
        string LinkedCell { get; set; }
        string ListFillRange { get; set; }
    }

    public interface IPictureFormat
    {
    }

}

namespace SpreadsheetGear.Implementation
{
    internal sealed class ShapeCollection : IShapes
    {
        private readonly Worksheet sheet;

        internal ShapeCollection(Worksheet sheet) { this.sheet = sheet; }

        private List<IShape> All()
        {
            var list = new List<IShape>();
            list.AddRange(sheet.XL.Pictures.Select(p => (IShape)new Shape(sheet, p)));
            list.AddRange(sheet.FormControls);
            return list;
        }

        /// <summary>A snapshot, so shapes may be deleted while the caller walks them.</summary>
        public IEnumerator GetEnumerator() { return All().GetEnumerator(); }

        public IShape AddFormControl(FormControlType type, double left, double top, double width, double height)
        {
            var shape = new Shape(sheet, type, "Drop Down " + (sheet.FormControls.Count + 1), left, top, width, height);
            sheet.FormControls.Add(shape);
            return shape;
        }
    }

    internal sealed class Shape : IShape, IControlFormat, IPictureFormat
    {
        private readonly Worksheet sheet;
        private readonly IXLPicture picture;
        private readonly FormControlType controlType;
        private readonly string name;
        private readonly double left, top, width, height;

        internal Shape(Worksheet sheet, IXLPicture picture)
        {
            this.sheet = sheet;
            this.picture = picture;
            PrintObject = true;
        }

        internal Shape(Worksheet sheet, FormControlType type, string name, double left, double top, double width, double height)
        {
            this.sheet = sheet;
            controlType = type;
            this.name = name;
            this.left = left;
            this.top = top;
            this.width = width;
            this.height = height;
            PrintObject = true;
        }

        internal IXLPicture Picture { get { return picture; } }

        public string Name { get { return picture != null ? picture.Name : name; } }
        public ShapeType Type { get { return picture != null ? ShapeType.Picture : ShapeType.FormControl; } }
        public FormControlType FormControlType { get { return picture != null ? FormControlType.None : controlType; } }

        // ClosedXML measures pictures in pixels at 96 dpi.
        public double Left { get { return picture != null ? sheet.ColumnToPoints(picture.TopLeftCell.Address.ColumnNumber - 1) + picture.GetOffset(XLMarkerPosition.TopLeft).X * 0.75 : left; } }
        public double Top { get { return picture != null ? sheet.RowToPoints(picture.TopLeftCell.Address.RowNumber - 1) + picture.GetOffset(XLMarkerPosition.TopLeft).Y * 0.75 : top; } }
        public double Width { get { return picture != null ? picture.Width * 0.75 : width; } }
        public double Height { get { return picture != null ? picture.Height * 0.75 : height; } }

        public IRange TopLeftCell
        {
            get
            {
                if (picture == null) return CellAt(Left, Top);
                var a = picture.TopLeftCell.Address;
                return new Range(sheet, a.RowNumber - 1, a.ColumnNumber - 1, a.RowNumber - 1, a.ColumnNumber - 1);
            }
        }

        public IRange BottomRightCell
        {
            get
            {
                if (picture != null && picture.BottomRightCell != null)
                {
                    var a = picture.BottomRightCell.Address;
                    return new Range(sheet, a.RowNumber - 1, a.ColumnNumber - 1, a.RowNumber - 1, a.ColumnNumber - 1);
                }
                return CellAt(Left + Width, Top + Height);
            }
        }

        /// <summary>The cell under a point given in points from the sheet's top-left corner.</summary>
        private IRange CellAt(double x, double y)
        {
            int row = 0, column = 0;
            double sum = sheet.RowPoints(0);
            while (sum <= y && row < Range.MaxRow) sum += sheet.RowPoints(++row);
            sum = sheet.ColumnPoints(0);
            while (sum <= x && column < Range.MaxColumn) sum += sheet.ColumnPoints(++column);
            return new Range(sheet, row, column, row, column);
        }

        public bool PrintObject { get; set; }
        public Placement Placement { get; set; }
        public IControlFormat ControlFormat { get { return this; } }
        public IPictureFormat PictureFormat { get { return picture != null ? this : null; } }
        public string LinkedCell { get; set; }
        /// <summary>
        /// LinkedCell and ListFillRange are only stored in this stub: no list is filled from the
        /// range and no choice is written to the linked cell, unlike SpreadsheetGear's own
        /// drop-downs, which do both.
        /// </summary>
        public string ListFillRange { get; set; }

        public void Delete()
        {
            if (picture != null) picture.Delete();
            else sheet.FormControls.Remove(this);
        }
    }
}

namespace SpreadsheetGear.Drawing
{
    /// <summary>Turns a shape into a System.Drawing image: a picture's own image, or a blank bitmap of the shape's size.</summary>
    public class Image
    {
        private readonly SpreadsheetGear.Shapes.IShape shape;

        public Image(SpreadsheetGear.Shapes.IShape shape) { this.shape = shape; }

        public static System.Drawing.Image GetImage(SpreadsheetGear.Shapes.IPictureFormat pictureFormat)
        {
            var shape = pictureFormat as Shape;
            if (shape == null || shape.Picture == null) return null;
            return PictureImage(shape.Picture);
        }

        public System.Drawing.Bitmap GetBitmap()
        {
            var own = shape as Shape;
            if (own != null && own.Picture != null) return new System.Drawing.Bitmap(PictureImage(own.Picture));
            // A shape that is not a picture gives an empty bitmap of its size in pixels at 96 dpi
            // in this stub, while SpreadsheetGear draws the shape itself.
            int w = Math.Max(1, (int)Math.Round(shape.Width / 0.75)), h = Math.Max(1, (int)Math.Round(shape.Height / 0.75));
            return new System.Drawing.Bitmap(w, h);
        }

        private static System.Drawing.Image PictureImage(IXLPicture picture)
        {
            var copy = new System.IO.MemoryStream(picture.ImageStream.ToArray());
            return System.Drawing.Image.FromStream(copy);
        }
    }
}
