/*
 * Holds the program's process-wide shared state as static fields grouped into nested classes:
 * license data, application flags and paths, the current client, print-preview options and a set
 * of shared grid appearances. No member needs an instance, and each constructor is empty. Each
 * field gets its default when its nested class is first touched. After that, other code reads and
 * writes these fields directly, so a value set anywhere is seen everywhere for the rest of the
 * process. GetPageNumberFormat reads from PREVIEW, so PREVIEW.PageNumberFormat must be set before
 * the result means anything other than the plain default.
 */
using DormeVik.Classes;
using DranoVex.Views;
using SelvaVia.ToolClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Appearance = Infragistics.Win.Appearance;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DormeVik;

namespace SelvaVia
{
    /// <summary>
    /// Outer grouping type only; all state lives in the static members of the nested classes, so
    /// creating an instance gives access to nothing extra.
    /// </summary>
    public class SharedConstants
    {
        public SharedConstants() { }

        public class LICENSE
        {
            public LICENSE() { }

            /// <summary>
            /// One shared instance, created when LICENSE is first used and then reachable from all
            /// callers until something reassigns the field.
            /// </summary>
            public static LicenseInformationClass LicenseInformation = new LicenseInformationClass();

            /// <summary>
            /// Allocated with a fixed length of 16; whatever fills it does so elsewhere, and code
            /// indexing it must stay within 0 to 15.
            /// </summary>
            public static byte[] subDivisions = new byte[16];
            public static string EDUCATIONAL_INSTITUTE = "Jalravia";
        }
        /// <summary>
        /// Apart from the two const strings, every member here is a mutable static field, so the
        /// uppercase names do not mean the values are fixed at run time.
        /// </summary>
        public class APPLICATION
        {
            /// <summary>
            /// Because this is const, its value is copied into callers when they compile, so
            /// changing it means rebuilding every assembly that reads it.
            /// </summary>
            public const string APPLICATION_NAME = "Jalravia";
            public const string NOT_SPECIFIED = "Not Specified";
            public APPLICATION() { }

            public static EnumsClass.EDITIONS Edition = EnumsClass.EDITIONS.VERSION_1;

            /// <summary>
            /// These flags start with the values written here and keep whatever value was last
            /// written to them for the rest of the process.
            /// </summary>
            public static bool INCLUDE_LICENSE_CHECK = true;
            public static bool DEBUGGING = false;
            public static bool FNB_CHEAT_IMPORT = false;
            /// <summary>
            /// Built once from a fixed date, so it does not follow the system clock, unlike
            /// changedChecked below.
            /// </summary>
            public static DateTime RELEASE_DATE = new DateTime(2019, 1, 14);
            public static bool CLOUD_ENABLED = false;
            public static bool REFRESH_ON_TAB = true;
            public static bool WEBSYNC_SERVICE = false;
            public static bool licenseExpired = false;

            public static string INSTANCE_NAME = "";
            public static string VERSION = "English";
            public static string LOCALE = "English";
            /// <summary>
            /// Starts empty and uses the default string comparer, so keys are case-sensitive;
            /// reading a missing key through the indexer throws KeyNotFoundException, whereas
            /// TryGetValue does not.
            /// </summary>
            public static Dictionary<string, string> LOCALIZATION_DICTIONARY = new Dictionary<string, string>();
            public static string ASSEMBLY_VERSION = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            public static string PrimaryDesawareURL = "https://license.vendor.example/LicenseServer/Activator.asmx";
            public static string SecondaryDesawareURL = "websync.vendor.example/LicenseServer/Activator.asmx";
            /// <summary>
            /// Static field initializers run in textual order, so both server fields are already
            /// set when this array is built; later assignments to either field do not change the
            /// array's entries.
            /// </summary>
            public static string[] LicenseServers = new string[] { PrimaryDesawareURL, SecondaryDesawareURL };

            public static EnumsClass.CLIENT_TYPES clientListType = EnumsClass.CLIENT_TYPES.LOCAL_CLIENTS;
            /// <summary>
            /// Null until a client is chosen, so readers must handle the null case.
            /// </summary>
            public static ClientItem selectedClient = null;

            public static bool ALLOW_CLOSE = true;

            public static bool ONLINE = false;

            public static bool TREE_MENU_VISIBLE = false;

            public static EnumsClass.WINDOWS_TYPES WINDOWS_TYPE = EnumsClass.WINDOWS_TYPES.STANDARD;

