namespace DormeVik.Reports
{
    partial class rptClientAccess
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Shape lblReportNamePS;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReviewedBy;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineSep;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrinted;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrintedHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportNameHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblClient;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label32;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;

    	/// <summary> 
        /// Clean up any resources being used.
        /// </summary> 
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param> 
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptClientAccess));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lblReportNamePS = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblReportName2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picture2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineSep = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblDatePrinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblDatePrintedHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReportNameHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblClient = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrintedHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportNamePS,
            this.lblReportName2,
            this.label16,
            this.label14,
            this.line3,
            this.label22,
            this.label24,
            this.picture2,
            this.label10,
            this.label2});
            this.pageHeader.Height = 1.051181F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // lblReportNamePS
            // 
            this.lblReportNamePS.Height = 0.3937008F;
            this.lblReportNamePS.Left = 0F;
            this.lblReportNamePS.Name = "lblReportNamePS";
            this.lblReportNamePS.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(50F, null, null, null, null);
            this.lblReportNamePS.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.lblReportNamePS.Top = 0.2091535F;
            this.lblReportNamePS.Width = 6.517799F;
            // 
            // lblReportName2
            // 
            this.lblReportName2.Height = 0.3321851F;
            this.lblReportName2.HyperLink = null;
            this.lblReportName2.Left = 0F;
            this.lblReportName2.Name = "lblReportName2";
            this.lblReportName2.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.lblReportName2.Text = "Client Access Report";
            this.lblReportName2.Top = 0.246063F;
            this.lblReportName2.Width = 6.505496F;
            // 
            // label16
            // 
            this.label16.Height = 0.2337598F;
            this.label16.HyperLink = null;
            this.label16.Left = 3.321851F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: justify; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.label16.Text = "License Code";
            this.label16.Top = 0.7627953F;
            this.label16.Width = 1.136811F;
            // 
            // label14
            // 
            this.label14.Height = 0.2214567F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.9350393F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label14.Text = "Display Name";
            this.label14.Top = 0.7627953F;
            this.label14.Width = 2.362205F;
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
            this.picture2.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picture2.Top = 0F;
            this.picture2.Width = 0.6889765F;
            // 
            // label10
            // 
            this.label10.Height = 0.2337598F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.1145845F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label10.Text = "Date";
            this.label10.Top = 0.7627953F;
            this.label10.Width = 0.7431099F;
            // 
            // label2
            // 
            this.label2.Height = 0.2337598F;
            this.label2.HyperLink = null;
            this.label2.Left = 5.905512F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Calibri; font-size: 7.8pt; font-weight: bold; text-align: left; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label2.Text = "Time";
            this.label2.Top = 0.7627953F;
            this.label2.Width = 1.136811F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.txtReviewedBy,
            this.lineSep,
            this.textBox2,
            this.textBox3});
            this.detail.Height = 0.2F;
            this.detail.Name = "detail";
            // 
            // textBox1
            // 
            this.textBox1.DataField = "AccessDate";
            this.textBox1.Height = 0.1599409F;
            this.textBox1.Left = 0.1145845F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.textBox1.Text = "Access Date";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.8243111F;
            // 
            // txtReviewedBy
            // 
            this.txtReviewedBy.DataField = "LicenseCode";
            this.txtReviewedBy.Height = 0.1574803F;
            this.txtReviewedBy.Left = 3.307087F;
            this.txtReviewedBy.Name = "txtReviewedBy";
            this.txtReviewedBy.OutputFormat = resources.GetString("txtReviewedBy.OutputFormat");
            this.txtReviewedBy.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.txtReviewedBy.Text = "License Code";
            this.txtReviewedBy.Top = 0F;
            this.txtReviewedBy.Width = 2.559055F;
            // 
            // lineSep
            // 
            this.lineSep.Height = 0F;
            this.lineSep.Left = 0F;
            this.lineSep.LineColor = System.Drawing.Color.Silver;
            this.lineSep.LineWeight = 1F;
            this.lineSep.Name = "lineSep";
            this.lineSep.Top = 0.1666667F;
            this.lineSep.Width = 7.246555F;
            this.lineSep.X1 = 0F;
            this.lineSep.X2 = 7.246555F;
            this.lineSep.Y1 = 0.1666667F;
            this.lineSep.Y2 = 0.1666667F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "DisplayName";
            this.textBox2.Height = 0.1476378F;
            this.textBox2.Left = 0.9350393F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.textBox2.Text = "Added By";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 2.337599F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "AccessDate";
            this.textBox3.Height = 0.1574803F;
            this.textBox3.Left = 5.905512F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-family: Calibri; font-size: 7.8pt; text-align: left; vertical-align: bottom" +
    "; ddo-char-set: 0";
            this.textBox3.Text = "Time";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 1.137795F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1,
            this.lblDatePrinted});
            this.pageFooter.Height = 0.21875F;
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
            this.reportInfo1.Top = 0F;
            this.reportInfo1.Width = 7.289207F;
            // 
            // lblDatePrinted
            // 
            this.lblDatePrinted.Height = 0.1968504F;
            this.lblDatePrinted.HyperLink = null;
            this.lblDatePrinted.Left = 5.339567F;
            this.lblDatePrinted.Name = "lblDatePrinted";
            this.lblDatePrinted.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.lblDatePrinted.Text = "Date Printed";
            this.lblDatePrinted.Top = 0F;
            this.lblDatePrinted.Width = 1.894685F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label9,
            this.shape1,
            this.lblDatePrintedHeader,
            this.lblReportNameHeader,
            this.label19,
            this.label25,
            this.label26,
            this.lblClient,
            this.picture1,
            this.line6,
            this.line7,
            this.label32,
            this.label3,
            this.label4,
            this.label1});
            this.reportHeader1.Height = 1.5625F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // label9
            // 
            this.label9.Height = 0.2337598F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.1230315F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label9.Text = "Date";
            this.label9.Top = 1.230315F;
            this.label9.Width = 0.7431099F;
            // 
            // shape1
            // 
            this.shape1.Height = 0.3937008F;
            this.shape1.Left = 0F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(50F, null, null, null, null);
            this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shape1.Top = 0.2583661F;
            this.shape1.Width = 6.517799F;
            // 
            // lblDatePrintedHeader
            // 
            this.lblDatePrintedHeader.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDatePrintedHeader.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDatePrintedHeader.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDatePrintedHeader.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDatePrintedHeader.Height = 0.1968504F;
            this.lblDatePrintedHeader.HyperLink = null;
            this.lblDatePrintedHeader.Left = 5.708662F;
            this.lblDatePrintedHeader.Name = "lblDatePrintedHeader";
            this.lblDatePrintedHeader.Style = "font-family: Calibri; font-size: 8.25pt; text-align: left; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.lblDatePrintedHeader.Text = "";
            this.lblDatePrintedHeader.Top = 0.7486057F;
            this.lblDatePrintedHeader.Width = 1.537894F;
            // 
            // lblReportNameHeader
            // 
            this.lblReportNameHeader.Height = 0.3321851F;
            this.lblReportNameHeader.HyperLink = null;
            this.lblReportNameHeader.Left = 0F;
            this.lblReportNameHeader.Name = "lblReportNameHeader";
            this.lblReportNameHeader.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; ve" +
    "rtical-align: middle; ddo-char-set: 0";
            this.lblReportNameHeader.Text = "Client Access Report";
            this.lblReportNameHeader.Top = 0.2952756F;
            this.lblReportNameHeader.Width = 6.505496F;
            // 
            // label19
            // 
            this.label19.Height = 0.1845472F;
            this.label19.HyperLink = null;
            this.label19.Left = 4.631317F;
            this.label19.Name = "label19";
            this.label19.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: midd" +
    "le; ddo-char-set: 0";
            this.label19.Text = "Processed by";
            this.label19.Top = 0.0492126F;
            this.label19.Width = 1.222113F;
            // 
            // label25
            // 
            this.label25.Height = 0.1845472F;
            this.label25.HyperLink = null;
            this.label25.Left = 5.767307F;
            this.label25.Name = "label25";
            this.label25.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; v" +
    "ertical-align: middle; ddo-char-set: 0";
            this.label25.Text = "JalraVia ™";
            this.label25.Top = 0.0492126F;
            this.label25.Width = 0.7381892F;
            // 
            // label26
            // 
            this.label26.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label26.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label26.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label26.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label26.Height = 0.1968504F;
            this.label26.HyperLink = null;
            this.label26.Left = 0F;
            this.label26.Name = "label26";
            this.label26.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label26.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align" +
    ": right; vertical-align: bottom; ddo-char-set: 0";
            this.label26.Text = "Client";
            this.label26.Top = 0.7504922F;
            this.label26.Width = 0.9104331F;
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
            this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picture1.Top = 0F;
            this.picture1.Width = 0.6889765F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 1.230315F;
            this.line6.Width = 7.234252F;
            this.line6.X1 = 0F;
            this.line6.X2 = 7.234252F;
            this.line6.Y1 = 1.230315F;
            this.line6.Y2 = 1.230315F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 1.476378F;
            this.line7.Width = 7.234252F;
            this.line7.X1 = 0F;
            this.line7.X2 = 7.234252F;
            this.line7.Y1 = 1.476378F;
            this.line7.Y2 = 1.476378F;
            // 
            // label32
            // 
            this.label32.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label32.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label32.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label32.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label32.Height = 0.1968504F;
            this.label32.HyperLink = null;
            this.label32.Left = 4.773622F;
            this.label32.Name = "label32";
            this.label32.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label32.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align" +
    ": right; vertical-align: bottom; ddo-char-set: 0";
            this.label32.Text = "Date Printed";
            this.label32.Top = 0.7486057F;
            this.label32.Width = 0.8981299F;
            // 
            // label3
            // 
            this.label3.Height = 0.2337598F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.321851F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: justify; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.label3.Text = "License Code";
            this.label3.Top = 1.230315F;
            this.label3.Width = 1.136811F;
            // 
            // label4
            // 
            this.label4.Height = 0.2337598F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.9350393F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label4.Text = "Description";
            this.label4.Top = 1.230315F;
            this.label4.Width = 0.5905513F;
            // 
            // label1
            // 
            this.label1.Height = 0.2337598F;
            this.label1.HyperLink = null;
            this.label1.Left = 5.905512F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 7.8pt; font-weight: bold; text-align: left; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label1.Text = "Time";
            this.label1.Top = 1.230315F;
            this.label1.Width = 1.136811F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // rptClientAccess
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.375F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norm" +
                        "al; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.WatermarkSizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.ReportStart += new System.EventHandler(this.rptClientNotes_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrintedHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
