/*
 * Writes company officers, shareholders and single labelled values into a data worksheet of a
 * SpreadsheetGear workbook, and defines workbook names that point at the written cells so formulas
 * elsewhere can refer to them by name. The Set* methods take rowIndex by ref. Each writes a block
 * with labels in column index 1 and values from column index 2 onward, then moves rowIndex past
 * the block, so callers can chain them down the sheet. Officer and shareholder data comes from the
 * static collections on DXD.COLLECTIONS, and the company's entity type decides which collection
 * fills the director block. LoadSmartDocs and LoadLinkData rebuild hidden SmartDocs and LinkData
 * sheets. While they run, workbook calculation is switched to manual, and the previous mode is
 * restored afterward.
 */
using DormeVik.Extensions;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
    #nullable enable

namespace DormeVik.ToolClasses
{
    public partial class SpreadTools
    {

        #region SETTERS AND AUTHORISED OFFICERS

        /// <summary>
        /// Writes a six-row director block starting at rowIndex, with one column per person. It
        /// first defines named cells for 20 slots, whether or not that many people exist. The name
        /// formulas always reference the sheet called CoData, so the names line up with the written
        /// cells only when worksheet is that sheet.
        /// </summary>
        public static void SetDirectors(Classes.Arguments.LoadCoDataArgs loadCoDataArgs, SpreadsheetGear.IWorkbook workbook, SpreadsheetGear.IWorksheet worksheet, SpreadsheetGear.Advanced.Cells.IValues worksheetValues, ref int rowIndex)
        {


            #region DIRECTORS

            // Slot n uses column index n + 1, so slot 1 sits in column index 2, next to the labels
            // in column index 1, and slot 20 in column index 21.
            for (int directorCounter = 1; directorCounter <= 20; directorCounter++)
            {
                // Any existing name is removed first, so the new definition points at the current
                // rowIndex rather than the block's previous position.
                if (workbook.Names["Director" + directorCounter.ToString()] is not null)
                    workbook.Names["Director" + directorCounter.ToString()].Delete();

                if (workbook.Names["Director" + directorCounter.ToString() + "DateAppointed"] is not null)
                    workbook.Names["Director" + directorCounter.ToString() + "DateAppointed"].Delete();

                if (workbook.Names["Director" + directorCounter.ToString() + "DateResigned"] is not null)
                    workbook.Names["Director" + directorCounter.ToString() + "DateResigned"].Delete();

                if (workbook.Names["Director" + directorCounter.ToString() + "Gender"] is not null)
                    workbook.Names["Director" + directorCounter.ToString() + "Gender"].Delete();

                if (workbook.Names["Director" + directorCounter.ToString() + "Nationality"] is not null)
                    workbook.Names["Director" + directorCounter.ToString() + "Nationality"].Delete();

                if (workbook.Names["Director" + directorCounter.ToString() + "Email"] is not null)
                    workbook.Names["Director" + directorCounter.ToString() + "Email"].Delete();


                // Each slot gets six names, one per row of the block. For example, with rowIndex
                // 10 and directorCounter 3, Director3 refers to row 10, column index 4, and
                // Director3DateResigned refers to row 12 of the same column.
                workbook.Names.Add("Director" + directorCounter.ToString(), "=CoData!" + worksheet.Cells[rowIndex, directorCounter + 1].Address);
                workbook.Names.Add("Director" + directorCounter.ToString() + "DateAppointed", "=CoData!" + worksheet.Cells[rowIndex + 1, directorCounter + 1].Address);
                workbook.Names.Add("Director" + directorCounter.ToString() + "DateResigned", "=CoData!" + worksheet.Cells[rowIndex + 2, directorCounter + 1].Address);
                workbook.Names.Add("Director" + directorCounter.ToString() + "Gender", "=CoData!" + worksheet.Cells[rowIndex + 3, directorCounter + 1].Address);
                workbook.Names.Add("Director" + directorCounter.ToString() + "Nationality", "=CoData!" + worksheet.Cells[rowIndex + 4, directorCounter + 1].Address);
                workbook.Names.Add("Director" + directorCounter.ToString() + "Email", "=CoData!" + worksheet.Cells[rowIndex + 5, directorCounter + 1].Address);

            }

            #endregion

            // The six row labels go in column index 1, in the same order as the named rows defined
            // above.
            worksheetValues.SetText(rowIndex, 1, "Directors");
            worksheetValues.SetText(rowIndex + 1, 1, "Date Appointed");
            worksheetValues.SetText(rowIndex + 2, 1, "Date Resigned");
            worksheetValues.SetText(rowIndex + 3, 1, "Gender");
            worksheetValues.SetText(rowIndex + 4, 1, "Nationality");
            worksheetValues.SetText(rowIndex + 5, 1, "Email");


            string entityType = loadCoDataArgs.CompanySettings.EntityType;

            // For these entity types the director block lists the shareholders. The
            // ShareholderItem overload of SetDirector writes no appointment or resignation dates,
            // so those two rows stay empty.
            if (entityType == "Body Corporate"
             || entityType == "Close Corporation"
             || entityType == "Partnership"
             || entityType == "Sole Proprietor")
            {


                // shareholders
                int directorCounter = 1;

                // Shareholder n goes to slot n. No limit of 20 is enforced, so items past the
                // twentieth are written to cells that no name refers to.
                foreach (var shareholder in DXD.COLLECTIONS.ShareholderCollection.Items)
                {
                    SetDirector(workbook, worksheet, worksheetValues, shareholder, directorCounter, rowIndex);
                    directorCounter += 1;
                }
            }
            else
            {

                // Resigned directors are held back here so that every current director takes the
                // lowest slots, and resigned ones follow after them.
                var previousDirectors = new List<DranoVex.Views.DirectorItem>();

                int directorCounter = 1;

                // current directors
                foreach (var director in DXD.COLLECTIONS.DirectorCollection.Items)
                {
                    if (director.DateResigned.HasValue)
                        previousDirectors.Add(director);
                    else
                    {
                        SetDirector(workbook, worksheet, worksheetValues, director, directorCounter, rowIndex);
                        directorCounter += 1;
                    }
                }

                // Resigned directors never start before slot 3. For example, with one current
                // director the counter is 2, it is raised to 3, slot 2 stays blank, and the first
                // resigned director becomes Director3. With four current directors the counter is
                // 5 and is left unchanged.
                if (directorCounter < 3)
                    directorCounter = 3;

                // resigned directors
                foreach (var director in previousDirectors)
                {
                    SetDirector(workbook, worksheet, worksheetValues, director, directorCounter, rowIndex);
                    directorCounter += 1;
                }
            }

            // Moves rowIndex past the six rows written above, so the next block starts below
            // Email.
            IncrementBy(ref rowIndex, 6);

        }

