/*
 * Prints a final trial balance as an ActiveReports section report, with one detail row per bound
 * record and a group footer holding grand totals and a Net (Profit) / Loss line. The report header
 * shows the client and sign-off details from reportDetails. The page header is hidden on the first
 * page and shown on every later page. detail_Format runs for each row: it adds Income Statement
 * rows into five running fields, works out the change against Prior, and fills the two lead
 * columns from accountMapLeadsDictionary. groupFooter1_Format then copies those running fields
 * into the NPL text boxes, so it depends on every detail row having been formatted first.
 */
using System;
using System.Collections.Generic;
using DormeVik.Classes;
using DormeVik.Extensions;
using System.IO;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Drawing;
using DranoVex.Views;

namespace DormeVik.Reports
{
    /// <summary>
    /// Summary description for rptFinalTrialBalance.
    /// </summary>
    public class rptFinalTrialBalance : SectionReport
    {
        /// <summary>
        /// Starts true so the first pageHeader_Format call hides the page header; the report header
        /// already shows the title and the column captions on that page.
        /// </summary>
        bool bFirstPage = true;
        /// <summary>
        /// The five NPL fields start at zero and are only ever added to, in detail_Format, so they
        /// hold totals over every Income Statement row this instance has formatted.
        /// </summary>
        double dNPL_OpeningBalance;
        double dNPL_Adjustments;
        double dNPL_Transactions;
        double dNPL_Final;
        double dNPL_Prior;

        private ReportDetailsClass reportDetails;

        /// <summary>
        /// Keyed by a row's MapNo text; element 0 fills the first lead column, element 1 the
        /// second, and any later elements are not shown.
        /// </summary>
        private Dictionary<string, List<AccountMapLeadItem>> accountMapLeadsDictionary;

        /// <summary>
        /// Both arguments are only read later, inside the format events, so they must be set before
        /// the report is run.
        /// </summary>
        public rptFinalTrialBalance(ReportDetailsClass reportDetailsIn, Dictionary<string, List<AccountMapLeadItem>> accountMapLeadsDictionaryIn)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            reportDetails = reportDetailsIn;
            accountMapLeadsDictionary = accountMapLeadsDictionaryIn;
        }

