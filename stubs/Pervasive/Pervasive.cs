// Plain stand-in for Pervasive PSQL's ADO.NET provider (Pervasive.Data.SqlClient), through which
// Pastel's database is read. The database engine is not present here: opening a connection says
// so. The reader type is declared so the callers compile; no reader is ever made.
using System;
using System.Data.Common;

namespace Pervasive.Data.SqlClient
{
    /// <summary>
    /// A connection to a Pervasive database; opening it says the engine is not present.
    /// </summary>
    public class PsqlConnection : IDisposable
    {
        public PsqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }

        public void Open()
        {
            throw new InvalidOperationException("The Pervasive PSQL engine is not present on this machine: " + ConnectionString + " cannot be opened.");
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }

    public class PsqlCommand : IDisposable
    {
        private readonly PsqlConnection connection;

        public PsqlCommand(string commandText, PsqlConnection connection)
        {
            this.connection = connection;
        }

        public PsqlDataReader ExecuteReader()
        {
            connection.Open();
            return null;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The rows a command reads.
    /// </summary>
    public abstract class PsqlDataReader : DbDataReader
    {
    }
}