        /// <summary>
        /// Fills one director column in the six-row block. A date row is written only when the date
        /// has a value, so a missing date leaves that cell untouched. An empty gender becomes "Not
        /// Specified", while empty nationality and email become empty text.
        /// </summary>
        public static void SetDirector(SpreadsheetGear.IWorkbook workbook, SpreadsheetGear.IWorksheet worksheet, SpreadsheetGear.Advanced.Cells.IValues worksheetValues, DranoVex.Views.DirectorItem director, int directorCounter, int rowIndex)
        {
            worksheetValues.SetText(rowIndex, directorCounter + 1, director.Description);

            if (director.DateAppointed.HasValue)
                worksheet.Cells[rowIndex + 1, directorCounter + 1].Value = director.DateAppointed;

            if (director.DateResigned.HasValue)
                worksheet.Cells[rowIndex + 2, directorCounter + 1].Value = director.DateResigned;

            if (!string.IsNullOrEmpty(director.Gender))
                worksheetValues.SetText(rowIndex + 3, directorCounter + 1, director.Gender);
            else
                worksheetValues.SetText(rowIndex + 3, directorCounter + 1, "Not Specified");

            if (!string.IsNullOrEmpty(director.Nationality))
                worksheetValues.SetText(rowIndex + 4, directorCounter + 1, director.Nationality);
            else
                worksheetValues.SetText(rowIndex + 4, directorCounter + 1, string.Empty);


            if (!string.IsNullOrEmpty(director.Email))
                worksheetValues.SetText(rowIndex + 5, directorCounter + 1, director.Email);
            else
                worksheetValues.SetText(rowIndex + 5, directorCounter + 1, string.Empty);
        }

