using DormeVik.Classes;
using DormeVik.Classes.Common;
using DormeVik.Extensions;
using DranoVex;
using DranoVex.Structures;
using DranoVex.Views;
using XBRLRelationshipClass = TalraLor.Classes.XBRLRelationshipClass;
using Infragistics.Win.UltraWinGrid;
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI;
using static DormeVik.Classes.EnumsClass;

namespace DormeVik.ToolClasses
{
    /// <summary>
    ///     Class for all aspects pertaining to XBRL
    /// </summary>
    public partial class XBRLTools
    {
        #region Methods

        public static void SetMapping(XBRLMappingCollection xbrlMappingCollection, string prefix, string tag, string startGUID, string endGUID, int startCol, int endCol, string namedRange, string consolidationMember)
        {
            // Only a mapping for this member and tag that already has an explicit value is found
            // and updated here. Any other call adds a new item, so one tag can collect several
            // cell or range mappings.
            List<XBRLMappingItem> existing = xbrlMappingCollection.Items.Where(x => x.ConsolidationMember.Equals(consolidationMember) && x.Tag.Equals(tag) && !string.IsNullOrEmpty(x.ExplicitValue)).ToList();

            if (existing.Count > 0)
            {
                //just update
                existing[0].Prefix = prefix;
                existing[0].Tag = tag;
                existing[0].StartRowGUID = startGUID;
                existing[0].EndRowGUID = endGUID;
                existing[0].StartColumnIndex = startCol;
                existing[0].EndColumnIndex = endCol;
                existing[0].NamedRange = namedRange;
                existing[0].ConsolidationMember = consolidationMember;

                existing[0].UpdateItem();
                return;
            }

            //create new
            XBRLMappingItem xbrlMappingItem = new XBRLMappingItem
            {
                Prefix = prefix,
                Tag = tag,
                StartRowGUID = startGUID,
                EndRowGUID = endGUID,
                StartColumnIndex = startCol,
                EndColumnIndex = endCol,
                ExplicitValue = string.Empty,
                FootNote = string.Empty,
                NamedRange = namedRange,
                ConsolidationMember = consolidationMember,
            };

            // The collection is not recalculated on create. The item is added to Items directly
            // below, so the in-memory list matches the stored one without a reload.
            xbrlMappingItem.CreateItem();
            //add item to collection as well
            xbrlMappingCollection.Items.Add(xbrlMappingItem);
        }


