using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace DormeVik.Reports
{
	/// <summary>
	/// Summary description for rptAccountDrillDown.
	/// </summary>
	public class rptAccountDrillDown : SectionReport
	{
		/// <summary>
		/// Read by every Format handler and by ReportStart, so it must be non-null before the
		/// report runs; the constructor does not check it.
		/// </summary>
		private Classes.ReportDetailsClass reportDetails;

		public rptAccountDrillDown(Classes.ReportDetailsClass reportDetailsIn)
		{
			InitializeComponent();
			reportDetails = reportDetailsIn;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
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
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblYearEnd;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrintedHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrinted;
        /// <summary>
        /// Group header that breaks on the "Seq" field; its name is the SummaryGroup that all of
        /// the totals text boxes refer to.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader AdjustingJournalEntries;
        /// <summary>
        /// Zero-height group footer; its Format event resets the per-group flag used by
        /// detail_Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape lblReportNamePage;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28;
        private GrapeCity.ActiveReports.SectionReportModel.Label label29;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEnd;
        private GrapeCity.ActiveReports.SectionReportModel.Label label32;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCredit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDebit;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReference;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCredits;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDebits;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOpeningBalance;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAdjustments;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFinal;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        /// <summary>
        /// Builds every control and adds the sections in this order: report header, page header,
        /// group header, detail, group footer, page footer, report footer. Paper is 8.27 by 11.69
        /// inches.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptAccountDrillDown));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lblReportNamePage = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblReportName2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picture2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCredit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDebit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReference = new GrapeCity.ActiveReports.SectionReportModel.Label();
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
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblYearEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDatePrintedHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.txtCredits = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtDebits = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtOpeningBalance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAdjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtFinal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.AdjustingJournalEntries = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrintedHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportNamePage,
            this.lblReportName2,
            this.label1,
            this.label12,
            this.label16,
            this.label13,
            this.label17,
            this.label11,
            this.line3,
            this.line4,
            this.label22,
            this.label24,
            this.picture2});
            this.pageHeader.Height = 1.239583F;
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
            this.lblReportName2.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.lblReportName2.Text = "Account Drill Down";
            this.lblReportName2.Top = 0.277313F;
            this.lblReportName2.Width = 6.505496F;
            // 
            // label1
            // 
            this.label1.Height = 0.2337599F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.6028543F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label1.Text = "Reference";
            this.label1.Top = 0.7627953F;
            this.label1.Width = 0.8858268F;
            // 
            // label12
            // 
            this.label12.Height = 0.2337599F;
            this.label12.HyperLink = null;
            this.label12.Left = 2.201772F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label12.Text = "Name";
            this.label12.Top = 0.7627953F;
            this.label12.Width = 2.842028F;
            // 
            // label16
            // 
            this.label16.Height = 0.2337598F;
            this.label16.HyperLink = null;
            this.label16.Left = 5.191929F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; verti" +
    "cal-align: middle; ddo-char-set: 0";
            this.label16.Text = "Debit";
            this.label16.Top = 0.7627953F;
            this.label16.Width = 1.021161F;
            // 
            // label13
            // 
            this.label13.Height = 0.2337599F;
            this.label13.HyperLink = null;
            this.label13.Left = 1.519029F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label13.Text = "Account No";
            this.label13.Top = 0.7627953F;
            this.label13.Width = 0.6397637F;
            // 
            // label17
            // 
            this.label17.Height = 0.2337598F;
            this.label17.HyperLink = null;
            this.label17.Left = 6.225394F;
            this.label17.Name = "label17";
            this.label17.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; verti" +
    "cal-align: middle; ddo-char-set: 0";
            this.label17.Text = "Credit";
            this.label17.Top = 0.7627953F;
            this.label17.Width = 1.021161F;
            // 
            // label11
            // 
            this.label11.Height = 0.2337598F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; verti" +
    "cal-align: middle; ddo-char-set: 0";
            this.label11.Text = "Number";
            this.label11.Top = 0.7627953F;
            this.label11.Width = 0.5536417F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.7627953F;
            this.line3.Width = 7.246555F;
            this.line3.X1 = 0F;
            this.line3.X2 = 7.246555F;
            this.line3.Y1 = 0.7627953F;
            this.line3.Y2 = 0.7627953F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.996555F;
            this.line4.Width = 7.246555F;
            this.line4.X1 = 0F;
            this.line4.X2 = 7.246555F;
            this.line4.Y1 = 0.996555F;
            this.line4.Y2 = 0.996555F;
            // 
            // label22
            // 
            this.label22.Height = 0.1845472F;
            this.label22.HyperLink = null;
            this.label22.Left = 5.201362F;
            this.label22.Name = "label22";
            this.label22.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: midd" +
    "le; ddo-char-set: 0";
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
            this.label24.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; ve" +
    "rtical-align: middle; ddo-char-set: 0";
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
            this.picture2.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.picture2.Top = 0F;
            this.picture2.Width = 0.6889765F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
            this.label20,
            this.txtCredit,
            this.txtDebit,
            this.label23,
            this.lblReference});
            this.detail.Height = 0.1968504F;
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
            this.label20.Left = 2.201772F;
            this.label20.MultiLine = false;
            this.label20.Name = "label20";
            this.label20.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.label20.Text = "Name";
            this.label20.Top = 0.0246063F;
            this.label20.Width = 2.842028F;
            // 
            // txtCredit
            // 
            this.txtCredit.DataField = "Credit";
            this.txtCredit.Height = 0.1599409F;
            this.txtCredit.Left = 6.225394F;
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.OutputFormat = resources.GetString("txtCredit.OutputFormat");
            this.txtCredit.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ve" +
    "rtical-align: bottom; ddo-char-set: 0";
            this.txtCredit.Text = "8 888 888 888.88";
            this.txtCredit.Top = 0.0246063F;
            this.txtCredit.Width = 1.021162F;
            // 
            // txtDebit
            // 
            this.txtDebit.DataField = "Debit";
            this.txtDebit.Height = 0.1599409F;
            this.txtDebit.Left = 5.191929F;
            this.txtDebit.Name = "txtDebit";
            this.txtDebit.OutputFormat = resources.GetString("txtDebit.OutputFormat");
            this.txtDebit.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ve" +
    "rtical-align: bottom; ddo-char-set: 0";
            this.txtDebit.Text = "8 888 888 888.88";
            this.txtDebit.Top = 0.0246063F;
            this.txtDebit.Width = 1.021161F;
            // 
            // label23
            // 
            this.label23.DataField = "AccountNo";
            this.label23.Height = 0.1599409F;
            this.label23.HyperLink = null;
            this.label23.Left = 1.519029F;
            this.label23.MultiLine = false;
            this.label23.Name = "label23";
            this.label23.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.label23.Text = "Account No";
            this.label23.Top = 0.0246063F;
            this.label23.Width = 0.6397637F;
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
            this.lblReference.Top = 0.0246063F;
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
            this.reportInfo1.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; font-weig" +
    "ht: bold; text-align: center; ddo-char-set: 0";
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
            this.lblReportName.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; v" +
    "ertical-align: middle; ddo-char-set: 0";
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
            this.label5.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; v" +
    "ertical-align: middle; ddo-char-set: 0";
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
            this.label2.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: midd" +
    "le; ddo-char-set: 0";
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
            this.label3.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align" +
    ": right; vertical-align: bottom; ddo-char-set: 0";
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
            this.lblClient.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bo" +
    "ttom; ddo-char-set: 0";
            this.lblClient.Text = "";
            this.lblClient.Top = 0.7504922F;
            this.lblClient.Width = 3.78937F;
            // 
            // picture1
            // 
            this.picture1.Height = 0.6889764F;
            this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
            this.picture1.Left = 6.590715F;
            this.picture1.Name = "picture1";
            this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.picture1.Top = 0F;
            this.picture1.Width = 0.6889765F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportNameHeader,
            this.lblReportName,
            this.label7,
            this.label25,
            this.lblYearEnd,
            this.lblDatePrintedHeader,
            this.label29,
            this.label26,
            this.label9,
            this.label28,
            this.label2,
            this.label5,
            this.label3,
            this.lblClient,
            this.picture1,
            this.line6,
            this.line7,
            this.lblEnd,
            this.label32});
            this.reportHeader1.Height = 1.811024F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // label7
            // 
            this.label7.Height = 0.2337599F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.6028543F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label7.Text = "Reference";
            this.label7.Top = 1.427165F;
            this.label7.Width = 0.8858268F;
            // 
            // label25
            // 
            this.label25.Height = 0.2337598F;
            this.label25.HyperLink = null;
            this.label25.Left = 2.201772F;
            this.label25.Name = "label25";
            this.label25.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: midd" +
    "le; ddo-char-set: 0";
            this.label25.Text = "Name";
            this.label25.Top = 1.427165F;
            this.label25.Width = 2.842028F;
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
            this.lblYearEnd.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bo" +
    "ttom; ddo-char-set: 0";
            this.lblYearEnd.Text = "";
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
            this.lblDatePrintedHeader.Style = "font-family: Calibri; font-size: 8.25pt; text-align: left; vertical-align: bott" +
    "om; ddo-char-set: 0";
            this.lblDatePrintedHeader.Text = "";
            this.lblDatePrintedHeader.Top = 1.021161F;
            this.lblDatePrintedHeader.Width = 1.537894F;
            // 
            // label29
            // 
            this.label29.Height = 0.2337598F;
            this.label29.HyperLink = null;
            this.label29.Left = 6.225394F;
            this.label29.Name = "label29";
            this.label29.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; ve" +
    "rtical-align: middle; ddo-char-set: 0";
            this.label29.Text = "Credit";
            this.label29.Top = 1.427165F;
            this.label29.Width = 1.021161F;
            // 
            // label26
            // 
            this.label26.Height = 0.2337599F;
            this.label26.HyperLink = null;
            this.label26.Left = 1.513287F;
            this.label26.Name = "label26";
            this.label26.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: midd" +
    "le; ddo-char-set: 0";
            this.label26.Text = "Account No";
            this.label26.Top = 1.427165F;
            this.label26.Width = 0.7012796F;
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
            this.label9.Top = 1.427165F;
            this.label9.Width = 0.5536417F;
            // 
            // label28
            // 
            this.label28.Height = 0.2337598F;
            this.label28.HyperLink = null;
            this.label28.Left = 5.191929F;
            this.label28.Name = "label28";
            this.label28.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; v" +
    "ertical-align: middle; ddo-char-set: 0";
            this.label28.Text = "Debit";
            this.label28.Top = 1.427165F;
            this.label28.Width = 1.021161F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 1.427165F;
            this.line6.Width = 7.246555F;
            this.line6.X1 = 0F;
            this.line6.X2 = 7.246555F;
            this.line6.Y1 = 1.427165F;
            this.line6.Y2 = 1.427165F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 1.660925F;
            this.line7.Width = 7.246555F;
            this.line7.X1 = 0F;
            this.line7.X2 = 7.246555F;
            this.line7.Y1 = 1.660925F;
            this.line7.Y2 = 1.660925F;
            // 
            // lblEnd
            // 
            this.lblEnd.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblEnd.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblEnd.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblEnd.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblEnd.Height = 0.1968504F;
            this.lblEnd.HyperLink = null;
            this.lblEnd.Left = 4.777723F;
            this.lblEnd.Name = "label31";
            this.lblEnd.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.lblEnd.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align" +
    ": right; vertical-align: bottom; ddo-char-set: 0";
            this.lblEnd.Text = "Year End";
            this.lblEnd.Top = 0.7504922F;
            this.lblEnd.Width = 0.8981299F;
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
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCredits,
            this.line9,
            this.txtDebits,
            this.line10,
            this.label6,
            this.label18,
            this.txtOpeningBalance,
            this.txtAdjustments,
            this.label4,
            this.label19,
            this.txtFinal,
            this.line11});
            this.reportFooter1.Height = 1.010417F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // txtCredits
            // 
            this.txtCredits.DataField = "Credit";
            this.txtCredits.Height = 0.1968504F;
            this.txtCredits.Left = 6.225394F;
            this.txtCredits.Name = "txtCredits";
            this.txtCredits.OutputFormat = resources.GetString("txtCredits.OutputFormat");
            this.txtCredits.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.txtCredits.SummaryGroup = "AdjustingJournalEntries";
            this.txtCredits.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtCredits.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtCredits.Text = "8 888 888 888.88";
            this.txtCredits.Top = 0.05011483F;
            this.txtCredits.Width = 1.021161F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 0F;
            this.line9.LineWeight = 3F;
            this.line9.Name = "line9";
            this.line9.Top = 0.2715715F;
            this.line9.Width = 7.246555F;
            this.line9.X1 = 0F;
            this.line9.X2 = 7.246555F;
            this.line9.Y1 = 0.2715715F;
            this.line9.Y2 = 0.2715715F;
            // 
            // txtDebits
            // 
            this.txtDebits.DataField = "Debit";
            this.txtDebits.Height = 0.1968504F;
            this.txtDebits.Left = 5.191929F;
            this.txtDebits.Name = "txtDebits";
            this.txtDebits.OutputFormat = resources.GetString("txtDebits.OutputFormat");
            this.txtDebits.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.txtDebits.SummaryGroup = "AdjustingJournalEntries";
            this.txtDebits.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtDebits.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtDebits.Text = "8 888 888 888.88";
            this.txtDebits.Top = 0.05011483F;
            this.txtDebits.Width = 1.021162F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 0F;
            this.line10.LineWeight = 3F;
            this.line10.Name = "line10";
            this.line10.Top = 0.02550853F;
            this.line10.Width = 7.246555F;
            this.line10.X1 = 0F;
            this.line10.X2 = 7.246555F;
            this.line10.Y1 = 0.02550853F;
            this.line10.Y2 = 0.02550853F;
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
            // label18
            // 
            this.label18.Height = 0.1599409F;
            this.label18.HyperLink = null;
            this.label18.Left = 0.01041667F;
            this.label18.MultiLine = false;
            this.label18.Name = "label18";
            this.label18.Style = "font-family: Calibri; font-size: 8.5pt; font-weight: bold; text-align: right; ve" +
    "rtical-align: bottom; ddo-char-set: 0";
            this.label18.Text = "Opening Balance";
            this.label18.Top = 0.3266896F;
            this.label18.Width = 6.18627F;
            // 
            // txtOpeningBalance
            // 
            this.txtOpeningBalance.Height = 0.1968504F;
            this.txtOpeningBalance.Left = 6.214977F;
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.OutputFormat = resources.GetString("txtOpeningBalance.OutputFormat");
            this.txtOpeningBalance.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.txtOpeningBalance.SummaryGroup = "AdjustingJournalEntries";
            this.txtOpeningBalance.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtOpeningBalance.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageTotal;
            this.txtOpeningBalance.Text = "8 888 888 888.88";
            this.txtOpeningBalance.Top = 0.3020833F;
            this.txtOpeningBalance.Width = 1.021161F;
            // 
            // txtAdjustments
            // 
            this.txtAdjustments.Height = 0.1968504F;
            this.txtAdjustments.Left = 6.214977F;
            this.txtAdjustments.Name = "txtAdjustments";
            this.txtAdjustments.OutputFormat = resources.GetString("txtAdjustments.OutputFormat");
            this.txtAdjustments.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.txtAdjustments.SummaryGroup = "AdjustingJournalEntries";
            this.txtAdjustments.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtAdjustments.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageTotal;
            this.txtAdjustments.Text = "8 888 888 888.88";
            this.txtAdjustments.Top = 0.5249755F;
            this.txtAdjustments.Width = 1.021161F;
            // 
            // label4
            // 
            this.label4.Height = 0.1599409F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.01041667F;
            this.label4.MultiLine = false;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8.5pt; font-weight: bold; text-align: right; ve" +
    "rtical-align: bottom; ddo-char-set: 0";
            this.label4.Text = "Adjustments";
            this.label4.Top = 0.5495816F;
            this.label4.Width = 6.175854F;
            // 
            // label19
            // 
            this.label19.Height = 0.1599409F;
            this.label19.HyperLink = null;
            this.label19.Left = 0.01041667F;
            this.label19.MultiLine = false;
            this.label19.Name = "label19";
            this.label19.Style = "font-family: Calibri; font-size: 8.5pt; font-weight: bold; text-align: right; ve" +
    "rtical-align: bottom; ddo-char-set: 0";
            this.label19.Text = "Final";
            this.label19.Top = 0.7828905F;
            this.label19.Width = 6.175854F;
            // 
            // txtFinal
            // 
            this.txtFinal.Height = 0.1968504F;
            this.txtFinal.Left = 6.214977F;
            this.txtFinal.Name = "txtFinal";
            this.txtFinal.OutputFormat = resources.GetString("txtFinal.OutputFormat");
            this.txtFinal.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.txtFinal.SummaryGroup = "AdjustingJournalEntries";
            this.txtFinal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtFinal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageTotal;
            this.txtFinal.Text = "8 888 888 888.88";
            this.txtFinal.Top = 0.7582843F;
            this.txtFinal.Width = 1.021161F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 0F;
            this.line11.LineWeight = 3F;
            this.line11.Name = "line11";
            this.line11.Top = 0.9682169F;
            this.line11.Width = 7.246555F;
            this.line11.X1 = 0F;
            this.line11.X2 = 7.246555F;
            this.line11.Y1 = 0.9682169F;
            this.line11.Y2 = 0.9682169F;
            // 
            // AdjustingJournalEntries
            // 
            this.AdjustingJournalEntries.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label14,
            this.label15,
            this.line8});
            this.AdjustingJournalEntries.DataField = "Seq";
            this.AdjustingJournalEntries.Height = 0.3854167F;
            this.AdjustingJournalEntries.Name = "AdjustingJournalEntries";
            // 
            // label14
            // 
            this.label14.DataField = "AutoNumber";
            this.label14.Height = 0.2337598F;
            this.label14.HyperLink = null;
            this.label14.Left = 0F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label14.Text = "Account";
            this.label14.Top = 0.09375F;
            this.label14.Width = 0.5536417F;
            // 
            // label15
            // 
            this.label15.DataField = "Description";
            this.label15.Height = 0.2337599F;
            this.label15.HyperLink = null;
            this.label15.Left = 0.6028543F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label15.Text = "Description";
            this.label15.Top = 0.09375F;
            this.label15.Width = 6.646244F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 0F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.3275096F;
            this.line8.Width = 7.246555F;
            this.line8.X1 = 0F;
            this.line8.X2 = 7.246555F;
            this.line8.Y1 = 0.3275096F;
            this.line8.Y2 = 0.3275096F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.line2,
            this.textBox5,
            this.line5});
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Credit";
            this.textBox1.Height = 0.1968504F;
            this.textBox1.Left = 6.225394F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.textBox1.SummaryGroup = "AdjustingJournalEntries";
            this.textBox1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageTotal;
            this.textBox1.Text = "8 888 888 888.88";
            this.textBox1.Top = 0.06610896F;
            this.textBox1.Width = 1.021161F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 3F;
            this.line2.Name = "line2";
            this.line2.Top = 0.2875657F;
            this.line2.Width = 7.246555F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.246555F;
            this.line2.Y1 = 0.2875657F;
            this.line2.Y2 = 0.2875657F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "Debit";
            this.textBox5.Height = 0.1968504F;
            this.textBox5.Left = 5.191929F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.textBox5.SummaryGroup = "AdjustingJournalEntries";
            this.textBox5.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox5.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageTotal;
            this.textBox5.Text = "8 888 888 888.88";
            this.textBox5.Top = 0.06610896F;
            this.textBox5.Width = 1.021162F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0F;
            this.line5.LineWeight = 3F;
            this.line5.Name = "line5";
            this.line5.Top = 0.04150267F;
            this.line5.Width = 7.246555F;
            this.line5.X1 = 0F;
            this.line5.X2 = 7.246555F;
            this.line5.Y1 = 0.04150267F;
            this.line5.Y2 = 0.04150267F;
            // 
            // rptAccountDrillDown
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.290682F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.AdjustingJournalEntries);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: nor" +
                        "mal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-s" +
                        "tyle: italic", "Heading2", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrintedHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        /// <summary>
        /// True until the first pageHeader_Format call.
        /// </summary>
        bool bFirstPageHeader = true;

        private void reportHeader1_Format(object sender, System.EventArgs e)
        {
            // The two leading spaces pad the text inside the bordered boxes; the date lines below
            // use the same padding.
            lblClient.Text = "  " + reportDetails.ClientName;
            // "dd MMMM yyyy" gives a two-digit day, the full month name in the current culture and
            // a four-digit year.
            lblYearEnd.Text = "  " + reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");
            lblDatePrintedHeader.Text = "  " + System.DateTime.Now.ToString("dd MMMM yyyy");

            // Only the caption changes to "Period End"; the value shown is still TaxYearEndDate.
            if (reportDetails.OverrideDates)
            {
                this.lblEnd.Text = "Period End";
            }
        }

        private void pageFooter_Format(object sender, System.EventArgs e)
        {
            // Evaluated again for each page footer, so the seconds can differ from page to page.
            lblDatePrinted.Text = System.DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
        }

        private void pageHeader_Format(object sender, System.EventArgs e)
        {
            // The first call hides the header, because the report header on page one already shows
            // the column captions. Later calls must set Visible back to true, or the header would
            // stay hidden on every following page.
            if (bFirstPageHeader)
            {
                pageHeader.Visible = false;
                bFirstPageHeader = false;
            }
            else
            {
                pageHeader.Visible = true;
            }

        }

        private void rptFinalAdjustingJournalEntries_ReportStart(object sender, System.EventArgs e)
        {
            // Both titles are built from ReportName and TaxYear; lblReportName sits in the report
            // header and lblReportName2 in the page header.
            this.lblReportName.Text = "Account Drill Down - " + reportDetails.ReportName + "  -  [ " + reportDetails.TaxYear.ToString() + " ]";
            this.lblReportName2.Text = "Account Drill Down - " + reportDetails.ReportName + "  -  [" + reportDetails.TaxYear.ToString() + " ]";

            // Quarter-inch margins leave 8.27 - 0.5 = 7.77 inches of width, which is more than the
            // 7.29-inch PrintWidth.
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
        }

        /// <summary>
        /// Set back to true by groupFooter1_Format so that each group starts with its Reference
        /// shown.
        /// </summary>
        bool bFirstDetail = true;
        private void detail_Format(object sender, EventArgs e)
        {
            // Only the first row after a reset shows the Reference, so it prints once per group.
            if (bFirstDetail)
            {
                lblReference.Visible = true;
                bFirstDetail = false;
            }
            else
            {
                lblReference.Visible = false;
            }

            // The checks run left to right and stop at the first true one, so ToString is never
            // called on null and double.Parse never sees an empty string. For example, a Value of
            // 0 is hidden and 125.5 is shown. A non-numeric text makes double.Parse throw.
            if (txtDebit.Value == null || txtDebit.Value.ToString() == String.Empty || double.Parse(txtDebit.Value.ToString()) == 0.0)
            {
                txtDebit.Visible = false;
            }
            else
            {
                txtDebit.Visible = true;
            }

            if (txtCredit.Value == null || txtCredit.Value.ToString() == String.Empty || double.Parse(txtCredit.Value.ToString()) == 0.0)
            {
                txtCredit.Visible = false;
            }
            else
            {
                txtCredit.Visible = true;
            }
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {
            // Runs after the last detail row of a group, so the next group's first row shows its
            // Reference again.
            bFirstDetail = true;
        }

        private void reportFooter1_Format(object sender, EventArgs e)
        {
            // With this format, 1234.5 becomes "1,234.50"; the part after the semicolon is used
            // for negative values.
            this.txtOpeningBalance.Text = reportDetails.OpeningBalance.ToString("#,###,###,##0.00;(#,###,###, ##0.00)");
            // Reads the grand totals that the engine has already computed in the footer's summary
            // boxes. For example, a Debits value of 500 and a Credits value of 200 give 700,
            // because the two are added.
            double adjustments = double.Parse(txtDebits.Value.ToString()) + double.Parse(txtCredits.Value.ToString());
            this.txtAdjustments.Text = adjustments.ToString("#,###,###,##0.00;(#,###,###, ##0.00)");
            // Continuing the example, an opening balance of 1000 plus adjustments of 700 gives
            // 1700, shown as "1,700.00".
            double final = reportDetails.OpeningBalance + adjustments;
            this.txtFinal.Text = final.ToString("#,###,###,##0.00;(#,###,###, ##0.00)");
        }        
    }
}
