/*
 * Loads audit program files and audit programs from the database into their collections. Both
 * methods follow the same pattern: build a fixed SELECT, open a new connection, map each row with
 * DataReaderToList, and replace the collection's items with the result.
 */
using DormeVik.Classes;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using DranoVex.Views;
using DranoVex.Extensions;
using DormeVik.Extensions;
using DormeVik.Classes.ToolClasses;

namespace DormeVik
{
	public class AuditProgramsWorker : BaseWorker
	{
		/// <summary>
		/// Returns all AuditProgramFiles rows ordered by AuditProgramFileFrom, and any previous
		/// items in collection are discarded.
		/// </summary>
		public static void GetAuditProgramFiles(ConnectionInformation connectionInformation, AuditProgramFileCollection collection)
		{
			try {
				using (IDbCommand command = GetDbCommand(connectionInformation)) {
					var sbQuery = new StringBuilder();

					sbQuery.Append("SELECT * FROM AuditProgramFiles ORDER BY AuditProgramFileFrom;");

					command.CommandText = sbQuery.ToString();

					using (var connection = GetDbConnection(connectionInformation)) {
						command.Connection = connection;
						connection.Open();

						var reader = command.ExecuteReader();
						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<AuditProgramFileItem>());

						connection.Close();
						connection.Dispose();
					}
				}
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Works like the file loader but reads AuditPrograms sorted by the AuditProgram column,
		/// with no parameters or filters.
		/// </summary>
		public static void GetAuditPrograms(ConnectionInformation connectionInformation, AuditProgramCollection collection)
		{
			try {
				using (IDbCommand command = GetDbCommand(connectionInformation)) {
					var sbQuery = new StringBuilder();

					sbQuery.Append("SELECT * FROM AuditPrograms ORDER BY AuditProgram ");

					command.CommandText = sbQuery.ToString();

					using (var connection = GetDbConnection(connectionInformation)) {
						command.Connection = connection;
						connection.Open();

						var reader = command.ExecuteReader();
						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<AuditProgramItem>());

						connection.Close();
						connection.Dispose();
					}
				}
			}
			catch {
				throw;
			}
		}
	}
}
