/*
 * Reads GUIDUpdate rows, ordered by Seq, into the collection, optionally only those for one
 * StandardSeq. A null connection falls back to DXD.CLIENT.ConnectionInformation.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Extensions;
using DranoVex.Views;
using System.Text;

namespace DormeVik.Extensions {
	public static class GUIDUpdateCollectionExtensions {
		public static void ReadItems(this GUIDUpdateCollection collection, int standardSeq = -1, ConnectionInformation connectionInformation = null) {
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			using (var command = BaseWorker.GetDbCommand(connectionInformation)) {
				var sb = new StringBuilder();
				sb.AppendLine("SELECT * ");
				sb.AppendLine("FROM GUIDUpdate ");
				// A standardSeq of 0 or more adds the WHERE clause and the @StandardSeq parameter
				// together; the default of -1 returns every row. For example, 5 returns only the
				// rows whose StandardSeq is 5.
				if (standardSeq > -1) {
					sb.AppendLine("WHERE StandardSeq = @StandardSeq ");
					BaseWorker.AddCommandParameter(connectionInformation, command, "@StandardSeq", standardSeq);
				}
				sb.AppendLine("ORDER BY Seq;");
				command.CommandText = sb.ToString();
				using (var connection = BaseWorker.GetDbConnection(connectionInformation)) {
					command.Connection = connection;
					connection.Open();
					var reader = command.ExecuteReader();
					// Clearing follows ExecuteReader, so an error while opening or querying keeps
					// the old items.
					collection.Items.Clear();
					collection.Items.AddRange(reader.DataReaderToList<GUIDUpdateItem>());
					connection.Close();
					connection.Dispose();
				}
			}
		}
	}
}
