/*
 * Reads XBRL taxonomy linkbase XML files into caller-owned dictionaries, rebuilds the XBRLTags and
 * XBRLTagContexts tables from them, and renders labelled HTML blocks for tagged values.
 * UpdateTaxonomy drives the import: it calls LoadTaxonomy on a fixed set of schema paths, overlays
 * labels and mandatory flags on the collected tags, and bulk-inserts the tags. It then turns each
 * role's presentation tree into positional row-order numbers and inserts one context row per tree
 * node. GetLinkbases builds those trees through the recursive NestInTag, and AddContextToQuery
 * walks them back into SQL while sharing one row counter by reference. The parsing helpers swallow
 * their own exceptions, while UpdateTaxonomy logs and rethrows.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Structures;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Xml;

namespace DormeVik.ToolClasses
{
    public partial class XBRLTools
    {
        #region Methods
        #region Mandatory
        /// <summary>
        /// Parses one formula linkbase and adds concept names that a mandatory assertion reaches,
        /// mapped to "Error" or "Warning", into mandatoryDictionary. A first pass files the
        /// elements under each root linkbase's link children into lookup tables by xlink label or
        /// xlink:from. A second pass joins them in the chain concept, filter arc, variable,
        /// assertion, severity arc.
        /// </summary>
        internal static void GetMandatory(Dictionary<string, string> mandatoryDictionary, string uri)
        {
            // Any failure, such as an unreadable URI or a missing xlink attribute, ends the method
            // silently. Entries are only added in the second pass, so a failure while parsing adds
            // nothing.
            try
            {
                XmlDocument element = new XmlDocument();
                element.Load(uri);
                // Each table maps an xlink label or xlink:from value to what was found for it;
                // repeated keys append to the list instead of replacing it.
                Dictionary<string, List<string>> valueAssertions = new Dictionary<string, List<string>>();
                List<string> factVariables = new List<string>();
                Dictionary<string, List<string>> variableArcs = new Dictionary<string, List<string>>();
                Dictionary<string, string> conceptNames = new Dictionary<string, string>();
                Dictionary<string, List<string>> variableFilterArcs = new Dictionary<string, List<string>>();
                Dictionary<string, List<string>> messages = new Dictionary<string, List<string>>();
                Dictionary<string, List<string>> arcs = new Dictionary<string, List<string>>();

                // Only one existence assertion is tracked; when several appear, the last one read
                // wins.
                string existenceAssertionLabel = string.Empty;

                // The walk reaches only the document's root-level linkbase, its link elements and
                // their direct children, so deeper elements are not visited.
                foreach (object childNode in element.ChildNodes)
                {
                    if (childNode is XmlElement)
                    {
                        XmlElement valueAssertionElement = ((XmlElement)(childNode));
                        if ((valueAssertionElement.LocalName == "linkbase"))
                        {
                            foreach (object valueAssertionNode in valueAssertionElement.ChildNodes)
                            {
                                if (valueAssertionNode is XmlElement)
                                {
                                    XmlElement valueAssertionsLinkElement = ((XmlElement)(valueAssertionNode));
                                    if ((valueAssertionsLinkElement.LocalName == "link"))
                                    {
                                        foreach (object nestedValueAssertionNode in valueAssertionsLinkElement.ChildNodes)
                                        {
                                            XmlElement nestedValueAssertionNodesLinkElement = ((XmlElement)(nestedValueAssertionNode));
                                            // Elements with any other local name fall through the
                                            // switch and are ignored.
                                            switch (nestedValueAssertionNodesLinkElement.LocalName)
                                            {
                                                case "valueAssertion":
                                                    // Records the assertion's test expression under its
                                                    // label; a missing test attribute stores null in the
                                                    // list.
                                                    if (!valueAssertions.ContainsKey(nestedValueAssertionNodesLinkElement.Attributes["xlink:label"].InnerText))
                                                    {
                                                        valueAssertions.Add(nestedValueAssertionNodesLinkElement.Attributes["xlink:label"].InnerText, new List<string>());
                                                    }
                                                    valueAssertions[nestedValueAssertionNodesLinkElement.Attributes["xlink:label"].InnerText].Add(nestedValueAssertionNodesLinkElement.Attributes["test"]?.InnerText);
                                                    break;
                                                case "factVariable":
                                                    // Keeps each fact variable label once, so a repeated
                                                    // label is skipped.
                                                    if (factVariables.Contains(nestedValueAssertionNodesLinkElement.Attributes["xlink:label"].InnerText))
                                                    {
                                                        break;
                                                    }
                                                    factVariables.Add(nestedValueAssertionNodesLinkElement.Attributes["xlink:label"].InnerText);
                                                    break;
                                                // Stores every target of a variable arc under its
                                                // source, so one assertion can point at several
                                                // variables.
                                                case "variableArc":
                                                    if (!variableArcs.ContainsKey(nestedValueAssertionNodesLinkElement.Attributes["xlink:from"].InnerText))
                                                    {
                                                        variableArcs.Add(nestedValueAssertionNodesLinkElement.Attributes["xlink:from"].InnerText, new List<string>());
                                                    }
                                                    variableArcs[nestedValueAssertionNodesLinkElement.Attributes["xlink:from"].InnerText].Add(nestedValueAssertionNodesLinkElement.Attributes["xlink:to"]?.InnerText);
                                                    break;
                                                case "conceptName":
                                                    // Takes the text of the last element grandchild of
                                                    // the concept name element; when it has none, the
                                                    // name stays empty.
                                                    string conceptName = string.Empty;
                                                    foreach (object conceptChild in nestedValueAssertionNodesLinkElement.ChildNodes)
                                                    {
                                                        foreach (object conceptValue in ((XmlElement)conceptChild).ChildNodes)
                                                        {
                                                            conceptName = ((XmlElement)conceptValue).InnerText;
                                                        }
                                                    }
                                                    // The first concept name stored for a label wins;
                                                    // later ones with the same label are dropped.
                                                    if (!conceptNames.ContainsKey(nestedValueAssertionNodesLinkElement.Attributes["xlink:label"].InnerText))
                                                    {
                                                        conceptNames.Add(nestedValueAssertionNodesLinkElement.Attributes["xlink:label"].InnerText, conceptName);
                                                    }
                                                    break;
                                                // Filter arcs link a variable (from) to a filter
                                                // such as a concept name (to); the second pass
                                                // searches them in the to direction.
                                                case "variableFilterArc":
                                                    if (!variableFilterArcs.ContainsKey(nestedValueAssertionNodesLinkElement.Attributes["xlink:from"].InnerText))
                                                    {
                                                        variableFilterArcs.Add(nestedValueAssertionNodesLinkElement.Attributes["xlink:from"].InnerText, new List<string>());
                                                    }
                                                    variableFilterArcs[nestedValueAssertionNodesLinkElement.Attributes["xlink:from"].InnerText].Add(nestedValueAssertionNodesLinkElement.Attributes["xlink:to"]?.InnerText);
                                                    break;
                                                case "message":
                                                    // Messages are grouped by label like the other
                                                    // tables, holding the element's full inner text.
                                                    if (!messages.ContainsKey(nestedValueAssertionNodesLinkElement.Attributes["xlink:label"].InnerText))
                                                    {
                                                        messages.Add(nestedValueAssertionNodesLinkElement.Attributes["xlink:label"].InnerText, new List<string>());
                                                    }
                                                    messages[nestedValueAssertionNodesLinkElement.Attributes["xlink:label"].InnerText].Add(nestedValueAssertionNodesLinkElement.InnerText);
                                                    break;
                                                case "arc":
                                                    // Generic arcs from an assertion are later checked
                                                    // for the literal targets "sev_error" and
                                                    // "sev_warning" to choose the severity.
                                                    if (!arcs.ContainsKey(nestedValueAssertionNodesLinkElement.Attributes["xlink:from"].InnerText))
                                                    {
                                                        arcs.Add(nestedValueAssertionNodesLinkElement.Attributes["xlink:from"].InnerText, new List<string>());
                                                    }
                                                    arcs[nestedValueAssertionNodesLinkElement.Attributes["xlink:from"].InnerText].Add(nestedValueAssertionNodesLinkElement.Attributes["xlink:to"]?.InnerText);
                                                    break;
                                                case "existenceAssertion":
                                                    // Remembers the existence assertion's label so its
                                                    // first variable can serve as the reference variable
                                                    // below.
                                                    existenceAssertionLabel = nestedValueAssertionNodesLinkElement.Attributes["xlink:label"].InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (element != null)
                {
                    // Stays empty when there is no existence assertion or it has no variable arc;
                    // the mandatory test below then needs an arc target that is also empty.
                    string firstFactVariable = string.Empty;
                    if (!string.IsNullOrEmpty(existenceAssertionLabel))
                    {
                        // Only the first target of the existence assertion's variable arcs counts.
                        // For example, arcs to varA then varB make varA the reference variable.
                        if (variableArcs.ContainsKey(existenceAssertionLabel))
                            firstFactVariable = variableArcs[existenceAssertionLabel].First();
                    }

                    // For each concept name, finds filter arcs that point at its label, then every
                    // assertion whose variable arcs reach the filter arc's source variable.
                    foreach (KeyValuePair<string, string> conceptName in conceptNames)
                    {
                        foreach (KeyValuePair<string, List<string>> variableFilterArc in variableFilterArcs)
                        {
                            foreach (string variableFilterArcTo in variableFilterArc.Value)
                            {
                                if (variableFilterArcTo == conceptName.Key)
                                {
                                    string variableArcFrom = variableFilterArc.Key;

                                    foreach (KeyValuePair<string, List<string>> variableArc in variableArcs)
                                    {
                                        // Skips a variable-arc source that is literally the text
                                        // "existenceAssertion"; sources are compared as label
                                        // strings, not element types.
                                        if (variableArc.Key == "existenceAssertion")
                                            continue;

                                        foreach (string variableArcTo in variableArc.Value)
                                        {
                                            if (variableArcTo != variableArcFrom)
                                                continue;

                                            // The source of the matching variable arc is taken as
                                            // the assertion that uses this concept's variable.
                                            string assertion = variableArc.Key;
                                            bool assertionIsMandatory = false;

                                            // The assertion counts as mandatory when any of its
                                            // variable arcs targets the reference fact variable
                                            // found from the existence assertion.
                                            if (variableArcs.ContainsKey(assertion))
                                            {
                                                foreach (string fromVariable in variableArcs[assertion])
                                                {
                                                    if (fromVariable == firstFactVariable)
                                                    {
                                                        assertionIsMandatory = true;
                                                    }
                                                }

                                            }

                                            // Mandatory assertions without a generic arc carry no
                                            // severity and add nothing.
                                            if (!(assertionIsMandatory && arcs.ContainsKey(assertion)))
                                                continue;

                                            foreach (string arcType in arcs[assertion])
                                            {
                                                // The first severity recorded for a concept name
                                                // wins; for example, an error added for one
                                                // assertion is kept even if a later assertion marks
                                                // the same concept as a warning.
                                                switch (arcType)
                                                {
                                                    case "sev_error":
                                                        if (mandatoryDictionary.ContainsKey(conceptName.Value))
                                                            break;
                                                        mandatoryDictionary.Add(conceptName.Value, "Error");
                                                        break;
                                                    case "sev_warning":
                                                        if (mandatoryDictionary.ContainsKey(conceptName.Value))
                                                            continue;
                                                        mandatoryDictionary.Add(conceptName.Value, "Warning");
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }
        #endregion Mandatory

        #region Labels
        /// <summary>
        /// Reads one label linkbase and adds href fragment to label text pairs into
        /// labelsDictionary. Inside each labelLink, a loc sets a pending key and the next label
        /// element completes it, so a label with no pending key is skipped.
        /// </summary>
        internal static void GetLabels(Dictionary<string, string> labelsDictionary, string uri)
        {
            // A duplicate key makes Add throw, and the catch then silently stops reading the rest
            // of the file, keeping the entries already added.
            try
            {
                XmlDocument element = new XmlDocument();
                element.Load(uri);

                foreach (object thisChild in element.ChildNodes)
                {
                    if (thisChild is XmlElement)
                    {
                        XmlElement childElement = ((XmlElement)(thisChild));
                        if ((childElement.LocalName == "linkbase"))
                        {
                            foreach (object labelsLinkChild in childElement.ChildNodes)
                            {
                                if (labelsLinkChild is XmlElement)
                                {
                                    XmlElement labelLinkElement = ((XmlElement)(labelsLinkChild));
                                    if ((labelLinkElement.LocalName == "labelLink"))
                                    {
                                        // Key and value persist across the children of one
                                        // labelLink and are reset after each completed pair.
                                        string key = string.Empty;
                                        string value = string.Empty;
                                        foreach (object labelsChildLink in labelLinkElement.ChildNodes)
                                        {
                                            XmlElement singleElementLabelsLink = (XmlElement)(labelsChildLink);
                                            switch (singleElementLabelsLink.LocalName)
                                            {
                                                case "loc":
                                                    {
                                                        // When a loc has no href, the key from an earlier
                                                        // loc that was never paired is kept.
                                                        if (singleElementLabelsLink.Attributes["xlink:href"] != null)
                                                        {
                                                            key = singleElementLabelsLink.Attributes["xlink:href"].Value;
                                                        }
                                                        // Keeps only the fragment after the first '#'; for
                                                        // example "schema.xsd#pfx_Name" becomes "pfx_Name",
                                                        // which matches tag keys built from schema element
                                                        // ids.
                                                        if (!(string.IsNullOrEmpty(key) || !key.Contains("#")))
                                                        {
                                                            key = (key.Substring(key.IndexOf("#") + 1));
                                                        }
                                                        break;
                                                    }
                                                case "label":
                                                    {
                                                        // Value is always empty here because it is reset
                                                        // after every add, so the check comes down to
                                                        // whether a loc has set a key.
                                                        if (!string.IsNullOrEmpty(key) && string.IsNullOrEmpty(value))
                                                        {
                                                            value = singleElementLabelsLink.InnerText;
                                                            labelsDictionary.Add(key, value);
                                                            key = string.Empty;
                                                            value = string.Empty;
                                                        }
                                                        break;
                                                    }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion Labels

        #region Linkbase
        /// <summary>
        /// Builds one presentation tree per role from a presentation linkbase and stores it in
        /// linkbaseClassDictionary under the role with a fixed URI prefix removed. The first
        /// Explanatory or Abstract locator in a link becomes the root, and later presentation arcs
        /// are nested under it through NestInTag.
        /// </summary>
        internal static void GetLinkbases(Dictionary<string, XBRLTagLinkbaseClass> linkbaseClassDictionary, string uri)
        {
            // Any exception ends the walk silently, keeping the trees built so far.
            try
            {
                XmlDocument element = new XmlDocument();
                element.Load(uri);

                foreach (object thisChild in element.ChildNodes)
                {
                    if (thisChild is XmlElement)
                    {
                        XmlElement childElement = ((XmlElement)(thisChild));
                        if ((childElement.LocalName == "linkbase"))
                        {
                            foreach (object presentationChild in childElement.ChildNodes)
                            {
                                if (presentationChild is XmlElement)
                                {
                                    XmlElement presentationRoleElement = ((XmlElement)(presentationChild));
                                    if ((presentationRoleElement.LocalName == "presentationLink"))
                                    {
                                        var rolePresentation = presentationRoleElement;
                                        string roleRef = string.Empty;
                                        if (rolePresentation.Attributes["xlink:role"] != null)
                                        {
                                            // Only the exact prefix is removed; a role under any
                                            // other URI keeps its full text as the key, and a link
                                            // without a role uses the empty key.
                                            roleRef = rolePresentation.Attributes["xlink:role"].Value.Replace("http://xbrl.cipc.co.za/taxonomy/role/", String.Empty);
                                        }
                                        // Links with the same role, in this file or in other files
                                        // loaded into the same dictionary, share one tree entry.
                                        if (!linkbaseClassDictionary.ContainsKey(roleRef))
                                        {
                                            linkbaseClassDictionary.Add(roleRef, new XBRLTagLinkbaseClass());
                                        }
                                        // canNestTags stops locator scanning once a root is found,
                                        // so only locators before and including the first
                                        // Explanatory or Abstract one are examined.
                                        bool canNestTags = true;
                                        string parentTag = string.Empty;
                                        foreach (object locsPresentationRoleChild in presentationRoleElement.ChildNodes)
                                        {
                                            XmlElement presentationLinkChildElement = (XmlElement)(locsPresentationRoleChild);
                                            // The non-short-circuit & evaluates both sides, which
                                            // gives the same result as && here because both sides
                                            // are plain reads.
                                            if (presentationLinkChildElement.LocalName == "loc" & canNestTags)
                                            {
                                                if (presentationLinkChildElement.Attributes["xlink:href"] != null)
                                                {
                                                    parentTag = presentationLinkChildElement.Attributes["xlink:href"].Value;
                                                }
                                                // Strips the document path and then the namespace
                                                // prefix; for example "x.xsd#pfx_ProfitAbstract"
                                                // becomes "ProfitAbstract".
                                                if (parentTag.Contains("#"))
                                                {
                                                    parentTag = parentTag.Substring(parentTag.IndexOf("#") + 1);
                                                }
                                                if (parentTag.Contains("_"))
                                                {
                                                    parentTag = parentTag.Substring(parentTag.IndexOf("_") + 1);
                                                }
                                                // Locators that don't end in Explanatory or Abstract
                                                // clear parentTag, so arcs that come before a root
                                                // is found are ignored.
                                                if (parentTag.EndsWith("Explanatory") || parentTag.EndsWith("Abstract"))
                                                {
                                                    canNestTags = false;
                                                    // The root is given indentation 0 and row order 0;
                                                    // AddContextToQuery relies on indentation 0 to
                                                    // recognise a root.
                                                    linkbaseClassDictionary[roleRef].Tag = parentTag;
                                                    linkbaseClassDictionary[roleRef].Indentation = 0;
                                                    linkbaseClassDictionary[roleRef].RowOrder = 0;
                                                }
                                                else
                                                    parentTag = string.Empty;
                                            }
                                            // Arcs are processed only after a root exists, and
                                            // each is nested at once, so a child arc must come
                                            // after the arc that adds its parent in document order
                                            // or NestInTag finds no parent.
                                            if (!(string.IsNullOrEmpty(parentTag) || presentationLinkChildElement.LocalName != "presentationArc"))
                                            {
                                                string fromTag = string.Empty;
                                                string toTag = string.Empty;
                                                if (presentationLinkChildElement.Attributes["xlink:from"] != null)
                                                {
                                                    fromTag = presentationLinkChildElement.Attributes["xlink:from"].Value;
                                                }
                                                if (presentationLinkChildElement.Attributes["xlink:to"] != null)
                                                {
                                                    toTag = presentationLinkChildElement.Attributes["xlink:to"].Value;
                                                }
                                                if (!(string.IsNullOrEmpty(fromTag) || string.IsNullOrEmpty(toTag)))
                                                {
                                                    int rowOrder = 0;
                                                    if (presentationLinkChildElement.Attributes["order"] != null)
                                                    {
                                                        // Removes every ".0" before parsing, so "3.0" gives
                                                        // 3, while a value that still fails to parse, such
                                                        // as "2.5", leaves rowOrder at 0.
                                                        Int32.TryParse(presentationLinkChildElement.Attributes["order"].Value.Replace(".0", string.Empty), out rowOrder);
                                                    }
                                                    // The arc's from and to labels are matched against
                                                    // stripped tag names, so the tree only grows where
                                                    // locator labels equal those names.
                                                    NestInTag(linkbaseClassDictionary[roleRef], fromTag, toTag, rowOrder);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }
        #endregion Linkbase

        #region NestInTag
        /// <summary>
        /// Adds childTag under the first node, depth first, whose Tag equals parentTag, with
        /// indentation one more than its parent. When no node matches, nothing is added, and once a
        /// node matches its own children are not searched.
        /// </summary>
        internal static void NestInTag(XBRLTagLinkbaseClass xbrlTagLinkbaseClass, string parentTag, string childTag, int rowOrder)
        {
            // Any exception while adding the child is swallowed, and that one arc is dropped.
            try
            {
                if (xbrlTagLinkbaseClass.Tag == parentTag)
                {
                    XBRLTagLinkbaseClass nestedXBRLTagLinkbaseClass = new XBRLTagLinkbaseClass();
                    nestedXBRLTagLinkbaseClass.Tag = childTag;
                    nestedXBRLTagLinkbaseClass.RowOrder = rowOrder;
                    nestedXBRLTagLinkbaseClass.Indentation = xbrlTagLinkbaseClass.Indentation + 1;
                    xbrlTagLinkbaseClass.Children.Add(childTag, nestedXBRLTagLinkbaseClass);
                }
                else
                {
                    // Recurses into every child; the same parent tag found in several separate
                    // branches gets the child in each of them.
                    foreach (KeyValuePair<string, XBRLTagLinkbaseClass> subLinkbaseClass in xbrlTagLinkbaseClass.Children)
                    {
                        NestInTag(subLinkbaseClass.Value, parentTag, childTag, rowOrder);
                    }
                }
            }
            catch (Exception)
            { }
        }
        #endregion NestInTag

        #region ExtractXRBTagClass
        /// <summary>
        /// Builds one tag record from a schema element's attributes and adds it under its id.
        /// Elements without an id are skipped, and an id already present keeps its first record.
        /// </summary>
        internal static void ExtractXRBTagClass(Dictionary<string, XBRLTagClass> tagsDictionary, XmlElement childElement)
        {
            XBRLTagClass xbrlTagClass = new XBRLTagClass();
            foreach (XmlAttribute childAttribute in childElement.Attributes)
            {
                switch (childAttribute.LocalName)
                {
                    case "id":
                        xbrlTagClass.Tag = childAttribute.Value;
                        break;
                    case "name":
                        // The name attribute supplies a spaced default label, which label linkbase
                        // text later replaces in UpdateTaxonomy.
                        xbrlTagClass.Label = childAttribute.Value.ToSpaceCase();
                        break;
                    case "type":
                        xbrlTagClass.Type = childAttribute.Value;
                        break;
                    case "abstract":
                        // Boolean.Parse accepts only "true" or "false" in any letter case; any
                        // other value throws, and this method does not catch it.
                        xbrlTagClass.Abstract = Boolean.Parse(childAttribute.Value);
                        break;
                    case "periodType":
                        xbrlTagClass.PeriodType = childAttribute.Value;
                        break;
                }
            }
            if (!(string.IsNullOrEmpty(xbrlTagClass.Tag) || tagsDictionary.ContainsKey(xbrlTagClass.Tag)))
            {
                tagsDictionary.Add(xbrlTagClass.Tag, xbrlTagClass);
            }
        }
        #endregion ExtractXRBTagClass

        #region UpdateTaxonomy
        /// <summary>
        /// Rebuilds both tag tables from the taxonomy under taxonomyURI for the chosen disclosure
        /// type, stamps the update date and reloads the tag collections. The order matters: tags
        /// must exist before labels and mandatory flags are applied, rows must be inserted before
        /// the UPDATE statements, and row orders must be encoded before the context rows are
        /// written.
        /// </summary>
        public static void UpdateTaxonomy(ConnectionInformation connectionInformation, EnumsClass.XBRL_DISCLOSURE_TYPES disclosureType, string taxonomyURI)
        {
            try
            {
                // The four dictionaries are shared by every LoadTaxonomy call below, so later
                // files add to what earlier files collected.
                Dictionary<string, XBRLTagClass> tagsDictionary = new Dictionary<string, XBRLTagClass>();
                Dictionary<string, string> labelsDictionary = new Dictionary<string, string>();
                Dictionary<string, string> mandatoryDictionary = new Dictionary<string, string>();
                Dictionary<string, XBRLTagLinkbaseClass> linkbaseClassDictionary = new Dictionary<string, XBRLTagLinkbaseClass>();

                // The three base schemas are always loaded with false; the disclosure-specific
                // pair below is loaded with true.
                LoadTaxonomy(tagsDictionary, linkbaseClassDictionary, labelsDictionary, mandatoryDictionary, taxonomyURI + "/def/ca/enumerations/cipc_ca-enum_2016-08-31.xsd", false);
                LoadTaxonomy(tagsDictionary, linkbaseClassDictionary, labelsDictionary, mandatoryDictionary, taxonomyURI + "/def/ca/cipc_ca-cor_2016-08-31.xsd", false);
                LoadTaxonomy(tagsDictionary, linkbaseClassDictionary, labelsDictionary, mandatoryDictionary, taxonomyURI + "/rep/cipc/full_cipc_entry_point_ca_fas-2016-08-31.xsd", false);
                string disclosurePrefix = string.Empty;

                // Any other disclosure type loads only the base schemas and leaves
                // disclosurePrefix empty, so later lookups with it use the bare tag name.
                switch (disclosureType)
                {
                    case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_FULL:
                        disclosurePrefix = "ifrs-full_";
                        LoadTaxonomy(tagsDictionary, linkbaseClassDictionary, labelsDictionary, mandatoryDictionary, taxonomyURI + "/def/ifrs/full_ifrs/full_ifrs-cor_2016-03-31.xsd", true);
                        LoadTaxonomy(tagsDictionary, linkbaseClassDictionary, labelsDictionary, mandatoryDictionary, taxonomyURI + "/rep/cipc/full_cipc_entry_point_full_ifrs_2016-08-31.xsd", true);
                        break;
                    case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_SMES:
                        disclosurePrefix = "ifrs-smes_";
                        LoadTaxonomy(tagsDictionary, linkbaseClassDictionary, labelsDictionary, mandatoryDictionary, taxonomyURI + "/def/ifrs/ifrs_for_smes/ifrs_for_smes-cor_2016-03-31.xsd", true);
                        LoadTaxonomy(tagsDictionary, linkbaseClassDictionary, labelsDictionary, mandatoryDictionary, taxonomyURI + "/rep/cipc/full_cipc_entry_point_ifrs_for_smes_2016-08-31.xsd", true);
                        break;
                }
                // Label linkbase text replaces the spaced default label on each tag whose id
                // matches a label key.
                foreach (KeyValuePair<string, string> labelsKeyValue in labelsDictionary)
                {
                    if (tagsDictionary.TryGetValue(labelsKeyValue.Key, out XBRLTagClass tag))
                    {
                        tag.Label = labelsKeyValue.Value;
                    }
                }
                foreach (KeyValuePair<string, XBRLTagClass> xbrlTagClass in tagsDictionary)
                {
                    // Mandatory keys use the prefix:name form, so every underscore in the id
                    // becomes a colon; for example "pfx_Name" is looked up as "pfx:Name".
                    string mandatoryKey = xbrlTagClass.Key.Replace("_", ":");
                    if (mandatoryDictionary.ContainsKey(mandatoryKey))
                    {
                        xbrlTagClass.Value.Compulsory = true;
                        xbrlTagClass.Value.OmissionType = mandatoryDictionary[mandatoryKey];
                    }
                }

                // Nothing here wraps these statements in one transaction, so a failure after this
                // DELETE leaves the table empty or partly filled before the exception is rethrown.
                BaseWorker.ExecuteCommand(connectionInformation, "DELETE FROM XBRLTags");
                StringBuilder sqlQuery = new StringBuilder();
                // sqlCounter numbers the rows in the current INSERT, so each statement holds at
                // most 100 rows; for example 250 tags give statements of 100, 100 and 50 rows.
                int sqlCounter = 0;
                string queryStart = "INSERT INTO XBRLTags (Prefix, Tag, Label, Type, PeriodType, Abstract, Compulsory, OmissionType, Context, IndentLevel, RowOrder) VALUES ";
                foreach (KeyValuePair<string, XBRLTagClass> xbrlTag in tagsDictionary)
                {
                    // Every key must contain an underscore, since the prefix is the text before
                    // the first one; "pfx_Name" gives prefix "pfx" and tag "Name".
                    string tagPrefix = xbrlTag.Key.Substring(0, xbrlTag.Key.IndexOf("_"));
                    string tagID = xbrlTag.Key.Substring(tagPrefix.Length + 1);
                    // Drops a namespace prefix from the type, so "xbrli:monetaryItemType" becomes
                    // "monetaryItemType"; a type without a colon is kept whole.
                    string tagType = xbrlTag.Value.Type.Substring(xbrlTag.Value.Type.IndexOf(":") + 1);
                    if (sqlCounter == 0)
                        sqlQuery.Append(queryStart);
                    else
                        sqlQuery.Append(",");

                    // Context, IndentLevel and RowOrder are written as blanks here because
                    // positions are stored per role in XBRLTagContexts.
                    sqlQuery.Append("('" + SqlText(tagPrefix) + "', '" + SqlText(tagID) + "', '" + xbrlTag.Value.Label.Replace("'", "`") + "', '" + SqlText(tagType) + "', '" + SqlText(xbrlTag.Value.PeriodType) + "', " + (xbrlTag.Value.Abstract ? 1 : 0) + ", " + (xbrlTag.Value.Compulsory ? 1 : 0) + ", '" + SqlText(xbrlTag.Value.OmissionType) + "', '', 0, 0)");
                    sqlCounter++;
                    // Closing the statement with a semicolon and resetting the counter makes the
                    // next row start a fresh INSERT.
                    if (sqlCounter >= 100)
                    {
                        sqlQuery.AppendLine(";");
                        sqlCounter = 0;
                    }
                }
                // Closes the last, partly filled statement; when the count is exactly a multiple
                // of 100 it was already closed in the loop.
                if (sqlCounter > 0)
                {
                    sqlQuery.AppendLine(";");
                }
                // All batched INSERT statements go to the database in one command.
                BaseWorker.ExecuteCommand(connectionInformation, sqlQuery.ToString());
                //fix for missing audited tags in taxonomy 31_08_2016
                BaseWorker.ExecuteCommand(connectionInformation, "UPDATE XBRLTags SET Compulsory = 1 WHERE Tag = 'AnnualFinancialStatementsAudited';");
                // These updates only affect rows inserted above, so they must run after that
                // command.
                BaseWorker.ExecuteCommand(connectionInformation, "UPDATE XBRLTags SET Compulsory = 1 WHERE Tag = 'AnnualFinancialStatementsIndependentlyCompiledAndReportedOn';");
                BaseWorker.ExecuteCommand(connectionInformation, "UPDATE XBRLTags SET Compulsory = 1 WHERE Tag = 'AnnualFinancialStatementsInternallyCompiled';");

                // Context rows are cleared here and rebuilt for each role below.
                BaseWorker.ExecuteCommand(connectionInformation, "DELETE FROM XBRLTagContexts");
                foreach (KeyValuePair<string, XBRLTagLinkbaseClass> lbClass in linkbaseClassDictionary)
                {
                    foreach (KeyValuePair<string, XBRLTagLinkbaseClass> child1 in lbClass.Value.Children)
                    {
                        // Row orders become a positional number with one decimal place per depth,
                        // from 10^9 at depth 1 down to 1 at depth 10. For example, orders 1, 2 and
                        // 3 at depths 1 to 3 give 1,000,000,000 + 200,000,000 + 30,000,000 =
                        // 1,230,000,000, so sorting numerically follows the tree.
                        child1.Value.RowOrder *= 1000000000;
                        foreach (KeyValuePair<string, XBRLTagLinkbaseClass> child2 in child1.Value.Children)
                        {
                            // Each level adds its own order, scaled down by ten, to its parent's
                            // already encoded value; an order of 10 or more spills into the
                            // parent's digit.
                            child2.Value.RowOrder = child1.Value.RowOrder + child2.Value.RowOrder * 100000000;
                            foreach (KeyValuePair<string, XBRLTagLinkbaseClass> child3 in child2.Value.Children)
                            {
                                child3.Value.RowOrder = child2.Value.RowOrder + child3.Value.RowOrder * 10000000;
                                foreach (KeyValuePair<string, XBRLTagLinkbaseClass> child4 in child3.Value.Children)
                                {
                                    child4.Value.RowOrder = child3.Value.RowOrder + child4.Value.RowOrder * 1000000;
                                    foreach (KeyValuePair<string, XBRLTagLinkbaseClass> child5 in child4.Value.Children)
                                    {
                                        child5.Value.RowOrder = child4.Value.RowOrder + child5.Value.RowOrder * 100000;
                                        foreach (KeyValuePair<string, XBRLTagLinkbaseClass> child6 in child5.Value.Children)
                                        {
                                            child6.Value.RowOrder = child5.Value.RowOrder + child6.Value.RowOrder * 10000;
                                            foreach (KeyValuePair<string, XBRLTagLinkbaseClass> child7 in child6.Value.Children)
                                            {
                                                child7.Value.RowOrder = child6.Value.RowOrder + child7.Value.RowOrder * 1000;
                                                foreach (KeyValuePair<string, XBRLTagLinkbaseClass> child8 in child7.Value.Children)
                                                {
                                                    child8.Value.RowOrder = child7.Value.RowOrder + child8.Value.RowOrder * 100;
                                                    foreach (KeyValuePair<string, XBRLTagLinkbaseClass> child9 in child8.Value.Children)
                                                    {
                                                        child9.Value.RowOrder = child8.Value.RowOrder + child9.Value.RowOrder * 10;
                                                        foreach (KeyValuePair<string, XBRLTagLinkbaseClass> child10 in child9.Value.Children)
                                                        {
                                                            // Depth 10 adds its raw order; nodes deeper than
                                                            // that keep the order parsed from the linkbase, and
                                                            // each root keeps 0.
                                                            child10.Value.RowOrder = child9.Value.RowOrder + child10.Value.RowOrder;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The same column list is used for every role, with Context holding the spaced
                // role name.
                queryStart = "INSERT INTO XBRLTagContexts (Prefix, Tag, Context, RowOrder, Indentation) VALUES ";
                foreach (KeyValuePair<string, XBRLTagLinkbaseClass> lbClass in linkbaseClassDictionary)
                {
                    // The counter is reset for each role, so every role is sent as its own INSERT
                    // statement.
                    int counter = 0;
                    StringBuilder sqlTagsQuery = new StringBuilder();
                    // AddContextToQuery appends the rows for the whole tree of this role to
                    // sqlTagsQuery through the shared counter.
                    AddContextToQuery(tagsDictionary, lbClass.Value, disclosurePrefix, queryStart, lbClass.Key, sqlTagsQuery, ref counter);
                    sqlTagsQuery.AppendLine(";");
                    BaseWorker.ExecuteCommand(connectionInformation, sqlTagsQuery.ToString());
                }

                // Records today's date as the taxonomy update time once both tables are rebuilt.
                CompanySettingsWorker.UpdateCompanySetting(connectionInformation, "XBRLTaxonomyUpdated", DateTime.Today);
                // Reloads the tag and tag-context collections from the rebuilt tables.
                DXD.COLLECTIONS.XBRLTagCollection.ReadItems(connectionInformation);
                DXD.COLLECTIONS.XBRLTagContextCollection.ReadItems(connectionInformation);
            }
            catch (Exception exception)
            {
                // Logs the failure and passes it on to the caller.
                exception.Log();
                throw (exception);
            }
        }
        #endregion UpdateTaxonomy

        #region AddContextToQuery
        /// <summary>
        /// Appends one VALUES row per tree node whose tag is found in tagsDictionary, walking the
        /// tree depth first. The counter is passed by reference so that only the first row in the
        /// whole walk writes queryStart and every later row adds a comma.
        /// </summary>
        internal static void AddContextToQuery(Dictionary<string, XBRLTagClass> tagsDictionary, XBRLTagLinkbaseClass xbrlTagLinkbaseClass, string disclosurePrefix, string queryStart, string context, StringBuilder query, ref int counter)
        {
            // Only a root has indentation 0, so the root row is written once at the top call and
            // never again during recursion.
            if (xbrlTagLinkbaseClass.Indentation == 0)
            {
                XBRLTagClass xbrlTag = null;
                // The root is looked up under the cipc-ca prefix first and then under the
                // disclosure prefix; the enum prefix is not tried for roots.
                string xbrlTags = @"cipc-ca_" + xbrlTagLinkbaseClass.Tag;
                tagsDictionary.TryGetValue(xbrlTags, out xbrlTag);
                if (xbrlTag == null)
                {
                    xbrlTags = disclosurePrefix + xbrlTagLinkbaseClass.Tag;
                    tagsDictionary.TryGetValue(xbrlTags, out xbrlTag);
                }
                // A root missing from tagsDictionary writes no row, but its children are still
                // processed below.
                if (xbrlTag != null)
                {
                    string prefix = xbrlTags.Substring(0, xbrlTags.IndexOf("_"));
                    string tagName = xbrlTags.Substring(prefix.Length + 1);
                    if (counter == 0)
                        query.Append(queryStart);
                    else
                        query.Append(",");
                    // Removes slashes and corrects three fixed spellings before spacing the role
                    // name; for example "Curent" becomes "Current".
                    string contextWithSpaces = context.Replace("/", "").Replace("Finacial", "Financial").Replace("Curent", "Current").Replace("Secretarys", "Secretary`s").ToSpaceCase();
                    query.Append("('" + SqlText(prefix) + "', '" + SqlText(tagName) + "', '" + SqlText(contextWithSpaces) + "', " + xbrlTagLinkbaseClass.RowOrder + ", " + xbrlTagLinkbaseClass.Indentation + ")");
                    counter++;
                }
            }
            // Children are looked up in order: cipc-ca, then cipc-ca-enum, then the disclosure
            // prefix, and the first hit decides the stored prefix.
            foreach (KeyValuePair<string, XBRLTagLinkbaseClass> linkbaseChild in xbrlTagLinkbaseClass.Children)
            {
                XBRLTagClass xbrlTag = null;
                string xbrlTags = @"cipc-ca_" + linkbaseChild.Key;
                tagsDictionary.TryGetValue(xbrlTags, out xbrlTag);
                if (xbrlTag == null)
                {
                    xbrlTags = @"cipc-ca-enum_" + linkbaseChild.Key;
                    tagsDictionary.TryGetValue(xbrlTags, out xbrlTag);
                    if (xbrlTag == null)
                    {
                        xbrlTags = disclosurePrefix + linkbaseChild.Key;
                        tagsDictionary.TryGetValue(xbrlTags, out xbrlTag);
                    }
                }
                if (xbrlTag != null)
                {
                    // Splits the matched key at its first underscore, so "cipc-ca-enum_Name" is
                    // stored as prefix "cipc-ca-enum" and tag "Name".
                    string prefix = xbrlTags.Substring(0, xbrlTags.IndexOf("_"));
                    string tagName = xbrlTags.Substring(prefix.Length + 1);
                    if (counter == 0)
                        query.Append(queryStart);
                    else
                        query.Append(",");
                    string contextWithSpaces = context.Replace("/", "").Replace("Finacial", "Financial").Replace("Curent", "Current").Replace("Secretarys", "Secretary`s").ToSpaceCase();
                    // Each row carries the child's encoded RowOrder and its tree depth as
                    // indentation.
                    query.Append("('" + SqlText(prefix) + "', '" + SqlText(tagName) + "', '" + SqlText(contextWithSpaces) + "', " + linkbaseChild.Value.RowOrder + ", " + linkbaseChild.Value.Indentation + ")");
                    counter++;
                }
                // Recurses whether or not the child was found, so descendants of an unknown tag
                // are still written.
                AddContextToQuery(tagsDictionary, linkbaseChild.Value, disclosurePrefix, queryStart, context, query, ref counter);
            }
        }
        #endregion AddContextToQuery

        #region SqlText
        /// <summary>
        /// Replaces single quotes with backticks so a value can sit inside a quoted SQL literal;
        /// "O'Neil" becomes "O`Neil". Null stays null, which becomes empty text when concatenated.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "`");
        }
        #endregion SqlText

        #region AddStyleAttributes
        /// <summary>
        /// Left-aligned text in the default black.
        /// </summary>
        private static void AddStyleAttributes(HtmlTextWriter htmlWriter, bool bold, double fontSize)
        {
            // Delegates with left alignment and black, so neither text-align nor color is written.
            AddStyleAttributes(htmlWriter, bold, fontSize, GrapeCity.ActiveReports.Document.Section.TextAlignment.Left, Color.Black);
        }

        /// <summary>
        /// Queues font and alignment styles on the writer; HtmlTextWriter applies queued style
        /// attributes to the next tag it begins, so this must be called before the styled element
        /// is started.
        /// </summary>
        private static void AddStyleAttributes(HtmlTextWriter htmlWriter, bool bold, double fontSize, GrapeCity.ActiveReports.Document.Section.TextAlignment textAlign, Color foreColor)
        {
            // Font size is scaled by 1.4 and written in pixels; for example 10 gives 14px and 9
            // gives 12.6px.
            double fonSize = fontSize * 1.4d;
            if (bold)
            {
                fonSize *= 1.0d;
                htmlWriter.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold");
            }
            htmlWriter.AddStyleAttribute(HtmlTextWriterStyle.FontSize, (fonSize).ToString().ToString() + "px");
            // Left alignment writes no text-align and relies on the default.
            switch (textAlign)
            {
                case GrapeCity.ActiveReports.Document.Section.TextAlignment.Center:
                    htmlWriter.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "center");
                    break;
                case GrapeCity.ActiveReports.Document.Section.TextAlignment.Justify:
                    htmlWriter.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "justify");
                    break;
                case GrapeCity.ActiveReports.Document.Section.TextAlignment.Right:
                    htmlWriter.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "right");
                    break;
            }

            // Black writes no color so the inherited colour applies; any other colour is written
            // as hex.
            if (foreColor != Color.Black)
                htmlWriter.AddStyleAttribute(HtmlTextWriterStyle.Color, CommonTools.ColourToHex(foreColor));
        }
        #endregion AddStyleAttributes

        #region AddElementWithLabel
        /// <summary>
        /// Renders a bold label block followed by a value block for one tag, but only when the
        /// writer's dictionary knows the tag as "prefix:tag". Otherwise it writes nothing at all.
        /// </summary>
        public static void AddElementWithLabel(XBRLWriterClass xbrlWriter, CompanySettingsClass companySettings, HtmlTextWriter htmlWriter, XBRLTagItem xbrlTagItem, string label, string value, bool consolidation, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember, XBRLMappingClass mappingClass, bool nullValue = false, string footNote = null)
        {
            if (xbrlWriter.TagsDictionary.ContainsKey(xbrlTagItem.Prefix + ":" + xbrlTagItem.Tag))
            {
                // Class and padding are queued before the div begins so they land on the label
                // div.
                htmlWriter.AddAttribute(HtmlTextWriterAttribute.Class, "page-content portrait");
                htmlWriter.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "40px");
                htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "label");
                // Bold size 10 becomes 14px, queued for whatever tag AddElementOfType begins next.
                AddStyleAttributes(htmlWriter, true, 10, GrapeCity.ActiveReports.Document.Section.TextAlignment.Left, Color.Black);
                // The label is written with no consolidation member, tag item or mapping, and is
                // never treated as a null value.
                AddElementOfType(xbrlWriter, companySettings, htmlWriter, consolidation, EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.NONE, label, false, false, "", null, null);
                htmlWriter.RenderEndTagWithLineFeed("label");

                htmlWriter.AddAttribute(HtmlTextWriterAttribute.Class, "page-content portrait");
                htmlWriter.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "40px");
                htmlWriter.AddStyleAttribute(HtmlTextWriterStyle.PaddingRight, "40px");
                // The value div gets padding on both sides, unlike the label div.
                htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "val");
                AddStyleAttributes(htmlWriter, false, 9, GrapeCity.ActiveReports.Document.Section.TextAlignment.Left, Color.Black);
                // Only the value carries the consolidation member, tag item, mapping, null flag
                // and footnote.
                AddElementOfType(xbrlWriter, companySettings, htmlWriter, consolidation, consolidationMember, value, false, nullValue, footNote, xbrlTagItem, mappingClass);
                htmlWriter.RenderEndTagWithLineFeed("val");
                // Ends each label and value pair with an empty row, called with false and 16.
                RenderEmptyRow(htmlWriter, false, 16);
            }
        }
        #endregion AddElementWithLabel
        #endregion Methods
    }
}
