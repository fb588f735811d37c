/*
 * Cash flow sections plus ManualEntry, whose Description holds spaced display text.
 */
using System.ComponentModel;

namespace CyraTor.Enums.AfsPlus
{
    public enum CashFlowAllocation
    {
        Operating = 0,
        Investing = 1,
        Financing = 2,

        [Description("Manual entry")]
        ManualEntry = 3
    }
}
