/*
 * Fills a DocumentListCollection from whichever backend the connection names, and groups its items
 * by folder. ReadItems takes the given connection or the client's current one and clears the
 * collection. It then either asks the cloud template worker for the list, scans "JalraVia Files"
 * subfolders beside a SQLite database file, or hands the query to DocumentsWorker for SQL Server.
 * GetJalraviaFolderFiles builds a separate collection for each scanned folder, and ReadItems
 * appends its items. AsFolderDictionary then regroups the filled collection by each item's Folder
 * value.
 */
using DormeVik.Classes;
using DormeVik.ToolClasses;
using DranoVex.Extensions;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DormeVik.Extensions
{
	public static class DocumentListCollectionExtensions
	{
		/// <summary>
		/// Passes an empty folder, a null custom flag and an empty file name, so the SQLite branch
		/// scans all seven fixed folders and the API branch does no name filtering.
		/// </summary>
		public static void ReadItems(this DranoVex.Views.DocumentListCollection collection, ConnectionInformation connectionInformation = null)
		{
			ReadItems(collection, string.Empty, null, string.Empty, connectionInformation);
		}

		public static void ReadItems(this DranoVex.Views.DocumentListCollection collection, string folder, bool? custom, string fileName = "", ConnectionInformation connectionInformation = null)
		{
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			// Clearing comes before the switch, so a connection type with no matching case leaves
			// the collection empty.
			collection.Items.Clear();

			switch (connectionInformation.ConnectionType)
			{
				case EnumsClass.CONNECTION_TYPES.API:
					CyraTor.Workers.TemplateWorker.GetDocumentList(connectionInformation.CloudConnectionInformation, collection, folder);
					if (!string.IsNullOrEmpty(fileName))
					{
						// The match is a case-sensitive substring test. Items is replaced by a new
						// BindingList rather than filtered in place, so anything still holding the
						// old list keeps the unfiltered items.
						collection.Items = new System.ComponentModel.BindingList<DocumentListItem>((collection.Items.Where(x => x.FileName.Contains(fileName))).ToList());
					}

					break;
				case EnumsClass.CONNECTION_TYPES.SQLITE:
					// The Database value is treated as a file path, and its containing directory
					// is the root that the folder names below are joined to.
					var fileInfo = new FileInfo(connectionInformation.Database);
					var directoryInfo = new DirectoryInfo(fileInfo.Directory.FullName);
					if (directoryInfo.Exists)
					{
						if (!string.IsNullOrEmpty(folder))
						{
							// When a folder is named, only that subfolder is scanned and the
							// method returns; fileName and custom play no part in the SQLite
							// branch.
							collection.Items.AddRange(GetJalraviaFolderFiles(new DirectoryInfo(Path.Combine(fileInfo.Directory.FullName, folder))).Items);
							return;
						}

						// With no folder given, these seven subfolders are read in this order, and
						// each one that does not exist adds nothing.
						collection.Items.AddRange(GetJalraviaFolderFiles(new DirectoryInfo(Path.Combine(fileInfo.Directory.FullName, "Audit Programs"))).Items);
						collection.Items.AddRange(GetJalraviaFolderFiles(new DirectoryInfo(Path.Combine(fileInfo.Directory.FullName, "Client Setup"))).Items);
						collection.Items.AddRange(GetJalraviaFolderFiles(new DirectoryInfo(Path.Combine(fileInfo.Directory.FullName, "Documents"))).Items);
						collection.Items.AddRange(GetJalraviaFolderFiles(new DirectoryInfo(Path.Combine(fileInfo.Directory.FullName, "Financial Data"))).Items);
						collection.Items.AddRange(GetJalraviaFolderFiles(new DirectoryInfo(Path.Combine(fileInfo.Directory.FullName, "Lead Schedules"))).Items);
						collection.Items.AddRange(GetJalraviaFolderFiles(new DirectoryInfo(Path.Combine(fileInfo.Directory.FullName, "Taxation"))).Items);
						collection.Items.AddRange(GetJalraviaFolderFiles(new DirectoryInfo(Path.Combine(fileInfo.Directory.FullName, "XBRL"))).Items);
					}

					break;
				case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
					DocumentsWorker.GetDocumentList(connectionInformation, collection, folder, custom, fileName);
					break;
			}
		}

		/// <summary>
		/// For example, items in folders "Taxation", "XBRL", "Taxation" give two keys, with
		/// "Taxation" holding its two items in their original order.
		/// </summary>
		public static Dictionary<string, List<DocumentListItem>> AsFolderDictionary(this DocumentListCollection collection)
		{
			var returnDictionary = new Dictionary<string, List<DocumentListItem>>();
			foreach (var docListItem in collection.Items)
			{
				// The first item seen for a folder creates its list; a null Folder would make
				// ContainsKey throw.
				if (!returnDictionary.ContainsKey(docListItem.Folder))
				{
					returnDictionary.Add(docListItem.Folder, new List<DocumentListItem>());
				}

				returnDictionary[docListItem.Folder].Add(docListItem);
			}

			return returnDictionary;
		}

		/// <summary>
		/// Gets the draft worx folder files.
		/// </summary>
		/// <param name="directoryInfo">The folder.</param>
		/// <returns></returns>
		private static DocumentListCollection GetJalraviaFolderFiles(DirectoryInfo directoryInfo)
		{
			var documentsCol = new DocumentListCollection();

			// A missing directory yields an empty collection rather than an error.
			if (directoryInfo.Exists)
			{
				// get all the documents within Jalravia Folder
				var directories = directoryInfo.GetDirectories();
				foreach (var dir in directories)
				{
					// Only the first subdirectory whose name matches, ignoring case under the
					// current culture, is read; the break below stops the search there.
					if (dir.Name.Equals("JalraVia Files", StringComparison.CurrentCultureIgnoreCase))
					{
						foreach (var file in dir.GetFiles())
						{
							// Files are kept only if FileTools accepts their extension as a
							// document type.
							if (FileTools.IsDocumentFileExtension(file.FullName))
							{
								// Folder takes the parent of the "JalraVia Files" directory, so a
								// file under "Taxation\JalraVia Files" gets the folder "Taxation".
								documentsCol.Items.Add(new DocumentListItem
								{
									FileName = file.Name,
									Custom = false,
									Folder = file.Directory.Parent.Name,
									LastUpdated = file.LastWriteTime,
									FullName = file.Exists ? file.FullName : string.Empty
								});
							}
						}

						break;
					}
				}
			}

			return documentsCol;
		}
	}
}
