/*
 * Reads, creates, updates and deletes customer records in a Customers table using the shared
 * BaseWorker helpers. GetDbCommand supplies a command, AddCommandParameter binds named values,
 * GetDbConnection supplies the connection, and DataReaderToList maps the returned rows to
 * CustomerItem objects. The readers that take a CustomerCollection replace its contents with the
 * query result. The other methods go through CustomerCollection.ReadItems and CustomerItem's
 * CreateItem, UpdateItem and DeleteItem. Overloads that take an application name and a client type
 * build a SQL Server ConnectionInformation themselves, while the rest use the connection the
 * caller passes in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Extensions;
using DranoVex.Views;
using static DormeVik.Classes.EnumsClass;

namespace DormeVik
{
	public class CustomersWorker : BaseWorker
	{
		#region read methods

		/// <summary>
		/// Fills the collection with every customer, sorted by name. The old items are cleared only
		/// after ExecuteReader has run, so a failure while opening the connection or executing the
		/// query leaves the previous contents in place.
		/// </summary>
		public static void GetCustomers(ConnectionInformation connectionInformation, CustomerCollection collection)
		{
			try
			{
				using (IDbCommand command = GetDbCommand(connectionInformation))
				{
					StringBuilder sqlBuilder = new StringBuilder();
					sqlBuilder.Append("SELECT * FROM Customers ");
					sqlBuilder.Append("ORDER BY Customer; ");
					command.CommandText = sqlBuilder.ToString();
					using (IDbConnection databaseConnection = GetDbConnection(connectionInformation))
					{
						command.Connection = databaseConnection;
						databaseConnection.Open();
						IDataReader reader = command.ExecuteReader();
						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<CustomerItem>());
						databaseConnection.Close();
						databaseConnection.Dispose();
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Replaces the collection contents with the rows whose Seq equals customerSeq. A Seq with
		/// no match leaves the collection empty.
		/// </summary>
		public static void GetCustomer(ConnectionInformation connectionInformation, CustomerCollection collection, int customerSeq)
		{
			try
			{
				using (IDbCommand command = GetDbCommand(connectionInformation))
				{
					StringBuilder sqlBuilder = new StringBuilder();
					sqlBuilder.Append("SELECT * FROM Customers ");
					sqlBuilder.Append("WHERE Seq = @customerSeq ");
					AddCommandParameter(connectionInformation, command, "@customerSeq", customerSeq);
					command.CommandText = sqlBuilder.ToString();
					using (IDbConnection databaseConnection = GetDbConnection(connectionInformation))
					{
						command.Connection = databaseConnection;
						databaseConnection.Open();
						IDataReader reader = command.ExecuteReader();
						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<CustomerItem>());
						databaseConnection.Close();
						databaseConnection.Dispose();
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns a Seq only when the filters match exactly one row. Zero matches and several
		/// matches both return 0, so a caller cannot tell a missing customer from an ambiguous one.
		/// For example, the same name in two tax years with taxYear null gives 0.
		/// </summary>
		public static int GetCustomerSeq(string applicationName, CLIENT_TYPES clientType, int firmSeq, string customer, int? taxYear, int? period)
		{
			ConnectionInformation connectionInformation = ConnectionInformationTools.SQLServerConnectionInformation(applicationName, clientType);
			CustomerCollection customers = new CustomerCollection();
			customers.ReadItems(taxYear, firmSeq, customer, period, connectionInformation);
			return customers.Items.Count == 1 ? customers.Items[0].Seq : 0;
		}

		/// <summary>
		/// Builds a SQL Server connection from the application name and client type, then reads by
		/// Seq. Returns the first item read, or null when nothing matches.
		/// </summary>
		public static CustomerItem GetCustomer(string applicationName, CLIENT_TYPES clientType, int customerSeq)
		{
			ConnectionInformation connectionInformation = ConnectionInformationTools.SQLServerConnectionInformation(applicationName, clientType);
			CustomerCollection customers = new CustomerCollection();
            customers.ReadItems(customerSeq, connectionInformation);
			if (customers.Items.Count > 0) return customers.Items[0];
			return null;
		}

		/// <summary>
		/// Does the same lookup as the overload above, but on the connection the caller passes in.
		/// </summary>
		public static CustomerItem GetCustomer(ConnectionInformation connectionInformation, int customerSeq)
		{
			CustomerCollection customers = new CustomerCollection();			
 			customers.ReadItems(customerSeq, connectionInformation);
            if (customers.Items.Count > 0) return customers.Items[0];
            return null;
        }
		
		public static void GetFirmCustomers(ConnectionInformation connectionInformation, CustomerCollection collection, int firmSeq, string customer,
			int? taxYear, int? period)
		{
			try
			{
				using (IDbCommand command = GetDbCommand(connectionInformation))
				{
					StringBuilder sqlBuilder = new StringBuilder();
					sqlBuilder.Append("SELECT * FROM Customers ");
					sqlBuilder.Append("WHERE FirmSeq = @firmSeq ");
					AddCommandParameter(connectionInformation, command, "@firmSeq", firmSeq);
					if (!string.IsNullOrEmpty(customer))
					{
						sqlBuilder.Append("AND Customer = @customer ");
						AddCommandParameter(connectionInformation, command, "@customer", customer);
					}
					if (taxYear != null)
					{
						sqlBuilder.Append("AND TaxYear = @taxYear ");
						AddCommandParameter(connectionInformation, command, "@taxYear", taxYear);
					}
					if (period != null)
					{
						sqlBuilder.Append("AND Period = @period ");
						AddCommandParameter(connectionInformation, command, "@period", period);
					}
					// The sort is written per provider because the string-length function is
					// LENGTH in SQLite and LEN in SQL Server. Within a name, the newest tax year
					// comes first. Any other connection type gets no ORDER BY, so its row order is
					// unspecified.
					switch (connectionInformation.ConnectionType)
					{
						case CONNECTION_TYPES.SQLITE:
							sqlBuilder.Append("ORDER BY Customer, LENGTH(Customer), TaxYear DESC; ");
							break;
						case CONNECTION_TYPES.SQL_SERVER:
							sqlBuilder.Append("ORDER BY Customer, LEN(Customer), TaxYear DESC; ");
							break;
						default:
							break;
					}
					command.CommandText = sqlBuilder.ToString();
					using (IDbConnection databaseConnection = GetDbConnection(connectionInformation))
					{
						command.Connection = databaseConnection;
						databaseConnection.Open();
						IDataReader reader = command.ExecuteReader();
						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<CustomerItem>());
						databaseConnection.Close();
						databaseConnection.Dispose();
					}
				}
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Finds the customer with exactly this tax year and name and returns its Seq as text.
        /// There is no ORDER BY, so when several rows match, whichever row comes first is used.
        /// </summary>
        public static string GetPriorCustomer(ConnectionInformation connectionInformation, int Taxyear, string Client)
		{
			CustomerCollection DestinationCustomers = new CustomerCollection();
			try
			{
				using (IDbCommand command = GetDbCommand(connectionInformation))
				{
					StringBuilder sqlBuilder = new StringBuilder();
					sqlBuilder.Append("SELECT * FROM Customers ");
					sqlBuilder.Append("WHERE Customers.TaxYear = @TaxYear ");
					AddCommandParameter(connectionInformation, command, "@TaxYear", Taxyear);
					sqlBuilder.Append("AND Customers.Customer = @Customer; ");
					AddCommandParameter(connectionInformation, command, "@Customer", Client);
					command.CommandText = sqlBuilder.ToString();
					using (IDbConnection databaseConnection = GetDbConnection(connectionInformation))
					{
						command.Connection = databaseConnection;
						databaseConnection.Open();
						IDataReader reader = command.ExecuteReader();
						DestinationCustomers.Items.Clear();
						DestinationCustomers.Items.AddRange(reader.DataReaderToList<CustomerItem>());
						databaseConnection.Close();
						databaseConnection.Dispose();
					}
				}
			}
			catch
			{
				throw;
			}

            if (DestinationCustomers.Items.Count > 0)
            {
				return DestinationCustomers.Items[0].Seq.ToString();
			}

            // An empty string, not "0", signals that no customer was found.
            return string.Empty;
        }
        #endregion

        #region Create based methods

        /// <summary>
        /// Fills a new CustomerItem from the arguments and inserts it through CreateItem on a SQL
        /// Server connection built from the application name and client type. The same item is then
        /// returned.
        /// </summary>
        public static CustomerItem CreateCustomer(string applicationName, CLIENT_TYPES clientType, int firmSeq, string customer, string description,
			int taxYear, int period, string framework, string methodology)
		{
			CustomerItem result = new CustomerItem();
			ConnectionInformation connectionInformation = ConnectionInformationTools.SQLServerConnectionInformation(applicationName, clientType);

			result.FirmSeq = firmSeq;
			result.Customer = customer;
			result.Description = description;
			result.TaxYear = taxYear;
			result.Period = period;
			result.Framework = framework;
			result.Methodology = methodology;
			// Gives each customer a distinct database name: "DX_" followed by a new GUID in its
			// 36-character hyphenated form, upper-cased.
			result.DatabaseName = "DX_" + Guid.NewGuid().ToString().ToUpper();
			result.CreateItem(connectionInformation);
			return result;
		}
		#endregion

		#region update based methods

		/// <summary>
		/// Reads by Seq and writes the new name to each matching item. An unknown Seq updates
		/// nothing.
		/// </summary>
		public static void UpdateCustomerName(ConnectionInformation connectionInformation, int seq, string name)
		{
			CustomerCollection customers = new CustomerCollection();
            customers.ReadItems(seq, connectionInformation);
            foreach (CustomerItem customer in customers.Items)
			{
				customer.Customer = name;
				customer.UpdateItem(connectionInformation);
			}
		}

		/// <summary>
		/// Uses the same read-then-update pattern as the rename above, applied to TaxYear.
		/// </summary>
		public static void UpdateCustomerTaxYear(ConnectionInformation connectionInformation, int seq, int newtaxYear)
		{
			CustomerCollection customers = new CustomerCollection();
            customers.ReadItems(seq, connectionInformation);
            foreach (CustomerItem customer in customers.Items)
			{
                customer.TaxYear = newtaxYear;
				customer.UpdateItem(connectionInformation);
			}
		}

		/// <summary>
		/// Uses the same read-then-update pattern, applied to Period.
		/// </summary>
		public static void UpdateCustomerPeriod(ConnectionInformation connectionInformation, int seq, int period)
		{
			CustomerCollection customers = new CustomerCollection();
			customers.ReadItems(seq, connectionInformation);
			foreach (CustomerItem customer in customers.Items)
			{
				customer.Period = period;
				customer.UpdateItem(connectionInformation);
			}
		}

        /// <summary>
        /// Adds a RecentClients row. ClientName joins the client name and the tax year text with "
        /// - ", so "Acme" and "7" give "Acme - 7". The path is stored unchanged.
        /// </summary>
        public static void InsertRecentClient(ConnectionInformation connectionInformation, string sClientName, string sTaxYear, string sClientPath)
        {
            IDbCommand command = GetDbCommand(connectionInformation);
            try
            {
                StringBuilder sqlBuilder = new StringBuilder();

                sqlBuilder.Append("INSERT INTO RecentClients (ClientName,  ClientPath) VALUES (");
                sqlBuilder.Append("@ClientName, ");
                AddCommandParameter(connectionInformation, command, "@ClientName", sClientName + " - " + sTaxYear);
                sqlBuilder.Append("@ClientPath)");
                
                AddCommandParameter(connectionInformation, command, "@ClientPath", sClientPath);

                command.CommandText = sqlBuilder.ToString();
                ExecuteCommand(connectionInformation, command, true);

            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region delete methods

        /// <summary>
        /// The customer's SQL Server database is dropped through DatabaseWorker before the customer
        /// row is deleted. If the drop throws, the row is never deleted.
        /// </summary>
        public static void DeleteCustomer(ConnectionInformation connectionInformation, int seq)
		{
			CustomerItem customer = GetCustomer(connectionInformation, seq);
			DatabaseWorker.DropSQLServerDatabase(connectionInformation, customer, false);
			customer.DeleteItem(connectionInformation);
		}
		#endregion
	}
}
