namespace DormeVik.Reports {
	public partial class rptAuditProgramsIndex {

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptAuditProgramsIndex));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.lblReportNamePS = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.lblReportName2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.picture2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.lblItem = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.lblDatePrinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.lblDatePrintedHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblReportNameHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblClient = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.lblPreparedGroup = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatePrintedHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPreparedGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.lblReportNamePS,
				this.lblReportName2,
				this.label22,
				this.label24,
				this.picture2});
			this.pageHeader.Height = 0.75F;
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
			this.lblReportName2.Text = "Audit Programs Index";
			this.lblReportName2.Top = 0.246063F;
			this.lblReportName2.Width = 6.505496F;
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
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.lblItem,
				this.line1});
			this.detail.Height = 0.2916667F;
			this.detail.Name = "detail";
			// 
			// lblItem
			// 
			this.lblItem.DataField = "AuditProgram";
			this.lblItem.Height = 0.1599409F;
			this.lblItem.HyperLink = null;
			this.lblItem.Left = 0.06151575F;
			this.lblItem.MultiLine = false;
			this.lblItem.Name = "lblItem";
			this.lblItem.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: bottom; ddo-char-set: 0";
			this.lblItem.Text = "Item";
			this.lblItem.Top = 0.0492126F;
			this.lblItem.Width = 7.14813F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0F;
			this.line1.LineColor = System.Drawing.Color.Silver;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.2583661F;
			this.line1.Width = 7.221949F;
			this.line1.X1 = 0F;
			this.line1.X2 = 7.221949F;
			this.line1.Y1 = 0.2583661F;
			this.line1.Y2 = 0.2583661F;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.reportInfo1,
				this.lblDatePrinted});
			this.pageFooter.Height = 0.2916667F;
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
			this.reportInfo1.Top = 0.03690945F;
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
			this.lblDatePrinted.Top = 0.03690945F;
			this.lblDatePrinted.Width = 1.894685F;
			// 
			// reportHeader1
			// 
			this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.shape1,
				this.lblDatePrintedHeader,
				this.lblReportNameHeader,
				this.label19,
				this.label25,
				this.label26,
				this.lblClient,
				this.picture1,
				this.label32});
			this.reportHeader1.Height = 1.072917F;
			this.reportHeader1.Name = "reportHeader1";
			this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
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
			this.lblDatePrintedHeader.Style = "font-family: Calibri; font-size: 8.25pt; text-align: left; vertical-align: bottom; ddo-char-set: 0";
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
			this.lblReportNameHeader.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
			this.lblReportNameHeader.Text = "Audit Programs Index";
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
			this.label32.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-char-set: 0";
			this.label32.Text = "Date Printed";
			this.label32.Top = 0.7486057F;
			this.label32.Width = 0.8981299F;
			// 
			// reportFooter1
			// 
			this.reportFooter1.Height = 0.02083333F;
			this.reportFooter1.Name = "reportFooter1";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.lblPreparedGroup,
				this.line8,
				this.line9});
			this.groupHeader1.DataField = "Group";
			this.groupHeader1.Height = 0.4479167F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// lblPreparedGroup
			// 
			this.lblPreparedGroup.DataField = "Group";
			this.lblPreparedGroup.Height = 0.2328576F;
			this.lblPreparedGroup.HyperLink = null;
			this.lblPreparedGroup.Left = 0F;
			this.lblPreparedGroup.MultiLine = false;
			this.lblPreparedGroup.Name = "lblPreparedGroup";
			this.lblPreparedGroup.Style = "background-color: Gainsboro; font-family: Calibri; font-size: 9pt; font-weight: bold; vertical-align: bottom; ddo-char-set: 1";
			this.lblPreparedGroup.Text = "Menu";
			this.lblPreparedGroup.Top = 0.1599409F;
			this.lblPreparedGroup.Width = 7.241142F;
			// 
			// line8
			// 
			this.line8.Height = 0F;
			this.line8.Left = 0F;
			this.line8.LineWeight = 3F;
			this.line8.Name = "line8";
			this.line8.Top = 0.3937008F;
			this.line8.Width = 7.246555F;
			this.line8.X1 = 0F;
			this.line8.X2 = 7.246555F;
			this.line8.Y1 = 0.3937008F;
			this.line8.Y2 = 0.3937008F;
			// 
			// line9
			// 
			this.line9.Height = 0F;
			this.line9.Left = 0F;
			this.line9.LineWeight = 3F;
			this.line9.Name = "line9";
			this.line9.Top = 0.1599409F;
			this.line9.Width = 7.246555F;
			this.line9.X1 = 0F;
			this.line9.X2 = 7.246555F;
			this.line9.Y1 = 0.1599409F;
			this.line9.Y2 = 0.1599409F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// rptAuditProgramsIndex
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.374016F;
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
			this.ReportStart += new System.EventHandler(this.rptAuditProgramsIndex_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatePrintedHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPreparedGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrintedHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblReportNameHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Label label19;
		private GrapeCity.ActiveReports.SectionReportModel.Label label25;
		private GrapeCity.ActiveReports.SectionReportModel.Label label26;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblClient;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label32;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.Shape lblReportNamePS;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label22;
		private GrapeCity.ActiveReports.SectionReportModel.Label label24;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture2;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblPreparedGroup;
		private GrapeCity.ActiveReports.SectionReportModel.Line line8;
		private GrapeCity.ActiveReports.SectionReportModel.Line line9;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblItem;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrinted;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
	}
}
