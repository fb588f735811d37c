/*
 * Helpers that read Excel sheets for the preview: bookmark names, finding the Notes sheets that
 * belong together, limiting the printed range, and listing hidden columns. GetUsedRange relies on
 * the worksheet class's HeaderStartRowIndex, so that index must be set before it is called.
 */
using TalraLor.Extensions;
using PdfSharp.Pdf;
using SpreadsheetGear;
using System.Collections.Generic;
using System.Linq;

namespace TalraLor.Classes.Extensions
{
	public static class IWorksheetExtensions
	{
		public static string FriendlyBookmarkName(this IWorksheet worksheet)
		{
			return worksheet.Name.FriendlyBookmarkName();
		}
		internal static bool IsCompanionWorksheet(this IWorksheet worksheet)
		{
			// Any name containing "Notes" or "AccPolicies" counts only when it is longer than that
			// word, so "Notes2" matches but "Notes" does not.
			if (worksheet.Name.Contains("Notes")) return worksheet.Name.Length > "Notes".Length;
			if (worksheet.Name.Contains("AccPolicies") && worksheet.Name.Length > "AccPolicies".Length) return true;
			return false;
		}
		public static List<IWorksheet> GetCompanionWorksheets(this IWorksheet worksheet, Preview.PreviewClass previewClass)
		{
			List<IWorksheet> companionWorksheets = new List<IWorksheet>();
			string sheetName = worksheet.Name;
			if (sheetName.StartsWith("Notes"))
			{
				if (previewClass.PreviewOptions.CombineNotes)
				{
					// Removes one or two trailing digits to get the base name, so "Notes12"
					// becomes "Notes". That base name and the names with 1 to 99 appended are then
					// tested.
					bool lastCharIsNumber = char.IsNumber(sheetName, sheetName.Length - 1);
					bool secondLastCharIsNumber = char.IsNumber(sheetName, sheetName.Length - 2);
					if (lastCharIsNumber && !secondLastCharIsNumber)
						sheetName = sheetName.Substring(0, sheetName.Length - 1);
					if (lastCharIsNumber && secondLastCharIsNumber)
						sheetName = sheetName.Substring(0, sheetName.Length - 2);

					for (int i = 0; i < 100; i++)
					{
						string companionNotesName = i == 0 ? sheetName : sheetName + i.ToString();
						// A sheet is a companion only if it exists and is fully visible. Hidden
						// sheets and very hidden sheets are skipped.
						if (worksheet.Workbook.Worksheets[companionNotesName] != null
							&& worksheet.Workbook.Worksheets[companionNotesName].Visible == SheetVisibility.Visible)
						{
							companionWorksheets.Add(worksheet.Workbook.Worksheets[companionNotesName]);
						}
					}
				}
				else companionWorksheets.Add(worksheet.Workbook.Worksheets[sheetName]);
			}
			else companionWorksheets.Add(worksheet.Workbook.Worksheets[sheetName]);
			return companionWorksheets;
		}

		public static IRange GetUsedRange(this IWorksheet worksheet, WorksheetClass worksheetClass)
		{
			// Copies formulas and number formats into a scratch workbook, then clears comments and
			// formats. The copy's used range therefore marks where the last row of content lies.
			IWorkbook usedRangeWorkbook =  Factory.GetWorkbook();
			IWorksheet usedRange = usedRangeWorkbook.Worksheets[0];
			worksheet.UsedRange.Copy(usedRange.UsedRange, PasteType.FormulasAndNumberFormats, PasteOperation.None, true, false);
			usedRange.Unprotect(string.Empty);
			usedRange.Cells.Locked = false;

			usedRange.Cells.ClearComments();
			usedRange.Cells.ClearFormats();

			int endRow = usedRange.UsedRange.EndRowIndex();
			// The end column is capped at the worksheet's last column index.
			int endColumn = System.Math.Min(worksheet.Range.EndColumnIndex(), usedRange.UsedRange.Column + usedRange.UsedRange.ColumnCount); ;
			usedRange = null;
			//check if there is a merge range hidden in the used range returning partial merges
			foreach (IRange cell in worksheet.Cells[endRow, 0, endRow, endColumn])
			{
				if (cell.MergeArea.RowCount > 1)
					endRow = System.Math.Max(endRow, cell.MergeArea.Row + cell.MergeArea.RowCount - 1);
			}
			// In the same way, a merge in the end column that reaches further right moves the end
			// column to its right edge.
			foreach (IRange cell in worksheet.Cells[worksheetClass.HeaderStartRowIndex, endColumn, System.Math.Max(worksheetClass.HeaderStartRowIndex, endRow), endColumn])
			{
				if (cell.MergeArea.ColumnCount > 1)
					endColumn = System.Math.Max(endColumn, cell.MergeArea.Column + cell.MergeArea.ColumnCount - 1);
			}

			//update the usedrange
			return worksheet.Cells[worksheetClass.HeaderStartRowIndex, 0, System.Math.Max(worksheetClass.HeaderStartRowIndex, endRow), endColumn];
		}

		internal static List<int> HiddenColumns(this IWorksheet worksheet, int startColumnIndex, int endColumnIndex)
		{
			List<int> hiddenColumns = new List<int>();
			for (int i = startColumnIndex; i <= endColumnIndex; i++)
			{
				bool columnIsHidden;
				// Only row 0 of each column is tested. The Contains check stops the same index
				// being added twice.
				if (worksheet.Cells[0, i].RangeIsHidden(out columnIsHidden) && !hiddenColumns.Contains(i))
					hiddenColumns.Add(i);
			}
			return hiddenColumns;
		}
	}
}
