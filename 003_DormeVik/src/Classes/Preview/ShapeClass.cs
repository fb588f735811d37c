/*
 * Describes an image placed against rows: the row it starts at and how many rows it spans, plus
 * its left offset, width and height as doubles.
 */
using System.Drawing;

namespace DormeVik.Classes.Preview
{
    public class ShapeClass
    {
        public ShapeClass(int rowIndexIn, int rowSpanIn, double leftIn, double widthIn, double heightIn, Image imageIn)
        {
            this.RowIndex = rowIndexIn;
            this.RowSpan = rowSpanIn;
            this.Left = leftIn;
            this.Width = widthIn;
            this.Height = heightIn;
            this.Image = imageIn;
        }
        public int RowIndex { get; set; }
        public int RowSpan { get; set; }
        public double Left { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public Image Image { get; set; }
    }
}
