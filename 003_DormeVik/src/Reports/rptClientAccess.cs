/*
 * Lays out and fills a printable access report whose detail rows show access date, display name,
 * license code and time. The constructor stores the report details, and the format handlers read
 * them to replace the designer's title and client text. The report header prints title, client,
 * print date and column captions on page one, so the page header is hidden there and shown on
 * later pages.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using DormeVik.Classes;

namespace DormeVik.Reports
{
    public partial class rptClientAccess : GrapeCity.ActiveReports.SectionReport
    {
        private ReportDetailsClass reportDetails;
        /// <summary>
        /// Cleared by the first page-header format, so only that one page hides the header.
        /// </summary>
        private bool bFirstPage = true;
	
	    public rptClientAccess(ReportDetailsClass reportDetailsIn)
        {
			InitializeComponent();
            reportDetails = reportDetailsIn;
        }

        private void rptClientNotes_ReportStart(object sender, System.EventArgs e)
        {
	        //Set margins
	        this.PageSettings.Margins.Top = 0.35f;
	        this.PageSettings.Margins.Bottom = 0.35f;
	        this.PageSettings.Margins.Left = 0.35f;
	        this.PageSettings.Margins.Right = 0.35f;
        }

        private void reportHeader1_Format(object sender, System.EventArgs e)
        {
	        // Overwrites the designer title in both headers, so each shows the report name plus "
	        // Report".
	        lblReportNameHeader.Text = reportDetails.ReportName + " Report";
	        lblReportName2.Text = reportDetails.ReportName + " Report";

	        // The two leading spaces keep the text off the left border of the bordered label.
	        lblClient.Text = "  " + reportDetails.ClientName;
	        lblDatePrintedHeader.Text = "  " + System.DateTime.Now.ToString("dd MMMM yyyy");
        }

        private void pageFooter_Format(object sender, System.EventArgs e)
        {
	        //Sets date printed
	        lblDatePrinted.Text = System.DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
        }

        private void pageHeader_Format(object sender, System.EventArgs e)
        {
	        //Hide first page header
	        if (bFirstPage == true)
	        {
		        // Page one already shows the title and column captions in the report header.
		        pageHeader.Visible = false;
		        bFirstPage = false;
	        }
	        else
	        {
		        pageHeader.Visible = true;
	        }
        }
   }
}
