/*
 * Formats the page span of a page-number record as localized text. The span comes either from the
 * stored start and end pages, or from the start page plus the combined page count, shifted back by
 * any prepended pages.
 */
using TalraLor.Classes.Helpers;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// 
    /// </summary>
    internal static class PageNumberClassExtensions
    {
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static string PagesDescription(this PageNumberClass pageNumberClass, Enums.LOCALIZATIONS localization)
        {
            // A start of 0 or less gives an empty string. Equal start and end give one number, so
            // 5 and 5 give "5"; otherwise the result is "5 - 7". Each number passes through
            // LocalizationHelper.
            return pageNumberClass.StartPageNumber > 0
                ? pageNumberClass.StartPageNumber == pageNumberClass.EndPageNumber
                    ? LocalizationHelper.LocalizedNumber(localization, pageNumberClass.StartPageNumber.ToString())
                    : $"{LocalizationHelper.LocalizedNumber(localization, pageNumberClass.StartPageNumber.ToString())} - {LocalizationHelper.LocalizedNumber(localization, pageNumberClass.EndPageNumber.ToString())}"
                : string.Empty;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static int EndPageNumberCalculated(this PageNumberClass pageNumberClass)
        {
            // Last page of a span of PageCountCombined pages: a start of 3 with 4 pages gives 6.
            return pageNumberClass.StartPageNumber + pageNumberClass.PageCountCombined - 1;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static string PagesDescriptionCalculated(this PageNumberClass pageNumberClass, Enums.LOCALIZATIONS localization)
        {
            if (pageNumberClass.StartPageNumber > 0)
            {
                // Both ends are shifted back by PagesPrepended. Start 3, combined count 4 and 2
                // prepended pages give 1 and 4, shown as "1 - 4". The positive-start check above
                // uses the unshifted start.
                int start = pageNumberClass.StartPageNumber - pageNumberClass.PagesPrepended;
                int end = pageNumberClass.EndPageNumberCalculated() - pageNumberClass.PagesPrepended;

                return start == end
                    ? LocalizationHelper.LocalizedNumber(localization, start.ToString())
                    : $"{LocalizationHelper.LocalizedNumber(localization, start.ToString())} - {LocalizationHelper.LocalizedNumber(localization, end.ToString())}";
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
