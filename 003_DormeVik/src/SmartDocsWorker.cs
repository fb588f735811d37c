/*
 * Reads and maintains rows of the SmartDocs table through a given connection. Fill loads every row
 * into a caller's collection. The other methods each work on a new collection of their own, read
 * fresh from the database. They either delete the MLP-named entries, repoint entries from an old
 * source file to a new one, or insert a single new entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Extensions;
using DranoVex.Views;

namespace DormeVik
{
    public class SmartDocsWorker : BaseWorker
    {
        public static void Fill(ConnectionInformation connectionInformation, SmartDocCollection collection)
        {
            try
            {
                using (var dbCommand = GetDbCommand(connectionInformation))
                {
                    var selectQueryString = new StringBuilder();

                    selectQueryString.Append("SELECT * ");
                    selectQueryString.Append("FROM SmartDocs;");

                    dbCommand.CommandText = selectQueryString.ToString();

                    using (var dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;

                        dbConnection.Open();

                        var dataReader = dbCommand.ExecuteReader();

                        collection.Items.Clear();
                        collection.Items.AddRange(dataReader.DataReaderToList<SmartDocItem>());

                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public static void ClearMLPSmartDocs(ConnectionInformation connectionInformation)
        {
            var SmartDocCollection = new SmartDocCollection();
            SmartDocCollection.ReadItems(connectionInformation);

            // Contains matches the text anywhere in the name and is case-sensitive, so
            // SmartDoc_MLP01, and any other name holding that exact substring, is deleted.
            foreach (var item in SmartDocCollection.Items.Where(x => x.NamedRange.Contains("SmartDoc_MLP")).ToList())
            {
                item.DeleteItem(connectionInformation);
            }
        }

        public static void UpdateSmartDocsForRenamedFile(ConnectionInformation connectionInformation, string newFilePath, string oldFilePath)
        {
            var SmartDocCollection = new SmartDocCollection();
            SmartDocCollection.ReadItems(connectionInformation);

            // Items is replaced with only the rows whose SourceFile equals oldFilePath exactly, so
            // UpdateItems receives just those; if none match, it receives an empty list.
            SmartDocCollection.Items = new BindingList<SmartDocItem>(SmartDocCollection.Items.Where(x => x.SourceFile == oldFilePath).ToList());

            foreach (var item in SmartDocCollection.Items)
            {
                item.SourceFile = newFilePath;
            }

            SmartDocCollection.UpdateItems(connectionInformation);
        }

        public static void InsertSmartDoc(ConnectionInformation connectionInformation, string namedRange, string sourceRange, string sourceFile, bool rollForward, string value = "")
        {
            // A throwaway collection supplies a new item through AddNew; only the item itself is
            // filled and saved.
            var SmartDocItem = new SmartDocCollection().Items.AddNew();

            SmartDocItem.SourceRange = sourceRange;
            SmartDocItem.NamedRange = namedRange;
            SmartDocItem.SourceFile = sourceFile;
            SmartDocItem.Value = value;
            SmartDocItem.RollForward = rollForward;
            // Stamped with the local time; value defaults to an empty string when omitted.
            SmartDocItem.Updated = DateTime.Now;

            SmartDocItem.CreateItem(connectionInformation);
        }
    }
}
