/*
 * Builds a printable engagement continuance checklist for one ECCClass record using the
 * ActiveReports section model. The constructor first lets InitializeComponent create every section
 * and control, then registers one calculated field per checklist item and copies the matching
 * ECCClass property into it. Each check box, and the company-name label, gets its value through a
 * DataField string equal to one of those field names. The report header carries the title, the
 * company name and the first question groups and forces a page break after itself, while the page
 * header lays out the remaining groups under the Risk Indicators banner.
 */
namespace DormeVik.Reports
{
    using DormeVik.Classes;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Summary description for rptEngagementContinuance.
    /// </summary>
    public class rptEngagementContinuance : SectionReport
    {
        /// <summary>
        /// Takes 9.506 of the 10.213 inches left on an 11-inch page after two 0.3937-inch margins,
        /// and holds the Conduct of the Audit, Engagement Risk and Independence groups.
        /// </summary>
        private PageHeader pageHeader;
        /// <summary>
        /// Detail and pageFooter are both set to zero height, so all visible content comes from the
        /// two header sections.
        /// </summary>
        private Detail detail;
        private PageFooter pageFooter;
        private Shape shape11;
        private Label label4;
        private Shape shape5;
        private Shape shape6;
        private CheckBox checkBox11;
        private CheckBox checkBox14;
        /// <summary>
        /// Check-box captions too long for one line continue in a separate label placed just below.
        /// For example, checkBox14 sits at Top 0.8921 and label5 at 1.0816, indented from Left
        /// 0.2831 to 0.4429.
        /// </summary>
        private Label label5;
        private Label label6;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        private CheckBox checkBox12;
        private CheckBox checkBox13;
        private CheckBox checkBox15;
        private CheckBox checkBox16;
        private CheckBox checkBox17;
        private Shape shape7;
        private Shape shape10;
        private CheckBox checkBox18;
        private CheckBox checkBox19;
        private Label label7;
        private Label label8;
        private CheckBox checkBox20;
        private CheckBox checkBox21;
        private CheckBox checkBox22;
        private CheckBox checkBox23;
        private CheckBox checkBox24;
        private CheckBox checkBox25;
        private Label label9;
        private CheckBox checkBox26;
        private CheckBox checkBox27;
        private CheckBox checkBox28;
        private Label label10;
        private CheckBox checkBox29;
        private CheckBox checkBox30;
        private Label label11;
        private Shape shape12;
        private Shape shape13;
        private CheckBox checkBox31;
        private Label label13;
        private CheckBox checkBox33;
        private CheckBox checkBox34;
        private CheckBox checkBox35;
        private CheckBox checkBox36;
        private CheckBox checkBox37;
        private CheckBox checkBox38;
        private Label label14;
        /// <summary>
        /// Printed once, 4.19 inches tall, with NewPage.After forcing a page break once it has
        /// printed.
        /// </summary>
        private ReportHeader reportHeader1;
        private Shape shape9;
        private Label label1;
        private Shape shape1;
        private Label lblReportNameHeader;
        private Label label19;
        private Label label25;
        /// <summary>
        /// Its image is read from the class's embedded resources under the key "picture1.ImageData"
        /// and stretched into a 0.689-inch square.
        /// </summary>
        private Picture picture1;
        private Shape shape2;
        /// <summary>
        /// This is the only bound label; its design-time text is empty, and it shows the
        /// CompanyName calculated field.
        /// </summary>
        private Label label31;
        private Shape shape8;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private Shape shape3;
        private Label label3;
        private Shape shape4;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox8;
        private ReportFooter reportFooter1;

