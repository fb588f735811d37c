/*
 * Holds a paragraph's height, which starts at zero.
 */
using PdfSharp.Drawing;

namespace TalraLor.Classes {
    public class ParagraphLayoutClass {
        public XUnit Height { get; set; }

        public ParagraphLayoutClass() {
            this.Height = Statics.XUNITS.ZERO;
        }
    }
}
