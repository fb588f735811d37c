/*
 * XBRL engagement kinds 1 to 3; Other shows as "Other / None".
 */
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum XbrlEngagementType
    {
        Audit = 1,
        Review = 2,

        [Description("Other / None")]
        Other = 3
    }
}
