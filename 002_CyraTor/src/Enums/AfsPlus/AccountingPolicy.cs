/*
 * Two accounting policy layouts; the Description gives CombinedwithNotes readable text.
 */
using System.ComponentModel;

namespace CyraTor.Enums.AfsPlus
{
    public enum AccountingPolicy
    {
        Separate = 0,

        [Description("Combined with Notes")]
        CombinedwithNotes = 1
    }
}
