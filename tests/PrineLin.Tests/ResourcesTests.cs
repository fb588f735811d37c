using System;
using System.IO;
using DormeVik;
using DormeVik.Classes;
using DormeVik.ToolClasses;
using Xunit;

namespace PrineLin.Tests
{
    public class ResourcesTests
    {
        /// <summary>
        /// The main window's first start without a warehouse: it creates the warehouse with the
        /// settings tables the start reads, and a client file made by the program's own code is
        /// listed on the next load of the local clients.
        /// </summary>
        [Fact]
        public void FirstStartCreatesTheWarehouseAndListsANewClientFile()
        {
            string working = FileTools.GetPublicJalraviaFolder();
            string warehouse = Path.Combine(working, "Warehouse.dxdb");
            string aside = warehouse + "." + Guid.NewGuid().ToString("N");
            string name = "Test " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string client = Path.Combine(working, "Clients", name, "2024_Acme");
            if (File.Exists(warehouse))
                File.Move(warehouse, aside);
            try
            {
                using (SelvaViaForm form = new SelvaViaForm())
                {
                    form.SelvaViaForm_Load(form, EventArgs.Empty);

                    Assert.True(UpdateDatabaseWorker.TableExists(DXD.APPLICATION.WarehouseConnectionInformation, "Settings"));
                    Assert.True(UpdateDatabaseWorker.TableExists(DXD.APPLICATION.WarehouseConnectionInformation, "UserSettings"));
                    Assert.DoesNotContain(DXD.COLLECTIONS.ClientCollection.Items, x => x.EntityFolder == name);

                    Directory.CreateDirectory(client);
                    ConnectionInformation clientFile = ConnectionInformationTools.SQLiteConnectionInformation("Jalravia", Path.Combine(client, "JalraVia.dxdb"));
                    BaseWorker.CreateSQLiteFile(clientFile.Database);
                    foreach (string table in DXD.DICTIONARIES.CreateTableDictionary.Keys)
                        UpdateDatabaseWorker.AddTable(clientFile, table);
                    bool databaseGreater = false;
                    UpdateDatabaseWorker.UpdateClientDatabaseFields(clientFile, ref databaseGreater);
                    form.LoadClients(EnumsClass.CLIENT_TYPES.LOCAL_CLIENTS, null);
                    Assert.Equal("Acme", Assert.Single(DXD.COLLECTIONS.ClientCollection.Items, x => x.EntityFolder == name).Client);
                }
            }
            finally
            {
                if (Directory.Exists(Path.GetDirectoryName(client)))
                    Directory.Delete(Path.GetDirectoryName(client), true);
                if (File.Exists(aside))
                {
                    File.Delete(warehouse);
                    File.Move(aside, warehouse);
                }
            }
        }
    }
}
