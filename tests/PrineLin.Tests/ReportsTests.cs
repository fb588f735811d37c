using System;
using System.IO;
using System.Linq;
using DormeVik.Classes;
using DormeVik.ToolClasses;
using DranoVex.Views;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Xunit;

namespace PrineLin.Tests
{
    public class ReportsTests
    {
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
            Assert.Equal(60d, netProfit.Value);
            Assert.Single(report.Document.Pages);
        }
    }
}
