/*
 * Roll-forward target: the next year, the default at 0, or the next month.
 */
namespace CyraTor.Enums
{
    public enum RollForwardInto
    {
        NextYear = 0,
        NextMonth = 1
    }
}