        /// <summary>
        /// Shareholder form of the director column, used for entity types whose directors are the
        /// shareholders. It writes the description, gender, nationality and email rows and never
        /// touches the two date rows at rowIndex + 1 and + 2.
        /// </summary>
        public static void SetDirector(SpreadsheetGear.IWorkbook workbook, SpreadsheetGear.IWorksheet worksheet, SpreadsheetGear.Advanced.Cells.IValues worksheetValues, DranoVex.Views.ShareholderItem shareholder, int directorCounter, int rowIndex)
        {
            worksheetValues.SetText(rowIndex, directorCounter + 1, shareholder.Description);


            if (!string.IsNullOrEmpty(shareholder.Gender))
                worksheetValues.SetText(rowIndex + 3, directorCounter + 1, shareholder.Gender);
            else
                worksheetValues.SetText(rowIndex + 3, directorCounter + 1, "Not Specified");

            if (!string.IsNullOrEmpty(shareholder.Nationality))
                worksheetValues.SetText(rowIndex + 4, directorCounter + 1, shareholder.Nationality);
            else
                worksheetValues.SetText(rowIndex + 4, directorCounter + 1, string.Empty);


            if (!string.IsNullOrEmpty(shareholder.Email))
                worksheetValues.SetText(rowIndex + 5, directorCounter + 1, shareholder.Email);
            else
                worksheetValues.SetText(rowIndex + 5, directorCounter + 1, string.Empty);
        }

        /// <summary>
        /// Writes a five-row shareholder block starting at rowIndex. Before writing any people, it
        /// defines names for 20 column slots in the same layout as the director block: slot n in
        /// column index n + 1.
        /// </summary>
        public static void SetShareholders(Classes.Arguments.LoadCoDataArgs loadCoDataArgs, SpreadsheetGear.IWorkbook workbook, SpreadsheetGear.IWorksheet worksheet, SpreadsheetGear.Advanced.Cells.IValues worksheetValues, ref int rowIndex)
        {

            #region SHAREHOLDERS

            for (int shareholderCounter = 1; shareholderCounter <= 20; shareholderCounter++)
            {
                if (workbook.Names["Shareholder" + shareholderCounter.ToString()] is not null)
                    workbook.Names["Shareholder" + shareholderCounter.ToString()].Delete();

                if (workbook.Names["Holding" + shareholderCounter.ToString()] is not null)
                    workbook.Names["Holding" + shareholderCounter.ToString()].Delete();

                if (workbook.Names["Shareholder" + shareholderCounter.ToString() + "Gender"] is not null)
                    workbook.Names["Shareholder" + shareholderCounter.ToString() + "Gender"].Delete();

                // This name puts the slot number at the end, for example ShareholderNationality4,
                // unlike the Shareholder4Gender pattern used for the other rows.
                if (workbook.Names["ShareholderNationality" + shareholderCounter.ToString()] is not null)
                    workbook.Names["ShareholderNationality" + shareholderCounter.ToString()].Delete();

                // Each slot's names cover five rows: name, holding, gender, nationality and email.
                // For example, with rowIndex 20, Holding2 refers to row 21, column index 3.
                workbook.Names.Add("Shareholder" + shareholderCounter.ToString(), "=CoData!" + worksheet.Cells[rowIndex, shareholderCounter + 1].Address);
                workbook.Names.Add("Holding" + shareholderCounter.ToString(), "=CoData!" + worksheet.Cells[rowIndex + 1, shareholderCounter + 1].Address);
                workbook.Names.Add("Shareholder" + shareholderCounter.ToString() + "Gender", "=CoData!" + worksheet.Cells[rowIndex + 2, shareholderCounter + 1].Address);
                workbook.Names.Add("ShareholderNationality" + shareholderCounter.ToString(), "=CoData!" + worksheet.Cells[rowIndex + 3, shareholderCounter + 1].Address);
                workbook.Names.Add("Shareholder" + shareholderCounter.ToString() + "Email", "=CoData!" + worksheet.Cells[rowIndex + 4, shareholderCounter + 1].Address);
            }

            #endregion

            // Sole proprietors and partnerships get the heading "Proprietors". Every other entity
            // type gets "Shareholders".
            if (loadCoDataArgs.CompanySettings.EntityType == "Sole Proprietor" || loadCoDataArgs.CompanySettings.EntityType == "Partnership")
                worksheetValues.SetText(rowIndex, 1, "Proprietors");
            else
                worksheetValues.SetText(rowIndex, 1, "Shareholders");

            worksheetValues.SetText(rowIndex + 1, 1, "Holding");
            worksheetValues.SetText(rowIndex + 2, 1, "Gender");
            worksheetValues.SetText(rowIndex + 3, 1, "Nationality");
            worksheetValues.SetText(rowIndex + 4, 1, "Email");

            // Counts slots from 1, so the first shareholder lands in column index 2, matching the
            // Shareholder1 name.
            int Shareholder = 1;
            foreach (var a_Shareholder in DXD.COLLECTIONS.ShareholderCollection.Items)
            {
                SetShareholder(loadCoDataArgs, workbook, worksheet, worksheetValues, a_Shareholder, Shareholder, rowIndex);
                Shareholder += 1;
            }



            // Moves rowIndex past the five rows of the block.
            IncrementBy(ref rowIndex, 5);
        }

