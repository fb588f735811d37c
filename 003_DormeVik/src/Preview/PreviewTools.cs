using System.Drawing;
using System.Globalization;
using System.Linq;
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Structures;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace DormeVik.Preview
{
    /// <summary>
    /// Places a worksheet's cells on the ActiveReports page: SpreadsheetGear column widths and row
    /// heights are turned into inches with the ratios of VariablesClass and the worksheet zoom.
    /// </summary>
    public static class PreviewTools
    {
        /// <summary>
        /// The page's watermark: the text written diagonally in light grey over the background
        /// image, or over a blank A4 page when there is none. Without text it is the background
        /// image itself.
        /// </summary>
        public static Image DrawText(string text, Image backgroundImage)
        {
            if (string.IsNullOrEmpty(text))
                return backgroundImage;

            Bitmap bitmap = backgroundImage != null ? new Bitmap(backgroundImage) : new Bitmap(794, 1123);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font font = new Font("Arial", bitmap.Width / 10F, FontStyle.Bold, GraphicsUnit.Pixel))
            using (Brush brush = new SolidBrush(Color.FromArgb(64, Color.Gray)))
            {
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphics.TranslateTransform(bitmap.Width / 2F, bitmap.Height / 2F);
                graphics.RotateTransform(-45);
                SizeF size = graphics.MeasureString(text, font);
                graphics.DrawString(text, font, brush, -size.Width / 2, -size.Height / 2);
            }
            return bitmap;
        }

        /// <summary>
        /// The corner of the footer image that the footer alignment names; a centred or middle
        /// alignment centres it.
        /// </summary>
        public static PictureAlignment GetFooterPictureAlignment(PreviewOptionsClass previewOptions)
        {
            if (previewOptions.FooterHorizontalAlignment == EnumsClass.HORIZONTAL_ALIGN_TYPES.CENTER || previewOptions.FooterVerticalAlignment == EnumsClass.VERTICAL_ALIGN_TYPES.MIDDLE)
                return PictureAlignment.Center;

            bool left = previewOptions.FooterHorizontalAlignment == EnumsClass.HORIZONTAL_ALIGN_TYPES.LEFT;
            if (previewOptions.FooterVerticalAlignment == EnumsClass.VERTICAL_ALIGN_TYPES.TOP)
                return left ? PictureAlignment.TopLeft : PictureAlignment.TopRight;
            return left ? PictureAlignment.BottomLeft : PictureAlignment.BottomRight;
        }

        /// <summary>
        /// A SpreadsheetGear height (points) in inches at the zoom.
        /// </summary>
        public static float GetARVerticalRatio(double zoom, double height)
        {
            return (float)(height * zoom / VariablesClass.VERTICAL_RATIO);
        }

        /// <summary>
        /// A SpreadsheetGear height (points) in inches at the worksheet's zoom.
        /// </summary>
        public static float GetARVerticalRatio(WorksheetClass worksheetClass, double height)
        {
            return GetARVerticalRatio(worksheetClass.Zoom, height);
        }

        /// <summary>
        /// A SpreadsheetGear width in inches at the worksheet's zoom.
        /// </summary>
        public static float GetARHorizontalRatio(WorksheetClass worksheetClass, double width)
        {
            return (float)(width * VariablesClass.HORIZONTAL_RATIO_WIDTH * worksheetClass.Zoom);
        }

        /// <summary>
        /// The left edge of the column: the left margin plus the widths of the visible columns
        /// before it, in the chapter's widths when a chapter is given, else the worksheet's.
        /// </summary>
        public static float GetARLeftForWorksheet(CompanySettingsClass companySettings, PreviewOptionsClass previewOptions, WorksheetClass worksheetClass, ChapterClass chapterClass, int columnIndex)
        {
            double widths = ColumnWidths(worksheetClass, chapterClass, 0, columnIndex);
            return VariablesClass.AR_LEFT_MARGIN + (float)(widths * VariablesClass.HORIZONTAL_RATIO_LEFT * worksheetClass.Zoom);
        }

        /// <summary>
        /// The width of the cell over the visible columns it spans.
        /// </summary>
        public static float GetARWidthForWorksheet(WorksheetClass worksheetClass, ChapterClass chapterClass, CellClass cellClass)
        {
            double widths = ColumnWidths(worksheetClass, chapterClass, cellClass.ColumnIndex, cellClass.ColumnIndex + cellClass.ColumnSpan);
            return GetARHorizontalRatio(worksheetClass, widths);
        }

        /// <summary>
        /// The sum of the visible column widths from the first column up to (not including) the
        /// last.
        /// </summary>
        private static double ColumnWidths(WorksheetClass worksheetClass, ChapterClass chapterClass, int firstColumnIndex, int lastColumnIndex)
        {
            var columnWidths = chapterClass != null ? chapterClass.ColumnWidths : worksheetClass.ColumnWidths;
            var hiddenColumns = chapterClass != null ? chapterClass.HiddenColumns : worksheetClass.HiddenColumns;
            return columnWidths.Where(x => x.Key >= firstColumnIndex && x.Key < lastColumnIndex && !hiddenColumns.Contains(x.Key)).Sum(x => x.Value);
        }

        /// <summary>
        /// A text box at the position, added to the section.
        /// </summary>
        public static TextBox CreateTextboxInSectionForColumnWidth(Section section, float top, float left, float width)
        {
            TextBox textBox = new TextBox
            {
                Top = top,
                Left = left,
                Width = width,
                Height = 0.1F,
                CanGrow = true
            };
            section.Controls.Add(textBox);
            return textBox;
        }

        /// <summary>
        /// A picture at the position, zoomed to its size, added to the section.
        /// </summary>
        public static Picture CreatePictureInSectionForColumnWidth(Section section, float top, float left, float width)
        {
            Picture picture = new Picture
            {
                Top = top,
                Left = left,
                Width = width,
                Height = 0.1F,
                SizeMode = SizeModes.Zoom
            };
            section.Controls.Add(picture);
            return picture;
        }

        /// <summary>
        /// Gives the text box the cell's font (size at the worksheet's zoom), colour, alignment
        /// and wrapping.
        /// </summary>
        public static void StyleTextboxFont(WorksheetClass worksheetClass, TextBox textBox, CellClass cellClass)
        {
            FontStyle fontStyle = FontStyle.Regular;
            if (cellClass.Bold) fontStyle |= FontStyle.Bold;
            if (cellClass.Italic) fontStyle |= FontStyle.Italic;
            if (cellClass.Underline) fontStyle |= FontStyle.Underline;

            float fontSize = (float)(cellClass.FontSize * worksheetClass.Zoom) * VariablesClass.FONT_RATIO;
            textBox.Font = new Font(string.IsNullOrEmpty(cellClass.FontName) ? "Calibri" : cellClass.FontName, fontSize > 0 ? fontSize : 10F, fontStyle);
            textBox.ForeColor = Color.FromArgb(255, Color.FromArgb(cellClass.FontColor));
            textBox.Alignment = cellClass.HorizontalAlign;
            textBox.WrapMode = cellClass.Wrapped ? WrapMode.WordWrap : WrapMode.NoWrap;
        }

        /// <summary>
        /// True for a number that is not negative, such as "1 234" or "0"; false for "(1 234)",
        /// "-5" or text.
        /// </summary>
        public static bool TextIsPositiveNumber(string text)
        {
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal value) && value >= 0;
        }

        /// <summary>
        /// True when any side of the cell has a border line.
        /// </summary>
        public static bool CellClassHasBorders(CellClass cellClass)
        {
            return cellClass.TopLineStyle != SpreadsheetGear.LineStyle.None
                || cellClass.BottomLineStyle != SpreadsheetGear.LineStyle.None
                || cellClass.LeftLineStyle != SpreadsheetGear.LineStyle.None
                || cellClass.RightLineStyle != SpreadsheetGear.LineStyle.None;
        }

        /// <summary>
        /// Draws the underline of each underlined row of the header paragraph, at the row's bottom
        /// in the section.
        /// </summary>
        public static void DrawBottomBorders(CompanySettingsClass companySettings, PreviewOptionsClass previewOptions, WorksheetClass worksheetClass, ParagraphClass paragraphClass, Page page, Section section)
        {
            foreach (RowClass rowClass in paragraphClass.Rows.Values.Where(x => x.UnderlinedRow))
            {
                DrawBottomBorder(companySettings, previewOptions, worksheetClass, page, rowClass.UnderlinedRowBorderWeight, section.CurrentLocation.Y + rowClass.ARRowTop);
            }
        }

        /// <summary>
        /// Draws a line of the weight across the page between the margins at bottom.
        /// </summary>
        public static void DrawBottomBorder(CompanySettingsClass companySettings, PreviewOptionsClass previewOptions, WorksheetClass worksheetClass, Page page, SpreadsheetGear.BorderWeight borderWeight, float bottom)
        {
            float printWidth = page.Orientation == PageOrientation.Landscape ? VariablesClass.AR_WIDTH_LANDSCAPE : VariablesClass.AR_WIDTH_PORTRAIT;
            Border border = new Border { BottomStyle = BorderStyle(SpreadsheetGear.LineStyle.Continuous, borderWeight) };
            page.DrawBorder(border, new RectangleF(VariablesClass.AR_LEFT_MARGIN, bottom, printWidth - VariablesClass.AR_LEFT_MARGIN - VariablesClass.AR_RIGHT_MARGIN, 0));
        }

        /// <summary>
        /// Draws the cell's borders around the text box where it was printed.
        /// </summary>
        public static void DrawBordersForTextbox(PreviewOptionsClass previewOptions, Page page, CellClass cellClass, PointF location, TextBox textBox)
        {
            if (!CellClassHasBorders(cellClass))
                return;

            Border border = new Border
            {
                TopStyle = BorderStyle(cellClass.TopLineStyle, cellClass.TopLineWeight),
                BottomStyle = BorderStyle(cellClass.BottomLineStyle, cellClass.BottomLineWeight),
                LeftStyle = BorderStyle(cellClass.LeftLineStyle, cellClass.LeftLineWeight),
                RightStyle = BorderStyle(cellClass.RightLineStyle, cellClass.RightLineWeight)
            };
            page.DrawBorder(border, new RectangleF(textBox.Left, location.Y + textBox.Top, textBox.Width, textBox.Height));
        }

        /// <summary>
        /// The report line of a spreadsheet line style and weight.
        /// </summary>
        private static BorderLineStyle BorderStyle(SpreadsheetGear.LineStyle lineStyle, SpreadsheetGear.BorderWeight borderWeight)
        {
            switch (lineStyle)
            {
                case SpreadsheetGear.LineStyle.None:
                    return BorderLineStyle.None;
                case SpreadsheetGear.LineStyle.Double:
                    return BorderLineStyle.Double;
                case SpreadsheetGear.LineStyle.DashDotDot:
                    return BorderLineStyle.DashDotDot;
            }
            switch (borderWeight)
            {
                case SpreadsheetGear.BorderWeight.Medium:
                    return BorderLineStyle.ThickSolid;
                case SpreadsheetGear.BorderWeight.Thick:
                    return BorderLineStyle.ExtraThickSolid;
                default:
                    return BorderLineStyle.Solid;
            }
        }

        /// <summary>
        /// Adds the row's cells to the section at top: a text box per cell (kept in the cell's
        /// TextBox) and a picture per image. Cells marked HideOnLandscape are left out of a
        /// landscape page. Unwrapped left-aligned text wider than its box widens the box.
        /// </summary>
        public static void PopulateRowClassInSection(PageOrientation orientation, Section section, Page tempPage, CompanySettingsClass companySettings, PreviewOptionsClass previewOptions, WorksheetClass worksheetClass, RowClass rowClass, float top)
        {
            float height = rowClass.ARRowHeight > 0 ? rowClass.ARRowHeight : GetARVerticalRatio(1, rowClass.RowHeight);

            if (rowClass.EmptyRow)
            {
                TextBox emptyTextBox = CreateTextboxInSectionForColumnWidth(section, top, VariablesClass.AR_LEFT_MARGIN, VariablesClass.INITIAL_WIDTH);
                emptyTextBox.Height = 0.18F;
                return;
            }

            foreach (CellClass cellClass in rowClass.Cells.Values)
            {
                if (orientation == PageOrientation.Landscape && cellClass.HideOnLandscape)
                    continue;

                if (cellClass.Image != null)
                {
                    Picture picture = CreatePictureInSectionForColumnWidth(section, top, GetARHorizontalRatio(worksheetClass, cellClass.ImageLeft), GetARHorizontalRatio(worksheetClass, cellClass.ImageWidth));
                    picture.Height = GetARVerticalRatio(worksheetClass, cellClass.ImageHeight);
                    picture.Image = cellClass.Image;
                    continue;
                }

                float left = GetARLeftForWorksheet(companySettings, previewOptions, worksheetClass, null, cellClass.ColumnIndex);
                TextBox textBox = CreateTextboxInSectionForColumnWidth(section, top, left, GetARWidthForWorksheet(worksheetClass, null, cellClass));
                textBox.Height = height;
                textBox.Text = cellClass.Content;
                textBox.VerticalText = cellClass.Orientation != CellClass.CellOrientation.Horizontal;
                StyleTextboxFont(worksheetClass, textBox, cellClass);

                tempPage.Font = textBox.Font;
                float measurement = tempPage.MeasureText(textBox.Text).Width;
                if (textBox.WrapMode == WrapMode.NoWrap && textBox.Width < measurement && textBox.Alignment == TextAlignment.Left)
                {
                    textBox.Width = measurement;
                }

                cellClass.TextBox = textBox;
            }
        }

        /// <summary>
        /// The page number text of a "#" pattern such as "Page # of #": the first "#" is the page
        /// number, the second the number of pages.
        /// </summary>
        public static string GetPageNumberFormatted(string pageNumberFormat, int pageNumber, int totalPages)
        {
            string result = pageNumberFormat ?? "#";
            int index = result.IndexOf('#');
            if (index >= 0)
                result = result.Substring(0, index) + pageNumber + result.Substring(index + 1);
            index = result.IndexOf('#');
            if (index >= 0)
                result = result.Substring(0, index) + totalPages + result.Substring(index + 1);
            return result;
        }

        /// <summary>
        /// The worksheet's bookmark: its joined name with the words spaced, e.g. "AccPolicies"
        /// gives "Acc Policies".
        /// </summary>
        public static string NormalisedWorksheetName(string worksheet)
        {
            return worksheet.ToSpaceCase();
        }
    }
}
