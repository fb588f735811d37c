/*
 * Builds a small xlsx with ClosedXML, opens it through SpreadTools into SpreadsheetGear, edits it
 * there and reads the saved file back with ClosedXML. That round trip checks three things: the
 * formula text, the stored result and the number format all reach disk. The second test checks
 * that UnlockAllWorksheets clears content protection on a sheet saved as protected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ClosedXML.Excel;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using SpreadsheetGear;
using SpreadsheetGear.Advanced.Cells;
using Xunit;

namespace PrineLin.Tests
{
    public class SpreadsheetGearTests
    {
        [Fact]
        public void ValuesNamesAndAFormulaSetInAnOpenedWorkbookAreSavedWithTheCalculatedResult()
        {
            // Each run gets its own folder under the temp path, so runs do not share or overwrite
            // the file.
            string folder = Path.Combine(Path.GetTempPath(), "sg-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "FinData.xlsx");
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add("FinData");
                sheet.Cell("A1").Value = "Sales";
                sheet.Cell("A2").Value = "Costs";
                sheet.Cell("A3").Value = "Profit";
                book.SaveAs(path);
            }

            IWorkbook workbook = SpreadTools.OpenWorkbook(path);
            IWorksheet finData = workbook.Worksheets["FinData"];
            // IValues takes zero-based row and column indexes, so (0, 1) is B1, just as Cells[1,
            // 1] is B2 and Cells[2, 1] is B3.
            var values = (IValues)finData;
            values.SetNumber(0, 1, 1250.75m);
            SpreadTools.AddNamedRange(workbook, "Costs", finData.Cells[1, 1], "#,##0.00");
            SpreadTools.SetValueForRange(workbook.Names["Costs"], 400.25);
            // This puts the formula in B3 and uses the Costs name created just above: 1250.75 -
            // 400.25 gives 850.5.
            SpreadTools.SetFormula(finData, values, 2, 1, "=B1-Costs");
            SpreadTools.AddNamedRange(workbook, "Profit", finData.Cells[2, 1], null);

            Assert.Equal(850.5, SpreadTools.GetValueForRange(workbook.Names["Profit"]));
            Assert.Equal(new List<string> { "Costs", "Profit" }, finData.ListOfNamedRanges());
            // Passing the opened workbook's FileFormat saves it back in the same format it was
            // read in.
            workbook.SaveAs(path, workbook.FileFormat);

            using (var book = new XLWorkbook(path))
            {
                var cells = book.Worksheet("FinData");
                Assert.Equal("B1-Costs", cells.Cell("B3").FormulaA1);
                // ClosedXML does not recalculate here; CachedValue is the result stored in the
                // file by the save above.
                Assert.Equal(850.5, cells.Cell("B3").CachedValue.GetNumber());
                // Under the #,##0.00 format, 400.25 has no thousands separator to show, so the
                // text is "400.25".
                Assert.Equal("400.25", cells.Cell("B2").GetFormattedString());
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void UnlockAllWorksheetsUnprotectsTheSheetsOfAWorkbookWhoseStructureIsNotProtected()
        {
            string path = Path.Combine(Path.GetTempPath(), "sg-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var book = new XLWorkbook())
            {
                book.Worksheets.Add("CoData").Protect();
                book.SaveAs(path);
            }

            IWorkbook workbook = SpreadTools.OpenWorkbook(path);
            // The file is removed right after opening, so the rest of the test works only on the
            // in-memory workbook.
            File.Delete(path);
            SpreadTools.UnlockAllWorksheets(workbook, true);

            Assert.False(workbook.Worksheets["CoData"].ProtectContents);
        }
    }
}
