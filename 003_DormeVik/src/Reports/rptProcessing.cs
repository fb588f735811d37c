/*
 * Fills a section report's header labels from the ReportDetailsClass passed to the constructor.
 * Report rows are grouped by ContraAccount and then by TransactionMonth. ReportStart sets the
 * titles and page margins once. The Format handler of each section then runs each time that
 * section renders.
 */
using System;
using GrapeCity.ActiveReports;
using DormeVik.Classes;

namespace DormeVik.Reports
{
    public partial class rptProcessing : SectionReport
    {

        private DormeVik.Classes.ReportDetailsClass reportDetails;

        /// <summary>
        /// Starts true, so only the first page header is hidden. On that page the report header
        /// already shows the same title and column captions.
        /// </summary>
        private bool bFirstPageHeader = true;

        public rptProcessing(DormeVik.Classes.ReportDetailsClass reportDetailsIn)
        {
            InitializeComponent();
            reportDetails = reportDetailsIn;
        }

		private void reportHeader1_Format(object sender, EventArgs e)
		{
			this.lblClient.Text = "  " + reportDetails.ClientName;
			this.lblYearEnd.Text = "  " + reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");

            this.lblPartnerReviewedBy.Text = reportDetails.PartnerReviewedBy;
            this.lblPreparedBy.Text = "  " + reportDetails.PreparedBy;
            this.lblReviewedBy.Text = "  " + reportDetails.ReviewedBy;

			// Only the caption changes. The date shown is still TaxYearEndDate.
			if(reportDetails.OverrideDates)
            {
                this.lblEnd.Text = "Period End";
            }
		}

        private void pageFooter_Format(object sender, EventArgs e)
        {
			this.lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
        }

        private void pageHeader_Format(object sender, EventArgs e)
        {
            if (bFirstPageHeader)
            {
                this.pageHeader.Visible = false;
                bFirstPageHeader = false;
            }
            else
            {
                this.pageHeader.Visible = true;
            }
        }

        private void rptProcessing_ReportStart(object sender, EventArgs e)
        {
			this.lblReportName.Text = reportDetails.ReportName + "  -  " + reportDetails.TaxYear.ToString();
			this.lblReportName2.Text = reportDetails.ReportName + "  -  " + reportDetails.TaxYear.ToString();

			this.PageSettings.Margins.Top = 0.25f;
			this.PageSettings.Margins.Bottom = 0.25f;
			this.PageSettings.Margins.Left = 0.5f;
			this.PageSettings.Margins.Right = 0.25f;
        }

		private void detail_Format(object sender, EventArgs e)
		{
			// The label is bound to VatApplicable, so it already holds the field's text when this
			// runs. Any text other than "True", including empty, prints "N".
			if(this.vatApplicableLabel.Text == "True")
			{
				this.vatApplicableLabel.Text = "Y";
			}
			else
			{
				this.vatApplicableLabel.Text = "N";
			}
		}

		private void groupFooter1_Format(object sender, EventArgs e)
		{

		}




	}
}
