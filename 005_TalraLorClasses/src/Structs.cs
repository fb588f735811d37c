/*
 * Holds the fixed strings and colours the program shares. They are grouped into nested structs
 * inside Structs, so each value is read as Structs.GROUP.NAME. The groups cover settings keys,
 * option values stored as text, CSS declarations and class names, HTML names, .NET date patterns,
 * and the element, attribute and type names used for Inline XBRL. No nested struct has instance
 * fields or methods, so nothing here holds per-object state. ASSIGN_TYPES, COLOURS and
 * COLOUR_NAMES are static fields, and every other group is compile-time constants whose exact
 * case, spacing and prefixes decide whether an ordinal comparison matches.
 */
using System.Drawing;

namespace TalraLor.Classes
{
    /// <summary>
    /// The outer class has only a parameterless constructor and the nested types, so an instance of
    /// it carries no data of its own.
    /// </summary>
    public class Structs
    {
        /// <summary>
        /// Does nothing, and no instance is needed to reach the nested structs, because every
        /// member below is static or const.
        /// </summary>
        public Structs() { }

        /// <summary>
        /// These are static fields, not const, so they are read at runtime and cannot serve as
        /// switch case labels or attribute arguments. They are not readonly either, so an
        /// assignment anywhere in the program changes the value every later reader sees. Each value
        /// is the same text as its field name.
        /// </summary>
        public struct ASSIGN_TYPES
        {
            /// <summary>
            /// NONE and ALL hold the same text as CONTINUED_HEADER_TYPES.NONE and
            /// APPLIES_TO_PAGES_TYPES.ALL, so values from these sets compare equal.
            /// </summary>
            public static string NONE = "NONE";
            public static string ALL = "ALL";
            public static string COVER = "COVER";
            public static string REPORTS = "REPORTS";
            public static string NOTES = "NOTES";
            public static string CLEAR = "CLEAR";
        }

        /// <summary>
        /// System.Drawing.Color is a struct and cannot be const, hence static fields. Reading a
        /// field yields a copy of the colour. Assigning a new Color to a field replaces it for
        /// every reader, because the fields are not readonly.
        /// </summary>
        public struct COLOURS
        {
            public static Color BLACK = Color.Black;
            public static Color BLUE = Color.Blue;
            public static Color DARK_GRAY = Color.DarkGray;
            public static Color DIM_GRAY = Color.DimGray;
            public static Color GRAY = Color.Gray;
            public static Color GREEN = Color.Green;
            public static Color LIGHT_GRAY = Color.LightGray;
            public static Color ORANGE = Color.Orange;
            public static Color RED = Color.Red;
            public static Color WHITE = Color.White;
        }

        /// <summary>
        /// Each string equals the Name of the same-named entry in COLOURS; for example,
        /// Color.DarkGray.Name is "DarkGray", and Color.FromName("DarkGray") returns that known
        /// colour. The two lists stay usable together only if they are edited in step.
        /// </summary>
        public struct COLOUR_NAMES
        {
            public static string BLACK = "Black";
            public static string BLUE = "Blue";
            public static string DARK_GRAY = "DarkGray";
            public static string DIM_GRAY = "DimGray";
            public static string GRAY = "Gray";
            public static string GREEN = "Green";
            public static string LIGHT_GRAY = "LightGray";
            public static string ORANGE = "Orange";
            public static string RED = "Red";
            public static string WHITE = "White";
        }

        /// <summary>
        /// This is the first all-const group. The compiler copies const values into every place
        /// that uses them, so changing a value here takes effect in another assembly only after
        /// that assembly is recompiled.
        /// </summary>
        public struct APPLIES_TO_PAGES_TYPES
        {
            public const string ALL = "ALL";
            public const string FIRST = "FIRST";
        }

        /// <summary>
        /// "#000000" is the RRGGBB form of COLOURS.BLACK, where red, green and blue are all 0.
        /// Passing it to string.Format with CSS.FORE_COLOR gives "color:#000000;".
        /// </summary>
        public struct COLOUR_HEXES
        {
            public const string BLACK = "#000000";
        }

        /// <summary>
        /// Both values are single words with no spaces or prefix and keep their exact mixed case.
        /// </summary>
        public struct CONSOLIDATION_MEMBERS
        {
            public const string CONSOLIDATED = "ConsolidatedMember";
            public const string SEPARATE = "SeparateMember";
        }

        /// <summary>
        /// Each value is the same text as its field name. The NUMBER_ forms differ from the plain
        /// ones only by that prefix, so a StartsWith("TEXT_") check matches only the first two.
        /// </summary>
        public struct CONTINUED_HEADER_FORMATS
        {
            public const string TEXT_ELLIPSES = "TEXT_ELLIPSES";
            public const string TEXT_BRACKETS = "TEXT_BRACKETS";
            public const string NUMBER_TEXT_ELLIPSES = "NUMBER_TEXT_ELLIPSES";
            public const string NUMBER_TEXT_BRACKETS = "NUMBER_TEXT_BRACKETS";
        }

        /// <summary>
        /// NOTE is a prefix of both NOTE_OR_SUB_NOTE and NOTE_AND_SUB_NOTE, so only an exact
        /// comparison tells these three apart.
        /// </summary>
        public struct CONTINUED_HEADER_TYPES
        {
            public const string NONE = "NONE";
            public const string NOTE = "NOTE";
            public const string NOTE_OR_SUB_NOTE = "NOTE_OR_SUB_NOTE";
            public const string NOTE_AND_SUB_NOTE = "NOTE_AND_SUB_NOTE";
        }

