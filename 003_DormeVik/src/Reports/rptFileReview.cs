/*
 * Builds a printable file review list with ActiveReports: a report header showing client, year
 * end, print date and preparer/reviewer from the ReportDetailsClass passed to the constructor,
 * then rows grouped by "Group" and then by "Menu", and a report footer with totals. Each group of
 * the "Group" field ends with a page break after its footer. detail_Format updates the counter
 * fields once per row and reportFooter1_Format turns them into "x of y" strings, so the totals
 * depend on every detail row being formatted first.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Drawing;
using DormeVik.Classes;

namespace DormeVik.Reports
{
    public class rptFileReview : SectionReport
    {
        /// <summary>
        /// Starts true so the first page header formatted is hidden, since the report header on
        /// page one already carries the same column captions; pageHeader_Format then sets it false.
        /// </summary>
        bool bFirstPage = true;
        /// <summary>
        /// Running totals for the whole report, raised in detail_Format and never reset between
        /// groups.
        /// </summary>
        int iItems;
        int iReviewed;
        int iExceptions;
        int iNotApplicable;

        ReportDetailsClass reportDetails;

        /// <summary>
        /// The details object is read in reportHeader1_Format, so passing null fails when the
        /// header is formatted rather than here.
        /// </summary>
        public rptFileReview(ReportDetailsClass reportDetailsIn)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.reportDetails = reportDetailsIn;
        }

        #region ActiveReports Designer generated code





        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private Shape shape1;
        private Label lblYearEnd;
        private Label lblDatePrintedHeader;
        private Label lblReportNameHeader;
        private Label label19;
        private Label label25;
        private Label label26;
        private Label lblClient;
        private Picture picture1;
        private Line line6;
        private Line line7;
        private Label lblEnd;
        private Label label32;
        private Label label27;
        private Label lblPreparedBy;
        private Label label28;
        private Label lblReviewedBy;
        private Shape lblReportNamePS;
        private Label label1;
        private Label lblReportName2;
        private Label label16;
        private Label label14;
        private Label label11;
        private Line line3;
        private Line line4;
        private Label label22;
        private Label label24;
        private Picture picture2;
        private Label lblItem;
        private TextBox txtDateReviewed;
        private TextBox txtReviewedBy;
        private ReportInfo reportInfo1;
        private Label lblDatePrinted;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label7;
        private CheckBox chkReviewed;
        private Line lineSep;
        private TextBox txtNote;
        private Label label8;
        private Label label10;
        private CheckBox chkException;
        private Label label9;
        private Line line1;
        private Line line5;
        private Label label13;
        private Label label15;
        private Label lblReviewed;
        private Label lblExceptions;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private Label lblException;
        private Line line8;
        private Line line9;
        private Label label6;
        private Line line2;
        private CheckBox chkNotApplicable;
        private Label label12;
        private Label label5;
        private Label label17;
        private Label lblNotApplicable;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ActiveReports Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptFileReview));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lblReportNamePS = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReportName2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picture2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.lblItem = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDateReviewed = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkReviewed = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.lineSep = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtNote = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chkException = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkNotApplicable = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblDatePrinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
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
            this.lblEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPreparedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReviewed = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblExceptions = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNotApplicable = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblException = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateReviewed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReviewedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReviewed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkException)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotApplicable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrintedHeader)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExceptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotApplicable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblException)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblReportNamePS,
            this.label1,
            this.lblReportName2,
            this.label16,
            this.label14,
            this.label11,
            this.line3,
            this.line4,
            this.label22,
            this.label24,
            this.picture2,
            this.label10,
            this.label12});
            this.pageHeader.Height = 1.104167F;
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
            // label1
            // 
            this.label1.Height = 0.2337598F;
            this.label1.HyperLink = null;
            this.label1.Left = 6.247129F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: left; vertica" +
    "l-align: middle; ddo-char-set: 0";
            this.label1.Text = "Date Reviewed";
            this.label1.Top = 0.7627953F;
            this.label1.Width = 0.8243112F;
            // 
            // lblReportName2
            // 
            this.lblReportName2.Height = 0.3321851F;
            this.lblReportName2.HyperLink = null;
            this.lblReportName2.Left = 0F;
            this.lblReportName2.Name = "lblReportName2";
            this.lblReportName2.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.lblReportName2.Text = "File Review Report";
            this.lblReportName2.Top = 0.246063F;
            this.lblReportName2.Width = 6.505496F;
            // 
            // label16
            // 
            this.label16.Height = 0.2337598F;
            this.label16.HyperLink = null;
            this.label16.Left = 4.311106F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: justify; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.label16.Text = "Reviewed By";
            this.label16.Top = 0.7627953F;
            this.label16.Width = 0.8243112F;
            // 
            // label14
            // 
            this.label14.Height = 0.2337598F;
            this.label14.HyperLink = null;
            this.label14.Left = 1.165358F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label14.Text = "Item";
            this.label14.Top = 0.7627953F;
            this.label14.Width = 0.5905513F;
            // 
            // label11
            // 
            this.label11.Height = 0.2337598F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label11.Text = "Reviewed";
            this.label11.Top = 0.7627953F;
            this.label11.Width = 0.5223916F;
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
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.9965551F;
            this.line4.Width = 7.246555F;
            this.line4.X1 = 0F;
            this.line4.X2 = 7.246555F;
            this.line4.Y1 = 0.9965551F;
            this.line4.Y2 = 0.9965551F;
            // 
            // label22
            // 
            this.label22.Height = 0.1845472F;
            this.label22.HyperLink = null;
            this.label22.Left = 5.201362F;
            this.label22.Name = "label22";
            this.label22.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: middl" +
    "e; ddo-char-set: 0";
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
            this.label24.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; ve" +
    "rtical-align: middle; ddo-char-set: 0";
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
            this.label10.Height = 0.2337599F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.5167323F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label10.Text = "E";
            this.label10.Top = 0.7627953F;
            this.label10.Width = 0.1107283F;
            // 
            // label12
            // 
            this.label12.Height = 0.2337598F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.738189F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label12.Text = "N/A";
            this.label12.Top = 0.7627953F;
            this.label12.Width = 0.2706693F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblItem,
            this.txtDateReviewed,
            this.txtReviewedBy,
            this.chkReviewed,
            this.lineSep,
            this.txtNote,
            this.label8,
            this.chkException,
            this.chkNotApplicable});
            this.detail.Height = 0.4895833F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // lblItem
            // 
            this.lblItem.DataField = "Item";
            this.lblItem.Height = 0.1599409F;
            this.lblItem.HyperLink = null;
            this.lblItem.Left = 1.09498F;
            this.lblItem.MultiLine = false;
            this.lblItem.Name = "lblItem";
            this.lblItem.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; vertical-align: bottom" +
    "; ddo-char-set: 0";
            this.lblItem.Text = "Item";
            this.lblItem.Top = 0.04363525F;
            this.lblItem.Width = 3.126558F;
            // 
            // txtDateReviewed
            // 
            this.txtDateReviewed.DataField = "DateReviewed";
            this.txtDateReviewed.Height = 0.1599409F;
            this.txtDateReviewed.Left = 6.163795F;
            this.txtDateReviewed.Name = "txtDateReviewed";
            this.txtDateReviewed.OutputFormat = resources.GetString("txtDateReviewed.OutputFormat");
            this.txtDateReviewed.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.txtDateReviewed.Text = "Date Reviewed";
            this.txtDateReviewed.Top = 0.04166667F;
            this.txtDateReviewed.Width = 1.074311F;
            // 
            // txtReviewedBy
            // 
            this.txtReviewedBy.DataField = "ReviewedBy";
            this.txtReviewedBy.Height = 0.1599409F;
            this.txtReviewedBy.Left = 4.311106F;
            this.txtReviewedBy.Name = "txtReviewedBy";
            this.txtReviewedBy.OutputFormat = resources.GetString("txtReviewedBy.OutputFormat");
            this.txtReviewedBy.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; ver" +
    "tical-align: bottom; ddo-char-set: 0";
            this.txtReviewedBy.Text = "Reviewed By";
            this.txtReviewedBy.Top = 0.04166667F;
            this.txtReviewedBy.Width = 1.855561F;
            // 
            // chkReviewed
            // 
            this.chkReviewed.DataField = "Reviewed";
            this.chkReviewed.Height = 0.1666667F;
            this.chkReviewed.Left = 0.1353347F;
            this.chkReviewed.Name = "chkReviewed";
            this.chkReviewed.Style = "";
            this.chkReviewed.Text = null;
            this.chkReviewed.Top = 0.03690945F;
            this.chkReviewed.Width = 0.1770833F;
            // 
            // lineSep
            // 
            this.lineSep.Height = 0F;
            this.lineSep.Left = 0F;
            this.lineSep.LineColor = System.Drawing.Color.Silver;
            this.lineSep.LineWeight = 1F;
            this.lineSep.Name = "lineSep";
            this.lineSep.Top = 0.4375F;
            this.lineSep.Width = 7.246555F;
            this.lineSep.X1 = 0F;
            this.lineSep.X2 = 7.246555F;
            this.lineSep.Y1 = 0.4375F;
            this.lineSep.Y2 = 0.4375F;
            // 
            // txtNote
            // 
            this.txtNote.DataField = "Note";
            this.txtNote.Height = 0.1599409F;
            this.txtNote.Left = 1.09498F;
            this.txtNote.Name = "txtNote";
            this.txtNote.OutputFormat = resources.GetString("txtNote.OutputFormat");
            this.txtNote.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: left; vertic" +
    "al-align: bottom; ddo-char-set: 0";
            this.txtNote.Text = "Reviewed By";
            this.txtNote.Top = 0.246063F;
            this.txtNote.Width = 6.084727F;
            // 
            // label8
            // 
            this.label8.Height = 0.1599409F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.4301189F;
            this.label8.MultiLine = false;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: bottom; ddo-char-set: 0";
            this.label8.Text = "Note:";
            this.label8.Top = 0.2484826F;
            this.label8.Width = 0.470308F;
            // 
            // chkException
            // 
            this.chkException.DataField = "Exception";
            this.chkException.Height = 0.1666667F;
            this.chkException.Left = 0.4429134F;
            this.chkException.Name = "chkException";
            this.chkException.Style = "color: DarkRed";
            this.chkException.Text = null;
            this.chkException.Top = 0.03690945F;
            this.chkException.Width = 0.1770833F;
            // 
            // chkNotApplicable
            // 
            this.chkNotApplicable.DataField = "NotApplicable";
            this.chkNotApplicable.Height = 0.1666667F;
            this.chkNotApplicable.Left = 0.738189F;
            this.chkNotApplicable.Name = "chkNotApplicable";
            this.chkNotApplicable.Style = "color: DarkRed";
            this.chkNotApplicable.Text = null;
            this.chkNotApplicable.Top = 0.03690945F;
            this.chkNotApplicable.Width = 0.1770833F;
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
            this.reportInfo1.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; font-weig" +
    "ht: bold; text-align: center; ddo-char-set: 0";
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
            this.lblDatePrintedHeader,
            this.lblReportNameHeader,
            this.label19,
            this.label25,
            this.label26,
            this.lblClient,
            this.picture1,
            this.line6,
            this.line7,
            this.lblEnd,
            this.label32,
            this.label27,
            this.lblPreparedBy,
            this.label28,
            this.lblReviewedBy,
            this.label2,
            this.label3,
            this.label4,
            this.label7,
            this.label9,
            this.label5});
            this.reportHeader1.Height = 1.708333F;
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
            this.lblYearEnd.Left = 5.720964F;
            this.lblYearEnd.Name = "lblYearEnd";
            this.lblYearEnd.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bot" +
    "tom; ddo-char-set: 0";
            this.lblYearEnd.Text = null;
            this.lblYearEnd.Top = 0.7504922F;
            this.lblYearEnd.Width = 1.537894F;
            // 
            // lblDatePrintedHeader
            // 
            this.lblDatePrintedHeader.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDatePrintedHeader.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDatePrintedHeader.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDatePrintedHeader.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDatePrintedHeader.Height = 0.1968504F;
            this.lblDatePrintedHeader.HyperLink = null;
            this.lblDatePrintedHeader.Left = 5.720964F;
            this.lblDatePrintedHeader.Name = "lblDatePrintedHeader";
            this.lblDatePrintedHeader.Style = "font-family: Calibri; font-size: 8.25pt; text-align: left; vertical-align: botto" +
    "m; ddo-char-set: 0";
            this.lblDatePrintedHeader.Text = null;
            this.lblDatePrintedHeader.Top = 1.021161F;
            this.lblDatePrintedHeader.Width = 1.537894F;
            // 
            // lblReportNameHeader
            // 
            this.lblReportNameHeader.Height = 0.3321851F;
            this.lblReportNameHeader.HyperLink = null;
            this.lblReportNameHeader.Left = 0F;
            this.lblReportNameHeader.Name = "lblReportNameHeader";
            this.lblReportNameHeader.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; ve" +
    "rtical-align: middle; ddo-char-set: 0";
            this.lblReportNameHeader.Text = "File Review Report";
            this.lblReportNameHeader.Top = 0.2952756F;
            this.lblReportNameHeader.Width = 6.505496F;
            // 
            // label19
            // 
            this.label19.Height = 0.1845472F;
            this.label19.HyperLink = null;
            this.label19.Left = 4.631317F;
            this.label19.Name = "label19";
            this.label19.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: midd" +
    "le; ddo-char-set: 0";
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
            this.label25.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; v" +
    "ertical-align: middle; ddo-char-set: 0";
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
            this.label26.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align" +
    ": right; vertical-align: bottom; ddo-char-set: 0";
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
            this.lblClient.Left = 0.9465067F;
            this.lblClient.Name = "lblClient";
            this.lblClient.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bot" +
    "tom; ddo-char-set: 0";
            this.lblClient.Text = null;
            this.lblClient.Top = 0.7503195F;
            this.lblClient.Width = 3.782021F;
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
            this.lblEnd.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align" +
    ": right; vertical-align: bottom; ddo-char-set: 0";
            this.lblEnd.Text = "Year End";
            this.lblEnd.Top = 0.7503937F;
            this.lblEnd.Width = 0.9106302F;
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
            this.label32.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-alig" +
    "n: right; vertical-align: bottom; ddo-char-set: 0";
            this.label32.Text = "Date Printed";
            this.label32.Top = 1.021062F;
            this.label32.Width = 0.9106302F;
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
            this.label27.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align" +
    ": right; vertical-align: bottom; ddo-char-set: 0";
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
            this.lblPreparedBy.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bo" +
    "ttom; ddo-char-set: 0";
            this.lblPreparedBy.Text = null;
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
            this.label28.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align" +
    ": right; vertical-align: bottom; ddo-char-set: 0";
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
            this.lblReviewedBy.Left = 3.352756F;
            this.lblReviewedBy.Name = "lblReviewedBy";
            this.lblReviewedBy.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bo" +
    "ttom; ddo-char-set: 0";
            this.lblReviewedBy.Text = null;
            this.lblReviewedBy.Top = 1.024803F;
            this.lblReviewedBy.Width = 1.365355F;
            // 
            // label2
            // 
            this.label2.Height = 0.2337598F;
            this.label2.HyperLink = null;
            this.label2.Left = 6.247129F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: left; vertic" +
    "al-align: middle; ddo-char-set: 0";
            this.label2.Text = "Date Reviewed";
            this.label2.Top = 1.427083F;
            this.label2.Width = 0.8243112F;
            // 
            // label3
            // 
            this.label3.Height = 0.2337598F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.311106F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: justify; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.label3.Text = "Reviewed By";
            this.label3.Top = 1.427083F;
            this.label3.Width = 0.8243112F;
            // 
            // label4
            // 
            this.label4.Height = 0.2337598F;
            this.label4.HyperLink = null;
            this.label4.Left = 1.165358F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label4.Text = "Item";
            this.label4.Top = 1.427083F;
            this.label4.Width = 0.5905513F;
            // 
            // label7
            // 
            this.label7.Height = 0.2337598F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.02083333F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label7.Text = "Reviewed";
            this.label7.Top = 1.427083F;
            this.label7.Width = 0.5223916F;
            // 
            // label9
            // 
            this.label9.Height = 0.2337599F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.5167323F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label9.Text = "E";
            this.label9.Top = 1.427083F;
            this.label9.Width = 0.1107283F;
            // 
            // label5
            // 
            this.label5.Height = 0.2337599F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.738189F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.label5.Text = "N/A";
            this.label5.Top = 1.427083F;
            this.label5.Width = 0.2337598F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
            this.line5,
            this.label13,
            this.label15,
            this.lblReviewed,
            this.lblExceptions,
            this.label17,
            this.lblNotApplicable});
            this.reportFooter1.Height = 1.114583F;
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
            this.line5.Top = 0.8612205F;
            this.line5.Width = 7.246555F;
            this.line5.X1 = 0F;
            this.line5.X2 = 7.246555F;
            this.line5.Y1 = 0.8612205F;
            this.line5.Y2 = 0.8612205F;
            // 
            // label13
            // 
            this.label13.Height = 0.1599409F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.4621069F;
            this.label13.MultiLine = false;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: bottom; ddo-char-set: 0";
            this.label13.Text = "Reviewed:";
            this.label13.Top = 0.2604167F;
            this.label13.Width = 0.782808F;
            // 
            // label15
            // 
            this.label15.Height = 0.1599409F;
            this.label15.HyperLink = null;
            this.label15.Left = 0.594485F;
            this.label15.MultiLine = false;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: bottom; ddo-char-set: 0";
            this.label15.Text = "Exceptions:";
            this.label15.Top = 0.4672326F;
            this.label15.Width = 0.6473913F;
            // 
            // lblReviewed
            // 
            this.lblReviewed.Height = 0.1599409F;
            this.lblReviewed.HyperLink = null;
            this.lblReviewed.Left = 1.466787F;
            this.lblReviewed.MultiLine = false;
            this.lblReviewed.Name = "lblReviewed";
            this.lblReviewed.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: bottom; ddo-char-set: 0";
            this.lblReviewed.Text = "items";
            this.lblReviewed.Top = 0.2484826F;
            this.lblReviewed.Width = 0.470308F;
            // 
            // lblExceptions
            // 
            this.lblExceptions.Height = 0.1599409F;
            this.lblExceptions.HyperLink = null;
            this.lblExceptions.Left = 1.466787F;
            this.lblExceptions.MultiLine = false;
            this.lblExceptions.Name = "lblExceptions";
            this.lblExceptions.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: bottom; ddo-char-set: 0";
            this.lblExceptions.Text = "items";
            this.lblExceptions.Top = 0.4672326F;
            this.lblExceptions.Width = 0.470308F;
            // 
            // label17
            // 
            this.label17.Height = 0.1599409F;
            this.label17.HyperLink = null;
            this.label17.Left = 0.2706693F;
            this.label17.MultiLine = false;
            this.label17.Name = "label17";
            this.label17.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: bottom; ddo-char-set: 0";
            this.label17.Text = "Not Applicable:";
            this.label17.Top = 0.6643701F;
            this.label17.Width = 0.9719489F;
            // 
            // lblNotApplicable
            // 
            this.lblNotApplicable.Height = 0.1599409F;
            this.lblNotApplicable.HyperLink = null;
            this.lblNotApplicable.Left = 1.466787F;
            this.lblNotApplicable.MultiLine = false;
            this.lblNotApplicable.Name = "lblNotApplicable";
            this.lblNotApplicable.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold; text-align: right; vert" +
    "ical-align: bottom; ddo-char-set: 0";
            this.lblNotApplicable.Text = "items";
            this.lblNotApplicable.Top = 0.6584235F;
            this.lblNotApplicable.Width = 0.470308F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblException,
            this.line8,
            this.line9});
            this.groupHeader1.DataField = "Group";
            this.groupHeader1.Height = 0.3229167F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblException
            // 
            this.lblException.DataField = "Group";
            this.lblException.Height = 0.2328576F;
            this.lblException.HyperLink = null;
            this.lblException.Left = 9.934108E-09F;
            this.lblException.MultiLine = false;
            this.lblException.Name = "lblException";
            this.lblException.Style = "background-color: Gainsboro; font-family: Calibri; font-size: 9pt; font-weight: " +
    "bold; vertical-align: bottom; ddo-char-set: 1";
            this.lblException.Text = "Menu";
            this.lblException.Top = 0.0625F;
            this.lblException.Width = 7.241142F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 0F;
            this.line8.LineWeight = 3F;
            this.line8.Name = "line8";
            this.line8.Top = 0.2997048F;
            this.line8.Width = 7.246555F;
            this.line8.X1 = 0F;
            this.line8.X2 = 7.246555F;
            this.line8.Y1 = 0.2997048F;
            this.line8.Y2 = 0.2997048F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 0F;
            this.line9.LineWeight = 3F;
            this.line9.Name = "line9";
            this.line9.Top = 0.06532979F;
            this.line9.Width = 7.246555F;
            this.line9.X1 = 0F;
            this.line9.X2 = 7.246555F;
            this.line9.Y1 = 0.06532979F;
            this.line9.Y2 = 0.06532979F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.01041667F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label6,
            this.line2});
            this.groupHeader2.DataField = "Menu";
            this.groupHeader2.Name = "groupHeader2";
            // 
            // label6
            // 
            this.label6.DataField = "Menu";
            this.label6.Height = 0.1599409F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.08333334F;
            this.label6.MultiLine = false;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Calibri; font-size: 9pt; font-weight: bold; vertical-align: bottom; " +
    "ddo-char-set: 1";
            this.label6.Text = "Menu";
            this.label6.Top = 0.07291666F;
            this.label6.Width = 2.730725F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 3F;
            this.line2.Name = "line2";
            this.line2.Top = 0.2476215F;
            this.line2.Width = 7.246555F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.246555F;
            this.line2.Y1 = 0.2476215F;
            this.line2.Y2 = 0.2476215F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Name = "groupFooter2";
            // 
            // rptFileReview
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.333333F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
            "-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
            "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.rptFileReview_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateReviewed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReviewedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReviewed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkException)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotApplicable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatePrintedHeader)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReviewed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExceptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotApplicable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblException)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #endregion

        /// <summary>
        /// Sets a 0.45 inch margin on every side when the run starts, replacing any margins set in
        /// the designer.
        /// </summary>
        private void rptFileReview_ReportStart(object sender, EventArgs e)
        {
            this.PageSettings.Margins.Top = 0.45f;
            this.PageSettings.Margins.Bottom = 0.45f;
            this.PageSettings.Margins.Left = 0.45f;
            this.PageSettings.Margins.Right = 0.45f;
        }

        /// <summary>
        /// Fills the bordered header boxes, with each value preceded by two spaces; dates print as
        /// day, full month name and four-digit year.
        /// </summary>
        private void reportHeader1_Format(object sender, EventArgs e)
        {
            this.lblClient.Text = "  " + reportDetails.ClientName;
            this.lblYearEnd.Text = "  " + reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");
            this.lblDatePrintedHeader.Text = "  " + DateTime.Now.ToString("dd MMMM yyyy");
            this.lblPreparedBy.Text = "  " + reportDetails.PreparedBy;
            this.lblReviewedBy.Text = "  " + reportDetails.ReviewedBy;

            // Only the caption changes to "Period End"; the value shown is still TaxYearEndDate.
            if (reportDetails.OverrideDates)
            {
                this.lblEnd.Text = "Period End";
            }
        }

        private void pageFooter_Format(object sender, EventArgs e)
        {
            // Runs for each page and reads the clock each time, so pages of one run can show
            // different times.
            this.lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
        }

        private void pageHeader_Format(object sender, EventArgs e)
        {
            // Hides the repeated column captions on the first page only; every later page shows
            // them.
            if (this.bFirstPage == true)
            {
                this.pageHeader.Visible = false;
                this.bFirstPage = false;
            }
            else
            {
                this.pageHeader.Visible = true;
            }
        }

        private void detail_Format(object sender, EventArgs e)
        {
            iItems += 1;

            // Rows not ticked as reviewed blank out their bound reviewer and date so no stray
            // values print; only ticked rows count as reviewed.
            if (this.chkReviewed.Checked == false)
            {
                this.txtReviewedBy.Text = string.Empty;
                this.txtDateReviewed.Text = string.Empty;
            }
            else
            {
                iReviewed += 1;
            }

            // The note sits at about 0.25 inch from the row top, so it only fits in the 0.5 inch
            // row; rows without a note shrink to 0.2 inch.
            if (this.txtNote.Text.Length > 0)
            {
                this.detail.Height = 0.5f;
            }
            else
            {
                this.detail.Height = 0.2f;
            }

            // Exception and not-applicable ticks are counted separately, so one row can add to
            // both totals.
            if (this.chkException.Checked == true)
            {
                this.iExceptions += 1;
            }

            if (this.chkNotApplicable.Checked == true)
            {
                this.iNotApplicable += 1;
            }
        }

        private void reportFooter1_Format(object sender, EventArgs e)
        {
            // Each total is shown against all rows in the report, for example 9 reviewed rows out
            // of 12 gives "9 of 12".
            this.lblReviewed.Text = this.iReviewed.ToString() + " of " + this.iItems.ToString();
            this.lblExceptions.Text = this.iExceptions.ToString() + " of " + this.iItems.ToString();
            this.lblNotApplicable.Text = this.iNotApplicable.ToString() + " of " + this.iItems.ToString();
        }
    }
}
