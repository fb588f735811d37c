/*
 * Wording for the result line: profit/loss or surplus/deficit, as the Description text gives it.
 */
using System.ComponentModel;

namespace CyraTor.Enums.AfsPlus
{
    public enum ProfitAndLossPresentation
    {
        [Description("Profit/loss")]
        ProfitLoss = 0,

        [Description("Surplus/deficit")]
        SurplusDeficit = 1
    }
}
