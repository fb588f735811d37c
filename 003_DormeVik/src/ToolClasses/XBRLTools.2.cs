/*
 * Keeps a company database's XBRL tagging data in step with the tag taxonomy and the workbook. It
 * builds a preview of mapped tags, rebuilds the mapping table when the framework type changes, and
 * checks that the taxonomy is loaded and current. That check compares the stored
 * "XBRLTaxonomyUpdated" company setting with the application's release date. It first tries to
 * copy tags and contexts from a framework template database, and downloads through UpdateTaxonomy
 * if that copy brings no tags. The AutoMap overloads find a label in a worksheet column, take the
 * value cell a set number of rows below it, and give that cell a named range if it has none before
 * passing it to SetMapping. Shared state lives in the static DXD collections, which are reread
 * from the database after each bulk write.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Views;
using TalraLor.Classes;
using SpreadsheetGear;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using static DormeVik.Classes.EnumsClass;
using static DormeVik.ToolClasses.SpreadTools;
using ConsolidationMemberEnum = CyraTor.Enums.XbrlConsolidationMember;

namespace DormeVik.ToolClasses
{
    public partial class XBRLTools
    {
        /// <summary>
        /// Builds a dictionary keyed by "prefix:tag" in two passes: auto-mapped sheet entries
        /// first, then stored mappings. A candidate whose key is not in the taxonomy dictionary is
        /// dropped without notice. One key can gather several entries, so the same tag mapped for
        /// both the consolidated and the separate member gives a list of two.
        /// </summary>
        public static Dictionary<string, List<XBRLMappedTagClass>> GetPreviewTags(XBRL_DISCLOSURE_TYPES disclosureType)
        {
            // add the tagged disclosures to the mapped tags
            Dictionary<string, List<XBRLMappedTagClass>> result = new Dictionary<string, List<XBRLMappedTagClass>>();

            // Every candidate key from both passes is looked up here, and a key missing from this
            // dictionary drops its candidate.
            Dictionary<string, XBRLTagItem> xbrlTagsDictionary = DXD.COLLECTIONS.XBRLTagCollection.AsPrefixTagDictionary();

            // check whether auto-mapping all disclosures 
            foreach (string tag in GetAutoMappedSheets(DXD.LISTS.XBRLAutoMapTags))
            {
                // The key built from the disclosure type and the sheet keyword must match a
                // taxonomy key exactly, or that keyword adds nothing.
                string key = GetAutoMappedTagName(disclosureType, tag);
                if (xbrlTagsDictionary.TryGetValue(key, out XBRLTagItem xbrlTag))
                {
                    // Auto-mapped entries carry no row GUIDs, column indexes, explicit value,
                    // named range or footnote, and are fixed to the consolidated member. The sheet
                    // keyword goes in the slot where stored mappings pass an empty string.
                    XBRLMappedTagClass mappedTag = new XBRLMappedTagClass(key, xbrlTag.Label, xbrlTag.Type, xbrlTag.PeriodType, ConsolidationMemberEnum.ConsolidatedMember.ToString(), xbrlTag.Compulsory, string.Empty, string.Empty, 0, 0, string.Empty, string.Empty, tag, string.Empty, 0);
                    // The list is created the first time a key appears, so later entries with the
                    // same key are appended to it rather than replacing it.
                    if (!result.ContainsKey(mappedTag.Tag))
                    {
                        result.Add(mappedTag.Tag, new List<XBRLMappedTagClass>());
                    }
                    result[mappedTag.Tag].Add(mappedTag);
                }
            }

            // Stored mappings arrive grouped by tag, but each item rebuilds its key from its own
            // prefix and tag, so the group key itself is not read.
            foreach (var tagged in DXD.COLLECTIONS.XBRLMappingCollection.AsTagDictionary())
            {
                foreach (XBRLMappingItem tag in tagged.Value)
                {
                    string key = tag.Prefix + ":" + tag.Tag;
                    if (xbrlTagsDictionary.TryGetValue(key, out XBRLTagItem xbrlTag))
                    {
                        // Unlike the auto-mapped entries, these keep the stored consolidation
                        // member, row and column range, explicit value, named range, footnote and
                        // tax year.
                        XBRLMappedTagClass mappedTag = new XBRLMappedTagClass(key, xbrlTag.Label, xbrlTag.Type, xbrlTag.PeriodType, tag.ConsolidationMember, xbrlTag.Compulsory, tag.StartRowGUID, tag.EndRowGUID, tag.StartColumnIndex, tag.EndColumnIndex, tag.ExplicitValue, tag.NamedRange, string.Empty, tag.FootNote, tag.TaxYear);
                        if (!result.ContainsKey(mappedTag.Tag))
                        {
                            result.Add(mappedTag.Tag, new List<XBRLMappedTagClass>());
                        }
                        result[mappedTag.Tag].Add(mappedTag);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Stamps the taxonomy setting with DateTime.MinValue so that a later
        /// EnsureTaxonomyLoadedAndUpdated sees a date older than the release date and reloads. It
        /// then empties the mapping table. Only when frameworkTypePlus is true is the table
        /// refilled with the default mappings for the current disclosure type. When it is false,
        /// the table stays empty.
        /// </summary>
        public static void SwitchDisclosureType(bool frameworkTypePlus)
        {
            CompanySettingsWorker.UpdateCompanySetting(DXD.CLIENT.ConnectionInformation, "XBRLTaxonomyUpdated", DateTime.MinValue);

            // The in-memory collection still holds the rows read before this DELETE, and the
            // restore loop below depends on that.
            BaseWorker.ExecuteCommand(DXD.CLIENT.ConnectionInformation, "DELETE FROM XBRLMapping;");
            if (frameworkTypePlus)
            {
                // The returned builder holds the full SQL batch of default mapping rows for the
                // current disclosure type, run as a single command.
                System.Text.StringBuilder sql_builder = QueryTools.InsertAFSPlusXBRLMapping(GetDisclosureType());
                BaseWorker.ExecuteCommand(DXD.CLIENT.ConnectionInformation, sql_builder.ToString());

                // if there were any explicit values or footnotes, reapply them to the XBRLMapping table 
                foreach (XBRLMappingItem maptag in DXD.COLLECTIONS.XBRLMappingCollection.Items.Where(x => !string.IsNullOrEmpty(x.ExplicitValue) || !string.IsNullOrEmpty(x.FootNote)).ToList())
                {
                    // Copies explicit values and footnotes from the old in-memory rows onto the
                    // freshly inserted rows. The match is on Tag alone, so every reinserted row
                    // with that tag gets the value, whatever its consolidation member. Old rows
                    // whose tag was not reinserted update nothing.
                    BaseWorker.ExecuteCommand(DXD.CLIENT.ConnectionInformation, "UPDATE XBRLMapping SET ExplicitValue = '" + EscapeSql(maptag.ExplicitValue) + "', FootNote = '" + EscapeSql(maptag.FootNote) + "' WHERE Tag = '" + EscapeSql(maptag.Tag) + "'");
                }
            }

            // Rereads the table so the static collection matches the rebuilt rows. Until now it
            // held the pre-delete rows that the loop above used.
            DXD.COLLECTIONS.XBRLMappingCollection.ReadItems(DXD.CLIENT.ConnectionInformation);
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, so it's
        /// becomes it''s. Null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        public static void EnsureTaxonomyLoadedAndUpdated(ConnectionInformation warehouseConnectionInformation, ConnectionInformation clientConnectionInformation, string templatesFolder, bool forcedRefresh)
        {
            // The URI comes from the user settings dictionary, falling back to the application
            // default. The check then runs against the client connection only.
            string uri = WarehouseWorker.GetUserSetting(DXD.DICTIONARIES.UserSettingsDictionary, "TaxonomyURI", DXD.APPLICATION.XBRL_TAXONOMY_URI);
            EnsureTaxonomyLoadedAndUpdated(clientConnectionInformation, templatesFolder, uri, forcedRefresh);
        }

        /// <summary>
        /// An update is needed when the stored setting is empty, the tag collection is empty, or
        /// the stored date is before the release date. When one is needed, the framework template
        /// is tried first, and only a copy that brings at least one tag skips the download. Every
        /// exception in the update block ends in a message box rather than being thrown. With
        /// messageBox false, the informational and success boxes are suppressed, but the failure
        /// and error boxes still appear.
        /// </summary>
        public static void EnsureTaxonomyLoadedAndUpdated(ConnectionInformation connectionInformation, string templatesFolder, string uri, bool forcedRefresh, bool messageBox = true)
        {
            string taxonomyUpdatedString = CompanySettingsWorker.GetCompanySetting(connectionInformation, "XBRLTaxonomyUpdated");
            const string initMessage = "To use this feature your CIPC XBRL Taxonomy needs to be loaded."+ "\r\n\r\n" + "This process requires an internet connection.";
            // The release date appears as a two-digit day, short month name and four-digit year.
            // This text is used both for forced refreshes and for stale taxonomies.
            string refreshMessage = "CIPC has published a new XBRL Taxonomy on " + DXD.APPLICATION.XBRL_TAXONOMY_RELEASE_DATE.ToString("dd MMM yyyy") + ".\r\n" + "Please be patient as we load the updated version." + "\r\n\r\n" + "This process requires an internet connection.";

            bool updateRequired = false;

            // There has not been a initial load of the CIPC Taxonomy
            if (string.IsNullOrEmpty(taxonomyUpdatedString) || (DXD.COLLECTIONS.XBRLTagCollection.Items.Count == 0))
            {
                // An empty tag collection counts as never loaded even when the setting exists, so
                // a database whose setting was written but whose tag rows are missing is loaded
                // again.
                updateRequired = true;
            }
            else
            {
                // check the update
                DateTime taxonomyUpdated = CommonTools.ParseDateTimeExact(taxonomyUpdatedString, DateTime.MinValue);
                // Only the date parts are compared, so a time of day on either side has no effect.
                // A stored date equal to the release date counts as current.
                if (taxonomyUpdated.Date < DXD.APPLICATION.XBRL_TAXONOMY_RELEASE_DATE.Date)
                {
                    updateRequired = true;
                }
            }

            if (updateRequired)
            {
                try
                {
                    // check whether the framework template already holds a newer taxonomy
                    bool frameworkUpToDate = false;
                    ConnectionInformation frameworkConnectionInformation = null;
                    // The framework template is consulted only when a templates folder is given. A
                    // null or empty folder goes straight to the download path.
                    if (!string.IsNullOrEmpty(templatesFolder))
                    {
                        // The framework name comes from the company settings with an empty
                        // default, and the template path is
                        // templatesFolder\Frameworks\<framework>. The directory test is on
                        // templatesFolder itself. The database file test below decides whether a
                        // template is actually there.
                        string framework = CompanySettingsWorker.GetFramework(connectionInformation, string.Empty);
                        string frameworkFolder = templatesFolder + "\\Frameworks\\" + framework;
                        if (Directory.Exists(templatesFolder))
                        {
                            // The SQLite connection points into the framework folder, and its
                            // database file must exist before its taxonomy setting is read.
                            frameworkConnectionInformation = ConnectionInformationTools.SQLiteConnectionInformation("Jalravia", frameworkFolder);
                            if (File.Exists(frameworkConnectionInformation.Database))
                            {
                                // The template is used only when its date is strictly later than
                                // the release date. A template stamped on the release date itself
                                // is skipped, whereas the client check above accepts an equal date
                                // as current.
                                if (CommonTools.ParseDateTimeExact(CompanySettingsWorker.GetCompanySetting(frameworkConnectionInformation, "XBRLTaxonomyUpdated"), DateTime.MinValue).Date > DXD.APPLICATION.XBRL_TAXONOMY_RELEASE_DATE.Date)
                                {
                                    frameworkUpToDate = true;
                                }
                            }
                        }
                    }

                    bool copiedFromFramework = false;
                    if (frameworkUpToDate)
                    {
                        // The client's tags and contexts are cleared before copying, so the copy
                        // replaces them rather than merging. The clear happens even if the
                        // template turns out to hold no tags. In that case the tables stay empty
                        // and control falls through to the download.
                        BaseWorker.ExecuteCommand(connectionInformation, "DELETE FROM XBRLTags;");
                        BaseWorker.ExecuteCommand(connectionInformation, "DELETE FROM XBRLTagContexts;");

                        XBRLTagCollection frameworkTags = new XBRLTagCollection();
                        frameworkTags.ReadItems(frameworkConnectionInformation);
                        // The tags read from the template are written into the client database.
                        // Contexts follow the same read-then-create pattern.
                        frameworkTags.CreateItems(connectionInformation, false, false);

                        XBRLTagContextCollection frameworkTagContexts = new XBRLTagContextCollection();
                        frameworkTagContexts.ReadItems(frameworkConnectionInformation);
                        frameworkTagContexts.CreateItems(connectionInformation, false, false);

                        // The static collections are reread so the rest of the application and the
                        // empty-collection test below see the copied contents.
                        DXD.COLLECTIONS.XBRLTagCollection.ReadItems(connectionInformation);
                        DXD.COLLECTIONS.XBRLTagContextCollection.ReadItems(connectionInformation);

                        // The copy counts only when the template had tags. Stamping today's date
                        // then lets the next check pass without a reload.
                        if (frameworkTags.Items.Count > 0)
                        {
                            CompanySettingsWorker.UpdateCompanySetting(connectionInformation, "XBRLTaxonomyUpdated", DateTime.Today);
                            copiedFromFramework = true;
                        }
                    }

                    if (!copiedFromFramework)
                    {
                        // This condition uses the setting string captured at the start but the tag
                        // collection as it is now. An attempted template copy that brought no tags
                        // leaves the collection empty and so selects the load or refresh message
                        // here.
                        if (string.IsNullOrEmpty(taxonomyUpdatedString) || (DXD.COLLECTIONS.XBRLTagCollection.Items.Count == 0))
                        {
                            if (messageBox)
                            {
                                // forcedRefresh only chooses which wording the user sees. It does
                                // not change whether the download runs.
                                if (forcedRefresh)
                                {
                                    MessageBox.Show(refreshMessage, "Taxonomy REFRESH", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show(initMessage, "Taxonomy LOAD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                        else if (CommonTools.ParseDateTimeExact(taxonomyUpdatedString, DateTime.MinValue).Date < DXD.APPLICATION.XBRL_TAXONOMY_RELEASE_DATE.Date)
                        {
                            // A stale stored date gets the refresh wording. If neither branch
                            // matches, no message is shown, but the download below still runs.
                            if (messageBox)
                            {
                                MessageBox.Show(refreshMessage, "Taxonomy REFRESH", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }

                        string errorMessage = "Please check your internet connection.\r\nAccess is required to " + uri + ".";
                        // With no connection detected, the failure box is shown even when
                        // messageBox is false, and the taxonomy is left as it was.
                        if (CommonTools.CheckForInternetConnection())
                        {
                            try
                            {
                                // The disclosure type is read from this same connection. Any
                                // exception UpdateTaxonomy throws is reported with the
                                // connection-failure text, whatever its real cause.
                                UpdateTaxonomy(connectionInformation, GetDisclosureType(connectionInformation), uri);

                                if (messageBox)
                                {
                                    MessageBox.Show("The Taxonomy refresh has been completed successfully.", "Refresh COMPLETE", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                            catch
                            {
                                MessageBox.Show(errorMessage, "Taxonomy Refresh FAILED", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(errorMessage, "Taxonomy Refresh FAILED", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // This catch covers the template lookup and copy and the message steps,
                    // showing only the exception message.
                    MessageBox.Show("An error was encoutered:\r\n\r\n" + ex.Message, "Error Encountered", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Turns enabled auto-map enum names into lowercase sheet keywords. For example, a list
        /// holding StatementOfCashFlowsExplanatory and StatementOfFinancialPositionExplanatory
        /// gives cflow, cashflow, balance, sofp. Output order follows the code, not the input.
        /// Entries that are not one of the eight enum names are ignored.
        /// </summary>
        public static List<string> GetAutoMappedSheets(List<string> xbrlAutoMapTags)
        {
            // compile the list of autoTagged names
            List<string> result = new List<string>();

            if (xbrlAutoMapTags.Contains(XBRLAutoMapTagsEnum.DisclosureOfDirectorsReportExplanatory.ToString()))
            {
                result.Add("directors");
            }
            if (xbrlAutoMapTags.Contains(XBRLAutoMapTagsEnum.DisclosureOfDirectorsResponsibilityExplanatory.ToString()))
            {
                result.Add("response");
            }
            if (xbrlAutoMapTags.Contains(XBRLAutoMapTagsEnum.DisclosureOfNotesAndOtherExplanatoryInformationExplanatory.ToString()))
            {
                result.Add("notes");
            }
            if (xbrlAutoMapTags.Contains(XBRLAutoMapTagsEnum.DisclosureOfSummaryOfSignificantAccountingPoliciesExplanatory.ToString()))
            {
                result.Add("accpolicies");
            }
            if (xbrlAutoMapTags.Contains(XBRLAutoMapTagsEnum.StatementOfCashFlowsExplanatory.ToString()))
            {
                result.Add("cflow");
                result.Add("cashflow");
            }
            if (xbrlAutoMapTags.Contains(XBRLAutoMapTagsEnum.StatementOfChangesInEquityExplanatory.ToString()))
            {
                result.Add("soce");
                result.Add("equity");
            }
            if (xbrlAutoMapTags.Contains(XBRLAutoMapTagsEnum.StatementOfComprehensiveIncomeExplanatory.ToString()))
            {
                result.Add("soci");
                result.Add("income");
            }
            if (xbrlAutoMapTags.Contains(XBRLAutoMapTagsEnum.StatementOfFinancialPositionExplanatory.ToString()))
            {
                result.Add("balance");
                result.Add("sofp");
            }
            return result;
        }

        /// <summary>
        /// The three declaration tags are always returned. Each of the eight explanatory tags is
        /// added when its warehouse setting reads true, so a database with none of these settings
        /// stored returns all eleven.
        /// </summary>
        public static List<string> GetAutoMappedTags(ConnectionInformation connectionInformation)
        {
            List<string> result = new List<string> { "DeclarationOfAuditorsReportPresence", "DeclarationOfDirectorsReportPresence", "DeclarationOfSignatureByAuthorisedDirector" };

            if (GetAutoMappedTag(connectionInformation, "XBRLAutoMapDisclosureOfDirectorsReportExplanatory"))
            {
                result.Add("DisclosureOfDirectorsReportExplanatory");
            }
            if (GetAutoMappedTag(connectionInformation, "XBRLAutoMapDisclosureOfDirectorsResponsibilityExplanatory"))
            {
                result.Add("DisclosureOfDirectorsResponsibilityExplanatory");
            }
            if (GetAutoMappedTag(connectionInformation, "XBRLAutoMapDisclosureOfNotesAndOtherExplanatoryInformationExplanatory"))
            {
                result.Add("DisclosureOfNotesAndOtherExplanatoryInformationExplanatory");
            }
            if (GetAutoMappedTag(connectionInformation, "XBRLAutoMapDisclosureOfSummaryOfSignificantAccountingPoliciesExplanatory"))
            {
                result.Add("DisclosureOfSummaryOfSignificantAccountingPoliciesExplanatory");
            }
            if (GetAutoMappedTag(connectionInformation, "XBRLAutoMapStatementOfCashFlowsExplanatory"))
            {
                result.Add("StatementOfCashFlowsExplanatory");
            }
            if (GetAutoMappedTag(connectionInformation, "XBRLAutoMapStatementOfChangesInEquityExplanatory"))
            {
                result.Add("StatementOfChangesInEquityExplanatory");
            }
            if (GetAutoMappedTag(connectionInformation, "XBRLAutoMapStatementOfComprehensiveIncomeExplanatory"))
            {
                result.Add("StatementOfComprehensiveIncomeExplanatory");
            }
            if (GetAutoMappedTag(connectionInformation, "XBRLAutoMapStatementOfFinancialPositionExplanatory"))
            {
                result.Add("StatementOfFinancialPositionExplanatory");
            }

            return result;
        }

        internal static bool GetAutoMappedTag(ConnectionInformation connectionInformation, string key)
        {
            // Passes "true" as the default for a missing setting. The comparison ignores case, so
            // "True" counts as on, while "false", "1" or any other text counts as off.
            return WarehouseWorker.GetSetting(connectionInformation, key, "true").Equals("true", System.StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Finds an anchor cell in the search column whose text is the afterCell string, searching
        /// from the top. The labels are then searched from that anchor. If the sheet or the anchor
        /// is missing, the result is Not Tagged with the first label. An empty labels list throws
        /// at labels[0].
        /// </summary>
        private static LabeledValueClass AutoMap(IWorkbook workbook, XBRLTagCollection xbrlTagCollection, XBRLMappingCollection xbrlMappingCollection, XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember, string worksheetName, List<string> labels, string tag, string searchColumnAddress, int valueColumnIndex, int rowsBelow, string afterCell)
        {
            LabeledValueClass result = new LabeledValueClass("Not Tagged", labels[0]);
            // Each GetLock here and in the inner overloads is paired with a ReleaseLock on the
            // normal return path.
            workbook.WorkbookSet.GetLock();
            IWorksheet worksheet = workbook.Worksheets[worksheetName];
            if (worksheet != null)
            {
                IRange range = SpreadTools.FindNextCellWith(worksheet, null, searchColumnAddress, afterCell);
                if (range != null)
                {
                    result = AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, consolidationMember, worksheetName, labels, tag, searchColumnAddress, valueColumnIndex, rowsBelow, range);
                }
            }
            workbook.WorkbookSet.ReleaseLock();
            return result;
        }

        /// <summary>
        /// Labels are tried in order and the first one that gets tagged wins, so earlier labels
        /// take precedence. If none match, the result keeps the first label and Not Tagged.
        /// </summary>
        private static LabeledValueClass AutoMap(IWorkbook workbook, XBRLTagCollection xbrlTagCollection, XBRLMappingCollection xbrlMappingCollection, XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember, string worksheetName, List<string> labels, string tag, string searchColumnAddress, int valueColumnIndex, int rowsBelow, IRange afterCell = null)
        {
            LabeledValueClass result = new LabeledValueClass("Not Tagged", labels[0]);

            foreach (string label in labels)
            {
                LabeledValueClass lvResult = AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, consolidationMember, worksheetName, label, tag, searchColumnAddress, valueColumnIndex, rowsBelow, afterCell);
                // The overload returns the Tagged enum text on success and the literal Not Tagged
                // otherwise, so this comparison tells the two apart.
                if (lvResult.Value.Equals(XBRLTaggingEnum.Tagged.ToString()))
                {
                    result = lvResult;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Single-label version of the string-anchor lookup. It resolves the anchor text to a cell,
        /// then defers to the cell-based overload below.
        /// </summary>
        private static LabeledValueClass AutoMap(IWorkbook workbook, XBRLTagCollection xbrlTagCollection, XBRLMappingCollection xbrlMappingCollection, XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember, string worksheetName, string label, string tag, string searchColumnAddress, int valueColumnIndex, int rowsBelow, string afterCell)
        {
            LabeledValueClass result = new LabeledValueClass("Not Tagged", label);
            workbook.WorkbookSet.GetLock();
            IWorksheet worksheet = workbook.Worksheets[worksheetName];
            if (worksheet != null)
            {
                IRange range = SpreadTools.FindNextCellWith(worksheet, null, searchColumnAddress, afterCell);
                if (range != null)
                {
                    result = AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, consolidationMember, worksheetName, label, tag, searchColumnAddress, valueColumnIndex, rowsBelow, range);
                }
            }
            workbook.WorkbookSet.ReleaseLock();
            return result;
        }

        /// <summary>
        /// Works only if the tag exists in the taxonomy collection, matched by Tag alone without
        /// prefix. Otherwise nothing is locked or searched. The label search starts from afterCell
        /// when one is given.
        /// </summary>
        private static LabeledValueClass AutoMap(IWorkbook workbook, XBRLTagCollection xbrlTagCollection, XBRLMappingCollection xbrlMappingCollection, XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember, string worksheetName, string label, string tag, string searchColumnAddress, int valueColumnIndex, int rowsBelow, IRange afterCell = null)
        {
            LabeledValueClass result = new LabeledValueClass("Not Tagged", label);
            List<XBRLTagItem> xBRLTagItems = xbrlTagCollection.Items.Where(x => x.Tag.Equals(tag)).ToList();
            if (xBRLTagItems.Count > 0)
            {
                workbook.WorkbookSet.GetLock();
                IWorksheet worksheet = workbook.Worksheets[worksheetName];
                if (worksheet != null)
                {
                    IRange textCell = SpreadTools.FindNextCellWith(worksheet, afterCell, searchColumnAddress, label);
                    if (textCell != null)
                    {
                        // SpreadsheetGear rows and columns here are zero-based. A label found at
                        // row 10 with rowsBelow 2 and valueColumnIndex 3 reads Cells[12,3], which
                        // is D13 in A1 terms.
                        IRange valueRange = worksheet.Cells[textCell.Row + rowsBelow, valueColumnIndex];
                        // An empty value cell leaves the tag unmapped and the result Not Tagged.
                        if (valueRange.Value != null)
                        {
                            // An existing name on the cell is reused, so running auto-mapping
                            // again does not pile up new names for the same cell.
                            string namedRangeName = valueRange.Name == null ? string.Empty : valueRange.Name.Name;
                            if (string.IsNullOrEmpty(namedRangeName))
                            {
                                // The new name is NR_ followed by the first eight uppercase
                                // characters of a fresh GUID, such as NR_3F2A9C1B. It refers to
                                // the sheet-qualified address of the value cell.
                                namedRangeName = "NR_" + System.Guid.NewGuid().ToString().ToUpper().Substring(0, 8);
                                workbook.Names.Add(namedRangeName, "=" + valueRange.Worksheet.Name + "!" + valueRange.Address);
                            }

                            // SEPARATE_MEMBER maps to SeparateMember, and every other dimension
                            // value maps to ConsolidatedMember. The prefix is taken from the first
                            // matching taxonomy item.
                            SetMapping(xbrlMappingCollection, xBRLTagItems[0].Prefix, tag, string.Empty, string.Empty, 0, 0, namedRangeName, consolidationMember == XBRL_CONSOLIDATION_DIMENSION_TYPES.SEPARATE_MEMBER ? ConsolidationMemberEnum.SeparateMember.ToString() : ConsolidationMemberEnum.ConsolidatedMember.ToString());
                            result.Value = XBRLTaggingEnum.Tagged.ToString();
                        }
                    }
                }
                workbook.WorkbookSet.ReleaseLock();
            }
            return result;
        }

        /// <summary>
        /// Tags an existing workbook name directly, without reading the cell it points at. The only
        /// requirements are that the tag is in the taxonomy and the name exists in the workbook.
        /// </summary>
        private static LabeledValueClass AutoMap(IWorkbook workbook, XBRLTagCollection xbrlTagCollection, XBRLMappingCollection xbrlMappingCollection, XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember, string namedRangeName, string label, string tag)
        {
            LabeledValueClass result = new LabeledValueClass("Not Tagged", label);
            List<XBRLTagItem> xBRLTagItems = xbrlTagCollection.Items.Where(x => x.Tag.Equals(tag)).ToList();
            if (xBRLTagItems.Count > 0)
            {
                workbook.WorkbookSet.GetLock();
                if (workbook.Names[namedRangeName] != null)
                {
                    SetMapping(xbrlMappingCollection, xBRLTagItems[0].Prefix, tag, string.Empty, string.Empty, 0, 0, namedRangeName, consolidationMember == XBRL_CONSOLIDATION_DIMENSION_TYPES.SEPARATE_MEMBER ? ConsolidationMemberEnum.SeparateMember.ToString() : ConsolidationMemberEnum.ConsolidatedMember.ToString());
                    result.Value = XBRLTaggingEnum.Tagged.ToString();
                }
                workbook.WorkbookSet.ReleaseLock();
            }
            return result;
        }

        /// <summary>
        /// Stores a fixed value for a tag and consolidation member and returns whether a linked
        /// change was forced. A null explicitValue changes nothing and returns false. The first
        /// existing mapping row for the member and tag is updated, ignoring prefix. Otherwise a new
        /// row is created with empty range fields.
        /// </summary>
        public static bool SetExplicitMapping(Dictionary<string, XBRLTagItem> tagsDictionary, XBRLMappingCollection xbrlMappingCollection, Dictionary<string,string> currentValuesDictionary, string prefix, string tag, string consolidationMember, string explicitValue)
        {
            if (explicitValue != null)
            {
                List<XBRLMappingItem> xBRLMappingItems = xbrlMappingCollection.Items.Where(x => x.ConsolidationMember.Equals(consolidationMember) && x.Tag.Equals(tag)).ToList();
                // Only the first match is updated. Any duplicate rows for the same tag and member
                // keep their old values.
                if (xBRLMappingItems.Count > 0)
                {
                    xBRLMappingItems[0].ExplicitValue = explicitValue;
                    xBRLMappingItems[0].UpdateItem();
                }
                else
                {
                    XBRLMappingItem maptag = new XBRLMappingItem();
                    maptag.Prefix = prefix;
                    maptag.Tag = tag;
                    maptag.ConsolidationMember = consolidationMember;
                    maptag.StartRowGUID = string.Empty;
                    maptag.EndRowGUID = string.Empty;
                    maptag.StartColumnIndex = 0;
                    maptag.EndColumnIndex = 0;
                    maptag.ExplicitValue = explicitValue;
                    maptag.FootNote = string.Empty;
                    maptag.NamedRange = string.Empty;
                    // The row is persisted first and then added to the in-memory collection, so
                    // later lookups in the same session find it instead of creating a duplicate.
                    maptag.CreateItem();

                    xbrlMappingCollection.Items.Add(maptag);
                }

                if (currentValuesDictionary != null)
                {
                    // The current-values key is prefix and tag joined with no separator, so prefix
                    // p with tag T is stored under pT.
                    if (!currentValuesDictionary.ContainsKey(prefix + tag))
                    {
                        currentValuesDictionary.Add(prefix + tag, explicitValue);
                    }
                    else
                    {
                        currentValuesDictionary[prefix + tag] = explicitValue;
                    }
                }

                // any tags validations to do
                bool warning = false;
                // The three-way exclusion and the mandatory-tag cascade run only when a tags
                // dictionary is supplied. With null, only the value is stored.
                if (tagsDictionary != null)
                {
                    switch (tag)
                    {
                        case "AnnualFinancialStatementsAudited":
                            if (explicitValue.Equals("true", System.StringComparison.CurrentCultureIgnoreCase))
                            {
                                // Setting AnnualFinancialStatementsAudited to "true" writes
                                // "False" to the other two compilation tags. Those recursive calls
                                // carry "False", which does not match "true", so the cascade stops
                                // after one level.
                                SetExplicitMapping(tagsDictionary, xbrlMappingCollection, currentValuesDictionary, prefix, "AnnualFinancialStatementsIndependentlyCompiledAndReportedOn", consolidationMember, false.ToString());
                                SetExplicitMapping(tagsDictionary, xbrlMappingCollection, currentValuesDictionary, prefix, "AnnualFinancialStatementsInternallyCompiled", consolidationMember, false.ToString());
                                warning = true;
                            }
                            break;
                        case "AnnualFinancialStatementsIndependentlyCompiledAndReportedOn":
                            if (explicitValue.Equals("true", System.StringComparison.CurrentCultureIgnoreCase))
                            {
                                SetExplicitMapping(tagsDictionary, xbrlMappingCollection, currentValuesDictionary, prefix, "AnnualFinancialStatementsAudited", consolidationMember, false.ToString());
                                SetExplicitMapping(tagsDictionary, xbrlMappingCollection, currentValuesDictionary, prefix, "AnnualFinancialStatementsInternallyCompiled", consolidationMember, false.ToString());
                                warning = true;
                            }
                            break;
                        case "AnnualFinancialStatementsInternallyCompiled":
                            if (explicitValue.Equals("true", System.StringComparison.CurrentCultureIgnoreCase))
                            {
                                SetExplicitMapping(tagsDictionary, xbrlMappingCollection, currentValuesDictionary, prefix, "AnnualFinancialStatementsAudited", consolidationMember, false.ToString());
                                SetExplicitMapping(tagsDictionary, xbrlMappingCollection, currentValuesDictionary, prefix, "AnnualFinancialStatementsIndependentlyCompiledAndReportedOn", consolidationMember, false.ToString());
                                warning = true;
                            }
                            break;                            
                    }
                    // The cascading check receives the value just stored, and runs only when both
                    // dictionaries are supplied.
                    if (currentValuesDictionary != null && currentValuesDictionary.ContainsKey(prefix + tag))
                    {
                        CheckCascadingMandatoryTags(tagsDictionary, tag, currentValuesDictionary[prefix + tag]);
                    }
                }

                return warning;
            }
            return false;
        }

        /// <summary>
        /// Uses the same update-or-create rule as SetExplicitMapping: the first row matching member
        /// and tag gets the footnote. New rows carry an empty explicit value. No validation runs,
        /// and the footnote is stored as given, including null.
        /// </summary>
        public static void SetFootNoteMapping(XBRLMappingCollection xbrlMappingCollection, string prefix, string tag, string consolidationMember, string footNote)
        {
            List<XBRLMappingItem> xBRLMappingItems = xbrlMappingCollection.Items.Where(x => x.ConsolidationMember.Equals(consolidationMember) && x.Tag.Equals(tag)).ToList();
            if (xBRLMappingItems.Count > 0)
            {
                xBRLMappingItems[0].FootNote = footNote;
                xBRLMappingItems[0].UpdateItem();
            }
            else
            {
                XBRLMappingItem maptag = new XBRLMappingItem();
                maptag.Prefix = prefix;
                maptag.Tag = tag;
                maptag.ConsolidationMember = consolidationMember;
                maptag.StartRowGUID = string.Empty;
                maptag.EndRowGUID = string.Empty;
                maptag.StartColumnIndex = 0;
                maptag.EndColumnIndex = 0;
                maptag.ExplicitValue = string.Empty;
                maptag.FootNote = footNote;
                maptag.NamedRange = string.Empty;
                maptag.CreateItem();

                xbrlMappingCollection.Items.Add(maptag);
            }
        }
    }
}
