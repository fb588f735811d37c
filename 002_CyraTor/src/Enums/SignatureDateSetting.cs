/*
 * Signature date shown as a Date, the default at 0, or as a BlankLine.
 */
namespace CyraTor.Enums
{
    public enum SignatureDateSetting
    {
        Date = 0, 
        BlankLine = 1,
    }
}
