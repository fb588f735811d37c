/*
 * Works out page margins for a preview. For ARABIC localization, the gutters come from the default
 * side-margin constants with left and right swapped. For any other localization, the gutters are
 * read in centimetres from the preview options. Each side margin is its gutter plus the preview's
 * indent for that side, and the notes margin adds a further indent to the left margin.
 */
using static TalraLor.Classes.Statics;
using PdfSharp.Drawing;

namespace TalraLor.Classes {
    public class MarginsClass {
        public XUnit GutterLeft { get; set; }
        public XUnit GutterRight { get; set; }
        public XUnit Left { get; set; }
        public XUnit Right { get; set; }
        /// <summary>
        /// The left border of worksheet chapters and notes.
        /// </summary>
        public XUnit LeftNotes { get; set; }
        public XUnit LeftCover { get; set; }
        public XUnit RightCover { get; set; }

        public MarginsClass(Classes.Preview.PreviewClass previewClass) {
            if (previewClass.Localization == Enums.LOCALIZATIONS.ARABIC) {
                // In this branch the PreviewOptions gutter values are not read; GutterLeft takes
                // the default right value and GutterRight the default left value.
                this.GutterLeft = XUNITS.SIDE_MARGIN_DEFAULT_RIGHT;
                this.GutterRight = XUNITS.SIDE_MARGIN_DEFAULT_LEFT;
                this.Left = XUNITS.SIDE_MARGIN_DEFAULT_RIGHT + previewClass.MarginLeftIndent;
                this.Right = XUNITS.SIDE_MARGIN_DEFAULT_LEFT + previewClass.MarginRightIndent;
            } else {
                this.GutterLeft = XUnit.FromCentimeter(previewClass.PreviewOptions.GutterLeft);
                this.GutterRight = XUnit.FromCentimeter(previewClass.PreviewOptions.GutterRight);
                // With GutterLeft at 2 cm, the left margin becomes 2 cm plus MarginLeftIndent.
                this.Left = this.GutterLeft + previewClass.MarginLeftIndent;
                this.Right = this.GutterRight + previewClass.MarginRightIndent;
            }
            // Builds on the final Left value from either branch, so under ARABIC it starts from
            // the default right margin.
            this.LeftNotes = this.Left + previewClass.MarginLeftNotesIndent;
            // Cover margins are copied as given and do not include the gutters or indents.
            this.LeftCover = previewClass.MarginLeftCover;
            this.RightCover = previewClass.MarginRightCover;
        }
    }
}
