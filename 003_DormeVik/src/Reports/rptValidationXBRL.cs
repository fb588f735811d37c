/*
 * Builds a printed validation report: a header with client, date and overall result, then one
 * numbered row per validation message. The constructor stores the report details and result text,
 * and ActiveReports later raises ReportStart once and Format events on each section as it lays out
 * pages; the handlers fill labels from those stored fields. The report header shows the title,
 * client and column headings on page one, so the page header, which repeats the title and
 * headings, is hidden only there. Detail rows share a running counter that numbers them and
 * alternates their shading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using DormeVik.Classes;

namespace DormeVik.Reports
{
    public class rptValidationXBRL : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Read only by reportHeader1_Format, so it must be non-null before the report runs or
        /// reading ReportName throws a NullReferenceException.
        /// </summary>
        private ReportDetailsClass reportDetails;
        /// <summary>
        /// Starts true and is cleared by the first pageHeader_Format call, so only page one hides
        /// the page header.
        /// </summary>
        private bool bFirstPage = true;
        private string resultString = string.Empty;
        /// <summary>
        /// Counts detail Format events; it is never reset, so numbering continues across groups and
        /// pages.
        /// </summary>
        private int rowCounter;

        public rptValidationXBRL(ReportDetailsClass reportDetailsIn, string resultIn)
        {
            // Must run first: it creates the controls and wires the event handlers that later read
            // the two fields set below.
            InitializeComponent();

            reportDetails = reportDetailsIn;
            resultString = resultIn;
        }

        private void rptValidationXBRL_ReportStart(object sender, EventArgs e)
        {
            this.PageSettings.Margins.Top = 0.45f;
            this.PageSettings.Margins.Bottom = 0.45f;
            this.PageSettings.Margins.Left = 0.45f;
            this.PageSettings.Margins.Right = 0.45f;

            // Puts the caller's result text in the bordered box beside the "Result" caption in the
            // report header.
            label11.Text = resultString;
        }

        private void reportHeader1_Format(object sender, EventArgs e)
        {
            // Both title labels get the same text: one sits in the report header (page one) and
            // one in the page header (later pages).
            lblReportNameHeader.Text = reportDetails.ReportName + " Report";
            lblReportName2.Text = reportDetails.ReportName + " Report";

            lblClient.Text = reportDetails.ClientName;
            lblYearEnd.Text = reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");

            // When true, only the caption changes; lblYearEnd still shows TaxYearEndDate.
            if (reportDetails.OverrideDates)
            {
                lblEnd.Text = "Period End";
            }
        }

        private void pageFooter_Format(object sender, EventArgs e)
        {
            // Runs for each page footer, so each page stamps the time that page was formatted.
            lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
        }

        private void pageHeader_Format(object sender, EventArgs e)
        {
            // The report header on page one already carries the title and the "Error
            // Details"/"Type of Error" headings, so showing this header there would print them
            // twice.
            if (bFirstPage)
            {
                pageHeader.Visible = false;
                bFirstPage = false;
            }
            else
            {
                pageHeader.Visible = true;
            }
        }

        private void detail_Format(object sender, EventArgs e)
        {
            rowCounter++;
            // Row numbers come from the counter, not the data: the third formatted row shows "3.".
            label6.Text = rowCounter.ToString() + ".";

            // textBox2 is bound to the Variables field and textBox1 to Message; the message is
            // bold only when variables text exists. The font family comes from textBox2, while
            // size stays textBox1's own.
            if (!string.IsNullOrEmpty(textBox2.Text))
            {
                textBox1.Font = new Font(textBox2.Font.Name, textBox1.Font.Size, FontStyle.Bold);
            }
            else
            {
                textBox1.Font = new Font(textBox2.Font.Name, textBox1.Font.Size, FontStyle.Regular);
            }


            // label5 is bound to the ErrorType field; its text picks the colour family.
            string errorStr = label5.Text;
            switch (errorStr)
            {
                case "Error":
                case "Warning":
                case "Other":
                    // Flagged rows alternate two pink tints by counter parity: row 1 "Error" is
                    // odd and gets (255,245,250), while row 2 "Warning" is even and gets
                    // (255,235,240).
                    if (rowCounter % 2 == 0)
                    {
                        detail.BackColor = Color.FromArgb(255, 255, 235, 240);// Red;
                    }
                    else
                    {
                        detail.BackColor = Color.FromArgb(255, 255, 245, 250);
                    }
                    break;
                // Any other ErrorType, including empty, alternates GhostWhite on even rows and
                // transparent on odd rows.
                default:
                    if (rowCounter % 2 == 0)
                    {
                        detail.BackColor = Color.GhostWhite;
                    }
                    else
                    {
                        detail.BackColor = Color.Transparent;
                    }
                    break;
            }
        }

        #region ActiveReports Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblYearEnd;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportNameHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblClient;
        private GrapeCity.ActiveReports.SectionReportModel.Shape lblReportNamePS;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture2;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineSep;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrinted;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEnd;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out controls in inches on A4 paper (8.27 by 11.69), binds detail controls to the
        /// Message, Variables and ErrorType fields, groups by NoteType with zero-height group
        /// sections, and adds sections in print order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptValidationXBRL));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lblReportNamePS = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblReportName2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picture2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.lineSep = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblDatePrinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblYearEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReportNameHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblClient = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportNamePS,
            this.lblReportName2,
            this.label22,
            this.label24,
            this.picture2,
            this.label3,
            this.label2,
            this.line3});
            this.pageHeader.Height = 1.040764F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // lblReportNamePS
            // 
            this.lblReportNamePS.Height = 0.3937008F;
            this.lblReportNamePS.Left = 0F;
            this.lblReportNamePS.Name = "lblReportNamePS";
            this.lblReportNamePS.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(50F, null, null, null, null);
            this.lblReportNamePS.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.lblReportNamePS.Top = 0.2091535F;
            this.lblReportNamePS.Width = 6.514567F;
            // 
            // lblReportName2
            // 
            this.lblReportName2.Height = 0.3321851F;
            this.lblReportName2.HyperLink = null;
            this.lblReportName2.Left = 0F;
            this.lblReportName2.Name = "lblReportName2";
            this.lblReportName2.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.lblReportName2.Text = "CIPC XBRL Validation";
            this.lblReportName2.Top = 0.246063F;
            this.lblReportName2.Width = 6.47756F;
            // 
            // label22
            // 
            this.label22.Height = 0.1845472F;
            this.label22.HyperLink = null;
            this.label22.Left = 5.173623F;
            this.label22.Name = "label22";
            this.label22.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label22.Text = "Processed by";
            this.label22.Top = 0F;
            this.label22.Width = 0.6520669F;
            // 
            // label24
            // 
            this.label24.Height = 0.1845472F;
            this.label24.HyperLink = null;
            this.label24.Left = 5.837993F;
            this.label24.Name = "label24";
            this.label24.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label24.Text = "JalraVia ™";
            this.label24.Top = 0F;
            this.label24.Width = 0.6397638F;
            // 
            // picture2
            // 
            this.picture2.Height = 0.6889764F;
            this.picture2.ImageData = ((System.IO.Stream)(resources.GetObject("picture2.ImageData")));
            this.picture2.Left = 6.566749F;
            this.picture2.Name = "picture2";
            this.picture2.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.picture2.Top = 0F;
            this.picture2.Width = 0.6889765F;
            // 
            // label3
            // 
            this.label3.Height = 0.169F;
            this.label3.HyperLink = null;
            this.label3.Left = 6.661F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold";
            this.label3.Text = "Type of Error";
            this.label3.Top = 0.7780001F;
            this.label3.Width = 0.6650004F;
            // 
            // label2
            // 
            this.label2.Height = 0.169F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.262F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold";
            this.label2.Text = "Error Details";
            this.label2.Top = 0.7780001F;
            this.label2.Width = 6.253F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 3.72529E-09F;
            this.line3.LineWeight = 2F;
            this.line3.Name = "line3";
            this.line3.Top = 0.947F;
            this.line3.Width = 7.27F;
            this.line3.X1 = 3.72529E-09F;
            this.line3.X2 = 7.27F;
            this.line3.Y1 = 0.947F;
            this.line3.Y2 = 0.947F;
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineSep,
            this.textBox2,
            this.textBox1,
            this.label5,
            this.label6});
            this.detail.Height = 0.569569F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // lineSep
            // 
            this.lineSep.Height = 0F;
            this.lineSep.Left = 0.01899999F;
            this.lineSep.LineColor = System.Drawing.Color.Silver;
            this.lineSep.LineWeight = 1F;
            this.lineSep.Name = "lineSep";
            this.lineSep.Top = 2.850819F;
            this.lineSep.Width = 7.258662F;
            this.lineSep.X1 = 0.01899999F;
            this.lineSep.X2 = 7.277662F;
            this.lineSep.Y1 = 2.850819F;
            this.lineSep.Y2 = 2.850819F;
            // 
            // textBox2
            // 
            this.textBox2.CanShrink = true;
            this.textBox2.DataField = "Variables";
            this.textBox2.Height = 0.198F;
            this.textBox2.Left = 0.333F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: top; ddo-char-set: 0";
            this.textBox2.Text = null;
            this.textBox2.Top = 0.242F;
            this.textBox2.Width = 7.012F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Message";
            this.textBox1.Height = 0.17F;
            this.textBox1.Left = 0.281F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: left; vertical-align: top; ddo-char-set: 0";
            this.textBox1.Text = null;
            this.textBox1.Top = 0.052F;
            this.textBox1.Width = 6.252999F;
            // 
            // label5
            // 
            this.label5.DataField = "ErrorType";
            this.label5.Height = 0.17F;
            this.label5.HyperLink = null;
            this.label5.Left = 6.68F;
            this.label5.Name = "label5";
            this.label5.Style = "color: Black; font-family: Calibri; font-size: 8pt; font-weight: bold";
            this.label5.Text = "";
            this.label5.Top = 0.05200006F;
            this.label5.Width = 0.6650009F;
            // 
            // label6
            // 
            this.label6.Height = 0.17F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.01899999F;
            this.label6.Name = "label6";
            this.label6.Style = "color: Black; font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right";
            this.label6.Text = "";
            this.label6.Top = 0.052F;
            this.label6.Width = 0.21F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1,
            this.lblDatePrinted});
            this.pageFooter.Height = 0.21875F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // reportInfo1
            // 
            this.reportInfo1.FormatString = "Page{PageNumber} of {PageCount} ";
            this.reportInfo1.Height = 0.1968504F;
            this.reportInfo1.Left = 0F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            this.reportInfo1.Top = 0F;
            this.reportInfo1.Width = 7.326378F;
            // 
            // lblDatePrinted
            // 
            this.lblDatePrinted.Height = 0.1968504F;
            this.lblDatePrinted.HyperLink = null;
            this.lblDatePrinted.Left = 5.34567F;
            this.lblDatePrinted.Name = "lblDatePrinted";
            this.lblDatePrinted.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.lblDatePrinted.Text = "Date Printed";
            this.lblDatePrinted.Top = 0F;
            this.lblDatePrinted.Width = 1.931693F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.lblYearEnd,
            this.lblReportNameHeader,
            this.label19,
            this.label25,
            this.label26,
            this.lblClient,
            this.lblEnd,
            this.label1,
            this.label4,
            this.line2,
            this.picture1,
            this.label11,
            this.label12});
            this.reportHeader1.Height = 1.489583F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // shape1
            // 
            this.shape1.Height = 0.3937008F;
            this.shape1.Left = 0F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(50F, null, null, null, null);
            this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shape1.Top = 0.2583661F;
            this.shape1.Width = 6.514567F;
            // 
            // lblYearEnd
            // 
            this.lblYearEnd.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblYearEnd.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblYearEnd.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblYearEnd.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblYearEnd.Height = 0.1968504F;
            this.lblYearEnd.HyperLink = null;
            this.lblYearEnd.Left = 5.770079F;
            this.lblYearEnd.Name = "lblYearEnd";
            this.lblYearEnd.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.lblYearEnd.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblYearEnd.Text = "";
            this.lblYearEnd.Top = 0.7504923F;
            this.lblYearEnd.Width = 1.50699F;
            // 
            // lblReportNameHeader
            // 
            this.lblReportNameHeader.Height = 0.3321851F;
            this.lblReportNameHeader.HyperLink = null;
            this.lblReportNameHeader.Left = 0F;
            this.lblReportNameHeader.Name = "lblReportNameHeader";
            this.lblReportNameHeader.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.lblReportNameHeader.Text = "CIPC XBRL Validation";
            this.lblReportNameHeader.Top = 0.2952756F;
            this.lblReportNameHeader.Width = 6.502264F;
            // 
            // label19
            // 
            this.label19.Height = 0.1845472F;
            this.label19.HyperLink = null;
            this.label19.Left = 4.638189F;
            this.label19.Name = "label19";
            this.label19.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label19.Text = "Processed by";
            this.label19.Top = 0.0492126F;
            this.label19.Width = 1.222113F;
            // 
            // label25
            // 
            this.label25.Height = 0.1845472F;
            this.label25.HyperLink = null;
            this.label25.Left = 5.774179F;
            this.label25.Name = "label25";
            this.label25.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label25.Text = "JalraVia ™";
            this.label25.Top = 0.0492126F;
            this.label25.Width = 0.7381892F;
            // 
            // label26
            // 
            this.label26.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label26.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label26.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label26.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label26.Height = 0.1968504F;
            this.label26.HyperLink = null;
            this.label26.Left = 0F;
            this.label26.Name = "label26";
            this.label26.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label26.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.label26.Text = "Client";
            this.label26.Top = 0.7504922F;
            this.label26.Width = 0.9104331F;
            // 
            // lblClient
            // 
            this.lblClient.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblClient.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblClient.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblClient.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblClient.Height = 0.1968504F;
            this.lblClient.HyperLink = null;
            this.lblClient.Left = 0.9473426F;
            this.lblClient.Name = "lblClient";
            this.lblClient.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.lblClient.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblClient.Text = "";
            this.lblClient.Top = 0.7504922F;
            this.lblClient.Width = 3.781185F;
            // 
            // lblEnd
            // 
            this.lblEnd.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblEnd.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblEnd.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblEnd.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblEnd.DataField = "";
            this.lblEnd.Height = 0.1968504F;
            this.lblEnd.HyperLink = null;
            this.lblEnd.Left = 4.767323F;
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.lblEnd.Style = "background-color: WhiteSmoke; color: Black; font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.lblEnd.Text = "Year End";
            this.lblEnd.Top = 0.7505912F;
            this.lblEnd.Width = 0.9535436F;
            // 
            // label1
            // 
            this.label1.Height = 0.169F;
            this.label1.HyperLink = null;
            this.label1.Left = 6.651F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold";
            this.label1.Text = "Type of Error";
            this.label1.Top = 1.27F;
            this.label1.Width = 0.6650004F;
            // 
            // label4
            // 
            this.label4.Height = 0.169F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.2620005F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold";
            this.label4.Text = "Error Details";
            this.label4.Top = 1.27F;
            this.label4.Width = 6.253F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 2F;
            this.line2.Name = "line2";
            this.line2.Top = 1.43F;
            this.line2.Width = 7.27F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.27F;
            this.line2.Y1 = 1.43F;
            this.line2.Y2 = 1.43F;
            // 
            // picture1
            // 
            this.picture1.Height = 0.6889763F;
            this.picture1.HyperLink = null;
            this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
            this.picture1.Left = 6.567F;
            this.picture1.Name = "picture1";
            this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.picture1.Top = 0.049F;
            this.picture1.Width = 0.6889765F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // groupHeader1
            // 
            this.groupHeader1.DataField = "NoteType";
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // label11
            // 
            this.label11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label11.Height = 0.1968504F;
            this.label11.HyperLink = null;
            this.label11.Left = 0.947F;
            this.label11.Name = "label11";
            this.label11.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.label11.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.label11.Text = "";
            this.label11.Top = 1.021F;
            this.label11.Width = 6.331F;
            // 
            // label12
            // 
            this.label12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label12.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label12.Height = 0.1968504F;
            this.label12.HyperLink = null;
            this.label12.Left = 0F;
            this.label12.Name = "label12";
            this.label12.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label12.Style = "background-color: WhiteSmoke; color: Black; font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.label12.Text = "Result";
            this.label12.Top = 1.021F;
            this.label12.Width = 0.91F;
            // 
            // rptValidationXBRL
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.345001F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.WatermarkSizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.ReportStart += new System.EventHandler(this.rptValidationXBRL_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
