/*
 * Holds the named values the rest of the program uses instead of literals: setting keys, status
 * and appearance tags, ribbon tab and group identifiers, column positions, file and folder names,
 * number formats, SQL fragments and service endpoints. Nothing here computes; every member is a
 * const, a static field or an enum member, nested under EnumsClass so callers write
 * EnumsClass.GROUP.MEMBER. String groups work as keys, so a caller finds a stored entry only when
 * its text matches the value here exactly, case included. Enum groups without explicit numbers
 * take their values from declaration order, so inserting a member shifts every later value. A
 * const is copied into each caller when that caller is built, while the two static fields are read
 * at run time and can be reassigned.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.Drawing;

namespace DormeVik.Classes
{
    /// <summary>
    /// A container only: it declares no instance members, so nothing needs an EnumsClass object,
    /// and every value is reached through the class name, for example EnumsClass.FOLDERS.CLIENTS.
    /// </summary>
    public class EnumsClass
    {
        /// <summary>
        /// All twelve names are lower case, and List&lt;string&gt;.Contains uses ordinal string
        /// equality, so a check for "Controls" finds nothing while "controls" matches. The field is
        /// one shared, non-readonly list, so an Add or Remove made anywhere is seen by every later
        /// reader for the rest of the process.
        /// </summary>
        public static List<string> SYSTEM_SHEETS = new List<string> { "controls", "formula", "formula2", "link", "leaddata", "codata", "findata", "linkdata", "smartdocs", "vardata", "version", "workbookdata" };

        /// <summary>
        /// ColourS
        /// </summary>
        public class APPEARANCE_COLORS
        {
            /// <summary>
            /// FromArgb with three arguments gives a fully opaque colour (alpha 255); here red 200,
            /// green 150, blue 150. These fields are static but not readonly, so assigning a new
            /// Color to one changes the shade for every later reader. Color is a struct, so a copy
            /// taken earlier keeps the old value.
            /// </summary>
            public static Color LOCKED_COLOR = Color.FromArgb(200, 150, 150);
            public static Color DELEGATION_COLOR = Color.FromArgb(129, 135, 149);
            /// <summary>
            /// Each colour is built from its own red, green and blue bytes; for example
            /// EXCEPTION_COLOR is 254, 224, 224, with red near full and the other two lower.
            /// </summary>
            public static Color EXCEPTION_COLOR = Color.FromArgb(254, 224, 224);
            public static Color NOT_APPLICABLE_COLOR = Color.FromArgb(188, 228, 250);
            public static Color REVIEWED_COLOR = Color.FromArgb(216, 249, 210);
            public static Color PARTNER_REVIEWED_COLOR = Color.FromArgb(238, 210, 249);
            public static Color PREPARED_COLOR = Color.FromArgb(247, 251, 183);
            /// <summary>
            /// All three channels are 250 of 255. That is a near-white grey rather than pure white,
            /// so a cell painted with it does not compare equal to Color.White.
            /// </summary>
            public static Color DEFAULT_COLOR = Color.FromArgb(250, 250, 250);
            /// <summary>
            /// NOTE_COLOR is a named known colour, while the fields above are built from
            /// components. System.Drawing.Color equality also compares that name state, so compare
            /// ToArgb() values when matching a painted colour against these fields.
            /// </summary>
            public static Color NOTE_COLOR = Color.LightYellow;
        }

        /// <summary>
        /// WHICH ANNOTATION TO CREATE
        /// </summary>
        public enum ANNOTATION_TYPES
        {
            /// <summary>
            /// The numbers are given explicitly and follow declaration order, so reordering these
            /// lines leaves each value unchanged. NONE = 0 makes it the value of any unset field of
            /// this type.
            /// </summary>
            NONE = 0,
            CIRCLE = 1,
            ELLIPSE = 2,
            FRAME = 3,
            RECTANGLE = 4,
            REDACTION = 5,
            RUBBER_STAMP = 6,
            TEXT = 7
        }

        //APPEARANCES
        public struct APPEARANCES
        {
            /// <summary>
            /// String tags rather than enum members, so they can be stored and compared as text.
            /// Ordinal comparison is case-sensitive: "NotApplicable" and "notapplicable" differ.
            /// Six names here, LOCKED, EXCEPTION, NOT_APPLICABLE, REVIEWED, PARTNER_REVIEWED and
            /// PREPARED, have a like-named colour in APPEARANCE_COLORS, but nothing in this class
            /// links the two.
            /// </summary>
            public const string NONE = "None";
            public const string OPAQUE = "Opaque";
            public const string TRANSPARENT = "Transparent";
            public const string EXCEL = "Excel";
            public const string IMAGE = "Image";
            public const string LEAD_EXCEL = "LeadExcel";
            public const string PDF = "PDF";
            public const string TX = "Tx";
            public const string WORD = "Word";
            public const string ZIP = "Zip";
            /// <summary>
            /// The values from here down to DELEGATED are review and status tags, while the earlier
            /// ones are document and display kinds. All of them share one group, so a single string
            /// field can hold any of them.
            /// </summary>
            public const string EXCEPTION = "Exception";
            public const string LOCKED = "Locked";
            public const string NOT_APPLICABLE = "NotApplicable";
            public const string PARTNER_REVIEWED = "PartnerReviewed";
            public const string PREPARED = "Prepared";
            public const string REVIEWED = "Reviewed";
            public const string TRIAL_BALANCE = "TrialBalance";
            public const string LEAD_SCHEDULES = "LeadSchedules";
            public const string AUDIT_PROGRAMS = "AuditPrograms";
            public const string COMPLETED = "Completed";
            public const string SELECTED = "Selected";
            public const string DELEGATED = "Delegated";
        }

        //APPLICATION_LOCALES
        public struct APPLICATION_LOCALES
        {
            /// <summary>
            /// ENGLISH, ARABIC and AFRIKAANS carry the same text as the like-named members of
            /// APPLICATION_LOCALIZATION_TYPES, so a value from one group compares equal to its
            /// partner in the other. The remaining entries here have no partner there, and SPANISH
            /// there has none here.
            /// </summary>
            public const string ENGLISH = "English";
            public const string ARABIC = "Arabic";
            public const string AFRIKAANS = "Afrikaans";
            public const string NIGERIA = "Nigeria";
            public const string GHANA = "GHANA";
            public const string KENYA = "KENYA";
            public const string RWANDA = "RWANDA";
            public const string TANZANIA = "TANZANIA";
            public const string UGANDA = "UGANDA";
        }

        //APPLICATION_LOCALIZATION_TYPES
        public struct APPLICATION_LOCALIZATION_TYPES
        {
            public const string AFRIKAANS = "Afrikaans";
            public const string ARABIC = "Arabic";
            public const string ENGLISH = "English";
            public const string SPANISH = "Spanish";
        }

        //APPLICATION_NAMES
        public struct APPLICATION_NAMES
        {
            public const string JALRAVIA = "Jalravia";
            public const string CYRATOR = "Jalravia Cloud";
            public const string JALRAVIA_API = "Jalravia API";
            public const string JALRAVIA_MOBILE = "Jalravia Mobile";
        }

        //APPLICATION_SETTING_TYPES
        public struct APPLICATION_SETTING_TYPES
        {
            /// <summary>
            /// Keys for program-wide settings. The lookup uses the string value, which does not
            /// always match the member name: UPDATE_CHECK holds "LastUpdateCheck",
            /// SPLITTER_DISTANCE holds "AdminSplitterDistance" and TREE_MENU holds "ShowTreeMenu".
            /// Search for the string, not the member name, to trace where a stored value is read or
            /// written.
            /// </summary>
            public const string COVER_IMAGE_VISIBLE = "CoverImageVisible";
            public const string CONTINUED_HEADER_FORMAT = "ContinuedHeaderFormat";
            public const string PREVIEW_LEFT_ALIGN_NOTE_NUMBERS = "PreviewLeftAlignNoteNumbers";
            public const string PREVIEW_MARGIN_LEFT = "PreviewMarginLeft";
            public const string PREVIEW_MARGIN_RIGHT = "PreviewMarginRight";
            public const string PREVIEW_MARGIN_LEFT_REPORTS = "PreviewMarginLeftReports";
            public const string PREVIEW_MARGIN_RIGHT_REPORTS = "PreviewMarginRightReports";
            public const string PREVIEW_MARGIN_LEFT_NOTES = "PreviewMarginLeftNotes";
            public const string PREVIEW_FOOTER_HEIGHT = "PreviewFooterHeight";
            public const string PREVIEW_FOOTER_HEIGHT_REPORTS = "PreviewFooterHeightReports";
            public const string UPDATE_CHECK = "LastUpdateCheck";
            /// <summary>
            /// The docked-menu state is spread over five separate keys: the docked setting plus X,
            /// Y, W and H. Each coordinate is therefore read and written as its own entry rather
            /// than as one combined value.
            /// </summary>
            public const string MENU_DOCKED = "MenuDocked";
            public const string MENU_DOCKED_X = "MenuDockedX";
            public const string MENU_DOCKED_Y = "MenuDockedY";
            public const string MENU_DOCKED_W = "MenuDockedW";
            public const string MENU_DOCKED_H = "MenuDockedH";
            public const string RIBBON_MINIMIZED = "RibbonMinimized";
            public const string STYLE = "Style";
            public const string TRIALBALANCE_SORT = "TrialBalanceSort";
            public const string TRIALBALANCE_SORT_TYPE = "TrialBalanceSortType";
            public const string SPLITTER_DISTANCE = "AdminSplitterDistance";
            public const string LAST_ADJUSTMENT = "LastAdjustment";
            /// <summary>
            /// ADVANCED_USER, SHOW_STARTUP_MENU, TREE_MENU and most other keys in this group also
            /// appear in SETTING_TYPES with identical text, so either group's member finds the same
            /// stored entry.
            /// </summary>
            public const string ADVANCED_USER = "AdvancedUser";
            public const string SHOW_STARTUP_MENU = "ShowStartupMenu";
            public const string TREE_MENU = "ShowTreeMenu";
            public const string CLEAR_CELL_BACKGROUND = "ClearCellBackground";
            public const string REMOTE_CONNECTOR = "RemoteConnector";
            public const string NEW_PAGE_NOTES = "NewPageNotes";
            public const string ANNOTATION_BORDER_COLOUR = "AnnotationBorderColour";
            public const string ANNOTATION_FILL_COLOUR = "AnnotationFillColour";
            public const string CONTINUED_HEADER = "ContinuedHeader";
            public const string CONTINUED_HEADER_OUTLINE_LEVEL = "ContinuedHeaderOutlineLevel";
            public const string UNAUDITED_FOOTER = "UnauditedFooter";
            public const string ACCOUNTING_POLICIES_ALLOW_NOTES_SPLIT = "AccPoliciesAllowNotesSplit";
            /// <summary>
            /// This key holds "CoverImage", while SETTING_TYPES.COVER_IMAGE and
            /// USER_SETTING_TYPES.COVER_IMAGE hold "COVER_IMAGE". The like-named members of these
            /// groups name different entries and can't be swapped for one another.
            /// </summary>
            public const string COVER_IMAGE = "CoverImage";
            public const string LAST_CASEWARE_PATH = "LastCasewarePath";
            public const string LAST_JALRAVIA_PATH = "LastJalraviaPath";
            public const string LAST_EXCEL_PATH = "LastExcelPath";
            public const string LAST_PASTEL_PATH = "LastPastelPath";
            public const string LAST_QUICKBOOKS_PATH = "LastQuickBooksPath";
            public const string LAST_PRIOR_PATH = "LastQuickBooksPath";
            public const string LAST_SAGE_ONE_EMAIL = "LastSageOneEmail";
            public const string LAST_FIRM_CODE = "LastFirmCode";
            public const string LAST_CLOUD_USER = "LastCloudUser";
            public const string LAST_CLOUD_API_USER = "LastCloudAPIUser";
            public const string LAST_DATE_ONLINE = "LastDateOnline";
            public const string DEACTIVATED = "Deactivated";
            public const string PDF_THUMBS = "PDFThumbs";
            public const string PDF_TOOLBAR = "PDFToolbar";
            public const string PDF_FIT = "PDFFit";
            public const string FOOTER_IMAGE = "FooterImage";
            /// <summary>
            /// These five WEBSYNC keys, and the five EVOLUTION keys after them, appear in
            /// SETTING_TYPES with the same text, so a value written through one group is read back
            /// through the other.
            /// </summary>
            public const string WEBSYNC_SERVER = "WebSyncServer";
            public const string WEBSYNC_DATABASE = "WebSyncDatabase";
            public const string WEBSYNC_USER = "WebSyncUser";
            public const string WEBSYNC_PASSWORD = "WebSyncPassword";
            public const string WEBSYNC_TRUSTED = "WebSyncTrusted";
            public const string EVOLUTION_SERVER = "EvolutionServer";
            public const string EVOLUTION_DATABASE = "EvolutionDatabase";
            public const string EVOLUTION_USER = "EvolutionUser";
            public const string EVOLUTION_PASSWORD = "EvolutionPassword";
            public const string EVOLUTION_TRUSTED = "EvolutionTrusted";
            public const string XERO_LAST_EMAIL = "XeroLastEmail";
            public const string Last_Pastel_Server = "lastpastelserver";
            public const string Last_Pastel_Client = "lastpastelclient";
            public const string FNB_DISCLAIMER = "FNBDisclaimer";
            public const string DIGISIGN_DISCLAIMER = "DigiSignDisclaimer";
            public const string WEBSYNC_SERVICE = "WebsyncService";
            public const string WEBACCONTING_LAST_SERVER = "WebaccontingLastServer";
            public const string WEBACCONTING_LAST_USER = "WebaccontingLastUser";
            public const string XBRL_TAXONOMY_UPDATED = "XBRLTaxonomyUpdated";
            /// <summary>
            /// MAJOR and MINOR hold "Major" and "Minor", the same text as the like-named
            /// SETTING_TYPES members.
            /// </summary>
            public const string MAJOR = "Major";
            public const string MINOR = "Minor";
        }

        //APPLICATION_VARIABLES
        public struct APPLICATION_VARIABLES
        {
            /// <summary>
            /// Two separate constants that both hold 20, so either can change without the other.
            /// Read as a timer interval in milliseconds, 20 minutes is 20 × 60 × 1000 = 1 200 000.
            /// </summary>
            public const int AUTO_SAVE_MINUTES = 20;
            public const int AUTO_SAVE_MINUTES_CLOUD = 20;
            /// <summary>
            /// Three row heights in rising order: 18, 100 and 256. They are plain ints with no unit
            /// attached, so the unit is whatever the receiving grid uses.
            /// </summary>
            public const int DEFAULT_ROW_HEIGHT = 18;
            public const int EXPANDED_ROW_HEIGHT = 100;
            public const int EXPANDED_NOTE_ROW_HEIGHT = 256;
            public const int CHECK_EMPTY_COLUMNS = 10;
            /// <summary>
            /// When used as chunk sizes, 250 records at 100 per chunk give chunks of 100, 100 and
            /// 50. CREATE and UPDATE are separate constants, so each can be tuned on its own.
            /// </summary>
            public const int CREATE_BATCH_SIZE = 100;
            public const int UPDATE_BATCH_SIZE = 100;
            /// <summary>
            /// Set apart from the other two batch sizes. Chunking 2 500 deletions by 999 gives
            /// chunks of 999, 999 and 502.
            /// </summary>
            public const int DELETE_BATCH_SIZE = 999;
            /// <summary>
            /// The only double in the group, so it compares with fractional amounts without any
            /// cast; an amount of 29.5 falls below it and 30.0 does not.
            /// </summary>
            public const double ROUNDING_THRESHHOLD = 30;
            /// <summary>
            /// Each button label is padded with one space on both sides. CELL_BUTTON_TEXT is space,
            /// U+00BB (right-pointing double angle quotation mark), space: three characters in all.
            /// </summary>
            public const string CELL_BUTTON_TEXT = " \u00BB ";
            /// <summary>
            /// U+25A1 is the white square character, and the label is three characters with its
            /// padding. SELECT_BUTTON_TEXT below is five characters: space, three dots, space.
            /// </summary>
            public const string DRILL_BUTTON_TEXT = " \u25A1 ";
            public const string SELECT_BUTTON_TEXT = " ... ";
            /// <summary>
            /// Appearance names for cell alignment, kept as text like the APPEARANCES tags. They
            /// differ from HORIZONTAL_ALIGN_TYPE_VALUES ("Left" and so on), so the two sets do not
            /// compare equal.
            /// </summary>
            public const string LEFT_ALIGN_APPEARANCE = "LeftAlign";
            public const string CENTER_ALIGN_APPEARANCE = "CenterAlign";
            public const string RIGHT_ALIGN_APPEARANCE = "RightAlign";
        }

        //ASSIGN_TYPES
        public enum ASSIGN_TYPES
        {
            /// <summary>
            /// Every number is explicit and runs 0 to 24 without gaps, matching declaration order.
            /// Moving a line therefore does not change any value, and a new member needs 25 or a
            /// number not yet used, or it would equal an existing one.
            /// </summary>
            NONE = 0,
            ACCOUNT = 1,
            NAME = 2,
            LINK = 3,
            DEBIT = 4,
            CREDIT = 5,
            MAP = 6,
            MAP_DESCRIPTION = 7,
            DX_LINK = 8,
            DX_LINK_DESCRIPTION = 9,
            CAATS1 = 10,
            CAATS2 = 11,
            CAATS3 = 12,
            CAATS4 = 13,
            CAATS5 = 14,
            DX_LINK2 = 15,
            DX_LINK_DESCRIPTION2 = 16,
            DX_LINK_TYPE = 17,
            DISCLOSURE_DESCRIPTION = 18,
            CATEGORY = 19,
            WINFIN_ACCOUNT = 20,
            WINFIN_NAME = 21,
            OPENIMG_BALANCE = 22,
            START_PERIOD = 23,
            END_PERIOD = 24
        }

        //AUDIT TYPES
        public enum AUDIT_TYPES
        {
            /// <summary>
            /// Numbering starts at 1 and no member has 0. default(AUDIT_TYPES), the value of an
            /// unset field, is therefore 0, which matches no name: ToString gives "0" and
            /// Enum.IsDefined returns false for it.
            /// </summary>
            IMPORT_TRIALBALANCE = 1,
            CLEAR_TRIALBALANCE = 2,
            ADD_TRIALBALANCE_ENTRY = 3,
            EDIT_TRIALBALANCE_ENTRY = 4,
            DELETE_TRIALBALANCE_ENTRY = 5,
            ADD_ADJUSTMENT_ENTRY = 6,
            EDIT_ADJUSTMENT_ENTRY = 7,
            DELETE_ADJUSTMENT_ENTRY = 8,
            CLEAR_ADJUSTMENT = 9,
            ADD_ADJUSTMENTAMOUNT_ENTRY = 10,
            EDIT_ADJUSTMENTAMOUNT_ENTRY = 11,
            DELETE_ADJUSTMENTAMOUNT_ENTRY = 12,
            CLEAR_ADJUSTMENTAMOUNT = 13,
            ADD_PROCESSING_ENTRY = 14,
            EDIT_PROCESSING_ENTRY = 15,
            DELETE_PROCESSING_ENTRY = 16,
            CONSOLIDATE = 17,
            DELETEGATION = 18,
            DELEGATION_RETURN = 19,
            UPLOAD_TO_CLOUD = 20,
            DOWNLOAD_FROM_CLOUD = 21,
            LOGIN = 22,
            OPEN_CLIENT = 23,
            SET_PASSWORD = 24,
            CLEAR_TRIAL_BALANCE = 25,
            IMPORT_TRIAL_BALANCE_EXCEL = 26,
            IMPORT_TRIAL_BALANCE_SAGE = 27,
            IMPORT_TRIAL_BALANCE_XERO = 28,
            PREVIEW_DOCUMENT = 29,
            POST_DOCUMENT = 30,
            PUT_DOCUMENT = 31,
            POST_CLIENT = 32,
            POST_ADJUSTMENT = 33,
            POST_ADJUSTMENT_AMOUNT = 34,
            XBRL_VALIDATION = 35,
            UPLOAD_TO_API = 36,
            /// <summary>
            /// The codes run unbroken from 1 to 37, each set explicitly. Reusing a number for a new
            /// entry would make two members equal and impossible to tell apart.
            /// </summary>
            DOWNLOAD_FROM_API = 37
        }

        //AUTOSAVE
        public struct AUTOSAVE
        {
            /// <summary>
            /// These extensions carry no leading dot, unlike FILE_EXTENSIONS, whose values start
            /// with one. Path.GetExtension returns the dot, so compare against "." + AUTOSAVE.XLSX,
            /// or strip the dot first; for example "file.xlsx" gives ".xlsx", which is not equal to
            /// "xlsx".
            /// </summary>
            public const string BAK = "bak";
            public const string AUTOBAK = "autobak";
            public const string UNDOBAK = "undobak";
            public const string XLSX = "xlsx";
            public const string AUTOBAKBMP = "autobakbmp";
        }

        //CELL_CHECK_TYPES
        public enum CELL_CHECK_TYPES
        {
            /// <summary>
            /// Implicit numbering: COLUMN = 0 and ROW = 1, so an unset value means COLUMN.
            /// </summary>
            COLUMN,
            ROW
        }

        //CELL_TYPES
        public enum CELL_TYPES
        {
            /// <summary>
            /// GENERAL is 0 and so the default of an unset field; NUMERIC, TEXT and SPECIAL follow
            /// as 1, 2 and 3.
            /// </summary>
            GENERAL,
            NUMERIC,
            TEXT,
            SPECIAL
        }

        //CHANGE_TYPES
        public enum CHANGE_TYPES
        {
            /// <summary>
            /// The first member, COMPANY_SETUP, is 0 and is the value of any unset field; there is
            /// no NONE member to stand for "no change".
            /// </summary>
            COMPANY_SETUP,
            ELECTRONIC_REVIEW,
            MULTIPLE,
            TRIAL_BALANCE
        }

        //CLIENT_LOCK_TYPES
        public struct CLIENT_LOCK_TYPES
        {
            /// <summary>
            /// OPEN holds "Client_Open", not "Open", so a lock state compares equal only to that
            /// exact text. The other three values follow the member names with mixed case and
            /// underscores.
            /// </summary>
            public const string OPEN = "Client_Open";
            public const string LOCKED = "Locked";
            public const string READ_ONLY = "Read_Only";
            public const string SUPPORT_REQUEST = "Support_Request";
        }

        //CLIENT_TYPES
        public enum CLIENT_TYPES
        {
            /// <summary>
            /// CLIENT is 0 and the default; CLOUD is last at 5. The numbers follow declaration
            /// order, so inserting a kind in the middle renumbers every kind after it.
            /// </summary>
            CLIENT,
            LOCAL_CLIENTS,
            REMOTE_CLIENTS,
            LOCAL_SQL,
            HOSTED_SQL,
            CLOUD
        }

        //COLLECTION STATUSES
        public enum COLLECTION_STATUSES
        {
            /// <summary>
            /// NONE is 0, so a freshly created item defaults to no pending change. CREATE, READ,
            /// UPDATE and DELETE follow as 1 to 4.
            /// </summary>
            NONE,
            CREATE,
            READ,
            UPDATE,
            DELETE
        }

        //COLUMN_TYPES
        public enum COLUMN_TYPES
        {
            /// <summary>
            /// AMOUNT is 0 and the default. The locked and right-aligned variants are separate
            /// members, not flags, so they can't be combined with bitwise OR.
            /// </summary>
            AMOUNT,
            AMOUNT_LOCKED,
            TEXT,
            TEXT_RIGHT,
            TEXT_LOCKED,
            TEXT_LOCKED_RIGHT
        }

        //COMMON
        public struct COMMON
        {
            /// <summary>
            /// FCT is the short form and FOREIGN_CURRENCY_TRANSLATION the long form of the same
            /// label; the two strings are never equal, so a match must test each.
            /// </summary>
            public const string FCT = "FCT";
            public const string FOREIGN_CURRENCY_TRANSLATION = "Foreign Currency Translation";
        }

        //COMPANION_TYPES
        public enum COMPANION_TYPES
        {
            /// <summary>
            /// PREVIOUS is 0 and NEXT is 1.
            /// </summary>
            PREVIOUS,
            NEXT
        }

        //COMPANY_SETTING_TYPES
        public struct COMPANY_SETTING_TYPES
        {
            /// <summary>
            /// Keys for per-company settings; most values match their member names. Prior-year keys
            /// put the digit after "Prior": YearEndDate, PriorYearEndDate, then Prior2YearEndDate
            /// to Prior4YearEndDate. A loop building "Prior" + n + "YearEndDate" therefore works
            /// for n from 2 to 4, while the first prior year has no digit.
            /// </summary>
            public const string AGMDate = "AGMDate";
            public const string ApprovalDate = "ApprovalDate";
            public const string AccountingPeriod = "AccountingPeriod";
            public const string AfrikaansFinancials = "AfrikaansFinancials";
            public const string AuditorsOverride = "AuditorsOverride";
            public const string AutomaticPageBreaks = "AutomaticPageBreaks";
            public const string AutomaticPageOrientation = "AutomaticPageOrientation";
            public const string AutomaticPrintArea = "AutomaticPrintArea";
            public const string Bankers = "Bankers";
            public const string CompanyName = "CompanyName";
            public const string CurrencyRounding = "CurrencyRounding";
            public const string CurrencySymbol = "CurrencySymbol";
            /// <summary>
            /// The rounding keys cover CurrentRounding, PriorRounding and Prior2Rounding only.
            /// There is no Prior3 or Prior4 rounding key here, unlike the year-end dates, which go
            /// to Prior4.
            /// </summary>
            public const string CurrentRounding = "CurrentRounding";
            public const string CurrentYearOverrideDate = "CurrentYearOverrideDate";
            public const string DateOfSignature = "DateOfSignature";
            public const string DateOfCreation = "DateOfCreation";
            public const string DisclosureTypeId = "DisclosureTypeId";
            public const string DisclosureType = "DisclosureType";
            public const string EntityType = "EntityType";
            public const string FileGUID = "FileGUID";
            public const string FirmType = "FirmType";
            public const string Framework = "Framework";
            public const string Locale = "Locale";
            public const string ManagementAccounts = "ManagementAccounts";
            public const string Materiality = "Materiality";
            public const string Methodology = "Methodology";
            public const string NatureOfBusiness = "NatureOfBusiness";
            public const string NetIncome = "NetIncome";
            public const string OverrideDates = "OverrideDates";
            public const string ParentEnterprise = "ParentEnterprise";
            public const string PlaceOfSignature = "PlaceOfSignature";
            public const string PreviousAccountingPeriod = "PreviousAccountingPeriod";
            public const string Prior2Rounding = "Prior2Rounding";
            public const string PriorRounding = "PriorRounding";
            public const string PriorRoundingType = "PriorRoundingType";
            public const string PriorYearEndDate = "PriorYearEndDate";
            public const string PriorYearOverrideDate = "PriorYearOverrideDate";
            public const string RegistrationNo = "RegistrationNo";
            public const string ReportLetterhead = "ReportLetterhead";
            public const string ReportingAsOverride = "ReportingAsOverride";
            public const string RetainedIncomeAccount = "RetainedIncomeAccount";
            public const string RoundingType = "RoundingType";
            public const string Secretaries = "Secretaries";
            public const string ShowSideBar = "ShowSideBar";
            public const string TaxNumber = "TaxNumber";
            public const string TemplateType = "TemplateType";
            public const string ThousandRounding = "ThousandRounding";
            public const string TradingAs = "TradingAs";
            public const string UltimateParentEnterprise = "UltimateParentEnterprise";
            public const string VATNumber = "VATNumber";
            public const string VATRate = "VATRate";
            public const string YearEndDate = "YearEndDate";
            public const string YearsToReportOn = "YearsToReportOn";
            /// <summary>
            /// With YearEndDate and PriorYearEndDate above, these make five year-end keys. The
            /// start dates below follow the same pattern, from YearStartDate to
            /// Prior4YearStartDate.
            /// </summary>
            public const string Prior2YearEndDate = "Prior2YearEndDate";
            public const string Prior3YearEndDate = "Prior3YearEndDate";
            public const string Prior4YearEndDate = "Prior4YearEndDate";
            public const string YearStartDate = "YearStartDate";
            public const string PriorYearStartDate = "PriorYearStartDate";
            public const string Prior2YearStartDate = "Prior2YearStartDate";
            public const string Prior3YearStartDate = "Prior3YearStartDate";
            public const string Prior4YearStartDate = "Prior4YearStartDate";
            public const string Prior2AccountingPeriod = "Prior2AccountingPeriod";
            public const string Prior3AccountingPeriod = "Prior3AccountingPeriod";
            public const string Prior4AccountingPeriod = "Prior4AccountingPeriod";
            /// <summary>
            /// Tax-rate keys put the digit at the end instead: the third prior year is
            /// "TaxRatePrior3", whereas its year-end key is "Prior3YearEndDate". A key built from
            /// one pattern does not find the other.
            /// </summary>
            public const string TaxRate = "TaxRate";
            public const string TaxRatePrior = "TaxRatePrior";
            public const string TaxRatePrior2 = "TaxRatePrior2";
            public const string TaxRatePrior3 = "TaxRatePrior3";
            public const string TaxRatePrior4 = "TaxRatePrior4";
            public const string MonthlyJournals = "MonthlyJournals";
            public const string HeadingCase = "HeadingCase";
            public const string SignatureDate = "SignatureDate";
            public const string AddressPlacement = "AddressPlacement";
            public const string ReferAnnual = "ReferAnnual";
            public const string FirmPrintLocation = "FirmPrintLocation";
            public const string TypeOfTrust = "TypeOfTrust";
            public const string AdditionalProfessionalsDesignation = "AdditionalProfessionalsDesignation";
            public const string ProfessionalsDesignation = "ProfessionalsDesignation";
            public const string PAYE = "PAYE";
            public const string SDL = "SDL";
            public const string UIF = "UIF";
            public const string ClientCode = "ClientCode";
            /// <summary>
            /// Foreign-currency spot and average rates exist for the current year, the prior year
            /// and Prior2 only; each year has a spot key and an average key.
            /// </summary>
            public const string ForeignCurrencyEnabled = "ForeignCurrencyEnabled";
            public const string ForeignCurrencySymbol = "ForeignCurrencySymbol";
            public const string ForeignCurrencyRateDescription = "ForeignCurrencyRateDescription";
            public const string ForeignCurrencySpotRate = "ForeignCurrencySpotRate";
            public const string ForeignCurrencyAverageRate = "ForeignCurrencyAverageRate";
            public const string ForeignCurrencyPriorSpotRate = "ForeignCurrencyPriorSpotRate";
            public const string ForeignCurrencyPriorAverageRate = "ForeignCurrencyPriorAverageRate";
            public const string ForeignCurrencyPrior2SpotRate = "ForeignCurrencyPrior2SpotRate";
            public const string ForeignCurrencyPrior2AverageRate = "ForeignCurrencyPrior2AverageRate";
            public const string TypeOfCompany = "TypeOfCompany";
            public const string AverageNumberOfEmployees = "AverageNumberOfEmployees";
            public const string CellPhoneNumberOfCompany = "CellPhoneNumberOfCompany";
            public const string CustomerCode = "CustomerCode";
            public const string AFSAudited = "AFSAudited";
            public const string AFSInternallyCompiled = "AFSInternallyCompiled";
            public const string AFSIndependentlyCompiled = "AFSIndependentlyCompiled";
            public const string DateOfPublicationOfFinancialStatements = "DateOfPublicationOfFinancialStatements";
            public const string DateOfAuditOfFinancialStatements = "DateOfAuditOfFinancialStatements";
            /// <summary>
            /// This key is 102 characters long, so any store that holds setting names must accept
            /// names of at least that length.
            /// </summary>
            public const string MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany = "MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany";
            public const string NameOfDesignatedPersonResponsibleForCompliance = "NameOfDesignatedPersonResponsibleForCompliance";
            public const string NameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany = "NameOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany";
            public const string PracticeNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements = "PracticeNumberOfDesignatedPersonPerformingIndependentReviewOfAnnualFinancialStatements";
            public const string ProfessionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements = "ProfessionalDesignationOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements";
            public const string RegistrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance = "RegistrationNumberOfCompanyOfDesignatedPersonResponsibleForCompliance";
            public const string ResponsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements = "ResponsibilityForCompilingFinancialInformationAndPreparingReportsOrStatements";
            public const string ResponsibilityForPerformingIndependentReviewOfAnnualFinancialStatements = "ResponsibilityForPerformingIndependentReviewOfAnnualFinancialStatements";
            public const string ResponsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords = "ResponsibilityForProvidingAdviceToCompanyConcerningMaintenanceOfFinancialRecords";
            public const string ResponsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords = "ResponsibilityForRecordingDayToDayFinancialTransactionsAndMaintainingCompanysFinancialRecords";
            public const string TelephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany = "TelephoneNumberOfDesignatedPersonResponsibleForFinancialAccountabilityOfCompany";
            public const string NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements = "NameOfIndividualResponsibleForPreparationOrSupervisingPreparationOfFinancialStatements";
            public const string PublicInterestScore = "PublicInterestScore";
            public const string EmailAddressOfCompany = "EmailAddressOfCompany";
            public const string PrincipalPlaceOfBusinessOfCompany = "PrincipalPlaceOfBusinessOfCompany";
            /// <summary>
            /// Seven XBRLSurvey keys kept next to the company details above; like every key here,
            /// they match only by exact text.
            /// </summary>
            public const string XBRLSurveyEntityType = "XBRLSurveyEntityType";
            public const string XBRLSurveyCompiled = "XBRLSurveyCompiled";
            public const string XBRLSurveyPublicInterestScore = "XBRLSurveyPublicInterestScore";
            public const string XBRLSurveyFiveMillion = "XBRLSurveyFiveMillion";
            public const string XBRLSurveyMOI = "XBRLSurveyMOI";
            public const string XBRLSurveyEngagement = "XBRLSurveyEngagement";
            public const string XBRLSurveyDone = "XBRLSurveyDone";
            /// <summary>
            /// Holds "XBRLDocumentPath", the same text as SETTING_TYPES.XBRL_DOCUMENT_PATH, so both
            /// members name one entry.
            /// </summary>
            public const string XBRL_DOCUMENT_PATH = "XBRLDocumentPath";
            /// <summary>
            /// Business and postal addresses each have four line keys plus a code key.
            /// SETTING_TYPES uses a separate ADDRESS_1 to ADDRESS_5 family with different text, so
            /// these do not overlap with it.
            /// </summary>
            public const string BusinessAddress1 = "BusinessAddress1";
            public const string BusinessAddress2 = "BusinessAddress2";
            public const string BusinessAddress3 = "BusinessAddress3";
            public const string BusinessAddress4 = "BusinessAddress4";
            public const string BusinessAddressCode = "BusinessAddressCode";
            public const string PostalAddress1 = "PostalAddress1";
            public const string PostalAddress2 = "PostalAddress2";
            public const string PostalAddress3 = "PostalAddress3";
            public const string PostalAddress4 = "PostalAddress4";
            public const string PostalAddressCode = "PostalAddressCode";
            /// <summary>
            /// Seven Arabic date keys, one for each date-related value; they are separate entries
            /// and are not derived from YearEndDate or the other date keys.
            /// </summary>
            public const string ArabicDateofSignature = "ArabicDateofSignature";
            public const string ArabicPriorYearEnd = "ArabicPriorYearEnd";
            public const string ArabicPriorYearEndYear = "ArabicPriorYearEndYear";
            public const string ArabicPriorYearStart = "ArabicPriorYearStart";
            public const string ArabicYearEnd = "ArabicYearEnd";
            public const string ArabicYearEndYear = "ArabicYearEndYear";
            public const string ArabicYearStart = "ArabicYearStart";
            public const string AuditorLicenseNo = "AuditorLicenseNo";
            public const string DZITFinancialNo = "DZITFinancialNo ";
            public const string IssuesNumberOfShare = "IssuesNumberOfShare";
            public const string RegistrationDate = "RegistrationDate";
            public const string SAGIALicenseDate = "SAGIALicenseDate";
            public const string SAGIALicenseNo = "SAGIALicenseNo";
            public const string UseArabiDates = "UseArabiDates";
            public const string ValueOfShare = "ValueOfShare ";
            public const string ReferenceBoard = "ReferenceBoard";
            public const string BoardDescription = "BoardDescription";
            /// <summary>
            /// Management and owner descriptions each have four forms: singular, plural, and an
            /// apostrophe version of each. Eight keys in all, so text that needs a possessive reads
            /// its own key rather than adding an apostrophe.
            /// </summary>
            public const string ManagementDescriptionSingular = "ManagementDescriptionSingular";
            public const string ManagementDescriptionPlural = "ManagementDescriptionPlural";
            public const string ManagementDescriptionSingularApostrophe = "ManagementDescriptionSingularApostrophe";
            public const string ManagementDescriptionPluralApostrophe = "ManagementDescriptionPluralApostrophe";
            public const string OwnerDescriptionSingular = "OwnerDescriptionSingular";
            public const string OwnerDescriptionPlural = "OwnerDescriptionPlural";
            public const string OwnerDescriptionSingularApostrophe = "OwnerDescriptionSingularApostrophe";
            public const string OwnerDescriptionPluralApostrophe = "OwnerDescriptionPluralApostrophe";
            public const string LegalFormOfEntity = "LegalFormOfEntity";
            public const string IFRSFrameworks = "IFRSFrameworks";
            public const string Capitalization = "Capitalization";
            /// <summary>
            /// Eight Listing keys, one for each asset or liability category; each is its own entry.
            /// </summary>
            public const string ListingInvestments = "ListingInvestments";
            public const string ListingIntangibleAssets = "ListingIntangibleAssets";
            public const string ListingOtheFinanciaAssets = "ListingOtheFinanciaAssets";
            public const string ListingBiologicalAssets = "ListingBiologicalAssets";
            public const string ListingOtherNonFinancialAssets = "ListingOtherNonFinancialAssets";
            public const string ListingProvisions = "ListingProvisions";
            public const string ListingOtherFinancialLiabilities = "ListingOtherFinancialLiabilities";
            public const string ListingOtherNonFinancialLiabilities = "ListingOtherNonFinancialLiabilities";
            public const string BalanceSheetFirst = "BalanceSheetFirst";
            public const string PresentedSoCI = "PresentedSoCI";
            public const string SeparateOCI = "SeparateOCI";
            public const string IncludeBasicEarningsPerShare = "IncludeBasicEarningsPerShare";
            public const string IncludeDilutedEarningsPerShare = "IncludeDilutedEarningsPerShare";
            public const string DetailedListingOfReserves = "DetailedListingOfReserves";
            public const string CashFlow = "CashFlow";
            public const string XBRLDetail = "XBRLDetail";
            public const string ProfitLossPresentation = "PresenationOfProfitOrLoss";
            public const string CountryOfIncorporation = "CountryOfIncorporation";
            public const string ApplicableAct = "ApplicableAct";
            public const string AdditionalAct = "AdditionalAct";
            public const string CashFlowTaxRefunded = "CashFlowTaxRefunded";
            public const string EntitySentenceCase = "EntitySentenceCase";
            public const string CashFlowGovernmentGrants = "CashFlowGovernmentGrants";
            public const string Currency = "Currency";
            public const string Symbol = "Symbol";
            public const string CurrencyDescription = "CurrencyDescription";
            public const string BusinessCommencementDate = "BusinessCommencementDate";
            public const string ExchangeListing = "ExchangeListing";
            public const string EntityDescription = "EntityDescription";
            public const string EntityDescriptionApostrophe = "EntityDescriptionApostrophe";
            public const string FrameworkDescription = "FrameworkDescription";
            public const string FirmSignatory = "FirmSignatory";
            public const string Sector = "Sector";
            public const string DistributionNaming = "DistributionNaming";
            public const string CapitalNaming = "CapitalNaming";
            public const string EquityNaming = "EquityNaming";
            public const string AccountingPoliciesShow = "AccountingPoliciesShow";
            public const string FinancialsPlus = "FinancialsPlus";
            public const string TableHeaderAlignment = "TableHeaderAlignment";
            public const string LastTableHeaderAlignment = "LastTableHeaderAlignment";
            public const string CurrencySymbolLocation = "CurrencySymbolLocation";
            public const string PageHeaderLineVisible = "PageHeaderLineVisible";
            public const string RightAlignDirectors = "RightAlignDirectors";
            public const string ManagementReferences = "ManagementReferences";
            public const string EmployeeReferences = "EmployeeReferences";
            public const string DetailedISSign = "DetailedISSign";
            public const string TransferDetail = "TransferDetail";
            public const string DistributionsSoCI = "DistributionsSoCI";
            public const string DistributionsSoCE = "DistributionsSoCE";
            /// <summary>
            /// Six AdditionalProfessionals keys (the base key plus ReportingAs, Role, FirmType,
            /// DateOfSignature and FirmSignatory) sit together here.
            /// AdditionalProfessionalsDesignation is declared further up, next to
            /// ProfessionalsDesignation.
            /// </summary>
            public const string AdditionalProfessionals = "AdditionalProfessionals";
            public const string AdditionalProfessionalsReportingAs = "AdditionalProfessionalsReportingAs";
            public const string AdditionalProfessionalsRole = "AdditionalProfessionalsRole";
            public const string AdditionalProfessionalsFirmType = "AdditionalProfessionalsFirmType";
            public const string AdditionalProfessionalsDateOfSignature = "AdditionalProfessionalsDateOfSignature";
            public const string AdditionalProfessionalsFirmSignatory = "AdditionalProfessionalsFirmSignatory";
            public const string NumberOfDetailedIS = "NumberOfDetailedIS";
        }

        //COMPARISON_TYPES
        public enum COMPARISON_TYPES
        {
            /// <summary>
            /// NONE is 0 and the default, so an unset comparison means none; XBRL is last at 4.
            /// </summary>
            NONE,
            LEAD,
            PRIOR,
            TEMPLATE,
            XBRL
        }

        //CONNECTION_TYPES
        public enum CONNECTION_TYPES
        {
            /// <summary>
            /// SQLITE is 0 and the default. QUERY_PARTS has a GUID expression for SQLITE and for
            /// SQL_SERVER but none for API.
            /// </summary>
            SQLITE,
            SQL_SERVER,
            API
        }

        //CONTINUED_HEADER_FORMAT_TYPES
        public struct CONTINUED_HEADER_FORMAT_TYPES
        {
            /// <summary>
            /// Each value equals its member name, so
            /// nameof(CONTINUED_HEADER_FORMAT_TYPES.TEXT_BRACKETS) and the constant give the same
            /// text.
            /// </summary>
            public const string TEXT_ELLIPSES = "TEXT_ELLIPSES";
            public const string TEXT_BRACKETS = "TEXT_BRACKETS";
            public const string NUMBER_TEXT_ELLIPSES = "NUMBER_TEXT_ELLIPSES";
            public const string NUMBER_TEXT_BRACKETS = "NUMBER_TEXT_BRACKETS";
        }

        //CURRENCY_ROUNDING_TYPES
        public struct CURRENCY_ROUNDING_TYPES
        {
            /// <summary>
            /// The values are display-style text with spaces, such as "Hundred Thousands", so a
            /// match needs that exact spacing. NONE holds "None", the same text as
            /// APPEARANCES.NONE.
            /// </summary>
            public const string NONE = "None";
            public const string DECIMALS = "Decimals";
            public const string THOUSANDS = "Thousands";
            public const string HUNDRED_THOUSANDS = "Hundred Thousands";
            public const string MILLIONS = "Millions";
            public const string BILLIONS = "Billions";
        }

        //DATE_PRINTED_POSITION_TYPES
        public struct DATE_PRINTED_POSITION_TYPES
        {
            /// <summary>
            /// Left, Center and Right carry the same three strings as PAGE_NUMBER_POSITION_TYPES
            /// and HORIZONTAL_ALIGN_TYPE_VALUES, so a value from any of the three groups compares
            /// equal to its namesake in the others.
            /// </summary>
            public const string LEFT = "Left";
            public const string CENTER = "Center";
            public const string RIGHT = "Right";
        }

        //DIALOG_TYPES
        public enum DIALOG_TYPES
        {
            /// <summary>
            /// OPTION1 is 0, OPTION2 is 1 and CANCEL is 2; a dialog result left unset reads as
            /// OPTION1, not CANCEL.
            /// </summary>
            OPTION1,
            OPTION2,
            CANCEL
        }

        //JALRAVIA_FILES
        public struct JALRAVIA_FILES
        {
            /// <summary>
            /// The database names carry no extension, while the two extension constants start with
            /// a dot, so a full name is built by plain concatenation: DATABASE_WAREHOUSE +
            /// EXTENSION_DATABASE_NEW gives "Warehouse.dxdb".
            /// </summary>
            public const string FILE_DICTIONARY = "Jalravia.dic";
            public const string FILE_LICENSE = "Jalravia.dlsc";
            public const string FILE_LICENSE_EDU = "JalraviaEdu.dlsc";
            public const string DATABASE_CLIENT = "JalraVia";
            public const string DATABASE_WAREHOUSE = "Warehouse";
            public const string DATABASE_LOOKUP = "Lookup";
            public const string DATABASE_FIND_REPLACE = "FindReplace";
            public const string DATABASE_STANDARD_UPDATES = "StandardUpdates";
            public const string DATABASE_DETAIL_UPDATES = "DetailUpdates";
            /// <summary>
            /// The old and new extensions differ entirely, so code that sorts database files by
            /// format must compare the whole extension; both are lower case with a leading dot.
            /// </summary>
            public const string EXTENSION_DATABASE_OLD = ".vdb3";
            public const string EXTENSION_DATABASE_NEW = ".dxdb";
        }

        //JALRAVIA_HOSTS
        public struct JALRAVIA_HOSTS
        {
            /// <summary>
            /// LICENSE and UPDATE are full scheme-and-host bases, while WEBSYNC is a bare host name
            /// with no scheme, so it can't be used as a URL base in the same way.
            /// </summary>
            public const string LICENSE = "https://license.vendor.example";
            public const string UPDATE = "http://update.vendor.example";
            public const string WEBSYNC = "websync.vendor.example";
        }

        //JALRAVIA_NUMBER_FORMATS
        public struct JALRAVIA_NUMBER_FORMATS
        {
            /// <summary>
            /// Excel-style formats with four sections for positive, negative, zero and text. 1234
            /// shows as 1,234 and -1234 as (1,234); zero shows as a quoted dash, and "_(" pads each
            /// side by the width of a parenthesis so positive and negative figures line up.
            /// </summary>
            public const string DWNumberFormat_Comma = "_(* #,##0_);_(* (#,##0);_(* \" - \"_);_(@_)";
            /// <summary>
            /// The same four-section layout as the comma form, with a space where the comma form
            /// has its thousands comma.
            /// </summary>
            public const string DWNumberFormat_Space = "_(* # ##0_);_(* (# ##0);_(* \" - \"_);_(@_)";
            /// <summary>
            /// Two sections, positive and negative: 1234.5 gives 1,234.50 and -1234.5 gives
            /// (1,234.50), with no minus sign. With only two sections, zero uses the first and
            /// shows as 0.00.
            /// </summary>
            public const string DWGridNumberFormat_Comma = "#,###,##0.00;(#,###,##0.00)";
            public const string DWGridNumberFormat_Space = "#,###,##0.00;(#,###,##0.00)";
        }

        //JALRAVIA_URLS
        public struct JALRAVIA_URLS
        {
            /// <summary>
            /// Paths to .asmx web service endpoints; each is appended to a host from
            /// JALRAVIA_HOSTS.
            /// </summary>
            public const string ACTIVATOR = "/LicenseServer/Activator.asmx";
            public const string MANAGEMENT = "/LicenseServer/Management.asmx";
            public const string LICENSE_MANAGER = "/licensemanagerWS/Installations.asmx";
            /// <summary>
            /// These are paths only; they are joined to the hosts in JALRAVIA_HOSTS. Each path
            /// starts with a slash, and the host strings end without one.
            /// </summary>
            public const string UPDATE_ROOT = "/update/jalravia/";
            public const string UPDATE_TEMPLATES = "/update/templates/";
        }

        //EDITIONS
        public enum EDITIONS
        {
            /// <summary>
            /// FULL is 0 and the default, so an unset edition reads as the full one; VERSION_1 is
            /// last at 3.
            /// </summary>
            FULL,
            DEMO,
            EDUCATION,
            VERSION_1
        }

        //ENTITY_TYPES
        public struct ENTITY_TYPES
        {
            /// <summary>
            /// Display-style values with spaces and one hyphen ("Non-Profit Company"), so equality
            /// checks need the exact punctuation and case.
            /// </summary>
            public const string BODY_CORPORATE = "Body Corporate";
            public const string CLOSE_CORPORATION = "Close Corporation";
            public const string COMPANY = "Company";
            public const string CONSOLIDATION = "Consolidation";
            public const string NON_PROFIT_COMPANY = "Non-Profit Company";
            public const string NON_PROFIT_ORGANISATION = "Non-Profit Organisation";
            public const string PARTNERSHIP = "Partnership";
            public const string PROPRIETARY_LIMITED = "Proprietary Limited";
            public const string SOLE_PROPRIETOR = "Sole Proprietor";
            public const string TRUST = "Trust";
        }

        //EXCEPTION_RESPONSE_TYPES
        public enum EXCEPTION_RESPONSE_TYPES
        {
            /// <summary>
            /// CONTINUE is 0 and the default; CANCEL_PROCESS_EXIT_CLIENT is 2.
            /// </summary>
            CONTINUE,
            CANCEL,
            CANCEL_PROCESS_EXIT_CLIENT
        }

        //EXCEPTION_TYPES
        public enum EXCEPTION_TYPES
        {
            /// <summary>
            /// The values run 0 to 8 in declaration order. NONE is 4, not 0, so an unset field
            /// reads as CLIENT_RESUMABLE rather than NONE.
            /// </summary>
            CLIENT_RESUMABLE,
            CLIENT_NON_RESUMABLE,
            NON_CLIENT_RESUMABLE,
            NON_CLIENT_NON_RESUMABLE,
            NONE,
            /// <summary>
            /// MESSAGE, EXCEPTION and STACK_TRACE share the enum with the resumable kinds above, so
            /// one field of this type can hold either sort of value.
            /// </summary>
            MESSAGE,
            EXCEPTION,
            STACK_TRACE,
            UNKNOWN
        }

        //FILE_EXTENSIONS
        public struct FILE_EXTENSIONS
        {
            /// <summary>
            /// Lower case with a leading dot, the form Path.GetExtension returns. That call keeps
            /// the file's own case, so "Report.PDF" gives ".PDF", and a match against PDF needs a
            /// case-insensitive comparison.
            /// </summary>
            public const string DOC = ".doc";
            public const string DOCX = ".docx";
            public const string PDF = ".pdf";
            public const string TX = ".tx";
            public const string XLS = ".xls";
            public const string XLSX = ".xlsx";
            public const string TIFF = ".tiff";
            public const string PNG = ".png";
            public const string JPG = ".jpg";
            public const string BMP = ".bmp";
            public const string ZIP = ".zip";
            public const string ZIP7 = ".7z";
            public const string RAR = ".rar";
            public const string XHTML = ".xhtml";
        }

        //FINDATA_COLUMN_INDEX
        public enum FINDATA_COLUMN_INDEX
        {
            /// <summary>
            /// No member has an explicit number, so each value is its position from CLIENT = 0;
            /// there are 214 members, ending with LEAD_TYPE_D = 213. Inserting or removing a member
            /// shifts every later value, which changes any column index derived by casting.
            /// </summary>
            CLIENT,
            WTB_SEQ,
            ACCOUNT_NUMBER,
            NAME,
            ADJUSTMENT_TYPE,
            LINK,
            OPENING,
            OPENING_REFERENCE,
            TRANSACTIONS,
            ADJUSTMENTS,
            ADJUSTMENTS_REFERENCE,
            FINAL,
            BUDGET,
            /// <summary>
            /// PRIOR1 is 13 and each prior year is followed by its budget: PRIOR1_BUDGET is 14, and
            /// so on up to PRIOR5_BUDGET at 22.
            /// </summary>
            PRIOR1,
            PRIOR1_BUDGET,
            PRIOR2,
            PRIOR2_BUDGET,
            PRIOR3,
            PRIOR3_BUDGET,
            PRIOR4,
            PRIOR4_BUDGET,
            PRIOR5,
            PRIOR5_BUDGET,
            /// <summary>
            /// Three rounding blocks of six (current plus five priors) start at 23, 29 and 35. So
            /// PRIOR2_ROUNDING3 is 35 + 2 = 37.
            /// </summary>
            CURRENT_ROUNDING,
            PRIOR_ROUNDING,
            PRIOR2_ROUNDING,
            PRIOR3_ROUNDING,
            PRIOR4_ROUNDING,
            PRIOR5_ROUNDING,
            CURRENT_ROUNDING2,
            PRIOR_ROUNDING2,
            PRIOR2_ROUNDING2,
            PRIOR3_ROUNDING2,
            PRIOR4_ROUNDING2,
            PRIOR5_ROUNDING2,
            CURRENT_ROUNDING3,
            PRIOR_ROUNDING3,
            PRIOR2_ROUNDING3,
            PRIOR3_ROUNDING3,
            PRIOR4_ROUNDING3,
            PRIOR5_ROUNDING3,
            /// <summary>
            /// INTERIM is 41 and the five prior interims follow at 42 to 46.
            /// </summary>
            INTERIM,
            PRIOR1_INTERIM,
            PRIOR2_INTERIM,
            PRIOR3_INTERIM,
            PRIOR4_INTERIM,
            PRIOR5_INTERIM,
            /// <summary>
            /// CLINK is 47, the first consolidation rounding block runs 48 to 53, and CONSOLI is
            /// 54.
            /// </summary>
            CLINK,
            CONSOLI_CURRENT_ROUNDING,
            CONSOLI_PRIOR_ROUNDING,
            CONSOLI_PRIOR2_ROUNDING,
            CONSOLI_PRIOR3_ROUNDING,
            CONSOLI_PRIOR4_ROUNDING,
            CONSOLI_PRIOR5_ROUNDING,
            CONSOLI,
            /// <summary>
            /// Six net-income members alternate H_ and S_ for the current year, PRIOR1 and PRIOR2,
            /// at 55 to 60.
            /// </summary>
            H_NET_INCOME,
            S_NET_INCOME,
            H_PRIOR1_NET_INCOME,
            S_PRIOR1_NET_INCOME,
            H_PRIOR2_NET_INCOME,
            S_PRIOR2_NET_INCOME,
            /// <summary>
            /// The second and third consolidation rounding blocks start at 61 and 67, six members
            /// each.
            /// </summary>
            CONSOLI_CURRENT_ROUNDING2,
            CONSOLI_PRIOR_ROUNDING2,
            CONSOLI_PRIOR2_ROUNDING2,
            CONSOLI_PRIOR3_ROUNDING2,
            CONSOLI_PRIOR4_ROUNDING2,
            CONSOLI_PRIOR5_ROUNDING2,
            CONSOLI_CURRENT_ROUNDING3,
            CONSOLI_PRIOR_ROUNDING3,
            CONSOLI_PRIOR2_ROUNDING3,
            CONSOLI_PRIOR3_ROUNDING3,
            CONSOLI_PRIOR4_ROUNDING3,
            CONSOLI_PRIOR5_ROUNDING3,
            /// <summary>
            /// NET_INCOME is 73, with PRIOR1 and PRIOR2 net income at 74 and 75.
            /// </summary>
            NET_INCOME,
            PRIOR1_NET_INCOME,
            PRIOR2_NET_INCOME,
            /// <summary>
            /// The prior openings run 76 to 80 and the prior adjustments 81 to 85. There is no
            /// plain current OPENING here, because OPENING sits near the top at 6.
            /// </summary>
            PRIOR1_OPENING,
            PRIOR2_OPENING,
            PRIOR3_OPENING,
            PRIOR4_OPENING,
            PRIOR5_OPENING,
            PRIOR1_ADJUSTMENTS,
            PRIOR2_ADJUSTMENTS,
            PRIOR3_ADJUSTMENTS,
            PRIOR4_ADJUSTMENTS,
            PRIOR5_ADJUSTMENTS,
            /// <summary>
            /// ZERO, MINUS1 and MINUS2 are 86, 87 and 88; REFERENCE, REFERENCE2 and NOTES follow at
            /// 89, 90 and 91.
            /// </summary>
            ZERO,
            MINUS1,
            MINUS2,
            REFERENCE,
            REFERENCE2,
            NOTES,
            /// <summary>
            /// MONTH1 to MONTH13 are 92 to 104, and their budgets are 105 to 117, so month m is 91
            /// + m and its budget 104 + m; for example MONTH5_BUDGET is 109.
            /// </summary>
            MONTH1,
            MONTH2,
            MONTH3,
            MONTH4,
            MONTH5,
            MONTH6,
            MONTH7,
            MONTH8,
            MONTH9,
            MONTH10,
            MONTH11,
            MONTH12,
            MONTH13,
            MONTH1_BUDGET,
            MONTH2_BUDGET,
            MONTH3_BUDGET,
            MONTH4_BUDGET,
            MONTH5_BUDGET,
            MONTH6_BUDGET,
            MONTH7_BUDGET,
            MONTH8_BUDGET,
            MONTH9_BUDGET,
            MONTH10_BUDGET,
            MONTH11_BUDGET,
            MONTH12_BUDGET,
            MONTH13_BUDGET,
            /// <summary>
            /// The two tick-mark members, 118 and 119, sit between the current months and the prior
            /// months. That is why PRIOR_MONTH1 is 120 rather than 118.
            /// </summary>
            TICK_MARK_SEQ,
            TICK_MARK2_SEQ,
            /// <summary>
            /// Each prior-year month block holds 13 months and then 13 budgets, 26 members in all.
            /// For prior block p (PRIOR_ is 1), month m is 120 + 26 × (p − 1) + (m − 1), plus 13
            /// for its budget; for example PRIOR2_MONTH5_BUDGET is 120 + 26 + 4 + 13 = 163.
            /// </summary>
            PRIOR_MONTH1,
            PRIOR_MONTH2,
            PRIOR_MONTH3,
            PRIOR_MONTH4,
            PRIOR_MONTH5,
            PRIOR_MONTH6,
            PRIOR_MONTH7,
            PRIOR_MONTH8,
            PRIOR_MONTH9,
            PRIOR_MONTH10,
            PRIOR_MONTH11,
            PRIOR_MONTH12,
            PRIOR_MONTH13,
            PRIOR_MONTH1_BUDGET,
            PRIOR_MONTH2_BUDGET,
            PRIOR_MONTH3_BUDGET,
            PRIOR_MONTH4_BUDGET,
            PRIOR_MONTH5_BUDGET,
            PRIOR_MONTH6_BUDGET,
            PRIOR_MONTH7_BUDGET,
            PRIOR_MONTH8_BUDGET,
            PRIOR_MONTH9_BUDGET,
            PRIOR_MONTH10_BUDGET,
            PRIOR_MONTH11_BUDGET,
            PRIOR_MONTH12_BUDGET,
            PRIOR_MONTH13_BUDGET,
            /// <summary>
            /// PRIOR2_MONTH1 is 146, which is 120 + 26.
            /// </summary>
            PRIOR2_MONTH1,
            PRIOR2_MONTH2,
            PRIOR2_MONTH3,
            PRIOR2_MONTH4,
            PRIOR2_MONTH5,
            PRIOR2_MONTH6,
            PRIOR2_MONTH7,
            PRIOR2_MONTH8,
            PRIOR2_MONTH9,
            PRIOR2_MONTH10,
            PRIOR2_MONTH11,
            PRIOR2_MONTH12,
            PRIOR2_MONTH13,
            PRIOR2_MONTH1_BUDGET,
            PRIOR2_MONTH2_BUDGET,
            PRIOR2_MONTH3_BUDGET,
            PRIOR2_MONTH4_BUDGET,
            PRIOR2_MONTH5_BUDGET,
            PRIOR2_MONTH6_BUDGET,
            PRIOR2_MONTH7_BUDGET,
            PRIOR2_MONTH8_BUDGET,
            PRIOR2_MONTH9_BUDGET,
            PRIOR2_MONTH10_BUDGET,
            PRIOR2_MONTH11_BUDGET,
            PRIOR2_MONTH12_BUDGET,
            PRIOR2_MONTH13_BUDGET,
            /// <summary>
            /// PRIOR3_MONTH1 is 172, and this block ends with PRIOR3_MONTH13_BUDGET at 197.
            /// </summary>
            PRIOR3_MONTH1,
            PRIOR3_MONTH2,
            PRIOR3_MONTH3,
            PRIOR3_MONTH4,
            PRIOR3_MONTH5,
            PRIOR3_MONTH6,
            PRIOR3_MONTH7,
            PRIOR3_MONTH8,
            PRIOR3_MONTH9,
            PRIOR3_MONTH10,
            PRIOR3_MONTH11,
            PRIOR3_MONTH12,
            PRIOR3_MONTH13,
            PRIOR3_MONTH1_BUDGET,
            PRIOR3_MONTH2_BUDGET,
            PRIOR3_MONTH3_BUDGET,
            PRIOR3_MONTH4_BUDGET,
            PRIOR3_MONTH5_BUDGET,
            PRIOR3_MONTH6_BUDGET,
            PRIOR3_MONTH7_BUDGET,
            PRIOR3_MONTH8_BUDGET,
            PRIOR3_MONTH9_BUDGET,
            PRIOR3_MONTH10_BUDGET,
            PRIOR3_MONTH11_BUDGET,
            PRIOR3_MONTH12_BUDGET,
            PRIOR3_MONTH13_BUDGET,
            /// <summary>
            /// Q1 to Q4 are 198 to 201, and PRIOR_Q1 to PRIOR_Q4 are 202 to 205.
            /// </summary>
            Q1,
            Q2,
            Q3,
            Q4,
            PRIOR_Q1,
            PRIOR_Q2,
            PRIOR_Q3,
            PRIOR_Q4,
            /// <summary>
            /// Four lead pairs, A to D, alternate number and type from 206 to 213, so pair k (A =
            /// 0) has its number at 206 + 2k and its type at 207 + 2k.
            /// </summary>
            LEAD_NUMBER_A,
            LEAD_TYPE_A,
            LEAD_NUMBER_B,
            LEAD_TYPE_B,
            LEAD_NUMBER_C,
            LEAD_TYPE_C,
            LEAD_NUMBER_D,
            LEAD_TYPE_D
        }

        //FOLDERS
        public struct FOLDERS
        {
            /// <summary>
            /// Folder names, several of them with spaces ("Audit Programs", "Financial Data"). Join
            /// them with Path.Combine rather than with hand-written separators.
            /// </summary>
            public const string CLIENTS = "Clients";
            public const string NEWUSERDATA = "NewUserData";
            public const string NEWUSERDATA_UPDATES = "NewUserDataUpdates";
            public const string FRAMEWORKS = "Frameworks";
            public const string METHODOLOGIES = "Methodologies";
            public const string AUDIT_PROGRAMS = "Audit Programs";
            public const string CLIENT_SETUP = "Client Setup";
            public const string DOCUMENTS = "Documents";
            public const string FINANCIAL_DATA = "Financial Data";
            public const string LEAD_SCHEDULES = "Lead Schedules";
            public const string REPORTS = "Reports";
            public const string TAXATION = "Taxation";
            public const string XBRL = "XBRL";
            public const string JALRAVIA_FILES = "JalraVia Files";
            public const string CUSTOM_FILES = "Custom Files";
            public const string STYLES = "Styles";
            public const string IMAGES = "Images";
        }

        //GROUP_TAB_TYPES
        public struct GROUP_TAB_TYPES
        {
            /// <summary>
            /// Identifiers for ribbon groups. Most start with "g", but several, such as
            /// "FontGroup", "Paragraph", "Cells" and "View", do not, so a prefix test can't pick
            /// out every group.
            /// </summary>
            public const string CLIENTS = "gClients";
            public const string TAXYEAR = "gTaxYear";
            public const string SYNCPRIOR = "gSyncPrior";
            public const string PERIODS = "gPeriods";
            public const string QUICKASSIGN = "gQuickAssign";
            public const string IMPORT = "gImport";
            public const string TBTEMPLATE = "gTBTemplate";
            public const string CONSOLIDATION = "gConsolidation";
            public const string CLEARWTB = "ClearWTB";
            public const string JOURNALSDELETE = "gJournalsDelete";
            public const string JOURNALDATES = "gJournalDates";
            public const string JOURNALCOPY = "gJournalCopy";
            public const string EXPORTTOQUICKBOOKS = "gExportToQuickBooks";
            public const string IMPORTJOURNALS = "gImportJournals";
            public const string CHECKJOURNALS = "gCheckJournals";
            public const string FORMATTINGPREVIEW = "gFormatting_Preview";
            public const string UNDO = "gUndo";
            public const string CLIPBOARDGROUP = "ClipboardGroup";
            public const string FONTGROUP = "FontGroup";
            public const string ALIGNMENT = "Alignment";
            public const string NUMBER = "Number";
            public const string EDITING = "Editing";
            public const string CELLS = "Cells";
            public const string TEXTFIND = "gTextFind";
            public const string PARAGRAPH = "Paragraph";
            public const string TEXTINSERT = "gTextInsert";
            public const string INSERTBULLET = "gInsertBullet";
            public const string INSERTSYMBOLS = "gInsertSymbols";
            public const string PRINT = "gPrint";
            public const string WATERMARK = "gWatermark";
            public const string PREVIEW_OPTIONS = "gPreviewOptions";
            public const string PAGEBREAKS = "gPageBreaks";
            public const string HEADERSANDFOOTERS = "gHeadersAndFooters";
            /// <summary>
            /// GCELLS holds "gCells", while CELLS above holds "Cells". These are two distinct
            /// identifiers that differ only in the prefix.
            /// </summary>
            public const string GCELLS = "gCells";
            public const string PRINTAREA = "gPrintArea";
            public const string PRINTORIENTATION = "gPrintOrientation";
            public const string SCALING = "gScaling";
            public const string PRINTMARGINS = "gPrintMargins";
            public const string OLDSETTINGS = "gOldSettings";
            public const string SHEETCONTROL = "gSheetControl";
            public const string WORKSHEETS = "gWorkSheets";
            public const string VIEWTRIALBALANCE = "gView_TrialBalance";
            public const string COMPARE = "gCompare";
            public const string AFSPLUS = "gAFSPlus";
            public const string ROUNDING = "gRounding";
            public const string PREVIEWACTIONS = "gPreview_Actions";
            public const string PREVIEWPRINTSELECTED = "gPreview_PrintSelected";
            public const string RERUN = "gRerun";
            public const string SEND = "gSend";
            public const string PREVIEWZOOM = "gPreviewZoom";
            public const string PREVIEWSAVEAS = "gPreviewSaveAs";
            public const string NAVIGATION = "gNavigation";
            public const string PRINTPREVIEW = "gPrintPreview";
            public const string SOURCEFILE = "gSourceFile";
            public const string OMIT_HEADERS = "gOmitHeaders";
            public const string COVERIMAGE = "gCoverImage";
            public const string REPORTLETTERHEAD1 = "gReportLetterhead1";
            public const string REPORTLETTERHEAD2 = "gReportLetterhead2";
            public const string OPEN = "gOpen";
            public const string SAVE = "gSave";
            public const string SAVEAS = "gSaveAs";
            public const string ACROBATSAVEAS = "gAcrobatSaveAs";
            public const string LEADSCHEDULENOTE = "gLeadScheduleNote";
            public const string OPENAS = "gOpenAs";
            public const string FILTER = "gFilter";
            public const string COLUMNS = "gColumns";
            public const string USER = "gUser";
            public const string HELP = "gHelp";
            public const string SYNCHRONISE = "gSynchronise";
            public const string REMOTECLIENTS = "gRemoteClients";
            public const string CLIENTACTIONS = "gClientActions";
            public const string CLIENTDOCUMENTSHARING = "gClientDocumentSharing";
            public const string TEMPLATES = "gTemplates";
            public const string INSERTSCANINTO = "gInsertScanInto";
            public const string ACQUIRE = "gAcquire";
            public const string ADJUST = "gAdjust";
            public const string ANNOTATIONS = "gAnnotations";
            public const string ANNOTATIONFORMATTING = "gAnnotationFormatting";
            public const string VIEW = "View";
            public const string GOTO = "gGoto";
            public const string CLIENTDOCUMENTMANAGER = "gClientDocumentManager";
            public const string CLIENTDOCUMENTIMPORT = "gClientDocumentImport";
            public const string CLIENTSETUPACTIONS = "gClientSetupActions";
            public const string SYNC = "gSync";
            public const string CLIENTSTOFINDATA = "gClientsToFindata";
            public const string CHARTS = "gCharts";
            public const string CHARTTYPES = "gChartTypes";
            public const string CHARTLAYOUT = "gChartLayout";
            public const string SHOWHIDE = "gShowHide";
            public const string INSERTIMAGE = "gInsertImage";
            public const string INSERTWTBSUMIF = "gInsertWTBSumIf";
            public const string INSERTMAPNOSUMIF = "gInsertMapNoSumIf";
            public const string NOTES = "Notes";
            public const string ROWVISIBILITY = "gRowVisibility";
            public const string MOVEROW = "gMoveRow";
            public const string COLUMNVISIBILITY = "gColumnVisibility";
            public const string INSERTSMARTDOCS = "gInsertSmartDocs";
            public const string TEMPLATESETS = "gTemplateSets";
            public const string TEMPLATEFIELDS2 = "gTemplateFields2";
            public const string TEMPLATEFIELDS = "gTemplateFields";
            public const string LOCKEDTEXT = "gLockedText";
            public const string RISKFIELDS = "gRiskFields";
            public const string CREATEMLP = "gCreateMLP";
            public const string ADJUSTMENTS = "gAdjustments";
            public const string AUDITPROGRAMS = "gAuditPrograms";
            public const string LEADSCHEDULES = "gLeadSchedules";
            public const string MLPHYPERLINK = "gMLPHyperlink";
            public const string AUTOELECTRONICREVIEW = "gAutoElectronicReview";
            public const string TICKMARKS = "gTickMarks";
            public const string SIZE = "gSize";
            public const string FILENOTE = "gFileNote";
            public const string DIGISIGNUSER = "gDigiSignUser";
            public const string ZOOM = "gZoom";
            public const string FREEZEPANES = "gFreezePanes";
            public const string PRINTTITLES = "gPrintTitles";
            public const string INSERTNAMEDRANGE = "gInsertNamedRange";
            public const string DEVELOPERTOOLS = "gDeveloperTools";
            public const string APPLYSORTING = "gApplySorting";
            public const string REPLACEINFORMULA = "gReplaceInFormula";
            public const string CONDITIONALFORMATTING = "gConditionalFormatting";
            /// <summary>
            /// PRINT_MARGINS holds "gPrint_Margins", distinct from PRINTMARGINS ("gPrintMargins")
            /// above. The underscore makes them separate identifiers.
            /// </summary>
            public const string PRINT_MARGINS = "gPrint_Margins";
            public const string LOGIN = "gLogin";
            public const string BULKFONTCHANGE = "gBulkFontChange";
            public const string LINKCASEWARE = "gLinkCaseware";
            public const string ALLOWEDIT = "gAllowEdit";
            public const string EXPORTCASEWAREMAPPING = "gExportCasewareMapping";
            public const string EXPORTCONSOLIDATION = "gExportConsolidation";
            public const string MAPIMPORT = "gMapImport";
            public const string ELECTRONICREVIEWFILTER = "gElectronicReviewFilter";
            public const string ELECTRONICREVIEWNOTESFROM = "gElectronicReviewNotesFrom";
            public const string ELECTRONICREVIEWNOTESTO = "gElectronicReviewNotesTo";
            public const string ELECTRONICREVIEWNOTES = "gElectronicReviewNotes";
            public const string SWITCHMETHODOLOGY = "gSwitchMethodology";
            public const string MERGEFILES = "gMergeFiles";
            public const string MERGEACTIONS = "gMergeActions";
            public const string MLPACTIONS = "gMLPActions";
            public const string MLPVIEW = "gMLPView";
            public const string SPELLCHECKER = "gSpellChecker";
            public const string PIS = "gPIS";
            public const string ECC = "gECC";
            public const string REASSIGNNOTES = "gReAssignNotes";
            public const string NOTESFILTER = "gNotesFilter";
            public const string BULKPRINTPRINT = "gBulkPrintPrint";
            public const string BULKPRINTEXPORT = "gBulkPrintExport";
            public const string BULKPRINT = "gBulkPrint";
            public const string ACCESS = "gAccess";
            public const string WEBSYNC = "gWebSync";
            public const string POPULATEAUDITPROGRAMS = "gPopulateAuditPrograms";
            public const string SAMPLINGTEMPLATECREATION = "gSamplingTemplateCreation";
            public const string LEADSCHEDULEMAPPING = "gLeadScheduleMapping";
            public const string PROVISIONAL = "gProvisional";
            public const string AUTOSAVE = "gAutoSave";
            public const string SAVEONOPEN = "gSaveOnOpen";
            public const string CONTRAACCOUNTS = "gContraAccounts";
            public const string CASHBOOK = "gCashBook";
            public const string TAXATIONEXPORT = "gTaxationExport";
            public const string SIGNATURES = "gSignatures";
            public const string ALVODEX = "gAlvoDex";
            public const string SWITHAUDIT = "gSwithAudit";
            public const string FINANCIALS = "gFinancials";
            public const string NOTES_PREVIEW = "gNotes_Preview";
            public const string LEAD_NUMBERS = "gLeadNumbers";
            public const string XBRL_MAP = "gXBRLMap";
            public const string XBRL_DISCLOSURES = "gXBRLDisclosures";
            public const string XBRL_STATEMENTS = "gXBRLStatements";
            public const string XBRL_CONTEXT = "gXBRLContext";
            public const string XBRL_EXPORT = "gXBRLExport";
            public const string XBRL_IMPORT = "gXBRLImport";
            public const string XBRL_QUESTIONNAIRE = "gXBRLQuestionnaire";
            public const string XBRL_Taxonomy = "gXBRLTaxonomy";
            public const string XBRL_VIEW = "gXBRLView";
            public const string XBRL_ExcelEXPORT = "gXBRLExcelExport";
        }

        //HORIZONTAL_ALIGN_TYPES
        public enum HORIZONTAL_ALIGN_TYPES
        {
            /// <summary>
            /// Explicit 0, 1 and 2. HORIZONTAL_ALIGN_TYPE_VALUES holds the text forms, each the
            /// member name in title case: LEFT here pairs with "Left" there.
            /// </summary>
            LEFT = 0,
            CENTER = 1,
            RIGHT = 2
        }

        //HORIZONTAL_ALIGN_TYPE_VALUES
        public struct HORIZONTAL_ALIGN_TYPE_VALUES
        {
            /// <summary>
            /// Title case, unlike the enum member names, so a case-sensitive Enum.Parse of "Left"
            /// into HORIZONTAL_ALIGN_TYPES fails; the ignoreCase overload accepts it.
            /// </summary>
            public const string LEFT = "Left";
            public const string CENTER = "Center";
            public const string RIGHT = "Right";
        }

        //IMAGE_TYPES
        public enum IMAGE_TYPES
        {
            /// <summary>
            /// NONE is 0 and ZIP is 19, so there are twenty members. EXCEL and EXCEL2 are separate
            /// values, 4 and 5.
            /// </summary>
            NONE,
            ACROBAT,
            DELEGATION,
            DELEGATED,
            EXCEL,
            EXCEL2,
            EXCEPTION,
            IMAGE,
            LOCK,
            NOT_APPLICABLE,
            PARTNER_REVIEWED,
            PREPARED,
            READ_ONLY,
            REVIEWED,
            TX,
            WORD,
            TRIAL_BALANCE,
            AUDIT_PROGRAMS,
            LEAD_SCHEDULES,
            ZIP
        }

        //IMPORT_TYPES
        public enum IMPORT_TYPES
        {
            CAATS,
            CASEWARE_MAP,
            JALRAVIA_MAP,
            PASTEL_MAP,
            WINFIN
        }

        //INDEMNITY_TYPES
        public enum INDEMNITY_TYPES
        {
            DIGISIGN,
            FNB
        }

        //LEAD_AMOUNT_TYPES
        public enum LEAD_AMOUNT_TYPES
        {
            /// <summary>
            /// DEBIT is 0, CREDIT is 1 and ALL is 2; an unset field reads as DEBIT, not ALL.
            /// </summary>
            DEBIT,
            CREDIT,
            ALL
        }

        //LEAD_COLUMN_INDEX
        public struct LEAD_COLUMN_INDEX
        {
            /// <summary>
            /// String identifiers, each equal to its member name, for example TICK_LEGEND is
            /// "TICK_LEGEND". Unlike FINDATA_COLUMN_INDEX, they carry no position, so reordering
            /// them changes nothing.
            /// </summary>
            public const string NONE = "NONE";
            public const string CLIENT = "CLIENT";
            public const string ACCOUNT = "ACCOUNT";
            public const string NAME = "NAME";
            public const string INTERIM = "INTERIM";
            public const string OPENING = "OPENING";
            public const string OPENING_REFERENCE = "OPENING_REFERENCE";
            public const string TRANSACTIONS = "TRANSACTIONS";
            public const string ADJUSTMENTS = "ADJUSTMENTS";
            public const string ADJUSTMENTS_REFERENCE = "ADJUSTMENTS_REFERENCE";
            public const string FINAL = "FINAL";
            public const string REFERENCE = "REFERENCE";
            public const string TICK = "TICK";
            public const string TICK2 = "TICK2";
            public const string PRIOR = "PRIOR";
            public const string CHANGE = "CHANGE";
            public const string PRIOR2 = "PRIOR2";
            public const string HEADER = "HEADER";
            public const string SIGN_OFF = "SIGN_OFF";
            public const string TICK_LEGEND = "TICK_LEGEND";
            public const string TICK_LEGEND_DESCRIPTION = "TICK_LEGEND_DESCRIPTION";
        }

        //LICENSE_EDUCATIONAL
        public struct LICENSE_EDUCATIONAL
        {
            public const string APPLICATION_NAME = "jalravia_edu";
            public const string APPLICATION_PASSWORD = "YOUR_EDU_APPLICATION_PASSWORD";
            /// <summary>
            /// The key is kept in the RSAKeyValue XML layout, with Modulus and Exponent elements in
            /// base64, which is the form that RSA.FromXmlString reads.
            /// </summary>
            public const string PUBLIC_KEY = @"<RSAKeyValue><Modulus>jkuGLCHaYIu/GSCfSX4wn9PpURbcauvl9PBrK+5MQyxl4PEzfD/OnC1KTkekvCFtuLxwaazwAo9YTd7y/gfyuYlxpcl58j6WtyjFixO3FayzPkcv8RBs6jY+XnnAF7jsjh8egx2+dZpBGFfL8ov0GL3FIR5rjGKZ6ypsFRgk1+c=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        }

        //LICENSE_FULL
        public struct LICENSE_FULL
        {
            /// <summary>
            /// Same three member names as LICENSE_EDUCATIONAL, so code can switch editions by
            /// naming the other struct without changing member names.
            /// </summary>
            public const string APPLICATION_NAME = "jalravia";
            public const string APPLICATION_PASSWORD = "YOUR_FULL_APPLICATION_PASSWORD";
            public const string PUBLIC_KEY = @"<RSAKeyValue><Modulus>0CIzFG8fKB+YwZHldjEyo78sjNVXWM9445FUtTsDYhbR2MX/fHeoHcNh5jla9rs3jE4HtmBvmuVLPE8irllFK24RYdyaCzixuN+AYcwf+cbDWnP0tG7XxnNFdLikrLu7zdRIsemvGJZbBHTAl5dXBqYdFnuG9K/qQtVJ9Z6WHc8=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        }

        //LICENSE_PDFIUM
        public struct LICENSE_PDFIUM
        {
            public const string LICENSE_KEY = @"YOUR_PDFIUM_LICENSE_KEY";
        }

        //LOAD_TYPES
        public enum LOAD_TYPES
        {
            /// <summary>
            /// LOAD_DATA_SHEETS is 0, so an unset value means the data sheets are loaded.
            /// </summary>
            LOAD_DATA_SHEETS,
            DONT_LOAD_DATA_SHEETS
        }

        //LOGIN_TYPES
        public struct LOGIN_TYPES
        {
            /// <summary>
            /// These are plain int constants rather than an enum, so they compare directly with
            /// stored or computed integers. The values rise from NONE at 0 to JALRAVIA at 5.
            /// </summary>
            public const int NONE = 0;
            public const int SENIOR = 1;
            public const int MANAGER = 2;
            public const int PARTNER = 3;
            public const int DEVELOPER = 4;
            public const int JALRAVIA = 5;
        }

        //MESSAGES
        public struct MESSAGES
        {
            public const string EDUCATIONAL_EDITION = "Educational Edition";
            public const string FEATURE_DISABLED = "This feature has been disabled in Jalravia Educational Edition.";
        }

        //MESSAGE_CONTEXTS
        public enum MESSAGE_CONTEXTS
        {
            /// <summary>
            /// NONE is 0 and the default; IFRS is 1.
            /// </summary>
            NONE,
            IFRS
        }

        //MESSAGE_CONTEXT_LINKS
        public struct MESSAGE_CONTEXT_LINKS
        {
            /// <summary>
            /// The value is HTML markup, not plain text: it holds an anchor element and ends with
            /// two &lt;br/&gt; tags, so it displays as intended only where the message is rendered
            /// as HTML.
            /// </summary>
            public const string IFRS_UPDATES = "For a detailed video on the Template Updates, please click <a href='https://www.youtube.com/watch?v=Hc9e6xcngmo'>here</a>.<br/><br/>";
        }

        //NOTE_EVENT_TYPES
        public struct NOTE_EVENT_TYPES
        {
            /// <summary>
            /// Four note event tags in title case; a comparison must match "Addressed", "Closed",
            /// "Comment" or "Open" exactly.
            /// </summary>
            public const string ADDRESSED = "Addressed";
            public const string CLOSED = "Closed";
            public const string COMMENT = "Comment";
            public const string OPEN = "Open";
        }

        //PAGE_NUMBER_FORMAT_TYPES
        public struct PAGE_NUMBER_FORMAT_TYPES
        {
            /// <summary>
            /// Each value is a sample of its own layout, for example "Page 1 of 10". That sample
            /// text is the identifier itself, so a match needs the exact spacing, slash and capital
            /// P.
            /// </summary>
            public const string NUMBER = "1";
            public const string NUMBER_OF_NUMBER = "1 of 10";
            public const string NUMBER_SLASH_NUMBER = "1/10";
            public const string PAGE_NUMBER = "Page 1";
            public const string PAGE_NUMBER_OF_NUMBER = "Page 1 of 10";
            public const string PAGE_NUMBER_SLASH_NUMBER = "Page 1/10";
        }

        //PAGE_NUMBER_POSITION_TYPES
        public struct PAGE_NUMBER_POSITION_TYPES
        {
            public const string LEFT = "Left";
            public const string CENTER = "Center";
            public const string RIGHT = "Right";
        }

        //PASSWORDS
        public struct PASSWORDS
        {
            public const string JALRAVIA = "YOUR_APPLICATION_PASSWORD";
            public const string SPREAD = "YOUR_SPREAD_PASSWORD";
            public const string ALVODEX = "YOUR_ALVODEX_PASSWORD";
        }

        //PREVIEW_COLUMNS_TYPES
        public struct PREVIEW_COLUMNS_TYPES
        {
            /// <summary>
            /// Numbered from 1, not 0, so they can't be used directly as zero-based indexes;
            /// NOTE_TITLE at 2 is the second column.
            /// </summary>
            public const int NOTE_NUMBER = 1;
            public const int NOTE_TITLE = 2;
        }

        //PREVIEW_TYPES
        public enum PREVIEW_TYPES
        {
            /// <summary>
            /// NONE is 0 and the default; REPORT is 2.
            /// </summary>
            NONE,
            PRINT_PREVIEW,
            REPORT
        }

        //QUERIES
        public struct QUERIES
        {
            /// <summary>
            /// Both statements end with a semicolon, so they can be concatenated before and after
            /// other statements in one command text. The syntax is accepted by SQLite and by SQL
            /// Server.
            /// </summary>
            public const string BEGIN_TRANSACTION = "BEGIN TRANSACTION;";
            public const string COMMIT_TRANSACTION = "COMMIT TRANSACTION;";
        }

        //QUERY_PARTS
        public struct QUERY_PARTS
        {
            /// <summary>
            /// Builds a random UUID-shaped string in SQLite: 8, 4, 4, 4 and 12 lower-case hex
            /// characters, 36 characters with the hyphens. The third group starts with '4', and the
            /// fourth starts with one of 8, 9, a or b, picked by abs(random()) % 4 + 1.
            /// </summary>
            public const string GUID_SQLITE = "(lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 2) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 2) || '-' || lower(hex(randomblob(6))))";
            /// <summary>
            /// NEWID() is SQL Server's built-in function that returns a new uniqueidentifier on
            /// every call.
            /// </summary>
            public const string GUID_SQL_SERVER = "NEWID()";
            /// <summary>
            /// COALESCE turns a NULL Id into '' before the comparison, so the condition matches
            /// rows whose Id is NULL and rows whose Id is an empty string.
            /// </summary>
            public const string WHERE_ID_EMPTY = "COALESCE(Id, '') = ''";
        }

        //RIBBON_TAB_TYPES
        public struct RIBBON_TAB_TYPES
        {
            /// <summary>
            /// Tab identifiers start with "t", unlike the "g" group identifiers. The last three
            /// keep underscores ("tXBRL_FILTER"), so a match needs them.
            /// </summary>
            public const string LOADING = "tLoading";
            public const string WORKING_TRIAL_BALANCE = "tWorkingTrialBalance";
            public const string ADJUSTING_JOURNAL_ENTRIES = "tAdjustingJournalEntries";
            public const string FORMATTING = "tFormatting";
            public const string INSERT = "tInsert";
            public const string PRINT_PREVIEW = "tPrintPreview";
            public const string PREVIEW = "tPreview";
            public const string PRINT = "tPrint";
            public const string LAYOUT = "tLayout";
            public const string CONTENT = "tContent";
            public const string ROUNDING = "tRounding";
            public const string TEMPLATE_TOOLS = "tTemplateTools";
            public const string NOTES = "tNotes";
            public const string LETTERHEADS = "tLetterheads";
            public const string ACTIONS = "tActions";
            public const string VIEW = "tView";
            public const string CHARTS = "tCharts";
            public const string HYPERLINKS = "tHyperlinks";
            public const string SPELL_CHECKER = "tSpellChecker";
            public const string DEVELOPER = "tDeveloper";
            public const string SELECT_CLIENT = "tSelectClient";
            public const string ACQUIRE = "tAcquire";
            public const string ANNOTATIONS = "tAnnotations";
            public const string TASK_PLANNER = "tTaskPlanner";
            public const string SYNCHRONISING = "tSynchronising";
            public const string CLIENT_SETUP = "tClientSetup";
            public const string CONSOLIDATION = "tConsolidation";
            public const string CONSOLIDATION_OPTIONS = "tConsolidationOptions";
            public const string CONSOLIDATION_EXPORT = "tConsolidationExport";
            public const string FIELDS = "tFields";
            public const string AUDIT = "tAudit";
            public const string LOGIN = "tLogin";
            public const string BULK_FONT_CHANGE = "tBulkFontChange";
            public const string LINK_CASEWARE = "tLinkCaseware";
            public const string ELECTRONIC_REVIEW = "tElectronicReview";
            public const string SWITCH_METHODOLOGY = "tSwitchMethodology";
            public const string MERGE = "tMerge";
            public const string MLP = "tMLP";
            public const string AUDIT_PROGRAMS = "tAuditPrograms";
            public const string PIS = "tPIS";
            public const string ECC = "tECC";
            public const string NOTES_REASSIGN = "tNotesReAssign";
            public const string BULK_PRINT = "tBulkPrint";
            public const string ACCESS = "tAccess";
            public const string RAC = "tRAC";
            public const string LEAD_SCHEDULES = "tLeadSchedules";
            public const string PROVISIONAL = "tProvisional";
            public const string CASHBOOK = "tCashBook";
            public const string TAXATION = "tTaxation";
            public const string SWITCH_AUDIT = "tSwitchAudit";
            public const string AUTO_SAVE = "tAutoSave";
            public const string SIGNATURES = "tSignatures";
            public const string ALVODEX = "tAlvoDex";
            public const string REVIEW = "tReview";
            public const string XBRL = "tXBRL";
            public const string XBRL_FILTER = "tXBRL_FILTER";
            public const string XBRL_BLOCK_TAGS = "tXBRL_BLOCK_TAGS";
            public const string XBRL_VIEW = "tXBRL_VIEW";
        }

        //ROLL_FORWARD_TYPES
        public enum ROLL_FORWARD_TYPES
        {
            /// <summary>
            /// STANDARD is 0 and the default; BALANCE_SHEET is 1.
            /// </summary>
            STANDARD,
            BALANCE_SHEET
        }

        //SAVE_AS_TYPES
        public struct SAVE_AS_TYPES
        {
            /// <summary>
            /// Upper-case tokens without a dot, unlike FILE_EXTENSIONS. XLS and XLS2, and XLSX and
            /// XLSX2, are separate choices, so the token alone does not give the extension to
            /// write.
            /// </summary>
            public const string CAATS = "CAATS";
            public const string DOC = "DOC";
            public const string IMG = "IMG";
            public const string PDF = "PDF";
            public const string REPORT = "REPORT";
            public const string RPT = "RPT";
            public const string TB = "TB";
            public const string TIFF = "TIFF";
            public const string TX = "TX";
            public const string XLS = "XLS";
            public const string XLS2 = "XLS2";
            public const string XLSX = "XLSX";
            public const string XLSX2 = "XLSX2";
        }

        //SAVE_TYPES
        public enum SAVE_TYPES
        {
            /// <summary>
            /// ALLOW_SAVE is 0, so an unset value permits saving; the two PREVENT values are 1 and
            /// 2.
            /// </summary>
            ALLOW_SAVE,
            PREVENT_SAVE,
            PREVENT_SAVE_WITH_MESSAGE
        }

        //SETTING_TYPES
        public struct SETTING_TYPES
        {
            /// <summary>
            /// Two naming styles sit side by side: upper-case values such as "ADDRESS_1" and
            /// PascalCase values such as "AdvancedUser". The member name does not show which one a
            /// key uses, so read the value.
            /// </summary>
            public const string ACCFIN_PRACTITIONERS_CODE = "AccFinPractitionersCode";
            public const string ACCFIN_TAX_NUMBER = "AccFinTaxNumber";
            public const string ADDRESS_1 = "ADDRESS_1";
            public const string ADDRESS_2 = "ADDRESS_2";
            public const string ADDRESS_3 = "ADDRESS_3";
            public const string ADDRESS_4 = "ADDRESS_4";
            public const string ADDRESS_5 = "ADDRESS_5";
            public const string ADDRESS_REPORTS_TO = "ADDRESS_REPORTS_TO";
            public const string ADVANCED_USER = "AdvancedUser";
            public const string ANNOTATION_BORDER_COLOUR = "AnnotationBorderColour";
            public const string ANNOTATION_FILL_COLOUR = "AnnotationFillColour";
            public const string AUDITORS = "AUDITORS";
            public const string AUDITORS_REGISTRATION_NUMBER = "AUDITORS_REGISTRATION_NUMBER";
            public const string CLIENTS_FOLDER = "CLIENTS_FOLDER";
            public const string CONDITIONAL_COLOUR = "CONDITIONAL_COLOUR";
            public const string DEACTIVATED = "Deactivated";
            public const string DEFAULT_BOTTOM_MARGIN = "DEFAULT_BOTTOM_MARGIN";
            public const string DEFAULT_FONT = "DEFAULT_FONT";
            public const string DEFAULT_LEFT_MARGIN = "DEFAULT_LEFT_MARGIN";
            public const string DEFAULT_REMOTE_CLIENTS_FOLDER = "DEFAULT_REMOTE_CLIENTS_FOLDER";
            public const string DEFAULT_RIGHT_MARGIN = "DEFAULT_RIGHT_MARGIN";
            public const string LEGACY_CLIENT_LIST = "LEGACY_CLIENT_LIST";
            public const string DEFAULT_TOP_MARGIN = "DEFAULT_TOP_MARGIN";
            public const string DIGISIGN_DISCLAIMER = "DigiSignDisclaimer";
            public const string DISPLAY_NAME = "DISPLAY_NAME";
            public const string DOUBLE_VIEW_LINK = "DOUBLE_VIEW_LINK";
            public const string EDUCATIONAL_INSTITUTE = "EDUCATIONAL_INSTITUTE";
            public const string EMAIL_ADDRESS = "EMAIL_ADDRESS";
            public const string EVOLUTION_DATABASE = "EvolutionDatabase";
            public const string EVOLUTION_PASSWORD = "EvolutionPassword";
            public const string EVOLUTION_SERVER = "EvolutionServer";
            public const string EVOLUTION_TRUSTED = "EvolutionTrusted";
            public const string EVOLUTION_USER = "EvolutionUser";
            public const string FIRM_TYPE = "FIRM_TYPE";
            public const string FNB_DISCLAIMER = "FNBDisclaimer";
            public const string FOOTER_IMAGE = "FooterImage";
            public const string FORCE_AUTOMATIC_PAGE_BREAKS = "FORCE_AUTOMATIC_PAGE_BREAKS";
            public const string FORCE_AUTOMATIC_PRINT_AREA = "FORCE_AUTOMATIC_PRINT_AREA";
            public const string FORCE_AUTOMATIC_PRINT_ORIENTATION = "FORCE_AUTOMATIC_PRINT_ORIENTATION";
            public const string FORCE_AUTOMATIC_SAVE = "FORCE_AUTOMATIC_SAVE";
            public const string FORCE_DEFAULT_FONT = "FORCE_DEFAULT_FONT";
            public const string FORCE_REGIONAL_SETTINGS = "FORCE_REGIONAL_SETTINGS";
            public const string LAST_ADJUSTMENT = "LastAdjustment";
            public const string LAST_CASEWARE_PATH = "LastCasewarePath";
            public const string LAST_CLOUD_USER = "LastCloudUser";
            public const string LAST_DATE_CLIENT_COUNT = "LAST_DATE_CLIENT_COUNT";
            public const string LAST_DATE_ONLINE = "LastDateOnline";
            public const string LAST_DATE_OPENED = "LAST_DATE_OPENED";
            public const string LAST_JALRAVIA_PATH = "LastJalraviaPath";
            public const string LAST_EXCEL_PATH = "LastExcelPath";
            public const string LAST_FIRM_CODE = "LastFirmCode";
            public const string LAST_PASTEL_PATH = "LastPastelPath";
            public const string LAST_PRIOR_PATH = "LastQuickBooksPath";
            public const string LAST_QUICKBOOKS_PATH = "LastQuickBooksPath";
            public const string LAST_SAGE_ONE_EMAIL = "LastSageOneEmail";
            public const string LOCALE = "LOCALE";
            public const string LOGIN = "LOGIN";
            public const string LOGIN_DEVELOPER = "LOGIN_DEVELOPER";
            public const string LOGIN_PARTNER = "LOGIN_PARTNER";
            public const string LOGIN_SENIOR = "LOGIN_SENIOR";
            public const string LOG_USAGE = "LogUsage";
            public const string Last_Pastel_Client = "lastpastelclient";
            public const string Last_Pastel_Server = "lastpastelserver";
            public const string MAJOR = "Major";
            /// <summary>
            /// The five menu keys hold the same text as in APPLICATION_SETTING_TYPES, so both
            /// groups reach the same entries.
            /// </summary>
            public const string MENU_DOCKED = "MenuDocked";
            public const string MENU_DOCKED_H = "MenuDockedH";
            public const string MENU_DOCKED_W = "MenuDockedW";
            public const string MENU_DOCKED_X = "MenuDockedX";
            public const string MENU_DOCKED_Y = "MenuDockedY";
            public const string MINOR = "Minor";
            public const string NOTIFY_ROUNDING = "NOTIFY_ROUNDING";
            public const string PDF_FIT = "PDFFit";
            public const string PDF_THUMBS = "PDFThumbs";
            public const string PDF_TOOLBAR = "PDFToolbar";
            public const string PLACE_OF_SIGNATURE = "PLACE_OF_SIGNATURE";
            public const string PROMPT_USER_INITIALS = "PromptUserInitials";
            public const string REGISTRAR_ADDRESS_1 = "REGISTRAR_ADDRESS_1";
            public const string REGISTRAR_ADDRESS_2 = "REGISTRAR_ADDRESS_2";
            public const string REGISTRAR_ADDRESS_3 = "REGISTRAR_ADDRESS_3";
            public const string REGISTRAR_ADDRESS_4 = "REGISTRAR_ADDRESS_4";
            public const string REGISTRAR_ADDRESS_5 = "REGISTRAR_ADDRESS_5";
            public const string REMOTE_CONNECTOR = "RemoteConnector";
            public const string REPORTING_AS = "REPORTING_AS";
            public const string RETRIEVE_5_YEARS_DATA = "RETRIEVE_5_YEARS_DATA";
            public const string RIBBON_MINIMIZED = "RibbonMinimized";
            public const string SECRETARIES = "SECRETARIES";
            public const string SERVER_ADDRESS = "SERVER_ADDRESS";
            public const string SHOW_REMOTE_CLIENTS = "SHOW_REMOTE_CLIENTS";
            public const string SHOW_STARTUP_MENU = "ShowStartupMenu";
            /// <summary>
            /// Three user-name and password key pairs: unnumbered, 2 and 3. Each pair is read and
            /// written as separate entries.
            /// </summary>
            public const string ALVODEX_PASSWORD = "AlvoDexPassword";
            public const string ALVODEX_PASSWORD_2 = "AlvoDexPassword2";
            public const string ALVODEX_PASSWORD_3 = "AlvoDexPassword3";
            public const string ALVODEX_USER_NAME = "AlvoDexUserName";
            public const string ALVODEX_USER_NAME_2 = "AlvoDexUserName2";
            public const string ALVODEX_USER_NAME_3 = "AlvoDexUserName3";
            public const string SMTP_PASSWORD = "SMTP_PASSWORD";
            public const string SMTP_PORT = "SMTP_PORT";
            public const string SMTP_SERVER = "SMTP_SERVER";
            public const string SMTP_SSL = "SMTP_SSL";
            public const string SMTP_USER = "SMTP_USER";
            public const string SMTP_USE_CREDENTIALS = "SMTP_USE_CREDENTIALS";
            public const string SORTING_ON_OPEN = "SORTING_ON_OPEN";
            public const string SPLITTER_DISTANCE = "AdminSplitterDistance";
            public const string STYLE = "Style";
            public const string TEMPLATES_FOLDER = "TEMPLATES_FOLDER";
            public const string THOUSAND_SEPARATOR = "THOUSAND_SEPARATOR";
            public const string TREE_MENU = "ShowTreeMenu";
            public const string TRIALBALANCE_SORT = "TrialBalanceSort";
            public const string TRIALBALANCE_SORT_TYPE = "TrialBalanceSortType";
            public const string UPDATE_CHECK = "LastUpdateCheck";
            public const string WEBACCONTING_LAST_SERVER = "WebaccontingLastServer";
            public const string WEBACCONTING_LAST_USER = "WebaccontingLastUser";
            public const string WEBSYNC_DATABASE = "WebSyncDatabase";
            public const string WEBSYNC_PASSWORD = "WebSyncPassword";
            public const string WEBSYNC_SERVER = "WebSyncServer";
            public const string WEBSYNC_SERVICE = "WebsyncService";
            public const string WEBSYNC_TRUSTED = "WebSyncTrusted";
            public const string WEBSYNC_USER = "WebSyncUser";
            /// <summary>
            /// Eight XBRL auto-map keys, with the same text as the like-named USER_SETTING_TYPES
            /// members.
            /// </summary>
            public const string XBRL_AUTO_MAP_DISCLOSURE_OF_DIRECTORS_REPORT_EXPLANATORY = "XBRLAutoMapDisclosureOfDirectorsReportExplanatory";
            public const string XBRL_AUTO_MAP_DISCLOSURE_OF_DIRECTORS_RESPONSIBILITY_EXPLANATORY = "XBRLAutoMapDisclosureOfDirectorsResponsibilityExplanatory";
            public const string XBRL_AUTO_MAP_DISCLOSURE_OF_NOTES_AND_OTHER_EXPLANATORY_INFORMATION_EXPLANATORY = "XBRLAutoMapDisclosureOfNotesAndOtherExplanatoryInformationExplanatory";
            public const string XBRL_AUTO_MAP_DISCLOSURE_OF_SUMMARY_OF_SIGNIFICANT_ACCOUNTING_POLICIES_EXPLANATORY = "XBRLAutoMapDisclosureOfSummaryOfSignificantAccountingPoliciesExplanatory";
            public const string XBRL_AUTO_MAP_STATEMENT_OF_CASH_FLOWS_EXPLANATORY = "XBRLAutoMapStatementOfCashFlowsExplanatory";
            public const string XBRL_AUTO_MAP_STATEMENT_OF_CHANGES_IN_EQUITY_EXPLANATORY = "XBRLAutoMapStatementOfChangesInEquityExplanatory";
            public const string XBRL_AUTO_MAP_STATEMENT_OF_COMPREHENSIVE_INCOME_EXPLANATORY = "XBRLAutoMapStatementOfComprehensiveIncomeExplanatory";
            public const string XBRL_AUTO_MAP_STATEMENT_OF_FINANCIAL_POSITION_EXPLANATORY = "XBRLAutoMapStatementOfFinancialPositionExplanatory";
            public const string XBRL_DOCUMENT_PATH = "XBRLDocumentPath";
            public const string XBRL_TAXONOMY_UPDATED = "XBRLTaxonomyUpdated";
            public const string TEMPLATE_USER = "TEMPLATE_USER";
            public const string TWITTER_FEED = "TWITTER_FEED";
            public const string PALLADIUM_SERVER = "PalladiumServer";
            public const string PALLADIUM_DATABASE = "PalladiumDatabase";
            public const string PALLADIUM_USER = "PalladiumUser";
            public const string PALLADIUM_PASSWORD = "PalladiumPassword";
            public const string PALLADIUM_TRUSTED = "PalladiumTrusted";
            public const string XERO_LAST_EMAIL = "XeroLastEmail";
            public const string XERO_PIN = "XERO_PIN";
            /// <summary>
            /// LETTERHEAD_IMAGE_4 is declared here but not in USER_SETTING_TYPES, which stops at
            /// LETTERHEAD_IMAGE_3.
            /// </summary>
            public const string LETTERHEAD_IMAGE = "LETTERHEAD_IMAGE";
            public const string LETTERHEAD_IMAGE_2 = "LETTERHEAD_IMAGE_2";
            public const string LETTERHEAD_IMAGE_3 = "LETTERHEAD_IMAGE_3";
            public const string LETTERHEAD_IMAGE_4 = "LETTERHEAD_IMAGE_4";
            public const string LETTERHEAD_2_IMAGE = "LETTERHEAD_2_IMAGE";
            public const string LETTERHEAD_2_IMAGE_2 = "LETTERHEAD_2_IMAGE_2";
            public const string COVER_IMAGE = "COVER_IMAGE";
            public const string FULLSCREEN_LETTERHEAD_HEADER_MARGIN = "FULLSCREEN_LETTERHEAD_HEADER_MARGIN";
            public const string FULLSCREEN_LETTERHEAD_FOOTER_MARGIN = "FULLSCREEN_LETTERHEAD_FOOTER_MARGIN";
            public const string NEW_PREVIEW_HEADER_MARGIN = "NEW_PREVIEW_HEADER_MARGIN";
            public const string NEW_PREVIEW_FOOTER_MARGIN = "NEW_PREVIEW_FOOTER_MARGIN";
            public const string HEADER_HORIZONTAL_ALIGN = "HEADER_HORIZONTAL_ALIGN";
            public const string HEADER_VERTICAL_ALIGN = "HEADER_VERTICAL_ALIGN";
            public const string FOOTER_HORIZONTAL_ALIGN = "FOOTER_HORIZONTAL_ALIGN";
            public const string FOOTER_VERTICAL_ALIGN = "FOOTER_VERTICAL_ALIGN";
            public const string PAGE_BORDER_MARGIN = "PAGE_BORDER_MARGIN";
        }

        //SHAPE_TYPES
        public enum SHAPE_TYPES
        {
            /// <summary>
            /// CHECK_BOX is 0 and the default; SPINNER is 3.
            /// </summary>
            CHECK_BOX,
            COMBO_BOX,
            LIST,
            SPINNER
        }

        //ALVODEX
        public struct ALVODEX
        {
            public const string END_POINT = "https://flow.alvodex.co.za/api/net4/braneRenservicenet4.svc";
            public const string PARTNER_ID = "YOUR_ALVODEX_PARTNER_ID";
            public const string PARTNER_SECRET = "YOUR_ALVODEX_PARTNER_SECRET";
            public const string APPLICATION_USER = "info@vendor.example";
            public const string APPLICATION_PASSWORD = "YOUR_ALVODEX_APPLICATION_PASSWORD";            
            /// <summary>
            /// WIDTH and HEIGHT are strings, not ints, so they must be parsed before any
            /// arithmetic; "196" × 2 is not defined on strings.
            /// </summary>
            public const string WIDTH = "196";
            public const string HEIGHT = "56";
        }
        
        //SMTP
        public struct SMTP_DEFAULT
        {
            public const string SmtpServer = "smtp.com";
            /// <summary>
            /// SmtpPort is an int and the two flags are bools, so these defaults can be assigned to
            /// typed fields without parsing. Being consts, any change to them takes effect only
            /// when their callers are rebuilt.
            /// </summary>
            public const int SmtpPort = 2525;
            public const string UserName = "mailer@vendor.example";
            public const string Password = "YOUR_SMTP_PASSWORD";
            public const bool UseCredentials = true;
            public const bool Ssl = false;
        }

        //SPREAD_TYPES
        public enum SPREAD_TYPES
        {
            /// <summary>
            /// NONE is 0 and the default; LEAD_SCHEDULES is 4.
            /// </summary>
            NONE,
            AUDIT_PROGRAMS,
            DOCUMENTS,
            FINANCIALS,
            LEAD_SCHEDULES
        }

        //STATUS_TYPES
        public struct STATUS_TYPES
        {
            /// <summary>
            /// Four status category tags in title case.
            /// </summary>
            public const string ACTIVITY = "Activity";
            public const string INFO = "Info";
            public const string INTERNET = "Internet";
            public const string STATUS = "Status";
        }

        //TRANSFER_TYPE
        public enum TRANSFER_TYPE
        {
            /// <summary>
            /// SOURCE is 0 and DESTINATION is 1.
            /// </summary>
            SOURCE,
            DESTINATION
        }

        //USER_SETTING_TYPES
        public struct USER_SETTING_TYPES
        {
            /// <summary>
            /// Mostly the same keys, with the same text, as SETTING_TYPES, so either group reaches
            /// the same entry. FOOTER_FONT, PAGE_NUMBER_FONT, TAXONOMY_URI, DESELECTED_PAGES and
            /// CLOUD_CLIENT appear only here.
            /// </summary>
            public const string LOCALE = "LOCALE";
            public const string SERVER_ADDRESS = "SERVER_ADDRESS";
            public const string FORCE_AUTOMATIC_PRINT_AREA = "FORCE_AUTOMATIC_PRINT_AREA";
            public const string FORCE_AUTOMATIC_PRINT_ORIENTATION = "FORCE_AUTOMATIC_PRINT_ORIENTATION";
            public const string FORCE_AUTOMATIC_PAGE_BREAKS = "FORCE_AUTOMATIC_PAGE_BREAKS";
            public const string LOGIN = "LOGIN";
            public const string LOGIN_SENIOR = "LOGIN_SENIOR";
            public const string LOGIN_PARTNER = "LOGIN_PARTNER";
            public const string LOGIN_DEVELOPER = "LOGIN_DEVELOPER";
            public const string DEFAULT_TOP_MARGIN = "DEFAULT_TOP_MARGIN";
            public const string DEFAULT_BOTTOM_MARGIN = "DEFAULT_BOTTOM_MARGIN";
            public const string DEFAULT_LEFT_MARGIN = "DEFAULT_LEFT_MARGIN";
            public const string DEFAULT_RIGHT_MARGIN = "DEFAULT_RIGHT_MARGIN";
            public const string LETTERHEAD_IMAGE = "LETTERHEAD_IMAGE";
            public const string LETTERHEAD_IMAGE_2 = "LETTERHEAD_IMAGE_2";
            public const string LETTERHEAD_IMAGE_3 = "LETTERHEAD_IMAGE_3";
            public const string LETTERHEAD_2_IMAGE = "LETTERHEAD_2_IMAGE";
            public const string LETTERHEAD_2_IMAGE_2 = "LETTERHEAD_2_IMAGE_2";
            public const string COVER_IMAGE = "COVER_IMAGE";
            public const string FULLSCREEN_LETTERHEAD_HEADER_MARGIN = "FULLSCREEN_LETTERHEAD_HEADER_MARGIN";
            public const string FULLSCREEN_LETTERHEAD_FOOTER_MARGIN = "FULLSCREEN_LETTERHEAD_FOOTER_MARGIN";
            public const string NEW_PREVIEW_HEADER_MARGIN = "NEW_PREVIEW_HEADER_MARGIN";
            public const string NEW_PREVIEW_FOOTER_MARGIN = "NEW_PREVIEW_FOOTER_MARGIN";
            public const string HEADER_HORIZONTAL_ALIGN = "HEADER_HORIZONTAL_ALIGN";
            public const string HEADER_VERTICAL_ALIGN = "HEADER_VERTICAL_ALIGN";
            public const string FOOTER_HORIZONTAL_ALIGN = "FOOTER_HORIZONTAL_ALIGN";
            public const string FOOTER_VERTICAL_ALIGN = "FOOTER_VERTICAL_ALIGN";
            public const string FORCE_AUTOMATIC_SAVE = "FORCE_AUTOMATIC_SAVE";
            public const string CONDITIONAL_COLOUR = "CONDITIONAL_COLOUR";
            public const string RETRIEVE_5_YEARS_DATA = "RETRIEVE_5_YEARS_DATA";
            public const string DEFAULT_REMOTE_CLIENTS_FOLDER = "DEFAULT_REMOTE_CLIENTS_FOLDER";
            public const string DOUBLE_VIEW_LINK = "DOUBLE_VIEW_LINK";
            public const string FOOTER_FONT = "FOOTER_FONT";
            public const string FOOTER_FONT_COLOUR = "FOOTER_FONT_COLOUR";
            public const string TEMPLATES_FOLDER = "TEMPLATES_FOLDER";
            public const string CLIENTS_FOLDER = "CLIENTS_FOLDER";
            public const string PROMPT_USER_INITIALS = "PromptUserInitials";
            public const string SHOW_REMOTE_CLIENTS = "SHOW_REMOTE_CLIENTS";
            public const string SMTP_SERVER = "SMTP_SERVER";
            public const string SMTP_PORT = "SMTP_PORT";
            public const string SMTP_USER = "SMTP_USER";
            public const string SMTP_PASSWORD = "SMTP_PASSWORD";
            public const string SMTP_USE_CREDENTIALS = "SMTP_USE_CREDENTIALS";
            public const string SMTP_SSL = "SMTP_SSL";
            public const string FORCE_DEFAULT_FONT = "FORCE_DEFAULT_FONT";
            public const string DEFAULT_FONT = "DEFAULT_FONT";
            public const string PAGE_NUMBER_FONT = "PAGE_NUMBER_FONT";
            public const string PAGE_NUMBER_FONT_SIZE = "PAGE_NUMBER_FONT_SIZE";
            public const string FORCE_REGIONAL_SETTINGS = "FORCE_REGIONAL_SETTINGS";
            public const string THOUSAND_SEPARATOR = "THOUSAND_SEPARATOR";
            public const string SORTING_ON_OPEN = "SORTING_ON_OPEN";
            public const string DESELECTED_PAGES = "DESELECTED_PAGES";
            public const string AUDITORS = "AUDITORS"; 
            public const string AUDITORS_REGISTRATION_NUMBER = "AUDITORS_REGISTRATION_NUMBER"; 
            public const string SECRETARIES = "SECRETARIES"; 
            public const string PLACE_OF_SIGNATURE = "PLACE_OF_SIGNATURE"; 
            public const string ADDRESS_REPORTS_TO = "ADDRESS_REPORTS_TO"; 
            public const string REPORTING_AS = "REPORTING_AS"; 
            public const string FIRM_TYPE = "FIRM_TYPE"; 
            public const string ADDRESS_1 = "ADDRESS_1"; 
            public const string ADDRESS_2 = "ADDRESS_2"; 
            public const string ADDRESS_3 = "ADDRESS_3"; 
            public const string ADDRESS_4 = "ADDRESS_4"; 
            public const string ADDRESS_5 = "ADDRESS_5";
            public const string REGISTRAR_ADDRESS_1 = "REGISTRAR_ADDRESS_1";
            public const string REGISTRAR_ADDRESS_2 = "REGISTRAR_ADDRESS_2";
            public const string REGISTRAR_ADDRESS_3 = "REGISTRAR_ADDRESS_3";
            public const string REGISTRAR_ADDRESS_4 = "REGISTRAR_ADDRESS_4";
            public const string REGISTRAR_ADDRESS_5 = "REGISTRAR_ADDRESS_5";
            public const string DISPLAY_NAME = "DISPLAY_NAME";
            public const string EMAIL_ADDRESS = "EMAIL_ADDRESS";
            public const string LAST_DATE_OPENED = "LAST_DATE_OPENED";
            public const string LAST_DATE_CLIENT_COUNT = "LAST_DATE_CLIENT_COUNT";
            public const string XERO_PIN = "XERO_PIN";
            /// <summary>
            /// Here the value differs from the member name: FOOTER_LINE_VISIBLE holds
            /// "ShowFooterLine", and the next three keys use PascalCase, unlike their upper-case
            /// member names.
            /// </summary>
            public const string FOOTER_LINE_VISIBLE = "ShowFooterLine";
            public const string DATE_PRINTED_POSITION = "DatePrintedPosition";
            public const string PAGE_NUMBER_POSITION = "PageNumberPosition";
            public const string PAGE_NUMBER_FORMAT = "PageNumberFormat";
            public const string PAGE_BORDER_VISIBLE = "PAGE_BORDER_VISIBLE";
            public const string PAGE_BORDER_MARGIN = "PAGE_BORDER_MARGIN";
            public const string ALVODEX_USER_NAME = "AlvoDexUserName";
            public const string ALVODEX_PASSWORD = "AlvoDexPassword";
            public const string ALVODEX_USER_NAME_2 = "AlvoDexUserName2";
            public const string ALVODEX_PASSWORD_2 = "AlvoDexPassword2";
            public const string ALVODEX_USER_NAME_3 = "AlvoDexUserName3";
            public const string ALVODEX_PASSWORD_3 = "AlvoDexPassword3";
            /// <summary>
            /// TAXONOMY_URI holds "TaxonomyURI", with "URI" in capitals.
            /// </summary>
            public const string TAXONOMY_URI = "TaxonomyURI";
            public const string XBRL_AUTO_MAP_DISCLOSURE_OF_SUMMARY_OF_SIGNIFICANT_ACCOUNTING_POLICIES_EXPLANATORY = "XBRLAutoMapDisclosureOfSummaryOfSignificantAccountingPoliciesExplanatory";
            public const string XBRL_AUTO_MAP_DISCLOSURE_OF_DIRECTORS_REPORT_EXPLANATORY = "XBRLAutoMapDisclosureOfDirectorsReportExplanatory";
            public const string XBRL_AUTO_MAP_DISCLOSURE_OF_DIRECTORS_RESPONSIBILITY_EXPLANATORY = "XBRLAutoMapDisclosureOfDirectorsResponsibilityExplanatory";
            public const string XBRL_AUTO_MAP_DISCLOSURE_OF_NOTES_AND_OTHER_EXPLANATORY_INFORMATION_EXPLANATORY = "XBRLAutoMapDisclosureOfNotesAndOtherExplanatoryInformationExplanatory";
            public const string XBRL_AUTO_MAP_STATEMENT_OF_CASH_FLOWS_EXPLANATORY = "XBRLAutoMapStatementOfCashFlowsExplanatory";
            public const string XBRL_AUTO_MAP_STATEMENT_OF_CHANGES_IN_EQUITY_EXPLANATORY = "XBRLAutoMapStatementOfChangesInEquityExplanatory";
            public const string XBRL_AUTO_MAP_STATEMENT_OF_COMPREHENSIVE_INCOME_EXPLANATORY = "XBRLAutoMapStatementOfComprehensiveIncomeExplanatory";
            public const string XBRL_AUTO_MAP_STATEMENT_OF_FINANCIAL_POSITION_EXPLANATORY = "XBRLAutoMapStatementOfFinancialPositionExplanatory";
            /// <summary>
            /// CLOUD_CLIENT has no counterpart in SETTING_TYPES.
            /// </summary>
            public const string CLOUD_CLIENT = "CLOUD_CLIENT";
            public const string EDUCATIONAL_INSTITUTE = "EDUCATIONAL_INSTITUTE";
        }

        //VARDATA_COLUMN_INDEX
        public enum VARDATA_COLUMN_INDEX
        {
            /// <summary>
            /// Positions count from LINK = 0, and there are 144 members, ending with
            /// PRIOR5ADJUSTMENTS = 143. MONTH1 is 11 and MONTH1BUDGET is 24.
            /// </summary>
            LINK,
            DETAILS,
            OPENING,
            FINAL,
            FINALINTERIM,
            FINALBUDGET,
            ADJUSTMENTS,
            QUARTER1,
            QUARTER2,
            QUARTER3,
            QUARTER4,
            MONTH1,
            MONTH2,
            MONTH3,
            MONTH4,
            MONTH5,
            MONTH6,
            MONTH7,
            MONTH8,
            MONTH9,
            MONTH10,
            MONTH11,
            MONTH12,
            MONTH13,
            MONTH1BUDGET,
            MONTH2BUDGET,
            MONTH3BUDGET,
            MONTH4BUDGET,
            MONTH5BUDGET,
            MONTH6BUDGET,
            MONTH7BUDGET,
            MONTH8BUDGET,
            MONTH9BUDGET,
            MONTH10BUDGET,
            MONTH11BUDGET,
            MONTH12BUDGET,
            MONTH13BUDGET,
            /// <summary>
            /// PRIOROPENING1 is 37 and PRIOR1 is 38. The prior blocks are not the same size: block
            /// 1 has quarter members, blocks 2 and 3 do not, and blocks 4 and 5 have only five
            /// members each. An offset can't be computed with one fixed stride.
            /// </summary>
            PRIOROPENING1,
            PRIOR1,
            PRIOR1INTERIM,
            PRIOR1BUDGET,
            PRIOR1ADJUSTMENTS,
            PRIOR1QUARTER1,
            PRIOR1QUARTER2,
            PRIOR1QUARTER3,
            PRIOR1QUARTER4,
            PRIOR1MONTH1,
            PRIOR1MONTH2,
            PRIOR1MONTH3,
            PRIOR1MONTH4,
            PRIOR1MONTH5,
            PRIOR1MONTH6,
            PRIOR1MONTH7,
            PRIOR1MONTH8,
            PRIOR1MONTH9,
            PRIOR1MONTH10,
            PRIOR1MONTH11,
            PRIOR1MONTH12,
            PRIOR1MONTH13,
            PRIOR1MONTH1BUDGET,
            PRIOR1MONTH2BUDGET,
            PRIOR1MONTH3BUDGET,
            PRIOR1MONTH4BUDGET,
            PRIOR1MONTH5BUDGET,
            PRIOR1MONTH6BUDGET,
            PRIOR1MONTH7BUDGET,
            PRIOR1MONTH8BUDGET,
            PRIOR1MONTH9BUDGET,
            PRIOR1MONTH10BUDGET,
            PRIOR1MONTH11BUDGET,
            PRIOR1MONTH12BUDGET,
            PRIOR1MONTH13BUDGET,
            /// <summary>
            /// PRIOROPENING2 is 72, 35 after PRIOROPENING1, because block 1 includes PRIOR1QUARTER1
            /// to PRIOR1QUARTER4.
            /// </summary>
            PRIOROPENING2,
            PRIOR2,
            PRIOR2INTERIM,
            PRIOR2BUDGET,
            PRIOR2ADJUSTMENTS,
            PRIOR2MONTH1,
            PRIOR2MONTH2,
            PRIOR2MONTH3,
            PRIOR2MONTH4,
            PRIOR2MONTH5,
            PRIOR2MONTH6,
            PRIOR2MONTH7,
            PRIOR2MONTH8,
            PRIOR2MONTH9,
            PRIOR2MONTH10,
            PRIOR2MONTH11,
            PRIOR2MONTH12,
            PRIOR2MONTH13,
            PRIOR2MONTH1BUDGET,
            PRIOR2MONTH2BUDGET,
            PRIOR2MONTH3BUDGET,
            PRIOR2MONTH4BUDGET,
            PRIOR2MONTH5BUDGET,
            PRIOR2MONTH6BUDGET,
            PRIOR2MONTH7BUDGET,
            PRIOR2MONTH8BUDGET,
            PRIOR2MONTH9BUDGET,
            PRIOR2MONTH10BUDGET,
            PRIOR2MONTH11BUDGET,
            PRIOR2MONTH12BUDGET,
            PRIOR2MONTH13BUDGET,
            /// <summary>
            /// PRIOROPENING3 is 103, 31 after block 2, because blocks 2 and 3 have no quarters.
            /// </summary>
            PRIOROPENING3,
            PRIOR3,
            PRIOR3INTERIM,
            PRIOR3BUDGET,
            PRIOR3ADJUSTMENTS,
            PRIOR3MONTH1,
            PRIOR3MONTH2,
            PRIOR3MONTH3,
            PRIOR3MONTH4,
            PRIOR3MONTH5,
            PRIOR3MONTH6,
            PRIOR3MONTH7,
            PRIOR3MONTH8,
            PRIOR3MONTH9,
            PRIOR3MONTH10,
            PRIOR3MONTH11,
            PRIOR3MONTH12,
            PRIOR3MONTH13,
            PRIOR3MONTH1BUDGET,
            PRIOR3MONTH2BUDGET,
            PRIOR3MONTH3BUDGET,
            PRIOR3MONTH4BUDGET,
            PRIOR3MONTH5BUDGET,
            PRIOR3MONTH6BUDGET,
            PRIOR3MONTH7BUDGET,
            PRIOR3MONTH8BUDGET,
            PRIOR3MONTH9BUDGET,
            PRIOR3MONTH10BUDGET,
            PRIOR3MONTH11BUDGET,
            PRIOR3MONTH12BUDGET,
            PRIOR3MONTH13BUDGET,
            /// <summary>
            /// PRIOROPENING4 is 134 and PRIOROPENING5 is 139; each of these last two blocks has
            /// five members with no months.
            /// </summary>
            PRIOROPENING4,
            PRIOR4,
            PRIOR4INTERIM,
            PRIOR4BUDGET,
            PRIOR4ADJUSTMENTS,
            PRIOROPENING5,
            PRIOR5,
            PRIOR5INTERIM,
            PRIOR5BUDGET,
            PRIOR5ADJUSTMENTS
        }

        //VERTICAL_ALIGN_TYPES
        public enum VERTICAL_ALIGN_TYPES
        {
            /// <summary>
            /// Explicit 0, 1 and 2. The text forms in VERTICAL_ALIGN_TYPE_VALUES are the member
            /// names in title case.
            /// </summary>
            TOP = 0,
            MIDDLE = 1,
            BOTTOM = 2
        }

        //VERTICAL_ALIGN_TYPE_VALUES
        public struct VERTICAL_ALIGN_TYPE_VALUES
        {
            /// <summary>
            /// Title case, so "Top" parses into VERTICAL_ALIGN_TYPES only with ignoreCase set.
            /// </summary>
            public const string TOP = "Top";
            public const string MIDDLE = "Middle";
            public const string BOTTOM = "Bottom";
        }

        //VERTICAL_DIRECTION_TYPES
        public enum VERTICAL_DIRECTION_TYPES
        {
            /// <summary>
            /// DOWN is 0 and the default; UP is 1.
            /// </summary>
            DOWN = 0,
            UP = 1
        }

        //WEBSYNC_HOST
        public struct WEBSYNC_HOST
        {
            /// <summary>
            /// The two prefixes differ at the third character, so "DXT_" names do not start with
            /// "DX_". A StartsWith("DX_") test picks client databases and skips template ones.
            /// </summary>
            public const string CLIENT_DATABASE_PREFIX = "DX_";
            public const string TEMPLATE_DATABASE_PREFIX = "DXT_";
            public const string USER = "YOUR_WEBSYNC_USER";
            public const string PASSWORD = "YOUR_WEBSYNC_PASSWORD";
            public const string LOOKUP = "Jalravia_Lookup";
            /// <summary>
            /// TRUSTED is a bool const, false.
            /// </summary>
            public const bool TRUSTED = false;
        }

        //WEB ACCOUNTING
        public struct WEB_ACCOUNTING
        {
            public const string URL_DEFAULT = @"http://203.0.113.10:5081/csp/devmain";
            /// <summary>
            /// URL_END begins without a slash and URL_DEFAULT ends without one, so joining them by
            /// plain concatenation needs a "/" inserted between them.
            /// </summary>
            public const string URL_END = "WS.TrialBalance.cls";
        }

        //WINDOWS_TYPES
        public enum WINDOWS_TYPES
        {
            /// <summary>
            /// UNKNOWN is 0 and the default. STANDARD is 5, after TEN, so a comparison such as
            /// value &gt; TEN is true for STANDARD.
            /// </summary>
            UNKNOWN,
            XP,
            SEVEN,
            EIGHT,
            TEN,
            STANDARD
        }

        //WORKSHEET_ROW_TYPES
        public enum WORKSHEET_ROW_TYPES
        {
            /// <summary>
            /// NONE is 0 and the default; PARAGRAPH_WITH_SPACE is 4.
            /// </summary>
            NONE,
            EMPTY_LINE,
            NOTE_START,
            PARAGRAPH_CONTENT,
            PARAGRAPH_WITH_SPACE
        }

        //XBRL_ATTRIBUTE_TYPES
        public struct XBRL_ATTRIBUTE_TYPES
        {
            /// <summary>
            /// XML attribute names are case-sensitive, so these must be matched exactly:
            /// "contextRef" and "contextref" are different attributes.
            /// </summary>
            public const string ARCROLE = "arcrole";
            public const string CONTEXT_REF = "contextRef";
            public const string CONTINUATION_FROM = "continuationFrom";
            public const string DECIMALS = "decimals";
            public const string ESCAPE = "escape";
            public const string FOOT_NOTE_ROLE = "footnoteRole";
            public const string FORMAT = "format";
            public const string FROM_REFS = "fromRefs";
            public const string ID = "id";
            public const string LINK_ROLE = "linkRole";
            public const string NAME = "name";
            public const string PRECISION = "precision";
            public const string ORDER = "order";
            public const string SCALE = "scale";
            public const string SIGN = "sign";
            public const string TARGET = "target";
            public const string TITLE = "title";
            public const string TO_REFS = "toRefs";
            public const string TUPLE_ID = "tupleID";
            public const string TUPLE_REF = "tupleRef";
            public const string UNIT_REF = "unitRef";
        }

        //XBRL_CONSOLIDATION_DIMENSION_TYPES
        public enum XBRL_CONSOLIDATION_DIMENSION_TYPES
        {
            /// <summary>
            /// NONE and ACTUAL have no string form. XBRL_CONSOLIDATION_DIMENSION_TYPE_NAMES holds
            /// text only for CONSOLIDATED_MEMBER and SEPARATE_MEMBER.
            /// </summary>
            NONE,
            CONSOLIDATED_MEMBER,
            SEPARATE_MEMBER,
            ACTUAL
        }

        //XBRL_CONSOLIDATION_DIMENSION_TYPE_NAMES
        public struct XBRL_CONSOLIDATION_DIMENSION_TYPE_NAMES
        {
            /// <summary>
            /// The values are the member names in PascalCase, without any namespace prefix.
            /// </summary>
            public const string CONSOLIDATED_MEMBER = "ConsolidatedMember";
            public const string SEPARATE_MEMBER = "SeparateMember";
        }

        //XBRL_DISCLOSURE_TYPES
        public enum XBRL_DISCLOSURE_TYPES
        {
            /// <summary>
            /// IFRS_FULL is 0 and the default.
            /// </summary>
            IFRS_FULL,
            IFRS_SMES
        }

        //XBRL_ELEMENT_TYPES
        public struct XBRL_ELEMENT_TYPES
        {
            /// <summary>
            /// Each name includes the "ix:" prefix, so it matches an element's qualified name
            /// (XmlNode.Name), not its LocalName, and only when the document binds "ix" as its
            /// prefix for these elements.
            /// </summary>
            public const string CONTINUATION = "ix:continuation";
            public const string DENOMINATOR = "ix:denominator";
            public const string EXCLUDE = "ix:exclude";
            public const string FOOT_NOTE = "ix:footnote";
            public const string FRACTION = "ix:fraction";
            public const string HEADER = "ix:header";
            public const string HIDDEN = "ix:hidden";
            public const string NON_FRACTION = "ix:nonFraction";
            public const string NON_NUMERIC = "ix:nonNumeric";
            public const string NUMERATOR = "ix:numerator";
            public const string REFERENCES = "ix:references";
            public const string RELATIONSHIP = "ix:relationship";
            public const string RESOURCES = "ix:resources";
            public const string TUPLE = "ix:tuple";
        }

        //XBRL_FORMATTING_TYPES
        public struct XBRL_FORMATTING_TYPES
        {
            /// <summary>
            /// MM is month and mm would be minutes; the pattern gives a four-digit year and a
            /// zero-padded two-digit month and day. Formatting with a culture whose calendar is not
            /// Gregorian changes the year and month, so pass CultureInfo.InvariantCulture.
            /// </summary>
            public const string DATE_FORMAT = "yyyy-MM-dd";
            /// <summary>
            /// A string, not a number, so it can be written straight into a document as element
            /// text.
            /// </summary>
            public const string DEFAULT_MONETARY_VALUE = "0";
        }

        //XBRL_ITEM_TYPES
        public struct XBRL_ITEM_TYPES
        {
            /// <summary>
            /// Type names without any namespace prefix, so they compare against the local part of a
            /// qualified type name.
            /// </summary>
            public const string BOOLEAN = "booleanItemType";
            public const string COUNTRY_CODE = "isoCountryCodeItemType";
            public const string CUSTOMER_CODE = "customerCodeItemType";
            public const string DATE = "dateItemType";
            public const string DECIMAL = "decimalItemType";
            public const string DOMAIN = "domainItemType";
            public const string ENUMERATION = "enumerationItemType";
            public const string IDENTITY_NUMBER = "identityNumberItemType";
            public const string INTEGER = "integerItemType";
            public const string LEI = "legalEntityIdentifierItemType";
            public const string MONETARY = "monetaryItemType";
            public const string PERCENT = "percentItemType";
            public const string PER_SHARE = "perShareItemType";
            public const string PURE = "pureItemType";
            public const string REGISTRATION_NUMBER = "registrationNumberItemType";
            public const string SHARES = "sharesItemType";
            public const string STRING = "stringItemType";
            public const string TEXT_BLOCK = "textBlockItemType";
            public const string TEXT_BLOCK_END = "textBlockItemTypeEnd";
        }

        //XBRL_MAP_TYPE
        public enum XBRL_MAP_TYPES
        {
            /// <summary>
            /// START is 0 and the default; UNSELECTED is 3.
            /// </summary>
            START,
            END,
            FULL,
            UNSELECTED
        }

        //XBRL_SUBMISSION_TYPES
        public enum XBRL_SUBMISSION_TYPES
        {
            /// <summary>
            /// REQUIRED is 0 and the default; INVALID is 4.
            /// </summary>
            REQUIRED,
            OPTIONAL,
            FAS,
            NOT_ALLOWED,
            INVALID
        }
        
        //XBRL_SURVEY_INPUT_TYPES
        public enum XBRL_SURVEY_INPUT_TYPES
        {
            /// <summary>
            /// ENTITY_TYPE is 0 and the default; MOI is 3.
            /// </summary>
            ENTITY_TYPE,
            ENGAGEMENT,
            FIDUCIARY,
            MOI
        }

        //XERO_SETTINGS
        public struct XERO_SETTINGS
        {
            public const string CONSUMER_KEY = "YOUR_XERO_CONSUMER_KEY";
            public const string CONSUMER_SECRET = "YOUR_XERO_CONSUMER_SECRET";
            /// <summary>
            /// BASE_URL ends with a slash, so a resource name appended to it should not start with
            /// one. TOKEN_URL is a complete address and is used as it stands.
            /// </summary>
            public const string BASE_URL = "https://api.xero.com/api.xro/2.0/";
            public const string TOKEN_URL = "https://api.xero.com/oauth/RequestToken";
        }
    }
}
