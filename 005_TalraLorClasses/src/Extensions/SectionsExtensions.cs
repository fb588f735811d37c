/*
 * Classifies section kinds as content, header or first-page sections.
 */
namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// 
    /// </summary>
    internal static class SectionsExtensions
    {
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static bool IsContentSection(this Enums.SECTIONS section)
        {
            // A content section and its continuation both count as content.
            return section == Enums.SECTIONS.CONTENT || section == Enums.SECTIONS.CONTENT_CONTINUED;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static bool IsHeaderSection(this Enums.SECTIONS section)
        {
            return section == Enums.SECTIONS.HEADER;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static bool IsFirstPageSection(this Enums.SECTIONS section, bool forceSecondPage = false)
        {
            // With forceSecondPage set, no section counts as a first-page section. Otherwise only
            // title and content do, so a continued content section does not.
            return forceSecondPage
                ? false
                : section == Enums.SECTIONS.TITLE || section == Enums.SECTIONS.CONTENT;
        }
    }
}
