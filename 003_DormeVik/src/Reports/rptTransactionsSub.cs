/*
 * Lays out an ActiveReports subreport of transaction rows, each showing date, account, name,
 * amount including VAT, a Y/N VAT flag, description, VAT amount and amount excluding VAT, under
 * bold column titles in a group header, with Debit and Credit subtotals in the group footer. Event
 * handlers wired in InitializeComponent set the margins at report start, hide the page header the
 * first time it formats, and turn each row's VAT flag into Y or N.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace DormeVik.Reports
{
    /// <summary>
    /// Summary description for rptTransactionsSub.
    /// </summary>
    public class rptTransactionsSub : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Starts true and is cleared by the first pageHeader_Format call, so only that first call
        /// hides the header.
        /// </summary>
        private bool bFirstPageHeader = true;

        public rptTransactionsSub()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void pageHeader_Format(object sender, EventArgs e)
        {
            if (bFirstPageHeader)
            {
                this.pageHeader.Visible = false;
                bFirstPageHeader = false;
            }
            else
            {
                this.pageHeader.Visible = true;
            }
        }

        /// <summary>
        /// Wired to ReportStart, so all four margins are set to 0.25 inch before any section is
        /// formatted.
        /// </summary>
        private void rptFinalAdjustingJournalEntries_ReportStart(object sender, EventArgs e)
        {
            PageSettings.Margins.Top = 0.25f;
            PageSettings.Margins.Bottom = 0.25f;
            PageSettings.Margins.Left = 0.25f;
            PageSettings.Margins.Right = 0.25f;
        }

        /// <summary>
        /// Runs per detail row after binding; only the exact text "True" becomes "Y", while
        /// "False", empty or any other text becomes "N".
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            if (vatApplicableLabel.Text == "True")
            {
                vatApplicableLabel.Text = "Y";
            }
            else
            {
                vatApplicableLabel.Text = "N";
            }
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private Line line1;
        private Label label20;
        private GroupHeader AdjustingJournalEntries;
        private GroupFooter groupFooter1;
        private TextBox textBox1;
        private Line line2;
        private TextBox textBox5;
        private Line line5;
        private TextBox txtCredit;
        private TextBox txtDebit;
        private Label label23;
        private Label lblReference;
        private TextBox textBox2;
        private Label vatApplicableLabel;
        private Line line8;
        private Label label1;
        private Label label12;
        private Label label16;
        private Label label13;
        private Label label17;
        private Line line4;
        private Label label2;
        private Label label3;
        private Label label5;
        private Label label4;
        #endregion

        #region Designer generated code
        /// <summary>
        /// The two group footer text boxes subtotal Debit and Credit per AdjustingJournalEntries
        /// group, restarting for each group.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptTransactionsSub));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCredit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDebit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReference = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.vatApplicableLabel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.AdjustingJournalEntries = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatApplicableLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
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
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
            this.label20,
            this.txtCredit,
            this.txtDebit,
            this.label23,
            this.lblReference,
            this.textBox2,
            this.vatApplicableLabel,
            this.label5});
            this.detail.Height = 0.1986548F;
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
            this.line1.Top = 0F;
            this.line1.Width = 7.271162F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.271162F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // label20
            // 
            this.label20.DataField = "Name";
            this.label20.Height = 0.1599409F;
            this.label20.HyperLink = null;
            this.label20.Left = 1.327853F;
            this.label20.MultiLine = false;
            this.label20.Name = "label20";
            this.label20.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom" +
    "; ddo-char-set: 0";
            this.label20.Text = "Name";
            this.label20.Top = -2.910383E-11F;
            this.label20.Width = 1.404147F;
            // 
            // txtCredit
            // 
            this.txtCredit.DataField = "VAT";
            this.txtCredit.Height = 0.1599409F;
            this.txtCredit.Left = 5.625F;
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.OutputFormat = resources.GetString("txtCredit.OutputFormat");
            this.txtCredit.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.txtCredit.Text = "8 888 888 888.88";
            this.txtCredit.Top = 0F;
            this.txtCredit.Width = 0.8110012F;
            // 
            // txtDebit
            // 
            this.txtDebit.DataField = "Including";
            this.txtDebit.Height = 0.1599409F;
            this.txtDebit.Left = 2.731999F;
            this.txtDebit.Name = "txtDebit";
            this.txtDebit.OutputFormat = resources.GetString("txtDebit.OutputFormat");
            this.txtDebit.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.txtDebit.Text = "8 888 888 888.88";
            this.txtDebit.Top = 1.862645E-09F;
            this.txtDebit.Width = 0.8110012F;
            // 
            // label23
            // 
            this.label23.DataField = "Account";
            this.label23.Height = 0.1599409F;
            this.label23.HyperLink = null;
            this.label23.Left = 0.6878534F;
            this.label23.MultiLine = false;
            this.label23.Name = "label23";
            this.label23.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom" +
    "; ddo-char-set: 0";
            this.label23.Text = "Account No";
            this.label23.Top = -2.910383E-11F;
            this.label23.Width = 0.6397637F;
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
            this.lblReference.Top = 0.0002500042F;
            this.lblReference.Width = 0.656F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Excluding";
            this.textBox2.Height = 0.1599409F;
            this.textBox2.Left = 6.436F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.textBox2.Text = "8 888 888 888.88";
            this.textBox2.Top = 1.862645E-09F;
            this.textBox2.Width = 0.8110012F;
            // 
            // vatApplicableLabel
            // 
            this.vatApplicableLabel.DataField = "VatApplicable";
            this.vatApplicableLabel.Height = 0.1599409F;
            this.vatApplicableLabel.HyperLink = null;
            this.vatApplicableLabel.Left = 3.543F;
            this.vatApplicableLabel.MultiLine = false;
            this.vatApplicableLabel.Name = "vatApplicableLabel";
            this.vatApplicableLabel.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: center; v" +
    "ertical-align: bottom; ddo-char-set: 0";
            this.vatApplicableLabel.Text = "Y/N";
            this.vatApplicableLabel.Top = 0F;
            this.vatApplicableLabel.Width = 0.323F;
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
            this.line8,
            this.label1,
            this.label12,
            this.label16,
            this.label13,
            this.label17,
            this.line4,
            this.label2,
            this.label3,
            this.label4});
            this.AdjustingJournalEntries.Height = 0.2687698F;
            this.AdjustingJournalEntries.Name = "AdjustingJournalEntries";
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 4.768372E-07F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.02750962F;
            this.line8.Width = 7.246554F;
            this.line8.X1 = 4.768372E-07F;
            this.line8.X2 = 7.246555F;
            this.line8.Y1 = 0.02750962F;
            this.line8.Y2 = 0.02750962F;
            // 
            // label1
            // 
            this.label1.Height = 0.2337599F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.03214615F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label1.Text = "Date";
            this.label1.Top = 0.02025001F;
            this.label1.Width = 0.6560003F;
            // 
            // label12
            // 
            this.label12.Height = 0.2337599F;
            this.label12.HyperLink = null;
            this.label12.Left = 1.328F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label12.Text = "Name";
            this.label12.Top = 0.02000001F;
            this.label12.Width = 1.404147F;
            // 
            // label16
            // 
            this.label16.Height = 0.2337598F;
            this.label16.HyperLink = null;
            this.label16.Left = 2.732F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label16.Text = "Including";
            this.label16.Top = 0.02F;
            this.label16.Width = 0.8110012F;
            // 
            // label13
            // 
            this.label13.Height = 0.2337599F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.688F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label13.Text = "Account No";
            this.label13.Top = 0.02000001F;
            this.label13.Width = 0.6397638F;
            // 
            // label17
            // 
            this.label17.Height = 0.2337598F;
            this.label17.HyperLink = null;
            this.label17.Left = 5.625F;
            this.label17.Name = "label17";
            this.label17.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label17.Text = "VAT Amount";
            this.label17.Top = 0.02F;
            this.label17.Width = 0.8110012F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.01000048F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.2540002F;
            this.line4.Width = 7.246556F;
            this.line4.X1 = 0.01000048F;
            this.line4.X2 = 7.256557F;
            this.line4.Y1 = 0.2540002F;
            this.line4.Y2 = 0.2540002F;
            // 
            // label2
            // 
            this.label2.Height = 0.2337598F;
            this.label2.HyperLink = null;
            this.label2.Left = 6.436F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label2.Text = "Excluding";
            this.label2.Top = 0.02F;
            this.label2.Width = 0.8110012F;
            // 
            // label3
            // 
            this.label3.Height = 0.2337599F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.543F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.label3.Text = "VAT";
            this.label3.Top = 0.01999998F;
            this.label3.Width = 0.323082F;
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
            this.textBox5.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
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
            // label4
            // 
            this.label4.Height = 0.2337599F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.866F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: left; verti" +
    "cal-align: middle; ddo-char-set: 0";
            this.label4.Text = "Description";
            this.label4.Top = 0.028F;
            this.label4.Width = 1.759F;
            // 
            // label5
            // 
            this.label5.DataField = "Description";
            this.label5.Height = 0.1599409F;
            this.label5.HyperLink = null;
            this.label5.Left = 3.866F;
            this.label5.MultiLine = false;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom" +
    "; ddo-char-set: 0";
            this.label5.Text = "Name";
            this.label5.Top = 0F;
            this.label5.Width = 1.759F;
            // 
            // rptTransactionsSub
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.WatermarkSizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.ReportStart += new System.EventHandler(this.rptFinalAdjustingJournalEntries_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatApplicableLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

    }
}
