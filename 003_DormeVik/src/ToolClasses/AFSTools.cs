/*
 * Moves and converts account-mapping data between workbooks and databases, keyed by row
 * identifiers read from the first column of each worksheet. GetRowIndexes builds an
 * identifier-to-location map. MoveAFSContent uses two of these maps, one per workbook, to copy
 * stored cell spans from source rows to destination rows and then blank the source.
 * GetAFSDictionaries reads trigger and note collections and cross-links them. The two
 * ConditionalConvertAccountMapNumbers overloads rewrite trial balance map numbers through a
 * conversion table when the source and target differ in their FinancialsPlus setting. The
 * per-entity overload defers map clearing to one pass at the end.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Views;
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DormeVik.ToolClasses
{
    public class AFSTools
    {
        /// <summary>
        /// Gets the row indexes.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        public static Dictionary<string, AFSRowIndexClass> GetRowIndexes(IWorkbook workbook, bool currentWorksheetOnly)
        {
            // Keyed by the text of each column-A cell, so lookups elsewhere must use the same text
            // form of the identifier.
            Dictionary<string, AFSRowIndexClass> rowIndexes = new Dictionary<string, AFSRowIndexClass>();

            // The workbook set lock is held for the whole scan and released only after every sheet
            // has been read.
            workbook.WorkbookSet.GetLock();
            foreach (IWorksheet worksheet in workbook.Worksheets)
            {
                // With currentWorksheetOnly false every sheet qualifies; otherwise only the sheet
                // whose name matches the active sheet does.
                if (!currentWorksheetOnly || (currentWorksheetOnly && worksheet.Name == workbook.ActiveWorksheet.Name))
                {
                    // Sheet names are lowercased before the check, so SYSTEM_SHEETS entries must
                    // be lowercase to exclude a sheet.
                    if (!EnumsClass.SYSTEM_SHEETS.Contains(worksheet.Name.ToLower()))
                    {
                        // Walks column A only, from row 0 through row UsedRange.RowCount, one cell
                        // per row.
                        foreach (IRange cell in worksheet.Cells[0, 0, worksheet.UsedRange.RowCount, 0])
                        {
                            string guid = cell.Cells[0, 0].Text;
                            // When an identifier repeats, the first row found wins, in sheet order
                            // and then top to bottom; later duplicates are dropped.
                            if (!rowIndexes.ContainsKey(guid))
                            {
                                // cell.Row is zero-based, so callers that build A1 addresses add
                                // one.
                                rowIndexes.Add(guid, new AFSRowIndexClass(guid, worksheet.Name, cell.Row));
                            }
                        }
                    }
                }
            }
            workbook.WorkbookSet.ReleaseLock();

            return rowIndexes;
        }

        /// <summary>
        /// Moves the afs content.
        /// </summary>
        /// <param name="connectionInformation">The connection information.</param>
        /// <param name="sourceWorkbook">The source workbook.</param>
        /// <param name="destinationWorkbook">The destination workbook.</param>
        public static void MoveAFSContent(ConnectionInformation connectionInformation, IWorkbook sourceWorkbook, IWorkbook destinationWorkbook)
        {
            // All move instructions come from the database behind connectionInformation; with none
            // stored, neither workbook is scanned or locked.
            AFSContentCollection afsContentCollection = new AFSContentCollection();
            afsContentCollection.ReadItems(connectionInformation);
            if (afsContentCollection.Items.Count > 0)
            {
                // Both maps are built before either lock is taken below, since GetRowIndexes takes
                // and releases each lock itself.
                Dictionary<string, AFSRowIndexClass> sourceRowIndexes = GetRowIndexes(sourceWorkbook, false);
                Dictionary<string, AFSRowIndexClass> destinationRowIndexes = GetRowIndexes(destinationWorkbook, false);

                sourceWorkbook.WorkbookSet.GetLock();
                destinationWorkbook.WorkbookSet.GetLock();
                foreach (AFSContentItem afsContentItem in afsContentCollection.Items)
                {

                    // An item is applied only when its source identifier exists in the source
                    // workbook and its target identifier exists in the destination; otherwise it
                    // is skipped.
                    if (sourceRowIndexes.TryGetValue(afsContentItem.FromRowGUID, out AFSRowIndexClass sr) && destinationRowIndexes.TryGetValue(afsContentItem.ToRowGUID, out AFSRowIndexClass dr))
                    {
                        // Builds a one-row A1 address from the stored column letters and the
                        // zero-based row plus one; for example columns B to D at row index 4 give
                        // "B5:D5".
                        IRange sourceRange = sourceWorkbook.Worksheets[sr.Worksheet].Cells[afsContentItem.FromStartColumn + (sr.RowIndex + 1).ToString() + ":" + afsContentItem.FromEndColumn + (sr.RowIndex + 1).ToString()];
                        IRange destinationRange = destinationWorkbook.Worksheets[dr.Worksheet].Cells[afsContentItem.ToStartColumn + (dr.RowIndex + 1).ToString() + ":" + afsContentItem.ToEndColumn + (dr.RowIndex + 1).ToString()];
                        // A span is moved only when both ranges hold the same number of cells; on
                        // a mismatch neither workbook is changed for that item.
                        if (sourceRange.CellCount == destinationRange.CellCount)
                        {
                            // The destination is blanked first so that no old values remain in its
                            // cells.
                            foreach (IRange destinationCell in destinationRange)
                            {
                                destinationCell.Value = null;
                            }
                            // Copies cell by cell along the single row by column offset. A formula
                            // is carried over as formula text, so its relative references resolve
                            // at the new position; other cells get their value.
                            for (int columnIndex = 0; columnIndex < sourceRange.ColumnCount; columnIndex++)
                            {
                                if (sourceRange[0, columnIndex].HasFormula)
                                {
                                    destinationRange[0, columnIndex].Formula = sourceRange[0, columnIndex].Formula;
                                }
                                else
                                {
                                    destinationRange[0, columnIndex].Value = sourceRange[0, columnIndex].Value;
                                }
                            }
                            // Blanking the source after the copy turns the copy into a move.
                            foreach (IRange sourceCell in sourceRange)
                            {
                                sourceCell.Value = null;
                            }
                        }
                    }
                }
                sourceWorkbook.WorkbookSet.ReleaseLock();
                destinationWorkbook.WorkbookSet.ReleaseLock();
            }
        }

        /// <summary>
        /// Gets the afs dictionaries.
        /// </summary>
        /// <param name="connectionInformation">The connection information.</param>
        /// <param name="afsTriggersDictionary">The afs triggers dictionary.</param>
        /// <param name="afsNotesDictionary">The afs notes dictionary.</param>
        public static void GetAFSDictionaries(ConnectionInformation connectionInformation, ref Dictionary<string, AFSTriggerIndexClass> afsTriggersDictionary, ref Dictionary<string, AFSNoteIndexClass> afsNotesDictionary)
        {
            // Both collections are read before either dictionary is built, because each dictionary
            // is built with the other collection as input.
            AFSTriggerCollection afsTriggerCollection = new AFSTriggerCollection();
            afsTriggerCollection.ReadItems(connectionInformation);

            AFSNoteCollection afsNoteCollection = new AFSNoteCollection();
            afsNoteCollection.ReadItems(connectionInformation);

            // The ref arguments are replaced outright; whatever the caller passed in is discarded.
            afsTriggersDictionary = afsTriggerCollection.AsAFSTriggersDictionary(afsNoteCollection);
            afsNotesDictionary = afsNoteCollection.AsAFSNotesDictionary(afsTriggerCollection);
        }

        /// <summary>
        /// Converts the framework account map numbers.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="frameworksFolder">The frameworks folder.</param>
        /// <param name="toConnectionInformation">To connection information.</param>
        /// <param name="toFrameworkConnectionInformation">To framework connection information.</param>
        /// <param name="companySetupDS">The company setup ds.</param>
        /// <param name="ignoreAccounts">The ignore accounts.</param>
        public static void ConditionalConvertAccountMapNumbers(string applicationName, string frameworksFolder, ConnectionInformation toConnectionInformation, ConnectionInformation toFrameworkConnectionInformation, ConsolidationCollection companySetupDS, List<string> ignoreAccounts)
        {
            // Converts each consolidated entity in turn against the same target database and
            // target framework.
            foreach (ConsolidationItem consolidationItem in companySetupDS.Items)
            {
                // The entity folder is appended to frameworksFolder by plain string concatenation,
                // with no separator added.
                ConnectionInformation sourceFrameworkConnectionInformation = ConnectionInformationTools.SQLiteConnectionInformation(applicationName, frameworksFolder + consolidationItem.EntityFolder);
                ConnectionInformation sourceConnectionInformation = ConnectionInformationTools.SQLiteConnectionInformation(applicationName, consolidationItem.Path);
                // An entity is skipped unless both its framework database file and its own
                // database file exist on disk.
                if (File.Exists(sourceFrameworkConnectionInformation.Database) && File.Exists(sourceConnectionInformation.Database))
                {
                    // Passes false for executeClearMaps so that missing maps are cleared once,
                    // below, after every entity has been converted.
                    ConditionalConvertAccountMapNumbers(sourceConnectionInformation, toConnectionInformation, sourceFrameworkConnectionInformation, toFrameworkConnectionInformation, ignoreAccounts, consolidationItem.Client, false);
                }
            }
            TrialBalanceCollection trialBalanceCollection = new TrialBalanceCollection();
            trialBalanceCollection.ReadItems(null, toConnectionInformation);
            trialBalanceCollection.ClearMissingMaps(toConnectionInformation);
        }

        /// <summary>
        /// Converts the framework account map numbers.
        /// </summary>
        /// <param name="fromConnectionInformation">From connection information.</param>
        /// <param name="toConnectionInformation">To connection information.</param>
        /// <param name="fromFrameworkConnectionInformation">From framework connection information.</param>
        /// <param name="toFrameworkConnectionInformation">To framework connection information.</param>
        public static void ConditionalConvertAccountMapNumbers(ConnectionInformation fromConnectionInformation, ConnectionInformation toConnectionInformation, ConnectionInformation fromFrameworkConnectionInformation, ConnectionInformation toFrameworkConnectionInformation, List<string> ignoreAccounts, string client = "", bool executeClearMaps = true)
        {
            // The source flag is read from the company database, while the target flag is read
            // from the target framework database.
            bool fromIsFinancialsPlus = CompanySettingsWorker.GetFinancialsPlus(fromConnectionInformation);
            bool toIsFinancialsPlus = CompanySettingsWorker.GetFinancialsPlus(toFrameworkConnectionInformation);

            // Conversion runs only when exactly one side uses FinancialsPlus; when both match, map
            // numbers are left as they are.
            if (fromIsFinancialsPlus != toIsFinancialsPlus)
            {
                AccountMapConversionCollection accountMapConversionCollection = new AccountMapConversionCollection();
                // Because the two flags differ here, this always reads the conversion table from
                // whichever framework is not FinancialsPlus.
                accountMapConversionCollection.ReadItems(toIsFinancialsPlus ? fromFrameworkConnectionInformation : toFrameworkConnectionInformation);
                if (accountMapConversionCollection.Items.Count > 0)
                {
                    TrialBalanceCollection trialBalanceCollection = new TrialBalanceCollection();
                    // Only trial balance rows for the tax year selected on DXD.CLIENT are loaded
                    // and converted.
                    trialBalanceCollection.ReadItems(DXD.CLIENT.SelectedTaxYear, toConnectionInformation);
                    foreach (TrialBalanceItem trialBalanceItem in trialBalanceCollection.Items)
                    {
                        // Builds the exclusion key as client, tax year and account number joined
                        // by commas; for client "A", year 5 and account "100" it is "A,5,100".
                        string useString = client + "," + trialBalanceItem.TaxYear.ToString() + "," + trialBalanceItem.AccountNo;
                        if (!ignoreAccounts.Contains(useString))
                        {
                            // An empty client converts every row; otherwise only rows whose Client
                            // equals the given client are touched.
                            if (String.IsNullOrEmpty(client) || (!String.IsNullOrEmpty(client) && !String.IsNullOrEmpty(trialBalanceItem.Client) && trialBalanceItem.Client == client))
                            {
                                bool found = false;
                                foreach (AccountMapConversionItem accountMapConversionItem in accountMapConversionCollection.Items)
                                {
                                    // Converting to FinancialsPlus matches on AFSMap with an empty
                                    // type override. Converting away from it matches on AFSPlusMap
                                    // and AFSPlusTypeOverride.
                                    string find = toIsFinancialsPlus ? accountMapConversionItem.AFSMap : accountMapConversionItem.AFSPlusMap;
                                    string findTypeOverride = toIsFinancialsPlus ? String.Empty : accountMapConversionItem.AFSPlusTypeOverride;
                                    // "Income Statement" is treated as no override, so it matches
                                    // rows whose TypeOverride is empty.
                                    if (findTypeOverride == "Income Statement")
                                    {
                                        findTypeOverride = String.Empty;
                                    }
                                    // Matching is by prefix, so map "1020.05" matches a find of
                                    // "1020". The first table entry that matches wins, because the
                                    // loop breaks.
                                    if (!String.IsNullOrEmpty(find) && trialBalanceItem.MapNo.StartsWith(find) && trialBalanceItem.TypeOverride == findTypeOverride)
                                    {
                                        string replace = toIsFinancialsPlus ? accountMapConversionItem.AFSPlusMap : accountMapConversionItem.AFSMap;
                                        trialBalanceItem.MapNo = trialBalanceItem.MapNo.ReplaceFirstOccurance(find, replace);
                                        string replaceTypeOverride = toIsFinancialsPlus ? accountMapConversionItem.AFSPlusTypeOverride : String.Empty;
                                        // Going to FinancialsPlus sets the entry's plus type
                                        // override; going away from it always clears the override.
                                        trialBalanceItem.TypeOverride = replaceTypeOverride;
                                        found = true;
                                        break;
                                    }
                                }
                                // A row in scope that matches no table entry loses both its map
                                // and its type override. Excluded rows and rows for other clients
                                // keep theirs.
                                if (!found)
                                {
                                    trialBalanceItem.MapNo = String.Empty;
                                    trialBalanceItem.TypeOverride = String.Empty;
                                }
                            }
                        }
                    }
                    // Changes exist only in memory until this write-back; it runs only when the
                    // conversion table has entries.
                    trialBalanceCollection.UpdateMapAndTypeItems(toConnectionInformation);
                }
            }
            // This read passes no tax year, unlike the conversion read above.
            if(executeClearMaps)
            {
                TrialBalanceCollection trialBalanceCollection = new TrialBalanceCollection();
                trialBalanceCollection.ReadItems(null, toConnectionInformation);
                trialBalanceCollection.ClearMissingMaps(toConnectionInformation);
            }
        }

    }
}
