/*
 * Gender choices; NotSpecified, at 2, shows as "Not Specified".
 */
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum Gender
    {
        Male = 0,
        Female = 1,
        [Description("Not Specified")]
        NotSpecified = 2
    }
}
