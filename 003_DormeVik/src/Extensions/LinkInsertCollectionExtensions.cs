/*
 * Loads LinkInsert rows, sorted by Link, into the collection's Items, either all of them or just
 * one standardSeq's. A null connection is replaced by DXD.CLIENT.ConnectionInformation.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Extensions;
using DranoVex.Views;
using System.Text;

namespace DormeVik.Extensions {
	public static class LinkInsertCollectionExtensions {
		public static void ReadItems(this LinkInsertCollection collection, int standardSeq = -1, ConnectionInformation connectionInformation = null) {
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			using (var command = BaseWorker.GetDbCommand(connectionInformation)) {
				var sb = new StringBuilder();
				sb.AppendLine("SELECT * ");
				sb.AppendLine("FROM LinkInsert ");
				// A standardSeq of 0 or more adds the WHERE clause and the matching parameter;
				// negative values, including the default of -1, leave the table unfiltered.
				if (standardSeq > -1) {
					sb.AppendLine("WHERE standardSeq = @standardSeq ");
					BaseWorker.AddCommandParameter(connectionInformation, command, "@standardSeq", standardSeq);
				}
				sb.AppendLine("ORDER BY Link;");
				command.CommandText = sb.ToString();
				using (var connection = BaseWorker.GetDbConnection(connectionInformation)) {
					command.Connection = connection;
					connection.Open();
					var reader = command.ExecuteReader();
					// The old items are cleared only after ExecuteReader returns, so a failed
					// query leaves them as they were.
					collection.Items.Clear();
					collection.Items.AddRange(reader.DataReaderToList<LinkInsertItem>());
					connection.Close();
					connection.Dispose();
				}
			}
		}
	}
}
