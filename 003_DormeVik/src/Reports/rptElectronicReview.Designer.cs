namespace DormeVik.Reports
{
	partial class rptElectronicReview
	{
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptElectronicReview));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.lblReportNamePS = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.lblReportName2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.picture2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.lblItem = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtDatePrepared = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPreparedBy = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.chkReviewed = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.lineSep = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.chkPrepared = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chkPartnerReviewed = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPreparedOn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDateReviewed = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtReviewedOn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDatePartnerReviewed = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPartnerReviewedOn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPartnerReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.notesSubReport = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.filePathLabel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.lblDatePrinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.lblYearEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblPartnerReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblReportNameHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblClient = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.lblEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblPreparedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblPrepared = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblReviewed = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblPartnerReviewed = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.lblPreparedGroup = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatePrepared)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreparedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkReviewed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrepared)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPartnerReviewed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreparedOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateReviewed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReviewedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReviewedOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatePartnerReviewed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartnerReviewedOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartnerReviewedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.filePathLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrepared)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReviewed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPreparedGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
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
			this.pageHeader.Height = 0.8125F;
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
			this.lblReportName2.Text = "Electronic Review Report";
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
			this.detail.CanShrink = true;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.lblItem,
				this.txtDatePrepared,
				this.txtPreparedBy,
				this.chkReviewed,
				this.lineSep,
				this.chkPrepared,
				this.chkPartnerReviewed,
				this.line10,
				this.textBox1,
				this.txtPreparedOn,
				this.textBox3,
				this.textBox4,
				this.txtDateReviewed,
				this.txtReviewedBy,
				this.textBox7,
				this.txtReviewedOn,
				this.textBox9,
				this.textBox10,
				this.textBox11,
				this.textBox12,
				this.txtDatePartnerReviewed,
				this.txtPartnerReviewedOn,
				this.txtPartnerReviewedBy,
				this.textBox16,
				this.notesSubReport,
				this.filePathLabel});
			this.detail.Height = 1.221703F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// lblItem
			// 
			this.lblItem.DataField = "Item";
			this.lblItem.Height = 0.1599409F;
			this.lblItem.HyperLink = null;
			this.lblItem.Left = 0.08622048F;
			this.lblItem.MultiLine = false;
			this.lblItem.Name = "lblItem";
			this.lblItem.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: bottom; ddo-char-set: 0";
			this.lblItem.Text = "Item";
			this.lblItem.Top = 0.05551181F;
			this.lblItem.Width = 2.497539F;
			// 
			// txtDatePrepared
			// 
			this.txtDatePrepared.DataField = "DatePrepared";
			this.txtDatePrepared.Height = 0.1599409F;
			this.txtDatePrepared.Left = 2.343701F;
			this.txtDatePrepared.Name = "txtDatePrepared";
			this.txtDatePrepared.OutputFormat = resources.GetString("txtDatePrepared.OutputFormat");
			this.txtDatePrepared.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.txtDatePrepared.Text = "Date P";
			this.txtDatePrepared.Top = 0.264567F;
			this.txtDatePrepared.Width = 0.9166667F;
			// 
			// txtPreparedBy
			// 
			this.txtPreparedBy.DataField = "PreparedBy";
			this.txtPreparedBy.Height = 0.1599409F;
			this.txtPreparedBy.Left = 1.279626F;
			this.txtPreparedBy.Name = "txtPreparedBy";
			this.txtPreparedBy.OutputFormat = resources.GetString("txtPreparedBy.OutputFormat");
			this.txtPreparedBy.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.txtPreparedBy.Text = "P";
			this.txtPreparedBy.Top = 0.2646654F;
			this.txtPreparedBy.Width = 0.842815F;
			// 
			// chkReviewed
			// 
			this.chkReviewed.DataField = "Reviewed";
			this.chkReviewed.Height = 0.1666667F;
			this.chkReviewed.Left = 0.04931104F;
			this.chkReviewed.Name = "chkReviewed";
			this.chkReviewed.Style = "font-size: 9.75pt; ddo-char-set: 0";
			this.chkReviewed.Text = "";
			this.chkReviewed.Top = 0.4061515F;
			this.chkReviewed.Width = 0.1770833F;
			// 
			// lineSep
			// 
			this.lineSep.Height = 0F;
			this.lineSep.Left = 0.04931104F;
			this.lineSep.LineColor = System.Drawing.Color.Silver;
			this.lineSep.LineWeight = 1F;
			this.lineSep.Name = "lineSep";
			this.lineSep.Top = 0.2277559F;
			this.lineSep.Width = 7.246555F;
			this.lineSep.X1 = 0.04931104F;
			this.lineSep.X2 = 7.295866F;
			this.lineSep.Y1 = 0.2277559F;
			this.lineSep.Y2 = 0.2277559F;
			// 
			// chkPrepared
			// 
			this.chkPrepared.DataField = "Prepared";
			this.chkPrepared.Height = 0.1666667F;
			this.chkPrepared.Left = 0.04931104F;
			this.chkPrepared.Name = "chkPrepared";
			this.chkPrepared.Style = "";
			this.chkPrepared.Text = "";
			this.chkPrepared.Top = 0.2523622F;
			this.chkPrepared.Width = 0.1770833F;
			// 
			// chkPartnerReviewed
			// 
			this.chkPartnerReviewed.DataField = "PartnerReviewed";
			this.chkPartnerReviewed.Height = 0.1666667F;
			this.chkPartnerReviewed.Left = 0.04931104F;
			this.chkPartnerReviewed.Name = "chkPartnerReviewed";
			this.chkPartnerReviewed.Style = "";
			this.chkPartnerReviewed.Text = "";
			this.chkPartnerReviewed.Top = 0.5599409F;
			this.chkPartnerReviewed.Width = 0.1770833F;
			// 
			// line10
			// 
			this.line10.Height = 0F;
			this.line10.Left = 0.0492126F;
			this.line10.LineColor = System.Drawing.Color.Silver;
			this.line10.LineWeight = 3F;
			this.line10.Name = "line10";
			this.line10.Top = 0.7811024F;
			this.line10.Width = 7.246555F;
			this.line10.X1 = 0.0492126F;
			this.line10.X2 = 7.295768F;
			this.line10.Y1 = 0.7811024F;
			this.line10.Y2 = 0.7811024F;
			// 
			// textBox1
			// 
			this.textBox1.Height = 0.1599409F;
			this.textBox1.Left = 0.2461614F;
			this.textBox1.Name = "textBox1";
			this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
			this.textBox1.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.textBox1.Text = "Prepared by";
			this.textBox1.Top = 0.2646654F;
			this.textBox1.Width = 0.9965551F;
			// 
			// txtPreparedOn
			// 
			this.txtPreparedOn.Height = 0.1599409F;
			this.txtPreparedOn.Left = 2.159154F;
			this.txtPreparedOn.Name = "txtPreparedOn";
			this.txtPreparedOn.OutputFormat = resources.GetString("txtPreparedOn.OutputFormat");
			this.txtPreparedOn.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.txtPreparedOn.Text = "on";
			this.txtPreparedOn.Top = 0.264567F;
			this.txtPreparedOn.Width = 0.1599409F;
			// 
			// textBox3
			// 
			this.textBox3.Height = 0.1599409F;
			this.textBox3.Left = 3.297441F;
			this.textBox3.Name = "textBox3";
			this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
			this.textBox3.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.textBox3.Text = "Note :";
			this.textBox3.Top = 0.2646654F;
			this.textBox3.Width = 0.3075788F;
			// 
			// textBox4
			// 
			this.textBox4.DataField = "PreparedNote";
			this.textBox4.Height = 0.1599409F;
			this.textBox4.Left = 3.666535F;
			this.textBox4.Name = "textBox4";
			this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
			this.textBox4.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.textBox4.Text = "Note :";
			this.textBox4.Top = 0.2646654F;
			this.textBox4.Width = 3.543308F;
			// 
			// txtDateReviewed
			// 
			this.txtDateReviewed.DataField = "DateReviewed";
			this.txtDateReviewed.Height = 0.1599409F;
			this.txtDateReviewed.Left = 2.343701F;
			this.txtDateReviewed.Name = "txtDateReviewed";
			this.txtDateReviewed.OutputFormat = resources.GetString("txtDateReviewed.OutputFormat");
			this.txtDateReviewed.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.txtDateReviewed.Text = "Date R";
			this.txtDateReviewed.Top = 0.4245078F;
			this.txtDateReviewed.Width = 0.9166667F;
			// 
			// txtReviewedBy
			// 
			this.txtReviewedBy.DataField = "ReviewedBy";
			this.txtReviewedBy.Height = 0.159941F;
			this.txtReviewedBy.Left = 1.279626F;
			this.txtReviewedBy.Name = "txtReviewedBy";
			this.txtReviewedBy.OutputFormat = resources.GetString("txtReviewedBy.OutputFormat");
			this.txtReviewedBy.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.txtReviewedBy.Text = "R";
			this.txtReviewedBy.Top = 0.4246062F;
			this.txtReviewedBy.Width = 0.842815F;
			// 
			// textBox7
			// 
			this.textBox7.Height = 0.1599409F;
			this.textBox7.Left = 0.2461614F;
			this.textBox7.Name = "textBox7";
			this.textBox7.OutputFormat = resources.GetString("textBox7.OutputFormat");
			this.textBox7.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.textBox7.Text = "Reviewed by";
			this.textBox7.Top = 0.4246062F;
			this.textBox7.Width = 0.9965551F;
			// 
			// txtReviewedOn
			// 
			this.txtReviewedOn.Height = 0.1599409F;
			this.txtReviewedOn.Left = 2.159154F;
			this.txtReviewedOn.Name = "txtReviewedOn";
			this.txtReviewedOn.OutputFormat = resources.GetString("txtReviewedOn.OutputFormat");
			this.txtReviewedOn.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.txtReviewedOn.Text = "on";
			this.txtReviewedOn.Top = 0.4245078F;
			this.txtReviewedOn.Width = 0.1599409F;
			// 
			// textBox9
			// 
			this.textBox9.Height = 0.1599409F;
			this.textBox9.Left = 3.297441F;
			this.textBox9.Name = "textBox9";
			this.textBox9.OutputFormat = resources.GetString("textBox9.OutputFormat");
			this.textBox9.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.textBox9.Text = "Note :";
			this.textBox9.Top = 0.4246062F;
			this.textBox9.Width = 0.3075788F;
			// 
			// textBox10
			// 
			this.textBox10.DataField = "ReviewedNote";
			this.textBox10.Height = 0.159941F;
			this.textBox10.Left = 3.666535F;
			this.textBox10.Name = "textBox10";
			this.textBox10.OutputFormat = resources.GetString("textBox10.OutputFormat");
			this.textBox10.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.textBox10.Text = "Note :";
			this.textBox10.Top = 0.4246062F;
			this.textBox10.Width = 3.543308F;
			// 
			// textBox11
			// 
			this.textBox11.DataField = "PartnerReviewedNote";
			this.textBox11.Height = 0.1599409F;
			this.textBox11.Left = 3.666535F;
			this.textBox11.Name = "textBox11";
			this.textBox11.OutputFormat = resources.GetString("textBox11.OutputFormat");
			this.textBox11.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.textBox11.Text = "Note :";
			this.textBox11.Top = 0.5845472F;
			this.textBox11.Width = 3.543308F;
			// 
			// textBox12
			// 
			this.textBox12.Height = 0.1599409F;
			this.textBox12.Left = 3.297441F;
			this.textBox12.Name = "textBox12";
			this.textBox12.OutputFormat = resources.GetString("textBox12.OutputFormat");
			this.textBox12.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.textBox12.Text = "Note :";
			this.textBox12.Top = 0.5845472F;
			this.textBox12.Width = 0.3075788F;
			// 
			// txtDatePartnerReviewed
			// 
			this.txtDatePartnerReviewed.DataField = "DatePartnerReviewed";
			this.txtDatePartnerReviewed.Height = 0.1599409F;
			this.txtDatePartnerReviewed.Left = 2.343701F;
			this.txtDatePartnerReviewed.Name = "txtDatePartnerReviewed";
			this.txtDatePartnerReviewed.OutputFormat = resources.GetString("txtDatePartnerReviewed.OutputFormat");
			this.txtDatePartnerReviewed.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.txtDatePartnerReviewed.Text = "Date PR";
			this.txtDatePartnerReviewed.Top = 0.5844488F;
			this.txtDatePartnerReviewed.Width = 0.9166667F;
			// 
			// txtPartnerReviewedOn
			// 
			this.txtPartnerReviewedOn.Height = 0.1599409F;
			this.txtPartnerReviewedOn.Left = 2.159154F;
			this.txtPartnerReviewedOn.Name = "txtPartnerReviewedOn";
			this.txtPartnerReviewedOn.OutputFormat = resources.GetString("txtPartnerReviewedOn.OutputFormat");
			this.txtPartnerReviewedOn.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.txtPartnerReviewedOn.Text = "on";
			this.txtPartnerReviewedOn.Top = 0.5844488F;
			this.txtPartnerReviewedOn.Width = 0.1599409F;
			// 
			// txtPartnerReviewedBy
			// 
			this.txtPartnerReviewedBy.DataField = "PartnerReviewedBy";
			this.txtPartnerReviewedBy.Height = 0.1599409F;
			this.txtPartnerReviewedBy.Left = 1.279626F;
			this.txtPartnerReviewedBy.Name = "txtPartnerReviewedBy";
			this.txtPartnerReviewedBy.OutputFormat = resources.GetString("txtPartnerReviewedBy.OutputFormat");
			this.txtPartnerReviewedBy.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.txtPartnerReviewedBy.Text = "PR";
			this.txtPartnerReviewedBy.Top = 0.5845472F;
			this.txtPartnerReviewedBy.Width = 0.842815F;
			// 
			// textBox16
			// 
			this.textBox16.Height = 0.1599409F;
			this.textBox16.Left = 0.2461614F;
			this.textBox16.Name = "textBox16";
			this.textBox16.OutputFormat = resources.GetString("textBox16.OutputFormat");
			this.textBox16.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.textBox16.Text = "Partner Reviewed by";
			this.textBox16.Top = 0.5845472F;
			this.textBox16.Width = 0.9965551F;
			// 
			// notesSubReport
			// 
			this.notesSubReport.CloseBorder = false;
			this.notesSubReport.Height = 0.3751969F;
			this.notesSubReport.Left = 0.0308071F;
			this.notesSubReport.Name = "notesSubReport";
			this.notesSubReport.Report = null;
			this.notesSubReport.ReportName = "notesSubReport";
			this.notesSubReport.Top = 0.8184055F;
			this.notesSubReport.Width = 7.240551F;
			// 
			// filePathLabel
			// 
			this.filePathLabel.DataField = "FilePath";
			this.filePathLabel.Height = 0.1599409F;
			this.filePathLabel.HyperLink = null;
			this.filePathLabel.Left = 4.767421F;
			this.filePathLabel.MultiLine = false;
			this.filePathLabel.Name = "filePathLabel";
			this.filePathLabel.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: bottom; ddo-char-set: 0";
			this.filePathLabel.Text = "Item";
			this.filePathLabel.Top = 0.04320866F;
			this.filePathLabel.Visible = false;
			this.filePathLabel.Width = 2.497539F;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.reportInfo1,
				this.lblDatePrinted});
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
			this.reportInfo1.Top = 0.03125F;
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
			this.lblDatePrinted.Top = 0.03125F;
			this.lblDatePrinted.Width = 1.894685F;
			// 
			// reportHeader1
			// 
			this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.shape1,
				this.lblYearEnd,
				this.lblPartnerReviewedBy,
				this.lblReportNameHeader,
				this.label19,
				this.label25,
				this.label26,
				this.lblClient,
				this.picture1,
				this.line6,
				this.lblEnd,
				this.label32,
				this.label27,
				this.lblPreparedBy,
				this.label28,
				this.lblReviewedBy});
			this.reportHeader1.Height = 1.53125F;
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
			this.lblYearEnd.Top = 0.7505912F;
			this.lblYearEnd.Width = 1.488485F;
			// 
			// lblPartnerReviewedBy
			// 
			this.lblPartnerReviewedBy.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblPartnerReviewedBy.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblPartnerReviewedBy.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblPartnerReviewedBy.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblPartnerReviewedBy.Height = 0.1968504F;
			this.lblPartnerReviewedBy.HyperLink = null;
			this.lblPartnerReviewedBy.Left = 5.770079F;
			this.lblPartnerReviewedBy.Name = "lblDatePrintedHeader";
			this.lblPartnerReviewedBy.Style = "font-family: Calibri; font-size: 8.25pt; text-align: left; vertical-align: bottom; ddo-char-set: 0";
			this.lblPartnerReviewedBy.Text = "";
			this.lblPartnerReviewedBy.Top = 1.02126F;
			this.lblPartnerReviewedBy.Width = 1.488485F;
			// 
			// lblReportNameHeader
			// 
			this.lblReportNameHeader.Height = 0.3321851F;
			this.lblReportNameHeader.HyperLink = null;
			this.lblReportNameHeader.Left = 0F;
			this.lblReportNameHeader.Name = "lblReportNameHeader";
			this.lblReportNameHeader.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
			this.lblReportNameHeader.Text = "Electronic Review Report";
			this.lblReportNameHeader.Top = 0.2952756F;
			this.lblReportNameHeader.Width = 6.505496F;
			// 
			// label19
			// 
			this.label19.Height = 0.1845472F;
			this.label19.HyperLink = null;
			this.label19.Left = 4.90215F;
			this.label19.Name = "label19";
			this.label19.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
			this.label19.Text = "Processed by";
			this.label19.Top = 0.0492126F;
			this.label19.Width = 0.9512795F;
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
			this.lblClient.Width = 3.781185F;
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
			// lblEnd
			// 
			this.lblEnd.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblEnd.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblEnd.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblEnd.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblEnd.Height = 0.1968504F;
			this.lblEnd.HyperLink = null;
			this.lblEnd.Left = 4.767323F;
			this.lblEnd.Name = "label31";
			this.lblEnd.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.lblEnd.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-char-set: 0";
			this.lblEnd.Text = "Year End";
			this.lblEnd.Top = 0.7503937F;
			this.lblEnd.Width = 0.9535436F;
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
			this.label32.Text = "Partner Review By ";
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
			// lblPreparedBy
			// 
			this.lblPreparedBy.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblPreparedBy.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblPreparedBy.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblPreparedBy.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblPreparedBy.Height = 0.1968504F;
			this.lblPreparedBy.HyperLink = null;
			this.lblPreparedBy.Left = 0.9369259F;
			this.lblPreparedBy.Name = "lblPrintedBy";
			this.lblPreparedBy.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
			this.lblPreparedBy.Text = "";
			this.lblPreparedBy.Top = 1.020833F;
			this.lblPreparedBy.Width = 1.41437F;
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
			this.lblReviewedBy.Width = 1.364519F;
			// 
			// reportFooter1
			// 
			this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.line1,
				this.line5,
				this.label13,
				this.lblPrepared,
				this.label1,
				this.lblReviewed,
				this.label3,
				this.lblPartnerReviewed});
			this.reportFooter1.Height = 0.8958333F;
			this.reportFooter1.Name = "reportFooter1";
			this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.21875F;
			this.line1.Width = 7.246555F;
			this.line1.X1 = 0F;
			this.line1.X2 = 7.246555F;
			this.line1.Y1 = 0.21875F;
			this.line1.Y2 = 0.21875F;
			// 
			// line5
			// 
			this.line5.Height = 0F;
			this.line5.Left = 0F;
			this.line5.LineWeight = 3F;
			this.line5.Name = "line5";
			this.line5.Top = 0.8735237F;
			this.line5.Width = 7.246555F;
			this.line5.X1 = 0F;
			this.line5.X2 = 7.246555F;
			this.line5.Y1 = 0.8735237F;
			this.line5.Y2 = 0.8735237F;
			// 
			// label13
			// 
			this.label13.Height = 0.1599409F;
			this.label13.HyperLink = null;
			this.label13.Left = 0.06151575F;
			this.label13.MultiLine = false;
			this.label13.Name = "label13";
			this.label13.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: bottom; ddo-char-set: 0";
			this.label13.Text = "Prepared :";
			this.label13.Top = 0.2583661F;
			this.label13.Width = 0.9596457F;
			// 
			// lblPrepared
			// 
			this.lblPrepared.Height = 0.1599409F;
			this.lblPrepared.HyperLink = null;
			this.lblPrepared.Left = 1.070954F;
			this.lblPrepared.MultiLine = false;
			this.lblPrepared.Name = "lblPrepared";
			this.lblPrepared.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: bottom; ddo-char-set: 0";
			this.lblPrepared.Text = "items";
			this.lblPrepared.Top = 0.2484826F;
			this.lblPrepared.Width = 0.470308F;
			// 
			// label1
			// 
			this.label1.Height = 0.159941F;
			this.label1.HyperLink = null;
			this.label1.Left = 0.06151575F;
			this.label1.MultiLine = false;
			this.label1.Name = "label1";
			this.label1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: bottom; ddo-char-set: 0";
			this.label1.Text = "Reviewed :";
			this.label1.Top = 0.4675197F;
			this.label1.Width = 0.9596457F;
			// 
			// lblReviewed
			// 
			this.lblReviewed.Height = 0.1599409F;
			this.lblReviewed.HyperLink = null;
			this.lblReviewed.Left = 1.070954F;
			this.lblReviewed.MultiLine = false;
			this.lblReviewed.Name = "lblReviewed";
			this.lblReviewed.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: bottom; ddo-char-set: 0";
			this.lblReviewed.Text = "items";
			this.lblReviewed.Top = 0.4516076F;
			this.lblReviewed.Width = 0.470308F;
			// 
			// label3
			// 
			this.label3.Height = 0.1599409F;
			this.label3.HyperLink = null;
			this.label3.Left = 0.06151575F;
			this.label3.MultiLine = false;
			this.label3.Name = "label3";
			this.label3.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: bottom; ddo-char-set: 0";
			this.label3.Text = "Partner Reviewed :";
			this.label3.Top = 0.6643701F;
			this.label3.Width = 0.9596457F;
			// 
			// lblPartnerReviewed
			// 
			this.lblPartnerReviewed.Height = 0.1599409F;
			this.lblPartnerReviewed.HyperLink = null;
			this.lblPartnerReviewed.Left = 1.070954F;
			this.lblPartnerReviewed.MultiLine = false;
			this.lblPartnerReviewed.Name = "lblPartnerReviewed";
			this.lblPartnerReviewed.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: bottom; ddo-char-set: 0";
			this.lblPartnerReviewed.Text = "items";
			this.lblPartnerReviewed.Top = 0.6547326F;
			this.lblPartnerReviewed.Width = 0.470308F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.lblPreparedGroup,
				this.line8,
				this.line9});
			this.groupHeader1.DataField = "Group";
			this.groupHeader1.Height = 0.375F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// lblPreparedGroup
			// 
			this.lblPreparedGroup.DataField = "Group";
			this.lblPreparedGroup.Height = 0.2328576F;
			this.lblPreparedGroup.HyperLink = null;
			this.lblPreparedGroup.Left = 9.934108E-09F;
			this.lblPreparedGroup.MultiLine = false;
			this.lblPreparedGroup.Name = "lblPreparedGroup";
			this.lblPreparedGroup.Style = "background-color: Gainsboro; font-family: Calibri; font-size: 9pt; font-weight: bold; vertical-align: bottom; ddo-char-set: 1";
			this.lblPreparedGroup.Text = "Menu";
			this.lblPreparedGroup.Top = 0.1145833F;
			this.lblPreparedGroup.Width = 7.241142F;
			// 
			// line8
			// 
			this.line8.Height = 0F;
			this.line8.Left = 0F;
			this.line8.LineWeight = 3F;
			this.line8.Name = "line8";
			this.line8.Top = 0.3413714F;
			this.line8.Width = 7.246555F;
			this.line8.X1 = 0F;
			this.line8.X2 = 7.246555F;
			this.line8.Y1 = 0.3413714F;
			this.line8.Y2 = 0.3413714F;
			// 
			// line9
			// 
			this.line9.Height = 0F;
			this.line9.Left = 0F;
			this.line9.LineWeight = 3F;
			this.line9.Name = "line9";
			this.line9.Top = 0.1069964F;
			this.line9.Width = 7.246555F;
			this.line9.X1 = 0F;
			this.line9.X2 = 7.246555F;
			this.line9.Y1 = 0.1069964F;
			this.line9.Y2 = 0.1069964F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.3020833F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.label6,
				this.line2});
			this.groupHeader2.DataField = "Menu";
			this.groupHeader2.Height = 0.375F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// label6
			// 
			this.label6.DataField = "Menu";
			this.label6.Height = 0.1599409F;
			this.label6.HyperLink = null;
			this.label6.Left = 0F;
			this.label6.MultiLine = false;
			this.label6.Name = "label6";
			this.label6.Style = "font-family: Calibri; font-size: 9pt; font-weight: bold; vertical-align: bottom; ddo-char-set: 1";
			this.label6.Text = "Menu";
			this.label6.Top = 0.125F;
			this.label6.Width = 2.730725F;
			// 
			// line2
			// 
			this.line2.Height = 0F;
			this.line2.Left = 0F;
			this.line2.LineWeight = 3F;
			this.line2.Name = "line2";
			this.line2.Top = 0.2997048F;
			this.line2.Width = 7.246555F;
			this.line2.X1 = 0F;
			this.line2.X2 = 7.246555F;
			this.line2.Y1 = 0.2997048F;
			this.line2.Y2 = 0.2997048F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// rptElectronicReview
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.331857F;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.Sections.Add(this.reportFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.rptFileReview_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatePrepared)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreparedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkReviewed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrepared)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPartnerReviewed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreparedOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateReviewed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReviewedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReviewedOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatePartnerReviewed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartnerReviewedOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartnerReviewedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.filePathLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrepared)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReviewed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPreparedGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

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
		private GrapeCity.ActiveReports.SectionReportModel.Label lblEnd;
		private GrapeCity.ActiveReports.SectionReportModel.Label label32;
		private GrapeCity.ActiveReports.SectionReportModel.Label label27;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblPreparedBy;
		private GrapeCity.ActiveReports.SectionReportModel.Label label28;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblReviewedBy;
		private GrapeCity.ActiveReports.SectionReportModel.Shape lblReportNamePS;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label22;
		private GrapeCity.ActiveReports.SectionReportModel.Label label24;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture2;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblItem;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatePrepared;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPreparedBy;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrinted;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkReviewed;
		private GrapeCity.ActiveReports.SectionReportModel.Line lineSep;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label13;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblPrepared;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblPreparedGroup;
		private GrapeCity.ActiveReports.SectionReportModel.Line line8;
		private GrapeCity.ActiveReports.SectionReportModel.Line line9;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkPrepared;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkPartnerReviewed;
		private GrapeCity.ActiveReports.SectionReportModel.Line line10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPreparedOn;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDateReviewed;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReviewedBy;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReviewedOn;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatePartnerReviewed;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPartnerReviewedOn;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPartnerReviewedBy;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblReviewed;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblPartnerReviewed;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport notesSubReport;
		private GrapeCity.ActiveReports.SectionReportModel.Label filePathLabel;
	}
}
