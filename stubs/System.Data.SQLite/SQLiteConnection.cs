// Stands in for System.Data.SQLite's SQLiteConnection (the registry's package has no native part
// for every processor these machines may have). Every call is handed on to Mono.Data.Sqlite's
// SqliteConnection over Debian's libsqlite3. How far it goes: open, close, create a file, make
// commands, begin a transaction; a Windows path's backslashes become this system's separator.
// Debian's libsqlite3 carries no encryption codec, so a "Password" in the connection string is not
// handed on and ChangePassword leaves the file unencrypted.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    /// <summary>
    /// A connection to one SQLite database file.
    /// </summary>
    public sealed class SQLiteConnection : DbConnection
    {
        private readonly SqliteConnection inner = new SqliteConnection();
        private string connectionString = string.Empty;

        public SQLiteConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// The second argument chose the framework's parser in the original; both parse alike here.
        /// </summary>
        public SQLiteConnection(string connectionString, bool parseViaFramework) : this(connectionString)
        {
        }

        internal SqliteConnection Inner
        {
            get { return inner; }
        }

        /// <summary>
        /// Creates an empty database file.
        /// </summary>
        public static void CreateFile(string databaseFileName)
        {
            SqliteConnection.CreateFile(databaseFileName.Replace('\\', IO.Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// Would encrypt the open database with the password; without a codec the file stays plain.
        /// </summary>
        public void ChangePassword(string newPassword)
        {
            if (State != ConnectionState.Open)
            {
                throw new InvalidOperationException("Database must be opened before changing the password.");
            }
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? string.Empty;
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                builder.Remove("Password");
                if (builder.ContainsKey("Data Source"))
                {
                    // The callers build Windows paths; libsqlite3 opens the file without Mono's path mapping.
                    builder["Data Source"] = builder["Data Source"].ToString().Replace('\\', IO.Path.DirectorySeparatorChar);
                }
                inner.ConnectionString = builder.ConnectionString;
            }
        }

        public override string Database
        {
            get { return inner.Database; }
        }

        public override string DataSource
        {
            get { return inner.DataSource; }
        }

        public override string ServerVersion
        {
            get { return inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return inner.State; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            inner.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            try
            {
                inner.Open();
            }
            catch (SqliteException exception)
            {
                throw new SQLiteException(exception);
            }
        }

        public override void Close()
        {
            inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SQLiteCommand(null, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
