/*
 * Builds the inline XBRL resources block of an HTML document and returns its markup with XBRL
 * names restored to mixed case. CreateDefaultResources adds a body holding an ix:resources node
 * with four units: the currency, a pure unit, shares, and earnings per share. CaseCorrectedHTML
 * takes the document's serialized markup and swaps lower-case spellings of a fixed set of XBRL
 * element and attribute names back to their mixed-case forms.
 */
using HtmlAgilityPack;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// 
    /// </summary>
    public static class HtmlDocumentExtensions
    {
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static void CreateDefaultResources(this HtmlDocument htmlDocument, string currencySymbol)
        {
            // Turns on id tracking so that nodes created here with an id can later be looked up by
            // that id.
            htmlDocument.OptionUseIdAttribute = true;

            var resourcesNode = htmlDocument.DocumentNode
                .CreateChildNode("body")
                .CreateChildNode("ix:resources");

            // The currency unit's id is the symbol itself and its measure carries the ISO 4217
            // prefix, so "ZAR" gives id "ZAR" and measure "iso4217:ZAR".
            resourcesNode.CreateChildNode("xbrli:unit", id: currencySymbol)
                .CreateChildNode("xbrli:measure", value: "iso4217:" + currencySymbol);

            resourcesNode.CreateChildNode("xbrli:unit", id: "PURE")
                .CreateChildNode("xbrli:measure", value: "xbrli:pure");

            resourcesNode.CreateChildNode("xbrli:unit", id: "SHARES")
                .CreateChildNode("xbrli:measure", value: "xbrli:shares");

            // The EPS unit is a divide of currency over shares. The numerator and denominator are
            // both created under the divide node, not under the unit node.
            var epsNode = resourcesNode.CreateChildNode("xbrli:unit", id: "EPS")
                .CreateChildNode("xbrli:divide");

            epsNode.CreateChildNode("xbrli:unitNumerator")
                .CreateChildNode("xbrli:measure", value: "iso4217:" + currencySymbol);
            epsNode.CreateChildNode("xbrli:unitDenominator")
                .CreateChildNode("xbrli:measure", value: "xbrli:shares");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static string CaseCorrectedHTML(this HtmlDocument htmlDocument)
        {
            // Each Replace finds the all-lower-case spelling and writes the mixed-case name back,
            // so "contextref" becomes "contextRef". The replacements run in order over the whole
            // markup, text content included.
            return htmlDocument.DocumentNode.InnerHtml
                .Replace("link:schemaRef".ToLower(), "link:schemaRef")
                .Replace("xbrli:startDate".ToLower(), "xbrli:startDate")
                .Replace("xbrli:endDate".ToLower(), "xbrli:endDate")
                .Replace("xbrli:unitDenominator".ToLower(), "xbrli:unitDenominator")
                .Replace("xbrli:unitNumerator".ToLower(), "xbrli:unitNumerator")
                .Replace("contextRef".ToLower(), "contextRef")
                .Replace("continuationFrom".ToLower(), "continuationFrom")
                .Replace("footnoteRole".ToLower(), "footnoteRole")
                .Replace("fromRefs".ToLower(), "fromRefs")
                .Replace("linkRole".ToLower(), "linkRole")
                .Replace("toRefs".ToLower(), "toRefs")
                .Replace("tupleID".ToLower(), "tupleID")
                .Replace("tupleRef".ToLower(), "tupleRef")
                .Replace("unitRef".ToLower(), "unitRef")
                .Replace("ix:nonFraction".ToLower(), "ix:nonFraction")
                .Replace("ix:nonNumeric".ToLower(), "ix:nonNumeric");
        }
    }
}
