/*
 * Renders worksheet rows into an ActiveReports section report and records where each row lands. At
 * report start it creates one text box per used worksheet column in the detail section. Each
 * Format event takes the next entry of rowClasses and fills, pads and sizes those text boxes from
 * that row's cells. Each BeforePrint event takes the next entry by its own counter, reads back the
 * box heights to work out the row height, and appends that height and the section's current Y
 * position to rowHeights and rowTops. Both events step through rowClasses in the same order, so
 * the nth entry of each list belongs to the nth row.
 */
using DDCssLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using DranoVex.Structures;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace ZentaTro.Preview
{
    public class HeaderReport : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Keyed by worksheet column index, not by position in UsedColumns; each text box's Tag
        /// holds that position instead.
        /// </summary>
        Dictionary<int, TextBox> textBoxes = new Dictionary<int, TextBox>();
        /// <summary>
        /// Public results: one height and one top are appended per BeforePrint, so both lists stay
        /// the same length and line up index for index.
        /// </summary>
        public List<float> rowHeights = new List<float>();
        public List<float> rowTops = new List<float>();

        private CompanySettingsClass companySettings;
        private DormeVik.Preview.PreviewOptionsClass previewOptions;
        /// <summary>
        /// Index of the next row for Format; it runs past rowClasses.Count and throws if more
        /// detail records are formatted than there are rows.
        /// </summary>
        private int rowCounter;
        private int rowPrintCounter;
        private DormeVik.Preview.WorksheetClass worksheetClass;
        private List<DormeVik.Preview.RowClass> rowClasses;
        /// <summary>
        /// Used only as a measuring surface: its Font is set to a text box's font before
        /// MeasureText.
        /// </summary>
        private Page tempPage;
        public HeaderReport(CompanySettingsClass companySettingsIn, DormeVik.Preview.PreviewOptionsClass previewOptionsIn, DormeVik.Preview.WorksheetClass worksheetClassIn, List<DormeVik.Preview.RowClass> rowClassesIn)
        {
            InitializeComponent();
            this.companySettings = companySettingsIn;
            this.previewOptions = previewOptionsIn;
            this.worksheetClass = worksheetClassIn;
            this.rowClasses = rowClassesIn;
            tempPage = new GrapeCity.ActiveReports.Document.Section.Page();
        }

        private void HeaderReport_ReportStart(object sender, EventArgs e)
        {
            // Duplicate column indices in UsedColumns are skipped by the ContainsKey check, so the
            // first occurrence decides the box's left position and Tag.
            for (int i = 0; i < worksheetClass.UsedColumns.Count; i++)
            {
                if (textBoxes.ContainsKey(worksheetClass.UsedColumns[i]) == false)
                {
                    float left = DormeVik.Preview.PreviewTools.GetARLeftForWorksheet(companySettings, previewOptions, worksheetClass, null, worksheetClass.UsedColumns[i]);
                    // Boxes start at top 0 with a placeholder width; Format sets the real width
                    // for each cell.
                    TextBox textBox = DormeVik.Preview.PreviewTools.CreateTextboxInSectionForColumnWidth(this.detail, 0, left, DormeVik.Preview.VariablesClass.INITIAL_WIDTH);
                    textBox.Tag = i;
                    textBoxes.Add(worksheetClass.UsedColumns[i], textBox);
                }
            }
        }

        private void detail_Format(object sender, EventArgs e)
        {
            DormeVik.Preview.RowClass rowClass = rowClasses[this.rowCounter];
            this.rowCounter++;
            // Clears every column first so that columns with no cell in this row print blank.
            // Visibility from earlier rows is left unchanged.
            foreach (KeyValuePair<int, TextBox> kvp in textBoxes)
            {
                kvp.Value.Text = string.Empty;
            }

            // An empty row shows only rowLabel at 0.18 high and skips the cell loop entirely.
            if (rowClass.EmptyRow == true)
            {
                rowLabel.Height = 0.18f;
                rowLabel.Visible = true;
                return;
            }
            rowLabel.Visible = false;

            if (rowClass.Cells.Count > 0)
            {
                foreach (KeyValuePair<int, DormeVik.Preview.CellClass> kvp in rowClass.Cells)
                {
                    // Image cells get no text box here; BeforePrint sizes their row from the image
                    // height.
                    if (kvp.Value.Image != null)
                    {
                        continue;
                    }
                    // Throws if a cell's column is not among UsedColumns, since only those columns
                    // have boxes.
                    TextBox textBox = textBoxes[kvp.Value.ColumnIndex];
                    textBox.Visible = true;
                    textBox.Height = 0.1f;
                    textBox.Width = DormeVik.Preview.PreviewTools.GetARWidthForWorksheet(worksheetClass, null, kvp.Value);
                    textBox.Text = kvp.Value.Content;

                    DormeVik.Preview.PreviewTools.StyleTextboxFont(worksheetClass, textBox, kvp.Value);
                    // Positive numbers get 3 units of right padding when centred; other text gets
                    // 2 units of left padding when left-aligned; every other case gets none.
                    if (kvp.Value.IsNumber && DormeVik.Preview.PreviewTools.TextIsPositiveNumber(kvp.Value.Content) == true)
                    {
                        if (kvp.Value.HorizontalAlign == TextAlignment.Center)
                        {
                            textBox.Padding = new PaddingEx(0, 0, 3, 0);
                        }
                        else
                        {
                            textBox.Padding = new PaddingEx(0, 0, 0, 0);
                        }
                    }
                    else
                    {
                        if (kvp.Value.HorizontalAlign == TextAlignment.Left)
                        {
                            textBox.Padding = new PaddingEx(2, 0, 0, 0);
                        }
                        else
                        {
                            textBox.Padding = new PaddingEx(0, 0, 0, 0);
                        }
                    }

                    //grow the textbox to fit the text when it's necessary
                    this.tempPage.Font = textBox.Font;
                    var size = this.tempPage.MeasureText(textBox.Text);
                    float textWidth = size.Width;
                    // Only non-wrapping, left-aligned text is widened. For example, a 1.0 wide
                    // column holding text that measures 1.4 gets a 1.4 wide box, so the text
                    // spills right instead of being clipped.
                    if (textBox.WrapMode == WrapMode.NoWrap && textBox.Width < textWidth && textBox.Alignment == TextAlignment.Left)
                    {
                        textBox.Width = textWidth;
                    }
                }
            }
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            DormeVik.Preview.RowClass rowClass = rowClasses[this.rowPrintCounter];
            this.rowPrintCounter++;

            float finalHeight = 0;
            if (rowClass.EmptyRow == true)
            {
                finalHeight = 0.18f;
            }
            else
            {
                foreach (KeyValuePair<int, DormeVik.Preview.CellClass> kvp in rowClass.Cells)
                {
                    if (kvp.Value.Image != null)
                    {
                        // The height comes from the cell's ImageHeight through the ratio helper
                        // and replaces the running value rather than being compared with it.
                        finalHeight = DormeVik.Preview.PreviewTools.GetARVerticalRatio(worksheetClass, kvp.Value.ImageHeight);
                    }
                    else
                    {
                        TextBox textBox = textBoxes[kvp.Value.ColumnIndex];
                        // Takes the tallest text box in the row. Boxes start at 0.1 in Format, so
                        // this reads whatever height they have by print time.
                        finalHeight = Math.Max(finalHeight, textBox.Height);
                        textBox.VerticalText = kvp.Value.Orientation != DormeVik.Preview.CellClass.CellOrientation.Horizontal;
                    }
                }
            }

            rowHeights.Add(finalHeight);
            // Records the section's vertical position at print time, paired with the height added
            // just above.
            rowTops.Add(detail.CurrentLocation.Y);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        private Detail detail;
        /// <summary>
        /// Hidden box bound to the record index; the row content itself comes from the counters,
        /// not from this field.
        /// </summary>
        private TextBox rowClassIndex;
        private Label rowLabel;
        /// <summary>
        /// Wires ReportStart, Format and BeforePrint to the handlers above, and lets the detail
        /// section shrink from its 0.21875 design height.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new System.Resources.ResourceManager(typeof(HeaderReport));

            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.rowClassIndex = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rowLabel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rowClassIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rowClassIndex,
            this.rowLabel});
            this.detail.Height = 0.21875F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // rowClassIndex
            // 
            this.rowClassIndex.DataField = "$RecordIndex";
            this.rowClassIndex.Height = 0.09842521F;
            this.rowClassIndex.Left = 0F;
            this.rowClassIndex.Name = "rowClassIndex";
            this.rowClassIndex.Text = "textBox1";
            this.rowClassIndex.Top = 0F;
            this.rowClassIndex.Visible = false;
            this.rowClassIndex.Width = 0.09842521F;
            // 
            // rowLabel
            // 
            this.rowLabel.Height = 0.1968504F;
            this.rowLabel.HyperLink = null;
            this.rowLabel.Left = 0F;
            this.rowLabel.Name = "rowLabel";
            this.rowLabel.Style = "font-family: Calibri; font-size: 9pt";
            this.rowLabel.Text = "";
            this.rowLabel.Top = 0.01094979F;
            this.rowLabel.Width = 11F;
            // 
            // HeaderReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 11.6875F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                    "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.HeaderReport_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.rowClassIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

    }
}
