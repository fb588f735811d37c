using PdfSharp.Drawing;
using System.Collections.Generic;

namespace TalraLor.Classes {
    /// <summary>
    /// Layout of a chapter in one page orientation. Every chapter keeps one for portrait and one
    /// for landscape.
    /// </summary>
    public class ChapterLayoutClass {
        /// <summary>
        /// The height of the chapter.
        /// </summary>
        public XUnit Height { get; set; }
        /// <summary>
        /// Unlike Height, this also counts the subnotes that follow the chapter.
        /// </summary>
        public XUnit HeightWithSubNotes { get; set; }
        /// <summary>
        /// The left position for each column.
        /// </summary>
        public Dictionary<int, XUnit> ColumnPositions { get; set; }
        /// <summary>
        /// The width of the spacer column between chapters / notes and subnotes.
        /// </summary>
        public XUnit SpacerWidth { get; set; }
        /// <summary>
        /// The chapter zoom factor.
        /// </summary>
        public double Zoom { get; set; }
        /// <summary>
        /// Starts false, so the chapter is kept on one page unless layout decides to split it.
        /// </summary>
        public bool ShouldSplit { get; set; }
        /// <summary>
        /// Maps a page index to the part of the page the chapter fills there.
        /// </summary>
        public Dictionary<int, Enums.PAGE_PORTIONS> PagePortions { get; set; }

        public ChapterLayoutClass() {
            this.Height = Statics.XUNITS.ZERO;
            this.HeightWithSubNotes = Statics.XUNITS.ZERO;
            this.ColumnPositions = new Dictionary<int, XUnit>();
            this.SpacerWidth = XUnit.Zero;
            this.Zoom = 1;
            this.ShouldSplit = false;
            this.PagePortions = new Dictionary<int, Enums.PAGE_PORTIONS>();
        }
    }
}
