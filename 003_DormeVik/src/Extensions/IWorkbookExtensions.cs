/*
 * Workbook-level helpers that hold the workbook set's lock while visiting every worksheet.
 */
using DormeVik.Preview;
using SpreadsheetGear;
using System.Collections.Generic;
using DormeVik.Classes;

namespace DormeVik.Extensions
{
    public static class IWorkbookExtensions
    {

        /// <summary>
        /// Maps each worksheet name to that sheet's row-GUID dictionary; sheet names are unique
        /// within a workbook, so Add does not collide.
        /// </summary>
        public static Dictionary<string, Dictionary<string, int>> DictionaryOfRowGUIDs(this IWorkbook workbook)
        {
            Dictionary<string, Dictionary<string, int>> guidDictionary = new Dictionary<string, Dictionary<string, int>>();

            workbook.WorkbookSet.GetLock();

            foreach (IWorksheet worksheet in workbook.Worksheets)
            {
                guidDictionary.Add(worksheet.Name, worksheet.DictionaryOfRowGUIDs());
            }

            workbook.WorkbookSet.ReleaseLock();

            return guidDictionary;
        }

        public static List<string> GetDoubleColunWorksheets(this IWorkbook workbook)
        {
            List<string> worksheets = new List<string>();

            workbook.WorkbookSet.GetLock();

            foreach (IWorksheet worksheet in workbook.Worksheets)
            {
                // A sheet is included only when its stored setting, keyed by the sheet name plus
                // _Columns, is exactly Columns2; a missing setting falls back to the empty default
                // and is skipped.
                if (WarehouseWorker.GetSetting(DXD.CLIENT.ConnectionInformation, worksheet.Name + "_Columns", "") == "Columns2")
                {
                    worksheets.Add(worksheet.Name);
                }
            }

            workbook.WorkbookSet.ReleaseLock();

            return worksheets;
        }
    }// IWorkbook
}
