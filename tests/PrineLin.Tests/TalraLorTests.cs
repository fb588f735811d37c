/*
 * Renders a SpreadsheetGear workbook to PDF through PreviewClass and checks that the text comes
 * through. The workbook holds a small revenue table and a long merged, wrapped paragraph. The PDF
 * bytes are copied to a temp file and read back with the external pdftotext tool. The second test
 * checks which embedded Calibri face names FontResolver returns for a font request and that the
 * bold face loads.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using SpreadsheetGear;
using TalraLor.Classes;
using TalraLor.Classes.Fonts;
using TalraLor.Classes.Preview;
using Xunit;

namespace PrineLin.Tests
{
    public class TalraLorTests
    {
        [Fact]
        public void PreviewWritesAChapterWithATableAndAParagraphToPdf()
        {
            IWorkbook workbook = Factory.GetWorkbook();
            IWorksheet sheet = workbook.Worksheets[0];
            sheet.Name = "Revenue";
            sheet.Cells["B1"].Value = "Revenue";
            sheet.Cells["B2"].Value = "Sales";
            sheet.Cells["C2"].Value = 1200;
            sheet.Cells["D2"].Value = 1100;
            sheet.Cells["B3"].Value = "Services";
            sheet.Cells["C3"].Value = 300;
            sheet.Cells["D3"].Value = 250;
            sheet.Cells["B5"].Value = "Revenue is recognised when the goods are delivered to the customer and the price is fixed.";
            // The sentence spans the table's three columns and wraps, so it may break across PDF
            // lines. That is why its start and end are asserted separately below.
            sheet.Cells["B5:D5"].Merge();
            sheet.Cells["B5:D5"].WrapText = true;

            PreviewClass preview = new PreviewClass
            {
                Workbook = workbook,
                WYSIWYG = true,
                PreviewOptions = new PreviewOptionsClass(),
                InsertsDictionary = new Dictionary<string, InsertClass>(),
                DoubleColumnWorksheets = new List<string>(),
                XImages = new XImagesClass()
            };
            string pdf = Path.Combine(Path.GetTempPath(), "TalraLorTests.pdf");
            using (Stream stream = preview.PreviewAsStream())
            using (FileStream file = File.Create(pdf))
            {
                // CopyTo starts at the current position, so the stream is rewound in case
                // rendering left it at the end.
                stream.Position = 0;
                stream.CopyTo(file);
            }

            // The "-" argument makes pdftotext write to standard output. The tool must be on the
            // PATH for this test to run.
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", $"\"{pdf}\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            // Output is read to the end before WaitForExit, so a full output pipe cannot block the
            // child while the test waits.
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            Assert.Contains("Sales", text);
            // Commas are stripped because the number may be printed with a thousands separator, as
            // in 1,200.
            Assert.Contains("1200", text.Replace(",", ""));
            Assert.Contains("Revenue is recognised when", text);
            Assert.Contains("fixed.", text);
        }

        [Fact]
        public void FontResolverFallsBackToTheEmbeddedCalibriFaces()
        {
            FontResolver resolver = new FontResolver();
            // A bold italic request for Arial and a bold request for Calibri are expected to
            // resolve to these two face names.
            Assert.Equal("calibriz", resolver.ResolveTypeface("Arial", true, true).FaceName);
            Assert.Equal("calibrib", resolver.ResolveTypeface("Calibri", true, false).FaceName);
            Assert.NotNull(resolver.GetFont("calibrib"));
        }
    }
}
