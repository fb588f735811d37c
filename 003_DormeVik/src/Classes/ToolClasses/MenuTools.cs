/*
 * Adds the relative paths of documents listed for a folder to a menu's file list.
 */
using System;
using DranoVex.Structures;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Xceed.Zip;
using System.Data.OleDb;
using DranoVex;
using DranoVex.Views;
using SpreadsheetGear;
using DormeVik.Classes.Common;
using Xceed.FileSystem;
using DXD = DormeVik.Classes.Results;
using DormeVik.Classes.Results;
using Microsoft.Win32;

namespace DormeVik.Classes.ToolClasses
{
	public class MenuTools
	{
		/// <summary>
		/// Looks the folder up in the shared DocumentListDictionary, so an unknown folder adds
		/// nothing; an item is added only when IndexOfAny over the invalid file-name characters
		/// returns zero or less, -1 meaning none was found.
		/// </summary>
		public static void AddFiles(ConnectionInformation connectionInformation, ref MenuClass menuClass, string folder)
		{
			//accumulate files
			if (DXD.DICTIONARIES.DocumentListDictionary.ContainsKey(folder))
				foreach (DocumentListItem item in DXD.DICTIONARIES.DocumentListDictionary[folder])
					if (item.FileName.IndexOfAny(Path.GetInvalidFileNameChars()) <= 0)
						menuClass.Files.Add(item.RelativeFilePath);
		}
	}
}
