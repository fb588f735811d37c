namespace DormeVik.Reports
{
    public partial class rptClientNotes
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblYearEnd;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPartnerReviewedBy;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportNameHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblClient;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEnd;
        private GrapeCity.ActiveReports.SectionReportModel.Label label32;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPreparedBy;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReviewedBy;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Shape lblReportNamePS;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReviewedBy;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineSep;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrinted;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNoteType;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrintedHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPrintedBy;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptClientNotes));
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
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineSep = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblDatePrinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblYearEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDatePrintedHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReportNameHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblClient = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPrintedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtNoteType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrintedHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrintedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteType)).BeginInit();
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
            this.label10});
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
            this.lblReportName2.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.lblReportName2.Text = "Client Notes Report";
            this.lblReportName2.Top = 0.246063F;
            this.lblReportName2.Width = 6.505496F;
            // 
            // label16
            // 
            this.label16.Height = 0.2337598F;
            this.label16.HyperLink = null;
            this.label16.Left = 6.023748F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: justify; vertical-align: middle; ddo-char-set: 0";
            this.label16.Text = "Added By";
            this.label16.Top = 0.7627953F;
            this.label16.Width = 1.136811F;
            // 
            // label14
            // 
            this.label14.Height = 0.2337598F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.943649F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label14.Text = "Description";
            this.label14.Top = 0.7627953F;
            this.label14.Width = 0.5905513F;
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
            this.label22.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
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
            this.label24.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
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
            // label10
            // 
            this.label10.Height = 0.2337598F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.1145845F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label10.Text = "Date Added";
            this.label10.Top = 0.7627953F;
            this.label10.Width = 0.7431099F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.txtReviewedBy,
            this.lineSep,
            this.textBox2});
            this.detail.Height = 0.1875F;
            this.detail.Name = "detail";
            // 
            // textBox1
            // 
            this.textBox1.DataField = "DateAdded";
            this.textBox1.Height = 0.1599409F;
            this.textBox1.Left = 0.1145845F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.textBox1.Text = "Date Added";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.8243111F;
            // 
            // txtReviewedBy
            // 
            this.txtReviewedBy.DataField = "AddedBy";
            this.txtReviewedBy.Height = 0.1599409F;
            this.txtReviewedBy.Left = 6.023748F;
            this.txtReviewedBy.Name = "txtReviewedBy";
            this.txtReviewedBy.OutputFormat = resources.GetString("txtReviewedBy.OutputFormat");
            this.txtReviewedBy.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.txtReviewedBy.Text = "Added By";
            this.txtReviewedBy.Top = 0F;
            this.txtReviewedBy.Width = 1.136811F;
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
            this.textBox2.DataField = "Description";
            this.textBox2.Height = 0.1599409F;
            this.textBox2.Left = 0.943649F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.textBox2.Text = "Added By";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 5.001394F;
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
            this.reportInfo1.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: center; ddo-char-set: 0";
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
            this.lblYearEnd,
            this.lblDatePrintedHeader,
            this.lblReportNameHeader,
            this.label19,
            this.label25,
            this.label26,
            this.lblClient,
            this.picture1,
            this.line6,
            this.line7,
            this.label31,
            this.label32,
            this.label27,
            this.lblPrintedBy,
            this.label28,
            this.lblReviewedBy,
            this.label3,
            this.label4});
            this.reportHeader1.Height = 1.770833F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // label9
            // 
            this.label9.Height = 0.2337598F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.1145845F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label9.Text = "Date Added";
            this.label9.Top = 1.426468F;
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
            // lblYearEnd
            // 
            this.lblYearEnd.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblYearEnd.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblYearEnd.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblYearEnd.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblYearEnd.Height = 0.1968504F;
            this.lblYearEnd.HyperLink = null;
            this.lblYearEnd.Left = 5.770079F;
            this.lblYearEnd.Name = "lblYearEnd";
            this.lblYearEnd.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblYearEnd.Text = "";
            this.lblYearEnd.Top = 0.7503937F;
            this.lblYearEnd.Width = 1.488485F;
            // 
            // lblDatePrintedHeader
            // 
            this.lblDatePrintedHeader.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDatePrintedHeader.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDatePrintedHeader.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDatePrintedHeader.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDatePrintedHeader.Height = 0.1968504F;
            this.lblDatePrintedHeader.HyperLink = null;
            this.lblDatePrintedHeader.Left = 5.757777F;
            this.lblDatePrintedHeader.Name = "lblDatePrintedHeader";
            this.lblDatePrintedHeader.Style = "font-family: Calibri; font-size: 8.25pt; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.lblDatePrintedHeader.Text = "";
            this.lblDatePrintedHeader.Top = 1.023524F;
            this.lblDatePrintedHeader.Width = 1.488485F;
            // 
            // lblReportNameHeader
            // 
            this.lblReportNameHeader.Height = 0.3321851F;
            this.lblReportNameHeader.HyperLink = null;
            this.lblReportNameHeader.Left = 0F;
            this.lblReportNameHeader.Name = "lblReportNameHeader";
            this.lblReportNameHeader.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.lblReportNameHeader.Text = "Client Notes Report";
            this.lblReportNameHeader.Top = 0.2952756F;
            this.lblReportNameHeader.Width = 6.505496F;
            // 
            // label19
            // 
            this.label19.Height = 0.1845472F;
            this.label19.HyperLink = null;
            this.label19.Left = 4.631317F;
            this.label19.Name = "label19";
            this.label19.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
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
            this.label25.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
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
            this.label26.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-char-set: 0";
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
            this.lblClient.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblClient.Text = "";
            this.lblClient.Top = 0.7504922F;
            this.lblClient.Width = 3.777067F;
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
            // label31
            // 
            this.label31.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label31.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label31.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label31.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label31.Height = 0.1968504F;
            this.label31.HyperLink = null;
            this.label31.Left = 4.767323F;
            this.label31.Name = "label31";
            this.label31.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label31.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.label31.Text = "Year End";
            this.label31.Top = 0.7503937F;
            this.label31.Width = 0.9535436F;
            // 
            // label32
            // 
            this.label32.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label32.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label32.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label32.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label32.Height = 0.1968504F;
            this.label32.HyperLink = null;
            this.label32.Left = 4.767323F;
            this.label32.Name = "label32";
            this.label32.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label32.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.label32.Text = "Partner Review By";
            this.label32.Top = 1.021062F;
            this.label32.Width = 0.9535436F;
            // 
            // label27
            // 
            this.label27.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label27.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label27.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label27.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label27.Height = 0.1968505F;
            this.label27.HyperLink = null;
            this.label27.Left = 0F;
            this.label27.Name = "label27";
            this.label27.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label27.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.label27.Text = "Prepared By";
            this.label27.Top = 1.020833F;
            this.label27.Width = 0.9104331F;
            // 
            // lblPrintedBy
            // 
            this.lblPrintedBy.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblPrintedBy.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblPrintedBy.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblPrintedBy.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblPrintedBy.Height = 0.1968504F;
            this.lblPrintedBy.HyperLink = null;
            this.lblPrintedBy.Left = 0.9369259F;
            this.lblPrintedBy.Name = "lblPrintedBy";
            this.lblPrintedBy.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblPrintedBy.Text = "";
            this.lblPrintedBy.Top = 1.020833F;
            this.lblPrintedBy.Width = 1.41437F;
            // 
            // label28
            // 
            this.label28.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label28.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label28.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label28.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label28.Height = 0.1968505F;
            this.label28.HyperLink = null;
            this.label28.Left = 2.40625F;
            this.label28.Name = "label28";
            this.label28.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label28.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.label28.Text = "Reviewed By";
            this.label28.Top = 1.024976F;
            this.label28.Width = 0.9104331F;
            // 
            // lblReviewedBy
            // 
            this.lblReviewedBy.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblReviewedBy.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblReviewedBy.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblReviewedBy.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblReviewedBy.Height = 0.1968504F;
            this.lblReviewedBy.HyperLink = null;
            this.lblReviewedBy.Left = 3.353592F;
            this.lblReviewedBy.Name = "lblReviewedBy";
            this.lblReviewedBy.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblReviewedBy.Text = "";
            this.lblReviewedBy.Top = 1.024976F;
            this.lblReviewedBy.Width = 1.360401F;
            // 
            // label3
            // 
            this.label3.Height = 0.2337598F;
            this.label3.HyperLink = null;
            this.label3.Left = 6.023748F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: justify; vertical-align: middle; ddo-char-set: 0";
            this.label3.Text = "Added By";
            this.label3.Top = 1.427083F;
            this.label3.Width = 1.136811F;
            // 
            // label4
            // 
            this.label4.Height = 0.2337598F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.943649F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label4.Text = "Description";
            this.label4.Top = 1.427083F;
            this.label4.Width = 0.5905513F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtNoteType,
            this.line1});
            this.groupHeader1.DataField = "NoteType";
            this.groupHeader1.Height = 0.3958333F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // txtNoteType
            // 
            this.txtNoteType.DataField = "NoteTypeId";
            this.txtNoteType.Height = 0.1599409F;
            this.txtNoteType.Left = 0.1145845F;
            this.txtNoteType.Name = "txtNoteType";
            this.txtNoteType.OutputFormat = resources.GetString("txtNoteType.OutputFormat");
            this.txtNoteType.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.txtNoteType.Text = "Note Type";
            this.txtNoteType.Top = 0.125F;
            this.txtNoteType.Width = 5.803478F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineColor = System.Drawing.Color.DimGray;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.3020833F;
            this.line1.Width = 7.246555F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.246555F;
            this.line1.Y1 = 0.3020833F;
            this.line1.Y2 = 0.3020833F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // rptClientNotes
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.375F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.WatermarkSizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.ReportStart += new System.EventHandler(this.rptClientNotes_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrintedHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrintedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
