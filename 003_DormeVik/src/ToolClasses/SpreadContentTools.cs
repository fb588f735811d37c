using System;
using System.Collections.Generic;
using System.IO;
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Views;
using SpreadsheetGear;

namespace DormeVik.ToolClasses
{
    /// <summary>
    /// Applies the find and replace actions (the FindActions table of the current client's
    /// database) that fit a framework, methodology, workbook folder and workbook to that workbook's
    /// formulas.
    /// </summary>
    public class SpreadContentTools
    {
        /// <summary>
        /// Replaces the Find text with the Replace text in each matching action's cells: its
        /// Range, else the row holding its RowGUID in column A, else the sheet's used range; the
        /// whole row when EntireRow is set. LookAt "Whole" replaces only cells that are exactly
        /// the Find text. The workbook is saved only when a cell changed. A database without the
        /// FindActions table has no actions.
        /// </summary>
        public static void FindAndReplaceInSpecificFiles(string framework, string methodology, string filePath)
        {
            ConnectionInformation connectionInformation = DXD.CLIENT.ConnectionInformation;
            if (connectionInformation == null || !UpdateDatabaseWorker.TableExists(connectionInformation, "FindActions"))
                return;

            FileInfo file = new FileInfo(filePath);
            FindActionCollection findActions = new FindActionCollection();
            findActions.ReadItems(framework, methodology, file.Directory.Name, file.Name, connectionInformation);
            if (findActions.Items.Count == 0)
                return;

            IWorkbook workbook = SpreadTools.OpenWorkbook(filePath);
            bool changed = false;
            foreach (FindActionItem findAction in findActions.Items)
            {
                foreach (IWorksheet worksheet in workbook.Worksheets)
                {
                    if (!string.IsNullOrEmpty(findAction.Worksheet) && !worksheet.Name.Equals(findAction.Worksheet, StringComparison.CurrentCultureIgnoreCase))
                        continue;

                    IRange range = worksheet.UsedRange;
                    if (!string.IsNullOrEmpty(findAction.Range))
                        range = worksheet.Cells[findAction.Range];
                    else if (!string.IsNullOrEmpty(findAction.RowGUID))
                    {
                        Dictionary<string, int> rowGUIDs = worksheet.DictionaryOfRowGUIDs();
                        if (!rowGUIDs.TryGetValue(findAction.RowGUID, out int rowIndex))
                            continue;
                        range = worksheet.Cells[rowIndex, 0].EntireRow;
                    }
                    if (findAction.EntireRow)
                        range = range.EntireRow;

                    IRange usedRange = worksheet.UsedRange;
                    int lastRow = Math.Min(range.Row + range.RowCount, usedRange.Row + usedRange.RowCount);
                    int lastColumn = Math.Min(range.Column + range.ColumnCount, usedRange.Column + usedRange.ColumnCount);
                    for (int row = range.Row; row < lastRow; row++)
                    {
                        for (int column = range.Column; column < lastColumn; column++)
                        {
                            IRange cell = worksheet.Cells[row, column];
                            string formula = cell.Formula;
                            if (string.IsNullOrEmpty(formula) || string.IsNullOrEmpty(findAction.Find))
                                continue;
                            if ("Whole".Equals(findAction.LookAt, StringComparison.CurrentCultureIgnoreCase))
                            {
                                if (!formula.Equals(findAction.Find))
                                    continue;
                                cell.Formula = findAction.Replace;
                            }
                            else if (formula.Contains(findAction.Find))
                                cell.Formula = formula.Replace(findAction.Find, findAction.Replace);
                            else
                                continue;
                            changed = true;
                        }
                    }
                }
            }
            if (changed)
                workbook.SaveAs(filePath, workbook.FileFormat);
        }
    }
}