        /// <summary>
        /// Fills one shareholder column. Holding is written as text, not a number. An empty gender
        /// becomes "Not Specified", while an empty holding, nationality or email is written as
        /// empty text.
        /// </summary>
        public static void SetShareholder(Classes.Arguments.LoadCoDataArgs loadCoDataArgs, SpreadsheetGear.IWorkbook workbook, SpreadsheetGear.IWorksheet worksheet, SpreadsheetGear.Advanced.Cells.IValues worksheetValues, DranoVex.Views.ShareholderItem shareholder, int shareholderCounter, int rowIndex)
        {
            worksheetValues.SetText(rowIndex, shareholderCounter + 1, shareholder.Description);

            if (!string.IsNullOrEmpty(shareholder.Holding))
                worksheetValues.SetText(rowIndex + 1, shareholderCounter + 1, shareholder.Holding);
            else
                worksheetValues.SetText(rowIndex + 1, shareholderCounter + 1, string.Empty);

            if (!string.IsNullOrEmpty(shareholder.Gender))
                worksheetValues.SetText(rowIndex + 2, shareholderCounter + 1, shareholder.Gender);
            else
                worksheetValues.SetText(rowIndex + 2, shareholderCounter + 1, "Not Specified");

            if (!string.IsNullOrEmpty(shareholder.Nationality))
                worksheetValues.SetText(rowIndex + 3, shareholderCounter + 1, shareholder.Nationality);
            else
                worksheetValues.SetText(rowIndex + 3, shareholderCounter + 1, string.Empty);

            if (!string.IsNullOrEmpty(shareholder.Email))
                worksheetValues.SetText(rowIndex + 4, shareholderCounter + 1, shareholder.Email);
            else
                worksheetValues.SetText(rowIndex + 4, shareholderCounter + 1, string.Empty);
        }

        #endregion

