/*
 * Lays out a landscape ActiveReports section report of journal entry rows grouped by Seq, with
 * debit and credit subtotals per group and grand totals at the end. The constructor stores a
 * ReportDetailsClass whose values fill the title and the client, date and reviewer labels at
 * report start and when the report header formats. Format handlers share two flags: one hides the
 * page header on the first page, and one shows the number and reference only on each group's first
 * row.
 */
#region Using directives

using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Data;
using DormeVik;
using DormeVik.Classes;

#endregion

namespace DormeVik.Reports
{
	public class rptFinalAdjustingJournalEntriesLandscape : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Assigned in the constructor after InitializeComponent, and read by the ReportStart and
		/// report header handlers, so it must be set before the report runs.
		/// </summary>
		DormeVik.Classes.ReportDetailsClass reportDetails;
		public rptFinalAdjustingJournalEntriesLandscape(DormeVik.Classes.ReportDetailsClass reportDetailsIn)
        {
			InitializeComponent();
			reportDetails = reportDetailsIn;
		}
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Label lblReportName;
        private Label label3;
        private Label label8;
        private Label lblClient;
        private Line line3;
        private Line line4;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private Label lblYearEnd;
        private Label lblPartnerReviewedBy;
        private Label lblPreparedBy;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label16;
        private Label label17;
        private Line line1;
        private Label label20;
        private Label lblSeq;
        private Label lblDatePrinted;
        private GroupHeader AdjustingJournalEntries;
        private GroupFooter groupFooter1;
        private TextBox textBox1;
        private TextBox textBox5;
        private Line line5;
        private ReportInfo reportInfo1;
        private Label lblReportName2;
		private Line line6;
		private Line line7;
		private Label label9;
		private Label label25;
		private Label label26;
		private Label label28;
		private Label label29;
		private Label lblEnd;
		private Label label32;
		private TextBox txtCredit;
		private TextBox txtDebit;
		private Label label23;
		private Label lblReference;
		private Label label4;
        private TextBox textBox2;
        private Line line9;
        private TextBox textBox3;
        private Line line10;
        private Label label6;
		/// <summary>
		/// True until the first page header formats, so only the first page loses its page header,
		/// where the report header already prints the same column titles.
		/// </summary>
		private bool bFirstPageHeader = true;
        /// <summary>
        /// Set true again by the group footer, so each Seq group starts with its number and
        /// reference visible.
        /// </summary>
        private bool bFirstDetail = true;
        private Label label1;
        private Label label7;
        private Label label10;
        private Label lblReviewedBy;
        private Label label2;
        private Label label5;
        private Label label14;
        private void reportHeader1_Format(object sender, EventArgs e)
		{
			lblClient.Text = "  " + reportDetails.ReportName;
			lblYearEnd.Text = "  " + reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");
			lblPartnerReviewedBy.Text = reportDetails.PartnerReviewedBy;
			lblPreparedBy.Text = "  " + reportDetails.PreparedBy;
			lblReviewedBy.Text = "  " + reportDetails.ReviewedBy;

			// Only the caption changes; the value shown is still TaxYearEndDate, formatted as day,
			// full month name and year.
			if (reportDetails.OverrideDates)
				lblEnd.Text = "Period End";
		}

		private void pageFooter_Format(object sender, EventArgs e)
		{
			lblDatePrinted.Text = System.DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
		}
		private void pageHeader_Format(object sender, EventArgs e)
		{
			if (bFirstPageHeader)
			{
				pageHeader.Visible = false;
				bFirstPageHeader = false;
			}
			else
				pageHeader.Visible = true;
		}
		/// <summary>
		/// Sets both title copies, the report header one and the repeating page header one, to the
		/// same "name  -  year" text.
		/// </summary>
		private void rptFinalAdjustingJournalEntries_ReportStart(object sender, EventArgs e)
		{
			lblReportName.Text = reportDetails.ReportName + "  -  " + reportDetails.TaxYear.ToString();
			lblReportName2.Text = reportDetails.ReportName + "  -  " + reportDetails.TaxYear.ToString();
			PageSettings.Margins.Top = 0.25F;
			PageSettings.Margins.Bottom = 0.25F;
			PageSettings.Margins.Left = 0.25F;
			PageSettings.Margins.Right = 0.25F;
		}

