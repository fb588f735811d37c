/*
 * Renders an ActiveReports section report of lead schedule rows, grouped by MapNo, with per-group
 * subtotals and grand totals for the opening, adjusting, drafting, final, prior and second-prior
 * columns. The constructor stores the caller's report details, and the event handlers read them to
 * fill header and footer captions. ReportStart fixes margins and, for clients whose path lacks
 * "BIG IFRS", hides the Prior 2 columns and narrows the layout. Format handlers hide the page
 * header on the first page and collapse detail rows and group footers whose Final, Prior and
 * Prior2 values are all zero. The report footer copies the note text into a public field.
 */
namespace DormeVik.Reports
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;

    public class rptLeadSchedules : SectionReport
    {
        /// <summary>
        /// Per-instance flag, cleared by the first pageHeader_Format call; it is never set back to
        /// true.
        /// </summary>
        private bool bFirstPage = true;
        private Classes.ReportDetailsClass reportDetails;
        /// <summary>
        /// Holds the Note field text as last formatted by reportFooter1_Format, so it stays null
        /// until the report footer has been formatted.
        /// </summary>
        public string sLeadNote;

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblClient;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblYearEnd;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPartnerReviewedBy;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatePrinted;
        /// <summary>
        /// Group header keyed on MapNo; subtotals in groupFooter1 reset at each new MapNo value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader TrialBalance;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        /// <summary>
        /// Group subtotal boxes (txtSubFinal, txtSubPrior, txtSubPrior2) are read in
        /// groupFooter1_Format to decide whether the footer is shown.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSubFinal;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportName2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28;
        private GrapeCity.ActiveReports.SectionReportModel.Label label29;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEnd;
        private GrapeCity.ActiveReports.SectionReportModel.Label label32;
        /// <summary>
        /// txtFinal, txtPrior and txtPrior2 are read in detail_Format to decide whether a row is
        /// shown.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFinal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDraftingAdjusting;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNormalAdjusting;
        private GrapeCity.ActiveReports.SectionReportModel.Label label30;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOpeningBalance;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPrior;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSubPrior;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNoteHeader;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNote;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPreparedBy;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReviewedBy;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblLead;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPrior2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSubPrior2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTickMarks;

        /// <summary>
        /// InitializeComponent must run first so the controls exist. Every handler reads
        /// reportDetails, so a null argument only fails once the report starts.
        /// </summary>
        public rptLeadSchedules(Classes.ReportDetailsClass reportDetailsIn)
        {
            #region ReportInitialization
            InitializeComponent();
            reportDetails = reportDetailsIn;
            #endregion
        }

        /// <summary>
        /// The two leading spaces inset each value from the bordered caption box beside it. The
        /// year-end date is printed with the "dd MMMM yyyy" pattern in the current culture.
        /// </summary>
        private void reportHeader1_Format(object sender, EventArgs e)
        {
            lblClient.Text = "  " + reportDetails.ClientName;
            lblYearEnd.Text = "  " + reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");
            lblPartnerReviewedBy.Text = "  " + reportDetails.PartnerReviewedBy;
            lblPreparedBy.Text = "  " + reportDetails.PreparedBy;
            lblReviewedBy.Text = "  " + reportDetails.ReviewedBy;

            // With OverrideDates set, the caption changes to "Period End"; the date shown is still
            // TaxYearEndDate.
            if (reportDetails.OverrideDates)
            {
                lblEnd.Text = "Period End";
            }
        }

        /// <summary>
        /// Runs for each page, so the printed time is when that page's footer was formatted.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
            // Keeps only the text before the first " - ". For example, "C1 - Cash" gives IndexOf 2
            // and the label reads "C1"; a name without the separator is shown whole.
            int leadEnd = reportDetails.ReportName.IndexOf(" - ");
            lblLead.Text = leadEnd >= 0 ? reportDetails.ReportName.Substring(0, leadEnd) : reportDetails.ReportName;
        }

        /// <summary>
        /// Runs once before any section is formatted, so the layout changes below apply to every
        /// page. All four margins are set to 0.45 inches.
        /// </summary>
        private void rptFinalTrialBalance_ReportStart(object sender, EventArgs e)
        {
            lblReportName.Text = reportDetails.ReportName;
            lblReportName2.Text = reportDetails.ReportName;

            base.PageSettings.Margins.Top = 0.45f;
            base.PageSettings.Margins.Bottom = 0.45f;
            base.PageSettings.Margins.Left = 0.45f;
            base.PageSettings.Margins.Right = 0.45f;

            // The match is case-insensitive because the path is upper-cased first. Without "BIG
            // IFRS", the Prior 2 detail, subtotal, grand-total and page-header column are hidden.
            if (!reportDetails.ClientPath.ToUpper().Contains("BIG IFRS"))
            {
                txtSubPrior2.Visible = false;
                txtPrior2.Visible = false;
                label26.Visible = false;
                textBox11.Visible = false;

                // Moves the header and footer captions left to fit the narrower print width set
                // below.
                label2.Location = new PointF(5.50539f, 0.04921260f);
                label5.Location = new PointF(6.499374f, 0.04921260f);
                label22.Location = new PointF(5.90881f, 0);
                label24.Location = new PointF(6.573193f, 0);
                lblDatePrinted.Location = new PointF(5.339567f, 0.2054626f);
                lblLead.Location = new PointF(6.28f,0);
                // Narrower than the 8.105479 set in InitializeComponent because the Prior 2 column
                // is gone.
                this.PrintWidth = 7.295768f;
            }
        }

        /// <summary>
        /// The report header already prints the column titles on page one, so the repeating page
        /// header is shown only from page two on.
        /// </summary>
        private void pageHeader_Format(object sender, EventArgs e)
        {
            if (bFirstPage)
            {
                pageHeader.Visible = false;
                bFirstPage = false;
            }
            else
            {
                pageHeader.Visible = true;
            }
        }

        private void reportFooter1_Format(object sender, EventArgs e)
        {
            // The "Notes:" caption appears only when the bound Note text is non-empty.
            if (txtNote.Text == null || txtNote.Text.Length == 0)
            {
                lblNoteHeader.Visible = false;
            }
            else
            {
                lblNoteHeader.Visible = true;
            }

            sLeadNote = txtNote.Text;
        }

        /// <summary>
        /// A row is kept if the sum of the absolute values of Final, Prior and Prior2 is positive.
        /// Each is made absolute by deleting "-" from its string form. For example, -150, 0 and 0
        /// gives 150 + 0 + 0 = 150 &gt; 0, so the height is 0.2. All zeros gives 0, which collapses
        /// the row. Opening and adjustment columns are not considered. If any of the three values
        /// is null, the height is left as last set. Text that double.Parse cannot read in the
        /// current culture throws.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            if (txtFinal.Value != null && txtPrior.Value != null && txtPrior2.Value != null)
            {
                if ((double.Parse(txtFinal.Value.ToString().Replace("-", "")) + double.Parse(txtPrior.Value.ToString().Replace("-", "")) + double.Parse(txtPrior2.Value.ToString().Replace("-", ""))) > 0)
                {
                    detail.Height = (float)0.2;
                }
                else
                {
                    detail.Height = (float)0.0;
                }
            }
        }

        /// <summary>
        /// Uses the same absolute-sum test on the MapNo group subtotals. Either the full 0.8-inch
        /// footer, with the MapNo, LinkType, Reference and Details labels, is shown, or it
        /// collapses to zero height.
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs e)
        {
            if (double.Parse(txtSubFinal.Value.ToString().Replace("-", "")) + double.Parse(txtSubPrior.Value.ToString().Replace("-", "")) + double.Parse(txtSubPrior2.Value.ToString().Replace("-", "")) > 0)
            {
                this.groupFooter1.Height = (float)0.8;
            }
            else
            {
                this.groupFooter1.Height = (float)0.0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout on A4 paper (8.27 by 11.69 inches). Sections are added in order:
        /// report header, page header, MapNo group header, detail, group footer, page footer,
        /// report footer. Group-footer boxes are subtotals reset per group. Report-footer boxes are
        /// grand totals over all rows. The Format and ReportStart handlers are attached here, so
        /// renaming a handler means changing its hookup in this method.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptLeadSchedules));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lblReportName2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtFinal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDraftingAdjusting = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNormalAdjusting = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOpeningBalance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPrior = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPrior2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblDatePrinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblLead = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTickMarks = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReportName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblClient = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.lblYearEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPartnerReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPreparedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.lblNoteHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNote = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TrialBalance = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtSubFinal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSubPrior = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtSubPrior2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDraftingAdjusting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNormalAdjusting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrior2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTickMarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubPrior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubPrior2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportName2,
            this.label16,
            this.label15,
            this.label12,
            this.label17,
            this.label11,
            this.line3,
            this.line4,
            this.label22,
            this.label24,
            this.label1,
            this.label7,
            this.line8,
            this.label26});
            this.pageHeader.Height = 1.21875F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // lblReportName2
            // 
            this.lblReportName2.Height = 0.3307087F;
            this.lblReportName2.HyperLink = null;
            this.lblReportName2.Left = 0F;
            this.lblReportName2.Name = "lblReportName2";
            this.lblReportName2.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.lblReportName2.Text = "Lead Schedules";
            this.lblReportName2.Top = 0.246063F;
            this.lblReportName2.Width = 8.070867F;
            // 
            // label16
            // 
            this.label16.Height = 0.2337599F;
            this.label16.HyperLink = null;
            this.label16.Left = 4.482201F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label16.Text = "Drafting";
            this.label16.Top = 0.7627953F;
            this.label16.Width = 1.078823F;
            // 
            // label15
            // 
            this.label15.Height = 0.2337599F;
            this.label15.HyperLink = null;
            this.label15.Left = 3.368274F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label15.Text = "Adjusting";
            this.label15.Top = 0.7627953F;
            this.label15.Width = 1.048557F;
            // 
            // label12
            // 
            this.label12.Height = 0.2337599F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.5782481F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label12.Text = "Name";
            this.label12.Top = 0.7627953F;
            this.label12.Width = 1.919291F;
            // 
            // label17
            // 
            this.label17.Height = 0.2337598F;
            this.label17.HyperLink = null;
            this.label17.Left = 5.597933F;
            this.label17.Name = "label17";
            this.label17.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label17.Text = "Final";
            this.label17.Top = 0.7627953F;
            this.label17.Width = 0.8243112F;
            // 
            // label11
            // 
            this.label11.Height = 0.2337598F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label11.Text = "Account";
            this.label11.Top = 0.7627953F;
            this.label11.Width = 0.5536417F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.7627953F;
            this.line3.Width = 8.070867F;
            this.line3.X1 = 0F;
            this.line3.X2 = 8.070867F;
            this.line3.Y1 = 0.7627953F;
            this.line3.Y2 = 0.7627953F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.9965551F;
            this.line4.Width = 8.070867F;
            this.line4.X1 = 0F;
            this.line4.X2 = 8.070867F;
            this.line4.Y1 = 0.9965551F;
            this.line4.Y2 = 0.9965551F;
            // 
            // label22
            // 
            this.label22.Height = 0.1845472F;
            this.label22.HyperLink = null;
            this.label22.Left = 6.732284F;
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
            this.label24.Left = 7.401575F;
            this.label24.Name = "label24";
            this.label24.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label24.Text = "JalraVia ™";
            this.label24.Top = 0F;
            this.label24.Width = 0.6397638F;
            // 
            // label1
            // 
            this.label1.Height = 0.2337599F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.526F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label1.Text = "Opening";
            this.label1.Top = 0.7627953F;
            this.label1.Width = 0.8081529F;
            // 
            // label7
            // 
            this.label7.Height = 0.2337598F;
            this.label7.HyperLink = null;
            this.label7.Left = 6.434547F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label7.Text = "Prior";
            this.label7.Top = 0.7627953F;
            this.label7.Width = 0.8243112F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 0F;
            this.line8.LineWeight = 2F;
            this.line8.Name = "line8";
            this.line8.Top = 0.5805036F;
            this.line8.Width = 8.070867F;
            this.line8.X1 = 0F;
            this.line8.X2 = 8.070867F;
            this.line8.Y1 = 0.5805036F;
            this.line8.Y2 = 0.5805036F;
            // 
            // label26
            // 
            this.label26.Height = 0.2337598F;
            this.label26.HyperLink = null;
            this.label26.Left = 7.244095F;
            this.label26.Name = "label26";
            this.label26.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label26.Text = "Prior 2";
            this.label26.Top = 0.7627953F;
            this.label26.Width = 0.8243112F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
            this.label20,
            this.label21,
            this.txtFinal,
            this.txtDraftingAdjusting,
            this.txtNormalAdjusting,
            this.txtOpeningBalance,
            this.txtPrior,
            this.txtPrior2});
            this.detail.Height = 0.21875F;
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
            this.line1.Top = 0.02271982F;
            this.line1.Width = 8.070867F;
            this.line1.X1 = 0F;
            this.line1.X2 = 8.070867F;
            this.line1.Y1 = 0.02271982F;
            this.line1.Y2 = 0.02271982F;
            // 
            // label20
            // 
            this.label20.DataField = "Name";
            this.label20.Height = 0.1599409F;
            this.label20.HyperLink = null;
            this.label20.Left = 0.5782481F;
            this.label20.MultiLine = false;
            this.label20.Name = "label20";
            this.label20.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label20.Text = "Name";
            this.label20.Top = 0.03502296F;
            this.label20.Width = 1.931594F;
            // 
            // label21
            // 
            this.label21.DataField = "AccountNo";
            this.label21.Height = 0.1599409F;
            this.label21.HyperLink = null;
            this.label21.Left = 0F;
            this.label21.MultiLine = false;
            this.label21.Name = "label21";
            this.label21.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label21.Text = "Account";
            this.label21.Top = 0.03502296F;
            this.label21.Width = 0.5536417F;
            // 
            // txtFinal
            // 
            this.txtFinal.DataField = "Final";
            this.txtFinal.Height = 0.1599409F;
            this.txtFinal.Left = 5.597933F;
            this.txtFinal.Name = "txtFinal";
            this.txtFinal.OutputFormat = resources.GetString("txtFinal.OutputFormat");
            this.txtFinal.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtFinal.Text = "8 888 888 888.88";
            this.txtFinal.Top = 0.03502296F;
            this.txtFinal.Width = 0.8243112F;
            // 
            // txtDraftingAdjusting
            // 
            this.txtDraftingAdjusting.DataField = "DraftingAdjustments";
            this.txtDraftingAdjusting.Height = 0.1599409F;
            this.txtDraftingAdjusting.Left = 4.466043F;
            this.txtDraftingAdjusting.Name = "txtDraftingAdjusting";
            this.txtDraftingAdjusting.OutputFormat = resources.GetString("txtDraftingAdjusting.OutputFormat");
            this.txtDraftingAdjusting.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtDraftingAdjusting.Text = "8 888 888 888.88";
            this.txtDraftingAdjusting.Top = 0.03502296F;
            this.txtDraftingAdjusting.Width = 1.09498F;
            // 
            // txtNormalAdjusting
            // 
            this.txtNormalAdjusting.DataField = "NormalAdjustments";
            this.txtNormalAdjusting.Height = 0.1599409F;
            this.txtNormalAdjusting.Left = 3.383366F;
            this.txtNormalAdjusting.Name = "txtNormalAdjusting";
            this.txtNormalAdjusting.OutputFormat = resources.GetString("txtNormalAdjusting.OutputFormat");
            this.txtNormalAdjusting.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtNormalAdjusting.Text = "8 888 888 888.88";
            this.txtNormalAdjusting.Top = 0.03502296F;
            this.txtNormalAdjusting.Width = 1.033465F;
            // 
            // txtOpeningBalance
            // 
            this.txtOpeningBalance.DataField = "OpeningBalance";
            this.txtOpeningBalance.Height = 0.1599409F;
            this.txtOpeningBalance.Left = 2.497539F;
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.OutputFormat = resources.GetString("txtOpeningBalance.OutputFormat");
            this.txtOpeningBalance.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtOpeningBalance.Text = "8 888 888 888.88";
            this.txtOpeningBalance.Top = 0.03502296F;
            this.txtOpeningBalance.Width = 0.8243112F;
            // 
            // txtPrior
            // 
            this.txtPrior.DataField = "Prior";
            this.txtPrior.Height = 0.1599409F;
            this.txtPrior.Left = 6.434547F;
            this.txtPrior.Name = "txtPrior";
            this.txtPrior.OutputFormat = resources.GetString("txtPrior.OutputFormat");
            this.txtPrior.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtPrior.Text = "8 888 888 888.88";
            this.txtPrior.Top = 0.03502296F;
            this.txtPrior.Width = 0.8243112F;
            // 
            // txtPrior2
            // 
            this.txtPrior2.DataField = "Prior2";
            this.txtPrior2.Height = 0.1599409F;
            this.txtPrior2.Left = 7.244095F;
            this.txtPrior2.Name = "txtPrior2";
            this.txtPrior2.OutputFormat = resources.GetString("txtPrior2.OutputFormat");
            this.txtPrior2.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.txtPrior2.Text = "8 888 888 888.88";
            this.txtPrior2.Top = 0.03502296F;
            this.txtPrior2.Width = 0.8243112F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1,
            this.lblDatePrinted,
            this.line13,
            this.lblLead,
            this.lblTickMarks});
            this.pageFooter.Height = 0.4690944F;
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
            this.reportInfo1.Top = 0.2054626F;
            this.reportInfo1.Width = 8.070867F;
            // 
            // lblDatePrinted
            // 
            this.lblDatePrinted.Height = 0.1968504F;
            this.lblDatePrinted.HyperLink = null;
            this.lblDatePrinted.Left = 6.173721F;
            this.lblDatePrinted.Name = "lblDatePrinted";
            this.lblDatePrinted.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.lblDatePrinted.Text = "Date Printed";
            this.lblDatePrinted.Top = 0.2054626F;
            this.lblDatePrinted.Width = 1.894685F;
            // 
            // line13
            // 
            this.line13.Height = 0F;
            this.line13.Left = 0F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0.1979167F;
            this.line13.Width = 8.070867F;
            this.line13.X1 = 0F;
            this.line13.X2 = 8.070867F;
            this.line13.Y1 = 0.1979167F;
            this.line13.Y2 = 0.1979167F;
            // 
            // lblLead
            // 
            this.lblLead.Height = 0.1968504F;
            this.lblLead.HyperLink = null;
            this.lblLead.Left = 7.047244F;
            this.lblLead.Name = "lblLead";
            this.lblLead.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.lblLead.Text = "Lead";
            this.lblLead.Top = 0F;
            this.lblLead.Width = 1.023622F;
            // 
            // lblTickMarks
            // 
            this.lblTickMarks.Height = 0.1968504F;
            this.lblTickMarks.HyperLink = null;
            this.lblTickMarks.Left = 0F;
            this.lblTickMarks.Name = "lblTickMarks";
            this.lblTickMarks.Style = "font-family: Calibri; font-size: 7.8pt; font-weight: normal; text-align: left; vertical-align: middle; ddo-char-set: 0";
            this.lblTickMarks.Text = "β = Agreed To  √ = Vouched  Ʌ  = Cast  ϟ = Traced  ɸ = Immaterial  C = Calculated  CC = Cross Cast  βtb = Agreed to TB  βly = Agreed to LY  FS = Forward to FS";
            this.lblTickMarks.Top = 0F;
            this.lblTickMarks.Width = 7.007874F;
            // 
            // lblReportName
            // 
            this.lblReportName.Height = 0.3307087F;
            this.lblReportName.HyperLink = null;
            this.lblReportName.Left = 0F;
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.lblReportName.Text = "Lead Schedules";
            this.lblReportName.Top = 0.2952756F;
            this.lblReportName.Width = 8.070867F;
            // 
            // label5
            // 
            this.label5.Height = 0.1845472F;
            this.label5.HyperLink = null;
            this.label5.Left = 7.322835F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label5.Text = "JalraVia ™";
            this.label5.Top = 0.03937008F;
            this.label5.Width = 0.7135829F;
            // 
            // label2
            // 
            this.label2.Height = 0.1845472F;
            this.label2.HyperLink = null;
            this.label2.Left = 6.338583F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label2.Text = "Processed by";
            this.label2.Top = 0.03937008F;
            this.label2.Width = 1.055446F;
            // 
            // label3
            // 
            this.label3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Height = 0.1968504F;
            this.label3.HyperLink = null;
            this.label3.Left = 0F;
            this.label3.Name = "label3";
            this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label3.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.label3.Text = "Client";
            this.label3.Top = 0.7504922F;
            this.label3.Width = 0.9104331F;
            // 
            // lblClient
            // 
            this.lblClient.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblClient.Height = 0.1968504F;
            this.lblClient.HyperLink = null;
            this.lblClient.Left = 0.9473426F;
            this.lblClient.Name = "lblClient";
            this.lblClient.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblClient.Text = "";
            this.lblClient.Top = 0.7504922F;
            this.lblClient.Width = 3.777067F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportName,
            this.lblYearEnd,
            this.lblPartnerReviewedBy,
            this.label29,
            this.label10,
            this.label27,
            this.label9,
            this.label28,
            this.label2,
            this.label5,
            this.label3,
            this.lblClient,
            this.line6,
            this.line7,
            this.lblEnd,
            this.label32,
            this.label4,
            this.label13,
            this.label8,
            this.lblPreparedBy,
            this.label18,
            this.lblReviewedBy,
            this.line9,
            this.label25});
            this.reportHeader1.Height = 1.811024F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // lblYearEnd
            // 
            this.lblYearEnd.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblYearEnd.Height = 0.1968504F;
            this.lblYearEnd.HyperLink = null;
            this.lblYearEnd.Left = 5.757874F;
            this.lblYearEnd.Name = "lblYearEnd";
            this.lblYearEnd.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblYearEnd.Text = "";
            this.lblYearEnd.Top = 0.7480316F;
            this.lblYearEnd.Width = 2.312993F;
            // 
            // lblPartnerReviewedBy
            // 
            this.lblPartnerReviewedBy.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblPartnerReviewedBy.Height = 0.1968504F;
            this.lblPartnerReviewedBy.HyperLink = null;
            this.lblPartnerReviewedBy.Left = 5.757874F;
            this.lblPartnerReviewedBy.Name = "lblDatePrintedHeader";
            this.lblPartnerReviewedBy.Style = "font-family: Calibri; font-size: 8.25pt; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.lblPartnerReviewedBy.Text = "";
            this.lblPartnerReviewedBy.Top = 1.023622F;
            this.lblPartnerReviewedBy.Width = 2.312993F;
            // 
            // label29
            // 
            this.label29.Height = 0.2337598F;
            this.label29.HyperLink = null;
            this.label29.Left = 5.608349F;
            this.label29.Name = "label29";
            this.label29.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label29.Text = "Final";
            this.label29.Top = 1.427165F;
            this.label29.Width = 0.8138945F;
            // 
            // label10
            // 
            this.label10.Height = 0.2337598F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.5782481F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label10.Text = "Name";
            this.label10.Top = 1.427165F;
            this.label10.Width = 1.99311F;
            // 
            // label27
            // 
            this.label27.Height = 0.2337599F;
            this.label27.HyperLink = null;
            this.label27.Left = 3.545358F;
            this.label27.Name = "label27";
            this.label27.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label27.Text = "Adjusting";
            this.label27.Top = 1.427165F;
            this.label27.Width = 0.8837764F;
            // 
            // label9
            // 
            this.label9.Height = 0.2337598F;
            this.label9.HyperLink = null;
            this.label9.Left = 0F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label9.Text = "Account";
            this.label9.Top = 1.427165F;
            this.label9.Width = 0.5536417F;
            // 
            // label28
            // 
            this.label28.Height = 0.2337599F;
            this.label28.HyperLink = null;
            this.label28.Left = 4.503035F;
            this.label28.Name = "label28";
            this.label28.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label28.Text = "Drafting";
            this.label28.Top = 1.427165F;
            this.label28.Width = 1.057989F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 1.427165F;
            this.line6.Width = 8.070867F;
            this.line6.X1 = 0F;
            this.line6.X2 = 8.070867F;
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
            this.line7.Width = 8.070867F;
            this.line7.X1 = 0F;
            this.line7.X2 = 8.070867F;
            this.line7.Y1 = 1.660925F;
            this.line7.Y2 = 1.660925F;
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
            this.label32.Text = "Partner Review By";
            this.label32.Top = 1.021062F;
            this.label32.Width = 0.9535436F;
            // 
            // label4
            // 
            this.label4.Height = 0.2337599F;
            this.label4.HyperLink = null;
            this.label4.Left = 2.628281F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label4.Text = "Opening";
            this.label4.Top = 1.427165F;
            this.label4.Width = 0.7058728F;
            // 
            // label13
            // 
            this.label13.Height = 0.2337598F;
            this.label13.HyperLink = null;
            this.label13.Left = 6.434547F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label13.Text = "Prior";
            this.label13.Top = 1.427165F;
            this.label13.Width = 0.8243112F;
            // 
            // label8
            // 
            this.label8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label8.Height = 0.1968505F;
            this.label8.HyperLink = null;
            this.label8.Left = 0F;
            this.label8.Name = "label8";
            this.label8.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label8.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.label8.Text = "Prepared By";
            this.label8.Top = 1.020833F;
            this.label8.Width = 0.9104331F;
            // 
            // lblPreparedBy
            // 
            this.lblPreparedBy.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblPreparedBy.Height = 0.1968504F;
            this.lblPreparedBy.HyperLink = null;
            this.lblPreparedBy.Left = 0.9473426F;
            this.lblPreparedBy.Name = "lblPrintedBy";
            this.lblPreparedBy.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblPreparedBy.Text = "";
            this.lblPreparedBy.Top = 1.020833F;
            this.lblPreparedBy.Width = 1.41437F;
            // 
            // label18
            // 
            this.label18.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label18.Height = 0.1968505F;
            this.label18.HyperLink = null;
            this.label18.Left = 2.416667F;
            this.label18.Name = "label18";
            this.label18.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label18.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.label18.Text = "Reviewed By";
            this.label18.Top = 1.024976F;
            this.label18.Width = 0.9104331F;
            // 
            // lblReviewedBy
            // 
            this.lblReviewedBy.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblReviewedBy.Height = 0.1968504F;
            this.lblReviewedBy.HyperLink = null;
            this.lblReviewedBy.Left = 3.364009F;
            this.lblReviewedBy.Name = "lblReviewedBy";
            this.lblReviewedBy.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.lblReviewedBy.Text = "";
            this.lblReviewedBy.Top = 1.024976F;
            this.lblReviewedBy.Width = 1.360401F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 0F;
            this.line9.LineWeight = 2F;
            this.line9.Name = "line9";
            this.line9.Top = 0.6198733F;
            this.line9.Width = 8.070867F;
            this.line9.X1 = 0F;
            this.line9.X2 = 8.070867F;
            this.line9.Y1 = 0.6198733F;
            this.line9.Y2 = 0.6198733F;
            // 
            // label25
            // 
            this.label25.Height = 0.2337598F;
            this.label25.HyperLink = null;
            this.label25.Left = 7.244095F;
            this.label25.Name = "label25";
            this.label25.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label25.Text = "Prior 2";
            this.label25.Top = 1.427165F;
            this.label25.Width = 0.8243112F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.CanShrink = true;
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblNoteHeader,
            this.txtNote,
            this.textBox1,
            this.line11,
            this.textBox3,
            this.textBox4,
            this.line12,
            this.textBox7,
            this.textBox8,
            this.label19,
            this.textBox11});
            this.reportFooter1.Height = 0.90625F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // lblNoteHeader
            // 
            this.lblNoteHeader.Height = 0.1968504F;
            this.lblNoteHeader.HyperLink = null;
            this.lblNoteHeader.Left = 0F;
            this.lblNoteHeader.Name = "lblNoteHeader";
            this.lblNoteHeader.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.lblNoteHeader.Text = "Notes:";
            this.lblNoteHeader.Top = 0.2916667F;
            this.lblNoteHeader.Width = 8.070867F;
            // 
            // txtNote
            // 
            this.txtNote.CanShrink = true;
            this.txtNote.DataField = "Note";
            this.txtNote.Height = 0.1614173F;
            this.txtNote.Left = 0F;
            this.txtNote.Name = "txtNote";
            this.txtNote.OutputFormat = resources.GetString("txtNote.OutputFormat");
            this.txtNote.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.txtNote.Text = "Note";
            this.txtNote.Top = 0.5008202F;
            this.txtNote.Width = 8.070867F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Final";
            this.textBox1.Height = 0.1968504F;
            this.textBox1.Left = 5.597933F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox1.SummaryGroup = "TrialBalance";
            this.textBox1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox1.Text = "8 888 888 888.88";
            this.textBox1.Top = 0.05524123F;
            this.textBox1.Width = 0.8243112F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 0F;
            this.line11.LineWeight = 2F;
            this.line11.Name = "line11";
            this.line11.Top = 0.2766979F;
            this.line11.Width = 8.070867F;
            this.line11.X1 = 0F;
            this.line11.X2 = 8.070867F;
            this.line11.Y1 = 0.2766979F;
            this.line11.Y2 = 0.2766979F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "DraftingAdjustments";
            this.textBox3.Height = 0.1968504F;
            this.textBox3.Left = 4.466043F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox3.SummaryGroup = "TrialBalance";
            this.textBox3.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox3.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox3.Text = "8 888 888 888.88";
            this.textBox3.Top = 0.05524123F;
            this.textBox3.Width = 1.09498F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "NormalAdjustments";
            this.textBox4.Height = 0.1968504F;
            this.textBox4.Left = 3.383366F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox4.SummaryGroup = "TrialBalance";
            this.textBox4.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox4.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox4.Text = "8 888 888 888.88";
            this.textBox4.Top = 0.05524123F;
            this.textBox4.Width = 1.033465F;
            // 
            // line12
            // 
            this.line12.Height = 0F;
            this.line12.Left = 0F;
            this.line12.LineWeight = 2F;
            this.line12.Name = "line12";
            this.line12.Top = 0.0306349F;
            this.line12.Width = 8.070867F;
            this.line12.X1 = 0F;
            this.line12.X2 = 8.070867F;
            this.line12.Y1 = 0.0306349F;
            this.line12.Y2 = 0.0306349F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "OpeningBalance";
            this.textBox7.Height = 0.1968504F;
            this.textBox7.Left = 2.497539F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = resources.GetString("textBox7.OutputFormat");
            this.textBox7.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox7.SummaryGroup = "TrialBalance";
            this.textBox7.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox7.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox7.Text = "8 888 888 888.88";
            this.textBox7.Top = 0.05524123F;
            this.textBox7.Width = 0.8243112F;
            // 
            // textBox8
            // 
            this.textBox8.DataField = "Prior";
            this.textBox8.Height = 0.1968504F;
            this.textBox8.Left = 6.417323F;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = resources.GetString("textBox8.OutputFormat");
            this.textBox8.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox8.SummaryGroup = "TrialBalance";
            this.textBox8.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox8.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox8.Text = "8 888 888 888.88";
            this.textBox8.Top = 0.05524123F;
            this.textBox8.Width = 0.8243112F;
            // 
            // label19
            // 
            this.label19.Height = 0.2337598F;
            this.label19.HyperLink = null;
            this.label19.Left = 0F;
            this.label19.Name = "label19";
            this.label19.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
            this.label19.Text = "Grand Totals";
            this.label19.Top = 0.04166667F;
            this.label19.Width = 1.199475F;
            // 
            // textBox11
            // 
            this.textBox11.DataField = "Prior2";
            this.textBox11.Height = 0.1968504F;
            this.textBox11.Left = 7.244095F;
            this.textBox11.Name = "textBox11";
            this.textBox11.OutputFormat = resources.GetString("textBox11.OutputFormat");
            this.textBox11.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox11.SummaryGroup = "TrialBalance";
            this.textBox11.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox11.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox11.Text = "8 888 888 888.88";
            this.textBox11.Top = 0.05524123F;
            this.textBox11.Width = 0.8243112F;
            // 
            // TrialBalance
            // 
            this.TrialBalance.DataField = "MapNo";
            this.TrialBalance.Height = 0.02083333F;
            this.TrialBalance.Name = "TrialBalance";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtSubFinal,
            this.line2,
            this.textBox5,
            this.textBox6,
            this.line5,
            this.label30,
            this.label23,
            this.label6,
            this.textBox2,
            this.txtSubPrior,
            this.label14,
            this.line10,
            this.txtSubPrior2});
            this.groupFooter1.Height = 0.8125F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // txtSubFinal
            // 
            this.txtSubFinal.DataField = "Final";
            this.txtSubFinal.Height = 0.1968504F;
            this.txtSubFinal.Left = 5.597933F;
            this.txtSubFinal.Name = "txtSubFinal";
            this.txtSubFinal.OutputFormat = resources.GetString("txtSubFinal.OutputFormat");
            this.txtSubFinal.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtSubFinal.SummaryGroup = "TrialBalance";
            this.txtSubFinal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtSubFinal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtSubFinal.Text = "8 888 888 888.88";
            this.txtSubFinal.Top = 0.2706693F;
            this.txtSubFinal.Width = 0.8243112F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.492126F;
            this.line2.Width = 8.070867F;
            this.line2.X1 = 0F;
            this.line2.X2 = 8.070867F;
            this.line2.Y1 = 0.492126F;
            this.line2.Y2 = 0.492126F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "DraftingAdjustments";
            this.textBox5.Height = 0.1968504F;
            this.textBox5.Left = 4.466043F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox5.SummaryGroup = "TrialBalance";
            this.textBox5.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox5.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox5.Text = "8 888 888 888.88";
            this.textBox5.Top = 0.2706693F;
            this.textBox5.Width = 1.09498F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "NormalAdjustments";
            this.textBox6.Height = 0.1968504F;
            this.textBox6.Left = 3.383366F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox6.SummaryGroup = "TrialBalance";
            this.textBox6.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox6.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox6.Text = "8 888 888 888.88";
            this.textBox6.Top = 0.2706693F;
            this.textBox6.Width = 1.033465F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.246063F;
            this.line5.Width = 8.070867F;
            this.line5.X1 = 0F;
            this.line5.X2 = 8.070867F;
            this.line5.Y1 = 0.246063F;
            this.line5.Y2 = 0.246063F;
            // 
            // label30
            // 
            this.label30.DataField = "MapNo";
            this.label30.Height = 0.1599409F;
            this.label30.HyperLink = null;
            this.label30.Left = 0F;
            this.label30.Name = "label30";
            this.label30.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label30.Text = "88.888.888";
            this.label30.Top = 0.0738189F;
            this.label30.Width = 0.5526574F;
            // 
            // label23
            // 
            this.label23.DataField = "LinkType";
            this.label23.Height = 0.1599409F;
            this.label23.HyperLink = null;
            this.label23.Left = 0.5782481F;
            this.label23.MultiLine = false;
            this.label23.Name = "label23";
            this.label23.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label23.Text = "Type";
            this.label23.Top = 0.0738189F;
            this.label23.Width = 0.8858268F;
            // 
            // label6
            // 
            this.label6.DataField = "Details";
            this.label6.Height = 0.1599409F;
            this.label6.HyperLink = null;
            this.label6.Left = 0F;
            this.label6.MultiLine = false;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: bottom; ddo-char-set: 0";
            this.label6.Text = "Link";
            this.label6.Top = 0.2952756F;
            this.label6.Width = 2.522146F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "OpeningBalance";
            this.textBox2.Height = 0.1968504F;
            this.textBox2.Left = 2.497539F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.textBox2.SummaryGroup = "TrialBalance";
            this.textBox2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox2.Text = "8 888 888 888.88";
            this.textBox2.Top = 0.2706693F;
            this.textBox2.Width = 0.8243112F;
            // 
            // txtSubPrior
            // 
            this.txtSubPrior.DataField = "Prior";
            this.txtSubPrior.Height = 0.1968504F;
            this.txtSubPrior.Left = 6.417323F;
            this.txtSubPrior.Name = "txtSubPrior";
            this.txtSubPrior.OutputFormat = resources.GetString("txtSubPrior.OutputFormat");
            this.txtSubPrior.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtSubPrior.SummaryGroup = "TrialBalance";
            this.txtSubPrior.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtSubPrior.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtSubPrior.Text = "8 888 888 888.88";
            this.txtSubPrior.Top = 0.2706693F;
            this.txtSubPrior.Width = 0.8243112F;
            // 
            // label14
            // 
            this.label14.DataField = "Reference";
            this.label14.Height = 0.1599409F;
            this.label14.HyperLink = null;
            this.label14.Left = 1.587107F;
            this.label14.MultiLine = false;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.label14.Text = "Reference";
            this.label14.Top = 0.0738189F;
            this.label14.Width = 1.721211F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 0F;
            this.line10.LineColor = System.Drawing.Color.DimGray;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.007094751F;
            this.line10.Width = 8.070867F;
            this.line10.X1 = 0F;
            this.line10.X2 = 8.070867F;
            this.line10.Y1 = 0.007094751F;
            this.line10.Y2 = 0.007094751F;
            // 
            // txtSubPrior2
            // 
            this.txtSubPrior2.DataField = "Prior2";
            this.txtSubPrior2.Height = 0.1968504F;
            this.txtSubPrior2.Left = 7.244095F;
            this.txtSubPrior2.Name = "txtSubPrior2";
            this.txtSubPrior2.OutputFormat = resources.GetString("txtSubPrior2.OutputFormat");
            this.txtSubPrior2.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtSubPrior2.SummaryGroup = "TrialBalance";
            this.txtSubPrior2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtSubPrior2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtSubPrior2.Text = "8 888 888 888.88";
            this.txtSubPrior2.Top = 0.2706693F;
            this.txtSubPrior2.Width = 0.8243112F;
            // 
            // rptLeadSchedules
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.105479F;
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
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDraftingAdjusting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNormalAdjusting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrior2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTickMarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartnerReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubPrior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubPrior2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
