/*
 * Cash flow section for government grants: Operating, or investing and financing together.
 */
using System.ComponentModel;

namespace CyraTor.Enums.AfsPlus
{
    public enum GovernmentGrantCashFlowAllocation
    {
        Operating = 0,

        [Description("Investing / financing")]
        InvestingFinancing = 1
    }
}
