/*
 * Builds the appendix part of an inline XBRL document. It gathers tags that have values or are
 * compulsory but are not listed in AFSInstanceTags or HiddenInstanceTags, renders them as paged
 * HTML rows, adds a footnotes page, and appends the hidden ix:header with footnotes, schema
 * reference, units and relationships. ExportAdditionalXBRL drives the whole flow. It uses
 * AppendMultipleMappedItem for tags matched several times and DefaultXBRLValues for fallback
 * values of compulsory tags. The writer object is shared state: its HiddenInstanceTags set grows
 * as each tag is placed, which stops later passes from adding it again, and its Validations list
 * collects problems found on the way. ImportXBRLMapping stands apart and runs the mapping
 * collection's delete, read and create calls.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.Preview;
using DranoVex.Structures;
using DranoVex.Views;
using TalraLor.Classes.Extensions;
using XBRLRelationshipClass = TalraLor.Classes.XBRLRelationshipClass;
using GrapeCity.ActiveReports.Document.Section;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI;
using MINENO = DormeVik.DXD;

namespace DormeVik.ToolClasses
{
    public partial class XBRLTools
    {
        #region Prepare XBRL

        /// <summary>
        /// Returns one string: the HTML appendix pages followed by a hidden div that holds the
        /// ix:header. Candidate tags go through five passes in a fixed order into a dictionary
        /// keyed by label: auto-mapped sheets, consolidated multiple matches, separate multiple
        /// matches, explicit mappings, then compulsory fallbacks. So the first pass to claim a
        /// label wins and later passes skip it. Each placed tag is also added to
        /// xbrlWriter.HiddenInstanceTags, which is changed here and stays changed for the caller.
        /// </summary>
        public static string ExportAdditionalXBRL(XBRLWriterClass xbrlWriter, CompanySettingsClass companySettings, EnumsClass.XBRL_DISCLOSURE_TYPES disclosureType, bool consolidation, string appendixName)
        {
            // The symbol "R" (exact match) or "Rand" in any letter case becomes the ISO code ZAR.
            // Any other symbol is used unchanged, both as the unit id and as the iso4217 measure
            // in the header below.
            string currencyCode = (xbrlWriter.CurrencySymbol.Equals("R") || xbrlWriter.CurrencySymbol.Equals("Rand", StringComparison.CurrentCultureIgnoreCase)) ? "ZAR" : xbrlWriter.CurrencySymbol;
            StringBuilder sbIXBRLMarkup = new StringBuilder();
            HtmlTextWriter hTMLWrite = new HtmlTextWriter(new System.IO.StringWriter());

            // Passes each valued tag's suffix and only its first value to the cascading check, or
            // an empty string when the value list is empty, before any tag is picked for the
            // appendix.
            foreach (KeyValuePair<string, List<string>> kvp in xbrlWriter.TagValuesDictionary)
            {
                string tagSuffix = kvp.Key.Suffix();
                CheckCascadingMandatoryTags(xbrlWriter.TagsDictionary, tagSuffix, kvp.Value.Count > 0 ? kvp.Value[0] : string.Empty);
            }

            // The first appendix page is a title block with the given appendix name, or a default
            // title when the name is null or empty, followed by spacer rows.
            RenderPageTop(hTMLWrite);
            RenderEmptyRow(hTMLWrite, false, 32);

            hTMLWrite.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "40px");
            hTMLWrite.AddAttribute(HtmlTextWriterAttribute.Class, "page-content portrait");
            hTMLWrite.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "40px");
            hTMLWrite.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "label");
            AddStyleAttributes(hTMLWrite, true, 16);
            AddElementOfType(xbrlWriter, companySettings, hTMLWrite, consolidation, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.NONE, !string.IsNullOrEmpty(appendixName) ? appendixName : "Appendix - Additional XBRL Tags and Values");
            hTMLWrite.RenderEndTagWithLineFeed("label");
            RenderEmptyRow(hTMLWrite);

            RenderEmptyRow(hTMLWrite);

            // Keyed by display label, not by tag, so two tags that share a label cannot both
            // appear; the ContainsKey checks below let the first claimant win.
            Dictionary<string, XBRLExportClass> annexureTagsDictionary = new Dictionary<string, XBRLExportClass>();
            // Pass one: each auto-map sheet resolves to a prefixed tag for the disclosure type.
            // The tag is taken only if it is defined, has collected values and is not yet used,
            // and it is always placed as a consolidated member.
            foreach (string autoMapSheet in MINENO.LISTS.XBRLAutoMapSheets)
            {
                string prefixedTag = GetAutoMappedTagName(disclosureType, autoMapSheet);
                string tagSuffix = prefixedTag.Suffix();
                // A tag counts as already used when it is in AFSInstanceTags, when it is in
                // HiddenInstanceTags under its full name, or when it is hidden under the
                // member_suffix marker that the multiple-match passes add.
                if (!xbrlWriter.AFSInstanceTags.Contains(prefixedTag) && !xbrlWriter.HiddenInstanceTags.Contains(prefixedTag) && !xbrlWriter.HiddenInstanceTags.Contains($"{EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER}_{tagSuffix}"))
                {
                    if (xbrlWriter.TagsDictionary.ContainsKey(prefixedTag) && !annexureTagsDictionary.ContainsKey(xbrlWriter.TagsDictionary[prefixedTag].Label) && xbrlWriter.TagValuesDictionary.ContainsKey(prefixedTag))
                    {
                        XBRLTagItem xBRLTagItem = xbrlWriter.TagsDictionary[prefixedTag];
                        annexureTagsDictionary.Add(xBRLTagItem.Label, new XBRLExportClass(xBRLTagItem, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, xBRLTagItem.Label, xbrlWriter.TagValuesDictionary[prefixedTag], null, false, string.Empty));
                        xbrlWriter.HiddenInstanceTags.Add(prefixedTag);
                    }
                }
            }

            // Passes two and three merge tags matched by several sources, one entry per
            // consolidation member; consolidated entries are added before separate ones.
            foreach (KeyValuePair<string, List<string>> kvp in xbrlWriter.ConsolidatedMemberMultipleMatchTagsDictionary)
            {
                AppendMultipleMappedItem(xbrlWriter, annexureTagsDictionary, kvp, consolidation, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER);
            }
            foreach (KeyValuePair<string, List<string>> kvp in xbrlWriter.SeparateMemberMultipleMatchTagsDictionary)
            {
                AppendMultipleMappedItem(xbrlWriter, annexureTagsDictionary, kvp, consolidation, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.SEPARATE_MEMBER);
            }

            // Pass four handles explicit mappings. Each mapping carries its own consolidation
            // member, so its hidden-marker check uses that member instead of always using the
            // consolidated one.
            foreach (KeyValuePair<string, List<XBRLMappingClass>> kvp in xbrlWriter.MappedToDictionary)
            {
                foreach (XBRLMappingClass xbrlMapping in kvp.Value)
                {
                    string tagSuffix = xbrlMapping.Tag.Suffix();
                    if (!xbrlWriter.AFSInstanceTags.Contains(xbrlMapping.Tag) && !xbrlWriter.HiddenInstanceTags.Contains(xbrlMapping.Tag) && !xbrlWriter.HiddenInstanceTags.Contains($"{xbrlMapping.ConsolidationMember}_{tagSuffix}"))
                    {
                        if (xbrlWriter.TagsDictionary.ContainsKey(xbrlMapping.Tag) && !annexureTagsDictionary.ContainsKey(xbrlWriter.TagsDictionary[xbrlMapping.Tag].Label))
                        {
                            // Value source priority: an explicit value becomes the single value.
                            // Otherwise a start row or named range needs values collected in
                            // TagValuesDictionary. Otherwise a footnote alone gives one empty
                            // value, so the row still renders with its note. A mapping with none
                            // of these is skipped and its tag stays unhidden.
                            if (!string.IsNullOrEmpty(xbrlMapping.ExplicitValue))
                            {
                                if (xbrlWriter.TagsDictionary.ContainsKey(xbrlMapping.Tag))
                                {
                                    XBRLTagItem xBRLTagItem = xbrlWriter.TagsDictionary[xbrlMapping.Tag];
                                    annexureTagsDictionary.Add(xBRLTagItem.Label, new XBRLExportClass(xBRLTagItem, xbrlMapping.ConsolidationMember, xBRLTagItem.Label, new List<string>() { xbrlMapping.ExplicitValue }, xbrlMapping, false, xbrlMapping.Footnote));
                                    xbrlWriter.HiddenInstanceTags.Add(xbrlMapping.Tag);
                                }
                            }
                            else if (!string.IsNullOrEmpty(xbrlMapping.StartRowGUID) || !string.IsNullOrEmpty(xbrlMapping.NamedRange))
                            {
                                if (xbrlWriter.TagsDictionary.ContainsKey(xbrlMapping.Tag) && xbrlWriter.TagValuesDictionary.ContainsKey(xbrlMapping.Tag))
                                {
                                    XBRLTagItem xBRLTagItem = xbrlWriter.TagsDictionary[xbrlMapping.Tag];
                                    annexureTagsDictionary.Add(xBRLTagItem.Label, new XBRLExportClass(xBRLTagItem, xbrlMapping.ConsolidationMember, xBRLTagItem.Label, xbrlWriter.TagValuesDictionary[xbrlMapping.Tag], xbrlMapping, false, xbrlMapping.Footnote));
                                    xbrlWriter.HiddenInstanceTags.Add(xbrlMapping.Tag);
                                }
                            }
                            else if (!string.IsNullOrEmpty(xbrlMapping.Footnote))
                            {
                                if (xbrlWriter.TagsDictionary.ContainsKey(xbrlMapping.Tag))
                                {
                                    XBRLTagItem xBRLTagItem = xbrlWriter.TagsDictionary[xbrlMapping.Tag];
                                    annexureTagsDictionary.Add(xBRLTagItem.Label, new XBRLExportClass(xBRLTagItem, xbrlMapping.ConsolidationMember, xBRLTagItem.Label, new List<string>() { string.Empty }, xbrlMapping, false, xbrlMapping.Footnote));
                                    xbrlWriter.HiddenInstanceTags.Add(xbrlMapping.Tag);
                                }
                            }
                        }
                    }
                }
            }

            // Fallback values for pass five, keyed by prefixed tag name.
            Dictionary<string, string> valueDictionary = DefaultXBRLValues(companySettings, xbrlWriter);

            // Pass five: every compulsory tag not yet placed gets an entry. That entry holds
            // either its default from DefaultXBRLValues or a placeholder chosen by type, flagged
            // as a null value with the footnote "Unmapped Tag".
            foreach (KeyValuePair<string, XBRLTagItem> kvp in xbrlWriter.TagsDictionary)
            {
                string tagSuffix = kvp.Key.Suffix();
                if (!xbrlWriter.AFSInstanceTags.Contains(kvp.Key) && !xbrlWriter.HiddenInstanceTags.Contains(kvp.Key) && !xbrlWriter.HiddenInstanceTags.Contains($"{EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER}_{tagSuffix}"))
                {
                    if (!annexureTagsDictionary.ContainsKey(xbrlWriter.TagsDictionary[kvp.Key].Label) && kvp.Value.Compulsory)
                    {
                        // Defaults are added without the null flag or a footnote, so they render
                        // like ordinary mapped values.
                        if (valueDictionary.ContainsKey(kvp.Key))
                        {
                            annexureTagsDictionary.Add(kvp.Value.Label, new XBRLExportClass(kvp.Value, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, kvp.Value.Label, new List<string>() { valueDictionary[kvp.Value.Prefix + ":" + kvp.Value.Tag] }, null, false, null));
                        }
                        else
                        {
                            // Placeholders by type: booleans get "false", integers and money get
                            // "0", and country codes get the company's country of incorporation.
                            // The listed text-like and numeric types get a null value list. Text
                            // blocks get no entry and only raise an "Empty Content" validation,
                            // and a type not listed here gets nothing.
                            switch (kvp.Value.Type)
                            {
                                case "booleanItemType":
                                    {
                                        annexureTagsDictionary.Add(kvp.Value.Label, new XBRLExportClass(kvp.Value, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, kvp.Value.Label, new List<string>() { "false" }, null, true, "Unmapped Tag"));
                                        break;
                                    }
                                case "integerItemType":
                                case "monetaryItemType":
                                    {
                                        annexureTagsDictionary.Add(kvp.Value.Label, new XBRLExportClass(kvp.Value, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, kvp.Value.Label, new List<string>() { "0" }, null, true, "Unmapped Tag"));
                                        break;
                                    }
                                case "isoCountryCodeItemType":
                                    {
                                        annexureTagsDictionary.Add(kvp.Value.Label, new XBRLExportClass(kvp.Value, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, kvp.Value.Label, new List<string>() { companySettings.FinancialsPlusSettings.CountryOfIncorporation }, null, true, "Unmapped Tag"));
                                        break;
                                    }
                                case "decimalItemType":
                                case "domainItemType":
                                case "percentItemType":
                                case "perShareItemType":
                                case "pureItemType":
                                case "sharesItemType":
                                case "customerCodeItemType":
                                case "dateItemType":
                                case "enumerationItemType":
                                case "identityNumberItemType":
                                case "legalEntityIdentifierItemType":
                                case "registrationNumberItemType":
                                case "stringItemType":
                                    {
                                        annexureTagsDictionary.Add(kvp.Value.Label, new XBRLExportClass(kvp.Value, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, kvp.Value.Label, null, null, true, "Unmapped Tag"));
                                        break;
                                    }
                                case "textBlockItemType":
                                    {
                                        xbrlWriter.Validations.Add(new LabeledValueClass("Empty Content", kvp.Value.Label));
                                        break;
                                    }
                            }
                        }
                        // The tag is marked hidden whichever branch ran, including the text-block
                        // and unlisted-type cases, so it is not considered again.
                        xbrlWriter.HiddenInstanceTags.Add(kvp.Value.Tag);
                    }
                }
            }

            // rowsInPage drives a page break every 18 rendered rows. verticalSpacer grows by 0.2
            // per rendered row and later sizes the bottom filler.
            int rowsInPage = 0;
            float verticalSpacer = 0;

            // Rows are emitted in label order, over a snapshot list of keys, so the dictionary is
            // only read inside the loop.
            foreach (string dictionaryValue in annexureTagsDictionary.OrderBy(x => x.Value.Label).Select(x => x.Key).ToList())
            {
                var annexureTag = annexureTagsDictionary[dictionaryValue];
                StringBuilder sb = new StringBuilder();
                bool render = true;
                // Monetary rows render only when they carry a footnote or at least one value other
                // than blank, "-", "0" or "0.00" after trimming. For example, values {"0", " - "}
                // with no footnote are skipped. The "0" placeholder from pass five still renders,
                // because its footnote is "Unmapped Tag".
                if (annexureTag.XBRLTagItem.Type == "monetaryItemType")
                {
                    if (!string.IsNullOrEmpty(annexureTag.FootNote))
                    {
                        render = true;
                    }
                    else
                    {
                        render = false;
                        foreach (var value in annexureTag.Values)
                        {
                            var val = value.Trim();
                            if (!string.IsNullOrEmpty(val) && !val.Equals("-") && !val.Equals("0") && !val.Equals("0.00"))
                            {
                                render = true;
                            }
                        }
                    }
                    if (render)
                    {
                        // Values are summed after commas, parentheses and spaces are stripped, and
                        // a value that holds both parentheses is negated; entries that are empty,
                        // "-" or unparseable add nothing. For example, "1,200" and "(200)" give
                        // 1000, which prints as "1,000" under a culture with three-digit groups.
                        decimal moneyAmount = 0;
                        foreach (string value in annexureTag.Values)
                        {
                            bool negative = value.Contains("(") && value.Contains(")");
                            string cleanedValue = value.Replace(",", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty).Replace(" ", string.Empty);
                            if (!string.IsNullOrEmpty(cleanedValue) && cleanedValue.Trim() != "-" && decimal.TryParse(cleanedValue, out decimal parsedValue))
                            {
                                moneyAmount += negative ? (decimal.Zero - parsedValue) : parsedValue;
                            }
                        }
                        if (moneyAmount.Equals(decimal.Zero))
                        {
                            sb.Append("0");
                        }
                        else
                        {
                            // The commas inside the pattern only switch on the current culture's
                            // group separator, so grouping follows the culture and not the
                            // pattern's spacing. Fractions are rounded away. A negative total is
                            // printed as its absolute value in parentheses, so -500 gives "(500)".
                            if (moneyAmount < decimal.Zero)
                            {
                                sb.Append((decimal.Zero - moneyAmount).ToString("(#,###,##,####,##0)"));
                            }
                            else
                            {
                                sb.Append(moneyAmount.ToString("#,###,##,####,##0"));
                            }
                        }
                    }
                    else
                    {
                        // A skipped monetary row that is compulsory is reported as a validation
                        // instead of being silently dropped.
                        if (annexureTag.XBRLTagItem.Compulsory)
                        {
                            xbrlWriter.Validations.Add(new LabeledValueClass("Hidden/Excluded Mandatory", annexureTag.XBRLTagItem.Label));
                        }
                    }
                }
                else
                {
                    // Non-monetary values are joined as they are, and when there is more than one
                    // value each is followed by a line break. A null list, as the text-like
                    // placeholders have, leaves the cell empty.
                    if (annexureTag.Values != null)
                    {
                        foreach (string value in annexureTag.Values)
                        {
                            sb.Append(value);
                            if (annexureTag.Values.Count > 1)
                            {
                                sb.AppendLine();
                            }
                        }
                    }
                }

                // render stays true for every non-monetary row, so only monetary rows can be
                // skipped.
                if (render)
                {
                    AddElementWithLabel(xbrlWriter, companySettings, hTMLWrite, annexureTag.XBRLTagItem, annexureTag.Label, sb.ToString(), consolidation, annexureTag.ConsolidationMember, annexureTag.XBRLMappingClass, annexureTag.NullValue, annexureTag.FootNote);
                    rowsInPage++;
                    verticalSpacer = verticalSpacer + (float)0.2;
                }

                // Once 18 rows have been rendered, the current page is closed, a new one is opened
                // and the counter restarts.
                if (rowsInPage >= 18)
                {
                    RenderPageBottom(hTMLWrite);
                    RenderPageTop(hTMLWrite);
                    rowsInPage = 0;
                }
            }

            // Fills the last page down to 11 units. For example, with 10 rendered rows the spacer
            // is 2.0, which leaves 9 units, scaled by VERTICAL_RATIO.
            float remainderOfSpace = 11 - verticalSpacer;
            RenderEmptyRow(hTMLWrite, false, remainderOfSpace * VariablesClass.VERTICAL_RATIO);

            RenderPageBottom(hTMLWrite);

            // The footnotes page appears only when there is at least one relationship. Its rows
            // list each label and footnote text, AFSRelationships first and then
            // AnnexureRelationships, and the page reuses the same bottom filler height.
            if (xbrlWriter.AFSRelationships.Count > 0 || xbrlWriter.AnnexureRelationships.Count > 0)
            {
                RenderPageTop(hTMLWrite);
                RenderEmptyRow(hTMLWrite, false, 32);

                hTMLWrite.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "40px");
                hTMLWrite.AddAttribute(HtmlTextWriterAttribute.Class, "page-content portrait");
                hTMLWrite.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "40px");
                hTMLWrite.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "label");
                AddStyleAttributes(hTMLWrite, true, 16);
                AddElementOfType(xbrlWriter, companySettings, hTMLWrite, consolidation, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.NONE, "Appendix - Footnotes");
                hTMLWrite.RenderEndTagWithLineFeed("label");
                RenderEmptyRow(hTMLWrite);

                RenderEmptyRow(hTMLWrite);

                foreach (XBRLRelationshipClass xBRLRelationshipClass in xbrlWriter.AFSRelationships)
                {
                    AddElementHeaderWithLabel(xbrlWriter, companySettings, hTMLWrite, consolidation, xBRLRelationshipClass.Label, xBRLRelationshipClass.FootNote);
                }

                foreach (XBRLRelationshipClass xBRLRelationshipClass in xbrlWriter.AnnexureRelationships)
                {
                    AddElementHeaderWithLabel(xbrlWriter, companySettings, hTMLWrite, consolidation, xBRLRelationshipClass.Label, xBRLRelationshipClass.FootNote);
                }

                RenderEmptyRow(hTMLWrite, false, remainderOfSpace * VariablesClass.VERTICAL_RATIO);

                RenderPageBottom(hTMLWrite);
            }
            // The visible markup is read from the HTML writer's underlying StringWriter, and the
            // hidden header is appended after it.
            sbIXBRLMarkup.AppendLine(hTMLWrite.InnerWriter.ToString());
            #region Header


            // The ix:header sits inside a div styled display:none, so a browser showing the
            // document does not render it.
            sbIXBRLMarkup.AppendLine("  <div style=\"display:none\">");
            sbIXBRLMarkup.AppendLine("    <ix:header>");
            // Each footnote takes the relationship's ToRef as its id, and the ix:relationship
            // elements below point at that id through toRefs. The footnote text is written into
            // the markup as it is.
            if (xbrlWriter.AFSRelationships.Count > 0 || xbrlWriter.AnnexureRelationships.Count > 0)
            {
                sbIXBRLMarkup.AppendLine("      <ix:hidden>");
                foreach (XBRLRelationshipClass xBRLRelationshipClass in xbrlWriter.AFSRelationships)
                {
                    sbIXBRLMarkup.AppendLine("        <ix:footnote id=\"" + xBRLRelationshipClass.ToRef + "\" xml:lang=\"en\">" + xBRLRelationshipClass.FootNote + "</ix:footnote>");
                }
                foreach (XBRLRelationshipClass xBRLRelationshipClass in xbrlWriter.AnnexureRelationships)
                {
                    sbIXBRLMarkup.AppendLine("        <ix:footnote id=\"" + xBRLRelationshipClass.ToRef + "\" xml:lang=\"en\">" + xBRLRelationshipClass.FootNote + "</ix:footnote>");
                }
                sbIXBRLMarkup.AppendLine("      </ix:hidden>");
            }
            sbIXBRLMarkup.AppendLine("      <ix:references>");
            // Only the full IFRS and IFRS for SMEs types emit a schemaRef; any other disclosure
            // type leaves ix:references empty.
            switch (xbrlWriter.DisclosureType)
            {
                case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_FULL:
                    {
                        sbIXBRLMarkup.AppendLine("        <link:schemaRef xlink:type=\"simple\" xlink:href=\"http://xbrl.cipc.co.za/taxonomy/2016-08-31/rep/cipc/entry/full_ifrs/cipc_full_ifrs_16_isbf_sfpol_ocint_cfim_entry_point_2016-08-31.xsd\"/>");
                        break;
                    }
                case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_SMES:
                    {
                        sbIXBRLMarkup.AppendLine("        <link:schemaRef xlink:type=\"simple\" xlink:href=\"http://xbrl.cipc.co.za/taxonomy/2016-08-31/rep/cipc/entry/ifrs_for_smes/cipc_ifrs_for_smes_16_isbf_sfpol_ocint_cfim_entry_point_2016-08-31.xsd\"/>");
                        break;
                    }
            }
            sbIXBRLMarkup.AppendLine("      </ix:references>");
            sbIXBRLMarkup.AppendLine("      <ix:resources>");
            // The units are the currency worked out at the top, a fixed pure unit, a fixed shares
            // unit, and an EPS unit that divides iso4217:ZAR by shares.
            sbIXBRLMarkup.AppendLine("        <xbrli:unit id=\"" + currencyCode + "\">");
            sbIXBRLMarkup.AppendLine("          <xbrli:measure>iso4217:" + currencyCode + "</xbrli:measure>");
            sbIXBRLMarkup.AppendLine("        </xbrli:unit>");
            sbIXBRLMarkup.AppendLine("        <xbrli:unit id=\"PURE\">");
            sbIXBRLMarkup.AppendLine("          <xbrli:measure>xbrli:pure</xbrli:measure>");
            sbIXBRLMarkup.AppendLine("        </xbrli:unit>");
            sbIXBRLMarkup.AppendLine("        <xbrli:unit id=\"SHARES\">");
            sbIXBRLMarkup.AppendLine("          <xbrli:measure>xbrli:shares</xbrli:measure>");
            sbIXBRLMarkup.AppendLine("        </xbrli:unit>");
            sbIXBRLMarkup.AppendLine("        <xbrli:unit id=\"EPS\">");
            sbIXBRLMarkup.AppendLine("          <xbrli:divide>");
            sbIXBRLMarkup.AppendLine("            <xbrli:unitNumerator>");
            sbIXBRLMarkup.AppendLine("              <xbrli:measure>iso4217:ZAR</xbrli:measure>");
            sbIXBRLMarkup.AppendLine("            </xbrli:unitNumerator>");
            sbIXBRLMarkup.AppendLine("            <xbrli:unitDenominator>");
            sbIXBRLMarkup.AppendLine("              <xbrli:measure>xbrli:shares</xbrli:measure>");
            sbIXBRLMarkup.AppendLine("            </xbrli:unitDenominator>");
            sbIXBRLMarkup.AppendLine("          </xbrli:divide>");
            sbIXBRLMarkup.AppendLine("        </xbrli:unit>");

            // Hidden resources are appended as stored, with no line break added, so each entry
            // supplies its own layout.
            foreach (var resource in xbrlWriter.HiddenResources)
            {
                sbIXBRLMarkup.Append(resource.Value);
            }

            // Walks the same two lists in the same order as the footnotes, so each toRefs value
            // names a footnote id written in ix:hidden above.
            foreach (XBRLRelationshipClass xBRLRelationshipClass in xbrlWriter.AFSRelationships)
            {
                sbIXBRLMarkup.AppendLine("        <ix:relationship fromRefs=\"" + xBRLRelationshipClass.FromRef + "\" toRefs=\"" + xBRLRelationshipClass.ToRef + "\"/>");
            }
            foreach (XBRLRelationshipClass xBRLRelationshipClass in xbrlWriter.AnnexureRelationships)
            {
                sbIXBRLMarkup.AppendLine("        <ix:relationship fromRefs=\"" + xBRLRelationshipClass.FromRef + "\" toRefs=\"" + xBRLRelationshipClass.ToRef + "\"/>");
            }
            sbIXBRLMarkup.AppendLine("      </ix:resources>");
            sbIXBRLMarkup.AppendLine("    </ix:header>");
            sbIXBRLMarkup.AppendLine("  </div>");
            #endregion
            return sbIXBRLMarkup.ToString();
        }

        /// <summary>
        /// Merges all values gathered for one tag that was matched several times into a single
        /// appendix entry for the given member. It does nothing when the list is empty or the tag
        /// is not in TagsDictionary. The stored label gets a bracketed suffix, which names the
        /// member only when consolidation is on, and the suffix keeps it apart from plain-label
        /// entries.
        /// </summary>
        private static void AppendMultipleMappedItem(XBRLWriterClass xbrlWriter, Dictionary<string, XBRLExportClass> annexureTagsDictionary, KeyValuePair<string, List<string>> multipleMatchKVP, bool consolidation, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember)
        {
            if (multipleMatchKVP.Value.Count > 0)
            {
                string value = string.Empty;
                if (xbrlWriter.TagsDictionary.ContainsKey(multipleMatchKVP.Key))
                {
                    XBRLTagItem xBRLTagItem = xbrlWriter.TagsDictionary[multipleMatchKVP.Key];
                    // Money items are summed much like in the export loop, with differences:
                    // spaces inside an item are not stripped, and an unparseable item adds zero
                    // because TryParse sets its output to zero on failure.
                    if(xBRLTagItem.Type == "monetaryItemType")
                    {
                        decimal moneyAmount = 0;
                        foreach (string item in multipleMatchKVP.Value)
                        {
                            bool negative = item.Contains("(") && item.Contains(")");
                           
                            decimal.TryParse(item.Replace("(", string.Empty).Replace(")", string.Empty).Replace(",", string.Empty).Trim(), out decimal imported_value);
                            if (negative)
                            {
                                imported_value = (decimal.Zero - imported_value);
                            }
                            moneyAmount += imported_value;
                        }
                        // The two-section format prints negatives in parentheses without a minus
                        // sign and rounds away fractions. For example, -1234 gives "(1,234)" and 0
                        // gives "0".
                        value = moneyAmount.ToString("#,###,###,##0;(#,###,###,##0)");
                    }
                    else
                    {
                        // Other types put every item on its own line, and AppendLine leaves a
                        // trailing line break after the last one.
                        StringBuilder sb = new StringBuilder();
                        foreach (string item in multipleMatchKVP.Value)
                        {
                            sb.AppendLine(item);
                        }
                        value = sb.ToString();
                    }
                    // Footnotes are collected from every mapping item listed under the tag name,
                    // one per line, and empty ones are skipped.
                    StringBuilder sbFootNote = new StringBuilder();
                    if (xbrlWriter.MappingDictionary.ContainsKey(xBRLTagItem.Tag))
                    {
                        foreach (XBRLMappingItem xBRLCodeItem in xbrlWriter.MappingDictionary[xBRLTagItem.Tag])
                        {
                            if (!string.IsNullOrEmpty(xBRLCodeItem.FootNote))
                            {
                                sbFootNote.AppendLine(xBRLCodeItem.FootNote);
                            }
                        }
                    }
                    string storedLabel = xBRLTagItem.Label + " [Multiple Tags]";
                    if (consolidation)
                    {
                        switch (consolidationMember)
                        {
                            case EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER:
                                {
                                    storedLabel = xBRLTagItem.Label + " [Consolidated Member Multiple Tags]";
                                    break;
                                }
                            case EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.SEPARATE_MEMBER:
                                {
                                    storedLabel = xBRLTagItem.Label + " [Separate Member Multiple Tags]";
                                    break;
                                }
                        }
                    }
                    XBRLExportClass xBRLExportClass = new XBRLExportClass(xBRLTagItem, consolidationMember, storedLabel, new List<string>() { value }, null, false, sbFootNote.ToString());
                    annexureTagsDictionary.Add(storedLabel, xBRLExportClass);
                    // Hidden under the member_tag marker instead of the plain tag, which is the
                    // form the used-tag checks in ExportAdditionalXBRL look for.
                    xbrlWriter.HiddenInstanceTags.Add(consolidationMember.ToString() + "_" + xBRLTagItem.Tag);
                }
            }
        }

        #endregion Prepare XBRL

        #region Import Mapping

        /// <summary>
        /// Runs three calls on a new collection in a fixed order: DeleteAllItems, then ReadItems
        /// through the given connection, then CreateItems with a null first argument and both flags
        /// false.
        /// </summary>
        public static void ImportXBRLMapping(ConnectionInformation connectionInformation)
        {
            XBRLMappingCollection xBRLMappingCollection = new XBRLMappingCollection();
            xBRLMappingCollection.DeleteAllItems();
            xBRLMappingCollection.ReadItems(connectionInformation);
            xBRLMappingCollection.CreateItems(null, false, false);
        }

        #endregion Import Mapping

        /// <summary>
        /// Builds fallback values keyed by prefixed tag name for compulsory tags that no mapping
        /// filled; the writer supplies only the three declaration flags. Booleans become lower-case
        /// "true" or "false", and the year end is written as yyyy-MM-dd. The country code is looked
        /// up in CountryCodesDictionary by the incorporation country, with the "south africa" entry
        /// as fallback when that key is missing. Postal-same-as-business compares only the first
        /// address line of each address.
        /// </summary>
        public static Dictionary<string, string> DefaultXBRLValues( CompanySettingsClass companySettings, XBRLWriterClass xbrlWriter)
        {
            return new Dictionary<string, string>()
            {
                { "cipc-ca:RegistrationNumberOfCompany", companySettings.RegistrationNo},
                { "cipc-ca:FullRegisteredNameOfCompany", companySettings.CompanyName},
                { "cipc-ca:PrincipalBusinessOfCompany", companySettings.NatureOfBusiness},
                { "cipc-ca:BusinessAddressCountry", MINENO.DICTIONARIES.CountryCodesDictionary.ContainsKey(companySettings.FinancialsPlusSettings.CountryOfIncorporation) ? MINENO.DICTIONARIES.CountryCodesDictionary[companySettings.FinancialsPlusSettings.CountryOfIncorporation] : MINENO.DICTIONARIES.CountryCodesDictionary["south africa"]},
                { "cipc-ca:PostalAddressSameAsBusinessAddress", (companySettings.XBRLSettings.BusinessAddress1 == companySettings.XBRLSettings.PostalAddress1).ToString().ToLower()},
                { "cipc-ca:DeclarationOfAuditorsReportPresence", xbrlWriter.DeclarationOfAuditorsReportPresence.ToString().ToLower()},
                { "cipc-ca:DeclarationOfDirectorsReportPresence", xbrlWriter.DeclarationOfDirectorsReportPresence.ToString().ToLower()},
                { "cipc-ca:DeclarationOfSignatureByAuthorisedDirector", xbrlWriter.DeclarationOfSignatureByAuthorisedDirector.ToString().ToLower()},
                { "cipc-ca:DisclosureOfDirectorsReportExplanatory", "Not Specified"},
                { "cipc-ca:DisclosureOfDirectorsResponsibilityExplanatory", "Not Specified"},
                { "ifrs-full:DateOfEndOfReportingPeriod2013", companySettings.YearEndDate.ToString("yyyy-MM-dd")},
                { "ifrs-full:Assets", "0"},
                { "ifrs-smes:Assets", "0"},
                { "ifrs-full:CashAndCashEquivalents", "0"},
                { "ifrs-smes:CashAndCashEquivalents", "0"},
                { "ifrs-full:CashFlowsFromUsedInFinancingActivities", "0"},
                { "ifrs-smes:CashFlowsFromUsedInFinancingActivities", "0"},
                { "ifrs-full:CashFlowsFromUsedInInvestingActivities", "0"},
                { "ifrs-smes:CashFlowsFromUsedInInvestingActivities", "0"},
                { "ifrs-full:CashFlowsFromUsedInOperatingActivities", "0"},
                { "ifrs-smes:CashFlowsFromUsedInOperatingActivities", "0"},
                { "ifrs-full:ChangesInEquity", "0"},
                { "ifrs-smes:ChangesInEquity", "0"},
                { "ifrs-full:ComprehensiveIncome", "0"},
                { "ifrs-smes:ComprehensiveIncome", "0"},
                { "ifrs-full:DescriptionOfNatureOfFinancialStatements", "0"},
                { "ifrs-smes:DescriptionOfNatureOfFinancialStatements", "0"},
                { "ifrs-full:DescriptionOfPresentationCurrency", "0"},
                { "ifrs-smes:DescriptionOfPresentationCurrency", "0"},
                { "ifrs-full:DisclosureOfNotesAndOtherExplanatoryInformationExplanatory", "Not Specified"},
                { "ifrs-smes:DisclosureOfNotesAndOtherExplanatoryInformationExplanatory", "Not Specified"},
                { "ifrs-full:DisclosureOfSummaryOfSignificantAccountingPoliciesExplanatory", "Not Specified"},
                { "ifrs-smes:DisclosureOfSummaryOfSignificantAccountingPoliciesExplanatory", "Not Specified"},
                { "ifrs-full:Equity", "0"},
                { "ifrs-smes:Equity", "0"},
                { "ifrs-full:EquityAndLiabilities", "0"},
                { "ifrs-smes:EquityAndLiabilities", "0"},
                { "ifrs-full:IncomeTaxExpenseContinuingOperations", "0"},
                { "ifrs-smes:IncomeTaxExpenseContinuingOperations", "0"},
                { "ifrs-full:IncreaseDecreaseInCashAndCashEquivalents", "0"},
                { "ifrs-smes:IncreaseDecreaseInCashAndCashEquivalents", "0"},
                { "ifrs-full:LevelOfRoundingUsedInFinancialStatements", "0"},
                { "ifrs-smes:LevelOfRoundingUsedInFinancialStatements", "0"},
                { "ifrs-full:Liabilities", "0"},
                { "ifrs-smes:Liabilities", "0"},
                { "ifrs-full:OtherComprehensiveIncome", "0"},
                { "ifrs-smes:OtherComprehensiveIncome", "0"},
                { "ifrs-full:PeriodCoveredByFinancialStatements", "0"},
                { "ifrs-smes:PeriodCoveredByFinancialStatements", "0"},
                { "ifrs-full:ProfitLoss", "0"},
                { "ifrs-smes:ProfitLoss", "0"},
                { "ifrs-full:ProfitLossBeforeTax", "0"},
                { "ifrs-smes:ProfitLossBeforeTax", "0"},
                { "ifrs-full:Revenue", "0"},
                { "ifrs-smes:Revenue", "0"}
            };
        }
    }
}
