/*
 * Fills a section report of review items from the ReportDetailsClass given to the constructor.
 * Each detail row is counted into running totals when its checkboxes are ticked, and
 * reportFooter1_Format prints those totals at the end. Each row also gets a notes subreport, built
 * from the notes whose file path matches the row's hidden FilePath value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DDCssLib;
using DormeVik.Classes;
using DranoVex.Views;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using DormeVik.Properties;

namespace DormeVik.Reports
{
	public partial class rptElectronicReview : SectionReport
	{
		#region Constructor
		int iItems;
		/// <summary>
		/// Per-stage totals that add up across every formatted detail row and are read only by the
		/// report footer.
		/// </summary>
		int iPrepared;
		int iReviewed;
		int iPartnerReviewed;
		ReportDetailsClass reportDetails;
		/// <summary>
		/// Starts true so the first page header is suppressed, because the report header already
		/// shows the title on page one.
		/// </summary>
		private bool bFirstPage = true;

		public rptElectronicReview(ReportDetailsClass reportDetailsIn)
		{
			InitializeComponent();

			reportDetails = reportDetailsIn;
		}

		private void rptFileReview_ReportStart(object sender, EventArgs e)
		{
			// Set the page margins for printing.
			this.PageSettings.Margins.Top = (float).45;
			// A 0.45 inch margin on each side of 8.5 inch paper leaves 7.6 inches, which holds the
			// 7.33 inch PrintWidth.
			this.PageSettings.Margins.Bottom = (float).45;
			this.PageSettings.Margins.Left = (float).45;
			this.PageSettings.Margins.Right = (float).45;
		}
		#endregion

		#region Report

		private void reportHeader1_Format(object sender, EventArgs e)
		{
			lblClient.Text = @"  " + reportDetails.ClientName;
			lblYearEnd.Text = @"  " + reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");

			lblPartnerReviewedBy.Text = reportDetails.PartnerReviewedBy;
			lblPreparedBy.Text = @"  " + reportDetails.PreparedBy;
			lblReviewedBy.Text = @"  " + reportDetails.ReviewedBy;

			// Only the caption changes; the value shown is still TaxYearEndDate.
			if (reportDetails.OverrideDates)
				lblEnd.Text = @"Period End";
		}
		#endregion

		#region Page Footer
		private void pageFooter_Format(object sender, EventArgs e)
		{
			// Set on every page footer, so each page shows the time it was formatted.
			lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");

		}
		#endregion

		#region Page Header

		private void pageHeader_Format(object sender, EventArgs e)
		{
			if (bFirstPage)
			{
				pageHeader.Visible = false;
				bFirstPage = false;
			}
			else
				pageHeader.Visible = true;
		}

		#endregion

		#region Detail

		private void detail_Format(object sender, EventArgs e)
		{
			// Rows with no Item value add nothing to the totals.
			if (lblItem.Value != null)
			{
				iItems++;

				if (chkPrepared.Checked)
					iPrepared++;
				else
				{
					txtPreparedOn.Visible = false;
					txtDatePrepared.Visible = false;
				}

				if (chkReviewed.Checked)
					iReviewed++;
				else
				{
					txtReviewedOn.Visible = false;
					txtDateReviewed.Visible = false;
				}

				if (chkPartnerReviewed.Checked)
					iPartnerReviewed++;
				else
				{
					txtPartnerReviewedOn.Visible = false;
					txtDatePartnerReviewed.Visible = false;
				}
			}

			// Date fixes
			if (txtDatePrepared.Text == @"01 Jan 1900") txtDatePrepared.Text = string.Empty;
			// The 01 Jan 1900 text is shown as an empty date.
			if (txtDateReviewed.Text == @"01 Jan 1900") txtDateReviewed.Text = string.Empty;
			if (txtDatePartnerReviewed.Text == @"01 Jan 1900") txtDatePartnerReviewed.Text = string.Empty;
			// Rows outside this group shrink from the designed 1.22 inches to 0.2 inches, so
			// little more than the item name line remains.
			if (lblPreparedGroup.Value.ToString() != @"2. Prepared, Reviewed or Partner Reviewed") detail.Height = (float).200;

			// Notes for this item will be in notesSubReport
			List<NoteItem> collection = DXD.COLLECTIONS.NoteCollection.Items.Where(x => x.FilePath.Equals(filePathLabel.Text, StringComparison.CurrentCultureIgnoreCase)).ToList();
			// The match ignores case and compares against the hidden filePathLabel text bound to
			// FilePath.
			if (collection.Count > 0)
			{
				// Bind the sub report to the data
				rptElectronicReviewNotes rpt = new rptElectronicReviewNotes();
				rpt.DataSource = collection;
				notesSubReport.Report = rpt;
			}
			else notesSubReport.Report = null;
		}

		#endregion

		#region Report Footer

		private void reportFooter1_Format(object sender, EventArgs e)
		{
			lblPrepared.Text = iPrepared + " item(s) ";
			lblReviewed.Text = iReviewed + " item(s) ";
			lblPartnerReviewed.Text = iPartnerReviewed + " item(s) ";
		}

		#endregion
	}
}
