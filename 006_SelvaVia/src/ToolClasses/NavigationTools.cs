/*
 * Maps toolbar and menu tool keys to icons and builds Infragistics appearances from them.
 * GetToolAppearance is the cached entry point. It checks an application-wide dictionary first; on
 * a miss it asks GetToolImageIcon for an icon, converts that icon to a bitmap, then stores and
 * returns the new appearance. GetToolImageIcon resolves a key in a fixed order: exact matches in a
 * first switch, then a chain of prefix tests, then exact matches in a second switch, and null if
 * nothing matches. CreateAppearance and LoadHeaderAndFooterIcon build uncached appearances and
 * icons from image types or image paths through ImageTools.
 */
using DormeVik.Classes;
using SelvaVia.Properties;
using System;
using System.Drawing;
using System.Runtime.Remoting.Messaging;

namespace SelvaVia.ToolClasses
{
    /// <summary>
    /// Holds only static members and no fields of its own. The only state it touches is the
    /// appearance dictionary reached through SharedConstants.APPLICATION, so results are shared
    /// across the whole application rather than per instance.
    /// </summary>
    public class NavigationTools
    {
        /// <summary>
        /// Returns a shared appearance for a tool key. A key already in the dictionary gets the
        /// stored object back, so every caller for that key receives the same instance, and a
        /// change one caller makes to it shows for all. On a miss the appearance is built, stored
        /// and then returned.
        /// </summary>
        public static Infragistics.Win.Appearance GetToolAppearance(string appearanceKey)
        {
            // Any exception from the lookup, the icon resolution, the bitmap conversion or the Add
            // call is swallowed by the bare catch below. Callers therefore see null instead of an
            // error and must handle a null appearance.
            try
            {
                // The cache check comes first, so the icon switches and the bitmap conversion run
                // only on a miss. For a key seen before, GetToolImageIcon is not called again.
                if (SharedConstants.APPLICATION.appearancesDictionary.ContainsKey(appearanceKey))
                    return SharedConstants.APPLICATION.appearancesDictionary[appearanceKey];

                // A fresh appearance with no image set. This is what gets cached for keys that
                // GetToolImageIcon does not know.
                Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
                // Yields null for keys with no mapping. For example, "MyUnknownTool" falls through
                // both switches and every prefix test.
                System.Drawing.Icon toolImageIcon = GetToolImageIcon(appearanceKey);

                // When the icon is null, the appearance is still cached without an image. A later
                // call for the same unknown key then returns that image-less object from the
                // dictionary and does not retry the icon lookup.
                if (toolImageIcon != null)
                {
                    // Icon.ToBitmap produces a new Bitmap from the icon, and the appearance then
                    // holds it as its Image.
                    Bitmap bitmap = toolImageIcon.ToBitmap();
                    appearance.Image = bitmap;
                }

                // The entry is stored only after the image is attached, so this method never puts
                // a half-built entry in the dictionary. If Add throws, the catch makes this call
                // return null even though the appearance was built.
                SharedConstants.APPLICATION.appearancesDictionary.Add(appearanceKey, appearance);
                return appearance;
            }
            catch
            {
                // Null here covers every failure in the block. A failure before or inside Add
                // leaves no entry for the key, so the next call for that key starts the whole
                // lookup again.
                return null;
            }
        }