        /// <summary>
        /// Each entry is a full CSS declaration ending in ';', so several can be joined end to end
        /// into one style attribute value. The entries with {0} are composite format strings, meant
        /// for string.Format.
        /// </summary>
        public struct CSS
        {
            /// <summary>
            /// The colour text is inserted as given. For example, string.Format(BACKGROUND_COLOR,
            /// COLOUR_NAMES.LIGHT_GRAY) gives "background-color:LightGray;", and CSS matches colour
            /// keywords without regard to case.
            /// </summary>
            public const string BACKGROUND_COLOR = "background-color:{0};";
            public const string BOLD = "font-weight:bold;";
            /// <summary>
            /// The four border entries take a whole border shorthand. With _DEFAULT_BORDER_,
            /// string.Format(BORDER_TOP, _DEFAULT_BORDER_) gives "border-top:1px solid black;".
            /// </summary>
            public const string BORDER_TOP = "border-top:{0};";
            public const string BORDER_RIGHT = "border-right:{0};";
            public const string BORDER_BOTTOM = "border-bottom:{0};";
            public const string BORDER_LEFT = "border-left:{0};";
            public const string FONT_FAMILY = "font-family:{0};";
            /// <summary>
            /// The unit is already in the pattern, so the argument must be a bare number: 12 gives
            /// "font-size:12px;", while "12px" would give "font-size:12pxpx;".
            /// </summary>
            public const string FONT_SIZE = "font-size:{0}px;";
            public const string FORE_COLOR = "color:{0};";
            public const string HORIZONTAL_ALIGNMENT_LEFT = "text-align:left;";
            public const string HORIZONTAL_ALIGNMENT_CENTER = "text-align:center;";
            public const string HORIZONTAL_ALIGNMENT_RIGHT = "text-align:right;";
            public const string HORIZONTAL_ALIGNMENT_JUSTIFY = "text-align:justify;";
            /// <summary>
            /// Two declarations in one string: right alignment plus a 2px gap on the right.
            /// Appending it adds both at once.
            /// </summary>
            public const string HORIZONTAL_ALIGNMENT_NOTE_NUMBER = "text-align:right;padding-right:2px;";
            public const string ITALIC = "font-style:italic;";
            public const string UNDERLINE = "text-decoration:underline;";
            /// <summary>
            /// text-top and text-bottom are CSS vertical-align keywords that line a box up with the
            /// top or bottom of the parent element's font, not of the line box.
            /// </summary>
            public const string VERTICAL_ALIGNMENT_TOP = "vertical-align:text-top;";
            public const string VERTICAL_ALIGNMENT_BOTTOM = "vertical-align:text-bottom;";

            /// <summary>
            /// The border shorthand gives width, style and colour in that order. It is the only
            /// entry in this group without a trailing ';', so it is a value to format into a
            /// declaration, not a declaration.
            /// </summary>
            public const string _DEFAULT_BORDER_ = "1px solid black";
        }

        /// <summary>
        /// These are bare class names with no leading '.', so a stylesheet selector needs the dot
        /// added in front, and a class attribute takes them as they are.
        /// </summary>
        public struct CSS_CLASSES
        {
            public const string NEGATIVE_AMOUNT = "negativeAmount";
            public const string POSITIVE_AMOUNT = "positiveAmount";
            public const string TOOL_TIP = "tooltip";
            public const string XBRL_ITEM = "xbrl-item";
        }

        /// <summary>
        /// These short class names mirror the CSS group name for name. The entries with {0} take a
        /// value: string.Format(FONT_SIZE, 12) gives "fs-12", and string.Format(FORE_COLOR, "Red")
        /// gives "c-Red". The border names take no argument.
        /// </summary>
        public struct CSS_NAMES
        {
            public const string BACKGROUND_COLOR = "bg-color-{0}";
            public const string BOLD = "fw-bold";
            public const string BORDER_TOP = "b-t";
            public const string BORDER_RIGHT = "b-r";
            public const string BORDER_BOTTOM = "b-b";
            public const string BORDER_LEFT = "b-l";
            public const string FONT_FAMILY = "ff-{0}";
            public const string FONT_SIZE = "fs-{0}";
            public const string FORE_COLOR = "c-{0}";
            public const string HORIZONTAL_ALIGNMENT_LEFT = "ta-left";
            public const string HORIZONTAL_ALIGNMENT_CENTER = "ta-center";
            public const string HORIZONTAL_ALIGNMENT_RIGHT = "ta-right";
            public const string HORIZONTAL_ALIGNMENT_JUSTIFY = "ta-justify";
            public const string HORIZONTAL_ALIGNMENT_NOTE_NUMBER = "ta-note-number";
            /// <summary>
            /// ITALIC and FONT_SIZE share the "fs-" prefix, so only the text after the hyphen tells
            /// the two kinds of class apart.
            /// </summary>
            public const string ITALIC = "fs-italic";
            public const string UNDERLINE = "td-underline";
            public const string VERTICAL_ALIGNMENT_TOP = "va-top";
            public const string VERTICAL_ALIGNMENT_BOTTOM = "va-bottom";
        }

        public struct CSS_VALUES
        {
            public const string PORTRAIT = "portrait";
            public const string LANDSCAPE = "landscape";
        }

        /// <summary>
        /// These are display-style words. HUNDRED_THOUSANDS contains a space, so splitting on
        /// whitespace would break it into two parts.
        /// </summary>
        public struct CURRENCY_ROUNDINGS
        {
            public const string NONE = "None";
            public const string DECIMALS = "Decimals";
            public const string THOUSANDS = "Thousands";
            public const string HUNDRED_THOUSANDS = "Hundred Thousands";
            public const string MILLIONS = "Millions";
            public const string BILLIONS = "Billions";
        }

