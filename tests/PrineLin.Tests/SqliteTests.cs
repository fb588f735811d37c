/*
 * Exercises BaseWorker's SQLite helpers end to end. The first test creates a client file, builds
 * connection information for it and creates a table with an AUTOINCREMENT key. It then inserts one
 * row through a parameter built by AddInsertCommandParameter and reads the row and its sequence
 * back. The second test checks that connecting to a file that does not exist throws and leaves no
 * file behind.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using DormeVik;
using DormeVik.Classes;
using DormeVik.ToolClasses;
using Xunit;

namespace PrineLin.Tests
{
    public class SqliteTests
    {
        [Fact]
        public void ClientFileIsCreatedWrittenAndReadBack()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dxdb");
            BaseWorker.CreateSQLiteFile(file);
            ConnectionInformation client = ConnectionInformationTools.SQLiteConnectionInformation("Tests", file);
            BaseWorker.ExecuteCommand(client, "CREATE TABLE Clients (Seq INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT);", true);

            IDbCommand insert = BaseWorker.GetDbCommand(client);
            StringBuilder columns = new StringBuilder(), values = new StringBuilder();
            // The apostrophe in the value would break a quoted SQL literal. The column and value
            // text grow in the two builders passed by ref, and the value is added to the command
            // as a parameter.
            BaseWorker.AddInsertCommandParameter(client, ref columns, ref values, insert, "Name", "O'Brien Ltd", false);
            insert.CommandText = "INSERT INTO Clients (" + columns + ") VALUES (" + values + ");";
            BaseWorker.ExecuteCommand(client, insert, true);

            DataTable clients = BaseWorker.GetDataTable(client, null, "SELECT Name FROM Clients;");
            Assert.Equal("O'Brien Ltd", clients.Rows[0]["Name"]);
            // With AUTOINCREMENT, SQLite keeps the last key per table, so the first row in an
            // empty table gives 1.
            Assert.Equal(1, BaseWorker.GetLastSQLiteSeq(client, "Clients"));
        }

        [Fact]
        public void MissingClientFileIsReportedAndNotCreated()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dxdb");
            ConnectionInformation client = ConnectionInformationTools.SQLiteConnectionInformation("Tests", file);

            // ThrowsAny accepts any exception type, so only the message and the absent file are
            // checked.
            Exception exception = Assert.ThrowsAny<Exception>(() => BaseWorker.GetSQLiteConnection(client));
            Assert.Equal("File Not Found:" + file, exception.Message);
            Assert.False(File.Exists(file));
        }
    }
}
