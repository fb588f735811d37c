/*
 * Where reserves are listed in detail: SoCe, shown as "SoCE", or Note.
 */
using System.ComponentModel;

namespace CyraTor.Enums.AfsPlus
{
    public enum DetailedListingOfReserves
    {
        [Description("SoCE")]
        SoCe = 0,

        Note = 1
    }
}
