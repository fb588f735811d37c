/*
 * Lays out a one-section report that prints labelled From, To, Date and Subject lines, with the
 * date down to the minute, then the TextBody field beneath them, each box bound by field name to
 * the report's data source.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace DormeVik.Reports
{
    /// <summary>
    /// Prints one e-mail message: its sender, recipients, date, subject and body, read from the
    /// message's fields.
    /// </summary>
    public class rptEmail : SectionReport
    {
        public rptEmail(Aspose.Network.Mail.MailMessage mail)
        {
            InitializeComponent();
        }

        #region ActiveReports Designer generated code
        private Detail detail;
        private Label lblFrom;
        private Label lblTo;
        private Label lblDate;
        private Label lblSubject;
        private TextBox txtFrom;
        private TextBox txtTo;
        private TextBox txtDate;
        private TextBox txtSubject;
        private TextBox txtBody;

        private void InitializeComponent()
        {
            this.detail = new Detail();
            this.lblFrom = new Label();
            this.lblTo = new Label();
            this.lblDate = new Label();
            this.lblSubject = new Label();
            this.txtFrom = new TextBox();
            this.txtTo = new TextBox();
            this.txtDate = new TextBox();
            this.txtSubject = new TextBox();
            this.txtBody = new TextBox();
            // 
            // detail
            // 
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From:";
            this.lblFrom.Left = 0F;
            this.lblFrom.Top = 0F;
            this.lblFrom.Width = 1F;
            this.lblFrom.Height = 0.2F;
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.DataField = "From";
            this.txtFrom.Left = 1F;
            this.txtFrom.Top = 0F;
            this.txtFrom.Width = 6.2F;
            this.txtFrom.Height = 0.2F;
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To:";
            this.lblTo.Left = 0F;
            this.lblTo.Top = 0.25F;
            this.lblTo.Width = 1F;
            this.lblTo.Height = 0.2F;
            this.txtTo.Name = "txtTo";
            this.txtTo.DataField = "To";
            this.txtTo.Left = 1F;
            this.txtTo.Top = 0.25F;
            this.txtTo.Width = 6.2F;
            this.txtTo.Height = 0.2F;
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Date:";
            this.lblDate.Left = 0F;
            this.lblDate.Top = 0.5F;
            this.lblDate.Width = 1F;
            this.lblDate.Height = 0.2F;
            this.txtDate.Name = "txtDate";
            this.txtDate.DataField = "Date";
            this.txtDate.OutputFormat = "dd MMMM yyyy HH:mm";
            this.txtDate.Left = 1F;
            this.txtDate.Top = 0.5F;
            this.txtDate.Width = 6.2F;
            this.txtDate.Height = 0.2F;
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Text = "Subject:";
            this.lblSubject.Left = 0F;
            this.lblSubject.Top = 0.75F;
            this.lblSubject.Width = 1F;
            this.lblSubject.Height = 0.2F;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.DataField = "Subject";
            this.txtSubject.Left = 1F;
            this.txtSubject.Top = 0.75F;
            this.txtSubject.Width = 6.2F;
            this.txtSubject.Height = 0.2F;
            this.txtBody.Name = "txtBody";
            this.txtBody.DataField = "TextBody";
            this.txtBody.Left = 0F;
            this.txtBody.Top = 1.1F;
            this.txtBody.Width = 7.2F;
            this.txtBody.Height = 0.2F;
            this.detail.Name = "detail";
            this.detail.Height = 1.3F;
            this.detail.Controls.AddRange(new ARControl[] { this.lblFrom, this.txtFrom, this.lblTo, this.txtTo, this.lblDate, this.txtDate, this.lblSubject, this.txtSubject, this.txtBody });
            // 
            // rptEmail
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.2F;
            this.Sections.Add(this.detail);
        }
        #endregion
    }
}
