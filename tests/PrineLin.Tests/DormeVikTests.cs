using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DormeVik;
using DormeVik.Classes;
using DormeVik.ToolClasses;
using DranoVex.Views;
using Xunit;

namespace PrineLin.Tests
{
    public class DormeVikTests
    {
        private static ConnectionInformation NewClientFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxdb");
            BaseWorker.CreateSQLiteFile(file);
            return new ConnectionInformation { ConnectionType = EnumsClass.CONNECTION_TYPES.SQLITE, Database = file };
        }

        private static int Count(ConnectionInformation connection, string sql)
        {
            return BaseWorker.ExecuteScalar(connection, sql);
        }

        /// <summary>
        /// A client file with the program's tables (each created with its seed rows, as a copy
        /// from the cloud gets them) is brought to the current layout: every step is recorded
        /// once, so a second run records nothing more. A version the program does not know
        /// marks the database as newer.
        /// </summary>
        [Fact]
        public void UpdatesAClientFileOnceAndReportsAnUnknownVersion()
        {
            ConnectionInformation connection = NewClientFile();
            foreach (string table in QueryTools.GetCreateTableQueries().Keys)
                UpdateDatabaseWorker.AddTable(connection, table);
            bool databaseGreater = true;

            List<string> unknown = UpdateDatabaseWorker.UpdateClientDatabaseFields(connection, ref databaseGreater);

            Assert.Empty(unknown);
            Assert.False(databaseGreater);
            Assert.True(Count(connection, "SELECT COUNT(*) FROM Cycles;") >= 14);
            Assert.Equal(4, Count(connection, "SELECT Seq FROM NoteTypes WHERE NoteType = 'Risk';"));
            int versions = Count(connection, "SELECT COUNT(*) FROM Version;");
            Assert.Equal(1, Count(connection, "SELECT COUNT(*) FROM Version WHERE VersionGUID = 'BB298D1D';"));

            BaseWorker.ExecuteCommand(connection, "INSERT INTO Version (VersionGUID) VALUES ('ABCDEF12');");
            unknown = UpdateDatabaseWorker.UpdateClientDatabaseFields(connection, ref databaseGreater);

            Assert.Equal(new List<string> { "ABCDEF12" }, unknown);
            Assert.True(databaseGreater);
            Assert.Equal(versions + 1, Count(connection, "SELECT COUNT(*) FROM Version;"));
            File.Delete(connection.Database);
        }

        /// <summary>
        /// AddField adds a column only once and reports it; AlterTableColumn rebuilds the SQLite
        /// table with the new definition and keeps its rows.
        /// </summary>
        [Fact]
        public void AddsAColumnOnceAndRedefinesAColumnKeepingTheRows()
        {
            ConnectionInformation connection = NewClientFile();
            BaseWorker.ExecuteCommand(connection, "CREATE TABLE [Shareholders] ([Seq] INTEGER PRIMARY KEY AUTOINCREMENT, [Description] VARCHAR(10, 0));");
            BaseWorker.ExecuteCommand(connection, "INSERT INTO Shareholders (Description) VALUES ('Acme Trust');");

            Assert.True(UpdateDatabaseWorker.AddField(connection, "Shareholders", "Email", System.Data.DbType.String, 100, "none"));
            Assert.False(UpdateDatabaseWorker.AddField(connection, "Shareholders", "Email", System.Data.DbType.String, 100, "none"));
            Assert.False(UpdateDatabaseWorker.AddField(connection, "Missing", "Email", System.Data.DbType.String, 100));
            UpdateDatabaseWorker.AlterTableColumn(connection, "Shareholders", "Description", "VARCHAR(1000) DEFAULT ''");
            BaseWorker.ExecuteCommand(connection, "INSERT INTO Shareholders (Seq) VALUES (5);");

            Assert.Equal("Acme Trust", BaseWorker.ExecuteScalar(connection, "SELECT Description FROM Shareholders WHERE Seq = 1;", string.Empty));
            Assert.Equal("none", BaseWorker.ExecuteScalar(connection, "SELECT Email FROM Shareholders WHERE Seq = 1;", string.Empty));
            Assert.Equal(1, Count(connection, "SELECT COUNT(*) FROM Shareholders WHERE Seq = 5 AND Description = '';"));
            Assert.Contains("[Description] VARCHAR(1000) DEFAULT ''", BaseWorker.ExecuteScalar(connection, "SELECT sql FROM sqlite_master WHERE name = 'Shareholders';", string.Empty));
            File.Delete(connection.Database);
        }