        /// <summary>
        /// These are .NET custom date patterns. "dd" pads the day to two digits, so day 5 becomes
        /// "05". "MM" does the same for the month number, "MMM" gives the abbreviated month name
        /// and "MMMM" the full name. "yy" gives the last two digits of the year and "yyyy" four
        /// digits. Month names come from the culture passed to ToString, or the current culture if
        /// none is passed.
        /// </summary>
        public struct DATE_PRINTED_FORMATS
        {
            public const string DD_MMM_YYYY_SPACES = "dd MMM yyyy";
            public const string DD_MMMM_YYYY_SPACES = "dd MMMM yyyy";
            /// <summary>
            /// In a .NET custom pattern, '/' stands for the culture's date separator rather than a
            /// literal slash, so these can print another character under some cultures. The '-' and
            /// space characters are always literal.
            /// </summary>
            public const string DD_MM_YY_SLASHES = "dd/MM/yy";
            public const string DD_MM_YYYY_SLASHES = "dd/MM/yyyy";
            public const string DD_MM_YY_DASHES = "dd-MM-yy";
            public const string DD_MM_YYYY_DASHES = "dd-MM-yyyy";
            public const string YYYY_MMM_DD_SPACES = "yyyy MMM dd";
            public const string YYYY_MMMM_DD_SPACES = "yyyy MMMM dd";
            public const string YY_MM_DD_SLAHES = "yy/MM/dd";
            public const string YYYY_MM_DD_SLAHES = "yyyy/MM/dd";
            public const string YY_MM_DD_DASHES = "yy-MM-dd";
            public const string YYYY_MM_DD_DASHES = "yyyy-MM-dd";
        }

        /// <summary>
        /// These are display text with spaces and a hyphen, so only exact, case-sensitive
        /// comparison matches them.
        /// </summary>
        public struct ENTITIES
        {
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

        public struct FIT_TYPES
        {
            public const string WIDTH = "Wdith";
            public const string HEIGHT = "Height";
            /// <summary>
            /// The same text as PAGE_OVERFLOWS.ZOOM, so values from these two sets compare equal.
            /// </summary>
            public const string ZOOM = "Zoom";
        }

        /// <summary>
        /// The family names contain spaces in several cases. string.Format(CSS.FONT_FAMILY, ARIAL)
        /// gives "font-family:Arial;".
        /// </summary>
        public struct FONTS
        {
            public const string ARIAL = "Arial";
            public const string CALIBRI = "Calibri";
            public const string CENTURY_GOTHIC = "Century Gothic";
            public const string COURIER = "Courier";
            public const string COURIER_NEW = "Courier New";
            public const string HELVETICA = "Helvetica";
            public const string PALATINO_LINOTYPE = "Palatino Linotype";
            public const string TAHOMA = "Tahoma";
            public const string TIMES_NEW_ROMAN = "Times New Roman";
            public const string VERDANA = "Verdana";
        }

        /// <summary>
        /// Capitalised words, distinct from APPLIES_TO_PAGES_TYPES.FIRST, which is "FIRST".
        /// </summary>
        public struct HEADER_SOURCE_WORKSHEETS
        {
            public const string CURRENT = "Current";
            public const string FIRST = "First";
        }

        /// <summary>
        /// The values are capitalised, and CSS keywords match without regard to case, so
        /// string.Format(HTML_ATTRIBUTE_VALUES.TEXT_ALIGN, CENTER) gives "text-align:Center;",
        /// which a browser reads as centred.
        /// </summary>
        public struct HORIZONTAL_ALIGNMENTS
        {
            public const string NONE = "None";
            public const string LEFT = "Left";
            public const string CENTER = "Center";
            public const string RIGHT = "Right";
        }

        /// <summary>
        /// These are lowercase HTML attribute names. CLASS has the same text as
        /// XBRL_ATTRIBUTES.CLASS.
        /// </summary>
        public struct HTML_ATTRIBUTES
        {
            public const string CLASS = "class";
            public const string COLSPAN = "colspan";
            public const string STYLE = "style";
        }

        /// <summary>
        /// HIDDEN is a complete declaration. The other two need string.Format, for example
        /// string.Format(WIDTH, "50%") gives "width:50%;". All three end in ';' so they can be
        /// joined.
        /// </summary>
        public struct HTML_ATTRIBUTE_VALUES
        {
            public const string HIDDEN = "display:none;";
            public const string TEXT_ALIGN = "text-align:{0};";
            public const string WIDTH = "width:{0};";
        }

        /// <summary>
        /// These are lowercase tag names. TABLE_DATA and TABLE_ROW hold the short HTML forms "td"
        /// and "tr".
        /// </summary>
        public struct HTML_ELEMENTS
        {
            public const string BODY = "body";
            public const string DIV = "div";
            public const string HEAD = "head";
            public const string HTML = "html";
            public const string META = "meta";
            public const string STYLE = "style";
            public const string TABLE = "table";
            public const string TABLE_DATA = "td";
            public const string TABLE_ROW = "tr";
            public const string TITLE = "title";
        }

        /// <summary>
        /// These share nine values, with identical text, with POSITIONS. This set adds DETECT and
        /// FULL_SCREEN, while POSITIONS adds NONE instead, so a stored value from either set
        /// compares equal to its same-named entry in the other.
        /// </summary>
        public struct IMAGE_POSITIONS
        {
            public const string DETECT = "Detect";
            public const string FULL_SCREEN = "FullScreen";
            public const string TOP_LEFT = "TopLeft";
            public const string TOP_CENTER = "TopCenter";
            public const string TOP_RIGHT = "TopRight";
            public const string MIDDLE_LEFT = "MiddleLeft";
            public const string MIDDLE_CENTER = "MiddleCenter";
            public const string MIDDLE_RIGHT = "MiddleRight";
            public const string BOTTOM_LEFT = "BottomLeft";
            public const string BOTTOM_CENTER = "BottomCenter";
            public const string BOTTOM_RIGHT = "BottomRight";
        }

