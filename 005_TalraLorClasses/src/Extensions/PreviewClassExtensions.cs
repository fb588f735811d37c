/*
 * Builds the PDF preview of a workbook on a PreviewClass. ResetForPreview creates a fresh
 * document, a measuring context, fonts and pens, and clears the per-run collections.
 * GetPreviewProperties picks the preview type and maps numbered notes sheets to their parent
 * names. GetTextHeight and its two formatter helpers measure wrapped text on that context for
 * layout. ExportAsPdfStream draws every worksheet's pages, numbers them, writes page descriptions
 * back into named workbook cells, adds outlines, drops worksheets outside the export list and
 * saves to memory; ExportAsFile sends that stream to a temp file or starts the XHTML export.
 * Brushes are cached per colour string, while pens and styled fonts are built on each call.
 */
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.IO;
using TalraLor.Classes.Preview;
using SpreadsheetGear;
using TalraLor.Classes.Helpers;
using static TalraLor.Classes.Enums;
using TalraLor.Classes.TextFormatters;
using System.Linq;
using PdfSharp.Fonts;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// Every member takes the PreviewClass as receiver and reads or replaces its shared state, so
    /// ResetForPreview has to run before the measuring and drawing members that use GFX, the text
    /// formatters or the fonts it creates.
    /// </summary>
    public static class PreviewClassExtensions
    {
        
        // Internal 
        
        internal static void ResetForPreview(this PreviewClass previewClass)
        {
            // A new document replaces any previous one on every reset. Outside a live preview (no
            // LivePreviewGUID) the viewer opens with the outline panel shown, which matches the
            // bookmarks that ExportAsPdfStream adds only in that case.
            previewClass.PdfDocument = new PdfDocument
            {
                PageLayout = PdfPageLayout.OneColumn,
                PageMode = string.IsNullOrEmpty(previewClass.LivePreviewGUID) ? PdfPageMode.UseOutlines : PdfPageMode.UseNone
            };
            // Viewers are asked to block edits and to hide the menu bar.
            previewClass.PdfDocument.SecuritySettings.PermitModifyDocument = false;
            previewClass.PdfDocument.ViewerPreferences.HideMenubar = true;
            // Content streams are compressed with the fastest Flate setting, which trades file
            // size for save time.
            previewClass.PdfDocument.Options.CompressContentStreams = true;
            previewClass.PdfDocument.Options.EnableCcittCompressionForBilevelImages = true;
            previewClass.PdfDocument.Options.FlateEncodeMode = PdfFlateEncodeMode.BestSpeed;
            previewClass.PdfDocument.Options.NoCompression = false;

            // Text is measured on a context of its own until it is drawn on a page.
            previewClass.GFX = XGraphics.CreateMeasureContext(new XSize(Statics.XUNITS.PORTRAIT_PAGE_WIDTH.Point, Statics.XUNITS.PORTRAIT_PAGE_HEIGHT.Point), XGraphicsUnit.Point, XPageDirection.Downwards);
            // Both formatters use the same measuring context as the direct MeasureString calls in
            // GetTextHeight, so their heights agree with them.
            previewClass.TextFormatterEx = new XTextFormatterEx(previewClass.GFX);
            previewClass.TextFormatterAr = new XTextFormatterAr(previewClass.GFX);
            previewClass.FooterXFont = new XFont(previewClass.PreviewOptions.FooterFont, previewClass.PreviewOptions.FooterFontSize);
            // Page numbers and continued headers take the family and size of their base font plus
            // a style from the options string; FontWithStyle falls back to regular for any value
            // it doesn't recognise.
            previewClass.PageNumberXFont = previewClass.FontWithStyle(previewClass.FooterXFont, previewClass.PreviewOptions.PageNumberFormatting);
            previewClass.ContinuedHeaderXFont = previewClass.FontWithStyle(new XFont(previewClass.PreviewOptions.ContinuedHeaderFont, previewClass.PreviewOptions.ContinuedHeaderFontSize), previewClass.PreviewOptions.ContinuedHeaderFormatting);
            previewClass.WatermarkXFont = new XFont(previewClass.PreviewOptions.WatermarkFont, Statics.XFONTS.WATERMARK.Size);
            // Watermark and border colours are HTML colour strings, for example "#FF0000" or a
            // named colour, parsed through ColorTranslator.FromHtml.
            previewClass.WatermarkXBrush = new XSolidBrush(XColor.FromArgb(System.Drawing.ColorTranslator.FromHtml(previewClass.PreviewOptions.WatermarkColour).ToArgb()));
            previewClass.PageBorderXPen = new XPen(XColor.FromArgb(System.Drawing.ColorTranslator.FromHtml(previewClass.PreviewOptions.PageBorderColour).ToArgb()), previewClass.PreviewOptions.PageBorderThickness);

            // Per-run collections are replaced rather than cleared, and page numbering restarts
            // from the configured seed, so nothing carries over from an earlier preview.
            previewClass.AddedWorksheets = new List<string>();
            previewClass.NumberedPageIndexes = new Dictionary<int, int>();
            previewClass.PageNumberSeed = previewClass.PreviewOptions.PageNumberSeed;
            previewClass.PageNumberedWorksheets = new List<string>();
            previewClass.RequiresRefresh = false;
			previewClass.Signatures = new List<SignatureClass>();
            previewClass.TaxYearHeaders = new Dictionary<string, TaxYearPageHeaderClass>();
        }

        internal static XUnit GetTextHeight(this PreviewClass previewClass, XFont font, string text, double rectWidth)
        {
            // Returns the height the text needs when wrapped to rectWidth points. For example,
            // text measuring 120 points in a 50-point box is handed to the formatter for the
            // current localization, which wraps it across several lines and reports the total
            // height.
            XUnit lineHeight = XUnit.Zero;
            XSize xFontheight = previewClass.GFX.MeasureString("xx", font);
            // A box narrower than two "x" characters is too narrow to wrap usefully, so only one
            // line's height is reported.
            if (rectWidth < xFontheight.Width)
            {
                lineHeight = XUnit.FromPoint(xFontheight.Height);
            } 
            else if (text.Contains(Environment.NewLine) || text.Contains("\n"))
            {
                // Explicit line breaks always need the formatter, whatever the width; Arabic text
                // uses its own formatter.
                if (previewClass.Localization == LOCALIZATIONS.ARABIC)
                {
                    lineHeight = previewClass.GetTextHeightAr(font, text, rectWidth);
                }
                else
                {
                    lineHeight = previewClass.GetTextHeightEx(font, text, rectWidth);
                }
            }
            else
            {
                // Blank text is measured as "X" so that an empty cell still reserves one line of
                // height.
                XSize size = previewClass.GFX.MeasureString(string.IsNullOrEmpty(text.Trim()) ? "X" : text, font);
                // Text wider than the box will wrap, so the formatter computes the wrapped height;
                // otherwise the single measured line is the answer.
                if (size.Width > rectWidth)
                {
                    if (previewClass.Localization == LOCALIZATIONS.ARABIC)
                    {
                        lineHeight = previewClass.GetTextHeightAr(font, text, rectWidth);
                    }
                    else
                    {
                        lineHeight = previewClass.GetTextHeightEx(font, text, rectWidth);
                    }
                }
                else
                {
                    lineHeight = XUnit.FromPoint(size.Height);
                }
            }
            return lineHeight;
        }

        internal static XUnit GetTextHeightEx(this PreviewClass previewClass, XFont font, string text, double rectWidth)
        {
            // The box is given unlimited height so that every character fits and the reported
            // height covers the whole text; the fitted-character count is not used.
            XRect rect = new XRect(0, 0, rectWidth, double.MaxValue);
            previewClass.TextFormatterEx.PrepareDrawString(text, font, rect, out int charactersFitted, out double height);
            return height;
        }

        internal static XUnit GetTextHeightAr(this PreviewClass previewClass, XFont font, string text, double rectWidth)
        {
            // Same measurement as GetTextHeightEx, but with the Arabic formatter.
            XRect rect = new XRect(0, 0, rectWidth, double.MaxValue);
            previewClass.TextFormatterAr.PrepareDrawString(text, font, rect, out int charactersFitted, out double height);
            return height;
        }

        internal static void GetPreviewProperties(this PreviewClass previewClass)
        {
            // WYSIWYG takes precedence over FinancialData. Financial data gives PROPORTIONED when
            // the workbook's GUIDColumn check passes and NON_DW_PREVIEW otherwise; all other
            // workbooks get LEAD_SCHEDULES or WORKING_PAPERS from GetLeadSchedule.
            if (previewClass.WYSIWYG)
            {
                previewClass.PreviewType = PREVIEWS.WYSIWYG;
            } 
            else if (previewClass.FinancialData)
            {
                previewClass.PreviewType = previewClass.Workbook.GUIDColumn() ? PREVIEWS.PROPORTIONED : PREVIEWS.NON_DW_PREVIEW;
            }
            else
            {
                previewClass.PreviewType = previewClass.Workbook.GetLeadSchedule() ? PREVIEWS.LEAD_SCHEDULES : PREVIEWS.WORKING_PAPERS;
            }

            // Both name lists are then rewritten so that numbered notes sheets point at their
            // parent sheet.
            previewClass.CheckLivePreviewWorksheetNames();
            previewClass.CheckExportWorksheetNames();
        }

        public static void CheckLivePreviewWorksheetNames(this PreviewClass previewClass)
        {
            // A new list is always assigned, so a null LivePreviewWorksheets comes back empty, and
            // each entry is replaced by its companion parent name. Duplicates are kept, so
            // "Notes1" and "Notes" can both end up as "Notes".
            List<string> updateLivePreviewWorksheets = new List<string>();
            if (previewClass.LivePreviewWorksheets != null)
            {
                foreach (string worksheet in previewClass.LivePreviewWorksheets)
                {
                    updateLivePreviewWorksheets.Add(previewClass.GetCompanionParentWorksheet(worksheet, true));
                }
            }
            previewClass.LivePreviewWorksheets = updateLivePreviewWorksheets;
        }

        public static void CheckExportWorksheetNames(this PreviewClass previewClass)
        {
            // Same normalisation for the export list. A null list becomes empty, which later turns
            // off export filtering in ExportAsPdfStream.
            List<string> updateExportWorksheets = new List<string>();
            if (previewClass.ExportWorksheets != null)
            {
                foreach (string worksheet in previewClass.ExportWorksheets)
                {
                    updateExportWorksheets.Add(previewClass.GetCompanionParentWorksheet(worksheet, true));
                }
            }
            previewClass.ExportWorksheets = updateExportWorksheets;
        }

        public static string GetCompanionParentWorksheet(this PreviewClass previewClass, string worksheet, bool considerCombineNotes)
        {
            // A notes sheet whose name ends in exactly one digit maps to the same name without
            // that digit, when a sheet with that name exists. "Notes2" becomes "Notes" if a
            // "Notes" sheet exists, while "Notes12" and "Notes" are returned unchanged. With
            // considerCombineNotes set, the mapping applies only when CombineNotes is on.
            if (worksheet.StartsWith("Notes"))
            {
                if (!considerCombineNotes || (considerCombineNotes && previewClass.PreviewOptions.CombineNotes))
                {
                    // Any name starting with "Notes" has at least five characters, so both indexes
                    // are in range.
                    bool seed1Digit = char.IsNumber(worksheet, worksheet.Length - 1);
                    bool seed2Digit = char.IsNumber(worksheet, worksheet.Length - 2);
                    if (seed1Digit && !seed2Digit)
                    {
                        string baseWorksheetName = worksheet.Substring(0, worksheet.Length - 1);
                        // Without an existing base sheet the name is kept, so a lone "Notes3"
                        // stays as it is.
                        if (previewClass.Workbook.Worksheets[baseWorksheetName] != null)
                        {
                            return baseWorksheetName;
                        }
                        else
                        {
                            return worksheet;
                        }
                    }
                    else
                    {
                        return worksheet;
                    }
                }
                else
                {
                    return worksheet;
                }
            }
            else
            {
                return worksheet;
            }
        }

        public static string LocalizedNumber(this PreviewClass previewClass, string text)
        {
            // Formats a number string for the current localization through the shared helper.
            return LocalizationHelper.LocalizedNumber(previewClass.Localization, text);
        }

        internal static void Layout(this PreviewClass previewClass)
        {
            // Lays out worksheets in the dictionary's enumeration order, and each worksheet
            // handles its own sections.
            foreach (KeyValuePair<string, WorksheetClass> worksheet in previewClass.WorkbookClass.Worksheets)
            {
                worksheet.Value.Layout();
            }
        }

        public static void ExportAsPdfFile(this PreviewClass previewClass, Stream stream)
        {
            // Writes the stream to a PDF named after PdfDocumentName inside a new random subfolder
            // of a fixed folder under the temp directory, and records the path in PdfDocumentPath.
            string tmpFolder = System.IO.Path.GetTempPath();
            string fileName = System.IO.Path.GetRandomFileName();
            string path = System.IO.Path.Combine(tmpFolder, "Jalravia", fileName, ".pdf");
            // The length of the folder path ending in a ".pdf" segment is treated as the reserved
            // part. If that length plus the document name exceeds 200 characters, the name is cut
            // to the remaining budget minus one: a reserved length of 80 allows a 119-character
            // name.
            int suffixLength = path.Length;
            string pdfDocumentName = previewClass.PdfDocumentName;
            int pdfDocumentNameLength = suffixLength + pdfDocumentName.Length;
            if (pdfDocumentNameLength > 200)
            {
                pdfDocumentName = pdfDocumentName.MaxChars(200 - suffixLength - 1);
            }
            string pdfDocumentPath = System.IO.Path.Combine(tmpFolder, "Jalravia", fileName, string.Concat(pdfDocumentName, ".pdf"));
            FileInfo fileInfo = new FileInfo(pdfDocumentPath);
            // The random folder is new on each call, so it normally has to be created here.
            if (!fileInfo.Directory.Exists)
            {
                fileInfo.Directory.Create();
            }
            previewClass.PdfDocumentPath = pdfDocumentPath;            
            // CreateNew throws if a file with that name already exists instead of overwriting it.
            using (FileStream destinationStream = new FileStream(pdfDocumentPath, FileMode.CreateNew))
            {
                stream.CopyTo(destinationStream);
                destinationStream.Flush();
            }
        }

        public static Stream ExportAsPdfStream(this PreviewClass previewClass)
        {
            // Renders the whole preview into a PDF saved in memory and returns it, or null when no
            // page was produced. The workbook lock is taken for the run because this pass reads
            // defined names and may write page descriptions back into cells.
            MemoryStream memoryStream = null;

            previewClass.Workbook.GetLock();

            // Worksheets to number come from defined names ending in "_pagenumber" that refer to a
            // range. The name without that suffix is stored in lower case, so "Notes_PageNumber"
            // gives "notes".
            previewClass.PageNumberedWorksheets = new List<string>();
            foreach (IName name in previewClass.Workbook.Names)
            {
                if (name.Name.ToLower().EndsWith("_pagenumber") && name.RefersToRange != null)
                {
                    previewClass.PageNumberedWorksheets.Add(name.Name.ToLower().Replace("_pagenumber", string.Empty));
                }
            }

            if (previewClass.PageNumberedWorksheets.Count == 0)
            {
                // When no such names exist, lead schedules, and proportioned previews with
                // WPPageNumbers, number every worksheet.
                if (previewClass.PreviewType == PREVIEWS.LEAD_SCHEDULES || (previewClass.PreviewType == PREVIEWS.PROPORTIONED && previewClass.PreviewOptions.WPPageNumbers))
                {
                    foreach (IWorksheet worksheet in previewClass.Workbook.Worksheets)
                    {
                        previewClass.PageNumberedWorksheets.Add(worksheet.Name.ToLower());
                    }
                }
            }


            // currentIndex is passed through prepended pages, section drawing and appended pages
            // in worksheet order, so each page gets the next index, starting from the seed.
            int currentIndex = previewClass.PageNumberSeed;
            foreach (KeyValuePair<string, WorksheetClass> worksheetClass in previewClass.WorkbookClass.Worksheets)
            {
                bool hasInsertJalraviaPdfDocument;
                worksheetClass.Value.PrependDocumentPages(ref currentIndex, out hasInsertJalraviaPdfDocument);

                // When the worksheet's pages come from an inserted PDF, its own content sections
                // are not drawn.
                if (!hasInsertJalraviaPdfDocument)
                {
                    foreach (SectionClass sectionClass in worksheetClass.Value.ContentSections)
                    {
                        sectionClass.Draw(true, ref currentIndex);
                    }
                }

                worksheetClass.Value.AppendDocumentPages(ref currentIndex);
            }

            // Page numbering is skipped entirely when the position is "None".
            if (previewClass.PageNumberPosition != "None")
            {
                int totalPageCount = 0;                
                // startPage begins one below the seed and adds the page count of every numbered
                // worksheet, so DrawPageNumbers receives that total for each worksheet.
                int startPage = previewClass.PageNumberSeed - 1;
                WorksheetClass firstNotesWorksheetClass = null;
                foreach (KeyValuePair<string, WorksheetClass> worksheetClass in previewClass.WorkbookClass.Worksheets)
                {
                    if (worksheetClass.Value.IsPageNumberedWorksheet())
                    {
                        startPage += worksheetClass.Value.PageNumbers.PageCount;

                        // Each numbered worksheet's combined count starts as its own count. When
                        // notes are not combined, later notes sheets add their counts to the first
                        // notes sheet: "Notes" with 3 pages and "Notes1" with 2 give the first
                        // sheet a combined count of 5.
                        worksheetClass.Value.PageNumbers.PageCountCombined = worksheetClass.Value.PageNumbers.PageCount;

                        if (!previewClass.PreviewOptions.CombineNotes && worksheetClass.Value.Name.StartsWith("Notes"))
                        {
                            if (firstNotesWorksheetClass == null)
                            {
                                firstNotesWorksheetClass = worksheetClass.Value;
                            }
                            else
                            {
                                firstNotesWorksheetClass.PageNumbers.PageCountCombined += worksheetClass.Value.PageNumbers.PageCount;
                            }
                        }
                    }
                }

                foreach (KeyValuePair<string, WorksheetClass> worksheetClass in previewClass.WorkbookClass.Worksheets)
                {
                    // Page descriptions are written back into the workbook only for full previews,
                    // never for live ones.
                    if (string.IsNullOrEmpty(previewClass.LivePreviewGUID))
                    {
                        // Worksheet descriptions live in "<key>_PageNumber" names and note
                        // descriptions in "<note>PageNumber" names, without the underscore. A
                        // changed value is written with a leading apostrophe so the spreadsheet
                        // stores it as text, and RequiresRefresh is set, which holds back the PDF
                        // file in ExportAsFile until HasRefreshed.
                        if (previewClass.Workbook.Names[string.Concat(worksheetClass.Key, "_PageNumber")] != null && previewClass.Workbook.Names[string.Concat(worksheetClass.Key, "_PageNumber")].RefersToRange != null)
                        {
                            string calculatedPageDescription = worksheetClass.Value.PageNumbers.PagesDescriptionCalculated(previewClass.Localization);
                            string pageDescription = previewClass.Workbook.Names[string.Concat(worksheetClass.Key, "_PageNumber")].RefersToRange.Value?.ToString();
                            if (pageDescription != calculatedPageDescription)
                            {
                                previewClass.RequiresRefresh = true;
                                previewClass.Workbook.Names[string.Concat(worksheetClass.Key, "_PageNumber")].RefersToRange.Value = "'" + calculatedPageDescription;
                            }
                        }

                        foreach (KeyValuePair<string, PageNumberClass> pageNumberedNote in worksheetClass.Value.PageNumberedNotes)
                        {
                            if (previewClass.Workbook.Names[string.Concat(pageNumberedNote.Value.Note, "PageNumber")] != null && previewClass.Workbook.Names[string.Concat(pageNumberedNote.Value.Note, "PageNumber")].RefersToRange != null)
                            {
                                string calculatedPageDescription = pageNumberedNote.Value.PagesDescription(previewClass.Localization);
                                string pageDescription = previewClass.Workbook.Names[string.Concat(pageNumberedNote.Value.Note, "PageNumber")].RefersToRange.Value?.ToString();
                                if (pageDescription != calculatedPageDescription)
                                {
                                    previewClass.RequiresRefresh = true;
                                    previewClass.Workbook.Names[string.Concat(pageNumberedNote.Value.Note, "PageNumber")].RefersToRange.Value = "'" + calculatedPageDescription;
                                }
                            }
                        }
                    }

                    // Page numbers are drawn for every worksheet, live preview or not;
                    // totalPageCount is carried across worksheets by reference.
                    worksheetClass.Value.DrawPageNumbers(startPage, ref totalPageCount);
                }
            }

            // pageIndex walks the document's pages in the order they were added while drawing:
            // prepended or replacing inserts, content sections, continued sections, then appended
            // inserts. Every outline destination depends on that order matching.
            int pageIndex = 0;
            bool hasRemoveJalraviaPdfDocuments = false;
            foreach (KeyValuePair<string, WorksheetClass> worksheetClass in previewClass.WorkbookClass.Worksheets)
            {
                // Only the first content page of each worksheet gets the worksheet's own outline
                // entry. The flag only gates that entry; DrawWatermark runs on every page
                // regardless.
                bool showWatermark = true;

                if (worksheetClass.Value.InsertClass != null)
                {
                    // An insert placed before or instead of the worksheet gets a bold outline
                    // titled from the inserted document, and its pages are skipped. Other insert
                    // types fall through here; APPEND is handled after the sections.
                    switch (worksheetClass.Value.InsertClass.InserType)
                    {
                        case INSERT_TYPES.PREPEND:
                            previewClass.PdfDocument.Outlines.Add(worksheetClass.Value.InsertClass.PdfDocument.Info.Title, previewClass.PdfDocument.Pages[pageIndex], true, PdfOutlineStyle.Bold);
                            pageIndex += worksheetClass.Value.PageNumbers.PagesPrepended;
                            break;

                        case INSERT_TYPES.REPLACE:
                            previewClass.PdfDocument.Outlines.Add(worksheetClass.Value.InsertClass.PdfDocument.Info.Title, previewClass.PdfDocument.Pages[pageIndex], true, PdfOutlineStyle.Bold);
                            pageIndex += worksheetClass.Value.PageNumbers.PagesReplaced;
                            break;
                    }
                }

                foreach (SectionClass sectionClass in worksheetClass.Value.ContentSections)
                {
                    if (sectionClass.PdfPages.Count > 0)
                    {
                        // Bookmarks are looked up by absolute page index, so they must have been
                        // recorded with the same indexing used here.
                        Dictionary<int, List<BookmarkClass>> bookmarkedPageNumbers = sectionClass.Bookmarks.AsPageNumberDictionary();
                        foreach (PdfPage pdfPage in sectionClass.PdfPages)
                        {
                            if (string.IsNullOrEmpty(previewClass.LivePreviewGUID) && showWatermark)
                            {
                                previewClass.PdfDocument.Outlines.Add(worksheetClass.Value.FriendlyBookmarkName(), previewClass.PdfDocument.Pages[pageIndex], true, PdfOutlineStyle.Bold);
                            }
                            if (bookmarkedPageNumbers.TryGetValue(pageIndex, out List<BookmarkClass> bookmarks))
                            {
                                foreach (BookmarkClass bookmark in bookmarks)
                                {
                                    // When scrolling to a row is requested, bookmarked pages only
                                    // set ScrollToPage, where the last match wins, and no outline
                                    // is added.
                                    if(!string.IsNullOrEmpty(previewClass.ScrollToRowGUID))
                                    {
                                        previewClass.ScrollToPage = pageIndex;
                                    }
                                    else
                                    {
                                        previewClass.PdfDocument.Outlines.Add(bookmark.Bookmark, previewClass.PdfDocument.Pages[pageIndex], true, PdfOutlineStyle.Regular);
                                    }
                                }                                
                            }
                            
                            pdfPage.DrawWatermark(sectionClass.PreviewClass);

                            showWatermark = false;

                            pageIndex++;
                        }
                    }
                }

                // Continued sections get the same bookmark and watermark handling but never add
                // the worksheet outline.
                foreach (SectionClass sectionClass in worksheetClass.Value.ContentSectionsContinued)
                {
                    if (sectionClass.PdfPages.Count > 0)
                    {
                        Dictionary<int, List<BookmarkClass>> bookmarkedPageNumbers = sectionClass.Bookmarks.AsPageNumberDictionary();
                        foreach (PdfPage pdfPage in sectionClass.PdfPages)
                        {
                            if (bookmarkedPageNumbers.TryGetValue(pageIndex, out List<BookmarkClass> bookmarks))
                            {
                                foreach (BookmarkClass bookmark in bookmarks)
                                {
                                    if (!string.IsNullOrEmpty(previewClass.ScrollToRowGUID))
                                    {
                                        previewClass.ScrollToPage = pageIndex;
                                    }
                                    else
                                    {
                                        previewClass.PdfDocument.Outlines.Add(bookmark.Bookmark, previewClass.PdfDocument.Pages[pageIndex], true, PdfOutlineStyle.Regular);
                                    }
                                }
                            }
                            pdfPage.DrawWatermark(sectionClass.PreviewClass);

                            pageIndex++;
                        }
                    }
                }

                // An appended insert's outline points at the page right after the worksheet's own
                // pages.
                if (worksheetClass.Value.InsertClass != null && worksheetClass.Value.InsertClass.InserType == INSERT_TYPES.APPEND)
                {
                    previewClass.PdfDocument.Outlines.Add(worksheetClass.Value.InsertClass.PdfDocument.Info.Title, previewClass.PdfDocument.Pages[pageIndex], true, PdfOutlineStyle.Bold);
                    pageIndex += worksheetClass.Value.PageNumbers.PagesAppended;
                }
            }

            // With an export list, pages of worksheets not on it are removed, and only outlines
            // that point at section pages of listed worksheets are kept. Keys are matched with
            // List.Contains, which compares strings case-sensitively.
            if (previewClass.ExportWorksheets != null && previewClass.ExportWorksheets.Count > 0)
            {
                List<PdfOutline> outlinesToKeep = new List<PdfOutline>();

                foreach (KeyValuePair<string, WorksheetClass> worksheetClass in previewClass.WorkbookClass.Worksheets)
                {
                    if (previewClass.ExportWorksheets.Contains(worksheetClass.Key))
                    {
                        foreach (SectionClass sectionClass in worksheetClass.Value.ContentSections)
                        {
                            foreach (PdfPage pdfPage in sectionClass.PdfPages)
                            {
                                // Outlines are matched to pages by reference.
                                foreach (PdfOutline outline in previewClass.PdfDocument.Outlines)
                                {
                                    if (outline.DestinationPage == pdfPage)
                                    {
                                        outlinesToKeep.Add(outline);
                                    }
                                }
                            }
                        }

                        foreach (SectionClass sectionClass in worksheetClass.Value.ContentSectionsContinued)
                        {
                            foreach (PdfPage pdfPage in sectionClass.PdfPages)
                            {
                                foreach (PdfOutline outline in previewClass.PdfDocument.Outlines)
                                {
                                    if (outline.DestinationPage == pdfPage)
                                    {
                                        outlinesToKeep.Add(outline);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (SectionClass sectionClass in worksheetClass.Value.ContentSections)
                        {
                            foreach (PdfPage pdfPage in sectionClass.PdfPages)
                            {
                                previewClass.PdfDocument.Pages.Remove(pdfPage);
                            }
                        }

                        foreach (SectionClass sectionClass in worksheetClass.Value.ContentSectionsContinued)
                        {
                            foreach (PdfPage pdfPage in sectionClass.PdfPages)
                            {
                                previewClass.PdfDocument.Pages.Remove(pdfPage);
                            }
                        }
                    }
                }

                // Unwanted outlines are gathered first and removed afterwards, rather than while
                // the collection is being enumerated.
                List<PdfOutline> outlinesToRemove = new List<PdfOutline>();
                foreach (PdfOutline outline in previewClass.PdfDocument.Outlines)
                {
                    if (!outlinesToKeep.Contains(outline))
                    {
                        outlinesToRemove.Add(outline);
                    }
                }
                foreach (PdfOutline outline in outlinesToRemove)
                {
                    previewClass.PdfDocument.Outlines.Remove(outline);
                }
            }
            
            // An empty document is not saved and the method returns null, which ExportAsFile
            // checks before writing a file.
            if (previewClass.PdfDocument.PageCount > 0)
            {
                memoryStream = new MemoryStream();
                previewClass.PdfDocument.Info.Creator = "Jalravia";
                previewClass.PdfDocument.Save(memoryStream, false);
            }

            previewClass.Workbook.ReleaseLock();

            return memoryStream;
        }

        public static void ExportAsFile(this PreviewClass previewClass)
        {
            // Always renders through ExportAsPdfStream first, even for XHTML, so page descriptions
            // are checked and written back. The PDF file is written only when a stream exists and
            // either no refresh is pending or one has already happened; disposing a null stream in
            // a using block is allowed.
            using (Stream stream = previewClass.ExportAsPdfStream())
            {
                switch (previewClass.Export)
                {
                    case EXPORTS.PDF:                        
                        if ((!previewClass.RequiresRefresh || previewClass.HasRefreshed ) && stream != null)
                        {
                            previewClass.ExportAsPdfFile(stream);
                        }
                        break;

                    case EXPORTS.XHTML:
                        // The XHTML export does not use the rendered stream.
                        previewClass.XBRLClass.ExportAsXhtmlFile();
                        break;
                }
            }
        }

        // Brushes

        internal static XBrush BrushForColor(this PreviewClass previewClass, string color)
        {
            // Returns the cached brush for this colour string, and creates and caches one on first
            // use.
            if (previewClass.Brushes.TryGetValue(color, out XBrush brush))
            {
                return brush;
            }

            return previewClass.CreateBrushForColor(color);
        }

        internal static XBrush CreateBrushForColor(this PreviewClass previewClass, string color)
        {
            // Adds to the cache without looking for an existing entry, so it is reached through
            // BrushForColor after a failed lookup.
            XBrush brush = new XSolidBrush(XColor.FromArgb(System.Drawing.ColorTranslator.FromHtml(color).ToArgb()));
            previewClass.Brushes.Add(color, brush);
            return brush;
        }

        // Pens

        internal static XPen PenForBorder(this PreviewClass previewClass, double zoom, XColor color, BorderWeight borderWeight)
        {
            // The pen width is the border weight's PenWidth scaled by zoom, so a weight with
            // PenWidth 1 at zoom 1.5 gives a 1.5-point pen. A new pen is made on each call.
            return new XPen(color, (borderWeight.PenWidth()) * zoom);
        }

        internal static XPen PenForBorder(this PreviewClass previewClass, double zoom, System.Drawing.Color color, BorderWeight borderWeight)
        {
            // Converts a System.Drawing colour through its ARGB value and reuses the XColor
            // overload.
            return previewClass.PenForBorder(zoom, XColor.FromArgb(color.ToArgb()), borderWeight);
        }

        public static XFont FontWithStyle(this PreviewClass previewClass, XFont baseFont, string formatting)
        {
            // Recognises exactly "BOLD", "BOLD_ITALIC" and "ITALIC"; any other value, including
            // null, gives regular. Only the family name and size come from baseFont, so any style
            // it already had is replaced.
            XFontStyleEx fontStyle = XFontStyleEx.Regular;
            switch (formatting)
            {
                case "BOLD":
                    fontStyle = XFontStyleEx.Bold;
                    break;

                case "BOLD_ITALIC":
                    fontStyle = XFontStyleEx.BoldItalic;
                    break;

                case "ITALIC":
                    fontStyle = XFontStyleEx.Italic;
                    break;

                default:
                    break;
            }

            return new XFont(baseFont.FontFamily.Name, baseFont.Size, fontStyle);
        }

        internal static bool ShouldGetChapters(this PreviewClass previewClass)
        {
            // True only for PROPORTIONED and NON_DW_PREVIEW previews.
            switch (previewClass.PreviewType)
            {
                case PREVIEWS.PROPORTIONED:
                case PREVIEWS.NON_DW_PREVIEW:
                    return true;
            }

            return false;
        }

        internal static bool ShouldCheckOulineLevel(this PreviewClass previewClass)
        {
            // True for the same preview types as ShouldGetChapters.
            switch (previewClass.PreviewType)
            {
                case PREVIEWS.PROPORTIONED:
                case PREVIEWS.NON_DW_PREVIEW:
                    return true;
            }

            return false;
        }
    }
}
