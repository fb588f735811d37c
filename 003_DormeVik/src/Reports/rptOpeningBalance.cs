/*
 * Builds a printable ActiveReports section report that lists account rows, showing account, name,
 * type, map number, reference and a prior amount, with a total of the prior amounts in the group
 * footer. The constructor runs InitializeComponent to create the layout and stores a
 * ReportDetailsClass. The section Format handlers read that object to fill the title, client,
 * year-end and sign-off fields. ReportStart sets the page margins. On each detail row a missing
 * prior amount shows as zero, and the row turns bold when its map number equals the report's
 * account.
 */
using DormeVik.Classes;
using System;

namespace DormeVik.Reports
{
    /// <summary>
    /// Summary description for rptOpeningBalance.
    /// </summary>
    public class rptOpeningBalance : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Holds the tax year, client, dates, sign-off names, the OverrideDates flag and the
        /// Account matched against each row's MapNo; the constructor sets it once.
        /// </summary>
        private ReportDetailsClass reportDetails;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblYearEnd;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPartnerReviewedBy;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblClient;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEnd;
        private GrapeCity.ActiveReports.SectionReportModel.Label label32;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPreparedBy;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReviewedBy;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDescription;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblMapNo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPrior;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblType;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrinted;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNPL_Prior;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportNameHeader;
        /// <summary>
        /// Cleared after the first page header format and never reset, so only that first format
        /// hides the header.
        /// </summary>
        private bool bFirstPage = true;

        /// <summary>
        /// InitializeComponent must run before the Format handlers so that every control they touch
        /// exists. The handlers dereference reportDetails, so passing null makes the first of them
        /// throw.
        /// </summary>
        public rptOpeningBalance(ReportDetailsClass reportDetailsIn)
        {
            InitializeComponent();
            reportDetails = reportDetailsIn;
        }

        /// <summary>
        /// Page one already shows the report header's title, column captions and rules, so this
        /// header is hidden there. On every later page it shows, with the title and tax year set
        /// again.
        /// </summary>
        private void pageHeader_Format(object sender, EventArgs e)
        {
            if (bFirstPage == true)
            {
                this.pageHeader.Visible = false;      // Don't show page header on first page
                bFirstPage = false;
            }
            else
            {
                lblReportName2.Text = @"Opening Balance Report  -  " + reportDetails.TaxYear.ToString();
                this.pageHeader.Visible = true;       // Show page header on second page and all pages thereafter
            }
        }

        /// <summary>
        /// The report header prints once. Each value gets two leading spaces to inset it inside its
        /// shaded box.
        /// </summary>
        private void reportHeader1_Format(object sender, EventArgs e)
        {
            lblReportNameHeader.Text = "Opening Balance Report  -  " + reportDetails.TaxYear.ToString();
            lblClient.Text = "  " + reportDetails.ClientName;
            // Convert.ToDateTime accepts a string or a DateTime. A string that can't be parsed
            // throws here, and the header is never filled.
            lblYearEnd.Text = "  " + Convert.ToDateTime(reportDetails.TaxYearEndDate).ToString("dd MMMM yyyy");
            lblPartnerReviewedBy.Text = "  " + reportDetails.PartnerReviewedBy;
            lblPreparedBy.Text = "  " + reportDetails.PreparedBy;
            lblReviewedBy.Text = "  " + reportDetails.ReviewedBy;
            // Without OverrideDates, the caption keeps its designer text "Year End".
            if (reportDetails.OverrideDates)
            {
                lblEnd.Text = "Period End";
            }
        }

        private void pageFooter_Format(object sender, EventArgs e)
        {
            lblDatePrinted.Text = System.DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");     // Use the date and time of the computer where printed
        }

        private void rptOpeningBalance_ReportStart(object sender, EventArgs e)
        {
            PageSettings.Margins.Top = 0.45f;
            PageSettings.Margins.Bottom = 0.45f;
            PageSettings.Margins.Left = 0.45f;
            PageSettings.Margins.Right = 0.45f;
        }

