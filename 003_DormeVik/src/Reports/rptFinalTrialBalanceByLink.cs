/*
 * Builds a section report of trial balance rows grouped by their MapNo value, showing opening
 * balance, adjustments, final, prior and percentage change for each account. The constructor keeps
 * the report details and the row collection for the format handlers. ReportStart sets the margins,
 * and the header and footer handlers fill in client, reviewer and print-time text. For each row,
 * detail_Format shortens file references, works out the change against prior, and adds "Income
 * Statement" rows to four running sums. The report footer writes those sums into the net profit or
 * loss line, and each group footer shows only when its MapNo has several rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.IO;
using DormeVik.Extensions;
using System.Linq;
using DormeVik.Classes;

namespace DormeVik.Reports
{
    public partial class rptFinalTrialBalanceByLink : GrapeCity.ActiveReports.SectionReport
    {
        #region Variables

        /// <summary>
        /// Running sums of the rows whose type starts with "Income Statement". They start at zero,
        /// grow in detail_Format and are written out only by reportFooter1_Format.
        /// </summary>
        private double dNPL_OpeningBalance;
        private double dNPL_Adjustments;
        private double dNPL_Final;
        private double dNPL_Prior;


        #endregion

        #region Contructor

        public rptFinalTrialBalanceByLink(ReportDetailsClass reportDetailsIn, DranoVex.Views.TrialBalanceCollection trialBalanceCollectionIn)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Both are kept for later events: reportDetails feeds the header text and the file
            // lookup in detail_Format, and trialBalanceCollection is searched by
            // groupFooter1_Format.
            reportDetails = reportDetailsIn;
            trialBalanceCollection = trialBalanceCollectionIn;

        }

        #endregion



        //reportHeader1
        private void reportHeader1_Format(object sender, EventArgs e)
        {
            lblReportNameHeader.Text = "Final Trial Balance Report  -  "  + reportDetails.TaxYear.ToString();
            lblClient.Text = "  " + reportDetails.ClientName;
            lblYearEnd.Text = "  " + reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");
            lblPartnerReviewedBy.Text = "  " + reportDetails.PartnerReviewedBy;
            lblPreparedBy.Text = "  " + reportDetails.PreparedBy;
            lblReviewedBy.Text = "  " + reportDetails.ReviewedBy;
            // Only the caption changes to "Period End"; lblYearEnd still shows TaxYearEndDate.
            if (reportDetails.OverrideDates)
            {
                lblEnd.Text = "Period End";
            }
        }

        //___________________________________________
        //Page Footer
        private void pageFooter_Format(object sender, EventArgs e)
        {

            // Runs on each page footer, so every page shows the time at which that page was
            // formatted.
            lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");

        }

        //___________________________________________
        //     Report Start
        private void rptFinalTrialBalance_ReportStart(object sender, EventArgs e)
        {


            // A quarter inch on each side of the A4 paper set in InitializeComponent (8.27 in
            // wide) leaves 7.77 in, just above the 7.749 in PrintWidth.
            this.PageSettings.Margins.Top = 0.25f;
            this.PageSettings.Margins.Bottom = 0.25f;
            this.PageSettings.Margins.Left = 0.25f;
            this.PageSettings.Margins.Right = 0.25f;
        }

        #region Formating events

        /// <summary>
        /// Set to false by the first pageHeader_Format call.
        /// </summary>
        private bool bFirstPage = true;
        //_____________________________________________
        //Page Header
        private void pageHeader_Format(object sender, EventArgs e)
        {
            // On page one the report header already carries the title and column captions, so the
            // page header is hidden; later pages show it with the tax year added.
            if (this.bFirstPage == true)
            {
                this.pageHeader.Visible = false;
                this.bFirstPage = false;
            }
            else
            {
                lblReportName2.Text = "Final Trial Balance Report  -  " + reportDetails.TaxYear.ToString();
                this.pageHeader.Visible = true;
            }
        }

        //_____________________________________________
        //     Detail
        private void detail_Format(object sender, EventArgs e)
        {
            // label23 is bound to Reference. If ClientPath plus that text names an existing file,
            // the label becomes the file name up to its first space, e.g. "Docs\A12 Bank rec.pdf"
            // gives "A12". With no space, or no such file, the text is left as it is.
            if(label23.Text != null && label23.Text.Length > 0)
            {
                // ClientPath is joined by plain concatenation, so it must already end with a
                // separator for the path to resolve.
                var file = new FileInfo(reportDetails.ClientPath + label23.Text);
                if (file.Exists)
                {
                    var spaceIndex = file.Name.IndexOf(" ");
                    if (spaceIndex >= 0)
                    {
                        label23.Text = file.Name.Substring(0, spaceIndex);
                    }
                }
            }
            if (txtPrior.Value == null || txtPrior.Value.ToString().Length == 0)
            {
                txtPrior.Text = "0.00";               
            }
            // The match is on the start of the text and is case-sensitive, so only exact "Income
            // Statement…" types count toward the net profit or loss sums.
            if (lblType.Text.StartsWith("Income Statement"))
            {
                try
                {
                    Double dTest;
                    // Each column is parsed on its own, so a blank or non-numeric cell adds
                    // nothing to its sum but does not stop the other columns from being added.
                    if (txtOpeningBalance.Value != null && Double.TryParse(txtOpeningBalance.Value.ToString(), out dTest))
                    {
                        dNPL_OpeningBalance += dTest;
                    }
                    if (txtAdjustments.Value != null && Double.TryParse(txtAdjustments.Value.ToString(), out dTest))
                    {
                        dNPL_Adjustments += Double.Parse(txtAdjustments.Value.ToString());
                    }
                    if (txtFinal.Value != null && Double.TryParse(txtFinal.Value.ToString(), out dTest))
                    {
                        dNPL_Final += Double.Parse(txtFinal.Value.ToString());
                    }
                    if (txtPrior.Value != null && Double.TryParse(txtPrior.Value.ToString(), out dTest))
                    {
                        dNPL_Prior += Double.Parse(txtPrior.Value.ToString());
                    }
                }
                catch(Exception ex)
                {
                    // A failure is logged and the row is skipped, but any sums already added for
                    // that row are kept.
                    ex.Log();
                }
            }

            // Cleared first so that a row whose values do not parse shows a blank, not the
            // previous row's result.
            txtPercentage.Text = string.Empty;
            double final = 0, prior = 0;
            if(txtFinal.Value!=null && Double.TryParse(txtFinal.Value.ToString(), out final)
                && txtPrior.Value != null && Double.TryParse(txtPrior.Value.ToString(), out prior))
            {
                // Change is measured against prior. Final 1,200 and prior 1,000 give 0.2. Final
                // −500 and prior −1,000 give (−500+1,000)/−1,000 = −0.5. A prior of 0 gives
                // infinity or NaN, which the next check turns into a blank.
                var value = (final - prior) / prior;
                
                if(double.IsInfinity(value) || Double.IsNaN(value))
                {
                    txtPercentage.Value = string.Empty;
                }
                else
                {
                    txtPercentage.Value = value;
                }
            }
        }



        

        #endregion

        //_____________________________________________
        //     GroupFooter1
        private void groupFooter1_Format(object sender, EventArgs e)
        {

            // check that there is more than 1 row in items for this MapNo
            if (trialBalanceCollection.Items.Where(x => x.MapNo.Equals(mapNoLabel.Text, StringComparison.CurrentCultureIgnoreCase)).ToList().Count > 1)
            {
                // The collection is searched once for each group without regard to case, so a
                // group with a single row skips a subtotal that would only repeat that row.
                this.groupFooter1.Visible = true;
            }
            else
                this.groupFooter1.Visible = false;

        }

        private void reportFooter1_Format(object sender, EventArgs e)
        {
            // These boxes are also set up as grand-total summaries in InitializeComponent. This
            // handler assigns them the Income Statement sums, while textBox2, 4, 7 and 8 above
            // keep the totals over all rows.
            txtNPL_OpeningBalance.Value = dNPL_OpeningBalance;
            txtNPL_Adjustments.Value = dNPL_Adjustments;
            txtNPL_Final.Value = dNPL_Final;
            txtNPL_Prior.Value = dNPL_Prior;
        }

        #region ActiveReport Designer generated code

        #region Fields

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
        /// <summary>
        /// Its bound Reference text is replaced per row by detail_Format when it matches a file.
        /// </summary>
        private Label label23;
        private Label label30;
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
        private Label lblType;
        private Label label27;
        private Label label28;
        private Label label33;
        private Label label34;
        private TextBox txtPercentage;
        private Label label35;
        private TextBox textBox2;
        private Line line8;
        private TextBox textBox4;
        private TextBox textBox7;
        private Line line9;
        private TextBox textBox8;
        private TextBox txtNPL_Final;
        private Line line10;
        private TextBox txtNPL_Adjustments;
        private TextBox txtNPL_OpeningBalance;
        private TextBox txtNPL_Prior;
        private Label label6;
        /// <summary>
        /// Hidden label in the group header, bound to MapNo, whose text tells groupFooter1_Format
        /// which group is closing.
        /// </summary>
        private Label mapNoLabel;
        private Label lblPartnerReviewedBy;
        private Label lblPreparedBy;
        private Label lblReviewedBy;

        DormeVik.Classes.ReportDetailsClass reportDetails;
        DranoVex.Views.TrialBalanceCollection trialBalanceCollection;
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, loads number output formats from resources, wires the format and
        /// ReportStart events, and adds the sections in order: report header, page header, the
        /// TrialBalance group header on MapNo, detail, group footer, page footer, report footer.
        /// The constructor calls it before storing its arguments.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptFinalTrialBalanceByLink));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lblReportName2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtFinal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAdjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOpeningBalance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPrior = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblType = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPercentage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblDatePrinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.lblReportNameHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblYearEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblClient = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNPL_Final = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtNPL_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNPL_OpeningBalance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNPL_Prior = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.TrialBalance = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mapNoLabel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblPartnerReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPreparedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Final)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_OpeningBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Prior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapNoLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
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
            this.label34});
            this.pageHeader.Height = 1.029167F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // lblReportName2
            // 
            this.lblReportName2.Height = 0.3543307F;
            this.lblReportName2.HyperLink = null;
            this.lblReportName2.Left = 0F;
            this.lblReportName2.Name = "lblReportName2";
            this.lblReportName2.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.lblReportName2.Text = "Final Trial Balance by Link Report";
            this.lblReportName2.Top = 0.126F;
            this.lblReportName2.Width = 7.689F;
            // 
            // label35
            // 
            this.label35.Height = 0.2337598F;
            this.label35.HyperLink = null;
            this.label35.Left = 6.274608F;
            this.label35.Name = "label35";
            this.label35.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label35.Text = "Prior";
            this.label35.Top = 0.6428309F;
            this.label35.Width = 0.8267716F;
            // 
            // label16
            // 
            this.label16.Height = 0.2337598F;
            this.label16.HyperLink = null;
            this.label16.Left = 4.625986F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label16.Text = "Adjustments";
            this.label16.Top = 0.6428309F;
            this.label16.Width = 0.8267716F;
            // 
            // label15
            // 
            this.label15.Height = 0.2337599F;
            this.label15.HyperLink = null;
            this.label15.Left = 3.78937F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label15.Text = "Opening Balance";
            this.label15.Top = 0.6428309F;
            this.label15.Width = 0.8267716F;
            // 
            // label14
            // 
            this.label14.Height = 0.2337599F;
            this.label14.HyperLink = null;
            this.label14.Left = 2.312992F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label14.Text = "Link";
            this.label14.Top = 0.6427324F;
            this.label14.Width = 0.6889763F;
            // 
            // label13
            // 
            this.label13.Height = 0.2337599F;
            this.label13.HyperLink = null;
            this.label13.Left = 3.001969F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label13.Text = "Reference";
            this.label13.Top = 0.6427324F;
            this.label13.Width = 0.7381888F;
            // 
            // label12
            // 
            this.label12.Height = 0.2337599F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.5782481F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label12.Text = "Name";
            this.label12.Top = 0.6427324F;
            this.label12.Width = 1.771654F;
            // 
            // label17
            // 
            this.label17.Height = 0.2337598F;
            this.label17.HyperLink = null;
            this.label17.Left = 5.450295F;
            this.label17.Name = "label17";
            this.label17.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: middle; ddo-char-set: 0";
            this.label17.Text = "Final";
            this.label17.Top = 0.6428309F;
            this.label17.Width = 0.8267716F;
            // 
            // label11
            // 
            this.label11.Height = 0.2337598F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle;" +
    " ddo-char-set: 0";
            this.label11.Text = "Account";
            this.label11.Top = 0.6427324F;
            this.label11.Width = 0.5536417F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.6427324F;
            this.line3.Width = 7.714075F;
            this.line3.X1 = 0F;
            this.line3.X2 = 7.714075F;
            this.line3.Y1 = 0.6427324F;
            this.line3.Y2 = 0.6427324F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.8764922F;
            this.line4.Width = 7.714075F;
            this.line4.X1 = 0F;
            this.line4.X2 = 7.714075F;
            this.line4.Y1 = 0.8764922F;
            this.line4.Y2 = 0.8764922F;
            // 
            // label34
            // 
            this.label34.Height = 0.2337599F;
            this.label34.HyperLink = null;
            this.label34.Left = 7.111024F;
            this.label34.Name = "label34";
            this.label34.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; v" +
    "ertical-align: middle; ddo-char-set: 0";
            this.label34.Text = "Change";
            this.label34.Top = 0.6551343F;
            this.label34.Width = 0.6153547F;
            // 
            // detail
            // 
            this.detail.CanGrow = false;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
            this.label20,
            this.label21,
            this.txtFinal,
            this.txtAdjustments,
            this.txtOpeningBalance,
            this.label23,
            this.label30,
            this.txtPrior,
            this.lblType,
            this.txtPercentage});
            this.detail.Height = 0.199311F;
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
            this.label20.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.label20.Text = "Name";
            this.label20.Top = 0.0246063F;
            this.label20.Width = 1.771654F;
            // 
            // label21
            // 
            this.label21.DataField = "AccountNo";
            this.label21.Height = 0.1599409F;
            this.label21.HyperLink = null;
            this.label21.Left = 0F;
            this.label21.MultiLine = false;
            this.label21.Name = "label21";
            this.label21.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.label21.Text = "Account";
            this.label21.Top = 0.0246063F;
            this.label21.Width = 0.5536417F;
            // 
            // txtFinal
            // 
            this.txtFinal.DataField = "Final";
            this.txtFinal.Height = 0.1599409F;
            this.txtFinal.Left = 5.450295F;
            this.txtFinal.Name = "txtFinal";
            this.txtFinal.OutputFormat = resources.GetString("txtFinal.OutputFormat");
            this.txtFinal.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ve" +
    "rtical-align: bottom; ddo-char-set: 0";
            this.txtFinal.Text = "8 888 888 888.88";
            this.txtFinal.Top = 0.0247048F;
            this.txtFinal.Width = 0.8267716F;
            // 
            // txtAdjustments
            // 
            this.txtAdjustments.DataField = "Adjustments";
            this.txtAdjustments.Height = 0.1599409F;
            this.txtAdjustments.Left = 4.625986F;
            this.txtAdjustments.Name = "txtAdjustments";
            this.txtAdjustments.OutputFormat = resources.GetString("txtAdjustments.OutputFormat");
            this.txtAdjustments.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; v" +
    "ertical-align: bottom; ddo-char-set: 0";
            this.txtAdjustments.Text = "8 888 888 888.88";
            this.txtAdjustments.Top = 0.0247048F;
            this.txtAdjustments.Width = 0.8267716F;
            // 
            // txtOpeningBalance
            // 
            this.txtOpeningBalance.DataField = "OpeningBalance";
            this.txtOpeningBalance.Height = 0.1599409F;
            this.txtOpeningBalance.Left = 3.78937F;
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.OutputFormat = resources.GetString("txtOpeningBalance.OutputFormat");
            this.txtOpeningBalance.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; v" +
    "ertical-align: bottom; ddo-char-set: 0";
            this.txtOpeningBalance.Text = "8 888 888 888.88";
            this.txtOpeningBalance.Top = 0.0247048F;
            this.txtOpeningBalance.Width = 0.8267716F;
            // 
            // label23
            // 
            this.label23.DataField = "Reference";
            this.label23.Height = 0.1599409F;
            this.label23.HyperLink = null;
            this.label23.Left = 3.001969F;
            this.label23.MultiLine = false;
            this.label23.Name = "label23";
            this.label23.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.label23.Text = "Unknown";
            this.label23.Top = 0.0246063F;
            this.label23.Width = 0.7381888F;
            // 
            // label30
            // 
            this.label30.DataField = "MapNo";
            this.label30.Height = 0.1599409F;
            this.label30.HyperLink = null;
            this.label30.Left = 2.312992F;
            this.label30.Name = "label30";
            this.label30.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.label30.Text = "Link";
            this.label30.Top = 0.0246063F;
            this.label30.Width = 0.7135827F;
            // 
            // txtPrior
            // 
            this.txtPrior.DataField = "Prior";
            this.txtPrior.Height = 0.1599409F;
            this.txtPrior.Left = 6.274608F;
            this.txtPrior.Name = "txtPrior";
            this.txtPrior.OutputFormat = resources.GetString("txtPrior.OutputFormat");
            this.txtPrior.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; ve" +
    "rtical-align: bottom; ddo-char-set: 0";
            this.txtPrior.Text = "8 888 888 888.88";
            this.txtPrior.Top = 0.0247048F;
            this.txtPrior.Width = 0.8267716F;
            // 
            // lblType
            // 
            this.lblType.DataField = "Type";
            this.lblType.Height = 0.1599409F;
            this.lblType.HyperLink = null;
            this.lblType.Left = 2.595965F;
            this.lblType.Name = "lblType";
            this.lblType.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.lblType.Text = "Link";
            this.lblType.Top = 0.2001722F;
            this.lblType.Width = 0.6151575F;
            // 
            // txtPercentage
            // 
            this.txtPercentage.DataField = "Prior";
            this.txtPercentage.Height = 0.1599409F;
            this.txtPercentage.Left = 7.111024F;
            this.txtPercentage.Name = "txtPercentage";
            this.txtPercentage.OutputFormat = resources.GetString("txtPercentage.OutputFormat");
            this.txtPercentage.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; v" +
    "ertical-align: bottom; ddo-char-set: 0";
            this.txtPercentage.Text = "100% ";
            this.txtPercentage.Top = 0.02470501F;
            this.txtPercentage.Width = 0.6153547F;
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
            this.reportInfo1.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; font-wei" +
    "ght: bold; text-align: center; ddo-char-set: 0";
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
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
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
            this.label33,
            this.lblPartnerReviewedBy,
            this.lblPreparedBy,
            this.lblReviewedBy});
            this.reportHeader1.Height = 1.677083F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // lblReportNameHeader
            // 
            this.lblReportNameHeader.Height = 0.3665355F;
            this.lblReportNameHeader.HyperLink = null;
            this.lblReportNameHeader.Left = 0F;
            this.lblReportNameHeader.Name = "lblReportNameHeader";
            this.lblReportNameHeader.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; v" +
    "ertical-align: middle; ddo-char-set: 0";
            this.lblReportNameHeader.Text = "Final Trial Balance by Link Report";
            this.lblReportNameHeader.Top = 0.116F;
            this.lblReportNameHeader.Width = 7.677001F;
            // 
            // label2
            // 
            this.label2.Height = 0.2337598F;
            this.label2.HyperLink = null;
            this.label2.Left = 6.274608F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; v" +
    "ertical-align: middle; ddo-char-set: 0";
            this.label2.Text = "Prior";
            this.label2.Top = 1.307043F;
            this.label2.Width = 0.8267716F;
            // 
            // lblYearEnd
            // 
            this.lblYearEnd.Height = 0.1968504F;
            this.lblYearEnd.HyperLink = null;
            this.lblYearEnd.Left = 5.782284F;
            this.lblYearEnd.Name = "lblYearEnd";
            this.lblYearEnd.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-alig" +
    "n: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblYearEnd.Text = "";
            this.lblYearEnd.Top = 0.6301733F;
            this.lblYearEnd.Width = 1.894686F;
            // 
            // label3
            // 
            this.label3.Height = 0.2337598F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.450295F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; v" +
    "ertical-align: middle; ddo-char-set: 0";
            this.label3.Text = "Final";
            this.label3.Top = 1.307043F;
            this.label3.Width = 0.8267716F;
            // 
            // label4
            // 
            this.label4.Height = 0.2337599F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.5782481F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: midd" +
    "le; ddo-char-set: 0";
            this.label4.Text = "Name";
            this.label4.Top = 1.306945F;
            this.label4.Width = 1.771654F;
            // 
            // label5
            // 
            this.label5.Height = 0.2337599F;
            this.label5.HyperLink = null;
            this.label5.Left = 3.764764F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; v" +
    "ertical-align: middle; ddo-char-set: 0";
            this.label5.Text = "Opening Balance";
            this.label5.Top = 1.307043F;
            this.label5.Width = 0.8489173F;
            // 
            // label8
            // 
            this.label8.Height = 0.2337599F;
            this.label8.HyperLink = null;
            this.label8.Left = 2.312992F;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: midd" +
    "le; ddo-char-set: 0";
            this.label8.Text = "Link";
            this.label8.Top = 1.306945F;
            this.label8.Width = 0.6889763F;
            // 
            // label9
            // 
            this.label9.Height = 0.2337599F;
            this.label9.HyperLink = null;
            this.label9.Left = 3.001969F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: midd" +
    "le; ddo-char-set: 0";
            this.label9.Text = "Reference";
            this.label9.Top = 1.306945F;
            this.label9.Width = 0.7381888F;
            // 
            // label10
            // 
            this.label10.Height = 0.2337598F;
            this.label10.HyperLink = null;
            this.label10.Left = 0F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: midd" +
    "le; ddo-char-set: 0";
            this.label10.Text = "Account";
            this.label10.Top = 1.306945F;
            this.label10.Width = 0.5536417F;
            // 
            // label18
            // 
            this.label18.Height = 0.2337598F;
            this.label18.HyperLink = null;
            this.label18.Left = 4.625986F;
            this.label18.Name = "label18";
            this.label18.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; v" +
    "ertical-align: middle; ddo-char-set: 0";
            this.label18.Text = "Adjustments";
            this.label18.Top = 1.307043F;
            this.label18.Width = 0.8267716F;
            // 
            // label26
            // 
            this.label26.Height = 0.1968504F;
            this.label26.HyperLink = null;
            this.label26.Left = 0F;
            this.label26.Name = "label26";
            this.label26.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label26.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: justify;" +
    " vertical-align: bottom; ddo-char-set: 0";
            this.label26.Text = "Client";
            this.label26.Top = 0.6302719F;
            this.label26.Width = 0.9104331F;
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
            this.lblClient.Top = 0.6302719F;
            this.lblClient.Width = 3.781185F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 1.306945F;
            this.line6.Width = 7.714075F;
            this.line6.X1 = 0F;
            this.line6.X2 = 7.714075F;
            this.line6.Y1 = 1.306945F;
            this.line6.Y2 = 1.306945F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 1.540705F;
            this.line7.Width = 7.714075F;
            this.line7.X1 = 0F;
            this.line7.X2 = 7.714075F;
            this.line7.Y1 = 1.540705F;
            this.line7.Y2 = 1.540705F;
            // 
            // lblEnd
            // 
            this.lblEnd.Height = 0.1968504F;
            this.lblEnd.HyperLink = null;
            this.lblEnd.Left = 4.767323F;
            this.lblEnd.Name = "label31";
            this.lblEnd.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.lblEnd.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: justify;" +
    " vertical-align: bottom; ddo-char-set: 0";
            this.lblEnd.Text = "Year End";
            this.lblEnd.Top = 0.6301733F;
            this.lblEnd.Width = 0.9535436F;
            // 
            // label32
            // 
            this.label32.Height = 0.1968504F;
            this.label32.HyperLink = null;
            this.label32.Left = 4.767323F;
            this.label32.Name = "label32";
            this.label32.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label32.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: justify;" +
    " vertical-align: bottom; ddo-char-set: 0";
            this.label32.Text = "Partner Review By";
            this.label32.Top = 0.9008416F;
            this.label32.Width = 0.9535436F;
            // 
            // label27
            // 
            this.label27.Height = 0.1968505F;
            this.label27.HyperLink = null;
            this.label27.Left = 0F;
            this.label27.Name = "label27";
            this.label27.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label27.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: justify;" +
    " vertical-align: bottom; ddo-char-set: 0";
            this.label27.Text = "Prepared By";
            this.label27.Top = 0.9006126F;
            this.label27.Width = 0.9104331F;
            // 
            // label28
            // 
            this.label28.Height = 0.1968505F;
            this.label28.HyperLink = null;
            this.label28.Left = 2.40625F;
            this.label28.Name = "label28";
            this.label28.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label28.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: justify;" +
    " vertical-align: bottom; ddo-char-set: 0";
            this.label28.Text = "Reviewed By";
            this.label28.Top = 0.9047556F;
            this.label28.Width = 0.9094982F;
            // 
            // label33
            // 
            this.label33.Height = 0.2362204F;
            this.label33.HyperLink = null;
            this.label33.Left = 7.111024F;
            this.label33.Name = "label33";
            this.label33.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; v" +
    "ertical-align: middle; ddo-char-set: 0";
            this.label33.Text = "Change";
            this.label33.Top = 1.294741F;
            this.label33.Width = 0.6153547F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.line8,
            this.textBox4,
            this.textBox7,
            this.line9,
            this.textBox8,
            this.txtNPL_Final,
            this.line10,
            this.txtNPL_Adjustments,
            this.txtNPL_OpeningBalance,
            this.txtNPL_Prior,
            this.label6});
            this.reportFooter1.Height = 0.6979166F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Final";
            this.textBox2.Height = 0.1968504F;
            this.textBox2.Left = 5.450394F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.textBox2.SummaryGroup = "TrialBalance";
            this.textBox2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox2.Text = "8 888 888 888.88";
            this.textBox2.Top = 0.1661417F;
            this.textBox2.Width = 0.8267716F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 9.918213E-05F;
            this.line8.LineWeight = 3F;
            this.line8.Name = "line8";
            this.line8.Top = 0.3874997F;
            this.line8.Width = 7.714076F;
            this.line8.X1 = 9.918213E-05F;
            this.line8.X2 = 7.714175F;
            this.line8.Y1 = 0.3874997F;
            this.line8.Y2 = 0.3874997F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "Adjustments";
            this.textBox4.Height = 0.1968504F;
            this.textBox4.Left = 4.626085F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.textBox4.SummaryGroup = "TrialBalance";
            this.textBox4.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox4.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox4.Text = "8 888 888 888.88";
            this.textBox4.Top = 0.1661417F;
            this.textBox4.Width = 0.8267716F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "OpeningBalance";
            this.textBox7.Height = 0.1968504F;
            this.textBox7.Left = 3.789469F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = resources.GetString("textBox7.OutputFormat");
            this.textBox7.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.textBox7.SummaryGroup = "TrialBalance";
            this.textBox7.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox7.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox7.Text = "8 888 888 888.88";
            this.textBox7.Top = 0.1661417F;
            this.textBox7.Width = 0.8267716F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 9.918213E-05F;
            this.line9.LineWeight = 3F;
            this.line9.Name = "line9";
            this.line9.Top = 0.141437F;
            this.line9.Width = 7.714076F;
            this.line9.X1 = 9.918213E-05F;
            this.line9.X2 = 7.714175F;
            this.line9.Y1 = 0.141437F;
            this.line9.Y2 = 0.141437F;
            // 
            // textBox8
            // 
            this.textBox8.DataField = "Prior";
            this.textBox8.Height = 0.1968504F;
            this.textBox8.Left = 6.274707F;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = resources.GetString("textBox8.OutputFormat");
            this.textBox8.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.textBox8.SummaryGroup = "TrialBalance";
            this.textBox8.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox8.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox8.Text = "8 888 888 888.88";
            this.textBox8.Top = 0.1661417F;
            this.textBox8.Width = 0.8267716F;
            // 
            // txtNPL_Final
            // 
            this.txtNPL_Final.DataField = "Final";
            this.txtNPL_Final.Height = 0.1968504F;
            this.txtNPL_Final.Left = 5.450394F;
            this.txtNPL_Final.Name = "txtNPL_Final";
            this.txtNPL_Final.OutputFormat = resources.GetString("txtNPL_Final.OutputFormat");
            this.txtNPL_Final.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.txtNPL_Final.SummaryGroup = "TrialBalance";
            this.txtNPL_Final.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtNPL_Final.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtNPL_Final.Text = "8 888 888 888.88";
            this.txtNPL_Final.Top = 0.3999013F;
            this.txtNPL_Final.Width = 0.8267716F;
            // 
            // line10
            // 
            this.line10.Height = 0.003321767F;
            this.line10.Left = 9.918213E-05F;
            this.line10.LineWeight = 3F;
            this.line10.Name = "line10";
            this.line10.Top = 0.6212595F;
            this.line10.Width = 7.714076F;
            this.line10.X1 = 9.918213E-05F;
            this.line10.X2 = 7.714175F;
            this.line10.Y1 = 0.6245813F;
            this.line10.Y2 = 0.6212595F;
            // 
            // txtNPL_Adjustments
            // 
            this.txtNPL_Adjustments.DataField = "Adjustments";
            this.txtNPL_Adjustments.Height = 0.1968504F;
            this.txtNPL_Adjustments.Left = 4.626085F;
            this.txtNPL_Adjustments.Name = "txtNPL_Adjustments";
            this.txtNPL_Adjustments.OutputFormat = resources.GetString("txtNPL_Adjustments.OutputFormat");
            this.txtNPL_Adjustments.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.txtNPL_Adjustments.SummaryGroup = "TrialBalance";
            this.txtNPL_Adjustments.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtNPL_Adjustments.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtNPL_Adjustments.Text = "8 888 888 888.88";
            this.txtNPL_Adjustments.Top = 0.3999013F;
            this.txtNPL_Adjustments.Width = 0.8267716F;
            // 
            // txtNPL_OpeningBalance
            // 
            this.txtNPL_OpeningBalance.DataField = "OpeningBalance";
            this.txtNPL_OpeningBalance.Height = 0.1968504F;
            this.txtNPL_OpeningBalance.Left = 3.789469F;
            this.txtNPL_OpeningBalance.Name = "txtNPL_OpeningBalance";
            this.txtNPL_OpeningBalance.OutputFormat = resources.GetString("txtNPL_OpeningBalance.OutputFormat");
            this.txtNPL_OpeningBalance.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.txtNPL_OpeningBalance.SummaryGroup = "TrialBalance";
            this.txtNPL_OpeningBalance.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtNPL_OpeningBalance.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtNPL_OpeningBalance.Text = "8 888 888 888.88";
            this.txtNPL_OpeningBalance.Top = 0.3999013F;
            this.txtNPL_OpeningBalance.Width = 0.8267716F;
            // 
            // txtNPL_Prior
            // 
            this.txtNPL_Prior.DataField = "Prior";
            this.txtNPL_Prior.Height = 0.1968504F;
            this.txtNPL_Prior.Left = 6.274707F;
            this.txtNPL_Prior.Name = "txtNPL_Prior";
            this.txtNPL_Prior.OutputFormat = resources.GetString("txtNPL_Prior.OutputFormat");
            this.txtNPL_Prior.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.txtNPL_Prior.SummaryGroup = "TrialBalance";
            this.txtNPL_Prior.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtNPL_Prior.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtNPL_Prior.Text = "8 888 888 888.88";
            this.txtNPL_Prior.Top = 0.3999013F;
            this.txtNPL_Prior.Width = 0.8267716F;
            // 
            // label6
            // 
            this.label6.Height = 0.1968504F;
            this.label6.HyperLink = null;
            this.label6.Left = 9.918213E-05F;
            this.label6.MultiLine = false;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.label6.Text = "Net (Profit) / Loss";
            this.label6.Top = 0.4031247F;
            this.label6.Width = 1.99311F;
            // 
            // TrialBalance
            // 
            this.TrialBalance.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mapNoLabel});
            this.TrialBalance.DataField = "MapNo";
            this.TrialBalance.Height = 0.1875F;
            this.TrialBalance.Name = "TrialBalance";
            // 
            // mapNoLabel
            // 
            this.mapNoLabel.DataField = "MapNo";
            this.mapNoLabel.Height = 0.1599409F;
            this.mapNoLabel.HyperLink = null;
            this.mapNoLabel.Left = 0F;
            this.mapNoLabel.Name = "mapNoLabel";
            this.mapNoLabel.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.mapNoLabel.Text = "Link";
            this.mapNoLabel.Top = 0F;
            this.mapNoLabel.Visible = false;
            this.mapNoLabel.Width = 0.7135826F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.line2,
            this.textBox5,
            this.textBox6,
            this.line5,
            this.textBox3});
            this.groupFooter1.Height = 0.3125F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Final";
            this.textBox1.Height = 0.1968504F;
            this.textBox1.Left = 5.450394F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.textBox1.SummaryGroup = "TrialBalance";
            this.textBox1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox1.Text = "8 888 888 888.88";
            this.textBox1.Top = 0.03700788F;
            this.textBox1.Width = 0.8267716F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 9.918213E-05F;
            this.line2.LineColor = System.Drawing.Color.Gray;
            this.line2.LineWeight = 2F;
            this.line2.Name = "line2";
            this.line2.Top = 0.2583662F;
            this.line2.Width = 7.714075F;
            this.line2.X1 = 9.918213E-05F;
            this.line2.X2 = 7.714174F;
            this.line2.Y1 = 0.2583662F;
            this.line2.Y2 = 0.2583662F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "Adjustments";
            this.textBox5.Height = 0.1968504F;
            this.textBox5.Left = 4.626085F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.textBox5.SummaryGroup = "TrialBalance";
            this.textBox5.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox5.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox5.Text = "8 888 888 888.88";
            this.textBox5.Top = 0.03700788F;
            this.textBox5.Width = 0.8267716F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "OpeningBalance";
            this.textBox6.Height = 0.1968504F;
            this.textBox6.Left = 3.789469F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.textBox6.SummaryGroup = "TrialBalance";
            this.textBox6.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox6.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox6.Text = "8 888 888 888.88";
            this.textBox6.Top = 0.03700788F;
            this.textBox6.Width = 0.8267716F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 9.918213E-05F;
            this.line5.LineColor = System.Drawing.Color.Gray;
            this.line5.LineWeight = 2F;
            this.line5.Name = "line5";
            this.line5.Top = 0.01230308F;
            this.line5.Width = 7.714075F;
            this.line5.X1 = 9.918213E-05F;
            this.line5.X2 = 7.714174F;
            this.line5.Y1 = 0.01230308F;
            this.line5.Y2 = 0.01230308F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Prior";
            this.textBox3.Height = 0.1968504F;
            this.textBox3.Left = 6.274707F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.textBox3.SummaryGroup = "TrialBalance";
            this.textBox3.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox3.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox3.Text = "8 888 888 888.88";
            this.textBox3.Top = 0.03700788F;
            this.textBox3.Width = 0.8267716F;
            // 
            // lblPartnerReviewedBy
            // 
            this.lblPartnerReviewedBy.Height = 0.1968504F;
            this.lblPartnerReviewedBy.HyperLink = null;
            this.lblPartnerReviewedBy.Left = 5.769737F;
            this.lblPartnerReviewedBy.Name = "lblPartnerReviewedBy";
            this.lblPartnerReviewedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-alig" +
    "n: left; vertical-align: bottom; ddo-char-set: 0";
            this.lblPartnerReviewedBy.Text = "";
            this.lblPartnerReviewedBy.Top = 0.9050993F;
            this.lblPartnerReviewedBy.Width = 1.907263F;
            // 
            // lblPreparedBy
            // 
            this.lblPreparedBy.Height = 0.1968504F;
            this.lblPreparedBy.HyperLink = null;
            this.lblPreparedBy.Left = 0.947F;
            this.lblPreparedBy.Name = "lblPreparedBy";
            this.lblPreparedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-alig" +
    "n: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblPreparedBy.Text = "";
            this.lblPreparedBy.Top = 0.905F;
            this.lblPreparedBy.Width = 1.41437F;
            // 
            // lblReviewedBy
            // 
            this.lblReviewedBy.Height = 0.1968504F;
            this.lblReviewedBy.HyperLink = null;
            this.lblReviewedBy.Left = 3.363667F;
            this.lblReviewedBy.Name = "lblReviewedBy";
            this.lblReviewedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-alig" +
    "n: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblReviewedBy.Text = "";
            this.lblReviewedBy.Top = 0.9091423F;
            this.lblReviewedBy.Width = 1.360401F;
            // 
            // rptFinalTrialBalanceByLink
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.749016F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.TrialBalance);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
                        "", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.rptFinalTrialBalance_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Final)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_OpeningBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPL_Prior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapNoLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
