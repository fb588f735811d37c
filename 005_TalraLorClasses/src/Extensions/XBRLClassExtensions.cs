/*
 * Builds an inline XBRL XHTML export from a preview workbook, and prepares the lookups and
 * resources it relies on, all stored on the shared XBRLClass instance. GetXBRLDictionaries sorts
 * mapped tags into maps keyed by worksheet, tag name or row GUID. SetMultipleMatchTags records
 * monetary tags that map more than once. StylesForCellClass turns cell formatting into CSS class
 * names backed by one shared CssStyles registry. AppendResource creates each xbrli:context once,
 * on demand. The export joins the content sections and the appendix, cleans text nodes and logs
 * every change to Validations.
 */
using TalraLor.Extensions;
using TalraLor.Classes.Preview;
using HtmlAgilityPack;
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using IRangeExtensions = TalraLor.Extensions.IRangeExtensions;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// 
    /// </summary>
    public static class XBRLClassExtensions
    {
        #region File Creation

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public static Stream ExportAsXhtmlStream(this XBRLClass xbrlClass)
        {
            // The XML declaration is written as raw inner HTML, so it comes before the html
            // element in the output.
            var htmlDocument = new HtmlDocument();
            htmlDocument.DocumentNode.InnerHtml = $"<?xml version=\"1.0\" encoding=\"UTF-8\"?> ";
            // Empty elements are written self-closed, which keeps the output well-formed XML.
            htmlDocument.OptionWriteEmptyNodes = true;
            var htmlNode = htmlDocument.DocumentNode.CreateChildNode("html");
            htmlNode.AddHtmlNodeDefaults(xbrlClass);
            htmlNode.CreateChildNode("head").AddHeadNodeDefaults(xbrlClass);
            var bodyNode = htmlNode.CreateChildNode("body");
            bodyNode.AddHiddenNodeDefaults(xbrlClass);

            // Each worksheet's content sections contribute the children of their first top-level
            // node, in the order the dictionary yields them.
            foreach (var keyValuePair in xbrlClass.PreviewClass.WorkbookClass.Worksheets)
            {
                foreach (var sectionClass in keyValuePair.Value.ContentSections)
                {
                    var div = sectionClass.HtmlDocument.DocumentNode.ChildNodes.First();

                    if (div != null && div.ChildNodes.Count > 0)
                    {
                        bodyNode.AppendChildren(div.ChildNodes);
                    }
                }
            }

            // The appendix is added after all worksheet content.
            bodyNode.AddAppendix(xbrlClass);

            // A body with no children yields null instead of a stream, and ExportAsXhtmlFile then
            // writes nothing.
            if (bodyNode.ChildNodes.Count == 0)
            {
                return null;
            }

            // GetBrokenNodes fills brokenNodes from the whole body; it is called once for each
            // child that has non-blank text.
            var brokenNodes = new List<HtmlNode>();

            foreach (var childNode in bodyNode.ChildNodes)
            {
                if (!string.IsNullOrWhiteSpace(childNode.InnerText))
                {
                    bodyNode.GetBrokenNodes(brokenNodes);
                }
            }

            // Each broken node is logged once for each problem it has, then replaced by a node
            // built from its cleaned text. For example, "2019—2020" becomes "2019-2020" and logs
            // "Em Dash Removed". Note that the node's InnerText is logged before the replacement.
            foreach (var brokenNode in brokenNodes)
            {
                var invalidChars = !brokenNode.CheckValidXmlChars();
                var emDash = brokenNode.InnerText.Contains("—");

                if (invalidChars && emDash)
                {
                    xbrlClass.Validations.Add(new XBRLValidationClass(brokenNode.InnerText, "Invalid XML Characters Removed"));
                    xbrlClass.Validations.Add(new XBRLValidationClass(brokenNode.InnerText, "Em Dash Removed"));
                    brokenNode.ParentNode.ReplaceChild(
                        HtmlNode.CreateNode(brokenNode.RemoveInvalidXmlChars().Replace("—", "-")), brokenNode);
                }
                else if (invalidChars)
                {
                    xbrlClass.Validations.Add(new XBRLValidationClass(brokenNode.InnerText, "Invalid XML Characters Removed"));
                    brokenNode.ParentNode.ReplaceChild(HtmlNode.CreateNode(brokenNode.RemoveInvalidXmlChars()), brokenNode);
                }
                else if (emDash)
                {
                    xbrlClass.Validations.Add(new XBRLValidationClass(brokenNode.InnerText, "Em Dash Removed"));
                    brokenNode.ParentNode.ReplaceChild(
                        HtmlNode.CreateNode(brokenNode.InnerText.Replace("—", "-")), brokenNode);
                }
            }

            // The markup is case-corrected, then encoded as UTF-8. A MemoryStream built over that
            // byte array starts at position 0.
            return new MemoryStream(Encoding.UTF8.GetBytes(htmlDocument.CaseCorrectedHTML()));
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public static void ExportAsXhtmlFile(this XBRLClass xbrlClass)
        {
            // A null stream means there was no body content, so no file or folder is created.
            var stream = xbrlClass.ExportAsXhtmlStream();
            if (stream == null)
            {
                return;
            }

            var temporaryFolder = Path.GetTempPath();
            // The random name becomes a subfolder of the temp path for each export, so separate
            // exports do not share a folder.
            var currentDate = Path.GetRandomFileName();
            // This measures the fixed part of the path, with ".xhtml" standing in for the file
            // name. When the fixed part plus the document name exceeds 200, the name is cut.
            // Example: a fixed part of 120 with a 100-character name gives 220, so 79 is passed to
            // MaxChars.
            var available = Path.Combine(temporaryFolder, "Jalravia", currentDate, ".xhtml").Length;
            var str = xbrlClass.PreviewClass.PdfDocumentName;

            if (available + str.Length > 200)
            {
                str = str.MaxChars((200 - available) - 1);
            }

            var fileInfo = new FileInfo(Path.Combine(temporaryFolder, "Jalravia", currentDate, str + ".xhtml"));
            // The path is stored on the class before the file is written.
            xbrlClass.XhtmlDocumentPath = fileInfo.FullName;

            if (!fileInfo.Directory.Exists)
            {
                Directory.CreateDirectory(fileInfo.Directory.FullName);
            }

            // CreateNew throws if the file already exists rather than overwriting it.
            using (var fileStream = new FileStream(fileInfo.FullName, FileMode.CreateNew))
            {
                stream.CopyTo(fileStream);
                fileStream.Flush();
            }
        }

        #endregion

        #region Resolve Tags

        /// <summary>
        /// 
        /// </summary>
        internal static void GetXBRLDictionaries(this XBRLClass xbrlClass, PreviewClass previewClass)
        {
            // Each mapped tag goes into the first bucket whose test it passes, in priority order.
            // The order is: a worksheet-level tag, an explicit value, a named range, then the
            // tag's stored start and end row GUIDs. For single-key maps, the first tag seen for a
            // key is kept and later ones are skipped.
            if (xbrlClass.MappedTags.Count > 0)
            {
                foreach (var keyValuePair in xbrlClass.MappedTags)
                {
                    foreach (var xbrlTag in keyValuePair.Value)
                    {
                        // A worksheet-level tag is keyed by sheet name, and only when the workbook
                        // actually has that sheet.
                        if (!string.IsNullOrEmpty(xbrlTag.Worksheet) &&
                            previewClass.Workbook.Worksheets[xbrlTag.Worksheet] != null)
                        {
                            if (!xbrlClass.WorksheetTags.ContainsKey(xbrlTag.Worksheet))
                            {
                                xbrlClass.WorksheetTags.Add(xbrlTag.Worksheet, xbrlTag);
                            }

                            continue;
                        }

                        // Tags that carry a fixed value are keyed by their tag name.
                        if (!string.IsNullOrEmpty(xbrlTag.ExplicitValue))
                        {
                            if (!xbrlClass.ExplicitTags.ContainsKey(xbrlTag.Tag))
                            {
                                xbrlClass.ExplicitTags.Add(xbrlTag.Tag, xbrlTag);
                            }

                            continue;
                        }

                        if (!string.IsNullOrEmpty(xbrlTag.NamedRange))
                        {
                            var name = previewClass.Workbook.Names[xbrlTag.NamedRange];

                            // A name that is missing, or that refers to no range, leaves the tag
                            // unmapped.
                            if (name == null || name.RefersToRange == null)
                            {
                                continue;
                            }

                            // On a hidden sheet, the range's displayed text becomes the tag's
                            // explicit value, so the tag is reported like a fixed-value tag.
                            if (name.RefersToRange.Worksheet.Visible == SheetVisibility.Hidden)
                            {
                                xbrlTag.ExplicitValue = name.RefersToRange.Text;
                                if (!xbrlClass.ExplicitTags.ContainsKey(xbrlTag.Tag))
                                {
                                    xbrlClass.ExplicitTags.Add(xbrlTag.Tag, xbrlTag);
                                }

                                continue;
                            }

                            var rangeGUID = name.RefersToRange;

                            // A one-row range goes into CellTags, keyed by the row GUID; a list
                            // per row lets several tags share one row. Column bounds are recorded
                            // only outside AFS_PLUS previews, and the AFS_PLUS flag is also passed
                            // to GetRowGUID.
                            if (rangeGUID.RowCount == 1)
                            {
                                var str1 = rangeGUID.EntireRow.GetRowGUID(previewClass.PreviewType == Enums.PREVIEWS.AFS_PLUS);

                                if (previewClass.PreviewType != Enums.PREVIEWS.AFS_PLUS)
                                {
                                    xbrlTag.StartColumnIndex = rangeGUID.Column;
                                    xbrlTag.EndColumnIndex = rangeGUID.EndColumnIndex();
                                }

                                if (!xbrlClass.CellTags.ContainsKey(str1))
                                {
                                    xbrlClass.CellTags.Add(str1, new List<XBRLMappedTagClass>());
                                }

                                xbrlClass.CellTags[str1].Add(xbrlTag);
                            }
                            else
                            {
                                // A range of several rows registers its first row in StartRowTags
                                // and its last row in EndRowTags, under the same tag.
                                var str1 = rangeGUID.Cells[0, 0].EntireRow.GetRowGUID(previewClass.PreviewType ==
                                                                                      Enums.PREVIEWS.AFS_PLUS);

                                if (!xbrlClass.StartRowTags.ContainsKey(str1))
                                {
                                    xbrlClass.StartRowTags.Add(str1, xbrlTag);
                                }

                                str1 = rangeGUID.Cells[rangeGUID.RowCount - 1, 0].EntireRow.GetRowGUID(previewClass
                                    .PreviewType == Enums.PREVIEWS.AFS_PLUS);

                                if (!xbrlClass.EndRowTags.ContainsKey(str1))
                                {
                                    xbrlClass.EndRowTags.Add(str1, xbrlTag);
                                }
                            }

                            continue;
                        }

                        // Without a named range, the tag falls back to its stored row GUIDs; a tag
                        // with no start GUID is skipped.
                        if (string.IsNullOrEmpty(xbrlTag.StartRowGUID))
                        {
                            continue;
                        }

                        if (xbrlTag.StartRowGUID == xbrlTag.EndRowGUID)
                        {
                            if (!xbrlClass.CellTags.ContainsKey(xbrlTag.StartRowGUID))
                            {
                                xbrlClass.CellTags.Add(xbrlTag.StartRowGUID, new List<XBRLMappedTagClass>());
                            }

                            xbrlClass.CellTags[xbrlTag.StartRowGUID].Add(xbrlTag);
                        }
                        else if (!xbrlClass.StartRowTags.ContainsKey(xbrlTag.StartRowGUID) &&
                                 !xbrlClass.EndRowTags.ContainsKey(xbrlTag.EndRowGUID))
                        {
                            xbrlClass.StartRowTags.Add(xbrlTag.StartRowGUID, xbrlTag);
                            xbrlClass.EndRowTags.Add(xbrlTag.EndRowGUID, xbrlTag);
                        }
                    }
                }
            }
        }

        #endregion

        #region Compulsory Tagging

        /// <summary>
        /// 
        /// </summary>
        internal static void SetMultipleMatchTags(this XBRLClass xbrlClass)
        {
            #region // Handle Multi Matches
            // Both maps are rebuilt from scratch on each call. A key gains an entry, with an empty
            // list, when a monetaryItemType tag's DictionaryKey appears a second time under the
            // same member. Example: two monetary tags with one key under ConsolidatedMember give
            // one entry in the consolidated map.
            xbrlClass.ConsolidatedMemberMultipleTagsDictionary = new Dictionary<string, List<string>>();
            xbrlClass.SeparateMemberMultipleTagsDictionary = new Dictionary<string, List<string>>();

            var consolidatedMemberCheckList = new List<string>();
            var separateMemberCheckList = new List<string>();

            var mappedTagDictionary = xbrlClass.MappedTags.AsMappedToDictionary();

            foreach (var keyValuePair in mappedTagDictionary)
            {
                foreach (var mappedTag in keyValuePair.Value)
                {
                    List<string> checkList = null;
                    Dictionary<string, List<string>> multipleTags = null;

                    switch (mappedTag.ConsolidationMember)
                    {
                        case "ConsolidatedMember":
                            checkList = consolidatedMemberCheckList;
                            multipleTags = xbrlClass.ConsolidatedMemberMultipleTagsDictionary;
                            break;
                        case "SeparateMember":
                            checkList = separateMemberCheckList;
                            multipleTags = xbrlClass.SeparateMemberMultipleTagsDictionary;
                            break;
                    }

                    if (!checkList.Contains(mappedTag.DictionaryKey()))
                    {
                        checkList.Add(mappedTag.DictionaryKey());
                    }
                    else
                    {
                        if (mappedTag.Type == "monetaryItemType")
                        {
                            if (!multipleTags.ContainsKey(mappedTag.DictionaryKey()))
                            {
                                multipleTags.Add(mappedTag.DictionaryKey(), new List<string>());
                            }
                        }
                    }
                }
            }
            #endregion
        }

        #endregion

        #region Style

        /// <summary>
        /// 
        /// </summary>
        internal static string StylesForCellClass(this XBRLClass xbrlClass, CellClass cellClass)
        {
            var result = new StringBuilder();
            // Zoom comes from the chapter layout only when the cell belongs to a section;
            // otherwise it is 1. Font size is (size + 3) × zoom, truncated: size 10 at zoom 1.2
            // gives 15.
            var zoom = cellClass.SectionClass != null ? cellClass.ChapterClass.LayoutForOrientation().Zoom : 1;
            var fontSize = (int)((cellClass.FontSize + 3) * zoom);

            #region // Font Settings

            // Each call registers its CSS under a class name and returns that name followed by a
            // space, so the result is a class attribute list such as "ff-Arial fs-15 ".
            result.Append(xbrlClass.CreateStyleForCellClass($"ff-{cellClass.FontName}", $"font-family:{cellClass.FontName};"));
            result.Append(xbrlClass.CreateStyleForCellClass($"fs-{fontSize}", $"font-size:{fontSize}px;"));
            result.Append(xbrlClass.CreateStyleForCellClass($"c-{cellClass.FontColor.Replace("#", string.Empty)}", $"color:{cellClass.FontColor};"));

            #region // Alignment Settings

            // In header and sub-header rows, the note-number column is right-aligned with padding,
            // whatever the cell's own horizontal alignment.
            if (cellClass.RowClass != null &&
                (cellClass.RowClass.RowType == Enums.ROWS.HEADER || cellClass.RowClass.RowType == Enums.ROWS.SUB_HEADER) &&
                cellClass.StartColumnIndex == cellClass.WorksheetClass.ColumnIndexes.NoteNumber)
            {
                result.Append(xbrlClass.CreateStyleForCellClass($"ta-note-number", "text-align:right;padding-right:2px;"));
            }
            else
            {
                // Alignments other than these four add no class.
                switch (cellClass.HorizontalAlignment)
                {
                    case HAlign.Left:
                        result.Append(xbrlClass.CreateStyleForCellClass("ta-left", "text-align:left;"));
                        break;
                    case HAlign.Center:
                        result.Append(xbrlClass.CreateStyleForCellClass("ta-center", "text-align:center;"));
                        break;
                    case HAlign.Right:
                        result.Append(xbrlClass.CreateStyleForCellClass("ta-right", "text-align:right;"));
                        break;
                    case HAlign.Justify:
                        result.Append(xbrlClass.CreateStyleForCellClass("ta-justify", "text-align:justify;"));
                        break;
                }
            }

            // Only top and bottom vertical alignment add a class; any other alignment uses the
            // browser default.
            switch (cellClass.VerticalAlignment)
            {
                case VAlign.Top:
                    result.Append(xbrlClass.CreateStyleForCellClass("va-top",
                        "vertical-align:text-top;"));
                    break;
                case VAlign.Bottom:
                    result.Append(xbrlClass.CreateStyleForCellClass("va-bottom",
                        "vertical-align:text-bottom;"));
                    break;
            }

            #endregion

            #region // Cell Settings

            // Any border line style other than None is drawn as 1px solid black; weight and colour
            // are not used.
            if (cellClass.TopBorder.LineStyle != LineStyle.None)
            {
                result.Append(xbrlClass.CreateStyleForCellClass("b-t", $"border-top:{"1px solid black"};"));
            }

            if (cellClass.RightBorder.LineStyle != LineStyle.None)
            {
                result.Append(xbrlClass.CreateStyleForCellClass("b-r", $"border-right:{"1px solid black"};"));
            }

            if (cellClass.BottomBorder.LineStyle != LineStyle.None)
            {
                result.Append(xbrlClass.CreateStyleForCellClass("b-b", $"border-bottom:{"1px solid black"};"));
            }

            if (cellClass.LeftBorder.LineStyle != LineStyle.None)
            {
                result.Append(xbrlClass.CreateStyleForCellClass("b-l", $"border-left:{"1px solid black"};"));
            }

            if (cellClass.HasBackgroundColour())
            {
                result.Append(xbrlClass.CreateStyleForCellClass($"bg-color-{cellClass.BackgroundColor.Replace("#", string.Empty)}", $"background-color:{cellClass.BackgroundColor};"));
            }

            if (cellClass.Bold) result.Append(xbrlClass.CreateStyleForCellClass("fw-bold", "font-weight:bold;"));
            if (cellClass.Italic) result.Append(xbrlClass.CreateStyleForCellClass("fs-italic", "font-style:italic;"));
            if (cellClass.Underline) result.Append(xbrlClass.CreateStyleForCellClass("td-underline", "text-decoration:underline;"));

            #endregion

            #endregion

            return result.ToString();
        }

        /// <summary>
        /// The first CSS registered under a name is kept, so later calls with the same name but
        /// different CSS do not change it.
        /// </summary>
        internal static string CreateStyleForCellClass(this XBRLClass xbrlClass, string styleName, string styleCss)
        {
            if (!xbrlClass.CssStyles.ContainsKey(styleName))
            {
                xbrlClass.CssStyles.Add(styleName, styleCss);
            }

            return $"{styleName} ";
        }

        #endregion

        #region Resouces

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static string AppendResource(this XBRLClass xbrlClass, XBRLMappedTagClass xbrlTagClass)
        {
            // A TaxYear of 1 means the prior year; any other value means the current year. An
            // empty PeriodType counts as "duration", and any other value is lower-cased. Example:
            // the prior year, "Instant" and a separate member give
            // "context_separate_prior_instant".
            var priorYear = xbrlTagClass.TaxYear == 1;
            var yearIdentifier = priorYear ? "prior_" : "current_";
            var durationId = string.IsNullOrEmpty(xbrlTagClass.PeriodType) ? "duration" : xbrlTagClass.PeriodType.ToLower();
            var contextId = string.Empty;
            var consolidationDimension = Enums.XBRL_CONSOLIDATION_DIMENSIONS.NONE;

            // A consolidation dimension is used only for consolidated filings: a member name
            // containing "Separate" is separate, and anything else is consolidated.
            if (xbrlClass.IsConsolidation)
            {
                consolidationDimension = xbrlTagClass.ConsolidationMember.Contains("Separate")
                    ? Enums.XBRL_CONSOLIDATION_DIMENSIONS.SEPARATE_MEMBER
                    : Enums.XBRL_CONSOLIDATION_DIMENSIONS.CONSOLIDATED_MEMBER;
            }

            switch (consolidationDimension)
            {
                case Enums.XBRL_CONSOLIDATION_DIMENSIONS.NONE:
                    contextId = $"context_{yearIdentifier}{durationId}";
                    break;
                case Enums.XBRL_CONSOLIDATION_DIMENSIONS.CONSOLIDATED_MEMBER:
                    contextId = $"context_consolidated_{yearIdentifier}{durationId}";
                    break;
                case Enums.XBRL_CONSOLIDATION_DIMENSIONS.SEPARATE_MEMBER:
                    contextId = $"context_separate_{yearIdentifier}{durationId}";
                    break;
            }

            // Resources holds the ids of contexts already created, so each context node is built
            // once and reused by id. The node goes under the first child of the first child of the
            // resources document; a document built by CreateDefaultResources has ix:resources at
            // that position.
            if (!xbrlClass.Resources.Contains(contextId))
            {
                var contextNode = xbrlClass.ResourcesDocument.DocumentNode.FirstChild.FirstChild.CreateChildNode("xbrli:context", contextId);

                // The entity identifier is the registration number, with a fixed scheme attribute.
                contextNode.CreateChildNode("xbrli:entity")
                    .CreateChildNode("xbrli:identifier", value: xbrlClass.RegistrationNumber)
                    .Attributes.Add("scheme", "http://www.cipc.co.za/");

                var periodNode = contextNode.CreateChildNode("xbrli:period");

                // A duration context gets start and end dates for its year. Any other period type
                // gets a single instant at that year's end date. All dates are written as
                // yyyy-MM-dd.
                if (durationId == "duration")
                {
                    if (xbrlTagClass.TaxYear == 1)
                    {
                        periodNode.CreateChildNode("xbrli:startDate", value: xbrlClass.PriorYearStartDate.ToString("yyyy-MM-dd"));
                        periodNode.CreateChildNode("xbrli:endDate", value: xbrlClass.PriorYearEndDate.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        periodNode.CreateChildNode("xbrli:startDate", value: xbrlClass.YearStartDate.ToString("yyyy-MM-dd"));
                        periodNode.CreateChildNode("xbrli:endDate", value: xbrlClass.YearEndDate.ToString("yyyy-MM-dd"));
                    }
                }
                else
                {
                    if (xbrlTagClass.TaxYear == 1)
                    {
                        periodNode.CreateChildNode("xbrli:instant", value: xbrlClass.PriorYearEndDate.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        periodNode.CreateChildNode("xbrli:instant", value: xbrlClass.YearEndDate.ToString("yyyy-MM-dd"));
                    }
                }

                // Dimensional contexts add a scenario with an explicit member on the
                // consolidated-and-separate axis. Its prefix is "ifrs-full" or "ifrs-smes"
                // depending on the disclosure setting.
                if (consolidationDimension == Enums.XBRL_CONSOLIDATION_DIMENSIONS.CONSOLIDATED_MEMBER ||
                    consolidationDimension == Enums.XBRL_CONSOLIDATION_DIMENSIONS.SEPARATE_MEMBER)
                {
                    var taxDisKey = xbrlClass.Disclosure == Enums.XBRL_DISCLOSURES.IFRS_FULL
                        ? "ifrs-full"
                        : "ifrs-smes";

                    var consolidationDimensionKey = consolidationDimension ==
                                                    Enums.XBRL_CONSOLIDATION_DIMENSIONS.CONSOLIDATED_MEMBER
                        ? "ConsolidatedMember"
                        : "SeparateMember";

                    contextNode.CreateChildNode("xbrli:scenario")
                        .CreateChildNode("xbrldi:explicitMember", value: $"{taxDisKey}:{consolidationDimensionKey}")
                        .Attributes.Add("dimension", $"{taxDisKey}:ConsolidatedAndSeparateFinancialStatementsAxis");
                }

                xbrlClass.Resources.Add(contextId);
            }

            return contextId;
        }

        #endregion

        #region Relationships

        /// <summary>
        /// 
        /// </summary>
        internal static void AddFootNote(this XBRLClass xbrlClass, string factLabel, string factID, string footNote)
        {
            // The id is "footnote_" followed by the first 8 characters of a new GUID string.
            var footNoteID = $"footnote_{Guid.NewGuid().ToString().Substring(0, 8)}";
            xbrlClass.Relationships.Add(new XBRLRelationshipClass(factLabel, factID, footNoteID, footNote));
        }

        #endregion

        /// <summary>
        /// Handles tags that must be reported even when no value has been specified for them
        /// </summary>
        internal static void CheckCompulsoryTag(this XBRLClass xbrlClass, bool prior, string key,
            KeyValuePair<string, XBRLMappedTagClass> compulsoryTagKVP, Dictionary<string, XBRLAppendixClass> appendixDictionary)
        {
            // A current-year check always goes ahead. A prior-year check goes ahead only for
            // monetary tags or for the three named tags listed below.
            var addFactOrFootNote = true;

            if (prior)
            {
                if (compulsoryTagKVP.Value.Type == "monetaryItemType")
                {
                    addFactOrFootNote = true;
                }
                else
                {
                    addFactOrFootNote = compulsoryTagKVP.Value.Tag == "cipc-ca:AverageNumberOfEmployees" ||
                                        compulsoryTagKVP.Value.Tag == "cipc-ca:PublicInterestScore" ||
                                        compulsoryTagKVP.Value.Tag == "cipc-ca:MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany";
                }
            }

            if (addFactOrFootNote)
            {
                // AddedTags makes each key be handled only once. The key is recorded whether a
                // footnote was found or a validation was logged.
                if (!xbrlClass.AddedTags.ContainsKey(key))
                {
                    XBRLMappedTagClass mappedTagWithFootNote = null;

                    // The first mapped tag under this key that has a footnote supplies the
                    // footnote text.
                    if (xbrlClass.MappedTags.TryGetValue(key, out List<XBRLMappedTagClass> mappedTags))
                    {
                        foreach (var mappedTag in mappedTags)
                        {
                            if (!string.IsNullOrEmpty(mappedTag.FootNote))
                            {
                                mappedTagWithFootNote = mappedTag;
                                break;
                            }
                        }
                    }

                    var factLabel = compulsoryTagKVP.Value.Label;

                    // When prior tags exist, labels are prefixed with "Prior - " or "Current - "
                    // to tell the two years apart.
                    if (xbrlClass.HasPriorTags)
                    {
                        factLabel = (prior ? "Prior - " : "Current - ") + compulsoryTagKVP.Value.Label;
                    }

                    if (mappedTagWithFootNote != null && !string.IsNullOrEmpty(mappedTagWithFootNote.FootNote))
                    {
                        // With a footnote, the tag is reported in the appendix with a single empty
                        // value and the footnote text; without one, it is logged as having no
                        // value.
                        appendixDictionary.Add(key,
                            new XBRLAppendixClass(mappedTagWithFootNote, mappedTagWithFootNote.ConsolidationDimension(),
                                factLabel, new List<string> { string.Empty }, false, mappedTagWithFootNote.FootNote));
                    }
                    else
                    {
                        xbrlClass.Validations.Add(new XBRLValidationClass(factLabel, "No Value Specified"));
                    }

                    xbrlClass.AddedTags.Add(key, compulsoryTagKVP.Value);
                }
            }
        }
    }
}
