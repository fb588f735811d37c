using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Document.Section;
using SpreadsheetGear;
using DormeVik.Classes;
using System;

namespace DormeVik.Preview
{
    /// <summary>
    /// Layout and formatting of one worksheet cell as it is shown in the report preview.
    /// </summary>
    public class CellClass
    {
        #region Constructors and Destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CellClass"/> class.
        /// </summary>
        public CellClass()
        {
            // Defaults the span to a single column.
            this.ColumnSpan = 1;
        }
        #endregion

        #region Properties

        public RowClass RowClass { get; set; }

        /// <summary>
        /// Gets or sets the name of the Range.
        /// </summary>
        /// <value>The name of the Range.</value>
        public string NamedRange { get; set; }

        /// <summary>
        /// Map type for NamedRange, from the enum in EnumsClass.
        /// </summary>
        public Classes.EnumsClass.XBRL_MAP_TYPES NamedRangeMapType { get; set; }

        /// <summary>
        /// Gets or sets the index of the column.
        /// </summary>
        /// <value>The index of the column.</value>
        public int ColumnIndex { get; set; }

        /// <summary>
        /// Gets or sets the column span.
        /// </summary>
        /// <value>The column span.</value>
        public int ColumnSpan { get; set; }


        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        /// <value>The content.</value>
        public string Content { get; set; }

        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        /// <value>The image.</value>
        public System.Drawing.Image Image { get; set; }

        /// <summary>
        /// Gets or sets the image left.
        /// </summary>
        /// <value>The image left.</value>
        public double ImageLeft { get; set; }

        /// <summary>
        /// Gets or sets the width of the image.
        /// </summary>
        /// <value>The width of the image.</value>
        public double ImageWidth { get; set; }

        /// <summary>
        /// Gets or sets the height of the image.
        /// </summary>
        /// <value>The height of the image.</value>
        public double ImageHeight { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether wrapped.
        /// </summary>
        /// <value><c>true</c> if wrapped; otherwise, <c>false</c>.</value>
        public bool Wrapped { get; set; }

        /// <summary>
        /// Gets or sets the horizontal align.
        /// </summary>
        /// <value>The horizontal align.</value>
        public TextAlignment HorizontalAlign { get; set; }

        /// <summary>
        /// Gets or sets the vertical align.
        /// </summary>
        /// <value>The vertical align.</value>
        public System.Windows.Forms.VisualStyles.VerticalAlignment VerticalAlign { get; set; }

        /// <summary>
        /// Gets or sets the name of the font.
        /// </summary>
        /// <value>The name of the font.</value>
        public string FontName { get; set; }

        /// <summary>
        /// Gets or sets the size of the font.
        /// </summary>
        /// <value>The size of the font.</value>
        public double FontSize { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CellClass"/> is bold.
        /// </summary>
        /// <value><c>true</c> if bold; otherwise, <c>false</c>.</value>
        public bool Bold { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CellClass"/> is italic.
        /// </summary>
        /// <value><c>true</c> if italic; otherwise, <c>false</c>.</value>
        public bool Italic { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CellClass"/> is underline.
        /// </summary>
        /// <value><c>true</c> if underline; otherwise, <c>false</c>.</value>
        public bool Underline { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CellClass"/> is number.
        /// </summary>
        /// <value><c>true</c> if number; otherwise, <c>false</c>.</value>
        public bool IsNumber { get; set; }

        /// <summary>
        /// Gets or sets the top line style.
        /// </summary>
        /// <value>The top line style.</value>
        public SpreadsheetGear.LineStyle TopLineStyle { get; set; }

        /// <summary>
        /// Gets or sets the bottom line style.
        /// </summary>
        /// <value>The bottom line style.</value>
        public SpreadsheetGear.LineStyle BottomLineStyle { get; set; }

        /// <summary>
        /// Gets or sets the left line style.
        /// </summary>
        /// <value>The left line style.</value>
        public SpreadsheetGear.LineStyle LeftLineStyle { get; set; }

        /// <summary>
        /// Gets or sets the right line style.
        /// </summary>
        /// <value>The right line style.</value>
        public SpreadsheetGear.LineStyle RightLineStyle { get; set; }

        /// <summary>
        /// Gets or sets the top line weight.
        /// </summary>
        /// <value>The top line weight.</value>
        public BorderWeight TopLineWeight { get; set; }

        /// <summary>
        /// Gets or sets the bottom line weight.
        /// </summary>
        /// <value>The bottom line weight.</value>
        public BorderWeight BottomLineWeight { get; set; }

        /// <summary>
        /// Gets or sets the left line weight.
        /// </summary>
        /// <value>The left line weight.</value>
        public BorderWeight LeftLineWeight { get; set; }

        /// <summary>
        /// Gets or sets the right line weight.
        /// </summary>
        /// <value>The right line weight.</value>
        public BorderWeight RightLineWeight { get; set; }

        /// <summary>
        /// Gets or sets the top color.
        /// </summary>
        /// <value>The top color.</value>
        public System.Drawing.Color TopColor { get; set; }

        /// <summary>
        /// Gets or sets the bottom color.
        /// </summary>
        /// <value>The bottom color.</value>
        public System.Drawing.Color BottomColor { get; set; }

        /// <summary>
        /// Gets or sets the left color.
        /// </summary>
        /// <value>The left color.</value>
        public System.Drawing.Color LeftColor { get; set; }

        /// <summary>
        /// Gets or sets the right color.
        /// </summary>
        /// <value>The right color.</value>
        public System.Drawing.Color RightColor { get; set; }


        /// <summary>
        /// Gets or sets the orientation.
        /// </summary>
        /// <value>The orientation.</value>
        public CellOrientation Orientation { get; set; }

        /// <summary>
        /// Whether the cell text runs across or up the cell
        /// </summary>
        public enum CellOrientation
        {
            Horizontal,
            Vertical
        }

        /// <summary>
        /// Gets or sets the color of the font.
        /// </summary>
        /// <value>The color of the font.</value>
        public int FontColor { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether hidden on landscape.
        /// </summary>
        /// <value><c>true</c> if hidden on landscape; otherwise, <c>false</c>.</value>
        public bool HideOnLandscape { get; set; }

        /// <summary>
        /// Gets or sets the signatory directors.
        /// </summary>
        /// <value>The signatory directors.</value>
        public string Signatory { get; set; }


        /// <summary>
        /// Gets or sets the AR Textbox associated with this cell
        /// </summary>
        /// <value>The textbox.</value>
        public TextBox TextBox { get; set; }

        #endregion

    }

}