            public static EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES LAST_XBRL_CONSOLIDATION_MEMBER = EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.ACTUAL;

            public static bool NO_ELECTRONIC_REVIEW_DATA = true;

            public static bool CLEAR_CELL_COLOURS = true;
            public static bool REPORT_LETTERHEAD = true;
            public static bool APPLICATION_CLOSING = false;
            public static bool FORCE_FORM_CLOSING = false;
            public static bool SORTING_ON_OPEN = true;
            public static bool CONDITIONAL_FORMATTING = true;
            public static bool NAMED_RANGE_CONDITIONAL_FORMATTING = false;
            /// <summary>
            /// Captured once, as local time, when APPLICATION initializes; it does not change when
            /// the field is read later.
            /// </summary>
            public static DateTime changedChecked = DateTime.Now;

            /// <summary>
            /// Keys are compared case-sensitively; Add throws on a duplicate key, while assigning
            /// through the indexer replaces the existing entry.
            /// </summary>
            public static Dictionary<string, OpenFormClass> openFormsDictionary = new Dictionary<string, OpenFormClass>();
            /// <summary>
            /// Taken from Application.StartupPath, the folder of the running executable, at type
            /// initialization, not from the process's current directory.
            /// </summary>
            public static string WORKING_PATH = Application.StartupPath;
            /// <summary>
            /// Takes the first 8 characters of a new GUID's default text form, that is, its first
            /// group of hex digits such as "3f2504e0", so each process run gets a fresh short tag.
            /// </summary>
            public static string APPLICATION_INSTANCE = Guid.NewGuid().ToString().Substring(0, 8);

            public static bool SAVE_PROMPT_RETURN = true;
            public static bool bBulkPrinting = false;
            public static bool EVENT_LOG = false;

            /// <summary>
            /// Turns a page-number label into a pattern in which # marks where a number goes; for
            /// example "Page 1 of 10" gives "Page # of #". Matching is exact and case-sensitive,
            /// and any other value, including null or empty, falls to the default "#". It reads
            /// PREVIEW.PageNumberFormat, not APPLICATION.PAGE_NUMBER_FORMAT.
            /// </summary>
            public static string GetPageNumberFormat()
            {
                switch (SharedConstants.PREVIEW.PageNumberFormat)
                {
                    case "1":
                        return "#";
                    case "1 of 10":
                        return "# of #";
                    case "1/10":
                        return "#/#";
                    case "Page 1":
                        return "Page #";
                    case "Page 1 of 10":
                        return "Page # of #";
                    case "Page 1/10":
                        return "Page #/#";
                    default:
                        return "#";
                }
            }

            /// <summary>
            /// Empty strings and a port of 0 until the mail settings are filled in elsewhere;
            /// smtpUseCredentials decides whether smtpUser and smtpPassword are used.
            /// </summary>
            public static string smtpServer = string.Empty;
            public static int smtpPort = 0;
            public static string smtpUser = string.Empty;
            public static string smtpPassword = string.Empty;
            public static bool smtpUseCredentials = false;
            public static bool smtpSSL = false;

            public static string digiSignUser = "User1";

            public static string ClientsFolder = string.Empty;
            public static string RemoteClientsFolder = string.Empty;
            public static string DefaultTemplatesFolder = string.Empty;
            public static string TemplatesFolder = string.Empty;

            /// <summary>
            /// Has no initializer, so it is null until assigned; index into it only after that.
            /// </summary>
            public static double[] hiddenColumnWidths;
            public static bool bRollingOver = false;
            public static bool bCreating = false;
            public static bool bLogginIn = false;
            public static bool bCreateTemplateInserts = true;
            public static bool bRiskTypesLoaded = false;
            public static double dDefaultTopMargin = 0;
            public static double dDefaultBottomMargin = 0;
            public static double dDefaultLeftMargin = 0;
            public static double dDefaultRightMargin = 0;
            /// <summary>
            /// All margins start at 0 except the footer margin, which starts at 0.5.
            /// </summary>
            public static double dFooterMargin = 0.5;
            public static Color AnnotationBorderColour = Color.Black;
            public static Color AnnotationFillColour = Color.Yellow;

