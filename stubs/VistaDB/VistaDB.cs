// Plain stand-in for the VistaDB engine (VistaDB, VistaDB.Provider, VistaDB.DDA,
// VistaDB.Diagnostic), which only converting old client files (.vdb3) to SQLite uses. The engine is
// not present here: opening a connection, filling from one or opening the engine's direct data
// access says so with a VistaDBException. The types are declared so the conversion code compiles.
using System;
using System.Collections;
using System.Data;

namespace VistaDB
{
    public enum VistaDBDatabaseOpenMode
    {
        NonexclusiveReadWrite,
        NonexclusiveReadOnly
    }

    /// <summary>
    /// The column types of a VistaDB table.
    /// </summary>
    public enum VistaDBType
    {
        Unknown,
        BigInt,
        Bit,
        Char,
        DateTime,
        Decimal,
        Float,
        Image,
        Int,
        Money,
        NChar,
        NText,
        NVarChar,
        Real,
        SmallDateTime,
        SmallInt,
        SmallMoney,
        Text,
        Timestamp,
        TinyInt,
        UniqueIdentifier,
        VarBinary,
        VarChar
    }
}

namespace VistaDB.Diagnostic
{
    /// <summary>
    /// An error from the VistaDB engine; here, that the engine is not present.
    /// </summary>
    [Serializable]
    public class VistaDBException : Exception
    {
        public VistaDBException(string message) : base(message)
        {
        }

        internal static VistaDBException NotPresent(string what)
        {
            return new VistaDBException("The VistaDB engine is not present on this machine: " + what + " cannot be opened.");
        }
    }
}

namespace VistaDB.Provider
{
    using VistaDB.Diagnostic;

    /// <summary>
    /// Builds a VistaDB connection string.
    /// </summary>
    public class VistaDBConnectionStringBuilder
    {
        public string DataSource { get; set; }
        public string Password { get; set; }
        public VistaDBDatabaseOpenMode OpenMode { get; set; }

        public string ConnectionString
        {
            get { return "Data Source=" + DataSource + ";Open Mode=" + OpenMode; }
        }
    }

    /// <summary>
    /// A connection to a VistaDB file; opening it says the engine is not present.
    /// </summary>
    public class VistaDBConnection : IDisposable
    {
        public VistaDBConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }

        public void Open()
        {
            throw VistaDBException.NotPresent(ConnectionString);
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }

    public class VistaDBCommand : IDisposable
    {
        private readonly VistaDBConnection connection;

        public VistaDBCommand(string commandText, VistaDBConnection connection)
        {
            this.connection = connection;
        }

        public object ExecuteScalar()
        {
            throw VistaDBException.NotPresent(connection.ConnectionString);
        }

        public void Dispose()
        {
        }
    }

    public class VistaDBDataAdapter : IDisposable
    {
        private readonly VistaDBConnection connection;

        public VistaDBDataAdapter(string selectCommandText, VistaDBConnection connection)
        {
            this.connection = connection;
            SelectCommand = new VistaDBCommand(selectCommandText, connection);
        }

        public VistaDBCommand SelectCommand { get; }
        public VistaDBCommand InsertCommand { get; }
        public VistaDBCommand UpdateCommand { get; }
        public VistaDBCommand DeleteCommand { get; }

        public int Fill(DataTable dataTable)
        {
            throw VistaDBException.NotPresent(connection.ConnectionString);
        }

        public void Dispose()
        {
        }
    }
}

namespace VistaDB.DDA
{
    using VistaDB.Diagnostic;

    /// <summary>
    /// The engine's entry point; opening its direct data access says the engine is not present.
    /// </summary>
    public static class VistaDBEngine
    {
        public static VistaDBEngineConnections Connections { get; } = new VistaDBEngineConnections();
    }

    public class VistaDBEngineConnections
    {
        public IVistaDBDDA OpenDDA()
        {
            throw VistaDBException.NotPresent("the direct data access");
        }
    }

    public interface IVistaDBDDA : IDisposable
    {
        IVistaDBDatabase OpenDatabase(string fileName, VistaDBDatabaseOpenMode mode, string password);
    }

    public interface IVistaDBDatabase : IDisposable
    {
        ArrayList EnumTables();
        IVistaDBTableSchema TableSchema(string tableName);
        void Close();
    }

    /// <summary>
    /// A table's columns, defaults and identities.
    /// </summary>
    public interface IVistaDBTableSchema : IEnumerable
    {
        IVistaDBColumnAttributes this[string columnName] { get; }
        IEnumerable Defaults { get; }
        IEnumerable Identities { get; }
    }

    public interface IVistaDBColumnAttributes
    {
        string Name { get; }
        VistaDBType Type { get; }
        int MaxLength { get; }
    }

    public interface IVistaDBDefaultValueInformation
    {
        string ColumnName { get; }
        string Expression { get; }
    }

    public interface IVistaDBIdentityInformation
    {
        string ColumnName { get; }
    }
}