        /// <summary>
        /// eccItem must not be null, because the first property read on it would throw a
        /// NullReferenceException. The calculated field values are assigned here and nowhere else
        /// in the class.
        /// </summary>
        public rptEngagementContinuance(DormeVik.Classes.ECCClass eccItem)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //
            // NOTE: Register all calculated fields here.  This must be done for
            // all calculated fields used in this report.
            //
            this.CalculatedFields.Add("CompanyName");
            // Each Add is followed by setting Value through the same key string. That key must
            // match a control's DataField exactly: "CompanyName" feeds label31, and
            // "AccessToPrevious" feeds checkBox4. Renaming one side without the other breaks that
            // binding.
            this.CalculatedFields["CompanyName"].Value = eccItem.CompanyName;
            this.CalculatedFields.Add("AccessToPrevious");
            this.CalculatedFields["AccessToPrevious"].Value = eccItem.AccessToPrevious;
            this.CalculatedFields.Add("SecretarialDuties");
            this.CalculatedFields["SecretarialDuties"].Value = eccItem.SecretarialDuties;
            this.CalculatedFields.Add("OurAccountingClient");
            this.CalculatedFields["OurAccountingClient"].Value = eccItem.OurAccountingClient;
            this.CalculatedFields.Add("TaxReturnRequired");
            this.CalculatedFields["TaxReturnRequired"].Value = eccItem.TaxReturnRequired;
            this.CalculatedFields.Add("SmallManagement");
            this.CalculatedFields["SmallManagement"].Value = eccItem.SmallManagement;
            this.CalculatedFields.Add("FewIncomeSources");
            this.CalculatedFields["FewIncomeSources"].Value = eccItem.FewIncomeSources;
            this.CalculatedFields.Add("UnsophisticatedRecords");
            this.CalculatedFields["UnsophisticatedRecords"].Value = eccItem.UnsophisticatedRecords;
            this.CalculatedFields.Add("ManagementOverride");
            this.CalculatedFields["ManagementOverride"].Value = eccItem.ManagementOverride;
            this.CalculatedFields.Add("SoldToUnrelatedParties");
            this.CalculatedFields["SoldToUnrelatedParties"].Value = eccItem.SoldToUnrelatedParties;
            this.CalculatedFields.Add("IndependentSpecialists");
            this.CalculatedFields["IndependentSpecialists"].Value = eccItem.IndependentSpecialists;
            this.CalculatedFields.Add("PreviousMatters");
            this.CalculatedFields["PreviousMatters"].Value = eccItem.PreviousMatters;
            this.CalculatedFields.Add("UnadjustedCarriedForward");
            this.CalculatedFields["UnadjustedCarriedForward"].Value = eccItem.UnadjustedCarriedForward;
            this.CalculatedFields.Add("EvidenceLimitations");
            this.CalculatedFields["EvidenceLimitations"].Value = eccItem.EvidenceLimitations;
            this.CalculatedFields.Add("ReportOnOtherFirm");
            this.CalculatedFields["ReportOnOtherFirm"].Value = eccItem.ReportOnOtherFirm;
            this.CalculatedFields.Add("DisagreementsWithManagement");
            this.CalculatedFields["DisagreementsWithManagement"].Value = eccItem.DisagreementsWithManagement;
            this.CalculatedFields.Add("IllegalActs");
            this.CalculatedFields["IllegalActs"].Value = eccItem.IllegalActs;
            this.CalculatedFields.Add("RecallAndReIssue");
            this.CalculatedFields["RecallAndReIssue"].Value = eccItem.RecallAndReIssue;
            this.CalculatedFields.Add("ChangeOfOwnership");
            this.CalculatedFields["ChangeOfOwnership"].Value = eccItem.ChangeOfOwnership;
            this.CalculatedFields.Add("QuestionIntegrity");
            this.CalculatedFields["QuestionIntegrity"].Value = eccItem.QuestionIntegrity;
            this.CalculatedFields.Add("FeesIssue");
            this.CalculatedFields["FeesIssue"].Value = eccItem.FeesIssue;
            this.CalculatedFields.Add("ManagementRefusal");
            this.CalculatedFields["ManagementRefusal"].Value = eccItem.ManagementRefusal;
            this.CalculatedFields.Add("InsufficientFees");
            this.CalculatedFields["InsufficientFees"].Value = eccItem.InsufficientFees;
            this.CalculatedFields.Add("Withdrawal");
            this.CalculatedFields["Withdrawal"].Value = eccItem.Withdrawal;
            this.CalculatedFields.Add("RiskIncrease");
            this.CalculatedFields["RiskIncrease"].Value = eccItem.RiskIncrease;
            this.CalculatedFields.Add("SpecialEngagement");
            this.CalculatedFields["SpecialEngagement"].Value = eccItem.SpecialEngagement;
            this.CalculatedFields.Add("NonRoutineIvestigation");
            // The key "NonRoutineIvestigation" is spelled the same way in the ECCClass property
            // and in checkBox26's DataField, so all three must stay in step.
            this.CalculatedFields["NonRoutineIvestigation"].Value = eccItem.NonRoutineIvestigation;
            this.CalculatedFields.Add("SignificantLitigation");
            this.CalculatedFields["SignificantLitigation"].Value = eccItem.SignificantLitigation;
            this.CalculatedFields.Add("ReportForOffer");
            this.CalculatedFields["ReportForOffer"].Value = eccItem.ReportForOffer;
            this.CalculatedFields.Add("PublicInterest");
            this.CalculatedFields["PublicInterest"].Value = eccItem.PublicInterest;
            this.CalculatedFields.Add("Subsidiary");
            this.CalculatedFields["Subsidiary"].Value = eccItem.Subsidiary;
            this.CalculatedFields.Add("OverdueFees");
            this.CalculatedFields["OverdueFees"].Value = eccItem.OverdueFees;
            this.CalculatedFields.Add("Litigation");
            this.CalculatedFields["Litigation"].Value = eccItem.Litigation;
            this.CalculatedFields.Add("AuditTeamMemberInterest");
            this.CalculatedFields["AuditTeamMemberInterest"].Value = eccItem.AuditTeamMemberInterest;
            this.CalculatedFields.Add("AuditTeamMemberFamily");
            this.CalculatedFields["AuditTeamMemberFamily"].Value = eccItem.AuditTeamMemberFamily;
            this.CalculatedFields.Add("JoiningClient");
            this.CalculatedFields["JoiningClient"].Value = eccItem.JoiningClient;
            this.CalculatedFields.Add("AuditTeamMemberBenefits");
            this.CalculatedFields["AuditTeamMemberBenefits"].Value = eccItem.AuditTeamMemberBenefits;
            this.CalculatedFields.Add("FirmIndependenceImpaired");
            this.CalculatedFields["FirmIndependenceImpaired"].Value = eccItem.FirmIndependenceImpaired;
        }

