/*
 * Rebuilds a hidden CoData worksheet full of company settings and gives each value cell a
 * workbook-level name, so formulas elsewhere in the workbook can read the values by name.
 * LoadCoData first checks that the workbook structure is not protected and suspends calculation.
 * It then deletes stale names, creates or clears the CoData sheet, and writes rows from the top
 * down. A single zero-based row cursor, intX, is shared with SetData, SetDirectors and
 * SetShareholders through ref, so rows and names follow the exact order of the calls. Values come
 * from the company settings in the arguments, a user-settings dictionary loaded at the start, and
 * the DXD address, named-range, risk and note collections. Any exception in the main block is
 * logged, and the saved calculation setting is then restored.
 */
using System.Linq;
using DormeVik.Classes.Arguments;
using DormeVik.Extensions;
using SpreadsheetGear;
using SpreadsheetGear.Advanced.Cells;
using System;
using System.Collections.Generic;
using System.IO;
using DranoVex.Views;

// ReSharper disable once CheckNamespace

namespace DormeVik.ToolClasses
{
    public partial class SpreadTools
    {
        /// <summary>
        /// Reads the workbook, company settings, file path, sign-off details and score data from
        /// loadCoDataArgs. It returns nothing: its effect is the CoData sheet and the names it adds
        /// to the workbook. The only failure it reports is an exception passed to Log.
        /// </summary>
        public static void LoadCoData(LoadCoDataArgs loadCoDataArgs)
        {
            // When the workbook structure is protected, the whole method does nothing: no sheet is
            // added, no name is touched and the calculation setting is left alone.
            if (!loadCoDataArgs.Workbook.ProtectStructure)
            {
                // Saved here and put back at the very end, outside the try/catch, so a run that
                // hits a caught exception still finishes with the caller's setting.
                Calculation calculation = loadCoDataArgs.Workbook.WorkbookSet.Calculation;

                // Switches the workbook set's calculation setting to the enum value 0 while the
                // many cells, formulas and names below are written.
                loadCoDataArgs.Workbook.WorkbookSet.Calculation = 0;

                // The worksheets collection is used for the CoData lookup and is also handed to
                // LoadCoDataAddress for each address row.
                var sheets = loadCoDataArgs.Workbook.Worksheets;

                // Removes every name whose reference text contains =#REF! or points into CoData.
                // The sheet is wiped and all of its names are added again below, so old entries
                // would otherwise still exist when Names.Add is called with the same names.
                foreach (IName name in loadCoDataArgs.Workbook.Names)
                {
                    if (name.RefersTo.Contains("=#REF!") || name.RefersTo.Contains("=CoData!"))
                        name.Delete();
                }

                // Zero-based row cursor for the CoData sheet. Every writer below either increments
                // it itself or gets it by ref, so inserting or removing a row shifts all later
                // rows, and their names move with them.
                var intX = 0;
                // This id and the group id below stay 0. Their only use is the user-settings
                // lookup at the start of the try block.
                var intCoUserID = 0;
                var intCoGroupID = 0;

                // Creates CoData only when the workbook does not list it yet. On later loads the
                // existing sheet is reused and cleared instead of being added again.
                if (!loadCoDataArgs.Workbook.Sheets.Contains(sheets["CoData"]))
                {
                    loadCoDataArgs.Workbook.ProtectStructure = false;
                    // The new sheet is added, unprotected, renamed CoData and hidden, so users
                    // reach its values through the names created below rather than by browsing to
                    // it.
                    var codatws = sheets.Add();
                    loadCoDataArgs.Workbook.ProtectStructure = false;
                    codatws.ProtectContents = false;
                    codatws.Name = "CoData";
                    codatws.Visible = SheetVisibility.Hidden;
                }

                // From here on, ws is the CoData sheet, whether it was just created or already
                // existed.
                var ws = sheets["CoData"];
                // Wipes the earlier contents and formats. Because the rows are laid out again from
                // row 0, the sheet holds only what this load writes.
                ws.Cells.Clear();
                ws.Cells.ClearContents();
                ws.Cells.ClearFormats();


                // IValues gives zero-based row and column setters (SetText, SetNumber and
                // SetFormula). Throughout the sheet, column 1 holds the label and column 2 onwards
                // holds the value or values.
                IValues ivalues = (IValues)ws;

                // Row 0 holds the File label, with the file name next to it in column 2.
                ivalues.SetText(intX, 1, "File");
                // Writes the file name without its extension, so a path ending in Acme.xlsx writes
                // Acme. An empty or missing path writes New Spreadsheet instead.
                if (!string.IsNullOrEmpty(loadCoDataArgs.RelativeFilePath))
                {
                    FileInfo oFI = new FileInfo(loadCoDataArgs.RelativeFilePath);
                    ivalues.SetText(intX, 2, Path.GetFileNameWithoutExtension(oFI.Name));
                }
                else
                {
                    ivalues.SetText(intX, 2, "New Spreadsheet");
                }
                // Address gives the cell's A1 reference. Prefixing it with =CoData! makes the name
                // follow that cell. This pattern is used for every name added in this method.
                IRange rng = ws.Cells[intX, 2];
                loadCoDataArgs.Workbook.Names.Add("FileName", "=CoData!" + rng.Address);
                // Moves the cursor to row 1 before the SetData calls begin to use it.
                intX++;
                rng = ws.Cells[1, 1];
                // Everything from here up to the LOAD COMPLETE row sits in one try block. An
                // exception stops every later row and name, but it is caught and logged, and the
                // method then goes on to restore calculation.
                try
                {
                    // Fills the shared user-settings dictionary, which every later GetUserSetting
                    // call reads. It must therefore run before any of those calls. Each of those
                    // calls passes string.Empty as its third argument.
                    DXD.DICTIONARIES.UserSettingsDictionary = DXD.COLLECTIONS.UserSettingCollection.AsUserSettingsValueDictionary(intCoUserID, intCoGroupID, DXD.APPLICATION.WarehouseConnectionInformation);
                    // Disclosure types keyed by id. This is used only to pick the Disclosure Type
                    // value further down.
                    var dictionary = DXD.COLLECTIONS.DisclosureTypeCollection.AsIdDictionary();

                    // SetData gets the workbook, the sheet, IValues, a label, a value and a name,
                    // plus the row cursor by ref so that it can move the cursor on for the next
                    // entry.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Company", loadCoDataArgs.CompanySettings.CompanyName, "CompanyName", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Trading As", loadCoDataArgs.CompanySettings.TradingAs, "TradingAs", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Entity Type", loadCoDataArgs.CompanySettings.EntityType, "EntityType", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Registration", loadCoDataArgs.CompanySettings.RegistrationNo, "RegistrationNumber", ref intX);

                    // Only the year part of the year-end date is kept. A year end falling in year
                    // N writes N here and N−1 for the prior tax year below.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Tax Year", loadCoDataArgs.CompanySettings.YearEndDate.ToString("yyyy"), "TaxYear", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Prior Tax Year", loadCoDataArgs.CompanySettings.YearEndDate.AddYears(-1).ToString("yyyy"), "PriorTaxYear", ref intX);

                    // The rounding text is stored as it is and also decides the currency symbol
                    // suffix in the switch that follows.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Currency Rounding", loadCoDataArgs.CompanySettings.CurrencyRounding, "CurrencyRounding", ref intX);
                    // With the symbol R: Thousands gives R `000, Hundred Thousands gives R `00
                    // 000, Millions gives Rmil, Billions gives Rbil, and any other value gives
                    // just R. The same mapping is repeated later for CurrencySymbolAdd, so the two
                    // must be changed together.
                    switch (loadCoDataArgs.CompanySettings.CurrencyRounding)
                    {
                        case "Thousands":
                            SetData(loadCoDataArgs.Workbook, ws, ivalues, "Currency Symbol", $"{loadCoDataArgs.CompanySettings.CurrencySymbol} `000", "CurrencySymbol", ref intX);
                            break;
                        case "Hundred Thousands":
                            SetData(loadCoDataArgs.Workbook, ws, ivalues, "Currency Symbol", $"{loadCoDataArgs.CompanySettings.CurrencySymbol} `00 000", "CurrencySymbol", ref intX);
                            break;
                        case "Millions":
                            SetData(loadCoDataArgs.Workbook, ws, ivalues, "Currency Symbol", $"{loadCoDataArgs.CompanySettings.CurrencySymbol}mil", "CurrencySymbol", ref intX);
                            break;
                        case "Billions":
                            SetData(loadCoDataArgs.Workbook, ws, ivalues, "Currency Symbol", $"{loadCoDataArgs.CompanySettings.CurrencySymbol}bil", "CurrencySymbol", ref intX);
                            break;
                        default:
                            SetData(loadCoDataArgs.Workbook, ws, ivalues, "Currency Symbol", loadCoDataArgs.CompanySettings.CurrencySymbol, "CurrencySymbol", ref intX);
                            break;
                    }                   

                    // Bankers has no user-setting fallback and is copied from the company settings
                    // as it stands.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Bankers", loadCoDataArgs.CompanySettings.Bankers, "Bankers", ref intX);

                    // A non-empty override in the company settings wins. Otherwise the AUDITORS
                    // user setting is used. Secretaries and Place of Signature below follow the
                    // same override-then-setting pattern with their own keys.
                    if (!string.IsNullOrEmpty(loadCoDataArgs.CompanySettings.AuditorsOverride))
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Auditors", loadCoDataArgs.CompanySettings.AuditorsOverride, "Auditors", ref intX);
                    else
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Auditors", WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "AUDITORS", string.Empty), "Auditors", ref intX);

                    // Auditors Registration, and Address Reports To further down, have no
                    // company-level override and always come from user settings.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Auditors Registration", WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "AUDITORS_REGISTRATION_NUMBER", string.Empty), "AuditorsRegistration", ref intX);

                    if (!string.IsNullOrEmpty(loadCoDataArgs.CompanySettings.Secretaries))
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Secretaries", loadCoDataArgs.CompanySettings.Secretaries, "Secretaries", ref intX);
                    else
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Secretaries", WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "SECRETARIES", string.Empty), "Secretaries", ref intX);

                    if (!string.IsNullOrEmpty(loadCoDataArgs.CompanySettings.PlaceOfSignature))
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Place of Signature", loadCoDataArgs.CompanySettings.PlaceOfSignature, "PlaceOfSignature", ref intX);
                    else
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Place of Signature", WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "PLACE_OF_SIGNATURE", string.Empty), "PlaceOfSignature", ref intX);

                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Address Reports To", WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "ADDRESS_REPORTS_TO", string.Empty), "AddressReportsTo", ref intX);


                    // The parent, ultimate parent and nature-of-business values are copied from
                    // the company settings without any fallback.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Parent Enterprise", loadCoDataArgs.CompanySettings.ParentEnterprise, "ParentEnterprise", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Ultimate Parent Enterprise", loadCoDataArgs.CompanySettings.UltimateParentEnterprise, "UltimateParentEnterprise", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Nature Of Business", loadCoDataArgs.CompanySettings.NatureOfBusiness, "NatureOfBusiness", ref intX);
                    // Dates are written as dd MMMM yyyy text, and the same pattern is passed as
                    // the last argument to SetData.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "AGM Date", loadCoDataArgs.CompanySettings.AGMDate.ToString("dd MMMM yyyy"), "AGMDate", ref intX, "dd MMMM yyyy");
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Date Of Signature", loadCoDataArgs.CompanySettings.DateOfSignature.ToString("dd MMMM yyyy"), "DateOfSignature", ref intX, "dd MMMM yyyy");

                    // Booleans are mostly stored as the numbers 1 or 0, so worksheet formulas can
                    // test them numerically. The exceptions further down are stored as Y/N text or
                    // as a -1/1 sign.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Thousand Rounding", loadCoDataArgs.CompanySettings.ThousandRounding ? 1 : 0, "ThousandRounding", ref intX);


                    // Directors and shareholders are written by helpers that share the same row
                    // cursor. The number of rows they use depends on their data, and that count
                    // shifts the position of every row written after them.
                    SetDirectors(loadCoDataArgs, loadCoDataArgs.Workbook, ws, ivalues, ref intX);
                    SetShareholders(loadCoDataArgs, loadCoDataArgs.Workbook, ws, ivalues, ref intX);

                    // Writes one row per address item whose type is 1 to 5, labelled according to
                    // its type. LoadCoDataAddress gets the row by value, so each case moves intX
                    // on itself. Any other type number writes nothing and uses no row.
                    foreach (var addressItem in DXD.COLLECTIONS.AddressCollection.Items)
                    {
                        switch (addressItem.Type)
                        {
                            case 1:
                                ivalues.SetText(intX, 1, "Business Address");
                                LoadCoDataAddress(loadCoDataArgs.Workbook, sheets, addressItem, intX);
                                intX++;
                                break;
                            case 2:
                                ivalues.SetText(intX, 1, "Postal Address");
                                LoadCoDataAddress(loadCoDataArgs.Workbook, sheets, addressItem, intX);
                                intX++;
                                break;
                            case 3:
                                ivalues.SetText(intX, 1, "Registered Address");
                                LoadCoDataAddress(loadCoDataArgs.Workbook, sheets, addressItem, intX);
                                intX++;
                                break;
                            case 4:
                                ivalues.SetText(intX, 1, "Secretaries Address");
                                LoadCoDataAddress(loadCoDataArgs.Workbook, sheets, addressItem, intX);
                                intX++;
                                break;
                            // A type-5 address is written only when Address1 or Address2 has text,
                            // so an empty auditors address takes up no row.
                            case 5:
                                if (!string.IsNullOrEmpty(addressItem.Address1) || !string.IsNullOrEmpty(addressItem.Address2))
                                {
                                    ivalues.SetText(intX, 1, "Auditors Address");
                                    LoadCoDataAddress(loadCoDataArgs.Workbook, sheets, addressItem, intX);
                                    intX++;
                                }
                                break;
                            default:
                                break;
                        }

                    }


                    // Runs only when, at this point, there is no AuditorsAddress1 name or the name
                    // does not resolve to a range. It then writes an Auditors Address row whose
                    // columns 2 to 6 come from the ADDRESS_1 to ADDRESS_5 user settings.
                    if (loadCoDataArgs.Workbook.Names["AuditorsAddress1"] == null || loadCoDataArgs.Workbook.Names["AuditorsAddress1"].RefersToRange == null)
                    {
                        ivalues.SetText(intX, 1, "Auditors Address");
                        ivalues.SetText(intX, 2, WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "ADDRESS_1", string.Empty));
                        rng = ws.Cells[intX, 2];
                        // Each name is the column-1 label with its spaces removed plus a digit.
                        // This row therefore creates AuditorsAddress1 to AuditorsAddress5, and the
                        // registrar row below creates RegistrarAddress1 to RegistrarAddress5 by
                        // the same rule.
                        loadCoDataArgs.Workbook.Names.Add(ws.Cells[intX, 1].Value.ToString().Replace(" ", "") + "1", "=CoData!" + rng.Address);
                        ivalues.SetText(intX, 3, WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "ADDRESS_2", string.Empty));
                        rng = ws.Cells[intX, 3];
                        loadCoDataArgs.Workbook.Names.Add(ws.Cells[intX, 1].Value.ToString().Replace(" ", "") + "2", "=CoData!" + rng.Address);
                        ivalues.SetText(intX, 4, WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "ADDRESS_3", string.Empty));
                        rng = ws.Cells[intX, 4];
                        loadCoDataArgs.Workbook.Names.Add(ws.Cells[intX, 1].Value.ToString().Replace(" ", "") + "3", "=CoData!" + rng.Address);
                        ivalues.SetText(intX, 5, WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "ADDRESS_4", string.Empty));
                        rng = ws.Cells[intX, 5];
                        loadCoDataArgs.Workbook.Names.Add(ws.Cells[intX, 1].Value.ToString().Replace(" ", "") + "4", "=CoData!" + rng.Address);
                        ivalues.SetText(intX, 6, WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "ADDRESS_5", string.Empty));
                        rng = ws.Cells[intX, 6];
                        loadCoDataArgs.Workbook.Names.Add(ws.Cells[intX, 1].Value.ToString().Replace(" ", "") + "5", "=CoData!" + rng.Address);
                        intX++;
                    }

                    // Builds the auditor address lines in reverse order. Only the first type-5
                    // address is used, taking its Code first and then Address4 down to Address1.
                    // Parts that are null, empty or only whitespace are skipped.
                    var audAdd = new List<string>();
                    var lstAddress = DXD.COLLECTIONS.AddressCollection.Items.Where(x => x.Type == 5).ToList();
                    if (lstAddress.Count > 0)
                    {
                        if (!string.IsNullOrWhiteSpace(lstAddress[0].Code))
                        {
                            audAdd.Add(lstAddress[0].Code);
                        }
                        if (!string.IsNullOrWhiteSpace(lstAddress[0].Address4))
                        {
                            audAdd.Add(lstAddress[0].Address4);
                        }
                        if (!string.IsNullOrWhiteSpace(lstAddress[0].Address3))
                        {
                            audAdd.Add(lstAddress[0].Address3);
                        }
                        if (!string.IsNullOrWhiteSpace(lstAddress[0].Address2))
                        {
                            audAdd.Add(lstAddress[0].Address2);
                        }
                        if (!string.IsNullOrWhiteSpace(lstAddress[0].Address1))
                        {
                            audAdd.Add(lstAddress[0].Address1);
                        }
                    }

                    // Only when the address collection yielded nothing, the user settings
                    // ADDRESS_5 down to ADDRESS_1 are used instead, in that order. Here only null
                    // or empty values are skipped.
                    if (audAdd.Count < 1)
                    {
                        string val = WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "ADDRESS_5", string.Empty);
                        if (!string.IsNullOrEmpty(val))
                        {
                            audAdd.Add(val);
                        }
                        val = WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "ADDRESS_4", string.Empty);
                        if (!string.IsNullOrEmpty(val))
                        {
                            audAdd.Add(val);
                        }
                        val = WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "ADDRESS_3", string.Empty);
                        if (!string.IsNullOrEmpty(val))
                        {
                            audAdd.Add(val);
                        }
                        val = WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "ADDRESS_2", string.Empty);
                        if (!string.IsNullOrEmpty(val))
                        {
                            audAdd.Add(val);
                        }
                        val = WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "ADDRESS_1", string.Empty);
                        if (!string.IsNullOrEmpty(val))
                        {
                            audAdd.Add(val);
                        }
                    }

                    // The list fills AudAddress5 first and then works downwards. Missing entries
                    // become empty strings, so all five rows and names always exist. Example: Code
                    // C, Address2 L2, Address1 L1 and the other parts blank give AudAddress5 = C,
                    // AudAddress4 = L2, AudAddress3 = L1, and empty AudAddress2 and AudAddress1.
                    if (audAdd.Count > 0)
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "AudAddress5", audAdd[0], "AudAddress5", ref intX);
                    }
                    else
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "AudAddress5", string.Empty, "AudAddress5", ref intX);
                    }

                    if (audAdd.Count > 1)
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "AudAddress4", audAdd[1], "AudAddress4", ref intX);
                    }
                    else
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "AudAddress4", string.Empty, "AudAddress4", ref intX);
                    }

                    if (audAdd.Count > 2)
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "AudAddress3", audAdd[2], "AudAddress3", ref intX);
                    }
                    else
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "AudAddress3", string.Empty, "AudAddress3", ref intX);
                    }

                    if (audAdd.Count > 3)
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "AudAddress2", audAdd[3], "AudAddress2", ref intX);
                    }
                    else
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "AudAddress2", string.Empty, "AudAddress2", ref intX);
                    }

                    if (audAdd.Count > 4)
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "AudAddress1", audAdd[4], "AudAddress1", ref intX);
                    }
                    else
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "AudAddress1", string.Empty, "AudAddress1", ref intX);
                    }

                    // The registrar address comes only from the REGISTRAR_ADDRESS_1 to
                    // REGISTRAR_ADDRESS_5 user settings, spread across columns 2 to 6 of a single
                    // row.
                    ivalues.SetText(intX, 1, "Registrar Address");
                    ivalues.SetText(intX, 2, WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "REGISTRAR_ADDRESS_1", string.Empty));
                    rng = ws.Cells[intX, 2];
                    loadCoDataArgs.Workbook.Names.Add(ws.Cells[intX, 1].Value.ToString().Replace(" ", "") + "1", "=CoData!" + rng.Address);
                    ivalues.SetText(intX, 3, WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "REGISTRAR_ADDRESS_2", string.Empty));
                    rng = ws.Cells[intX, 3];
                    loadCoDataArgs.Workbook.Names.Add(ws.Cells[intX, 1].Value.ToString().Replace(" ", "") + "2", "=CoData!" + rng.Address);
                    ivalues.SetText(intX, 4, WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "REGISTRAR_ADDRESS_3", string.Empty));
                    rng = ws.Cells[intX, 4];
                    loadCoDataArgs.Workbook.Names.Add(ws.Cells[intX, 1].Value.ToString().Replace(" ", "") + "3", "=CoData!" + rng.Address);
                    ivalues.SetText(intX, 5, WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "REGISTRAR_ADDRESS_4", string.Empty));
                    rng = ws.Cells[intX, 5];
                    loadCoDataArgs.Workbook.Names.Add(ws.Cells[intX, 1].Value.ToString().Replace(" ", "") + "4", "=CoData!" + rng.Address);
                    ivalues.SetText(intX, 6, WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "REGISTRAR_ADDRESS_5", string.Empty));
                    rng = ws.Cells[intX, 6];
                    loadCoDataArgs.Workbook.Names.Add(ws.Cells[intX, 1].Value.ToString().Replace(" ", "") + "5", "=CoData!" + rng.Address);
                    // Ends the registrar row, since the six cell writes above do not move the
                    // cursor themselves.
                    intX++;
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Display Name", loadCoDataArgs.DisplayName, "DisplayName", ref intX);
                    // The Disclosure Type label is written at the current row before the value is
                    // chosen.
                    ivalues.SetText(intX, 1, "Disclosure Type");
                    // The value is chosen in this order. First, the entry for the company's
                    // DisclosureTypeId. If that id is absent, the second entry in the dictionary's
                    // enumeration order when there are two or more entries. If there is exactly
                    // one entry, that entry. If the dictionary is empty, the text None.
                    if (dictionary.TryGetValue(loadCoDataArgs.CompanySettings.DisclosureTypeId, out var sValue))
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Disclosure Type", sValue, "DisclosureType", ref intX);
                    else
                    {
                        if (dictionary.Count > 0)
                        {
                            if (dictionary.Count > 1)
                            {
                                SetData(loadCoDataArgs.Workbook, ws, ivalues, "Disclosure Type", dictionary.Skip(1).First().Value, "DisclosureType", ref intX);
                            }
                            else if (dictionary.Count == 1)
                            {
                                SetData(loadCoDataArgs.Workbook, ws, ivalues, "Disclosure Type", dictionary.First().Value, "DisclosureType", ref intX);
                            }
                        }
                        else
                        {
                            SetData(loadCoDataArgs.Workbook, ws, ivalues, "Disclosure Type", "None", "DisclosureType", ref intX);
                        }
                    }

                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Materiality", loadCoDataArgs.CompanySettings.Materiality, "Materiality", ref intX);

                    var reportingAs1 = "We";
                    var reportingAs2 = "we";
                    var reportingAs3 = "Our";
                    var reportingAs4 = "our";
                    var reportingAs5 = "us";
                    var reportingAs6 = "ourselves";

                    string reportingAs;
                    // An override of Default defers to the REPORTING_AS user setting. Any other
                    // override text is used directly as the chosen value.
                    if (loadCoDataArgs.CompanySettings.ReportingAsOverride == "Default")
                        reportingAs = WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "REPORTING_AS", string.Empty);
                    else
                        reportingAs = loadCoDataArgs.CompanySettings.ReportingAsOverride;

                    if (!string.IsNullOrEmpty(WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "REPORTING_AS", string.Empty)))
                    {
                        switch (reportingAs)
                        {
                            case "I":
                                // When AfrikaansFinancials is set, the Afrikaans forms are used,
                                // and the break inside the if skips the English assignments that
                                // follow.
                                if (loadCoDataArgs.CompanySettings.AfrikaansFinancials)
                                {
                                    reportingAs1 = "Ek";
                                    reportingAs2 = "ek";
                                    reportingAs3 = "My";
                                    reportingAs4 = "my";
                                    reportingAs5 = "my";
                                    reportingAs6 = "myself";
                                    break;
                                }

                                reportingAs1 = "I";
                                reportingAs2 = "I";
                                reportingAs3 = "My";
                                reportingAs4 = "my";
                                reportingAs5 = "me";
                                reportingAs6 = "myself";
                                break;
                            case "We":
                                if (loadCoDataArgs.CompanySettings.AfrikaansFinancials)
                                {
                                    reportingAs1 = "Ons";
                                    reportingAs2 = "ons";
                                    reportingAs3 = "Ons";
                                    reportingAs4 = "ons";
                                    reportingAs5 = "ons";
                                    reportingAs6 = "onsself";
                                    break;
                                }
                                reportingAs1 = "We";
                                reportingAs2 = "we";
                                reportingAs3 = "Our";
                                reportingAs4 = "our";
                                reportingAs5 = "us";
                                reportingAs6 = "ourselves";
                                break;
                        }
                    }

                    // The six forms go to ReportingAs1 to ReportingAs6 in a fixed order. For We
                    // this is We, we, Our, our, us and ourselves.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Reporting As 1", reportingAs1, "ReportingAs1", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Reporting As 2", reportingAs2, "ReportingAs2", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Reporting As 3", reportingAs3, "ReportingAs3", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Reporting As 4", reportingAs4, "ReportingAs4", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Reporting As 5", reportingAs5, "ReportingAs5", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Reporting As 6", reportingAs6, "ReportingAs6", ref intX);

                    // The firm type Registered Auditors is written in the singular, as Registered
                    // Auditor. Every other firm type is copied unchanged.
                    if (loadCoDataArgs.CompanySettings.FirmType == "Registered Auditors")
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Firm Type", "Registered Auditor", "FirmType", ref intX);
                    }
                    else
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Firm Type", loadCoDataArgs.CompanySettings.FirmType, "FirmType", ref intX);
                    }

                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Management Accounts", loadCoDataArgs.CompanySettings.ManagementAccounts ? 1 : 0, "ManagementAccounts", ref intX);

                    // The override flag is stored as 1 or 0. Both override dates are always
                    // written as well, whether or not the flag is set.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Override Dates", loadCoDataArgs.CompanySettings.OverrideDates ? 1 : 0, "OverrideDates", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Current Year Override Date", loadCoDataArgs.CompanySettings.CurrentYearOverrideDate.ToString("dd MMMM yyyy"), "OverrideCY", ref intX, "dd MMMM yyyy");
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Prior Year Override Date", loadCoDataArgs.CompanySettings.PriorYearOverrideDate.ToString("dd MMMM yyyy"), "OverridePY", ref intX, "dd MMMM yyyy");

                    // The report name is the file name without its extension. Acme.xlsx has length
                    // 9 and its extension .xlsx has length 5, so Substring(0, 4) gives Acme. With
                    // no path, the report name stays empty.
                    string strReportName = string.Empty;
                    if (!string.IsNullOrEmpty(loadCoDataArgs.RelativeFilePath))
                    {
                        FileInfo fi = new FileInfo(loadCoDataArgs.RelativeFilePath);
                        strReportName = fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length);
                    }

                    var csignoff = string.Empty;
                    var esignoff = string.Empty;
                    var psignoff = string.Empty;
                    // LoadSignOffs fills the three sign-off strings through ref. Only the second
                    // of them is written here, as Reviewed By.
                    FileTools.LoadSignOffs(loadCoDataArgs.LoadedFromMenu, strReportName, loadCoDataArgs.RelativeFilePath, ref csignoff, ref esignoff, ref psignoff);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Reviewed By", esignoff, "ReviewedBy", ref intX);

                    // A blank row separates the fixed settings from the Named Ranges header row.
                    intX++;
                    ivalues.SetText(intX, 1, "Named Ranges");
                    intX++;
                    // Each named-range item becomes a row labelled with its name, under a workbook
                    // name that is the same text without spaces. An exception from one item is
                    // swallowed, so the remaining items are still written.
                    foreach (var item in DXD.COLLECTIONS.NamedRangeCollection.Items)
                    {
                        try
                        {
                            SetData(loadCoDataArgs.Workbook, ws, ivalues, item.NamedRange, item.Value, item.NamedRange.Replace(" ", ""), ref intX);
                        }
                        catch
                        {
                        };
                    }

                    // The three sign-off rows are written with empty values, and then
                    // PopulateSignOffs is called. Any exception in this block is swallowed, so the
                    // load carries on to the risk notes.
                    try
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Clerk SignOff", string.Empty, "clerk_signoff", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Manager SignOff", string.Empty, "manager_signoff", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Partner SignOff", string.Empty, "partner_signoff", ref intX);
                        PopulateSignOffs(loadCoDataArgs.Workbook, loadCoDataArgs.LoadedFromMenu, loadCoDataArgs.LeadName, loadCoDataArgs.RelativeFilePath);
                    }
                    catch
                    {
                    }

                    // Another blank row comes first. Then the Risk Notes header is set through the
                    // cell's Value property rather than through IValues.
                    intX++;
                    ws.Cells[intX, 1].Value = @"Risk Notes";
                    intX++;
                    // Writes one row per risk type: the Seq number in column 1, the type text in
                    // column 2 and the joined matching notes in column 3.
                    foreach (var item in DXD.COLLECTIONS.RiskTypeCollection.Items)
                    {
                        try
                        {
                            ivalues.SetNumber(intX, 1, item.Seq);
                            ivalues.SetText(intX, 2, item.RiskType);
                            string risk = string.Empty;
                            // Collects the descriptions of notes whose NoteType is 4 and whose
                            // RiskType equals this risk type's Seq. Each description is followed
                            // by þ as a separator.
                            foreach (var item2 in DXD.COLLECTIONS.NoteCollection.Items)
                            {
                                if (item2.NoteType == 4 && item2.RiskType == item.Seq)
                                {
                                    risk = risk + item2.Description + "þ";
                                }
                            }

                            // Removes the trailing separator. Notes A and B build AþBþ, which
                            // becomes AþB. When no note matches, column 3 stays empty but still
                            // gets a name.
                            if (risk.Length > 0)
                            {
                                risk = risk.Substring(0, risk.Length - 1);
                                ivalues.SetText(intX, 3, risk);
                            }

                            // The name is Risk_ plus the type text with spaces, commas and hyphens
                            // turned into underscores. For example, Credit, Market-Risk gives
                            // Risk_Credit__Market_Risk. Any existing name with that text is
                            // deleted before the add.
                            if (loadCoDataArgs.Workbook.Names["Risk_" + item.RiskType.Replace(" ", "_").Replace(",", "_").Replace("-", "_")] != null)
                                loadCoDataArgs.Workbook.Names["Risk_" + item.RiskType.Replace(" ", "_").Replace(",", "_").Replace("-", "_")].Delete();
                            rng = ws.Cells[intX, 3];
                            loadCoDataArgs.Workbook.Names.Add("Risk_" + item.RiskType.Replace(" ", "_").Replace(",", "_").Replace("-", "_"), "=CoData!" + rng.Address);
                        }
                        catch
                        {
                        }

                        // This sits outside the try, so a risk type that throws still uses up its
                        // row, and the rows stay in step with the collection order.
                        intX++;
                    }

                    #region Language Based

                    ivalues.SetText(intX, 1, "Language Based");
                    intX++;

                    // AfrikaansFinancials forces the language to Afrikaans. Otherwise the
                    // company's Locale string is passed to LanguageBasedMonth.
                    var language = loadCoDataArgs.CompanySettings.AfrikaansFinancials ? "Afrikaans" : loadCoDataArgs.CompanySettings.Locale;
                    // Four dates, each with a label and a base name that later gets the _long,
                    // _short and _month suffixes. AddMonths keeps the day when it can and clamps
                    // it to the last day of a shorter following month.
                    var languageDates = new[]
                    {
                        new { Label = "Year End Date", Date = loadCoDataArgs.CompanySettings.YearEndDate, Name = "language_year_end_date" },
                        new { Label = "Year End Date + 1 month", Date = loadCoDataArgs.CompanySettings.YearEndDate.AddMonths(1), Name = "language_year_end_date_plus_month" },
                        new { Label = "Date Of Signature", Date = loadCoDataArgs.CompanySettings.DateOfSignature, Name = "language_date_of_signature" },
                        new { Label = "AGM Date", Date = loadCoDataArgs.CompanySettings.AGMDate, Name = "language_agm_date" }
                    };

                    foreach (var languageDate in languageDates)
                    {
                        ivalues.SetText(intX, 1, languageDate.Label);
                        // Column 2 holds the day, the month text and the year, with
                        // LanguageBasedMonth's first argument set to false. Column 3 holds the
                        // same with the argument set to true. Column 4 holds only the month text,
                        // with the argument set to false.
                        ivalues.SetText(intX, 2, languageDate.Date.ToString("dd") + " " + LanguageBasedMonth(false, languageDate.Date, language) + " " + languageDate.Date.ToString("yyyy"));
                        ivalues.SetText(intX, 3, languageDate.Date.ToString("dd") + " " + LanguageBasedMonth(true, languageDate.Date, language) + " " + languageDate.Date.ToString("yyyy"));
                        ivalues.SetText(intX, 4, LanguageBasedMonth(false, languageDate.Date, language));

                        foreach (var suffix in new[] { "_long", "_short", "_month" })
                        {
                            // Deletes any sheet-scoped names with the three suffixes before the
                            // workbook-level names of the same text are added below.
                            if (ws.Names[languageDate.Name + suffix] != null)
                                ws.Names[languageDate.Name + suffix].Delete();
                        }

                        // Each date row gets three names: base_long for column 2, base_short for
                        // column 3 and base_month for column 4.
                        rng = ws.Cells[intX, 2];
                        loadCoDataArgs.Workbook.Names.Add(languageDate.Name + "_long", "=CoData!" + rng.Address);
                        rng = ws.Cells[intX, 3];
                        loadCoDataArgs.Workbook.Names.Add(languageDate.Name + "_short", "=CoData!" + rng.Address);
                        rng = ws.Cells[intX, 4];
                        loadCoDataArgs.Workbook.Names.Add(languageDate.Name + "_month", "=CoData!" + rng.Address);
                        intX++;
                    }

                    #endregion

                    #region Accounting Policies

                    // Checks for an exact, case-sensitive match on the sheet name AccPolicies
                    // among all worksheets.
                    var hasAccPolicies = false;
                    foreach (IWorksheet worksheet in loadCoDataArgs.Workbook.Worksheets)
                    {
                        if (worksheet.Name == "AccPolicies")
                            hasAccPolicies = true;
                    }

                    ivalues.SetText(intX, 1, "AccPolicies Sheet");
                    // Stored as 1 or 0 under the name accpolicies. Any sheet-scoped name of that
                    // text is removed first.
                    ivalues.SetNumber(intX, 2, hasAccPolicies ? 1 : 0);
                    if (ws.Names["accpolicies"] != null)
                        ws.Names["accpolicies"].Delete();
                    rng = ws.Cells[intX, 2];
                    loadCoDataArgs.Workbook.Names.Add("accpolicies", "=CoData!" + rng.Address);
                    intX++;

                    ivalues.SetText(intX, 1, "AccPolicies Number");
                    // The note number is a formula. With an AccPolicies sheet, it takes the
                    // largest integer part of C10:C18 when GUIDColumnEnabled is set, or of B10:B17
                    // otherwise. Without that sheet, the same cells of a Notes sheet are used.
                    // With neither sheet, only the label is written. If setting the formula
                    // throws, the cell gets =Note_Num_AccPol instead.
                    try
                    {
                        if (hasAccPolicies)
                        {
                            if (loadCoDataArgs.Workbook.Worksheets["AccPolicies"] != null)
                            {
                                if (loadCoDataArgs.GUIDColumnEnabled)
                                    ivalues.SetFormula(intX, 2, "=MAX(INT(AccPolicies!C10),INT(AccPolicies!C11),INT(AccPolicies!C12),INT(AccPolicies!C13),INT(AccPolicies!C14),INT(AccPolicies!C15),INT(AccPolicies!C16),INT(AccPolicies!C17),INT(AccPolicies!C18))");
                                else
                                    ivalues.SetFormula(intX, 2, "=MAX(INT(AccPolicies!B10),INT(AccPolicies!B11),INT(AccPolicies!B12),INT(AccPolicies!B13),INT(AccPolicies!B14),INT(AccPolicies!B15),INT(AccPolicies!B16),INT(AccPolicies!B17))");
                            }
                        }
                        else if (loadCoDataArgs.Workbook.Worksheets["Notes"] != null)
                        {
                            if (loadCoDataArgs.GUIDColumnEnabled)
                                ivalues.SetFormula(intX, 2, "=MAX(INT(Notes!C10),INT(Notes!C11),INT(Notes!C12),INT(Notes!C13),INT(Notes!C14),INT(Notes!C15),INT(Notes!C16),INT(Notes!C17),INT(Notes!C18))");
                            else
                                ivalues.SetFormula(intX, 2, "=MAX(INT(Notes!B10),INT(Notes!B11),INT(Notes!B12),INT(Notes!B13),INT(Notes!B14),INT(Notes!B15),INT(Notes!B16),INT(Notes!B17))");
                        }
                    }
                    catch
                    {
                        ivalues.SetFormula(intX, 2, "=Note_Num_AccPol");
                    }

                    // Whichever branch ran, the cell in column 2 is named accpolicies_num, even
                    // when it was left empty.
                    if (ws.Names["accpolicies_num"] != null)
                        ws.Names["accpolicies_num"].Delete();
                    rng = ws.Cells[intX, 2];
                    loadCoDataArgs.Workbook.Names.Add("accpolicies_num", "=CoData!" + rng.Address);
                    intX++;

                    #endregion

                    #region Public Interest Score

                    // Only the first public interest score item is used. With no items, none of
                    // these rows or names are written, so formulas that refer to them find no such
                    // name.
                    int publicInterestScore = 0;
                    if (loadCoDataArgs.PublicInterestScoreDS.Items.Count > 0)
                    {
                        var publicInterestScoreItem = loadCoDataArgs.PublicInterestScoreDS.Items[0];
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Audit Required", publicInterestScoreItem.AuditRequired ? 1 : 0, "AuditRequired", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Fudiciary", publicInterestScoreItem.Fudiciary ? 1 : 0, "Fudiciary", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Not Owner Managed", publicInterestScoreItem.NotOwnerManaged ? 1 : 0, "NotOwnerManaged", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Voluntary Audit", publicInterestScoreItem.VoluntaryAudit ? 1 : 0, "VoluntaryAudit", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Average Employees", publicInterestScoreItem.AverageEmployees, "AverageEmployees", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Third Party Liability", publicInterestScoreItem.ThirdPartyLiability, "ThirdPartyLiability", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Turn Over", publicInterestScoreItem.TurnOver, "TurnOver", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Stake Holders", publicInterestScoreItem.StakeHolders, "StakeHolders", ref intX);
                        // The score is employees, plus third-party liability in millions rounded
                        // up, plus turnover in millions rounded up, plus stakeholders. Example: 50
                        // employees, a liability of 3,000,000, a turnover of 12,000,000 and 4
                        // stakeholders give 50 + 3 + 12 + 4 = 69.
                        publicInterestScore = Convert.ToInt32(publicInterestScoreItem.AverageEmployees) +
                                              Convert.ToInt32(Math.Ceiling(publicInterestScoreItem.ThirdPartyLiability / 1000000)) +
                                              Convert.ToInt32(Math.Ceiling(publicInterestScoreItem.TurnOver / 1000000)) +
                                              Convert.ToInt32(publicInterestScoreItem.StakeHolders);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Public Interest Score", publicInterestScore, "PublicInterestScore", ref intX);
                    }

                    #endregion

                    #region Arabic Settings

                    // The Arabic rows exist only when Locale is exactly Arabic. For any other
                    // locale these names are never created.
                    if (loadCoDataArgs.CompanySettings.Locale == "Arabic")
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Registration Date", loadCoDataArgs.CompanySettings.ArabicSettings.RegistrationDate, "RegistrationDate", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "SAGIA License No", loadCoDataArgs.CompanySettings.ArabicSettings.SAGIALicenseNo, "SAGIALicenseNo", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "SAGIA License Date", loadCoDataArgs.CompanySettings.ArabicSettings.SAGIALicenseDate, "SAGIALicenseDate", ref intX);
                        // The Arabic-dates flag is stored as 1 or 0. The remaining Arabic values
                        // are passed to SetData as they are held in ArabicSettings.
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Use Arabic Dates", loadCoDataArgs.CompanySettings.ArabicSettings.UseArabiDates ? 1 : 0, "UseArabicDates", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Arabic Year End Date", loadCoDataArgs.CompanySettings.ArabicSettings.ArabicYearEnd, "ArabicYearEndDate", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Arabic Prior Year End Date", loadCoDataArgs.CompanySettings.ArabicSettings.ArabicPriorYearEnd, "ArabicPriorYearEndDate", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Arabic Date Of Signature", loadCoDataArgs.CompanySettings.ArabicSettings.ArabicDateofSignature, "ArabicDateOfSignature", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Auditor License No", loadCoDataArgs.CompanySettings.ArabicSettings.AuditorLicenseNo, "AuditorLicenseNo", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Value of shares each", loadCoDataArgs.CompanySettings.ArabicSettings.ValueOfShare, "ValueOfShare", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Issues Number of share", loadCoDataArgs.CompanySettings.ArabicSettings.IssuesNumberOfShare, "IssuesNumberOfShare", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "DZIT Financial No", loadCoDataArgs.CompanySettings.ArabicSettings.DZITFinancialNo, "DZITFinancialNo", ref intX);

                    }

                    #endregion

                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Years To Report On", loadCoDataArgs.CompanySettings.YearsToReportOn, "YearsToReportOn", ref intX);

                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "VAT Number", loadCoDataArgs.CompanySettings.VATNumber, "VATNumber", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Tax Number", loadCoDataArgs.CompanySettings.TaxNumber, "TaxNumber", ref intX);
                    // The names here differ from the labels (PAYE, UIF and SDL), so formulas must
                    // use the name text given as the last string argument.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "PAYE Number", loadCoDataArgs.CompanySettings.PAYENumber, "PAYE", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "UIF Number", loadCoDataArgs.CompanySettings.UIFNumber, "UIF", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "SDL Number", loadCoDataArgs.CompanySettings.SDLNumber, "SDL", ref intX);
                    // Each tax rate is written as the stored value divided by 100, for the current
                    // year and four prior years, under the names FinalTaxRate and Prior1TaxRate to
                    // Prior4TaxRate.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Tax Rate", loadCoDataArgs.CompanySettings.TaxRate / 100, "FinalTaxRate", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Tax Rate Prior", loadCoDataArgs.CompanySettings.TaxRatePrior / 100, "Prior1TaxRate", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Tax Rate Prior 2", loadCoDataArgs.CompanySettings.TaxRatePrior2 / 100, "Prior2TaxRate", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Tax Rate Prior 3", loadCoDataArgs.CompanySettings.TaxRatePrior3 / 100, "Prior3TaxRate", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Tax Rate Prior 4", loadCoDataArgs.CompanySettings.TaxRatePrior4 / 100, "Prior4TaxRate", ref intX);
                    // Start and end dates for the current year and four prior years, each written
                    // as dd MMMM yyyy text.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Year Start Date", loadCoDataArgs.CompanySettings.YearStartDate.ToString("dd MMMM yyyy"), "YearStartDate", ref intX, "dd MMMM yyyy");
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Year End Date", loadCoDataArgs.CompanySettings.YearEndDate.ToString("dd MMMM yyyy"), "YearEndDate", ref intX, "dd MMMM yyyy");
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Prior Year Start Date", loadCoDataArgs.CompanySettings.PriorYearStartDate.ToString("dd MMMM yyyy"), "PriorYearStartDate", ref intX, "dd MMMM yyyy");
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Prior Year End Date", loadCoDataArgs.CompanySettings.PriorYearEndDate.ToString("dd MMMM yyyy"), "PriorYearEndDate", ref intX, "dd MMMM yyyy");
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Prior 2 Year Start Date", loadCoDataArgs.CompanySettings.Prior2YearStartDate.ToString("dd MMMM yyyy"), "Prior2YearStartDate", ref intX, "dd MMMM yyyy");
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Prior 2 Year End Date", loadCoDataArgs.CompanySettings.Prior2YearEndDate.ToString("dd MMMM yyyy"), "Prior2YearEndDate", ref intX, "dd MMMM yyyy");
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Prior 3 Year Start Date", loadCoDataArgs.CompanySettings.Prior3YearStartDate.ToString("dd MMMM yyyy"), "Prior3YearStartDate", ref intX, "dd MMMM yyyy");
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Prior 3 Year End Date", loadCoDataArgs.CompanySettings.Prior3YearEndDate.ToString("dd MMMM yyyy"), "Prior3YearEndDate", ref intX, "dd MMMM yyyy");
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Prior 4 Year Start Date", loadCoDataArgs.CompanySettings.Prior4YearStartDate.ToString("dd MMMM yyyy"), "Prior4YearStartDate", ref intX, "dd MMMM yyyy");
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Prior 4 Year End Date", loadCoDataArgs.CompanySettings.Prior4YearEndDate.ToString("dd MMMM yyyy"), "Prior4YearEndDate", ref intX, "dd MMMM yyyy");
                    // The accounting-period values for the current year and four prior years are
                    // copied as they are.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Accounting Period", loadCoDataArgs.CompanySettings.AccountingPeriod, "AccountingPeriod", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Previous Accounting Period", loadCoDataArgs.CompanySettings.PreviousAccountingPeriod, "PreviousAccountingPeriod", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Prior 2 Accounting Period", loadCoDataArgs.CompanySettings.Prior2AccountingPeriod, "Prior2AccountingPeriod", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Prior 3 Accounting Period", loadCoDataArgs.CompanySettings.Prior3AccountingPeriod, "Prior3AccountingPeriod", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Prior 4 Accounting Period", loadCoDataArgs.CompanySettings.Prior4AccountingPeriod, "Prior4AccountingPeriod", ref intX);
                    // The email comes from the arguments rather than the company settings and is
                    // stored under Signature_Auditor.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Auditor's Signature Email", loadCoDataArgs.Email, "Signature_Auditor", ref intX);

                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Heading Case Selection", loadCoDataArgs.CompanySettings.HeadingCase, "HeadingPrinting", ref intX);

                    // The raw signature-date setting is kept under Setting_DateofSignature, and
                    // the select value below is derived from it.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "DateofSignature", loadCoDataArgs.CompanySettings.SignatureDate, "Setting_DateofSignature", ref intX);
                    // The text blank line, in any letter case, gives a line of underscores. Any
                    // other setting writes DateOfSignature as d MMMM yyyy, which has no leading
                    // zero on the day, unlike the dd MMMM yyyy dates elsewhere.
                    var DateofSignature_select = loadCoDataArgs.CompanySettings.SignatureDate.Equals("blank line", StringComparison.CurrentCultureIgnoreCase) ? "_______________" : loadCoDataArgs.CompanySettings.DateOfSignature.ToString("d MMMM yyyy");

                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "DateofSignature Select", DateofSignature_select, "Setting_DateofSignature_Select", ref intX);

                    // The auditor address placement text is copied unchanged under
                    // Setting_AuditorAddress.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Auditor Address Placement", loadCoDataArgs.CompanySettings.AddressPlacement, "Setting_AuditorAddress", ref intX);


                    var refer_annual = loadCoDataArgs.CompanySettings.ReferAnnual ? 1 : 0;
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Refer AnnualAFS from SoFP", refer_annual, "AnnualAFS", ref intX);

                    // TypeOfTrust is always written, so the name always exists. A Trust gets its
                    // type, or a prompt text when none is set. Every other entity type gets an
                    // empty string.
                    if (loadCoDataArgs.CompanySettings.EntityType == "Trust")
                    {
                        if (!string.IsNullOrEmpty(loadCoDataArgs.CompanySettings.TypeOfTrust))
                            SetData(loadCoDataArgs.Workbook, ws, ivalues, "TypeOfTrust", loadCoDataArgs.CompanySettings.TypeOfTrust, "TypeOfTrust", ref intX);
                        else
                            SetData(loadCoDataArgs.Workbook, ws, ivalues, "TypeOfTrust", "[Please select or enter in client setup]", "TypeOfTrust", ref intX);
                    }
                    else
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "TypeOfTrust", string.Empty, "TypeOfTrust", ref intX);
                    }
                    // Above gives 1, and any other print location gives 0.
                    var firmLocation = loadCoDataArgs.CompanySettings.FirmPrintLocation == "Above" ? 1 : 0;
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Firm Print Location", firmLocation, "FirmPrintLocation", ref intX);

                    // The FinancialsPlus flag written here also decides which formulas the Changes
                    // in Equity and Total Liabilities rows use.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "FinancialsPlus", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.FinancialsPlus ? 1 : 0, "FinancialsPlus", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Capitalisation", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.Capitalization ? 1 : 0, "Capitalisation", ref intX);

                    // Dates not after new DateTime(1900, 1, 1), including the DateTime default,
                    // are treated as unset and write an empty string without a format.
                    if (loadCoDataArgs.CompanySettings.FinancialsPlusSettings.BusinessCommencementDate > new DateTime(1900, 1, 1))
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Business Commencement Date", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.BusinessCommencementDate.ToString("dd MMMM yyyy"), "BusinessCommencementDate", ref intX, "dd MMMM yyyy");
                    }
                    else
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Business Commencement Date", string.Empty, "BusinessCommencementDate", ref intX);
                    }

                    // The FinancialsPlus text settings from here to Equity Naming are copied
                    // unchanged, each under its own name.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Country of Incorporation", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.CountryOfIncorporation, "CountryOfIncorporation", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Entity Description", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.EntityDescription, "EntityDescription", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Entity Description Apostrophe", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.EntityDescriptionApostrophe, "EntityDescriptionAp", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Currency Description", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.CurrencyDescription, "CurrencyDescription", ref intX);

                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Applicable Act", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ApplicableAct, "ApplicableAct", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Additional Act", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.AdditionalAct, "AdditionalAct", ref intX);

                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Framework Description", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.FrameworkDescription, "FrameworkDetail", ref intX);

                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Exchange Listing", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ExchangeListing, "ExchangeListing", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Firm Signatory", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.FirmSignatory, "FirmSignatory", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Distribution Naming", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.DistributionNaming, "DistributionNaming", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Capital Naming", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.CapitalNaming, "CapitalNaming", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Equity Naming", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.EquityNaming, "EquityNaming", ref intX);
                    // The ReferenceBoard flag is stored as 1 or 0. The board, management and owner
                    // descriptions that follow are copied as text.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Reference Board", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ReferenceBoard ? 1 : 0, "ReferenceBoard", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Board Description", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.BoardDescription, "BoardDescription", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Management Description Singular", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ManagementDescriptionSingular, "ManagementDescriptionSingular", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Management Description Plural", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ManagementDescriptionPlural, "ManagementDescriptionPlural", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Management Description Singular Apostrophe", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ManagementDescriptionSingularApostrophe, "ManagementDescriptionSingularApostrophe", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Management Description Plural Apostrophe", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ManagementDescriptionPluralApostrophe, "ManagementDescriptionPluralApostrophe", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Owner Description Singular", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.OwnerDescriptionSingular, "OwnerDescriptionSingular", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Owner Description Plural", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.OwnerDescriptionPlural, "OwnerDescriptionPlural", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Owner Description Singular Apostrophe", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.OwnerDescriptionSingularApostrophe, "OwnerDescriptionSingularApostrophe", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Owner Description Plural Apostrophe", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.OwnerDescriptionPluralApostrophe, "OwnerDescriptionPluralApostrophe", ref intX);
                    // The listing and earnings-per-share flags from here down are stored as 1 or
                    // 0.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Listing Investments", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ListingInvestments ? 1 : 0, "ListingInvestments", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Listing Intangible Assets", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ListingIntangibleAssets ? 1 : 0, "ListingIntangibleAssets", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Listing Biological Assets", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ListingBiologicalAssets ? 1 : 0, "ListingBiologicalAssets", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Listing Othe FinancialAssets", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ListingOtheFinancialAssets ? 1 : 0, "ListingOtheFinancialAssets", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Listing Other NonFinancialAssets", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ListingOtherNonFinancialAssets ? 1 : 0, "ListingOtherNonFinancialAssets", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Listing Provisions", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ListingProvisions ? 1 : 0, "ListingProvisions", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Listing Other Financial Liabilities", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ListingOtherFinancialLiabilities ? 1 : 0, "ListingOtherFinancialLiabilities", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Listing Other NonFinancial Liabilities", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ListingOtherNonFinancialLiabilities ? 1 : 0, "ListingOtherNonFinancialLiabilities", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Include Basic Earnings Per Share", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.IncludeBasicEarningsPerShare ? 1 : 0, "IncludeBasicEarningsPerShare", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Include Diluted Earnings Per Share", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.IncludeDilutedEarningsPerShare ? 1 : 0, "IncludeDilutedEarningsPerShare", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "XBRL Detail", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.XBRLDetail ? 1 : 0, "XBRLDetail", ref intX);
                    // The balance sheet order, the SoCI presentation, the separate-OCI choice and
                    // the cash flow settings are copied without conversion.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Balance Sheet Order", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.BalanceSheetOrder, "BalanceSheetOrder", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Presented SoCI", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.PresentedSoCI, "PresentedSoCI", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Separate OCI", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.SeparateOCI, "SeparateOCI", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Cash Flow", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.CashFlow, "CashFlow", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Cash Flow Tax Refunded", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.CashFlowTaxRefunded, "CashFlowTaxRefunded", ref intX);

                    // A case-sensitive StartsWith S picks the Surplus/Deficit wording, and
                    // anything else picks Profit/Loss. Both branches fill the same four names,
                    // PSUpper, PSLower, LDUpper and LDLower, so formulas do not depend on which
                    // wording was chosen.
                    if (loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ProfitLossPresentation.StartsWith("S"))
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Surplus Presentation Upper", "Surplus", "PSUpper", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Surplus Presentation Lower", "surplus", "PSLower", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Deficit Presentation Upper", "Deficit", "LDUpper", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Deficit Presentation Lower", "deficit", "LDLower", ref intX);
                    }
                    else
                    {
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Profit Presentation Upper", "Profit", "PSUpper", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Profit Presentation Lower", "profit", "PSLower", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Loss Presentation Upper", "Loss", "LDUpper", ref intX);
                        SetData(loadCoDataArgs.Workbook, ws, ivalues, "Loss Presentation Lower", "loss", "LDLower", ref intX);
                    }
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Detailed Listing of Reserves", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.DetailedListingOfReserves, "DetailedListingOfReserves", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Cash Flow Government Grants", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.CashFlowGovernmentGrants, "CashFlowGovernmentGrants", ref intX);
                    // Separate gives 0, and any other value gives 1.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Accounting Policies Show", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.AccountingPoliciesShow == "Separate" ? 0 : 1, "AccountingPoliciesShow", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Table Header Alignment", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.TableHeaderAlignment, "TableHeaderAlignment", ref intX);

                    // In Table Headers gives 1, and any other location gives 0.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Currency Symbol Location", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.CurrencySymbolLocation == "In Table Headers" ? 1 : 0, "CurrencySymbolLoc", ref intX);


                    // Uses the same rounding-to-suffix mapping as the Currency Symbol row near the
                    // top.
                    var currencySymbolAdd = string.Empty;
                    switch (loadCoDataArgs.CompanySettings.CurrencyRounding)
                    {
                        case "Thousands":
                            currencySymbolAdd = $"{loadCoDataArgs.CompanySettings.CurrencySymbol} `000";
                            break;
                        case "Hundred Thousands":
                            currencySymbolAdd = $"{loadCoDataArgs.CompanySettings.CurrencySymbol} `00 000";
                            break;
                        case "Millions":
                            currencySymbolAdd = $"{loadCoDataArgs.CompanySettings.CurrencySymbol}mil";
                            break;
                        case "Billions":
                            currencySymbolAdd = $"{loadCoDataArgs.CompanySettings.CurrencySymbol}bil";
                            break;
                        default:
                            currencySymbolAdd = loadCoDataArgs.CompanySettings.CurrencySymbol;
                            break;
                    }

                    // In Page Headers gives an empty string. Any other location gives a new line
                    // followed by the symbol text, so the symbol R with Thousands gives a line
                    // break and then R `000.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Currency Symbol Additional", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.CurrencySymbolLocation == "In Page Headers" ? string.Empty : Environment.NewLine + currencySymbolAdd, "CurrencySymbolAdd", ref intX);

                    // The page header line and the right-aligned signatures are stored as 1 or 0.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Page Header Line Visible", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.PageHeaderLineVisible ? 1 : 0, "PageHeaderLine", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Right align Director's signatures", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.RightAlignDirectors ? 1 : 0, "RightAlignDirectors", ref intX);
                    // These two flags are stored as Y or N text rather than as 1 or 0.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Management References", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.ManagementReferences ? "Y" : "N", "ManagementReferences", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Employee References", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.EmployeeReferences ? "Y" : "N", "EmployeeReferences", ref intX);
                    // Stored as a sign: -1 when the flag is set and 1 otherwise.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Detailed IS Sign", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.DetailedISSign ? -1 : 1, "DetailedISSign", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Transfer Detail", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.TransferDetail ? 1 : 0, "TransferDetail", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Distributions SoCI", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.DistributionsSoCI ? 1 : 0, "DistributionsSoCI", ref intX);
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Distributions SoCE", loadCoDataArgs.CompanySettings.FinancialsPlusSettings.DistributionsSoCE ? 1 : 0, "DistributionsSoCE", ref intX);
                    // The reporting period is the start date, then the word to, then the end date,
                    // with both dates in dd MMMM yyyy form.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "Reporting Period", loadCoDataArgs.CompanySettings.YearStartDate.ToString("dd MMMM yyyy") +
                                                                                                " to " + loadCoDataArgs.CompanySettings.YearEndDate.ToString("dd MMMM yyyy"), "ReportingPeriod", ref intX);
                    // Changes in Equity is a live formula rather than a stored value. Each IFERROR
                    // turns a missing or failing name into 0, so the result is a number even when
                    // a name does not exist.
                    ivalues.SetText(intX, 1, "Changes in Equity");
                    if (loadCoDataArgs.CompanySettings.FinancialsPlusSettings.FinancialsPlus)
                    {
                        // With FinancialsPlus, the result is TotalEquityFinal minus
                        // TotalEquityPrior1.
                        ivalues.SetFormula(intX, 2, "=IFERROR(TotalEquityFinal,0)-IFERROR(TotalEquityPrior1,0)");
                    }
                    else
                    {
                        // Without FinancialsPlus, the formula sums the current share capital,
                        // share premium, six reserves, retained income and minority interest
                        // names, then subtracts the same set of prior-year names.
                        ivalues.SetFormula(intX, 2, "=(IFERROR(ShareCapitalCurrent, 0) + IFERROR(SharePremiumCurrent, 0) + IFERROR(Reserve1Current, 0) + IFERROR(Reserve2Current, 0) + IFERROR(Reserve3Current, 0) + IFERROR(Reserve4Current, 0) + IFERROR(Reserve5Current, 0) + IFERROR(Reserve6Current, 0) + IFERROR(RetainedIncomeCurrent, 0) + IFERROR(MinorityinterestCurrent, 0)) - (Iferror(ShareCapitalPrior, 0) + IFERROR(SharePremiumPrior, 0) + IFERROR(Reserve1Prior, 0) + IFERROR(Reserve2Prior, 0) + IFERROR(Reserve3Prior, 0) + IFERROR(Reserve4Prior, 0) + IFERROR(Reserve5Prior, 0) + IFERROR(Reserve6Prior, 0) + IFERROR(RetainedIncomePrior, 0) + IFERROR(MinorityinterestPrior, 0))");
                    }

                    // Removes any sheet-scoped ChangesInEquity name before the workbook-level name
                    // is pointed at the formula cell.
                    if (ws.Names["ChangesInEquity"] != null)
                        ws.Names["ChangesInEquity"].Delete();
                    rng = ws.Cells[intX, 2];
                    loadCoDataArgs.Workbook.Names.Add("ChangesInEquity", "=CoData!" + rng.Address);
                    intX++;

                    ivalues.SetText(intX, 1, "Total Liabilities");
                    if (loadCoDataArgs.CompanySettings.FinancialsPlusSettings.FinancialsPlus)
                    {
                        // With FinancialsPlus, the formula uses TotalLiabilitiesFinal. If that
                        // errors, it falls back to the sum of the non-current and current
                        // liability totals, each defaulting to 0.
                        ivalues.SetFormula(intX, 2, "=IFERROR(TotalLiabilitiesFinal,IFERROR(TotalNonCurrentLiabilitiesFinal,0)+IFERROR(TotalCurrentLiabilitiesFinal,0))");
                    }
                    else
                    {
                        // Without FinancialsPlus, the formula is CurrentTotalEquity minus the
                        // current equity component names, with each missing name counting as 0.
                        ivalues.SetFormula(intX, 2, "=IFERROR(CurrentTotalEquity,0)-(IFERROR(ShareCapitalCurrent,0)+IFERROR(SharePremiumCurrent,0)+IFERROR(Reserve1Current,0)+IFERROR(Reserve2Current,0)+IFERROR(Reserve3Current,0)+IFERROR(Reserve4Current,0)+IFERROR(Reserve5Current,0)+IFERROR(Reserve6Current,0)+IFERROR(RetainedIncomeCurrent,0)+IFERROR(MinorityinterestCurrent,0))");
                    }

                    // Removes any sheet-scoped TotalLiabilities name before the workbook-level
                    // name is added for this formula cell.
                    if (ws.Names["TotalLiabilities"] != null)
                        ws.Names["TotalLiabilities"].Delete();
                    rng = ws.Cells[intX, 2];
                    loadCoDataArgs.Workbook.Names.Add("TotalLiabilities", "=CoData!" + rng.Address);
                    intX++;

                    // The marker row at the end, reached only when nothing above threw. It is
                    // written with an empty value and an empty name.
                    SetData(loadCoDataArgs.Workbook, ws, ivalues, "LOAD COMPLETE", string.Empty, string.Empty, ref intX);
                }
                catch (Exception ex)
                {
                    // Passes the exception to the Log extension. Rows and names written before the
                    // failure stay on the sheet, and the rows after it are missing.
                    ex.Log();
                }

                // Puts back the calculation setting saved at the start, for the whole workbook
                // set.
                loadCoDataArgs.Workbook.WorkbookSet.Calculation = calculation;
            }
        }
    }
}
