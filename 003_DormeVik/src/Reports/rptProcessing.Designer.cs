namespace DormeVik.Reports
{
    partial class rptProcessing
    {

        #region ActiveReport Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblClient;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblYearEnd;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrinted;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ProcessingHeader;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader DateHeader;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter ProcessingFooter;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter DateFooter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox processingFooterVATCredit;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName2;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblEnd;
		private GrapeCity.ActiveReports.SectionReportModel.Label label32;
		private GrapeCity.ActiveReports.SectionReportModel.Line line9;
		private GrapeCity.ActiveReports.SectionReportModel.Line line10;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblReviewedBy;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblPartnerReviewedBy;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblPreparedBy;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label14;
		private GrapeCity.ActiveReports.SectionReportModel.Line line8;
		private GrapeCity.ActiveReports.SectionReportModel.Line line11;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label16;
		private GrapeCity.ActiveReports.SectionReportModel.Label label13;
		private GrapeCity.ActiveReports.SectionReportModel.Label label17;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;
		private GrapeCity.ActiveReports.SectionReportModel.Label label24;
		private GrapeCity.ActiveReports.SectionReportModel.Label label25;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		private GrapeCity.ActiveReports.SectionReportModel.Label label15;
		private GrapeCity.ActiveReports.SectionReportModel.Label label18;
		private GrapeCity.ActiveReports.SectionReportModel.Line line6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label19;
		private GrapeCity.ActiveReports.SectionReportModel.Label label21;
		private GrapeCity.ActiveReports.SectionReportModel.Label label22;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox detailVATCredit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDebit;
		private GrapeCity.ActiveReports.SectionReportModel.Label label23;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblReference;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.Label vatApplicableLabel;
		private GrapeCity.ActiveReports.SectionReportModel.Label label26;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label bankAccountLabel;
		private GrapeCity.ActiveReports.SectionReportModel.Label label20;
		private GrapeCity.ActiveReports.SectionReportModel.Label vatAccountLabel;
		private GrapeCity.ActiveReports.SectionReportModel.Line line7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox reportFooterVATCredit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
		private GrapeCity.ActiveReports.SectionReportModel.Label label12;
		private GrapeCity.ActiveReports.SectionReportModel.Line line12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox dateFooterVATCredit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
		private GrapeCity.ActiveReports.SectionReportModel.Line line13;
		private GrapeCity.ActiveReports.SectionReportModel.Line line14;
		private GrapeCity.ActiveReports.SectionReportModel.Label label27;
		private GrapeCity.ActiveReports.SectionReportModel.Label label28;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox detailVATDebit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox reportFooterVATDebit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox processingFooterVATDebit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox dateFooterVATDebit;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

		private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptProcessing));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lblReportName2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detailVATCredit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDebit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReference = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.vatApplicableLabel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detailVATDebit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblDatePrinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblReportName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblClient = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.lblYearEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPartnerReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPreparedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportFooterVATCredit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportFooterVATDebit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.ProcessingHeader = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.bankAccountLabel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.vatAccountLabel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.DateHeader = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.ProcessingFooter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.processingFooterVATCredit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.processingFooterVATDebit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.DateFooter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.dateFooterVATCredit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.dateFooterVATDebit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailVATCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatApplicableLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailVATDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFooterVATCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFooterVATDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankAccountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAccountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processingFooterVATCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processingFooterVATDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFooterVATCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFooterVATDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportName2,
            this.line3,
            this.label1,
            this.label16,
            this.label13,
            this.label17,
            this.line4,
            this.label11,
            this.label24,
            this.label25,
            this.label28});
            this.pageHeader.Height = 0.9930102F;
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
            this.lblReportName2.Text = "Processing Report";
            this.lblReportName2.Top = 0.177F;
            this.lblReportName2.Width = 7.234F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.6580001F;
            this.line3.Width = 7.246555F;
            this.line3.X1 = 0F;
            this.line3.X2 = 7.246555F;
            this.line3.Y1 = 0.6580001F;
            this.line3.Y2 = 0.6580001F;
            // 
            // label1
            // 
            this.label1.Height = 0.2337599F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.03214567F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label1.Text = "Date";
            this.label1.Top = 0.6507404F;
            this.label1.Width = 0.6560003F;
            // 
            // label16
            // 
            this.label16.Height = 0.2337598F;
            this.label16.HyperLink = null;
            this.label16.Left = 2.472F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; verti" +
    "cal-align: middle; ddo-char-set: 0";
            this.label16.Text = "Including";
            this.label16.Top = 0.6504905F;
            this.label16.Width = 0.8110014F;
            // 
            // label13
            // 
            this.label13.Height = 0.2337599F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.6879995F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label13.Text = "Account";
            this.label13.Top = 0.6504905F;
            this.label13.Width = 1.729001F;
            // 
            // label17
            // 
            this.label17.Height = 0.2337598F;
            this.label17.HyperLink = null;
            this.label17.Left = 5.625F;
            this.label17.Name = "label17";
            this.label17.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; verti" +
    "cal-align: middle; ddo-char-set: 0";
            this.label17.Text = "VAT Credit";
            this.label17.Top = 0.6504905F;
            this.label17.Width = 0.8110014F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.01F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.8844902F;
            this.line4.Width = 7.246556F;
            this.line4.X1 = 0.01F;
            this.line4.X2 = 7.256556F;
            this.line4.Y1 = 0.8844902F;
            this.line4.Y2 = 0.8844902F;
            // 
            // label11
            // 
            this.label11.Height = 0.2337598F;
            this.label11.HyperLink = null;
            this.label11.Left = 6.435999F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; verti" +
    "cal-align: middle; ddo-char-set: 0";
            this.label11.Text = "Excluding";
            this.label11.Top = 0.6504905F;
            this.label11.Width = 0.8110014F;
            // 
            // label24
            // 
            this.label24.Height = 0.2337599F;
            this.label24.HyperLink = null;
            this.label24.Left = 3.283F;
            this.label24.Name = "label24";
            this.label24.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: center; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label24.Text = "VAT";
            this.label24.Top = 0.6504904F;
            this.label24.Width = 0.323082F;
            // 
            // label25
            // 
            this.label25.Height = 0.2337599F;
            this.label25.HyperLink = null;
            this.label25.Left = 3.605999F;
            this.label25.Name = "label25";
            this.label25.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: left; vertic" +
    "al-align: middle; ddo-char-set: 0";
            this.label25.Text = "Description";
            this.label25.Top = 0.6584904F;
            this.label25.Width = 1.208F;
            // 
            // label28
            // 
            this.label28.Height = 0.2337598F;
            this.label28.HyperLink = null;
            this.label28.Left = 4.814F;
            this.label28.Name = "label28";
            this.label28.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; verti" +
    "cal-align: middle; ddo-char-set: 0";
            this.label28.Text = "VAT Debit";
            this.label28.Top = 0.65F;
            this.label28.Width = 0.8110014F;
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
            this.detailVATCredit,
            this.txtDebit,
            this.label23,
            this.lblReference,
            this.textBox4,
            this.vatApplicableLabel,
            this.label26,
            this.detailVATDebit});
            this.detail.Height = 0.2157151F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 2.910383E-11F;
            this.line1.Width = 7.27116F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.27116F;
            this.line1.Y1 = 2.910383E-11F;
            this.line1.Y2 = 2.910383E-11F;
            // 
            // detailVATCredit
            // 
            this.detailVATCredit.DataField = "VATCredit";
            this.detailVATCredit.Height = 0.1599409F;
            this.detailVATCredit.Left = 5.625F;
            this.detailVATCredit.Name = "detailVATCredit";
            this.detailVATCredit.OutputFormat = resources.GetString("detailVATCredit.OutputFormat");
            this.detailVATCredit.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ve" +
    "rtical-align: bottom; ddo-char-set: 0";
            this.detailVATCredit.Text = "8 888 888 888.88";
            this.detailVATCredit.Top = 2.910383E-11F;
            this.detailVATCredit.Width = 0.8110014F;
            // 
            // txtDebit
            // 
            this.txtDebit.DataField = "Including";
            this.txtDebit.Height = 0.1599409F;
            this.txtDebit.Left = 2.471998F;
            this.txtDebit.Name = "txtDebit";
            this.txtDebit.OutputFormat = resources.GetString("txtDebit.OutputFormat");
            this.txtDebit.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.txtDebit.Text = "8 888 888 888.88";
            this.txtDebit.Top = 1.891749E-09F;
            this.txtDebit.Width = 0.8110014F;
            // 
            // label23
            // 
            this.label23.DataField = "Account";
            this.label23.Height = 0.1599409F;
            this.label23.HyperLink = null;
            this.label23.Left = 0.6878534F;
            this.label23.MultiLine = false;
            this.label23.Name = "label23";
            this.label23.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.label23.Text = "Account No";
            this.label23.Top = 0F;
            this.label23.Width = 1.729146F;
            // 
            // lblReference
            // 
            this.lblReference.DataField = "TransactionDate";
            this.lblReference.Height = 0.1599409F;
            this.lblReference.HyperLink = null;
            this.lblReference.Left = 0.032F;
            this.lblReference.MultiLine = false;
            this.lblReference.Name = "lblReference";
            this.lblReference.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.lblReference.Text = "Date";
            this.lblReference.Top = 0.0002500043F;
            this.lblReference.Width = 0.656F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "Excluding";
            this.textBox4.Height = 0.1599409F;
            this.textBox4.Left = 6.436F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.textBox4.Text = "8 888 888 888.88";
            this.textBox4.Top = 1.891749E-09F;
            this.textBox4.Width = 0.8110014F;
            // 
            // vatApplicableLabel
            // 
            this.vatApplicableLabel.DataField = "VatApplicable";
            this.vatApplicableLabel.Height = 0.1599409F;
            this.vatApplicableLabel.HyperLink = null;
            this.vatApplicableLabel.Left = 3.283F;
            this.vatApplicableLabel.MultiLine = false;
            this.vatApplicableLabel.Name = "vatApplicableLabel";
            this.vatApplicableLabel.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: center; " +
    "vertical-align: bottom; ddo-char-set: 0";
            this.vatApplicableLabel.Text = "Y/N";
            this.vatApplicableLabel.Top = 2.910383E-11F;
            this.vatApplicableLabel.Width = 0.323F;
            // 
            // label26
            // 
            this.label26.DataField = "Description";
            this.label26.Height = 0.1599409F;
            this.label26.HyperLink = null;
            this.label26.Left = 3.606F;
            this.label26.MultiLine = false;
            this.label26.Name = "label26";
            this.label26.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.label26.Text = "Name";
            this.label26.Top = 2.910383E-11F;
            this.label26.Width = 1.208F;
            // 
            // detailVATDebit
            // 
            this.detailVATDebit.DataField = "VATDebit";
            this.detailVATDebit.Height = 0.1599409F;
            this.detailVATDebit.Left = 4.814F;
            this.detailVATDebit.Name = "detailVATDebit";
            this.detailVATDebit.OutputFormat = resources.GetString("detailVATDebit.OutputFormat");
            this.detailVATDebit.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ve" +
    "rtical-align: bottom; ddo-char-set: 0";
            this.detailVATDebit.Text = "8 888 888 888.88";
            this.detailVATDebit.Top = 0F;
            this.detailVATDebit.Width = 0.8110014F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1,
            this.lblDatePrinted,
            this.label2,
            this.label14,
            this.line8,
            this.line11});
            this.pageFooter.Height = 0.9062501F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // reportInfo1
            // 
            this.reportInfo1.FormatString = "Page {PageNumber} of {PageCount} ";
            this.reportInfo1.Height = 0.1968504F;
            this.reportInfo1.Left = 0F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; font-weig" +
    "ht: bold; text-align: center; ddo-char-set: 0";
            this.reportInfo1.Top = 0.61F;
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
            this.lblDatePrinted.Top = 0.61F;
            this.lblDatePrinted.Width = 1.894685F;
            // 
            // label2
            // 
            this.label2.Height = 0.1968504F;
            this.label2.HyperLink = null;
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label2.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: center; " +
    "vertical-align: bottom; ddo-char-set: 0";
            this.label2.Text = "Approved by";
            this.label2.Top = 0.365F;
            this.label2.Width = 1.691433F;
            // 
            // label14
            // 
            this.label14.Height = 0.1968504F;
            this.label14.HyperLink = null;
            this.label14.Left = 2.7715F;
            this.label14.Name = "label14";
            this.label14.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label14.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: center; " +
    "vertical-align: bottom; ddo-char-set: 0";
            this.label14.Text = "Date";
            this.label14.Top = 0.365F;
            this.label14.Width = 1.691433F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 0F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.36F;
            this.line8.Width = 1.7F;
            this.line8.X1 = 0F;
            this.line8.X2 = 1.7F;
            this.line8.Y1 = 0.36F;
            this.line8.Y2 = 0.36F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 2.763F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.365F;
            this.line11.Width = 1.7F;
            this.line11.X1 = 2.763F;
            this.line11.X2 = 4.463F;
            this.line11.Y1 = 0.365F;
            this.line11.Y2 = 0.365F;
            // 
            // lblReportName
            // 
            this.lblReportName.Height = 0.3321851F;
            this.lblReportName.HyperLink = null;
            this.lblReportName.Left = 0F;
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.lblReportName.Text = "Processing Report";
            this.lblReportName.Top = 0.175F;
            this.lblReportName.Width = 7.234F;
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
            this.label8.Top = 0.9008855F;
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
            this.lblClient.Width = 3.777067F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportName,
            this.lblYearEnd,
            this.lblPartnerReviewedBy,
            this.label3,
            this.label8,
            this.lblClient,
            this.lblEnd,
            this.label32,
            this.lblPreparedBy,
            this.label10,
            this.lblReviewedBy,
            this.line2,
            this.label5,
            this.label9,
            this.label15,
            this.label18,
            this.line6,
            this.label19,
            this.label21,
            this.label22,
            this.label7});
            this.reportHeader1.Height = 1.736019F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // lblYearEnd
            // 
            this.lblYearEnd.Height = 0.1968504F;
            this.lblYearEnd.HyperLink = null;
            this.lblYearEnd.Left = 5.770079F;
            this.lblYearEnd.Name = "lblYearEnd";
            this.lblYearEnd.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-alig" +
    "n: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblYearEnd.Text = "";
            this.lblYearEnd.Top = 0.6303158F;
            this.lblYearEnd.Width = 1.488485F;
            // 
            // lblPartnerReviewedBy
            // 
            this.lblPartnerReviewedBy.Height = 0.1968504F;
            this.lblPartnerReviewedBy.HyperLink = null;
            this.lblPartnerReviewedBy.Left = 5.770079F;
            this.lblPartnerReviewedBy.Name = "lblPartnerReviewedBy";
            this.lblPartnerReviewedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-ali" +
    "gn: left; vertical-align: bottom; ddo-char-set: 0";
            this.lblPartnerReviewedBy.Text = "";
            this.lblPartnerReviewedBy.Top = 0.9009845F;
            this.lblPartnerReviewedBy.Width = 1.488485F;
            // 
            // lblEnd
            // 
            this.lblEnd.Height = 0.1968504F;
            this.lblEnd.HyperLink = null;
            this.lblEnd.Left = 4.767323F;
            this.lblEnd.Name = "label31";
            this.lblEnd.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.lblEnd.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.lblEnd.Text = "Year End";
            this.lblEnd.Top = 0.6301183F;
            this.lblEnd.Width = 0.9535436F;
            // 
            // label32
            // 
            this.label32.Height = 0.1968504F;
            this.label32.HyperLink = null;
            this.label32.Left = 4.767323F;
            this.label32.Name = "label32";
            this.label32.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label32.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.label32.Text = "Partner Review By";
            this.label32.Top = 0.9007865F;
            this.label32.Width = 0.9535436F;
            // 
            // lblPreparedBy
            // 
            this.lblPreparedBy.Height = 0.1968504F;
            this.lblPreparedBy.HyperLink = null;
            this.lblPreparedBy.Left = 0.9473426F;
            this.lblPreparedBy.Name = "lblPreparedBy";
            this.lblPreparedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-alig" +
    "n: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblPreparedBy.Text = "";
            this.lblPreparedBy.Top = 0.9008855F;
            this.lblPreparedBy.Width = 1.41437F;
            // 
            // label10
            // 
            this.label10.Height = 0.1968505F;
            this.label10.HyperLink = null;
            this.label10.Left = 2.416667F;
            this.label10.Name = "label10";
            this.label10.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label10.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.label10.Text = "Reviewed By";
            this.label10.Top = 0.9050275F;
            this.label10.Width = 0.9104331F;
            // 
            // lblReviewedBy
            // 
            this.lblReviewedBy.Height = 0.1968504F;
            this.lblReviewedBy.HyperLink = null;
            this.lblReviewedBy.Left = 3.364009F;
            this.lblReviewedBy.Name = "lblReviewedBy";
            this.lblReviewedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-alig" +
    "n: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblReviewedBy.Text = "";
            this.lblReviewedBy.Top = 0.9050275F;
            this.lblReviewedBy.Width = 1.360401F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 1.21351F;
            this.line2.Width = 7.246555F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.246555F;
            this.line2.Y1 = 1.21351F;
            this.line2.Y2 = 1.21351F;
            // 
            // label5
            // 
            this.label5.Height = 0.2337599F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.03214574F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label5.Text = "Date";
            this.label5.Top = 1.20625F;
            this.label5.Width = 0.6560003F;
            // 
            // label9
            // 
            this.label9.Height = 0.2337598F;
            this.label9.HyperLink = null;
            this.label9.Left = 2.472F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label9.Text = "Including";
            this.label9.Top = 1.206F;
            this.label9.Width = 0.8110002F;
            // 
            // label15
            // 
            this.label15.Height = 0.2337599F;
            this.label15.HyperLink = null;
            this.label15.Left = 0.6879992F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label15.Text = "Account";
            this.label15.Top = 1.206F;
            this.label15.Width = 1.729001F;
            // 
            // label18
            // 
            this.label18.Height = 0.2337598F;
            this.label18.HyperLink = null;
            this.label18.Left = 5.625F;
            this.label18.Name = "label18";
            this.label18.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label18.Text = "VAT Credit";
            this.label18.Top = 1.206F;
            this.label18.Width = 0.8110014F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0.00999999F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 1.44F;
            this.line6.Width = 7.246556F;
            this.line6.X1 = 0.00999999F;
            this.line6.X2 = 7.256556F;
            this.line6.Y1 = 1.44F;
            this.line6.Y2 = 1.44F;
            // 
            // label19
            // 
            this.label19.Height = 0.2337598F;
            this.label19.HyperLink = null;
            this.label19.Left = 6.435999F;
            this.label19.Name = "label19";
            this.label19.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label19.Text = "Excluding";
            this.label19.Top = 1.206F;
            this.label19.Width = 0.8110014F;
            // 
            // label21
            // 
            this.label21.Height = 0.2337599F;
            this.label21.HyperLink = null;
            this.label21.Left = 3.283F;
            this.label21.Name = "label21";
            this.label21.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.label21.Text = "VAT";
            this.label21.Top = 1.214F;
            this.label21.Width = 0.323082F;
            // 
            // label22
            // 
            this.label22.Height = 0.2337599F;
            this.label22.HyperLink = null;
            this.label22.Left = 3.606F;
            this.label22.Name = "label22";
            this.label22.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: left; verti" +
    "cal-align: middle; ddo-char-set: 0";
            this.label22.Text = "Description";
            this.label22.Top = 1.214F;
            this.label22.Width = 1.207999F;
            // 
            // label7
            // 
            this.label7.Height = 0.2337598F;
            this.label7.HyperLink = null;
            this.label7.Left = 4.814F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label7.Text = "VAT Debit";
            this.label7.Top = 1.214F;
            this.label7.Width = 0.8110014F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line9,
            this.line10,
            this.label6,
            this.textBox2,
            this.reportFooterVATCredit,
            this.textBox7,
            this.reportFooterVATDebit});
            this.reportFooter1.Height = 0.5392126F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 0F;
            this.line9.LineWeight = 3F;
            this.line9.Name = "line9";
            this.line9.Top = 0.452F;
            this.line9.Width = 7.246555F;
            this.line9.X1 = 0F;
            this.line9.X2 = 7.246555F;
            this.line9.Y1 = 0.452F;
            this.line9.Y2 = 0.452F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 0F;
            this.line10.LineWeight = 3F;
            this.line10.Name = "line10";
            this.line10.Top = 0.2059371F;
            this.line10.Width = 7.246555F;
            this.line10.X1 = 0F;
            this.line10.X2 = 7.246555F;
            this.line10.Y1 = 0.2059371F;
            this.line10.Y2 = 0.2059371F;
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
            this.label6.Top = 0.2551497F;
            this.label6.Width = 2.153051F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Excluding";
            this.textBox2.Height = 0.1968504F;
            this.textBox2.Left = 6.436001F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.textBox2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox2.Text = "8 888 888 888.88";
            this.textBox2.Top = 0.2185375F;
            this.textBox2.Width = 0.8105541F;
            // 
            // reportFooterVATCredit
            // 
            this.reportFooterVATCredit.DataField = "VATCredit";
            this.reportFooterVATCredit.Height = 0.1968504F;
            this.reportFooterVATCredit.Left = 5.625F;
            this.reportFooterVATCredit.Name = "reportFooterVATCredit";
            this.reportFooterVATCredit.OutputFormat = resources.GetString("reportFooterVATCredit.OutputFormat");
            this.reportFooterVATCredit.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.reportFooterVATCredit.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.reportFooterVATCredit.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.reportFooterVATCredit.Text = "8 888 888 888.88";
            this.reportFooterVATCredit.Top = 0.2184285F;
            this.reportFooterVATCredit.Width = 0.8111618F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "Including";
            this.textBox7.Height = 0.1968504F;
            this.textBox7.Left = 2.472001F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = resources.GetString("textBox7.OutputFormat");
            this.textBox7.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.textBox7.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox7.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox7.Text = "8 888 888 888.88";
            this.textBox7.Top = 0.2184285F;
            this.textBox7.Width = 0.8111618F;
            // 
            // reportFooterVATDebit
            // 
            this.reportFooterVATDebit.DataField = "VATDebit";
            this.reportFooterVATDebit.Height = 0.1968504F;
            this.reportFooterVATDebit.Left = 4.814F;
            this.reportFooterVATDebit.Name = "reportFooterVATDebit";
            this.reportFooterVATDebit.OutputFormat = resources.GetString("reportFooterVATDebit.OutputFormat");
            this.reportFooterVATDebit.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.reportFooterVATDebit.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.reportFooterVATDebit.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.reportFooterVATDebit.Text = "8 888 888 888.88";
            this.reportFooterVATDebit.Top = 0.2184285F;
            this.reportFooterVATDebit.Width = 0.8111618F;
            // 
            // ProcessingHeader
            // 
            this.ProcessingHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label4,
            this.bankAccountLabel,
            this.label20,
            this.vatAccountLabel,
            this.line7});
            this.ProcessingHeader.DataField = "ContraAccount";
            this.ProcessingHeader.Height = 0.4263334F;
            this.ProcessingHeader.Name = "ProcessingHeader";
            // 
            // label4
            // 
            this.label4.Height = 0.173F;
            this.label4.HyperLink = null;
            this.label4.Left = 0F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label4.Text = "Bank Account";
            this.label4.Top = 0F;
            this.label4.Width = 0.688F;
            // 
            // bankAccountLabel
            // 
            this.bankAccountLabel.DataField = "ContraAccount";
            this.bankAccountLabel.Height = 0.1732401F;
            this.bankAccountLabel.HyperLink = null;
            this.bankAccountLabel.Left = 0.688F;
            this.bankAccountLabel.MultiLine = false;
            this.bankAccountLabel.Name = "bankAccountLabel";
            this.bankAccountLabel.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: midd" +
    "le; ddo-char-set: 0";
            this.bankAccountLabel.Text = "Account No";
            this.bankAccountLabel.Top = 0F;
            this.bankAccountLabel.Width = 1.759147F;
            // 
            // label20
            // 
            this.label20.Height = 0.173F;
            this.label20.HyperLink = null;
            this.label20.Left = 0F;
            this.label20.Name = "label20";
            this.label20.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label20.Text = "VAT Account";
            this.label20.Top = 0.173F;
            this.label20.Width = 0.688F;
            // 
            // vatAccountLabel
            // 
            this.vatAccountLabel.DataField = "VATAccount";
            this.vatAccountLabel.Height = 0.1732401F;
            this.vatAccountLabel.HyperLink = null;
            this.vatAccountLabel.Left = 0.688F;
            this.vatAccountLabel.MultiLine = false;
            this.vatAccountLabel.Name = "vatAccountLabel";
            this.vatAccountLabel.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: midd" +
    "le; ddo-char-set: 0";
            this.vatAccountLabel.Text = "Account No";
            this.vatAccountLabel.Top = 0.173F;
            this.vatAccountLabel.Width = 1.759147F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.35F;
            this.line7.Width = 7.246556F;
            this.line7.X1 = 0F;
            this.line7.X2 = 7.246556F;
            this.line7.Y1 = 0.35F;
            this.line7.Y2 = 0.35F;
            // 
            // DateHeader
            // 
            this.DateHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label12,
            this.line12});
            this.DateHeader.DataField = "TransactionMonth";
            this.DateHeader.Height = 0.21875F;
            this.DateHeader.Name = "DateHeader";
            // 
            // label12
            // 
            this.label12.DataField = "TransactionMonth";
            this.label12.Height = 0.1599409F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.032F;
            this.label12.MultiLine = false;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.label12.Text = "Month";
            this.label12.Top = 0F;
            this.label12.Width = 2.415F;
            // 
            // line12
            // 
            this.line12.Height = 0F;
            this.line12.Left = 0F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0.19F;
            this.line12.Width = 7.246556F;
            this.line12.X1 = 0F;
            this.line12.X2 = 7.246556F;
            this.line12.Y1 = 0.19F;
            this.line12.Y2 = 0.19F;
            // 
            // ProcessingFooter
            // 
            this.ProcessingFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.processingFooterVATCredit,
            this.line5,
            this.textBox6,
            this.processingFooterVATDebit});
            this.ProcessingFooter.Height = 0.3555341F;
            this.ProcessingFooter.Name = "ProcessingFooter";
            this.ProcessingFooter.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Excluding";
            this.textBox1.Height = 0.1968504F;
            this.textBox1.Left = 6.436F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.textBox1.SummaryGroup = "ProcessingHeader";
            this.textBox1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox1.Text = "8 888 888 888.88";
            this.textBox1.Top = 0.06610896F;
            this.textBox1.Width = 0.8105545F;
            // 
            // processingFooterVATCredit
            // 
            this.processingFooterVATCredit.DataField = "VATCredit";
            this.processingFooterVATCredit.Height = 0.1968504F;
            this.processingFooterVATCredit.Left = 5.625F;
            this.processingFooterVATCredit.Name = "processingFooterVATCredit";
            this.processingFooterVATCredit.OutputFormat = resources.GetString("processingFooterVATCredit.OutputFormat");
            this.processingFooterVATCredit.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.processingFooterVATCredit.SummaryGroup = "ProcessingHeader";
            this.processingFooterVATCredit.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.processingFooterVATCredit.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.processingFooterVATCredit.Text = "8 888 888 888.88";
            this.processingFooterVATCredit.Top = 0.066F;
            this.processingFooterVATCredit.Width = 0.811162F;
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
            // textBox6
            // 
            this.textBox6.DataField = "Including";
            this.textBox6.Height = 0.1968504F;
            this.textBox6.Left = 2.472F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.textBox6.SummaryGroup = "ProcessingHeader";
            this.textBox6.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox6.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox6.Text = "8 888 888 888.88";
            this.textBox6.Top = 0.06599998F;
            this.textBox6.Width = 0.8111618F;
            // 
            // processingFooterVATDebit
            // 
            this.processingFooterVATDebit.DataField = "VATDebit";
            this.processingFooterVATDebit.Height = 0.1968504F;
            this.processingFooterVATDebit.Left = 4.814F;
            this.processingFooterVATDebit.Name = "processingFooterVATDebit";
            this.processingFooterVATDebit.OutputFormat = resources.GetString("processingFooterVATDebit.OutputFormat");
            this.processingFooterVATDebit.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.processingFooterVATDebit.SummaryGroup = "ProcessingHeader";
            this.processingFooterVATDebit.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.processingFooterVATDebit.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.processingFooterVATDebit.Text = "8 888 888 888.88";
            this.processingFooterVATDebit.Top = 0.066F;
            this.processingFooterVATDebit.Width = 0.8111618F;
            // 
            // DateFooter
            // 
            this.DateFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox8,
            this.dateFooterVATCredit,
            this.textBox10,
            this.line13,
            this.line14,
            this.label27,
            this.dateFooterVATDebit});
            this.DateFooter.Height = 0.4583333F;
            this.DateFooter.Name = "DateFooter";
            // 
            // textBox8
            // 
            this.textBox8.DataField = "Including";
            this.textBox8.Height = 0.1968504F;
            this.textBox8.Left = 2.472F;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = resources.GetString("textBox8.OutputFormat");
            this.textBox8.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.textBox8.SummaryGroup = "DateHeader";
            this.textBox8.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox8.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox8.Text = "8 888 888 888.88";
            this.textBox8.Top = 0F;
            this.textBox8.Width = 0.8111618F;
            // 
            // dateFooterVATCredit
            // 
            this.dateFooterVATCredit.DataField = "VATCredit";
            this.dateFooterVATCredit.Height = 0.1968504F;
            this.dateFooterVATCredit.Left = 5.625F;
            this.dateFooterVATCredit.Name = "dateFooterVATCredit";
            this.dateFooterVATCredit.OutputFormat = resources.GetString("dateFooterVATCredit.OutputFormat");
            this.dateFooterVATCredit.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.dateFooterVATCredit.SummaryGroup = "DateHeader";
            this.dateFooterVATCredit.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.dateFooterVATCredit.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.dateFooterVATCredit.Text = "8 888 888 888.88";
            this.dateFooterVATCredit.Top = 2.235174E-08F;
            this.dateFooterVATCredit.Width = 0.8111618F;
            // 
            // textBox10
            // 
            this.textBox10.DataField = "Excluding";
            this.textBox10.Height = 0.1968504F;
            this.textBox10.Left = 6.436F;
            this.textBox10.Name = "textBox10";
            this.textBox10.OutputFormat = resources.GetString("textBox10.OutputFormat");
            this.textBox10.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.textBox10.SummaryGroup = "DateHeader";
            this.textBox10.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox10.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox10.Text = "8 888 888 888.88";
            this.textBox10.Top = 0.0001089796F;
            this.textBox10.Width = 0.8105541F;
            // 
            // line13
            // 
            this.line13.Height = 0F;
            this.line13.Left = 0F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0F;
            this.line13.Width = 7.246556F;
            this.line13.X1 = 0F;
            this.line13.X2 = 7.246556F;
            this.line13.Y1 = 0F;
            this.line13.Y2 = 0F;
            // 
            // line14
            // 
            this.line14.Height = 0F;
            this.line14.Left = 0F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0.203F;
            this.line14.Width = 7.246556F;
            this.line14.X1 = 0F;
            this.line14.X2 = 7.246556F;
            this.line14.Y1 = 0.203F;
            this.line14.Y2 = 0.203F;
            // 
            // label27
            // 
            this.label27.DataField = "TransactionMonth";
            this.label27.Height = 0.1968504F;
            this.label27.HyperLink = null;
            this.label27.Left = 0.032F;
            this.label27.MultiLine = false;
            this.label27.Name = "label27";
            this.label27.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.label27.Text = "Month";
            this.label27.Top = 0F;
            this.label27.Width = 2.415F;
            // 
            // dateFooterVATDebit
            // 
            this.dateFooterVATDebit.DataField = "VATDebit";
            this.dateFooterVATDebit.Height = 0.1968504F;
            this.dateFooterVATDebit.Left = 4.814F;
            this.dateFooterVATDebit.Name = "dateFooterVATDebit";
            this.dateFooterVATDebit.OutputFormat = resources.GetString("dateFooterVATDebit.OutputFormat");
            this.dateFooterVATDebit.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.dateFooterVATDebit.SummaryGroup = "DateHeader";
            this.dateFooterVATDebit.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.dateFooterVATDebit.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.dateFooterVATDebit.Text = "8 888 888 888.88";
            this.dateFooterVATDebit.Top = 0F;
            this.dateFooterVATDebit.Width = 0.8111618F;
            // 
            // rptProcessing
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.290682F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ProcessingHeader);
            this.Sections.Add(this.DateHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.DateFooter);
            this.Sections.Add(this.ProcessingFooter);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                        "; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.WatermarkSizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.ReportStart += new System.EventHandler(this.rptProcessing_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailVATCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatApplicableLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailVATDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFooterVATCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFooterVATDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankAccountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAccountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processingFooterVATCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processingFooterVATDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFooterVATCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFooterVATDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
