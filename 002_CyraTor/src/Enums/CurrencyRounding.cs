/*
 * Rounding choices; from Thousands up each value equals the unit it names, e.g. Millions is
 * 1000000, while Decimals is 1 and None is 0.
 */
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum CurrencyRounding
    {
        None = 0,
        Decimals = 1,
        Thousands = 1000,
        [Description("Hundred Thousands")]
        HundredThousands = 100000,
        Millions = 1000000,
        Billions = 1000000000
    }
}
