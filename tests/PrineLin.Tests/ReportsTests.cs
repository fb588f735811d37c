/*
 * Runs three section reports over known rows and reads back the values their controls end up with.
 * ClientFileWithNotes writes one Risk note and one later ClientNote to a fresh client file. The
 * notes test first reads them into the program's shared note cache, and the risk register test
 * makes the file the open client. The trial balance test hands its rows over in memory.
 */
using System;
using System.IO;
using System.Linq;
using DormeVik;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Views;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Xunit;

namespace PrineLin.Tests
{
    public class ReportsTests
    {
        /// <summary>
        /// A client file made by the program's schema code, holding a risk and a later client note.
        /// </summary>
        private static ConnectionInformation ClientFileWithNotes()
        {
            // The file goes in the temp folder under a new GUID name, and each test that uses it
            // deletes it when done.
            ConnectionInformation connection = ClientFile.Create(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxdb"));
            NoteCollection notes = new NoteCollection();
            // Each note type is stored as its enum's int value, and the two rows differ in type so
            // a report can be seen to pick one.
            notes.Items.Add(new NoteItem { NoteType = (int)NoteTypes.Risk, Description = "Cash not banked daily", AddedBy = "Ann", DateAdded = new DateTime(2024, 1, 10) });
            notes.Items.Add(new NoteItem { NoteType = (int)NoteTypes.ClientNote, Description = "Ask for the bank letter", AddedBy = "Ann", DateAdded = new DateTime(2024, 1, 20) });
            notes.CreateItems(connection);
            return connection;
        }

        private static object BoundDescription(SectionReport report)
        {
            // Single throws unless the report has exactly one detail section holding exactly one
            // textBox2, so a changed layout fails here.
            return report.Sections.OfType<Detail>().Single().Controls.OfType<TextBox>().Single(t => t.Name == "textBox2").Value;
        }

        [Fact]
        public void ClientNotesRunsOverTheNotesReadFromTheClientFile()
        {
            ConnectionInformation connection = ClientFileWithNotes();
            DXD.COLLECTIONS.NoteCollection.ReadItems(connection);

            SectionReport report = ReportTools.ClientNotesReport(connection, new ReportDetailsClass { ReportName = "Client Notes", ClientName = "Acme" });

            Assert.Equal("Ask for the bank letter", BoundDescription(report));
            // Empties the shared cache so that later tests do not find these notes.
            DXD.COLLECTIONS.NoteCollection.Items.Clear();
            File.Delete(connection.Database);
        }

        [Fact]
        public void RiskRegisterRunsOverTheRiskNotesOfTheOpenClient()
        {
            DXD.CLIENT.ConnectionInformation = ClientFileWithNotes();

            SectionReport report = ReportTools.RiskRegisterReport(DXD.CLIENT.ConnectionInformation, new ReportDetailsClass { ReportName = "Risk Register", ClientName = "Acme" });

            // The Risk note's description is expected here, while the notes report above expects
            // the ClientNote's.
            Assert.Equal("Cash not banked daily", BoundDescription(report));
            File.Delete(DXD.CLIENT.ConnectionInformation.Database);
            DXD.CLIENT.ConnectionInformation = null;
        }

        [Fact]
        public void FinalTrialBalanceRunsTheReportsOwnCodeOverEveryRow()
        {
            ReportDetailsClass reportDetails = new ReportDetailsClass { ReportName = "Final Trial Balance", ClientName = "Test Ltd", ClientPath = Path.GetTempPath(), TaxYear = 2024, TaxYearEndDate = new DateTime(2024, 2, 29) };
            TrialBalanceCollection trialBalance = new TrialBalanceCollection();
            trialBalance.Items.Add(new TrialBalanceItem { AccountNo = "1000", Name = "Sales", Type = "Income Statement", Final = 100m });
            trialBalance.Items.Add(new TrialBalanceItem { AccountNo = "2000", Name = "Wages", Type = "Income Statement", Final = -40m });
            trialBalance.Items.Add(new TrialBalanceItem { AccountNo = "3000", Name = "Bank", Type = "Balance Sheet", Final = 500m });

            SectionReport report = ReportTools.FinalTrialBalanceReport(null, null, reportDetails, trialBalance, null, new DateTime(2024, 2, 29), 2024, false, string.Empty, "Ascending");

            // The net profit line is summed by the report's own detail code, income statement rows only.
            TextBox netProfit = report.Sections.OfType<GroupFooter>().Single().Controls.OfType<TextBox>().Single(t => t.Name == "txtNPL_Final");
            // The income statement Finals give 100 + (-40) = 60, the Balance Sheet row's 500 is
            // left out, and the value is compared as a double.
            Assert.Equal(60d, netProfit.Value);
            // Pages are counted from the report's Document, so the three rows must lay out on one
            // page.
            Assert.Single(report.Document.Pages);
        }
    }
}
