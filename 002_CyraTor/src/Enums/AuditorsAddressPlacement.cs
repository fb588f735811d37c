/*
 * Description attributes give readable labels for the three placements; AddressRightAlignLeft is
 * 0, so it is the enum's default value.
 */
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum AuditorsAddressPlacement
    {
        [Description("Address Right Align Left")]
        AddressRightAlignLeft = 0,
        [Description("Address Right Align Right")]
        AddressRightAlignRight = 1,
        [Description("Address Below Align Left")]
        AddressBelowAlignLeft = 2
    }
}
