/*
 * Copies one worksheet onto another and rebuilds a workbook's "Index" sheet from its worksheets.
 * CopyWorksheetContents replaces the destination's cells, margins, outline settings and names with
 * the source's, then copies each row's outline state and each column's width.
 * RecreateWorkbookIndexSheet finds the index heading, deletes everything below it, optionally
 * writes an intro sentence, and then calls AppendToIndex once per listed sheet. The five
 * management sheets are held back and listed last under their own bold heading. AppendToIndex
 * shares a row cursor and an empty-line flag with its caller by ref, so each call writes where the
 * previous one stopped.
 */
using System;
using System.Collections.Generic;
using DormeVik.Classes;
using DormeVik.Extensions;
using SpreadsheetGear;
using Color = SpreadsheetGear.Color;

namespace DormeVik.ToolClasses
{
    public partial class SpreadTools
    {

        /// <summary>
        /// Does nothing unless both sheets are non-null. The destination is unprotected with an
        /// empty password, cleared and unmerged before the paste, so nothing from its old layout
        /// survives outside the pasted area and old merged blocks do not overlap the new cells.
        /// </summary>
        public static void CopyWorksheetContents(IWorksheet sourceWorksheet, IWorksheet destinationWorkSheet )
        {
            if (sourceWorksheet != null && destinationWorkSheet != null)
            {
                destinationWorkSheet.Unprotect(string.Empty);
                destinationWorkSheet.Cells.Clear();
                destinationWorkSheet.Cells.UnMerge();

                // Pastes the whole used range of the source with all paste types, anchored at the
                // destination's top-left cell A1.
                sourceWorksheet.UsedRange.Copy(destinationWorkSheet.Cells[0,0],PasteType.All, PasteOperation.None, false, false);
                destinationWorkSheet.PageSetup.TopMargin = sourceWorksheet.PageSetup.TopMargin;
                destinationWorkSheet.PageSetup.LeftMargin = sourceWorksheet.PageSetup.LeftMargin;
                destinationWorkSheet.PageSetup.RightMargin = sourceWorksheet.PageSetup.RightMargin;
                destinationWorkSheet.PageSetup.BottomMargin = sourceWorksheet.PageSetup.BottomMargin;
                destinationWorkSheet.PageSetup.HeaderMargin = sourceWorksheet.PageSetup.HeaderMargin;
                destinationWorkSheet.PageSetup.FooterMargin = sourceWorksheet.PageSetup.FooterMargin;
                destinationWorkSheet.Outline.SummaryColumn = sourceWorksheet.Outline.SummaryColumn;
                destinationWorkSheet.Outline.SummaryRow = sourceWorksheet.Outline.SummaryRow;
                // Gridlines and headings are always hidden on the destination, whatever the source
                // shows.
                destinationWorkSheet.WindowInfo.DisplayGridlines = false;
                destinationWorkSheet.WindowInfo.DisplayHeadings = false;

                // The count is read once and Names[0] is deleted each time, because every delete
                // moves the remaining names down one index. With three names, index 0 is deleted
                // three times; deleting by i would skip every other name.
                int j = destinationWorkSheet.Names.Count;
                for (int i = 0; i < j; i++)
                {
                    destinationWorkSheet.Names[0].Delete();
                }

                // Workbook-level names in the destination workbook whose range lies on a sheet
                // with the source sheet's name are collected first and deleted in a second loop,
                // so the collection is not changed while foreach is enumerating it. Names with no
                // range, such as constants, are skipped.
                List<string> deleteList = new List<string>();
                j = destinationWorkSheet.Workbook.Names.Count;
                foreach (IName someName in destinationWorkSheet.Workbook.Names)
                {
                    if (someName.RefersToRange != null)
                    {
                        if (someName.RefersToRange.Worksheet.Name == sourceWorksheet.Name)
                        {
                            deleteList.Add(someName.Name);
                        }
                    }
                }
                foreach (string someName in deleteList)
                {
                    destinationWorkSheet.Workbook.Names[someName].Delete();
                }

                // Sheet-level names of the source are re-added to the destination using each
                // name's RefersTo text.
                for (int i = 0; i < sourceWorksheet.Names.Count; i++)
                {
                    IName newName = sourceWorksheet.Names[i];
                    destinationWorkSheet.Names.Add(newName.Name, newName.RefersTo);
                }

                // Only the source workbook's names whose range lies on the source sheet are added
                // to the destination workbook. Matching names were deleted above, so this step
                // rebuilds that set rather than adding to it.
                for (int i = 0; i < sourceWorksheet.Workbook.Names.Count ; i++)
                {
                    IName newName = sourceWorksheet.Workbook.Names[i];
                    if (newName.RefersToRange != null)
                    {
                        if (newName.RefersToRange.Worksheet.Name == sourceWorksheet.Name)
                        {
                            destinationWorkSheet.Workbook.Names.Add(newName.Name, newName.RefersTo);
                        }
                    }
                }

                // Rows are walked by index from 0 up to the source used range's row count, copying
                // outline level and ShowDetail. An exception for one row is ignored and the loop
                // moves to the next row.
                for (int i = 0; i < sourceWorksheet.UsedRange.RowCount; i++)
                {
                    try
                    {
                        destinationWorkSheet.Cells[i, 0].EntireRow.OutlineLevel = sourceWorksheet.Cells[i, 0].EntireRow.OutlineLevel;
                        destinationWorkSheet.Cells[i, 0].EntireRow.ShowDetail = sourceWorksheet.Cells[i, 0].EntireRow.ShowDetail;
                    }
                    catch (Exception)
                    {
                    }
                }

                // Columns copy outline level and width with no try block, so an exception here
                // ends the whole copy.
                for (int i = 0; i < sourceWorksheet.UsedRange.ColumnCount; i++)
                {
                    destinationWorkSheet.Cells[0, i].EntireColumn.OutlineLevel = sourceWorksheet.Cells[0, i].EntireColumn.OutlineLevel;
                    destinationWorkSheet.Cells[0, i].EntireColumn.ColumnWidth = sourceWorksheet.Cells[0, i].EntireColumn.ColumnWidth;
                }
            }
        }