        /// <summary>
        ///     Sets the row tooltip.
        /// </summary>
        /// <param name="row">
        /// The row.
        /// </param>
        /// <param name="xbrlTagItem">
        /// The XbrlTag Item.
        /// </param>
        /// <param name="xbrlMappingCollection">
        /// The xbrl mapping collection.
        /// </param>
        /// <param name="consolidation">
        /// Is this consolidation tagging?.
        /// </param>
        public static void SetRowTooltip(UltraGridRow row, XBRLTagItem xbrlTagItem, XBRLMappingCollection xbrlMappingCollection, bool consolidation)
        {
            if (xbrlTagItem.Selected)
            {
                //get mapping to add info
                List<XBRLMappingItem> existing = xbrlMappingCollection.Items.Where(x => x.Prefix.Equals(xbrlTagItem.Prefix) && x.Tag.Equals(xbrlTagItem.Tag)).ToList();

                if (existing.Count > 0)
                {
                    StringBuilder tooltip = new StringBuilder();

                    foreach (XBRLMappingItem item in existing)
                    {
                        if (consolidation)
                            tooltip.AppendLine("Member: " + item.ConsolidationMember);

                        // A mapping shows only its most specific source, in order: explicit value,
                        // then named range, then row and column reference. This follows the same
                        // precedence GetXBRLTagsValues uses when reading values.
                        if (!string.IsNullOrEmpty(item.ExplicitValue))
                        {
                            tooltip.AppendLine("Explicit Value: " + item.ExplicitValue);
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(item.NamedRange))
                            {
                                tooltip.AppendLine("Named Range: " + item.NamedRange);
                            }
                            else
                            {
                                if (item.StartRowGUID == item.EndRowGUID)
                                {
                                    tooltip.AppendLine("Row: " + item.StartRowGUID + " Column: " + item.StartColumnIndex.ToString());
                                }
                                else
                                {
                                    tooltip.AppendLine("Rows: " + item.StartRowGUID + " to " + item.EndRowGUID + " Columns: " + item.StartColumnIndex.ToString() + " to " + item.EndColumnIndex.ToString());
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(item.FootNote))
                        {
                            tooltip.AppendLine("Footnote: " + item.FootNote);
                        }
                    }

                    row.Cells["Selected"].ToolTipText = tooltip.ToString();

                }
                else
                {
                    // A tag that is unselected, or selected but with no mapping, still counts as
                    // "Auto Tagged" when it is in the auto-map list, because those tags get their
                    // values from the auto-map sheets.
                    if (DXD.LISTS.XBRLAutoMapTags.Contains(xbrlTagItem.Tag))
                    {
                        row.Cells["Selected"].ToolTipText = "Auto Tagged";
                    }
                    else
                    {
                        row.Cells["Selected"].ToolTipText = "Not Tagged";
                    }
                }

            }
            else
            {
                if (DXD.LISTS.XBRLAutoMapTags.Contains(xbrlTagItem.Tag))
                {
                    row.Cells["Selected"].ToolTipText = "Auto Tagged";
                }
                else
                {
                    row.Cells["Selected"].ToolTipText = "Not Tagged";
                }
            }
        }

        /// <summary>
        ///     Gets the type of the disclosure.
        /// </summary>
        /// <returns>
        ///     XBRL_DISCLOSURE_TYPES.
        /// </returns>
        public static XBRL_DISCLOSURE_TYPES GetDisclosureType(ConnectionInformation connectionInformation)
        {
            string type = string.Empty;

            Dictionary<string, string> dictionary = DXD.COLLECTIONS.DisclosureTypeCollection.AsIdDictionary();

            string disID = CompanySettingsWorker.GetCompanySetting(connectionInformation, "DisclosureTypeId");
            // If the stored id is not in the dictionary, type stays empty and the result is
            // IFRS_FULL.
            if (dictionary.ContainsKey(disID))
            {
                type = dictionary[disID];
            }

            return GetDisclosureType(type);
        }

        /// <summary>
        ///     Gets the type of the disclosure.
        /// </summary>
        /// <returns>
        ///     XBRL_DISCLOSURE_TYPES.
        /// </returns>
        public static XBRL_DISCLOSURE_TYPES GetDisclosureType()
        {
            string type = string.Empty;

            Dictionary<string, string> dictionary = DXD.COLLECTIONS.DisclosureTypeCollection.AsIdDictionary();

            if (dictionary.ContainsKey(DXD.CLIENT.COMPANY_SETTINGS.DisclosureTypeId))
            {
                type = dictionary[DXD.CLIENT.COMPANY_SETTINGS.DisclosureTypeId];
            }

            return GetDisclosureType(type);
        }

        /// <summary>
        ///     Gets the type of the disclosure.
        /// </summary>
        /// <returns>
        ///     XBRL_DISCLOSURE_TYPES.
        /// </returns>
        public static XBRL_DISCLOSURE_TYPES GetDisclosureType(string disclosureType)
        {
            // The match is case-insensitive and looks for "SME" anywhere in the name, e.g. "IFRS
            // for SMEs" maps to IFRS_SMES. An empty or unknown type falls back to IFRS_FULL.
            return disclosureType.ToUpper().Contains("SME") ? XBRL_DISCLOSURE_TYPES.IFRS_SMES
                : XBRL_DISCLOSURE_TYPES.IFRS_FULL;
        }

        /// <summary>
        ///     Method to get all the dynamic XBRL tags values from active worksheets in workbook.
        /// </summary>
        /// <param name="workbook">
        /// active workbook.
        /// </param>
        /// <param name="xbrlMappingDictionary">
        /// XBRL tags, selected, GUID, columns.
        /// </param>
        /// <param name="disclosureType">
        /// The disclosure Type.
        /// </param>
        /// <param name="exportLoad">is this export or load process</param>
        /// <returns>
        /// Xbrl tags with values dictionary
        /// </returns>
        public static Dictionary<string, List<string>> GetXBRLTagsValues(IWorkbook workbook,
            Dictionary<string, List<XBRLMappingClass>> xbrlMappingDictionary, 
            EnumsClass.XBRL_DISCLOSURE_TYPES disclosureType, bool exportLoad)
        {
            // Result tags dictionary
            Dictionary<string, List<string>> result = new Dictionary<string, List<string>>();

            //get a row guid dictionary so we only have to search through all the cells one time
            Dictionary<string, RowGUIDClass> cellGUIDDictionary = new Dictionary<string, RowGUIDClass>();
            
            //add workbook/worksheet lock
            workbook.WorkbookSet.GetLock();

            //we only need the rowguids if this is export/load
            if (exportLoad)
            {
                //loop through all active worksheets in workbook (Except system worksheets).
                foreach (IWorksheet worksheet in workbook.Worksheets)
                {

                    // The GUID index is built once for all sheets so that each mapping can be
                    // looked up without scanning cells again. System sheets are matched by
                    // lower-cased name.
                    if (!SYSTEM_SHEETS.Contains(worksheet.Name.ToLower()))
                    {
                        //only search Column A for a GUID
                        IRange columnA = worksheet.Cells[0, 0, worksheet.UsedRange.RowCount - 1, 0];

                        //looping through each cell for all worksheets to create a row guid for each row with the
                        //worksheet name and row index so we can then retreive the correct cell(s) later on
                        foreach (IRange cell in columnA)
                        {
                            //Getting intial cell Value.
                            string rowGUID = cell.Cells[0, 0].Text;

                            //if this cell is blank, this is the end of our search
                            if (string.IsNullOrEmpty(rowGUID))
                            {
                                // Column A is read only until the first blank cell, so any GUIDs
                                // below a gap are not indexed. When the same GUID appears more
                                // than once, the first sheet and row found are kept.
                                break;
                            }
                            else
                            {
                                // Add any valid Row GUIDs to the dictionary so we don't need to search again
                                if (!cellGUIDDictionary.ContainsKey(rowGUID))
                                {
                                    //Create the key value pair, the row guid is the key and the worksheet and rowindex form the value
                                    cellGUIDDictionary.Add(rowGUID, new RowGUIDClass(rowGUID, worksheet.Name, cell.Row));
                                }
                            }

                            //move onto the next cell
                        }
                    }
                }
            }

            //Now that we have the above search only once.. loop through our XBRL Mappings dictionary and check if our
            //GUID exists in our Cell GUID dictionary
            foreach (KeyValuePair<string, List<XBRLMappingClass>> tagMapping in xbrlMappingDictionary)
            {
                foreach (XBRLMappingClass xbrlMapping in tagMapping.Value)
                {

                    //check for an explicit value first
                    if (!string.IsNullOrEmpty(xbrlMapping.ExplicitValue))
                    {
                        // Explicit values are taken on both load and non-load passes. They take
                        // priority over named ranges and cell ranges for the same mapping.
                        if (!result.ContainsKey(xbrlMapping.Tag))
                        {
                            result.Add(xbrlMapping.Tag, new List<string>());
                        }

                        //Add explicit value to result dictionary.
                        result[xbrlMapping.Tag].Add(xbrlMapping.ExplicitValue);
                        continue;
                    }

                    //Check if this mapping uses a named range
                    if (!string.IsNullOrEmpty(xbrlMapping.NamedRange))
                    {


                        // A named range is only read when the tag has no result yet. A named range
                        // therefore adds nothing to a tag that was already filled by an earlier
                        // mapping in this loop.
                        if (!result.ContainsKey(xbrlMapping.Tag) && workbook.Names[xbrlMapping.NamedRange] != null && workbook.Names[xbrlMapping.NamedRange].RefersToRange != null)
                        {
                            //only perform this on a load
                            if (exportLoad)
                            {
                                //go through all the cells in the named range
                                //need to get text of all the cells so add them all
                                IRange namedRange = workbook.Names[xbrlMapping.NamedRange].RefersToRange;
                                StringBuilder rangeText = new StringBuilder();

                                // Cells in a row are joined with no separator, and a line break is
                                // added after each row only when the range has more than one row.
                                // For example, a 2x2 range A,B / C,D gives "AB\r\nCD\r\n", while a
                                // single row A,B gives "AB".
                                for (int row = 0; row < namedRange.RowCount; row++)
                                {
                                    for (int col = 0; col < namedRange.ColumnCount; col++)
                                    {
                                        rangeText.Append(namedRange.Cells[row, col].Text);
                                    }
                                    if (namedRange.RowCount > 1)
                                    {
                                        rangeText.AppendLine();
                                    }
                                }

                                if (!result.ContainsKey(xbrlMapping.Tag))
                                {
                                    result.Add(xbrlMapping.Tag, new List<string>());
                                }
                                result[xbrlMapping.Tag].Add(rangeText.ToString());
                            }
                            else
                            {
                                if (!result.ContainsKey(xbrlMapping.Tag))
                                {
                                    result.Add(xbrlMapping.Tag, new List<string>());
                                }

                                // On a non-load pass only the top-left cell of the named range is
                                // used.
                                result[xbrlMapping.Tag].Add(workbook.Names[xbrlMapping.NamedRange].RefersToRange.Cells[0, 0].Text);
                            }
                        }
                        continue;
                    }
                    
                    //the rest follows the same process so only perform this on a load
                    if (!exportLoad)
                    {
                        // Cell-range mappings need the GUID index, which is only built when
                        // exportLoad is true.
                        continue;
                    }

                    //only process if it is not a Unconsolidated period
                    //if the map type is consolidation item... we can only process when we get to the consolidation
                    if (xbrlMapping.MapType == XBRL_MAP_TYPES.FULL || xbrlMapping.MapType == XBRL_MAP_TYPES.UNSELECTED)
                    {
                        //Only if Row GUID is not null.
                        if (!string.IsNullOrEmpty(xbrlMapping.StartRowGUID))
                        {
                            if (cellGUIDDictionary.ContainsKey(xbrlMapping.StartRowGUID))
                            {
                                try
                                {
                                    //Creating a Cell range which will be used to get the value of multiple cells.
                                    cellGUIDDictionary.TryGetValue(xbrlMapping.StartRowGUID, out RowGUIDClass startRow);
                                    cellGUIDDictionary.TryGetValue(xbrlMapping.EndRowGUID, out RowGUIDClass endRow);

                                    // The range spans from the start GUID row to the end GUID row
                                    // on the start row's sheet. Both GUIDs must resolve for a
                                    // value to be added.
                                    if (workbook.Worksheets[startRow.Worksheet] != null && startRow != null && endRow != null)
                                    {
                                        // Getting cell range value.
                                        IRange range = workbook.Worksheets[startRow.Worksheet].Cells[startRow.RowIndex,
                                            xbrlMapping.StartColumnIndex, endRow.RowIndex, xbrlMapping.EndColumnIndex];

                                        // Range Cell text.
                                        StringBuilder text = new StringBuilder();
                                        //here we need to concate the string for all cells
                                        for (int row = 0; row < range.RowCount; row++)
                                        {
                                            for (int col = 0; col < range.ColumnCount; col++)
                                            {
                                                text.Append(range.Cells[row, col].Text);
                                            }
                                            if (range.RowCount > 1)
                                            {
                                                text.AppendLine();
                                            } 
                                        }

                                        //make sure our result has the tag
                                        if (!result.ContainsKey(xbrlMapping.Tag))
                                        {
                                            result.Add(xbrlMapping.Tag, new List<string>());
                                        }

                                        //Add range to result dictionary.
                                        result[xbrlMapping.Tag].Add(text.ToString());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure on one mapping is logged and skipped, so the
                                    // remaining tags are still gathered.
                                    ex.Log();
                                }

                            }
                        }
                    }
                }
            }

            //here we loop through all the manual mapping text in selected columns for the SN XBRL Tagger/SFS Mapping
            if (exportLoad)
            {
                //these are known sheets we check for specific columns for now
                foreach (string mapSheet in DXD.LISTS.XBRLAutoMapSheets)
                {
                    if (workbook.Worksheets[mapSheet] != null)
                    {
                        //get the correct tagname for this disclosure type
                        string tag = GetAutoMappedTagName(disclosureType, mapSheet);

                        //check if workbook has GUID in column A so we start the range at the correct cell
                        bool wbguid = SpreadTools.GUIDColumn(workbook);

                        //get the Description and Value from column 1 and 2  (0 none based)
                        IRange autoMapCells = workbook.Worksheets[mapSheet].UsedRange;
                        // The first data column is skipped. When the workbook has a GUID column it
                        // is column 1 (zero-based); otherwise it is column 0. The range therefore
                        // starts at index 2 or index 1 and ends at the last used column.
                        if (wbguid)
                        {
                            //starts at column 1 and trims the workbook guid out of it
                            autoMapCells = workbook.Worksheets[mapSheet].Cells[0, 2, workbook.Worksheets[mapSheet].UsedRange.RowCount - 1, workbook.Worksheets[mapSheet].UsedRange.ColumnCount - 1];
                        }
                        else
                        {
                            //starts at column 0 so we remove the first column
                            autoMapCells = workbook.Worksheets[mapSheet].Cells[0, 1, workbook.Worksheets[mapSheet].UsedRange.RowCount - 1, workbook.Worksheets[mapSheet].UsedRange.ColumnCount - 1];
                        }

                        // Range Cell text.
                        StringBuilder rangeCellText = new StringBuilder();
                        //here we need to concate the string for all cells
                        for (int row = 0; row < autoMapCells.RowCount; row++)
                        {
                            for (int col = 0; col < autoMapCells.ColumnCount; col++)
                            {
                                rangeCellText.Append(autoMapCells.Cells[row, col].Text);
                            }
                            if (autoMapCells.RowCount > 1)
                            {
                                rangeCellText.AppendLine();
                            }
                        }

                        //make sure our result has the tag
                        if (!result.ContainsKey(tag))
                        {
                            result.Add(tag, new List<string>());
                        }

                        //Add range to result dictionary.
                        result[tag].Add(rangeCellText.ToString());
                    }
                }

            }

            // The lock taken above is released here. Every path through the method must reach this
            // line before returning.
            workbook.WorkbookSet.ReleaseLock();

            return result;
        }

        public static void RenderXBRLElement(XBRLWriterClass xbrlWriter, CompanySettingsClass companySettings, XBRLTagItem xbrlTagItem, HtmlTextWriter htmlWriter, bool consolidation,
            XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember, string xbrlElementType, string contextRef, bool nullValue, string footNote,
            List<LabeledValueClass> attributeList, string value, bool hidden, bool openingOnly = false, bool tooltip = true)
        {
            //create a fact id for the tooltip so we can reference the xbrl from the tooltip
            string factID = "fact_" + Guid.NewGuid().ToString().Substring(0, 8);

            // The three fixed attributes go to the front in this order (id, name, contextRef), so
            // they are written before any caller-supplied attributes; the caller's list is changed
            // in place and keeps these entries after the call.
            attributeList.Insert(0, new LabeledValueClass("id", factID));
            attributeList.Insert(1, new LabeledValueClass("name", xbrlTagItem.Prefix + ":" + xbrlTagItem.Tag));
            attributeList.Insert(2, new LabeledValueClass("contextRef", contextRef));

            // A nil fact gets xsi:nil="true" after the caller's attributes and is written
            // self-closed. Its footnote is always recorded, even when footNote is empty, while a
            // valued fact records one only when footNote has text.
            if (nullValue)
            {
                attributeList.Add(new LabeledValueClass("xsi:nil", "true"));
            }
            
            //create the actual xbrl element with all the attributes
            StringBuilder tagStringBuilder = new StringBuilder();
            tagStringBuilder.Append("    <" + xbrlElementType + " ");
            foreach (LabeledValueClass attribute in attributeList)
            {
                tagStringBuilder.Append(attribute.Value + "=\"" + attribute.Label + "\" ");
            }

            //if this is the opening tag, we need the closing '>' and then we don't need an end tag or value
            if (openingOnly)
            {
                tagStringBuilder.Append(">");
                htmlWriter.InnerWriter.WriteLine(tagStringBuilder);
            }
            //is this an empty value
            else if (nullValue)
            {
                //Write empty tag
                htmlWriter.InnerWriter.WriteLine(tagStringBuilder + "/>");
                htmlWriter.InnerWriter.WriteLine("nil");
                AddFootNote(xbrlWriter, xbrlTagItem.Label, factID, footNote);
            }
            else
            {
                //Close the xbrl tag and insert the value
                tagStringBuilder.Append(">");
                htmlWriter.InnerWriter.WriteLine(tagStringBuilder + value + "</" + xbrlElementType + ">");

                //check if we have any footnotes
                if (!string.IsNullOrEmpty(footNote))
                {
                    AddFootNote(xbrlWriter, xbrlTagItem.Label, factID, footNote);
                }
            }

            //create the tooltip afterwards so we don't generate the tooltip for the opening xbrl tag
            if (tooltip)
            {
                CreateToolTip(new XBRLToolTipClass(htmlWriter, consolidation, consolidationMember,
                    xbrlTagItem.Label, value, companySettings.YearStartDate, companySettings.YearEndDate,
                    xbrlTagItem.PeriodType, xbrlTagItem.Type, companySettings.RegistrationNo));
            }
        }

        internal static void AddFootNote(XBRLWriterClass xbrlWriter, string factLabel, string factID, string footNote)
        {
            //create a footnote id for the tooltip so we can reference the xbrl footnote from the tooltip
            string footNoteID = "footnote_" + Guid.NewGuid().ToString().Substring(0, 8);

            //add to our relationship collection which we render later on
            if (xbrlWriter.PreviewComplete)
            {
                xbrlWriter.AnnexureRelationships.Add(new XBRLRelationshipClass(factLabel, factID, footNoteID, footNote));
            }
            else
            {
                xbrlWriter.AFSRelationships.Add(new XBRLRelationshipClass(factLabel, factID, footNoteID, footNote));
            }
        }

        public static void RenderExcludeOpeningTag(HtmlTextWriter htmlWriter)
        {
            htmlWriter.InnerWriter.WriteLine("<ix:exclude>");
        }

        public static void RenderExcludeClosingTag(HtmlTextWriter htmlWriter)
        {
            htmlWriter.InnerWriter.WriteLine("</ix:exclude>");
        }

        public static void RenderXBRLElementClosingTag(HtmlTextWriter htmlWriter, string xbrlAttributeType)
        {
            htmlWriter.InnerWriter.WriteLine("</" + xbrlAttributeType + ">");
        }

        public static void RenderXBRLAttribute(HtmlTextWriter htmlWriter, string xbrlAttributeType, string value)
        {
            htmlWriter.AddAttribute(xbrlAttributeType.ToString(), value);
        }
        #endregion
    }
}