        /// <summary>
        /// Runs for every bound row. The same controls are reused from row to row, so any style set
        /// here carries over unless it is reset.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // Shows "0.00" instead of a blank cell when Prior is null or empty.
            if (txtPrior.Value == null || txtPrior.Value.ToString().Length == 0)
            {
                txtPrior.Text = "0.00";
            }

            // Bolds rows whose MapNo text equals reportDetails.Account. The else branch switches
            // back to normal weight, because otherwise a bold row's style would stay on all
            // following rows.
            if (lblMapNo.Text == reportDetails.Account)
            {
                // The designer gives lblDescription and lblMapNo the same style string, so copying
                // lblMapNo's style changes only the weight. Replace matches only the exact text
                // "font-weight: normal;".
                lblDescription.Style = lblMapNo.Style.Replace("font-weight: normal;", "font-weight: bold;");
                lblMapNo.Style = lblMapNo.Style.Replace("font-weight: normal;", "font-weight: bold;");
            }
            else
            {
                lblDescription.Style = lblMapNo.Style.Replace("font-weight: bold;", "font-weight: normal;");
                lblMapNo.Style = lblMapNo.Style.Replace("font-weight: bold;", "font-weight: normal;");
            }
        }

        /// <summary>
        /// The group footer total comes from txtNPL_Prior's summary settings, not from this
        /// handler.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// All sizes are in inches on A4 paper (8.27 by 11.69). Sections are added in print order.
        /// groupHeader1 has zero height, and txtNPL_Prior sums Prior as a GrandTotal in the group
        /// footer.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptOpeningBalance));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblDescription = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblMapNo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPrior = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblType = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblDatePrinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblYearEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPartnerReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblClient = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPreparedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtNPL_Prior = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblReportNameHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReportName2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMapNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Prior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportName2,
            this.label1,
            this.label14,
            this.label13,
            this.label12,
            this.label11,
            this.line3,
            this.line4});
            this.pageHeader.Height = 1.03125F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // label1
            // 
            this.label1.Height = 0.2337598F;
            this.label1.HyperLink = null;
            this.label1.Left = 6.434547F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label1.Text = "Prior";
            this.label1.Top = 0.6427324F;
            this.label1.Width = 0.8243112F;
            // 
            // label14
            // 
            this.label14.Height = 0.2337598F;
            this.label14.HyperLink = null;
            this.label14.Left = 3.345964F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label14.Text = "Link";
            this.label14.Top = 0.6427324F;
            this.label14.Width = 0.5905513F;
            // 
            // label13
            // 
            this.label13.Height = 0.2337599F;
            this.label13.HyperLink = null;
            this.label13.Left = 4.761266F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label13.Text = "Reference";
            this.label13.Top = 0.6427324F;
            this.label13.Width = 1.554544F;
            // 
            // label12
            // 
            this.label12.Height = 0.2337598F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.5782481F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label12.Text = "Name";
            this.label12.Top = 0.6427324F;
            this.label12.Width = 1.99311F;
            // 
            // label11
            // 
            this.label11.Height = 0.2337598F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label11.Text = "Account";
            this.label11.Top = 0.6427324F;
            this.label11.Width = 0.5536417F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.6427324F;
            this.line3.Width = 7.246555F;
            this.line3.X1 = 0F;
            this.line3.X2 = 7.246555F;
            this.line3.Y1 = 0.6427324F;
            this.line3.Y2 = 0.6427324F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.8764922F;
            this.line4.Width = 7.246555F;
            this.line4.X1 = 0F;
            this.line4.X2 = 7.246555F;
            this.line4.Y1 = 0.8764922F;
            this.line4.Y2 = 0.8764922F;
            // 
            // detail
            // 
            this.detail.CanGrow = false;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
            this.lblDescription,
            this.label21,
            this.label23,
            this.lblMapNo,
            this.txtPrior,
            this.lblType});
            this.detail.Height = 0.1979167F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineColor = System.Drawing.Color.WhiteSmoke;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 7.271162F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.271162F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // lblDescription
            // 
            this.lblDescription.DataField = "Name";
            this.lblDescription.Height = 0.1599409F;
            this.lblDescription.HyperLink = null;
            this.lblDescription.Left = 0.578248F;
            this.lblDescription.MultiLine = false;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.lblDescription.Text = "Name";
            this.lblDescription.Top = 0.01230315F;
            this.lblDescription.Width = 2.68061F;
            // 
            // label21
            // 
            this.label21.DataField = "AccountNo";
            this.label21.Height = 0.1599409F;
            this.label21.HyperLink = null;
            this.label21.Left = 0F;
            this.label21.MultiLine = false;
            this.label21.Name = "label21";
            this.label21.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label21.Text = "Account";
            this.label21.Top = 0.01230315F;
            this.label21.Width = 0.5536417F;
            // 
            // label23
            // 
            this.label23.DataField = "Reference";
            this.label23.Height = 0.1599409F;
            this.label23.HyperLink = null;
            this.label23.Left = 4.773569F;
            this.label23.MultiLine = false;
            this.label23.Name = "label23";
            this.label23.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label23.Text = "Unknown";
            this.label23.Top = 0.01230315F;
            this.label23.Width = 1.554544F;
            // 
            // lblMapNo
            // 
            this.lblMapNo.DataField = "MapNo";
            this.lblMapNo.Height = 0.1599409F;
            this.lblMapNo.HyperLink = null;
            this.lblMapNo.Left = 3.345965F;
            this.lblMapNo.Name = "lblMapNo";
            this.lblMapNo.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.lblMapNo.Text = "Link";
            this.lblMapNo.Top = 0.01230315F;
            this.lblMapNo.Width = 0.6255742F;
            // 
            // txtPrior
            // 
            this.txtPrior.DataField = "Prior";
            this.txtPrior.Height = 0.1599409F;
            this.txtPrior.Left = 6.434547F;
            this.txtPrior.Name = "txtPrior";
            this.txtPrior.OutputFormat = resources.GetString("txtPrior.OutputFormat");
            this.txtPrior.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtPrior.Text = "8 888 888 888.88";
            this.txtPrior.Top = 0.01230315F;
            this.txtPrior.Width = 0.8243112F;
            // 
            // lblType
            // 
            this.lblType.DataField = "Type";
            this.lblType.Height = 0.1599409F;
            this.lblType.HyperLink = null;
            this.lblType.Left = 2.595965F;
            this.lblType.Name = "lblType";
            this.lblType.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.lblType.Text = "Link";
            this.lblType.Top = 0.1878691F;
            this.lblType.Width = 0.6151575F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1,
            this.lblDatePrinted});
            this.pageFooter.Height = 0.25F;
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
            this.reportInfo1.Width = 7.289207F;
            // 
            // lblDatePrinted
            // 
            this.lblDatePrinted.Height = 0.1968504F;
            this.lblDatePrinted.HyperLink = null;
            this.lblDatePrinted.Left = 5.339567F;
            this.lblDatePrinted.Name = "lblDatePrinted";
            this.lblDatePrinted.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.lblDatePrinted.Text = "Date Printed";
            this.lblDatePrinted.Top = 0F;
            this.lblDatePrinted.Width = 1.894685F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportNameHeader,
            this.label2,
            this.lblYearEnd,
            this.lblPartnerReviewedBy,
            this.label4,
            this.label8,
            this.label9,
            this.label10,
            this.label26,
            this.lblClient,
            this.line6,
            this.line7,
            this.lblEnd,
            this.label32,
            this.label27,
            this.lblPreparedBy,
            this.label28,
            this.lblReviewedBy});
            this.reportHeader1.Height = 1.667869F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // label2
            // 
            this.label2.Height = 0.2337598F;
            this.label2.HyperLink = null;
            this.label2.Left = 6.434547F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label2.Text = "Prior";
            this.label2.Top = 1.30689F;
            this.label2.Width = 0.8243112F;
            // 
            // lblYearEnd
            // 
            this.lblYearEnd.Height = 0.1968504F;
            this.lblYearEnd.HyperLink = null;
            this.lblYearEnd.Left = 5.770079F;
            this.lblYearEnd.Name = "lblYearEnd";
            this.lblYearEnd.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblYearEnd.Text = "";
            this.lblYearEnd.Top = 0.6301183F;
            this.lblYearEnd.Width = 1.488485F;
            // 
            // lblPartnerReviewedBy
            // 
            this.lblPartnerReviewedBy.Height = 0.1968504F;
            this.lblPartnerReviewedBy.HyperLink = null;
            this.lblPartnerReviewedBy.Left = 5.770079F;
            this.lblPartnerReviewedBy.Name = "lblDatePrintedHeader";
            this.lblPartnerReviewedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.lblPartnerReviewedBy.Text = "";
            this.lblPartnerReviewedBy.Top = 0.9007865F;
            this.lblPartnerReviewedBy.Width = 1.488485F;
            // 
            // label4
            // 
            this.label4.Height = 0.2337598F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.5782481F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label4.Text = "Name";
            this.label4.Top = 1.30689F;
            this.label4.Width = 1.99311F;
            // 
            // label8
            // 
            this.label8.Height = 0.2337598F;
            this.label8.HyperLink = null;
            this.label8.Left = 3.345964F;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label8.Text = "Link";
            this.label8.Top = 1.30689F;
            this.label8.Width = 0.5905513F;
            // 
            // label9
            // 
            this.label9.Height = 0.2337598F;
            this.label9.HyperLink = null;
            this.label9.Left = 4.761266F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label9.Text = "Reference";
            this.label9.Top = 1.30689F;
            this.label9.Width = 0.6274606F;
            // 
            // label10
            // 
            this.label10.Height = 0.2337598F;
            this.label10.HyperLink = null;
            this.label10.Left = 0F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label10.Text = "Account";
            this.label10.Top = 1.30689F;
            this.label10.Width = 0.5536417F;
            // 
            // label26
            // 
            this.label26.Height = 0.1968504F;
            this.label26.HyperLink = null;
            this.label26.Left = 0F;
            this.label26.Name = "label26";
            this.label26.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label26.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.label26.Text = "Client";
            this.label26.Top = 0.6302167F;
            this.label26.Width = 0.9104331F;
            // 
            // lblClient
            // 
            this.lblClient.Height = 0.1968504F;
            this.lblClient.HyperLink = null;
            this.lblClient.Left = 0.9473426F;
            this.lblClient.Name = "lblClient";
            this.lblClient.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblClient.Text = "";
            this.lblClient.Top = 0.6302167F;
            this.lblClient.Width = 3.781185F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 1.30689F;
            this.line6.Width = 7.246555F;
            this.line6.X1 = 0F;
            this.line6.X2 = 7.246555F;
            this.line6.Y1 = 1.30689F;
            this.line6.Y2 = 1.30689F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 1.54065F;
            this.line7.Width = 7.246555F;
            this.line7.X1 = 0F;
            this.line7.X2 = 7.246555F;
            this.line7.Y1 = 1.54065F;
            this.line7.Y2 = 1.54065F;
            // 
            // lblEnd
            // 
            this.lblEnd.Height = 0.1968504F;
            this.lblEnd.HyperLink = null;
            this.lblEnd.Left = 4.767323F;
            this.lblEnd.Name = "label31";
            this.lblEnd.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.lblEnd.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.lblEnd.Text = "Year End";
            this.lblEnd.Top = 0.6300204F;
            this.lblEnd.Width = 0.9535436F;
            // 
            // label32
            // 
            this.label32.Height = 0.1968504F;
            this.label32.HyperLink = null;
            this.label32.Left = 4.767323F;
            this.label32.Name = "label32";
            this.label32.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label32.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.label32.Text = "Partner Review By";
            this.label32.Top = 0.9005905F;
            this.label32.Width = 0.9535436F;
            // 
            // label27
            // 
            this.label27.Height = 0.1968505F;
            this.label27.HyperLink = null;
            this.label27.Left = 0F;
            this.label27.Name = "label27";
            this.label27.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label27.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.label27.Text = "Prepared By";
            this.label27.Top = 0.9007865F;
            this.label27.Width = 0.9104331F;
            // 
            // lblPreparedBy
            // 
            this.lblPreparedBy.Height = 0.1968504F;
            this.lblPreparedBy.HyperLink = null;
            this.lblPreparedBy.Left = 0.9369259F;
            this.lblPreparedBy.Name = "lblPrintedBy";
            this.lblPreparedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblPreparedBy.Text = "";
            this.lblPreparedBy.Top = 0.9007865F;
            this.lblPreparedBy.Width = 1.41437F;
            // 
            // label28
            // 
            this.label28.Height = 0.1968505F;
            this.label28.HyperLink = null;
            this.label28.Left = 2.40625F;
            this.label28.Name = "label28";
            this.label28.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label28.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.label28.Text = "Reviewed By";
            this.label28.Top = 0.9007865F;
            this.label28.Width = 0.9104331F;
            // 
            // lblReviewedBy
            // 
            this.lblReviewedBy.Height = 0.1968504F;
            this.lblReviewedBy.HyperLink = null;
            this.lblReviewedBy.Left = 3.353592F;
            this.lblReviewedBy.Name = "lblReviewedBy";
            this.lblReviewedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblReviewedBy.Text = "";
            this.lblReviewedBy.Top = 0.9007865F;
            this.lblReviewedBy.Width = 1.364519F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line2,
            this.line8,
            this.txtNPL_Prior});
            this.groupFooter1.Height = 0.503978F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 3F;
            this.line2.Name = "line2";
            this.line2.Top = 0.05856299F;
            this.line2.Width = 7.246555F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.246555F;
            this.line2.Y1 = 0.05856299F;
            this.line2.Y2 = 0.05856299F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 0F;
            this.line8.LineWeight = 3F;
            this.line8.Name = "line8";
            this.line8.Top = 0.2956447F;
            this.line8.Width = 7.246555F;
            this.line8.X1 = 0F;
            this.line8.X2 = 7.246555F;
            this.line8.Y1 = 0.2956447F;
            this.line8.Y2 = 0.2956447F;
            // 
            // txtNPL_Prior
            // 
            this.txtNPL_Prior.DataField = "Prior";
            this.txtNPL_Prior.Height = 0.1968504F;
            this.txtNPL_Prior.Left = 6.434547F;
            this.txtNPL_Prior.Name = "txtNPL_Prior";
            this.txtNPL_Prior.OutputFormat = resources.GetString("txtNPL_Prior.OutputFormat");
            this.txtNPL_Prior.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtNPL_Prior.SummaryGroup = "groupHeader1";
            this.txtNPL_Prior.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtNPL_Prior.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtNPL_Prior.Text = "8 888 888 888.88";
            this.txtNPL_Prior.Top = 0.07418799F;
            this.txtNPL_Prior.Width = 0.8243112F;
            // 
            // lblReportNameHeader
            // 
            this.lblReportNameHeader.Height = 0.3321851F;
            this.lblReportNameHeader.HyperLink = null;
            this.lblReportNameHeader.Left = 0F;
            this.lblReportNameHeader.Name = "lblReportNameHeader";
            this.lblReportNameHeader.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.lblReportNameHeader.Text = "Opening Balance Report";
            this.lblReportNameHeader.Top = 0.175F;
            this.lblReportNameHeader.Width = 7.234F;
            // 
            // lblReportName2
            // 
            this.lblReportName2.Height = 0.3321851F;
            this.lblReportName2.HyperLink = null;
            this.lblReportName2.Left = 0F;
            this.lblReportName2.Name = "lblReportName2";
            this.lblReportName2.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.lblReportName2.Text = "Opening Balance Report";
            this.lblReportName2.Top = 0.126F;
            this.lblReportName2.Width = 7.234F;
            // 
            // rptOpeningBalance
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.34498F;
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
            this.ReportStart += new System.EventHandler(this.rptOpeningBalance_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMapNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Prior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
