/*
 * Builds a printable risk register as an ActiveReports section report, with one detail block per
 * risk record. The constructor lays out the controls and keeps the report details that the report
 * header shows. When the report starts, it sets the page margins. As each section is formatted,
 * handlers fill in the header labels, hide the repeated title on the first page, stamp the print
 * time in the footer, and replace each risk type id with its display name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DormeVik.Extensions;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace DormeVik.Reports {
  public class rptRiskRegister:SectionReport {
    /// <summary>
    /// Set in the constructor after the layout is built. Only reportHeader1_Format reads it.
    /// </summary>
    private Classes.ReportDetailsClass reportDetails;

    private PageHeader pageHeader;
    private Detail detail;
    private PageFooter pageFooter;
    private ReportHeader reportHeader1;
    private ReportFooter reportFooter1;
    private Shape shape1;
    private Label lblYearEnd;
    private Label lblReportNameHeader;
    private Label label19;
    private Label label25;
    private Label label26;
    private Label lblClient;
    private Picture picture1;
    private Label label32;
    private Label label27;
    private Label label28;
    private Label lblReviewedBy;
    private Shape lblReportNamePS;
    private Label lblReportName2;
    private Label label22;
    private Label label24;
    private Picture picture2;
    private Line lineSep;
    private ReportInfo reportInfo1;
    private Label lblDatePrinted;
    private TextBox textBox2;
    private GroupHeader groupHeader1;
    private GroupFooter groupFooter1;
    private Label label1;
    private Label label2;
    private TextBox riskType;

    /// <summary>
    /// Starts true and is cleared on the first page-header format. Nothing sets it back to true.
    /// </summary>
    Boolean bFirstPage = true;
    private Label lblPartnerReviewedBy;
    private Label lblEnd;
    private Label lblPrepapredBy;
    private TextBox textBox9;
    private Label label5;
    private TextBox textBox5;
    private Label label15;
    private Label label18;
    private TextBox textBox11;
    private Label label20;
    private Label label3;
    private Label label4;
    private Label label6;
    private Label label7;
    private Label label8;
    private Label label9;
    private Label label10;
    /// <summary>
    /// Built once per report instance. Its keys are risk type ids as text, which are matched
    /// against the bound riskType text.
    /// </summary>
    Dictionary<string, DranoVex.Views.RiskTypeItem> riskTypeDictionary = DXD.COLLECTIONS.RiskTypeCollection.AsIdDictionary();

    public rptRiskRegister(Classes.ReportDetailsClass reportDetailsIn) {
      InitializeComponent();
      reportDetails = reportDetailsIn;
    }

    private void rptRiskRegister_ReportStart(object sender, EventArgs e) {
      PageSettings.Margins.Top = 0.45f;
      PageSettings.Margins.Bottom = 0.45f;
      PageSettings.Margins.Left = 0.45f;
      PageSettings.Margins.Right = 0.45f;
    }

    /// <summary>
    /// Each value gets two leading spaces as padding inside its bordered box. OverrideDates changes
    /// only the caption; the date label itself is unchanged.
    /// </summary>
    private void reportHeader1_Format(object sender, EventArgs e) {
      lblReportNameHeader.Text = reportDetails.ReportName + " Report";
      lblReportName2.Text = reportDetails.ReportName + " Report";
      lblClient.Text = "  " + reportDetails.ClientName;
      lblYearEnd.Text = "  " + reportDetails.TaxYearEndDate.ToString("dd MMMM yyyy");
      lblPartnerReviewedBy.Text = "  " + reportDetails.PartnerReviewedBy;
      lblPrepapredBy.Text = "  " + reportDetails.PreparedBy;
      lblReviewedBy.Text = "  " + reportDetails.ReviewedBy;
      if(reportDetails.OverrideDates) {
        lblEnd.Text = "Period End";
      }
    }

    private void pageFooter_Format(object sender, EventArgs e) {
      lblDatePrinted.Text = DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss");
    }

    /// <summary>
    /// The report header already shows the title on page one, so the page header is shown only from
    /// page two on.
    /// </summary>
    private void pageHeader_Format(object sender, EventArgs e) {
      if(bFirstPage) {
        pageHeader.Visible = false;
        bFirstPage = false;
      } else {
        pageHeader.Visible = true;
      }
    }

    /// <summary>
    /// riskType is bound to RiskTypeId. Empty text is skipped, and an id missing from the
    /// dictionary is printed as the raw id.
    /// </summary>
    private void detail_Format(object sender, EventArgs e) {
      DranoVex.Views.RiskTypeItem item;
      if(string.IsNullOrEmpty(riskType.Text)) return;
      if(riskTypeDictionary.TryGetValue(riskType.Text, out item)) riskType.Text = item.RiskType;
    }
    protected override void Dispose(bool disposing) {
      base.Dispose(disposing);
    }

    #region ActiveReports Designer generated code
    /// <summary>
    /// Sizes are in inches. The paper size of 8.27 by 11.69 is A4.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptRiskRegister));
      this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
      this.lblReportNamePS = new GrapeCity.ActiveReports.SectionReportModel.Shape();
      this.lblReportName2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.picture2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
      this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.lineSep = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.riskType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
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
      this.lblEnd = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblPrepapredBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblReviewedBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
      this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riskType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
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
      ((System.ComponentModel.ISupportInitialize)(this.lblPrepapredBy)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).BeginInit();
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
      this.pageHeader.Height = 0.801181F;
      this.pageHeader.Name = "pageHeader";
      this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
      // 
      // lblReportNamePS
      // 
      this.lblReportNamePS.Height = 0.3937008F;
      this.lblReportNamePS.Left = 0F;
      this.lblReportNamePS.Name = "lblReportNamePS";
      this.lblReportNamePS.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(50F);
      this.lblReportNamePS.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
      this.lblReportNamePS.Top = 0.2091535F;
      this.lblReportNamePS.Width = 6.514567F;
      // 
      // lblReportName2
      // 
      this.lblReportName2.Height = 0.3321851F;
      this.lblReportName2.HyperLink = null;
      this.lblReportName2.Left = 0F;
      this.lblReportName2.Name = "lblReportName2";
      this.lblReportName2.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle; ddo-char-set: 0";
      this.lblReportName2.Text = "Risk Register";
      this.lblReportName2.Top = 0.246063F;
      this.lblReportName2.Width = 6.47756F;
      // 
      // label22
      // 
      this.label22.Height = 0.1845472F;
      this.label22.HyperLink = null;
      this.label22.Left = 5.173623F;
      this.label22.Name = "label22";
      this.label22.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: midd" +
    "le; ddo-char-set: 0";
      this.label22.Text = "Processed by";
      this.label22.Top = 0F;
      this.label22.Width = 0.6520669F;
      // 
      // label24
      // 
      this.label24.Height = 0.1845472F;
      this.label24.HyperLink = null;
      this.label24.Left = 5.837993F;
      this.label24.Name = "label24";
      this.label24.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; v" +
    "ertical-align: middle; ddo-char-set: 0";
      this.label24.Text = "JalraVia ™";
      this.label24.Top = 0F;
      this.label24.Width = 0.6397638F;
      // 
      // picture2
      // 
      this.picture2.Height = 0.6889764F;
      this.picture2.ImageData = ((System.IO.Stream)(resources.GetObject("picture2.ImageData")));
      this.picture2.Left = 6.566749F;
      this.picture2.Name = "picture2";
      this.picture2.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
      this.picture2.Top = 0F;
      this.picture2.Width = 0.6889765F;
      // 
      // detail
      // 
      this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox9,
            this.lineSep,
            this.textBox2,
            this.label1,
            this.label2,
            this.label5,
            this.riskType,
            this.textBox5,
            this.label15,
            this.label18,
            this.textBox11,
            this.label20,
            this.label3,
            this.label4,
            this.label6,
            this.label7,
            this.label8,
            this.label9,
            this.label10});
      this.detail.Height = 2.295347F;
      this.detail.Name = "detail";
      this.detail.Format += new System.EventHandler(this.detail_Format);
      // 
      // textBox9
      // 
      this.textBox9.DataField = "FileName";
      this.textBox9.Height = 0.3543307F;
      this.textBox9.Left = 1.061F;
      this.textBox9.Name = "textBox9";
      this.textBox9.OutputFormat = resources.GetString("textBox9.OutputFormat");
      this.textBox9.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; ver" +
    "tical-align: top; ddo-char-set: 0";
      this.textBox9.Text = "FileName";
      this.textBox9.Top = 1.795669F;
      this.textBox9.Width = 2.476F;
      // 
      // lineSep
      // 
      this.lineSep.Height = 0F;
      this.lineSep.Left = 0F;
      this.lineSep.LineColor = System.Drawing.Color.Silver;
      this.lineSep.LineWeight = 1F;
      this.lineSep.Name = "lineSep";
      this.lineSep.Top = 2.798819F;
      this.lineSep.Width = 7.258662F;
      this.lineSep.X1 = 0F;
      this.lineSep.X2 = 7.258662F;
      this.lineSep.Y1 = 2.798819F;
      this.lineSep.Y2 = 2.798819F;
      // 
      // textBox2
      // 
      this.textBox2.DataField = "Description";
      this.textBox2.Height = 0.3543307F;
      this.textBox2.Left = 0.06141733F;
      this.textBox2.Name = "textBox2";
      this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
      this.textBox2.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; ver" +
    "tical-align: top; ddo-char-set: 0";
      this.textBox2.Text = "Risk";
      this.textBox2.Top = 0.6374009F;
      this.textBox2.Width = 7.160631F;
      // 
      // label1
      // 
      this.label1.Height = 0.2F;
      this.label1.HyperLink = null;
      this.label1.Left = 0.06141733F;
      this.label1.Name = "label1";
      this.label1.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold";
      this.label1.Text = "Risk Identified";
      this.label1.Top = 0.437401F;
      this.label1.Width = 1F;
      // 
      // label2
      // 
      this.label2.Height = 0.2F;
      this.label2.HyperLink = null;
      this.label2.Left = 0.06141733F;
      this.label2.Name = "label2";
      this.label2.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold";
      this.label2.Text = "Risk Area";
      this.label2.Top = 0.06141733F;
      this.label2.Width = 1F;
      // 
      // label5
      // 
      this.label5.DataField = "DateAdded";
      this.label5.Height = 0.2F;
      this.label5.HyperLink = null;
      this.label5.Left = 1.061F;
      this.label5.Name = "label5";
      this.label5.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal";
      this.label5.Text = "Added";
      this.label5.Top = 1.016535F;
      this.label5.Width = 1.29F;
      // 
      // riskType
      // 
      this.riskType.DataField = "RiskTypeId";
      this.riskType.Height = 0.1535433F;
      this.riskType.Left = 0.06141733F;
      this.riskType.Name = "riskType";
      this.riskType.OutputFormat = resources.GetString("riskType.OutputFormat");
      this.riskType.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; ver" +
    "tical-align: top; ddo-char-set: 0";
      this.riskType.Text = "Risk";
      this.riskType.Top = 0.2614173F;
      this.riskType.Width = 3.475591F;
      // 
      // textBox5
      // 
      this.textBox5.DataField = "AddedBy";
      this.textBox5.Height = 0.3543307F;
      this.textBox5.Left = 1.061F;
      this.textBox5.Name = "textBox5";
      this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
      this.textBox5.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; ver" +
    "tical-align: top; ddo-char-set: 0";
      this.textBox5.Text = "Added by";
      this.textBox5.Top = 1.216535F;
      this.textBox5.Width = 2.476F;
      // 
      // label15
      // 
      this.label15.DataField = "Menu";
      this.label15.Height = 0.2F;
      this.label15.HyperLink = null;
      this.label15.Left = 1.061F;
      this.label15.Name = "label15";
      this.label15.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal";
      this.label15.Text = "Menu";
      this.label15.Top = 1.595669F;
      this.label15.Width = 1.29F;
      // 
      // label18
      // 
      this.label18.DataField = "DateCompleted";
      this.label18.Height = 0.2F;
      this.label18.HyperLink = null;
      this.label18.Left = 4.638F;
      this.label18.Name = "label18";
      this.label18.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal";
      this.label18.Text = "Date Completed";
      this.label18.Top = 1.017F;
      this.label18.Width = 1.124308F;
      // 
      // textBox11
      // 
      this.textBox11.DataField = "CompletedBy";
      this.textBox11.Height = 0.3543307F;
      this.textBox11.Left = 4.638F;
      this.textBox11.Name = "textBox11";
      this.textBox11.OutputFormat = resources.GetString("textBox11.OutputFormat");
      this.textBox11.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal; text-align: left; ver" +
    "tical-align: top; ddo-char-set: 0";
      this.textBox11.Text = "Completed by";
      this.textBox11.Top = 1.217F;
      this.textBox11.Width = 2.577749F;
      // 
      // label20
      // 
      this.label20.DataField = "Completed";
      this.label20.Height = 0.2F;
      this.label20.HyperLink = null;
      this.label20.Left = 4.638F;
      this.label20.Name = "label20";
      this.label20.Style = "font-family: Calibri; font-size: 8pt; font-weight: normal";
      this.label20.Text = "Addressed";
      this.label20.Top = 1.571F;
      this.label20.Width = 1.124308F;
      // 
      // label3
      // 
      this.label3.Height = 0.2F;
      this.label3.HyperLink = null;
      this.label3.Left = 0.061F;
      this.label3.Name = "label3";
      this.label3.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold";
      this.label3.Text = "Added";
      this.label3.Top = 1.017F;
      this.label3.Width = 1F;
      // 
      // label4
      // 
      this.label4.Height = 0.354F;
      this.label4.HyperLink = null;
      this.label4.Left = 0.061F;
      this.label4.Name = "label4";
      this.label4.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold";
      this.label4.Text = "Added by";
      this.label4.Top = 1.217F;
      this.label4.Width = 1F;
      // 
      // label6
      // 
      this.label6.Height = 0.2F;
      this.label6.HyperLink = null;
      this.label6.Left = 0.061F;
      this.label6.Name = "label6";
      this.label6.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold";
      this.label6.Text = "Menu";
      this.label6.Top = 1.596F;
      this.label6.Width = 1F;
      // 
      // label7
      // 
      this.label7.Height = 0.3539999F;
      this.label7.HyperLink = null;
      this.label7.Left = 0.061F;
      this.label7.Name = "label7";
      this.label7.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold";
      this.label7.Text = "File Name";
      this.label7.Top = 1.796F;
      this.label7.Width = 1F;
      // 
      // label8
      // 
      this.label8.Height = 0.2F;
      this.label8.HyperLink = null;
      this.label8.Left = 3.537F;
      this.label8.Name = "label8";
      this.label8.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold";
      this.label8.Text = "Date Completed";
      this.label8.Top = 1.017F;
      this.label8.Width = 1.061F;
      // 
      // label9
      // 
      this.label9.Height = 0.2F;
      this.label9.HyperLink = null;
      this.label9.Left = 3.537F;
      this.label9.Name = "label9";
      this.label9.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold";
      this.label9.Text = "Addressed";
      this.label9.Top = 1.571F;
      this.label9.Width = 1.061F;
      // 
      // label10
      // 
      this.label10.Height = 0.354F;
      this.label10.HyperLink = null;
      this.label10.Left = 3.537F;
      this.label10.Name = "label10";
      this.label10.Style = "font-family: Calibri; font-size: 8pt; font-weight: bold";
      this.label10.Text = "Completed by";
      this.label10.Top = 1.217F;
      this.label10.Width = 1.061F;
      // 
      // pageFooter
      // 
      this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1,
            this.lblDatePrinted});
      this.pageFooter.Height = 0.21875F;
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
      this.reportInfo1.Top = 0F;
      this.reportInfo1.Width = 7.326378F;
      // 
      // lblDatePrinted
      // 
      this.lblDatePrinted.Height = 0.1968504F;
      this.lblDatePrinted.HyperLink = null;
      this.lblDatePrinted.Left = 5.34567F;
      this.lblDatePrinted.Name = "lblDatePrinted";
      this.lblDatePrinted.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
      this.lblDatePrinted.Text = "Date Printed";
      this.lblDatePrinted.Top = 0F;
      this.lblDatePrinted.Width = 1.931693F;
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
            this.lblEnd,
            this.label32,
            this.label27,
            this.lblPrepapredBy,
            this.label28,
            this.lblReviewedBy});
      this.reportHeader1.Height = 1.322916F;
      this.reportHeader1.Name = "reportHeader1";
      this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
      // 
      // shape1
      // 
      this.shape1.Height = 0.3937008F;
      this.shape1.Left = 0F;
      this.shape1.Name = "shape1";
      this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(50F);
      this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
      this.shape1.Top = 0.2583661F;
      this.shape1.Width = 6.514567F;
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
      this.lblYearEnd.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bot" +
    "tom; ddo-char-set: 0";
      this.lblYearEnd.Text = "";
      this.lblYearEnd.Top = 0.7504923F;
      this.lblYearEnd.Width = 1.50699F;
      // 
      // lblPartnerReviewedBy
      // 
      this.lblPartnerReviewedBy.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      this.lblPartnerReviewedBy.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      this.lblPartnerReviewedBy.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      this.lblPartnerReviewedBy.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      this.lblPartnerReviewedBy.DataField = "";
      this.lblPartnerReviewedBy.Height = 0.1968504F;
      this.lblPartnerReviewedBy.HyperLink = null;
      this.lblPartnerReviewedBy.Left = 5.770079F;
      this.lblPartnerReviewedBy.Name = "lblPartnerReviewedBy";
      this.lblPartnerReviewedBy.Style = "color: Black; font-family: Calibri; font-size: 8.25pt; text-align: left; vertic" +
    "al-align: bottom; ddo-char-set: 0";
      this.lblPartnerReviewedBy.Text = "";
      this.lblPartnerReviewedBy.Top = 1.023622F;
      this.lblPartnerReviewedBy.Width = 1.50699F;
      // 
      // lblReportNameHeader
      // 
      this.lblReportNameHeader.Height = 0.3321851F;
      this.lblReportNameHeader.HyperLink = null;
      this.lblReportNameHeader.Left = 0F;
      this.lblReportNameHeader.Name = "lblReportNameHeader";
      this.lblReportNameHeader.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle; ddo-char-set: 0";
      this.lblReportNameHeader.Text = "Risk Register";
      this.lblReportNameHeader.Top = 0.2952756F;
      this.lblReportNameHeader.Width = 6.502264F;
      // 
      // label19
      // 
      this.label19.Height = 0.1845472F;
      this.label19.HyperLink = null;
      this.label19.Left = 4.638189F;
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
      this.label25.Left = 5.774179F;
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
      this.lblClient.Left = 0.9473426F;
      this.lblClient.Name = "lblClient";
      this.lblClient.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bot" +
    "tom; ddo-char-set: 0";
      this.lblClient.Text = "";
      this.lblClient.Top = 0.7504922F;
      this.lblClient.Width = 3.781185F;
      // 
      // picture1
      // 
      this.picture1.Height = 0.6889764F;
      this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
      this.picture1.Left = 6.597587F;
      this.picture1.Name = "picture1";
      this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
      this.picture1.Top = 0F;
      this.picture1.Width = 0.6889765F;
      // 
      // lblEnd
      // 
      this.lblEnd.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      this.lblEnd.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      this.lblEnd.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      this.lblEnd.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      this.lblEnd.DataField = "";
      this.lblEnd.Height = 0.1968504F;
      this.lblEnd.HyperLink = null;
      this.lblEnd.Left = 4.767323F;
      this.lblEnd.Name = "lblEnd";
      this.lblEnd.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
      this.lblEnd.Style = "background-color: WhiteSmoke; color: Black; font-family: Calibri; font-size: 8.25p" +
    "t; text-align: right; vertical-align: bottom; ddo-char-set: 0";
      this.lblEnd.Text = "Year End";
      this.lblEnd.Top = 0.7505912F;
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
      this.label32.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-alig" +
    "n: right; vertical-align: bottom; ddo-char-set: 0";
      this.label32.Text = "Partner Review By";
      this.label32.Top = 1.02126F;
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
      this.label27.Style = "background-color: WhiteSmoke; font-family: Calibri; font-size: 8.25pt; text-align" +
    ": right; vertical-align: bottom; ddo-char-set: 0";
      this.label27.Text = "Prepared By";
      this.label27.Top = 1.020833F;
      this.label27.Width = 0.9104331F;
      // 
      // lblPrepapredBy
      // 
      this.lblPrepapredBy.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      this.lblPrepapredBy.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      this.lblPrepapredBy.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      this.lblPrepapredBy.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      this.lblPrepapredBy.DataField = "";
      this.lblPrepapredBy.Height = 0.1968504F;
      this.lblPrepapredBy.HyperLink = null;
      this.lblPrepapredBy.Left = 0.9369259F;
      this.lblPrepapredBy.Name = "lblPrepapredBy";
      this.lblPrepapredBy.Style = "color: Black; font-family: Calibri; font-size: 8.25pt; text-align: justify; ver" +
    "tical-align: bottom; ddo-char-set: 0";
      this.lblPrepapredBy.Text = "";
      this.lblPrepapredBy.Top = 1.020833F;
      this.lblPrepapredBy.Width = 1.41437F;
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
      this.lblReviewedBy.Left = 3.353592F;
      this.lblReviewedBy.Name = "lblReviewedBy";
      this.lblReviewedBy.Style = "font-family: Calibri; font-size: 8.25pt; text-align: justify; vertical-align: bo" +
    "ttom; ddo-char-set: 0";
      this.lblReviewedBy.Text = "";
      this.lblReviewedBy.Top = 1.024976F;
      this.lblReviewedBy.Width = 1.364519F;
      // 
      // reportFooter1
      // 
      this.reportFooter1.Height = 0F;
      this.reportFooter1.Name = "reportFooter1";
      // 
      // groupHeader1
      // 
      this.groupHeader1.DataField = "NoteType";
      this.groupHeader1.Height = 0F;
      this.groupHeader1.Name = "groupHeader1";
      // 
      // groupFooter1
      // 
      this.groupFooter1.Height = 0F;
      this.groupFooter1.Name = "groupFooter1";
      // 
      // rptRiskRegister
      // 
      this.MasterReport = false;
      this.PageSettings.PaperHeight = 11.69F;
      this.PageSettings.PaperWidth = 8.27F;
      this.PrintWidth = 7.346457F;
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
      this.WatermarkSizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
      this.ReportStart += new System.EventHandler(this.rptRiskRegister_ReportStart);
      ((System.ComponentModel.ISupportInitialize)(this.lblReportName2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riskType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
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
      ((System.ComponentModel.ISupportInitialize)(this.lblPrepapredBy)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblReviewedBy)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
    #endregion
  }
}
