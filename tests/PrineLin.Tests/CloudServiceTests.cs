/*
 * Runs the main window's cloud jobs against a CloudServer on a free loopback port. xUnit makes a
 * new instance for each test, so each test gets its own server and its own temporary folder. The
 * constructor points the static DXC addresses and the warehouse connection at that server and
 * folder. Dispose stops the server and deletes the folder. Tests in the CloudAddress collection do
 * not run in parallel with each other, which matters because those addresses are shared statics.
 * The long test goes through log in, practice choice, upload, listing and download in the order
 * the program needs.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using CloudService;
using CyraTor;
using CyraTor.Enums;
using CyraTor.Models;
using CyraTor.Workers;
using DormeVik;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Views;
using Xunit;
using DXC = CyraTor.DXC;

namespace PrineLin.Tests
{
    /// <summary>
    /// The main window's cloud jobs (log in, pick a practice, upload a local client, Cloud Clients,
    /// download) through the workers it calls, against the local stand-in of the cloud
    /// service (stubs/CloudService) started on a free 127.0.0.1 port.
    /// </summary>
    [Collection("CloudAddress")]
    public class CloudServiceTests : IDisposable
    {
        private readonly CloudServer server;
        /// <summary>
        /// Only a path at first; LocalClient creates it when it is needed. A test that never makes
        /// a client leaves it missing.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public CloudServiceTests()
        {
            var portFinder = new TcpListener(IPAddress.Loopback, 0);
            portFinder.Start();
            int port = ((IPEndPoint)portFinder.LocalEndpoint).Port;
            portFinder.Stop();
            // The server's settings come from cloudservice.json next to the test binaries. The
            // practice and country picked below come from there.
            server = new CloudServer(ServiceSettings.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cloudservice.json")));
            server.Start($"http://127.0.0.1:{port}/");
            DXC.VARIABLES.BaseAddress = $"http://127.0.0.1:{port}/";
            DXC.VARIABLES.IdentityAddress = $"http://127.0.0.1:{port}";
            // The warehouse file sits inside folder, so Dispose removes it with everything else.
            DXD.APPLICATION.WarehouseConnectionInformation = ConnectionInformationTools.SQLiteConnectionInformation("Jalravia", Path.Combine(folder, "Warehouse.dxdb"));
        }

        public void Dispose()
        {
            server.Dispose();
            // The existence check covers AWrongPasswordSignsNobodyIn, which never creates the
            // folder.
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A new client file made by the program's own schema code: with withAccount an IFRS for SMEs
        /// client with one account, its balances and a lead schedule; without, the blank framework
        /// template a download starts from.
        /// </summary>
        private ConnectionInformation LocalClient(string path, bool withAccount)
        {
            // The folder must exist before ClientFile.Create writes the database file into it.
            Directory.CreateDirectory(path);
            ConnectionInformation connection = ClientFile.Create(Path.Combine(path, "JalraVia.dxdb"));
            if (withAccount)
            {
                CompanySettingsWorker.UpdateCompanySettingsAfterCreate(connection, "Acme", "IFRS for SMEs", "ISA", 2024, string.Empty);
                CompanySettingsWorker.UpdateCompanySetting(connection, "EntityType", "Company");
                var trialBalance = new TrialBalanceCollection();
                // The opening balance of 100 and the month 12 value of 1250.75 are what the
                // download must bring back.
                trialBalance.Items.Add(new TrialBalanceItem { AccountNo = "1000", Name = "Bank", TaxYear = 2024, OpeningBalance = 100m, Month12TB = 1250.75m });
                trialBalance.CreateItems(connection);
                // This file should come back after the download as Lead Schedules/JalraVia
                // Files/bank.xlsx.
                Directory.CreateDirectory(Path.Combine(path, "Lead Schedules"));
                File.WriteAllText(Path.Combine(path, "Lead Schedules", "bank.xlsx"), "bank");
            }
            return connection;
        }

        [Fact]
        public void LogsInPicksAPracticeUploadsAClientListsItAndDownloadsItBackWithItsBalances()
        {
            // CloudLogin: WebSyncLoginForm signs in, checks the version and reads the practices.
            DXC.APPLICATION.CloudConnectionInformation = AuthWorker.CloudAuth(DXC.APPLICATION.CloudConnectionInformation, "clerk@example.com", "secret");
            CloudConnectionInformation session = DXC.APPLICATION.CloudConnectionInformation;
            // Passes when the desktop version is the same as or newer than the version the server
            // reports.
            Assert.True(DXD.APPLICATION.desktopVersion.CompareTo(ClientWorker.GetVersion(session)) >= 0);
            // These dictionaries are statics, and Dictionary.Add throws on a repeated key, so they
            // are cleared before each fill.
            DXD.DICTIONARIES.PracticeDictionary.Clear();
            foreach (Practice practice in PracticeWorker.GetPractices(session))
                DXD.DICTIONARIES.PracticeDictionary.Add(practice.Id, practice);

            // Practice choice (SelectPractice, cmbPrac): the user's role, country and frameworks.
            session.ToAuthenticationContext.PracticeId = DXD.DICTIONARIES.PracticeDictionary.Values.Single(p => p.Name == "Local Practice").Id.ToString();
            Assert.Equal(PracticeRole.Supervisor, UserWorker.GetCurrentUser(session).Role);
            DXC.VARIABLES.countryGUIDs = CountryWorker.GetCountries(session);
            // The country code is lowercased before the compare, so "ZA" also matches; First
            // throws if no country has it.
            DXC.VARIABLES.CountryGuid = DXC.VARIABLES.countryGUIDs.First(c => c.Code.ToLower() == "za").Id.ToString();
            DXD.DICTIONARIES.FrameworkDictionary.Clear();
            foreach (var framework in CyraTor.Workers.FrameworkWorker.GetFrameworks(session, DXC.VARIABLES.CountryGuid))
                DXD.DICTIONARIES.FrameworkDictionary.Add(framework.Name, framework);

            // Upload Client: UploadClientToAPICloud creates the cloud client, then upload() sends
            // the client's files and its database.
            string clientFolder = Path.Combine(folder, "IFRS for SMEs", "2024_Acme");
            ConnectionInformation local = LocalClient(clientFolder, true);
            ConnectionInformation cloud = ConnectionInformationTools.CloudConnectionInformation("Jalravia");
            Client created = ClientWorker.CreateClient(session, "Acme", 2024, 2, 12, "ISA", "IFRS for SMEs", "South Africa");
            // Setting ClientId makes the calls that follow act on the new cloud client. FileGUID
            // ties the local file to it.
            session.ToAuthenticationContext.ClientId = created.Id.ToString();
            CompanySettingsWorker.UpdateCompanySetting(local, "FileGUID", session.ToAuthenticationContext.ClientId);
            ClientWorker.ClearcurrentClient(session);
            // Every zip made from the client folder is uploaded before the database is sent.
            foreach (string zip in FileTools.CreateWebSyncZipFile(clientFolder, new AuditProgramFileCollection(), new AuditProgramCollection(), false, "All.zip"))
                TemplateWorker.SaveAllFiles(session, zip, File.OpenRead(zip));
            TemplateWorker.GetFileList(session);
            DatabaseWorker.SqlLiteToCloud(local, cloud, false, false);

            // Cloud Clients lists it.
            var cloudClients = new ClientCollection();
            // A new server is started for each test, so the uploaded client should be the only one
            // listed.
            cloudClients.ReadItems(EnumsClass.CONNECTION_TYPES.API);
            ClientItem row = Assert.Single(cloudClients.Items);
            Assert.Equal(("Acme", true), (row.Client, row.ReadOnly));

            // DownloadClient: from a copy of the framework's template (a blank client file), the
            // files and the database come back.
            session.ToAuthenticationContext.ClientId = row.Id;
            string downloadFolder = Path.Combine(folder, "download");
            // The download starts from a blank file with no account. The account read at the end
            // can only have come from the cloud.
            ConnectionInformation downloaded = LocalClient(downloadFolder, false);
            TemplateWorker.GetFileList(session);
            TemplateWorker.GetAllFiles(session, Path.Combine(downloadFolder, "ALL.zip"));
            FileTools.WebSyncUnZipFile(Path.Combine(downloadFolder, "ALL.zip"));
            // The database is pulled only after the files have been unzipped into the download
            // folder.
            DatabaseWorker.CloudToSQLite(cloud, downloaded);

            var after = new TrialBalanceCollection();
            after.ReadItems(connectionInformation: downloaded);
            TrialBalanceItem account = Assert.Single(after.Items);
            Assert.Equal(("1000", "Bank", 100m, 1250.75m), (account.AccountNo, account.Name, account.OpeningBalance, account.Month12TB));
            Assert.Equal(("Acme", "IFRS for SMEs"), (CompanySettingsWorker.GetCompanySetting(downloaded, "CompanyName", string.Empty), CompanySettingsWorker.GetFramework(downloaded)));
            Assert.True(File.Exists(Path.Combine(downloadFolder, "Lead Schedules", "JalraVia Files", "bank.xlsx")));
        }

        [Fact]
        public void AWrongPasswordSignsNobodyIn()
        {
            // Without a session, a wrong password returns null and gives no connection
            // information.
            Assert.Null(AuthWorker.CloudAuth(null, "clerk@example.com", "wrong"));
        }
    }
}
