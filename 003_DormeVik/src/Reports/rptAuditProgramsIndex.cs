/*
 * Fills the report's title, client and date labels from the ReportDetailsClass passed to the
 * constructor, and sets 0.45 margins on every side when the report starts. The report header and
 * the page header both carry the title, so the page header is hidden on the first page to avoid
 * printing it twice.
 */
using System;

using GrapeCity.ActiveReports;

namespace DormeVik.Reports {
	/// <summary>
	/// Summary description for rptAuditProgramsIndex.
	/// </summary>
	public partial class rptAuditProgramsIndex : GrapeCity.ActiveReports.SectionReport {

		private DormeVik.Classes.ReportDetailsClass reportDetails;

		public rptAuditProgramsIndex(DormeVik.Classes.ReportDetailsClass reportDetailsIn) {
			InitializeComponent();
			reportDetails = reportDetailsIn;
		}

		/// <summary>
		/// Cleared after the first page header is formatted; nothing sets it back.
		/// </summary>
		private bool bFirstPageHeader = true;

		private void reportHeader1_Format(object sender, EventArgs e) {
			// For a ReportName of "Audit Programs", both title labels read "Audit Programs
			// Report".
			lblReportNameHeader.Text = reportDetails.ReportName + " Report";
			lblReportName2.Text = reportDetails.ReportName + " Report";
			lblClient.Text = "  " + reportDetails.ClientName;
			lblDatePrintedHeader.Text = "  " + DateTime.Now.ToString("dd MMMM yyyy");
		}

		private void pageFooter_Format(object sender, EventArgs e) {
			// Runs for each page footer, so each page shows its own time, down to the second.
			lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
		}

		private void pageHeader_Format(object sender, EventArgs e) {
			if (bFirstPageHeader) {
				// first page --> page header hidden
				pageHeader.Visible = false;
				bFirstPageHeader = false;
			} else {
				// other pages --> page header visible
				pageHeader.Visible = true;
			}
		}

		private void rptAuditProgramsIndex_ReportStart(object sender, EventArgs e) {
			this.PageSettings.Margins.Top = 0.45f;
			this.PageSettings.Margins.Bottom = 0.45f;
			this.PageSettings.Margins.Left = 0.45f;
			this.PageSettings.Margins.Right = 0.45f;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}		

	}
}
