using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DormeVik;
using DormeVik.Classes;
using SelvaVia;
using Xunit;
using FileTools = DormeVik.ToolClasses.FileTools;

namespace PrineLin.Tests
{
    public class GlobalsTests
    {
        /// <summary>
        /// The main window's start on a working folder without a warehouse: the paths, the
        /// warehouse it creates with the settings tables the start reads, the shipped IFRS for
        /// SMEs template (a blank client file) it copies to the templates folder, the frameworks and
        /// methodologies of the templates folder and the local client list (a client folder
        /// without a database is no client).
        /// </summary>
        [Fact]
        public void StartLoadsPathsWarehouseFrameworksMethodologiesAndLocalClients()
        {
            string working = FileTools.GetPublicJalraviaFolder();
            string warehouse = Path.Combine(working, "Warehouse.dxdb");
            string template = Path.Combine(working, "NewUserData", "Frameworks", "IFRS for SMEs", "JalraVia.dxdb");
            string aside = "." + Guid.NewGuid().ToString("N");
            string name = "Test " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string[] created =
            {
                Path.Combine(working, "NewUserData", "Frameworks", name),
                Path.Combine(working, "NewUserData", "Methodologies", name),
                Path.Combine(working, "Clients", name)
            };
            string client = Path.Combine(created[2], "2024-6_Acme");
            Directory.CreateDirectory(created[0]);
            Directory.CreateDirectory(created[1]);
            Directory.CreateDirectory(client);
            Directory.CreateDirectory(Path.Combine(created[2], "2023_NoDatabase"));
            File.WriteAllBytes(Path.Combine(client, "JalraVia.dxdb"), new byte[0]);
            foreach (string file in new[] { warehouse, template }.Where(File.Exists))
                File.Move(file, file + aside);
            try
            {
                using (SelvaViaForm form = new SelvaViaForm())
                {
                    form.SelvaViaForm_Load(form, EventArgs.Empty);
                    // The start refreshes the clients' properties in the background; it opens
                    // their databases, so the test waits for it before the folders go.
                    var worker = (BackgroundWorker)typeof(SelvaViaForm).GetField("clientPropertiesWorker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    DateTime until = DateTime.Now.AddSeconds(30);
                    while (worker.IsBusy && DateTime.Now < until)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                }

                Assert.Equal(working, DXS.APPLICATION.WORKING_PATH);
                Assert.Equal(warehouse, DXD.APPLICATION.WarehouseConnectionInformation.Database);
                Assert.Equal(EnumsClass.CONNECTION_TYPES.SQLITE, DXD.APPLICATION.WarehouseConnectionInformation.ConnectionType);
                Assert.True(UpdateDatabaseWorker.TableExists(DXD.APPLICATION.WarehouseConnectionInformation, "Settings"));
                Assert.True(UpdateDatabaseWorker.TableExists(DXD.APPLICATION.WarehouseConnectionInformation, "UserSettings"));
                Assert.True(UpdateDatabaseWorker.TableExists(DormeVik.ToolClasses.ConnectionInformationTools.SQLiteConnectionInformation("Jalravia", template), "CompanySettings"));
                Assert.Contains(DXD.COLLECTIONS.FrameworkCollection.Items, x => x.Framework == name);
                Assert.Contains(DXD.COLLECTIONS.MethodologyCollection.Items, x => x.Methodology == name);
                Assert.Equal(EnumsClass.CLIENT_TYPES.LOCAL_CLIENTS, DXS.APPLICATION.clientListType);

                var clients = DXD.COLLECTIONS.ClientCollection.Items.Where(x => x.EntityFolder == name).ToList();
                var acme = Assert.Single(clients);
                Assert.Equal("Acme", acme.Client);
                Assert.Equal(2024, acme.YearEnd);
                Assert.Equal(6, acme.Period);
                Assert.Equal(DXD.COLLECTIONS.ClientCollection.Items.IndexOf(acme) + 1, acme.Seq);
            }
            finally
            {
                foreach (string folder in created)
                    Directory.Delete(folder, true);
                foreach (string file in new[] { warehouse, template }.Where(x => File.Exists(x + aside)))
                {
                    File.Delete(file);
                    File.Move(file + aside, file);
                }
            }
        }
    }
}