            /// <summary>
            /// APPLICATION and PREVIEW each keep their own copy of several of these print options
            /// with matching defaults; nothing here links them, so setting one leaves the other
            /// unchanged.
            /// </summary>
            public static bool REPORT_FOOTER_IMAGE = true;
            public static bool CONTINUED_HEADER = true;
            public static int CONTINUED_HEADER_OUTLINE_LEVEL = 1;
            public static bool UNAUDITED_FOOTER = true;
            public static bool ACCOUNTING_POLICIES_ALLOW_NOTES_SPLIT = true;
            public static bool COVER_IMAGE = true;
            public static bool FOOTER_LINE_VISIBLE = true;
            public static bool PAGE_BORDER_VISIBLE = false;
            public static float PAGE_BORDER_MARGIN = 0.1f;

            public static string PriorFinancialsFolderPath = string.Empty;

            public static bool ForceDefaultFont = false;
            public static string DefaultFont = "Calibri";
            public static string PageNumberFont = "Calibri";
            public static int PageNumberFontSize = 9;

            /// <summary>
            /// Empty grouping symbol and number formats until they are set elsewhere.
            /// </summary>
            public static bool ForceRegionalSettings = true;
            public static string ThousandGroupingSymbol = string.Empty;

            public static string NUMBER_FORMAT_SPG = string.Empty;
            public static string NUMBER_FORMAT_GRID = string.Empty;

            public static EnumsClass.HORIZONTAL_ALIGN_TYPES HEADER_HORIZONTAL_ALIGN = EnumsClass.HORIZONTAL_ALIGN_TYPES.LEFT;
            public static EnumsClass.VERTICAL_ALIGN_TYPES HEADER_VERTICAL_ALIGN = EnumsClass.VERTICAL_ALIGN_TYPES.TOP;

            public static EnumsClass.HORIZONTAL_ALIGN_TYPES FOOTER_HORIZONTAL_ALIGN = EnumsClass.HORIZONTAL_ALIGN_TYPES.LEFT;
            public static EnumsClass.VERTICAL_ALIGN_TYPES FOOTER_VERTICAL_ALIGN = EnumsClass.VERTICAL_ALIGN_TYPES.TOP;

            public static string DATE_PRINTED_POSITION = "None";
            public static string PAGE_NUMBER_POSITION = "Center";
            /// <summary>
            /// Holds the same label style that GetPageNumberFormat understands, but that method
            /// reads the PREVIEW field, not this one.
            /// </summary>
            public static string PAGE_NUMBER_FORMAT = "1";

            /// <summary>
            /// Infragistics grid row layout style applied as the shared default; GroupLayout is
            /// used until something reassigns it.
            /// </summary>
            public static RowLayoutStyle rowLayoutStyle = RowLayoutStyle.GroupLayout;

            public static List<string> tabsLoadedForRibbon = new List<string>();

            /// <summary>
            /// Both dictionaries start empty and hold references, so one Image or Appearance stored
            /// here is shared by every reader that looks it up.
            /// </summary>
            public static Dictionary<string, Image> imagesDictionary = new Dictionary<string, Image>();
            public static Dictionary<string, Appearance> appearancesDictionary = new Dictionary<string, Appearance>();

            public static List<string> imagesLoadedForTab = new List<string>();

            public static string FNB_TOKEN = string.Empty;

