/*
 * Renders an account drill-down report in which each account in the supplied list gets a group
 * header and two detail passes. The first pass shows the account's transactions and the second its
 * adjustments, each in a subreport swapped into one shared control. The detail and group-header
 * Format handlers share accountIndex and detailIndex as a cursor over the list, and
 * AccountHeader_Format reads whichever account that cursor currently points at. The report header
 * fills in client, year end and print date, the page header is hidden on the first page, and
 * ReportStart sets the title and margins.
 */
namespace DormeVik.Reports
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.IO;
	using DormeVik.Classes;
	using GrapeCity.ActiveReports.SectionReportModel;
	using System.ComponentModel;
	
	public partial class rptAccountDetails : GrapeCity.ActiveReports.SectionReport
	{
		private ReportDetailsClass reportDetails;
		private List<AccountDetailsClass> accountsList;
		/// <summary>
		/// Cursor into accountsList; detail_Format advances it only after both detail passes for an
		/// account are done.
		/// </summary>
		private int accountIndex = 0;
		/// <summary>
		/// 0 selects the transactions pass, 1 the adjustments pass; it returns to 0 whenever
		/// accountIndex moves on.
		/// </summary>
		private int detailIndex = 0;
		/// <summary>
		/// Holds the current account's transaction sum, taken from TransactionsTotal when that is
		/// already nonzero.
		/// </summary>
		private decimal transactionsTotal = 0.0m;
		/// <summary>
		/// Rebuilt from zero on every adjustments pass, so it only ever holds the current account's
		/// sum.
		/// </summary>
		private decimal adjustmentsTotal = 0.0m;
		/// <summary>
		/// Cleared on the first page-header format, so only later pages show the page header while
		/// the report header covers page one.
		/// </summary>
		private bool bFirstPageHeader = true;

		/// <summary>
		/// Keeps references to both arguments; the list is read by index as the report formats.
		/// </summary>
		public rptAccountDetails(ReportDetailsClass reportDetailsIn, List<AccountDetailsClass> accountsListIn)
		{
			InitializeComponent();

			reportDetails = reportDetailsIn;
			accountsList = accountsListIn;
		}

		private void reportHeader1_Format(object sender, EventArgs e)
		{
			// The leading two spaces pad the text inside the bordered header boxes.
			lblClient.Text = "  " + reportDetails.ClientName;
			lblYearEnd.Text = "  " + reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");
			lblDatePrintedHeader.Text = "  " + DateTime.Now.ToString("dd MMMM yyyy");

			// Only the caption changes to Period End; lblYearEnd still shows TaxYearEndDate.
			if (reportDetails.OverrideDates == true)
			{
			    label31.Text = "Period End";
			}
		}

		private void pageFooter_Format(object sender, EventArgs e)
		{
			lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
		}

		private void pageHeader_Format(object sender, EventArgs e)
		{
			if (bFirstPageHeader == true)
			{
				pageHeader.Visible = false;
				bFirstPageHeader = false;
			}
			else
			{
				pageHeader.Visible = true;
			}
		}

		private void rptAccountDetails_ReportStart(object sender, EventArgs e)
		{
			// A non-empty Account switches both title labels to the drill-down form.
			if (!string.IsNullOrEmpty(reportDetails.Account))
			{
				lblReportName.Text = "Account Drill Down - " + reportDetails.ReportName + "  -  [ " + reportDetails.TaxYear.ToString() + " ]";
				lblReportName2.Text = "Account Drill Down - " + reportDetails.ReportName + "  -  [" + reportDetails.TaxYear.ToString() + " ]";
			}
			else
			{
				lblReportName.Text = reportDetails.ReportName + "  -  [ " + reportDetails.TaxYear.ToString() + " ]";
				lblReportName2.Text = reportDetails.ReportName + "  -  [" + reportDetails.TaxYear.ToString() + " ]";
			}

			// Section report margins are in inches, on the 8.5 by 11 page set in
			// InitializeComponent.
			this.PageSettings.Margins.Top = 0.25F;
			this.PageSettings.Margins.Bottom = 0.25F;
			this.PageSettings.Margins.Left = 0.5F;
			this.PageSettings.Margins.Right = 0.25F;
		}

		/// <summary>
		/// Each call handles one pass for the current account. With two accounts the (accountIndex,
		/// detailIndex) pairs run (0,0), (0,1), (1,0), (1,1). After that accountIndex is 2, so
		/// later calls change nothing.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			//Only do the following if we have a row to process
			if (this.accountsList.Count > accountIndex)
			{
				AccountDetailsClass accountForSection = this.accountsList[accountIndex];

				switch (detailIndex)
				{
					case 0:
						if (accountForSection.Transactions.Length > 0)
						{
							// A nonzero cached total is reused as is. A zero one is recomputed
							// from Excluding and stored back: items of 100 and -40 store 60. A
							// true zero sum is recomputed on every pass.
							if (accountForSection.TransactionsTotal != 0)
							{
								transactionsTotal = accountForSection.TransactionsTotal;
							}
							else
							{
								//Reset to zero
								transactionsTotal = 0.0m;

								//Add up the totals from the summary transactions
								foreach (DranoVex.Views.ReportCashBookItem transaction in accountForSection.Transactions)
								{
									transactionsTotal += transaction.Excluding;
								}

								accountForSection.TransactionsTotal = transactionsTotal;
							}

							// sectionLabel and subReport are shared by both passes, so each
							// visible pass must reset its text and Report.
							detail.Visible = true;
							sectionLabel.Text = "Transactions";

							rptTransactionsSub transactionsReport = new rptTransactionsSub();
							transactionsReport.DataSource = accountForSection.Transactions;
							subReport.Report = transactionsReport;
						}
						else
						{
							// An account with no transactions hides this pass's detail section.
							detail.Visible = false;
						}
						break;

					case 1:
						// Both Debit and Credit are added. For example, items (50, 0) and (0, 20)
						// give 70.
						adjustmentsTotal = 0.0m;

						//Add up the totals from the summary transactions
						foreach (DranoVex.Views.FinalAdjustingJournalEntriesItem adjustment in accountForSection.Adjustments)
						{
							adjustmentsTotal += adjustment.Debit + adjustment.Credit;
						}

						if (accountForSection.Adjustments.Length > 0)
						{
							detail.Visible = true;
							sectionLabel.Text = "Adjustments";

							rptAdjustmentsSub adjustmentsReport = new rptAdjustmentsSub();
							adjustmentsReport.DataSource = accountForSection.Adjustments;
							subReport.Report = adjustmentsReport;
						}
						else
						{
							detail.Visible = false;
						}
						break;
				}

				detailIndex++;

				// The adjustments pass ends the account, so the cursor moves to the next one.
				if (detailIndex > 1)
				{
					accountIndex++;
					detailIndex = 0;
				}
			}
		}

		/// <summary>
		/// There is no bounds check here, so accountIndex must be below accountsList.Count whenever
		/// the group header formats.
		/// </summary>
		private void AccountHeader_Format(object sender, EventArgs e)
		{
			AccountDetailsClass accountForGroup = this.accountsList[accountIndex];

			accountLabel.Text = "Account - " + accountForGroup.Account;
		}

        #region ActiveReport Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName;
		private GrapeCity.ActiveReports.SectionReportModel.Shape lblReportNameHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblClient;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblYearEnd;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrintedHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrinted;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader AccountHeader;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
		private GrapeCity.ActiveReports.SectionReportModel.Shape lblReportNamePage;
		private GrapeCity.ActiveReports.SectionReportModel.Label label22;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label24;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture2;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblEnd;
		private GrapeCity.ActiveReports.SectionReportModel.Label label32;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Label sectionLabel;
		private GrapeCity.ActiveReports.SectionReportModel.Label accountLabel;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;
		private GrapeCity.ActiveReports.SectionReportModel.Line line6;
		private GrapeCity.ActiveReports.SectionReportModel.Line line9;
		private GrapeCity.ActiveReports.SectionReportModel.Label label18;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOpeningBalance;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAdjustments;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label19;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFinal;
		private GrapeCity.ActiveReports.SectionReportModel.Line line11;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransactions;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label31;

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires the Format and ReportStart handlers and adds sections in print order. The footer
		/// text boxes subtotal their DataFields over each AccountHeader group.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptAccountDetails));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.lblReportNamePage = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.lblReportName2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.picture2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.subReport = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.sectionLabel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.lblDatePrinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblReportName = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblReportNameHeader = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblClient = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.lblYearEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblDatePrintedHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.AccountHeader = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.accountLabel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtOpeningBalance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAdjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtFinal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtTransactions = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sectionLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReportName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatePrintedHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.accountLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAdjustments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFinal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTransactions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportNamePage,
            this.lblReportName2,
            this.label22,
            this.label24,
            this.picture2});
			this.pageHeader.Height = 0.6874996F;
			this.pageHeader.Name = "pageHeader";
			this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
			// 
			// lblReportNamePage
			// 
			this.lblReportNamePage.Height = 0.3937008F;
			this.lblReportNamePage.Left = 0F;
			this.lblReportNamePage.Name = "lblReportNamePage";
			this.lblReportNamePage.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(50F, null, null, null, null);
			this.lblReportNamePage.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
			this.lblReportNamePage.Top = 0.2478674F;
			this.lblReportNamePage.Width = 6.517799F;
			// 
			// lblReportName2
			// 
			this.lblReportName2.Height = 0.3321851F;
			this.lblReportName2.HyperLink = null;
			this.lblReportName2.Left = 0F;
			this.lblReportName2.Name = "lblReportName2";
			this.lblReportName2.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; vert" +
    "ical-align: middle; ddo-char-set: 0";
			this.lblReportName2.Text = "Account Drill Down";
			this.lblReportName2.Top = 0.277313F;
			this.lblReportName2.Width = 6.505496F;
			// 
			// label22
			// 
			this.label22.Height = 0.1845472F;
			this.label22.HyperLink = null;
			this.label22.Left = 5.201362F;
			this.label22.Name = "label22";
			this.label22.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: middl" +
    "e; ddo-char-set: 0";
			this.label22.Text = "Processed by";
			this.label22.Top = 0F;
			this.label22.Width = 0.6520669F;
			// 
			// label24
			// 
			this.label24.Height = 0.1845472F;
			this.label24.HyperLink = null;
			this.label24.Left = 5.865732F;
			this.label24.Name = "label24";
			this.label24.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
			this.label24.Text = "JalraVia ™";
			this.label24.Top = 0F;
			this.label24.Width = 0.6397638F;
			// 
			// picture2
			// 
			this.picture2.Height = 0.6889764F;
			this.picture2.ImageData = ((System.IO.Stream)(resources.GetObject("picture2.ImageData")));
			this.picture2.Left = 6.590715F;
			this.picture2.Name = "picture2";
			this.picture2.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.picture2.Top = 0F;
			this.picture2.Width = 0.6889765F;
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subReport,
            this.line1,
            this.sectionLabel});
			this.detail.Height = 0.7810833F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// subReport
			// 
			this.subReport.CloseBorder = false;
			this.subReport.Height = 0.2F;
			this.subReport.Left = 0F;
			this.subReport.Name = "subReport";
			this.subReport.Report = null;
			this.subReport.ReportName = "subReport1";
			this.subReport.Top = 0.545F;
			this.subReport.Width = 7.284F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0F;
			this.line1.LineWeight = 3F;
			this.line1.Name = "line1";
			this.line1.Top = 0.4168504F;
			this.line1.Width = 7.246556F;
			this.line1.X1 = 0F;
			this.line1.X2 = 7.246556F;
			this.line1.Y1 = 0.4168504F;
			this.line1.Y2 = 0.4168504F;
			// 
			// sectionLabel
			// 
			this.sectionLabel.Height = 0.159941F;
			this.sectionLabel.HyperLink = null;
			this.sectionLabel.Left = 0F;
			this.sectionLabel.MultiLine = false;
			this.sectionLabel.Name = "sectionLabel";
			this.sectionLabel.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: bottom; " +
    "ddo-char-set: 0";
			this.sectionLabel.Text = "Section";
			this.sectionLabel.Top = 0.22F;
			this.sectionLabel.Width = 2.153051F;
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
			this.reportInfo1.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; font-weigh" +
    "t: bold; text-align: center; ddo-char-set: 0";
			this.reportInfo1.Top = 0.0492126F;
			this.reportInfo1.Width = 7.27879F;
			// 
			// lblDatePrinted
			// 
			this.lblDatePrinted.Height = 0.1968504F;
			this.lblDatePrinted.HyperLink = null;
			this.lblDatePrinted.Left = 5.339567F;
			this.lblDatePrinted.Name = "lblDatePrinted";
			this.lblDatePrinted.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
			this.lblDatePrinted.Text = "Date Printed";
			this.lblDatePrinted.Top = 0.0492126F;
			this.lblDatePrinted.Width = 1.894685F;
			// 
			// lblReportName
			// 
			this.lblReportName.Height = 0.3321851F;
			this.lblReportName.HyperLink = null;
			this.lblReportName.Left = 0F;
			this.lblReportName.Name = "lblReportName";
			this.lblReportName.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle; ddo-char-set: 0";
			this.lblReportName.Text = "Account Drill Down";
			this.lblReportName.Top = 0.2952756F;
			this.lblReportName.Width = 6.505496F;
			// 
			// lblReportNameHeader
			// 
			this.lblReportNameHeader.Height = 0.3937008F;
			this.lblReportNameHeader.Left = 0F;
			this.lblReportNameHeader.Name = "lblReportNameHeader";
			this.lblReportNameHeader.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(50F, null, null, null, null);
			this.lblReportNameHeader.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
			this.lblReportNameHeader.Top = 0.2583661F;
			this.lblReportNameHeader.Width = 6.517799F;
			// 
			// label5
			// 
			this.label5.Height = 0.1845472F;
			this.label5.HyperLink = null;
			this.label5.Left = 5.814961F;
			this.label5.Name = "label5";
			this.label5.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
			this.label5.Text = "JalraVia ™";
			this.label5.Top = 0F;
			this.label5.Width = 0.6889766F;
			// 
			// label2
			// 
			this.label2.Height = 0.1845472F;
			this.label2.HyperLink = null;
			this.label2.Left = 4.811187F;
			this.label2.Name = "label2";
			this.label2.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: middl" +
    "e; ddo-char-set: 0";
			this.label2.Text = "Processed by";
			this.label2.Top = 0F;
			this.label2.Width = 1.043143F;
			// 
			// label3
			// 
			this.label3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label3.Height = 0.1968504F;
			this.label3.HyperLink = null;
			this.label3.Left = 0F;
			this.label3.Name = "label3";
			this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.label3.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align:" +
    " right; vertical-align: bottom; ddo-char-set: 0";
			this.label3.Text = "Client";
			this.label3.Top = 0.7504922F;
			this.label3.Width = 0.9104331F;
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
			this.lblClient.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bot" +
    "tom; ddo-char-set: 0";
			this.lblClient.Text = null;
			this.lblClient.Top = 0.7504922F;
			this.lblClient.Width = 3.78937F;
			// 
			// picture1
			// 
			this.picture1.Height = 0.6889764F;
			this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
			this.picture1.Left = 6.590715F;
			this.picture1.Name = "picture1";
			this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.picture1.Top = 0F;
			this.picture1.Width = 0.6889765F;
			// 
			// reportHeader1
			// 
			this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportNameHeader,
            this.lblReportName,
            this.lblYearEnd,
            this.lblDatePrintedHeader,
            this.label2,
            this.label5,
            this.label3,
            this.lblClient,
            this.picture1,
            this.label31,
            this.label32});
			this.reportHeader1.Height = 1.404774F;
			this.reportHeader1.Name = "reportHeader1";
			this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
			// 
			// lblYearEnd
			// 
			this.lblYearEnd.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblYearEnd.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblYearEnd.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblYearEnd.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblYearEnd.Height = 0.1968504F;
			this.lblYearEnd.HyperLink = null;
			this.lblYearEnd.Left = 5.720964F;
			this.lblYearEnd.Name = "lblYearEnd";
			this.lblYearEnd.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bot" +
    "tom; ddo-char-set: 0";
			this.lblYearEnd.Text = null;
			this.lblYearEnd.Top = 0.7504922F;
			this.lblYearEnd.Width = 1.537894F;
			// 
			// lblDatePrintedHeader
			// 
			this.lblDatePrintedHeader.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblDatePrintedHeader.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblDatePrintedHeader.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblDatePrintedHeader.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblDatePrintedHeader.Height = 0.1968504F;
			this.lblDatePrintedHeader.HyperLink = null;
			this.lblDatePrintedHeader.Left = 5.720964F;
			this.lblDatePrintedHeader.Name = "lblDatePrintedHeader";
			this.lblDatePrintedHeader.Style = "font-family: Calibri; font-size: 8.25pt; text-align: left; vertical-align: botto" +
    "m; ddo-char-set: 0";
			this.lblDatePrintedHeader.Text = null;
			this.lblDatePrintedHeader.Top = 1.021161F;
			this.lblDatePrintedHeader.Width = 1.537894F;
			// 
			// label31
			// 
			this.label31.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label31.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label31.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label31.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label31.Height = 0.1968504F;
			this.label31.HyperLink = null;
			this.label31.Left = 4.777723F;
			this.label31.Name = "label31";
			this.label31.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.label31.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align" +
    ": right; vertical-align: bottom; ddo-char-set: 0";
			this.label31.Text = "Year End";
			this.label31.Top = 0.7504922F;
			this.label31.Width = 0.8981299F;
			// 
			// label32
			// 
			this.label32.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label32.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label32.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label32.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label32.Height = 0.1968504F;
			this.label32.HyperLink = null;
			this.label32.Left = 4.777723F;
			this.label32.Name = "label32";
			this.label32.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.label32.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align" +
    ": right; vertical-align: bottom; ddo-char-set: 0";
			this.label32.Text = "Date Printed";
			this.label32.Top = 1.021161F;
			this.label32.Width = 0.8981299F;
			// 
			// reportFooter1
			// 
			this.reportFooter1.Height = 0F;
			this.reportFooter1.Name = "reportFooter1";
			// 
			// AccountHeader
			// 
			this.AccountHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.accountLabel,
            this.line4,
            this.line6});
			this.AccountHeader.DataField = "Account";
			this.AccountHeader.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.AccountHeader.Height = 0.3854167F;
			this.AccountHeader.Name = "AccountHeader";
			this.AccountHeader.Format += new System.EventHandler(this.AccountHeader_Format);
			// 
			// accountLabel
			// 
			this.accountLabel.Height = 0.222F;
			this.accountLabel.HyperLink = null;
			this.accountLabel.Left = 0F;
			this.accountLabel.MultiLine = false;
			this.accountLabel.Name = "accountLabel";
			this.accountLabel.Style = "background-color: Gainsboro; font-family: Calibri; font-size: 8pt; font-weight: " +
    "bold; vertical-align: bottom; ddo-char-set: 0";
			this.accountLabel.Text = "Account";
			this.accountLabel.Top = 0.139F;
			this.accountLabel.Width = 7.284F;
			// 
			// line4
			// 
			this.line4.Height = 0F;
			this.line4.Left = 0.022F;
			this.line4.LineWeight = 3F;
			this.line4.Name = "line4";
			this.line4.Top = 0.143F;
			this.line4.Width = 7.246556F;
			this.line4.X1 = 0.022F;
			this.line4.X2 = 7.268556F;
			this.line4.Y1 = 0.143F;
			this.line4.Y2 = 0.143F;
			// 
			// line6
			// 
			this.line6.Height = 0F;
			this.line6.Left = 0.012F;
			this.line6.LineWeight = 3F;
			this.line6.Name = "line6";
			this.line6.Top = 0.361F;
			this.line6.Width = 7.279F;
			this.line6.X1 = 0.012F;
			this.line6.X2 = 7.291F;
			this.line6.Y1 = 0.361F;
			this.line6.Y2 = 0.361F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line9,
            this.label18,
            this.txtOpeningBalance,
            this.txtAdjustments,
            this.label4,
            this.label19,
            this.txtFinal,
            this.line11,
            this.label1,
            this.txtTransactions,
            this.line3});
			this.groupFooter1.Height = 0.87725F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// line9
			// 
			this.line9.Height = 0F;
			this.line9.Left = 0.02206302F;
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.Top = 0.01041666F;
			this.line9.Width = 7.246556F;
			this.line9.X1 = 0.02206302F;
			this.line9.X2 = 7.268619F;
			this.line9.Y1 = 0.01041666F;
			this.line9.Y2 = 0.01041666F;
			// 
			// label18
			// 
			this.label18.Height = 0.1664882F;
			this.label18.HyperLink = null;
			this.label18.Left = 0.03247968F;
			this.label18.MultiLine = false;
			this.label18.Name = "label18";
			this.label18.Style = "font-family: Calibri; font-size: 8.5pt; font-weight: bold; text-align: right; ver" +
    "tical-align: bottom; ddo-char-set: 0";
			this.label18.Text = "Opening Balance";
			this.label18.Top = 0.04092848F;
			this.label18.Width = 6.18627F;
			// 
			// txtOpeningBalance
			// 
			this.txtOpeningBalance.DataField = "OpeningBalance";
			this.txtOpeningBalance.Height = 0.1664882F;
			this.txtOpeningBalance.Left = 6.23704F;
			this.txtOpeningBalance.Name = "txtOpeningBalance";
			this.txtOpeningBalance.OutputFormat = resources.GetString("txtOpeningBalance.OutputFormat");
			this.txtOpeningBalance.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
			this.txtOpeningBalance.SummaryGroup = "AccountHeader";
			this.txtOpeningBalance.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.txtOpeningBalance.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtOpeningBalance.Text = "8 888 888 888.88";
			this.txtOpeningBalance.Top = 0.04092848F;
			this.txtOpeningBalance.Width = 1.021161F;
			// 
			// txtAdjustments
			// 
			this.txtAdjustments.DataField = "AdjustmentsTotal";
			this.txtAdjustments.Height = 0.1664882F;
			this.txtAdjustments.Left = 6.237063F;
			this.txtAdjustments.Name = "txtAdjustments";
			this.txtAdjustments.OutputFormat = resources.GetString("txtAdjustments.OutputFormat");
			this.txtAdjustments.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
			this.txtAdjustments.SummaryGroup = "AccountHeader";
			this.txtAdjustments.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.txtAdjustments.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtAdjustments.Text = "8 888 888 888.88";
			this.txtAdjustments.Top = 0.4334167F;
			this.txtAdjustments.Width = 1.021161F;
			// 
			// label4
			// 
			this.label4.Height = 0.1664882F;
			this.label4.HyperLink = null;
			this.label4.Left = 0.03250305F;
			this.label4.MultiLine = false;
			this.label4.Name = "label4";
			this.label4.Style = "font-family: Calibri; font-size: 8.5pt; font-weight: bold; text-align: right; ver" +
    "tical-align: bottom; ddo-char-set: 0";
			this.label4.Text = "Adjustments";
			this.label4.Top = 0.4334167F;
			this.label4.Width = 6.175855F;
			// 
			// label19
			// 
			this.label19.Height = 0.1664882F;
			this.label19.HyperLink = null;
			this.label19.Left = 0.03250305F;
			this.label19.MultiLine = false;
			this.label19.Name = "label19";
			this.label19.Style = "font-family: Calibri; font-size: 8.5pt; font-weight: bold; text-align: right; ver" +
    "tical-align: bottom; ddo-char-set: 0";
			this.label19.Text = "Final";
			this.label19.Top = 0.6664166F;
			this.label19.Width = 6.175855F;
			// 
			// txtFinal
			// 
			this.txtFinal.DataField = "Final";
			this.txtFinal.Height = 0.1664882F;
			this.txtFinal.Left = 6.237063F;
			this.txtFinal.Name = "txtFinal";
			this.txtFinal.OutputFormat = resources.GetString("txtFinal.OutputFormat");
			this.txtFinal.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; verti" +
    "cal-align: middle; ddo-char-set: 0";
			this.txtFinal.SummaryGroup = "AccountHeader";
			this.txtFinal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.txtFinal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtFinal.Text = "8 888 888 888.88";
			this.txtFinal.Top = 0.6664166F;
			this.txtFinal.Width = 1.021161F;
			// 
			// line11
			// 
			this.line11.Height = 0F;
			this.line11.Left = 0.02206302F;
			this.line11.LineWeight = 3F;
			this.line11.Name = "line11";
			this.line11.Top = 0.8564166F;
			this.line11.Width = 7.246556F;
			this.line11.X1 = 0.02206302F;
			this.line11.X2 = 7.268619F;
			this.line11.Y1 = 0.8564166F;
			this.line11.Y2 = 0.8564166F;
			// 
			// label1
			// 
			this.label1.Height = 0.1664882F;
			this.label1.HyperLink = null;
			this.label1.Left = 0.03206301F;
			this.label1.MultiLine = false;
			this.label1.Name = "label1";
			this.label1.Style = "font-family: Calibri; font-size: 8.5pt; font-weight: bold; text-align: right; ver" +
    "tical-align: bottom; ddo-char-set: 0";
			this.label1.Text = "Transactions";
			this.label1.Top = 0.2294167F;
			this.label1.Width = 6.18627F;
			// 
			// txtTransactions
			// 
			this.txtTransactions.DataField = "TransactionsTotal";
			this.txtTransactions.Height = 0.1664882F;
			this.txtTransactions.Left = 6.237063F;
			this.txtTransactions.Name = "txtTransactions";
			this.txtTransactions.OutputFormat = resources.GetString("txtTransactions.OutputFormat");
			this.txtTransactions.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
			this.txtTransactions.SummaryGroup = "AccountHeader";
			this.txtTransactions.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.txtTransactions.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtTransactions.Text = "8 888 888 888.88";
			this.txtTransactions.Top = 0.2294167F;
			this.txtTransactions.Width = 1.021161F;
			// 
			// line3
			// 
			this.line3.Height = 0F;
			this.line3.Left = 0.02206302F;
			this.line3.LineWeight = 3F;
			this.line3.Name = "line3";
			this.line3.Top = 0.6434166F;
			this.line3.Width = 7.246556F;
			this.line3.X1 = 0.02206302F;
			this.line3.X2 = 7.268619F;
			this.line3.Y1 = 0.6434166F;
			this.line3.Y2 = 0.6434166F;
			// 
			// rptAccountDetails
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.290682F;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.AccountHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.Sections.Add(this.reportFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
            "-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.WatermarkSizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
			this.ReportStart += new System.EventHandler(this.rptAccountDetails_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sectionLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReportName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatePrintedHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.accountLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAdjustments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFinal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTransactions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
        #endregion
    }
}
