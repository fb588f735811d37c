/*
 * Gathers the settings for one report preview into a single object: page numbering, watermark,
 * header and footer layout, column positions, tick marks and tax-year headers. The constructor
 * copies most arguments straight into properties, gives the page, tax-year and group-header
 * collections fresh empty instances, and fills in a few values by rule. When a tags dictionary is
 * supplied and no live preview GUID is set, it also builds an XBRL writer from the tag and mapping
 * dictionaries; otherwise XBRLWriter stays null. GroupSettings carries the grouping options for
 * one level of report headers, typed with ActiveReports section-model enums.
 */
using DormeVik.Classes;
using DranoVex.Classes;
using DranoVex.Views;
using System.Collections.Generic;

namespace DormeVik.Preview
{
    public class PreviewOptionsClass
    {
        public bool GUIDColumnEnabled { get; set; }
        public int AutoNumberColumnIndex { get; set; }
        /// <summary>
        /// The note-number, expander and first-amounts columns sit at fixed offsets after the
        /// auto-number column, so changing AutoNumberColumnIndex moves all three; for example, an
        /// index of 4 puts them at 5, 6 and 7.
        /// </summary>
        public int NoteNumberColumnIndex { get { return AutoNumberColumnIndex + 1; } }
        public int ExpanderColumnIndex { get { return AutoNumberColumnIndex + 2; } }
        public int FirstAmountsColumnIndex { get { return AutoNumberColumnIndex + 3; } }
        /// <summary>
        /// The constructor never sets ActualPageNumber, so it starts at 0, separate from
        /// StartPageNumber.
        /// </summary>
        public int ActualPageNumber { get; set; }
        public int StartPageNumber { get; set; }
        public string Watermark { get; set; }
        public string DatePrintedPosition { get; set; }
        public string PageNumberPosition { get; set; }
        public string PageNumberFormat { get; set; }
        public bool FooterLineVisible { get; set; }
        public bool ContinuedHeaderVisible { get; set; }
        public int ContinuedHeaderOutlineLevel { get; set; }
        public bool AllowAccPoliciesNotesSplit { get; set; }
        public bool ForceNewPageNotes { get; set; }
        public bool UnauditedFooterVisible { get; set; }
        public string ScrollToRowGUID { get; set; }
        public int ScrollToRowIndex { get; set; }
        public bool PageBorderVisible { get; set; }
        public float PageBorderMargin { get; set; }
        public string OmitYearHeaders { get; set; }
        public string PageNumberFont { get; set; }
        public int PageNumberFontSize { get; set; }
        public bool Dev { get; set; }
        public string LivePreviewGUID { get; set; }
        public EnumsClass.SPREAD_TYPES SpreadType { get; set; }
        public GroupSettings GroupHeaderSettings { get; set; }
        public GroupSettings WorksheetHeaderSettings { get; set; }
        public GroupSettings ChapterHeaderSettings { get; set; }
        public GroupSettings ParagraphHeaderSettings { get; set; }
        public string Email { get;set; }
        public EnumsClass.HORIZONTAL_ALIGN_TYPES HeaderHorizontalAlignment { get; set; }
        public EnumsClass.VERTICAL_ALIGN_TYPES HeaderVerticalAlignment { get; set; }
        public EnumsClass.HORIZONTAL_ALIGN_TYPES FooterHorizontalAlignment { get; set; }
        public EnumsClass.VERTICAL_ALIGN_TYPES FooterVerticalAlignment { get; set; }
        public double HeaderHeight { get; set; }
        public double FooterHeight { get; set; }
        public double RightMargin { get; set; }
        public int TotalIndexedPagesInReport { get; set; }
        public Dictionary<string, PagesClass> DocumentPagesDictionary { get; set; }
        public XBRLWriterClass XBRLWriter { get; set; }
        public bool Consolidation { get; set; }
        public List<int> LeadScheduleTickColumnIndexes { get; set; }
        public Dictionary<int, string> TickMarksDictionary { get; set; }
        public Dictionary<string, TaxYearPageHeaderClass> TaxYearHeaders { get; set; }
        public List<int> TaxYearHeaderPagesToHide { get; set; }

