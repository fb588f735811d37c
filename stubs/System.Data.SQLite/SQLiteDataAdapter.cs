// Stands in for System.Data.SQLite's SQLiteDataAdapter, SQLiteConnectionStringBuilder and
// SQLiteException. The adapter is the framework's DbDataAdapter over SQLiteCommands (which hand on
// to Mono.Data.Sqlite); the builder reads and writes the "Data Source" and "Password" keys that
// Mono.Data.Sqlite reads; the exception carries Mono's SqliteException message and error code.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    /// <summary>
    /// Fills and updates tables through SQLiteCommands.
    /// </summary>
    public sealed class SQLiteDataAdapter : DbDataAdapter
    {
        /// <summary>
        /// The delete command, typed so that its SQLite parameters can be added.
        /// </summary>
        public new SQLiteCommand DeleteCommand
        {
            get { return (SQLiteCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }
    }

    /// <summary>
    /// Builds a SQLite connection string.
    /// </summary>
    public sealed class SQLiteConnectionStringBuilder : DbConnectionStringBuilder
    {
        /// <summary>
        /// The database file.
        /// </summary>
        public string DataSource
        {
            get { return TryGetValue("Data Source", out object value) ? value as string : null; }
            set { this["Data Source"] = value; }
        }

        /// <summary>
        /// The database password.
        /// </summary>
        public string Password
        {
            get { return TryGetValue("Password", out object value) ? value as string : null; }
            set { this["Password"] = value; }
        }
    }

    /// <summary>
    /// An error reported by SQLite.
    /// </summary>
    [Serializable]
    public sealed class SQLiteException : DbException
    {
        internal SQLiteException(SqliteException exception) : base(exception.Message, exception)
        {
            HResult = (int)exception.ErrorCode;
        }
    }
}
