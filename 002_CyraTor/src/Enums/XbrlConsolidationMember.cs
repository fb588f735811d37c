/*
 * XBRL consolidation member: consolidated, the default at 0, or separate.
 */
namespace CyraTor.Enums
{
    public enum XbrlConsolidationMember
    {
        ConsolidatedMember = 0,
        SeparateMember = 1
    }
}
