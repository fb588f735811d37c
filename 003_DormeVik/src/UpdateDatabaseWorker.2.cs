using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Views;

namespace DormeVik
{
    public partial class UpdateDatabaseWorker : BaseWorker
    {
        #region Schema methods

        /// <summary>
        /// Whether the table is in the database. Names match in any letter case, as both engines
        /// treat table names.
        /// </summary>
        public static bool TableExists(ConnectionInformation connectionInformation, string tableName)
        {
            IDbCommand command = GetDbCommand(connectionInformation);
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER)
                command.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TableName;";
            else
                command.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @TableName COLLATE NOCASE;";
            AddCommandParameter(connectionInformation, command, "@TableName", tableName);
            return ExecuteScalar(connectionInformation, command, 0, false) > 0;
        }

        /// <summary>
        /// Whether the table has the column. A missing table has no columns.
        /// </summary>
        public static bool FieldExists(ConnectionInformation connectionInformation, string tableName, string fieldName)
        {
            IDbCommand command = GetDbCommand(connectionInformation);
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER)
                command.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @TableName AND COLUMN_NAME = @FieldName;";
            else
                command.CommandText = "SELECT COUNT(*) FROM pragma_table_info(@TableName) WHERE name = @FieldName COLLATE NOCASE;";
            AddCommandParameter(connectionInformation, command, "@TableName", tableName);
            AddCommandParameter(connectionInformation, command, "@FieldName", fieldName);
            return ExecuteScalar(connectionInformation, command, 0, false) > 0;
        }

        /// <summary>
        /// Counts the rows whose field equals the value. The value is an SQL expression as the
        /// callers write it: a quoted literal such as 'MLP', or a function such as
        /// CURRENT_TIMESTAMP.
        /// </summary>
        public static int RecordExists(ConnectionInformation connectionInformation, string tableName, string fieldName, string value)
        {
            return ExecuteScalar(connectionInformation, "SELECT COUNT(*) FROM [" + tableName + "] WHERE [" + fieldName + "] = " + value + ";", 0, false);
        }

        /// <summary>
        /// Adds the column when the table exists and does not have it yet, and returns true only
        /// then, so callers can fill the new column once. The length sizes text columns; a null
        /// length gives text 255 characters and leaves numbers at their own size. A null default
        /// adds no DEFAULT; an empty default is written only for text columns. A text default that
        /// is a function call, such as NEWID(), is written as an expression.
        /// </summary>
        public static bool AddField(ConnectionInformation connectionInformation, string tableName, string fieldName, DbType dbType, int? length, string defaultValue = null)
        {
            if (!TableExists(connectionInformation, tableName) || FieldExists(connectionInformation, tableName, fieldName))
                return false;

            bool sqlServer = connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER;
            bool text = false;
            string type;
            switch (dbType)
            {
                case DbType.Boolean:
                    type = sqlServer ? "BIT" : "TINYINT";
                    break;
                case DbType.Byte:
                case DbType.Int16:
                case DbType.Int32:
                case DbType.Int64:
                    type = sqlServer ? "INT" : "INTEGER";
                    break;
                case DbType.Single:
                case DbType.Double:
                    type = "FLOAT";
                    break;
                case DbType.Currency:
                case DbType.Decimal:
                    type = "DECIMAL(18, 2)";
                    break;
                case DbType.Date:
                case DbType.DateTime:
                    type = "DATETIME";
                    break;
                default:
                    type = "VARCHAR(" + (length ?? 255) + ")";
                    text = true;
                    break;
            }

            StringBuilder sql = new StringBuilder();
            sql.Append("ALTER TABLE [" + tableName + "] ADD " + (sqlServer ? string.Empty : "COLUMN ") + "[" + fieldName + "] " + type);
            if (defaultValue != null)
            {
                if (text)
                {
                    if (defaultValue.EndsWith("()"))
                        sql.Append(" DEFAULT " + defaultValue);
                    else
                        sql.Append(" DEFAULT '" + defaultValue.Replace("'", "''") + "'");
                }
                else if (defaultValue.Length > 0)
                {
                    sql.Append(" DEFAULT " + defaultValue);
                }
            }
            sql.Append(";");
            ExecuteCommand(connectionInformation, sql.ToString(), false);
            return true;
        }

        /// <summary>
        /// Changes the column to the given SQL Server type, for example Decimal with "18,2" or
        /// NVarChar with "MAX".
        /// </summary>
        public static void AlterField(ConnectionInformation connectionInformation, string tableName, string fieldName, SqlDbType sqlDbType, string size)
        {
            AlterTableColumn(connectionInformation, tableName, fieldName, sqlDbType.ToString().ToUpper() + "(" + size + ")");
        }

        /// <summary>
        /// Gives an existing column a new definition, for example "VARCHAR(256) DEFAULT ''". A
        /// missing column is left alone. SQL Server alters the column in place and adds the default
        /// when the column has none. SQLite cannot alter a column, so the table is rebuilt in one
        /// transaction: renamed, created again from its own CREATE statement with this column's
        /// definition replaced, filled from the old rows and the old table dropped.
        /// </summary>
        public static void AlterTableColumn(ConnectionInformation connectionInformation, string tableName, string columnName, string definition)
        {
            if (!FieldExists(connectionInformation, tableName, columnName))
                return;

            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER)
            {
                int defaultIndex = definition.IndexOf(" DEFAULT ", StringComparison.OrdinalIgnoreCase);
                string type = defaultIndex < 0 ? definition : definition.Substring(0, defaultIndex);
                ExecuteCommand(connectionInformation, "ALTER TABLE [" + tableName + "] ALTER COLUMN [" + columnName + "] " + type + ";", false);
                if (defaultIndex >= 0)
                {
                    string defaultValue = definition.Substring(defaultIndex + " DEFAULT ".Length);
                    ExecuteCommand(connectionInformation,
                        "IF NOT EXISTS (SELECT 1 FROM sys.default_constraints WHERE parent_object_id = OBJECT_ID('" + tableName + "') AND parent_column_id = COLUMNPROPERTY(OBJECT_ID('" + tableName + "'), '" + columnName + "', 'ColumnId')) " +
                        "ALTER TABLE [" + tableName + "] ADD DEFAULT " + defaultValue + " FOR [" + columnName + "];", false);
                }
                return;
            }

            IDbCommand command = GetDbCommand(connectionInformation);
            command.CommandText = "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @TableName COLLATE NOCASE;";
            AddCommandParameter(connectionInformation, command, "@TableName", tableName);
            string createTable = ExecuteScalar(connectionInformation, command, string.Empty, false);
            int open = createTable.IndexOf('(');
            int close = createTable.LastIndexOf(')');
            if (open < 0 || close < open)
                return;

            List<string> definitions = SplitColumnDefinitions(createTable.Substring(open + 1, close - open - 1));
            List<string> columns = new List<string>();
            bool changed = false;
            for (int i = 0; i < definitions.Count; i++)
            {
                string name = DefinedColumnName(definitions[i]);
                if (name == null)
                    continue;
                columns.Add("[" + name + "]");
                if (string.Equals(name, columnName, StringComparison.OrdinalIgnoreCase))
                {
                    string newDefinition = "[" + name + "] " + definition;
                    changed = !string.Equals(Regex.Replace(definitions[i], @"\s+", " ").Trim(), newDefinition, StringComparison.OrdinalIgnoreCase);
                    definitions[i] = newDefinition;
                }
            }
            if (!changed)
                return;

            string tempTable = tableName + "_AlterTemp";
            string columnList = string.Join(", ", columns);
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("BEGIN TRANSACTION;");
            sql.AppendLine("ALTER TABLE [" + tableName + "] RENAME TO [" + tempTable + "];");
            sql.AppendLine(createTable.Substring(0, open + 1) + string.Join(", ", definitions) + ");");
            sql.AppendLine("INSERT INTO [" + tableName + "] (" + columnList + ") SELECT " + columnList + " FROM [" + tempTable + "];");
            sql.AppendLine("DROP TABLE [" + tempTable + "];");
            sql.AppendLine("COMMIT;");
            ExecuteCommand(connectionInformation, sql.ToString(), false);
        }

        /// <summary>
        /// Splits the inside of a CREATE TABLE statement at the commas that separate its column
        /// definitions, leaving commas inside brackets, parentheses and quotes alone.
        /// </summary>
        private static List<string> SplitColumnDefinitions(string body)
        {
            List<string> parts = new List<string>();
            StringBuilder part = new StringBuilder();
            int depth = 0;
            char quote = '\0';
            foreach (char c in body)
            {
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '\'' || c == '"')
                    quote = c;
                else if (c == '[')
                    quote = ']';
                else if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (c == ',' && depth == 0)
                {
                    parts.Add(part.ToString().Trim());
                    part.Clear();
                    continue;
                }
                part.Append(c);
            }
            if (part.ToString().Trim().Length > 0)
                parts.Add(part.ToString().Trim());
            return parts;
        }

        /// <summary>
        /// The column a definition declares, or null for a table constraint.
        /// </summary>
        private static string DefinedColumnName(string definition)
        {
            if (definition.StartsWith("["))
                return definition.Substring(1, definition.IndexOf(']') - 1);
            if (definition.StartsWith("\"") || definition.StartsWith("'"))
                return definition.Substring(1, definition.IndexOf(definition[0], 1) - 1);
            string name = definition.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)[0];
            switch (name.ToUpper())
            {
                case "CONSTRAINT":
                case "PRIMARY":
                case "UNIQUE":
                case "CHECK":
                case "FOREIGN":
                    return null;
            }
            return name;
        }

        /// <summary>
        /// Creates the table from the program's CREATE TABLE statement for this engine, and runs
        /// its seed rows, when the table is not there yet. A name with no statement is skipped.
        /// A seed statement may be split over several list entries; entries are joined up to the
        /// one that ends with a semicolon. Seed statements that fail (such as the Categories
        /// step that adds AccountMap.CategorySeq, which newer AccountMap layouts already have)
        /// are only logged; the update steps that follow AddTable make good what they cover.
        /// </summary>
        public static void AddTable(ConnectionInformation connectionInformation, string tableName)
        {
            if (TableExists(connectionInformation, tableName))
                return;

            string createTable = connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER
                ? QueryTools.getSqlServerTable(tableName)
                : QueryTools.getSQLiteTable(tableName);
            if (string.IsNullOrEmpty(createTable))
                return;

            ExecuteCommand(connectionInformation, createTable, false);
            foreach (string seed in SeedStatements(QueryTools.getSeedDataForTable(tableName)))
            {
                ExecuteCommand(connectionInformation, seed, true);
            }
        }

        /// <summary>
        /// Joins the seed entries into whole statements: an entry that does not end with a
        /// semicolon continues in the next one. A trailing piece without a semicolon is kept as
        /// a statement of its own.
        /// </summary>
        private static List<string> SeedStatements(IEnumerable<string> entries)
        {
            List<string> statements = new List<string>();
            StringBuilder statement = new StringBuilder();
            foreach (string entry in entries)
            {
                statement.Append(entry);
                if (entry.TrimEnd().EndsWith(";"))
                {
                    statements.Add(statement.ToString());
                    statement.Clear();
                }
            }
            if (statement.ToString().Trim().Length > 0)
                statements.Add(statement.ToString());
            return statements;
        }

        /// <summary>
        /// Drops the table when it is there.
        /// </summary>
        public static void DropTable(ConnectionInformation connectionInformation, string tableName)
        {
            if (TableExists(connectionInformation, tableName))
                ExecuteCommand(connectionInformation, "DROP TABLE [" + tableName + "];", false);
        }
        #endregion

        #region Version methods

        /// <summary>
        /// Registers the version key in the list of keys this program knows and returns it.
        /// </summary>
        public static string CreateVersion(string version, ICollection<string> versions)
        {
            if (!versions.Contains(version))
                versions.Add(version);
            return version;
        }

        /// <summary>
        /// Records the version in the Version table and adds it to both lists, so later blocks of
        /// the same run see it as applied. A numbered version is written to the Version column as
        /// well, a hash-style key only to VersionGUID.
        /// </summary>
        public static void UpdateDatabaseToVersion(ConnectionInformation connectionInformation, string version, List<string> updateList, List<string> databaseVersions)
        {
            int.TryParse(version, out int versionNumber);
            IDbCommand command = GetDbCommand(connectionInformation);
            command.CommandText = "INSERT INTO Version (Version, VersionGUID) VALUES (@Version, @VersionGUID);";
            AddCommandParameter(connectionInformation, command, "@Version", versionNumber);
            AddCommandParameter(connectionInformation, command, "@VersionGUID", version);
            ExecuteCommand(connectionInformation, command, false);

            if (!updateList.Contains(version))
                updateList.Add(version);
            if (!databaseVersions.Contains(version))
                databaseVersions.Add(version);
        }

        /// <summary>
        /// Registers keys of steps that no longer exist, and records the ones this database lacks,
        /// so they are never reported as unknown.
        /// </summary>
        public static void AddDepercatedUpdates(List<string> updates, ConnectionInformation connectionInformation, ICollection<string> knownVersions, List<string> updateList, List<string> databaseVersions)
        {
            foreach (string update in updates)
            {
                string version = CreateVersion(update, knownVersions);
                if (!databaseVersions.Contains(version))
                    UpdateDatabaseToVersion(connectionInformation, version, updateList, databaseVersions);
            }
        }

        /// <summary>
        /// The hash-style keys among the versions, leaving out the numbered ones.
        /// </summary>
        public static IEnumerable<string> GUIDVersionNumbers(List<string> versions)
        {
            return versions.Where(version => !int.TryParse(version, out _));
        }
        #endregion

        #region Id columns

        /// <summary>
        /// Expression that gives each row of an UPDATE a new random GUID, per engine.
        /// </summary>
        private static string NewIdExpression(ConnectionInformation connectionInformation)
        {
            if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER)
                return "NEWID()";
            return "(lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 2) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 2) || '-' || lower(hex(randomblob(6))))";
        }

        /// <summary>
        /// The id columns (Id and the ...Id columns that point at other rows) of each table, as the
        /// program's CREATE TABLE statements declare them.
        /// </summary>
        private static Dictionary<string, List<string>> IdColumns()
        {
            Dictionary<string, List<string>> idColumns = new Dictionary<string, List<string>>();
            foreach (KeyValuePair<string, CreateQueryClass> table in QueryTools.GetCreateTableQueries())
            {
                List<string> columns = Regex.Matches(table.Value.SqlLite, @"\[(\w*Id)\]").Cast<Match>().Select(match => match.Groups[1].Value).Distinct().ToList();
                if (columns.Count > 0)
                    idColumns.Add(table.Key, columns);
            }
            return idColumns;
        }

        /// <summary>
        /// Adds the Id column to each of the tables that lacks it and gives every row a new id.
        /// </summary>
        private static void AddIdColumn(ConnectionInformation connectionInformation, IEnumerable<string> tables)
        {
            foreach (string table in tables)
            {
                if (AddField(connectionInformation, table, "Id", DbType.String, 100, string.Empty))
                    DatabaseWorker.AddID(connectionInformation, table, "Id", "SET Id = " + NewIdExpression(connectionInformation) + ";", string.Empty);
            }
        }

        /// <summary>
        /// Adds the id columns of the current layout that the client database lacks. With newIDs
        /// set, every row then gets a new id and the columns that point at other rows are filled
        /// from those rows; otherwise only the Id columns just added are filled.
        /// </summary>
        public static void AddClientDatabaseIDs(ConnectionInformation connectionInformation, bool newIDs)
        {
            Dictionary<string, List<string>> idColumns = IdColumns();
            AddIdColumn(connectionInformation, idColumns.Keys);
            foreach (KeyValuePair<string, List<string>> table in idColumns)
            {
                foreach (string column in table.Value.Where(column => column != "Id"))
                    AddField(connectionInformation, table.Key, column, DbType.String, 100, string.Empty);
            }
            if (newIDs)
                DatabaseWorker.NewIDs(connectionInformation);
        }

        /// <summary>
        /// Adds and fills the Id column of the warehouse tables that lack it. Tables of the layout
        /// that the warehouse does not hold are skipped.
        /// </summary>
        public static void AddWarehouseDatabaseIDs(ConnectionInformation connectionInformation)
        {
            AddIdColumn(connectionInformation, IdColumns().Keys);
        }

        /// <summary>
        /// Adds and fills the Id column of the lookup database tables that lack it.
        /// </summary>
        public static void AddLookupDatabaseIDs(ConnectionInformation connectionInformation)
        {
            AddIdColumn(connectionInformation, new List<string> { "Audit", "Customers", "Firms", "Frameworks", "Methodologies", "UserCustomers", "UserPasswords", "Users", "UserSettings", "UserTypes", "UserKeys" });
        }

        /// <summary>
        /// Clears every id column of the client database, so a copy taken from the cloud keeps no
        /// cloud ids; they are given again when the client is uploaded.
        /// </summary>
        public static void RemoveAllIDs(ConnectionInformation connectionInformation)
        {
            foreach (KeyValuePair<string, List<string>> table in IdColumns())
            {
                foreach (string column in table.Value)
                {
                    if (FieldExists(connectionInformation, table.Key, column))
                        ExecuteCommand(connectionInformation, "UPDATE [" + table.Key + "] SET [" + column + "] = '';", false);
                }
            }
        }
        #endregion

        #region Migrations

        /// <summary>
        /// Each old Synchronise column and the user setting it moves to.
        /// </summary>
        private static readonly Dictionary<string, string> SynchroniseSettings = new Dictionary<string, string>
        {
            { "ForceAutomaticPrintArea", EnumsClass.USER_SETTING_TYPES.FORCE_AUTOMATIC_PRINT_AREA },
            { "ForceAutomaticPrintOrientation", EnumsClass.USER_SETTING_TYPES.FORCE_AUTOMATIC_PRINT_ORIENTATION },
            { "ForceAutomaticPageBreaks", EnumsClass.USER_SETTING_TYPES.FORCE_AUTOMATIC_PAGE_BREAKS },
            { "ForceAutomaticSave", EnumsClass.USER_SETTING_TYPES.FORCE_AUTOMATIC_SAVE },
            { "FooterFont", EnumsClass.USER_SETTING_TYPES.FOOTER_FONT },
            { "FooterFontColour", EnumsClass.USER_SETTING_TYPES.FOOTER_FONT_COLOUR },
            { "DefaultTopMargin", EnumsClass.USER_SETTING_TYPES.DEFAULT_TOP_MARGIN },
            { "DefaultBottomMargin", EnumsClass.USER_SETTING_TYPES.DEFAULT_BOTTOM_MARGIN },
            { "DefaultLeftMargin", EnumsClass.USER_SETTING_TYPES.DEFAULT_LEFT_MARGIN },
            { "DefaultRightMargin", EnumsClass.USER_SETTING_TYPES.DEFAULT_RIGHT_MARGIN },
            { "DefaultRemoteClientsFolder", EnumsClass.USER_SETTING_TYPES.DEFAULT_REMOTE_CLIENTS_FOLDER },
            { "TemplatesFolder", EnumsClass.USER_SETTING_TYPES.TEMPLATES_FOLDER },
            { "ClientsFolder", EnumsClass.USER_SETTING_TYPES.CLIENTS_FOLDER },
            { "LetterheadImage", EnumsClass.USER_SETTING_TYPES.LETTERHEAD_IMAGE },
            { "LetterheadImage2", EnumsClass.USER_SETTING_TYPES.LETTERHEAD_IMAGE_2 },
            { "LetterheadImage3", EnumsClass.USER_SETTING_TYPES.LETTERHEAD_IMAGE_3 },
            { "Letterhead2Image", EnumsClass.USER_SETTING_TYPES.LETTERHEAD_2_IMAGE },
            { "Letterhead2Image2", EnumsClass.USER_SETTING_TYPES.LETTERHEAD_2_IMAGE_2 },
            { "CoverImage", EnumsClass.USER_SETTING_TYPES.COVER_IMAGE },
            { "ConditionalColour", EnumsClass.USER_SETTING_TYPES.CONDITIONAL_COLOUR },
            { "Login", EnumsClass.USER_SETTING_TYPES.LOGIN },
            { "LoginSenior", EnumsClass.USER_SETTING_TYPES.LOGIN_SENIOR },
            { "LoginPartner", EnumsClass.USER_SETTING_TYPES.LOGIN_PARTNER },
            { "ShowRemoteClients", EnumsClass.USER_SETTING_TYPES.SHOW_REMOTE_CLIENTS },
            { "Retrieve5YearsData", EnumsClass.USER_SETTING_TYPES.RETRIEVE_5_YEARS_DATA },
            { "DoubleViewLink", EnumsClass.USER_SETTING_TYPES.DOUBLE_VIEW_LINK },
            { "DisplayName", EnumsClass.USER_SETTING_TYPES.DISPLAY_NAME },
            { "EmailAddress", EnumsClass.USER_SETTING_TYPES.EMAIL_ADDRESS },
            { "SMTPServer", EnumsClass.USER_SETTING_TYPES.SMTP_SERVER },
            { "SMTPPort", EnumsClass.USER_SETTING_TYPES.SMTP_PORT },
            { "SMTPUser", EnumsClass.USER_SETTING_TYPES.SMTP_USER },
            { "SMTPPassword", EnumsClass.USER_SETTING_TYPES.SMTP_PASSWORD },
            { "SMTPUseCredentials", EnumsClass.USER_SETTING_TYPES.SMTP_USE_CREDENTIALS },
            { "SMTPSSL", EnumsClass.USER_SETTING_TYPES.SMTP_SSL },
            { "ForceDefaultFont", EnumsClass.USER_SETTING_TYPES.FORCE_DEFAULT_FONT },
            { "DefaultFont", EnumsClass.USER_SETTING_TYPES.DEFAULT_FONT },
            { "ForceRegionalSettings", EnumsClass.USER_SETTING_TYPES.FORCE_REGIONAL_SETTINGS }
        };

        /// <summary>
        /// Each old FirmSettings column and the user setting it moves to.
        /// </summary>
        private static readonly Dictionary<string, string> FirmSettingsSettings = new Dictionary<string, string>
        {
            { "Auditors", EnumsClass.USER_SETTING_TYPES.AUDITORS },
            { "AuditorsRegistrationNo", EnumsClass.USER_SETTING_TYPES.AUDITORS_REGISTRATION_NUMBER },
            { "FirmType", EnumsClass.USER_SETTING_TYPES.FIRM_TYPE },
            { "Secretaries", EnumsClass.USER_SETTING_TYPES.SECRETARIES },
            { "PlaceOfSignature", EnumsClass.USER_SETTING_TYPES.PLACE_OF_SIGNATURE },
            { "AddressReportsTo", EnumsClass.USER_SETTING_TYPES.ADDRESS_REPORTS_TO },
            { "ReportingAs", EnumsClass.USER_SETTING_TYPES.REPORTING_AS },
            { "Address1", EnumsClass.USER_SETTING_TYPES.ADDRESS_1 },
            { "Address2", EnumsClass.USER_SETTING_TYPES.ADDRESS_2 },
            { "Address3", EnumsClass.USER_SETTING_TYPES.ADDRESS_3 },
            { "Address4", EnumsClass.USER_SETTING_TYPES.ADDRESS_4 },
            { "Address5", EnumsClass.USER_SETTING_TYPES.ADDRESS_5 },
            { "RegistrarAddress1", EnumsClass.USER_SETTING_TYPES.REGISTRAR_ADDRESS_1 },
            { "RegistrarAddress2", EnumsClass.USER_SETTING_TYPES.REGISTRAR_ADDRESS_2 },
            { "RegistrarAddress3", EnumsClass.USER_SETTING_TYPES.REGISTRAR_ADDRESS_3 },
            { "RegistrarAddress4", EnumsClass.USER_SETTING_TYPES.REGISTRAR_ADDRESS_4 },
            { "RegistrarAddress5", EnumsClass.USER_SETTING_TYPES.REGISTRAR_ADDRESS_5 }
        };

        /// <summary>
        /// Copies the first row of an old settings table into the user settings of the firm and
        /// user. Flag columns are written as True or False, the form the settings are read in.
        /// </summary>
        private static void MigrateSettingsTable(ConnectionInformation connectionInformation, string tableName, Dictionary<string, string> settings, int firmSeq, int userSeq)
        {
            if (!TableExists(connectionInformation, tableName))
                return;

            DataTable dataTable = GetDataTable(connectionInformation, null, "SELECT * FROM [" + tableName + "];");
            if (dataTable.Rows.Count == 0)
                return;

            DataRow row = dataTable.Rows[0];
            foreach (DataColumn column in dataTable.Columns)
            {
                if (!settings.TryGetValue(column.ColumnName, out string setting) || row[column] == DBNull.Value)
                    continue;
                string value = row[column].ToString();
                if (setting.StartsWith("FORCE_") || setting.StartsWith("SHOW_") || setting.StartsWith("RETRIEVE_") || setting == EnumsClass.USER_SETTING_TYPES.DOUBLE_VIEW_LINK
                    || setting == EnumsClass.USER_SETTING_TYPES.SMTP_USE_CREDENTIALS || setting == EnumsClass.USER_SETTING_TYPES.SMTP_SSL)
                    value = Convert.ToBoolean(row[column]).ToString();
                WarehouseWorker.SetUserSetting(connectionInformation, firmSeq, userSeq, setting, value);
            }
        }

        /// <summary>
        /// Moves the old Synchronise settings into UserSettings under the firm and user given.
        /// </summary>
        public static void MigrateSynchronise(ConnectionInformation connectionInformation, int firmSeq, int userSeq)
        {
            MigrateSettingsTable(connectionInformation, "Synchronise", SynchroniseSettings, firmSeq, userSeq);
        }

        /// <summary>
        /// Moves the old FirmSettings values into UserSettings under the firm and user given.
        /// </summary>
        public static void MigrateFirmSettings(ConnectionInformation connectionInformation, int firmSeq, int userSeq)
        {
            MigrateSettingsTable(connectionInformation, "FirmSettings", FirmSettingsSettings, firmSeq, userSeq);
        }

        /// <summary>
        /// Gives each note that has no events yet its history from the note row: an Open event
        /// when it was added and, for a completed note, a Closed event with the completion note.
        /// Notes that already have events are left alone, so the step can run again.
        /// </summary>
        public static void MigrateTodoEvents(ConnectionInformation connectionInformation)
        {
            DataTable notes = GetDataTable(connectionInformation, null, "SELECT * FROM Todo;");
            DataTable migrated = GetDataTable(connectionInformation, null, "SELECT DISTINCT NoteSeq FROM TodoEvents;");
            HashSet<string> migratedNotes = new HashSet<string>(migrated.Rows.Cast<DataRow>().Select(row => row[0].ToString()));

            NoteEventCollection noteEvents = new NoteEventCollection();
            foreach (DataRow note in notes.Rows)
            {
                if (migratedNotes.Contains(note["Seq"].ToString()))
                    continue;

                string noteId = notes.Columns.Contains("Id") ? note["Id"].ToString() : string.Empty;
                int noteSeq = Convert.ToInt32(note["Seq"]);
                noteEvents.Items.Add(new NoteEventItem
                {
                    NoteId = noteId,
                    NoteSeq = noteSeq,
                    DateTime = note["DateAdded"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(note["DateAdded"]),
                    By = note["AddedBy"].ToString(),
                    EventType = EnumsClass.NOTE_EVENT_TYPES.OPEN,
                    Details = string.Empty
                });
                if (note["Completed"] != DBNull.Value && Convert.ToBoolean(note["Completed"]))
                {
                    noteEvents.Items.Add(new NoteEventItem
                    {
                        NoteId = noteId,
                        NoteSeq = noteSeq,
                        DateTime = note["DateCompleted"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(note["DateCompleted"]),
                        By = note["CompletedBy"].ToString(),
                        EventType = EnumsClass.NOTE_EVENT_TYPES.CLOSED,
                        Details = note["CompletedNote"].ToString()
                    });
                }
            }
            noteEvents.CreateItems(connectionInformation);
        }

        /// <summary>
        /// Reads the XBRL mappings, which sets every mapping's consolidation member to Separate or
        /// Consolidated, and writes them back in that form; rows copied into a rebuilt mapping
        /// table carry no member of their own.
        /// </summary>
        public static void MigrateToXBRLMappingForm(ConnectionInformation connectionInformation)
        {
            XBRLMappingCollection mapping = new XBRLMappingCollection();
            mapping.ReadItems(connectionInformation, null);
            mapping.UpdateItems(connectionInformation, null);
        }

        /// <summary>
        /// Gives a report sheet that has no letterhead set the first one, so its header and footer
        /// images are printed.
        /// </summary>
        public static void UpdateImageSet(ConnectionInformation connectionInformation, string worksheet)
        {
            if (string.IsNullOrEmpty(WarehouseWorker.GetSetting(connectionInformation, worksheet, string.Empty)))
                WarehouseWorker.SetSetting(connectionInformation, worksheet, "Letterhead1");
        }

        /// <summary>
        /// Deletes the risk assessment SmartDocs, which were cut short while the Value column was
        /// too narrow; they are written again in full when the risk assessment is next saved.
        /// </summary>
        public static void ResetRACSmartDocs(ConnectionInformation connectionInformation)
        {
            SmartDocCollection smartDocs = new SmartDocCollection();
            smartDocs.ReadItems(connectionInformation);
            foreach (SmartDocItem item in smartDocs.Items.Where(x => x.NamedRange.Contains("SmartDoc_RAC")).ToList())
            {
                item.DeleteItem(connectionInformation);
            }
        }

        /// <summary>
        /// Copies the "d." account maps of the client's framework template into the client.
        /// Nothing is copied when the template database is not there.
        /// </summary>
        public static void InsertDAccountMaps(ConnectionInformation connectionInformation)
        {
            string framework = CompanySettingsWorker.GetFramework(connectionInformation);
            ConnectionInformation templateConnectionInformation = ConnectionInformationTools.SQLiteConnectionInformation(connectionInformation.ApplicationName, DXD.APPLICATION.TemplatesFolder + "\\Frameworks\\" + framework + "\\JalraVia.dxdb");
            if (!File.Exists(templateConnectionInformation.Database))
                return;

            AccountMapCollection accountMaps = new AccountMapCollection();
            accountMaps.ReadItems(templateConnectionInformation, null, null);
            accountMaps.Items = new BindingList<AccountMapItem>(accountMaps.Items.Where(x => x.Map.StartsWith("d.", StringComparison.CurrentCultureIgnoreCase)).ToList());
            accountMaps.CreateItems(connectionInformation);
        }
        #endregion
    }
}
