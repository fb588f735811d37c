/*
 * Worksheet helpers for removing protection, indexing rows by the ID text in column A, and listing
 * the defined names that point at the sheet.
 */
#region Usings

using DormeVik.Preview;
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using SpreadsheetGear.Shapes;

#endregion //Usings

namespace DormeVik.Extensions
{
    public static class IWorksheetExtensions
    {

#region PUBLIC

        public static IWorksheet Unlock(this IWorksheet worksheet)
        {
            // Tries an empty password first and then a second one; if both fail, the sheet stays
            // protected and is still returned.
            try { worksheet.Unprotect(string.Empty); }
            catch
            {
                try { worksheet.Unprotect("<WORKSHEET_PASSWORD>"); }
                catch {  }
            }

            return worksheet;
        }

        public static Dictionary<string, int> DictionaryOfRowGUIDs(this IWorksheet worksheet)
        {
            Dictionary<string, int> result = new Dictionary<string, int>();

            worksheet.WorkbookSet.GetLock();
            for (int i = 0; i < worksheet.UsedRange.RowCount; i++)
            {
                // Scans column A from row 0 and stops at the first blank cell, so rows after a gap
                // are not indexed; a repeated ID keeps its first row index.
                string uid = worksheet.Cells[i, 0].Text;
                if (string.IsNullOrEmpty(uid)) 
                {
                    break;
                }

                if(!result.ContainsKey(uid)) result.Add(uid, i);
            }
            worksheet.WorkbookSet.ReleaseLock();
            return result;
        }

        public static List<string> ListOfNamedRanges(this IWorksheet worksheet)
        {
            List<string> results = new List<string>();

            worksheet.WorkbookSet.GetLock();
            foreach (IName nameIn in worksheet.Workbook.Names)
            {
                // Names are compared by their text, so a name defined more than once appears in
                // the list only once.
                if (nameIn.RefersToRange != null && nameIn.RefersToRange.Worksheet == worksheet && !results.Contains(nameIn.Name))
                    results.Add(nameIn.Name);
            }
            worksheet.WorkbookSet.ReleaseLock();
            return results;
        }

#endregion //PUBLIC

    }
}