        /// <summary>
        /// Resolves a tool key to an icon in three stages, and the first stage that matches wins:
        /// the exact-match switch below, then the StartsWith chain in its written order, then the
        /// second exact-match switch. Matching in the switches is exact and case-sensitive, so
        /// "cmdsave" does not match "cmdSave". Returns null when no stage matches.
        /// </summary>
        public static System.Drawing.Icon GetToolImageIcon(string key)
        {
            // This switch has no default, so an unmatched key leaves it and moves on to the prefix
            // tests. A null key also matches no case here and then throws NullReferenceException
            // at the first StartsWith call below.
            switch (key)
            {
                // Stacked case labels share the one return that follows them. Here eight
                // visibility and border toggles all resolve to Resources.Visibility, the same icon
                // that cmdShowRow, cmdShowColumn and cmdUnhideRows return further down.
                case "chkXBRLViewContext":
                case "chkXBRLViewNamedRange":
                case "chkXBRLViewType":
                case "chkXBRLViewPeriodType":
                case "chkXBRLViewOmissionType":
                case "chkPageBorderVisible":
                case "chkXBRLViewFootNote":
                case "chkFooterLineVisible":
                    return Resources.Visibility;

                // The left, center and right groups split the date and page-number position
                // options by alignment. The center group also carries the page-number format
                // options and both submenu keys, so every format choice shows the centered icon.
                case "chkDatePrintedLeft":
                case "chkPageNumberLeft":
                    return Resources.AlignLeft;

                case "chkDatePrintedCenter":
                case "mnuDatePrintedPosition":
                case "chkPageNumberCenter":
                case "mnuPageNumberPosition":
                case "chkPageNumberOnly":
                case "mnuPageNumberFormat":
                case "chkPageNumber_Number":
                case "chkPageNumber_NumberOfNumber":
                case "chkPageNumber_NumberSlashNumber":
                case "chkPageNumber_PageNumber":
                case "chkPageNumber_PageNumberOfNumber":
                case "chkPageNumber_PageNumberSlashNumber":
                case "cmdApplyCurrencyCellAlignment":
                case "chkPageNumberPage":
                    return Resources.AlignCenter;

                case "chkDatePrintedRight":
                case "chkPageNumberRight":
                    return Resources.AlignRight;

                case "cmdSetupAFSNotes":
                    return Resources.SetupFolder;

                case "InsertHyperlink":
                    return Resources.HyperlinkTarget;

                case "Merging":
                    return Resources.Merge;

                case "WrapText":
                    return Resources.Wrap1;

                // cmdJalraViaUser and its Disabled variant get the identical resource, so the two
                // keys cannot be told apart by icon. cmdLicense in the Jalravia region returns
                // Resources.ValviVex as well.
                case "cmdJalraViaUser":
                case "cmdJalraViaUserDisabled":
                    return Resources.ValviVex;

                case "cmdAutomap":
                    return Resources.Automap;

                // chkFormatPainter shares Resources.Jalravia with the Jalravia region group and
                // with cmdRenameInstance in the second switch, so replacing that resource changes
                // all of them.
                case "chkFormatPainter":
                    return Resources.Jalravia;
                //  #endregion "Appearance"

                //  #region "Borders"
                case "BottomBorder":
                    return Resources.Bottom;

                case "CellBorder":
                    // CellBorder and NoBorder in the BordersSplit region both return
                    // Resources.None, so the plain cell-border tool and the no-border choice look
                    // alike.
                    return Resources.None;

                case "TopBorder":
                    return Resources.Top;

                case "LeftBorder":
                    return Resources.Left_Border;

                case "RightBorder":
                    return Resources.Right_Border;
                //  #endregion "Borders"

                //  #region "Font"
                case "IncreaseFontSize":
                    return Resources.FontBigger;

                case "DecreaseFontSize":
                    return Resources.FontSmaller;
                //  #endregion "Font"

                //  #region "BordersSplit"
                case "NoBorder":
                    return Resources.None;

                case "AllBorders":
                    return Resources.All;

                case "OutsideBorders":
                    return Resources.Outer;

                case "ThickBoxBorder":
                    return Resources.OuterThick;

                case "BottomDoubleBorder":
                    return Resources.BottomDouble;

                case "ThickBottomBorder":
                    return Resources.BottomThick;

                case "TopandBottomBorder":
                    return Resources.TopAndBottom;

                case "TopandThickBottomBorder":
                    return Resources.TopThickBottom;

                case "Top and Double Bottom Border":
                    // The key above contains spaces, unlike its neighbours. Because matching is
                    // exact, the caller must pass the text with those spaces and that
                    // capitalisation for this icon to be found.
                    return Resources.TopDoubleBottom;

                case "cpBorderColor":
                    return Resources.BorderColour;
                //  #endregion "BordersSplit"

                //  #region "FontSplit"
                case "Bold":
                    return Resources.Bold;

                case "Italic":
                    return Resources.Italic;

                case "Underline":
                    return Resources.Underline;
                //  #endregion "FontSplit"

                //  #region "Alignment"
                case "TopAlignment":
                    return Resources.TopAlign;

                case "MiddleAlignment":
                    return Resources.MiddleAlign;

                case "BottomAlignment":
                    return Resources.BottomAlign;

                case "LeftAlignment":
                    return Resources.LeftAlign;

                case "CenterAlignment":
                    return Resources.CenterAlign;

                case "RightAlignment":
                    return Resources.RightAlign1;

                case "JustifyAlignment":
                    return Resources.JustifyAlign;
                //  #endregion "Alignment"

                //  #region "Rounding"
                case "IncreaseDecimal":
                    return Resources.IncreaseDecimals;

                case "DecreaseDecimal":
                    return Resources.DecreaseDecimals;
                case "AccountingNumberFormat":
                    // AccountingNumberFormat shares Resources.Nil with cmdNilBalances and with the
                    // cmdInsertWTB_ and cmdInsertMapNo_ keys near the end of this switch.
                    return Resources.Nil;
                case "PercentStyle":
                    return Resources.Percent;

                case "CommaStyle":
                    return Resources.Comma;
                //  #endregion "Rounding"

                //  #region "Numbering"
                case "Numbering":
                    return Resources.Numbered;

                case "cmdInsertBullet":
                case "Bulletting":
                    return Resources.Bulletting;
                //  #endregion "Numbering"

                //  #region "CompareAFS"
                case "cmdCompareTemplateAFS":
                // The Compare icon in this group also covers the XBRL refresh and link-view
                // toggles, the SOCI switch and the refresh-on-tab toggle, not only the two
                // comparison commands.
                case "cmdComparePriorAFS":
                case "cmdXBRLRefreshValues":
                case "chkXBRLLinkViews":
                case "cmdSwitchSOCIAndDetailedIS":
                case "chkRefreshOnTab":
                    return Resources.Compare;
                //  #endregion "CompareAFS"

                //  #region "AuditPrograms"
                case "cmdAuditProgramsSetup":
                case "cmdBulkPrintAuditPrograms":
                case "cmdSaveAsAuditProgrammes":
                case "mnuAuditPrograms":
                case "cmdPopulateAuditPrograms":
                case "cmdPopulateReviewPrograms":
                case "cmdAuditPrograms":
                    // Keys starting with cmdAuditProgramIndex_ or Insert_ miss every exact case
                    // here and reach this same Resources.AuditPrograms through the prefix chain
                    // below.
                    return Resources.AuditPrograms;

                //  #endregion "AuditPrograms"

                //  #region "Jalravia"
                case "cmdImportJournalsfromJalravia":
                case "Theme":
                case "cmdAutomateColumnVisibility":
                case "cmdAutomateRowVisibility":
                case "chkJalraViaFile":
                case "cmdImportFromJalraVia":
                case "cmdImportSheetsfromTemplate":
                case "cmdIFRSUpdateForm":
                case "cmdDetailUpdateForm":

                // The blank line above does not end the case group. C# stacks these labels with
                // the ones before them, so every key from cmdImportJournalsfromJalravia through
                // cmdUndoConversion returns Resources.Jalravia.
                case "cmd_CreateWorkingPaper":
                case "cmdCreateClientCopy":
                case "mnuFrameworks":
                case "mnuMethodologies":
                case "cmdBookInSupport":
                case "cmbOtherImport":
                case "cmdImportXBRLMapping":
                case "cmdXBRLRefreshValuesFromFile":
                case "cmdUndoConversion":
                    return Resources.Jalravia;
                // cmdLicense returns the same resource as cmdJalraViaUser near the top of this
                // switch, although it sits in the Jalravia region.
                case "cmdLicense":
                    return Resources.ValviVex;
                //  #endregion "Jalravia"

                //  #region "CashBook"
                case "mnuProcessingReports":
                case "cmdCashBook":
                    return Resources.CashBook;
                //  #endregion "CashBook"

                //  #region "Folder"
                case "cmdCreateTemplate":
                case "cmdDestinationFile":
                case "cmdOpen":
                case "cmdOpenClient":
                case "cmdOpenImage":
                case "cmdSaveAsExternal":
                case "cmdSourceFile":
                case "cmdTemplateSets":
                case "chkRenameClient":
                case "cmdBookOutSupport":
                case "cmdClientAccessReport":
                    // This Folder group mixes the open, source and destination file commands with
                    // template sets, client renaming, booking out support and the client access
                    // report.
                    return Resources.Folder;

                //  #endregion "Folder"

                //  #region "LeadSchedules"
                case "cmdBulkPrintLeadSchedules":
                case "cmdLeadScheduleSetup":
                case "cmdSaveAsLeadSchedules":
                case "cmdLeadScheduleMapping":
                case "cmdImportLeadScheduleMapping":
                case "cmdExportLeadScheduleMapping":
                case "cmdTickMarks":
                case "cmdLeadNoFromTemplate":
                case "cmdLeadNoFromBackup":
                case "gSyncLeadSchedules":
                    return Resources.LeadSchedules2;
                //  #endregion "LeadSchedules"

                //  #region "No"
                case "cmbDelete":
                case "Clear":
                case "cmdCancelMLP":
                case "cmdClearSelectedYear":
                case "cmdClearMapNumbers":
                case "cmdClearNotesFilter":
                case "cmdClearWTB":
                case "cmdDeleteNamedRange":
                case "cmdDeleteWorkingTrialBalanceRow":
                case "cmdDelete_AdjustingJournalEntries":
                case "cmdDelete_AdjustingJournalEntriesAmount":
                case "cmdRemoveEmptyAccounts":
                case "cmdClearPageBreaks":
                case "cmdClearBalances":
                case "cmdClearBalancesCurrent":
                case "cmdClearBalancesAll":
                case "cmdDeleteAutoSavedFile":
                case "cmdDeleteSavedOnOpenFile":
                case "cmdDeleteContraAccount":
                case "cmdDeleteCashBook":
                case "cmdClearAccountMapLeads":
                case "cmdLinkNumbers":
                case "cmdXBRLUnmap":
                case "cmdXBRLUnmapAll":
                case "cmdDeleteClient":
                    // Resources.No is the shared icon for removing, clearing, unmapping and
                    // cancelling, and cmdLinkNumbers also sits in this group. cmdCreateOmitRange,
                    // cmdDelegationClear and cmdCancelWorkflow return the same resource from their
                    // own separate cases further down.
                    return Resources.No;
                //  #endregion "No"

                //  #region "Trial Balance"
                case "chkExportToFindata":
                case "cmdBulkPrintFinancialData":
                case "cmdSaveAsFinancialData":
                case "cmdViewTrialBalance":
                case "gSyncFinancials":
                case "cmdWorkingTrialBalance":
                case "mnuFinalTrialBalanceReports":
                case "mnuFinalTrialBalanceByLinkReports":
                case "mnuFinalTrialBalanceByLeadReports":
                case "cmdAccountDrillDown":
                case "mnuGeneralLedgerReports":
                case "CmdConsolidationReport":
                case "mnuOpeningBalanceReports":
                    // chkExportToFindata matches here exactly and gets the trial-balance icon. A
                    // key such as "chkExportToFindata_2" misses this switch and instead gets
                    // Resources.ArrowUp from the prefix test further down.
                    return Resources.TrialBalance;
                //  #endregion "Trial Balance"

                //  #region "Taxation"
                case "cmdImportITR14":
                case "cmdSaveAsTaxation":
                    return Resources.Taxation;
                //  #endregion "Taxation"

                //  #region "Notes"
                case "cmdClientNotes":
                case "cmdCheckNotesIntegrity":
                case "cmdAddFileNote":
                case "cmdClientNotesReport":
                case "cmdManagementNotesReport":
                case "cmd_ShowNotes":
                case "cmd_AddNote":
                case "chkElectronicReviewFilter":
                case "cmdDeleteAllNotes":
                case "cmdChangeNote":
                    return Resources.Notes;
                //  #endregion "Notes"

                //  #region "Up"
                case "cmdLocalToServer":
                case "cmdClientSaveToFolder":
                case "cmdBookOut":
                case "cmdBookOutReturn":
                case "cmdExportcasewareMapping":
                case "cmdExportJalraviaMapping":
                case "cmdExportPastelMapping":
                case "cmdClientDocumentSharing":
                    // Up and Down are shared by unrelated families. The transfer commands here
                    // (local to server, book out, mapping exports) use Up, and the server-to-local
                    // and book-in group near the end uses Down. The move-up and move-down commands
                    // right below use the same two resources.
                    return Resources.Up;

                case "cmdMoveUp":
                    return Resources.Up;

                case "cmdMoveDown":
                    return Resources.Down;

                case "cmdMoveRowDown":
                    return Resources.Down;

                case "cmdMoveRowUp":
                    return Resources.Up;
                //  #endregion "Up"

                //  #region "Refresh"
                case "cmdRefreshFromTemplate":
                    return Resources.Refresh;
                //  #endregion "Refresh"

                //  #region "Image"
                case "ImageControl":
                case "cmdInsertScan":
                case "chkPrintLetterhead":
                case "chkPrintLetterhead2":
                case "cmdJalraviaImageLink":
                case "cmdInsertImage":
                    // cmdJalraviaImageLink, with a lowercase v, matches here exactly. Keys
                    // starting with cmdJalraViaImageLink, with a capital V, are not matched by
                    // this case and reach the Image icon through the prefix chain instead, so both
                    // spellings end at Resources.Image.
                    return Resources.Image;
                //  #endregion "Image"

                //  #region "PDF"
                case "cmdSaveAsPDF":
                case "cmdSaveAsLockedPDF":
                case "cmdSaveAsEncryptedPDF":
                case "cmdSaveSelectedPageAsPDF":
                case "PDFControl":
                case "cmdBulkPrintToPDF":
                case "cmdOpenForAnnotation":
                    return Resources.Acrobat;
                //  #endregion "PDF"

                //  #region "Excel"
                case "cmdSaveAsLedgerTransactions":
                case "cmdRestoreAutoSavedFile":
                case "cmdRestoreSavedOnOpenFile":
                case "SpreadControl":
                case "cmdImportExcel":
                case "CAATS":
                case "cmdExportToExcel":
                case "cmdExportToAccfin":
                case "cmdExportJournal":
                case "cmdImportJournal":
                case "cmdExportAllJournal":
                case "cmdImportXBRLQuestionnaire":
                case "cmdXBRLExportExcel":
                case "cmdExcelAnalyzer":
                    // SpreadControl returns Excel, while SpreadControl2 below returns Excel2. The
                    // keys differ only in the trailing digit, and exact matching keeps them apart.
                    return Resources.Excel;

                case "SpreadControl2":
                    return Resources.Excel2;
                //  #endregion "Excel"

                //  #region "Clock"
                case "Time Sheet":
                    // "Time Sheet" contains a space and is matched exactly as written, space
                    // included.
                    return Resources.Clock;
                //  #endregion "Clock"

                //  #region "Word"
                case "cmdExportToDocX":
                case "cmdTextControl":
                    return Resources.Word;
                //  #endregion "Word"

                //  #region "Documents"
                case "Documents":
                    return Resources.Documents;
                //  #endregion "Documents"

                //  #region "RAC"
                case "cmdRAC":
                case "cmdAuditPlan":
                    return Resources.RAC;
                //  #endregion "RAC"

                //  #region "No2"
                case "cmdCreateOmitRange":
                    // This key sits apart from the No group above but returns the same resource.
                    return Resources.No;
                //  #endregion "No2"

                //  #region "Eye"
                case "cmdSetReadOnly":
                case "cmdSetReadWrite":
                case "ReadOnly":
                    // ReadOnly and both set commands use Eye, so the read-only and read-write
                    // commands are not told apart by their icon.
                    return Resources.Eye;
                //  #endregion "Eye"

                //  #region "Prepared"
                case "chkXBRLAutoMapDisclosureOfSummaryOfSignificantAccountingPoliciesExplanatory":
                case "chkXBRLAutoMapDisclosureOfDirectorsReportExplanatory":
                case "chkXBRLAutoMapDisclosureOfDirectorsResponsibilityExplanatory":
                case "chkXBRLAutoMapDisclosureOfNotesAndOtherExplanatoryInformationExplanatory":
                case "chkXBRLAutoMapStatementOfCashFlowsExplanatory":
                case "chkXBRLAutoMapStatementOfChangesInEquityExplanatory":
                case "chkXBRLAutoMapStatementOfComprehensiveIncomeExplanatory":
                case "chkXBRLAutoMapStatementOfFinancialPositionExplanatory":
                case "cmdFilePreparedReport":
                case "cmd_Prepare":
                case "chkXBRLFilterAutoMapped":
                case "chkXBRLFilterMapped":
                case "chkXBRLFilterCompulsory":
                case "cmdAutoPrepare":
                    // The XBRL auto-map toggles and filters share Resources.Prepared with the
                    // preparation commands. cmdFilePrepared, chkTreeMenu and the XBRL validate and
                    // survey commands get the same icon from the second switch.
                    return Resources.Prepared;
                //  #endregion "Prepared"

                //  #region "Adjustments"
                case "cmdAdjustingJournalEntries":
                case "cmdViewAdjustingJournals":
                case "cmdAdjustmentTypeSetup":
                case "cmdCheckJournalIntegrity":
                case "mnuAdjustingJournalEntriesReports":
                    return Resources.Adjustments;
                //  #endregion "Adjustments"

                //  #region "Save"
                case "cmdSave":
                case "cmdAutoSave":
                case "cmdSaveClientSetup":
                case "cmdSaveMapNumbers":
                case "cmdSaveTemplateFile":
                case "cmdSaveClientFile":
                case "cmdSaveAqcuire":
                case "cmdMLPSave":
                    return Resources.Save;
                //  #endregion "Save"

                //  #region "Left"
                case "cmdPreviousPage":
                case "cmdMoveSheetForward":
                    // cmdPreviousPage and cmdMoveSheetForward share Left. Undo and
                    // cmdUndoCompanySettingsConversion in the Preview region also return Left.
                    return Resources.Left;
                //  #endregion "Left"

                //  #region "Right"
                case "cmdNextPage":
                case "cmdMoveSheetBackward":
                    return Resources.Right;
                //  #endregion "Right"

                //  #region "Download"
                case "cmdRefreshTaxonomy":
                case "cmdCopyToServer":
                    // Resources.Download is also what cmdExportDocument returns in the second
                    // switch.
                    return Resources.Download;
                //  #endregion "Download"

                //  #region "Remote"
                case "cmdCopyToRemote":
                    // cmdCopyToRemote returns the same Network resource as the remote-client group
                    // a few cases below, though it sits in its own region.
                    return Resources.Network;
                //  #endregion "Remote"

                //  #region "Boxed"
                case "cmdRestoreClientBackup":
                case "cmdCreateClientBackup":
                    return Resources.Boxed;
                //  #endregion "Boxed"

                //  #region "Local"
                case "cmdCopyToLocal":
                case "cmdLocalClients":
                    return Resources.Local;
                //  #endregion "Local"

                //  #region "Network"
                case "cmdCreateRemoteClient":
                case "cmdRemoteClient":
                case "cmdRemoteClients":
                    return Resources.Network;
                //  #endregion "Network"

                //  #region "Help"
                case "cmdHelpLink":
                case "Help":
                case "cmdHelpVideos":
                case "cmdHelp":
                    return Resources.Help;
                //  #endregion "Help"

                //  #region "Archived"
                case "cmdSynchroniseClients":
                    return Resources.Archived;
                //  #endregion "Archived"

                //  #region "PriorYear"
                case "cmdSyncPrior":
                case "cmdAddSecondYearNamedRange":
                case "cmdNewTaxYear":
                    return Resources.PriorYear;
                //  #endregion "PriorYear"

                //  #region "Year"
                case "cmdMonthlyJournals":
                case "cmdTaxYear":
                case "cmbPeriods":
                case "chkShowMonthlyView":
                case "chkShowMonthlyBudgetsView":
                case "chkShowMonthlyTransactionsView":
                case "chkShowMonthlyAdjustmentsView":
                case "chkShowMonthTBsView":
                case "cmdMoveJournalNextYear":
                case "cmdCopyJournalNextYear":
                case "cmdMoveJournalPriorYear":
                case "cmdCopyJournalPriorYear":
                case "cmbCopy":
                case "cmbMove":
                case "cmdOmitYearHeaders":
                case "chkShowDifference":
                case "cmdViewMonth":
                    // Every period-view toggle and the journal move and copy commands resolve to
                    // Resources.Year. Only the bare cmdTaxYear is listed, so a key such as
                    // "cmdTaxYear_1" misses here, and the prefix test returns Year for it too.
                    return Resources.Year;
                //  #endregion "Year"

                //  #region "Link"
                case "cmdQuickAssign":
                case "chkAllowEdit":
                case "cmdLinkCaseware":
                case "cmdLinkPastel":
                case "cmdInsertWTB_LinkNumber":
                    return Resources.Link;
                //  #endregion "Link"

                //  #region "Import"
                case "cmdImportInstantAccounting":
                    // cmdImportInstantAccounting has its own resource rather than the generic
                    // Import icon used by the group below.
                    return Resources.FNB1;

                case "cmdImportManagementAccounts":
                case "cmdImportCaseware":
                case "cmdImportFile":
                case "cmdImportClientFiles":
                case "cmdImportMapNumbers":
                case "cmdImportDxMapNumbers":
                case "cmdLinkFile":
                case "cmdClientDocumentImport":
                    return Resources.Import;

                case "cmdImportTally":
                    return Resources.Tally;

                case "cmdImportXero":
                    return Resources.Xero;

                case "cmbSage":
                case "cmdLedgerTransactions":
                case "cmdImportEvolution":
                case "cmdImportSageOne":
                case "cmdImportAuditor":
                case "cmdImportPastel":
                    return Resources.sageone;

                case "cmbQuickBooks":
                case "cmdQuickBooksImport":
                case "cmdQuickBooksOnlineImport":
                    return Resources.Quickbooks;

                case "cmdWebAcc":
                    return Resources.webacc;

                case "cmdWinfin":
                    return Resources.WinfinLogo;

                case "cmdImportRevelation":
                    return Resources.Revelation;

                case "cmdConsolidation":
                    return Resources.Consolidation;
                //  #endregion "Import"

                //  #region "Preview"
                case "cmdPreview":
                case "cmdPreviewAll":
                case "cmdPrintPreview":
                    return Resources.Preview;

                case "cmdPreviewWYSIWYG":
                case "cmdNewPreview":
                    return Resources.NewPreview;

                case "cmdProcessAFSNotes":
                case "chkLivePreview":
                    return Resources.LivePreview;

                case "cmdUndoCompanySettingsConversion":
                case "Undo":
                    // Undo and Redo reuse the page navigation arrows, Left and Right, rather than
                    // having icons of their own.
                    return Resources.Left;

                case "Redo":
                    return Resources.Right;

                case "Paste":
                    return Resources.Paste;

                case "Cut":
                    return Resources.Cut;

                case "cmdCopyShareholders":
                case "cmdCopyDirectors":
                case "chkPrintDuplex":
                case "Copy":
                    // chkPrintDuplex shares the Copy icon with the clipboard Copy and the
                    // shareholder and director copy commands.
                    return Resources.Copy;

                case "cmdZoomIn":
                case "Insert":
                    // Insert returns Plus here. A key such as "Insert_Row" misses this exact case
                    // and gets Resources.AuditPrograms from the prefix chain instead.
                    return Resources.Plus;

                case "cmdZoomOut":
                case "Delete":
                    // Delete shares Minus with cmdZoomOut. cmdCollapseAll and cmdERCollapseNotes
                    // in the second switch use it as well.
                    return Resources.Minus;

                case "AutoSum":
                    return Resources.Formula;

                case "cmdApplySorting":
                case "SortAndFilter":
                    return Resources.Sort;

                case "cmdAutoFilter":
                    return Resources.Filter;

                case "cmdTextFind":
                case "cmdTextReplace":
                case "FindAndSelect":
                    return Resources.Find;

                case "cmdFreezeRows":
                case "cmdUnfreezeRows":
                    // Freezing and unfreezing rows share GridLines with cmdShowHideGridlines,
                    // chkShowWorkSheet and, in the second switch, cmdSetToAllSheets.
                    return Resources.GridLines;

                case "cmdInsertTable":
                    return Resources.Table;

                case "cmdViewAccounts":
                case "cmdInsertHyperlink":
                case "cmdEditTargets":
                case "cmdInsertHyperlinkTarget":
                    // HyperlinkTarget is returned here, for InsertHyperlink near the top, and for
                    // mnuLeadSchedules at the end of this switch.
                    return Resources.HyperlinkTarget;

                case "cmdMultipleJournals":
                case "cmdRecreateIndex":
                    return Resources.Index;

                case "cmd_InsertInitialsDate":
                case "cmdTextPageNumber":
                case "cmdCreatePageNumberRange":
                case "cmdClearPageBreak":
                case "cmdSelectPagesWithTaxYearHeaders":
                case "cmdClearSplit":
                    return Resources.Page;

                case "cmdTextPageSetup":
                    return Resources.PageSetup;

                case "chkAutoNumberNote":
                    return Resources.AutoNumberNote;

                case "cmdGroupNote":
                    return Resources.GroupNote;

                case "cmdUnGroupNote":
                    return Resources.UngroupNote;

                case "cmdShowRow":
                case "cmdShowColumn":
                case "cmdUnhideRows":
                    // These share Resources.Visibility with the first group in this switch.
                    // cmdHideRow and cmdHideColumn in the next group get NotApplicable instead.
                    return Resources.Visibility;

                case "cmdCloseSplitScreen":
                case "cmd_NotApplicable":
                case "cmdRemoveAutomation":
                case "cmdHideRow":
                case "cmdHideColumn":
                case "cmdRemoveColumnAutomation":
                case "cmdClearClientAccessHistory":
                case "cmdBulkPrintNone":
                case "cmdFilterElectronicReview":
                case "cmdAutoNotApplplicable":
                case "cmdCancelAcquire":
                    return Resources.NotApplicable;

                case "chkRoundingAccountsPayable":
                case "chkRoundingAccountsReceivable":
                case "chkRoundingBankCharges":
                case "chkRoundingPriorAccountsPayable":
                case "chkRoundingPriorAccountsReceivable":
                case "chkRoundingPriorBankCharges":
                    return Resources.Rounding;

                case "cmdPrint":
                case "cmdPrintSelection":
                case "cmdPrintEntireWorkbook":
                case "cmdPrintTitleRows":
                case "cmdPrintTitleColumns":
                case "cmdBulkPrintAll":
                case "chkPrintDraftQuality":
                case "chkPrintHighQuality":
                case "chkPrintSideBySide":
                case "cmdBulkPrint":
                    return Resources.Printer;

                case "chkClearCellColours":
                    return Resources.Headings;

                case "chkPrintDraft":
                    return Resources.Draft;

                case "cmdPreviewOptions":
                case "HeadersAndFootersPopup":
                case "chkInsertUnaudited":
                case "cmdInsertHeaderFooter":
                case "chkPrintHeaderFooter":
                case "chkPrintFooter":
                case "chkPrintIndexFooter":
                case "chkForceFooter - HeaderAndFooter":
                    // "chkForceFooter - HeaderAndFooter" must match including its spaces and
                    // hyphen. The bare chkForceFooter key is not listed here and reaches
                    // Resources.TextFrame in the second switch.
                    return Resources.HeaderAndFooter;

                case "cmdAutomaticPageBreaks":
                    return Resources.AutomaticPageBreaks;

                case "chkAccountingPoliciesSplitNotes":
                case "cmdInsertPageBreak":
                case "cmdInsertSplit":
                case "chkInsertContinuedHeader":
                case "chkInsertContinuedHeaderSubNotes":
                case "chkNewPageNotes":
                case "cmdInsertBreak":
                    return Resources.PageBreak;

                case "cmdSetPrintArea":
                case "cmdAutomaticPrintArea":
                    // cmdSetPrintArea and cmdAutomaticPrintArea share PageSetup with
                    // cmdTextPageSetup above.
                    return Resources.PageSetup;

                case "cmdAutomaticPrintOrientation":
                    return Resources.Orientation;

                case "cmdNilBalances":
                    return Resources.Nil;

                case "cmdScalingZoom":
                    return Resources.MagnifyingGlass;

                case "cmdAutofitVisibleRows":
                    return Resources.Breadth;

                case "cmdFindExcessScrollSize":
                case "cmdScalingFit":
                    return Resources.Fit;

                case "TemplateDataDocuments":
                case "cmdSaveAsMinutesAndDocuments":
                case "TaskPlanner":
                case "cmdBulkPrintDocuments":
                    return Resources.Calendar;

                //  #region "ZoomPopup"
                case "Zoom":
                    // The zoom popup key and each listed preset have their own resource. A preset
                    // that is not listed, such as "cmdZoom300", falls through every stage and
                    // yields null.
                    return Resources.Zoom;

                case "cmdZoom25":
                    return Resources.Zoom25;

                case "cmdZoom50":
                    return Resources.Zoom50;

                case "cmdZoom75":
                    return Resources.Zoom75;

                case "cmdZoom100":
                    return Resources.Zoom100;

                case "cmdZoom150":
                    return Resources.Zoom150;

                case "cmdZoom200":
                    return Resources.Zoom200;
                //  #endregion "ZoomPopup"

                //  #region "Formula"
                case "chkOpeningFormula":
                case "chkFinalFormula":
                case "chkInterimFormula":
                case "chkBudgetFormula":
                case "chkPriorFormula":
                case "chkPriorOpeningFormula":
                case "chkPriorAdjustmentsFormula":
                case "chkPriorInterimFormula":
                case "chkPriorBudgetFormula":
                case "chkPrior2Formula":
                case "chkPrior2OpeningFormula":
                case "chkPrior2AdjustmentsFormula":
                case "chkTBLink":
                case "chkCLink":
                case "chkAllLinkNumbers":
                case "chkHoldingLinkNumbers":
                case "chkSubsidiaryLinkNumbers":
                case "chkBothLinkNumbers":
                case "cmdShowHideFormulaBar":
                    // The formula-source and link-number toggles and the formula bar command share
                    // Resources.Formula with AutoSum.
                    return Resources.Formula;

                //  #endregion "Formula"

                //  #region "Headings"
                case "cmdShowHideHeadings":
                    return Resources.Headings;
                //  #endregion "Headings"

                //  #region "GridLines"
                case "cmdShowHideGridlines":
                case "chkShowWorkSheet":
                    return Resources.GridLines;
                //  #endregion "GridLines"

                //  #region "ClearFilter"
                case "cmdClearFilter":
                    return Resources.ClearFilter;
                //  #endregion "ClearFilter"

                //  #region "Scanner"
                case "cmdScan":
                    return Resources.Scanner;
                //  #endregion "Scanner"

                //  #region "Rotate"
                case "cmdRotate180":
                    return Resources.Rotate;
                //  #endregion "Rotate"

                //  #region "Annotations"
                case "cmdAnnotate_Callout":
                    // Each annotation command maps one-to-one to its own resource, so adding an
                    // annotation type means adding its own case here.
                    return Resources.Annotations_Callout;

                case "cmdAnnotate_Ellipse":
                    return Resources.Annotations_Ellipse;

                case "cmdAnnotate_EmbeddedImage":
                    return Resources.Annotations_EmbeddedImage;

                case "cmdAnnotate_Freehand":
                    return Resources.Annotations_Freehand;

                case "cmdAnnotate_FreehandHighlighter":
                    return Resources.Annotations_FreehandHighlighter;

                case "cmdAnnotate_FreehandHotspot":
                    return Resources.Annotations_FreehandHotspot;

                case "cmdAnnotate_Line":
                    return Resources.Annotations_Line;

                case "cmdAnnotate_Lines":
                    return Resources.Annotations_Lines;

                case "cmdAnnotate_Polygon":
                    return Resources.Annotations_Polygon;

                case "cmdAnnotate_Rectangle":
                    return Resources.Annotations_Rectangle;

                case "cmdAnnotate_RectangleHighlighter":
                    return Resources.Annotations_RectangleHighlighter;

                case "cmdAnnotate_RectangleHotspot":
                    return Resources.Annotations_RectangleHotspot;

                case "cmdAnnotate_Redaction":
                    return Resources.Annotations_Redaction;

                case "cmdAnnotate_ReferencedImage":
                    return Resources.Annotations_ReferencedImage;

                case "cmdAnnotate_RubberStamp":
                    return Resources.Annotations_RubberStamp;

                case "cmdAnnotate_StickyNote":
                    return Resources.Annotations_Stickynote;

                case "cmdAnnotate_Text":
                    return Resources.Annotations_Text;
                //  #endregion "Annotations"

                //  #region "YearWeek"
                case "cmdViewWeek":
                    return Resources.YearWeek;
                //  #endregion "YearWeek"

                //  #region "Same as cmdServerToLocal"
                // Same as cmdServerToLocal
                case "cmdServerToLocal":
                case "cmdClientSaveFromFolder":
                case "cmdBookIn":
                case "cmdBookInLoad":
                    // Same Down icon as cmdMoveDown and cmdMoveRowDown earlier in this switch.
                    return Resources.Down;
                //  #endregion "Same as cmdServerToLocal"

                //  #region "Consolidated"
                case "chkXBRLFilterConsolidated":
                case "cmdConsolidate":
                    return Resources.Consolidated;
                //  #endregion "Consolidated"

                //  #region "Separate"
                case "chkXBRLFilterSeparate":
                    return Resources.Separate;
                //  #endregion "Separate"

                //  #region "cmdDelegationClear(No)"
                case "cmdDelegationClear":
                    return Resources.No;
                //  #endregion "cmdDelegationClear(No)"

                //  #region "Chart"
                case "cmdAddAreaChart":
                case "changeArea":
                    // Each chart type has an add command and a change command that return the same
                    // icon, so a chart's add button and its change-type option look alike.
                    // cmdAddGanttChart has no change counterpart here.
                    return Resources.Chart_Area_Stacked;

                case "cmdAddBarChart":
                case "changeBar":
                    return Resources.Chart_Bar_Stacked;

                case "cmdAddBubbleChart":
                case "changeBubble":
                    return Resources.Chart_Bubble;

                case "cmdAddColumnChart":
                case "changeColumn":
                    return Resources.Chart_Column_Stacked;

                case "cmdAddGanttChart":
                    return Resources.Chart_Gantt;

                case "cmdAddLineChart":
                case "changeLine":
                    return Resources.Chart_Line_Stacked;

                case "cmdAddPieChart":
                case "changePie":
                    return Resources.Chart_Pie;

                case "cmdAddStockChart":
                case "changeStock":
                    return Resources.Chart_Stock_HighLowClose;

                case "cmdAddXYScatterChart":
                case "changeXTScatter":
                    return Resources.Chart_XYScatter_ScatterWithLines;

                case "cmdChartVisible":
                case "changeRowCol":
                case "BlankPlotted":
                    // cmdChartVisible, changeRowCol and BlankPlotted all use the combination chart
                    // icon.
                    return Resources.Chart_Combination;
                //  #endregion "Chart"

                case "cmdAcquireTWAIN":
                    // cmdAcquireTWAIN returns the same Scanner resource as cmdScan.
                    return Resources.Scanner;

                case "cmdInsertWTB_OpeningBalance":
                case "cmdInsertWTB_Adjustments":
                case "cmdInsertWTB_Final":
                case "cmdInsertWTB_Prior1":
                case "cmdInsertMapNo_Final":
                case "cmdInsertMapNo_Prior":
                    // The working-trial-balance and map-number insert commands here get Nil.
                    // cmdInsertWTB_LinkNumber returns Link instead, and cmdInsertWTB_AccountNumber
                    // and cmdInsertWTB_Name are absent from this switch and reach
                    // Resources.TextFrame in the second switch.
                    return Resources.Nil;

                case "mnuLeadSchedules":
                    // The bare mnuLeadSchedules key stops here with HyperlinkTarget. A key with a
                    // suffix, such as "mnuLeadSchedules_3", misses this case and gets
                    // Resources.LeadSchedules2 from the last prefix test.
                    return Resources.HyperlinkTarget;
            }

            //  #region "StartsWith"
            if (key.StartsWith("cmdJalraViaExcelLink"))
                return Resources.Excel;

            // These tests run in the written order, and the first true one returns, so a key
            // reaches a later test only when every earlier prefix failed.
            // String.StartsWith(string) is case-sensitive and uses the current culture, so the
            // link prefixes differ by the case of "Via", as in cmdJalraViaPDFLink against
            // cmdJalraviaXHTMLLink.
            if (key.StartsWith("cmdJalraViaWordLink"))
                return Resources.Word;

            if (key.StartsWith("cmdJalraViaPDFLink"))
                return Resources.Acrobat;

            // A key like "cmdJalraViaZIPLink7" matches this prefix and gets Resources.zip, since
            // neither switch handles it.
            if (key.StartsWith("cmdJalraViaZIPLink"))
                return Resources.zip;

            if (key.StartsWith("cmdJalraViaTemplateLink"))
                return Resources.Jalravia;

            if (key.StartsWith("cmdJalraViaImageLink"))
                return Resources.Image;

            if (key.StartsWith("cmdJalraviaXHTMLLink"))
                return Resources.XBRL;

            // Suffixed tax-year keys land here. The bare cmdTaxYear was already matched by the
            // first switch with the same Year icon.
            if (key.StartsWith("cmdTaxYear_"))
                return Resources.Year;

            // Unlike the tax-year pair, the suffixed and bare forms differ: "chkExportToFindata"
            // gets TrialBalance from the first switch, while "chkExportToFindata_1" gets ArrowUp
            // here.
            if (key.StartsWith("chkExportToFindata_"))
                return Resources.ArrowUp;

            // Index keys for lead schedules, audit programs and adjustments reuse the icons of
            // their parent groups, the same ones returned for cmdLeadScheduleSetup,
            // cmdAuditPrograms and cmdAdjustingJournalEntries.
            if (key.StartsWith("cmdLeadScheduleIndex_"))
                return Resources.LeadSchedules2;

            if (key.StartsWith("cmdAuditProgramIndex_"))
                return Resources.AuditPrograms;

            if (key.StartsWith("cmdAdjustmentsIndex_"))
                return Resources.Adjustments;

            // Insert_ plus any suffix returns AuditPrograms. The bare Insert key never gets here,
            // because the first switch returns Plus for it.
            if (key.StartsWith("Insert_"))
                return Resources.AuditPrograms;

            // chkShowColumn_ keys get MagnifyingGlass, while the exact cmdShowColumn returns
            // Visibility from the first switch.
            if (key.StartsWith("chkShowColumn_"))
                return Resources.MagnifyingGlass;

            if (key.StartsWith("mnuLeadSchedules_"))
                return Resources.LeadSchedules2;

            // A key added here is returned only if no earlier stage matches it, because exact keys
            // in the first switch and prefix matches both take precedence.
            switch (key) // More Recent
            {
                case "FillColor":
                    return Resources.FillColor;

                case "FontColor":
                    return Resources.FontColor;

                case "cmd_PartnerReview":
                case "cmdAutoPartnerReview":
                case "cmdAddSignOffNamedRange":
                case "cmdFilePartnerReviewReport":
                    // PartnerReviewed covers the partner review commands and
                    // cmdAddSignOffNamedRange. cmd_Review and the other reviewer commands further
                    // down use Reviewed instead.
                    return Resources.PartnerReviewed;

                case "cmd_Exception":
                case "cmdAutoException":
                case "cmdFindErrorCells":
                    return Resources.Exception;

                case "cmdCloudAPIClients":
                case "cmdFirmCloudClients":
                case "cmdCloudClients":
                    // Cloud marks the cloud client lists, while the upload commands just below use
                    // Upload, so listing and uploading show different icons.
                    return Resources.Cloud;

                case "cmdUploadClientToFirmCloud":
                case "cmdUploadClientAPICloud":
                case "cmdUploadClientToCloud":
                case "cmdUploadTemplates":
                    return Resources.Upload;

                case "cmdAddSortingRange":
                    return Resources.Sort;

                case "cmdAddBoxNamedRange":
                    return Resources.Box;

                case "cmdCreateConsoliRange":
                    return Resources.Consolidation;

                case "cmdCreateSmartDocRange":
                case "cmdReferenceSmartDocRange":
                    return Resources.ClientDocumentSharing;


                case "chkPrintA3":
                case "cmdDistributeColumnWidths":
                    // chkPrintA3 shares the Width icon with the column-width distribution command.
                    return Resources.Width;

                case "cmdOpenSource":
                case "chkMLPView":
                case "cmdPreviewAutoSavedFile":
                case "cmdPreviewSavedOnOpenFile":
                case "chkNotesprintRow":
                case "mnuConditionalFormatting":
                case "chkConditionalFormatting":
                    // MagnifyingGlass here is the same resource that cmdScalingZoom and the
                    // chkShowColumn_ prefix keys return.
                    return Resources.MagnifyingGlass;

                case "cmdSetToAllSheets":
                    return Resources.GridLines;

                case "cmdLogin":
                    return Resources.Settings2;

                case "cmdFilePrepared":
                case "cmdFileReview":
                case "cmdElectronicReviewReport":
                case "cmdXBRLRequirementSurvey":
                case "cmdXBRLValidate":
                case "chkTreeMenu":
                    // chkTreeMenu and the XBRL validation and survey commands share Prepared with
                    // the first switch's preparation group.
                    return Resources.Prepared;

                case "cmdBulkChangeFont":
                case "cmdSpellCheckerSheet":
                case "cmdSpellChecker":
                case "cmdInsertWTB_AccountNumber":
                case "cmdInsertWTB_Name":
                case "cmdInsertTextFrame":
                case "cmdInsertNamedRange":
                case "chkForceFooter":
                case "chkNamedRangeConditionalFormatting":
                    // The spell check, text frame, named-range and WTB text insert commands share
                    // TextFrame, and the bare chkForceFooter lands here too.
                    return Resources.TextFrame;

                case "chkDatePreparedColumnVisibility":
                case "cmdViewDay":
                    // cmdViewDay uses YearDay, alongside cmdViewWeek with YearWeek and
                    // cmdViewMonth with Year in the first switch.
                    return Resources.YearDay;

                case "cmdERExpandNotes":
                case "cmdMLPNew":
                case "cmdExpandAuditProgram":
                case "cmdExpandAll":
                    // The expand commands share Plus with Insert and cmdZoomIn in the first
                    // switch.
                    return Resources.Plus;

                case "cmdCollapseAll":
                case "cmdERCollapseNotes":
                    return Resources.Minus;

                case "cmdSwitchFramework":
                case "cmdSwitch":
                case "cmdSwitchAudit":
                case "cmdSwitchMethodology":
                    return Resources.Refresh2;

                case "cmdMergeFormatting":
                case "cmdMergeSelected":
                case "cmdMergeAll":
                    // Merge is also returned for Merging in the first switch and for cmdFileMerge
                    // below.
                    return Resources.Merge;

                case "cmdSaveAsCompanySetup":
                case "cmdSetCompanyName":
                case "cmdBulkPrintClientSetup":
                case "cmdCompanySetup":
                    return Resources.CompanySetup;

                case "cmdShowOrphanNotes":
                    return Resources.NotesImportant;

                case "cmdRemoteSupport":
                    return Resources.Support2;

                case "cmdEmailClientData":
                case "cmdEmailFile":
                    return Resources.EmailFolder;

                case "cmdOutlookEmail":
                    return Resources.Outlook;

                case "cmdCheckForUpdate":
                case "cmdInstallUpdate":
                    return Resources.Update;

                case "cmdEngagementContinuance":
                    return Resources.Briefcase;

                case "cmdAuditForm":
                    return Resources.Document;

                case "cmdEventLog":
                    return Resources.SupportRequest;

                case "cmdRenameInstance":
                    // cmdRenameInstance returns the Jalravia resource used by the first switch's
                    // Jalravia group.
                    return Resources.Jalravia;

                case "RecentClientsCombo":
                    return Resources.RecentClients;

                case "cmdLockNoteCells":
                case "cmdLockClient":
                case "cmdLockedFiles":
                case "chkLockedText":
                    // Lock and Unlock separate the locking commands from cmdSecurity and
                    // cmdUnlockClient, so cmdLockClient and cmdUnlockClient show opposite icons.
                    return Resources.Lock;

                case "cmdSecurity":
                case "cmdUnlockClient":
                    return Resources.Unlock;

                case "cmdRepair":
                case "cmdSettings":
                    return Resources.Settings;

                case "cmdBulkFontChange":
                    // cmdBulkFontChange is a different key from cmdBulkChangeFont above, which
                    // returns TextFrame, and each spelling keeps its own icon.
                    return Resources.Brush;

                case "cmdPackDatabase":
                    return Resources.PackDatabase;

                case "cmdFileMerge":
                    return Resources.Merge;

                case "cmdLinkCustomFiles":
                case "cmdRefreshPrinters":
                case "cmdRefreshAdjustmentAmounts":
                case "cmdRefreshCompanies":
                case "cmdConsolidationRefresh":
                    // Plain Refresh here matches cmdRefreshFromTemplate in the first switch.
                    // cmdRefreshRows below returns SharedFolder, and the switch commands above
                    // return Refresh2.
                    return Resources.Refresh;

                case "cmdRefreshRows":
                    return Resources.SharedFolder;

                case "cmdAuditTeamSetup":
                    return Resources.AuditTeam;

                case "cmdClientSummary":
                    return Resources.ClientSummary;

                case "cmdMLPEntries":
                case "cmdCreateMLPTables":
                case "cmdMLP":
                    return Resources.MLP;

                case "cmdRollOver":
                case "cmdBalanceSheetRollForward":
                    return Resources.Refresh3;


                case "cmdLeadSchedulesIndexReport":
                case "cmdAuditProgramsIndexReport":
                case "cmdAuditDisplay":
                case "cmdSaveAsFinancialStatements":
                case "cmdProvisionalTaxReport":
                case "cmdTransactionsReport":
                case "cmdGeneralLedgerReport":
                case "cmdBulkPrintReports":
                    return Resources.Reports;

                case "cmdCalculator":
                    return Resources.Calculator;

                case "cmdDocumentReceiver":
                    return Resources.DocumentReceiver;


                case "cmdMLPReport":
                    return Resources.MLP;

                case "cmd_Review":
                case "cmdAutoReview":
                case "cmdFileReviewReport":
                    return Resources.Reviewed;

                case "cmdRiskRegisterReport":
                    return Resources.RiskRegister;

                case "cmdSignatureRequests":
                case "cmdCreateWorkflow":
                    return Resources.DigiSign;

                case "cmdRefreshDocuments":
                    // cmdRefreshDocuments, cmdExportDocument and cmdCancelWorkflow reuse Refresh,
                    // Download and No from elsewhere rather than resources of their own.
                    return Resources.Refresh;

                case "cmdExportDocument":
                    return Resources.Download;

                case "cmdCancelWorkflow":
                    return Resources.No;

                case "chkXBRL":
                case "cmdXBLRExport":
                case "cmdXBLRExportDraft":
                case "cmdXBLRAutoMap":
                case "cmdXBLRReMap":
                case "cmdSaveXBRL":
                // This exact key also starts with the "cmdJalraviaXHTMLLink" prefix, which
                // already returns XBRL, so in practice this case is not the one that matches.
                case "cmdJalraviaXHTMLLink":
                case "cmdNewPreviewXBRL":
                case "cmdXBRLMapping":
                    return Resources.XBRL;
            }

            // Null means no stage matched. GetToolAppearance then caches an appearance without an
            // image for the key.
            return null;
        }

