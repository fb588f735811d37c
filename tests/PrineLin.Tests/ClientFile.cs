using DormeVik;
using DormeVik.Classes;
using DormeVik.ToolClasses;
using DranoVex.Views;

namespace PrineLin.Tests
{
    internal static class ClientFile
    {
        /// <summary>
        /// A new client file at database, made by the program's own schema code: every table of
        /// the program, brought to the current layout.
        /// </summary>
        public static ConnectionInformation Create(string database)
        {
            ConnectionInformation client = ConnectionInformationTools.SQLiteConnectionInformation("Jalravia", database);
            BaseWorker.CreateSQLiteFile(database);
            foreach (string table in DXD.DICTIONARIES.CreateTableDictionary.Keys)
                UpdateDatabaseWorker.AddTable(client, table);
            bool databaseGreater = false;
            UpdateDatabaseWorker.UpdateClientDatabaseFields(client, ref databaseGreater);
            return client;
        }
    }
}
