using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using CyraTor.Models;
using DormeVik.Classes;
using DranoVex.Structures;
using DranoVex.Views;

namespace DormeVik
{
    /// <summary>
    /// The program's shared data state: the application's connections, the open client, the
    /// collections and lookups loaded from it, and the signed-in user. Every member is static, so
    /// a value set anywhere is read everywhere in the process.
    /// </summary>
    public class DXD
    {
        public DXD() { }

        /// <summary>
        /// Application-wide values: the name the connections carry, the warehouse and lookup
        /// databases, and the XBRL defaults.
        /// </summary>
        public class APPLICATION
        {
            public APPLICATION() { }

            public static string APPLICATION_NAME = string.Empty;

            /// <summary>
            /// The working folder and the templates folder are the ones the main window sets at
            /// start and the user settings change, in SharedConstants.APPLICATION.
            /// </summary>
            public static string WORKING_PATH
            {
                get { return SelvaVia.SharedConstants.APPLICATION.WORKING_PATH; }
            }

            public static string TemplatesFolder
            {
                get { return SelvaVia.SharedConstants.APPLICATION.TemplatesFolder; }
            }

            /// <summary>
            /// The Warehouse.dxdb of the working folder, which holds the user and firm settings.
            /// </summary>
            public static ConnectionInformation WarehouseConnectionInformation;

            /// <summary>
            /// The SQL Server lookup database of the SQL Server client lists; null for file and
            /// cloud lists.
            /// </summary>
            public static ConnectionInformation LookupConnectionInformation;

            /// <summary>
            /// The running program's version, compared with the version the cloud service asks for.
            /// </summary>
            public static Version desktopVersion = Assembly.GetExecutingAssembly().GetName().Version;

            /// <summary>
            /// The taxonomy the XBRL tools load, its release date (a client taxonomy stamped
            /// earlier is refreshed) and the questionnaire file under "XBRL\JalraVia Files".
            /// </summary>
            public static string XBRL_TAXONOMY_URI = "http://xbrl.cipc.co.za/taxonomy/2016-08-31";
            public static DateTime XBRL_TAXONOMY_RELEASE_DATE = new DateTime(2016, 8, 31);
            public static string XBRL_QUESTIONNAIRE_FILE_NAME = "XBRL Questionnaire.xlsx";

            /// <summary>
            /// The background of tagged cells in a draft XBRL export, and the same colour for
            /// the spreadsheet's conditional format.
            /// </summary>
            public static System.Drawing.Color XBRL_HIGHLIGHT_COLOR = System.Drawing.Color.FromArgb(255, 255, 192);
            public static SpreadsheetGear.Color XBRL_HIGHLIGHT_COLOR_SPG = SpreadsheetGear.Color.FromArgb(255, 255, 192);
        }

        /// <summary>
        /// The open client: its connection, its settings and the selected tax year.
        /// </summary>
        public class CLIENT
        {
            public CLIENT() { }

            public static ConnectionInformation ConnectionInformation;
            public static CompanySettingsClass COMPANY_SETTINGS = new CompanySettingsClass();
            public static int SelectedTaxYear;
        }

        /// <summary>
        /// The collections loaded for the client list and the open client. Each starts empty, so
        /// it can be bound or filled before any load.
        /// </summary>
        public class COLLECTIONS
        {
            public COLLECTIONS() { }

            public static AccountMapCollection AccountMapCollection = new AccountMapCollection();
            public static AccountMapLeadCollection AccountMapLeadCollection = new AccountMapLeadCollection();
            public static AddressCollection AddressCollection = new AddressCollection();
            public static AdjustmentCollection AdjustmentCollection = new AdjustmentCollection();
            public static AdjustmentTypeCollection AdjustmentTypeCollection = new AdjustmentTypeCollection();
            public static AlvoDexDocumentCollection AlvoDexDocumentCollection = new AlvoDexDocumentCollection();
            public static AssertionRisksCollection AssertionRisksCollection = new AssertionRisksCollection();
            public static AuditTeamCollection AuditTeamCollection = new AuditTeamCollection();
            public static CategoryCollection CategoryCollection = new CategoryCollection();
            public static ClientCollection ClientCollection = new ClientCollection();
            public static CompanySettingCollection CompanySettingCollection = new CompanySettingCollection();
            public static ConsolidationCollection ConsolidationCollection = new ConsolidationCollection();
            public static ContraAccountCollection ContraAccountCollection = new ContraAccountCollection();
            public static CustomerAccessCollection CustomerAccessCollection = new CustomerAccessCollection();
            public static DelegatedFileCollection DelegatedFileCollection = new DelegatedFileCollection();
            public static DirectorCollection DirectorCollection = new DirectorCollection();
            public static DisclosureTypeCollection DisclosureTypeCollection = new DisclosureTypeCollection();
            public static ElectronicReviewCollection ElectronicReviewCollection = new ElectronicReviewCollection();
            public static FrameworkCollection FrameworkCollection = new FrameworkCollection();
            public static LedgerTransactionCollection LedgerTransactionCollection = new LedgerTransactionCollection();
            public static MLPCollection MLPCollection = new MLPCollection();
            public static MethodologyCollection MethodologyCollection = new MethodologyCollection();
            public static NamedRangeCollection NamedRangeCollection = new NamedRangeCollection();
            public static NoteCollection NoteCollection = new NoteCollection();
            public static NoteTypeCollection NoteTypeCollection = new NoteTypeCollection();
            public static RiskTypeCollection RiskTypeCollection = new RiskTypeCollection();
            public static ShareholderCollection ShareholderCollection = new ShareholderCollection();
            public static SmartDocCollection SmartDocCollection = new SmartDocCollection();
            public static TaxYearCollection TaxYearCollection = new TaxYearCollection();
            public static TickMarkCollection TickMarkCollection = new TickMarkCollection();
            public static TrialBalanceCollection TrialBalanceCollection = new TrialBalanceCollection();
            public static TypeCollection TypeCollection = new TypeCollection();
            public static UserSettingCollection UserSettingCollection = new UserSettingCollection();
            public static XBRLMappingCollection XBRLMappingCollection = new XBRLMappingCollection();
            public static XBRLTagCollection XBRLTagCollection = new XBRLTagCollection();
            public static XBRLTagContextCollection XBRLTagContextCollection = new XBRLTagContextCollection();
        }

