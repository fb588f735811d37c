/*
 * Wraps SpreadsheetGear workbook handling for the rest of the program. It opens workbooks from a
 * path or from bytes, trying a shared password first and asking the user for one if that fails. It
 * finds a client's or a template's workbook, sets sheet protection and cell locks, rewrites note
 * flags held in "COMPANY_" named ranges, and reads or writes version markers stored in named
 * ranges. Most methods bracket their work with WorkbookSet.GetLock and ReleaseLock.
 * GetDocumentVersion and GUIDColumn call GetDocumentAFSPlus, which takes and releases the lock
 * itself, so they call it before taking their own lock. MoveAFSContent uses GUIDColumn to decide
 * whether AFSTools.MoveAFSContent runs.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.Forms.Popups;
using DranoVex.Views;
using SpreadsheetGear;
using SpreadsheetGear.Windows.Forms;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DormeVik.ToolClasses
{
    /// <summary>
    /// Contains all the common GUI related tools
    /// </summary>
    public partial class SpreadTools
    {
        /// <summary>
        /// Gets the password used to protect files.
        /// </summary>
        /// <param name="name">The name of the file.</param>
        /// <returns></returns>
        public static string GetFilePassword(string name)
        {
            // The name is lowercased once so the comparisons below ignore case. The caller must
            // pass a bare file name with its extension, such as "Monthly Manpack.xlsx", which
            // becomes "monthly manpack.xlsx" and matches. A full path would not match, and a null
            // name throws here.
            string nameToLower = name.ToLower();

            if (nameToLower == "management accounts beta.xlsx" ||
                nameToLower == "monthly management pack.xlsx" ||
                nameToLower == "monthly variance income expenses.xlsx" ||
                nameToLower == "monthly manpack.xlsx" ||
                nameToLower == "monthly+ manpack.xlsx"
                )
            {
                // These few named workbooks use an empty password. Every other name, including a
                // null-free but unlisted one, falls through to the shared workbook password below.
                return string.Empty;
            }

            return "<WORKBOOK_PASSWORD>";
        }

        /// <summary>
        /// Makes the visible rows autofit.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        public static void AutofitVisibleRows(IWorkbook workbook)
        {
            // The workbook set lock is held across the whole sheet loop and the recalculation, and
            // is released only after Calculate.
            workbook.WorkbookSet.GetLock();

            foreach (IWorksheet ws in workbook.Worksheets)
            {
                // Only visible sheets are touched, so hidden and very hidden sheets keep their row
                // heights.
                if (ws.Visible == SheetVisibility.Visible)
                {
                    // The index i is a zero-based sheet row counted from the top of the sheet,
                    // bounded by the used range's row count.
                    for (int i = 0; i < ws.UsedRange.RowCount; i++)
                    {
                        // A row is autofitted only when the row below sits at the same or a
                        // shallower outline level. For example, if row i has level 0 and row i+1
                        // has level 1, then 1 <= 0 is false and row i keeps its height. If both
                        // rows have level 1, row i is autofitted.
                        if (ws.Cells[i + 1, 0].EntireRow.OutlineLevel <= ws.Cells[i, 0].EntireRow.OutlineLevel)
                        {
                            ws.Cells[i, 0].EntireRow.AutoFit();
                        }
                    }
                }
            }

            // The workbook set is recalculated after the heights change, while the lock is still
            // held.
            workbook.WorkbookSet.Calculate();
            workbook.WorkbookSet.ReleaseLock();
        }

        /// <summary>
        /// Shows or hides the company notes named ranges effectively hiding or showing the notes in the reports as well.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="isConsolidation">if set to <c>true</c> [is consolidation].</param>
        public static void ShowHideNotesNamedRanges(IWorkbook workbook, bool isConsolidation)
        {
            // The lock is held for the whole pass over every defined name.
            workbook.WorkbookSet.GetLock();

            foreach (IName name in workbook.Names)
            {
                // The match ignores case because the name is uppercased first. For example,
                // "Notes_Company_Tax" becomes "NOTES_COMPANY_TAX" and is processed.
                if (name.Name.ToUpper().Contains("COMPANY_"))
                {
                    // A name whose reference is not a cell range has a null RefersToRange and is
                    // skipped.
                    if (name.RefersToRange != null)
                    {
                        // The two branches undo each other. The non-consolidation branch tags
                        // cells with +Minus1, +Minus2 or =+Zero, and the consolidation branch
                        // strips those tags back off.
                        if (isConsolidation == false)
                        {
                            try
                            {
                                // Only the first column of each named range is read and rewritten,
                                // one row at a time.
                                for (int i = 0; i < name.RefersToRange.RowCount; i++)
                                {
                                    if (name.RefersToRange.Cells[i, 0].Value != null)
                                    {
                                        // Only the exact displayed strings "0", "1" and "2" pass
                                        // this check. Values such as "3" or "1.5" are left alone,
                                        // and this guard keeps the int.Parse below from failing.
                                        if (name.RefersToRange.Cells[i, 0].Value.ToString() == "0" || name.RefersToRange.Cells[i, 0].Value.ToString() == "1" || name.RefersToRange.Cells[i, 0].Value.ToString() == "2")
                                        {
                                            switch (int.Parse(name.RefersToRange.Cells[i, 0].Value.ToString()))
                                            {
                                                // A flag of 0 leaves the cell as it is.
                                                case 0:
                                                    break;

                                                case 1:
                                                    // A cell that already holds a formula has the marker
                                                    // appended, so "=A1" becomes "=A1+Minus1". A
                                                    // constant 1 has the formula text "1", so the else
                                                    // branch turns it into "=1+Minus1", which the
                                                    // consolidation branch recognises and restores to
                                                    // "1".
                                                    if (name.RefersToRange.Cells[i, 0].Formula.Contains("="))
                                                    {
                                                        name.RefersToRange.Cells[i, 0].Formula = name.RefersToRange.Cells[i, 0].Formula + "+Minus1";
                                                    }
                                                    else
                                                    {
                                                        name.RefersToRange.Cells[i, 0].Formula = "=" + name.RefersToRange.Cells[i, 0].Formula + "+Minus1";
                                                    }
                                                    break;

                                                case 2:
                                                    // Same as the 1 case, but with the +Minus2 marker. A
                                                    // constant 2 becomes "=2+Minus2".
                                                    if (name.RefersToRange.Cells[i, 0].Formula.Contains("="))
                                                    {
                                                        name.RefersToRange.Cells[i, 0].Formula = name.RefersToRange.Cells[i, 0].Formula + "+Minus2";
                                                    }
                                                    else
                                                    {
                                                        name.RefersToRange.Cells[i, 0].Formula = "=" + name.RefersToRange.Cells[i, 0].Formula + "+Minus2";
                                                    }
                                                    break;

                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // An empty cell becomes "=+Zero". The consolidation branch
                                        // later clears this back to an empty formula.
                                        name.RefersToRange.Cells[i, 0].Formula = "=+Zero";
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // The first failing row stops the remaining rows of this name
                                // only. The exception is logged and the outer loop carries on with
                                // the next name.
                                ex.Log();
                            }
                        }
                        else
                        {
                            try
                            {
                                for (int i = 0; i < name.RefersToRange.RowCount; i++)
                                {
                                    if (name.RefersToRange.Cells[i, 0].Value != null)
                                    {
                                        // Only cells whose formula contains one of the three
                                        // markers, in any case, are reverted. All other cells are
                                        // left untouched.
                                        if (name.RefersToRange.Cells[i, 0].Formula.Contains("zero", StringComparison.CurrentCultureIgnoreCase) || name.RefersToRange.Cells[i, 0].Formula.Contains("minus1", StringComparison.CurrentCultureIgnoreCase) || name.RefersToRange.Cells[i, 0].Formula.Contains("minus2", StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            // The text from the last "+" onward picks the case, so
                                            // "=A1+Minus1" gives "+Minus1". A marker written in a
                                            // different case, such as "+MINUS1", falls to default
                                            // and stays. A formula with no "+" makes Substring
                                            // throw, and the catch below stops this name's
                                            // remaining rows.
                                            switch (name.RefersToRange.Cells[i, 0].Formula.Substring(name.RefersToRange.Cells[i, 0].Formula.LastIndexOf("+")))
                                            {
                                                case "+Zero":
                                                    // This restores the empty cell that the other branch
                                                    // turned into "=+Zero".
                                                    name.RefersToRange.Cells[i, 0].Formula = string.Empty;
                                                    break;

                                                case "+Minus1":
                                                    // "=1+Minus1" came from a constant 1, so the plain
                                                    // constant is written back instead of leaving the
                                                    // formula "=1".
                                                    if (name.RefersToRange.Cells[i, 0].Formula == "=1+Minus1")
                                                    {
                                                        name.RefersToRange.Cells[i, 0].Formula = "1";
                                                    }
                                                    else
                                                    {
                                                        // Seven characters are the length of "+Minus1", so
                                                        // "=A1+Minus1" becomes "=A1".
                                                        name.RefersToRange.Cells[i, 0].Formula = name.RefersToRange.Cells[i, 0].Formula.Substring(0, name.RefersToRange.Cells[i, 0].Formula.Length - 7);
                                                    }
                                                    break;

                                                case "+Minus2":
                                                    if (name.RefersToRange.Cells[i, 0].Formula == "=2+Minus2")
                                                    {
                                                        // "=2+Minus2" came from a constant 2, so the plain
                                                        // constant "2" is written back.
                                                        name.RefersToRange.Cells[i, 0].Formula = "2";
                                                    }
                                                    else
                                                    {
                                                        // Seven characters are also the length of "+Minus2",
                                                        // so "=B4+Minus2" becomes "=B4".
                                                        name.RefersToRange.Cells[i, 0].Formula = name.RefersToRange.Cells[i, 0].Formula.Substring(0, name.RefersToRange.Cells[i, 0].Formula.Length - 7);
                                                    }
                                                    break;

                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.Log();
                            }
                        }
                    }
                }
            }

            // The lock is released once, after every name has been visited.
            workbook.WorkbookSet.ReleaseLock();
        }

        /// <summary>
        /// Will determine if the Workbook allow for conditional formatting to be updated
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <returns></returns>
        public static bool WorkbookAllowsConditionalFormatting(IWorkbook workbook)
        {
            // Formatting is allowed by default. It is turned off only when a "Conditional" named
            // range exists, refers to a range, and shows "NOUPDATE" in any case; for example,
            // "NoUpdate" gives false.
            bool isAllowed = true;

            workbook.WorkbookSet.GetLock();

            if (workbook.Names["Conditional"] != null)
            {
                if (workbook.Names["Conditional"].RefersToRange != null)
                {
                    if (workbook.Names["Conditional"].RefersToRange.Text.ToUpper() == "NOUPDATE")
                    {
                        isAllowed = false;
                    }
                }
            }

            workbook.WorkbookSet.ReleaseLock();

            return isAllowed;
        }

        /// <summary>
        /// Unlocks all worksheets.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="unlock">if set to <c>true</c> [unlock].</param>
        public static void UnlockAllWorksheets(IWorkbook workbook, bool unlock)
        {
            // Nothing changes when the workbook structure is protected. Otherwise each worksheet
            // is unlocked or protected according to the unlock flag.
            if (workbook.ProtectStructure == false)
            {
                workbook.ProtectStructure = false;

                foreach (IWorksheet ws in workbook.Worksheets)
                {
                    if (unlock)
                    {
                        // In the unlock branch, the sheet is unlocked and its contents protection
                        // is turned off.
                        ws.Unlock();
                        ws.ProtectContents = false;
                    }
                    else
                    {
                        try
                        {
                            // Any exception from Protect is swallowed, and ProtectContents is
                            // still set to true afterwards.
                            ws.Protect("<SHEET_PASSWORD>");
                        }
                        catch
                        {
                            // Ignore error here.
                        }

                        ws.ProtectContents = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the index of the row.
        /// </summary>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="rowGUID">The row unique identifier.</param>
        /// <returns></returns>
        public static int GetRowIndex(IWorksheet worksheet, string rowGUID)
        {
            // The method returns -1 when no row matches. A match compares column A's displayed
            // text exactly and case-sensitively with the GUID, and returns the zero-based row
            // index.
            int rowIndex = -1;

            for (int i = 0; i < worksheet.UsedRange.RowCount - 1; i++)
            {
                if (string.IsNullOrEmpty(worksheet.Cells[i, 0].Text) == false && worksheet.Cells[i, 0].Text == rowGUID)
                {
                    rowIndex = i;
                    break;
                }
            }

            return rowIndex;
        }

        /// <summary>
        /// Opens the workbook.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="clearLocks">if set to <c>true</c> [clear locks].</param>
        /// <returns></returns>
        public static IWorkbook OpenWorkbook(string path, bool clearLocks = false)
        {
            // The method returns an open workbook or throws. It has no null result except whatever
            // the retry open yields.
            IWorkbook workbook = null;

            try
            {
                // The first attempt uses the shared workbook password, in a new workbook set for
                // the current culture.
                workbook = Factory.GetWorkbookSet(CultureInfo.CurrentCulture).Workbooks.Open(path, "<WORKBOOK_PASSWORD>");
            }
            catch (Exception ex)
            {
                // Only an exception whose message is exactly "Invalid password." leads to a
                // prompt, and the open is retried once with what the user typed. A second failure
                // propagates to the caller. Any other exception is rethrown.
                if (ex.Message == "Invalid password.")
                {
                    string password = ShowSpreadPasswordForm();

                    workbook = Factory.GetWorkbookSet(CultureInfo.CurrentCulture).Workbooks.Open(path, password);
                }
                else
                {
                    throw ex;
                }
            }

            // Cell locks are cleared only when the caller asks, and ClearCellLocks adds its own
            // checks before changing anything.
            if (clearLocks)
            {
                ClearCellLocks(workbook);
            }

            return workbook;
        }

        /// <summary>
        /// Opens the workbook.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="clearLocks">if set to <c>true</c> [clear locks].</param>
        /// <returns></returns>
        public static IWorkbook OpenWorkbook(byte[] content, bool clearLocks = false)
        {
            // This overload mirrors the path overload but opens from an in-memory byte array, with
            // the same password fallback and lock clearing.
            IWorkbook workbook = null;

            try
            {
                workbook = Factory.GetWorkbookSet(CultureInfo.CurrentCulture).Workbooks.OpenFromMemory(content, "<WORKBOOK_PASSWORD>");
            }
            catch (Exception ex)
            {
                // The retry and rethrow rules are the same as in the path overload. Only the exact
                // "Invalid password." message triggers the prompt.
                if (ex.Message == "Invalid password.")
                {
                    string password = ShowSpreadPasswordForm();

                    workbook = Factory.GetWorkbookSet(CultureInfo.CurrentCulture).Workbooks.OpenFromMemory(content, password);
                }
                else
                {
                    throw ex;
                }
            }

            if (clearLocks)
            {
                ClearCellLocks(workbook);
            }

            return workbook;
        }

        /// <summary>
        /// Workbooks with no structure protection and no "FinData" sheet have every cell on every
        /// sheet set to unlocked. Any sheet protection added later then does not block edits to
        /// those cells.
        /// </summary>
        private static void ClearCellLocks(IWorkbook workbook)
        {
            if (workbook.ProtectStructure == false && workbook.Worksheets["FinData"] == null)
            {
                // If we're dealing with a template we need to unlock all cells.
                foreach (IWorksheet ws in workbook.Worksheets)
                {
                    ws.Range.Locked = false;
                }
            }
        }

        /// <summary>
        /// The dialog is modal, so this call blocks until the user closes the form. Whatever the
        /// form's Result holds is returned as the password.
        /// </summary>
        private static string ShowSpreadPasswordForm()
        {
            PasswordForm form = new PasswordForm();
            form.ShowDialog();

            return form.Result;
        }

        /// <summary>
        /// Gets the AFS workbook.
        /// </summary>
        /// <param name="connectionInformation">The connection information.</param>
        /// <param name="clientFolder">The client folder.</param>
        /// <returns></returns>
        public static IWorkbook GetAFSWorkbook(ConnectionInformation connectionInformation, string clientFolder)
        {
            // Each connection type returns the first .xlsx document that passes the same name
            // filter: it must not start with "[" and must not contain "COPY" in any case. For
            // example, "AFS.xlsx" passes, while "[temp].xlsx" and "AFS copy.xlsx" are skipped.
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    // For SQLite connections, files are read from the local path
                    // clientFolder\Financial Data\JalraVia Files.
                    DirectoryInfo folder = new DirectoryInfo(Path.Combine(clientFolder, "Financial Data", "JalraVia Files"));

                    if (folder.Exists)
                    {
                        // Directory.GetFiles does not guarantee any order. With several qualifying
                        // files, the one returned depends on the file system's listing.
                        foreach (FileInfo file in folder.GetFiles())
                        {
                            // The extension comparison is case-sensitive, so a file ending in
                            // ".XLSX" is not picked up.
                            if (file.Extension == ".xlsx" && file.Name.StartsWith("[") == false && file.Name.ToUpper().Contains("COPY") == false)
                            {
                                return OpenWorkbook(file.FullName);
                            }
                        }
                    }
                    break;

                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:

                    // For SQL Server, the "Financial Data" document list is read first. The stored
                    // content of the first qualifying entry is then loaded by its Seq.
                    DocumentListCollection sqlDocuments = new DocumentListCollection();
                    sqlDocuments.ReadItems("Financial Data", false, connectionInformation: connectionInformation);

                    foreach (DocumentListItem document in sqlDocuments.Items)
                    {
                        if (document.FileName.EndsWith(".xlsx") && document.FileName.StartsWith("[") == false && document.FileName.ToUpper().Contains("COPY") == false)
                        {
                            DocumentCollection sdocuments = new DocumentCollection();
                            sdocuments.ReadItems(document.Seq, connectionInformation);

                            // Only the first DocumentItem's content is opened. If the Seq yields
                            // no items, the search moves on to the next listed document.
                            foreach (DocumentItem sitem in sdocuments.Items)
                            {
                                return OpenWorkbook(sitem.FileContent);
                            }
                        }
                    }
                    break;

                case EnumsClass.CONNECTION_TYPES.API:

                    DocumentListCollection contentFolders = new DocumentListCollection();
                    contentFolders.ReadItems("Financial Data", false, connectionInformation: connectionInformation);

                    foreach (DocumentListItem document in contentFolders.Items)
                    {
                        if (document.FileName.EndsWith(".xlsx") && document.FileName.StartsWith("[") == false && document.FileName.ToUpper().Contains("COPY") == false)
                        {
                            // The fetched value is a string, so the path overload of OpenWorkbook
                            // receives it and treats it as a file path.
                            string content = DocumentsWorker.GetDocumentCloud(DXD.CLIENT.ConnectionInformation, Path.Combine(document.Folder, document.FileName));

                            return OpenWorkbook(content);
                        }
                    }
                    break;

                default:
                    break;
            }

            // Null is returned when nothing qualifies, the folder is missing, or the connection
            // type has no case.
            return null;
        }

        /// <summary>
        /// Gets the template workbook.
        /// </summary>
        /// <param name="spreadType">Type of the spread.</param>
        /// <param name="templatesFolder">The templates folder.</param>
        /// <param name="framework">The framework.</param>
        /// <param name="methodology">The methodology.</param>
        /// <param name="documentName">Name of the document.</param>
        /// <returns></returns>
        public static IWorkbook GetTemplateWorkbook(EnumsClass.SPREAD_TYPES spreadType, string templatesFolder, string framework, string methodology, string documentName)
        {
            IWorkbook workbook = null;

            string subFolder = string.Empty;

            // Spread types without a case leave subFolder empty, which makes the method return
            // null.
            switch (spreadType)
            {
                case EnumsClass.SPREAD_TYPES.AUDIT_PROGRAMS:
                    subFolder = "Audit Programs";
                    break;

                case EnumsClass.SPREAD_TYPES.DOCUMENTS:
                    subFolder = "Documents";
                    break;

                case EnumsClass.SPREAD_TYPES.FINANCIALS:
                    subFolder = "Financial Data";
                    break;

                case EnumsClass.SPREAD_TYPES.LEAD_SCHEDULES:
                    subFolder = "Lead Schedules";
                    break;
            }

            // A non-empty methodology replaces the framework folder entirely. For example, with
            // templatesFolder "T", framework "F", no methodology, FINANCIALS and "X.xlsx", the
            // path is T\Frameworks\F\Financial Data\JalraVia Files\X.xlsx. With methodology "M" it
            // becomes T\Methodologies\M\Financial Data\JalraVia Files\X.xlsx.
            string folder = Path.Combine(templatesFolder, "Frameworks", framework);

            if (string.IsNullOrEmpty(methodology) == false)
            {
                folder = Path.Combine(templatesFolder, "Methodologies", methodology);
            }

            if (string.IsNullOrEmpty(subFolder) == false && Directory.Exists(folder))
            {
                string file = Path.Combine(folder, subFolder, "JalraVia Files", documentName);

                if (File.Exists(file))
                {
                    // Template workbooks are opened without clearing cell locks, and null is
                    // returned if the file is absent.
                    workbook = OpenWorkbook(file, false);
                }
            }

            return workbook;
        }

        /// <summary>
        /// Locks the notes cells so they cannot be edited.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        public static void LockNotesCells(IWorkbook workbook)
        {
            // Only sheets whose names start with "Notes", compared case-sensitively, are
            // processed. No workbook set lock is taken here.
            foreach (IWorksheet notesWorksheet in workbook.Worksheets)
            {
                if (notesWorksheet.Name.StartsWith("Notes"))
                {
                    // Column index 1 is column B.
                    int col = 1;

                    // The range runs from row 0 through row RowCount of column B, inclusive at
                    // both ends.
                    foreach (IRange inputCell in notesWorksheet.Cells[0, col, notesWorksheet.UsedRange.RowCount, col])
                    {
                        // A formula cell in column B whose trimmed text is "A" is locked. All
                        // other cells keep their current lock state.
                        if (inputCell.HasFormula && inputCell.Text.Trim() == "A")
                        {
                            inputCell.Locked = true;
                        }
                    }

                    // The second pass runs only when the used range is wider than seven columns.
                    if (notesWorksheet.UsedRange.ColumnCount > 7)
                    {
                        // This pass covers column H (index 7) through column index ColumnCount,
                        // across all used rows. Formula cells are locked unless their fill is the
                        // ARGB colour (255, 153, 204, 255); cells with that fill keep their
                        // current lock state.
                        foreach (IRange inputCell in notesWorksheet.Cells[0, 7, notesWorksheet.UsedRange.RowCount, notesWorksheet.UsedRange.ColumnCount])
                        {
                            if (inputCell.HasFormula && inputCell.Interior.Color != Color.FromArgb(255, 153, 204, 255))
                            {
                                inputCell.Locked = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides the legacy rows.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        public static void HideLegacyRows(IWorkbook workbook)
        {
            // Nothing happens when the workbook has no "Status" sheet.
            if (workbook.Worksheets["Status"] != null)
            {
                // Each Find returns only the first cell whose value contains the text, ignoring
                // case and searching by rows. The found row then gets "H" in column A.
                IRange legacyCell = workbook.Worksheets["Status"].Cells["F:F"].Find("Option", null, FindLookIn.Values, LookAt.Part, SearchOrder.ByRows, SearchDirection.Next, false);
                if (legacyCell != null) legacyCell.EntireRow.Cells[0, 0].Value = "H";

                // Each remaining label is searched in column C. The three address-label spellings
                // below are looked up separately, so any of them that is present is marked.
                legacyCell = workbook.Worksheets["Status"].Cells["C:C"].Find("Heading selection - proper / upper", null, FindLookIn.Values, LookAt.Part, SearchOrder.ByRows, SearchDirection.Next, false);
                if (legacyCell != null) legacyCell.EntireRow.Cells[0, 0].Value = "H";

                legacyCell = workbook.Worksheets["Status"].Cells["C:C"].Find("Signature date settings", null, FindLookIn.Values, LookAt.Part, SearchOrder.ByRows, SearchDirection.Next, false);
                if (legacyCell != null) legacyCell.EntireRow.Cells[0, 0].Value = "H";

                legacyCell = workbook.Worksheets["Status"].Cells["C:C"].Find("Placement and alignment of auditor's address on report", null, FindLookIn.Values, LookAt.Part, SearchOrder.ByRows, SearchDirection.Next, false);
                if (legacyCell != null) legacyCell.EntireRow.Cells[0, 0].Value = "H";

                legacyCell = workbook.Worksheets["Status"].Cells["C:C"].Find("Placement and alignment of auditor's addres on report", null, FindLookIn.Values, LookAt.Part, SearchOrder.ByRows, SearchDirection.Next, false);
                if (legacyCell != null) legacyCell.EntireRow.Cells[0, 0].Value = "H";

                legacyCell = workbook.Worksheets["Status"].Cells["C:C"].Find("Placement and alignment of auditor's adders on report", null, FindLookIn.Values, LookAt.Part, SearchOrder.ByRows, SearchDirection.Next, false);
                if (legacyCell != null) legacyCell.EntireRow.Cells[0, 0].Value = "H";
            }
        }

        /// <summary>
        /// Formats the sheets.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="methodology">The methodology.</param>
        public static void FormatSheets(IWorkbook workbook, string methodology)
        {
            // Widths are set only for exact, case-sensitive matches on both the methodology and
            // the workbook name. Any other combination leaves the workbook unchanged.
            switch (methodology)
            {
                case "Attorney Trust Audit":
                    switch (workbook.Name)
                    {
                        case "00.05 Attorneys Trust Report.xlsx":
                            if (workbook.Worksheets["ReportAudit"] != null)
                            {
                                // In these four Attorney Trust workbooks, only column B of the
                                // named sheet is narrowed to width 4, and only if that sheet
                                // exists.
                                workbook.Worksheets["ReportAudit"].Cells[0, 1].EntireColumn.ColumnWidth = 4;
                            }
                            break;

                        case "00.10 Attorneys Annual Statement on Trust Accounts.xlsx":
                            if (workbook.Worksheets["Statement"] != null)
                            {
                                workbook.Worksheets["Statement"].Cells[0, 1].EntireColumn.ColumnWidth = 4;
                            }
                            break;

                        case "02.05 Management Representation Letter.xlsx":
                            if (workbook.Worksheets["ManRepLetter"] != null)
                            {
                                workbook.Worksheets["ManRepLetter"].Cells[0, 1].EntireColumn.ColumnWidth = 4;
                            }
                            break;

                        case "10.30 Engagement letter.xlsx":
                            if (workbook.Worksheets["ReportEngLetter"] != null)
                            {
                                workbook.Worksheets["ReportEngLetter"].Cells[0, 1].EntireColumn.ColumnWidth = 4;
                            }
                            break;

                        default:
                            break;
                    }
                    break;

                case "Audit Lite+":
                    // For Audit Lite+, only the engagement letter's "ReportEngagement" sheet is
                    // changed, with columns B–C set to 4 and D–J set to 11.
                    if (workbook.Name == "10.30 Engagement letter.xlsx" && workbook.Worksheets["ReportEngagement"] != null)
                    {
                        workbook.Worksheets["ReportEngagement"].Cells[0, 1].EntireColumn.ColumnWidth = 4;       // Column B
                        workbook.Worksheets["ReportEngagement"].Cells[0, 2].EntireColumn.ColumnWidth = 4;       // Column C
                        workbook.Worksheets["ReportEngagement"].Cells[0, 3].EntireColumn.ColumnWidth = 11;      // Column D
                        workbook.Worksheets["ReportEngagement"].Cells[0, 4].EntireColumn.ColumnWidth = 11;      // Column E
                        workbook.Worksheets["ReportEngagement"].Cells[0, 5].EntireColumn.ColumnWidth = 11;      // Column F
                        workbook.Worksheets["ReportEngagement"].Cells[0, 6].EntireColumn.ColumnWidth = 11;      // Column G
                        workbook.Worksheets["ReportEngagement"].Cells[0, 7].EntireColumn.ColumnWidth = 11;      // Column H
                        workbook.Worksheets["ReportEngagement"].Cells[0, 8].EntireColumn.ColumnWidth = 11;      // Column I
                        workbook.Worksheets["ReportEngagement"].Cells[0, 9].EntireColumn.ColumnWidth = 11;      // Column J
                    }

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Moves the AFS content.
        /// </summary>
        /// <param name="connectionInformation">The connection information.</param>
        /// <param name="sourceWorkbook">The source workbook.</param>
        /// <param name="destinationWorkbook">The destination workbook.</param>
        public static void MoveAFSContent(ConnectionInformation connectionInformation, IWorkbook sourceWorkbook, IWorkbook destinationWorkbook)
        {
            // Content is moved only when both the source and destination workbooks use the GUID
            // column layout. Otherwise nothing happens.
            bool sourceGUID = GUIDColumn(sourceWorkbook);

            bool destinationGUID = GUIDColumn(destinationWorkbook);

            if (sourceGUID && destinationGUID)
            {
                AFSTools.MoveAFSContent(connectionInformation, sourceWorkbook, destinationWorkbook);
            }
        }

        /// <summary>
        /// Whether or not the document is using column D with GUIDs in it.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <returns></returns>
        public static bool GUIDColumn(IWorkbook workbook)
        {
            // The method returns true only for AFS+ workbooks whose version text lacks
            // "Financials+". For example, a version text of "Financials+ 5" gives false, and a
            // workbook with no AFSPlus name also gives false.
            if (GetDocumentAFSPlus(workbook))
            {
                if (GetDocumentVersion(workbook).Contains("Financials+"))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns whether the document is using the AFS+ structure.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <returns></returns>
        public static bool GetDocumentAFSPlus(IWorkbook workbook)
        {
            // AFS+ is detected by an "AFSPlus" named range that refers to a cell range. The cell's
            // contents are not read.
            bool hasAFSPlus = false;

            workbook.WorkbookSet.GetLock();

            if (workbook.Names["AFSPlus"] != null)
            {
                if (workbook.Names["AFSPlus"].RefersToRange != null)
                {
                    hasAFSPlus = true;
                }
            }

            workbook.WorkbookSet.ReleaseLock();

            return hasAFSPlus;
        }

        /// <summary>
        /// Gets the document version.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <returns></returns>
        public static string GetDocumentVersion(IWorkbook workbook)
        {
            string version = string.Empty;

            // This is called before this method takes its own lock, because GetDocumentAFSPlus
            // takes and releases the lock itself.
            bool isAFSPlus = GetDocumentAFSPlus(workbook);

            workbook.WorkbookSet.GetLock();

            // A "Version" named range takes priority. Only AFS+ workbooks fall back to the trimmed
            // text of Status!B1, and otherwise an empty string is returned.
            if (workbook.Names["Version"] != null && workbook.Names["Version"].RefersToRange != null)
            {
                version = workbook.Names["Version"].RefersToRange.Text;
            }
            else
            {
                if (isAFSPlus)
                {
                    if (workbook.Worksheets["Status"] != null)
                    {
                        version = workbook.Worksheets["Status"].Cells["B1"].Text.Trim();
                    }
                }
            }

            workbook.WorkbookSet.ReleaseLock();

            return version;
        }

        /// <summary>
        /// Sets a version value in the workbook.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="value">The value.</param>
        /// <param name="namedRange">The named range.</param>
        public static void SetVersionValue(IWorkbook workbook, string value, string namedRange)
        {
            // Version values live on a sheet named "Version", which is created when missing and
            // hidden on every call.
            IWorksheet worksheet = null;

            workbook.WorkbookSet.GetLock();

            if (workbook.Worksheets["Version"] == null)
            {
                worksheet = workbook.Worksheets.Add();
                worksheet.Name = "Version";
            }
            else
            {
                worksheet = workbook.Worksheets["Version"];
            }

            worksheet.Visible = SheetVisibility.Hidden;

            // If the name already exists, its range receives the value. If the name exists but
            // does not refer to a range, nothing is written.
            if (workbook.Names[namedRange] != null)
            {
                if (workbook.Names[namedRange].RefersToRange != null)
                {
                    workbook.Names[namedRange].RefersToRange.Value = value;
                }
            }
            else
            {
                // The first row among the first 1000 whose column A text is empty is used. If all
                // 1000 are filled, row stays 0 and that row is overwritten.
                int row = 0;

                for (int i = 0; i < 1000; i++)
                {
                    if (string.IsNullOrEmpty(worksheet.Cells[i, 0].Text))
                    {
                        row = i;
                        break;
                    }
                }

                // Column A holds the name as a label, and column B holds the value. For example,
                // if row index 2 is the first empty one, A3 gets the name, B3 gets the value, and
                // the name refers to Version!$B$3.
                worksheet.Cells[row, 0].Value = namedRange;
                worksheet.Cells[row, 1].Value = value;

                // The sheet name is inserted without quotes, which works for the name "Version"
                // because it has no spaces.
                workbook.Names.Add(namedRange, "=" + worksheet.Name + "!" + worksheet.Cells[row, 1].Address);
            }

            workbook.WorkbookSet.ReleaseLock();
        }

        /// <summary>
        /// Gets a version value from the workbook.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="namedRange">The named range.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns></returns>
        public static string GetVersionValue(IWorkbook workbook, string namedRange, string defaultValue)
        {
            string version = string.Empty;

            workbook.WorkbookSet.GetLock();

            // The range's displayed text is returned when the name resolves to a range. Otherwise
            // the caller's default is returned unchanged.
            if (workbook.Names[namedRange] != null && workbook.Names[namedRange].RefersToRange != null)
            {
                version = workbook.Names[namedRange].RefersToRange.Text;
            }
            else
            {
                version = defaultValue;
            }

            workbook.WorkbookSet.ReleaseLock();

            return version;
        }

        /// <summary>
        /// Sets the document version.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="version">The version.</param>
        /// <param name="namedrange">The namedrange.</param>
        public static string SetDocumentVersion(IWorkbook workbook, string version, string namedrange = "Version")
        {
            string oldVersion = string.Empty;

            workbook.WorkbookSet.GetLock();

            // The version is written only when the named range, "Version" by default, exists and
            // refers to a range. A missing name is not created here, unlike in SetVersionValue.
            if (workbook.Names[namedrange] != null)
            {
                if (workbook.Names[namedrange].RefersToRange != null)
                {
                    workbook.Names[namedrange].RefersToRange.Value = version;
                }
            }

            workbook.WorkbookSet.ReleaseLock();

            return oldVersion;
        }

        #region File preview

        /// <summary>
        /// Delegate for document preview event.
        /// </summary>
        /// <param name="percentage">The percentage is passed into the event to update the progress.</param>
        /// <param name="description">The description to display to the user.</param>
        /// <param name="debug">Used to log additional output to the debug log.</param>
        public delegate void PreviewEventHandler(int percentage, string description, bool debug);

        /// <summary>
        /// Occurs when [preview delegate].
        /// </summary>
        public static event PreviewEventHandler PreviewDelegate;

        /// <summary>
        /// Fires the preview event.
        /// </summary>
        /// <param name="percentage">The percentage complete.</param>
        /// <param name="description">The description of the progress.</param>
        /// <param name="debug">Used to log additional output to the debug log.</param>
        public static void PreviewEvent(int percentage, string description, bool debug = false)
        {
            // Call the event if we have one attached.
            PreviewDelegate?.Invoke(percentage, description, debug);
        }

        #endregion File preview
    }
}