		/// <summary>
		/// The first row in a group shows lblSeq and lblReference; later rows in that group hide
		/// them so they are not repeated.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			if (bFirstDetail)
			{
                lblSeq.Visible = true;
                lblReference.Visible = true;
				bFirstDetail = false;
			}
			else
			{
				lblSeq.Visible = false;
				lblReference.Visible = false;
			}
			// A null, empty or zero amount is hidden, so a row shows only its debit or its credit.
			// For example, "0.00" parses to 0 and is hidden. Text that double.Parse cannot read
			// throws.
			if (txtDebit.Value == null || txtDebit.Value.ToString() == String.Empty || double.Parse(txtDebit.Value.ToString()) == 0)
				txtDebit.Visible = false;
			else
				txtDebit.Visible = true;
			if (txtCredit.Value == null || txtCredit.Value.ToString() == String.Empty || double.Parse(txtCredit.Value.ToString()) == 0)
				txtCredit.Visible = false;
			else
				txtCredit.Visible = true;
		}

		/// <summary>
		/// Runs after the last detail row of a Seq group, before the next group's first row.
		/// </summary>
		private void groupFooter1_Format(object sender, EventArgs e)
		{
            bFirstDetail = true;
		}
		
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		/// <summary>
		/// Sections are added in print order. The zero-height group header groups rows by Seq; the
		/// group footer sums Debit and Credit per group, and the report footer sums them over all
		/// rows.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptFinalAdjustingJournalEntriesLandscape));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lblReportName2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSeq = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCredit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDebit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReference = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblDatePrinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReportName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblClient = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblYearEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPartnerReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPreparedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.AdjustingJournalEntries = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSeq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label2,
            this.lblReportName2,
            this.label1,
            this.label12,
            this.label16,
            this.label13,
            this.label17,
            this.label11,
            this.line3,
            this.line4});
            this.pageHeader.Height = 0.9845626F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // lblReportName2
            // 
            this.lblReportName2.Height = 0.3321851F;
            this.lblReportName2.HyperLink = null;
            this.lblReportName2.Left = 0F;
            this.lblReportName2.Name = "lblReportName2";
            this.lblReportName2.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.lblReportName2.Text = "Final Adjusting Journal Entries Report";
            this.lblReportName2.Top = 0.177F;
            this.lblReportName2.Width = 10.68F;
            // 
            // label1
            // 
            this.label1.Height = 0.2337599F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.6028543F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label1.Text = "Reference";
            this.label1.Top = 0.663F;
            this.label1.Width = 0.8858268F;
            // 
            // label12
            // 
            this.label12.Height = 0.2337599F;
            this.label12.HyperLink = null;
            this.label12.Left = 5.053F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label12.Text = "Name";
            this.label12.Top = 0.6626969F;
            this.label12.Width = 2.842028F;
            // 
            // label16
            // 
            this.label16.Height = 0.2337598F;
            this.label16.HyperLink = null;
            this.label16.Left = 8.612F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label16.Text = "Debit";
            this.label16.Top = 0.6623676F;
            this.label16.Width = 1.021161F;
            // 
            // label13
            // 
            this.label13.Height = 0.2337599F;
            this.label13.HyperLink = null;
            this.label13.Left = 4.170033F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label13.Text = "Account No";
            this.label13.Top = 0.663F;
            this.label13.Width = 0.8397635F;
            // 
            // label17
            // 
            this.label17.Height = 0.2337598F;
            this.label17.HyperLink = null;
            this.label17.Left = 9.645466F;
            this.label17.Name = "label17";
            this.label17.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label17.Text = "Credit";
            this.label17.Top = 0.6623676F;
            this.label17.Width = 1.021161F;
            // 
            // label11
            // 
            this.label11.Height = 0.2337598F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label11.Text = "Number";
            this.label11.Top = 0.663F;
            this.label11.Width = 0.5536417F;
            // 
            // line3
            // 
            this.line3.Height = 0.0004823208F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.6620001F;
            this.line3.Width = 10.68F;
            this.line3.X1 = 0F;
            this.line3.X2 = 10.68F;
            this.line3.Y1 = 0.6624824F;
            this.line3.Y2 = 0.6620001F;
            // 
            // line4
            // 
            this.line4.Height = 0.0002419949F;
            this.line4.Left = 0F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.896F;
            this.line4.Width = 10.68F;
            this.line4.X1 = 0F;
            this.line4.X2 = 10.68F;
            this.line4.Y1 = 0.896242F;
            this.line4.Y2 = 0.896F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
            this.label20,
            this.lblSeq,
            this.txtCredit,
            this.txtDebit,
            this.label23,
            this.lblReference,
			this.label5});
            this.detail.Height = 0.189244F;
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
            this.line1.Top = 0.01230315F;
            this.line1.Width = 7.271162F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.271162F;
            this.line1.Y1 = 0.01230315F;
            this.line1.Y2 = 0.01230315F;
            // 
            // label20
            // 
            this.label20.DataField = "Name";
            this.label20.Height = 0.1599409F;
            this.label20.HyperLink = null;
            this.label20.Left = 5.053F;
            this.label20.MultiLine = false;
            this.label20.Name = "label20";
            this.label20.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.label20.Text = "Name";
            this.label20.Top = 0.012F;
            this.label20.Width = 2.842028F;
            // 
            // lblSeq
            // 
            this.lblSeq.DataField = "AutoNumber";
            this.lblSeq.Height = 0.1599409F;
            this.lblSeq.HyperLink = null;
            this.lblSeq.Left = 0F;
            this.lblSeq.MultiLine = false;
            this.lblSeq.Name = "lblSeq";
            this.lblSeq.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; vert" +
    "ical-align: bottom; ddo-char-set: 0";
            this.lblSeq.Text = "Seq";
            this.lblSeq.Top = 0.01230315F;
            this.lblSeq.Width = 0.5536417F;
            // 
            // txtCredit
            // 
            this.txtCredit.DataField = "Credit";
            this.txtCredit.Height = 0.1599409F;
            this.txtCredit.Left = 9.645466F;
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.OutputFormat = resources.GetString("txtCredit.OutputFormat");
            this.txtCredit.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ve" +
    "rtical-align: bottom; ddo-char-set: 0";
            this.txtCredit.Text = "8 888 888 888.88";
            this.txtCredit.Top = 0.01207829F;
            this.txtCredit.Width = 1.021162F;
            // 
            // txtDebit
            // 
            this.txtDebit.DataField = "Debit";
            this.txtDebit.Height = 0.1599409F;
            this.txtDebit.Left = 8.612F;
            this.txtDebit.Name = "txtDebit";
            this.txtDebit.OutputFormat = resources.GetString("txtDebit.OutputFormat");
            this.txtDebit.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ve" +
    "rtical-align: bottom; ddo-char-set: 0";
            this.txtDebit.Text = "8 888 888 888.88";
            this.txtDebit.Top = 0.01207829F;
            this.txtDebit.Width = 1.021161F;
            // 
            // label23
            // 
            this.label23.DataField = "AccountNo";
            this.label23.Height = 0.1599409F;
            this.label23.HyperLink = null;
            this.label23.Left = 4.170033F;
            this.label23.MultiLine = false;
            this.label23.Name = "label23";
            this.label23.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.label23.Text = "Account No";
            this.label23.Top = 0.01230315F;
            this.label23.Width = 0.8397635F;
            // 
            // lblReference
            // 
            this.lblReference.DataField = "Reference";
            this.lblReference.Height = 0.1599409F;
            this.lblReference.HyperLink = null;
            this.lblReference.Left = 0.6028543F;
            this.lblReference.MultiLine = false;
            this.lblReference.Name = "lblReference";
            this.lblReference.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.lblReference.Text = "Reference";
            this.lblReference.Top = 0.01230315F;
            this.lblReference.Width = 0.8858268F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1,
            this.lblDatePrinted});
            this.pageFooter.Height = 0.28125F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // reportInfo1
            // 
            this.reportInfo1.FormatString = "Page{PageNumber} of {PageCount} ";
            this.reportInfo1.Height = 0.1968504F;
            this.reportInfo1.Left = 0F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; font-wei" +
    "ght: bold; text-align: center; ddo-char-set: 0";
            this.reportInfo1.Top = 0.0492126F;
            this.reportInfo1.Width = 10.667F;
            // 
            // lblDatePrinted
            // 
            this.lblDatePrinted.Height = 0.1968504F;
            this.lblDatePrinted.HyperLink = null;
            this.lblDatePrinted.Left = 8.771466F;
            this.lblDatePrinted.Name = "lblDatePrinted";
            this.lblDatePrinted.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.lblDatePrinted.Text = "Date Printed";
            this.lblDatePrinted.Top = 0.04877514F;
            this.lblDatePrinted.Width = 1.894685F;
            // 
            // lblReportName
            // 
            this.lblReportName.Height = 0.3321851F;
            this.lblReportName.HyperLink = null;
            this.lblReportName.Left = 0F;
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; ve" +
    "rtical-align: middle; ddo-char-set: 0";
            this.lblReportName.Text = "Final Adjusting Journal Entries Report";
            this.lblReportName.Top = 0.175F;
            this.lblReportName.Width = 10.68F;
            // 
            // label3
            // 
            this.label3.Height = 0.1968504F;
            this.label3.HyperLink = null;
            this.label3.Left = 0F;
            this.label3.Name = "label3";
            this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label3.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.label3.Text = "Client";
            this.label3.Top = 0.6302167F;
            this.label3.Width = 0.9104331F;
            // 
            // label8
            // 
            this.label8.Height = 0.1968505F;
            this.label8.HyperLink = null;
            this.label8.Left = 0F;
            this.label8.Name = "label8";
            this.label8.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label8.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.label8.Text = "Prepared By";
            this.label8.Top = 0.901F;
            this.label8.Width = 0.9104331F;
            // 
            // lblClient
            // 
            this.lblClient.Height = 0.1968504F;
            this.lblClient.HyperLink = null;
            this.lblClient.Left = 0.9473426F;
            this.lblClient.Name = "lblClient";
            this.lblClient.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-alig" +
    "n: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblClient.Text = "";
            this.lblClient.Top = 0.6302167F;
            this.lblClient.Width = 6.100657F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportName,
            this.label7,
            this.label25,
            this.lblYearEnd,
            this.lblPartnerReviewedBy,
            this.label29,
            this.label26,
            this.label9,
            this.label28,
            this.label3,
            this.label8,
            this.lblClient,
            this.line6,
            this.line7,
            this.lblEnd,
            this.label32,
            this.lblPreparedBy,
            this.label10,
            this.lblReviewedBy,
			this.label14});
            this.reportHeader1.Height = 1.597436F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // label7
            // 
            this.label7.Height = 0.2337599F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.6030002F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label7.Text = "Reference";
            this.label7.Top = 1.307F;
            this.label7.Width = 0.8858268F;
            // 
            // label25
            // 
            this.label25.Height = 0.2337598F;
            this.label25.HyperLink = null;
            this.label25.Left = 5.053217F;
            this.label25.Name = "label25";
            this.label25.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: midd" +
    "le; ddo-char-set: 0";
            this.label25.Text = "Name";
            this.label25.Top = 1.306697F;
            this.label25.Width = 2.842028F;
            // 
            // lblYearEnd
            // 
            this.lblYearEnd.Height = 0.1968504F;
            this.lblYearEnd.HyperLink = null;
            this.lblYearEnd.Left = 8.115001F;
            this.lblYearEnd.Name = "lblYearEnd";
            this.lblYearEnd.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-alig" +
    "n: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblYearEnd.Text = "";
            this.lblYearEnd.Top = 0.6303313F;
            this.lblYearEnd.Width = 2.551485F;
            // 
            // lblPartnerReviewedBy
            // 
            this.lblPartnerReviewedBy.Height = 0.1968504F;
            this.lblPartnerReviewedBy.HyperLink = null;
            this.lblPartnerReviewedBy.Left = 8.115001F;
            this.lblPartnerReviewedBy.Name = "lblDatePrintedHeader";
            this.lblPartnerReviewedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-ali" +
    "gn: left; vertical-align: bottom; ddo-char-set: 0";
            this.lblPartnerReviewedBy.Text = "";
            this.lblPartnerReviewedBy.Top = 0.901F;
            this.lblPartnerReviewedBy.Width = 2.551485F;
            // 
            // label29
            // 
            this.label29.Height = 0.2337598F;
            this.label29.HyperLink = null;
            this.label29.Left = 9.645466F;
            this.label29.Name = "label29";
            this.label29.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; v" +
    "ertical-align: middle; ddo-char-set: 0";
            this.label29.Text = "Credit";
            this.label29.Top = 1.306775F;
            this.label29.Width = 1.021161F;
            // 
            // label26
            // 
            this.label26.Height = 0.2337599F;
            this.label26.HyperLink = null;
            this.label26.Left = 4.17F;
            this.label26.Name = "label26";
            this.label26.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: midd" +
    "le; ddo-char-set: 0";
            this.label26.Text = "Account No";
            this.label26.Top = 1.307F;
            this.label26.Width = 0.8400001F;
            // 
            // label9
            // 
            this.label9.Height = 0.2337598F;
            this.label9.HyperLink = null;
            this.label9.Left = 0F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; v" +
    "ertical-align: middle; ddo-char-set: 0";
            this.label9.Text = "Number";
            this.label9.Top = 1.307F;
            this.label9.Width = 0.5536417F;
            // 
            // label28
            // 
            this.label28.Height = 0.2337598F;
            this.label28.HyperLink = null;
            this.label28.Left = 8.612F;
            this.label28.Name = "label28";
            this.label28.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; v" +
    "ertical-align: middle; ddo-char-set: 0";
            this.label28.Text = "Debit";
            this.label28.Top = 1.306775F;
            this.label28.Width = 1.021161F;
            // 
            // line6
            // 
            this.line6.Height = 0.0001100302F;
            this.line6.Left = 0F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 1.30689F;
            this.line6.Width = 10.68F;
            this.line6.X1 = 0F;
            this.line6.X2 = 10.68F;
            this.line6.Y1 = 1.30689F;
            this.line6.Y2 = 1.307F;
            // 
            // line7
            // 
            this.line7.Height = 0.0003501177F;
            this.line7.Left = 0F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 1.54065F;
            this.line7.Width = 10.68F;
            this.line7.X1 = 0F;
            this.line7.X2 = 10.68F;
            this.line7.Y1 = 1.54065F;
            this.line7.Y2 = 1.541F;
            // 
            // lblEnd
            // 
            this.lblEnd.Height = 0.1968504F;
            this.lblEnd.HyperLink = null;
            this.lblEnd.Left = 7.108F;
            this.lblEnd.Name = "label31";
            this.lblEnd.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.lblEnd.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.lblEnd.Text = "Year End";
            this.lblEnd.Top = 0.6300001F;
            this.lblEnd.Width = 0.9535436F;
            // 
            // label32
            // 
            this.label32.Height = 0.1968504F;
            this.label32.HyperLink = null;
            this.label32.Left = 7.108F;
            this.label32.Name = "label32";
            this.label32.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label32.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.label32.Text = "Partner Review By";
            this.label32.Top = 0.901F;
            this.label32.Width = 0.9535436F;
            // 
            // lblPreparedBy
            // 
            this.lblPreparedBy.Height = 0.1968504F;
            this.lblPreparedBy.HyperLink = null;
            this.lblPreparedBy.Left = 0.9473426F;
            this.lblPreparedBy.Name = "lblPrintedBy";
            this.lblPreparedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-alig" +
    "n: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblPreparedBy.Text = "";
            this.lblPreparedBy.Top = 0.901F;
            this.lblPreparedBy.Width = 2.551485F;
            // 
            // label10
            // 
            this.label10.Height = 0.1968505F;
            this.label10.HyperLink = null;
            this.label10.Left = 3.555F;
            this.label10.Name = "label10";
            this.label10.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label10.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.label10.Text = "Reviewed By";
            this.label10.Top = 0.901F;
            this.label10.Width = 0.9104331F;
            // 
            // lblReviewedBy
            // 
            this.lblReviewedBy.Height = 0.1968504F;
            this.lblReviewedBy.HyperLink = null;
            this.lblReviewedBy.Left = 4.497F;
            this.lblReviewedBy.Name = "lblReviewedBy";
            this.lblReviewedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-alig" +
    "n: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblReviewedBy.Text = "";
            this.lblReviewedBy.Top = 0.901F;
            this.lblReviewedBy.Width = 2.551485F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.line9,
            this.textBox3,
            this.line10,
            this.label6});
            this.reportFooter1.Height = 0.3125F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Credit";
            this.textBox2.Height = 0.1968504F;
            this.textBox2.Left = 9.645466F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.textBox2.SummaryGroup = "AdjustingJournalEntries";
            this.textBox2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox2.Text = "8 888 888 888.88";
            this.textBox2.Top = 0.05F;
            this.textBox2.Width = 1.021161F;
            // 
            // line9
            // 
            this.line9.Height = 0.001571476F;
            this.line9.Left = 0F;
            this.line9.LineWeight = 3F;
            this.line9.Name = "line9";
            this.line9.Top = 0.27F;
            this.line9.Width = 10.68F;
            this.line9.X1 = 0F;
            this.line9.X2 = 10.68F;
            this.line9.Y1 = 0.2715715F;
            this.line9.Y2 = 0.27F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Debit";
            this.textBox3.Height = 0.1968504F;
            this.textBox3.Left = 8.612F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.textBox3.SummaryGroup = "AdjustingJournalEntries";
            this.textBox3.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox3.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox3.Text = "8 888 888 888.88";
            this.textBox3.Top = 0.05F;
            this.textBox3.Width = 1.021162F;
            // 
            // line10
            // 
            this.line10.Height = 0.004491469F;
            this.line10.Left = 0F;
            this.line10.LineWeight = 3F;
            this.line10.Name = "line10";
            this.line10.Top = 0.02550853F;
            this.line10.Width = 10.68F;
            this.line10.X1 = 0F;
            this.line10.X2 = 10.68F;
            this.line10.Y1 = 0.02550853F;
            this.line10.Y2 = 0.03F;
            // 
            // label6
            // 
            this.label6.Height = 0.159941F;
            this.label6.HyperLink = null;
            this.label6.Left = 0F;
            this.label6.MultiLine = false;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: bottom;" +
    " ddo-char-set: 0";
            this.label6.Text = "Grand Totals";
            this.label6.Top = 0.07472114F;
            this.label6.Width = 2.153051F;
            // 
            // AdjustingJournalEntries
            // 
            this.AdjustingJournalEntries.DataField = "Seq";
            this.AdjustingJournalEntries.Height = 0F;
            this.AdjustingJournalEntries.Name = "AdjustingJournalEntries";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.textBox5,
            this.line5,
            this.label4});
            this.groupFooter1.Height = 0.5104167F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
			// 
			// textBox1
			// 
			this.textBox1.DataField = "Credit";
			this.textBox1.Height = 0.1968504F;
            this.textBox1.Left = 9.645466F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.textBox1.SummaryGroup = "AdjustingJournalEntries";
            this.textBox1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox1.Text = "8 888 888 888.88";
            this.textBox1.Top = 0.06599413F;
            this.textBox1.Width = 1.021161F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "Debit";
            this.textBox5.Height = 0.1968504F;
            this.textBox5.Left = 8.612F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.textBox5.SummaryGroup = "AdjustingJournalEntries";
            this.textBox5.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox5.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox5.Text = "8 888 888 888.88";
            this.textBox5.Top = 0.06599413F;
            this.textBox5.Width = 1.021162F;
            // 
            // line5
            // 
            this.line5.Height = 0.00150267F;
            this.line5.Left = 0F;
            this.line5.LineWeight = 3F;
            this.line5.Name = "line5";
            this.line5.Top = 0.04F;
            this.line5.Width = 10.68F;
            this.line5.X1 = 0F;
            this.line5.X2 = 10.68F;
            this.line5.Y1 = 0.04150267F;
            this.line5.Y2 = 0.04F;
            // 
            // label4
            // 
            this.label4.DataField = "Description";
            this.label4.Height = 0.3892061F;
            this.label4.HyperLink = null;
            this.label4.Left = 2.651F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: top; " +
    "ddo-char-set: 0";
            this.label4.Text = "Description";
            this.label4.Top = 0.066F;
            this.label4.Width = 5.044021F;
            // 
            // label2
            // 
            this.label2.Height = 0.2337599F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.519F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label2.Text = "Name";
            this.label2.Top = 0.663F;
            this.label2.Width = 2.582F;
            // 
            // label5
            // 
            this.label5.DataField = "Client";
            this.label5.Height = 0.1599409F;
            this.label5.HyperLink = null;
            this.label5.Left = 1.519F;
            this.label5.MultiLine = false;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.label5.Text = "Client";
            this.label5.Top = 0.01230315F;
            this.label5.Width = 2.582F;
            // 
            // label14
            // 
            this.label14.Height = 0.2337598F;
            this.label14.HyperLink = null;
            this.label14.Left = 1.519F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; ve" +
    "rtical-align: middle; ddo-char-set: 0";
            this.label14.Text = "Client";
            this.label14.Top = 1.307F;
            this.label14.Width = 2.582F;
            // 
            // rptFinalAdjustingJournalEntriesLandscape
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 10.69375F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.AdjustingJournalEntries);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norm" +
                        "al; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-sty" +
                        "le: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.WatermarkSizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.ReportStart += new System.EventHandler(this.rptFinalAdjustingJournalEntries_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSeq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
