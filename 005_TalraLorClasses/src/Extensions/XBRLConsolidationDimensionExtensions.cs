/*
 * Converts a consolidation dimension to the text name of its XBRL member.
 */
using TalraLor.Classes.Preview;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// 
    /// </summary>
    internal static class XBRLConsolidationDimensionExtensions
    {
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static string Friendly(this Enums.XBRL_CONSOLIDATION_DIMENSIONS consolidationDimension)
        {
            // Only SEPARATE_MEMBER gives "SeparateMember"; every other value, NONE included, gives
            // "ConsolidatedMember".
            switch (consolidationDimension)
            {
                case Enums.XBRL_CONSOLIDATION_DIMENSIONS.CONSOLIDATED_MEMBER:
                    return "ConsolidatedMember";
                case Enums.XBRL_CONSOLIDATION_DIMENSIONS.SEPARATE_MEMBER:
                    return "SeparateMember";
                default:
                    return "ConsolidatedMember";
            }
        }
    }
}
