/*
 * Loads AFS content, triggers, notes and account map conversion rows into collections that the
 * caller passes in, and resets or sets trigger previous values and note override flags. Each Get
 * method builds a fixed SELECT, opens its own connection, and replaces the collection's Items with
 * the rows mapped by DataReaderToList. The trigger and note methods instead call the collection's
 * ReadItems to load the whole table, change one field in memory, and hand that field's name to
 * UpdateItems. Any filtering by worksheet and row GUID happens in memory after the full read.
 */
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Linq;

using DranoVex.Views;
using DormeVik.Classes;
using DormeVik.Extensions;
using System.ComponentModel;
using DranoVex.Extensions;

namespace DormeVik
{
    /// <summary>
    /// GetDbCommand and GetDbConnection are not declared here, so these static methods take them
    /// from BaseWorker.
    /// </summary>
    public class AFSPlusWorker : BaseWorker
    {
        #region content
        /// <summary>
        /// Fills the given collection in place. Items are cleared only after ExecuteReader
        /// succeeds, so a failed open or query leaves the old contents. A failure while mapping
        /// rows leaves the collection empty.
        /// </summary>
        public static void GetAFSContent(ConnectionInformation connectionInformation, AFSContentCollection collection)
        {
            try
            {
                using (IDbCommand dbCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder SQL = new StringBuilder();
                    // There is no ORDER BY here, so content rows come back in whatever order the
                    // database returns them. The other queries sort their rows.
                    SQL.AppendLine("SELECT * FROM AFSContent; ");
                    dbCommand.CommandText = SQL.ToString();
                    using (IDbConnection dbConnection = GetDbConnection(connectionInformation))
                    {
                        // The command is created first and gets its connection here. The
                        // connection must be open before ExecuteReader runs.
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        IDataReader reader = dbCommand.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<AFSContentItem>());
                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            catch
            {
                // A bare throw passes the original exception to the caller unchanged, with its
                // stack trace.
                throw;
            }
        }

        public static void GetAFSTriggers(ConnectionInformation connectionInformation, AFSTriggerCollection collection)
        {
            try
            {
                using (IDbCommand dbCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder SQL = new StringBuilder();
                    // Triggers are grouped by Worksheet and sorted by Description within each
                    // worksheet.
                    SQL.AppendLine("SELECT * FROM AFSTriggers ORDER BY Worksheet, Description; ");
                    dbCommand.CommandText = SQL.ToString();
                    using (IDbConnection dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        IDataReader reader = dbCommand.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<AFSTriggerItem>());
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
        #endregion
        #region notes
        public static void GetAFSNotes(ConnectionInformation connectionInformation, AFSNoteCollection collection)
        {
            try
            {
                using (IDbCommand dbCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder SQL = new StringBuilder();
                    // Notes use the same Worksheet, Description order as triggers.
                    SQL.AppendLine("SELECT * FROM AFSNotes ORDER BY Worksheet, Description; ");
                    dbCommand.CommandText = SQL.ToString();
                    using (IDbConnection dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        IDataReader reader = dbCommand.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<AFSNoteItem>());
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
        #endregion
        #region map conversion
        public static void GetAccountMapConversion(ConnectionInformation connectionInformation, AccountMapConversionCollection collection)
        {
            try
            {
                using (IDbCommand dbCommand = GetDbCommand(connectionInformation))
                {
                    StringBuilder SQL = new StringBuilder();
                    // Conversion rows are sorted by AFSPlusMap first, then by AFSMap.
                    SQL.AppendLine("SELECT * FROM AccountMapConversion ORDER BY AFSPlusMap, AFSMap; ");
                    dbCommand.CommandText = SQL.ToString();
                    using (IDbConnection dbConnection = GetDbConnection(connectionInformation))
                    {
                        dbCommand.Connection = dbConnection;
                        dbConnection.Open();
                        IDataReader reader = dbCommand.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<AccountMapConversionItem>());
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

        #endregion
    
        #region trigger values
        /// <summary>
        /// Blanks PreviousValue on every trigger in the table. On an empty table the loop does
        /// nothing, and UpdateItems still receives an empty collection.
        /// </summary>
        public static void ClearAFSTriggerPreviousValues(ConnectionInformation connectionInformation)
        {
            AFSTriggerCollection collection = new AFSTriggerCollection();
            collection.ReadItems(connectionInformation);
            foreach (AFSTriggerItem item in collection.Items)
            {
                item.PreviousValue = string.Empty;
            }

            // The list names PreviousValue as the only column handed to UpdateItems for the write.
            collection.UpdateItems(connectionInformation, new List<string>() { "PreviousValue" });
        }
        /// <summary>
        /// Sets Overridden to false on every note row, following the same read, modify and update
        /// pattern.
        /// </summary>
        public static void ClearAFSNoteOverridden(ConnectionInformation connectionInformation) 
        {
            AFSNoteCollection collection = new AFSNoteCollection();
            collection.ReadItems(connectionInformation);
            foreach (AFSNoteItem item in collection.Items)
            {
                item.Overridden = false;
            }

            collection.UpdateItems(connectionInformation, new List<string>() { "Overridden" });
        }

        /// <summary>
        /// Stores currentValue as PreviousValue on triggers whose Worksheet and RowGUID both equal
        /// the arguments. String == is an ordinal, case-sensitive comparison. For example, if a
        /// worksheet holds three triggers and two of them have RowGUID "g1", only those two are
        /// changed.
        /// </summary>
        public static void UpdateAFSTriggerValue(ConnectionInformation connectionInformation, string worksheet, string rowGUID, string currentValue)
        {
            AFSTriggerCollection collection = new AFSTriggerCollection();
            collection.ReadItems(connectionInformation);

            // Items is replaced with only the matching rows, so UpdateItems sees nothing else. If
            // no row matches, the list is empty and no trigger is changed.
            collection.Items = new BindingList<AFSTriggerItem>(collection.Items.Where(x => x.Worksheet == worksheet && x.RowGUID == rowGUID).ToList());

            foreach (AFSTriggerItem item in collection.Items)
            {
                item.PreviousValue = currentValue;
            }

            collection.UpdateItems(connectionInformation, new List<string>() { "PreviousValue" });
        }

        /// <summary>
        /// Sets Overridden to the given flag on notes matching both worksheet and rowGUID. Matching
        /// uses the same in-memory filtering as UpdateAFSTriggerValue.
        /// </summary>
        public static void UpdateAFSNoteOverride(ConnectionInformation connectionInformation, string worksheet, string rowGUID, bool overridden)
        {
            AFSNoteCollection collection = new AFSNoteCollection();
            collection.ReadItems(connectionInformation);

            collection.Items = new BindingList<AFSNoteItem>(collection.Items.Where(x => x.Worksheet == worksheet && x.RowGUID == rowGUID).ToList());

            foreach (AFSNoteItem item in collection.Items)
            {
                item.Overridden = overridden;
            }

            // Only the Overridden column is named for the write-back of the filtered notes.
            collection.UpdateItems(connectionInformation, new List<string>() { "Overridden" });
        }
        #endregion
    }
}
