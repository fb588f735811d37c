/*
 * Round-trips one adjustment amount through a fresh SQLite client file that holds only the four
 * tables its reads join. The TrialBalance row tb1 and the AccountMap row B.100 supply the client,
 * account and map details that ReadItems adds to the stored columns.
 */
using System;
using System.IO;
using DormeVik;
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Views;
using Xunit;

namespace PrineLin.Tests
{
    public class DranoVexTests
    {
        /// <summary>
        /// CreateItems writes only the table columns the attributes leave insertable (not the
        /// identity Seq, the [View] values or the [Parent] link), and ReadItems reads the rows back
        /// with the view columns that the joins fill.
        /// </summary>
        [Fact]
        public void AdjustmentAmountsAreSavedAndReadBackWithTheirViewColumns()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxdb");
            BaseWorker.CreateSQLiteFile(file);
            var connection = new ConnectionInformation { ConnectionType = EnumsClass.CONNECTION_TYPES.SQLITE, Database = file };
            foreach (string table in new[] { "AdjustmentAmounts", "Adjustments", "TrialBalance", "AccountMap" })
                BaseWorker.ExecuteCommand(connection, QueryTools.GetCreateTableQueries()[table].SqlLite, true);
            BaseWorker.ExecuteCommand(connection, "INSERT INTO TrialBalance (Id, Client, AccountNo, Name, MapNo) VALUES ('tb1', 'Acme', '1000', 'Bank', 'B.100');", true);
            BaseWorker.ExecuteCommand(connection, "INSERT INTO AccountMap (Map, Details) VALUES ('B.100', 'Cash at bank');", true);

            var saved = new AdjustmentAmountCollection();
            // Seq = 7 and Client = "typed" are set only to show that they are not stored: the read
            // gives Seq 1 from the identity column and Client "Acme" from the joined trial balance
            // row.
            saved.Items.Add(new AdjustmentAmountItem(new AdjustmentItem()) { AccountId = "tb1", AdjustmentId = "a1", Amount = 250.5m, Seq = 7, Client = "typed", AdjustmentDate = new DateTime(2020, 2, 29) });
            Assert.True(saved.CreateItems(connection));

            var read = new AdjustmentAmountCollection();
            read.ReadItems(null, connection);

            var item = Assert.Single(read.Items);
            Assert.Equal(saved.Items[0].Id, item.Id);
            Assert.Equal(1, item.Seq);
            Assert.Equal(250.5m, item.Amount);
            Assert.Equal(new DateTime(2020, 2, 29), item.AdjustmentDate);
            Assert.Equal("Acme", item.Client);
            // Account joins the trial balance row's AccountNo and Name with a bullet, so '1000'
            // and 'Bank' give '1000 • Bank'.
            Assert.Equal("1000 • Bank", item.Account);
            // Details comes from the AccountMap row, reached through the trial balance row's MapNo
            // B.100.
            Assert.Equal("Cash at bank", item.Details);
            File.Delete(file);
        }
    }
}
