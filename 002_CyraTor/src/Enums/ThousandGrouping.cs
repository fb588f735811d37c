/*
 * Thousands separator choice: Comma, the default at 0, or Space.
 */
namespace CyraTor.Enums
{
    public enum ThousandGrouping
    {
        Comma = 0,
        Space = 1,
    }
}
