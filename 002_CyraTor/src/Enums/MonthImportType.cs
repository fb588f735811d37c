/*
 * Import slots: opening balance, interim, twelve actual months and twelve budget months, valued 0
 * to 25.
 */
namespace CyraTor.Enums
{
    public enum MonthImportType
    {
        OpeningBalance = 0,
        Interim = 1,
        /// <summary>
        /// Month n is n + 1 and Month n Budget is n + 13, e.g. Month3 is 4 and Month3Budget is 16.
        /// </summary>
        Month1 = 2,
        Month2 = 3,
        Month3 = 4,
        Month4 = 5,
        Month5 = 6,
        Month6 = 7,
        Month7 = 8,
        Month8 = 9,
        Month9 = 10,
        Month10 = 11,
        Month11 = 12,
        Month12 = 13,
        Month1Budget = 14,
        Month2Budget = 15,
        Month3Budget = 16,
        Month4Budget = 17,
        Month5Budget = 18,
        Month6Budget = 19,
        Month7Budget = 20,
        Month8Budget = 21,
        Month9Budget = 22,
        Month10Budget = 23,
        Month11Budget = 24,
        Month12Budget = 25
    }
}