            /// <summary>
            /// Ribbon tab keys in a fixed order, so a key's position is its List index; IndexOf
            /// returns -1 for a key that is not listed, and the list does not stop duplicates being
            /// added.
            /// </summary>
            public static List<string> TabOrderList = new List<string>
            {
                "tLoading",
                "tWorkingTrialBalance",
                "tAdjustingJournalEntries",
                "tFormatting",
                "tInsert",
                "tPrintPreview",
                "tPrint",
                "tLayout",
                "tContent",
                "tRounding",
                "tTemplateTools",
                "tNotes",
                "tLetterheads",
                "tActions",
                "tView",
                "tCharts",
                "tHyperlinks",
                "tSpellChecker",
                "tDeveloper",
                "tSelectClient",
                "tAcquire",
                "tAnnotations",
                "tTaskPlanner",
                "tSynchronising",
                "tClientSetup",
                "tConsolidation",
                "tConsolidationOptions",
                "tConsolidationExport",
                "tFields",
                "tAudit",
                "tLogin",
                "tBulkFontChange",
                "tLinkCaseware",
                "tElectronicReview",
                "tSwitchMethodology",
                "tMerge",
                "tMLP",
                "tAuditPrograms",
                "tPIS",
                "tECC",
                "tNotesReAssign",
                "tBulkPrint",
                "tAccess",
                "tRAC",
                "tLeadSchedules",
                "tProvisional",
                "tCashBook",
                "tTaxation",
                "tSwitchAudit",
                "tReview",
                "tSignatures",
                "tXBRL"
            };
        }
        /// <summary>
        /// Holds the data of the client currently in use, shared by all forms.
        /// </summary>
        public class CLIENT
        {
            public CLIENT() { }
            public static string symbol = "©";
            public static string ClientFolderName = string.Empty;
            /// <summary>
            /// Created when CLIENT is first used, so it is not null unless something assigns null
            /// later.
            /// </summary>
            public static ClientItem CLIENT_ITEM = new ClientItem();
            /// <summary>
            /// With no initializer, these enum fields start at the enum's zero value rather than at
            /// a chosen member.
            /// </summary>
            public static EnumsClass.CLIENT_TYPES clientType;
            public static EnumsClass.CLIENT_TYPES importType;
            public static string PASSWORD_MANAGER = string.Empty;
            public static string PASSWORD_SENIOR = string.Empty;
            public static string PASSWORD_PARTNER = string.Empty;
            public static string PASSWORD_DEVELOPER = string.Empty;
            public static string COVER_IMAGE = string.Empty;
            public static string HEADER_IMAGE_REPORT = string.Empty;
            public static string FOOTER_IMAGE_REPORT = string.Empty;
            public static string HEADER_IMAGE_REPORT2 = string.Empty;
            public static string FOOTER_IMAGE_REPORT2 = string.Empty;
            public static string FOOTER_IMAGE_OTHER = string.Empty;

            /// <summary>
            /// Worked out on every read rather than stored: it is true as soon as
            /// ConsolidationCollection holds at least one item, so it follows that collection
            /// without needing a reset.
            /// </summary>
            public static bool IsConsolidation
            {
                get
                {
                    return DXD.COLLECTIONS.ConsolidationCollection.Items.Count > 0;
                }
            }

            /// <summary>
            /// Header and footer margin defaults of 96 and 8, repeated with the same values in
            /// PREVIEW as separate fields.
            /// </summary>
            public static double FULLSCREEN_IMAGE_HEADER_MARGIN = 96;
            public static double FULLSCREEN_IMAGE_FOOTER_MARGIN = 8;
            public static double NEW_PREVIEW_HEADER_MARGIN = 96;
            public static double NEW_PREVIEW_FOOTER_MARGIN = 8;

            public static bool FORCE_SAVE = false;
            public static string CONDITIONAL_COLOUR = string.Empty;

            public static decimal PROFIT_LOSS = 0;
            public static bool FIVE_YEAR_DATA = false;

            /// <summary>
            /// Starts empty; it is a List, so nothing stops the same page number being added twice.
            /// </summary>
            public static List<int> DESELECTED_PAGES_LIST = new List<int>();
        }
        /// <summary>
        /// Print-preview settings read by preview code, kept apart from the like-named APPLICATION
        /// fields.
        /// </summary>
        public class PREVIEW
        {
            public PREVIEW() { }
            public static bool ClearCellColours = true;
            public static bool CoverImage = true;
            public static string CoverImagePath = string.Empty;
            public static bool PageBreaksOnNotes = true;
            public static bool LeftAlignNoteNumbers = false;
            public static double MarginLeft = 0;
            public static double MarginRight = 0;
            public static double MarginLeftReports = 0;
            public static double MarginRightReports = 0;
            public static double MarginLeftNotes = 0;
            public static double FooterHeight = 0;
            public static double FooterHeightReports = 0;
            public static bool FooterLineVisible = true;
            public static bool PageBorderVisible = false;
            public static float PageBorderMargin = 0.1f;
            public static bool ReportFooterImage = true;
            public static bool ContinuedHeader = true;
            public static string ContinuedHeaderFormat = string.Empty;
            public static int ContinuedHeaderOutlineLevel = 1;
            public static bool UnauditedFooter = true;
            public static bool AccountPoliciesAllowNotesSplit = true;
            public static string DatePrintedPosition = "None";
            public static string PageNumberPosition = "Center";
            /// <summary>
            /// The label GetPageNumberFormat switches on; only the six labels listed there give a
            /// pattern other than "#".
            /// </summary>
            public static string PageNumberFormat = "1";

