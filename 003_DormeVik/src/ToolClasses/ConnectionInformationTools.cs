using System;
using CyraTor;
using DormeVik.Classes;
using DranoVex.Views;
using static DormeVik.Classes.EnumsClass;

namespace DormeVik.ToolClasses
{
    /// <summary>
    /// Builds the ConnectionInformation that every data call takes: a SQLite client file or the
    /// warehouse, a SQL Server (WebSync) database, or the signed-in cloud session.
    /// </summary>
    public class ConnectionInformationTools
    {
        /// <summary>
        /// A SQLite database. The path may be the .dxdb file or the client folder that holds
        /// JalraVia.dxdb; BaseWorker.GetSQLiteConnection resolves both.
        /// </summary>
        public static ConnectionInformation SQLiteConnectionInformation(string applicationName, string database)
        {
            return new ConnectionInformation
            {
                ApplicationName = applicationName,
                ConnectionType = CONNECTION_TYPES.SQLITE,
                Database = database
            };
        }

        /// <summary>
        /// The WebSync SQL Server lookup database of the SQL Server client lists, as stored in the
        /// warehouse settings (server, database, user, password and trusted login).
        /// </summary>
        public static ConnectionInformation SQLServerConnectionInformation(string applicationName, CLIENT_TYPES clientType)
        {
            return SQLServerConnectionInformation(applicationName, clientType,
                GetWarehouseSetting(APPLICATION_SETTING_TYPES.WEBSYNC_SERVER),
                GetWarehouseSetting(APPLICATION_SETTING_TYPES.WEBSYNC_DATABASE));
        }

        /// <summary>
        /// A database on a SQL Server, with the WebSync login of the warehouse settings.
        /// </summary>
        public static ConnectionInformation SQLServerConnectionInformation(string applicationName, CLIENT_TYPES clientType, string server, string database)
        {
            return new ConnectionInformation
            {
                ApplicationName = applicationName,
                ConnectionType = CONNECTION_TYPES.SQL_SERVER,
                Server = server,
                Database = database,
                User = GetWarehouseSetting(APPLICATION_SETTING_TYPES.WEBSYNC_USER),
                Password = GetWarehouseSetting(APPLICATION_SETTING_TYPES.WEBSYNC_PASSWORD),
                Trusted = GetWarehouseSetting(APPLICATION_SETTING_TYPES.WEBSYNC_TRUSTED).Equals("true", StringComparison.OrdinalIgnoreCase)
            };
        }

        /// <summary>
        /// The database of the customer with this Seq in the lookup database; null when there is
        /// no such customer.
        /// </summary>
        public static ConnectionInformation SQLServerConnectionInformation(string applicationName, CLIENT_TYPES clientType, int customerSeq)
        {
            CustomerItem customer = CustomersWorker.GetCustomer(applicationName, clientType, customerSeq);
            return customer == null ? null : CustomerConnectionInformation(applicationName, clientType, customer);
        }

        /// <summary>
        /// The customer's own database, on the server the customer record names.
        /// </summary>
        public static ConnectionInformation CustomerConnectionInformation(string applicationName, CLIENT_TYPES clientType, CustomerItem customer)
        {
            return SQLServerConnectionInformation(applicationName, clientType, customer.DatabaseServer, customer.DatabaseName);
        }

        /// <summary>
        /// The cloud service, carrying the signed-in session (null before a login).
        /// </summary>
        public static ConnectionInformation CloudConnectionInformation(string applicationName)
        {
            return new ConnectionInformation
            {
                ApplicationName = applicationName,
                ConnectionType = CONNECTION_TYPES.API,
                CloudConnectionInformation = DXC.APPLICATION.CloudConnectionInformation
            };
        }

        /// <summary>
        /// The connection of a client in a list of this type: the cloud session for cloud lists,
        /// the customer database (by Seq) for SQL Server lists, else the client folder at path.
        /// </summary>
        public static ConnectionInformation ConnectionInformation(string applicationName, CLIENT_TYPES clientType, int seq, string path)
        {
            switch (clientType)
            {
                case CLIENT_TYPES.CLOUD:
                    return CloudConnectionInformation(applicationName);
                case CLIENT_TYPES.LOCAL_SQL:
                case CLIENT_TYPES.HOSTED_SQL:
                    return SQLServerConnectionInformation(applicationName, clientType, seq);
                default:
                    return SQLiteConnectionInformation(applicationName, path);
            }
        }

        /// <summary>
        /// A warehouse setting, empty when it or the warehouse is missing.
        /// </summary>
        private static string GetWarehouseSetting(string setting)
        {
            ConnectionInformation warehouse = DXD.APPLICATION.WarehouseConnectionInformation;
            if (warehouse == null || !System.IO.File.Exists(warehouse.Database))
                return string.Empty;
            return WarehouseWorker.GetSetting(warehouse, setting, string.Empty) ?? string.Empty;
        }
    }
}
