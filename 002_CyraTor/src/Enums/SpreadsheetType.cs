/*
 * Spreadsheet kinds, with None at 0 and four real kinds numbered 1 to 4.
 */
namespace CyraTor.Enums
{
    public enum SpreadsheetType
    {
        None = 0,
        AuditPrograms = 1,
        Documents = 2,
        Financials = 3,
        LeadSchedules = 4
    }
}
