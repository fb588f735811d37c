/*
 * Lays out a subreport whose single 0.2-inch detail row prints each data row as one line:
 * DateAdded as day, short month and year, then AddedBy, Description and Completed, across 7.2
 * inches.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace DormeVik.Reports
{
    /// <summary>
    /// Sub report of the electronic review that lists the notes (NoteItem rows) of one file.
    /// </summary>
    public class rptElectronicReviewNotes : SectionReport
    {
        public rptElectronicReviewNotes()
        {
            InitializeComponent();
        }

        #region ActiveReports Designer generated code
        private Detail detail;
        private TextBox txtDateAdded;
        private TextBox txtAddedBy;
        private TextBox txtDescription;
        private TextBox txtCompleted;

        private void InitializeComponent()
        {
            this.detail = new Detail();
            this.txtDateAdded = new TextBox();
            this.txtAddedBy = new TextBox();
            this.txtDescription = new TextBox();
            this.txtCompleted = new TextBox();
            // 
            // detail
            // 
            this.txtDateAdded.Name = "txtDateAdded";
            this.txtDateAdded.DataField = "DateAdded";
            this.txtDateAdded.OutputFormat = "dd MMM yyyy";
            this.txtDateAdded.Left = 0F;
            this.txtDateAdded.Top = 0F;
            this.txtDateAdded.Width = 1F;
            this.txtDateAdded.Height = 0.2F;
            this.txtAddedBy.Name = "txtAddedBy";
            this.txtAddedBy.DataField = "AddedBy";
            this.txtAddedBy.Left = 1F;
            this.txtAddedBy.Top = 0F;
            this.txtAddedBy.Width = 1.2F;
            this.txtAddedBy.Height = 0.2F;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.DataField = "Description";
            this.txtDescription.Left = 2.2F;
            this.txtDescription.Top = 0F;
            this.txtDescription.Width = 4.2F;
            this.txtDescription.Height = 0.2F;
            this.txtCompleted.Name = "txtCompleted";
            this.txtCompleted.DataField = "Completed";
            this.txtCompleted.Left = 6.4F;
            this.txtCompleted.Top = 0F;
            this.txtCompleted.Width = 0.8F;
            this.txtCompleted.Height = 0.2F;
            this.detail.Name = "detail";
            this.detail.Height = 0.2F;
            this.detail.Controls.AddRange(new ARControl[] { this.txtDateAdded, this.txtAddedBy, this.txtDescription, this.txtCompleted });
            // 
            // rptElectronicReviewNotes
            // 
            this.MasterReport = false;
            this.PrintWidth = 7.2F;
            this.Sections.Add(this.detail);
        }
        #endregion
    }
}
