/*
 * Font names with no explicit values, so Arial is 0 through Verdana at 7, and reordering the
 * members renumbers them.
 */
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum Font
    {
        Arial,
        Calibri,
        Courier,
        [Description("Courier New")]
        CourierNew,
        Helvetica,
        Tahoma,
        [Description("Times New Roman")]
        TimesNewRoman,
        Verdana
    }
}
