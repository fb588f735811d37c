/*
 * Renders a client notes report from ReportDetailsClass values and the bound data rows, which the
 * designer groups by note type. The designer wires each handler here to an event: ReportStart sets
 * the margins, the report header's Format fills the title and client details, the page header's
 * Format hides that header on the first page, and the group header's Format swaps the note type id
 * for its display name. bFirstPage is the only state kept across pages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DormeVik.Classes;
using DranoVex.Views;
using DormeVik.Extensions;

namespace DormeVik.Reports
{
    public partial class rptClientNotes : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Cleared the first time the page header formats, so only that first call hides it; on
        /// that page the report header already shows the title and column captions.
        /// </summary>
        private bool bFirstPage = true;
        private ReportDetailsClass reportDetails;
        private Dictionary<String, NoteTypeItem> noteTypeDictionary = DXD.COLLECTIONS.NoteTypeCollection.AsIdDictionary();

        public rptClientNotes(ReportDetailsClass reportDetailsIn)
        {
            this.InitializeComponent();
            this.reportDetails = reportDetailsIn;
        }

        private void rptClientNotes_ReportStart(object sender, EventArgs e)
        {
            this.PageSettings.Margins.Top = 0.45f;
            this.PageSettings.Margins.Bottom = 0.45f;
            this.PageSettings.Margins.Left = 0.45f;
            this.PageSettings.Margins.Right = 0.45f;
        }

        void reportHeader1_Format(object sender, EventArgs e)
        {
            this.lblReportNameHeader.Text = this.reportDetails.ReportName + " Report";
            this.lblReportName2.Text = this.reportDetails.ReportName + " Report";
            this.lblClient.Text = "  " + this.reportDetails.ClientName;
            this.lblYearEnd.Text = "  " + this.reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");
            // This label sits beside the "Partner Review By" caption, so it holds the partner
            // reviewer, not a print date.
            this.lblDatePrintedHeader.Text = "  " + this.reportDetails.PartnerReviewedBy;
            this.lblPrintedBy.Text = "  " + this.reportDetails.PreparedBy;
            this.lblReviewedBy.Text = "  " + this.reportDetails.ReviewedBy;

            if (this.reportDetails.OverrideDates)
            {
                this.label31.Text = "Period End";
            }
        }

        void pageFooter_Format(object sender, EventArgs e)
        {
            this.lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
        }

        void pageHeader_Format(object sender, EventArgs e)
        {
            if (bFirstPage)
            {
                this.pageHeader.Visible = false;
                bFirstPage = false;
            }
            else
            {
                this.pageHeader.Visible = true;
            }
        }

        private void groupHeader1_Format(object sender, EventArgs e)
        {
            String noteTypeId = this.txtNoteType.Text;
            // Cleared first, so a null id or one missing from the dictionary prints as a blank
            // group heading instead of the raw id.
            this.txtNoteType.Text = String.Empty;

            NoteTypeItem noteTypeValue;
            if(noteTypeId != null && noteTypeDictionary.TryGetValue(noteTypeId, out noteTypeValue))
            {
                this.txtNoteType.Text = noteTypeValue.NoteType;
            }
        }
    }
}
