using SpreadsheetGear;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// Contains extension methods that are applied on instances of WorkbookClass.
    /// </summary>
    internal static class WorkbookClassExtensions
    {
        /// <summary>
        /// Builds a WorksheetClass, which adds itself to Worksheets, for every visible worksheet in
        /// workbook order. A sheet already taken in as the companion of an earlier one is skipped,
        /// and a live preview takes only the sheets it lists.
        /// </summary>
        internal static void GetWorksheets(this WorkbookClass workbookClass, IWorkbook workbook)
        {
            foreach (IWorksheet worksheet in workbook.Worksheets)
            {
                if (worksheet.Visible == SheetVisibility.Visible
                    && !workbookClass.PreviewClass.AddedWorksheets.Contains(worksheet.Name)
                    && (workbookClass.PreviewClass.LivePreviewWorksheets.Count == 0 || workbookClass.PreviewClass.LivePreviewWorksheets.Contains(worksheet.Name)))
                {
                    new WorksheetClass(workbookClass, worksheet);
                }
            }
        }
    }
}