        /// <summary>
        /// Rebuilds the rows below the index heading on the sheet named "Index": an optional intro
        /// sentence, one row per listed sheet, and a management accounts section. It then sets
        /// fonts, the number format, fill colour and unlocked cells, and runs conditional
        /// formatting. The workbook name picks Afrikaans or English text.
        /// </summary>
        public static void RecreateWorkbookIndexSheet(IWorkbook workbook, bool guidColumnEnabled, string entityType,
            string numberFormat, EnumsClass.SPREAD_TYPES spreadType, bool conditionalFormattingEnabled,
            string conditionalColour)
        {
            // Default layout: flags in column A (index 0), descriptions in column 2, page numbers
            // in column 4. With the GUID column enabled, all three move right by one: B/1, 3 and
            // 5. The letter must match the index because AppendToIndex puts it into formula text.
            string autoNumbersColumnLetter = "A";
            int autoNumbersColumn = 0;
            int descriptionColumn = 2;
            int pageNumberColumn = 4;
            

            if (guidColumnEnabled)
            {
                autoNumbersColumnLetter = "B";
                autoNumbersColumn = autoNumbersColumn + 1;
                descriptionColumn = descriptionColumn + 1;
                pageNumberColumn++;
            }
            
            // A workbook name containing "afrikaans" in any case selects the Afrikaans headings
            // and sentences.
            bool afrikaans = workbook.Name.Contains("afrikaans",StringComparison.CurrentCultureIgnoreCase);

            IWorksheet indexSheet = workbook.Worksheets["Index"];
            // If no heading is found in the scan below, the cleared block and the font formatting
            // both start from the default row 11.
            int firstLineAfterIndex = 11;
            if (indexSheet != null)
            {
                // Light blue fill without the GUID column, grey with it. The same colour is used
                // for every flag cell.
                Color someColour = guidColumnEnabled == false ? Color.FromArgb(198, 217, 241) : Color.FromArgb(191, 191, 191);

                if (guidColumnEnabled)
                {
                    indexSheet.Cells[0, autoNumbersColumn].Value = 0;
                }

                string indexText = "INDEX";
                string indexText2 = "INDEX";
                if (afrikaans)
                {
                    indexText = "INDEKS";
                    indexText2 = "INHOUDSOPGAWE";
                }

                // Checks rows 0 to 19 of the description column and stops at the first cell whose
                // upper-cased text equals either heading word. Example: a heading at row 6 sets
                // both markers to 6, clearing starts at row 7 and the next entry goes at row 8.
                int bottomOfIndex = 11;
                for (int i = 0; i < 20; i++)
                {
                    if (indexSheet.Cells[i, descriptionColumn].Value != null)
                    {
                        if (indexSheet.Cells[i, descriptionColumn].Value.ToString().ToUpper() == indexText ||
                            indexSheet.Cells[i, descriptionColumn].Value.ToString().ToUpper() == indexText2)
                        {
                            if (afrikaans)
                            {
                                indexSheet.Cells[i, descriptionColumn].Value = "Inhoudsopgawe";
                            }

                            bottomOfIndex = i;
                            firstLineAfterIndex = i;
                            break;
                        }
                    }
                }

                // Deletes whole columns G onward. It then deletes the block from the row below the
                // heading to row 1000, columns A or B through G, shifting cells up, which wipes
                // the previous index entries. The cursor then moves past one blank row.
                indexSheet.Cells[0, 6, 0, 1000].EntireColumn.Delete();
                indexSheet.Cells[bottomOfIndex + 1, guidColumnEnabled ? 1 : 0, 1000, 6].Delete(DeleteShiftDirection.Up);
                bottomOfIndex++; bottomOfIndex++;

                // The intro sentence is written only when the GUID column is off. Text starting
                // with "=" is formula text built from workbook names such as Consoli,
                // AccountingPeriod and ShareHolder2, so its wording follows those values. An
                // entity type that is not listed falls to the default case.
                if (!guidColumnEnabled)
                {
                    if (afrikaans)
                    {
                        switch (entityType)
                        {
                            case "Body Corporate":
                                indexSheet.Cells[bottomOfIndex, descriptionColumn].Value =
                                    "Die verslae en state wat hier onder uiteengesit word, omvat die finansiële jaarstate wat voorgelê is aan die aandeelhouer:";
                                break;
                            case "Close Corporation":
                                indexSheet.Cells[bottomOfIndex, descriptionColumn].Value =
                                    "=\"Onderstaande verslae en state omvat die \"&IF(Consoli=1,\"gekonsolideerde state \",\"\")&IF(AccountingPeriod=12, \"finansiële jaarstate\", \"finansiële state\")&\" voorgelê aan die \"&IF(ShareHolder2=\"\", \"lid:\", \"lede:\")";
                                break;
                            case "Partnership":
                                indexSheet.Cells[bottomOfIndex, descriptionColumn].Value =
                                    "Die verslae en state wat hier onder uiteengesit word, omvat die finansiële jaarstate wat voorgelê is aan die vennote:";
                                break;
                            case "Proprietary Limited":
                                indexSheet.Cells[bottomOfIndex, descriptionColumn].Value =
                                    "=\"Onderstaande verslae en state omvat die \"&IF(Consoli=1,\"gekonsolideerde state \",\"\")&IF(AccountingPeriod=12, \"finansiële jaarstate\", \"finansiële state\")&\" voorgelê aan die \"&IF(ShareHolder2=\"\", \"aandeelhouer:\", \"aandeelhouers:\")";
                                break;
                            case "Sole Proprietor":
                                indexSheet.Cells[bottomOfIndex, descriptionColumn].Value =
                                    "Die verslae en state wat hier onder uiteengesit word, omvat die finansiële jaarstate wat voorgelê is aan die eienaar:";
                                break;
                            case "Trust":
                                indexSheet.Cells[bottomOfIndex, descriptionColumn].Value =
                                    "=\"Onderstaande verslae en state omvat die \"&IF(Consoli=1,\"gekonsolideerde state \",\"\")&IF(AccountingPeriod=12, \"finansiële jaarstate\", \"finansiële state\")&\" voorgelê aan die \"&IF(ShareHolder2=\"\", \"trustee:\", \"trustees:\")";
                                break;
                            default:
                                indexSheet.Cells[bottomOfIndex, descriptionColumn].Value =
                                    "=\"Onderstaande verslae en state omvat die finansiële jaarstate voorgelê aan die eienaar(s):";
                                break;
                        }
                        
                    }
                    else
                    {
                        // English versions of the same intro sentences, chosen by the same
                        // entity-type strings; the match is exact and case-sensitive.
                        switch (entityType)
                        {
                            case "Body Corporate":
                                indexSheet.Cells[bottomOfIndex, descriptionColumn].Value =
                                    "=\"The reports and statements set out below comprise the \"&IF(Consoli=1,\"consolidated \",\"\")&IF(AccountingPeriod=12, \"annual financial\", \"financial\")&\" statements presented by the Trustees to the section owners:\"";

                                break;
                            case "Close Corporation":
                                indexSheet.Cells[bottomOfIndex, descriptionColumn].Value =
                                    "=\"The reports and statements set out below comprise the \"&IF(Consoli=1,\"consolidated \",\"\")&IF(AccountingPeriod=12, \"annual financial\", \"financial\")&\" statements presented to the \"&IF(ShareHolder2=\"\", \"member:\", \"members:\")";
                                break;
                            case "Partnership":
                                indexSheet.Cells[bottomOfIndex, descriptionColumn].Value =
                                    "The reports and statements set out below comprise the annual financial statements presented to the partners:";
                                break;
                            case "Proprietary Limited":
                                indexSheet.Cells[bottomOfIndex, descriptionColumn].Value =
                                    "=\"The reports and statements set out below comprise the \"&IF(Consoli=1,\"consolidated \",\"\")&IF(AccountingPeriod=12, \"annual financial\", \"financial\")&\" statements presented to the \"&IF(ShareHolder2=\"\", \"shareholder:\", \"shareholders:\")";
                                break;
                            case "Sole Proprietor":
                                indexSheet.Cells[bottomOfIndex, descriptionColumn].Value =
                                    "=\"The reports and statements set out below comprise the\"&IF(Consoli=1,\"Consolidated \",\"\")&IF(AND(AccountingPeriod=12, ManagementAccounts=0),\" annual financial\", \"\")&IF(AND(AccountingPeriod<>12, ManagementAccounts=0),\" financial\", \"\")&IF(ManagementAccounts=1, \" management\", \"\")&\" statements presented to the proprietor:\"";
                                break;
                            case "Trust":
                                indexSheet.Cells[bottomOfIndex, descriptionColumn].Value =
                                    "=\"The reports and statements set out below comprise the annual financial statements presented to the \"&IF(Director2=\"\", \"trustee:\", \"trustees:\")";
                                break;
                            default:
                                indexSheet.Cells[bottomOfIndex, descriptionColumn].Value =
                                    "=\"The reports and statements set out below comprise the annual financial statements presented to the owner(s):";
                                break;
                        }

                    }

                    // Merges the intro cell through the page-number column so the long sentence
                    // has room, merging only if it is not already merged. The flag cells on this
                    // row and the next are set to "1". The text is wrapped and the row height
                    // autofitted, and the cursor then skips a blank row.
                    if (!indexSheet.Cells[bottomOfIndex, descriptionColumn, bottomOfIndex, pageNumberColumn].MergeCells)
                    {
                        indexSheet.Cells[bottomOfIndex, descriptionColumn, bottomOfIndex, pageNumberColumn].Merge();
                    }
                    indexSheet.Cells[bottomOfIndex, autoNumbersColumn].Value = "1";
                    indexSheet.Cells[bottomOfIndex + 1, autoNumbersColumn].Value = "1";
                    indexSheet.Cells[bottomOfIndex, descriptionColumn].WrapText = true;
                    indexSheet.Cells[bottomOfIndex, descriptionColumn].EntireRow.AutoFit();
                    bottomOfIndex++; bottomOfIndex++;
                }

                // annualAFS is passed to AppendToIndex as its empty-line flag. Starting as true,
                // every entry is followed by a blank row until the detailedis sheet switches it
                // off. Hidden names are compared against lower-cased sheet names. "index" is
                // hidden only without the GUID column, so with GUID on, the Index sheet gets its
                // own row.
                bool annualAFS = true;
                List<string> hiddenFromIndex = new List<string>();
                if (!guidColumnEnabled)
                {
                    hiddenFromIndex.Add("index");
                }
                hiddenFromIndex.Add("checklist");
                hiddenFromIndex.Add("cover");
                hiddenFromIndex.Add("status");

                hiddenFromIndex.Add("codata");
                hiddenFromIndex.Add("findata");
                hiddenFromIndex.Add("linkdata");
                hiddenFromIndex.Add("vardata");
                hiddenFromIndex.Add("notes2");
                hiddenFromIndex.Add("notes3");
                hiddenFromIndex.Add("notes4");
                hiddenFromIndex.Add("notes5");
                hiddenFromIndex.Add("notes6");
                hiddenFromIndex.Add("notes7");
                hiddenFromIndex.Add("notes8");
                hiddenFromIndex.Add("notes9");
                hiddenFromIndex.Add("notes10");

                hiddenFromIndex.Add("newifrs");
                hiddenFromIndex.Add("smartdocs");


                // These five names are matched exactly and case-sensitively. All other sheets are
                // appended in workbook order; these are kept in a list and appended after them.
                List<string> managementSheetNames = new List<string>();
                foreach (IWorksheet ws in workbook.Worksheets)
                {
                    string wsNameLower = ws.Name;
                    if (wsNameLower == "MSoFP" || wsNameLower == "MSoCIBudget" || wsNameLower == "MSoCIPrior" || wsNameLower == "MDetailedISBudget" || wsNameLower == "MDetailedISPrior")
                    {
                        //Add the Manager Account Shets to a special set when appending to the index
                        managementSheetNames.Add(ws.Name);
                    }
                    else
                    {
                        AppendToIndex(workbook, indexSheet, ws, hiddenFromIndex, someColour, entityType,
                            autoNumbersColumnLetter, autoNumbersColumn, descriptionColumn, pageNumberColumn,
                            guidColumnEnabled, afrikaans, ref annualAFS, ref bottomOfIndex);
                    }
                }

                // The management section starts one row down with a bold English heading, followed
                // by one blank row before its entries.
                if (managementSheetNames.Count > 0)
                {
                    bottomOfIndex++;
                    indexSheet.Cells[bottomOfIndex, descriptionColumn].Value = "Management accounts";
                    indexSheet.Cells[bottomOfIndex, descriptionColumn].Font.Bold = true;
                    bottomOfIndex++; bottomOfIndex++;
                    foreach (string managementSheetName in managementSheetNames)
                    {
                        AppendToIndex(workbook, indexSheet, workbook.Worksheets[managementSheetName], hiddenFromIndex, someColour, entityType,
                            autoNumbersColumnLetter, autoNumbersColumn, descriptionColumn, pageNumberColumn,
                            guidColumnEnabled, afrikaans, ref annualAFS, ref bottomOfIndex);
                    }
                }

                // Sets 10pt font from the row after the heading to the end of the used range,
                // starting at column 1, then 8pt and the caller's number format on the flag
                // column. Math.Max keeps the end row at least at the start row. Example: used
                // range from row 0 with 40 rows ends at row 40.
                indexSheet.Cells[firstLineAfterIndex + 1, 1, Math.Max(firstLineAfterIndex + 1, indexSheet.UsedRange.Row + indexSheet.UsedRange.RowCount), Math.Max(1, indexSheet.UsedRange.Column + indexSheet.UsedRange.ColumnCount)].Font.Size = 10.0;
                indexSheet.Cells[firstLineAfterIndex + 1, autoNumbersColumn, Math.Max(firstLineAfterIndex + 1, indexSheet.UsedRange.Row + indexSheet.UsedRange.RowCount), autoNumbersColumn].Font.Size = 8.0;
                indexSheet.Cells[firstLineAfterIndex + 1, autoNumbersColumn, Math.Max(firstLineAfterIndex + 1, indexSheet.UsedRange.Row + indexSheet.UsedRange.RowCount), autoNumbersColumn].NumberFormat = numberFormat;

                // Fills the flag column from the top of the sheet down to the final cursor row,
                // then unlocks every used cell before conditional formatting is applied.
                indexSheet.Cells[0, autoNumbersColumn, bottomOfIndex, autoNumbersColumn].Interior.Color = someColour;
                indexSheet.UsedRange.Cells.Locked = false;

                DoConditionalFormatting(indexSheet, spreadType, true, conditionalFormattingEnabled, conditionalColour, true, guidColumnEnabled);
            }
        }

