/*
 * Holds a row's height, which starts at zero.
 */
using PdfSharp.Drawing;

namespace TalraLor.Classes {
    public class RowLayoutClass {
        public XUnit Height { get; set; }

        public RowLayoutClass() {
            this.Height = Statics.XUNITS.ZERO;
        }
    }
}
