/*
 * Severity of an XBRL omission: None, Warning or Error, from 0 to 2.
 */
namespace CyraTor.Enums
{
    public enum XbrlOmissionType
    {
        None = 0,
        Warning = 1,
        Error = 2
    }
}
