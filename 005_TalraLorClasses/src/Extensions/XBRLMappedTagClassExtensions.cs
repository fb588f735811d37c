/*
 * Derives lookup keys and classifications from an XBRL mapped tag: dictionary keys built from
 * consolidation member, tag and tax year, the tag's prefix, and its consolidation dimension.
 */
using static TalraLor.Classes.Enums;

namespace TalraLor.Classes.Extensions
{
    internal static class XBRLMappedTagClassExtensions
    {
        internal static string DictionaryKey(this XBRLMappedTagClass xbrlTagClass)
        {
            // The parts are joined with underscores: member "SeparateMember", tag "a:b" and a
            // TaxYear whose string form is "0" give "SeparateMember_a:b_0".
            return xbrlTagClass.ConsolidationMember + "_" + xbrlTagClass.Tag + "_" + xbrlTagClass.TaxYear.ToString();
        }        
        
        internal static string PriorDictionaryKey(this XBRLMappedTagClass xbrlTagClass)
        {
            // Same as DictionaryKey with the year part fixed to "1", so it matches the key for the
            // same member and tag whose TaxYear renders as "1".
            return xbrlTagClass.ConsolidationMember + "_" + xbrlTagClass.Tag + "_1";
        }

        internal static string Prefix(this XBRLMappedTagClass xbrlTagClass)
        {
            // Returns the text before the first colon, such as "a" for "a:b"; a tag with no colon
            // is returned whole.
            if (xbrlTagClass.Tag.Contains(":"))
            {
                return xbrlTagClass.Tag.Substring(0, xbrlTagClass.Tag.IndexOf(":"));
            }
            else
            {
                return xbrlTagClass.Tag;
            }
        }

        internal static XBRL_CONSOLIDATION_DIMENSIONS ConsolidationDimension(this XBRLMappedTagClass xbrlTagClass)
        {
            // This is a case-sensitive exact match: only "SeparateMember" is separate, and every
            // other value counts as consolidated.
            if (!xbrlTagClass.ConsolidationMember.Equals("SeparateMember"))
            {
                return XBRL_CONSOLIDATION_DIMENSIONS.CONSOLIDATED_MEMBER;
            }

            return XBRL_CONSOLIDATION_DIMENSIONS.SEPARATE_MEMBER;
        }
    }
}
