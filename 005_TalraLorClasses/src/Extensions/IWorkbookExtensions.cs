/*
 * Reads markers from a SpreadsheetGear workbook (named ranges, sheet names and cell text) to
 * decide the document kind, its version and formatting choices. Most readers take the workbook set
 * lock, read, then release it before returning. GetDocumentVersion calls GetDocumentAFSPlus before
 * taking its own lock, so the two locked sections run one after the other. GUIDColumn combines
 * both results.
 */
using SpreadsheetGear;

namespace TalraLor.Classes.Extensions
{
    public static class IWorkbookExtensions
    {
        internal static void GetLock(this IWorkbook workbook)
        {
            workbook.WorkbookSet.GetLock();
        }

        internal static void ReleaseLock(this IWorkbook workbook)
        {
            workbook.WorkbookSet.ReleaseLock();
        }

        /// <summary>
        /// True only when an AFSPlus name resolves and the version text lacks "Financials+".
        /// Without AFSPlus it returns false and never reads the version.
        /// </summary>
        public static bool GUIDColumn(this IWorkbook workbook)
        {
            if (workbook.GetDocumentAFSPlus()) return workbook.GetDocumentVersion().Contains("Financials+") == false;
            return false;
        }

        /// <summary>
        /// A name counts only if it resolves to a range. A null workbook yields false without
        /// locking.
        /// </summary>
        internal static bool GetDocumentAFSPlus(this IWorkbook workbook)
        {
            var result = false;
            if (workbook != null)
            {
                workbook.WorkbookSet.GetLock();
                if (workbook.Names["AFSPlus"] != null && workbook.Names["AFSPlus"].RefersToRange != null) result = true;
                workbook.WorkbookSet.ReleaseLock();
            }
            return result;
        }

        public static bool GetLeadSchedule(this IWorkbook workbook)
        {
            workbook.WorkbookSet.GetLock();
            var result = workbook.Worksheets["LeadData"] != null;
            workbook.WorkbookSet.ReleaseLock();
            return result;
        }

        /// <summary>
        /// The Version name takes precedence; if neither source applies, an empty string is
        /// returned.
        /// </summary>
        internal static string GetDocumentVersion(this IWorkbook workbook)
        {
            var result = string.Empty;
            var afsPlus = workbook.GetDocumentAFSPlus();
            workbook.WorkbookSet.GetLock();
            if (workbook.Names["Version"] != null && workbook.Names["Version"].RefersToRange != null)
            {
                result = workbook.Names["Version"].RefersToRange.Text;
            }
            else if (afsPlus && workbook.Worksheets["Status"] != null)
            {
                // Fall back method to get the version from cell B1 in the status sheet
                result = workbook.Worksheets["Status"].Cells["B1"].Text.Trim();
            }

            workbook.WorkbookSet.ReleaseLock();
            return result;
        }

        /// <summary>
        /// Takes no lock itself.
        /// </summary>
        internal static string GetNamedRangeText(this IWorkbook workbook, string namedRange)
        {
            if (workbook.Names[namedRange] != null && workbook.Names[namedRange].RefersToRange != null)
                return workbook.Names[namedRange].RefersToRange.Text;
            else return string.Empty;
        }

        /// <summary>
        /// Compares lowercased names, so a sheet called "Index" or "Reports 2" makes the result
        /// false. A workbook with neither kind of sheet keeps true.
        /// </summary>
        public static bool ShouldUseWorkingPaperPageNumberFormat(this IWorkbook workbook)
        {
            var result = true;
            workbook.WorkbookSet.GetLock();
            foreach (IWorksheet sheet in workbook.Worksheets)
            {
                if (sheet.Name.ToLower() == "index" || sheet.Name.ToLower().StartsWith("report"))
                {
                    result = false;
                    break;
                }
            }

            workbook.WorkbookSet.ReleaseLock();
            return result;
        }
    }
}
