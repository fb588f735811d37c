/*
 * Turns report values into inline XBRL markup inside the HTML output, using div wrappers written
 * through an HtmlTextWriter. AddElement looks up a mapping's tag in the writer's TagsDictionary
 * and passes control to AddElementOfType. AddElementOfType encodes the value, then switches on the
 * tag item's type to clean up the value and choose the ix element name and attributes (unitRef,
 * decimals, scale, sign, format) before handing off to RenderXBRLElement. Values with no tag item
 * are written as plain "unmapped value" divs. Problems are not thrown but added to the writer's
 * shared Validations list, and GetAutoMappedTagName maps worksheet names to fixed explanatory
 * tags.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex;
using DranoVex.Structures;
using DranoVex.Views;
using DICTIONARIES = DormeVik.DXD.DICTIONARIES;
using GrapeCity.ActiveReports.Document.Section;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;

namespace DormeVik.ToolClasses
{
    public partial class XBRLTools
    {
        /// <summary>
        /// Add an XBRL label header to the output HTM file.
        /// </summary>
        /// <param name="xbrlWriter">The XBRL writer object to which to add the control</param>
        /// <param name="companySettings">Jalravia company settings</param>
        /// <param name="htmlWriter">The HTML tag writer to which to add additional information</param>
        /// <param name="consolidation">Are we doing a consolidated document</param>
        /// <param name="header">The text of the label header</param>
        /// <param name="label">The text of the label value associated with the label header</param>
        public static void AddElementHeaderWithLabel(XBRLWriterClass xbrlWriter, CompanySettingsClass companySettings, HtmlTextWriter htmlWriter, bool consolidation, string header, string label)
        {
            // Attributes and styles added to an HtmlTextWriter are held until the next tag begins,
            // so these two apply to the "label" div opened on the next line.
            htmlWriter.AddAttribute(HtmlTextWriterAttribute.Class, "page-content portrait");
            htmlWriter.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "40px");
            htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "label");
            // These style attributes are added after the outer div has begun, so they attach to
            // the next tag begun, the inner "unmapped value" div written by AddElementOfType.
            AddStyleAttributes(htmlWriter, true, 10, TextAlignment.Left, Color.Black);
            // No tag item is passed, so the header text always goes down the unmapped branch and
            // is written as plain encoded text, not as an XBRL fact.
            AddElementOfType(xbrlWriter, companySettings, htmlWriter, consolidation, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.NONE, header, false);
            htmlWriter.RenderEndTagWithLineFeed("label");
            htmlWriter.AddAttribute(HtmlTextWriterAttribute.Class, "page-content portrait");
            htmlWriter.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "40px");
            htmlWriter.AddStyleAttribute(HtmlTextWriterStyle.PaddingRight, "40px");
            // The value div also gets right padding, which the header div does not.
            htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "val");
            AddStyleAttributes(htmlWriter, false, 9, TextAlignment.Left, Color.Black);
            // The label text is also written untagged, in a smaller non-bold style (false, 9) than
            // the header (true, 10).
            AddElementOfType(xbrlWriter, companySettings, htmlWriter, consolidation, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.NONE, label, false);
            htmlWriter.RenderEndTagWithLineFeed("val");
            RenderEmptyRow(htmlWriter, false, 16f);
        }

        /// <summary>
        /// Add an XBRL element to the output HTM file.
        /// </summary>
        /// <param name="xbrlWriter">The XBRL writer object to which to add the control</param>
        /// <param name="companySettings">Jalravia company settings</param>
        /// <param name="htmlWriter">The HTML tag writer to which to add additional information</param>
        /// <param name="consolidation">Are we doing a consolidated document</param>
        /// <param name="consolidationMember">The consolidation dimension member type</param>
        /// <param name="value">The value to add to the XBRL control</param>
        /// <param name="hidden">Is the XBRL control displayed</param>
        /// <param name="mappingClass">
        /// The associating mapping class containing additional information about the XBRL control name and tag
        /// </param>
        public static void AddElement(XBRLWriterClass xbrlWriter, CompanySettingsClass companySettings, HtmlTextWriter htmlWriter, bool consolidation, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember, string value, bool hidden = false, XBRLMappingClass mappingClass = null)
        {
            // Only a mapping whose tag is present in the writer's TagsDictionary produces a tagged
            // fact; with no mapping, or a tag the dictionary lacks, the value falls through to the
            // unmapped plain-text output.
            if (mappingClass != null)
            {
                if (xbrlWriter.TagsDictionary.ContainsKey(mappingClass.Tag))
                {
                    // The mapping's footnote is forwarded and nullValue is forced to false; the
                    // tag item taken from the dictionary decides the element type in
                    // AddElementOfType.
                    AddElementOfType(xbrlWriter, companySettings, htmlWriter, consolidation, consolidationMember, value, hidden, false, mappingClass.Footnote, xbrlWriter.TagsDictionary[mappingClass.Tag], mappingClass);
                }
                else
                {
                    AddElementOfType(xbrlWriter, companySettings, htmlWriter, consolidation, consolidationMember, value, hidden);
                }
            }
            else
            {
                AddElementOfType(xbrlWriter, companySettings, htmlWriter, consolidation, consolidationMember, value, hidden);
            }
        }

        /// <summary>
        /// Add an XBRL element to the output HTM file with the correct tag type.
        /// </summary>
        /// <param name="xbrlWriter">The XBRL writer object to which to add the control</param>
        /// <param name="companySettings">Jalravia company settings</param>
        /// <param name="htmlWriter">The HTML tag writer to which to add additional information</param>
        /// <param name="consolidation">Are we doing a consolidated document</param>
        /// <param name="consolidationMember">The consolidation dimension member type</param>
        /// <param name="value">The value to add to the XBRL control</param>
        /// <param name="hidden">Is the XBRL control displayed</param>
        /// <param name="nullValue">Does this value add the "xi:nil" tag with a value of true</param>
        /// <param name="footNote">An optional foot note to be added to the XBRL control</param>
        /// <param name="xbrlTagItem">Additional information about the XBRL control name and tag</param>
        /// <param name="mappingClass">
        /// The associating mapping class containing additional information about the XBRL control name and tag
        /// </param>
        public static void AddElementOfType(XBRLWriterClass xbrlWriter, CompanySettingsClass companySettings, HtmlTextWriter htmlWriter, bool consolidation, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember, string value, bool hidden = false, bool nullValue = false, string footNote = "", XBRLTagItem xbrlTagItem = null, XBRLMappingClass mappingClass = null)
        {
            // Encoding runs before any comparison below, so checks such as the "0.00" or "(" tests
            // see the encoded text; for example "R&D" becomes "R&amp;D" here. A null value stays
            // null.
            value = HtmlEncode(value);
            footNote = HtmlEncode(footNote);
            if (xbrlTagItem != null)
            {
                // attributeAdditions collects extra ix attributes for RenderXBRLElement, and
                // classList collects CSS classes that AppendWithDefaultClasses turns into a queued
                // class attribute.
                List<LabeledValueClass> attributeAdditions = new List<LabeledValueClass>();
                List<string> classList = new List<string>();
                // One resource object is built per call from the company's registration number,
                // financial year dates, the writer's disclosure type and the tag's period type,
                // and each branch passes it through AppendResource.
                XBRLResourceClass xbrlResourceClass = new XBRLResourceClass(xbrlWriter, consolidationMember, xbrlWriter.DisclosureType, consolidation, companySettings.RegistrationNo, xbrlTagItem.PeriodType, companySettings.YearStartDate, companySettings.YearEndDate);
                // Any type string not listed below matches no case, so nothing at all is written
                // for it, not even the unmapped div.
                switch (xbrlTagItem.Type) 
                {
                    case "booleanItemType":
                    case "customerCodeItemType":
                    case "dateItemType":
                    case "enumerationItemType":
                    case "legalEntityIdentifierItemType":
                    case "registrationNumberItemType":
                    case "stringItemType":
                        {
                            // The class attribute must be queued before the element div begins on
                            // the following render call, or it would attach to the wrong tag.
                            AppendWithDefaultClasses(htmlWriter, classList, hidden);
                            if (xbrlTagItem.Type == "booleanItemType")
                            {
                                // The null-conditional keeps a null value null; "True" becomes
                                // "true", which is how XBRL booleans are written.
                                value = value?.ToLower();
                            }
                            else if (xbrlTagItem.Type == "dateItemType")
                            {

                                // A "Not Specified" date is recorded as empty content and then
                                // replaced with today's date, so the output still holds a valid
                                // date fact.
                                if (value == "Not Specified")
                                {
                                    xbrlWriter.Validations.Add(new LabeledValueClass("Empty Content", xbrlTagItem.Label));
                                    value = DateTime.Now.ToString("yyyy-MM-dd");
                                }

                                // A value already in yyyy-MM-dd form is left as it is. Any other
                                // form that the current culture can parse is rewritten as
                                // yyyy-MM-dd, and one it cannot parse is kept unchanged but
                                // recorded as "Invalid Date Format".
                                if (!DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                                {
                                    if (DateTime.TryParse(value, out DateTime parsedDate))
                                    {
                                        value = parsedDate.ToString("yyyy-MM-dd");
                                    }
                                    else
                                    {
                                        xbrlWriter.Validations.Add(new LabeledValueClass("Invalid Date Format", xbrlTagItem.Label));
                                    }
                                }
                            }
                            else if (xbrlTagItem.Type == "identityNumberItemType")
                            {
                                attributeAdditions.Add(new LabeledValueClass("unitRef", "PURE"));
                                attributeAdditions.Add(new LabeledValueClass("decimals", "0"));
                            }

                            htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "element");
                            // All types in this group become ix:nonNumeric facts; the display flag
                            // is the inverse of hidden.
                            RenderXBRLElement(xbrlWriter, companySettings, xbrlTagItem, htmlWriter, consolidation, consolidationMember, "ix:nonNumeric", AppendResource(xbrlResourceClass), nullValue, footNote, attributeAdditions, value, !hidden, false);

                            // The empty check runs after rendering, so an empty fact is still
                            // written and only flagged in Validations.
                            if (string.IsNullOrEmpty(value))
                            {
                                xbrlWriter.Validations.Add(new LabeledValueClass("Empty Content", xbrlTagItem.Label));
                            }

                            htmlWriter.RenderEndTagWithLineFeed("element");

                            break;
                        }
                    case "isoCountryCodeItemType":
                        {
                            AppendWithDefaultClasses(htmlWriter, classList, hidden);
                            htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "element");

                            // Unless the dictionary was built with its own comparer, the lookup is
                            // exact on the encoded value. Any key not found falls back to the
                            // "south africa" entry, so the output always holds a country code,
                            // even for wrong input.
                            if (DICTIONARIES.CountryCodesDictionary.ContainsKey(value))
                            {
                                value = DICTIONARIES.CountryCodesDictionary[value];
                            }
                            else
                            {
                                value = DICTIONARIES.CountryCodesDictionary["south africa"];
                            }

                            RenderXBRLElement(xbrlWriter, companySettings, xbrlTagItem, htmlWriter, consolidation, consolidationMember, "ix:nonNumeric", AppendResource(xbrlResourceClass), nullValue, footNote, attributeAdditions, value, !hidden, false);
                            htmlWriter.RenderEndTagWithLineFeed("element");
                            break;
                        }
                    case "decimalItemType":
                        {
                            AppendWithDefaultClasses(htmlWriter, classList, hidden);
                            htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "element");
                            // Only surrounding whitespace is trimmed; the value is otherwise
                            // passed as it is, with no unit or decimals attributes added.
                            RenderXBRLElement(xbrlWriter, companySettings, xbrlTagItem, htmlWriter, consolidation, consolidationMember, "ix:fraction", AppendResource(xbrlResourceClass), nullValue, footNote, attributeAdditions, value.Trim(), !hidden, false);
                            htmlWriter.RenderEndTagWithLineFeed("element");

                            break;
                        }
                    case "domainItemType":
                    case "pureItemType":
                        {
                            // These types produce no ix element, class or wrapper div: the trimmed
                            // value is written as bare text and flagged as "New Map Types" for
                            // follow-up.
                            htmlWriter.Write(value.Trim());
                            xbrlWriter.Validations.Add(new LabeledValueClass("New Map Types", xbrlTagItem.Label));
                            break;
                        }
                    case "percentItemType":
                        {
                            AppendWithDefaultClasses(htmlWriter, classList, hidden);
                            // In inline XBRL the scale attribute multiplies the shown number by
                            // ten to that power, so a displayed "15" with scale -2 is the fact
                            // value 0.15.
                            attributeAdditions.Add(new LabeledValueClass("decimals", "0"));
                            attributeAdditions.Add(new LabeledValueClass("scale", "-2"));
                            attributeAdditions.Add(new LabeledValueClass("unitRef", "PURE"));                    
                            htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "element");
                            RenderXBRLElement(xbrlWriter, companySettings, xbrlTagItem, htmlWriter, consolidation, consolidationMember, "ix:nonFraction", AppendResource(xbrlResourceClass), nullValue, footNote, attributeAdditions, value, !hidden, false);

                            if (string.IsNullOrEmpty(value))
                            {
                                xbrlWriter.Validations.Add(new LabeledValueClass("Empty Content", xbrlTagItem.Label));
                            }

                            htmlWriter.RenderEndTagWithLineFeed("element");

                            break;
                        }
                    case "perShareItemType":
                        {
                            bool negativeValue = false;

                            // Brackets mark a negative, so "(1.25)" becomes "1.25" with a sign of
                            // "-". A value that is only "-" is not treated as negative; it is
                            // caught below as a nil value instead.
                            if (value.Contains("(") && value.Contains(")"))
                            {
                                negativeValue = true;
                                value = value.Replace("(", string.Empty).Replace(")", string.Empty).Trim();
                            }
                            else if (value.Contains("-") && value.Trim() != "-")
                            {
                                negativeValue = true;
                                value = value.Replace("-", string.Empty).Trim();
                            }

                            // The amount class goes first in the list, so the queued attribute
                            // reads, for example, "negativeAmount xbrl-item tooltip".
                            classList.Add(negativeValue ? "negativeAmount" : "positiveAmount");
                            AppendWithDefaultClasses(htmlWriter, classList, hidden);

                            if (negativeValue)
                            {
                                // Inline XBRL writes the shown number without its minus and
                                // carries the sign in this attribute.
                                attributeAdditions.Add(new LabeledValueClass("sign", "-"));
                            }

                            attributeAdditions.Add(new LabeledValueClass("format", "ixt:numdotdecimal"));
                            attributeAdditions.Add(new LabeledValueClass("unitRef", "EPS"));

                            // "0.00" becomes "0" so that it matches the nil test below.
                            if (value.Trim() == "0.00")
                            {
                                value = "0";
                            }

                            // A lone dash or zero is reported as a nil fact; a footnote already
                            // passed in is kept, and otherwise "No Value Reported" is used.
                            if (value.Trim() == "-" || value.Trim() == "0")
                            {
                                nullValue = true;

                                if (string.IsNullOrEmpty(footNote))
                                {
                                    footNote = "No Value Reported";
                                }
                            }

                            // The decimals attribute is added only for facts that are not nil.
                            if (!nullValue)
                            {
                                attributeAdditions.Add(new LabeledValueClass("decimals", "0"));
                            }

                            htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "element");
                            RenderXBRLElement(xbrlWriter, companySettings, xbrlTagItem, htmlWriter, consolidation, consolidationMember, "ix:nonFraction", AppendResource(xbrlResourceClass), nullValue, footNote, attributeAdditions, value, !hidden, false);

                            // This check sees the value after brackets and dashes were removed;
                            // for example "()" becomes empty and is flagged here.
                            if (string.IsNullOrEmpty(value))
                            {
                                xbrlWriter.Validations.Add(new LabeledValueClass("Empty Content", xbrlTagItem.Label));
                            }

                            htmlWriter.RenderEndTagWithLineFeed("element");

                            break;
                        }
                    case "sharesItemType":
                        {
                            AppendWithDefaultClasses(htmlWriter, classList, hidden);
                            htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "element");
                            // Share counts use the SHARES unit with zero decimals; commas and sign
                            // are not altered here.
                            attributeAdditions.Add(new LabeledValueClass("unitRef", "SHARES"));
                            attributeAdditions.Add(new LabeledValueClass("decimals", "0"));
                            RenderXBRLElement(xbrlWriter, companySettings, xbrlTagItem, htmlWriter, consolidation, consolidationMember, "ix:nonFraction", AppendResource(xbrlResourceClass), nullValue, footNote, attributeAdditions, value.Trim(), !hidden, false);
                            htmlWriter.RenderEndTagWithLineFeed("element");

                            break;
                        }
                    case "identityNumberItemType":
                    case "integerItemType":
                        {
                            // Thousands separators are removed first, so "1,000" is rendered as
                            // "1000".
                            value = value.Replace(",", string.Empty).Trim();
                            AppendWithDefaultClasses(htmlWriter, classList, hidden);
                            htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "element");
                            attributeAdditions.Add(new LabeledValueClass("unitRef", "PURE"));
                            attributeAdditions.Add(new LabeledValueClass("decimals", "0"));
                            RenderXBRLElement(xbrlWriter, companySettings, xbrlTagItem, htmlWriter, consolidation, consolidationMember, "ix:nonFraction", AppendResource(xbrlResourceClass), nullValue, footNote, attributeAdditions, value.Trim(), !hidden, false);
                            htmlWriter.RenderEndTagWithLineFeed("element");

                            break;
                        }
                    case "monetaryItemType":
                        {
                            bool negativeValue = false;

                            // Same sign handling as the per-share case: "(1,234.56)" becomes
                            // "1,234.56" with sign "-" and class negativeAmount.
                            if (value.Contains("(") && value.Contains(")"))
                            {
                                negativeValue = true;
                                value = value.Replace("(", string.Empty).Replace(")", string.Empty).Trim();
                            }
                            else if (value.Contains("-") && value.Trim() != "-")
                            {
                                negativeValue = true;
                                value = value.Replace("-", string.Empty).Trim();
                            }

                            classList.Add(negativeValue ? "negativeAmount" : "positiveAmount");
                            AppendWithDefaultClasses(htmlWriter, classList, hidden);
                            htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "element");

                            if (negativeValue)
                            {
                                attributeAdditions.Add(new LabeledValueClass("sign", "-"));
                            }

                            if (value.Trim() == "0.00")
                            {
                                value = "0";
                            }

                            // After "0.00" has become "0", both a zero and a lone dash make the
                            // fact nil, with a default footnote only when none was supplied.
                            if (value.Trim() == "-" || value.Trim() == "0")
                            {
                                nullValue = true;

                                if (string.IsNullOrEmpty(footNote))
                                {
                                    footNote = "No Value Reported";
                                }
                            }

                            // For the four tags listed here a zero is kept as a real zero fact
                            // instead of nil. The footnote set above is still passed on.
                            if (nullValue)
                            {
                                switch (xbrlTagItem.Tag)
                                {
                                    case "ComprehensiveIncome":
                                    case "Liabilities":
                                    case "OtherComprehensiveIncome":
                                    case "Revenue":
                                        {
                                            nullValue = false;
                                            value = "0";
                                            break;
                                        }
                                }
                            }

                            // Every monetary fact is given the ZAR unit, whatever its value.
                            attributeAdditions.Add(new LabeledValueClass("unitRef", "ZAR"));

                            if (!nullValue)
                            {
                                attributeAdditions.Add(new LabeledValueClass("format", "ixt:numdotdecimal"));

                                // A zero gets no scale attribute. For example, with "Thousands"
                                // rounding, "1,234" gets scale 3 (the value 1,234,000) and
                                // decimals 0, while "0" gets decimals 0 and no scale.
                                if (!value.Equals("0"))
                                {
                                    // A rounding setting that matches none of these strings adds
                                    // no scale; the decimals switch below likewise adds nothing
                                    // for it.
                                    switch (companySettings.CurrencyRounding)
                                    {
                                        case "None":
                                            attributeAdditions.Add(new LabeledValueClass("scale", "0"));
                                            break;
                                        case "Decimals":
                                            attributeAdditions.Add(new LabeledValueClass("scale", "0"));
                                            break;
                                        case "Thousands":
                                            attributeAdditions.Add(new LabeledValueClass("scale", "3"));
                                            break;
                                        case "Hundred Thousands":
                                            attributeAdditions.Add(new LabeledValueClass("scale", "5"));
                                            break;
                                        case "Millions":
                                            attributeAdditions.Add(new LabeledValueClass("scale", "6"));
                                            break;
                                        case "Billions":
                                            attributeAdditions.Add(new LabeledValueClass("scale", "9"));
                                            break;
                                    }
                                }

                                // Decimals follow the rounding setting whether or not the value is
                                // zero: 2 for "None" or "Decimals", 0 for the scaled settings.
                                switch (companySettings.CurrencyRounding)
                                {
                                    case "None":
                                        attributeAdditions.Add(new LabeledValueClass("decimals", "2"));
                                        break;
                                    case "Decimals":
                                        attributeAdditions.Add(new LabeledValueClass("decimals", "2"));
                                        break;
                                    case "Thousands":
                                        attributeAdditions.Add(new LabeledValueClass("decimals", "0"));
                                        break;
                                    case "Hundred Thousands":
                                        attributeAdditions.Add(new LabeledValueClass("decimals", "0"));
                                        break;
                                    case "Millions":
                                        attributeAdditions.Add(new LabeledValueClass("decimals", "0"));
                                        break;
                                    case "Billions":
                                        attributeAdditions.Add(new LabeledValueClass("decimals", "0"));
                                        break;
                                }
                            }

                            // Nil facts reach this call with only unitRef in the attribute list,
                            // because format, scale and decimals are added only in the non-nil
                            // branch.
                            RenderXBRLElement(xbrlWriter, companySettings, xbrlTagItem, htmlWriter, consolidation, consolidationMember, "ix:nonFraction", AppendResource(xbrlResourceClass), nullValue, footNote, attributeAdditions, value, !hidden, false);
                            htmlWriter.RenderEndTagWithLineFeed("element");

                            break;
                        }
                    case "textBlockItemType":
                        {
                            // Text blocks use only the xbrl-item class, without tooltip or amount
                            // classes. The class is added directly, not through classList.
                            htmlWriter.AddAttribute("class", "xbrl-item");
                            htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "element block");
                            // An empty or null value is passed as an empty string, and whether the
                            // value was empty is also passed on, so RenderXBRLElement can treat
                            // the two kinds of text block differently.
                            RenderXBRLElement(xbrlWriter, companySettings, xbrlTagItem, htmlWriter, consolidation, consolidationMember, "ix:nonNumeric", AppendResource(xbrlResourceClass), nullValue, footNote, attributeAdditions, string.IsNullOrEmpty(value) ? string.Empty : value.Trim(), true, string.IsNullOrEmpty(value), false);

                            // When the value is empty the div stays open. A later call whose tag
                            // type is "textBlockItemTypeEnd" writes the ix:nonNumeric closing tag
                            // and ends the div, so those two calls must come as a pair and in that
                            // order.
                            if (!string.IsNullOrEmpty(value))
                            {
                                htmlWriter.RenderEndTagWithLineFeed("element block");
                            }

                            break;
                        }
                    case "textBlockItemTypeEnd":
                        {
                            // Closes the text block begun by an earlier textBlockItemType call
                            // that had an empty value. The value, footnote and resource built
                            // above are not used here.
                            RenderXBRLElementClosingTag(htmlWriter, "ix:nonNumeric");
                            htmlWriter.RenderEndTagWithLineFeed("element block");
                            break;
                        }
                }
            }
            else
            {
                // Values with no tag item, such as those from AddElementHeaderWithLabel or an
                // unmatched mapping, come out as encoded plain text with no XBRL markup.
                htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "unmapped value");
                htmlWriter.Write(value);
                htmlWriter.RenderEndTagWithLineFeed("unmapped value");
            }
        }

        /// <summary>
        /// Encodes the specified string for inclusion as text in an HTML stream.
        /// </summary>
        /// <param name="s">
        /// The string to be encoded.
        /// </param>
        /// <returns>
        /// The HTML-encoded string.
        /// </returns>
        public static string HtmlEncode(string s)
        {
            // Null and empty input are returned straight away, so callers can tell a null value
            // apart from an empty one; other text goes through HttpUtility.HtmlEncode, so "<b>"
            // becomes "&lt;b&gt;".
            if (s == null)
            {
                return null;
            }

            if (s.Length == 0)
            {
                return string.Empty;
            }

            return HttpUtility.HtmlEncode(s);
        }

        /// <summary>
        /// Append the element class set of default css class names and any additional classes computed during processing.
        /// </summary>
        /// <param name="htmlWriter">The XBRL writer object to which to add the control</param>
        /// <param name="classList">The additional list of element class names</param>
        /// <param name="hidden">Is the XBRL control displayed</param>
        private static void AppendWithDefaultClasses(HtmlTextWriter htmlWriter, List<string> classList, bool hidden)
        {
            // The default classes are added after any classes set by the caller, so for example a
            // monetary value ends up as "positiveAmount xbrl-item tooltip".
            classList.Add("xbrl-item");
            classList.Add("tooltip");
            AppendClasses(htmlWriter, classList);
        }

        /// <summary>
        /// Append element style classes to the html element
        /// </summary>
        /// <param name="htmlWriter">The XBRL writer object to which to add the control</param>
        /// <param name="classList">The additional list of element class names</param>
        private static void AppendClasses(HtmlTextWriter htmlWriter, List<string> classList)
        {
            // An empty list queues no class attribute at all.
            if (classList.Count > 0)
            {
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

                foreach (string text in classList)
                {
                    if (stringBuilder.Length > 0)
                    {
                        stringBuilder.Append(" ");
                    }
                    stringBuilder.Append(text);
                }

                // The joined names are queued on the writer and go on the next tag it begins. The
                // list is then cleared so that the same list can be filled again without carrying
                // names over.
                htmlWriter.AddAttribute("class", stringBuilder.ToString());
                classList.Clear();
            }
        }

        /// <summary>
        /// Convert the worksheet name into an automapped tag for normalization of output complexity
        /// </summary>
        /// <param name="disclosureType">The report disclosure type used for file creation for the report</param>
        /// <param name="worksheet">Report worksheet name containing the xbrl tag information</param>
        /// <returns>XBRL ifrs-full or ifrs-smes tag for the specified worksheet</returns>
        public static string GetAutoMappedTagName(EnumsClass.XBRL_DISCLOSURE_TYPES disclosureType, string worksheet)
        {
            // A disclosure type other than the two below leaves the prefix empty, so the
            // ifrs-based results come back with no namespace prefix.
            string reportTag = string.Empty;

            switch (disclosureType)
            {
                case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_FULL:
                    reportTag = "ifrs-full:";
                    break;
                case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_SMES:
                    reportTag = "ifrs-smes:";
                    break;
            }

            // The match ignores case, and several spellings lead to the same tag: "SOFP" and
            // "Balance" both give the cipc-ca financial position tag.
            switch (worksheet.ToLower())
            {
                case "accpolicies":
                    // Only the accounting policies and notes tags depend on the disclosure type;
                    // with IFRS_SMES this returns
                    // "ifrs-smes:DisclosureOfSummaryOfSignificantAccountingPoliciesExplanatory".
                    return $"{reportTag}DisclosureOfSummaryOfSignificantAccountingPoliciesExplanatory";
                case "directors":
                    // The directors, response and statement worksheets always map to cipc-ca tags,
                    // whatever the disclosure type.
                    return "cipc-ca:DisclosureOfDirectorsReportExplanatory";
                case "notes":
                    return $"{reportTag}DisclosureOfNotesAndOtherExplanatoryInformationExplanatory";
                case "response":
                    return "cipc-ca:DisclosureOfDirectorsResponsibilityExplanatory";
                case "sofp":
                case "balance":
                    return "cipc-ca:StatementOfFinancialPositionExplanatory";
                case "soci":
                case "income":
                    return "cipc-ca:StatementOfComprehensiveIncomeExplanatory";
                case "cashflow":
                case "cflow":
                    return "cipc-ca:StatementOfCashFlowsExplanatory";
                case "soce":
                case "equity":
                    return "cipc-ca:StatementOfChangesInEquityExplanatory";
                default:
                    // An unknown worksheet name returns an empty string rather than null, so
                    // callers must check for empty to detect a missing mapping.
                    return string.Empty;
            }
        }
    }
}