        /// <summary>
        /// Builds a new, uncached appearance on each call. The key names the appearance and the
        /// alpha is always applied. The image background and the back color are set only when their
        /// arguments differ from NONE and Color.Transparent.
        /// </summary>
        public static Infragistics.Win.Appearance CreateAppearance(string key, Infragistics.Win.Alpha foreGroundAlpha, DormeVik.Classes.EnumsClass.IMAGE_TYPES imageType, Color backgroundColor)
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance(key);
            appearance.ForegroundAlpha = foreGroundAlpha;

            // With NONE the ImageBackground property is left unassigned rather than set, so
            // whatever default the new appearance has stays in place.
            if (imageType != EnumsClass.IMAGE_TYPES.NONE)
                appearance.ImageBackground = ImageTools.GetScaledImage(imageType);

            // Color's equality operator compares the name and known-color state as well as the
            // ARGB value, so only Color.Transparent itself is skipped. A color built with
            // Color.FromArgb(0, 255, 255, 255) has the same ARGB but is not equal, and is still
            // assigned.
            if (backgroundColor != Color.Transparent)
                appearance.BackColor = backgroundColor;

            return appearance;
        }

        /// <summary>
        /// Returns an icon made from the image at the given path, scaled by ImageTools with the
        /// argument 32, or Resources.Image when the path is null or empty.
        /// </summary>
        public static Icon LoadHeaderAndFooterIcon(string imageURL)
        {
            // The scaled image is cast to Bitmap to reach GetHicon, so it must be a Bitmap or the
            // cast throws InvalidCastException, which nothing here catches. Icon.FromHandle then
            // wraps the returned icon handle.
            if (!string.IsNullOrEmpty(imageURL))
                return System.Drawing.Icon.FromHandle(((Bitmap)ImageTools.GetScaledImage(imageURL, 32)).GetHicon());
            else
                return Resources.Image;
        }
    }
}
