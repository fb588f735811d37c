/*
 * Where the currency symbol goes: page headers or table headers, with spaced Description text.
 */
using System.ComponentModel;

namespace CyraTor.Enums.AfsPlus
{
    public enum CurrencySymbolLocation
    {
        [Description("In Page Headers")]
        InPageHeaders = 0,

        [Description("In Table Headers")]
        InTableHeaders = 1
    }
}
