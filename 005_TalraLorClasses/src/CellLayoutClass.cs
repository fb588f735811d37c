using PdfSharp.Drawing;

namespace TalraLor.Classes {
    /// <summary>
    /// Position and size of a cell in one page orientation.
    /// </summary>
    public class CellLayoutClass {
        /// <summary>
        /// The height of the cell.
        /// </summary>
        public XUnit Height { get; set; }
        /// <summary>
        /// The left position of the cell.
        /// </summary>
        public XUnit Left { get; set; }
        /// <summary>
        /// A ratio of 1 leaves the left position as measured.
        /// </summary>
        public double LeftRatio { get; set; }
        /// <summary>
        /// The width of the cell.
        /// </summary>
        public XUnit Width { get; set; }
        /// <summary>
        /// A ratio of 1 leaves the width as measured.
        /// </summary>
        public double WidthRatio { get; set; }

        public CellLayoutClass() {
            this.Height = Statics.XUNITS.ZERO;
            this.Left = Statics.XUNITS.ZERO;
            this.LeftRatio = 1;
            this.Width = Statics.XUNITS.ZERO;
            this.WidthRatio = 1;
        }
    }
}
