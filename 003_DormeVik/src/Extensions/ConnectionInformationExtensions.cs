using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using DormeVik.Classes;

namespace DormeVik.Extensions
{
    /// <summary>
    /// The BaseWorker connection calls in the extension form the collection extensions use.
    /// </summary>
    public static class ConnectionInformationExtensions
    {
        /// <summary>
        /// A new, unopened connection to this SQLite file.
        /// </summary>
        public static SQLiteConnection GetSQLiteConnection(this ConnectionInformation connectionInformation)
        {
            return BaseWorker.GetSQLiteConnection(connectionInformation);
        }

        /// <summary>
        /// A new, unopened connection to this SQL Server database.
        /// </summary>
        public static SqlConnection GetSQLServerConnection(this ConnectionInformation connectionInformation)
        {
            return BaseWorker.GetSQLServerConnection(connectionInformation);
        }

        /// <summary>
        /// Runs the command on this database and gives the rows affected; errors show the error
        /// window and are rethrown.
        /// </summary>
        public static int ExecuteCommand(this ConnectionInformation connectionInformation, IDbCommand command)
        {
            return BaseWorker.ExecuteCommand(connectionInformation, command, false);
        }
    }
}
