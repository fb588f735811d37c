// Stands in for System.Data.SQLite's SQLiteCommand. Each execution is handed on to a
// Mono.Data.Sqlite SqliteCommand on the connection's Mono connection, with this command's text,
// type, timeout, transaction and parameters; Mono's errors come back as SQLiteException. The reader
// returned is Mono's own.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    /// <summary>
    /// A SQL statement (or several) run against a SQLiteConnection.
    /// </summary>
    public sealed class SQLiteCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private readonly SQLiteParameterCollection parameters = new SQLiteParameterCollection();
        private SQLiteConnection connection;
        private DbTransaction transaction;

        public SQLiteCommand()
        {
        }

        public SQLiteCommand(string commandText, SQLiteConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public override string CommandText
        {
            get { return inner.CommandText; }
            set { inner.CommandText = value; }
        }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override bool DesignTimeVisible
        {
            get { return inner.DesignTimeVisible; }
            set { inner.DesignTimeVisible = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        /// <summary>
        /// The parameters handed on with each execution.
        /// </summary>
        public new SQLiteParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SQLiteConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public override void Prepare()
        {
            HandOn();
            inner.Prepare();
        }

        public override int ExecuteNonQuery()
        {
            return Run(inner.ExecuteNonQuery);
        }

        public override object ExecuteScalar()
        {
            return Run(inner.ExecuteScalar);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Run(() => inner.ExecuteReader(behavior));
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SQLiteParameter();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hands the command on and runs it, turning Mono's errors into SQLiteException.
        /// </summary>
        private T Run<T>(Func<T> execute)
        {
            HandOn();
            try
            {
                return execute();
            }
            catch (SqliteException exception)
            {
                throw new SQLiteException(exception);
            }
        }

        /// <summary>
        /// Gives the Mono command this command's connection, transaction and parameters.
        /// </summary>
        private void HandOn()
        {
            inner.Connection = connection?.Inner;
            inner.Transaction = transaction as SqliteTransaction;
            inner.Parameters.Clear();
            foreach (SQLiteParameter parameter in parameters)
            {
                inner.Parameters.Add(parameter.Inner);
            }
        }
    }
}