        /// <summary>
        /// NONE holds "None", in capitalised form, unlike ASSIGN_TYPES.NONE, which is "NONE", so
        /// values from these two sets do not compare equal.
        /// </summary>
        public struct INSERT_ACTION_TYPES
        {
            public const string NONE = "None";
            public const string PREPEND = "Prepend";
            public const string REPLACE = "Replace";
            public const string APPEND = "Append";
        }

        public struct LEADS_TEXT_FIT
        {
            public const string AUTOFIT = "Autofit";
            public const string TRUNCATE = "Truncate";
            public const string WRAP = "Wrap";
        }

        /// <summary>
        /// The values differ only in their trailing number, and "Letterhead1" is a prefix of
        /// "Letterhead10". A StartsWith check on LETTERHEAD_1 therefore also matches LETTERHEAD_10,
        /// and only an exact comparison separates them.
        /// </summary>
        public struct LETTERHEAD_SETS
        {
            public const string LETTERHEAD_1 = "Letterhead1";
            public const string LETTERHEAD_2 = "Letterhead2";
            public const string LETTERHEAD_3 = "Letterhead3";
            public const string LETTERHEAD_4 = "Letterhead4";
            public const string LETTERHEAD_5 = "Letterhead5";
            public const string LETTERHEAD_6 = "Letterhead6";
            public const string LETTERHEAD_7 = "Letterhead7";
            public const string LETTERHEAD_8 = "Letterhead8";
            public const string LETTERHEAD_9 = "Letterhead9";
            public const string LETTERHEAD_10 = "Letterhead10";
        }

        /// <summary>
        /// Single words in mixed case with no separators.
        /// </summary>
        public struct NOTES_HEADER_SPACING
        {
            public const string FIRST_ROW = "FirstRow";
            public const string EXPAND_CONTENT = "ExpandContent";
        }

        public struct NOTE_NUMBER_POSITIONS
        {
            public const string ORIGINAL = "Original";
            public const string PREPEND_TO_NOTE = "PrependToNote";
        }

        /// <summary>
        /// SUB_NOTES contains a hyphen and NOTES_ALWAYS a space. NOTES is a prefix of NOTES_ALWAYS,
        /// so only an exact comparison tells them apart.
        /// </summary>
        public struct PAGE_BREAKS
        {
            public const string PARAGRAPHS = "Paragraphs";
            public const string SUB_NOTES = "Sub-Notes";
            public const string NOTES = "Notes";
            public const string NOTES_ALWAYS = "Notes Always";
        }

        /// <summary>
        /// NUMBER and PAGE_NUMBER each hold one '#', while the other four patterns hold two.
        /// WORKING_PAPER holds no '#' and is the same text as its field name.
        /// </summary>
        public struct PAGE_NUMBER_FORMATS
        {
            public const string NUMBER = "#";
            public const string NUMBER_OF_NUMBER = "# of #";
            public const string NUMBER_SLASH_NUMBER = "#/#";
            public const string PAGE_NUMBER = "Page #";
            public const string PAGE_NUMBER_OF_NUMBER = "Page # of #";
            public const string PAGE_NUMBER_SLASH_NUMBER = "Page #/#";
            public const string WORKING_PAPER = "WORKING_PAPER";
        }

        /// <summary>
        /// ZOOM has the same text as FIT_TYPES.ZOOM.
        /// </summary>
        public struct PAGE_OVERFLOWS
        {
            public const string SPLIT = "Split";
            public const string ZOOM = "Zoom";
        }

        /// <summary>
        /// NONE is "None", in capitalised form, matching HORIZONTAL_ALIGNMENTS.NONE and
        /// INSERT_ACTION_TYPES.NONE by value.
        /// </summary>
        public struct POSITIONS
        {
            public const string NONE = "None";
            public const string TOP_LEFT = "TopLeft";
            public const string TOP_CENTER = "TopCenter";
            public const string TOP_RIGHT = "TopRight";
            public const string MIDDLE_LEFT = "MiddleLeft";
            public const string MIDDLE_CENTER = "MiddleCenter";
            public const string MIDDLE_RIGHT = "MiddleRight";
            public const string BOTTOM_LEFT = "BottomLeft";
            public const string BOTTOM_CENTER = "BottomCenter";
            public const string BOTTOM_RIGHT = "BottomRight";
        }

        public struct PRIVY_SEAL
        {
            public const string ENDPOINT_API = "https://api.prod.privyseal.io/v1/auth/issuers/signin";
            public const string ENDPOINT_CREDENTIALS = "https://api.prod.privyseal.io/v1/credentials";
            public const string ENDPOINT_SEALS = "https://seals.prod.privyseal.io";
            public const string USER = "<PRIVY_SEAL_USER>";
            public const string PASSWORD = "<PRIVY_SEAL_PASSWORD>";
        }

        /// <summary>
        /// Capitalised section names, one word each.
        /// </summary>
        public struct SECTIONS
        {
            public const string HEADER = "Header";
            public const string FOOTER = "Footer";
        }

