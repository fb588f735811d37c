/*
 * Prints one block per management letter point: heading and rating, observation, risk,
 * recommendation, management comments, responder and target date, each closed by a rule. The
 * report header is filled at format time from the ReportDetailsClass given to the constructor, and
 * each page footer shows print time and page count.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using DormeVik.Classes;

namespace DormeVik.Reports
{
    /// <summary>
    /// Lists the open management letter points (MLPItem rows) under the usual report heading.
    /// </summary>
    public class rptMLP : SectionReport
    {
        /// <summary>
        /// Read only by reportHeader1_Format; the constructor sets it before the report can run.
        /// </summary>
        private ReportDetailsClass reportDetails;

        public rptMLP(ReportDetailsClass reportDetailsIn)
        {
            InitializeComponent();
            reportDetails = reportDetailsIn;
        }

        private void reportHeader1_Format(object sender, EventArgs e)
        {
            this.lblReportName.Text = reportDetails.ReportName;
            // Two leading spaces indent the client and year-end texts; the year-end shows day,
            // full month name and four-digit year.
            this.lblClient.Text = "  " + reportDetails.ClientName;
            this.lblYearEnd.Text = "  " + reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");
            this.lblPreparedBy.Text = "Prepared by: " + reportDetails.PreparedBy;
            this.lblReviewedBy.Text = "Reviewed by: " + reportDetails.ReviewedBy;
        }

        private void pageFooter_Format(object sender, EventArgs e)
        {
            // Taken from the local clock each time a footer is formatted, so each page carries the
            // time its own footer was laid out.
            this.lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
        }

        /// <summary>
        /// The 0.5 left and 0.25 right margins plus the 7.2-inch print width make 7.95 inches,
        /// inside the 8.27-inch paper width.
        /// </summary>
        private void rptMLP_ReportStart(object sender, EventArgs e)
        {
            this.PageSettings.Margins.Top = 0.25f;
            this.PageSettings.Margins.Bottom = 0.25f;
            this.PageSettings.Margins.Left = 0.5f;
            this.PageSettings.Margins.Right = 0.25f;
        }

        #region ActiveReports Designer generated code
        private ReportHeader reportHeader1;
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private ReportFooter reportFooter1;
        private Label lblReportName;
        private Label lblClient;
        private Label lblYearEnd;
        private Label lblPreparedBy;
        private Label lblReviewedBy;
        private Label lblDatePrinted;
        private ReportInfo reportInfo1;
        private TextBox txtHeading;
        private TextBox txtRating;
        private TextBox txtObservationDetail;
        private TextBox txtRiskImpact;
        private TextBox txtRecommendation;
        private TextBox txtManagementComments;
        private TextBox txtResponseBy;
        private TextBox txtTargetDate;
        private Line line1;

        private void InitializeComponent()
        {
            this.reportHeader1 = new ReportHeader();
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.pageFooter = new PageFooter();
            this.reportFooter1 = new ReportFooter();
            this.lblReportName = new Label();
            this.lblClient = new Label();
            this.lblYearEnd = new Label();
            this.lblPreparedBy = new Label();
            this.lblReviewedBy = new Label();
            this.lblDatePrinted = new Label();
            this.reportInfo1 = new ReportInfo();
            this.txtHeading = new TextBox();
            this.txtRating = new TextBox();
            this.txtObservationDetail = new TextBox();
            this.txtRiskImpact = new TextBox();
            this.txtRecommendation = new TextBox();
            this.txtManagementComments = new TextBox();
            this.txtResponseBy = new TextBox();
            this.txtTargetDate = new TextBox();
            this.line1 = new Line();
            // 
            // reportHeader1
            // 
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Left = 0F;
            this.lblReportName.Top = 0F;
            this.lblReportName.Width = 7.2F;
            this.lblReportName.Height = 0.33F;
            this.lblClient.Name = "lblClient";
            this.lblClient.Left = 0F;
            this.lblClient.Top = 0.35F;
            this.lblClient.Width = 5F;
            this.lblClient.Height = 0.2F;
            this.lblYearEnd.Name = "lblYearEnd";
            this.lblYearEnd.Left = 5F;
            this.lblYearEnd.Top = 0.35F;
            this.lblYearEnd.Width = 2.2F;
            this.lblYearEnd.Height = 0.2F;
            this.lblPreparedBy.Name = "lblPreparedBy";
            this.lblPreparedBy.Left = 0F;
            this.lblPreparedBy.Top = 0.6F;
            this.lblPreparedBy.Width = 3.6F;
            this.lblPreparedBy.Height = 0.2F;
            this.lblReviewedBy.Name = "lblReviewedBy";
            this.lblReviewedBy.Left = 3.6F;
            this.lblReviewedBy.Top = 0.6F;
            this.lblReviewedBy.Width = 3.6F;
            this.lblReviewedBy.Height = 0.2F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Height = 0.9F;
            this.reportHeader1.Controls.AddRange(new ARControl[] { this.lblReportName, this.lblClient, this.lblYearEnd, this.lblPreparedBy, this.lblReviewedBy });
            this.reportHeader1.Format += new EventHandler(this.reportHeader1_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Height = 0F;
            // 
            // detail
            // 
            this.txtHeading.Name = "txtHeading";
            this.txtHeading.DataField = "Heading";
            this.txtHeading.Left = 0F;
            this.txtHeading.Top = 0.05F;
            this.txtHeading.Width = 5.7F;
            this.txtHeading.Height = 0.2F;
            this.txtRating.Name = "txtRating";
            this.txtRating.DataField = "Rating";
            this.txtRating.Left = 5.7F;
            this.txtRating.Top = 0.05F;
            this.txtRating.Width = 1.5F;
            this.txtRating.Height = 0.2F;
            this.txtObservationDetail.Name = "txtObservationDetail";
            this.txtObservationDetail.DataField = "ObservationDetail";
            this.txtObservationDetail.Left = 0F;
            this.txtObservationDetail.Top = 0.3F;
            this.txtObservationDetail.Width = 7.2F;
            this.txtObservationDetail.Height = 0.2F;
            this.txtRiskImpact.Name = "txtRiskImpact";
            this.txtRiskImpact.DataField = "RiskImpact";
            this.txtRiskImpact.Left = 0F;
            this.txtRiskImpact.Top = 0.55F;
            this.txtRiskImpact.Width = 7.2F;
            this.txtRiskImpact.Height = 0.2F;
            this.txtRecommendation.Name = "txtRecommendation";
            this.txtRecommendation.DataField = "Recommendation";
            this.txtRecommendation.Left = 0F;
            this.txtRecommendation.Top = 0.8F;
            this.txtRecommendation.Width = 7.2F;
            this.txtRecommendation.Height = 0.2F;
            this.txtManagementComments.Name = "txtManagementComments";
            this.txtManagementComments.DataField = "ManagementComments";
            this.txtManagementComments.Left = 0F;
            this.txtManagementComments.Top = 1.05F;
            this.txtManagementComments.Width = 7.2F;
            this.txtManagementComments.Height = 0.2F;
            this.txtResponseBy.Name = "txtResponseBy";
            this.txtResponseBy.DataField = "ResponseBy";
            this.txtResponseBy.Left = 0F;
            this.txtResponseBy.Top = 1.3F;
            this.txtResponseBy.Width = 5.2F;
            this.txtResponseBy.Height = 0.2F;
            this.txtTargetDate.Name = "txtTargetDate";
            this.txtTargetDate.DataField = "TargetDate";
            this.txtTargetDate.OutputFormat = "dd MMM yyyy";
            this.txtTargetDate.Left = 5.2F;
            this.txtTargetDate.Top = 1.3F;
            this.txtTargetDate.Width = 2F;
            this.txtTargetDate.Height = 0.2F;
            this.line1.Name = "line1";
            this.line1.Left = 0F;
            this.line1.Top = 1.55F;
            this.line1.Width = 7.2F;
            this.line1.Height = 0F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.2F;
            this.line1.Y1 = 1.55F;
            this.line1.Y2 = 1.55F;
            this.detail.Name = "detail";
            this.detail.Height = 1.6F;
            this.detail.Controls.AddRange(new ARControl[] { this.txtHeading, this.txtRating, this.txtObservationDetail, this.txtRiskImpact, this.txtRecommendation, this.txtManagementComments, this.txtResponseBy, this.txtTargetDate, this.line1 });
            // 
            // pageFooter
            // 
            this.lblDatePrinted.Name = "lblDatePrinted";
            this.lblDatePrinted.Left = 0F;
            this.lblDatePrinted.Top = 0.05F;
            this.lblDatePrinted.Width = 3.6F;
            this.lblDatePrinted.Height = 0.2F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.FormatString = "Page {PageNumber} of {PageCount} ";
            this.reportInfo1.Left = 5.2F;
            this.reportInfo1.Top = 0.05F;
            this.reportInfo1.Width = 2F;
            this.reportInfo1.Height = 0.2F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Height = 0.3F;
            this.pageFooter.Controls.AddRange(new ARControl[] { this.lblDatePrinted, this.reportInfo1 });
            this.pageFooter.Format += new EventHandler(this.pageFooter_Format);
            // 
            // reportFooter1
            // 
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.Height = 0F;
            // 
            // rptMLP
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.2F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.ReportStart += new EventHandler(this.rptMLP_ReportStart);
        }
        #endregion
    }
}