            public static string HeaderImageReport = string.Empty;
            public static string FooterImageReport = string.Empty;
            public static string HeaderImageReport2 = string.Empty;
            public static string FooterImageReport2 = string.Empty;
            public static string FooterImageOther = string.Empty;

            public static double FullscreenImageHeaderMargin = 96;
            public static double FullscreenImageFooterMargin = 8;
            public static double HeaderMargin = 96;
            public static double FooterMargin = 8;
        }

        /// <summary>
        /// Every Appearance here is built by NavigationTools.CreateAppearance, in textual order,
        /// the first time APPEARANCES is touched. If any call throws, the runtime raises
        /// TypeInitializationException and the whole class stays unusable for the rest of the
        /// process. The arguments are a name, an alpha level, an image type and a colour.
        /// </summary>
        public class APPEARANCES
        {
            public APPEARANCES() { }
            /// <summary>
            /// The plain pair of appearances: transparent and opaque, with no image and a
            /// transparent colour.
            /// </summary>
            public static Appearance transparentAppearance = NavigationTools.CreateAppearance("Transparent", Alpha.Transparent, EnumsClass.IMAGE_TYPES.NONE, Color.Transparent);
            public static Appearance opaqueAppearance = NavigationTools.CreateAppearance("Opaque", Alpha.Opaque, EnumsClass.IMAGE_TYPES.NONE, Color.Transparent);

            /// <summary>
            /// Each file-type appearance differs only in name and image type, with transparent
            /// alpha and colour.
            /// </summary>
            public static Appearance wordAppearance = NavigationTools.CreateAppearance("Word", Alpha.Transparent, EnumsClass.IMAGE_TYPES.WORD, Color.Transparent);
            public static Appearance txAppearance = NavigationTools.CreateAppearance("Tx", Alpha.Transparent, EnumsClass.IMAGE_TYPES.TX, Color.Transparent);
            public static Appearance excelAppearance = NavigationTools.CreateAppearance("Excel", Alpha.Transparent, EnumsClass.IMAGE_TYPES.EXCEL, Color.Transparent);
            public static Appearance leadExcelAppearance = NavigationTools.CreateAppearance("LeadExcel", Alpha.Transparent, EnumsClass.IMAGE_TYPES.EXCEL2, Color.Transparent);
            public static Appearance pdfAppearance = NavigationTools.CreateAppearance("PDF", Alpha.Transparent, EnumsClass.IMAGE_TYPES.ACROBAT, Color.Transparent);
            public static Appearance imageAppearance = NavigationTools.CreateAppearance("Image", Alpha.Transparent, EnumsClass.IMAGE_TYPES.IMAGE, Color.Transparent);
            public static Appearance zipAppearance = NavigationTools.CreateAppearance("Zip", Alpha.Transparent, EnumsClass.IMAGE_TYPES.ZIP, Color.Transparent);

            /// <summary>
            /// Status appearances that carry an image and no colour; the matching entries below
            /// carry a colour and no image.
            /// </summary>
            public static Appearance exceptionAppearance = NavigationTools.CreateAppearance("Exception", Alpha.Transparent, EnumsClass.IMAGE_TYPES.EXCEPTION, Color.Transparent);
            public static Appearance lockedAppearance = NavigationTools.CreateAppearance("Locked", Alpha.Transparent, EnumsClass.IMAGE_TYPES.LOCK, Color.Transparent);
            public static Appearance notApplicableAppearance = NavigationTools.CreateAppearance("NotApplicable", Alpha.Transparent, EnumsClass.IMAGE_TYPES.NOT_APPLICABLE, Color.Transparent);
            public static Appearance partnerReviewedAppearance = NavigationTools.CreateAppearance("PartnerReviewed", Alpha.Transparent, EnumsClass.IMAGE_TYPES.PARTNER_REVIEWED, Color.Transparent);
            public static Appearance preparedAppearance = NavigationTools.CreateAppearance("Prepared", Alpha.Transparent, EnumsClass.IMAGE_TYPES.PREPARED, Color.Transparent);
            public static Appearance reviewedAppearance = NavigationTools.CreateAppearance("Reviewed", Alpha.Transparent, EnumsClass.IMAGE_TYPES.REVIEWED, Color.Transparent);

