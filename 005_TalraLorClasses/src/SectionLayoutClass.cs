/*
 * Holds a section's height, zoom and split flag, starting at zero height, a zoom of 1 and no
 * split.
 */
using PdfSharp.Drawing;

namespace TalraLor.Classes {
    public class SectionLayoutClass {
        public XUnit Height { get; set; }
        /// <summary>
        /// The section zoom factor.
        /// </summary>
        public double Zoom { get; set; }
        public bool ShouldSplit { get; set; }

        public SectionLayoutClass() {
            this.Height = Statics.XUNITS.ZERO;
            this.Zoom = 1;
            this.ShouldSplit = false;
        }
    }
}
