/*
 * Reads and writes document records held in a Documents table. It also lists files from folders
 * next to a local database file, downloads files from cloud storage, and copies documents between
 * two connections. Database reads build SELECT statements through the BaseWorker helpers and map
 * the rows into DocumentItem or DocumentListItem. Writes go through DocumentItem's CreateItem,
 * UpdateItem and DeleteItem. The copy methods perform an upsert: for each source file,
 * GetDocumentSeq checks the destination by folder, custom flag and file name, and that result
 * decides whether InsertDocument or UpdateDocument runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using CyraTor.Workers;
using DormeVik.Classes;
using DormeVik.Classes.Delegates;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Extensions;
using DranoVex.Views;
using static DormeVik.Classes.EnumsClass;

namespace DormeVik
{
	public class DocumentsWorker : BaseWorker
	{
		#region Read based methods		

		/// <summary>
		/// Replaces the collection contents with the document whose Seq matches. The collection is
		/// left empty when nothing matches.
		/// </summary>
		public static void GetDocument(ConnectionInformation connectionInformation, DocumentCollection collection, int seq)
		{
			try
			{
				using (IDbCommand command = GetDbCommand(connectionInformation)) 
				{
					StringBuilder sqlBuilder = new StringBuilder();
					sqlBuilder.Append("SELECT * FROM Documents WHERE Seq = @seq ");
					AddCommandParameter(connectionInformation, command, "@seq", seq);				
					command.CommandText = sqlBuilder.ToString();
					using (IDbConnection databaseConnection = GetDbConnection(connectionInformation)) 
					{
						command.Connection = databaseConnection; 
						databaseConnection.Open();
						IDataReader reader = command.ExecuteReader();
						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<DocumentItem>());
						databaseConnection.Close();
						databaseConnection.Dispose();
					}
				}
			}		
			catch (Exception) 
			{				
				throw;
			}
		}

		/// <summary>
		/// Reads files from disk rather than from the Documents table.
		/// connectionInformation.Database is treated as a file path, and the folders are loaded
		/// from that file's directory through FileWorker.LoadFolderFiles. When Database is empty,
		/// nothing is loaded.
		/// </summary>
		public static void GetLocalDocument(ConnectionInformation connectionInformation, DocumentCollection collection, string folder, 
			int? custom, string fileName)
		{
			try
			{
                if (!string.IsNullOrEmpty(connectionInformation.Database))
				{
					FileInfo databaseInfo = new FileInfo(connectionInformation.Database);
					DirectoryInfo auditBundle = databaseInfo.Directory;
					// A given folder name loads only that subfolder. With no folder name, the
					// eight fixed subfolders below are loaded one after another into the same
					// collection.
					if (!string.IsNullOrEmpty(folder))
					{
						FileWorker.LoadFolderFiles(connectionInformation, collection, auditBundle.FullName, folder, true);						
					}
					else
					{
						FileWorker.LoadFolderFiles(connectionInformation, collection, auditBundle.FullName, "Audit Programs", true);					
						FileWorker.LoadFolderFiles(connectionInformation, collection, auditBundle.FullName, "Client Setup", true);
						FileWorker.LoadFolderFiles(connectionInformation, collection, auditBundle.FullName, "Documents", true);
						FileWorker.LoadFolderFiles(connectionInformation, collection, auditBundle.FullName, "Financial Data", true);
						FileWorker.LoadFolderFiles(connectionInformation, collection, auditBundle.FullName, "Lead Schedules", true);
						FileWorker.LoadFolderFiles(connectionInformation, collection, auditBundle.FullName, "Reports", true);
						FileWorker.LoadFolderFiles(connectionInformation, collection, auditBundle.FullName, "Taxation", true);
						FileWorker.LoadFolderFiles(connectionInformation, collection, auditBundle.FullName, "XBRL", true);
					}
				}
			}
			catch 
			{
				throw;
			}
		}

		public static void GetDocument(ConnectionInformation connectionInformation, DocumentCollection collection, string folder, 
			int? custom, string fileName)
		{
			try
			{
				using (IDbCommand command = GetDbCommand(connectionInformation)) 
				{
					StringBuilder sqlBuilder = new StringBuilder();
					sqlBuilder.Append("SELECT * FROM Documents WHERE 1 = 1 ");
                    if (!string.IsNullOrEmpty(folder))
					{
						sqlBuilder.Append("AND Folder = @folder ");
						AddCommandParameter(connectionInformation, command, "@folder", folder);
					}
					if (custom != null)
					{
						sqlBuilder.Append("AND Custom = @custom ");
						AddCommandParameter(connectionInformation, command, "@custom", custom);
					}
                    if (!string.IsNullOrEmpty(fileName))
					{
						sqlBuilder.Append("AND FileName = @fileName ");
						AddCommandParameter(connectionInformation, command, "@fileName", fileName);
					}
					sqlBuilder.Append("ORDER BY FileName");
					command.CommandText = sqlBuilder.ToString();
					using (IDbConnection databaseConnection = GetDbConnection(connectionInformation)) 
					{
						command.Connection = databaseConnection; 
						databaseConnection.Open();
						IDataReader reader = command.ExecuteReader();
						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<DocumentItem>());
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
		/// Returns a lighter listing that reads only Seq, Folder, Custom and FileName, without file
		/// content. fileName defaults to "", which means no file-name filter is applied.
		/// </summary>
		public static void GetDocumentList(ConnectionInformation connectionInformation, DocumentListCollection collection, 
			string folder, bool? custom, string fileName = "")
		{
			try
			{
				using (IDbCommand command = GetDbCommand(connectionInformation)) 
				{
					StringBuilder sqlBuilder = new StringBuilder();
					sqlBuilder.Append("SELECT Seq, Folder, Custom, FileName FROM Documents WHERE 1 = 1 ");					
                    if (!string.IsNullOrEmpty(folder))
					{
						sqlBuilder.Append("AND Folder = @folder ");
						AddCommandParameter(connectionInformation, command, "@folder", folder);
					}
					if (custom != null)
					{
						// The flag is written into the SQL as a literal rather than a parameter:
						// true gives "AND Custom = 1 " and false gives "AND Custom = 0 ". A null
						// custom adds no filter.
						sqlBuilder.Append($"AND Custom = {((bool)custom == true ? "1" : "0")} ");
					}
                    if (!string.IsNullOrEmpty(fileName))
					{
						sqlBuilder.Append("AND FileName = @fileName ");
						AddCommandParameter(connectionInformation, command, "@fileName", fileName);
					}
					sqlBuilder.Append("ORDER BY FileName ");
					command.CommandText = sqlBuilder.ToString();
					using (IDbConnection databaseConnection = GetDbConnection(connectionInformation)) 
					{
						command.Connection = databaseConnection; 
						databaseConnection.Open();
						IDataReader reader = command.ExecuteReader();
						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<DocumentListItem>());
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
		/// The int? flag becomes a bool through custom == 1. A value of 1 gives true, while null or
		/// any other value gives false, so null does not mean "any" here. The Seq is returned only
		/// for exactly one match; otherwise the result is 0.
		/// </summary>
		public static int GetDocumentSeq(ConnectionInformation connectionInformation, string folder, int? custom, string fileName)
		{
			DocumentListCollection documents = new DocumentListCollection();
			documents.ReadItems(folder, custom == 1, fileName, connectionInformation);
			return documents.Items.Count == 1 ? documents.Items[0].Seq : 0;
		}

		/// <summary>
		/// Returns the document only when exactly one row matches; otherwise returns null.
		/// </summary>
		public static DocumentItem GetDocument(ConnectionInformation connectionInformation, int seq)
		{
			DocumentItem result = null;
			DocumentCollection documents = new DocumentCollection();
			documents.ReadItems(seq, connectionInformation);
			if (documents.Items.Count == 1) result = documents.Items[0];
			return result;
		}
		#endregion

		#region Download files from CyraTor
		/// <summary>
		/// Signals READ progress, downloads the file through TemplateWorker.GetFile into a
		/// temporary path from FileTools.GetTempFileName, then signals NONE. The full local path is
		/// returned only if the file exists after the download; otherwise the result is an empty
		/// string.
		/// </summary>
		public static string GetDocumentCloud(ConnectionInformation connectionInformation, string file)
		{
			CollectionEventDelegate.EmitProgress("document", COLLECTION_STATUSES.READ);
			string result = string.Empty;
			string destinationFile = FileTools.GetTempFileName(file, null);			
			TemplateWorker.GetFile(connectionInformation.CloudConnectionInformation, file, destinationFile);			
			FileInfo fileInfo = new FileInfo(destinationFile);
			if (fileInfo.Exists)
			{
				result = fileInfo.FullName;
			}
			CollectionEventDelegate.EmitProgress("document", COLLECTION_STATUSES.NONE);
			return result;
		}

		/// <summary>
		/// Writes the stored bytes to the destination folder joined to the file name with a
		/// backslash, and returns that same path. For example, folder "out" and file "a.pdf" give
		/// "out\a.pdf". File.WriteAllBytes replaces any existing file at that path.
		/// </summary>
		public static string ExportDocument(ConnectionInformation connectionInformation, int seq, string destinationFolder)
		{
			DocumentItem document = GetDocument(connectionInformation, seq);
			byte[] fileContent = document.FileContent;
			File.WriteAllBytes(destinationFolder + @"\" + document.FileName, fileContent);
			return destinationFolder + @"\" + document.FileName;
		}
		#endregion

		#region Delete based methods
	
		/// <summary>
		/// Looks the document up by Seq through GetDocument. The delete runs only when exactly one
		/// matching document is found.
		/// </summary>
		public static void DeleteDocument(ConnectionInformation connectionInformation, int seq)
		{
			try
			{
				DocumentItem document = DocumentsWorker.GetDocument(connectionInformation, seq);
				if (document != null)
				{
					document.DeleteItem(null);
				}
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region create based methods

		/// <summary>
		/// Copies every source document in the folder and custom group to the destination. Each
		/// file is inserted when GetDocumentSeq finds no single destination match (0). Otherwise
		/// the existing destination document with that folder, flag and name gets the new content.
		/// </summary>
		public static void CopyDocuments(ConnectionInformation sourceConnectionInformation, ConnectionInformation destinationConnectionInformation, string folder,
			int? custom)
		{
			DocumentCollection sourceDocuments = new DocumentCollection();
			sourceDocuments.ReadItems(folder, custom, null, sourceConnectionInformation);
			foreach (DocumentItem document in sourceDocuments.Items)
			{
				if (GetDocumentSeq(destinationConnectionInformation, folder, custom, document.FileName) <= 0)
				{
					InsertDocument(destinationConnectionInformation, folder, custom, document.FileName, document.FileContent);
				}
				else
				{
					UpdateDocument(destinationConnectionInformation, folder, custom, document.FileName, document.FileContent);
				}
			}
		}

		/// <summary>
		/// Runs the same upsert for the "Financial Data" folder with custom set to 0. Names that do
		/// not start with "[" get the prefix: prefix "P_" and "tb.xlsx" give "P_tb.xlsx", while
		/// "[tb].xlsx" is copied unchanged.
		/// </summary>
		public static void CopyFinancialDataDocuments(ConnectionInformation sourceConnectionInformation,
			ConnectionInformation destinationConnectionInformation, string prefix)
		{
			DocumentCollection sourceDocuments = new DocumentCollection();
			sourceDocuments.ReadItems("Financial Data", 0, null, sourceConnectionInformation);
			foreach (DocumentItem document in sourceDocuments.Items)
			{
				string fileName = document.FileName.StartsWith("[") ? document.FileName : prefix + document.FileName;
				if (GetDocumentSeq(destinationConnectionInformation, "Financial Data", 0, fileName) <= 0)
				{
					InsertDocument(destinationConnectionInformation, "Financial Data", 0, fileName, document.FileContent);
				}
				else
				{
					UpdateDocument(destinationConnectionInformation, "Financial Data", 0, fileName, document.FileContent);
				}
			}
		}

		/// <summary>
		/// Creates a new document stamped with the local time. Convert.ToBoolean maps a null or
		/// zero custom value to false and any non-zero value to true.
		/// </summary>
		public static void InsertDocument(ConnectionInformation connectionInformation, string folder, int? custom, string fileName, byte[] byteArray)
		{
			try
			{
				DocumentItem document = new DocumentItem
				{
					Folder = folder,
					Custom = Convert.ToBoolean(custom),
					FileName = fileName,
					LastUpdated = DateTime.Now,
					FileContent = byteArray
				};
				document.CreateItem(connectionInformation);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Loads the document by Seq, sets the new file name and saves it through UpdateItem. The
		/// stored content is left as it is.
		/// </summary>
		public static void RenameDocument(ConnectionInformation connectionInformation, int seq, string fileName)
		{
			try
			{
				DocumentItem document = GetDocument(connectionInformation, seq);
				document.FileName = fileName;
				document.UpdateItem(connectionInformation);
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region update based methods
		
		/// <summary>
		/// Finds documents by folder, custom flag and file name, and overwrites the content and
		/// timestamp of the first match only. When nothing matches, nothing is written.
		/// </summary>
		public static void UpdateDocument(ConnectionInformation connectionInformation, string folder, int? custom, string fileName, byte[] byteArray)
		{
			try
			{
				DocumentCollection destinationDocuments = new DocumentCollection();
				destinationDocuments.ReadItems(folder, custom, fileName, connectionInformation);
				if (destinationDocuments.Items.Count > 0)
				{
					destinationDocuments.Items[0].LastUpdated = DateTime.Now;
					destinationDocuments.Items[0].FileContent = byteArray;
					destinationDocuments.Items[0].UpdateItem(connectionInformation);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Replaces the content of the document with this Seq and refreshes its LastUpdated time to
		/// the local clock before saving.
		/// </summary>
		public static void UpdateDocumentContent(ConnectionInformation connectionInformation, int seq, byte[] byteArray)
		{
			try
			{
				DocumentItem document = GetDocument(connectionInformation, seq);
				document.LastUpdated = DateTime.Now;
				document.FileContent = byteArray;
				document.UpdateItem(connectionInformation);
			}
			catch
			{
				throw;
			}
		}
		#endregion
	}
}
