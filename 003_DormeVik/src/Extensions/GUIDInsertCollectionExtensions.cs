/*
 * Loads GUIDInsert rows, ordered by Seq, into the collection's Items, either all of them or those
 * for a single standardSeq. The connection falls back to DXD.CLIENT.ConnectionInformation.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Extensions;
using DranoVex.Views;
using System.Text;

namespace DormeVik.Extensions {
	public static class GUIDInsertCollectionExtensions {
		public static void ReadItems(this GUIDInsertCollection collection, int standardSeq = -1, ConnectionInformation connectionInformation = null) {
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			using (var command = BaseWorker.GetDbCommand(connectionInformation)) {
				var sb = new StringBuilder();
				sb.AppendLine("SELECT * ");
				sb.AppendLine("FROM GUIDInsert ");
				// Only values of 0 or more filter the rows; the default of -1 reads the whole
				// table. The parameter is added in the same branch as the WHERE text, so the two
				// stay in step.
				if (standardSeq > -1) {
					sb.AppendLine("WHERE standardSeq = @standardSeq ");
					BaseWorker.AddCommandParameter(connectionInformation, command, "@standardSeq", standardSeq);
				}
				sb.AppendLine("ORDER BY Seq;");
				command.CommandText = sb.ToString();
				using (var connection = BaseWorker.GetDbConnection(connectionInformation)) {
					command.Connection = connection;
					connection.Open();
					var reader = command.ExecuteReader();
					// Items is cleared only once the reader is open, so a failed query leaves it
					// intact.
					collection.Items.Clear();
					collection.Items.AddRange(reader.DataReaderToList<GUIDInsertItem>());
					connection.Close();
					connection.Dispose();
				}
			}
		}
	}
}
