/*
 * Lays out a one-page Public Interest Score report with the ActiveReports section model and fills
 * it from one PISClass item. The constructor first builds the controls through
 * InitializeComponent. It then copies each value of the item into a named calculated field of the
 * same report. Labels and check boxes in the page header name those fields in their DataField, so
 * a control shows a value only when its DataField string matches a field name added in the
 * constructor. The detail section has zero height, so all content lives in the page header, and
 * the footer only prints the run date and time.
 */
namespace DormeVik.Reports
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using DormeVik.Classes;

	/// <summary>
	/// Summary description for rptPublicInterestScore.
	/// </summary>
	public class rptPublicInterestScore : GrapeCity.ActiveReports.SectionReport
	{

        /// <summary>
        /// Each Add creates a calculated field by name, and the line after it sets the field's
        /// value from pisItem. The controls bind to the field name, not to the PISClass property
        /// name.
        /// </summary>
        public rptPublicInterestScore(PISClass pisItem)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // PISScore and Required bind to label1 and label3 in the centred score panel. Their
            // design-time Text is what shows until the bound value is applied.
            this.CalculatedFields.Add("PISScore");
            this.CalculatedFields["PISScore"].Value = pisItem.PISScore;

            this.CalculatedFields.Add("Required");
            this.CalculatedFields["Required"].Value = pisItem.Required;

            // CompanyName feeds label31 at the left of the blue bar and YearEnd feeds label2 at
            // its right. CompanyType and FinancialsType feed label12 and label14 in the factors
            // panel.
            this.CalculatedFields.Add("CompanyName");
            this.CalculatedFields["CompanyName"].Value = pisItem.CompanyName;

            this.CalculatedFields.Add("YearEnd");
            this.CalculatedFields["YearEnd"].Value = pisItem.YearEnd;

            this.CalculatedFields.Add("CompanyType");
            this.CalculatedFields["CompanyType"].Value = pisItem.CompanyType;

            this.CalculatedFields.Add("FinancialsType");
            this.CalculatedFields["FinancialsType"].Value = pisItem.FinancialsType;

            // Each factor pairs a raw value with its score. The raw values bind to the centred
            // column at left 6.01 in, and the scores bind to the bordered column at 6.72 in beside
            // it, under the "Score" heading.
            this.CalculatedFields.Add("AverageEmployees");
            this.CalculatedFields["AverageEmployees"].Value = pisItem.AverageEmployees;
            this.CalculatedFields.Add("AverageEmployeesScore");
            this.CalculatedFields["AverageEmployeesScore"].Value = pisItem.AverageEmployeesScore;

            this.CalculatedFields.Add("ThirdPartyLiability");
            this.CalculatedFields["ThirdPartyLiability"].Value = pisItem.ThirdPartyLiability;
            this.CalculatedFields.Add("ThirdPartyLiabilityScore");
            this.CalculatedFields["ThirdPartyLiabilityScore"].Value = pisItem.ThirdPartyLiabilityScore;

            this.CalculatedFields.Add("TurnOver");
            this.CalculatedFields["TurnOver"].Value = pisItem.TurnOver;
            this.CalculatedFields.Add("TurnOverScore");
            this.CalculatedFields["TurnOverScore"].Value = pisItem.TurnOverScore;

            this.CalculatedFields.Add("StakeHolders");
            this.CalculatedFields["StakeHolders"].Value = pisItem.StakeHolders;
            this.CalculatedFields.Add("StakeHoldersScore");
            this.CalculatedFields["StakeHoldersScore"].Value = pisItem.StakeHoldersScore;

            // These flags drive the check boxes under the audit and independent-review headings.
            // Which box each flag drives is set by DataField in InitializeComponent, not by the
            // order used here.
            this.CalculatedFields.Add("AuditRequired");
            this.CalculatedFields["AuditRequired"].Value = pisItem.AuditRequired;
            this.CalculatedFields.Add("AuditRequiredMemorandum");
            this.CalculatedFields["AuditRequiredMemorandum"].Value = pisItem.AuditRequiredMemorandum;
            this.CalculatedFields.Add("Hold5Million");
            this.CalculatedFields["Hold5Million"].Value = pisItem.Hold5Million;
            this.CalculatedFields.Add("PublicOrStateOwned");
            this.CalculatedFields["PublicOrStateOwned"].Value = pisItem.PublicOrStateOwned;
            this.CalculatedFields.Add("PISAbove350");
            this.CalculatedFields["PISAbove350"].Value = pisItem.PISAbove350;
            this.CalculatedFields.Add("PISAbove100Internal");
            this.CalculatedFields["PISAbove100Internal"].Value = pisItem.PISAbove100Internal;
            this.CalculatedFields.Add("IndependentReviewRequired");
            this.CalculatedFields["IndependentReviewRequired"].Value = pisItem.IndependentReviewRequired;
            this.CalculatedFields.Add("NotOwnerManaged");
            this.CalculatedFields["NotOwnerManaged"].Value = pisItem.NotOwnerManaged;
            this.CalculatedFields.Add("PISBetween100And350External");
            this.CalculatedFields["PISBetween100And350External"].Value = pisItem.PISBetween100And350External;
            this.CalculatedFields.Add("PISUnder100OwnerManaged");
            this.CalculatedFields["PISUnder100OwnerManaged"].Value = pisItem.PISUnder100OwnerManaged;

            // These field names differ from the PISClass properties they read; for example,
            // ETFHold5Million takes ETFFiveMillion. Renaming one of these fields means changing
            // the matching checkBox DataField in the Engagement Type Factors block as well.
            this.CalculatedFields.Add("ETFAuditRequiredMemorandum");
            this.CalculatedFields["ETFAuditRequiredMemorandum"].Value = pisItem.ETFMemorandum;
            this.CalculatedFields.Add("ETFHold5Million");
            this.CalculatedFields["ETFHold5Million"].Value = pisItem.ETFFiveMillion;
            this.CalculatedFields.Add("ETFNotOwnerManaged");
            this.CalculatedFields["ETFNotOwnerManaged"].Value = pisItem.ETFNotOwnerManaged;
            this.CalculatedFields.Add("ETFVoluntaryAudit");
            this.CalculatedFields["ETFVoluntaryAudit"].Value = pisItem.ETFVoluntaryAudit;
        }

        private void pageFooter_Format(object sender, EventArgs e)
		{


		}

        /// <summary>
        /// Adds no cleanup of its own and leaves disposal of the report and its sections to the
        /// base SectionReport.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds every visible control except reportInfo1. CanShrink is set on it, and its designed
        /// height is about 9.02 in.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        /// <summary>
        /// Set to zero height in InitializeComponent, so this section adds no space to the page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        /// <summary>
        /// Holds only reportInfo1, which prints the run date and time in the pattern given by its
        /// FormatString.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        /// <summary>
        /// Controls keep their designer names. Each one's role comes only from its position, Text
        /// and DataField in InitializeComponent.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportNameHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox5;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox6;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox7;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape10;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox9;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape11;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox12;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox10;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox1;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox2;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox3;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox14;

        /// <summary>
        /// Builds every control, places it in inches, binds it by DataField and adds the three
        /// sections. BeginInit is called on each control and on the report before any property is
        /// set, and EndInit is called after, so settings are applied once initialization ends. A
        /// new control needs both calls and an entry in the pageHeader AddRange, or it is not
        /// placed in any section. The picture1 image is read from the report's resources under the
        /// key picture1.ImageData. Margins are 0.3937008 in, which is 1 cm. On 8.5 in paper that
        /// leaves 8.5 − 2 × 0.3937 ≈ 7.71 in, which fits the PrintWidth of 7.3386 in.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptPublicInterestScore));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblReportNameHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.checkBox4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.checkBox5 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox6 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox7 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox8 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.checkBox9 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.shape11 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.checkBox12 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox13 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.checkBox10 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox11 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.checkBox1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox14 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.CanShrink = true;
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.lblReportNameHeader,
            this.label19,
            this.label25,
            this.picture1,
            this.shape2,
            this.label31,
            this.label2,
            this.shape3,
            this.label1,
            this.label3,
            this.shape4,
            this.label4,
            this.shape5,
            this.label7,
            this.label5,
            this.label8,
            this.label6,
            this.label9,
            this.label10,
            this.shape8,
            this.checkBox4,
            this.shape9,
            this.checkBox5,
            this.checkBox6,
            this.checkBox7,
            this.checkBox8,
            this.label13,
            this.shape10,
            this.checkBox9,
            this.shape11,
            this.checkBox12,
            this.checkBox13,
            this.label15,
            this.checkBox10,
            this.checkBox11,
            this.label12,
            this.label14,
            this.label16,
            this.label17,
            this.label18,
            this.label20,
            this.label21,
            this.label22,
            this.label23,
            this.label24,
            this.label26,
            this.shape6,
            this.shape7,
            this.label11,
            this.checkBox1,
            this.checkBox2,
            this.checkBox3,
            this.checkBox14});
            this.pageHeader.Height = 9.022528F;
            this.pageHeader.Name = "pageHeader";
            // 
            // shape1
            // 
            this.shape1.Height = 0.3937007F;
            this.shape1.Left = 0.01220473F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(50F, null, null, null, null);
            this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shape1.Top = 0.2704725F;
            this.shape1.Width = 6.517799F;
            // 
            // lblReportNameHeader
            // 
            this.lblReportNameHeader.Height = 0.3321851F;
            this.lblReportNameHeader.HyperLink = null;
            this.lblReportNameHeader.Left = 0.01220473F;
            this.lblReportNameHeader.Name = "lblReportNameHeader";
            this.lblReportNameHeader.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.lblReportNameHeader.Text = "Public Interest Score";
            this.lblReportNameHeader.Top = 0.307382F;
            this.lblReportNameHeader.Width = 6.505496F;
            // 
            // label19
            // 
            this.label19.Height = 0.1845472F;
            this.label19.HyperLink = null;
            this.label19.Left = 2.924772F;
            this.label19.Name = "label19";
            this.label19.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label19.Text = "Processed by";
            this.label19.Top = 0.06131896F;
            this.label19.Width = 2.940863F;
            // 
            // label25
            // 
            this.label25.Height = 0.1845472F;
            this.label25.HyperLink = null;
            this.label25.Left = 5.779511F;
            this.label25.Name = "label25";
            this.label25.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.label25.Text = "JalraVia ™";
            this.label25.Top = 0.06131896F;
            this.label25.Width = 0.7381889F;
            // 
            // picture1
            // 
            this.picture1.Height = 0.6889763F;
            this.picture1.HyperLink = null;
            this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
            this.picture1.Left = 6.60292F;
            this.picture1.Name = "picture1";
            this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.picture1.Top = 0.01210636F;
            this.picture1.Width = 0.6889765F;
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.shape2.Height = 0.2767717F;
            this.shape2.Left = 0.01220473F;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape2.Top = 0.8795276F;
            this.shape2.Width = 7.27756F;
            // 
            // label31
            // 
            this.label31.DataField = "CompanyName";
            this.label31.Height = 0.1968504F;
            this.label31.HyperLink = null;
            this.label31.Left = 0.0614171F;
            this.label31.Name = "label31";
            this.label31.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.label31.Text = "";
            this.label31.Top = 0.9165355F;
            this.label31.Width = 3.574016F;
            // 
            // label2
            // 
            this.label2.DataField = "YearEnd";
            this.label2.Height = 0.1968504F;
            this.label2.HyperLink = null;
            this.label2.Left = 6.342126F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.label2.Text = "";
            this.label2.Top = 0.9165355F;
            this.label2.Width = 0.8981299F;
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shape3.Height = 0.4614173F;
            this.shape3.Left = 0.01220473F;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape3.Top = 1.347244F;
            this.shape3.Width = 7.277563F;
            // 
            // label1
            // 
            this.label1.DataField = "PISScore";
            this.label1.Height = 0.1968504F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.03070866F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: bottom; ddo-char-set: 0";
            this.label1.Text = "Your Public Interest Score is: 0";
            this.label1.Top = 1.368627F;
            this.label1.Width = 7.222048F;
            // 
            // label3
            // 
            this.label3.DataField = "Required";
            this.label3.Height = 0.1968504F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.03070866F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: bottom; ddo-char-set: 0";
            this.label3.Text = "Required";
            this.label3.Top = 1.581102F;
            this.label3.Width = 7.222049F;
            // 
            // shape4
            // 
            this.shape4.BackColor = System.Drawing.Color.LightGreen;
            this.shape4.Height = 0.2767717F;
            this.shape4.Left = 0.01220473F;
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape4.Top = 2.005512F;
            this.shape4.Width = 7.277563F;
            // 
            // label4
            // 
            this.label4.Height = 0.1968504F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.4551181F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.label4.Text = "Public Interest Score Factors";
            this.label4.Top = 2.04252F;
            this.label4.Width = 3.574016F;
            // 
            // shape5
            // 
            this.shape5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape5.Height = 1.59921F;
            this.shape5.Left = 0.01220473F;
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape5.Top = 2.350003F;
            this.shape5.Width = 7.277563F;
            // 
            // label7
            // 
            this.label7.Height = 0.147638F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.4429134F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.label7.Text = "Type of Entity";
            this.label7.Top = 2.448404F;
            this.label7.Width = 4.281497F;
            // 
            // label5
            // 
            this.label5.Height = 0.1446113F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.4429134F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.label5.Text = "How were the Financial Statements compiled?";
            this.label5.Top = 2.638977F;
            this.label5.Width = 4.281497F;
            // 
            // label8
            // 
            this.label8.Height = 0.1476377F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.4429134F;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.label8.Text = "The average number of employees of the company during the financial period";
            this.label8.Top = 3.137402F;
            this.label8.Width = 5.499607F;
            // 
            // label6
            // 
            this.label6.Height = 0.1476377F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.4429134F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.label6.Text = "The total third party liability of the entity, at the financial year end";
            this.label6.Top = 3.319732F;
            this.label6.Width = 5.499607F;
            // 
            // label9
            // 
            this.label9.Height = 0.1476377F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.4429134F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.label9.Text = "Total turnover during the financial year";
            this.label9.Top = 3.516188F;
            this.label9.Width = 5.499607F;
            // 
            // label10
            // 
            this.label10.Height = 0.1476377F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.4429134F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.label10.Text = "Total number of individuals with a direct or indirect beneficial interest in the entity, for example Shareholders";
            this.label10.Top = 3.713433F;
            this.label10.Width = 5.499607F;
            // 
            // shape8
            // 
            this.shape8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape8.Height = 1.372047F;
            this.shape8.Left = 0.01220473F;
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape8.Top = 4.509056F;
            this.shape8.Width = 7.277563F;
            // 
            // checkBox4
            // 
            this.checkBox4.DataField = "AuditRequiredMemorandum";
            this.checkBox4.Height = 0.1846458F;
            this.checkBox4.Left = 0.2952757F;
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox4.Text = "Is the entity required to be audited in terms of it\'s Memorandum of Incorporation?";
            this.checkBox4.Top = 4.58307F;
            this.checkBox4.Width = 6.686615F;
            // 
            // shape9
            // 
            this.shape9.BackColor = System.Drawing.Color.IndianRed;
            this.shape9.Height = 0.2767717F;
            this.shape9.Left = 0.01220473F;
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape9.Top = 4.164567F;
            this.shape9.Width = 7.277563F;
            // 
            // checkBox5
            // 
            this.checkBox5.DataField = "Hold5Million";
            this.checkBox5.Height = 0.1846458F;
            this.checkBox5.Left = 0.2952757F;
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox5.Text = "Did the entity hold assets in a fiduciary capacity greater than R5 million for an unrelated party at any stage during the year?";
            this.checkBox5.Top = 4.80775F;
            this.checkBox5.Width = 6.686615F;
            // 
            // checkBox6
            // 
            this.checkBox6.DataField = "PublicOrStateOwned";
            this.checkBox6.Height = 0.1846458F;
            this.checkBox6.Left = 0.2952757F;
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox6.Text = "Is the company a public company or a state-owned company?";
            this.checkBox6.Top = 5.032429F;
            this.checkBox6.Width = 6.686615F;
            // 
            // checkBox7
            // 
            this.checkBox7.DataField = "PISAbove350";
            this.checkBox7.Height = 0.1846458F;
            this.checkBox7.Left = 0.2952757F;
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox7.Text = "Is the Public Interest Score as calculated for the company greater than 350?";
            this.checkBox7.Top = 5.257504F;
            this.checkBox7.Width = 6.686615F;
            // 
            // checkBox8
            // 
            this.checkBox8.DataField = "PISAbove100Internal";
            this.checkBox8.Height = 0.1846458F;
            this.checkBox8.Left = 0.2952757F;
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox8.Text = "Is the Public Interest Score for the entity greater than 100 and its financial statements are not prepared by an independent";
            this.checkBox8.Top = 5.482184F;
            this.checkBox8.Width = 6.686615F;
            // 
            // label13
            // 
            this.label13.Height = 0.1476377F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.4551181F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.label13.Text = "accounting professional?";
            this.label13.Top = 5.671654F;
            this.label13.Width = 4.281497F;
            // 
            // shape10
            // 
            this.shape10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape10.Height = 0.9409444F;
            this.shape10.Left = 0.01220473F;
            this.shape10.Name = "shape10";
            this.shape10.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape10.Top = 6.422441F;
            this.shape10.Width = 7.277563F;
            // 
            // checkBox9
            // 
            this.checkBox9.DataField = "NotOwnerManaged";
            this.checkBox9.Height = 0.1846458F;
            this.checkBox9.Left = 0.2952757F;
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox9.Text = "Are any shareholders of the entity not directors of the entity, ie. not owner-managed?";
            this.checkBox9.Top = 6.496455F;
            this.checkBox9.Width = 6.686615F;
            // 
            // shape11
            // 
            this.shape11.BackColor = System.Drawing.Color.SandyBrown;
            this.shape11.Height = 0.2767717F;
            this.shape11.Left = 0.01220473F;
            this.shape11.Name = "shape11";
            this.shape11.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape11.Top = 6.077952F;
            this.shape11.Width = 7.277563F;
            // 
            // checkBox12
            // 
            this.checkBox12.DataField = "PISUnder100OwnerManaged";
            this.checkBox12.Height = 0.1846458F;
            this.checkBox12.Left = 0.2952756F;
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox12.Text = "Is the Public Interest Score for the entity less than 100 and is not owner managed?";
            this.checkBox12.Top = 7.098819F;
            this.checkBox12.Width = 6.686615F;
            // 
            // checkBox13
            // 
            this.checkBox13.DataField = "PISBetween100And350External";
            this.checkBox13.Height = 0.1846458F;
            this.checkBox13.Left = 0.2952756F;
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox13.Text = "Is the Public Interest Score for the entity greater than 100 and its financial statements are not prepared by an independent";
            this.checkBox13.Top = 6.723623F;
            this.checkBox13.Width = 6.686615F;
            // 
            // label15
            // 
            this.label15.Height = 0.1476377F;
            this.label15.HyperLink = null;
            this.label15.Left = 0.455118F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: justify; vertical-align: bottom; ddo-char-set: 0";
            this.label15.Text = "accounting professional?";
            this.label15.Top = 6.913092F;
            this.label15.Width = 4.281497F;
            // 
            // checkBox10
            // 
            this.checkBox10.DataField = "IndependentReviewRequired";
            this.checkBox10.Height = 0.1846458F;
            this.checkBox10.Left = 0.2952757F;
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold";
            this.checkBox10.Text = "Is an Independent Review required?";
            this.checkBox10.Top = 6.127166F;
            this.checkBox10.Width = 6.686615F;
            // 
            // checkBox11
            // 
            this.checkBox11.DataField = "AuditRequired";
            this.checkBox11.Height = 0.1846458F;
            this.checkBox11.Left = 0.2952756F;
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold";
            this.checkBox11.Text = "Is an Audit required?";
            this.checkBox11.Top = 4.207875F;
            this.checkBox11.Width = 6.686615F;
            // 
            // label12
            // 
            this.label12.DataField = "CompanyType";
            this.label12.Height = 0.147638F;
            this.label12.HyperLink = null;
            this.label12.Left = 4.767323F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.label12.Text = "";
            this.label12.Top = 2.448404F;
            this.label12.Width = 2.362205F;
            // 
            // label14
            // 
            this.label14.DataField = "FinancialsType";
            this.label14.Height = 0.1446113F;
            this.label14.HyperLink = null;
            this.label14.Left = 4.767323F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.label14.Text = "";
            this.label14.Top = 2.638977F;
            this.label14.Width = 2.362205F;
            // 
            // label16
            // 
            this.label16.DataField = "AverageEmployees";
            this.label16.Height = 0.1476377F;
            this.label16.HyperLink = null;
            this.label16.Left = 6.010237F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: center; vertical-align: top; ddo-char-set: 0";
            this.label16.Text = "0";
            this.label16.Top = 3.137402F;
            this.label16.Width = 0.6212597F;
            // 
            // label17
            // 
            this.label17.DataField = "ThirdPartyLiability";
            this.label17.Height = 0.1476377F;
            this.label17.HyperLink = null;
            this.label17.Left = 6.010237F;
            this.label17.Name = "label17";
            this.label17.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: center; vertical-align: top; ddo-char-set: 0";
            this.label17.Text = "0";
            this.label17.Top = 3.319732F;
            this.label17.Width = 0.6212597F;
            // 
            // label18
            // 
            this.label18.DataField = "TurnOver";
            this.label18.Height = 0.1476377F;
            this.label18.HyperLink = null;
            this.label18.Left = 6.010237F;
            this.label18.Name = "label18";
            this.label18.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: center; vertical-align: top; ddo-char-set: 0";
            this.label18.Text = "0";
            this.label18.Top = 3.516188F;
            this.label18.Width = 0.6212597F;
            // 
            // label20
            // 
            this.label20.DataField = "StakeHolders";
            this.label20.Height = 0.1476377F;
            this.label20.HyperLink = null;
            this.label20.Left = 6.010237F;
            this.label20.Name = "label20";
            this.label20.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: center; vertical-align: top; ddo-char-set: 0";
            this.label20.Text = "0";
            this.label20.Top = 3.713433F;
            this.label20.Width = 0.6212597F;
            // 
            // label21
            // 
            this.label21.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label21.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label21.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label21.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label21.DataField = "AverageEmployeesScore";
            this.label21.Height = 0.1476377F;
            this.label21.HyperLink = null;
            this.label21.Left = 6.717717F;
            this.label21.Name = "label21";
            this.label21.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: center; vertical-align: top; ddo-char-set: 0";
            this.label21.Text = "0";
            this.label21.Top = 3.137402F;
            this.label21.Width = 0.4118114F;
            // 
            // label22
            // 
            this.label22.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label22.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label22.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label22.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label22.DataField = "ThirdPartyLiabilityScore";
            this.label22.Height = 0.1476377F;
            this.label22.HyperLink = null;
            this.label22.Left = 6.717717F;
            this.label22.Name = "label22";
            this.label22.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: center; vertical-align: top; ddo-char-set: 0";
            this.label22.Text = "0";
            this.label22.Top = 3.319732F;
            this.label22.Width = 0.4118114F;
            // 
            // label23
            // 
            this.label23.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label23.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label23.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label23.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label23.DataField = "TurnOverScore";
            this.label23.Height = 0.1476377F;
            this.label23.HyperLink = null;
            this.label23.Left = 6.717717F;
            this.label23.Name = "label23";
            this.label23.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: center; vertical-align: top; ddo-char-set: 0";
            this.label23.Text = "0";
            this.label23.Top = 3.516188F;
            this.label23.Width = 0.4118114F;
            // 
            // label24
            // 
            this.label24.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label24.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label24.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label24.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label24.DataField = "StakeHoldersScore";
            this.label24.Height = 0.1476377F;
            this.label24.HyperLink = null;
            this.label24.Left = 6.717717F;
            this.label24.Name = "label24";
            this.label24.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: center; vertical-align: top; ddo-char-set: 0";
            this.label24.Text = "0";
            this.label24.Top = 3.713433F;
            this.label24.Width = 0.4118114F;
            // 
            // label26
            // 
            this.label26.Height = 0.1476377F;
            this.label26.HyperLink = null;
            this.label26.Left = 6.717717F;
            this.label26.Name = "label26";
            this.label26.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: bottom; ddo-char-set: 0";
            this.label26.Text = "Score";
            this.label26.Top = 2.975244F;
            this.label26.Width = 0.4118114F;
            // 
            // shape6
            // 
            this.shape6.BackColor = System.Drawing.Color.Wheat;
            this.shape6.Height = 0.2767717F;
            this.shape6.Left = 0F;
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape6.Top = 7.565001F;
            this.shape6.Width = 7.277563F;
            // 
            // shape7
            // 
            this.shape7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape7.Height = 1.035F;
            this.shape7.Left = 0F;
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape7.Top = 7.925F;
            this.shape7.Width = 7.277563F;
            // 
            // label11
            // 
            this.label11.Height = 0.173F;
            this.label11.HyperLink = null;
            this.label11.Left = 0.295F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.label11.Text = "Engagement Type Factors";
            this.label11.Top = 7.617001F;
            this.label11.Width = 3.574016F;
            // 
            // checkBox1
            // 
            this.checkBox1.DataField = "ETFNotOwnerManaged";
            this.checkBox1.Height = 0.1846458F;
            this.checkBox1.Left = 0.295F;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Style = "color: Black; font-family: Calibri; font-size: 8.25pt";
            this.checkBox1.Text = "Are any shareholders of the entity not directors of the entity, ie. not owner-managed?";
            this.checkBox1.Top = 8.458F;
            this.checkBox1.Width = 6.686615F;
            // 
            // checkBox2
            // 
            this.checkBox2.DataField = "ETFHold5Million";
            this.checkBox2.Height = 0.1846458F;
            this.checkBox2.Left = 0.295F;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Style = "color: Black; font-family: Calibri; font-size: 8.25pt";
            this.checkBox2.Text = "Did the entity hold assets in a fiduciary capacity greater than R5 million for an unrelated party at any stage during the year?";
            this.checkBox2.Top = 8.219001F;
            this.checkBox2.Width = 6.686615F;
            // 
            // checkBox3
            // 
            this.checkBox3.DataField = "ETFAuditRequiredMemorandum";
            this.checkBox3.Height = 0.1846458F;
            this.checkBox3.Left = 0.295F;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Style = "color: Black; font-family: Calibri; font-size: 8.25pt";
            this.checkBox3.Text = "Is the entity required to be audited in terms of it\'s Memorandum of Incorporation?";
            this.checkBox3.Top = 7.981F;
            this.checkBox3.Width = 6.686615F;
            // 
            // checkBox14
            // 
            this.checkBox14.DataField = "ETFVoluntaryAudit";
            this.checkBox14.Height = 0.1846458F;
            this.checkBox14.Left = 0.295F;
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Style = "color: Black; font-family: Calibri; font-size: 8.25pt";
            this.checkBox14.Text = "Voluntary Audit";
            this.checkBox14.Top = 8.681001F;
            this.checkBox14.Width = 6.686615F;
            // 
            // detail
            // 
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1});
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // reportInfo1
            // 
            this.reportInfo1.FormatString = "Printed {RunDateTime:dd MMM yyyy} at {RunDateTime:HH:mm}";
            this.reportInfo1.Height = 0.2090551F;
            this.reportInfo1.Left = 3.998425F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.Style = "color: DimGray; font-family: Segoe UI; font-size: 7pt; text-align: right; ddo-char-set: 0";
            this.reportInfo1.Top = 0F;
            this.reportInfo1.Width = 3.283855F;
            // 
            // rptPublicInterestScore
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3937008F;
            this.PageSettings.Margins.Left = 0.3937008F;
            this.PageSettings.Margins.Right = 0.3937008F;
            this.PageSettings.Margins.Top = 0.3937008F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.338562F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