        /// <summary>
        /// Writes one index row for ws unless its lower-cased name is in hiddenFromIndex. row is
        /// the shared cursor and ends past the written row. addEmptyLine decides whether a blank
        /// row follows each entry.
        /// </summary>
        private static void AppendToIndex(IWorkbook workbook, IWorksheet indexSheet, IWorksheet ws, List<string>hiddenFromIndex, Color someColour, string entityType, string autoNumbersColumnLetter,
            int autoNumbersColumn, int descriptionColumn, int pageNumberColumn,
            bool guidColumnEnabled, bool afrikaans, ref bool addEmptyLine, ref int row)
        {
            if (!hiddenFromIndex.Contains(ws.Name.ToLower()))
            {
                //If we have reached the supplementary information section, output the required text for it above the first supplementary heading
                if (ws.Name.ToLower() == "detailedis")
                {
                    // Reaching the detailedis sheet turns the shared flag off before anything is
                    // written, so the supplementary header and every entry after it are packed
                    // with no blank rows.
                    addEmptyLine = false;

                    if (afrikaans)
                    {
                        indexSheet.Cells[row, descriptionColumn].Value =
                            "=IF(ReportAudit_Display=1,\"Die bykomende inligting voorgelê vorm nie deel van die finansiële jaarstate nie en is nie geoudit nie:\", \"Bykomende inligting:\")";
                    }
                    else if (guidColumnEnabled)
                    {
                        indexSheet.Cells[row, descriptionColumn].Value =
                            "=IF(ReportAudit_Display=1,\"The supplementary information presented does not form part of the \"&IF(Consoli=1,\"Consolidated and separate \",\"\") & IF(AND(AnnualAFS = \"1\", AccountingPeriod = 12), \"Annual \", \"\") & IF(ManagementAccounts = 1, \"Management\", \"Financial\") & \" Statements and is unaudited:\", \"Supplementary information:\")";
                    }
                    else
                    {
                        indexSheet.Cells[row, descriptionColumn].Value =
                            "=IF(ReportAudit_Display=1,\"The supplementary information presented does not form part of the \"&IF(Consoli=1,\"consolidated \",\"\")&IF(AND(AccountingPeriod=12, ManagementAccounts=0),\"annual financial\", \"\")&IF(AND(AccountingPeriod<>12, ManagementAccounts=0),\"financial\", \"\")&IF(ManagementAccounts=1, \"management\", \"\")&\" statements and is unaudited:\", \"Supplementary information:\")";
                    }

                    // The header text spans the description column and the one to its right.
                    if (!indexSheet.Cells[row, descriptionColumn, row, descriptionColumn + 1].MergeCells)
                    {
                        indexSheet.Cells[row, descriptionColumn, row, descriptionColumn + 1].Merge();
                    }

                    // The Supplementary_Display name is deleted if present and then re-added,
                    // pointing at the header's flag cell on the index sheet.
                    if (workbook.Names["Supplementary_Display"] != null)
                    {
                        workbook.Names["Supplementary_Display"].Delete();
                    }
                    workbook.Names.Add("Supplementary_Display", "=" + indexSheet.Name + "!" + indexSheet.Cells[row, autoNumbersColumn].Address);

                    // row + 2 is the 1-based row just below the header, so the sum covers the ten
                    // rows after it. ABS(SIGN(...)) gives 1 for any nonzero total, positive or
                    // negative, and 0 for zero. Example: a header at row 20 sums rows 22 to 31.
                    indexSheet.Cells[row, autoNumbersColumn].Value = "=ABS(SIGN(SUM(" + autoNumbersColumnLetter + (row + 2) + ":A" + (row + 11) + ")))";
                    indexSheet.Cells[row, descriptionColumn].WrapText = true;
                    indexSheet.Cells[row, descriptionColumn].EntireRow.AutoFit();

                    row++;
                    if (addEmptyLine)
                    {
                        row++;
                    }
                }

                // Each entry's description is merged with the next column; the page-number cell is
                // left separate and centred.
                if (!indexSheet.Cells[row, descriptionColumn, row, descriptionColumn + 1].MergeCells)
                {
                    indexSheet.Cells[row, descriptionColumn, row, descriptionColumn + 1].Merge();
                }

                indexSheet.Cells[row, descriptionColumn].HorizontalAlignment = HAlign.Left;
                indexSheet.Cells[row, pageNumberColumn].HorizontalAlignment = HAlign.Center;

                // Three names are deleted if present and re-added for each sheet: <sheet>_Display
                // points at the flag cell, _Name at the description and _Pagenumber at the page
                // cell. Example: sheet SoFP at row 14 without GUID gets SoFP_Display pointing at
                // Index cell A15.
                if (workbook.Names[ws.Name + "_Display"] != null)
                {
                    workbook.Names[ws.Name + "_Display"].Delete();
                }
                workbook.Names.Add(ws.Name + "_Display", "=" + indexSheet.Name + "!" + indexSheet.Cells[row, autoNumbersColumn].Address);

                if (workbook.Names[ws.Name + "_Name"] != null)
                {
                    workbook.Names[ws.Name + "_Name"].Delete();
                }
                workbook.Names.Add(ws.Name + "_Name", "=" + indexSheet.Name + "!" + indexSheet.Cells[row, descriptionColumn].Address);

                if (workbook.Names[ws.Name + "_Pagenumber"] != null)
                {
                    workbook.Names[ws.Name + "_Pagenumber"].Delete();
                }
                workbook.Names.Add(ws.Name + "_Pagenumber", "=" + indexSheet.Name + "!" + indexSheet.Cells[row, pageNumberColumn].Address);

                // The flag is "1" only for visible sheets; hidden and very hidden sheets get "0".
                indexSheet.Cells[row, autoNumbersColumn].Value = ws.Visible == SheetVisibility.Visible ? "1" : "0";
                indexSheet.Cells[row, autoNumbersColumn].Interior.Color = someColour;

                //Do not have a display name for the index if it has GUID's ENabled - just set the value to 0
                if (guidColumnEnabled && ws.Name == "Index")
                {
                    workbook.Names[ws.Name + "_Display"].Delete();
                    indexSheet.Cells[row, autoNumbersColumn].Value = "0";
                }

                // row + 1 is this entry's 1-based row, so the next row's flag mirrors it: 1 when
                // this flag equals 1, otherwise 0. Example: at row 14 without GUID, cell A16 gets
                // =IF(A15 <> 1, 0, 1).
                indexSheet.Cells[row + 1, autoNumbersColumn].Value = "=IF(" + autoNumbersColumnLetter + (row + 1) +
                                                                     " <> 1, 0, 1)";
                indexSheet.Cells[row + 1, autoNumbersColumn].Interior.Color = someColour;
                // Text beginning with "=" is set through Formula and anything else through Value.
                // Any exception while writing, including a null description throwing from
                // StartsWith, is ignored, so the row still gets its page placeholder.
                string description = IndexDescriptionForSheet(entityType, ws.Name, afrikaans, guidColumnEnabled);
                try
                {
                    if (description.StartsWith("="))
                    {
                        indexSheet.Cells[row, descriptionColumn].Formula = description;
                    }
                    else
                    {
                        indexSheet.Cells[row, descriptionColumn].Value = description;
                    }
                }
                catch
                {
                }

                // The page cell gets placeholder text. The cursor moves down one row, plus one
                // blank row while the empty-line flag is still on.
                indexSheet.Cells[row, pageNumberColumn].Value = "preview to update";
                row++;
                if (addEmptyLine)
                {
                    row++;
                }
            }
        }


    }
}