        #region ActiveReports Designer generated code

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Line line3;
        private Line line4;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Line line1;
        private Label label20;
        private Label label21;
        private Label lblDatePrinted;
        private GroupHeader TrialBalance;
        private GroupFooter groupFooter1;
        private TextBox textBox1;
        private Line line2;
        private TextBox textBox5;
        private TextBox textBox6;
        private Line line5;
        private ReportInfo reportInfo1;
        private Label lblReportName2;
        private TextBox txtFinal;
        private TextBox txtAdjustments;
        private TextBox txtOpeningBalance;
        private Label lead1Label;
        private Label mapNumberLabel;
        private TextBox txtPrior;
        private TextBox textBox3;
        private Label label2;
        private Label lblYearEnd;
        private Label lblReportNameHeader;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label18;
        private Label label26;
        private Label lblClient;
        private Line line6;
        private Line line7;
        private Label lblEnd;
        private Label label32;
        private TextBox txtNPL_Final;
        private Line line8;
        private TextBox txtNPL_OpeningBalance;
        private TextBox txtNPL_Prior;
        private Label label6;
        private Label lblType;
        private Label label27;
        private Label label28;
        private Label label33;
        private Label label34;
        private TextBox txtPercentage;
        private Label label35;
        private TextBox txtNPL_Adjustments;
        private Label label7;
        private TextBox txtTransactions;
        private Label label1;
        private TextBox textBox4;
        private TextBox txtNPL_Transactions;
        private Label lblPartnerReviewedBy;
        private Label lblPreparedBy;
        private Label lblReviewedBy;
        private Label label22;
        private Label lead2Label;
        private Label label24;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sections print in the order they are added: report header, page header, the TrialBalance
        /// group header, detail, groupFooter1, page footer and report footer. The footer boxes use
        /// TrialBalance as their SummaryGroup.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptFinalTrialBalance));
            this.pageHeader = new PageHeader();
            this.label34 = new Label();
            this.lblReportName2 = new Label();
            this.label35 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label17 = new Label();
            this.label11 = new Label();
            this.line3 = new Line();
            this.line4 = new Line();
            this.label7 = new Label();
            this.detail = new Detail();
            this.line1 = new Line();
            this.label20 = new Label();
            this.label21 = new Label();
            this.txtFinal = new TextBox();
            this.txtAdjustments = new TextBox();
            this.txtOpeningBalance = new TextBox();
            this.lead1Label = new Label();
            this.mapNumberLabel = new Label();
            this.txtPrior = new TextBox();
            this.lblType = new Label();
            this.txtPercentage = new TextBox();
            this.txtTransactions = new TextBox();
            this.pageFooter = new PageFooter();
            this.reportInfo1 = new ReportInfo();
            this.lblDatePrinted = new Label();
            this.reportHeader1 = new ReportHeader();
            this.label1 = new Label();
            this.label33 = new Label();
            this.lblReportNameHeader = new Label();
            this.label2 = new Label();
            this.lblYearEnd = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label18 = new Label();
            this.label26 = new Label();
            this.lblClient = new Label();
            this.line6 = new Line();
            this.line7 = new Line();
            this.lblEnd = new Label();
            this.label32 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.lblPartnerReviewedBy = new Label();
            this.lblPreparedBy = new Label();
            this.lblReviewedBy = new Label();
            this.reportFooter1 = new ReportFooter();
            this.TrialBalance = new GroupHeader();
            this.groupFooter1 = new GroupFooter();
            this.textBox1 = new TextBox();
            this.line2 = new Line();
            this.textBox5 = new TextBox();
            this.textBox6 = new TextBox();
            this.line5 = new Line();
            this.textBox3 = new TextBox();
            this.txtNPL_Final = new TextBox();
            this.line8 = new Line();
            this.txtNPL_Adjustments = new TextBox();
            this.txtNPL_OpeningBalance = new TextBox();
            this.txtNPL_Prior = new TextBox();
            this.label6 = new Label();
            this.textBox4 = new TextBox();
            this.txtNPL_Transactions = new TextBox();
            this.lead2Label = new Label();
            this.label22 = new Label();
            this.label24 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lead1Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapNumberLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Final)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_OpeningBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Prior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Transactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lead2Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new ARControl[] {
            this.label34,
            this.lblReportName2,
            this.label35,
            this.label16,
            this.label15,
            this.label14,
            this.label13,
            this.label12,
            this.label17,
            this.label11,
            this.line3,
            this.line4,
            this.label7,
            this.label22});
            this.pageHeader.Height = 0.964229F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // label34
            // 
            this.label34.Height = 0.2337598F;
            this.label34.HyperLink = null;
            this.label34.Left = 7.331F;
            this.label34.Name = "label34";
            this.label34.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label34.Text = "Change";
            this.label34.Top = 0.6321261F;
            this.label34.Width = 0.3950002F;
            // 
            // lblReportName2
            // 
            this.lblReportName2.Height = 0.3543307F;
            this.lblReportName2.HyperLink = null;
            this.lblReportName2.Left = 0F;
            this.lblReportName2.Name = "lblReportName2";
            this.lblReportName2.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.lblReportName2.Text = "Final Trial Balance Report";
            this.lblReportName2.Top = 0.116F;
            this.lblReportName2.Width = 7.677001F;
            // 
            // label35
            // 
            this.label35.Height = 0.2337598F;
            this.label35.HyperLink = null;
            this.label35.Left = 6.543F;
            this.label35.Name = "label35";
            this.label35.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label35.Text = "Prior";
            this.label35.Top = 0.6321261F;
            this.label35.Width = 0.7880449F;
            // 
            // label16
            // 
            this.label16.Height = 0.2337598F;
            this.label16.HyperLink = null;
            this.label16.Left = 4.845F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label16.Text = "Adjustments";
            this.label16.Top = 0.6321261F;
            this.label16.Width = 0.8487262F;
            // 
            // label15
            // 
            this.label15.Height = 0.2337599F;
            this.label15.HyperLink = null;
            this.label15.Left = 3.119F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label15.Text = "Opening Balance";
            this.label15.Top = 0.633F;
            this.label15.Width = 0.8380451F;
            // 
            // label14
            // 
            this.label14.Height = 0.2337599F;
            this.label14.HyperLink = null;
            this.label14.Left = 1.709F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label14.Text = "Link";
            this.label14.Top = 0.6227876F;
            this.label14.Width = 0.673F;
            // 
            // label13
            // 
            this.label13.Height = 0.2337599F;
            this.label13.HyperLink = null;
            this.label13.Left = 2.413F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label13.Text = "Lead";
            this.label13.Top = 0.6328426F;
            this.label13.Width = 0.3340002F;
            // 
            // label12
            // 
            this.label12.Height = 0.2337599F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.5782481F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label12.Text = "Name";
            this.label12.Top = 0.6327325F;
            this.label12.Width = 1.096752F;
            // 
            // label17
            // 
            this.label17.Height = 0.2337598F;
            this.label17.HyperLink = null;
            this.label17.Left = 5.694F;
            this.label17.Name = "label17";
            this.label17.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label17.Text = "Final";
            this.label17.Top = 0.6321261F;
            this.label17.Width = 0.8487262F;
            // 
            // label11
            // 
            this.label11.Height = 0.2337598F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label11.Text = "Account";
            this.label11.Top = 0.6327325F;
            this.label11.Width = 0.5536417F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.6327325F;
            this.line3.Width = 7.714075F;
            this.line3.X1 = 0F;
            this.line3.X2 = 7.714075F;
            this.line3.Y1 = 0.6327325F;
            this.line3.Y2 = 0.6327325F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.8664922F;
            this.line4.Width = 7.714075F;
            this.line4.X1 = 0F;
            this.line4.X2 = 7.714075F;
            this.line4.Y1 = 0.8664922F;
            this.line4.Y2 = 0.8664922F;
            // 
            // label7
            // 
            this.label7.Height = 0.2337598F;
            this.label7.HyperLink = null;
            this.label7.Left = 3.957F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label7.Text = "Transactions";
            this.label7.Top = 0.645F;
            this.label7.Width = 0.8876814F;
            // 
            // detail
            // 
            this.detail.CanGrow = false;
            this.detail.Controls.AddRange(new ARControl[] {
            this.line1,
            this.label20,
            this.label21,
            this.txtFinal,
            this.txtAdjustments,
            this.txtOpeningBalance,
            this.lead1Label,
            this.mapNumberLabel,
            this.txtPrior,
            this.lblType,
            this.txtPercentage,
            this.txtTransactions,
            this.lead2Label});
            this.detail.Height = 0.2F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineColor = Color.WhiteSmoke;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.01230315F;
            this.line1.Width = 8.582677F;
            this.line1.X1 = 0F;
            this.line1.X2 = 8.582677F;
            this.line1.Y1 = 0.01230315F;
            this.line1.Y2 = 0.01230315F;
            // 
            // label20
            // 
            this.label20.DataField = "Name";
            this.label20.Height = 0.1599409F;
            this.label20.HyperLink = null;
            this.label20.Left = 0.5782481F;
            this.label20.MultiLine = false;
            this.label20.Name = "label20";
            this.label20.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label20.Text = "Name";
            this.label20.Top = 0.025F;
            this.label20.Width = 1.096752F;
            // 
            // label21
            // 
            this.label21.DataField = "AccountNo";
            this.label21.Height = 0.1599409F;
            this.label21.HyperLink = null;
            this.label21.Left = 0F;
            this.label21.MultiLine = false;
            this.label21.Name = "label21";
            this.label21.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label21.Text = "Account";
            this.label21.Top = 0.025F;
            this.label21.Width = 0.5536417F;
            // 
            // txtFinal
            // 
            this.txtFinal.DataField = "Final";
            this.txtFinal.Height = 0.1599409F;
            this.txtFinal.Left = 5.694F;
            this.txtFinal.Name = "txtFinal";
            this.txtFinal.OutputFormat = resources.GetString("txtFinal.OutputFormat");
            this.txtFinal.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtFinal.Text = "8 888 888 888.88";
            this.txtFinal.Top = 0.025F;
            this.txtFinal.Width = 0.8487262F;
            // 
            // txtAdjustments
            // 
            this.txtAdjustments.DataField = "Adjustments";
            this.txtAdjustments.Height = 0.1599409F;
            this.txtAdjustments.Left = 4.845F;
            this.txtAdjustments.Name = "txtAdjustments";
            this.txtAdjustments.OutputFormat = resources.GetString("txtAdjustments.OutputFormat");
            this.txtAdjustments.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtAdjustments.Text = "8 888 888 888.88";
            this.txtAdjustments.Top = 0.025F;
            this.txtAdjustments.Width = 0.8487262F;
            // 
            // txtOpeningBalance
            // 
            this.txtOpeningBalance.DataField = "OpeningBalance";
            this.txtOpeningBalance.Height = 0.1599409F;
            this.txtOpeningBalance.Left = 3.119F;
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.OutputFormat = resources.GetString("txtOpeningBalance.OutputFormat");
            this.txtOpeningBalance.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtOpeningBalance.Text = "8 888 888 888.88";
            this.txtOpeningBalance.Top = 0.025F;
            this.txtOpeningBalance.Width = 0.8380451F;
            // 
            // lead1Label
            // 
            this.lead1Label.DataField = "Lead1";
            this.lead1Label.Height = 0.1599409F;
            this.lead1Label.HyperLink = null;
            this.lead1Label.Left = 2.413F;
            this.lead1Label.MultiLine = false;
            this.lead1Label.Name = "lead1Label";
            this.lead1Label.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.lead1Label.Text = "";
            this.lead1Label.Top = 0.02505508F;
            this.lead1Label.Width = 0.3340002F;
            // 
            // mapNumberLabel
            // 
            this.mapNumberLabel.DataField = "MapNo";
            this.mapNumberLabel.Height = 0.1599409F;
            this.mapNumberLabel.HyperLink = null;
            this.mapNumberLabel.Left = 1.709F;
            this.mapNumberLabel.Name = "mapNumberLabel";
            this.mapNumberLabel.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.mapNumberLabel.Text = "Link";
            this.mapNumberLabel.Top = 0.025F;
            this.mapNumberLabel.Width = 0.673F;
            // 
            // txtPrior
            // 
            this.txtPrior.DataField = "Prior";
            this.txtPrior.Height = 0.1599409F;
            this.txtPrior.Left = 6.543F;
            this.txtPrior.Name = "txtPrior";
            this.txtPrior.OutputFormat = resources.GetString("txtPrior.OutputFormat");
            this.txtPrior.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtPrior.Text = "8 888 888 888.88";
            this.txtPrior.Top = 0.025F;
            this.txtPrior.Width = 0.7880449F;
            // 
            // lblType
            // 
            this.lblType.DataField = "Type";
            this.lblType.Height = 0.1599409F;
            this.lblType.HyperLink = null;
            this.lblType.Left = 1.709F;
            this.lblType.Name = "lblType";
            this.lblType.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.lblType.Text = "Type";
            this.lblType.Top = 0.252F;
            this.lblType.Visible = false;
            this.lblType.Width = 0.6151575F;
            // 
            // txtPercentage
            // 
            this.txtPercentage.DataField = "Prior";
            this.txtPercentage.Height = 0.1599409F;
            this.txtPercentage.Left = 7.331F;
            this.txtPercentage.Name = "txtPercentage";
            this.txtPercentage.OutputFormat = resources.GetString("txtPercentage.OutputFormat");
            this.txtPercentage.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtPercentage.Text = "100% ";
            this.txtPercentage.Top = 0.025F;
            this.txtPercentage.Width = 0.3950002F;
            // 
            // txtTransactions
            // 
            this.txtTransactions.DataField = "Transactions";
            this.txtTransactions.Height = 0.1599409F;
            this.txtTransactions.Left = 3.957F;
            this.txtTransactions.Name = "txtTransactions";
            this.txtTransactions.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.txtTransactions.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: normal; text-align: right; vertical-align: top; ddo-char-set: 0";
            this.txtTransactions.Text = "8 888 888 888.88";
            this.txtTransactions.Top = 0.025F;
            this.txtTransactions.Width = 0.8876814F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new ARControl[] {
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
            this.reportInfo1.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            this.reportInfo1.Top = 0.03690945F;
            this.reportInfo1.Width = 7.714075F;
            // 
            // lblDatePrinted
            // 
            this.lblDatePrinted.Height = 0.1968504F;
            this.lblDatePrinted.HyperLink = null;
            this.lblDatePrinted.Left = 5.794784F;
            this.lblDatePrinted.Name = "lblDatePrinted";
            this.lblDatePrinted.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.lblDatePrinted.Text = "Date Printed";
            this.lblDatePrinted.Top = 0.03690945F;
            this.lblDatePrinted.Width = 1.894685F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new ARControl[] {
            this.label1,
            this.label33,
            this.lblReportNameHeader,
            this.label2,
            this.lblYearEnd,
            this.label3,
            this.label4,
            this.label5,
            this.label8,
            this.label9,
            this.label10,
            this.label18,
            this.label26,
            this.lblClient,
            this.line6,
            this.line7,
            this.lblEnd,
            this.label32,
            this.label27,
            this.label28,
            this.lblPartnerReviewedBy,
            this.lblPreparedBy,
            this.lblReviewedBy,
            this.label24});
            this.reportHeader1.Height = 1.62051F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // label1
            // 
            this.label1.Height = 0.2337598F;
            this.label1.HyperLink = null;
            this.label1.Left = 3.957F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label1.Text = "Transactions";
            this.label1.Top = 1.247F;
            this.label1.Width = 0.8876814F;
            // 
            // label33
            // 
            this.label33.Height = 0.2337598F;
            this.label33.HyperLink = null;
            this.label33.Left = 7.331F;
            this.label33.Name = "label33";
            this.label33.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label33.Text = "Change";
            this.label33.Top = 1.246338F;
            this.label33.Width = 0.3950002F;
            // 
            // lblReportNameHeader
            // 
            this.lblReportNameHeader.Height = 0.3543307F;
            this.lblReportNameHeader.HyperLink = null;
            this.lblReportNameHeader.Left = 0F;
            this.lblReportNameHeader.Name = "lblReportNameHeader";
            this.lblReportNameHeader.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.lblReportNameHeader.Text = "Final Trial Balance Report";
            this.lblReportNameHeader.Top = 0.056F;
            this.lblReportNameHeader.Width = 7.677001F;
            // 
            // label2
            // 
            this.label2.Height = 0.2337598F;
            this.label2.HyperLink = null;
            this.label2.Left = 6.543F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label2.Text = "Prior";
            this.label2.Top = 1.246338F;
            this.label2.Width = 0.7880449F;
            // 
            // lblYearEnd
            // 
            this.lblYearEnd.Height = 0.1968504F;
            this.lblYearEnd.HyperLink = null;
            this.lblYearEnd.Left = 5.782284F;
            this.lblYearEnd.Name = "lblYearEnd";
            this.lblYearEnd.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblYearEnd.Text = "";
            this.lblYearEnd.Top = 0.5701734F;
            this.lblYearEnd.Width = 1.894686F;
            // 
            // label3
            // 
            this.label3.Height = 0.2337598F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.694F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label3.Text = "Final";
            this.label3.Top = 1.246338F;
            this.label3.Width = 0.8487262F;
            // 
            // label4
            // 
            this.label4.Height = 0.2337598F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.5782481F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label4.Text = "Name";
            this.label4.Top = 1.246945F;
            this.label4.Width = 1.096752F;
            // 
            // label5
            // 
            this.label5.Height = 0.2337599F;
            this.label5.HyperLink = null;
            this.label5.Left = 3.119F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label5.Text = "Opening Balance";
            this.label5.Top = 1.247F;
            this.label5.Width = 0.8380451F;
            // 
            // label8
            // 
            this.label8.Height = 0.2337598F;
            this.label8.HyperLink = null;
            this.label8.Left = 1.709F;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label8.Text = "Link";
            this.label8.Top = 1.246945F;
            this.label8.Width = 0.673F;
            // 
            // label9
            // 
            this.label9.Height = 0.2337598F;
            this.label9.HyperLink = null;
            this.label9.Left = 2.413F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label9.Text = "Lead";
            this.label9.Top = 1.247F;
            this.label9.Width = 0.3340002F;
            // 
            // label10
            // 
            this.label10.Height = 0.2337598F;
            this.label10.HyperLink = null;
            this.label10.Left = 0F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label10.Text = "Account";
            this.label10.Top = 1.246945F;
            this.label10.Width = 0.5536417F;
            // 
            // label18
            // 
            this.label18.Height = 0.2337598F;
            this.label18.HyperLink = null;
            this.label18.Left = 4.845F;
            this.label18.Name = "label18";
            this.label18.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label18.Text = "Adjustments";
            this.label18.Top = 1.246338F;
            this.label18.Width = 0.8487262F;
            // 
            // label26
            // 
            this.label26.Height = 0.1968504F;
            this.label26.HyperLink = null;
            this.label26.Left = 0F;
            this.label26.Name = "label26";
            this.label26.Padding = new PaddingEx(0, 0, 2, 0);
            this.label26.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.label26.Text = "Client";
            this.label26.Top = 0.5702719F;
            this.label26.Width = 0.9104331F;
            // 
            // lblClient
            // 
            this.lblClient.Height = 0.1968504F;
            this.lblClient.HyperLink = null;
            this.lblClient.Left = 0.9473426F;
            this.lblClient.Name = "lblClient";
            this.lblClient.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblClient.Text = "";
            this.lblClient.Top = 0.5702719F;
            this.lblClient.Width = 3.781185F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 1.246945F;
            this.line6.Width = 7.714075F;
            this.line6.X1 = 0F;
            this.line6.X2 = 7.714075F;
            this.line6.Y1 = 1.246945F;
            this.line6.Y2 = 1.246945F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 1.480705F;
            this.line7.Width = 7.714075F;
            this.line7.X1 = 0F;
            this.line7.X2 = 7.714075F;
            this.line7.Y1 = 1.480705F;
            this.line7.Y2 = 1.480705F;
            // 
            // lblEnd
            // 
            this.lblEnd.Height = 0.1968504F;
            this.lblEnd.HyperLink = null;
            this.lblEnd.Left = 4.767323F;
            this.lblEnd.Name = "label31";
            this.lblEnd.Padding = new PaddingEx(0, 0, 2, 0);
            this.lblEnd.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.lblEnd.Text = "Year End";
            this.lblEnd.Top = 0.5701734F;
            this.lblEnd.Width = 0.9535436F;
            // 
            // label32
            // 
            this.label32.Height = 0.1968504F;
            this.label32.HyperLink = null;
            this.label32.Left = 4.767323F;
            this.label32.Name = "label32";
            this.label32.Padding = new PaddingEx(0, 0, 2, 0);
            this.label32.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.label32.Text = "Partner Review By";
            this.label32.Top = 0.8408417F;
            this.label32.Width = 0.9535436F;
            // 
            // label27
            // 
            this.label27.Height = 0.1968505F;
            this.label27.HyperLink = null;
            this.label27.Left = 0F;
            this.label27.Name = "label27";
            this.label27.Padding = new PaddingEx(0, 0, 2, 0);
            this.label27.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.label27.Text = "Prepared By";
            this.label27.Top = 0.8406126F;
            this.label27.Width = 0.9104331F;
            // 
            // label28
            // 
            this.label28.Height = 0.1968505F;
            this.label28.HyperLink = null;
            this.label28.Left = 2.40625F;
            this.label28.Name = "label28";
            this.label28.Padding = new PaddingEx(0, 0, 2, 0);
            this.label28.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.label28.Text = "Reviewed By";
            this.label28.Top = 0.8447556F;
            this.label28.Width = 0.9104331F;
            // 
            // lblPartnerReviewedBy
            // 
            this.lblPartnerReviewedBy.Height = 0.1968504F;
            this.lblPartnerReviewedBy.HyperLink = null;
            this.lblPartnerReviewedBy.Left = 5.766F;
            this.lblPartnerReviewedBy.Name = "lblPartnerReviewedBy";
            this.lblPartnerReviewedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.lblPartnerReviewedBy.Text = "";
            this.lblPartnerReviewedBy.Top = 0.841F;
            this.lblPartnerReviewedBy.Width = 1.911F;
            // 
            // lblPreparedBy
            // 
            this.lblPreparedBy.Height = 0.1968504F;
            this.lblPreparedBy.HyperLink = null;
            this.lblPreparedBy.Left = 0.9432632F;
            this.lblPreparedBy.Name = "lblPreparedBy";
            this.lblPreparedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblPreparedBy.Text = "";
            this.lblPreparedBy.Top = 0.8409008F;
            this.lblPreparedBy.Width = 1.41437F;
            // 
            // lblReviewedBy
            // 
            this.lblReviewedBy.Height = 0.1968504F;
            this.lblReviewedBy.HyperLink = null;
            this.lblReviewedBy.Left = 3.35993F;
            this.lblReviewedBy.Name = "lblReviewedBy";
            this.lblReviewedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblReviewedBy.Text = "";
            this.lblReviewedBy.Top = 0.8450431F;
            this.lblReviewedBy.Width = 1.360401F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0.02083333F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // TrialBalance
            // 
            this.TrialBalance.Height = 0.1968504F;
            this.TrialBalance.Name = "TrialBalance";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new ARControl[] {
            this.textBox1,
            this.line2,
            this.textBox5,
            this.textBox6,
            this.line5,
            this.textBox3,
            this.txtNPL_Final,
            this.line8,
            this.txtNPL_Adjustments,
            this.txtNPL_OpeningBalance,
            this.txtNPL_Prior,
            this.label6,
            this.textBox4,
            this.txtNPL_Transactions});
            this.groupFooter1.Height = 0.674294F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Final";
            this.textBox1.Height = 0.1968504F;
            this.textBox1.Left = 5.694F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox1.SummaryGroup = "TrialBalance";
            this.textBox1.SummaryRunning = SummaryRunning.Group;
            this.textBox1.SummaryType = SummaryType.GrandTotal;
            this.textBox1.Text = "8 888 888 888.88";
            this.textBox1.Top = 0.1470315F;
            this.textBox1.Width = 0.8487262F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 3F;
            this.line2.Name = "line2";
            this.line2.Top = 0.3690945F;
            this.line2.Width = 7.714075F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.714075F;
            this.line2.Y1 = 0.3690945F;
            this.line2.Y2 = 0.3690945F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "Adjustments";
            this.textBox5.Height = 0.1968504F;
            this.textBox5.Left = 4.845F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox5.SummaryGroup = "TrialBalance";
            this.textBox5.SummaryRunning = SummaryRunning.Group;
            this.textBox5.SummaryType = SummaryType.GrandTotal;
            this.textBox5.Text = "8 888 888 888.88";
            this.textBox5.Top = 0.1470315F;
            this.textBox5.Width = 0.8487262F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "OpeningBalance";
            this.textBox6.Height = 0.1968504F;
            this.textBox6.Left = 3.119F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox6.SummaryGroup = "TrialBalance";
            this.textBox6.SummaryRunning = SummaryRunning.Group;
            this.textBox6.SummaryType = SummaryType.GrandTotal;
            this.textBox6.Text = "8 888 888 888.88";
            this.textBox6.Top = 0.151F;
            this.textBox6.Width = 0.8380451F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0F;
            this.line5.LineWeight = 3F;
            this.line5.Name = "line5";
            this.line5.Top = 0.1230315F;
            this.line5.Width = 7.714075F;
            this.line5.X1 = 0F;
            this.line5.X2 = 7.714075F;
            this.line5.Y1 = 0.1230315F;
            this.line5.Y2 = 0.1230315F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Prior";
            this.textBox3.Height = 0.1968504F;
            this.textBox3.Left = 6.543F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox3.SummaryGroup = "TrialBalance";
            this.textBox3.SummaryRunning = SummaryRunning.Group;
            this.textBox3.SummaryType = SummaryType.GrandTotal;
            this.textBox3.Text = "8 888 888 888.88";
            this.textBox3.Top = 0.1470315F;
            this.textBox3.Width = 0.7880449F;
            // 
            // txtNPL_Final
            // 
            this.txtNPL_Final.DataField = "Final";
            this.txtNPL_Final.Height = 0.1968504F;
            this.txtNPL_Final.Left = 5.694F;
            this.txtNPL_Final.Name = "txtNPL_Final";
            this.txtNPL_Final.OutputFormat = resources.GetString("txtNPL_Final.OutputFormat");
            this.txtNPL_Final.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtNPL_Final.SummaryGroup = "TrialBalance";
            this.txtNPL_Final.SummaryRunning = SummaryRunning.Group;
            this.txtNPL_Final.SummaryType = SummaryType.GrandTotal;
            this.txtNPL_Final.Text = "8 888 888 888.88";
            this.txtNPL_Final.Top = 0.3807913F;
            this.txtNPL_Final.Width = 0.8487262F;
            // 
            // line8
            // 
            this.line8.Height = 0.003321886F;
            this.line8.Left = 0F;
            this.line8.LineWeight = 3F;
            this.line8.Name = "line8";
            this.line8.Top = 0.6028543F;
            this.line8.Width = 7.714075F;
            this.line8.X1 = 0F;
            this.line8.X2 = 7.714075F;
            this.line8.Y1 = 0.6061762F;
            this.line8.Y2 = 0.6028543F;
            // 
            // txtNPL_Adjustments
            // 
            this.txtNPL_Adjustments.DataField = "Adjustments";
            this.txtNPL_Adjustments.Height = 0.1968504F;
            this.txtNPL_Adjustments.Left = 4.845F;
            this.txtNPL_Adjustments.Name = "txtNPL_Adjustments";
            this.txtNPL_Adjustments.OutputFormat = resources.GetString("txtNPL_Adjustments.OutputFormat");
            this.txtNPL_Adjustments.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtNPL_Adjustments.SummaryGroup = "TrialBalance";
            this.txtNPL_Adjustments.SummaryRunning = SummaryRunning.Group;
            this.txtNPL_Adjustments.SummaryType = SummaryType.GrandTotal;
            this.txtNPL_Adjustments.Text = "8 888 888 888.88";
            this.txtNPL_Adjustments.Top = 0.3807913F;
            this.txtNPL_Adjustments.Width = 0.8487262F;
            // 
            // txtNPL_OpeningBalance
            // 
            this.txtNPL_OpeningBalance.DataField = "OpeningBalance";
            this.txtNPL_OpeningBalance.Height = 0.1968504F;
            this.txtNPL_OpeningBalance.Left = 3.119F;
            this.txtNPL_OpeningBalance.Name = "txtNPL_OpeningBalance";
            this.txtNPL_OpeningBalance.OutputFormat = resources.GetString("txtNPL_OpeningBalance.OutputFormat");
            this.txtNPL_OpeningBalance.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtNPL_OpeningBalance.SummaryGroup = "TrialBalance";
            this.txtNPL_OpeningBalance.SummaryRunning = SummaryRunning.Group;
            this.txtNPL_OpeningBalance.SummaryType = SummaryType.GrandTotal;
            this.txtNPL_OpeningBalance.Text = "8 888 888 888.88";
            this.txtNPL_OpeningBalance.Top = 0.3847598F;
            this.txtNPL_OpeningBalance.Width = 0.8380451F;
            // 
            // txtNPL_Prior
            // 
            this.txtNPL_Prior.DataField = "Prior";
            this.txtNPL_Prior.Height = 0.1968504F;
            this.txtNPL_Prior.Left = 6.543F;
            this.txtNPL_Prior.Name = "txtNPL_Prior";
            this.txtNPL_Prior.OutputFormat = resources.GetString("txtNPL_Prior.OutputFormat");
            this.txtNPL_Prior.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtNPL_Prior.SummaryGroup = "TrialBalance";
            this.txtNPL_Prior.SummaryRunning = SummaryRunning.Group;
            this.txtNPL_Prior.SummaryType = SummaryType.GrandTotal;
            this.txtNPL_Prior.Text = "8 888 888 888.88";
            this.txtNPL_Prior.Top = 0.3807913F;
            this.txtNPL_Prior.Width = 0.7880449F;
            // 
            // label6
            // 
            this.label6.Height = 0.1968504F;
            this.label6.HyperLink = null;
            this.label6.Left = 0F;
            this.label6.MultiLine = false;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label6.Text = "Net (Profit) / Loss";
            this.label6.Top = 0.3847195F;
            this.label6.Width = 1.99311F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "Transactions";
            this.textBox4.Height = 0.1968504F;
            this.textBox4.Left = 3.957F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox4.SummaryGroup = "TrialBalance";
            this.textBox4.SummaryRunning = SummaryRunning.Group;
            this.textBox4.SummaryType = SummaryType.GrandTotal;
            this.textBox4.Text = "8 888 888 888.88";
            this.textBox4.Top = 0.151F;
            this.textBox4.Width = 0.8876814F;
            // 
            // txtNPL_Transactions
            // 
            this.txtNPL_Transactions.DataField = "Transactions";
            this.txtNPL_Transactions.Height = 0.1968504F;
            this.txtNPL_Transactions.Left = 3.957F;
            this.txtNPL_Transactions.Name = "txtNPL_Transactions";
            this.txtNPL_Transactions.OutputFormat = resources.GetString("textBox7.OutputFormat");
            this.txtNPL_Transactions.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtNPL_Transactions.SummaryGroup = "TrialBalance";
            this.txtNPL_Transactions.SummaryRunning = SummaryRunning.Group;
            this.txtNPL_Transactions.SummaryType = SummaryType.GrandTotal;
            this.txtNPL_Transactions.Text = "8 888 888 888.88";
            this.txtNPL_Transactions.Top = 0.385F;
            this.txtNPL_Transactions.Width = 0.8876814F;
            // 
            // lead2Label
            // 
            this.lead2Label.DataField = "Lead2";
            this.lead2Label.Height = 0.1599409F;
            this.lead2Label.HyperLink = null;
            this.lead2Label.Left = 2.785F;
            this.lead2Label.MultiLine = false;
            this.lead2Label.Name = "lead2Label";
            this.lead2Label.Style = "font-family: Calibri; font-size: 7.3pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.lead2Label.Text = "";
            this.lead2Label.Top = 0.025F;
            this.lead2Label.Width = 0.3340002F;
            // 
            // label22
            // 
            this.label22.Height = 0.2337599F;
            this.label22.HyperLink = null;
            this.label22.Left = 2.785F;
            this.label22.Name = "label22";
            this.label22.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label22.Text = "Lead";
            this.label22.Top = 0.623F;
            this.label22.Width = 0.3340001F;
            // 
            // label24
            // 
            this.label24.Height = 0.2337598F;
            this.label24.HyperLink = null;
            this.label24.Left = 2.785F;
            this.label24.Name = "label24";
            this.label24.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label24.Text = "Lead";
            this.label24.Top = 1.246F;
            this.label24.Width = 0.3340001F;
            // 
            // rptFinalTrialBalance
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.749016F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.TrialBalance);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.rptFinalTrialBalance_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lead1Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapNumberLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Final)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_OpeningBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Prior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Transactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lead2Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>
        /// Fills the header labels from reportDetails; the leading spaces offset the text from the
        /// edge of the shaded boxes.
        /// </summary>
        private void reportHeader1_Format(object sender, EventArgs e)
        {
            lblReportNameHeader.Text = string.Format("Final Trial Balance Report  -  {0}", reportDetails.TaxYear.ToString());
            lblClient.Text = "  " + reportDetails.ClientName;
            lblYearEnd.Text = "  " + reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");
            lblPartnerReviewedBy.Text = "  " + reportDetails.PartnerReviewedBy;
            lblPreparedBy.Text = "  " + reportDetails.PreparedBy;
            lblReviewedBy.Text = "  " + reportDetails.ReviewedBy;
            // Only switches the caption to "Period End"; nothing sets it back to "Year End".
            if (reportDetails.OverrideDates)
            {
                lblEnd.Text = "Period End";
            }
        }

        /// <summary>
        /// Reads the clock each time a page footer is formatted, so pages of one run can show
        /// different times.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
        }

        /// <summary>
        /// Sets quarter-inch margins on every side before any section is formatted.
        /// </summary>
        private void rptFinalTrialBalance_ReportStart(object sender, EventArgs e)
        {
            this.PageSettings.Margins.Top = (float)0.25;
            this.PageSettings.Margins.Bottom = (float)0.25;
            this.PageSettings.Margins.Left = (float)0.25;
            this.PageSettings.Margins.Right = (float)0.25;
        }

        private void pageHeader_Format(object sender, EventArgs e)
        {
            if (bFirstPage)
            {
                this.pageHeader.Visible = false;
                bFirstPage = false;
            }
            else
            {
                // Later pages repeat the title with the tax year, matching the report header's
                // wording.
                lblReportName2.Text = string.Format("Final Trial Balance Report  -  {0}", reportDetails.TaxYear.ToString());
                this.pageHeader.Visible = true;
            }
        }

        private void detail_Format(object sender, EventArgs e)
        {
            if (lead1Label.Text != null)
            {
                if (lead1Label.Text.Length > 0)
                {
                    FileInfo fi = new FileInfo(reportDetails.ClientPath + lead1Label.Text);
                    if (fi.Exists)
                    {
                        int spaceIndex = fi.Name.IndexOf(" ");
                        if (spaceIndex >= 0)
                        {
                            lead1Label.Text = fi.Name.Substring(0, spaceIndex);
                        }
                    }
                }
            }

            // An empty Prior shows "0.00", but Value stays empty, so the Prior sum and the change
            // below both skip this row.
            if (txtPrior.Value == null || txtPrior.Value.ToString().Length == 0)
            {
                txtPrior.Text = "0.00";
            }
            // lblType is hidden but still bound to Type, which is how each row is classed. Only
            // rows whose type starts with "Income Statement" feed the Net (Profit) / Loss line.
            if (lblType.Text.StartsWith("Income Statement"))
            {
                try
                {
                    double dData;
                    // Each column is parsed on its own, so a value that is null or unparsable only
                    // leaves that one sum unchanged.
                    if (txtOpeningBalance.Value != null && Double.TryParse(txtOpeningBalance.Value.ToString(), out dData))
                    {
                        dNPL_OpeningBalance += dData;

                    }
                    if (txtAdjustments.Value != null && Double.TryParse(txtAdjustments.Value.ToString(), out dData))
                    {
                        dNPL_Adjustments += dData;
                    }
                    if (txtTransactions.Value != null && Double.TryParse(txtTransactions.Value.ToString(), out dData))
                    {
                        dNPL_Transactions += dData;
                    }
                    if (txtFinal.Value != null && Double.TryParse(txtFinal.Value.ToString(), out dData))
                    {
                        dNPL_Final += dData;
                    }
                    if (txtPrior.Value != null && Double.TryParse(txtPrior.Value.ToString(), out dData))
                    {
                        dNPL_Prior += dData;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and swallowed, so the row still prints and the
                    // running sums keep whatever was already added.
                    ex.Log();
                }
            }

            // Cleared first so that a row with an unparsable Final or Prior shows no change
            // figure.
            txtPercentage.Text = string.Empty;
            double dFinalAmount = 0.0, dPriorAmount = 0.0;
            if (txtFinal.Value != null && Double.TryParse(txtFinal.Value.ToString(), out dFinalAmount) && txtPrior.Value != null && Double.TryParse(txtPrior.Value.ToString(), out dPriorAmount))
            {
                if (dPriorAmount != 0)
                {
                    // The result is a fraction, not a percentage. For example, Final 1200 and
                    // Prior 1000 give (1200 − 1000) / 1000 = 0.2, which is displayed through the
                    // box's OutputFormat.
                    var change = (dFinalAmount - dPriorAmount) / dPriorAmount;
                    txtPercentage.Value = change;
                }   
                else
                {
                    // A zero Prior leaves the change blank rather than dividing by zero.
                    txtPercentage.Value = string.Empty;
                }
                
            }

            // Lookup is by the displayed MapNo text. An empty map number or a missing key clears
            // both lead columns.
            if (!string.IsNullOrEmpty(mapNumberLabel.Text)
                && accountMapLeadsDictionary.TryGetValue(mapNumberLabel.Text, out List<AccountMapLeadItem> leadList))
            {
                if (leadList.Count == 0)
                {
                    lead1Label.Text = string.Empty;
                    lead2Label.Text = string.Empty;
                    return;
                }
                else
                {
                    // Both columns are cleared before being refilled, so a map with a single lead
                    // leaves the second column blank.
                    lead1Label.Text = string.Empty;
                    lead2Label.Text = string.Empty;
                    lead1Label.Text = leadList[0].Lead;
                    if(leadList.Count > 1)
                    {
                        lead2Label.Text = leadList[1].Lead;
                    }
                   
                }
            }
            else
            {
                lead1Label.Text = string.Empty;
                lead2Label.Text = string.Empty;
            }            
        }

        /// <summary>
        /// Replaces the GrandTotal summaries of the NPL boxes with the Income Statement sums built
        /// in detail_Format. The other footer boxes keep their summary totals over all rows.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs e)
        {
            txtNPL_OpeningBalance.Value = dNPL_OpeningBalance;
            txtNPL_Adjustments.Value = dNPL_Adjustments;
            txtNPL_Transactions.Value = dNPL_Transactions;
            txtNPL_Final.Value = dNPL_Final;
            txtNPL_Prior.Value = dNPL_Prior;
        }
    }
}
