/*
 * Reads and maintains file-related records (customer access, delegated files, file locks and
 * document listings) through the BaseWorker helpers and the collection and item classes' read,
 * create, update and delete methods. The lock methods work on the FileLocks rows for a path:
 * SetFileLock adds or removes them, GetFileLock and the filtered GetLockedFiles report a lock held
 * by another user or instance, and UpdateFileLockForFileRename moves locks to a new path.
 * LoadFolderFiles builds a file list from disk for SQLite and from document-list records for SQL
 * Server and API, giving every entry a MainDir, SubDir and FileName. VDB3Fill reads file data from
 * a VistaDB file opened read-only.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Extensions;
using DranoVex.Views;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VistaDB.Provider;
using Aspose.Pdf;
using System.Collections.Generic;
using System.Text;
using GrapeCity.ActiveReports.Document;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.SQLite;
using System.Data;

namespace DormeVik
{

	public class FileWorker : DormeVik.BaseWorker
	{

		#region Public Method(s)

		/// <summary>
		/// Replaces the collection's items with every CustomerAccess row, using the same open, read
		/// and close pattern as the other readers here.
		/// </summary>
		public static void GetCustomerAccess(ConnectionInformation connectionInformation, CustomerAccessCollection collection)
		{
			try
			{
				using (System.Data.IDbCommand command = GetDbCommand(connectionInformation))
				{
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					builder.Append("SELECT * FROM CustomerAccess; ");

					command.CommandText = builder.ToString();
					using (System.Data.IDbConnection connection = GetDbConnection(connectionInformation))
					{
						command.Connection = connection;
						connection.Open();

						System.Data.IDataReader reader = command.ExecuteReader();

						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<CustomerAccessItem>());

						connection.Close();
						connection.Dispose();
					}
				}
			}
			catch
			{
				throw;
			}
		}

		public static void VDB3Fill(ConnectionInformation connectionInformation, FileCollection ds)
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			try
			{
				VistaDBConnectionStringBuilder vistaDBConnectionStringBuilder = new VistaDBConnectionStringBuilder();

				// Adds the extension only when it is absent, so 'Data' becomes 'Data.vdb3' and
				// 'Data.vdb3' is kept; the check is case-sensitive.
				if (connectionInformation.Database.IndexOf(".vdb3") < 0)
				{
					vistaDBConnectionStringBuilder.DataSource = connectionInformation.Database + ".vdb3";
				}
				else
				{
					vistaDBConnectionStringBuilder.DataSource = connectionInformation.Database;
				}

				vistaDBConnectionStringBuilder.Password = "VISTADB_PASSWORD_PLACEHOLDER";
				// Opened non-exclusively and read-only, so this read neither changes the file nor
				// blocks other users from opening it.
				vistaDBConnectionStringBuilder.OpenMode = VistaDB.VistaDBDatabaseOpenMode.NonexclusiveReadOnly;

				using (VistaDBConnection conn = new VistaDBConnection(vistaDBConnectionStringBuilder.ConnectionString))
				{
					builder.Append("SELECT FileData ");
					builder.Append("FROM [File]; ");

					VistaDBDataAdapter adapter = new VistaDBDataAdapter(builder.ToString(), conn);

					// The items are cleared before Fill runs, so if the read fails the collection
					// is left empty rather than holding old rows.
					ds.Items.Clear();
					System.Data.DataTable data = new System.Data.DataTable();
					adapter.Fill(data);

					foreach (System.Data.DataRow row in data.Rows)
					{
						FileItem newItem = ds.Items.AddNew();
						// Each property is copied only when the result set has that column; a
						// column absent from the query leaves the property at its default.
						if (data.Columns.Contains("FileName"))
						{
							newItem.FileName = row["FileName"].ToString();
						}

						if (data.Columns.Contains("FilePath"))
						{
							newItem.FilePath = row["FilePath"].ToString();
						}

						if (data.Columns.Contains("MainDir"))
						{
							newItem.MainDir = row["MainDir"].ToString();
						}

						if (data.Columns.Contains("SubDir"))
						{
							newItem.SubDir = row["SubDir"].ToString();
						}

						if (data.Columns.Contains("FileData"))
						{
							// The cast throws if the stored value is DBNull.
							newItem.FileData = (byte[])row["FileData"];
						}
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Replaces the collection's items with every DelegatedFiles row, unfiltered.
		/// </summary>
		public static void GetDelegatedFiles(ConnectionInformation connectionInformation, DelegatedFileCollection collection)
		{
			try
			{
				using (System.Data.IDbCommand command = GetDbCommand(connectionInformation))
				{
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					builder.Append("SELECT * FROM DelegatedFiles; ");

					command.CommandText = builder.ToString();
					using (System.Data.IDbConnection connection = GetDbConnection(connectionInformation))
					{
						command.Connection = connection;
						connection.Open();

						System.Data.IDataReader reader = command.ExecuteReader();

						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<DelegatedFileItem>());

						connection.Close();
						connection.Dispose();
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// This overload returns every lock; the overload below returns only locks that conflict
		/// with the caller.
		/// </summary>
		public static void GetLockedFiles(ConnectionInformation connectionInformation, FileLockCollection collection)
		{
			try
			{
				using (System.Data.IDbCommand command = GetDbCommand(connectionInformation))
				{
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					builder.Append("SELECT * FROM FileLocks; ");

					command.CommandText = builder.ToString();
					using (System.Data.IDbConnection connection = GetDbConnection(connectionInformation))
					{
						command.Connection = connection;
						connection.Open();

						System.Data.IDataReader reader = command.ExecuteReader();

						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<FileLockItem>());

						connection.Close();
						connection.Dispose();
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Calls DeleteAllItems on a new, empty collection, with nothing read first.
		/// </summary>
		public static void ClearFileLocks(ConnectionInformation connectionInformation)
		{
			FileLockCollection col = new FileLockCollection();
			col.DeleteAllItems(connectionInformation);
		}

		public static void GetLockedFiles(ConnectionInformation connectionInformation, FileLockCollection collection, string sFilePath, string jalraviaUserDisplayName, string AppInstance)
		{
			try
			{
				using (System.Data.IDbCommand command = GetDbCommand(connectionInformation))
				{
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					// AND binds tighter than OR, so a row matches when another user holds it, or
					// when the same user holds it from a different, non-empty instance. For a lock
					// held by 'Ann' from instance 'A1': a caller Ann/A2 matches, Ann/A1 does not,
					// and a stored instance of '' never matches for Ann.
					builder.Append("SELECT * FROM FileLocks WHERE FilePath = @sFilePath AND ( LockedBy <> @jalraviaUserDisplayName OR ApplicationInstance <> @AppInstance AND ApplicationInstance <> '');");
					AddCommandParameter(connectionInformation, command, "@sFilePath", sFilePath);
					AddCommandParameter(connectionInformation, command, "@jalraviaUserDisplayName", jalraviaUserDisplayName);
					AddCommandParameter(connectionInformation, command, "@AppInstance", AppInstance);

					command.CommandText = builder.ToString();
					using (System.Data.IDbConnection connection = GetDbConnection(connectionInformation))
					{
						command.Connection = connection;
						connection.Open();

						System.Data.IDataReader reader = command.ExecuteReader();

						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<FileLockItem>());

						connection.Close();
						connection.Dispose();
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns distinct paths in first-seen order; paths a, b, a give [a, b].
		/// </summary>
		public static List<string> GetDelegatedFiles(ConnectionInformation connectionInformation)
		{
			List<string> files = new List<string>();

			DelegatedFileCollection col = new DelegatedFileCollection();
			col.ReadItems(connectionInformation);

			foreach (DelegatedFileItem dfItem in col.Items)
			{
				if (!files.Contains(dfItem.FilePath))
				{
					files.Add(dfItem.FilePath);
				}
			}

			return files;
		}

		public static void DeleteDelegatedFile(ConnectionInformation connectionInformation, string sFilePath)
		{
			try
			{
				DelegatedFileCollection delegatedFoldersCol = new DelegatedFileCollection();
				delegatedFoldersCol.ReadItems(connectionInformation);
				// Deletes every delegated entry whose path matches exactly, whoever it was
				// delegated to.
				foreach (DelegatedFileItem delegatedFolderItem in delegatedFoldersCol.Items.Where(x => x.FilePath == sFilePath))
				{
					delegatedFolderItem.DeleteItem(connectionInformation);
				}
			}
			catch (Exception exc)
			{
				// Failures are logged and shown to the user instead of rethrown, so the caller
				// continues as if the call succeeded.
				exc.Log(connectionInformation, "");
				MessageBox.Show("Error encountered updating FileLocks :\n" +
				   exc.Message, "Error encoutered", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public static void SetFileLock(ConnectionInformation connectionInformation, string sFilePath, bool bLock, string jalraviaUserDisplayName, string ApplicationInstance)
		{
			// API connections return at once, so no lock is ever recorded or removed for them.
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				return;
			}
			try
			{
				if (bLock)
				{                    
					new FileLockItem()
					{
						FilePath = sFilePath,
						LockedBy = jalraviaUserDisplayName,
						ApplicationInstance = ApplicationInstance
					}.CreateItem();
				}
				else
				{
					// Unlocking removes every lock on the path, whichever user or instance created
					// it.
					FileLockCollection fileLocksCol = new FileLockCollection();
					fileLocksCol.ReadItems(connectionInformation);
					foreach (FileLockItem flItem in fileLocksCol.Items.Where(x => x.FilePath == sFilePath))
					{
						flItem.DeleteItem();
					}
				}
			}
			catch (Exception exc)
			{
				exc.Log(connectionInformation, "");
				MessageBox.Show("Error encountered updating FileLocks :\n" +
				   exc.Message, "Error encoutered", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Returns LockedBy of the first conflicting lock, null when there is none, or the string
		/// 'error' on failure, which a null check would treat as locked. With prompt true the test
		/// matches the SQL in GetLockedFiles; with prompt false only other users count. For a lock
		/// Ann/A1 and a caller Ann/A2, prompt true returns 'Ann' and prompt false returns null.
		/// </summary>
		public static string GetFileLock(ConnectionInformation connectionInformation, string sFilePath, string jalraviaUserDisplayName, string applicationInstance, bool prompt)
		{
			try
			{
				FileLockCollection fileLocksCol = new FileLockCollection();
				fileLocksCol.ReadItems(connectionInformation);
				List<FileLockItem> fileLocks = null;
				if (prompt)
				{
					fileLocks = fileLocksCol.Items.Where(x => x.FilePath == sFilePath && (x.LockedBy != jalraviaUserDisplayName || (x.ApplicationInstance != applicationInstance && !string.IsNullOrEmpty(x.ApplicationInstance)))).ToList();
				}
				else
				{
					fileLocks = fileLocksCol.Items.Where(x => x.FilePath == sFilePath && x.LockedBy != jalraviaUserDisplayName).ToList();
				}

				if (fileLocks.Count > 0)
				{
					return fileLocks[0].LockedBy;
				}
				else
				{
					return null;
				}
			}
			catch (Exception exc)
			{
				exc.Log(connectionInformation, "");
				return "error";
			}
		}

		public static void UpdateFileLockForFileRename(ConnectionInformation connectionInformation, string newFilePath, string oldFilePath)
		{
			try
			{
				FileLockCollection fileLocksCol = new FileLockCollection();
				fileLocksCol.ReadItems(connectionInformation);
				// The paths are changed in memory first and then written in one UpdateItems call;
				// locks on other paths are passed along unchanged.
				foreach (FileLockItem flItem in fileLocksCol.Items.Where(x => x.FilePath == oldFilePath))
				{
					flItem.FilePath = newFilePath;
				}
				fileLocksCol.UpdateItems(connectionInformation);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Appends to documentsDS without clearing it. Custom is true only when SubDir is exactly
		/// 'Custom Files', an ordinal, case-sensitive match.
		/// </summary>
		public static void LoadFolderFiles(ConnectionInformation connectionInformation, DocumentCollection documentsDS, string workingPath, string folder, bool recursively)
		{
			FileCollection fileDataSet = new FileCollection();

			LoadFolderFiles(connectionInformation, fileDataSet, workingPath, folder, recursively);

			foreach (FileItem item in fileDataSet.Items)
			{
				DocumentItem doc = documentsDS.Items.AddNew();

				doc.Custom = item.SubDir.Equals("Custom Files");
				doc.FileName = item.FileName;
				doc.Folder = item.MainDir;
			}
		}

		public static void LoadFolderFiles(ConnectionInformation connectionInformation, FileCollection fileDataSet, string workingPath, string folder, bool recursively)
		{
			if ((connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQLITE))
			{
				// Ensures a separator, so 'C:\Work' and 'Docs' give 'C:\Work\Docs'.
				if (!(workingPath.EndsWith(@"\")))
				{
					workingPath = workingPath + @"\";
				}
				DirectoryInfo uploadDir = new DirectoryInfo(workingPath + folder);
				// A missing folder is created, so listing it yields an empty list rather than an
				// exception.
				if (!(uploadDir.Exists))
				{
					uploadDir.Create();
				}
				FileCollection newFileDataSet = new FileCollection();

				// The recursive branch scans only subdirectories, so files lying directly in the
				// folder are skipped; SubDir is the top-level subdirectory name even for files
				// nested deeper.
				if (recursively)
				{
					foreach (DirectoryInfo currentDir in uploadDir.GetDirectories())
					{
						foreach (FileInfo item in currentDir.GetFiles("*.*", SearchOption.AllDirectories).ToList())
						{
							if (FileTools.IsDocumentFileExtension(item.Extension))
							{
								FileItem newItem = newFileDataSet.Items.AddNew();
								newItem.MainDir = uploadDir.Name;
								newItem.SubDir = currentDir.Name;
								newItem.FileName = item.Name;
								newItem.FilePath = item.FullName;
							}
						}
					}
				}
				else
				{
					// Here SubDir is the folder's own name, because every file comes from the
					// folder itself.
					foreach (FileInfo item in uploadDir.GetFiles("*.*", SearchOption.TopDirectoryOnly).ToList())
					{
						if (FileTools.IsDocumentFileExtension(item.Extension))
						{
							FileItem newItem = newFileDataSet.Items.AddNew();
							newItem.MainDir = uploadDir.Name;
							newItem.SubDir = item.Directory.Name;
							newItem.FileName = item.Name;
							newItem.FilePath = item.FullName;
						}
					}
				}

				// Sorted by file name, then swapped in, so the caller's set is replaced only after
				// the whole scan succeeds.
				var items = newFileDataSet.Items.OrderBy(x => x.FileName).ToList();

				fileDataSet.Items.Clear();
				fileDataSet.Items.AddRange(items);
			}
			else if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.SQL_SERVER)
			{
				DocumentListCollection col = new DocumentListCollection();
				col.ReadItems(folder, null, null, connectionInformation);

				fileDataSet.Items.Clear();
				foreach (DocumentListItem item in col.Items)
				{
					FileItem newItem = fileDataSet.Items.AddNew();
					newItem.MainDir = item.Folder;
					// Non-custom documents go under "JalraVia Files", mirroring the disk layout
					// that the document conversion relies on.
					newItem.SubDir = item.Custom ? "Custom Files" : "JalraVia Files";
					newItem.FileName = item.FileName;
					// The path is built from names alone and is not rooted at workingPath: folder
					// 'Letters', non-custom, 'a.docx' gives 'Letters\JalraVia Files\a.docx'.
					newItem.FilePath = newItem.MainDir + @"\" + newItem.SubDir + @"\" + newItem.FileName;
				}
			}
			else if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				// Same mapping as the SQL Server branch; for any other connection type fileDataSet
				// is left untouched.
				DocumentListCollection col = new DocumentListCollection();
				col.ReadItems(folder, null, null, connectionInformation);

				fileDataSet.Items.Clear();
				foreach (DocumentListItem item in col.Items)
				{
					FileItem newItem = fileDataSet.Items.AddNew();
					newItem.MainDir = item.Folder;
					newItem.SubDir = item.Custom ? "Custom Files" : "JalraVia Files";
					newItem.FileName = item.FileName;
					newItem.FilePath = newItem.MainDir + @"\" + newItem.SubDir + @"\" + newItem.FileName;
				}
			}
		}

		public static void InsertDelegatedFile(ConnectionInformation connectionInformation, string sMenu, string sFileName, string sFilePath, string sDelegatedTo, bool bChanged)
		{
			// Creates one delegated-file row through the item's CreateItem, with no check for an
			// existing entry on the same path.
			new DelegatedFileItem()
			{
				Menu = sMenu,
				FileName = sFileName,
				FilePath = sFilePath,
				DelegatedTo = sDelegatedTo,
				Changed = bChanged
			}.CreateItem(connectionInformation);
		}

		/// <summary>
		/// Reads the file system under workingPath only, not the DelegatedFiles table.
		/// </summary>
		public static List<string> GetMyDelegatedFiles(string workingPath)
		{
			return FileTools.ListDirectoryFiles(workingPath, true);
		}

		#endregion
	}
}
