/*
 * Prints a turnover and profit table: a page header with title and column labels repeated on each
 * page, one 0.2-inch detail row per data row, and a footer with print time and page count.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace DormeVik.Reports
{
    /// <summary>
    /// The turnover / profit report: one row per client and tax year (ProvisionalTaxItem rows).
    /// </summary>
    public class rptProvisionalTax : SectionReport
    {
        public rptProvisionalTax()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stamped from the local clock as each footer is laid out, so each page shows its own
        /// time.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            this.lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
        }

        #region ActiveReports Designer generated code
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Label lblReportName;
        private Label lblClient;
        private Label lblTaxYear;
        private Label lblTurnOver;
        private Label lblProfitBeforeTax;
        private Label lblProfitAfterTax;
        private Label lblAuditFees;
        private TextBox txtClient;
        private TextBox txtTaxYear;
        private TextBox txtTurnOver;
        private TextBox txtProfitBeforeTax;
        private TextBox txtProfitAfterTax;
        private TextBox txtAuditFees;
        private Label lblDatePrinted;
        private ReportInfo reportInfo1;

        /// <summary>
        /// The four money columns use the format #,##0.00 for positives and brackets for negatives,
        /// so -1234.5 prints as (1,234.50).
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.pageFooter = new PageFooter();
            this.lblReportName = new Label();
            this.lblClient = new Label();
            this.lblTaxYear = new Label();
            this.lblTurnOver = new Label();
            this.lblProfitBeforeTax = new Label();
            this.lblProfitAfterTax = new Label();
            this.lblAuditFees = new Label();
            this.txtClient = new TextBox();
            this.txtTaxYear = new TextBox();
            this.txtTurnOver = new TextBox();
            this.txtProfitBeforeTax = new TextBox();
            this.txtProfitAfterTax = new TextBox();
            this.txtAuditFees = new TextBox();
            this.lblDatePrinted = new Label();
            this.reportInfo1 = new ReportInfo();
            // 
            // pageHeader
            // 
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Text = "Turnover / Profit Report";
            this.lblReportName.Left = 0F;
            this.lblReportName.Top = 0F;
            this.lblReportName.Width = 7.2F;
            this.lblReportName.Height = 0.33F;
            this.lblClient.Name = "lblClient";
            this.lblClient.Text = "Client";
            this.lblClient.Left = 0F;
            this.lblClient.Top = 0.4F;
            this.lblClient.Width = 2.2F;
            this.lblClient.Height = 0.2F;
            this.lblTaxYear.Name = "lblTaxYear";
            this.lblTaxYear.Text = "Year";
            this.lblTaxYear.Left = 2.2F;
            this.lblTaxYear.Top = 0.4F;
            this.lblTaxYear.Width = 0.6F;
            this.lblTaxYear.Height = 0.2F;
            this.lblTurnOver.Name = "lblTurnOver";
            this.lblTurnOver.Text = "Turnover";
            this.lblTurnOver.Left = 2.8F;
            this.lblTurnOver.Top = 0.4F;
            this.lblTurnOver.Width = 1.1F;
            this.lblTurnOver.Height = 0.2F;
            this.lblProfitBeforeTax.Name = "lblProfitBeforeTax";
            this.lblProfitBeforeTax.Text = "Profit before Tax";
            this.lblProfitBeforeTax.Left = 3.9F;
            this.lblProfitBeforeTax.Top = 0.4F;
            this.lblProfitBeforeTax.Width = 1.1F;
            this.lblProfitBeforeTax.Height = 0.2F;
            this.lblProfitAfterTax.Name = "lblProfitAfterTax";
            this.lblProfitAfterTax.Text = "Profit after Tax";
            this.lblProfitAfterTax.Left = 5F;
            this.lblProfitAfterTax.Top = 0.4F;
            this.lblProfitAfterTax.Width = 1.1F;
            this.lblProfitAfterTax.Height = 0.2F;
            this.lblAuditFees.Name = "lblAuditFees";
            this.lblAuditFees.Text = "Audit Fees";
            this.lblAuditFees.Left = 6.1F;
            this.lblAuditFees.Top = 0.4F;
            this.lblAuditFees.Width = 1.1F;
            this.lblAuditFees.Height = 0.2F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Height = 0.65F;
            this.pageHeader.Controls.AddRange(new ARControl[] { this.lblReportName, this.lblClient, this.lblTaxYear, this.lblTurnOver, this.lblProfitBeforeTax, this.lblProfitAfterTax, this.lblAuditFees });
            // 
            // detail
            // 
            this.txtClient.Name = "txtClient";
            this.txtClient.DataField = "Client";
            this.txtClient.Left = 0F;
            this.txtClient.Top = 0F;
            this.txtClient.Width = 2.2F;
            this.txtClient.Height = 0.2F;
            this.txtTaxYear.Name = "txtTaxYear";
            this.txtTaxYear.DataField = "TaxYear";
            this.txtTaxYear.Left = 2.2F;
            this.txtTaxYear.Top = 0F;
            this.txtTaxYear.Width = 0.6F;
            this.txtTaxYear.Height = 0.2F;
            this.txtTurnOver.Name = "txtTurnOver";
            this.txtTurnOver.DataField = "TurnOver";
            this.txtTurnOver.OutputFormat = "#,##0.00;(#,##0.00)";
            this.txtTurnOver.Left = 2.8F;
            this.txtTurnOver.Top = 0F;
            this.txtTurnOver.Width = 1.1F;
            this.txtTurnOver.Height = 0.2F;
            this.txtProfitBeforeTax.Name = "txtProfitBeforeTax";
            this.txtProfitBeforeTax.DataField = "ProfitBeforeTax";
            this.txtProfitBeforeTax.OutputFormat = "#,##0.00;(#,##0.00)";
            this.txtProfitBeforeTax.Left = 3.9F;
            this.txtProfitBeforeTax.Top = 0F;
            this.txtProfitBeforeTax.Width = 1.1F;
            this.txtProfitBeforeTax.Height = 0.2F;
            this.txtProfitAfterTax.Name = "txtProfitAfterTax";
            this.txtProfitAfterTax.DataField = "ProfitAfterTax";
            this.txtProfitAfterTax.OutputFormat = "#,##0.00;(#,##0.00)";
            this.txtProfitAfterTax.Left = 5F;
            this.txtProfitAfterTax.Top = 0F;
            this.txtProfitAfterTax.Width = 1.1F;
            this.txtProfitAfterTax.Height = 0.2F;
            this.txtAuditFees.Name = "txtAuditFees";
            this.txtAuditFees.DataField = "AuditFees";
            this.txtAuditFees.OutputFormat = "#,##0.00;(#,##0.00)";
            this.txtAuditFees.Left = 6.1F;
            this.txtAuditFees.Top = 0F;
            this.txtAuditFees.Width = 1.1F;
            this.txtAuditFees.Height = 0.2F;
            this.detail.Name = "detail";
            this.detail.Height = 0.2F;
            this.detail.Controls.AddRange(new ARControl[] { this.txtClient, this.txtTaxYear, this.txtTurnOver, this.txtProfitBeforeTax, this.txtProfitAfterTax, this.txtAuditFees });
            // 
            // pageFooter
            // 
            this.lblDatePrinted.Name = "lblDatePrinted";
            this.lblDatePrinted.Left = 0F;
            this.lblDatePrinted.Top = 0.05F;
            this.lblDatePrinted.Width = 3.6F;
            this.lblDatePrinted.Height = 0.2F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.FormatString = "Page {PageNumber} of {PageCount} ";
            this.reportInfo1.Left = 5.2F;
            this.reportInfo1.Top = 0.05F;
            this.reportInfo1.Width = 2F;
            this.reportInfo1.Height = 0.2F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Height = 0.3F;
            this.pageFooter.Controls.AddRange(new ARControl[] { this.lblDatePrinted, this.reportInfo1 });
            this.pageFooter.Format += new EventHandler(this.pageFooter_Format);
            // 
            // rptProvisionalTax
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.2F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
        }
        #endregion
    }
}