        /// <summary>
        /// Writes one labelled numeric row: the header in column index 1 and the value in column
        /// index 2. It names that value cell, applies an optional number format, and advances
        /// rowIndex by one. SetNumber takes a double, so the decimal is converted, and any
        /// precision a double cannot hold is lost.
        /// </summary>
        public static void SetData(SpreadsheetGear.IWorkbook workbook, SpreadsheetGear.IWorksheet worksheet, SpreadsheetGear.Advanced.Cells.IValues worksheetValues, string header, decimal value, string namedRange, ref int rowIndex, string numberFormat = "")
        {
            // The existing name is looked up in the worksheet's own name collection before the new
            // one is added to the workbook's names.
            if (worksheet.Names[namedRange] is not null)
                worksheet.Names[namedRange].Delete();

            worksheetValues.SetText(rowIndex, 1, header);
            worksheetValues.SetNumber(rowIndex, 2, (double)value);
            var range = worksheet.Cells[rowIndex, 2];
            workbook.Names.Add(namedRange, "=CoData!" + range.Address);

            // An empty numberFormat leaves the cell's current format as it is.
            if (!string.IsNullOrEmpty(numberFormat))
                range.NumberFormat = numberFormat;

            // Advances by exactly one row, so a run of SetData calls produces consecutive
            // label/value rows.
            rowIndex = rowIndex + 1;
        }

        /// <summary>
        /// Same layout as the decimal overload, with the double passed to SetNumber directly.
        /// </summary>
        public static void SetData(SpreadsheetGear.IWorkbook workbook, SpreadsheetGear.IWorksheet worksheet, SpreadsheetGear.Advanced.Cells.IValues worksheetValues, string header, double value, string namedRange, ref int rowIndex, string numberFormat = "")
        {
            if (worksheet.Names[namedRange] is not null)
                worksheet.Names[namedRange].Delete();

            worksheetValues.SetText(rowIndex, 1, header);
            worksheetValues.SetNumber(rowIndex, 2, value);
            var range = worksheet.Cells[rowIndex, 2];
            workbook.Names.Add(namedRange, "=CoData!" + range.Address);

            if (!string.IsNullOrEmpty(numberFormat))
                range.NumberFormat = numberFormat;

            rowIndex = rowIndex + 1;
        }

        /// <summary>
        /// Same layout as the decimal overload. The int is widened to double by SetNumber's
        /// parameter.
        /// </summary>
        public static void SetData(SpreadsheetGear.IWorkbook workbook, SpreadsheetGear.IWorksheet worksheet, SpreadsheetGear.Advanced.Cells.IValues worksheetValues, string header, int value, string namedRange, ref int rowIndex, string numberFormat = "")
        {

            if (worksheet.Names[namedRange] is not null)
                worksheet.Names[namedRange].Delete();

            worksheetValues.SetText(rowIndex, 1, header);
            worksheetValues.SetNumber(rowIndex, 2, value);
            var range = worksheet.Cells[rowIndex, 2];
            workbook.Names.Add(namedRange, "=CoData!" + range.Address);

            if (!string.IsNullOrEmpty(numberFormat))
                range.NumberFormat = numberFormat;

            rowIndex = rowIndex + 1;
        }

        /// <summary>
        /// Text form of SetData. A null or empty namedRange writes the row without defining any
        /// name, and a null value is written as empty text.
        /// </summary>
        public static void SetData(SpreadsheetGear.IWorkbook workbook, SpreadsheetGear.IWorksheet worksheet, SpreadsheetGear.Advanced.Cells.IValues worksheetValues, string header, string value, string? namedRange, ref int rowIndex, string numberFormat = "")
        {
            if (!string.IsNullOrEmpty(namedRange) && worksheet.Names[namedRange] is not null)
                worksheet.Names[namedRange].Delete();

            worksheetValues.SetText(rowIndex, 1, header);
            worksheetValues.SetText(rowIndex, 2, value ?? string.Empty);
            var range = worksheet.Cells[rowIndex, 2];

            if (!string.IsNullOrEmpty(namedRange))
                workbook.Names.Add(namedRange, "=CoData!" + range.Address);
            if (!string.IsNullOrEmpty(numberFormat))
                range.NumberFormat = numberFormat;

            rowIndex = rowIndex + 1;
        }

        public static void LoadSmartDocsBackgroundWorker_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
        }