        /// <summary>
        /// These are setting names used as keys. Several values differ from their field names, for
        /// example FOOTER_LINE_VISIBLE holds "ShowFooterLine", and the naming styles vary from
        /// "AccPoliciesAllowNotesSplit" to "LAST_FIT". Any matching therefore depends on the value,
        /// not the field name, and changing a value changes which stored key it names.
        /// </summary>
        public struct SETTINGS
        {
            public const string ACCOUNTING_POLICIES_ALLOW_NOTES_SPLIT = "AccPoliciesAllowNotesSplit";
            /// <summary>
            /// Values ending in '_' read as key prefixes: appending "2" to FOOTER_IMAGE_ gives
            /// "FOOTER_IMAGE_2". A prefix search for such a key also finds every suffixed variant.
            /// </summary>
            public const string APPLIES_TO_PAGES_ = "APPLIES_TO_PAGES_";
            /// <summary>
            /// These two differ only by the trailing underscore, so they are separate keys. A
            /// StartsWith check on APPLY_MARGINS_TO_FOOTER also matches every key built from
            /// APPLY_MARGINS_TO_FOOTER_.
            /// </summary>
            public const string APPLY_MARGINS_TO_FOOTER = "APPLY_MARGINS_TO_FOOTER";
            public const string APPLY_MARGINS_TO_FOOTER_ = "APPLY_MARGINS_TO_FOOTER_";
            public const string AUTO_LAYOUT_COVER = "AUTO_LAYOUT_COVER";
            public const string CLEAR_CELL_BACKGROUND = "ClearCellBackground";
            public const string COLUMNS_ = "Columns_";
            public const string COMBINE_NOTES = "COMBINE_NOTES";
            public const string CONTINUED_HEADER_COLOUR = "ContinuedHeaderColour";
            public const string CONTINUED_HEADER_FONT = "CONTINUED_HEADER_FONT";
            public const string CONTINUED_HEADER_FONT_SIZE = "CONTINUED_HEADER_FONT_SIZE";
            public const string CONTINUED_HEADER_FORMAT = "ContinuedHeaderFormat";
            public const string CONTINUED_HEADER_FORMATTING = "ContinuedHeaderFormatting";
            public const string COVER_EXPANDER_COLUMN_INDEX = "COVER_EXPANDER_COLUMN_INDEX";
            public const string COVER_FOOTER_VISIBLE = "CoverFooterVisible";
            public const string COVER_IMAGE_MARGIN_BOTTOM = "COVER_IMAGE_MARGIN_BOTTOM";
            public const string COVER_IMAGE_MARGIN_FULL_SCREEN = "COVER_IMAGE_MARGIN_FULL_SCREEN";
            public const string COVER_IMAGE_MARGIN_LEFT = "COVER_IMAGE_MARGIN_LEFT";
            public const string COVER_IMAGE_MARGIN_RIGHT = "COVER_IMAGE_MARGIN_RIGHT";
            public const string COVER_IMAGE_MARGIN_TOP = "COVER_IMAGE_MARGIN_TOP";
            public const string COVER_IMAGE_POSITION = "COVER_IMAGE_POSITION";
            /// <summary>
            /// COVER_IMAGE_VISIBLE and COVER_IMAGE_VISIBLE_NEW are separate keys with different
            /// text and case, so a value written under one is not read back through the other.
            /// </summary>
            public const string COVER_IMAGE_VISIBLE = "CoverImageVisible";
            public const string COVER_IMAGE_VISIBLE_NEW = "COVER_IMAGE_VISIBLE_NEW";
            public const string DATE_PRINTED_FORMAT = "DatePrintedFormat";
            public const string DATE_PRINTED_POSITION = "DatePrintedPosition";
            public const string DESELECTED_PAGES = "DESELECTED_PAGES";
            public const string FOOTER_CONTENT_COLOUR_ = "FOOTER_CONTENT_COLOUR_";
            public const string FOOTER_CONTENT_VERTICAL_ALIGN = "FOOTER_CONTENT_VERTICAL_ALIGN";
            public const string FOOTER_CONTENT_VERTICAL_ALIGN_ = "FOOTER_CONTENT_VERTICAL_ALIGN_";
            public const string FOOTER_CUSTOM_POSITION = "FOOTER_CUSTOM_POSITION";
            public const string FOOTER_FONT = "FOOTER_FONT";
            public const string FOOTER_FONT_COLOUR = "FOOTER_FONT_COLOUR";
            public const string FOOTER_FONT_SIZE = "FOOTER_FONT_SIZE";
            public const string FOOTER_IMAGE_ = "FOOTER_IMAGE_";
            /// <summary>
            /// The value leaves out "IMAGE", unlike the field name: it is
            /// "FOOTER_HORIZONTAL_ALIGN_". FOOTER_IMAGE_VERTICAL_ALIGN_ does the same below.
            /// </summary>
            public const string FOOTER_IMAGE_HORIZONTAL_ALIGN_ = "FOOTER_HORIZONTAL_ALIGN_";
            public const string FOOTER_IMAGE_MARGIN_BOTTOM_ = "FOOTER_IMAGE_MARGIN_BOTTOM_";
            public const string FOOTER_IMAGE_MARGIN_LEFT_ = "FOOTER_IMAGE_MARGIN_LEFT_";
            public const string FOOTER_IMAGE_MARGIN_RIGHT_ = "FOOTER_IMAGE_MARGIN_RIGHT_";
            public const string FOOTER_IMAGE_MARGIN_TOP_ = "FOOTER_IMAGE_MARGIN_TOP_";
            public const string FOOTER_IMAGE_VERTICAL_ALIGN_ = "FOOTER_VERTICAL_ALIGN_";
            /// <summary>
            /// FOOTER_LINE_THICKNESS and FOOTER_LINE_THICKNESS_ differ in case as well as the
            /// trailing underscore. They only coincide under a case-insensitive prefix match.
            /// </summary>
            public const string FOOTER_LINE_THICKNESS = "FooterLineThickness";
            public const string FOOTER_LINE_THICKNESS_ = "FOOTER_LINE_THICKNESS_";
            public const string FOOTER_LINE_VISIBLE = "ShowFooterLine";
            public const string FULLSCREEN_IMAGE_MARGIN_ = "FULLSCREEN_IMAGE_MARGIN_";
            public const string FULLSCREEN_LETTERHEAD_FOOTER_MARGIN = "FULLSCREEN_LETTERHEAD_FOOTER_MARGIN";
            public const string FULLSCREEN_LETTERHEAD_HEADER_MARGIN = "FULLSCREEN_LETTERHEAD_HEADER_MARGIN";
            public const string HEADER_HORIZONTAL_ALIGN = "HEADER_HORIZONTAL_ALIGN";
            public const string HEADER_IMAGE_ = "HEADER_IMAGE_";
            public const string HEADER_IMAGE_HORIZONTAL_ALIGN_ = "HEADER_IMAGE_HORIZONTAL_ALIGN_";
            public const string HEADER_IMAGE_MARGIN_BOTTOM_ = "HEADER_IMAGE_MARGIN_BOTTOM_";
            public const string HEADER_IMAGE_MARGIN_LEFT_ = "HEADER_IMAGE_MARGIN_LEFT_";
            public const string HEADER_IMAGE_MARGIN_RIGHT_ = "HEADER_IMAGE_MARGIN_RIGHT_";
            public const string HEADER_IMAGE_MARGIN_TOP_ = "HEADER_IMAGE_MARGIN_TOP_";
            public const string HEADER_IMAGE_POSITION_ = "HEADER_IMAGE_POSITION_";
            public const string HEADER_SOURCE_WORKSHEET = "HEADER_SOURCE_WORKSHEET";
            public const string HEADER_VERTICAL_ALIGN = "HEADER_VERTICAL_ALIGN";
            public const string LANDSCAPE_OVERFLOW = "LANDSCAPE_OVERFLOW";
            public const string LAST_FIT = "LAST_FIT";
            public const string LAST_FIT_ZOOM = "LAST_FIT_ZOOM";
            public const string LAST_IMPORT_FOLDER = "Last_Import_Folder";
            public const string LEADS_TEXT_FIT = "LEADS_TEXT_FIT";
            public const string NEW_PREVIEW_FOOTER_MARGIN = "NEW_PREVIEW_FOOTER_MARGIN";
            public const string NEW_PREVIEW_HEADER_MARGIN = "NEW_PREVIEW_HEADER_MARGIN";
            public const string NOTES_HEADER_SPACING = "NOTES_HEADER_SPACING";
            public const string NOTES_NUMBER_POSITION = "NOTES_NUMBER_POSITION";
            public const string OMIT_LONE_SUB_NOTE_NUMBERS = "OmitLoneSubNoteNumbers";
            public const string PAGE_BORDER_COLOUR = "PAGE_BORDER_COLOUR";
            public const string PAGE_BORDER_MARGIN = "PAGE_BORDER_MARGIN";
            public const string PAGE_BORDER_THICKNESS = "PAGE_BORDER_THICKNESS";
            public const string PAGE_BORDER_VISIBLE = "PAGE_BORDER_VISIBLE";
            public const string PAGE_BREAK_ACCOUNTING_POLICIES = "PageBreakAccountingPolicies";
            public const string PAGE_BREAK_NOTES = "PageBreakNotes";
            public const string PAGE_NUMBER_FONT = "PAGE_NUMBER_FONT";
            public const string PAGE_NUMBER_FONT_SIZE = "PAGE_NUMBER_FONT_SIZE";
            public const string PAGE_NUMBER_FORMAT = "PageNumberFormat";
            public const string PAGE_NUMBER_FORMATTING = "PageNumberFormatting";
            public const string PAGE_NUMBER_POSITION = "PageNumberPosition";
            public const string PAGE_NUMBER_SECTION = "PAGE_NUMBER_SECTION";
            public const string PAGE_NUMBER_SEED = "PAGE_NUMBER_SEED";
            /// <summary>
            /// PREVIEW_CONTINUED_HEADER uses mixed case, while the CONTINUED_HEADER_FONT keys above
            /// use upper case with underscores, so these keys share no common prefix text.
            /// </summary>
            public const string PREVIEW_CONTINUED_HEADER = "PreviewContinuedHeader";
            public const string LAST_SINGATURE_ORDER = "LAST_SINGATURE_ORDER";
            public const string PREVIEW_EMBED_CERTIFICATION = "PREVIEW_EMBED_CERTIFICATION";
            public const string PREVIEW_EMBED_CERTIFICATION_EMAIL = "PREVIEW_EMBED_CERTIFICATION_EMAIL";
            public const string PREVIEW_EMBED_CERTIFICATION_ID = "PREVIEW_EMBED_CERTIFICATION_ID";
            public const string PREVIEW_EMPTY_LINE_HEIGHT = "PreviewEmptyLineHeight";
            public const string PREVIEW_EXTEND_HORIZONTAL_LINES = "PreviewExtendHorizontalLines";
            public const string PREVIEW_FOOTER_HEIGHT = "PreviewFooterHeight";
            /// <summary>
            /// PREVIEW_FOOTER_HEIGHT ("PreviewFooterHeight") and PREVIEW_FOOTER_HEIGHT_
            /// ("PREVIEW_FOOTER_HEIGHT_") differ in case and separators. Under ordinal comparison,
            /// neither is a prefix of the other.
            /// </summary>
            public const string PREVIEW_FOOTER_HEIGHT_ = "PREVIEW_FOOTER_HEIGHT_";
            public const string PREVIEW_FOOTER_HEIGHT_REPORTS = "PreviewFooterHeightReports";
            public const string PREVIEW_FOOTER_LINE_VISIBLE_ = "PREVIEW_FOOTER_LINE_VISIBLE_";
            public const string PREVIEW_FOOTER_VISIBLE_ = "PREVIEW_FOOTER_VISIBLE_";
            public const string PREVIEW_HEADER_MARGIN = "PreviewHeaderMargin";
            public const string PREVIEW_HEADER_MARGIN_REPORTS = "PreviewHeaderMarginReports";
            public const string PREVIEW_IMAGE_SET_ = "PreviewImageSet_";
            public const string PREVIEW_LEFT_ALIGN_NOTE_NUMBERS = "PreviewLeftAlignNoteNumbers";
            public const string PREVIEW_LINE_PADDING = "PreviewLinePadding";
            public const string PREVIEW_MARGIN_HEADER_ = "PREVIEW_MARGIN_HEADER_";
            /// <summary>
            /// The left-margin keys come in three styles: plain ("PreviewMarginLeft"), suffixed by
            /// area ("…Cover", "…Notes", "…Reports") and prefix form ("PREVIEW_MARGIN_LEFT_"). Each
            /// is a separate key.
            /// </summary>
            public const string PREVIEW_MARGIN_LEFT = "PreviewMarginLeft";
            public const string PREVIEW_MARGIN_LEFT_ = "PREVIEW_MARGIN_LEFT_";
            public const string PREVIEW_MARGIN_LEFT_COVER = "PreviewMarginLeftCover";
            public const string PREVIEW_MARGIN_LEFT_NOTES = "PreviewMarginLeftNotes";
            public const string PREVIEW_MARGIN_LEFT_REPORTS = "PreviewMarginLeftReports";
            public const string PREVIEW_MARGIN_RIGHT = "PreviewMarginRight";
            public const string PREVIEW_MARGIN_RIGHT_ = "PREVIEW_MARGIN_RIGHT_";
            public const string PREVIEW_MARGIN_RIGHT_COVER = "PreviewMarginRightCover";
            public const string PREVIEW_MARGIN_RIGHT_REPORTS = "PreviewMarginRightReports";
            public const string PREVIEW_RESIZE_COLUMNS = "PreviewResizeColumns";
            public const string PREVIEW_RESIZE_COLUMNS_ = "PREVIEW_RESIZE_COLUMNS_";
            public const string PREVIEW_RESIZE_COLUMNS_REPORTS = "PreviewResizeColumnsRepors";
            public const string REPORT_FOOTER_CONTENT_COLOUR = "REPORT_FOOTER_CONTENT_COLOUR";
            public const string REPORT_FOOTER_CONTENT_VERTICAL_ALIGN = "REPORT_FOOTER_CONTENT_VERTICAL_ALIGN";
            public const string REPORT_FOOTER_HORIZONTAL_ALIGN = "REPORT_FOOTER_HORIZONTAL_ALIGN";
            public const string REPORT_FOOTER_VERTICAL_ALIGN = "REPORT_FOOTER_VERTICAL_ALIGN";
            public const string RESTRICT_TO_COLUMN_WIDTH = "RESTRICT_TO_COLUMN_WIDTH";
            public const string UNAUDITED_FOOTER = "UnauditedFooter";
            public const string WATERMARK = "WATERMARK";
            public const string WATERMARK_ANGLE = "WATERMARK_ANGLE";
            public const string WATERMARK_COLOUR = "WATERMARK_COLOUR";
            public const string WATERMARK_FONT = "WATERMARK_FONT";
            public const string WATERMARK_SIZE = "WATERMARK_SIZE";
            public const string WATERMARK_VISIBLE = "WATERMARK_VISIBLE";
            /// <summary>
            /// The value is "WorksheetFooter_", in mixed case with a trailing underscore, so it is
            /// a prefix in a different style from the upper-case prefixes above.
            /// </summary>
            public const string WORKSHEET_FOOTER_ = "WorksheetFooter_";
            public const string WP_FOOTER_LINE_VISIBLE = "WP_FOOTER_LINE_VISIBLE";
            public const string WP_PAGE_NUMBERS = "WP_PAGE_NUMBERS";
            public const string WP_PAGE_NUMBER_FORMAT = "WPPageNumberFormat";
        }

