/*
 * Loads FindActions rows into the collection, either all of them or only those that apply to a
 * given framework, methodology, workbook folder and file name. Both overloads build the SQL text,
 * open a connection from BaseWorker and replace Items with the mapped rows. Only the unfiltered
 * overload emits READ and NONE progress.
 */
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DranoVex.Extensions;
using DranoVex.Views;
using System.Text;

using DranoVex.ToolClasses;

namespace DormeVik.Extensions {
	public static class FindActionCollectionExtensions {
		public static void ReadItems(this FindActionCollection collection, ConnectionInformation connectionInformation = null) {
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			// API connections return before any query, so no rows are loaded.
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API) {
				collection = new FindActionCollection();
				return;
			}
			using (var command = BaseWorker.GetDbCommand(connectionInformation)) {
				var sb = new StringBuilder();
				sb.AppendLine("SELECT * FROM FindActions;");
				command.CommandText = sb.ToString();
				using (var connection = BaseWorker.GetDbConnection(connectionInformation)) {
					command.Connection = connection;
					connection.Open();
					var reader = command.ExecuteReader();
					collection.Items.Clear();
					collection.Items.AddRange(reader.DataReaderToList<FindActionItem>());
					connection.Close();
					connection.Dispose();
				}
			}
			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
		}
		/// <summary>
		/// Filtered read: the four strings are sent as command parameters and are never spliced
		/// into the SQL text.
		/// </summary>
		public static void ReadItems(this FindActionCollection collection, string framework, string methodology, string workbookFolder, string fileName, ConnectionInformation connectionInformation = null) {
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API) {
				collection = new FindActionCollection();
				return;
			}
			using (var command = BaseWorker.GetDbCommand(connectionInformation)) {
				var sb = new StringBuilder();
				sb.AppendLine("SELECT * FROM FindActions");
				sb.AppendLine("WHERE");
				// Each list column is matched as Seq numbers wrapped in commas, and an empty
				// column matches everything. For example, Frameworks ',3,7,' with a @Framework
				// whose FindFrameworks Seq is 7 gives the pattern '%,7,%', which matches. The
				// surrounding commas keep 7 from matching ',17,'. If the name has no
				// FindFrameworks row, the subquery is NULL, so the pattern is NULL and only rows
				// with an empty column pass.
				sb.AppendLine("  (Frameworks = '' OR Frameworks LIKE('%,' || (SELECT Seq FROM FindFrameworks WHERE Framework =  @Framework ) || ',%'))");
				sb.AppendLine("AND");
				sb.AppendLine("  (Methodologies = '' OR Methodologies LIKE('%,' || (SELECT Seq FROM FindMethodologies WHERE Methodology =  @Methodology ) || ',%'))");
				sb.AppendLine("AND");
				sb.AppendLine("  (WorkbookFolders = '' OR WorkbookFolders LIKE('%,' || (SELECT Seq FROM FindWorkbookFolders WHERE WorkbookFolder =  @WorkbookFolder ) || ',%'))");
				sb.AppendLine("AND");
				// Workbooks follows the same rule, keyed by the file name.
				sb.AppendLine("  (Workbooks = '' OR Workbooks LIKE('%,' || (SELECT Seq FROM FindWorkbooks WHERE Workbook = @FileName) || ',%'));");
				command.CommandText = sb.ToString();
				BaseWorker.AddCommandParameter(connectionInformation, command, "@Framework", framework);
				BaseWorker.AddCommandParameter(connectionInformation, command, "@Methodology", methodology);
				BaseWorker.AddCommandParameter(connectionInformation, command, "@WorkbookFolder", workbookFolder);
				BaseWorker.AddCommandParameter(connectionInformation, command, "@FileName", fileName);
				using (var connection = BaseWorker.GetDbConnection(connectionInformation)) {
					command.Connection = connection;
					connection.Open();
					var reader = command.ExecuteReader();
					// Clearing comes after ExecuteReader, so a failing query keeps the earlier
					// items.
					collection.Items.Clear();
					collection.Items.AddRange(reader.DataReaderToList<FindActionItem>());
					connection.Close();
					connection.Dispose();
				}
			}
		}
	}
}
