using System;
using System.IO;
using DormeVik;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.Preview;
using DormeVik.ToolClasses;
using DranoVex.Structures;
using DranoVex.Views;
using SpreadsheetGear;
using Xunit;

namespace PrineLin.Tests
{
    /// <summary>
    /// The exported documents: the inline XBRL document of a workbook and the dashboard page of
    /// a client file, each written by its job and read back.
    /// </summary>
    public class ExportTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            DXD.COLLECTIONS.CompanySettingCollection.Items.Clear();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A client file made by the program's own schema code, opened (its settings read into the
        /// program's cache, which the setting updates go through) for the 2024 year ending 2024-02-29.
        /// </summary>
        private ConnectionInformation NewClient()
        {
            Directory.CreateDirectory(folder);
            ConnectionInformation client = ClientFile.Create(Path.Combine(folder, "JalraVia.dxdb"));
            DXD.COLLECTIONS.CompanySettingCollection.ReadItems(client);
            CompanySettingsWorker.UpdateCompanySettingsAfterCreate(client, "Acme", "IFRS", "ISA", 2024, string.Empty);
            return client;
        }

        /// <summary>
        /// A tag mapped to a named range of the workbook is written as an ix:nonFraction fact with
        /// the range's value in whole units, referring to the duration context of the client's year.
        /// </summary>
        [Fact]
        public void WritesANamedRangeMappedTagAsAFactWithItsContext()
        {
            ConnectionInformation client = NewClient();
            var tags = new XBRLTagCollection();
            tags.Items.Add(new XBRLTagItem { Prefix = "ifrs-full", Tag = "Revenue", Label = "Revenue", Type = "monetaryItemType", PeriodType = "duration" });
            tags.CreateItems(client);
            var mappings = new XBRLMappingCollection();
            mappings.Items.Add(new XBRLMappingItem { Prefix = "ifrs-full", Tag = "Revenue", NamedRange = "Revenue", ConsolidationMember = string.Empty });
            mappings.CreateItems(client);
            IWorkbook workbook = Factory.GetWorkbook();
            IWorksheet sheet = workbook.Worksheets[0];
            sheet.Cells[1, 1].Value = 1250.75;
            SpreadTools.AddNamedRange(workbook, "Revenue", sheet.Cells[1, 1], "#,##0.00");

            tags.ReadItems(client);
            mappings.ReadItems(client, tags);
            var mappedTo = mappings.AsMappedToDictionary("IFRS");
            var values = XBRLTools.GetXBRLTagsValues(workbook, mappedTo, XBRLTools.GetDisclosureType(client), true);
            var options = new PreviewOptionsClass(false, 2, 1, null, null, null, null, false, false, 0, false, 1, false, false, null, 0, false, null, EnumsClass.SPREAD_TYPES.NONE, null,
                default, default, default, default, 0, 0, 0, false, null, null, null, "R", null, 0, false, "IFRS", tags.AsPrefixTagDictionary(), mappings.AsTagDictionary(), mappedTo, values);
            string path = Path.Combine(folder, "Acme.xhtml");
            XBRLTools.ExportXBRL(options.XBRLWriter, CompanySettingsWorker.GetCompanySettings(client), "Acme", path, null, false, options.DocumentPagesDictionary, options.PageNumberFormat, 0);

            string xhtml = File.ReadAllText(path);
            Assert.Matches("<ix:nonFraction [^>]*name=\"ifrs-full:Revenue\" contextRef=\"context_duration\"[^>]*>1,251</ix:nonFraction>", xhtml);
            Assert.Matches("<xbrli:context id=\"context_duration\">(?s:.)*?<xbrli:endDate>2024-02-29</xbrli:endDate>", xhtml);
        }

        /// <summary>
        /// The dashboard of a year's mapped trial balance shows the revenue (the income accounts'
        /// final balances, as a positive amount) and the balance check.
        /// </summary>
        [Fact]
        public void ExportsTheRevenueAndBalanceOfAMappedTrialBalance()
        {
            ConnectionInformation client = NewClient();
            var accountMap = new AccountMapCollection();
            accountMap.Items.Add(new AccountMapItem { Map = "i.100.000", Details = "Sales", Type = 1 });
            accountMap.Items.Add(new AccountMapItem { Map = "b.800.000", Details = "Bank", Type = 2 });
            accountMap.CreateItems(client);
            var trialBalance = new TrialBalanceCollection();
            trialBalance.Items.Add(new TrialBalanceItem { AccountNo = "4000", Name = "Sales", TaxYear = 2024, MapNo = "i.100.000", Month3TB = -1000m, Month9TB = -500.25m });
            trialBalance.Items.Add(new TrialBalanceItem { AccountNo = "8000", Name = "Bank", TaxYear = 2024, MapNo = "b.800.000", OpeningBalance = 100m, Month3TB = 1000m, Month9TB = 400.25m });
            trialBalance.CreateItems(client);

            DXD.COLLECTIONS.AccountMapCollection.ReadItems(client);
            CompanySettingsClass companySettings = CompanySettingsWorker.GetCompanySettings(client);
            var year = new TrialBalanceCollection();
            TrialBalanceTools.LoadTaxYear(companySettings, year, new AdjustmentCollection(), new ContraAccountCollection(), new AccountMapLeadCollection(), 2024, client);
            DashboardClass dashboard = DashboardWorker.GetDashboardValues(client, 2024, new TaxYearCollection(), year, "R", 0m, false, companySettings.YearEndDate, companySettings.Locale);
            string path = Path.Combine(folder, "Dashboard.html");
            DashboardWorker.ExportDashboardHTML(dashboard, path, companySettings.Locale);

            string html = File.ReadAllText(path);
            Assert.Contains("$.Values.RevenueTotal = \"R 1,500.25\";", html);
            Assert.Contains("$.Values.HealthStatus = \"In Balance\";", html);
        }
    }
}