        /// <summary>
        /// Capitalised size words, one word each.
        /// </summary>
        public struct SIZES
        {
            public const string SMALL = "Small";
            public const string MEDIUM = "Medium";
            public const string LARGE = "Large";
        }

        /// <summary>
        /// Upper-case values equal to their field names. BOLD is a prefix of BOLD_ITALIC, so only
        /// an exact comparison tells them apart.
        /// </summary>
        public struct TEXT_FORMATTING
        {
            public const string REGULAR = "REGULAR";
            public const string BOLD = "BOLD";
            public const string BOLD_ITALIC = "BOLD_ITALIC";
            public const string ITALIC = "ITALIC";
        }

        /// <summary>
        /// These have the same capitalised style as HORIZONTAL_ALIGNMENTS. MIDDLE is not a CSS
        /// vertical-align keyword, unlike TOP and BOTTOM.
        /// </summary>
        public struct VERTICAL_ALIGNMENTS
        {
            public const string TOP = "Top";
            public const string MIDDLE = "Middle";
            public const string BOTTOM = "Bottom";
        }

        /// <summary>
        /// These are attribute names. Those with a prefix (xlink:, xml:, xsi:) need that prefix
        /// bound to a namespace in the output document, except xml:, which XML predefines. CLASS
        /// has the same text as HTML_ATTRIBUTES.CLASS.
        /// </summary>
        public struct XBRL_ATTRIBUTES
        {
            public const string ARCROLE = "arcrole";
            public const string CONTEXT_REF = "contextRef";
            public const string CONTINUATION_FROM = "continuationFrom";
            public const string CLASS = "class";
            public const string DECIMALS = "decimals";
            public const string ESCAPE = "escape";
            public const string FOOT_NOTE_ROLE = "footnoteRole";
            public const string FORMAT = "format";
            public const string FROM_REFS = "fromRefs";
            public const string HREF = "xlink:href";
            public const string ID = "id";
            public const string LANGUAGE = "xml:lang";
            public const string LINK_ROLE = "linkRole";
            public const string LINK_TYPE = "xlink:type";
            public const string NAME = "name";
            public const string NIL = "xsi:nil";
            public const string ORDER = "order";
            public const string PRECISION = "precision";
            public const string SCALE = "scale";
            public const string SIGN = "sign";
            public const string TARGET = "target";
            public const string TITLE = "title";
            public const string TO_REFS = "toRefs";
            public const string TUPLE_ID = "tupleID";
            public const string TUPLE_REF = "tupleRef";
            public const string UNIT_REF = "unitRef";
        }