        #region ActiveReports Designer generated code

        private void pageFooter_Format(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds nothing beyond the base class disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls and brackets their property setup with BeginInit and EndInit on
        /// each ISupportInitialize control and on the report itself. Everything is positioned in
        /// inches. Check-box rows step about 0.2217 inch, for example from 1.2795 to 1.5012. The
        /// coloured band shapes are 7.2776 wide, which fits inside PrintWidth 7.3092 and the 7.7126
        /// inches between the margins on 8.5-inch paper.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptEngagementContinuance));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.shape11 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.checkBox11 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox14 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.checkBox9 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox10 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox12 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox13 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox15 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox16 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox17 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.checkBox18 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox19 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.checkBox20 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox21 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox22 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox23 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox24 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox25 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.checkBox26 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox27 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox28 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.checkBox29 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox30 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape12 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape13 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.checkBox31 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.checkBox33 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox34 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox35 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox36 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox37 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox38 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblReportNameHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.checkBox4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox5 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox6 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox7 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.checkBox1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox8 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.CanShrink = true;
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape11,
            this.label4,
            this.shape5,
            this.shape6,
            this.checkBox11,
            this.checkBox14,
            this.label5,
            this.label6,
            this.checkBox9,
            this.checkBox10,
            this.checkBox12,
            this.checkBox13,
            this.checkBox15,
            this.checkBox16,
            this.checkBox17,
            this.shape7,
            this.shape10,
            this.checkBox18,
            this.checkBox19,
            this.label7,
            this.label8,
            this.checkBox20,
            this.checkBox21,
            this.checkBox22,
            this.checkBox23,
            this.checkBox24,
            this.checkBox25,
            this.label9,
            this.checkBox26,
            this.checkBox27,
            this.checkBox28,
            this.label10,
            this.checkBox29,
            this.checkBox30,
            this.label11,
            this.shape12,
            this.shape13,
            this.checkBox31,
            this.label13,
            this.checkBox33,
            this.checkBox34,
            this.checkBox35,
            this.checkBox36,
            this.checkBox37,
            this.checkBox38,
            this.label14});
            this.pageHeader.Height = 9.506102F;
            this.pageHeader.Name = "pageHeader";
            // 
            // shape11
            // 
            this.shape11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
            this.shape11.Height = 0.2767717F;
            this.shape11.Left = 0F;
            this.shape11.Name = "shape11";
            this.shape11.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape11.Top = 0.05551181F;
            this.shape11.Width = 7.277563F;
            // 
            // label4
            // 
            this.label4.Height = 0.1846458F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.2708662F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
            this.label4.Text = "Risk Indicators";
            this.label4.Top = 0.09842716F;
            this.label4.Width = 6.686615F;
            // 
            // shape5
            // 
            this.shape5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape5.Height = 2.282281F;
            this.shape5.Left = 0F;
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape5.Top = 0.8059071F;
            this.shape5.Width = 7.277563F;
            // 
            // shape6
            // 
            this.shape6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(222)))), ((int)(((byte)(179)))));
            this.shape6.Height = 0.2767717F;
            this.shape6.Left = 0F;
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape6.Top = 0.4614165F;
            this.shape6.Width = 7.277563F;
            // 
            // checkBox11
            // 
            this.checkBox11.DataField = "IndependentSpecialists";
            this.checkBox11.Height = 0.1846458F;
            this.checkBox11.Left = 0.2830709F;
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox11.Text = "The need to rely on independent specialists to corroborate assertions as to mater" +
    "ial items in the financial statements";
            this.checkBox11.Top = 1.279528F;
            this.checkBox11.Width = 6.686615F;
            // 
            // checkBox14
            // 
            this.checkBox14.DataField = "SoldToUnrelatedParties";
            this.checkBox14.Height = 0.1846458F;
            this.checkBox14.Left = 0.2830709F;
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox14.Text = "A significant number of material related party transactions other than for the p" +
    "urchase and sale of products and services routinely sold to";
            this.checkBox14.Top = 0.8921238F;
            this.checkBox14.Width = 6.686615F;
            // 
            // label5
            // 
            this.label5.Height = 0.1476377F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.4429134F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: justify" +
    "; vertical-align: bottom; ddo-char-set: 0";
            this.label5.Text = "unrelated parties";
            this.label5.Top = 1.081594F;
            this.label5.Width = 4.281497F;
            // 
            // label6
            // 
            this.label6.Height = 0.1846458F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.2708662F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
            this.label6.Text = "Conduct of the Audit";
            this.label6.Top = 0.5043324F;
            this.label6.Width = 6.686615F;
            // 
            // checkBox9
            // 
            this.checkBox9.DataField = "PreviousMatters";
            this.checkBox9.Height = 0.1846458F;
            this.checkBox9.Left = 0.2830709F;
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox9.Text = "Matters reported to management in the previous year";
            this.checkBox9.Top = 1.501181F;
            this.checkBox9.Width = 6.686615F;
            // 
            // checkBox10
            // 
            this.checkBox10.DataField = "UnadjustedCarriedForward";
            this.checkBox10.Height = 0.1846458F;
            this.checkBox10.Left = 0.2830709F;
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox10.Text = "Unadjusted differences carried forward from the previous year";
            this.checkBox10.Top = 1.722441F;
            this.checkBox10.Width = 6.686615F;
            // 
            // checkBox12
            // 
            this.checkBox12.DataField = "EvidenceLimitations";
            this.checkBox12.Height = 0.1846458F;
            this.checkBox12.Left = 0.2830709F;
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox12.Text = "Evidence of audit and accounting issues which may restrict our audit or client im" +
    "posed limitations on scope";
            this.checkBox12.Top = 1.944094F;
            this.checkBox12.Width = 6.686615F;
            // 
            // checkBox13
            // 
            this.checkBox13.DataField = "ReportOnOtherFirm";
            this.checkBox13.Height = 0.1846458F;
            this.checkBox13.Left = 0.2830709F;
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox13.Text = "We are expected to report on an engagement performed by another firm";
            this.checkBox13.Top = 2.165748F;
            this.checkBox13.Width = 6.686615F;
            // 
            // checkBox15
            // 
            this.checkBox15.DataField = "DisagreementsWithManagement";
            this.checkBox15.Height = 0.1846458F;
            this.checkBox15.Left = 0.2830709F;
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox15.Text = "A written communication is to be issued identifying disagreements with management" +
    "";
            this.checkBox15.Top = 2.387402F;
            this.checkBox15.Width = 6.686615F;
            // 
            // checkBox16
            // 
            this.checkBox16.DataField = "IllegalActs";
            this.checkBox16.Height = 0.1846458F;
            this.checkBox16.Left = 0.2830709F;
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox16.Text = "There is evidence that the client might have performed illegal acts or deliberate" +
    "ly misrepresented or concealed material and relevant facts";
            this.checkBox16.Top = 2.608662F;
            this.checkBox16.Width = 6.686615F;
            // 
            // checkBox17
            // 
            this.checkBox17.DataField = "RecallAndReIssue";
            this.checkBox17.Height = 0.1846458F;
            this.checkBox17.Left = 0.2830709F;
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox17.Text = "The recall and reissue of a previous report is being considered";
            this.checkBox17.Top = 2.830315F;
            this.checkBox17.Width = 6.686615F;
            // 
            // shape7
            // 
            this.shape7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape7.Height = 3.611024F;
            this.shape7.Left = 0F;
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape7.Top = 3.55551F;
            this.shape7.Width = 7.277563F;
            // 
            // shape10
            // 
            this.shape10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(164)))), ((int)(((byte)(96)))));
            this.shape10.Height = 0.2767717F;
            this.shape10.Left = 0F;
            this.shape10.Name = "shape10";
            this.shape10.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape10.Top = 3.211023F;
            this.shape10.Width = 7.277563F;
            // 
            // checkBox18
            // 
            this.checkBox18.DataField = "QuestionIntegrity";
            this.checkBox18.Height = 0.1846458F;
            this.checkBox18.Left = 0.2830709F;
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox18.Text = "New factors that lead us to question the integrity of senior management";
            this.checkBox18.Top = 4.029134F;
            this.checkBox18.Width = 6.686615F;
            // 
            // checkBox19
            // 
            this.checkBox19.DataField = "ChangeOfOwnership";
            this.checkBox19.Height = 0.1846458F;
            this.checkBox19.Left = 0.2830709F;
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox19.Text = "A change in the majority ownership of the client or significant changes in its to" +
    "p management or directors which is likely to result in a ";
            this.checkBox19.Top = 3.641732F;
            this.checkBox19.Width = 6.686615F;
            // 
            // label7
            // 
            this.label7.Height = 0.1476377F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.4429134F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: justify" +
    "; vertical-align: bottom; ddo-char-set: 0";
            this.label7.Text = "significant increase in the assessment of risk on the engagement";
            this.label7.Top = 3.831204F;
            this.label7.Width = 4.281497F;
            // 
            // label8
            // 
            this.label8.Height = 0.1846458F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.2708662F;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
            this.label8.Text = "Engagement Risk";
            this.label8.Top = 3.25394F;
            this.label8.Width = 6.686615F;
            // 
            // checkBox20
            // 
            this.checkBox20.DataField = "FeesIssue";
            this.checkBox20.Height = 0.1846458F;
            this.checkBox20.Left = 0.2830709F;
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox20.Text = "The client appears unwilling or unable to pay fair fees as agreed";
            this.checkBox20.Top = 4.250785F;
            this.checkBox20.Width = 6.686615F;
            // 
            // checkBox21
            // 
            this.checkBox21.DataField = "ManagementRefusal";
            this.checkBox21.Height = 0.1846458F;
            this.checkBox21.Left = 0.2830709F;
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox21.Text = "Any doubt that management will accept responsibility for the financial statements" +
    " or refuse to sign a letter of representation";
            this.checkBox21.Top = 4.472042F;
            this.checkBox21.Width = 6.686615F;
            // 
            // checkBox22
            // 
            this.checkBox22.DataField = "InsufficientFees";
            this.checkBox22.Height = 0.1846458F;
            this.checkBox22.Left = 0.2830709F;
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox22.Text = "Fees are unlikely to be sufficient to compensate for estimated time and out-of-po" +
    "cket costs";
            this.checkBox22.Top = 4.693702F;
            this.checkBox22.Width = 6.686615F;
            // 
            // checkBox23
            // 
            this.checkBox23.DataField = "Withdrawal";
            this.checkBox23.Height = 0.1846458F;
            this.checkBox23.Left = 0.2830709F;
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox23.Text = "The withdrawal of a report or withdrawal from the engagement is being considered" +
    "";
            this.checkBox23.Top = 4.915355F;
            this.checkBox23.Width = 6.686615F;
            // 
            // checkBox24
            // 
            this.checkBox24.DataField = "RiskIncrease";
            this.checkBox24.Height = 0.1846458F;
            this.checkBox24.Left = 0.2830709F;
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox24.Text = "A significant increase in the assessment of risk on the engagement (other than th" +
    "ose mentioned above)";
            this.checkBox24.Top = 5.137008F;
            this.checkBox24.Width = 6.686615F;
            // 
            // checkBox25
            // 
            this.checkBox25.DataField = "SpecialEngagement";
            this.checkBox25.Height = 0.1846458F;
            this.checkBox25.Left = 0.2830709F;
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox25.Text = "Any other circumstances that would cause the firm to regard the engagement as one" +
    " requiring special attention or presenting unusual";
            this.checkBox25.Top = 5.358264F;
            this.checkBox25.Width = 6.686615F;
            // 
            // label9
            // 
            this.label9.Height = 0.1476377F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.4429134F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: justify" +
    "; vertical-align: bottom; ddo-char-set: 0";
            this.label9.Text = "risks, for example entities operating in high risk industries";
            this.label9.Top = 5.555119F;
            this.label9.Width = 4.281497F;
            // 
            // checkBox26
            // 
            this.checkBox26.DataField = "NonRoutineIvestigation";
            this.checkBox26.Height = 0.1846458F;
            this.checkBox26.Left = 0.2830709F;
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox26.Text = "The client is subject to a non-routine regulatory investigation";
            this.checkBox26.Top = 5.727167F;
            this.checkBox26.Width = 6.686615F;
            // 
            // checkBox27
            // 
            this.checkBox27.DataField = "SignificantLitigation";
            this.checkBox27.Height = 0.1846458F;
            this.checkBox27.Left = 0.2830709F;
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox27.Text = "The client is subject to significant litigation";
            this.checkBox27.Top = 5.94882F;
            this.checkBox27.Width = 6.686615F;
            // 
            // checkBox28
            // 
            this.checkBox28.DataField = "ReportForOffer";
            this.checkBox28.Height = 0.1846458F;
            this.checkBox28.Left = 0.2830709F;
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox28.Text = "The client intends for our report to be included in an offering, a document to s" +
    "ell securities to the public, or document to list securities on";
            this.checkBox28.Top = 6.170077F;
            this.checkBox28.Width = 6.686615F;
            // 
            // label10
            // 
            this.label10.Height = 0.1476377F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.4429134F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: justify" +
    "; vertical-align: bottom; ddo-char-set: 0";
            this.label10.Text = "a stock exchange";
            this.label10.Top = 6.36693F;
            this.label10.Width = 4.281497F;
            // 
            // checkBox29
            // 
            this.checkBox29.DataField = "PublicInterest";
            this.checkBox29.Height = 0.1846458F;
            this.checkBox29.Left = 0.2830709F;
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox29.Text = "The client has listed equity or debt or there is major public interest involved";
            this.checkBox29.Top = 6.539369F;
            this.checkBox29.Width = 6.686615F;
            // 
            // checkBox30
            // 
            this.checkBox30.DataField = "Subsidiary";
            this.checkBox30.Height = 0.1846458F;
            this.checkBox30.Left = 0.2830709F;
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox30.Text = "The client is a subsidiary or component of a listed entity where the client\'s ass" +
    "ets or revenues constitute 20% or more of the";
            this.checkBox30.Top = 6.760626F;
            this.checkBox30.Width = 6.686615F;
            // 
            // label11
            // 
            this.label11.Height = 0.1476377F;
            this.label11.HyperLink = null;
            this.label11.Left = 0.4429134F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: justify" +
    "; vertical-align: bottom; ddo-char-set: 0";
            this.label11.Text = "consolidated assets or revenues of the parent";
            this.label11.Top = 6.95748F;
            this.label11.Width = 4.281497F;
            // 
            // shape12
            // 
            this.shape12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape12.Height = 1.796456F;
            this.shape12.Left = 0F;
            this.shape12.Name = "shape12";
            this.shape12.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape12.Top = 7.640157F;
            this.shape12.Width = 7.277563F;
            // 
            // shape13
            // 
            this.shape13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(230)))), ((int)(((byte)(140)))));
            this.shape13.Height = 0.2767717F;
            this.shape13.Left = 0F;
            this.shape13.Name = "shape13";
            this.shape13.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape13.Top = 7.295664F;
            this.shape13.Width = 7.277563F;
            // 
            // checkBox31
            // 
            this.checkBox31.DataField = "OverdueFees";
            this.checkBox31.Height = 0.1846458F;
            this.checkBox31.Left = 0.2830709F;
            this.checkBox31.Name = "checkBox31";
            this.checkBox31.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox31.Text = "Significant overdue fees owed by the client to the firm";
            this.checkBox31.Top = 7.701574F;
            this.checkBox31.Width = 6.686615F;
            // 
            // label13
            // 
            this.label13.Height = 0.1846458F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.2708662F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
            this.label13.Text = "Independence";
            this.label13.Top = 7.338588F;
            this.label13.Width = 6.686615F;
            // 
            // checkBox33
            // 
            this.checkBox33.DataField = "Litigation";
            this.checkBox33.Height = 0.1846458F;
            this.checkBox33.Left = 0.2830709F;
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox33.Text = "Actual or threatened litigation between the firm and the client";
            this.checkBox33.Top = 7.923234F;
            this.checkBox33.Width = 6.686615F;
            // 
            // checkBox34
            // 
            this.checkBox34.DataField = "AuditTeamMemberInterest";
            this.checkBox34.Height = 0.1846458F;
            this.checkBox34.Left = 0.2830709F;
            this.checkBox34.Name = "checkBox34";
            this.checkBox34.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox34.Text = "Financial interests (including beneficial share interests) in the client held by" +
    " any members of the audit team";
            this.checkBox34.Top = 8.144482F;
            this.checkBox34.Width = 6.686615F;
            // 
            // checkBox35
            // 
            this.checkBox35.DataField = "AuditTeamMemberFamily";
            this.checkBox35.Height = 0.1846458F;
            this.checkBox35.Left = 0.2830709F;
            this.checkBox35.Name = "checkBox35";
            this.checkBox35.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox35.Text = "Personal or family connections between audit team members and the company and its" +
    " officers";
            this.checkBox35.Top = 8.366142F;
            this.checkBox35.Width = 6.686615F;
            // 
            // checkBox36
            // 
            this.checkBox36.DataField = "JoiningClient";
            this.checkBox36.Height = 0.1846458F;
            this.checkBox36.Left = 0.2830709F;
            this.checkBox36.Name = "checkBox36";
            this.checkBox36.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox36.Text = "Partners or senior employees of the firm joining the client";
            this.checkBox36.Top = 8.587794F;
            this.checkBox36.Width = 6.686615F;
            // 
            // checkBox37
            // 
            this.checkBox37.DataField = "AuditTeamMemberBenefits";
            this.checkBox37.Height = 0.1846458F;
            this.checkBox37.Left = 0.2830709F;
            this.checkBox37.Name = "checkBox37";
            this.checkBox37.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox37.Text = "Significant benefits received by any member of the audit team (e.g. hospitality, " +
    "goods and services)";
            this.checkBox37.Top = 8.809447F;
            this.checkBox37.Width = 6.686615F;
            // 
            // checkBox38
            // 
            this.checkBox38.DataField = "FirmIndependenceImpaired";
            this.checkBox38.Height = 0.1846458F;
            this.checkBox38.Left = 0.2830709F;
            this.checkBox38.Name = "checkBox38";
            this.checkBox38.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox38.Text = "Any other situations which could impair the firm\'s independence such as the prov" +
    "ision of specialist valuations and other services,";
            this.checkBox38.Top = 9.030704F;
            this.checkBox38.Width = 6.686615F;
            // 
            // label14
            // 
            this.label14.Height = 0.1476377F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.4429134F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; text-align: justify" +
    "; vertical-align: bottom; ddo-char-set: 0";
            this.label14.Text = "participation in the business affairs of the client, etc";
            this.label14.Top = 9.227559F;
            this.label14.Width = 4.281497F;
            // 
            // detail
            // 
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape9,
            this.label1,
            this.shape1,
            this.lblReportNameHeader,
            this.label19,
            this.label25,
            this.picture1,
            this.shape2,
            this.label31,
            this.shape8,
            this.checkBox4,
            this.checkBox5,
            this.checkBox6,
            this.checkBox7,
            this.shape3,
            this.label3,
            this.shape4,
            this.checkBox1,
            this.checkBox2,
            this.checkBox3,
            this.checkBox8});
            this.reportHeader1.Height = 4.192486F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // shape9
            // 
            this.shape9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(238)))), ((int)(((byte)(144)))));
            this.shape9.Height = 0.2767717F;
            this.shape9.Left = 0F;
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape9.Top = 1.267421F;
            this.shape9.Width = 7.277563F;
            // 
            // label1
            // 
            this.label1.Height = 0.1846458F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.283071F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
            this.label1.Text = "Checklist for Retaining Audit Client";
            this.label1.Top = 1.310728F;
            this.label1.Width = 6.686615F;
            // 
            // shape1
            // 
            this.shape1.Height = 0.3937007F;
            this.shape1.Left = 0.01220473F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(50F, null, null, null, null);
            this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shape1.Top = 0.2583661F;
            this.shape1.Width = 6.517799F;
            // 
            // lblReportNameHeader
            // 
            this.lblReportNameHeader.Height = 0.3321851F;
            this.lblReportNameHeader.HyperLink = null;
            this.lblReportNameHeader.Left = 0.01220473F;
            this.lblReportNameHeader.Name = "lblReportNameHeader";
            this.lblReportNameHeader.Style = "font-family: Calibri; font-size: 14pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle; ddo-char-set: 0";
            this.lblReportNameHeader.Text = "Engagement Continuance";
            this.lblReportNameHeader.Top = 0.2952757F;
            this.lblReportNameHeader.Width = 6.505496F;
            // 
            // label19
            // 
            this.label19.Height = 0.1845472F;
            this.label19.HyperLink = null;
            this.label19.Left = 2.924772F;
            this.label19.Name = "label19";
            this.label19.Style = "font-family: Calibri; font-size: 8.25pt; text-align: right; vertical-align: middl" +
    "e; ddo-char-set: 0";
            this.label19.Text = "Processed by";
            this.label19.Top = 0.0492126F;
            this.label19.Width = 2.940863F;
            // 
            // label25
            // 
            this.label25.Height = 0.1845472F;
            this.label25.HyperLink = null;
            this.label25.Left = 5.779511F;
            this.label25.Name = "label25";
            this.label25.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-align: right; ve" +
    "rtical-align: middle; ddo-char-set: 0";
            this.label25.Text = "JalraVia ™";
            this.label25.Top = 0.0492126F;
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
            this.picture1.Top = 0F;
            this.picture1.Width = 0.6889765F;
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(206)))), ((int)(((byte)(250)))));
            this.shape2.Height = 0.2767717F;
            this.shape2.Left = 0.01220473F;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape2.Top = 0.8674214F;
            this.shape2.Width = 7.277563F;
            // 
            // label31
            // 
            this.label31.DataField = "CompanyName";
            this.label31.Height = 0.1968504F;
            this.label31.HyperLink = null;
            this.label31.Left = 0.283071F;
            this.label31.Name = "label31";
            this.label31.Style = "font-family: Calibri; font-size: 12pt; font-weight: bold; text-align: left; verti" +
    "cal-align: middle; ddo-char-set: 0";
            this.label31.Text = "";
            this.label31.Top = 0.9044291F;
            this.label31.Width = 6.686615F;
            // 
            // shape8
            // 
            this.shape8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape8.Height = 1.008661F;
            this.shape8.Left = 0F;
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape8.Top = 1.61191F;
            this.shape8.Width = 7.277563F;
            // 
            // checkBox4
            // 
            this.checkBox4.DataField = "AccessToPrevious";
            this.checkBox4.Height = 0.1846458F;
            this.checkBox4.Left = 0.283071F;
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox4.Text = "Do we have access to the previous auditor\'s working papers?";
            this.checkBox4.Top = 1.685923F;
            this.checkBox4.Width = 6.686615F;
            // 
            // checkBox5
            // 
            this.checkBox5.DataField = "SecretarialDuties";
            this.checkBox5.Height = 0.1846458F;
            this.checkBox5.Left = 0.283071F;
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox5.Text = "Are we required to perform secretarial/bookkeeping duties?";
            this.checkBox5.Top = 1.910605F;
            this.checkBox5.Width = 6.686615F;
            // 
            // checkBox6
            // 
            this.checkBox6.DataField = "OurAccountingClient";
            this.checkBox6.Height = 0.1846458F;
            this.checkBox6.Left = 0.283071F;
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox6.Text = "Do we maintain the client\'s accounting records?";
            this.checkBox6.Top = 2.135283F;
            this.checkBox6.Width = 6.686615F;
            // 
            // checkBox7
            // 
            this.checkBox7.DataField = "TaxReturnRequired";
            this.checkBox7.Height = 0.1846458F;
            this.checkBox7.Left = 0.283071F;
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox7.Text = "Are we required to prepare the client\'s tax return?";
            this.checkBox7.Top = 2.360357F;
            this.checkBox7.Width = 6.686615F;
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(205)))), ((int)(((byte)(170)))));
            this.shape3.Height = 0.2767717F;
            this.shape3.Left = 0F;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape3.Top = 2.756005F;
            this.shape3.Width = 7.277563F;
            // 
            // label3
            // 
            this.label3.Height = 0.1846458F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.283071F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
            this.label3.Text = "Date of Most Recent Engagement Letter";
            this.label3.Top = 2.799312F;
            this.label3.Width = 6.686615F;
            // 
            // shape4
            // 
            this.shape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape4.Height = 1.00866F;
            this.shape4.Left = 0F;
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape4.Top = 3.100493F;
            this.shape4.Width = 7.277563F;
            // 
            // checkBox1
            // 
            this.checkBox1.DataField = "SmallManagement";
            this.checkBox1.Height = 0.1846458F;
            this.checkBox1.Left = 0.283071F;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox1.Text = "Is management and ownership concentrated in a relatively small number of individ" +
    "uals?";
            this.checkBox1.Top = 3.174507F;
            this.checkBox1.Width = 6.686615F;
            // 
            // checkBox2
            // 
            this.checkBox2.DataField = "FewIncomeSources";
            this.checkBox2.Height = 0.1846458F;
            this.checkBox2.Left = 0.283071F;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox2.Text = "Is income derived from relatively few sources?";
            this.checkBox2.Top = 3.399188F;
            this.checkBox2.Width = 6.686615F;
            // 
            // checkBox3
            // 
            this.checkBox3.DataField = "UnsophisticatedRecords";
            this.checkBox3.Height = 0.1846458F;
            this.checkBox3.Left = 0.283071F;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox3.Text = "Would you describe the record-keeping as relatively unsophisticated?";
            this.checkBox3.Top = 3.623866F;
            this.checkBox3.Width = 6.686615F;
            // 
            // checkBox8
            // 
            this.checkBox8.DataField = "ManagementOverride";
            this.checkBox8.Height = 0.1846458F;
            this.checkBox8.Left = 0.283071F;
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Style = "font-family: Calibri; font-size: 8.25pt";
            this.checkBox8.Text = "Does the entity have limited internal controls together with the potential for ma" +
    "nagement override?";
            this.checkBox8.Top = 3.848939F;
            this.checkBox8.Width = 6.686615F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Name = "reportFooter1";
            // 
            // rptEngagementContinuance
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3937008F;
            this.PageSettings.Margins.Left = 0.3937008F;
            this.PageSettings.Margins.Right = 0.3937008F;
            this.PageSettings.Margins.Top = 0.3937008F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.309237F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: " +
            "normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
            "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReportNameHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