        /// <summary>
        /// The trailing XBRL arguments default to null; leaving tagsDictionary null or empty means
        /// no writer is built and XBRLWriter stays null.
        /// </summary>
        public PreviewOptionsClass(bool guidColumnEnabled, int autoNumberColumnIndex, int startPageNumber, string watermark, string datePrintedPosition, string pageNumberPosition, string pageNumberFormat, bool footerLineVisible, bool pageBorderVisible, float pageBorderMargin, bool continuedHeaderVisible, int continuedHeaderOutlineLevel, bool allowNotesSplit, bool forceNewPageNotes, string scrollToRowGUID, int scrollToRowIndex, bool dev, string livePreviewGUID, EnumsClass.SPREAD_TYPES spreadType, string email, EnumsClass.HORIZONTAL_ALIGN_TYPES headerHorizontalAlignment, EnumsClass.VERTICAL_ALIGN_TYPES headerVerticalAlignment, EnumsClass.HORIZONTAL_ALIGN_TYPES footerHorizontalAlignment, EnumsClass.VERTICAL_ALIGN_TYPES footerVerticalAlignment,
            double headerHeight, double footerHeight, double rightMargin, bool unauditedFooterVisible, List<int> leadScheduleTickColumnIndexes, Dictionary<int, string> tickMarksDictionary, List<int> taxYearHeaderPagesToHide, string currencySymbol, string pageNumberFont, int pageNumberFontSize, bool consolidation, string disclosureType = null, Dictionary<string, XBRLTagItem> tagsDictionary = null, Dictionary<string, List<XBRLMappingItem>> mappingDictionary = null, Dictionary<string, List<XBRLMappingClass>> mappedToDictionary = null, Dictionary<string, List<string>> tagValuesDictionary = null)
        {
            GUIDColumnEnabled = guidColumnEnabled;
            AutoNumberColumnIndex = autoNumberColumnIndex;
            StartPageNumber = startPageNumber;
            Watermark = watermark;
            DatePrintedPosition = datePrintedPosition;
            PageNumberPosition = pageNumberPosition;
            PageNumberFormat = pageNumberFormat;
            FooterLineVisible = footerLineVisible;
            PageBorderVisible = pageBorderVisible;
            PageBorderMargin = pageBorderMargin;
            PageBorderMargin = 0.1F;
            PageNumberFont = pageNumberFont;
            PageNumberFontSize = pageNumberFontSize;
            ContinuedHeaderVisible = continuedHeaderVisible;
            // The caller's outline level is kept only when the GUID column is enabled; otherwise
            // it is forced to 1, so passing 3 with guidColumnEnabled false stores 1.
            ContinuedHeaderOutlineLevel = guidColumnEnabled == true ? continuedHeaderOutlineLevel : 1;
            AllowAccPoliciesNotesSplit = allowNotesSplit;
            ForceNewPageNotes = forceNewPageNotes;
            ScrollToRowGUID = scrollToRowGUID;
            ScrollToRowIndex = scrollToRowIndex;
            Dev = dev;
            LivePreviewGUID = livePreviewGUID;
            SpreadType = spreadType;
            // Each options object gets its own four GroupSettings instances with default values,
            // so changing one preview's header grouping does not touch another preview's.
            GroupHeaderSettings = new GroupSettings();
            WorksheetHeaderSettings = new GroupSettings();
            ChapterHeaderSettings = new GroupSettings();
            ParagraphHeaderSettings = new GroupSettings();
            Email = email;
            HeaderHorizontalAlignment = headerHorizontalAlignment;
            HeaderVerticalAlignment = headerVerticalAlignment;
            FooterHorizontalAlignment = footerHorizontalAlignment;
            FooterVerticalAlignment = footerVerticalAlignment;
            HeaderHeight = headerHeight;
            FooterHeight = footerHeight;
            RightMargin = rightMargin;
            // The pages dictionary starts empty and the indexed page count at zero; neither is
            // filled in this constructor.
            DocumentPagesDictionary = new Dictionary<string, PagesClass>();
            TotalIndexedPagesInReport = 0;
            UnauditedFooterVisible = unauditedFooterVisible;
            // Tick column indexes and tick marks are stored exactly as passed and may be null,
            // unlike TaxYearHeaderPagesToHide below, which becomes an empty list when null so
            // membership checks need no null test.
            LeadScheduleTickColumnIndexes = leadScheduleTickColumnIndexes;
            TickMarksDictionary = tickMarksDictionary;
            // TaxYearHeaders always starts as a new empty dictionary; no argument feeds it.
            TaxYearHeaders = new Dictionary<string, TaxYearPageHeaderClass>();
            TaxYearHeaderPagesToHide = taxYearHeaderPagesToHide != null ? taxYearHeaderPagesToHide : new List<int>();
            Consolidation = consolidation;

            // A non-empty livePreviewGUID suppresses the XBRL writer even when tags are supplied,
            // and a null or empty tags dictionary does the same; in both cases XBRLWriter is left
            // null.
            if(string.IsNullOrEmpty(livePreviewGUID) && tagsDictionary != null && tagsDictionary.Count > 0)
            {
                // Only the exact string "IFRS for SME" selects the IFRS for SMEs taxonomy; any
                // other value, including null, takes full IFRS.
                XBRLWriter = new XBRLWriterClass() { CurrencySymbol = currencySymbol, TagsDictionary = tagsDictionary, MappingDictionary = mappingDictionary, MappedToDictionary = mappedToDictionary, TagValuesDictionary = tagValuesDictionary, DisclosureType = disclosureType == "IFRS for SME" ? EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_SMES : EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_FULL}; 
                // This runs only after the object initializer has assigned every dictionary, the
                // currency symbol and the disclosure type, so the call sees all of them already
                // set.
                XBRLWriter.SetMultipleMatchTags();
            }
        }
    }

    /// <summary>
    /// Holds the grouping options for one header level; because the constructor sets nothing, the
    /// ActiveReports enum properties hold their default values until assigned.
    /// </summary>
    public class GroupSettings
    {
        /// <summary>
        /// Null until set, since no value is given here.
        /// </summary>
        public string DataField { get; set; }
        public bool KeepTogether { get; set; }
        public GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether GroupKeepTogether { get; set; }
        public GrapeCity.ActiveReports.SectionReportModel.RepeatStyle RepeatStyle { get; set; }
        public GrapeCity.ActiveReports.SectionReportModel.NewPage NewPage { get; set; }

        public GroupSettings()
        {

        }
    }
}
