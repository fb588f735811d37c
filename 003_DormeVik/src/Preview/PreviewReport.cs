/*
 * Renders one worksheet as a paged ActiveReports section report, optionally writing the same
 * content as inline XBRL HTML alongside the print layout. ReportStart runs once and builds the
 * fixed layout: page size and orientation, header and footer images, report and page header rows,
 * and one reusable detail textbox per used column. The DataSource is a list of DataSourceClass,
 * and the hidden rowClassIndex textbox reads the $RecordIndex field that FetchData advances. For
 * each record, detail_Format fills the textboxes and stores the RowClass under a running counter
 * in detailRows. detail_BeforePrint and detail_AfterPrint read that dictionary back in the same
 * order with their own counters. When previewOptions.XBRLWriter is set, each section event appends
 * HTML to a per-worksheet writer, and ActiveBlockTags tracks the tagged blocks that are open
 * across rows and pages.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Structures;
using DranoVex.Views;
using TalraLor.Classes;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms.VisualStyles;
using MINENO = DormeVik.DXD;

namespace DormeVik.Preview
{
    public class PreviewReport : SectionReport
    {
        #region Properties

        /// <summary>
        /// Worksheet, chapter, company and option objects that every event reads. chapterClass is
        /// the only one reassigned after construction; FetchData assigns it per record.
        /// </summary>
        private WorksheetClass worksheetClass;
        private ChapterClass chapterClass;
        private CompanySettingsClass companySettings;
        private PreviewOptionsClass previewOptions;
        /// <summary>
        /// Running vertical offsets for header rows. After ReportStart each holds the bottom of the
        /// last placed row, and the Format handlers reuse that value as the section height.
        /// </summary>
        private float reportHeaderRowTop = 0;
        private float pageHeaderRowTop = 0;

        /// <summary>
        /// Designer height of the page footer, captured before any change. PageStart resets the
        /// footer to this height on each page, or enlarges it from this height.
        /// </summary>
        private float initialPageFooterHeight = 0;

        /// <summary>
        /// Row counter for detail_Format and the key under which each formatted RowClass is stored
        /// in detailRows.
        /// </summary>
        private int detailFormatRowCounter = 0;
        /// <summary>
        /// Counts pageHeader_Format calls, so the page header can be hidden the first time when a
        /// report header is present.
        /// </summary>
        private int pageHeaderCounter = 0;
        /// <summary>
        /// Counts page footers printed, so Report worksheets can treat the first footer
        /// differently.
        /// </summary>
        private int pageFooterCounter = 0;
        /// <summary>
        /// Separate cursors into detailRows for BeforePrint and AfterPrint. They assume those
        /// events fire once per formatted detail, in format order.
        /// </summary>
        private int detailBeforePrintRowCounter = 0;
        private int detailAfterPrintRowCounter = 0;
        /// <summary>
        /// Starts at -1 so that the first FetchData moves it to chapter index 0.
        /// </summary>
        private int chapterCounter = -1;

        /// <summary>
        /// Off-screen page used only to measure text widths with a textbox font. It is also handed
        /// to PopulateRowClassInSection, with its orientation matched to the report.
        /// </summary>
        private Page tempPage;
        /// <summary>
        /// One shared textbox per used column, keyed by the worksheet column index. Tag starts as
        /// the column's position in UsedColumns and is later replaced with the CellClass being
        /// shown.
        /// </summary>
        private Dictionary<int, TextBox> textBoxes = new Dictionary<int, TextBox>();
        /// <summary>
        /// RowClass of each formatted detail, keyed by format order. This lets the print events see
        /// the row that was laid out even after the data cursor has moved on.
        /// </summary>
        private Dictionary<int, RowClass> detailRows = new Dictionary<int, RowClass>();
        /// <summary>
        /// The detail section's single picture control. If a row holds several image cells, each
        /// one overwrites the previous, so only the last is shown.
        /// </summary>
        private Picture rowPicture;
        /// <summary>
        /// Bottom of the last detail printed, in report units. It is written only while XBRL output
        /// is on, and the footer uses it to size the blank gap it emits.
        /// </summary>
        private float lastVerticalElementRendered = 0;

        /// <summary>
        /// Bookmark labels added so far. The normalised worksheet name is checked against this list
        /// so that it is bookmarked just once.
        /// </summary>
        public List<string> bookmarksAdded = new List<string>();
        /// <summary>
        /// Signature positions collected while printing. Each one carries the signatory, a page
        /// number, and coordinates scaled onto a 595 by 842 grid.
        /// </summary>
        public List<SignatureClass> signatures = new List<SignatureClass>();
        /// <summary>
        /// XBRL tag wrapped around the whole worksheet when the worksheet appears in the auto-map
        /// list. It stays empty otherwise, and the XBRL steps test for empty before using it.
        /// </summary>
        private string autoMappedTagName = string.Empty;
        #endregion

        #region Designer Fields

        private PageHeader pageHeader;
        private PageFooter pageFooter;
        private ReportHeader reportHeader;
        private ReportFooter reportFooter;
        private Label datePrintedLabel;
        private GroupHeader groupHeader;
        private GroupFooter groupFooter;
        private Line pageFooterLine;
        private Label continuedLabel;
        /// <summary>
        /// Hidden labels bound to the Major and Minor fields. groupHeader_Format compares their
        /// text with "0".
        /// </summary>
        private Label majorLabel;
        private Label minorLabel;
        private Label rowLabel;
        /// <summary>
        /// Hidden textbox bound to $RecordIndex. CurrentRow reads its value to find the current
        /// record in the data source.
        /// </summary>
        private TextBox rowClassIndex;
        private GroupHeader chapterHeader;
        private GroupFooter chapterFooter;
        private GroupHeader paragraphHeader;
        private GroupFooter paragraphFooter;
        private Picture pageFooterImage;
        public Detail detail;
        private GroupHeader worksheetHeader;
        private GroupFooter worksheetFooter;
        /// <summary>
        /// Hidden label bound to Title. It is never read in this class.
        /// </summary>
        private Label continuedLabelSource;
        /// <summary>
        /// Group header keyed on Row_GUID with NewPage Before. detail_Format makes it visible only
        /// for rows that carry a manual page break.
        /// </summary>
        private GroupHeader pageBreakHeader;
        private GroupFooter pageBreakFooter;
        private Label unauditedLabel;

        #endregion

        #region Constructors

        /// <summary>
        /// Only stores its inputs and creates the measuring page. All layout waits for ReportStart,
        /// so the caller must set DataSource to a List&lt;DataSourceClass&gt; before running,
        /// because CurrentRow casts it to that type.
        /// </summary>
        public PreviewReport(CompanySettingsClass companySettingsIn, PreviewOptionsClass previewOptionsIn, WorksheetClass worksheetClassIn)
        {
            // Must run first, because it creates the sections and controls that the event handlers
            // wired here will touch.
            InitializeComponent();

            this.companySettings = companySettingsIn;
            this.previewOptions = previewOptionsIn;
            this.worksheetClass = worksheetClassIn;
            this.tempPage = new Page();
        }

        #endregion

        #region Events

        /// <summary>
        /// Returns the record matching $RecordIndex. The first FetchData sets that index to 0, so
        /// the value lines up with positions in the list. A DataSource of any other type makes the
        /// cast throw.
        /// </summary>
        private DataSourceClass CurrentRow
        {
            get
            {
                List<DataSourceClass> list = (List<DataSourceClass>)this.DataSource;
                int index = (int)this.rowClassIndex.Value;
                return list[index];
            }
        }

        /// <summary>
        /// Builds the layout before any data is fetched. It sets the paper and orientation, places
        /// header and footer images, lays out the report and page header rows at absolute offsets,
        /// creates the detail textboxes, and opens the worksheet's XBRL writer. Later handlers
        /// depend on the heights and row tops computed here.
        /// </summary>
        private void PreviewReport_ReportStart(object sender, EventArgs e)
        {
            // Dev mode tints sections so their extents show on screen.
            if (this.previewOptions.Dev)
            {
                this.reportHeader.BackColor = Color.Azure;
                this.pageHeader.BackColor = Color.OldLace;
            }

            // Must be read before PageStart ever changes the footer height.
            initialPageFooterHeight = this.pageFooter.Height;

            // Margins are zeroed because every control position below adds AR_LEFT_MARGIN and
            // AR_RIGHT_MARGIN itself.
            this.PageSettings.Margins.Top = 0;
            this.PageSettings.Margins.Bottom = 0;
            this.PageSettings.Margins.Left = 0;
            this.PageSettings.Margins.Right = 0;

            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;

            // The orientation follows the summed width of the used columns. Any total below
            // SPG_WIDTH_PORTRAIT is portrait, and a total equal to or above it is landscape.
            if (this.worksheetClass.TotalUsedColumnWidths < VariablesClass.SPG_WIDTH_PORTRAIT)
            {
                this.PageSettings.Orientation = PageOrientation.Portrait;
                this.PrintWidth = VariablesClass.AR_WIDTH_PORTRAIT;

                this.tempPage.Orientation = PageOrientation.Portrait;
            }
            else
            {
                this.PageSettings.Orientation = PageOrientation.Landscape;
                this.PrintWidth = VariablesClass.AR_WIDTH_LANDSCAPE;

                this.tempPage.Orientation = PageOrientation.Landscape;
            }

            // The footer line spans the print width less both margins. The footer image copies its
            // left and width from this line further down.
            pageFooterLine.X1 = VariablesClass.AR_LEFT_MARGIN;
            pageFooterLine.X2 = this.PrintWidth - VariablesClass.AR_RIGHT_MARGIN;

            this.datePrintedLabel.Left = VariablesClass.AR_LEFT_MARGIN;
            this.datePrintedLabel.Width = this.PrintWidth - VariablesClass.AR_LEFT_MARGIN - VariablesClass.AR_RIGHT_MARGIN;

            this.unauditedLabel.Left = VariablesClass.AR_LEFT_MARGIN;
            this.unauditedLabel.Width = this.PrintWidth - VariablesClass.AR_LEFT_MARGIN - VariablesClass.AR_RIGHT_MARGIN;

            // The watermark combines the option text with the worksheet background image.
            this.Watermark = PreviewTools.DrawText(this.previewOptions.Watermark, this.worksheetClass.BackgroundImage);

            // Report worksheets show the watermark on page 1 only.
            if (this.worksheetClass.Worksheet.StartsWith("Report"))
            {
                this.WatermarkPrintOnPages = "1";
            }

            // A background image is scaled to fit with Zoom. A text-only watermark is clipped.
            if (this.worksheetClass.BackgroundImage != null)
            {
                this.WatermarkSizeMode = SizeModes.Zoom;
            }
            else
            {
                this.WatermarkSizeMode = SizeModes.Clip;
            }

            // report header
            Picture reportHeaderImage = new Picture();

            // The image is 8.6 wide and its height comes from HeaderHeight divided by 12 through
            // CmToInch. For example, a HeaderHeight of 120 passes 10. The picture is added to the
            // section only when an image exists.
            if (this.worksheetClass.ReportHeaderImage != null)
            {
                reportHeaderImage.Size = new SizeF(8.6F, CmToInch(((float)previewOptions.HeaderHeight / 12)));
                reportHeaderImage.Image = this.worksheetClass.ReportHeaderImage;
                this.reportHeader.Controls.Add(reportHeaderImage);
            }

            // footer image
            this.pageFooterImage.PictureAlignment = PreviewTools.GetFooterPictureAlignment(previewOptions);
            // Half of GetARVerticalRatio for a height of 1 and the configured footer height.
            this.pageFooterImage.Height = PreviewTools.GetARVerticalRatio(1, previewOptions.FooterHeight) / 2;
            this.pageFooterImage.Left = this.pageFooterLine.Left;
            this.pageFooterImage.Width = this.pageFooterLine.Width;
            this.pageFooterImage.SizeMode = SizeModes.Zoom;

            // A report footer image takes precedence over the page footer image. With neither, the
            // picture stays empty.
            if (this.worksheetClass.ReportFooterImage != null)
            {
                this.pageFooterImage.Image = this.worksheetClass.ReportFooterImage;
            }
            else if (this.worksheetClass.PageFooterImage != null)
            {
                this.pageFooterImage.Image = this.worksheetClass.PageFooterImage;
            }

            // report header paragraph
            if (this.worksheetClass.ReportHeaderParagraph.Rows.Count > 0)
            {
                if (this.worksheetClass.BackgroundImage != null)
                {
                    this.reportHeaderRowTop = (float)((this.worksheetClass.TopMargin + this.previewOptions.HeaderHeight) / (VariablesClass.VERTICAL_RATIO * 2));
                }
                else if (this.worksheetClass.ReportHeaderImage != null)
                {
                    this.reportHeaderRowTop = reportHeaderImage.Height;

                    this.worksheetClass.ReportHeaderParagraph.RemoveLeadingEmptyRows();
                }
                else
                {
                    this.reportHeaderRowTop = (float)(this.worksheetClass.TopMargin / (VariablesClass.VERTICAL_RATIO * 2));
                }

                // Each row is placed at the running offset, which then advances by RowHeight /
                // VERTICAL_RATIO. With a ratio of 100, a row of height 25 that starts at 0.2 moves
                // the offset to 0.45.
                foreach (KeyValuePair<int, RowClass> rowEntry in this.worksheetClass.ReportHeaderParagraph.Rows)
                {
                    RowClass rowClass = rowEntry.Value;

                    PreviewTools.PopulateRowClassInSection(this.PageSettings.Orientation, this.reportHeader, this.tempPage, this.companySettings, this.previewOptions, this.worksheetClass, rowClass, this.reportHeaderRowTop);

                    this.reportHeaderRowTop += (float)(rowClass.RowHeight / VariablesClass.VERTICAL_RATIO);

                    // ARRowTop receives the offset after advancing, so it holds the bottom edge of
                    // the row.
                    rowEntry.Value.ARRowTop = this.reportHeaderRowTop;
                }
            }

            // page header paragraph
            ParagraphClass pageHeaderParagraph = this.PageSettings.Orientation == PageOrientation.Landscape ? this.worksheetClass.PageHeaderParagraph_Landscape : this.worksheetClass.PageHeaderParagraph;
            if (pageHeaderParagraph.Rows.Count > 0)
            {
                this.pageHeaderRowTop = (float)(this.worksheetClass.TopMargin / (VariablesClass.VERTICAL_RATIO * 2));

                // A stand-alone worksheet carrying only the name and column widths. Its
                // UsedColumns is filled from the header cells' column keys, each key once, so the
                // header report lays out just those columns.
                WorksheetClass gettingWorksheetClass = new WorksheetClass(this.worksheetClass.Worksheet)
                {
                    ColumnWidths = this.worksheetClass.ColumnWidths
                };

                foreach (KeyValuePair<int, RowClass> rowEntry in pageHeaderParagraph.Rows)
                {
                    foreach (KeyValuePair<int, CellClass> cellEntry in rowEntry.Value.Cells)
                    {
                        if (!gettingWorksheetClass.UsedColumns.Contains(cellEntry.Key))
                        {
                            gettingWorksheetClass.UsedColumns.Add(cellEntry.Key);
                        }
                    }
                }

                List<RowClass> rows = new List<RowClass>(pageHeaderParagraph.Rows.Values);

                // The header rows are run through a separate HeaderReport, whose data source is
                // the row positions 0 to n-1. That report measures the real height and top of each
                // row.
                ZentaTro.Preview.HeaderReport headerReport = new ZentaTro.Preview.HeaderReport(this.companySettings, this.previewOptions, gettingWorksheetClass, rows);

                List<int> rowsList = new List<int>();

                for (int rl = 0; rl < pageHeaderParagraph.Rows.Count; rl++)
                    rowsList.Add(rl);

                headerReport.PageSettings.Orientation = this.PageSettings.Orientation;

                headerReport.DataSource = rowsList;
                headerReport.Run();

                int iPos = 0;

                // Measured heights are scaled by Zoom and matched to rows by their position in
                // enumeration order. The tops here are replaced again in the placement loop below.
                foreach (KeyValuePair<int, RowClass> rowEntry in pageHeaderParagraph.Rows)
                {
                    rowEntry.Value.ARRowHeight = headerReport.rowHeights[iPos] * (float)this.worksheetClass.Zoom;
                    rowEntry.Value.ARRowTop = headerReport.rowTops[iPos];
                    iPos++;
                }

                // The row two keys after each underlined row becomes an empty spacer when it has
                // no content or bottom border. For example, an underlined row 5 checks key 7.
                var underlinedRowList = new List<int>();

                foreach (KeyValuePair<int, RowClass> rowEntry in pageHeaderParagraph.Rows)
                {
                    if (rowEntry.Value.UnderlinedRow)
                    {
                        underlinedRowList.Add(rowEntry.Value.RowIndex);
                    }
                }

                foreach (int roIndex in underlinedRowList)
                {
                    if (pageHeaderParagraph.Rows.ContainsKey(roIndex + 2) && pageHeaderParagraph.Rows[roIndex + 2].ContainsNoContentOrBottomBorders())
                    {
                        pageHeaderParagraph.Rows[roIndex + 2].EmptyRow = true;
                    }
                }

                // Rows are stacked using the measured heights. As with the report header, ARRowTop
                // ends up holding each row's bottom edge.
                foreach (KeyValuePair<int, RowClass> rowEntry in pageHeaderParagraph.Rows)
                {
                    PreviewTools.PopulateRowClassInSection(this.PageSettings.Orientation, this.pageHeader, this.tempPage, this.companySettings, this.previewOptions, this.worksheetClass, rowEntry.Value, this.pageHeaderRowTop);
                    this.pageHeaderRowTop += rowEntry.Value.ARRowHeight;

                    rowEntry.Value.ARRowTop = this.pageHeaderRowTop;
                }
            }
            else if (this.previewOptions.PageBorderVisible)
            {
                RowClass rowClass = new RowClass(string.Empty, 0, null)
                {
                    EmptyRow = true
                };

                PreviewTools.PopulateRowClassInSection(this.PageSettings.Orientation, this.pageHeader, this.tempPage, this.companySettings, this.previewOptions, this.worksheetClass, rowClass, this.pageHeaderRowTop);
            }

            // fix report streams with no white space after header image
            if (this.worksheetClass.Worksheet.StartsWith("Report"))
            {
                // The textbox has no text; its 0.7 height alone reserves the space.
                TextBox whiteSpace = new TextBox()
                {
                    Height = 0.7F
                };

                this.pageHeader.Controls.Add(whiteSpace);
            }

            // group header / footer
            this.groupHeader.Height = 0;

            // The continued label lines up with the expander column of the worksheet.
            this.continuedLabel.Left = PreviewTools.GetARLeftForWorksheet(companySettings, previewOptions, worksheetClass, null, previewOptions.ExpanderColumnIndex);

            // header / footer Settings
            this.SetHeaderSettings(this.groupHeader, this.previewOptions.GroupHeaderSettings);
            this.SetHeaderSettings(this.worksheetHeader, this.previewOptions.WorksheetHeaderSettings);
            this.SetHeaderSettings(this.chapterHeader, this.previewOptions.ChapterHeaderSettings);
            this.SetHeaderSettings(this.paragraphHeader, this.previewOptions.ParagraphHeaderSettings);

            if (this.previewOptions.Dev)
            {
                float devHeight = 0.015F;

                // bands
                this.pageHeader.BackColor = Color.Gainsboro;

                this.worksheetHeader.Height = devHeight;
                this.worksheetHeader.BackColor = Color.Red;

                this.groupHeader.BackColor = Color.LightBlue;

                this.chapterHeader.Height = devHeight;
                this.chapterHeader.BackColor = Color.Pink;

                this.paragraphHeader.Height = devHeight;
                this.paragraphHeader.BackColor = Color.Gainsboro;
            }

            // add worksheet bookmark
            this.detail.AddBookmark(this.worksheetClass.Worksheet);

            // textboxes
            for (int i = 0; i < this.worksheetClass.UsedColumns.Count; i++)
            {
                float left = PreviewTools.GetARLeftForWorksheet(this.companySettings, this.previewOptions, this.worksheetClass, this.chapterClass, this.worksheetClass.UsedColumns[i]);
                TextBox textBox = PreviewTools.CreateTextboxInSectionForColumnWidth(this.detail, 0, left, VariablesClass.INITIAL_WIDTH);
                textBox.Tag = i;

                this.textBoxes.Add(this.worksheetClass.UsedColumns[i], textBox);
            }

            this.rowPicture = PreviewTools.CreatePictureInSectionForColumnWidth(this.detail, 0, 0, VariablesClass.INITIAL_WIDTH);


            // XBRL
            if (this.previewOptions.XBRLWriter != null)
            {
                if (!this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary.ContainsKey(this.worksheetClass.Worksheet))
                {
                    this.previewOptions.XBRLWriter.HeaderHTMLDictionary.Add(this.worksheetClass.Worksheet, string.Empty);
                    this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary.Add(this.worksheetClass.Worksheet, new System.Web.UI.HtmlTextWriter(new StringWriter()));
                }
                else if (this.worksheetClass.Worksheet.Equals("Index"))
                {
                    this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet] = new System.Web.UI.HtmlTextWriter(new StringWriter());
                }

                XBRLTools.RenderPageTop(this.previewOptions.XBRLWriter, this.worksheetClass.Worksheet, this.worksheetClass.BackgroundImage, this.PageSettings.Orientation == PageOrientation.Landscape);

                // The worksheet name is lowercased before the lookup, so the auto-map list is
                // matched case-insensitively.
                if (MINENO.LISTS.XBRLAutoMapSheets.Contains(this.worksheetClass.Worksheet.ToLower()))
                {
                    this.autoMappedTagName = XBRLTools.GetAutoMappedTagName(this.previewOptions.XBRLWriter.DisclosureType, this.worksheetClass.Worksheet);
                }

                // Rendering the auditor or directors worksheet records in the writer that the
                // report is present.
                if (this.worksheetClass.Worksheet.ToLower() == "auditor")
                {
                    this.previewOptions.XBRLWriter.DeclarationOfAuditorsReportPresence = true;
                }

                if (this.worksheetClass.Worksheet.ToLower() == "directors")
                {
                    this.previewOptions.XBRLWriter.DeclarationOfDirectorsReportPresence = true;
                }
            }

        }

        /// <summary>
        /// Copies five grouping properties from the options onto a designer group header.
        /// </summary>
        private void SetHeaderSettings(GroupHeader header, GroupSettings settings)
        {
            header.DataField = settings.DataField;
            header.KeepTogether = settings.KeepTogether;
            header.GroupKeepTogether = settings.GroupKeepTogether;
            header.RepeatStyle = settings.RepeatStyle;
            header.NewPage = settings.NewPage;
        }

        /// <summary>
        /// Adds a calculated field that FetchData counts up. Its initial value of -1 makes the
        /// first record index 0.
        /// </summary>
        private void PreviewReport_DataInitialize(object sender, EventArgs e)
        {
            this.Fields.Add("$RecordIndex");
            this.Fields["$RecordIndex"].Value = -1;
        }

        /// <summary>
        /// Called once per record. It advances the record index and pairs records with chapters by
        /// position. For example, with 3 chapters and 5 records, records 0 to 2 get chapters 0 to
        /// 2, and records 3 and 4 keep chapter 2 because the counter has passed the end of the
        /// list.
        /// </summary>
        private void PreviewReport_FetchData(object sender, SectionReport.FetchEventArgs eArgs)
        {
            this.Fields["$RecordIndex"].Value = (int)this.Fields["$RecordIndex"].Value + 1;

            this.chapterCounter++;
            if (this.chapterCounter < this.worksheetClass.Chapters.Count)
            {
                this.chapterClass = this.worksheetClass.Chapters[this.chapterCounter];
            }
        }

        /// <summary>
        /// Shows the report header only when it has rows. Its height is the final row offset from
        /// ReportStart plus VERTICAL_RATIO / 100.
        /// </summary>
        private void reportHeader_Format(object sender, EventArgs e)
        {
            // hide empty header
            if (this.worksheetClass.ReportHeaderParagraph.Rows.Count > 0)
            {
                this.reportHeader.Visible = true;
                this.reportHeader.Height = (float)(reportHeaderRowTop + VariablesClass.VERTICAL_RATIO / 100);
            }
            else
            {
                this.reportHeader.Visible = false;
            }

            if (this.reportHeader.Visible)
            {
                // Bottom borders are drawn straight onto the current page, not added as section
                // controls.
                PreviewTools.DrawBottomBorders(this.companySettings, this.previewOptions, this.worksheetClass, this.worksheetClass.ReportHeaderParagraph, this.CurrentPage, this.reportHeader);

                // XBRL
                if (this.previewOptions.XBRLWriter != null)
                {
                    // When a tagged block is open, the header HTML is wrapped in exclude tags so
                    // that it falls outside the tagged content.
                    if (this.previewOptions.XBRLWriter.ActiveBlockTags.Count > 0)
                    {
                        XBRLTools.RenderExcludeOpeningTag(this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet]);
                    }

                    // On page 1 the header controls are converted to HTML and cached. Later pages
                    // instead close the open table and page elements, start a new page top, and
                    // reuse the cached header HTML.
                    if (this.PageNumber == 1)
                    {
                        this.previewOptions.XBRLWriter.HeaderHTMLDictionary[this.worksheetClass.Worksheet] = XBRLTools.RenderSectionControlsToXBRL(this.previewOptions, this.companySettings, this.worksheetClass, this.reportHeader, this.PageSettings.Orientation == PageOrientation.Landscape);
                    }
                    else
                    {
                        this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet].RenderEndTagWithLineFeed("table");
                        this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet].RenderEndTagWithLineFeed("page");
                        XBRLTools.RenderPageTop(this.previewOptions.XBRLWriter, this.worksheetClass.Worksheet, null, this.PageSettings.Orientation == PageOrientation.Landscape);
                    }

                    this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet].InnerWriter.WriteLine(this.previewOptions.XBRLWriter.HeaderHTMLDictionary[this.worksheetClass.Worksheet]);

                    if (this.previewOptions.XBRLWriter.ActiveBlockTags.Count > 0)
                    {
                        XBRLTools.RenderExcludeClosingTag(this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet]);
                    }
                }
            }
        }

        /// <summary>
        /// Decides the page header's visibility on every page. With its own rows it is shown and
        /// sized from ReportStart's offset. With only a report header, it is hidden on the first
        /// call and shown afterwards. With neither, it is shown. The XBRL part follows the report
        /// header's pattern.
        /// </summary>
        private void pageHeader_Format(object sender, EventArgs e)
        {
            this.pageHeaderCounter++;

            // hide empty page headers
            if (this.worksheetClass.PageHeaderParagraph.Rows.Count > 0)
            {
                this.pageHeader.Visible = true;
                this.pageHeader.Height = (float)(pageHeaderRowTop + VariablesClass.VERTICAL_RATIO / 100);
            }
            else if (this.worksheetClass.ReportHeaderParagraph.Rows.Count > 0)
            {
                if (this.pageHeaderCounter > 1)
                {
                    this.pageHeader.Visible = true;
                }
                else
                {
                    this.pageHeader.Visible = false;
                }
            }
            else
            {
                this.pageHeader.Visible = true;
            }

            if (this.pageHeader.Visible)
            {

                PreviewTools.DrawBottomBorders(this.companySettings, this.previewOptions, this.worksheetClass, this.worksheetClass.PageHeaderParagraph, this.CurrentPage, this.pageHeader);

                // XBRL
                if (this.previewOptions.XBRLWriter != null)
                {
                    if (this.previewOptions.XBRLWriter.ActiveBlockTags.Count > 0)
                    {
                        XBRLTools.RenderExcludeOpeningTag(this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet]);
                    }

                    if (this.PageNumber == 1)
                    {
                        // This replaces any header HTML that the report header cached for this
                        // worksheet, so later pages repeat the page header's HTML.
                        this.previewOptions.XBRLWriter.HeaderHTMLDictionary[this.worksheetClass.Worksheet] = XBRLTools.RenderSectionControlsToXBRL(this.previewOptions, this.companySettings, this.worksheetClass, this.pageHeader, this.PageSettings.Orientation == PageOrientation.Landscape);
                    }
                    else
                    {
                        XBRLTools.RenderPageTop(this.previewOptions.XBRLWriter, this.worksheetClass.Worksheet, null, this.PageSettings.Orientation == PageOrientation.Landscape);
                    }

                    this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet].InnerWriter.WriteLine(this.previewOptions.XBRLWriter.HeaderHTMLDictionary[this.worksheetClass.Worksheet]);

                    if (this.previewOptions.XBRLWriter.ActiveBlockTags.Count > 0)
                    {
                        XBRLTools.RenderExcludeClosingTag(this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet]);
                    }
                }
            }
        }

        /// <summary>
        /// Blanks tax year header cells marked HideOnLandscape on the listed pages. The absolute
        /// page is StartPageNumber + PageNumber - 1; for example, a start of 10 on page 3 gives 12.
        /// This method clears the text and never puts it back.
        /// </summary>
        private void pageHeader_BeforePrint(object sender, EventArgs e)
        {
            // hide 20XX / 20XX-1 headers on landscape
            if (this.previewOptions.TaxYearHeaderPagesToHide.Count > 0)
            {
                foreach (KeyValuePair<int, RowClass> rowEntry in this.worksheetClass.PageHeaderParagraph.Rows)
                {
                    if (rowEntry.Value.ContainsTaxYearHeaders())
                    {
                        foreach (KeyValuePair<int, CellClass> cellEntry in rowEntry.Value.Cells)
                        {
                            if (cellEntry.Value.HideOnLandscape)
                            {
                                int pageNumber = this.previewOptions.StartPageNumber + this.PageNumber - 1;

                                if (this.previewOptions.TaxYearHeaderPagesToHide.Contains(pageNumber) && cellEntry.Value.TextBox != null)
                                {
                                    cellEntry.Value.TextBox.Text = string.Empty;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lays out one data row using the shared controls. Every textbox and the picture are reset
        /// first, because they still hold the previous row. The row is then recorded in detailRows
        /// for the print events.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            this.rowPicture.Visible = false;
            this.rowPicture.Height = 0;

            foreach (KeyValuePair<int, TextBox> textBoxEntry in this.textBoxes)
            {
                textBoxEntry.Value.Text = string.Empty;
                textBoxEntry.Value.Visible = false;
            }

            // The RowClass of the record that FetchData has just made current.
            var currentRow = this.CurrentRow.RowClass;

            // manual page break
            if (currentRow.ManualPageBreak)
            {
                this.pageBreakHeader.Visible = true;
            }
            else
            {
                this.pageBreakHeader.Visible = false;
            }

            // empty rows
            if (currentRow.EmptyRow)
            {
                this.rowLabel.Height = 0.18F;
                this.rowLabel.Visible = true;
            }
            else
            {
                this.rowLabel.Visible = false;

                if (currentRow.Cells.Count > 0)
                {
                    foreach (KeyValuePair<int, CellClass> cellEntry in currentRow.Cells)
                    {
                        // picture
                        if (cellEntry.Value.Image != null)
                        {
                            this.rowPicture.Visible = true;

                            this.rowPicture.Image = cellEntry.Value.Image;

                            // Image geometry comes from the horizontal and vertical ratio helpers,
                            // with the left divided by 5, the width by 3.5 and the height by 1.
                            this.rowPicture.Left = PreviewTools.GetARHorizontalRatio(this.worksheetClass, cellEntry.Value.ImageLeft) / 5;
                            this.rowPicture.Width = PreviewTools.GetARHorizontalRatio(this.worksheetClass, cellEntry.Value.ImageWidth) / 3.5F;
                            this.rowPicture.Height = PreviewTools.GetARVerticalRatio(this.worksheetClass, cellEntry.Value.ImageHeight) / 1;
                        }
                        // text
                        else
                        {
                            // Looks the textbox up by column index. A cell whose column is not in
                            // UsedColumns has no textbox, and the lookup throws.
                            TextBox textBox = this.textBoxes[cellEntry.Value.ColumnIndex];
                            textBox.Tag = cellEntry.Value;

                            textBox.Visible = true;

                            // Each textbox starts at 0.1 high. detail_BeforePrint later evens out
                            // all the boxes in the row.
                            textBox.Height = 0.100F;
                            textBox.Width = PreviewTools.GetARWidthForWorksheet(this.worksheetClass, this.chapterClass, cellEntry.Value);

                            // hide inspector function marker
                            if (currentRow.HeaderRow && cellEntry.Value.ColumnIndex == this.previewOptions.NoteNumberColumnIndex)
                            {
                                textBox.Width -= (float)0.025;
                            }

                            textBox.Text = cellEntry.Value.Content;

                            PreviewTools.StyleTextboxFont(this.worksheetClass, textBox, cellEntry.Value);

                            // Positive numbers get a right padding of 3 when right-aligned, and
                            // none otherwise. In every padded case, top alignment shifts the text
                            // up by 1, bottom alignment shifts it down by 2, and centre adds no
                            // shift.
                            if (cellEntry.Value.IsNumber && PreviewTools.TextIsPositiveNumber(cellEntry.Value.Content))
                            {
                                if (cellEntry.Value.HorizontalAlign == TextAlignment.Right)
                                {
                                    switch (cellEntry.Value.VerticalAlign)
                                    {
                                        case VerticalAlignment.Top:
                                            textBox.Padding = new PaddingEx(0, -1, 3, 1);
                                            break;
                                        case VerticalAlignment.Center:
                                            textBox.Padding = new PaddingEx(0, 0, 3, 0);
                                            break;
                                        case VerticalAlignment.Bottom:
                                            textBox.Padding = new PaddingEx(0, 2, 3, -2);
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (cellEntry.Value.VerticalAlign)
                                    {
                                        case VerticalAlignment.Top:
                                            textBox.Padding = new PaddingEx(0, -1, 0, 1);
                                            break;
                                        case VerticalAlignment.Center:
                                            textBox.Padding = new PaddingEx(0, 0, 0, 0);
                                            break;
                                        case VerticalAlignment.Bottom:
                                            textBox.Padding = new PaddingEx(0, 2, 0, -2);
                                            break;
                                    }
                                }
                            } // table46 fix
                            else if (PreviewTools.CellClassHasBorders(cellEntry.Value))
                            {
                                switch (cellEntry.Value.HorizontalAlign)
                                {
                                    case TextAlignment.Left:
                                    case TextAlignment.Justify:
                                        switch (cellEntry.Value.VerticalAlign)
                                        {
                                            case VerticalAlignment.Top:
                                                textBox.Padding = new PaddingEx(0, -1, 0, 1);
                                                break;
                                            case VerticalAlignment.Center:
                                                textBox.Padding = new PaddingEx(0, 0, 0, 0);
                                                break;
                                            case VerticalAlignment.Bottom:
                                                textBox.Padding = new PaddingEx(0, 2, 0, -2);
                                                break;
                                        }
                                        break;
                                    default:
                                        switch (cellEntry.Value.VerticalAlign)
                                        {
                                            case VerticalAlignment.Top:
                                                textBox.Padding = new PaddingEx(0, -1, 0, 1);
                                                break;
                                            case VerticalAlignment.Center:
                                                textBox.Padding = new PaddingEx(0, 0, 0, 0);
                                                break;
                                            case VerticalAlignment.Bottom:
                                                textBox.Padding = new PaddingEx(0, 2, 0, -2);
                                                break;
                                        }
                                        break;
                                };
                            }
                            else
                            {
                                textBox.Padding = new PaddingEx(0, 0, 0, 0);
                            }

                            // Any orientation other than Horizontal renders as vertical text.
                            textBox.VerticalText = cellEntry.Value.Orientation != CellClass.CellOrientation.Horizontal;

                            this.tempPage.Font = textBox.Font;

                            // Measures the unwrapped text width using the textbox font.
                            float measurement = this.tempPage.MeasureText(textBox.Text).Width;

                            // Left-aligned text that does not wrap and is wider than its box may
                            // spill right. It widens to the measured width, with CanGrow turned
                            // off, when the next column's cell is blank. It also widens when the
                            // row has no next cell. If the next cell has content, the width is
                            // kept.
                            if (textBox.WrapMode == WrapMode.NoWrap && textBox.Width < measurement && textBox.Alignment == TextAlignment.Left)
                            {
                                CellClass nextCell;
                                if (currentRow.Cells.TryGetValue(cellEntry.Key + 1, out nextCell))
                                {
                                    if (String.IsNullOrWhiteSpace(nextCell.Content))
                                    {
                                        textBox.Width = measurement;
                                        textBox.CanGrow = false;
                                    }
                                }
                                else
                                {
                                    textBox.Width = measurement;
                                }
                            }
                        }
                    }
                }
            }

            // The key is unique because the counter increments right after, so the Add call never
            // meets a duplicate key.
            this.detailRows.Add(this.detailFormatRowCounter, currentRow);

            this.detailFormatRowCounter++;
        }

        /// <summary>
        /// Not actually relative to. The input must be a ratio of the output.
        /// The purpose of this function is to convert the control/label cordinates
        /// to an area that mirrors the PDF co-ordinates (for the PDF generated later).
        /// </summary>
        /// <param name="actual">Actual of current page window.</param>
        /// <param name="max">Max of current page window.</param>
        /// <param name="newMax">New max of second page window.</param>
        private double RelativeTo(float actual, float max, float newMax)
        {
            // Scales a position to the new range and rounds it to a whole number. For example,
            // 4.25 within 8.5 scaled to 595 gives 297.5, which Math.Round's default to-even rule
            // makes 298. A max of zero yields a non-finite result rather than an exception, since
            // the division is in float.
            float ratio = actual / max;

            return Math.Round(newMax * ratio, 0);
        }

        /// <summary>
        /// Runs after a detail prints, with that row's final location known. It draws underlines
        /// and cell borders onto the page, records signature positions, and writes the row's XBRL.
        /// Any XBRL tagged blocks that the row starts are opened here, and those it ends are closed
        /// here.
        /// </summary>
        private void detail_AfterPrint(object sender, EventArgs e)
        {
            // Uses its own counter, so it pairs with the Format call of the same order.
            RowClass currentRow = this.detailRows[this.detailAfterPrintRowCounter];

            if (currentRow.UnderlinedRow)
            {
                ParagraphClass paragraphClass = new ParagraphClass();
                paragraphClass.Rows.Add(currentRow.RowIndex, currentRow);

                // The underline sits one ARRowHeight below the row's printed Y. Cell borders are
                // skipped for underlined rows.
                float bottom = this.detail.CurrentLocation.Y + currentRow.ARRowHeight;

                PreviewTools.DrawBottomBorder(this.companySettings, this.previewOptions, this.worksheetClass, this.CurrentPage, currentRow.UnderlinedRowBorderWeight, bottom);
            }

            foreach (KeyValuePair<int, CellClass> cellEntry in currentRow.Cells)
            {
                if (cellEntry.Value.Image == null)
                {
                    TextBox textBox = this.textBoxes[cellEntry.Value.ColumnIndex];

                    if (!currentRow.UnderlinedRow)
                    {
                        PreviewTools.DrawBordersForTextbox(this.previewOptions, this.CurrentPage, cellEntry.Value, this.detail.CurrentLocation, textBox);
                    }

                    if (!string.IsNullOrEmpty(cellEntry.Value.Signatory))
                    {
                        // X comes from the textbox left against the paper width, and Y from the
                        // printed row against the paper height, then 45 is subtracted from Y. The
                        // page number adds this report's PageNumber to ActualPageNumber.
                        double pwX = RelativeTo(textBox.Left, this.PageSettings.PaperWidth, 595F);
                        double pwY = RelativeTo(this.detail.CurrentLocation.Y, this.PageSettings.PaperHeight, 842F);

                        this.signatures.Add(new SignatureClass(cellEntry.Value.Signatory, previewOptions.ActualPageNumber + PageNumber, pwX, pwY - 45));
                    }
                }

            }

            // XBRL
            if (this.previewOptions.XBRLWriter != null)
            {
                // Mappings come first from the row GUID. Only if that yields none, and the row
                // starts a named range, are they gathered from each cell's named range. Each
                // gathered entry gets its cell's NamedRangeMapType before being appended.
                List<XBRLMappingClass> rowXBRLMappingList = null;

                if (!string.IsNullOrEmpty(currentRow.RowGUID) && this.previewOptions.XBRLWriter.MappedToDictionary.ContainsKey(currentRow.RowGUID))
                {
                    rowXBRLMappingList = this.previewOptions.XBRLWriter.MappedToDictionary[currentRow.RowGUID];
                }

                if (rowXBRLMappingList == null && currentRow.ContainsNamedRangeStartCell())
                {
                    foreach (KeyValuePair<int, CellClass> cell in currentRow.Cells)
                    {
                        if (!string.IsNullOrEmpty(cell.Value.NamedRange))
                        {
                            if (this.previewOptions.XBRLWriter.MappedToDictionary.ContainsKey(cell.Value.NamedRange))
                            {
                                if (rowXBRLMappingList == null)
                                {
                                    rowXBRLMappingList = new List<XBRLMappingClass>();
                                }

                                List<XBRLMappingClass> namedRangeMappingList = new List<XBRLMappingClass>(this.previewOptions.XBRLWriter.MappedToDictionary[cell.Value.NamedRange]);
                                foreach (XBRLMappingClass mapping in namedRangeMappingList)
                                {
                                    mapping.MapType = cell.Value.NamedRangeMapType;
                                }
                                rowXBRLMappingList.AddRange(namedRangeMappingList.ToArray());
                            }
                        }
                    }
                }

                // The worksheet-wide auto-mapped tag is opened before the first row that prints,
                // as long as it is known and not already open. It is then recorded in
                // ActiveBlockTags and AFSInstanceTags, which keeps it from opening twice.
                if (!string.IsNullOrEmpty(this.autoMappedTagName) && !this.previewOptions.XBRLWriter.ActiveBlockTags.ContainsKey(this.autoMappedTagName))
                {
                    if (this.previewOptions.XBRLWriter.TagsDictionary.ContainsKey(this.autoMappedTagName))
                    {
                        XBRLTagItem tagItem = this.previewOptions.XBRLWriter.TagsDictionary[this.autoMappedTagName];

                        XBRLTools.AddElementOfType(this.previewOptions.XBRLWriter, this.companySettings, this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet], this.previewOptions.Consolidation, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, null, false, false, null, tagItem, null);

                        this.previewOptions.XBRLWriter.ActiveBlockTags.Add(this.autoMappedTagName, tagItem);
                        this.previewOptions.XBRLWriter.AFSInstanceTags.Add(string.Format("ConsolidatedMember_{0}:{1}", tagItem.Prefix, tagItem.Tag));
                    }
                }

                // A row's start mapping opens its own block unless that block is already open. If
                // the start mapping is the auto-mapped tag itself, the row is rendered with an
                // empty mapping list, since that tag already wraps the whole worksheet.
                XBRLMappingClass startMappingClass = XBRLTools.GetStartMappingClassForRow(this.previewOptions.XBRLWriter.TagsDictionary, rowXBRLMappingList);
                if (startMappingClass != null)
                {
                    if (startMappingClass.Tag != this.autoMappedTagName)
                    {
                        if (!this.previewOptions.XBRLWriter.ActiveBlockTags.ContainsKey(startMappingClass.Tag))
                        {
                            if (this.previewOptions.XBRLWriter.TagsDictionary.ContainsKey(startMappingClass.Tag))
                            {
                                XBRLTagItem tagItem = this.previewOptions.XBRLWriter.TagsDictionary[startMappingClass.Tag];

                                XBRLTools.AddElementOfType(this.previewOptions.XBRLWriter, this.companySettings, this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet], this.previewOptions.Consolidation, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, null, false, false, null, tagItem, null);

                                this.previewOptions.XBRLWriter.ActiveBlockTags.Add(startMappingClass.Tag, tagItem);
                                this.previewOptions.XBRLWriter.AFSInstanceTags.Add(string.Format("ConsolidatedMember_{0}:{1}", tagItem.Prefix, tagItem.Tag));
                            }
                        }
                    }
                    else
                    {
                        rowXBRLMappingList = new List<XBRLMappingClass>();
                    }
                }

                // Renders the row's controls to HTML with whatever mappings were collected.
                XBRLTools.RenderDetailControlsToXBRL(this.previewOptions.XBRLWriter, this.companySettings, this.previewOptions.Consolidation, this.worksheetClass, this.detail, this.PageSettings.Orientation == PageOrientation.Landscape, currentRow, rowXBRLMappingList);

                // Rows that end a named range append that range's mappings. The list the end
                // lookup sees can therefore also contain the mappings added for the start.
                if (currentRow.ContainsNamedRangeEndCell())
                {
                    foreach (KeyValuePair<int, CellClass> cell in currentRow.Cells)
                    {
                        if (!string.IsNullOrEmpty(cell.Value.NamedRange))
                        {
                            if (this.previewOptions.XBRLWriter.MappedToDictionary.ContainsKey(cell.Value.NamedRange))
                            {
                                if (rowXBRLMappingList == null)
                                {
                                    rowXBRLMappingList = new List<XBRLMappingClass>();
                                }

                                List<XBRLMappingClass> namedRangeMappingList = new List<XBRLMappingClass>(this.previewOptions.XBRLWriter.MappedToDictionary[cell.Value.NamedRange]);
                                foreach (XBRLMappingClass mapping in namedRangeMappingList)
                                {
                                    mapping.MapType = cell.Value.NamedRangeMapType;
                                }
                                rowXBRLMappingList.AddRange(namedRangeMappingList.ToArray());
                            }
                        }
                    }
                }

                // Closing the block writes the ix:nonNumeric closing tag and then a div end. Both
                // must match what AddElementOfType opened, and the tag then leaves
                // ActiveBlockTags.
                XBRLMappingClass endMappingClass = XBRLTools.GetEndMappingClassForRow(this.previewOptions.XBRLWriter.TagsDictionary, rowXBRLMappingList);
                if (endMappingClass != null)
                {
                    // close the open ix:nonNumeric element
                    XBRLTools.RenderXBRLElementClosingTag(this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet], "ix:nonNumeric");
                    this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet].RenderEndTagWithLineFeed("div");

                    this.previewOptions.XBRLWriter.ActiveBlockTags.Remove(endMappingClass.Tag);
                }

                // Recorded for the page footer's blank-area calculation.
                this.lastVerticalElementRendered = this.detail.CurrentLocation.Y + this.detail.Height;
            }

            // increment counter
            this.detailAfterPrintRowCounter++;
        }

        /// <summary>
        /// Adds navigation bookmarks and gives every text cell in the row the height of the tallest
        /// one. A scroll target takes precedence: a ScrollToRowGUID, or a positive
        /// ScrollToRowIndex, marks the paragraph containing it. The worksheet and note bookmarks
        /// are added in this method only when neither target is set.
        /// </summary>
        private void detail_BeforePrint(object sender, EventArgs e)
        {
            RowClass currentRow = this.detailRows[this.detailBeforePrintRowCounter];

            // add link to bookmark
            if (!string.IsNullOrEmpty(this.worksheetClass.ScrollToRowGUID))
            {
                if (this.CurrentRow.ParagraphClass.ContainsRowGUID(this.worksheetClass.ScrollToRowGUID))
                {
                    string scrollToBookmark = "SCROLL_TO_HERE";

                    this.detail.AddBookmark(scrollToBookmark);
                }
            }
            else if (this.worksheetClass.ScrollToRowIndex > 0)
            {
                ParagraphClass paragraphClass = this.CurrentRow.ParagraphClass;
                // The paragraph matches when ScrollToRowIndex lies between its start and end row
                // indexes, both inclusive.
                if (paragraphClass.StartRowIndex <= this.worksheetClass.ScrollToRowIndex && paragraphClass.EndRowIndex >= this.worksheetClass.ScrollToRowIndex)
                {
                    string scrollToBookmark = "SCROLL_TO_HERE";
                    this.detail.AddBookmark(scrollToBookmark);
                }
            }
            else
            {
                // worksheet bookmark
                string bookmark = PreviewTools.NormalisedWorksheetName(this.worksheetClass.Worksheet);
                if (!this.bookmarksAdded.Contains(bookmark))
                {
                    this.detail.AddBookmark(bookmark);
                    this.bookmarksAdded.Add(bookmark);
                }

                // note bookmark
                if (this.worksheetClass.Worksheet == "AccPolicies" || this.worksheetClass.Worksheet.StartsWith("Notes"))
                {
                    // Notes and accounting policy chapters get an outline entry for major headings
                    // only, meaning Major above 0, Minor 0 and a title. For example, Major 3 with
                    // title Revenue gives "    3.0  -  Revenue".
                    if (this.chapterClass.Major > 0 && this.chapterClass.Minor == 0 && !string.IsNullOrEmpty(this.chapterClass.Title))
                    {
                        bookmark = "    " + this.chapterClass.Major + "." + this.chapterClass.Minor + "  -  " + this.chapterClass.Title;
                        this.detail.AddBookmark(bookmark);
                        this.bookmarksAdded.Add(bookmark);
                    }
                }
            }
            // set the max height to all the textboxes in a row and change all the texboxes in the row accordingly
            float maxRowHeight = 0;

            foreach (KeyValuePair<int, CellClass> cellEntry in currentRow.Cells)
            {
                if (cellEntry.Value.Image == null)
                {
                    TextBox textBox = this.textBoxes[cellEntry.Value.ColumnIndex];
                    maxRowHeight = Math.Max(maxRowHeight, textBox.Height);
                }
            }

            foreach (KeyValuePair<int, CellClass> cellEntry in currentRow.Cells)
            {
                if (cellEntry.Value.Image == null)
                {
                    TextBox textBox = this.textBoxes[cellEntry.Value.ColumnIndex];

                    textBox.Tag = cellEntry.Value;

                    textBox.Height = maxRowHeight;

                    currentRow.ARRowHeight = maxRowHeight;
                }
            }

            this.detailBeforePrintRowCounter++;
        }

        /// <summary>
        /// Sets the footer line visibility and the printed date. A DatePrintedPosition other than
        /// Left, Center or Right hides the date label. The month name follows the current culture.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            this.pageFooterLine.Visible = this.previewOptions.FooterLineVisible;

            // date printed
            this.datePrintedLabel.Visible = true;

            switch (this.previewOptions.DatePrintedPosition)
            {
                case "Left":
                    this.datePrintedLabel.Alignment = TextAlignment.Left;
                    break;
                case "Center":
                    this.datePrintedLabel.Alignment = TextAlignment.Center;
                    break;
                case "Right":
                    this.datePrintedLabel.Alignment = TextAlignment.Right;
                    break;
                default:
                    this.datePrintedLabel.Visible = false;
                    break;
            }

            this.datePrintedLabel.Text = "Printed on " + DateTime.Now.ToString("dd MMM yyyy");
        }

        /// <summary>
        /// Decides whether this group header shows a continued label. It needs the option on, a
        /// Notes or AccPolicies worksheet and a Major other than "0". With Minor "0" it appears
        /// only when the header is repeating on a new page; with any other Minor it always appears.
        /// </summary>
        private void groupHeader_Format(object sender, EventArgs e)
        {
            bool showContinuedLabel = false;

            if (this.previewOptions.ContinuedHeaderVisible)
            {
                if (((worksheetClass.Worksheet.StartsWith("Notes")) || (worksheetClass.Worksheet.StartsWith("AccPolicies"))))
                {
                    if (this.majorLabel.Text != "0")
                    {
                        if (this.minorLabel.Text == "0")
                        {
                            showContinuedLabel = this.groupHeader.IsRepeating;
                        }
                        else
                        {
                            showContinuedLabel = true;
                        }
                    }
                    else
                    {
                        showContinuedLabel = false;
                    }
                }
                else
                {
                    showContinuedLabel = false;
                }
            }
            else
            {
                showContinuedLabel = false;
            }

            // At outline level 2, a paragraph whose first row is a header row never gets the
            // label.
            if (this.previewOptions.ContinuedHeaderOutlineLevel == 2)
            {
                if (this.CurrentRow.ParagraphClass.Rows.Count > 0)
                {
                    if (this.CurrentRow.ParagraphClass.Rows.Values.First().HeaderRow)
                    {
                        showContinuedLabel = false;
                    }
                }
            }

            if (showContinuedLabel == true)
            {
                // When shown, the header is 0.3 high even if the title is empty and the label
                // blank. The font size is CONTINUED_FONT_SIZE scaled by Zoom.
                this.groupHeader.Height = 0.300F;
                if (!string.IsNullOrEmpty(this.CurrentRow.Title))
                {
                    this.continuedLabel.Font = new Font(this.continuedLabel.Font.Name, VariablesClass.CONTINUED_FONT_SIZE * (float)this.worksheetClass.Zoom, FontStyle.Bold);

                    // Afrikaans financials force the "Afrikaans" language; otherwise the company
                    // locale is used.
                    continuedLabel.Text = DormeVik.Classes.ToolClasses.LocalizationTools.ContinuedHeaderText((this.companySettings.AfrikaansFinancials ? "Afrikaans" : this.companySettings.Locale), this.CurrentRow.Title);
                }
                else
                {
                    this.continuedLabel.Text = string.Empty;
                }
            }
            else
            {
                this.groupHeader.Height = 0;
            }
        }

        /// <summary>
        /// Adjusts each footer just before printing. Its line visibility overrides the value set in
        /// pageFooter_Format.
        /// </summary>
        private void pageFooter_BeforePrint(object sender, EventArgs e)
        {
            pageFooterCounter++;

            // line and footer image
            if (this.worksheetClass.Worksheet.StartsWith("Report"))
            {
                // On Report worksheets the first footer hides the line under a background or
                // footer image. Later footers hide the image, and nothing here makes it visible
                // again.
                if (pageFooterCounter == 1)
                {
                    if (this.worksheetClass.BackgroundImage != null || this.worksheetClass.ReportFooterImage != null)
                    {
                        this.pageFooterLine.Visible = false;
                    }
                    else
                    {
                        this.pageFooterLine.Visible = this.previewOptions.FooterLineVisible;
                    }
                }
                else
                {
                    this.pageFooterImage.Visible = false;
                }
            }
            else
            {
                this.pageFooterLine.Visible = this.previewOptions.FooterLineVisible;
            }

            // vertical alignment
            this.pageFooterLine.Top = 0.1F;
            this.pageFooterImage.Top = this.pageFooterLine.Top + 0.01F;
            // Labels are anchored to the footer bottom. With a height of 0.508 and a label height
            // of 0.144, the date sits at 0.164 and the unaudited label at 0.258, so the two
            // overlap.
            this.datePrintedLabel.Top = this.pageFooter.Height - this.datePrintedLabel.Height - 0.2F;
            this.unauditedLabel.Top = this.datePrintedLabel.Top + this.datePrintedLabel.Height - 0.05F;

            // reset unaudited label visibility
            this.unauditedLabel.Visible = false;

            // The worksheet name is lowercased, so matching is case-insensitive. Only the listed
            // supplementary sheets show the unaudited note, and it is hidden again on each page
            // before the check.
            if (this.previewOptions.UnauditedFooterVisible) // this checks if it is a 'financial statement' - this excludes Reports, Taxes, Skedules etc.
            {
                switch (worksheetClass.Worksheet.ToLower())
                {
                    case "detailedis":
                    case "detailedis1":
                    case "detailedis2":
                    case "detailedis3":
                    case "detailedis4":
                    case "detailedis5":
                    case "detailedis6":
                    case "detailedis7":
                    case "detailedis8":
                    case "detailedis9":
                    case "detailedis10":
                    case "detailedis11":
                    case "detailedis12":
                    case "detailedis13":
                    case "detailedis14":
                    case "detailedis15":
                    case "detailedis16":
                    case "detailedis17":
                    case "detailedis18":
                    case "detailedis19":
                    case "detailedis20":
                    case "manufacts":
                    case "schedules":
                    case "skedules":
                    case "taxcalc":
                        // table20 fix
                        this.unauditedLabel.Visible = true;

                        // table37 fix
                        if (this.companySettings.AfrikaansFinancials)
                        { 
                            this.unauditedLabel.Text = "Die bykomende inligting voorgelê vorm nie deel van die finansiële jaarstate nie en is nie geoudit nie"; 
                        }

                        break;
                }
            }

            // XBRL
            if (this.previewOptions.XBRLWriter != null)
            {
                if (this.previewOptions.XBRLWriter.ActiveBlockTags.Count > 0)
                {
                    XBRLTools.RenderExcludeOpeningTag(this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet]);
                }

                // The space between the last printed detail and the page bottom is written as an
                // empty row, scaled by VERTICAL_RATIO, so the HTML page keeps the printed page's
                // height.
                float unusedAreaY = this.CurrentPage.Height - this.lastVerticalElementRendered;
                XBRLTools.RenderEmptyRow(this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet], this.PageSettings.Orientation == PageOrientation.Landscape, unusedAreaY * VariablesClass.VERTICAL_RATIO);

                this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet].InnerWriter.WriteLine(XBRLTools.RenderSectionControlsToXBRL(this.previewOptions, this.companySettings, this.worksheetClass, this.pageFooter, this.PageSettings.Orientation == PageOrientation.Landscape, this.PageNumber));

                if (this.previewOptions.XBRLWriter.ActiveBlockTags.Count > 0)
                {
                    XBRLTools.RenderExcludeClosingTag(this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet]);
                }
            }
        }

        /// <summary>
        /// Sets the footer height for each page. On page 1 of a Report worksheet with a full-screen
        /// header image or a footer image, it adds FooterHeight / (2 × VERTICAL_RATIO). Every other
        /// page returns to the captured height, so the enlargement never carries over.
        /// </summary>
        private void PreviewReport_PageStart(object sender, EventArgs e)
        {
            // hide the page footer for landscape on the first page if the 'ReportX' image is full screen
            if (this.PageNumber == 1 && this.worksheetClass.Worksheet.StartsWith("Report"))
            {
                if ((this.worksheetClass.PageHeaderImage != null && ImageTools.ImageShouldBeFullscreen(this.worksheetClass.PageHeaderImage)) || this.worksheetClass.ReportFooterImage != null)
                {
                    this.pageFooter.Height = this.initialPageFooterHeight + ((float)this.previewOptions.FooterHeight / (VariablesClass.VERTICAL_RATIO * 2));
                }
                else
                {
                    this.pageFooter.Height = this.initialPageFooterHeight;
                }
            }
            else
            {
                this.pageFooter.Height = this.initialPageFooterHeight;
            }
        }

        /// <summary>
        /// Draws the optional page border and closes the page in the XBRL output.
        /// </summary>
        private void PreviewReport_PageEnd(object sender, EventArgs e)
        {
            // page border
            if (this.previewOptions.PageBorderVisible)
            {
                Border border = new Border();
                border.TopStyle = BorderLineStyle.Solid;
                border.RightStyle = BorderLineStyle.Solid;
                border.BottomStyle = BorderLineStyle.Solid;
                border.LeftStyle = BorderLineStyle.Solid;

                // next line inset from gap
                if (this.PageSettings.Orientation == PageOrientation.Landscape)
                {
                    this.CurrentPage.DrawBorder(border, new RectangleF(new PointF(0.1F, 0.1F), new SizeF(this.PageSettings.PaperHeight - (previewOptions.PageBorderMargin * 2) - 0.025F, this.PageSettings.PaperWidth - (previewOptions.PageBorderMargin * 2) - 0.025F)));
                }
                else
                {
                    this.CurrentPage.DrawBorder(border, new RectangleF(new PointF(0.1F, 0.1F), new SizeF(this.PageSettings.PaperWidth - (previewOptions.PageBorderMargin * 2) - 0.025F, this.PageSettings.PaperHeight - (previewOptions.PageBorderMargin * 2) - 0.025F)));
                }
            }

            // XBRL
            if (this.previewOptions.XBRLWriter != null)
            {
                XBRLTools.RenderPageBottom(this.previewOptions.XBRLWriter, this.worksheetClass.Worksheet, this.worksheetClass.BackgroundImage, this.PageSettings.Orientation == PageOrientation.Landscape);
            }
        }

        /// <summary>
        /// Closes the ix:nonNumeric element and block element of the auto-mapped tag after the last
        /// row. It then removes the tag so the writer's ActiveBlockTags no longer lists it.
        /// </summary>
        private void PreviewReport_ReportEnd(object sender, EventArgs e)
        {
            if (this.previewOptions.XBRLWriter != null)
            {
                if (!string.IsNullOrEmpty(this.autoMappedTagName) && this.previewOptions.XBRLWriter.TagsDictionary.ContainsKey(this.autoMappedTagName))
                {
                    // close last ix:nonNumeric
                    XBRLTools.RenderXBRLElementClosingTag(this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet], "ix:nonNumeric");
                    // close last block element
                    this.previewOptions.XBRLWriter.BodyHTMLWritersDictionary[this.worksheetClass.Worksheet].RenderEndTagWithLineFeed("block element");
                    this.previewOptions.XBRLWriter.ActiveBlockTags.Remove(this.autoMappedTagName);
                }
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup of the sections and controls. The Sections order nests the worksheet,
        /// chapter-GUID, chapter, paragraph and page-break groups around the detail, with the
        /// footers added in reverse. ReportStart later overrides several values set here: margins,
        /// PrintWidth, the groupHeader height and the group header settings.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PreviewReport));
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.rowLabel = new Label();
            this.rowClassIndex = new TextBox();
            this.pageFooter = new PageFooter();
            this.pageFooterImage = new Picture();
            this.datePrintedLabel = new Label();
            this.pageFooterLine = new Line();
            this.unauditedLabel = new Label();
            this.reportHeader = new ReportHeader();
            this.reportFooter = new ReportFooter();
            this.groupHeader = new GroupHeader();
            this.continuedLabel = new Label();
            this.majorLabel = new Label();
            this.minorLabel = new Label();
            this.continuedLabelSource = new Label();
            this.groupFooter = new GroupFooter();
            this.chapterHeader = new GroupHeader();
            this.chapterFooter = new GroupFooter();
            this.paragraphHeader = new GroupHeader();
            this.paragraphFooter = new GroupFooter();
            this.worksheetHeader = new GroupHeader();
            this.worksheetFooter = new GroupFooter();
            this.pageBreakHeader = new GroupHeader();
            this.pageBreakFooter = new GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.rowLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowClassIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageFooterImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePrintedLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unauditedLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.continuedLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.majorLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minorLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.continuedLabelSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.CanShrink = true;
            this.pageHeader.Height = 0.2097501F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            this.pageHeader.BeforePrint += new System.EventHandler(this.pageHeader_BeforePrint);
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new ARControl[] {
            this.rowLabel,
            this.rowClassIndex});
            this.detail.Height = 0.2F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            this.detail.AfterPrint += new System.EventHandler(this.detail_AfterPrint);
            // 
            // rowLabel
            // 
            this.rowLabel.Height = 0.1968504F;
            this.rowLabel.HyperLink = null;
            this.rowLabel.Left = 0F;
            this.rowLabel.Name = "rowLabel";
            this.rowLabel.Style = "font-family: Calibri; font-size: 9pt";
            this.rowLabel.Text = "";
            this.rowLabel.Top = 0F;
            this.rowLabel.Width = 11F;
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
            // pageFooter
            // 
            this.pageFooter.CanGrow = false;
            this.pageFooter.Controls.AddRange(new ARControl[] {
            this.pageFooterImage,
            this.datePrintedLabel,
            this.pageFooterLine,
            this.unauditedLabel});
            this.pageFooter.Height = 0.5081837F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            this.pageFooter.BeforePrint += new System.EventHandler(this.pageFooter_BeforePrint);
            // 
            // pageFooterImage
            // 
            this.pageFooterImage.Height = 0.3751968F;
            this.pageFooterImage.ImageData = null;
            this.pageFooterImage.Left = 0.2F;
            this.pageFooterImage.Name = "pageFooterImage";
            this.pageFooterImage.SizeMode = SizeModes.Zoom;
            this.pageFooterImage.Top = 0.02913386F;
            this.pageFooterImage.Width = 7.579922F;
            // 
            // datePrintedLabel
            // 
            this.datePrintedLabel.Height = 0.144F;
            this.datePrintedLabel.HyperLink = null;
            this.datePrintedLabel.Left = 0.2F;
            this.datePrintedLabel.Name = "datePrintedLabel";
            this.datePrintedLabel.Style = "color: DimGray; font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top; ddo-char-set: 0";
            this.datePrintedLabel.Text = "Date Printed";
            this.datePrintedLabel.Top = 0F;
            this.datePrintedLabel.Width = 1.486F;
            // 
            // pageFooterLine
            // 
            this.pageFooterLine.Height = 0F;
            this.pageFooterLine.Left = 0.2F;
            this.pageFooterLine.LineColor = Color.DarkGray;
            this.pageFooterLine.LineWeight = 1F;
            this.pageFooterLine.Name = "pageFooterLine";
            this.pageFooterLine.Top = 0F;
            this.pageFooterLine.Width = 7.58F;
            this.pageFooterLine.X1 = 0.2F;
            this.pageFooterLine.X2 = 7.78F;
            this.pageFooterLine.Y1 = 0F;
            this.pageFooterLine.Y2 = 0F;
            // 
            // unauditedLabel
            // 
            this.unauditedLabel.Height = 0.144F;
            this.unauditedLabel.HyperLink = null;
            this.unauditedLabel.Left = 0.2F;
            this.unauditedLabel.Name = "unauditedLabel";
            this.unauditedLabel.Style = "color: DimGray; font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.unauditedLabel.Text = "The supplementary information presented does not form part of the annual financial statements and is unaudited";
            this.unauditedLabel.Top = 0.164F;
            this.unauditedLabel.Visible = false;
            this.unauditedLabel.Width = 7.580001F;
            // 
            // reportHeader
            // 
            this.reportHeader.CanShrink = true;
            this.reportHeader.Height = 0.241F;
            this.reportHeader.Name = "reportHeader";
            this.reportHeader.Format += new System.EventHandler(this.reportHeader_Format);
            // 
            // reportFooter
            // 
            this.reportFooter.Height = 0F;
            this.reportFooter.Name = "reportFooter";
            // 
            // groupHeader
            // 
            this.groupHeader.CanGrow = false;
            this.groupHeader.Controls.AddRange(new ARControl[] {
            this.continuedLabel,
            this.majorLabel,
            this.minorLabel,
            this.continuedLabelSource});
            this.groupHeader.DataField = "Chapter_GUID";
            this.groupHeader.Height = 0.3F;
            this.groupHeader.Name = "groupHeader";
            this.groupHeader.Format += new System.EventHandler(this.groupHeader_Format);
            // 
            // continuedLabel
            // 
            this.continuedLabel.Height = 0.176F;
            this.continuedLabel.HyperLink = null;
            this.continuedLabel.Left = 0.2F;
            this.continuedLabel.Name = "continuedLabel";
            this.continuedLabel.Style = "color: Black; font-family: Calibri; font-size: 10pt; font-style: normal; font-weight: bold; text-align: left; vertical-align: top; ddo-char-set: 0";
            this.continuedLabel.Text = "continued...";
            this.continuedLabel.Top = 0F;
            this.continuedLabel.Width = 6.532001F;
            // 
            // majorLabel
            // 
            this.majorLabel.DataField = "Major";
            this.majorLabel.Height = 0.176F;
            this.majorLabel.HyperLink = null;
            this.majorLabel.Left = 6.772F;
            this.majorLabel.Name = "majorLabel";
            this.majorLabel.Style = "color: Black; font-family: Calibri; font-size: 9pt; font-style: normal; font-weight: normal; text-align: right; vertical-align: top; ddo-char-set: 0; ddo-font-vertical: none";
            this.majorLabel.Text = "Major";
            this.majorLabel.Top = 0F;
            this.majorLabel.Visible = false;
            this.majorLabel.Width = 0.4829998F;
            // 
            // minorLabel
            // 
            this.minorLabel.DataField = "Minor";
            this.minorLabel.Height = 0.176F;
            this.minorLabel.HyperLink = null;
            this.minorLabel.Left = 7.297F;
            this.minorLabel.Name = "minorLabel";
            this.minorLabel.Style = "color: Black; font-family: Calibri; font-size: 9pt; font-style: normal; font-weight: normal; text-align: right; vertical-align: top; ddo-char-set: 0";
            this.minorLabel.Text = "Minor";
            this.minorLabel.Top = 0F;
            this.minorLabel.Visible = false;
            this.minorLabel.Width = 0.4829998F;
            // 
            // continuedLabelSource
            // 
            this.continuedLabelSource.DataField = "Title";
            this.continuedLabelSource.Height = 0.176F;
            this.continuedLabelSource.HyperLink = null;
            this.continuedLabelSource.Left = 7.907001F;
            this.continuedLabelSource.Name = "continuedLabelSource";
            this.continuedLabelSource.Style = "color: Black; font-family: Calibri; font-size: 10pt; font-style: normal; font-weight: bold; text-align: left; vertical-align: top; ddo-char-set: 0";
            this.continuedLabelSource.Text = "continued...";
            this.continuedLabelSource.Top = 0F;
            this.continuedLabelSource.Visible = false;
            this.continuedLabelSource.Width = 0.9990001F;
            // 
            // groupFooter
            // 
            this.groupFooter.Height = 0F;
            this.groupFooter.Name = "groupFooter";
            // 
            // chapterHeader
            // 
            this.chapterHeader.DataField = "Chapter_GUID";
            this.chapterHeader.Height = 0F;
            this.chapterHeader.KeepTogether = true;
            this.chapterHeader.Name = "chapterHeader";
            // 
            // chapterFooter
            // 
            this.chapterFooter.Height = 0F;
            this.chapterFooter.Name = "chapterFooter";
            // 
            // paragraphHeader
            // 
            this.paragraphHeader.DataField = "Paragraph_GUID";
            this.paragraphHeader.GroupKeepTogether = GroupKeepTogether.All;
            this.paragraphHeader.Height = 0F;
            this.paragraphHeader.Name = "paragraphHeader";
            // 
            // paragraphFooter
            // 
            this.paragraphFooter.Height = 0F;
            this.paragraphFooter.Name = "paragraphFooter";
            // 
            // worksheetHeader
            // 
            this.worksheetHeader.DataField = "Worksheet_GUID";
            this.worksheetHeader.GroupKeepTogether = GroupKeepTogether.All;
            this.worksheetHeader.Height = 0F;
            this.worksheetHeader.KeepTogether = true;
            this.worksheetHeader.Name = "worksheetHeader";
            // 
            // worksheetFooter
            // 
            this.worksheetFooter.Height = 0F;
            this.worksheetFooter.Name = "worksheetFooter";
            // 
            // pageBreakHeader
            // 
            this.pageBreakHeader.DataField = "Row_GUID";
            this.pageBreakHeader.Height = 0F;
            this.pageBreakHeader.Name = "pageBreakHeader";
            this.pageBreakHeader.NewPage = NewPage.Before;
            this.pageBreakHeader.Visible = false;
            // 
            // pageBreakFooter
            // 
            this.pageBreakFooter.Height = 0F;
            this.pageBreakFooter.Name = "pageBreakFooter";
            // 
            // PreviewReport
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 11F;
            this.Sections.Add(this.reportHeader);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.worksheetHeader);
            this.Sections.Add(this.groupHeader);
            this.Sections.Add(this.chapterHeader);
            this.Sections.Add(this.paragraphHeader);
            this.Sections.Add(this.pageBreakHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageBreakFooter);
            this.Sections.Add(this.paragraphFooter);
            this.Sections.Add(this.chapterFooter);
            this.Sections.Add(this.groupFooter);
            this.Sections.Add(this.worksheetFooter);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.WatermarkSizeMode = SizeModes.Zoom;
            this.FetchData += new SectionReport.FetchEventHandler(this.PreviewReport_FetchData);
            this.ReportStart += new System.EventHandler(this.PreviewReport_ReportStart);
            this.ReportEnd += new System.EventHandler(this.PreviewReport_ReportEnd);
            this.PageStart += new System.EventHandler(this.PreviewReport_PageStart);
            this.PageEnd += new System.EventHandler(this.PreviewReport_PageEnd);
            this.DataInitialize += new System.EventHandler(this.PreviewReport_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.rowLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowClassIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageFooterImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePrintedLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unauditedLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.continuedLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.majorLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minorLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.continuedLabelSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
