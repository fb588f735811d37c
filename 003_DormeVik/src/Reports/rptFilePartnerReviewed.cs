/*
 * Prints a partner review report whose rows are grouped by Group and then by Menu, with the header
 * filled from the ReportDetailsClass passed to the constructor. As each detail row is formatted,
 * detail_Format tidies the row and adds to running counters. reportFooter1_Format then prints
 * those counters as "x of y" totals. The page header is hidden the first time it is formatted and
 * shown after that.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using DormeVik.Classes;

namespace DormeVik.Reports
{
    public partial class rptFilePartnerReviewed : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Running totals that start at zero; detail_Format adds to them and reportFooter1_Format
        /// reads them.
        /// </summary>
        private int iItems;
        private int iReviewed;
        private int iExceptions;
        private int iNotApplicable;
        /// <summary>
        /// Cleared by the first pageHeader_Format call, so only one page header is hidden.
        /// </summary>
        private bool bFirstPage = true;

        private ReportDetailsClass reportDetails;

        /// <summary>
        /// The details object is kept for reportHeader1_Format, which reads it when the report
        /// runs.
        /// </summary>
        public rptFilePartnerReviewed(ReportDetailsClass reportDetailsIn)
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();

            reportDetails = reportDetailsIn;
        }

        private void rptFilePartnerReviewed_ReportStart(object sender, System.EventArgs eArgs)
        {
            PageSettings.Margins.Top = 0.45f;
            PageSettings.Margins.Bottom = 0.45f;
            PageSettings.Margins.Left = 0.45f;
            PageSettings.Margins.Right = 0.45f;
        }

        private void reportHeader1_Format(object sender, EventArgs eArgs)
        {
            // The two leading spaces pad the text away from the left border of each bordered box.
            lblClient.Text = "  " + reportDetails.ClientName;
            lblYearEnd.Text = "  " + reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");
            lblDatePrintedHeader.Text = "  " + DateTime.Now.ToString("dd MMMM yyyy");
            lblPreparedBy.Text = "  " + reportDetails.PreparedBy;
            lblReviewedBy.Text = "  " + reportDetails.ReviewedBy;

            // Only the caption changes here; the date shown still comes from TaxYearEndDate.
            if (reportDetails.OverrideDates)
            {
                lblEnd.Text = "Period End";
            }
        }

        private void pageFooter_Format(object sender, EventArgs eArgs)
        {
            lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
        }

        private void pageHeader_Format(object sender, EventArgs eArgs)
        {
            // Page one already shows the same title and column captions in the report header, so a
            // page header there would repeat them.
            if (bFirstPage == true)
            {
                // do not display the Page Header on the first front cover and footer page
                this.pageHeader.Visible = false;
                bFirstPage = false;
            }

            else
            {
                // always display the Page Header on all other pages
                this.pageHeader.Visible = true;
            }   
        }

        private void detail_Format(object sender, EventArgs eArgs)
        {
            iItems = iItems + 1;

            // The checkbox is bound to Reviewed. When it is unchecked, any reviewer name and date
            // are blanked, but the row is still counted in iItems.
            if (chkReviewed.Checked == false)
            {
                txtReviewedBy.Text = string.Empty;
                txtDateReviewed.Text = string.Empty;
            }

            else
            {
                iReviewed = iReviewed + 1;
            }

            // Heights are in inches. 0.5 leaves room for the Note line placed at about 0.21, while
            // 0.2 keeps only the top row.
            if (txtNote.Text.Length > 0)
            {
                this.detail.Height = Convert.ToSingle(0.5);
            }
            else
            {
                this.detail.Height = Convert.ToSingle(0.2);
            }

            // The Exception and NotApplicable checks are independent, so one row can add to both
            // counts.
            if (chkException.Checked == true)
            {
                iExceptions = iExceptions + 1;
            }

            if (chkNotApplicable.Checked == true)
            {
                iNotApplicable = iNotApplicable + 1;
            }
        }

        private void reportFooter1_Format(object sender, EventArgs eArgs)
        {
            // With 10 rows of which 7 are checked as reviewed, this shows "7 of 10".
            lblReviewed.Text = iReviewed.ToString() + " of " + iItems.ToString();
            lblExceptions.Text = iExceptions.ToString() + " of " + iItems.ToString();
            lblNotApplicable.Text = iNotApplicable.ToString() + " of " + iItems.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
