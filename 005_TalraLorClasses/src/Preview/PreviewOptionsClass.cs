/*
 * Holds the options that shape a preview: margins, footer, page border, continued headers, page
 * numbers, watermark and cover settings. Most properties carry a Setting attribute with a key, a
 * GLOBAL or CLIENT setting type and a default string. The cover image and ten letterheads are
 * marked ExcludeFromReset and have no Setting attribute. An instance comes from either the plain
 * constructor or Default(). The constructor gives each property only its initializer or type
 * default. Default() also parses every attribute's DefaultValue into its property by reflection,
 * so the two paths can differ where an initializer is absent.
 */
using System.Collections.Generic;
using System.Reflection;
using System;
using TalraLor.Attributes;

namespace TalraLor.Classes.Preview
{
    public class PreviewOptionsClass
    {
        /// <summary>
        /// The cover image and letterheads are built by initializers for each instance; having no
        /// Setting attribute, they are skipped by Default(), which keeps these objects as
        /// constructed.
        /// </summary>
        [ExcludeFromReset]
        public CoverImageClass CoverImage { get; set; } = new CoverImageClass();

        /// <summary>
        /// Each letterhead is constructed with its own slot number, 1 to 10, matching the digit in
        /// its property name.
        /// </summary>
        [ExcludeFromReset]
        public LetterheadClass Letterhead1 { get; set; } = new LetterheadClass(1);

        [ExcludeFromReset]
        public LetterheadClass Letterhead2 { get; set; } = new LetterheadClass(2);

        [ExcludeFromReset]
        public LetterheadClass Letterhead3 { get; set; } = new LetterheadClass(3);

        [ExcludeFromReset]
        public LetterheadClass Letterhead4 { get; set; } = new LetterheadClass(4);

        [ExcludeFromReset]
        public LetterheadClass Letterhead5 { get; set; } = new LetterheadClass(5);

        [ExcludeFromReset]
        public LetterheadClass Letterhead6 { get; set; } = new LetterheadClass(6);

        [ExcludeFromReset]
        public LetterheadClass Letterhead7 { get; set; } = new LetterheadClass(7);

        [ExcludeFromReset]
        public LetterheadClass Letterhead8 { get; set; } = new LetterheadClass(8);

        [ExcludeFromReset]
        public LetterheadClass Letterhead9 { get; set; } = new LetterheadClass(9);

        [ExcludeFromReset]
        public LetterheadClass Letterhead10 { get; set; } = new LetterheadClass(10);

        /// <summary>
        /// Default() assigns every Setting-attributed property below through reflection, so each
        /// needs a public setter and a DefaultValue string that Convert.ChangeType can turn into
        /// its type; bool parses from true or false, int and double from numeric text.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "CoverFooterVisible", DefaultValue = "false")]
        public bool CoverFooterVisible { get; set; }

        /// <summary>
        /// The property name and the SettingKey differ here (ClearCellBackground), so anything
        /// matching by key must use the attribute's string.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "ClearCellBackground", DefaultValue = "true")]
        public bool ClearCellColours { get; set; } = true;

        /// <summary>
        /// Position and mode options such as this are plain strings rather than enums, so no value
        /// is checked when it is assigned.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_CUSTOM_POSITION", DefaultValue = "BottomCenter")]
        public string CustomFooterPosition { get; set; } = "BottomCenter";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PreviewLeftAlignNoteNumbers", DefaultValue = "false")]
        public bool LeftAlignNoteNumbers { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PageBreakAccountingPolicies", DefaultValue = "Paragraphs")]
        public string PageBreakAccountingPolicies { get; set; } = "Paragraphs";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PageBreakNotes", DefaultValue = "Sub-Notes")]
        public string PageBreakNotes { get; set; } = "Sub-Notes";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "OmitLoneSubNoteNumbers", DefaultValue = "true")]
        public bool OmitLoneSubNoteNumbers { get; set; } = true;

