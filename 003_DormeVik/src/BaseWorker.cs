/*
 * Static helpers that run the program's database work against either an encrypted SQLite file or a
 * SQL Server database, choosing the provider from ConnectionInformation.ConnectionType on each
 * call. Connection getters return unopened connections. The execute and GetDataTable methods open
 * their own connection per call, attach it to the command, run it, then dispose the command and
 * the connection, so a command object can be run only once. Parameter helpers name parameters
 * @Parameter1, @Parameter2 and so on from the command's current parameter count, and append
 * matching SQL text to builders the caller owns. Asking for a SQLite connection where only a
 * VistaDB .vdb3 file exists first converts it into a .dxdb SQLite file, copies its rows, zips the
 * old file to .bak and deletes it. Provider errors are logged through the Log extension and, in
 * several methods, shown in a modal ErrorForm before being rethrown.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.Forms.Popups;
using DormeVik.ToolClasses;
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xceed.Zip;

namespace DormeVik
{
    /// <summary>
    /// Holds no fields. Each static method takes the ConnectionInformation it needs, so calls share
    /// nothing except the database files themselves.
    /// </summary>
    public class BaseWorker
    {
        #region Row Delete Methods
        /// <summary>
        /// DELETE A SPECIFIC ROW IN A PARTICULAR TABLE
        /// </summary>
        public static void DeleteRow(ConnectionInformation connectionInformation, int seq, string tableName)
        {
            // The statement text is the same for both providers; only the parameter type differs.
            // tableName is spliced in as given, so it must name an existing table, while the row
            // key goes through the @Seq parameter.
            StringBuilder sql = new StringBuilder();
            try
            {

                sql.Append("DELETE FROM " + tableName);
                sql.Append(" WHERE Seq = @Seq;");

                // A connection type matching neither case falls through the switch and nothing is
                // deleted.
                switch (connectionInformation.ConnectionType)
                {
                    case EnumsClass.CONNECTION_TYPES.SQLITE:
                        // Declared outside the try so the catch can pass it to
                        // DisposeDatabaseConnection even when creating it failed; a null adapter
                        // makes that call do nothing.
                        SQLiteDataAdapter da = null;
                        // This connection is only handed to the command constructor.
                        // ExecuteCommand opens a fresh connection and assigns it to the command,
                        // so cn is never opened here; it is closed by DisposeDatabaseConnection
                        // and again by the using block.
                        using (SQLiteConnection cn = GetSQLiteConnection(connectionInformation))
                        {
                            try
                            {
                                da = new SQLiteDataAdapter();
                                da.DeleteCommand = new SQLiteCommand(sql.ToString(), cn);
                                da.DeleteCommand.Parameters.Add("@Seq", DbType.Int32).Value = seq;
                                // Passing false leaves the error dialog enabled, so a failing
                                // delete shows ErrorForm before the exception reaches the catch
                                // below. ExecuteCommand also disposes the command, which
                                // DisposeDatabaseConnection then disposes a second time.
                                ExecuteCommand(connectionInformation, da.DeleteCommand, false);
                                DisposeDatabaseConnection(cn, da);
                                break;
                            }
                            catch
                            {
                                // On failure the adapter, its commands and the connection are
                                // released here before the same exception is rethrown.
                                DisposeDatabaseConnection(cn, da);
                                throw;
                            }
                        }

                    case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                        SqlDataAdapter da2 = null;
                        using (SqlConnection cn = GetSQLServerConnection(connectionInformation))
                        {
                            try
                            {
                                da2 = new SqlDataAdapter();
                                da2.DeleteCommand = new SqlCommand(sql.ToString(), cn);
                                // Same flow as the SQLite case; only the provider classes and the
                                // parameter type differ.
                                da2.DeleteCommand.Parameters.Add("@Seq", SqlDbType.Int).Value = seq;
                                ExecuteCommand(connectionInformation, da2.DeleteCommand, false);
                                DisposeDatabaseConnection(cn, da2);
                                break;
                            }
                            catch
                            {
                                DisposeDatabaseConnection(cn, da2);
                                throw;
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// DELETE ALL ROWS IN A PARTICULAR TABLE
        /// </summary>
        public static void DeleteAllRows(ConnectionInformation connectionInformation, string tableName)
        {
            StringBuilder sql = new StringBuilder();
            try
            {

                // The statements differ per provider, so they are built inside each case rather
                // than before the switch.
                switch (connectionInformation.ConnectionType)
                {
                    case EnumsClass.CONNECTION_TYPES.SQLITE:
                        // Two statements run in one command. The first empties the table; the
                        // second removes the table's row from sqlite_sequence, so an AUTOINCREMENT
                        // key restarts at 1 on the next insert and GetLastSQLiteSeq returns 0
                        // until then.
                        sql.Append("DELETE FROM [" + tableName + "];");
                        sql.Append("DELETE FROM sqlite_sequence WHERE name = @tableName;");
                        SQLiteDataAdapter da = null;
                        using (SQLiteConnection cn = GetSQLiteConnection(connectionInformation))
                        {
                            try
                            {
                                da = new SQLiteDataAdapter();
                                da.DeleteCommand = new SQLiteCommand(sql.ToString(), cn);
                                // A null tableName is bound as an empty string rather than as
                                // null.
                                da.DeleteCommand.Parameters.Add(new SQLiteParameter("@tableName", tableName ?? string.Empty));
                                ExecuteCommand(connectionInformation, da.DeleteCommand, false);
                                DisposeDatabaseConnection(cn, da);
                                break;
                            }
                            catch
                            {
                                DisposeDatabaseConnection(cn, da);
                                throw;
                            }
                        }

                    case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                        // TRUNCATE TABLE empties the table and resets its identity seed in one
                        // statement, so no parameter or sequence cleanup is needed for SQL Server.
                        sql.Append("TRUNCATE TABLE [" + tableName + "];");
                        SqlDataAdapter da2 = null;
                        using (SqlConnection cn = GetSQLServerConnection(connectionInformation))
                        {
                            try
                            {
                                da2 = new SqlDataAdapter();
                                da2.DeleteCommand = new SqlCommand(sql.ToString(), cn);
                                ExecuteCommand(connectionInformation, da2.DeleteCommand, false);
                                DisposeDatabaseConnection(cn, da2);
                                break;
                            }
                            catch
                            {
                                DisposeDatabaseConnection(cn, da2);
                                throw;
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Database Connections
        /// <summary>
        /// Returns an unopened connection that the caller opens. allowEmptyDatabaseName lets a
        /// server-level query run with no initial catalog.
        /// </summary>
        public static SqlConnection GetSQLServerConnection(ConnectionInformation connectionInformation, bool allowEmptyDatabaseName = false)
        {
            SqlConnectionStringBuilder cnSql = new SqlConnectionStringBuilder();
            // Despite its name, this flag means the information is complete. It starts true and
            // any missing required value clears it. Server is always required, Database unless
            // allowEmptyDatabaseName is set, and User and Password only when Trusted is false.
            bool emptyInformation = true;

            if (string.IsNullOrEmpty(connectionInformation.Server))
            {
                emptyInformation = false;
            }
            if (!allowEmptyDatabaseName)
            {
                if (string.IsNullOrEmpty(connectionInformation.Database))
                {
                    emptyInformation = false;
                }
            }
            if (!connectionInformation.Trusted)
            {
                if (string.IsNullOrEmpty(connectionInformation.User))
                {
                    emptyInformation = false;
                }
                if (string.IsNullOrEmpty(connectionInformation.Password))
                {
                    emptyInformation = false;
                }
            }

            // Example: Server "SRV", Database "", Trusted true and allowEmptyDatabaseName true
            // pass every check and give a Windows-authentication connection with an empty
            // InitialCatalog. The same values with allowEmptyDatabaseName false end in the
            // exception below.
            if (emptyInformation)
            {
                cnSql.DataSource = connectionInformation.Server;
                cnSql.InitialCatalog = connectionInformation.Database;
                // ConnectTimeout is in seconds, so opening this connection waits up to 60 seconds
                // for the server before failing.
                cnSql.ConnectTimeout = 60;

                if (connectionInformation.Trusted)
                {
                    cnSql.IntegratedSecurity = true;
                }
                else
                {
                    cnSql.IntegratedSecurity = false;
                    cnSql.UserID = connectionInformation.User;
                    cnSql.Password = connectionInformation.Password;
                }
                return new SqlConnection(cnSql.ConnectionString.ToString());
            }
            else
            {
                // A missing value ends here before any connection object exists, so callers that
                // call this in a using header get this exception rather than a null connection.
                throw new Exception("Connection Information Incomplete");
            }
        }

        /// <summary>
        /// Reports, without converting anything, whether the next SQLite connection for this
        /// location would start a VistaDB conversion. It is true only when the .vdb3 exists and the
        /// .dxdb beside it does not. SQL Server connection types always get false.
        /// </summary>
        public static bool GoingToConvertToSQLite(ConnectionInformation connectionInformation)
        {
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE)
            {
                string databaseFile = connectionInformation.Database;
                // These branches must stay in step with GetSQLiteConnection; otherwise this check
                // would test a different file from the one the connection later opens.
                if (!databaseFile.EndsWith(".dxdb", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (!databaseFile.EndsWith("JalraVia", StringComparison.CurrentCultureIgnoreCase))
                    {
                        databaseFile = connectionInformation.Database + "\\JalraVia.dxdb";
                    }
                    else
                    {
                        databaseFile = connectionInformation.Database + ".dxdb";
                    }
                }
                else
                {
                    databaseFile = connectionInformation.Database;
                }
                FileInfo SQLiteFile = new FileInfo(databaseFile);
                // The .vdb3 is looked for in the same folder under the same stem:
                // C:\Data\JalraVia.dxdb pairs with C:\Data\JalraVia.vdb3.
                FileInfo vdb3File = new FileInfo(SQLiteFile.FullName.Replace(".dxdb", ".vdb3"));
                return vdb3File.Exists && !SQLiteFile.Exists;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Resolves the database path the same way GoingToConvertToSQLite does. A folder such as
        /// C:\Data becomes C:\Data\JalraVia.dxdb, a path ending in JalraVia gets ".dxdb" appended,
        /// and a .dxdb path is used as given.
        /// </summary>
        public static SQLiteConnection GetSQLiteConnection(ConnectionInformation connectionInformation)
        {
            SQLiteConnectionStringBuilder cn = new SQLiteConnectionStringBuilder();
            // With an empty Database, DataSource stays empty and the FileInfo constructor below
            // throws ArgumentException before the file-not-found check is reached.
            if (!string.IsNullOrEmpty(connectionInformation.Database))
            {
                if (!connectionInformation.Database.EndsWith(".dxdb", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (!connectionInformation.Database.EndsWith("JalraVia", StringComparison.CurrentCultureIgnoreCase))
                    {
                        cn.DataSource = connectionInformation.Database + "\\JalraVia.dxdb";
                    }
                    else
                    {
                        cn.DataSource = connectionInformation.Database + ".dxdb";
                    }
                }
                else
                {
                    cn.DataSource = connectionInformation.Database;
                }
            }
            // Every SQLite connection carries the same fixed password, which matches the one
            // CreateSQLiteFile applies to new files.
            cn.Password = "<DATABASE_PASSWORD>";
            // If the .dxdb is missing but a .vdb3 with the same stem exists, the conversion runs
            // right here. Merely asking for a connection can therefore create the .dxdb, copy the
            // tables, and archive and delete the old file. If neither file exists, the File.Exists
            // check below throws.
            FileInfo SQLiteFileInfo = new FileInfo(cn.DataSource);
            if (!SQLiteFileInfo.Exists)
            {
                FileInfo vdb3FileInfo = new FileInfo(cn.DataSource.Replace(".dxdb", ".vdb3"));
                if (vdb3FileInfo.Exists)
                {
                    ConnectionInformation vistaDBConnectionInformation = new ConnectionInformation();
                    vistaDBConnectionInformation.ApplicationName = connectionInformation.ApplicationName;
                    vistaDBConnectionInformation.ConnectionType = EnumsClass.CONNECTION_TYPES.SQLITE;
                    // The conversion gets its own ConnectionInformation that points at the .vdb3
                    // and keeps the caller's ApplicationName.
                    vistaDBConnectionInformation.Database = vdb3FileInfo.FullName;
                    VistaDBToSQLite(vistaDBConnectionInformation);
                }
            }
            else if (SQLiteFileInfo.Extension.Equals(".vdb3", StringComparison.CurrentCultureIgnoreCase))
            {
                ConnectionInformation vistaDBConnectionInformation = new ConnectionInformation
                {
                    ApplicationName = connectionInformation.ApplicationName,
                    ConnectionType = EnumsClass.CONNECTION_TYPES.SQLITE,
                    Database = SQLiteFileInfo.FullName
                };
                VistaDBToSQLite(vistaDBConnectionInformation);
                cn.DataSource = cn.DataSource.Replace(".vdb3", ".dxdb");
            }

            try
            {
                // The file must exist by now, either found or just produced by a conversion. A
                // missing file throws with the path in the message, and the returned connection is
                // not opened.
                if (File.Exists(cn.DataSource))
                {
                    SQLiteConnection connection = new SQLiteConnection(cn.ConnectionString, true);
                    return connection;
                }
                else
                {
                    throw new Exception("File Not Found:" + cn.DataSource);
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }

        }

        /// <summary>
        /// Reads the AUTOINCREMENT counter that SQLite keeps for the table. A table that has never
        /// received a row, or was emptied by DeleteAllRows, has no sqlite_sequence row, so
        /// ExecuteScalar yields the default 0.
        /// </summary>
        public static int GetLastSQLiteSeq(ConnectionInformation connectionInformation, string tableName)
        {
            IDbCommand command = GetDbCommand(connectionInformation);
            string sql = "select seq from sqlite_sequence where name= @tableName ";
            // The parameter can be added before CommandText is set because nothing runs until
            // ExecuteScalar attaches an open connection.
            AddCommandParameter(connectionInformation, command, "@tableName", tableName);
            command.CommandText = sql;
            int lastSeq = ExecuteScalar(connectionInformation, command, 0, false);
            return lastSeq;
        }
        #endregion

        #region DataTableMethods


        /// <summary>
        /// Runs a SQL Server stored procedure whatever ConnectionType says, copies the parameters
        /// from commandParameters, and loads the rows into a table shaped like targetDataTable.
        /// </summary>
        public static DataTable GetDataTable(ConnectionInformation connectionInformation, DataTable targetDataTable, string storedProcedureName, IDbCommand commandParameters)
        {
            try
            {
                DataTable dataTable = new DataTable();
                if (targetDataTable != null)
                {
                    // Clone copies only the schema, so the result starts empty but keeps the
                    // target's column types and default values, which LoadFromReader uses to fill
                    // nulls.
                    dataTable = targetDataTable.Clone();
                }

                SqlCommand command = null;
                using (SqlConnection connection = GetSQLServerConnection(connectionInformation))
                {
                    try {
                        connection.Open();

                        command = new SqlCommand(storedProcedureName, connection);
                        command.CommandType = CommandType.StoredProcedure;
                        // Each entry is cast to SqlParameter, so commandParameters must hold SQL
                        // Server parameters. Fresh copies are made because one SqlParameter can
                        // belong to only one command's collection; only DbType, name and value are
                        // carried over.
                        foreach (SqlParameter p in commandParameters.Parameters)
                        {
                            SqlParameter p1 = new SqlParameter() { DbType = p.DbType, ParameterName = p.ParameterName, Value = p.Value };
                            command.Parameters.Add(p1);
                        }
                        var reader = command.ExecuteReader();
                        LoadFromReader(reader, ref dataTable);
                        command.Dispose();
                        connection.Close();
                        connection.Dispose();
                    }
                    catch (SqlException sqlException)
                    {
                        // Only SqlException is logged here. Any other failure leaves the using
                        // block unlogged, and the outer catch rethrows it unchanged.
                        sqlException.Log(connectionInformation);
                        command?.Dispose();
                        connection.Close();
                        connection.Dispose();
                        throw;
                    }
                }

                return dataTable;
            }
            catch
            {
                throw;
            }
}

        /// <summary>
        /// The builder's text goes to the string overload with allowEmptyDatabaseName left at
        /// false.
        /// </summary>
        public static DataTable GetDataTable(ConnectionInformation connectionInformation, DataTable targetDataTable, StringBuilder sql)
        {
            return GetDataTable(connectionInformation, targetDataTable, sql.ToString());
        }

        /// <summary>
        /// The query is written in SQLite syntax. For SQL Server it passes through
        /// QueryTools.SQLiteToSQLServer before running, so callers can keep one dialect for both
        /// providers.
        /// </summary>
        public static DataTable GetDataTable(ConnectionInformation connectionInformation, DataTable targetDataTable, string sql, bool allowEmptyDatabaseName = false)
        {
            try
            {
                DataTable dataTable = new DataTable();
                if (targetDataTable != null)
                {
                    dataTable = targetDataTable.Clone();
                }

                // A connection type with no case here returns the empty clone without touching any
                // database.
                switch (connectionInformation.ConnectionType)
                {
                    case EnumsClass.CONNECTION_TYPES.SQLITE:
                        using (SQLiteConnection connection = GetSQLiteConnection(connectionInformation))
                        {
                            connection.Open();
                            SQLiteCommand command = new SQLiteCommand(sql, connection);
                            var reader = command.ExecuteReader();
                            LoadFromReader(reader, ref dataTable);
                            command.Dispose();
                            connection.Close();
                            connection.Dispose();
                        }
                        break;
                    case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                        // allowEmptyDatabaseName matters only here; the SQLite path always needs a
                        // file.
                        using (SqlConnection connection = GetSQLServerConnection(connectionInformation, allowEmptyDatabaseName))
                        {
                            connection.Open();
                            sql = QueryTools.SQLiteToSQLServer(sql);
                            SqlCommand command = new SqlCommand(sql, connection);
                            var reader = command.ExecuteReader();
                            LoadFromReader(reader, ref dataTable);
                            command.Dispose();
                            connection.Close();
                            connection.Dispose();
                        }
                        break;
                }
                return dataTable;
            }
            catch (SQLiteException sqLiteException)
            {
                sqLiteException.Log(connectionInformation);
                throw;
            }
            catch (SqlException sqlException)
            {
                sqlException.Log(connectionInformation);
                throw;
            }
            catch (Exception exception)
            {
                exception.Log(connectionInformation);
                throw;
            }
        }
            
        /// <summary>
        /// Runs a command built with GetDbCommand and the parameter helpers. The command must
        /// belong to the same provider as ConnectionType, because the connection opened here is
        /// assigned to it. The command is disposed afterwards, so it cannot be run twice.
        /// </summary>
        public static DataTable GetDataTable(ConnectionInformation connectionInformation, DataTable targetDataTable, IDbCommand command)
        {
            Stopwatch GetDataTableTimer = Stopwatch.StartNew();
            string connectionString = string.Empty;
            try
            {
                DataTable dataTable = new DataTable();
                if (targetDataTable != null)
                {
                    dataTable = targetDataTable.Clone();
                }

                IDbConnection connection = null;
                switch (connectionInformation.ConnectionType)
                {
                    case EnumsClass.CONNECTION_TYPES.SQLITE:
                        connection = GetSQLiteConnection(connectionInformation);
                        break;
                    case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                        connection = GetSQLServerConnection(connectionInformation);
                        break;
                }
                if (connection.ConnectionString.Contains("password", StringComparison.CurrentCultureIgnoreCase))
                {
                    connectionString = connection.ConnectionString.Substring(0, connection.ConnectionString.IndexOf("password", StringComparison.CurrentCultureIgnoreCase));
                }
                connection.Open();
                // Assigning the connection replaces any connection the command already had; only
                // this freshly opened one is used.
                command.Connection = connection;
                LoadFromReader(command.ExecuteReader(), ref dataTable);
                command.Dispose();
                
                connection.Close();
                connection.Dispose();
                GetDataTableTimer.Stop();
                return dataTable;
            }
            catch (Exception exception)
            {
                // Failures are logged and rethrown without a dialog, unlike the SqlCommand
                // overload below.
                exception.Log(connectionInformation);
                throw;
            }
        }

        /// <summary>
        /// Loads all rows, then replaces null cells with their column's DefaultValue. A
        /// DataColumn's DefaultValue is DBNull.Value unless set, so the null check passes for every
        /// column, but only columns with an explicit default actually change.
        /// </summary>
        public static void LoadFromReader(IDataReader reader, ref DataTable dataTable)
        {
            // When dataTable already has columns from a cloned target, Load matches reader columns
            // to them by name and adds any that are missing, so preset types and defaults carry
            // over.
            dataTable.Load(reader);
            foreach (DataRow row in dataTable.Rows)
            {
                for (int i = 0; i < row.ItemArray.Length; i++)
                {
                    // Example: a cloned column Active with DefaultValue false that receives NULL
                    // from the database becomes false, while a column with no default stays
                    // DBNull. Each assignment after Load marks its row as Modified.
                    if (row.IsNull(i) && dataTable.Columns[i].DefaultValue != null)
                    {
                        row[i] = dataTable.Columns[i].DefaultValue;
                    }
                }
            }
        }
        /// <summary>
        /// Overload resolution picks this version whenever the argument's static type is
        /// SqlCommand. It differs from the IDbCommand version by showing a modal ErrorForm on
        /// failure and by always using SQL Server.
        /// </summary>
        public static DataTable GetDataTable(ConnectionInformation connectionInformation, DataTable targetDataTable, SqlCommand command)
        {
            string connectionString = string.Empty;
            try
            {
                DataTable dataTable = new DataTable();
                if (targetDataTable != null)
                {
                    dataTable = targetDataTable.Clone();
                }

                using (SqlConnection connection = GetSQLServerConnection(connectionInformation))
                {
                    // Only the part of the connection string before the word password is kept for
                    // the error text, so the password value is not shown. A trusted connection
                    // string has no password, and the text stays empty.
                    if (connection.ConnectionString.ToLower().Contains("password", StringComparison.CurrentCultureIgnoreCase))
                    {
                        connectionString = connection.ConnectionString.Substring(0, connection.ConnectionString.IndexOf("password", StringComparison.CurrentCultureIgnoreCase));
                    }
                    connection.Open();
                    // As in the other overloads, the command receives this connection and is
                    // disposed once the rows are loaded.
                    command.Connection = connection;
                    LoadFromReader(command.ExecuteReader(), ref dataTable);
                    command.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
                return dataTable;
            }
            catch (Exception exception)
            {
                exception.Log(connectionInformation);
                StringBuilder errorMessage = new StringBuilder();
                errorMessage.Append("Database Path : ");
                errorMessage.Append(connectionString);
                errorMessage.AppendLine("Offending Query : ");
                errorMessage.Append(command.CommandText);
                // ShowDialog blocks until the user closes the form; only then is the exception
                // rethrown. If GetSQLServerConnection failed, the Database Path text is empty
                // because nothing had been captured yet.
                ErrorForm errorForm = new ErrorForm(exception.Message,errorMessage.ToString());
                errorForm.ShowDialog();
                
                throw;
            }
        }

        #endregion

        #region Parameterization Methods
        /// <summary>
        /// Appends one WHERE or AND condition and binds its value. whereOrAnd is inserted verbatim,
        /// so the caller passes WHERE for the first condition and AND for the rest.
        /// </summary>
        public static void AddEqualsCommandParameter(ConnectionInformation connectionInformation, ref System.Text.StringBuilder sql, IDbCommand command, string whereOrAnd, string tableName, string fieldName, string equalsString)
        {
            // Names come from the current parameter count, so they stay distinct as long as
            // parameters are only ever added. With two already bound, this one is @Parameter3 and
            // the line reads AND (Clients.Name = @Parameter3).
            string parameterName = "@Parameter" + (command.Parameters.Count + 1).ToString();
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    command.Parameters.Add(new SQLiteParameter(parameterName, equalsString));
                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    command.Parameters.Add(new SqlParameter(parameterName, equalsString));
                    break;
            }
            sql.AppendLine(whereOrAnd + " (" + tableName + "." + fieldName + " = " + parameterName + ") ");
        }

        public static void AddEqualsCommandParameter(ConnectionInformation connectionInformation, ref System.Text.StringBuilder sql, IDbCommand command, string fieldName, object equalsObject, bool endWithComma)
        {
            string parameterName = "@Parameter" + (command.Parameters.Count + 1).ToString();
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    command.Parameters.Add(new SQLiteParameter(parameterName, equalsObject ?? DBNull.Value));
                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    command.Parameters.Add(new SqlParameter(parameterName, equalsObject ?? DBNull.Value));
                    break;
            }
            // Only the last assignment should pass false. Example: Name, then City with no prior
            // parameters, gives "[Name] = @Parameter1," and "[City] = @Parameter2" on separate
            // lines.
            if (endWithComma)
            {
                sql.AppendLine("[" + fieldName + "] = " + parameterName + ",");
            }
            else
            {
                sql.AppendLine("[" + fieldName + "] = " + parameterName);
            }
        }

        /// <summary>
        /// Returns an unopened connection for the provider, or null for a connection type with no
        /// case. Asking for a SQLite connection may convert a VistaDB .vdb3 file first.
        /// </summary>
        public static IDbConnection GetDbConnection(ConnectionInformation connectionInformation)
        {
            IDbConnection connection = null;
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    connection = GetSQLiteConnection(connectionInformation);
                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    connection = GetSQLServerConnection(connectionInformation);
                    break;
            }
            return connection;
        }

        /// <summary>
        /// Returns an empty command for the provider matching ConnectionType, or null for any other
        /// type. The parameter helpers and the IDbCommand execute methods expect a command made
        /// here, so that the provider types agree.
        /// </summary>
        public static IDbCommand GetDbCommand(ConnectionInformation connectionInformation)
        {
            IDbCommand command = null;
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    command = new SQLiteCommand();
                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    command = new SqlCommand();
                    break;
            }
            return command;
        }

        /// <summary>
        /// The connection and text are preset, but the execute methods in this class replace the
        /// connection with one they open themselves.
        /// </summary>
        public static IDbCommand GetDbCommand(ConnectionInformation connectionInformation, IDbConnection connection, string sql)
        {
            IDbCommand command = GetDbCommand(connectionInformation);
            command.Connection = connection;
            command.CommandText = sql;
            return command;
        }

        public static void AddCommandParameter(ConnectionInformation connectionInformation, IDbCommand command, string parameterName, object equalsObject)
        {
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    command.Parameters.Add(new SQLiteParameter(parameterName, equalsObject ?? DBNull.Value));
                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    command.Parameters.Add(new SqlParameter(parameterName, equalsObject ?? DBNull.Value));
                    break;
            }
        }

        /// <summary>
        /// Adds one column and its placeholder to the two halves of an INSERT, keeping the column
        /// list and the VALUES list in step.
        /// </summary>
        public static void AddInsertCommandParameter(ConnectionInformation connectionInformation, ref StringBuilder columnsSql, ref StringBuilder valuesSQL, IDbCommand command, string columnName, object value, bool endWithComma)
        {
            string parameterName = "@Parameter" + (command.Parameters.Count + 1).ToString();
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    command.Parameters.Add(new SQLiteParameter(parameterName, value ?? DBNull.Value));
                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    command.Parameters.Add(new SqlParameter(parameterName, value ?? DBNull.Value));
                    break;
            }
            // Example: with no parameters yet, Name with endWithComma true and then Age with false
            // leave columnsSql as "[Name],Age" and valuesSQL as "@Parameter1,@Parameter2". The
            // caller supplies the surrounding INSERT text and parentheses.
            if (endWithComma)
            {
                columnsSql.Append("[" + columnName + "],");
                valuesSQL.Append(parameterName + ",");
            }
            else
            {
                columnsSql.Append(columnName);
                valuesSQL.Append(parameterName);
            }
        }
        #endregion

        #region Execution Methods
        /// <summary>
        /// Runs raw SQL text, which is not translated between dialects, and returns the affected
        /// row count. An empty string returns 0 without opening a connection.
        /// </summary>
        public static int ExecuteCommand(ConnectionInformation connectionInformation, string sql, bool suppressErrorPopup = false)
        {
            int rowsAffected = 0;
            if (sql.Length > 0)
            {
                // Filled with the connection string up to the first credential keyword, so the
                // error dialog can name the database without showing credentials.
                string connectionString = string.Empty;
                switch (connectionInformation.ConnectionType)
                {
                    case EnumsClass.CONNECTION_TYPES.SQLITE:
                        SQLiteCommand command = null;
                        using (SQLiteConnection connection = GetSQLiteConnection(connectionInformation))
                        {
                            try
                            {
                                if (connection.ConnectionString.Contains("password", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    connectionString = connection.ConnectionString.Substring(0, connection.ConnectionString.IndexOf("password", StringComparison.CurrentCultureIgnoreCase));
                                }
                                connection.Open();
                                // The SQL text is run exactly as given, with no parameters.
                                command = new SQLiteCommand(sql,connection);
                                rowsAffected = command.ExecuteNonQuery();
                                command.Dispose();
                                connection.Close();
                                connection.Dispose();
                                break;
                            }
                            catch (SQLiteException sqLiteException)
                            {
                                sqLiteException.Log(connectionInformation);
                                command?.Dispose();
                                connection.Close();
                                connection.Dispose();

                                if (!suppressErrorPopup)
                                {
                                    StringBuilder errorMessage = new StringBuilder();
                                    errorMessage.Append("Database : ");
                                    errorMessage.Append(connectionString);
                                    errorMessage.AppendLine("Offending Query : ");
                                    errorMessage.Append(sql.ToString());
                                    ErrorForm errorForm = new ErrorForm(sqLiteException.Message, errorMessage.ToString());
                                    errorForm.ShowDialog();
                                    throw;
                                }
                                break;
                            }
                        }

                        break;
                    case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                        SqlCommand command2 = null;
                        using (SqlConnection connection = GetSQLServerConnection(connectionInformation))
                        {
                            try
                            {
                                // For SQL Server the text is cut before User, which drops the
                                // login and password. A trusted connection has no User entry, so
                                // the text stays empty.
                                if (connection.ConnectionString.Contains("User", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    connectionString = connection.ConnectionString.Substring(0, connection.ConnectionString.IndexOf("User", StringComparison.CurrentCultureIgnoreCase));
                                }
                                connection.Open();
                                command2 = new SqlCommand(sql, connection);
                                rowsAffected = command2.ExecuteNonQuery();
                                command2.Dispose();
                                connection.Close();
                                connection.Dispose();
                                break;
                            }
                            catch (SqlException sqlException)
                            {
                                sqlException.Log(connectionInformation);
                                command2?.Dispose();
                                connection.Close();
                                connection.Dispose();

                                // Same rule as the SQLite case: a suppressed error is swallowed
                                // and 0 is returned, and an unsuppressed one is shown and
                                // rethrown.
                                if (!suppressErrorPopup)
                                {
                                    StringBuilder errorMessage = new StringBuilder();
                                    errorMessage.Append("Database : ");
                                    errorMessage.Append(connectionString);
                                    errorMessage.AppendLine("Offending Query : ");
                                    errorMessage.Append(sql.ToString());
                                    ErrorForm errorForm = new ErrorForm(sqlException.Message, errorMessage.ToString());
                                    errorForm.ShowDialog();
                                    throw;
                                }
                                break;
                            }
                        }
                        break;
                }
            }
            return rowsAffected;
        }

        /// <summary>
        /// Runs a prepared, parameterized command. Unlike the string overload, suppressErrorPopup
        /// only hides the dialog: the exception is always rethrown after logging. The command is
        /// disposed on both paths.
        /// </summary>
        public static int ExecuteCommand(ConnectionInformation connectionInformation, IDbCommand command, bool suppressErrorPopup = false)
        {
            string connectionString = string.Empty;
            int rowsAffected = 0;
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    using (SQLiteConnection connection = GetSQLiteConnection(connectionInformation))
                    {
                        try
                        {
                            connection.Open();
                            // The freshly opened connection replaces whatever command.Connection
                            // held, which is why DeleteRow's own connection is never opened. The
                            // command must be of the matching provider type.
                            command.Connection = connection;
                            rowsAffected = command.ExecuteNonQuery();
                            command.Dispose();
                            connection.Close();
                            connection.Dispose();
                            break;
                        }
                        catch (SQLiteException sqLiteException)
                        {
                            sqLiteException.Log(connectionInformation);
                            // The text is read before Dispose so the dialog can still show it.
                            string sql = command.CommandText;
                            command.Dispose();
                            connection.Close();
                            connection.Dispose();

                            if (!suppressErrorPopup)
                            {
                                StringBuilder errorMessage = new StringBuilder();
                                errorMessage.Append("Database Path : ");
                                errorMessage.Append(connectionString);
                                errorMessage.AppendLine("Offending Query : ");
                                errorMessage.Append(sql);
                                ErrorForm errorForm = new ErrorForm(sqLiteException.Message, errorMessage.ToString());
                                errorForm.ShowDialog();
                            }
                            throw;
                        }
                    }

                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    using (SqlConnection connection = GetSQLServerConnection(connectionInformation))
                    {
                        try
                        {
                            connection.Open();
                            command.Connection = connection;
                            rowsAffected = command.ExecuteNonQuery();
                            command.Dispose();
                            connection.Close();
                            connection.Dispose();
                            break;
                        }
                        catch (SqlException sqlException)
                        {
                            sqlException.Log(connectionInformation);
                            string sql = command.CommandText;
                            command.Dispose();
                            connection.Close();
                            connection.Dispose();

                            if (!suppressErrorPopup)
                            {
                                StringBuilder errorMessage = new StringBuilder();
                                errorMessage.Append("Database Path : ");
                                errorMessage.Append(connectionString);
                                errorMessage.AppendLine("Offending Query : ");
                                errorMessage.Append(sql);
                                ErrorForm errorForm = new ErrorForm(sqlException.Message, errorMessage.ToString());
                                errorForm.ShowDialog();
                            }
                            throw;
                        }
                    }
                    break;
            }
            return rowsAffected;
        }
        /// <summary>
        /// Runs the string overload with the default in text form and parses the result as an
        /// integer. Example: "42" returns 42, while "3.5", an empty result or NULL fall back to
        /// defaultValue.
        /// </summary>
        public static int ExecuteScalar(ConnectionInformation connectionInformation, string sql, int defaultValue = 0, bool suppressErrors = false)
        {
            int value = defaultValue;
            if (int.TryParse(ExecuteScalar(connectionInformation, sql, defaultValue.ToString(), suppressErrors), out value))
            {
                return value;
            }
            else
            {
                return defaultValue;
            }
        }
        /// <summary>
        /// Returns the first column of the first row as text. No row gives null and a NULL value
        /// gives DBNull, whose ToString is empty; both leave queryResult empty and end as
        /// defaultValue. No dialog is shown here, and SQL Server text is sent without dialect
        /// translation.
        /// </summary>
        public static string ExecuteScalar(ConnectionInformation connectionInformation, string sql, string defaultValue, bool suppressErrors = false)
        {
            string queryResult = string.Empty;
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    SQLiteCommand command = null;
                    using (SQLiteConnection connection = GetSQLiteConnection(connectionInformation))
                    {
                        try
                        {
                            connection.Open();
                            command = new SQLiteCommand(sql.ToString(), connection);
                            object result = command.ExecuteScalar();
                            if (result != null)
                            {
                                queryResult = result.ToString();
                            }
                            command.Dispose();
                            connection.Close();
                            connection.Dispose();
                            break;
                        }
                        catch (SQLiteException sqLiteException)
                        {
                            sqLiteException.Log(connectionInformation);
                            command?.Dispose();
                            connection.Close();
                            connection.Dispose();
                            // With suppressErrors, the logged error is swallowed and defaultValue
                            // is returned; otherwise the same exception object is thrown again.
                            if (suppressErrors)
                            {
                            }
                            else
                            {
                                throw sqLiteException;
                            }
                            break;
                        }
                    }
                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    {
                        SqlCommand command2 = null;
                        using (SqlConnection connection = GetSQLServerConnection(connectionInformation))
                        {
                            try
                            {
                                connection.Open();
                                command2 = new SqlCommand(sql.ToString(), connection);
                                object result = command2.ExecuteScalar();
                                if (result != null)
                                {
                                    queryResult = result.ToString();
                                }
                                command2.Dispose();
                                connection.Close();
                                connection.Dispose();
                                break;
                            }
                            catch (SqlException sqlException)
                            {
                                sqlException.Log(connectionInformation);
                                command2?.Dispose();
                                connection.Close();
                                connection.Dispose();
                                if (suppressErrors)
                                {
                                }
                                else
                                {
                                    throw sqlException;
                                }
                                break;
                            }
                        }

                        break;
                    }
            }
            // Any result that became no text, whether no row, NULL or a swallowed error, is
            // replaced by defaultValue.
            if (queryResult.Length == 0)
            {
                queryResult = defaultValue;
            }
            return queryResult;
        }

        /// <summary>
        /// Integer form of the IDbCommand overload. For example, IDENT_CURRENT returns a decimal
        /// such as 57, whose text "57" parses to 57.
        /// </summary>
        public static int ExecuteScalar(ConnectionInformation connectionInformation, IDbCommand command, int defaultValue = 0, bool suppressErrors = false)
        {
            int value = defaultValue;
            if (int.TryParse(ExecuteScalar(connectionInformation, command, defaultValue.ToString(), suppressErrors), out value))
            {
                return value;
            }
            else
            {
                return defaultValue;
            }
        }
        /// <summary>
        /// Runs a prepared command on a newly opened connection and disposes the command
        /// afterwards. With suppressErrors true, a provider error is logged and swallowed and
        /// defaultValue comes back; with false, it is logged and rethrown.
        /// </summary>
        public static string ExecuteScalar(ConnectionInformation connectionInformation, IDbCommand command, string defaultValue, bool suppressErrors = false)
        {
            string queryResult = string.Empty;
            string connectionString = string.Empty;
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    using (SQLiteConnection connection = GetSQLiteConnection(connectionInformation))
                    {
                        try
                        {
                            // Only the portion before the password keyword is kept for the dialog
                            // text.
                            if (connection.ConnectionString.Contains("password", StringComparison.CurrentCultureIgnoreCase))
                            {
                                connectionString = connection.ConnectionString.Substring(0, connection.ConnectionString.IndexOf("password", StringComparison.CurrentCultureIgnoreCase));
                            }
                            connection.Open();
                            command.Connection = connection;
                            object result = command.ExecuteScalar();
                            if (result != null)
                            {
                                queryResult = result.ToString();
                            }
                            command.Dispose();
                            connection.Close();
                            connection.Dispose();
                            break;
                        }
                        catch (SQLiteException sqLiteException)
                        {
                            sqLiteException.Log(connectionInformation);
                            string sql = command.CommandText;
                            command.Dispose();
                            connection.Close();
                            connection.Dispose();
                            // For SQLite an unsuppressed error always shows the dialog before
                            // being rethrown.
                            if (!suppressErrors)
                            {
                                StringBuilder errorMessage = new StringBuilder();
                                errorMessage.Append("Database Path : ");
                                errorMessage.Append(connectionString);
                                errorMessage.AppendLine("Offending Query : ");
                                errorMessage.Append(sql);
                                ErrorForm errorForm = new ErrorForm(sqLiteException.Message, errorMessage.ToString());
                                errorForm.ShowDialog();
                                throw;
                            };
                            break;
                        }
                    }

                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    using (SqlConnection connection = GetSQLServerConnection(connectionInformation))
                    {
                        try
                        {
                            if (connection.ConnectionString.Contains("password", StringComparison.CurrentCultureIgnoreCase))
                            {
                                connectionString = connection.ConnectionString.Substring(0, connection.ConnectionString.IndexOf("password", StringComparison.CurrentCultureIgnoreCase));
                            }
                            connection.Open();
                            command.Connection = connection;
                            object result = command.ExecuteScalar();
                            if (result != null)
                            {
                                queryResult = result.ToString();
                            }
                            command.Dispose();
                            connection.Close();
                            connection.Dispose();
                            break;

                        }
                        catch (SqlException sqlException)
                        {
                            sqlException.Log(connectionInformation);
                            string sql = command.CommandText;
                            command.Dispose();
                            connection.Close();
                            connection.Dispose();
                            if (!suppressErrors)
                            {
                                // The popup is shown only when the running process name contains
                                // "jalravia"; the exception is rethrown either way.
                                if (Process.GetCurrentProcess().ProcessName.Contains("jalravia", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    StringBuilder errorMessage = new StringBuilder();
                                    errorMessage.Append("Database Path : ");
                                    errorMessage.Append(connectionString);
                                    errorMessage.AppendLine("Offending Query : ");
                                    errorMessage.Append(sql);
                                    ErrorForm errorForm = new ErrorForm(sqlException.Message, errorMessage.ToString());
                                    errorForm.ShowDialog();
                                }

                                throw;
                            }
                            break;
                        }
                    }
                    break;
            }
            // An empty result, including a swallowed error, becomes defaultValue.
            if (queryResult.Length == 0)
            {
                queryResult = defaultValue;
            }
            return queryResult;
        }
        /// <summary>
        /// Queries a VistaDB file in place without converting it, opening it non-exclusively with
        /// the fixed password. Any failure, such as a missing file or bad SQL, is caught and yields
        /// defaultValue.
        /// </summary>
        public static string ExecuteVDB3Scalar(string databasePath, string sql, string defaultValue, bool suppressErrors)
        {
            string queryResult = string.Empty;
            try
            {
                VistaDB.Provider.VistaDBConnectionStringBuilder vistaDBConnectionStringBuilder = new VistaDB.Provider.VistaDBConnectionStringBuilder();
                vistaDBConnectionStringBuilder.DataSource = databasePath;
                vistaDBConnectionStringBuilder.Password = "<DATABASE_PASSWORD>";
                vistaDBConnectionStringBuilder.OpenMode = VistaDB.VistaDBDatabaseOpenMode.NonexclusiveReadWrite;
                using (VistaDB.Provider.VistaDBConnection connection = new VistaDB.Provider.VistaDBConnection(vistaDBConnectionStringBuilder.ConnectionString))
                {
                    connection.Open();
                    VistaDB.Provider.VistaDBCommand command = new VistaDB.Provider.VistaDBCommand(sql.ToString(), connection);
                    object result = command.ExecuteScalar();
                    if (result != null)
                    {
                        queryResult = result.ToString();
                    }
                    command.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
            }
            catch (Exception)
            {
                queryResult = defaultValue;
            }
            // An empty result after a successful query also becomes defaultValue.
            if (queryResult.Length == 0)
            {
                queryResult = defaultValue;
            }
            return queryResult;
        }
        #endregion

        #region SQLite Methods
        /// <summary>
        /// Creates the database file and then protects it with the fixed password, so the file
        /// matches the connections from GetSQLiteConnection, which always carry that password.
        /// </summary>
        public static void CreateSQLiteFile(string fileName)
        {
            SQLiteConnection.CreateFile(fileName);
            SetSQLitePassword(fileName, "<DATABASE_PASSWORD>");
        }

        /// <summary>
        /// Converts a VistaDB .vdb3 file into a SQLite .dxdb with the same stem. Steps: create the
        /// password-protected file, create the kept tables, copy rows in batches, run the client
        /// field update for non-warehouse files, then zip the old file to .bak and delete it.
        /// GetSQLiteConnection only calls this while the .dxdb is missing.
        /// </summary>
        public static void VistaDBToSQLite(ConnectionInformation vistaDBConnectionInformation)
        {
            DateTime dateTime1 = DateTime.Now;
            VistaDB.DDA.IVistaDBDatabase database;
            StringBuilder sql;
            FileInfo vdb3FileInfo = new FileInfo(vistaDBConnectionInformation.Database);
            // The target path replaces .vdb3 with .dxdb, so C:\Data\JalraVia.vdb3 becomes
            // C:\Data\JalraVia.dxdb. The SQLite ConnectionInformation built here points every
            // later write at that file.
            FileInfo SQLiteFileInfo = new FileInfo(vistaDBConnectionInformation.Database.Replace(".vdb3", ".dxdb"));
            ArrayList viastaDBTableNames;
            VistaDB.DDA.IVistaDBTableSchema vistaDBTableSchema;
            ConnectionInformation SQLiteConnectionInformation = 
                ConnectionInformationTools.SQLiteConnectionInformation(vistaDBConnectionInformation.ApplicationName,
                SQLiteFileInfo.FullName);
            // Creating the file first means each GetSQLiteConnection call made by the writes below
            // finds the .dxdb and does not start another conversion.
            CreateSQLiteFile(SQLiteFileInfo.FullName);
            VistaDB.DDA.IVistaDBDDA VDB3DDA = VistaDB.DDA.VistaDBEngine.Connections.OpenDDA();
            // This handle stays open for the whole conversion to read table lists and schemas. The
            // row reads in GetVistaDBTableRows open separate provider connections, and both use
            // NonexclusiveReadWrite.
            database = VDB3DDA.OpenDatabase(vistaDBConnectionInformation.Database, VistaDB.VistaDBDatabaseOpenMode.NonexclusiveReadWrite, "<DATABASE_PASSWORD>");
            sql = new StringBuilder();
            viastaDBTableNames = database.EnumTables();
            foreach (string viastaDBTableName in viastaDBTableNames)
            {
                if (viastaDBTableName.Contains("$")
                    || viastaDBTableName.Equals("moduledetail", StringComparison.CurrentCultureIgnoreCase)
                    || viastaDBTableName.Equals("modules", StringComparison.CurrentCultureIgnoreCase)
                    || viastaDBTableName.Equals("weburls", StringComparison.CurrentCultureIgnoreCase)
                ) //These tables are no longer relevant
                {
                }
                else
                {
                    // Example: a table Clients with identity Int column Seq and NVarChar column
                    // Name of length 50 produces CREATE TABLE Clients ( [Seq] INTEGER PRIMARY KEY
                    // AUTOINCREMENT , [Name] VARCHAR (50, 0) ). Every table's statement collects
                    // in one builder.
                    sql.AppendLine("CREATE TABLE " + viastaDBTableName + " ");
                    sql.AppendLine("(");
                    vistaDBTableSchema = database.TableSchema(viastaDBTableName);
                    bool firstColumn = true;
                    foreach (VistaDB.DDA.IVistaDBColumnAttributes vistaDBColumnAttributes in vistaDBTableSchema)
                    {
                        if (!firstColumn)
                        {
                            sql.AppendLine(", ");
                        }
                        sql.Append(" [" + vistaDBColumnAttributes.Name + "] ");

                        // Each type name keeps the VistaDB length and a scale in parentheses.
                        // SQLite accepts such names and takes column affinity from the words, not
                        // the numbers.
                        switch (vistaDBColumnAttributes.Type)
                        {
                            case VistaDB.VistaDBType.BigInt:
                                sql.Append("INTEGER (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.Bit:
                                sql.Append("TINYINT (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.Char:
                                sql.Append("CHARACTER (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.DateTime:
                                sql.Append("DATETIME (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.Decimal:
                                sql.Append("DECIMAL (" + vistaDBColumnAttributes.MaxLength + ", 4) ");
                                break;
                            case VistaDB.VistaDBType.Float:
                                sql.Append("FLOAT (" + vistaDBColumnAttributes.MaxLength + ", 4) ");
                                break;
                            case VistaDB.VistaDBType.Image:
                                sql.Append("BLOB (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.Int:
                                // Only an Int column listed among the table's identities becomes
                                // INTEGER PRIMARY KEY AUTOINCREMENT, which makes SQLite track it
                                // in sqlite_sequence for GetLastSQLiteSeq and GetLastUsedIdentity.
                                sql.Append(!IsColumnPrimaryKey(vistaDBColumnAttributes.Name, vistaDBTableSchema)
                                    ? "INTEGER (" + vistaDBColumnAttributes.MaxLength + ", 0) "
                                    : "INTEGER PRIMARY KEY AUTOINCREMENT ");
                                break;
                            case VistaDB.VistaDBType.Money:
                                sql.Append("FLOAT (" + vistaDBColumnAttributes.MaxLength + ", 4) ");
                                break;
                            case VistaDB.VistaDBType.NChar:
                                sql.Append("NCHAR (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.NText:
                                sql.Append("TEXT (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.NVarChar:
                                sql.Append("VARCHAR (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.Real:
                                sql.Append("REAL (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.SmallDateTime:
                                sql.Append("DATETIME (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.SmallInt:
                                sql.Append("SMALLINT (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.SmallMoney:
                                sql.Append("REAL (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.Text:
                                sql.Append("TEXT (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.Timestamp:
                                sql.Append("DATETIME (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.TinyInt:
                                sql.Append("TINYINT (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.UniqueIdentifier:
                                sql.Append("VARCHAR (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.Unknown:
                                sql.Append("VARCHAR (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.VarBinary:
                                sql.Append("VARCHAR (" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                            case VistaDB.VistaDBType.VarChar:
                                sql.Append("VARCHAR(" + vistaDBColumnAttributes.MaxLength + ", 0) ");
                                break;
                        }
                        // Defaults follow the type, with GETDATE() rewritten by
                        // ColumnDefaultValue.
                        string columnDefaultValue = ColumnDefaultValue(vistaDBColumnAttributes.Name, vistaDBTableSchema);
                        if (!string.IsNullOrEmpty(columnDefaultValue))
                        {
                            sql.Append("DEFAULT (" + columnDefaultValue + ") ");
                        }
                        firstColumn = false;
                    }
                    sql.AppendLine("");
                    sql.AppendLine(");");
                }
            }
            // All CREATE TABLE statements run as one batch with the dialog enabled, so a failure
            // here shows ErrorForm and stops the conversion before any rows are copied.
            ExecuteCommand(SQLiteConnectionInformation, sql.ToString(), false);
            int i = 0;
            foreach (string viastaDBTableName in viastaDBTableNames)
            {
                i++;
                
                // This second list is wider than the first, so tables skipped here but not above
                // exist in the new file and are left empty.
                if (viastaDBTableName.Contains("$")
                    || viastaDBTableName.Contains("caseware", StringComparison.CurrentCultureIgnoreCase)
                    || viastaDBTableName.Equals("leads", StringComparison.CurrentCultureIgnoreCase)
                    || viastaDBTableName.Equals("leadschedules", StringComparison.CurrentCultureIgnoreCase)
                    || viastaDBTableName.Equals("moduledetail", StringComparison.CurrentCultureIgnoreCase)
                    || viastaDBTableName.Equals("modules", StringComparison.CurrentCultureIgnoreCase)
                    || viastaDBTableName.Equals("weburls", StringComparison.CurrentCultureIgnoreCase)
                ) //These tables are no longer relevant
                {
                }
                else
                {

                    sql = new StringBuilder();
                    DataTable dataTable;
                    // RecentClients keeps only the first 100 rows the query returns. Every other
                    // table copies all rows, because a limit of 0 adds no TOP clause.
                    if (viastaDBTableName == "RecentClients")
                    {
                        dataTable = GetVistaDBTableRows(vdb3FileInfo.FullName, viastaDBTableName, 100);
                    }
                    else
                    {
                        dataTable = GetVistaDBTableRows(vdb3FileInfo.FullName, viastaDBTableName, 0);
                    }

                    // The schema is read again so each column's VistaDB type decides how its value
                    // is written as a literal.
                    vistaDBTableSchema = database.TableSchema(viastaDBTableName);
                    if (dataTable.Rows.Count > 0)
                    {
                        StringBuilder insertSQL = new StringBuilder();
                        // The column list comes from the filled DataTable and is repeated as the
                        // prefix of every row's INSERT statement.
                        insertSQL.Append("INSERT INTO " + viastaDBTableName + " (");
                        bool firstColumn = true;
                        foreach (DataColumn column in dataTable.Columns)
                        {
                            if (!firstColumn)
                            {
                                insertSQL.Append(", ");
                            }
                            insertSQL.Append("[" + column.ColumnName + "]");
                            firstColumn = false;
                        }
                        insertSQL.Append(") VALUES ");

                        int outerCounter = 0;
                        int innerCounter = 0;
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            outerCounter++;
                            sql.Append(insertSQL);
                            sql.Append("(");
                            firstColumn = true;
                            foreach (DataColumn column in dataTable.Columns)
                            {
                                if (!firstColumn)
                                {
                                    sql.Append(", ");
                                }
                                // Values are written as literals, not parameters. NULL stays NULL,
                                // and the cases below convert every other value through its text
                                // form.
                                if (dataRow.IsNull(column.ColumnName))
                                {
                                    sql.Append("NULL");
                                }
                                else
                                {
                                    switch (vistaDBTableSchema[column.ColumnName].Type)
                                    {
                                        case VistaDB.VistaDBType.Bit:
                                            bool BoolValue;
                                            // Bit: "True" becomes 1, and any other text, including
                                            // text TryParse rejects, becomes 0.
                                            bool.TryParse((dataRow[column.ColumnName]).ToString(), out BoolValue);
                                            sql.Append(BoolValue ? "1" : "0");
                                            break;
                                        case VistaDB.VistaDBType.Int:
                                        case VistaDB.VistaDBType.TinyInt:
                                        case VistaDB.VistaDBType.BigInt:
                                        case VistaDB.VistaDBType.Decimal:
                                        case VistaDB.VistaDBType.Real:
                                        case VistaDB.VistaDBType.SmallInt:
                                        case VistaDB.VistaDBType.SmallMoney:
                                        case VistaDB.VistaDBType.Float:
                                        case VistaDB.VistaDBType.Money:
                                            double DoubleValue;
                                            // Numeric types all go through double; text that fails
                                            // to parse leaves 0, which is written as 0.
                                            double.TryParse((dataRow[column.ColumnName]).ToString(), out DoubleValue);
                                            sql.Append(!(DoubleValue == 0) ?  DoubleValue.ToString() : "0");
                                            break;
                                        case VistaDB.VistaDBType.DateTime:
                                        case VistaDB.VistaDBType.Timestamp:
                                        case VistaDB.VistaDBType.SmallDateTime:
                                            DateTime DateTimeValue = DateTime.MinValue;
                                            // A date that fails to parse keeps DateTime.MinValue
                                            // and is written as '0001-01-01 00:00:00'.
                                            DateTime.TryParse((dataRow[column.ColumnName]).ToString(),out DateTimeValue);
                                            sql.Append("'" + DateTimeValue.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                                            break;
                                        case VistaDB.VistaDBType.Char:
                                        case VistaDB.VistaDBType.NChar:
                                        case VistaDB.VistaDBType.VarChar:
                                        case VistaDB.VistaDBType.NVarChar:
                                        case VistaDB.VistaDBType.Text:
                                        case VistaDB.VistaDBType.NText:
                                        case VistaDB.VistaDBType.Unknown:
                                        case VistaDB.VistaDBType.VarBinary:
                                        case VistaDB.VistaDBType.UniqueIdentifier:
                                            // Text-like values are quoted with each apostrophe
                                            // doubled, so it's becomes 'it''s'.
                                            sql.Append("'" + (dataRow[column.ColumnName]).ToString().Replace("'", "''") + "'");
                                            break;
                                        case VistaDB.VistaDBType.Image:
                                            byte[] bytes = (byte[])dataRow[column.ColumnName];
                                            // Image bytes become a quoted hex string: bytes 0x0A
                                            // and 0x1B give BitConverter's 0A-1B, then '0x0A1B',
                                            // which is stored as text rather than as a blob.
                                            string hex = "0x" + BitConverter.ToString(bytes).Replace("-", "");
                                            sql.Append("'" + hex + "'");
                                            break;
                                        default:
                                            break;

                                    }
                                }
                                firstColumn = false;
                            }
                            sql.AppendLine(");");
                            // The batch is flushed after every 100 rows, so 250 rows run as 100,
                            // 100 and 50 statements. DoEvents lets the window process messages
                            // between batches.
                            if (outerCounter > 99)
                            {
                                innerCounter += outerCounter;
                                if (innerCounter > dataTable.Rows.Count)
                                {
                                    innerCounter = dataTable.Rows.Count;
                                }
                                ExecuteCommand(SQLiteConnectionInformation, sql.ToString(), false);
                                System.Windows.Forms.Application.DoEvents();
                                outerCounter = 0;
                                sql = new StringBuilder();
                            }

                        }
                        // Sends whatever is left. When the row count is a multiple of 100 the
                        // builder is empty and ExecuteCommand returns without connecting.
                        ExecuteCommand(SQLiteConnectionInformation, sql.ToString(), false);
                    }
                }
                
            }
            // Files whose name contains warehouse skip the client field update; all other files
            // run it against the new SQLite database.
            if (!SQLiteFileInfo.Name.Contains("warehouse", StringComparison.CurrentCultureIgnoreCase))
            {
                bool neverForceUpdate = false;
                UpdateDatabaseWorker.UpdateClientDatabaseFields(SQLiteConnectionInformation, ref neverForceUpdate, "", "ZA");
            }
            // The VistaDB handles are released before archiving so the .vdb3 can be copied and
            // deleted.
            VDB3DDA.Dispose();
            database.Close();
            database.Dispose();
            try
            {
                // The old file is copied into a zip named after it with .bak appended, such as
                // JalraVia.vdb3.bak, and only then deleted. A ZipException is swallowed before the
                // delete and leaves the .vdb3 in place. The .dxdb already exists, so
                // GoingToConvertToSQLite returns false either way.
                ZipArchive zipArchive = new
                ZipArchive(new Xceed.FileSystem.DiskFile(vdb3FileInfo.FullName + ".bak"));

                new Xceed.FileSystem.DiskFile(vdb3FileInfo.FullName).
                CopyTo(zipArchive, true);

                File.Delete(vdb3FileInfo.FullName);
            }
            catch (ZipException )
            {
            }
        }
        
        /// <summary>
        /// Opens the file with no password in the connection string and sets one with
        /// ChangePassword. It therefore expects a file that has no password yet, such as one just
        /// created by CreateSQLiteFile.
        /// </summary>
        public static void SetSQLitePassword(string databasePath, string password)
        {
            try
            {
                SQLiteConnectionStringBuilder sqlCnnectionStringBuilder = new SQLiteConnectionStringBuilder();
                sqlCnnectionStringBuilder.DataSource = databasePath;
                using (SQLiteConnection connection = new SQLiteConnection(sqlCnnectionStringBuilder.ConnectionString))
                {
                    connection.Open();
                    connection.ChangePassword(password);
                    connection.Close();
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads a table from a VistaDB file into a DataTable named after the table, through a
        /// fresh non-exclusive connection. A limitRows above 0 adds TOP, so 100 gives SELECT TOP
        /// 100 * FROM [RecentClients]; 0 or less reads every row. VistaDB errors propagate to the
        /// caller.
        /// </summary>
        public static DataTable GetVistaDBTableRows(string databasePath, string tableName, int limitRows)
        {

            StringBuilder vde3AttachSQL = new StringBuilder();

            DataTable dataTable = new DataTable(tableName);
            try
            {
                VistaDB.Provider.VistaDBConnectionStringBuilder vistaDBConnectionStringBuilder = new VistaDB.Provider.VistaDBConnectionStringBuilder();
                vistaDBConnectionStringBuilder.DataSource = databasePath;
                vistaDBConnectionStringBuilder.Password = "<DATABASE_PASSWORD>";
                vistaDBConnectionStringBuilder.OpenMode = VistaDB.VistaDBDatabaseOpenMode.NonexclusiveReadWrite;
                using (VistaDB.Provider.VistaDBConnection connection = new VistaDB.Provider.VistaDBConnection(vistaDBConnectionStringBuilder.ConnectionString))
                {
                    connection.Open();
                    vde3AttachSQL = new StringBuilder();
                    vde3AttachSQL.Append("SELECT ");
                    if (limitRows > 0)
                    {
                        vde3AttachSQL.Append("TOP " + limitRows.ToString() + " ");
                    }
                    vde3AttachSQL.Append("* ");
                    vde3AttachSQL.Append("FROM [" + tableName + "];");
                    VistaDB.Provider.VistaDBDataAdapter adapter = new VistaDB.Provider.VistaDBDataAdapter(vde3AttachSQL.ToString(), connection);
                    adapter.Fill(dataTable);
                    // The adapter's commands are disposed one by one before the adapter, in the
                    // same order DisposeDatabaseConnection uses.
                    if (adapter.SelectCommand != null)
                    {
                        adapter.SelectCommand.Dispose();
                    }
                    if (adapter.InsertCommand != null)
                    {
                        adapter.InsertCommand.Dispose();
                    }
                    if (adapter.DeleteCommand != null)
                    {
                        adapter.DeleteCommand.Dispose();
                    }
                    if (adapter.UpdateCommand != null)
                    {
                        adapter.UpdateCommand.Dispose();
                    }
                    adapter.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
            }
            catch (VistaDB.Diagnostic.VistaDBException)
            {
                throw;
            }
            return dataTable;
        }

        /// <summary>
        /// Scans all defaults of the table; the name comparison is case-sensitive and a later match
        /// overwrites an earlier one. A column with no default returns an empty string, which
        /// VistaDBToSQLite treats as no DEFAULT clause.
        /// </summary>
        private static string ColumnDefaultValue(string columnName, VistaDB.DDA.IVistaDBTableSchema vistaDBTableSchema)
        {
            string defaultExpression = string.Empty;
            foreach (VistaDB.DDA.IVistaDBDefaultValueInformation vistaDBDefaultValueInformation in vistaDBTableSchema.Defaults)
            {
                if (vistaDBDefaultValueInformation.ColumnName.Equals(columnName))
                {
                    defaultExpression = vistaDBDefaultValueInformation.Expression;
                }
            }
            if (!string.IsNullOrEmpty(defaultExpression))
            {
                // The whole expression is upper-cased first, so GetDate() still maps to
                // CURRENT_TIMESTAMP, and a quoted literal such as 'yes' becomes 'YES'.
                defaultExpression = defaultExpression.ToUpper().Replace("GETDATE()", "CURRENT_TIMESTAMP");
            }
            return defaultExpression;
        }

        /// <summary>
        /// Despite its name, this tests the table's identity columns, not its key. It returns true
        /// when any identity entry names the column, compared case-sensitively.
        /// </summary>
        private static bool IsColumnPrimaryKey(string columnName, VistaDB.DDA.IVistaDBTableSchema vistaDBTableSchema)
        {
            foreach (VistaDB.DDA.IVistaDBIdentityInformation vistaDBIdentityInformation in vistaDBTableSchema.Identities)
            {
                if (vistaDBIdentityInformation.ColumnName.Equals(columnName))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Disposition Methods
        /// <summary>
        /// Disposes every command the adapter holds, then the adapter, then closes and disposes the
        /// connection. All of this is skipped when da is null, leaving the connection to the
        /// caller's using block.
        /// </summary>
        public static void DisposeDatabaseConnection(SQLiteConnection cn, SQLiteDataAdapter da)
        {
            if (da != null)
            {
                if (da.SelectCommand != null)
                {
                    da.SelectCommand.Dispose();
                }
                if (da.InsertCommand != null)
                {
                    da.InsertCommand.Dispose();
                }
                if (da.DeleteCommand != null)
                {
                    da.DeleteCommand.Dispose();
                }
                if (da.UpdateCommand != null)
                {
                    da.UpdateCommand.Dispose();
                }
                da.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// SQL Server twin of the method above, with the same order and the same null rule.
        /// </summary>
        public static void DisposeDatabaseConnection(SqlConnection cn, SqlDataAdapter da)
        {
            if (da != null)
            {
                if (da.SelectCommand != null)
                {
                    da.SelectCommand.Dispose();
                }
                if (da.InsertCommand != null)
                {
                    da.InsertCommand.Dispose();
                }
                if (da.DeleteCommand != null)
                {
                    da.DeleteCommand.Dispose();
                }
                if (da.UpdateCommand != null)
                {
                    da.UpdateCommand.Dispose();
                }
                da.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Appends a query for the table's current identity to a caller's batch, such as one ending
        /// in an INSERT, so a single scalar call returns the key. The name is embedded as a quoted
        /// literal with apostrophes doubled, so it's becomes 'it''s'. A connection type with no
        /// case appends nothing.
        /// </summary>
        public static void AppendIdentityToQuery(ConnectionInformation connectionInformation, System.Text.StringBuilder insertQuery, string tableName)
        {
            string escapedTableName = (tableName ?? string.Empty).Replace("'", "''");
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    // The SQLite value exists only for AUTOINCREMENT tables that have received
                    // rows; otherwise the query yields no row.
                    insertQuery.Append("SELECT seq FROM sqlite_sequence WHERE name = '" + escapedTableName + "';");
                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    insertQuery.Append("SELECT IDENT_CURRENT('" + escapedTableName + "');");
                    break;
            }
        }

        /// <summary>
        /// Parameterized counterpart of AppendIdentityToQuery that runs on its own. SQLite reads
        /// sqlite_sequence and SQL Server reads IDENT_CURRENT. A missing row or NULL result returns
        /// 0, and so does a connection type with no case.
        /// </summary>
        public static int GetLastUsedIdentity(ConnectionInformation connectionInformation, string tableName)
        {
            IDbCommand command = GetDbCommand(connectionInformation);
            AddCommandParameter(connectionInformation, command, "@tableName", tableName ?? string.Empty);
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    command.CommandText = "SELECT seq FROM sqlite_sequence WHERE name = @tableName;";
                    return ExecuteScalar(connectionInformation, command, 0, false);
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    command.CommandText = "SELECT IDENT_CURRENT(@tableName);";
                    return ExecuteScalar(connectionInformation, command, 0, false);
            }
            return 0;
        }

        /// <summary>
        /// Fills every null or empty GUID cell with a new Guid and reports whether any cell
        /// changed. A table without a GUID column, or with every GUID already set, is left
        /// untouched and returns false.
        /// </summary>
        public static bool PopulateGUIDs(ref DataTable dataTable)
        {
            bool changed = false;
            if (dataTable.Columns.Contains("GUID"))
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    if (dataRow.IsNull("GUID") || string.IsNullOrEmpty(dataRow["GUID"].ToString()))
                    {
                        dataRow["GUID"] = Guid.NewGuid();
                        changed = true;
                    }
                }
            }
            return changed;
        }

        #region Main Method

        /// <summary>
        /// Runs VACUUM, which rebuilds the SQLite file to reclaim free pages, through the string
        /// ExecuteCommand with the error dialog enabled. The text is sent unchanged whatever the
        /// connection type.
        /// </summary>
        public static void MainFormVacuumSQLite(ConnectionInformation connectionInformation)
        {
            ExecuteCommand(connectionInformation, "VACUUM", false);
        }
        #endregion
    }
}