            /// <summary>
            /// These background appearances all share the name "Opaque" and differ only in the
            /// colour taken from APPEARANCE_COLORS.
            /// </summary>
            public static Appearance exceptionBackgroundAppearance = NavigationTools.CreateAppearance("Opaque", Alpha.Opaque, EnumsClass.IMAGE_TYPES.NONE, EnumsClass.APPEARANCE_COLORS.EXCEPTION_COLOR);
            public static Appearance lockedBackgroundAppearance = NavigationTools.CreateAppearance("Opaque", Alpha.Opaque, EnumsClass.IMAGE_TYPES.NONE, EnumsClass.APPEARANCE_COLORS.LOCKED_COLOR);
            public static Appearance notApplicableBackgroundAppearance = NavigationTools.CreateAppearance("Opaque", Alpha.Opaque, EnumsClass.IMAGE_TYPES.NONE, EnumsClass.APPEARANCE_COLORS.NOT_APPLICABLE_COLOR);
            public static Appearance partnerReviewedBackgroundAppearance = NavigationTools.CreateAppearance("Opaque", Alpha.Opaque, EnumsClass.IMAGE_TYPES.NONE, EnumsClass.APPEARANCE_COLORS.PARTNER_REVIEWED_COLOR);
            public static Appearance preparedBackgroundAppearance = NavigationTools.CreateAppearance("Opaque", Alpha.Opaque, EnumsClass.IMAGE_TYPES.NONE, EnumsClass.APPEARANCE_COLORS.PREPARED_COLOR);
            public static Appearance reviewedBackgroundAppearance = NavigationTools.CreateAppearance("Opaque", Alpha.Opaque, EnumsClass.IMAGE_TYPES.NONE, EnumsClass.APPEARANCE_COLORS.REVIEWED_COLOR);
            public static Appearance delegatedBackgroundAppearance = NavigationTools.CreateAppearance("Opaque", Alpha.Opaque, EnumsClass.IMAGE_TYPES.NONE, EnumsClass.APPEARANCE_COLORS.DELEGATION_COLOR);

            public static Appearance defaultBackgroundAppearance = NavigationTools.CreateAppearance("Opaque", Alpha.Opaque, EnumsClass.IMAGE_TYPES.NONE, EnumsClass.APPEARANCE_COLORS.DEFAULT_COLOR);

            public static Appearance noteBackgroundAppearance = NavigationTools.CreateAppearance("Opaque", Alpha.Opaque, EnumsClass.IMAGE_TYPES.NONE, EnumsClass.APPEARANCE_COLORS.NOTE_COLOR);

            /// <summary>
            /// Appearances for the data, lead-schedule and audit-program item kinds, each with its
            /// own image type.
            /// </summary>
            public static Appearance financialDataAppearance = NavigationTools.CreateAppearance("TrialBalance", Alpha.Transparent, EnumsClass.IMAGE_TYPES.TRIAL_BALANCE, Color.Transparent);
            public static Appearance leadSchedulesAppearance = NavigationTools.CreateAppearance("LeadSchedules", Alpha.Transparent, EnumsClass.IMAGE_TYPES.LEAD_SCHEDULES, Color.Transparent);
            public static Appearance auditProgramsAppearance = NavigationTools.CreateAppearance("AuditPrograms", Alpha.Transparent, EnumsClass.IMAGE_TYPES.AUDIT_PROGRAMS, Color.Transparent);

            /// <summary>
            /// Completed and Selected use the same PREPARED image as preparedAppearance, so they
            /// look alike and differ only in the name passed in.
            /// </summary>
            public static Appearance completedAppearance = NavigationTools.CreateAppearance("Completed", Alpha.Transparent, EnumsClass.IMAGE_TYPES.PREPARED, Color.Transparent);
            public static Appearance selectedAppearance = NavigationTools.CreateAppearance("Selected", Alpha.Transparent, EnumsClass.IMAGE_TYPES.PREPARED, Color.Transparent);
            public static Appearance delegatedAppearance = NavigationTools.CreateAppearance("Delegated", Alpha.Transparent, EnumsClass.IMAGE_TYPES.DELEGATED, Color.Transparent);
            /// <summary>
            /// Reuses the name "Prepared" and the PREPARED image but adds Color.FromArgb(255, 240,
            /// 240), which with three arguments means red 255, green 240, blue 240 at full alpha, a
            /// pale pink tint.
            /// </summary>
            public static Appearance mandatoryAppearance = NavigationTools.CreateAppearance("Prepared", Alpha.Transparent, EnumsClass.IMAGE_TYPES.PREPARED, Color.FromArgb(255, 240, 240));
        }
    }
}