        /// <summary>
        /// Rebuilds the hidden SmartDocs sheet from the SmartDoc collection and gives each item a
        /// workbook name pointing at its value cell. When the workbook structure is protected, the
        /// method does nothing.
        /// </summary>
        public static void LoadSmartDocs(SpreadsheetGear.IWorkbook workbook)
        {
            if (!workbook.ProtectStructure)
            {
                // The current calculation mode is saved so it can be restored once all writes are
                // done. Manual mode stops recalculation after each cell write.
                var calcExec = workbook.WorkbookSet.Calculation;
                workbook.WorkbookSet.Calculation = SpreadsheetGear.Calculation.Manual;
                SpreadsheetGear.IWorksheets  sheets = workbook.Worksheets;

                // clean up any named ranges for smartdocs
                foreach (SpreadsheetGear.IName _named_range in workbook.Names)
                {
                    // Removes every name whose reference contains the SmartDocs sheet prefix, so
                    // names for items no longer in the collection do not survive the rebuild.
                    if (_named_range.RefersTo.Contains("=SmartDocs!"))
                        _named_range.Delete();
                }

                // clean up smartdoc worksheet
                if (sheets["SmartDocs"] is not null)
                    sheets["SmartDocs"].Cells.Clear();

                // A missing sheet makes the indexer return null, which the sheet collection does
                // not contain, so the sheet is created, named and hidden.
                if (!workbook.Sheets.Contains(sheets["SmartDocs"]))
                {
                    workbook.ProtectStructure = false;
                    var worksheet = sheets.Add();
                    workbook.ProtectStructure = false;


                    worksheet.ProtectContents = false;
                    worksheet.Name = "SmartDocs";
                    worksheet.Visible = SpreadsheetGear.SheetVisibility.Hidden;
                }

                var shtSmartDocs = sheets["SmartDocs"];

                // SmartDocs
                var shtSmartDocsValues = (SpreadsheetGear.Advanced.Cells.IValues)shtSmartDocs;

                // set the index
                var rowIndex = 0;

                // With an empty collection, even the header row is skipped and the sheet stays
                // blank.
                if (DXD.COLLECTIONS.SmartDocCollection.Items.Count > 0)
                {
                    // Any exception stops the loop silently. Rows already written stay, and
                    // execution continues to AutoFit and restoring the calculation mode.
                    try
                    {
                        // Row 0 holds the column headers, so item rows start at row 1.
                        shtSmartDocsValues.SetText(rowIndex, 1, "Named Range");
                        shtSmartDocsValues.SetText(rowIndex, 2, "Value");
                        shtSmartDocsValues.SetText(rowIndex, 3, "Updated");
                        shtSmartDocsValues.SetText(rowIndex, 4, "Source File");
                        rowIndex += 1;
                        foreach (var smartDocItem in DXD.COLLECTIONS.SmartDocCollection.Items )
                        {
                            
                            shtSmartDocsValues.SetText(rowIndex, 1, smartDocItem.NamedRange);
                            // Values that CommonTools judges numeric are stored as numbers, so
                            // formulas using the name can calculate with them. All other values
                            // are stored as text.
                            if (CommonTools.IsNumeric(smartDocItem.Value))
                                shtSmartDocsValues.SetNumber(rowIndex, 2, CommonTools.NumericValue(smartDocItem.Value));
                            else
                                shtSmartDocsValues.SetText(rowIndex, 2, smartDocItem.Value);
                            
                            // The update time is stored as text in a fixed year-first format, not
                            // as a spreadsheet date.
                            shtSmartDocsValues.SetText(rowIndex, 3, smartDocItem.Updated.ToString("yyyy/MM/dd HH:mm:ss"));
                            shtSmartDocsValues.SetText(rowIndex, 4, smartDocItem.SourceFile);
                            // Each item's name refers to its value cell in column index 2 of the
                            // current row.
                            workbook.Names.Add(smartDocItem.NamedRange, "=SmartDocs!" + shtSmartDocs.Cells[rowIndex, 2].Address);
                            rowIndex += 1;
                        }
                    }
                    catch
                    {
                    }

                }

                // Column widths are fitted to the content, and the saved calculation mode is put
                // back.
                shtSmartDocs.Cells.Columns.AutoFit();
                workbook.WorkbookSet.Calculation = calcExec;

            }


        }