        /// <summary>
        /// The left and right margins default to 0 in both the attribute and the implicit field
        /// value, so both construction paths agree for them and for the notes and header margins
        /// below.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PreviewMarginLeft", DefaultValue = "0")]
        public double MarginLeft { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PreviewMarginRight", DefaultValue = "0")]
        public double MarginRight { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PreviewResizeColumns", DefaultValue = "true")]
        public bool ResizeColumns { get; set; } = true;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PreviewMarginLeftNotes", DefaultValue = "0")]
        public double MarginLeftNotes { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PreviewHeaderMargin", DefaultValue = "0")]
        public double HeaderMargin { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PreviewFooterHeight", DefaultValue = "1")]
        public double FooterHeight { get; set; } = 1;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_FONT", DefaultValue = "Calibri")]
        public string FooterFont { get; set; } = "Calibri";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_FONT_SIZE", DefaultValue = "9")]
        public int FooterFontSize { get; set; } = 9;

        /// <summary>
        /// Colour options here and below are hex strings in #RRGGBB form; Default() copies them
        /// unchanged, since converting a string to string needs no parsing.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_FONT_COLOUR", DefaultValue = "#000000")]
        public string FooterFontColour { get; set; } = "#000000";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_CONTENT_VERTICAL_ALIGN", DefaultValue = "Top")]
        public string FooterContentVAlign { get; set; } = "Top";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "ShowFooterLine", DefaultValue = "true")]
        public bool FooterLineVisible { get; set; } = true;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FooterLineThickness", DefaultValue = "1")]
        public double FooterLineThickness { get; set; } = 1;

        /// <summary>
        /// Carries the same SettingKey and DefaultValue as FooterContentVAlign, so both start at
        /// Top and are tied to one key.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "FOOTER_CONTENT_VERTICAL_ALIGN", DefaultValue = "Top")]
        public string ContentVerticalAlignment { get; set; } = "Top";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PAGE_BORDER_MARGIN", DefaultValue = "1")]
        public double PageBorderMargin { get; set; } = 1;

        /// <summary>
        /// PageBorderThickness is an int while FooterLineThickness is a double, so a fractional
        /// DefaultValue would parse for the footer line but make Default() throw here.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PAGE_BORDER_THICKNESS", DefaultValue = "1")]
        public int PageBorderThickness { get; set; } = 1;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PAGE_BORDER_COLOUR", DefaultValue = "#000000")]
        public string PageBorderColour { get; set; } = "#000000";

        /// <summary>
        /// Continued-header options default to placement NOTE, Calibri at size 10, format
        /// TEXT_ELLIPSES and formatting BOLD_ITALIC; only the size is numeric.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PreviewContinuedHeader", DefaultValue = "NOTE")]
        public string ContinuedHeaderPlacement { get; set; } = "NOTE";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "CONTINUED_HEADER_FONT", DefaultValue = "Calibri")]
        public string ContinuedHeaderFont { get; set; } = "Calibri";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "CONTINUED_HEADER_FONT_SIZE", DefaultValue = "10")]
        public int ContinuedHeaderFontSize { get; set; } = 10;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "ContinuedHeaderColour", DefaultValue = "#000000")]
        public string ContinuedHeaderColour { get; set; } = "#000000";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "ContinuedHeaderFormat", DefaultValue = "TEXT_ELLIPSES")]
        public string ContinuedHeaderFormat { get; set; } = "TEXT_ELLIPSES";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "ContinuedHeaderFormatting", DefaultValue = "BOLD_ITALIC")]
        public string ContinuedHeaderFormatting { get; set; } = "BOLD_ITALIC";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "UnauditedFooter", DefaultValue = "true")]
        public bool UnauditedFooter { get; set; } = true;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "AccPoliciesAllowNotesSplit", DefaultValue = "true")]
        public bool AccountPoliciesAllowNotesSplit { get; set; } = true;

        /// <summary>
        /// DatePrintedFormat below is a .NET custom date pattern: dd is the two-digit day, MMMM the
        /// full month name and yyyy the four-digit year.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "DatePrintedPosition", DefaultValue = "None")]
        public string DatePrintedPosition { get; set; } = "None";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "DatePrintedFormat", DefaultValue = "dd MMMM yyyy")]
        public string DatePrintedFormat { get; set; } = "dd MMMM yyyy";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PageNumberPosition", DefaultValue = "TopCenter")]
        public string PageNumberPosition { get; set; } = "TopCenter";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PageNumberFormat", DefaultValue = "#")]
        public string PageNumberFormat { get; set; } = "#";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PageNumberFormatting", DefaultValue = "REGULAR")]
        public string PageNumberFormatting { get; set; } = "REGULAR";

        /// <summary>
        /// A CLIENT setting starting at 1, unlike the surrounding page-number options, which are
        /// GLOBAL.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "PAGE_NUMBER_SEED", DefaultValue = "1")]
        public int PageNumberSeed { get; set; } = 1;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PAGE_NUMBER_SECTION", DefaultValue = "Footer")]
        public string PageNumberSection { get; set; } = "Footer";

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "LANDSCAPE_OVERFLOW", DefaultValue = "Zoom")]
        public string LandscapeOverflow { get; set; } = "Zoom";

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "WATERMARK_VISIBLE", DefaultValue = "false")]
        public bool WatermarkVisible { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "WATERMARK", DefaultValue = "Draft")]
        public string Watermark { get; set; } = "Draft";

        /// <summary>
        /// An int with a negative default, so its DefaultValue must parse as a signed integer;
        /// WatermarkVisible above is false in both construction paths.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "WATERMARK_ANGLE", DefaultValue = "-15")]
        public int WatermarkAngle { get; set; } = -15;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "WATERMARK_SIZE", DefaultValue = "Small")]
        public string WatermarkSize { get; set; } = "Small";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "WATERMARK_FONT", DefaultValue = "Calibri")]
        public string WatermarkFont { get; set; } = "Calibri";

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "WATERMARK_COLOUR", DefaultValue = "#000000")]
        public string WatermarkColour { get; set; } = "#000000";

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "HEADER_SOURCE_WORKSHEET", DefaultValue = "First")]
        public string HeaderSourceWorksheet { get; set; } = "First";

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "NOTES_NUMBER_POSITION", DefaultValue = "Original")]
        public string NoteNumberPosition { get; set; } = "Original";

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "NOTES_HEADER_SPACING", DefaultValue = "ExpandContent")]
        public string NotesHeaderSpacing { get; set; } = "ExpandContent";

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "LEADS_TEXT_FIT", DefaultValue = "Truncate")]
        public string LeadsTextFit { get; set; } = "Truncate";

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "COMBINE_NOTES", DefaultValue = "true")]
        public bool CombineNotes { get; set; } = true;

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "AUTO_LAYOUT_COVER", DefaultValue = "true")]
        public bool AutoLayoutCover { get; set; } = true;

        /// <summary>
        /// Holds a column letter as a string, D by default, not a numeric index.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "COVER_EXPANDER_COLUMN_INDEX", DefaultValue = "D")]
        public string CoverExpanderColumn { get; set; } = "D";

        /// <summary>
        /// MarginLeftCover and MarginRightCover are CLIENT settings; GutterLeft and GutterRight
        /// below reuse the same two keys and defaults as GLOBAL settings.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "PreviewMarginLeftCover", DefaultValue = "1.5")]
        public double MarginLeftCover { get; set; } = 1.5;

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "PreviewMarginRightCover", DefaultValue = "1")]
        public double MarginRightCover { get; set; } = 1;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PreviewEmptyLineHeight", DefaultValue = "0.5")]
        public double EmptyLineHeight { get; set; } = 0.05;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PreviewMarginLeftCover", DefaultValue = "1.5")]
        public double GutterLeft { get; set; } = 1.5;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PreviewMarginRightCover", DefaultValue = "1")]
        public double GutterRight { get; set; } = 1;

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "PreviewLinePadding", DefaultValue = "0")]
        public double LinePadding { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PAGE_BORDER_VISIBLE", DefaultValue = "false")]
        public bool PageBorderVisible { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "PreviewExtendHorizontalLines", DefaultValue = "false")]
        public bool ExtendHorizontalLines { get; set; }

        /// <summary>
        /// These three have no initializer, so the plain constructor leaves WPPageNumberFormat null
        /// and WPPageNumbers and WPFooterLineVisible false, whereas Default() sets them to
        /// WORKING_PAPER, true and true.
        /// </summary>
        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "WPPageNumberFormat", DefaultValue = "WORKING_PAPER")]
        public string WPPageNumberFormat { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "WP_PAGE_NUMBERS", DefaultValue = "true")]
        public bool WPPageNumbers { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "WP_FOOTER_LINE_VISIBLE", DefaultValue = "true")]
        public bool WPFooterLineVisible { get; set; }

        [Setting(SettingType = Enums.SETTING_TYPES.CLIENT, SettingKey = "RESTRICT_TO_COLUMN_WIDTH", DefaultValue = "false")]
        public bool RestrictToColumnWidth { get; set; } = false;

        [Setting(SettingType = Enums.SETTING_TYPES.GLOBAL, SettingKey = "APPLY_MARGINS_TO_FOOTER", DefaultValue = "false")]
        public bool ApplyMarginsToFooter { get; set; } = false;

        /// <summary>
        /// A public field, not a property, so Default() never touches it; each instance starts with
        /// its own empty list.
        /// </summary>
        public List<int> DeselectedHeaderPages = new List<int>();

        /// <summary>
        /// Relies only on the initializers; Default() calls it first and then overwrites the
        /// attributed properties.
        /// </summary>
        public PreviewOptionsClass()
        {
        }

        /// <summary>
        /// Builds an instance, then walks every public property by reflection and, for each with a
        /// SettingAttribute, converts the DefaultValue string to the property's type and assigns
        /// it. Example: PageBorderThickness has DefaultValue 1, Convert.ChangeType yields the int 1
        /// and SetValue stores it, while BottomCenter passes through unchanged for
        /// CustomFooterPosition. Properties without the attribute keep their initializer values.
        /// </summary>
        public static PreviewOptionsClass Default()
        {
            PreviewOptionsClass previewOptions = new PreviewOptionsClass();

            foreach (PropertyInfo propertyInfo in typeof(PreviewOptionsClass).GetProperties())
            {
                // GetCustomAttribute returns null for a property without a Setting attribute, and
                // the null check skips it; ExcludeFromReset plays no part in this loop.
                SettingAttribute settingAttribute = propertyInfo.GetCustomAttribute(typeof(SettingAttribute)) as SettingAttribute;

                if (settingAttribute != null)
                {
                    // Convert.ChangeType throws when the text does not parse or the type is
                    // unsupported, so one bad DefaultValue stops the whole method and nothing is
                    // returned.
                    propertyInfo.SetValue(previewOptions, Convert.ChangeType(settingAttribute.DefaultValue, propertyInfo.PropertyType));
                }
            }

            return previewOptions;
        }
    }
}
