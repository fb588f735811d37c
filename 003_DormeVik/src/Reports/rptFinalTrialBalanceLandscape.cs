/*
 * Prints a landscape final trial balance with ActiveReports, one detail row per bound record and a
 * closing totals block. A ReportDetailsClass passed to the constructor supplies the header texts,
 * the client path and the date label choice. As each detail row is formatted, the Reference is cut
 * down to a file name, an empty Prior is filled in, and the change against Prior is computed. Rows
 * whose Type starts with "Income Statement" are also added into five running sums. The group
 * footer's Format handler then writes those sums into the net profit/loss line, so it relies on
 * every detail row having been formatted before it.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using GrapeCity.ActiveReports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace DormeVik.Reports
{
    /// <summary>
    /// A section report whose event handlers fill in labels and keep the net profit/loss sums while
    /// the engine lays out its sections.
    /// </summary>
    public class rptFinalTrialBalanceLandscape : GrapeCity.ActiveReports.SectionReport
    {
        // NPL Totals

        private double dNPL_OpeningBalance = 0d;
        /// <summary>
        /// Running sums of the matching columns over income statement rows only. They start at
        /// zero, only ever grow, and the group footer reads them.
        /// </summary>
        private double dNPL_Adjustments = 0d;
        private double dNPL_Transactions = 0d;
        private double dNPL_Final = 0d;

        /// <summary>
        /// Sum of the Prior column over the same income statement rows, used for the Prior cell of
        /// the net profit/loss line.
        /// </summary>
        private double dNPL_Prior = 0d;

        /// <summary>
        /// Set once in the constructor and read by the header and detail handlers; it must not be
        /// null when the report runs.
        /// </summary>
        ReportDetailsClass reportDetails;

        /// <summary>
        /// The report details have to be handed in here, because every Format handler that reads
        /// them runs later, during layout.
        /// </summary>
        public rptFinalTrialBalanceLandscape(ReportDetailsClass reportDetailsIn)
        {
            InitializeComponent();
            reportDetails = reportDetailsIn;
        }

        #region ActiveReport Event Handlers

        private void reportHeader1_Format(object sender, EventArgs e)
        {
            this.lblReportNameHeader.Text = "Final Trial Balance Report  -  " + reportDetails.TaxYear.ToString();
            this.lblClient.Text = "  " + reportDetails.ClientName;
            this.lblYearEnd.Text = "  " + reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");
            this.lblPartnerReviewedBy.Text = "  " + reportDetails.PartnerReviewedBy;
            this.lblPreparedBy.Text = "  " + reportDetails.PreparedBy;
            this.lblReviewedBy.Text = "  " + reportDetails.ReviewedBy;

            // When dates are overridden, the designer text "Year End" beside the date is replaced,
            // so the label matches a period that is not a tax year end.
            if (reportDetails.OverrideDates)
            {
                this.lblEnd.Text = "Period End";
            }
        }

        private void pageFooter_Format(object sender, EventArgs e)
        {
            // Stamped each time a page footer is formatted, so pages can carry slightly different
            // times on a long run.
            this.lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
        }

        /// <summary>
        /// Sets all four page margins to 0.25 (ActiveReports measures in inches) before layout
        /// starts, leaving room for the 11.1-wide content lines.
        /// </summary>
        private void rptFinalTrialBalance_ReportStart(object sender, EventArgs e)
        {
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
        }

        /// <summary>
        /// Becomes false after the first page header is formatted, so the title and column headings
        /// are not printed twice on page one, where the report header already shows them.
        /// </summary>
        private bool bFirstPage = true;

        private void pageHeader_Format(object sender, EventArgs e)
        {
            if (bFirstPage == true)
            {
                this.pageHeader.Visible = false;
                bFirstPage = false;
            }
            else
            {
                // Repeats the year-bearing title on every later page; the designer text has no tax
                // year.
                this.lblReportName2.Text = "Final Trial Balance Report  -  " + reportDetails.TaxYear.ToString();
                this.pageHeader.Visible = true;
            }
        }

        private void detail_Format(object sender, EventArgs e)
        {

            ///  Display the File Name only for the Label for the Working Paper Link

            if (this.label23.Text != null && this.label23.Text.Length > 0)
            {
                // The path is built by plain string concatenation, so ClientPath must end with a
                // directory separator for Exists to find the file.
                System.IO.FileInfo fi = new System.IO.FileInfo(reportDetails.ClientPath + this.label23.Text);
                if (fi.Exists == true)
                {
                    // Keeps the part of the file name before the first space, e.g. "TB01 Bank
                    // recon.xlsx" gives "TB01"; a name with no space is shown whole, extension
                    // included. If no file exists, the stored Reference is left as it is.
                    int iSpace = fi.Name.IndexOf(" ");
                    this.label23.Text = iSpace >= 0 ? fi.Name.Substring(0, iSpace) : fi.Name;
                }
            }

            // An empty or missing Prior is shown as "0.00" rather than left blank.
            if (this.txtPrior.Value == null || this.txtPrior.Value.ToString().Length == 0)
            {
                this.txtPrior.Text = "0.00";
            }

            // Only rows whose Type text begins with this phrase are added into the net profit/loss
            // sums; balance rows are left out.
            if (this.lblType.Text.StartsWith("Income Statement") == true)
            {

                // Part 1A - Calculate Net Profit per Period

                try
                {
                    double d;
                    // Each column is added only if its bound value is present and parses as a
                    // double, so a null or non-numeric cell adds nothing and the other columns are
                    // still summed.
                    if (this.txtOpeningBalance.Value != null && Double.TryParse(this.txtOpeningBalance.Value.ToString(), out d) == true)
                    {
                        this.dNPL_OpeningBalance = this.dNPL_OpeningBalance + d;
                    }

                    if (this.txtAdjustments.Value != null && Double.TryParse(this.txtAdjustments.Value.ToString(), out d) == true)
                    {
                        this.dNPL_Adjustments = this.dNPL_Adjustments + d;
                    }

                    if (this.txtTransactions.Value != null && Double.TryParse(this.txtTransactions.Value.ToString(), out d) == true)
                    {
                        this.dNPL_Transactions = this.dNPL_Transactions + d;
                    }

                    if (this.txtFinal.Value != null && Double.TryParse(this.txtFinal.Value.ToString(), out d) == true)
                    {
                        this.dNPL_Final = this.dNPL_Final + d;
                    }

                    if (this.txtPrior.Value != null && Double.TryParse(this.txtPrior.Value.ToString(), out d) == true)
                    {
                        this.dNPL_Prior = this.dNPL_Prior + d;
                    }
                }
                catch (Exception ex)
                {
                    // A failure while summing is passed to the Log extension and the row still
                    // prints; sums already added for that row are kept.
                    ex.Log();
                }
            }
            // Percentage

            this.txtPercentage.Text = String.Empty;

            // The change cell is cleared first, so it stays blank unless both Final and Prior
            // parse.
            double dPercentageLeft = 0d;
            double dPercentageRight = 0d;
            if (this.txtFinal.Value != null && Double.TryParse(this.txtFinal.Value.ToString(), out dPercentageLeft) == true &&
                this.txtPrior.Value != null && Double.TryParse(this.txtPrior.Value.ToString(), out dPercentageRight) == true)
            {
                // The relative change against Prior, e.g. Final 1200 and Prior 1000 give (1200 -
                // 1000) / 1000 = 0.2; how it shows depends on the OutputFormat loaded from
                // resources.
                double dPercentage = (dPercentageLeft - dPercentageRight) / dPercentageRight;
                this.txtPercentage.Value = dPercentage;
            }


        }

        /// <summary>
        /// Copies the sums kept by detail_Format into the net profit/loss line, which sits under
        /// the column totals in the same footer.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs e)
        {
            this.txtNPL_OpeningBalance.Value = this.dNPL_OpeningBalance;
            this.txtNPL_Adjustments.Value = this.dNPL_Adjustments;
            this.txtNPL_Transactions.Value = this.dNPL_Transactions;
            this.txtNPL_Final.Value = this.dNPL_Final;

            this.txtNPL_Prior.Value = this.dNPL_Prior;

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // No report-specific resources are released here; the base class handles disposal.
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrinted;
        /// <summary>
        /// The group header named "TrialBalance" is the SummaryGroup that the footer total boxes
        /// refer to.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader TrialBalance;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        /// <summary>
        /// Like textBox3 to textBox6, a bold total of one bound column over the TrialBalance group,
        /// shown in the first row of the footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFinal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAdjustments;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOpeningBalance;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Label label30;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPrior;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblYearEnd;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPartnerReviewedBy;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportNameHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblClient;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEnd;
        private GrapeCity.ActiveReports.SectionReportModel.Label label32;
        /// <summary>
        /// The five txtNPL_ boxes form the "Net (Profit) / Loss" line; groupFooter1_Format assigns
        /// their values from the income statement sums.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNPL_Final;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNPL_OpeningBalance;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNPL_Prior;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblType;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPreparedBy;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReviewedBy;
        private GrapeCity.ActiveReports.SectionReportModel.Label label33;
        private GrapeCity.ActiveReports.SectionReportModel.Label label34;
        /// <summary>
        /// Bound to Prior in the designer, but detail_Format clears it and then sets it to the
        /// computed change.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPercentage;
        private GrapeCity.ActiveReports.SectionReportModel.Label label35;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNPL_Adjustments;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransactions;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNPL_Transactions;

        /// <summary>
        /// Creates the controls, lays them out in inches, binds the detail and footer boxes to data
        /// fields, and wires the Format and ReportStart handlers. The sections are added in print
        /// order: report header, page header, TrialBalance group header, detail, group footer, page
        /// footer and report footer.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptFinalTrialBalanceLandscape));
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
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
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
            this.txtTransactions = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblDatePrinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.lblReportNameHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblYearEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPartnerReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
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
            this.lblPreparedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.TrialBalance = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNPL_Final = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtNPL_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNPL_OpeningBalance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNPL_Prior = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNPL_Transactions = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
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
            this.label34,
            this.label7,
            this.label22});
            this.pageHeader.Height = 0.9385626F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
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
            this.lblReportName2.Width = 11.099F;
            // 
            // label35
            // 
            this.label35.Height = 0.2337598F;
            this.label35.HyperLink = null;
            this.label35.Left = 9.657001F;
            this.label35.Name = "label35";
            this.label35.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label35.Text = "Prior";
            this.label35.Top = 0.66F;
            this.label35.Width = 0.8267716F;
            // 
            // label16
            // 
            this.label16.Height = 0.2337598F;
            this.label16.HyperLink = null;
            this.label16.Left = 8.003F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label16.Text = "Adjustments";
            this.label16.Top = 0.66F;
            this.label16.Width = 0.8267716F;
            // 
            // label15
            // 
            this.label15.Height = 0.2337599F;
            this.label15.HyperLink = null;
            this.label15.Left = 6.327606F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label15.Text = "Opening Balance";
            this.label15.Top = 0.66F;
            this.label15.Width = 0.8267716F;
            // 
            // label14
            // 
            this.label14.Height = 0.2337599F;
            this.label14.HyperLink = null;
            this.label14.Left = 4.577F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label14.Text = "Link";
            this.label14.Top = 0.66F;
            this.label14.Width = 0.9080081F;
            // 
            // label13
            // 
            this.label13.Height = 0.2337599F;
            this.label13.HyperLink = null;
            this.label13.Left = 5.565F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label13.Text = "Reference";
            this.label13.Top = 0.66F;
            this.label13.Width = 0.7381888F;
            // 
            // label12
            // 
            this.label12.Height = 0.2337599F;
            this.label12.HyperLink = null;
            this.label12.Left = 2.834F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label12.Text = "Name";
            this.label12.Top = 0.66F;
            this.label12.Width = 1.731F;
            // 
            // label17
            // 
            this.label17.Height = 0.2337598F;
            this.label17.HyperLink = null;
            this.label17.Left = 8.830001F;
            this.label17.Name = "label17";
            this.label17.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label17.Text = "Final";
            this.label17.Top = 0.66F;
            this.label17.Width = 0.8267716F;
            // 
            // label11
            // 
            this.label11.Height = 0.2337598F;
            this.label11.HyperLink = null;
            this.label11.Left = 1.882F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label11.Text = "Account";
            this.label11.Top = 0.6603032F;
            this.label11.Width = 0.9220001F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.6327325F;
            this.line3.Width = 11.1F;
            this.line3.X1 = 0F;
            this.line3.X2 = 11.1F;
            this.line3.Y1 = 0.6327325F;
            this.line3.Y2 = 0.6327325F;
            // 
            // line4
            // 
            this.line4.Height = 0.0004921556F;
            this.line4.Left = 0F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.8660001F;
            this.line4.Width = 11.1F;
            this.line4.X1 = 0F;
            this.line4.X2 = 11.1F;
            this.line4.Y1 = 0.8664922F;
            this.line4.Y2 = 0.8660001F;
            // 
            // label34
            // 
            this.label34.Height = 0.2337599F;
            this.label34.HyperLink = null;
            this.label34.Left = 10.484F;
            this.label34.Name = "label34";
            this.label34.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label34.Text = "Change";
            this.label34.Top = 0.66F;
            this.label34.Width = 0.6153547F;
            // 
            // label7
            // 
            this.label7.Height = 0.2337599F;
            this.label7.HyperLink = null;
            this.label7.Left = 7.176F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label7.Text = "Transactions";
            this.label7.Top = 0.66F;
            this.label7.Width = 0.8267716F;
            // 
            // label22
            // 
            this.label22.Height = 0.2337599F;
            this.label22.HyperLink = null;
            this.label22.Left = 0F;
            this.label22.Name = "label22";
            this.label22.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label22.Text = "Client";
            this.label22.Top = 0.66F;
            this.label22.Width = 1.857F;
            // 
            // detail
            // 
            this.detail.CanGrow = false;
            this.detail.ColumnSpacing = 0F;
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
            this.txtPercentage,
            this.txtTransactions,
            this.label24});
            this.detail.Height = 0.2348818F;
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
            this.line1.Width = 8.582677F;
            this.line1.X1 = 0F;
            this.line1.X2 = 8.582677F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // label20
            // 
            this.label20.DataField = "Name";
            this.label20.Height = 0.1599409F;
            this.label20.HyperLink = null;
            this.label20.Left = 2.834F;
            this.label20.MultiLine = false;
            this.label20.Name = "label20";
            this.label20.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label20.Text = "Name";
            this.label20.Top = 0.02769685F;
            this.label20.Width = 1.731F;
            // 
            // label21
            // 
            this.label21.DataField = "AccountNo";
            this.label21.Height = 0.1599409F;
            this.label21.HyperLink = null;
            this.label21.Left = 1.882F;
            this.label21.MultiLine = false;
            this.label21.Name = "label21";
            this.label21.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label21.Text = "Account";
            this.label21.Top = 0.028F;
            this.label21.Width = 0.9220001F;
            // 
            // txtFinal
            // 
            this.txtFinal.DataField = "Final";
            this.txtFinal.Height = 0.1599409F;
            this.txtFinal.Left = 8.830001F;
            this.txtFinal.Name = "txtFinal";
            this.txtFinal.OutputFormat = resources.GetString("txtFinal.OutputFormat");
            this.txtFinal.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtFinal.Text = "8 888 888 888.88";
            this.txtFinal.Top = 0.02769685F;
            this.txtFinal.Width = 0.8267716F;
            // 
            // txtAdjustments
            // 
            this.txtAdjustments.DataField = "Adjustments";
            this.txtAdjustments.Height = 0.1599409F;
            this.txtAdjustments.Left = 8.003F;
            this.txtAdjustments.Name = "txtAdjustments";
            this.txtAdjustments.OutputFormat = resources.GetString("txtAdjustments.OutputFormat");
            this.txtAdjustments.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtAdjustments.Text = "8 888 888 888.88";
            this.txtAdjustments.Top = 0.02769685F;
            this.txtAdjustments.Width = 0.8267716F;
            // 
            // txtOpeningBalance
            // 
            this.txtOpeningBalance.DataField = "OpeningBalance";
            this.txtOpeningBalance.Height = 0.1599409F;
            this.txtOpeningBalance.Left = 6.327606F;
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.OutputFormat = resources.GetString("txtOpeningBalance.OutputFormat");
            this.txtOpeningBalance.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtOpeningBalance.Text = "8 888 888 888.88";
            this.txtOpeningBalance.Top = 0.02769685F;
            this.txtOpeningBalance.Width = 0.8267716F;
            // 
            // label23
            // 
            this.label23.DataField = "Reference";
            this.label23.Height = 0.1599409F;
            this.label23.HyperLink = null;
            this.label23.Left = 5.565F;
            this.label23.MultiLine = false;
            this.label23.Name = "label23";
            this.label23.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label23.Text = "Unknown";
            this.label23.Top = 0.02769685F;
            this.label23.Width = 0.7381888F;
            // 
            // label30
            // 
            this.label30.DataField = "MapNo";
            this.label30.Height = 0.1599409F;
            this.label30.HyperLink = null;
            this.label30.Left = 4.577F;
            this.label30.Name = "label30";
            this.label30.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label30.Text = "Link";
            this.label30.Top = 0.02769685F;
            this.label30.Width = 0.9326145F;
            // 
            // txtPrior
            // 
            this.txtPrior.DataField = "Prior";
            this.txtPrior.Height = 0.1599409F;
            this.txtPrior.Left = 9.657001F;
            this.txtPrior.Name = "txtPrior";
            this.txtPrior.OutputFormat = resources.GetString("txtPrior.OutputFormat");
            this.txtPrior.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtPrior.Text = "8 888 888 888.88";
            this.txtPrior.Top = 0.02769685F;
            this.txtPrior.Width = 0.8267716F;
            // 
            // lblType
            // 
            this.lblType.DataField = "Type";
            this.lblType.Height = 0.1599409F;
            this.lblType.HyperLink = null;
            this.lblType.Left = 4.577F;
            this.lblType.Name = "lblType";
            this.lblType.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.lblType.Text = "Link";
            this.lblType.Top = 0.262F;
            this.lblType.Width = 0.6151575F;
            // 
            // txtPercentage
            // 
            this.txtPercentage.DataField = "Prior";
            this.txtPercentage.Height = 0.1599409F;
            this.txtPercentage.Left = 10.484F;
            this.txtPercentage.Name = "txtPercentage";
            this.txtPercentage.OutputFormat = resources.GetString("txtPercentage.OutputFormat");
            this.txtPercentage.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtPercentage.Text = "100% ";
            this.txtPercentage.Top = 0.02769685F;
            this.txtPercentage.Width = 0.6153547F;
            // 
            // txtTransactions
            // 
            this.txtTransactions.DataField = "Transactions";
            this.txtTransactions.Height = 0.1599409F;
            this.txtTransactions.Left = 7.176F;
            this.txtTransactions.Name = "txtTransactions";
            this.txtTransactions.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.txtTransactions.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtTransactions.Text = "8 888 888 888.88";
            this.txtTransactions.Top = 0.02769685F;
            this.txtTransactions.Width = 0.8267716F;
            // 
            // label24
            // 
            this.label24.DataField = "Client";
            this.label24.Height = 0.1599409F;
            this.label24.HyperLink = null;
            this.label24.Left = 0F;
            this.label24.MultiLine = false;
            this.label24.Name = "label24";
            this.label24.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label24.Text = "Client";
            this.label24.Top = 0.02769685F;
            this.label24.Width = 1.857F;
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
            this.reportInfo1.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            this.reportInfo1.Top = 0.03690945F;
            this.reportInfo1.Width = 11.1F;
            // 
            // lblDatePrinted
            // 
            this.lblDatePrinted.Height = 0.1968504F;
            this.lblDatePrinted.HyperLink = null;
            this.lblDatePrinted.Left = 9.205001F;
            this.lblDatePrinted.Name = "lblDatePrinted";
            this.lblDatePrinted.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.lblDatePrinted.Text = "Date Printed";
            this.lblDatePrinted.Top = 0.037F;
            this.lblDatePrinted.Width = 1.894685F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportNameHeader,
            this.label2,
            this.lblYearEnd,
            this.lblPartnerReviewedBy,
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
            this.lblPreparedBy,
            this.label28,
            this.lblReviewedBy,
            this.label33,
            this.label1,
            this.label19});
            this.reportHeader1.Height = 1.563192F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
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
            this.lblReportNameHeader.Width = 11.1F;
            // 
            // label2
            // 
            this.label2.Height = 0.2337598F;
            this.label2.HyperLink = null;
            this.label2.Left = 9.657001F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label2.Text = "Prior";
            this.label2.Top = 1.259F;
            this.label2.Width = 0.8267716F;
            // 
            // lblYearEnd
            // 
            this.lblYearEnd.Height = 0.1968504F;
            this.lblYearEnd.HyperLink = null;
            this.lblYearEnd.Left = 8.422F;
            this.lblYearEnd.Name = "lblYearEnd";
            this.lblYearEnd.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblYearEnd.Text = "";
            this.lblYearEnd.Top = 0.5743317F;
            this.lblYearEnd.Width = 2.677687F;
            // 
            // lblPartnerReviewedBy
            // 
            this.lblPartnerReviewedBy.Height = 0.1968504F;
            this.lblPartnerReviewedBy.HyperLink = null;
            this.lblPartnerReviewedBy.Left = 8.422F;
            this.lblPartnerReviewedBy.Name = "lblDatePrintedHeader";
            this.lblPartnerReviewedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.lblPartnerReviewedBy.Text = "";
            this.lblPartnerReviewedBy.Top = 0.841F;
            this.lblPartnerReviewedBy.Width = 2.678074F;
            // 
            // label3
            // 
            this.label3.Height = 0.2337598F;
            this.label3.HyperLink = null;
            this.label3.Left = 8.830001F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label3.Text = "Final";
            this.label3.Top = 1.259F;
            this.label3.Width = 0.8267716F;
            // 
            // label4
            // 
            this.label4.Height = 0.2337599F;
            this.label4.HyperLink = null;
            this.label4.Left = 2.834F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label4.Text = "Name";
            this.label4.Top = 1.259F;
            this.label4.Width = 1.731F;
            // 
            // label5
            // 
            this.label5.Height = 0.2337599F;
            this.label5.HyperLink = null;
            this.label5.Left = 6.303F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label5.Text = "Opening Balance";
            this.label5.Top = 1.259F;
            this.label5.Width = 0.8489173F;
            // 
            // label8
            // 
            this.label8.Height = 0.2337599F;
            this.label8.HyperLink = null;
            this.label8.Left = 4.577F;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label8.Text = "Link";
            this.label8.Top = 1.259F;
            this.label8.Width = 0.9080081F;
            // 
            // label9
            // 
            this.label9.Height = 0.2337599F;
            this.label9.HyperLink = null;
            this.label9.Left = 5.565F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label9.Text = "Reference";
            this.label9.Top = 1.259F;
            this.label9.Width = 0.7381888F;
            // 
            // label10
            // 
            this.label10.Height = 0.2337598F;
            this.label10.HyperLink = null;
            this.label10.Left = 1.882F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label10.Text = "Account";
            this.label10.Top = 1.259303F;
            this.label10.Width = 0.9220001F;
            // 
            // label18
            // 
            this.label18.Height = 0.2337598F;
            this.label18.HyperLink = null;
            this.label18.Left = 8.003F;
            this.label18.Name = "label18";
            this.label18.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label18.Text = "Adjustments";
            this.label18.Top = 1.259F;
            this.label18.Width = 0.8267716F;
            // 
            // label26
            // 
            this.label26.Height = 0.1968504F;
            this.label26.HyperLink = null;
            this.label26.Left = 0F;
            this.label26.Name = "label26";
            this.label26.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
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
            this.lblClient.Width = 6.344658F;
            // 
            // line6
            // 
            this.line6.Height = 0.003054976F;
            this.line6.Left = 0F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 1.246945F;
            this.line6.Width = 11.1F;
            this.line6.X1 = 0F;
            this.line6.X2 = 11.1F;
            this.line6.Y1 = 1.246945F;
            this.line6.Y2 = 1.25F;
            // 
            // line7
            // 
            this.line7.Height = 0.0007050037F;
            this.line7.Left = 0F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 1.48F;
            this.line7.Width = 11.1F;
            this.line7.X1 = 0F;
            this.line7.X2 = 11.1F;
            this.line7.Y1 = 1.480705F;
            this.line7.Y2 = 1.48F;
            // 
            // lblEnd
            // 
            this.lblEnd.Height = 0.1968504F;
            this.lblEnd.HyperLink = null;
            this.lblEnd.Left = 7.427001F;
            this.lblEnd.Name = "label31";
            this.lblEnd.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.lblEnd.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.lblEnd.Text = "Year End";
            this.lblEnd.Top = 0.574F;
            this.lblEnd.Width = 0.9535436F;
            // 
            // label32
            // 
            this.label32.Height = 0.1968504F;
            this.label32.HyperLink = null;
            this.label32.Left = 7.427001F;
            this.label32.Name = "label32";
            this.label32.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label32.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.label32.Text = "Partner Review By";
            this.label32.Top = 0.845F;
            this.label32.Width = 0.9535436F;
            // 
            // label27
            // 
            this.label27.Height = 0.1968505F;
            this.label27.HyperLink = null;
            this.label27.Left = 0F;
            this.label27.Name = "label27";
            this.label27.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label27.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.label27.Text = "Prepared By";
            this.label27.Top = 0.8406126F;
            this.label27.Width = 0.9104331F;
            // 
            // lblPreparedBy
            // 
            this.lblPreparedBy.Height = 0.1968504F;
            this.lblPreparedBy.HyperLink = null;
            this.lblPreparedBy.Left = 0.9369259F;
            this.lblPreparedBy.Name = "lblPrintedBy";
            this.lblPreparedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblPreparedBy.Text = "";
            this.lblPreparedBy.Top = 0.8406126F;
            this.lblPreparedBy.Width = 2.678074F;
            // 
            // label28
            // 
            this.label28.Height = 0.1968505F;
            this.label28.HyperLink = null;
            this.label28.Left = 3.666658F;
            this.label28.Name = "label28";
            this.label28.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label28.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.label28.Text = "Reviewed By";
            this.label28.Top = 0.845F;
            this.label28.Width = 0.9104331F;
            // 
            // lblReviewedBy
            // 
            this.lblReviewedBy.Height = 0.1968504F;
            this.lblReviewedBy.HyperLink = null;
            this.lblReviewedBy.Left = 4.614F;
            this.lblReviewedBy.Name = "lblReviewedBy";
            this.lblReviewedBy.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblReviewedBy.Text = "";
            this.lblReviewedBy.Top = 0.845F;
            this.lblReviewedBy.Width = 2.678074F;
            // 
            // label33
            // 
            this.label33.Height = 0.2362204F;
            this.label33.HyperLink = null;
            this.label33.Left = 10.484F;
            this.label33.Name = "label33";
            this.label33.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label33.Text = "Change";
            this.label33.Top = 1.259F;
            this.label33.Width = 0.6153547F;
            // 
            // label1
            // 
            this.label1.Height = 0.2337599F;
            this.label1.HyperLink = null;
            this.label1.Left = 7.154F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label1.Text = "Transactions";
            this.label1.Top = 1.259F;
            this.label1.Width = 0.8489174F;
            // 
            // label19
            // 
            this.label19.Height = 0.2337599F;
            this.label19.HyperLink = null;
            this.label19.Left = 0F;
            this.label19.Name = "label19";
            this.label19.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label19.Text = "Client";
            this.label19.Top = 1.259F;
            this.label19.Width = 1.857F;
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
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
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
            this.groupFooter1.Height = 0.7022802F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Final";
            this.textBox1.Height = 0.1968504F;
            this.textBox1.Left = 8.830001F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox1.SummaryGroup = "TrialBalance";
            this.textBox1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox1.Text = "8 888 888 888.88";
            this.textBox1.Top = 0.1476934F;
            this.textBox1.Width = 0.8267716F;
            // 
            // line2
            // 
            this.line2.Height = 0.0009055138F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 3F;
            this.line2.Name = "line2";
            this.line2.Top = 0.3690945F;
            this.line2.Width = 11.1F;
            this.line2.X1 = 0F;
            this.line2.X2 = 11.1F;
            this.line2.Y1 = 0.3690945F;
            this.line2.Y2 = 0.37F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "Adjustments";
            this.textBox5.Height = 0.1968504F;
            this.textBox5.Left = 8.003F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox5.SummaryGroup = "TrialBalance";
            this.textBox5.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox5.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox5.Text = "8 888 888 888.88";
            this.textBox5.Top = 0.1476934F;
            this.textBox5.Width = 0.8267716F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "OpeningBalance";
            this.textBox6.Height = 0.1968504F;
            this.textBox6.Left = 6.327606F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox6.SummaryGroup = "TrialBalance";
            this.textBox6.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox6.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox6.Text = "8 888 888 888.88";
            this.textBox6.Top = 0.1476934F;
            this.textBox6.Width = 0.8267716F;
            // 
            // line5
            // 
            this.line5.Height = 0.001031496F;
            this.line5.Left = 0F;
            this.line5.LineWeight = 3F;
            this.line5.Name = "line5";
            this.line5.Top = 0.122F;
            this.line5.Width = 11.1F;
            this.line5.X1 = 0F;
            this.line5.X2 = 11.1F;
            this.line5.Y1 = 0.1230315F;
            this.line5.Y2 = 0.122F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Prior";
            this.textBox3.Height = 0.1968504F;
            this.textBox3.Left = 9.657001F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox3.SummaryGroup = "TrialBalance";
            this.textBox3.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox3.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox3.Text = "8 888 888 888.88";
            this.textBox3.Top = 0.1476934F;
            this.textBox3.Width = 0.8267716F;
            // 
            // txtNPL_Final
            // 
            this.txtNPL_Final.DataField = "Final";
            this.txtNPL_Final.Height = 0.1968504F;
            this.txtNPL_Final.Left = 8.830001F;
            this.txtNPL_Final.Name = "txtNPL_Final";
            this.txtNPL_Final.OutputFormat = resources.GetString("txtNPL_Final.OutputFormat");
            this.txtNPL_Final.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtNPL_Final.SummaryGroup = "TrialBalance";
            this.txtNPL_Final.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtNPL_Final.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtNPL_Final.Text = "8 888 888 888.88";
            this.txtNPL_Final.Top = 0.3814532F;
            this.txtNPL_Final.Width = 0.8267716F;
            // 
            // line8
            // 
            this.line8.Height = 0.008646607F;
            this.line8.Left = 0F;
            this.line8.LineWeight = 3F;
            this.line8.Name = "line8";
            this.line8.Top = 0.6061762F;
            this.line8.Width = 11.1F;
            this.line8.X1 = 0F;
            this.line8.X2 = 11.1F;
            this.line8.Y1 = 0.6061762F;
            this.line8.Y2 = 0.6148228F;
            // 
            // txtNPL_Adjustments
            // 
            this.txtNPL_Adjustments.DataField = "Adjustments";
            this.txtNPL_Adjustments.Height = 0.1968504F;
            this.txtNPL_Adjustments.Left = 8.003F;
            this.txtNPL_Adjustments.Name = "txtNPL_Adjustments";
            this.txtNPL_Adjustments.OutputFormat = resources.GetString("txtNPL_Adjustments.OutputFormat");
            this.txtNPL_Adjustments.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtNPL_Adjustments.SummaryGroup = "TrialBalance";
            this.txtNPL_Adjustments.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtNPL_Adjustments.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtNPL_Adjustments.Text = "8 888 888 888.88";
            this.txtNPL_Adjustments.Top = 0.3814532F;
            this.txtNPL_Adjustments.Width = 0.8267716F;
            // 
            // txtNPL_OpeningBalance
            // 
            this.txtNPL_OpeningBalance.DataField = "OpeningBalance";
            this.txtNPL_OpeningBalance.Height = 0.1968504F;
            this.txtNPL_OpeningBalance.Left = 6.327606F;
            this.txtNPL_OpeningBalance.Name = "txtNPL_OpeningBalance";
            this.txtNPL_OpeningBalance.OutputFormat = resources.GetString("txtNPL_OpeningBalance.OutputFormat");
            this.txtNPL_OpeningBalance.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtNPL_OpeningBalance.SummaryGroup = "TrialBalance";
            this.txtNPL_OpeningBalance.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtNPL_OpeningBalance.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtNPL_OpeningBalance.Text = "8 888 888 888.88";
            this.txtNPL_OpeningBalance.Top = 0.3814532F;
            this.txtNPL_OpeningBalance.Width = 0.8267716F;
            // 
            // txtNPL_Prior
            // 
            this.txtNPL_Prior.DataField = "Prior";
            this.txtNPL_Prior.Height = 0.1968504F;
            this.txtNPL_Prior.Left = 9.657001F;
            this.txtNPL_Prior.Name = "txtNPL_Prior";
            this.txtNPL_Prior.OutputFormat = resources.GetString("txtNPL_Prior.OutputFormat");
            this.txtNPL_Prior.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtNPL_Prior.SummaryGroup = "TrialBalance";
            this.txtNPL_Prior.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtNPL_Prior.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtNPL_Prior.Text = "8 888 888 888.88";
            this.txtNPL_Prior.Top = 0.3814532F;
            this.txtNPL_Prior.Width = 0.8267716F;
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
            this.textBox4.Left = 7.176F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox4.SummaryGroup = "TrialBalance";
            this.textBox4.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox4.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox4.Text = "8 888 888 888.88";
            this.textBox4.Top = 0.1476934F;
            this.textBox4.Width = 0.8267716F;
            // 
            // txtNPL_Transactions
            // 
            this.txtNPL_Transactions.DataField = "Transactions";
            this.txtNPL_Transactions.Height = 0.1968504F;
            this.txtNPL_Transactions.Left = 7.176F;
            this.txtNPL_Transactions.Name = "txtNPL_Transactions";
            this.txtNPL_Transactions.OutputFormat = resources.GetString("textBox7.OutputFormat");
            this.txtNPL_Transactions.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtNPL_Transactions.SummaryGroup = "TrialBalance";
            this.txtNPL_Transactions.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtNPL_Transactions.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtNPL_Transactions.Text = "8 888 888 888.88";
            this.txtNPL_Transactions.Top = 0.3814532F;
            this.txtNPL_Transactions.Width = 0.8267716F;
            // 
            // rptFinalTrialBalanceLandscape
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 11.14583F;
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
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