        /// <summary>
        /// Notes get an Open event and, when completed, a Closed event; notes that already have
        /// events are left alone when the step runs again.
        /// </summary>
        [Fact]
        public void MigratesNoteHistoryIntoEventsOnce()
        {
            ConnectionInformation connection = NewClientFile();
            UpdateDatabaseWorker.AddTable(connection, "Todo");
            UpdateDatabaseWorker.AddTable(connection, "TodoEvents");
            BaseWorker.ExecuteCommand(connection, "INSERT INTO Todo (Description, AddedBy, DateAdded, Completed, CompletedBy, DateCompleted, CompletedNote) VALUES ('Check bank', 'Ann', '2021-03-01', 1, 'Bob', '2021-03-05', 'Agreed');");
            BaseWorker.ExecuteCommand(connection, "INSERT INTO Todo (Description, AddedBy, DateAdded, Completed) VALUES ('Open item', 'Ann', '2021-03-02', 0);");

            UpdateDatabaseWorker.MigrateTodoEvents(connection);
            UpdateDatabaseWorker.MigrateTodoEvents(connection);

            Assert.Equal(3, Count(connection, "SELECT COUNT(*) FROM TodoEvents;"));
            Assert.Equal(1, Count(connection, "SELECT COUNT(*) FROM TodoEvents WHERE NoteSeq = 1 AND EventType = 'Closed' AND [By] = 'Bob' AND Details = 'Agreed';"));
            Assert.Equal(1, Count(connection, "SELECT COUNT(*) FROM TodoEvents WHERE NoteSeq = 2 AND EventType = 'Open' AND [By] = 'Ann';"));
            File.Delete(connection.Database);
        }

        /// <summary>
        /// An account number that repeats within a client and year is listed once, with the ids of
        /// the rows that repeat it; the same number in another year is no duplicate.
        /// </summary>
        [Fact]
        public void FindsTrialBalanceAccountsThatRepeatInAYear()
        {
            ConnectionInformation connection = NewClientFile();
            UpdateDatabaseWorker.AddTable(connection, "TrialBalance");
            BaseWorker.ExecuteCommand(connection, "INSERT INTO TrialBalance (Id, Client, TaxYear, AccountNo, Name) VALUES ('a', 'C1', 2021, '1000', 'Bank'), ('b', 'C1', 2021, '1000', 'Bank 2'), ('c', 'C1', 2022, '1000', 'Bank');");

            AccountDuplicateClass duplicate = Assert.Single(TrialBalanceWorker.GetTrialBalanceDuplicates(connection));

            Assert.Equal("a", duplicate.Id);
            Assert.Equal(2021, duplicate.TaxYear);
            Assert.Equal(new List<string> { "b" }, duplicate.Duplicates);
            File.Delete(connection.Database);
        }

        /// <summary>
        /// A formula validation response gives one finding per Header-to-Footer block: a passing
        /// formula is Validated, a failing one keeps its error type and the failing row's message.
        /// </summary>
        [Fact]
        public void ReadsAFormulaValidationResponse()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "formula.csv");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, new[]
            {
                "Header##x##x##x##f1##x##ERROR##a/b/doc.xhtml",
                "Detail##true##ok##v1[x;1]",
                "Footer##x",
                "Header##x##x##x##f2##x##WARNING##doc.xhtml",
                "Detail##false##en:ERROR:Totals differ##v1",
                "Footer##x"
            });

            List<XBRLValidationClass> results = XBRLTools.ReadResponseCSV(file);

            Assert.Equal(2, results.Count);
            Assert.Equal("Validated", results[0].ErrorType);
            Assert.Equal("doc.xhtml", results[0].FileName);
            Assert.Equal("Warning", results[1].ErrorType);
            Assert.Equal("Totals differ", results[1].Message);
            var collection = new XBRLValidationCollection();
            collection.AddItems(results);
            Assert.Equal("1 Validated Fact(s) with 0 Error(s), 1 Warning(s) and 0 Other", collection.AuditDescription());
        }
    }
}
