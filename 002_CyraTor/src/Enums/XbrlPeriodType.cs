/*
 * XBRL period kind: None at 0, Duration, or Instant.
 */
namespace CyraTor.Enums
{
    public enum XbrlPeriodType
    {
        None = 0,
        Duration = 1,
        Instant = 2,
    }
}
