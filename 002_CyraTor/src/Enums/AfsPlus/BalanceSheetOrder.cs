/*
 * Order for balance sheet sections; NonCurrent, at 0, is the default value.
 */
using System.ComponentModel;

namespace CyraTor.Enums.AfsPlus
{
    public enum BalanceSheetOrder
    {
        [Description("Non-Current")]
        NonCurrent = 0,

        Current = 1
    }
}
