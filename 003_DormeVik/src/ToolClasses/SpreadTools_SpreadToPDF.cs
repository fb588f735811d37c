/*
 * Turns a SpreadsheetGear workbook into a PDF print preview and returns the path of the PDF to
 * show, or an empty string if an exception reaches the outer handler. PrintPreviewToPDF first
 * reformats the preview workbook in place with SpreadsheetGear: footers, print areas, page breaks,
 * orientation, margins, report sheet splitting, boxes, year ranges and number formats. It then
 * reloads that workbook into Aspose.Cells through a memory stream to count rendered pages, attach
 * header and footer images, write page-number labels and restyle cells. Finally it saves the PDF
 * and can stamp full-page background images, extract the current sheet's pages and add a draft
 * watermark. AddOrUpdatePageNumbers collects the page range for each numbered sheet, and
 * GetColumnIndexString converts column letters to a number.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using DormeVik.Extensions;
using DormeVik.Classes;
using System.Collections.Generic;
using DormeVik.Classes.ToolClasses;
using DormeVik.Classes.Common;
using SpreadsheetGear;
using Aspose.Cells.Rendering;
using System.Text.RegularExpressions;
using DranoVex.Structures;
using System.Linq;
using System.Reflection;


namespace DormeVik.ToolClasses
{
    public partial class SpreadTools
    {
        /// <summary>
        /// Print Preview for Excel Sheets only whilst using Spreadgear and Aspose
        /// </summary>
        public static string PrintPreviewToPDF(string documentVersion, CompanySettingsClass companySettings, EnumsClass.SPREAD_TYPES spreadType, IWorkbook previewWorkbook, IWorkbook editWorkbook, ConnectionInformation connectionInformation, ImageSetClass imageSet, bool currentSheetOnly, bool bPrint, bool printDraft, bool forceFooter, string defaultFont, bool unauditedFooter, bool afrikaans, bool automaticPrintArea, bool automaticPageBreaks, bool automaticPrintOrientation, bool reportFooterImage, bool singleYear, bool accountingPoliciesAllowNotesSplit, bool continuedHeader, bool conditionalFormatting, bool clearCellColours, string documentPath, string watermarkText, double footerMargin, string locale, bool arabicDates, string numberFormat, ref string excelTempPath, bool guidColumnEnabled, string conditionalColour)
        {

            // Manual calculation keeps SpreadsheetGear from recalculating formulas after each of
            // the many edits below; nothing here switches it back.
            previewWorkbook.WorkbookSet.Calculation = Calculation.Manual;

            // The Aspose.Cells license is read from a resource embedded in the executing assembly
            // and applied before any Aspose workbook is created below.
            System.IO.Stream licStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DormeVik.Aspose.Total.lic");
            Aspose.Cells.License exceedLicense = new Aspose.Cells.License();

            exceedLicense.SetLicense(licStream);





            // Stays empty unless the finalizing block reaches its last step, so any failure makes
            // the method return an empty string.
            string fileString = string.Empty;

            // Maps each visible Aspose sheet without a dash in its name to its rendered page
            // count, in the order the sheets were rendered; used later to find the PDF page for a
            // background image.
            Dictionary<string, int> dictPagesPerWorksheetName = new Dictionary<string, int>();
            // Sheets whose first page gets a full-page background image stamped after the PDF is
            // saved; Add throws on a duplicate sheet name.
            Dictionary<string, Image> dictWatermarks = new Dictionary<string, Image>();
            // The number passed to PreviewEvent is the progress step shown to the user, and calls
            // with 0 and a trailing true are timing markers; the steps climb from 6 to 95, but the
            // order is not strictly rising.
            PreviewEvent(6, "open document");            
            try
            {
                #region setup
                // Only the file name is used later, as the base for temp file names and for the
                // audit program prefix in footers.
                FileInfo fi = new FileInfo(documentPath);

                PreviewEvent(12, "worksheet used ranges");


                // The used range of each sheet is collected once and then shared by print area,
                // orientation and page break steps; it is passed by ref to
                // CreatePreviewForWorkbook, so those later steps see any change it makes.
                Dictionary<string, IRange> SheetUsedRange = GetSheetUsedRanges(previewWorkbook);


                // Despite its name, a true value switches the unaudited footer on: forceFooter
                // sets it directly, and otherwise a visible ReportAudit sheet does.
                bool bNoFooter = false;
                if (forceFooter)
                {
                    bNoFooter = true;
                }
                else if (previewWorkbook.Worksheets["ReportAudit"] != null)
                {
                    if (previewWorkbook.Worksheets["ReportAudit"].Visible == SheetVisibility.Visible)
                    {
                        bNoFooter = true;
                    }
                }
                #endregion

                #region word wrap, autofit & top and bottom margins

                PreviewEvent(18, "format worksheet rows and columns");

                PreviewEvent(0, "Before - CreatePreviewForWorkbook", true);
                CreatePreviewForWorkbook(documentVersion, companySettings, previewWorkbook, currentSheetOnly, spreadType, singleYear, conditionalFormatting, clearCellColours, ref SheetUsedRange, locale, guidColumnEnabled, conditionalColour);


                PreviewEvent(0, "After - CreatePreviewForWorkbook", true);
                #endregion

                PreviewEvent(24, "format worksheet cells");

                #region footer text
                PreviewEvent(0, "Before - Header and Footer", true);
                // Each sheet is stripped of gridlines and headings and its header and footer text
                // is rebuilt, so that the footer always starts with the default font code.
                foreach (IWorksheet iSheet in previewWorkbook.Worksheets)
                {
                    iSheet.PageSetup.PrintGridlines = false;
                    iSheet.PageSetup.PrintHeadings = false;
                    iSheet.PageSetup.LeftFooter = string.Empty;

                    // Removing CR/LF pairs keeps the header and footer strings on one line before
                    // the font prefix is put in front of them.
                    iSheet.PageSetup.LeftHeader = iSheet.PageSetup.LeftHeader.Replace("\r\n", string.Empty);
                    iSheet.PageSetup.LeftFooter = iSheet.PageSetup.LeftFooter.Replace("\r\n", string.Empty);
                    iSheet.PageSetup.RightFooter = iSheet.PageSetup.RightFooter.Replace("\r\n", string.Empty);

                    // The &"font" code sets the font for the text that follows in an Excel header
                    // or footer; the left footer was cleared above, so it ends up as just this
                    // code.
                    iSheet.PageSetup.LeftFooter = "&\"" + defaultFont + "\" " + iSheet.PageSetup.LeftFooter;
                    // The center footer is reset on every sheet, so any earlier center text is
                    // dropped; the unaudited notice below is the only text that can follow it.
                    iSheet.PageSetup.CenterFooter = "&\"" + defaultFont + "\" ";
                    iSheet.PageSetup.RightFooter = "&\"" + defaultFont + "\" " + iSheet.PageSetup.RightFooter;


                    

                    // The notice goes only on the sheets listed below, with the sheet name
                    // compared case-insensitively, plus any sheet whose name starts with
                    // detailedis.
                    if (unauditedFooter && bNoFooter)
                    {
                        bool bUnaudited = false;
                        string lowerSheetName = iSheet.Name.ToLower();
                        // Two of these names are spelled differently, so either form of the
                        // schedules sheet gets the notice.
                        if (lowerSheetName == "manufacts" || lowerSheetName == "schedules" || lowerSheetName == "skedules" || lowerSheetName == "taxcalc")
                        {
                            bUnaudited = true;
                        }
                        else if (iSheet.Name.StartsWith("detailedis", StringComparison.CurrentCultureIgnoreCase)) bUnaudited = true;

                        if (bUnaudited)
                        {
                            if (afrikaans)
                            {
                                // The Afrikaans and English notices are alternatives picked by the
                                // afrikaans flag and appended after the font code.
                                iSheet.PageSetup.CenterFooter = iSheet.PageSetup.CenterFooter + "Die bykomende inligting voorgelê vorm nie deel van die finansiële jaarstate nie en is nie geoudit nie";
                            }
                            else
                            {
                                iSheet.PageSetup.CenterFooter = iSheet.PageSetup.CenterFooter + "The supplementary information presented does not form part of the annual financial statements and is unaudited";
                            }
                        }
                    }

                }
                PreviewEvent(0, "After - Header and Footer", true);
                #endregion


                PreviewEvent(30, "print areas");
                // Each of these three automatic steps runs only when its flag is set; the later
                // steps use whatever print areas, breaks and orientation those steps leave behind.
                if (automaticPrintArea)
                {
                    PreviewEvent(0, "Before - cmdAutomaticPrintArea", true);
                    cmdAutomaticPrintArea(previewWorkbook, SheetUsedRange);
                    PreviewEvent(0, "After - cmdAutomaticPrintArea", true);
                }

                PreviewEvent(36, "page breaks");

                if (automaticPageBreaks)
                {
                    PreviewEvent(0, "Before - ClearPageBreaks", true);
                    ClearPageBreaks(previewWorkbook, spreadType);
                    PreviewEvent(0, "After - ClearPageBreaks", true);
                }

                PreviewEvent(42, "print orientation");
                if (automaticPrintOrientation)
                {
                    PreviewEvent(0, "Before - AutomaticPrintOrientation", true);
                    AutomaticPrintOrientation(previewWorkbook, spreadType, SheetUsedRange);
                    PreviewEvent(0, "After - AutomaticPrintOrientation", true);
                }

                PreviewEvent(48, "letterheads");

                // Letterhead choice for each report sheet; SetTopAndBottomMargins, the page break
                // steps and the image block below all read the same dictionary, where 1 and 2
                // select the first or second header and footer image set.
                Dictionary<string, int> dictWorksheetsImages = GetReportWorksheetLetterHeadsDictionary(previewWorkbook, connectionInformation);

                PreviewEvent(54, "margins");

                PreviewEvent(0, "Before - SetTopAndBottomMargins", true);
                // Margins must be set before any page-break work, because the space that the
                // letterhead takes decides how much fits on a page.
                SetTopAndBottomMargins(previewWorkbook, spreadType, dictWorksheetsImages, imageSet);
                PreviewEvent(0, "After - SetTopAndBottomMargins", true);



                PreviewEvent(63, "splitting");

                // Starts with a comma and collects the first page-break entry of each visible
                // sheet whose name starts with Report; SplitReportSheets receives the joined
                // string.
                string pageBreakString = ",";
                foreach (IWorksheet lSheet in previewWorkbook.Worksheets)
                {
                    if (lSheet.Name.StartsWith("Report") && lSheet.Visible == SheetVisibility.Visible)
                    {
                        // Sheets whose names start with "Report" are matched case-sensitively
                        // here, unlike the unaudited check above.
                        pageBreakString += ReportWorksheetFirstPageBreak(previewWorkbook, spreadType, dictWorksheetsImages, SheetUsedRange, imageSet, lSheet.Name);
                    }
                }

                PreviewEvent(0, "Before - SplitReportSheets", true);
                // Splitting happens after the first page breaks are known and before the automatic
                // page breaks, so those breaks are placed on the sheets as already split.
                SplitReportSheets(previewWorkbook, spreadType, pageBreakString);
                PreviewEvent(0, "After - SplitReportSheets", true);


                PreviewEvent(60, "page breaks");

                // The result replaces the splitting string; it is not read again in this method.
                if (automaticPageBreaks)
                {
                    PreviewEvent(0, "Before - AutomaticPageBreaks", true);
                    pageBreakString = AutomaticPageBreaks(previewWorkbook, spreadType, dictWorksheetsImages, SheetUsedRange, accountingPoliciesAllowNotesSplit, imageSet, continuedHeader, afrikaans, defaultFont);
                    PreviewEvent(0, "After - AutomaticPageBreaks", true);
                }
                PreviewEvent(66, "boxes");

                #region outlining boxes
                PreviewEvent(0, "Before - DoBoxes", true);
                // Boxes and second-year ranges are drawn after every row and column change, so
                // they match the final layout.
                DoBoxes(previewWorkbook, true);
                PreviewEvent(0, "After - DoBoxes", true);
                #endregion

                #region year ranges
                PreviewEvent(72, "year ranges");
                PreviewEvent(0, "Before - DoSecondYearRanges", true);
                DoSecondYearRanges(previewWorkbook, true, singleYear);
                PreviewEvent(0, "After - DoSecondYearRanges", true);
                #endregion
                PreviewEvent(0, "Before - CorrectNumberFormats", true);
                // numberFormat is also the custom format given below to cells whose style number
                // is 41.
                CorrectNumberFormats(previewWorkbook,  spreadType, numberFormat);

                PreviewEvent(0, "After - CorrectNumberFormats", true);

                PreviewEvent(0, "Before - Open Aspose", true);
                // The workbook is saved to XLSM in memory and reopened in Aspose.Cells; every
                // SpreadsheetGear change above must be made before this save to reach the PDF.
                Stream tempGearStream = new MemoryStream();

                previewWorkbook.SaveToStream(tempGearStream, FileFormat.XLSM, string.Empty); 

                // The SpreadsheetGear workbook stays in use after this point: its defined names
                // are checked below and page labels are written into it.
                Aspose.Cells.Workbook wb = new Aspose.Cells.Workbook(tempGearStream);
                PreviewEvent(0, "After - Open Aspose", true);


                Aspose.Cells.Rendering.ImageOrPrintOptions options = new Aspose.Cells.Rendering.ImageOrPrintOptions();



                // OnePagePerSheet set to false lets each sheet render over as many pages as its
                // page setup needs; IgnoreBlank leaves blank pages out of the counts.
                options.OnePagePerSheet = false;


                options.PrintingPage = Aspose.Cells.PrintingPageType.IgnoreBlank;

                // pageCount is the running total of rendered pages; pageCountNoAsposeFooters
                // counts pages of sheets that get no Aspose page footer, and it is subtracted so
                // that numbering starts after them; sheetStartPage is the zero-based first page of
                // the selected sheet, or -1 if none.
                int pageCount = 0;
                int pageCountNoAsposeFooters = 0;
                int sheetStartPage = -1;
                int iCurrentWorksheetPageCount = 0;

                string sSelectedPageSheet = string.Empty;
                // The sheet active in the edit workbook is the one printed when currentSheetOnly
                // is set.
                if (editWorkbook != null)
                {
                    sSelectedPageSheet = editWorkbook.ActiveWorksheet.Name; ;
                }
                byte[] baReportFooterImage = null;

                // This image goes on the footer of sheets that are not report sheets; it stays
                // null when the flag is off or the image set has none.
                if (reportFooterImage && imageSet.OtherSheetFooterImage != null)
                {
                    baReportFooterImage = imageSet.OtherSheetFooterImage.ImageToByteArray();
                }

                PreviewEvent(78, "letterheads");


                //dynamics
                Dictionary<string, PageNumberClass> pagenumbersDictionary = new Dictionary<string, PageNumberClass>();
                // Errors in numbering are logged and swallowed, so the PDF is still produced, only
                // with missing or partial page numbers.
                try
                {
                    string sPageSheet = string.Empty;
                    foreach (Aspose.Cells.Worksheet sheet in wb.Worksheets)
                    {
                        PreviewEvent(0, "Before - " + sheet.Name + " Page Numbers", true);
                        // Hidden sheets and sheets with a dash in their name are skipped: they add
                        // to no page count and get no images or numbers.
                        if (sheet.VisibilityType == Aspose.Cells.VisibilityType.Visible)
                        {
                            if (sheet.Name.Contains("-") == false)
                            {


                                // Paper size is forced to A4 before rows are autofitted and pages
                                // counted, since both change how many pages a sheet renders to.
                                sheet.PageSetup.PaperSize = Aspose.Cells.PaperSizeType.PaperA4;

                                // A failed autofit is logged and the sheet is still rendered with
                                // its current row heights.
                                try
                                {
                                    Aspose.Cells.AutoFitterOptions autofitOptions = new Aspose.Cells.AutoFitterOptions();
                                    autofitOptions.AutoFitMergedCells = true;
                                    autofitOptions.IgnoreHidden = true;
                                    sheet.AutoFitRows(autofitOptions);
                                }
                                catch (Exception ex)
                                {
                                    ex.Log(connectionInformation);
                                }

                                // SheetRender lays out the sheet with the shared options; its
                                // PageCount is the number of PDF pages this sheet will take.
                                SheetRender currentWorksheetPageRender = new SheetRender(sheet, options);

                                // Add throws if two visible sheets have the same name; the outer
                                // try catches it and the rest of numbering is skipped.
                                dictPagesPerWorksheetName.Add(sheet.Name, currentWorksheetPageRender.PageCount);

                                // The selected sheet and any sheet named "_" plus its name count
                                // as one block; sheetStartPage holds the first of them and
                                // iCurrentWorksheetPageCount adds up all their pages for the later
                                // extract.
                                if (currentSheetOnly)
                                {
                                    if (sheet.Name == sSelectedPageSheet || sheet.Name.StartsWith("_" + sSelectedPageSheet))
                                    {
                                        if (sheetStartPage == -1)
                                        {
                                            sheetStartPage = pageCount;
                                        }
                                        iCurrentWorksheetPageCount += currentWorksheetPageRender.PageCount;
                                    }
                                }
                                // Added after sheetStartPage is read, so sheetStartPage is the
                                // number of pages before this sheet, which counts from zero.
                                pageCount += currentWorksheetPageRender.PageCount;


                                #region images

                                // The cover image is always stamped as a full-page background,
                                // never as a header.
                                if (sheet.Name == "Cover" && imageSet.CoverImage != null)
                                {
                                    dictWatermarks.Add(sheet.Name, imageSet.CoverImage);
                                }

                                // For report sheets other than ReportTrust, the letterhead value
                                // picks image set 1 or 2; a missing value leaves orientation at 0,
                                // which matches neither case, and both images stay null.
                                if (sheet.Name.StartsWith("Report") && sheet.Name.Equals("ReportTrust") == false)
                                {

                                    byte[] baReportHeaderImage = null;
                                    byte[] baReportFooterImageTemp = null;
                                    int orientation = 0;
                                    // A header image judged fullscreen becomes a page background
                                    // in place of a header, and its paired footer image is
                                    // dropped; with no header image, only the footer image is
                                    // used.
                                    dictWorksheetsImages.TryGetValue(sheet.Name, out orientation);
                                    switch (orientation)
                                    {
                                        case 1:
                                            if (imageSet.HeaderImage1 != null)
                                            {
                                                if (imageSet.HeaderImage1.ImageShouldBeFullscreen())
                                                {
                                                    dictWatermarks.Add(sheet.Name, imageSet.HeaderImage1);
                                                }
                                                else
                                                {
                                                    baReportHeaderImage = imageSet.HeaderImage1.ImageToByteArray();
                                                    if (imageSet.FooterImage1 != null)
                                                    {
                                                        baReportFooterImageTemp = imageSet.FooterImage1.ImageToByteArray();
                                                    }
                                                }
                                            }
                                            else if (imageSet.FooterImage1 != null)
                                            {
                                                baReportFooterImageTemp = imageSet.FooterImage1.ImageToByteArray();
                                            }
                                            break;
                                        case 2:
                                            if (imageSet.HeaderImage2 != null)
                                            {
                                                if (imageSet.HeaderImage2.ImageShouldBeFullscreen())
                                                {
                                                    dictWatermarks.Add(sheet.Name, imageSet.HeaderImage2);
                                                }
                                                else
                                                {
                                                    baReportHeaderImage = imageSet.HeaderImage2.ImageToByteArray();
                                                    if (imageSet.FooterImage2 != null)
                                                    {
                                                        baReportFooterImageTemp = imageSet.FooterImage2.ImageToByteArray();
                                                    }
                                                }
                                            }
                                            else if (imageSet.FooterImage2 != null)
                                            {
                                                baReportFooterImageTemp = imageSet.FooterImage2.ImageToByteArray();
                                            }
                                            break;
                                    }
                                    // Called for every report sheet, so a sheet with no matching
                                    // letterhead gets null for both images.
                                    SetReportSheetHeaderAndFooterImages(sheet, baReportHeaderImage, baReportFooterImageTemp);
                                }
                                else
                                {


                                    // Non-report sheets, ReportTrust included, get only the shared
                                    // footer image, which may be null.
                                    SetReportSheetHeaderAndFooterImages(sheet, null, baReportFooterImage);
                                }

                                #endregion

                                // Sheets with a defined name ending in _Pagenumber get an Aspose
                                // page footer and are numbered under their own name, or under
                                // Notes if the name starts with Note.
                                if (previewWorkbook.Names[sheet.Name + "_Pagenumber"] != null)
                                {
                                    // Gives the sheet's first page number, counting only pages
                                    // that carry numbers. Example: a one-page cover with no
                                    // footer, then a three-page sheet: pageCount is 4,
                                    // pageCountNoAsposeFooters is 1, so startPage is 4 - 1 - 2 = 1
                                    // and the sheet covers pages 1 to 3.
                                    int startPage = pageCount - pageCountNoAsposeFooters - (currentWorksheetPageRender.PageCount - 1);
                                    SetPageFooter(sheet, pageCountNoAsposeFooters, footerMargin);
                                    // Numbering is recorded only if the edit workbook also defines
                                    // this name with a valid range, because the label is later
                                    // written through the edit workbook's name.
                                    if (editWorkbook != null && editWorkbook.Names[sheet.Name + "_Pagenumber"] != null && editWorkbook.Names[sheet.Name + "_Pagenumber"].RefersToRange != null)
                                    {
                                        if (previewWorkbook.Names[sheet.Name + "_PageNumber"] != null && previewWorkbook.Names[sheet.Name + "_PageNumber"].RefersToRange != null)
                                        {
                                            previewWorkbook.Names[sheet.Name + "_PageNumber"].RefersToRange.Worksheet.Unlock();
                                            previewWorkbook.Names[sheet.Name + "_PageNumber"].RefersToRange.Worksheet.ProtectContents = false;
                                            previewWorkbook.Names[sheet.Name + "_PageNumber"].RefersToRange.Worksheet.Range.Locked = false;
                                        }
                                        previewWorkbook.ProtectStructure = false;
                                        previewWorkbook.ProtectWindows = false;

                                        // Pages of a sibling sheet named "_" + name + "2" are
                                        // added to this sheet's range, so the label spans both
                                        // sheets.
                                        int iSecondPageCount = 0;
                                        foreach (Aspose.Cells.Worksheet secondSheet in wb.Worksheets)
                                        {
                                            if (secondSheet.Name == "_" + sheet.Name + "2")
                                            {
                                                SheetRender sheetPageRenderTwin = new SheetRender(secondSheet, options);
                                                iSecondPageCount += sheetPageRenderTwin.PageCount;
                                            }
                                        }

                                        if (iSecondPageCount > 0)
                                        {
                                            // Each branch gives the same start page; they differ
                                            // only in the end page: with the sibling's pages,
                                            // equal to the start for one page, or start plus count
                                            // minus one.
                                            sPageSheet = sheet.Name.StartsWith("Note") ? "Notes" : sheet.Name;

                                            AddOrUpdatePageNumbers(ref pagenumbersDictionary, sPageSheet, startPage, startPage + currentWorksheetPageRender.PageCount + iSecondPageCount - 1, currentWorksheetPageRender.PageCount);
                                        }
                                        else if (currentWorksheetPageRender.PageCount == 1)
                                        {
                                            sPageSheet = sheet.Name.StartsWith("Note") ? "Notes" : sheet.Name;

                                            AddOrUpdatePageNumbers(ref pagenumbersDictionary, sPageSheet, startPage, startPage, currentWorksheetPageRender.PageCount);
                                        }
                                        else
                                        {
                                            sPageSheet = sheet.Name.StartsWith("Note") ? "Notes" : sheet.Name;

                                            AddOrUpdatePageNumbers(ref pagenumbersDictionary, sPageSheet, startPage, startPage + currentWorksheetPageRender.PageCount - 1, currentWorksheetPageRender.PageCount);
                                        }
                                    }
                                }
                                else if (sheet.Name.StartsWith("Note") || sheet.Name.Contains("-"))
                                {

                                    // Sheets named Note... without their own _Pagenumber name, and
                                    // any with a dash, build one combined Notes range. Only the
                                    // first call sets its start; later calls push the end on by
                                    // their page counts.
                                    int startPage = pageCount - pageCountNoAsposeFooters - (currentWorksheetPageRender.PageCount - 1);
                                    SetPageFooter(sheet, pageCountNoAsposeFooters, footerMargin);

                                    AddOrUpdatePageNumbers(ref pagenumbersDictionary, "Notes", startPage, startPage + currentWorksheetPageRender.PageCount - 1, currentWorksheetPageRender.PageCount);
                                }
                                else
                                {
                                    // Sheets with no Aspose footer still take up PDF pages; adding
                                    // them here moves the numbering of the sheets after them.
                                    pageCountNoAsposeFooters += (currentWorksheetPageRender.PageCount);
                                }
                            }
                        }

                        PreviewEvent(0, "After - " + sheet.Name + " Page Numbers", true);
                    }

                    PreviewEvent(85, "page numbers");

                    // Second pass: write each collected range into the cell named by
                    // <sheet>_Pagenumber, in both the SpreadsheetGear edit workbook and the Aspose
                    // copy.
                    foreach (Aspose.Cells.Worksheet sheet in wb.Worksheets)
                    {
                        PreviewEvent(0, "Before - " + sheet.Name + " Setting Page Number", true);
                        PageNumberClass pageNumberClass;
                        // Only keys that match a real sheet name are written; a combined Notes
                        // range is written only if a sheet named Notes exists.
                        if (pagenumbersDictionary.TryGetValue(sheet.Name, out pageNumberClass))
                        {
                            // The edit workbook is used here with no null check; any exception
                            // ends this block through the catch above.
                            IRange previewPageNumber = editWorkbook.Names[sheet.Name + "_Pagenumber"].RefersToRange;
                            if (previewPageNumber.Worksheet.Visible == SheetVisibility.Visible)
                            {
                                string PageNumber = string.Empty;

                                // A single page is shown as one number, a range as "start - end"
                                // in localized digits; the leading apostrophe makes the cell take
                                // the label as text.
                                if (pageNumberClass.StartPage == pageNumberClass.EndPage)
                                {
                                    PageNumber = "'" + LocalizationTools.LocalizedNumber(locale, pageNumberClass.StartPage);
                                }
                                else
                                {
                                    PageNumber = "'" + LocalizationTools.LocalizedNumber(locale, pageNumberClass.StartPage + " - " + pageNumberClass.EndPage);
                                }

                                previewPageNumber.Value = PageNumber;
                                // Written to the Aspose copy as well, because the PDF is rendered
                                // from wb and not from the SpreadsheetGear workbooks.
                                wb.Worksheets[previewPageNumber.Range.Worksheet.Name].Cells[previewPageNumber.Range.Row, previewPageNumber.Range.Column].PutValue(PageNumber);
                            }
                        }
                        PreviewEvent(0, "After - " + sheet.Name + " Setting Page Number", true);
                    }

                   
                }
                catch (Exception ex)
                {
                    ex.Log(connectionInformation);
                }

                try
                {
                    

                    PreviewEvent(90, "finalizing");

                    string sAuditProgramProgramName = string.Empty;

                    // For audit programs and lead schedules, the footer prefix is the file name up
                    // to its first space, for example A1 from "A1 Bank.xlsx"; with no space it
                    // stays empty.
                    if (spreadType == EnumsClass.SPREAD_TYPES.AUDIT_PROGRAMS || spreadType == EnumsClass.SPREAD_TYPES.LEAD_SCHEDULES)
                    {
                        if (fi.Name.Contains(" "))
                        {
                            sAuditProgramProgramName = fi.Name.Substring(0, fi.Name.IndexOf(" ")).Trim();
                        }
                    }

                    foreach (Aspose.Cells.Worksheet sheet in wb.Worksheets)
                    {
                        PreviewEvent(0, "Before - " + sheet.Name + " Aspose Stuff", true);
                        // With currentSheetOnly, only the selected sheet and its "_" siblings are
                        // restyled and footered, which matches the pages extracted later.
                        if ((currentSheetOnly == false) || (currentSheetOnly && (sheet.Name == sSelectedPageSheet || sheet.Name.StartsWith("_" + sSelectedPageSheet))))
                        {
                            string tempProgramName = string.Empty;
                            // The prefix and slash are left out when the sheet's name equals the
                            // prefix.
                            if (sAuditProgramProgramName.Equals(sheet.Name) == false)
                            {
                                tempProgramName = sAuditProgramProgramName + " / ";
                            }
                            if (spreadType == EnumsClass.SPREAD_TYPES.AUDIT_PROGRAMS || spreadType == EnumsClass.SPREAD_TYPES.LEAD_SCHEDULES)
                            {
                                // PrintIndexFooter decides between the index footer and an empty
                                // footer at index 2 of the Aspose footer sections; &16 sets a
                                // 16-point font size and &P adds the page number.
                                if (PrintIndexFooter(editWorkbook))
                                {
                                    string temp = "&\"" + defaultFont + "\" &16 " + tempProgramName + sheet.Name + ".&P";

                                    if (currentSheetOnly)
                                    {
                                        // When one sheet is printed, its zero-based start page is
                                        // appended after a dash.
                                        sheet.PageSetup.SetFooter(2, temp + "-" + sheetStartPage.ToString());
                                    }
                                    else
                                    {
                                        sheet.PageSetup.SetFooter(2, temp);
                                    }
                                }
                                else
                                {
                                    sheet.PageSetup.SetFooter(2, string.Empty);
                                }
                            }

                            // Every cell on the sheet is visited, so this loop's cost grows with
                            // the cell count.
                            foreach (Aspose.Cells.Cell cell in sheet.Cells)
                            {
                                Aspose.Cells.Style style = cell.GetStyle();
                                // Cells with style number 41 are aligned right and given the
                                // caller's custom number format.
                                if (style.Number == 41)
                                {
                                    style.HorizontalAlignment = Aspose.Cells.TextAlignmentType.Right;
                                    style.Custom = numberFormat;
                                    cell.SetStyle(style);

                                }

                                // In Arabic date mode, any cell whose text contains a digit is
                                // rewritten: first as a date, else as an integer, else as
                                // localized text.
                                if (arabicDates && cell.Value != null)
                                {
                                    string cellValue = "";
                                    Regex rDigits = new Regex(@"(\d+)");
                                    if (rDigits.Match(cell.Value.ToString()).Success)
                                    {
                                        cellValue = cell.Value.ToString();
                                        // A leading minus sign is replaced with brackets before
                                        // parsing, for example "-1200" becomes "(1200)"; this also
                                        // replaces any other dashes in the value.
                                        if (cell.Value.ToString().Trim().Substring(0, 1) == "-")
                                        {
                                            cellValue = cellValue.Replace("-", "(") + ")";
                                        }

                                        DateTime tempDate;
                                        int tempInt = 0;
                                        // "0" is kept out of the date and integer branches and is
                                        // only localized in the else branch.
                                        if (DateTime.TryParse(cellValue, out tempDate) && cellValue != "0")
                                        {

                                            // Year and day digits are localized and then their
                                            // characters are reversed, for example a year rendered
                                            // as 2024 becomes 4202 in localized digits, then
                                            // joined with the full month name as year, month, day.
                                            char[] yearChars = LocalizationTools.LocalizedNumber(locale, tempDate.ToString("yyyy")).ToCharArray();
                                            Array.Reverse(yearChars);
                                            string tempYear = new string(yearChars);
                                            char[] dayChars = LocalizationTools.LocalizedNumber(locale, tempDate.ToString("dd")).ToCharArray();
                                            Array.Reverse(dayChars);
                                            string tempDay = new string(dayChars);
                                            cellValue = tempYear + " " + tempDate.ToString("MMMMM") + " " + tempDay;
                                            cell.Value = cellValue;
                                        }
                                        else if (int.TryParse(cellValue, out tempInt) && cellValue != "0")
                                        {
                                            // The integer's digits are reversed before being
                                            // localized, for example 1234 becomes 4321.
                                            char[] valueChars = tempInt.ToString().ToCharArray();
                                            Array.Reverse(valueChars);
                                            string tempValue = new string(valueChars);
                                            cellValue = (LocalizationTools.LocalizedNumber(locale, tempValue));
                                            cell.Value = cellValue;
                                        }
                                        else
                                        {
                                            cellValue = LocalizationTools.LocalizedNumber(locale, cellValue);
                                            cell.PutValue(cellValue);
                                        }
                                    }

                                }
                            }

                            // Comments and conditional formats are removed so they do not show in
                            // the PDF.
                            sheet.ClearComments();
                            sheet.ConditionalFormattings.Clear();
                            Aspose.Cells.AutoFitterOptions autofitOptions = new Aspose.Cells.AutoFitterOptions();
                            autofitOptions.AutoFitMergedCells = true;
                            autofitOptions.IgnoreHidden = true;
                        }
                        PreviewEvent(0, "After - " + sheet.Name + " Aspose Stuff", true);
                    }

                    // The PDF and an XLSX copy of the final Aspose workbook are written to new
                    // temp files; excelTempPath goes back to the caller by ref.
                    string tempPDFFile = FileTools.GetTempFileName(Path.GetFileNameWithoutExtension(fi.Name), ".pdf");
                    string draftFile = string.Empty;
                    string printFile = string.Empty;

                    excelTempPath = FileTools.GetTempFileName(Path.GetFileNameWithoutExtension(fi.Name), ".xlsx");


                    PreviewEvent(0, "Before - Save " + tempPDFFile, true);
                    // Both saves come after all cell, footer and image changes, so the PDF and the
                    // XLSX hold the same content.
                    wb.Save(tempPDFFile, Aspose.Cells.SaveFormat.Pdf);
                    wb.Save(excelTempPath, Aspose.Cells.SaveFormat.Xlsx);
                    PreviewEvent(0, "After - Save " + tempPDFFile, true);

                    // The saved PDF is reopened, and each background image is stamped on a page
                    // found from the recorded page counts, then the file is saved in place.
                    if (dictWatermarks.Count > 0)
                    {
                        PreviewEvent(0, "Before - Insert Background Images", true);
                        Stream pdfDocStream = System.IO.File.Open(tempPDFFile, FileMode.Open);
                        var pdfDocument = new Aspose.Pdf.Document(pdfDocStream, true);
                        foreach (var dict in dictWatermarks)
                        {
                            try
                            {
                                int tempPageCount = 0;
                                // Adds up the page counts of visible sheets up to and including
                                // the target sheet; for a one-page cover that comes first, this
                                // gives PDF page 1.
                                foreach (var dict2 in dictPagesPerWorksheetName)
                                {
                                    // A sheet whose name was never recorded in the page counts
                                    // matches no entry, so the count runs to the end of the
                                    // dictionary.
                                    if (wb.Worksheets[dict2.Key].IsVisible) tempPageCount += (dict2.Value);
                                    if (dict2.Key == dict.Key) break;
                                }

                                Stream stampMemoryStream = new MemoryStream();
                                dict.Value.Save(stampMemoryStream, ImageFormat.Jpeg);
                                stampMemoryStream.Position = 0;
                                

                                // A background stamp sized to the full page width and height lies
                                // behind the page content; the image is encoded as JPEG first.
                                Aspose.Pdf.ImageStamp stamp = new Aspose.Pdf.ImageStamp(stampMemoryStream)
                                {
                                    Background = true,
                                    HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Justify,
                                    VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top,
                                };

                                // Aspose.Pdf page collections start at 1; a count of 0 or one past
                                // the last page throws and is logged for that image alone.
                                Aspose.Pdf.Page pdfPage = pdfDocument.Pages[tempPageCount];
                                stamp.Width = pdfPage.PageInfo.Width;
                                stamp.Height = pdfPage.PageInfo.Height;
                                pdfPage.AddStamp(stamp);
                            }

                            catch (Exception ex)
                            {
                                ex.Log(connectionInformation);
                            }
                            
                        }

                        pdfDocument.Save();
                        pdfDocStream.Close();
                        PreviewEvent(0, "After - Insert Cover Background", true);
                    }

                    PreviewEvent(95, "exporting");


                    

                   

                   

                    PreviewEvent(0, "Before - Extract", true);
                    string tempFileExtract = string.Empty;
                    // Pages of the selected sheet are extracted into a new PDF; the loop turns the
                    // zero-based sheetStartPage into 1-based pages, for example start 4 and count
                    // 2 give pages 5 and 6.
                    if (currentSheetOnly && iCurrentWorksheetPageCount > 0)
                    {
                        tempFileExtract = FileTools.GetTempFileName(Path.GetFileNameWithoutExtension(fi.Name), ".pdf");

                        var editor = new Aspose.Pdf.Kit.PdfFileEditor();
                        int[] pages = new int[iCurrentWorksheetPageCount];
                        for (int i = 0; i < iCurrentWorksheetPageCount; i++)
                        {
                            pages[i] = sheetStartPage + 1;
                            sheetStartPage++;
                        }


                        editor.Extract(tempPDFFile, pages, tempFileExtract);
                    }
                    PreviewEvent(0, "After - Extract", true);

                    if (printDraft)
                    {
                        PreviewEvent(0, "Before - Draft ", true);
                        draftFile = FileTools.GetTempFileName(Path.GetFileNameWithoutExtension(fi.Name), ".pdf");


                        MemoryStream _stream = new MemoryStream();
                        Aspose.Pdf.Kit.PdfFileStamp stamper = null;

                        // The draft watermark goes on the extracted file if one was made,
                        // otherwise on the full PDF, and is written to draftFile.
                        if (tempFileExtract.Length > 0)
                        {
                            stamper = new Aspose.Pdf.Kit.PdfFileStamp(tempFileExtract, draftFile);
                        }
                        else
                        {
                            stamper = new Aspose.Pdf.Kit.PdfFileStamp(tempPDFFile, draftFile);
                        }

                        // An empty or null watermark text falls back to Draft.
                        if (string.IsNullOrEmpty(watermarkText))
                        {
                            watermarkText = "Draft";
                        }


                        List<string> lines = new List<string>();
                        int longestString = 0;

                        // Text longer than 55 characters is wrapped: each break falls at the first
                        // space at or after index 45, then at or after each further 50 characters,
                        // and the break stops once no space is found.
                        if (watermarkText.Length > 55)
                        {
                            int start = 0;
                            for (int i = 45; i < watermarkText.Length; i += 50)
                            {
                                int end = watermarkText.IndexOf(" ", i) + 1;
                                if (end == 0) break;
                                lines.Add(watermarkText.Substring(start, end - start));
                                start = end;
                                if (lines[longestString].Length < lines[lines.Count - 1].Length) longestString = lines.Count - 1;
                            }
                            // Whatever follows the last break becomes the final line;
                            // longestString holds the index of the longest line, which decides the
                            // font size.
                            if (start != watermarkText.Length - 1) lines.Add(watermarkText.Substring(start));
                        }
                        else
                        {
                            lines.Add(watermarkText);
                        }

                        Bitmap bmp = null;
                        Graphics g = null;
                        // The bitmap exists only to measure text with GDI+ and is disposed once
                        // the sizes are known.
                        bmp = new Bitmap(500, 200);
                        g = Graphics.FromImage(bmp);

                        float angle = 15;

                        // Lines of more than five characters get a 50-point margin and less than
                        // that a 150-point one, so the width is 618 or 418 points out of 718.
                        float startingPos = 150;
                        if (lines[longestString].Length > 5)
                        {
                            startingPos = 50;
                        }
                        float width = 718 - (startingPos * 2);


                        float sizeFont = 1;

                        // Font size grows by one point until the longest line is at least as wide
                        // as the width, then steps back one point, the last size that fits.
                        do
                        {
                            sizeFont += 1;
                        } while (width > g.MeasureString(lines[longestString],
                                                 new Font(defaultFont, sizeFont)).Width);

                        sizeFont = sizeFont - 1;
                        // Half of the space left over centres the longest line; the shorter lines
                        // use the same left edge.
                        float middlePosition = width - g.MeasureString(lines[longestString],
                                                    new Font(defaultFont, sizeFont)).Width;
                        middlePosition = middlePosition / 2;

                        // Each line sits one measured text height plus 10 points below the one
                        // above it.
                        float lineHeight = g.MeasureString(lines[longestString],
                                                     new Font(defaultFont, sizeFont)).Height + 10;

                        bmp.Dispose();
                        g.Dispose();
                        Aspose.Pdf.Kit.FontStyle fontStyle = Aspose.Pdf.Kit.FontStyle.TimesRoman;
                        // Fonts not listed keep the Times Roman default.
                        switch (defaultFont)
                        {
                            case "Courier":
                            case "Courier New":
                                fontStyle = Aspose.Pdf.Kit.FontStyle.Courier;
                                break;
                            case "Arial":
                            case "Calibri":
                            case "Symbol":
                            case "Tahoma":
                            case "Verdana":
                                fontStyle = Aspose.Pdf.Kit.FontStyle.Helvetica;
                                break;
                            case "Times New Roman":
                                fontStyle = Aspose.Pdf.Kit.FontStyle.TimesRoman;
                                break;
                        }



                        float yPosition = 300;
                        foreach (string line in lines)
                        {


                            Aspose.Pdf.Kit.Stamp tempStamp = new Aspose.Pdf.Kit.Stamp();
                            Aspose.Pdf.Kit.FormattedText ft = new Aspose.Pdf.Kit.FormattedText(line, System.Drawing.Color.LightGray, fontStyle,
                                                             Aspose.Pdf.Kit.EncodingType.Identity_H, false, sizeFont, sizeFont);
                            tempStamp.BindLogo(ft);
                            tempStamp.Rotation = angle;
                            // All lines share one x origin; y starts at 300 and drops by
                            // lineHeight per line, and that y is also used as the stamp id, so
                            // each line's id is different.
                            tempStamp.SetOrigin(startingPos + middlePosition + 14, yPosition);
                            tempStamp.StampId = (int)yPosition;
                            tempStamp.IsBackground = true;
                            stamper.AddStamp(tempStamp);
                            yPosition -= lineHeight;
                        }


                        stamper.Close();
                        stamper = null;
                        PreviewEvent(0, "After - Draft ", true);
                    }

                    // Priority for the returned file is the draft, then the extract, then the full
                    // PDF.
                    if (!string.IsNullOrEmpty(draftFile))
                    {
                        fileString = draftFile;
                    }
                    else if (!string.IsNullOrEmpty(tempFileExtract))
                    {
                        fileString = tempFileExtract;
                    }
                    else
                    {
                        fileString = tempPDFFile;
                    }
                }
                catch (Exception ex)
                {
                    PreviewEvent(0, "Error - " + ex.Message, true);
                    ex.Log(connectionInformation);
                }



                // Only the memory stream and references are released here; the temp files stay on
                // disk for the caller.
                tempGearStream.Dispose();
                tempGearStream = null;
                wb = null;
                options = null;

            }
            catch (Exception ex)
            {
                // Errors from the setup and formatting steps are logged, and the method returns an
                // empty string.
                ex.Log(connectionInformation);
            }

            return fileString;
        }


        /// <summary>
        /// Walks the column letters from right to left. The rightmost letter adds its
        /// GetColumnIndex value as is, and each letter further left adds that value plus one, times
        /// 26 to the power of its position. An empty string returns 0.
        /// </summary>
        public static int GetColumnIndexString(string columnLetter)
        {
            // The characters are reversed so that the loop index i equals the power of 26 for that
            // letter.
            List<char> charColumnLetter = columnLetter.Reverse().ToList();
            int total = 0;
            for (int i = 0; i < charColumnLetter.Count; i++)
            {
                int columnIndex = 0;

                columnIndex += GetColumnIndex(charColumnLetter[i].ToString());

                    if (i > 0)
                    {
                        columnIndex = columnIndex + 1;
                        columnIndex = columnIndex * (int)Math.Pow(26, i);
                    }

                total += columnIndex;
            }


            return total;
        }

        #region dynamics

        /// <summary>
        /// Adds a new Key and Value to the dictionary or updates the value of an existing Key
        /// </summary>
        public static void AddOrUpdatePageNumbers(ref Dictionary<string, PageNumberClass> pagenumbersDictionary, string worksheet, int startPage, int endPage, int incrementEndBy)
        {
            // On a new key the given start and end are stored. On an existing key the start and
            // end arguments are ignored and only EndPage grows by incrementEndBy, so Notes sheets
            // stretch one range.
            PageNumberClass tempPageNumber;
            if (pagenumbersDictionary.TryGetValue(worksheet, out tempPageNumber))
            {

                tempPageNumber.EndPage += incrementEndBy;
                // The changed instance is written back, so the update holds whether
                // PageNumberClass is a class or a struct.
                pagenumbersDictionary[worksheet] = tempPageNumber;
            }
            else
            {

                tempPageNumber = new PageNumberClass(startPage, endPage);
                pagenumbersDictionary.Add(worksheet, tempPageNumber);

            }
        }

        #endregion

    }
}
