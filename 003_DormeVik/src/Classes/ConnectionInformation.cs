using CyraTor;

namespace DormeVik.Classes
{
    /// <summary>
    /// Which database a data call goes to: a SQLite file (a client file or the warehouse), a SQL
    /// Server database, or the cloud service (API) with its signed-in session.
    /// </summary>
    public class ConnectionInformation
    {
        /// <summary>
        /// Picks the branch every worker takes: SQLite, SQL Server or the cloud API.
        /// </summary>
        public EnumsClass.CONNECTION_TYPES ConnectionType { get; set; }

        /// <summary>
        /// The SQLite file path (or client folder), or the SQL Server database name.
        /// </summary>
        public string Database { get; set; }

        /// <summary>
        /// The SQL Server instance.
        /// </summary>
        public string Server { get; set; }

        public string User { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// SQL Server with Windows authentication instead of User and Password.
        /// </summary>
        public bool Trusted { get; set; }

        public string ApplicationName { get; set; }

        /// <summary>
        /// The cloud session that API calls carry.
        /// </summary>
        public CloudConnectionInformation CloudConnectionInformation { get; set; }
    }
}
