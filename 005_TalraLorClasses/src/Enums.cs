/*
 * Groups the option sets used by the preview and export code as enums nested in Enums, which other
 * code reaches through a static using, plus a plain property bag for seal credential and holding
 * data. Enum members take implicit values counting up from zero in declaration order. Adding a
 * member anywhere but the end therefore renumbers every member after it wherever the values are
 * stored or compared as numbers.
 */
namespace TalraLor.Classes
{
    public class Enums
    {
        public Enums ()
        {
        }

        /// <summary>
        /// NONE sits sixth here, so a default PREVIEWS value is WYSIWYG rather than NONE, as also
        /// in LOCALIZATIONS. AFS and AFS_PLUS are the two values for which the range extensions
        /// split content into chapters.
        /// </summary>
        public enum PREVIEWS
        {
            WYSIWYG,
            AFS,
            AFS_PLUS,
            LEAD_SCHEDULES,
            PROPORTIONED,
            NONE,
            LIVE,
            NON_DW_PREVIEW,
            WORKING_PAPERS,
            PAGED_FIRST_ROW,
            PAGED_SECOND_ROW,
            TAX_COMPUTATION,
            TAX_COMPUTATION_PLUS
        }

        public enum COLUMN_LAYOUTS
        {
            SINGLE_COLUMN,
            DOUBLE_COLUMN
        }

        public enum LOCALIZATIONS
        {
            AFRIKAANS,
            ARABIC,
            NONE
        }

        public enum PAGE_OVERFLOWS
        {
            SPLIT,
            ZOOM
        }

        public enum PAGE_NUMBERS
        {
            NONE,
            VISIBLE
        }

        /// <summary>
        /// Stored on SettingAttribute.SettingType; GLOBAL is zero, so it is what an attribute that
        /// never sets the scope carries.
        /// </summary>
        public enum SETTING_TYPES
        {
            GLOBAL,
            CLIENT
        }

        public enum WORKSHEETS
        {
            NONE,
            ACCOUNTING_POLICIES,
            COVER,
            INDEX,
            REPORT,
            NOTES,
            MANAGEMENT_ACCOUNTS
        }

        public enum NOTES
        {
            NONE,
            NOTE,
            SUB_NOTE
        }

        /// <summary>
        /// When paragraphs are split, a note number with one dot is recorded as HEADER, one with
        /// two dots as SUB_HEADER, and anything else as NONE.
        /// </summary>
        public enum ROWS
        {
            NONE,
            EMPTY,
            HEADER,
            HIDDEN,
            PAGE_BREAK,
            SPLIT,
            SUB_HEADER,
            UNDERLINED
        }

        public enum CELL_CONTENTS
        {
            BULLET,
            TEXT,
            NO_NUMBER,
            NEGATIVE_NUMBER,
            POSITIVE_NUMBER
        }

        public enum SECTIONS
        {
            HEADER,
            CONTENT,
            CONTENT_CONTINUED,
            TITLE,
            FOOTER,
            NOTES,
            NOTES_NO_LINE,
            NORMAL,
            TOTAL,
            FINANCIALREPORTS,
            CORPORATE,
            ANNEXURES,
            FS
        }
        /// <summary>
        /// ALL is zero and comes ahead of the lettered portions A through J.
        /// </summary>
        public enum PAGE_PORTIONS
        {
            ALL,
            A,
            B,
            C,
            D,
            E,
            F,
            G,
            H,
            I,
            J
        }

        public enum PAGE_REPETITIONS
        {
            NONE,
            FIRST_PAGE,
            ALL_PAGES
        }

        public enum XBRL_CONSOLIDATION_DIMENSIONS
        {
            NONE,
            CONSOLIDATED_MEMBER,
            SEPARATE_MEMBER
        }

        public enum XBRL_DISCLOSURES
        {
            IFRS_FULL,
            IFRS_SMES
        }

        public enum EXPORTS
        {
            PDF,
            XHTML
        }

        public enum INSERT_TYPES
        {
            NONE,
            PREPEND,
            REPLACE,
            APPEND
        }

        public enum SETTING_TABLE_TYPES
        {
            APPLICATION,
            USER
        }
    }

    /// <summary>
    /// Plain settable properties pairing a credential id and name with a holding id, name and
    /// image; nothing is validated or derived.
    /// </summary>
    public class PrivySealItem
    {
        public string CredentialId { get; set; }
        public string Credential { get; set; }
        public string HoldingId { get; set; }
        public string Holding { get; set; }
        public System.Drawing.Image HoldingImage { get; set; }
    }
}