        /// <summary>
        /// These are attribute text values. The numeric entries are strings, so they go into an
        /// attribute as written, with no number formatting or culture involved.
        /// </summary>
        public struct XBRL_ATTRIBUTE_VALUES
        {
            public const string ACRES = "acres";
            public const string CONSOLIDATED_AND_SEPARATE_FINANCIAL_STATEMENT_AXIS = "ConsolidatedAndSeparateFinancialStatementsAxis";
            public const string CONTEXT = "context";
            public const string CONTEXT_CONSOLIDATED = "context_consolidated";
            public const string CONTEXT_SEPARATE = "context_separate";
            public const string DIMENSION = "dimension";
            public const string EPS = "EPS";
            /// <summary>
            /// "en" is a language tag, in the form xml:lang expects.
            /// </summary>
            public const string ENGLISH = "en";
            /// <summary>
            /// The lowercase "true" and "false" are the canonical lexical forms of an XML Schema
            /// boolean; capitalised forms are not valid there.
            /// </summary>
            public const string FALSE = "false";
            public const string IFRS_FULL = "ifrs-full";
            public const string IFRS_FULL_TAXONOMY_URI = "http://xbrl.cipc.co.za/taxonomy/2019-09-30/rep/cipc/full_cipc_entry_point_full_ifrs_2019-09-30.xsd";
            public const string IFRS_SMES = "ifrs-smes";
            public const string IFRS_SMES_TAXONOMY_URI = "http://xbrl.cipc.co.za/taxonomy/2019-09-30/rep/cipc/full_cipc_entry_point_ifrs_for_smes_2019-09-30.xsd";
            public const string MINUS = "-";
            public const string MINUS_TWO = "-2";
            /// <summary>
            /// Both format names carry the "ixt:" prefix, which has to be bound to a namespace in
            /// the output document.
            /// </summary>
            public const string NUM_DASH = "ixt:numdash";
            public const string NUM_DOT_DECIMAL = "ixt:numdotdecimal";
            public const string PURE = "PURE";
            public const string SHARES = "SHARES";
            public const string SIMPLE = "simple";
            public const string TRUE = "true";
            public const string YEARS = "years";
            /// <summary>
            /// "ZAR" is the ISO 4217 code for the South African rand.
            /// </summary>
            public const string ZAR = "ZAR";
            public const string ZERO = "0";
            public const string TWO = "2";
            public const string THREE = "3";
            public const string FIVE = "5";
            public const string SIX = "6";
            public const string NINE = "9";
        }