        /// <summary>
        /// Lookups keyed for quick access. Each starts empty unless noted.
        /// </summary>
        public class DICTIONARIES
        {
            public DICTIONARIES() { }

            /// <summary>
            /// The user settings of the warehouse, setting name to value.
            /// </summary>
            public static Dictionary<string, string> UserSettingsDictionary = new Dictionary<string, string>();

            /// <summary>
            /// The cloud frameworks and methodologies by name, and the practices of the signed-in
            /// user by id.
            /// </summary>
            public static Dictionary<string, Framework> FrameworkDictionary = new Dictionary<string, Framework>();
            public static Dictionary<string, Methodology> MethodologyDictionary = new Dictionary<string, Methodology>();
            public static Dictionary<Guid, Practice> PracticeDictionary = new Dictionary<Guid, Practice>();

            /// <summary>
            /// The open client's account maps by map number, their leads, the account types by
            /// id, and its documents by folder.
            /// </summary>
            public static Dictionary<string, AccountMapItem> AccountMapDictionary = new Dictionary<string, AccountMapItem>();
            public static Dictionary<string, List<AccountMapLeadItem>> AccountMapLeadsDictionary = new Dictionary<string, List<AccountMapLeadItem>>();
            public static Dictionary<string, TypeItem> TypesDictionary = new Dictionary<string, TypeItem>();
            public static Dictionary<string, List<DocumentListItem>> DocumentListDictionary = new Dictionary<string, List<DocumentListItem>>();

            private static Dictionary<string, CreateQueryClass> createTableDictionary;

            /// <summary>
            /// Every client table with its SQLite and SQL Server create statements, built by
            /// QueryTools on first use.
            /// </summary>
            public static Dictionary<string, CreateQueryClass> CreateTableDictionary
            {
                get
                {
                    if (createTableDictionary == null)
                        createTableDictionary = QueryTools.GetCreateTableQueries();
                    return createTableDictionary;
                }
            }

            private static Dictionary<string, string> countryCodesDictionary;

            /// <summary>
            /// Lower-case English country name to its two-letter ISO code (for example
            /// "south africa" to "ZA"), taken from the regions the framework knows.
            /// </summary>
            public static Dictionary<string, string> CountryCodesDictionary
            {
                get
                {
                    if (countryCodesDictionary == null)
                    {
                        Dictionary<string, string> dictionary = new Dictionary<string, string>();
                        foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
                        {
                            RegionInfo region;
                            try
                            {
                                region = new RegionInfo(culture.Name);
                            }
                            catch (ArgumentException)
                            {
                                continue;
                            }
                            string name = region.EnglishName.ToLower();
                            if (!dictionary.ContainsKey(name))
                                dictionary.Add(name, region.TwoLetterISORegionName);
                        }
                        countryCodesDictionary = dictionary;
                    }
                    return countryCodesDictionary;
                }
            }
        }

        /// <summary>
        /// The XBRL statements that are tagged from their sheets as a whole, and the names of the
        /// sheets that carry them.
        /// </summary>
        public class LISTS
        {
            public LISTS() { }

            public static List<string> XBRLAutoMapTags = Enum.GetNames(typeof(XBRLAutoMapTagsEnum)).ToList();
            public static List<string> XBRLAutoMapSheets = ToolClasses.XBRLTools.GetAutoMappedSheets(XBRLAutoMapTags);
        }

        /// <summary>
        /// The signed-in user.
        /// </summary>
        public class USER
        {
            public USER() { }

            public static string DISPLAY_NAME = string.Empty;
            public static string EMAIL_ADDRESS = string.Empty;

            /// <summary>
            /// 0 until a cloud login sets the user's role level.
            /// </summary>
            public static int LOGIN_TYPE = 0;
            public static EnumsClass.CLIENT_TYPES CLIENT_TYPE;
            public static UserItem USER_ROW;
        }
    }
}
