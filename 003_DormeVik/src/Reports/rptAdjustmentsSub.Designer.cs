using System;

namespace DormeVik.Reports
{
	/// <summary>
	/// Summary description for rptAdjustmentsSub.
	/// </summary>
	public class rptAdjustmentsSub : GrapeCity.ActiveReports.SectionReport
	{
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label20;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader AdjustingJournalEntries;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCredit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDebit;
		private GrapeCity.ActiveReports.SectionReportModel.Label label23;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblReference;
		private GrapeCity.ActiveReports.SectionReportModel.Label label14;
		private GrapeCity.ActiveReports.SectionReportModel.Label label15;
		private GrapeCity.ActiveReports.SectionReportModel.Line line8;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label12;
		private GrapeCity.ActiveReports.SectionReportModel.Label label16;
		private GrapeCity.ActiveReports.SectionReportModel.Label label13;
		private GrapeCity.ActiveReports.SectionReportModel.Label label17;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;

		bool bFirstPageHeader = true;
		bool bFirstDetail = true;

		public rptAdjustmentsSub()
		{

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		 private void pageHeader_Format(object sender, System.EventArgs e)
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

		private void rptFinalAdjustingJournalEntries_ReportStart(object sender, System.EventArgs e)
		{
			this.PageSettings.Margins.Top = 0.25f;
			this.PageSettings.Margins.Bottom = 0.25f;
			this.PageSettings.Margins.Left = 0.25f;
			this.PageSettings.Margins.Right = 0.25f;
		}

		private void detail_Format(object sender, System.EventArgs e)
		{
			if (bFirstDetail == true)
			{
				lblReference.Visible = true;
				bFirstDetail = false;
			}

			else
			{
				lblReference.Visible = false;
			}
			
			if (txtDebit.Value != null && txtDebit.Value.ToString() != String.Empty && double.Parse(txtDebit.Value.ToString()) != 0)
			{
				txtDebit.Visible = true;
			}
			else
			{
				txtDebit.Visible = false;
			}

			if (txtCredit.Value != null && txtCredit.Value.ToString() != String.Empty && double.Parse(txtCredit.Value.ToString()) != 0)
			{
				txtCredit.Visible = true;
			}
			else
			{
				txtCredit.Visible = false;
			}
		}

		private void groupFooter1_Format(object sender, System.EventArgs e)
		{
			bFirstDetail = true;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		#region ActiveReport Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptAdjustmentsSub));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCredit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDebit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblReference = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.AdjustingJournalEntries = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCredit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDebit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReference)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0F;
			this.pageHeader.Name = "pageHeader";
			this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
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
			this.label20.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom" +
    "; ddo-char-set: 0";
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
			this.txtCredit.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ver" +
    "tical-align: bottom; ddo-char-set: 0";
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
			this.txtDebit.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ver" +
    "tical-align: bottom; ddo-char-set: 0";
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
			this.label23.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom" +
    "; ddo-char-set: 0";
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
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// reportHeader1
			// 
			this.reportHeader1.Height = 0F;
			this.reportHeader1.Name = "reportHeader1";
			// 
			// reportFooter1
			// 
			this.reportFooter1.Height = 0F;
			this.reportFooter1.Name = "reportFooter1";
			// 
			// AdjustingJournalEntries
			// 
			this.AdjustingJournalEntries.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label14,
            this.label15,
            this.line8,
            this.label1,
            this.label12,
            this.label16,
            this.label13,
            this.label17,
            this.label11,
            this.line4});
			this.AdjustingJournalEntries.DataField = "Seq";
			this.AdjustingJournalEntries.Height = 0.6145834F;
			this.AdjustingJournalEntries.Name = "AdjustingJournalEntries";
			this.AdjustingJournalEntries.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.All;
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
			// label1
			// 
			this.label1.Height = 0.234F;
			this.label1.HyperLink = null;
			this.label1.Left = 0.603F;
			this.label1.Name = "label1";
			this.label1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
			this.label1.Text = "Reference";
			this.label1.Top = 0.32F;
			this.label1.Width = 0.8858271F;
			// 
			// label12
			// 
			this.label12.Height = 0.234F;
			this.label12.HyperLink = null;
			this.label12.Left = 2.201918F;
			this.label12.Name = "label12";
			this.label12.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
			this.label12.Text = "Name";
			this.label12.Top = 0.32F;
			this.label12.Width = 2.842028F;
			// 
			// label16
			// 
			this.label16.Height = 0.2339999F;
			this.label16.HyperLink = null;
			this.label16.Left = 5.192074F;
			this.label16.Name = "label16";
			this.label16.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
			this.label16.Text = "Debit";
			this.label16.Top = 0.32F;
			this.label16.Width = 1.021161F;
			// 
			// label13
			// 
			this.label13.Height = 0.234F;
			this.label13.HyperLink = null;
			this.label13.Left = 1.519175F;
			this.label13.Name = "label13";
			this.label13.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
			this.label13.Text = "Account No";
			this.label13.Top = 0.32F;
			this.label13.Width = 0.6397638F;
			// 
			// label17
			// 
			this.label17.Height = 0.2339999F;
			this.label17.HyperLink = null;
			this.label17.Left = 6.22554F;
			this.label17.Name = "label17";
			this.label17.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
			this.label17.Text = "Credit";
			this.label17.Top = 0.32F;
			this.label17.Width = 1.021161F;
			// 
			// label11
			// 
			this.label11.Height = 0.2339999F;
			this.label11.HyperLink = null;
			this.label11.Left = 0.0001457334F;
			this.label11.Name = "label11";
			this.label11.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
			this.label11.Text = "Number";
			this.label11.Top = 0.32F;
			this.label11.Width = 0.5536417F;
			// 
			// line4
			// 
			this.line4.Height = 0F;
			this.line4.Left = 0.0001457334F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0.5537595F;
			this.line4.Width = 7.246556F;
			this.line4.X1 = 0.0001457334F;
			this.line4.X2 = 7.246702F;
			this.line4.Y1 = 0.5537595F;
			this.line4.Y2 = 0.5537595F;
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
			this.textBox1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; verti" +
    "cal-align: middle; ddo-char-set: 0";
			this.textBox1.SummaryGroup = "AdjustingJournalEntries";
			this.textBox1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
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
			this.textBox5.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; verti" +
    "cal-align: middle; ddo-char-set: 0";
			this.textBox5.SummaryGroup = "AdjustingJournalEntries";
			this.textBox5.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.textBox5.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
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
			// rptFinalAdjustingJournalEntries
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight" +
            ": normal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
            ": italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.WatermarkSizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.ReportStart += new System.EventHandler(this.rptFinalAdjustingJournalEntries_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCredit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDebit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