        /// <summary>
        /// These are qualified element names. Each prefix (xbrli:, ix:, xbrldi:, link:) has to be
        /// declared in the output document for the names to resolve.
        /// </summary>
        public struct XBRL_ELEMENTS
        {
            public const string CONTEXT = "xbrli:context";
            public const string DIVIDE = "xbrli:divide";
            public const string END_DATE = "xbrli:endDate";
            public const string ENTITY = "xbrli:entity";
            public const string EXCLUDE = "ix:exclude";
            public const string EXPLICIT_MEMBER = "xbrldi:explicitMember";
            public const string FOOTNOTE = "ix:footnote";
            /// <summary>
            /// In Inline XBRL, ix:hidden, ix:references and ix:resources sit inside ix:header.
            /// </summary>
            public const string HEADER = "ix:header";
            public const string HIDDEN = "ix:hidden";
            public const string IDENTIFIER = "xbrli:identifier";
            public const string INSTANT = "xbrli:instant";
            public const string MEASURE = "xbrli:measure";
            public const string PERIOD = "xbrli:period";
            public const string REFERENCES = "ix:references";
            public const string RELATIONSHIP = "ix:relationship";
            public const string RESOURCES = "ix:resources";
            public const string SCENARIO = "xbrli:scenario";
            public const string SCHEMA_REF = "link:schemaRef";
            public const string START_DATE = "xbrli:startDate";
            public const string UNIT = "xbrli:unit";
            public const string UNIT_DENOMINATOR = "xbrli:unitDenominator";
            public const string UNIT_NUMERATOR = "xbrli:unitNumerator";
        }

        public struct XBRL_FORMATS
        {
            /// <summary>
            /// The same pattern as DATE_PRINTED_FORMATS.YYYY_MM_DD_DASHES. It uses '-' as a literal
            /// separator, so the output does not depend on culture for separators or digits.
            /// </summary>
            public const string DATE_FORMAT = "yyyy-MM-dd";
        }

        /// <summary>
        /// These are local type names with no namespace prefix, unlike the values in XBRL_ELEMENTS,
        /// and each ends in "ItemType".
        /// </summary>
        public struct XBRL_ITEMS
        {
            public const string AREA = "areaItemType";
            public const string BOOLEAN = "booleanItemType";
            public const string COUNTRY_CODE = "isoCountryCodeItemType";
            public const string CUSTOMER_CODE = "customerCodeItemType";
            public const string DATE = "dateItemType";
            public const string DECIMAL = "decimalItemType";
            public const string DOMAIN = "domainItemType";
            public const string DURATION = "durationItemType";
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
        }

        /// <summary>
        /// ix:nonFraction and ix:nonNumeric are the Inline XBRL tags for numeric and text facts.
        /// ix:numerator belongs inside ix:fraction.
        /// </summary>
        public struct XBRL_TAGS
        {
            public const string FRACTION = "ix:fraction";
            public const string NON_FRACTION = "ix:nonFraction";
            public const string NON_NUMERIC = "ix:nonNumeric";
            public const string NUMERATOR = "ix:numerator";
        }
    }
}