        /// <summary>
        /// Rebuilds the hidden LinkData sheet from the account map collection. It then defines
        /// three workbook names, Link, Details and Disclosure, each spanning one column of item
        /// rows. When the workbook structure is protected, the method does nothing.
        /// </summary>
        public static void LoadLinkData(SpreadsheetGear.IWorkbook workbook)
        {
            if (!workbook.ProtectStructure)
            {
                var calcExec = workbook.WorkbookSet.Calculation;
                workbook.WorkbookSet.Calculation = SpreadsheetGear.Calculation.Manual;

                try
                {
                    const int firstRow = 1;
                    int rowIndex = 1;
                    var sheets = workbook.Worksheets;

                    // When no LinkData sheet exists, one is added, named and hidden before it is
                    // used.
                    if (!workbook.Sheets.Contains(sheets["LinkData"]))
                    {
                        workbook.ProtectStructure = false;
                        var worksheet = sheets.Add();

                        workbook.ProtectStructure = false;

                        worksheet.ProtectContents = false;
                        worksheet.Name = "LinkData";
                        worksheet.Visible = SpreadsheetGear.SheetVisibility.Hidden;
                    }

                    var shtLinkData = sheets["LinkData"];
                    var shtLinkDataValues = (SpreadsheetGear.Advanced.Cells.IValues)shtLinkData;
                    // The sheet is cleared on every run, so rows from earlier runs do not remain
                    // below a shorter list.
                    shtLinkData.Cells.Clear();
                    shtLinkDataValues.SetText(0, 1, "LINK");
                    shtLinkDataValues.SetText(0, 2, "DETAILS");
                    shtLinkDataValues.SetText(0, 3, "DISCLOSURE");

                    // Item rows start at row 1, under the header in row 0. After the loop,
                    // rowIndex is one past the last written row.
                    foreach (var linkItem in DXD.COLLECTIONS.AccountMapCollection.Items)
                    {
                        shtLinkDataValues.SetText(rowIndex, 1, linkItem.Map);
                        shtLinkDataValues.SetText(rowIndex, 2, linkItem.Details);

                        if (string.IsNullOrEmpty(linkItem.DisclosureDescription))
                            shtLinkDataValues.SetText(rowIndex, 3, string.Empty);
                        else
                            shtLinkDataValues.SetText(rowIndex, 3, linkItem.DisclosureDescription);

                        rowIndex += 1;
                    }

                    // Each name spans rows firstRow through rowIndex - 1 of its column. For
                    // example, three items leave rowIndex at 4, so Link covers rows 1 to 3 of
                    // column index 1.
                    var rangeLink = shtLinkData.Cells[firstRow, 1, rowIndex - 1, 1];
                    workbook.Names.Add("Link", "=LinkData!" + rangeLink.Address);

                    var rangeLinkDetails = shtLinkData.Cells[firstRow, 2, rowIndex - 1, 2];
                    workbook.Names.Add("Details", "=LinkData!" + rangeLinkDetails.Address);

                    var rangeLinkDisclosure = shtLinkData.Cells[firstRow, 3, rowIndex - 1, 3];
                    workbook.Names.Add("Disclosure", "=LinkData!" + rangeLinkDisclosure.Address);
                    shtLinkData.Cells.Columns.AutoFit();
                }
                catch (System.Exception ex)
                {
                    // On failure, the calculation mode is restored and the exception is logged
                    // rather than rethrown. The mode is then set again below, which is harmless.
                    workbook.WorkbookSet.Calculation = calcExec;
                    ex.Log();
                }

                // Restores the calculation mode saved before the rebuild, on both the success and
                // failure paths.
                workbook.WorkbookSet.Calculation = calcExec;
            }
        }
    }
}
