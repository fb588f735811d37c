/*
 * Supplies shared drawing values for PdfSharp page rendering: colours, a pen, brushes, fonts,
 * lengths, ratios, counts and fixed label text. They are grouped into nested types and read
 * through static members. Nothing here draws. The fields in COLOUR, XPENS, XBRUSHES, XFONTS and
 * XUNITS are static but not readonly, so an assignment anywhere changes the value for every later
 * reader. Static initializers run in textual order, so FOOTER_CONTENT_HEIGHT relies on the footer
 * fields declared above it.
 */
using PdfSharp.Drawing;
using System.Drawing;

namespace TalraLor.Classes
{
	public class Statics
	{
		/// <summary>
		/// These are System.Drawing colours, not PdfSharp XColor values, so a caller drawing with
		/// PdfSharp has to convert them.
		/// </summary>
		public class COLOUR
		{
			public static Color FOOTER_LINE = Color.DimGray;
			public static Color MANUAL_PAGE_BREAK = Color.PaleGreen;

		}

		public struct XPENS
		{
			/// <summary>
			/// The pen width is given in points.
			/// </summary>
			public static XPen ROW_INFO = new XPen(XColor.FromKnownColor(XKnownColor.Salmon), 0.5);
		}

		public struct XBRUSHES
		{
			/// <summary>
			/// An alpha of 200 out of 255 leaves AliceBlue mostly opaque, so content under the
			/// margin stays faintly visible.
			/// </summary>
			public static XBrush MARGIN = new XSolidBrush(XColor.FromArgb(200, XColors.AliceBlue));
			/// <summary>
			/// An alpha of 50 out of 255 makes this a light tint over the cell.
			/// </summary>
			public static XBrush CELL_MARKER_BACKGROUND = new XSolidBrush(XColor.FromArgb(50, XColors.LightPink));
		}

		public class XFONTS
		{
			/// <summary>
			/// Font sizes are in points. Every font uses Calibri, so that family must be available
			/// when these initializers run.
			/// </summary>
			public static XFont CELL_INFO = new XFont("Calibri", 4);
			public static XFont MINIMUM_FONT_SIZE = new XFont("Calibri", 7);
			public static XFont PAGE_HEADER_INFO = new XFont("Calibri", 8);
			public static XFont WATERMARK = new XFont("Calibri", 200);
		}

		public class XUNITS
		{
			public static XUnit APPENDIX_LINE_HEIGHT = XUnit.FromCentimeter(0.5);
			public static XUnit APPENDIX_LINE_HEIGHT_EMPTY = XUnit.FromCentimeter(0.6);
			public static XUnit APPENDIX_LINE_HEIGHT_HEADER = XUnit.FromCentimeter(1);
			public static XUnit CELL_TEXT_MARGIN = XUnit.FromMillimeter(1);
			public static XUnit CELL_NO_NUMBER_MARGIN = XUnit.FromMillimeter(1.7);
			public static XUnit CELL_NEGATIVE_NUMBER_MARGIN = XUnit.FromMillimeter(0.5);
			public static XUnit CELL_POSITIVE_NUMBER_MARGIN = XUnit.FromMillimeter(1.5);
			public static XUnit NOTE_NUMBER_MINIMUM_WIDTH = XUnit.FromMillimeter(15);
			public static XUnit NOTE_NUMBER_PADDING = XUnit.FromMillimeter(1);
			public static XUnit SIDE_MARGIN_DEFAULT_LEFT = XUnit.FromCentimeter(1.5);
			public static XUnit SIDE_MARGIN_DEFAULT_RIGHT = XUnit.FromCentimeter(1);
			public static XUnit PAGE_BORDER_INDENT = XUnit.FromCentimeter(0.25);
			public static XUnit FOOTER_HEIGHT_DEFAULT = XUnit.FromCentimeter(2);
			public static XUnit FOOTER_BOTTOM_MARGIN = XUnit.FromCentimeter(1.5);
			public static XUnit FOOTER_TEXT_OFFSET = XUnit.FromMillimeter(1);
			public static XUnit FOOTER_LINE_HEIGHT = XUnit.FromMillimeter(4);
			public static XUnit FOOTER_LINE_CONTENT_HEIGHT = XUnit.FromMillimeter(8);
			public static XUnit FOOTER_LINE_SPACING = XUnit.FromMillimeter(1);
			/// <summary>
			/// Each cast reads a length in points, and the resulting double converts back to an
			/// XUnit in points. For example, 1 mm + 4 mm × 2 + 1 mm = 10 mm, which is about 28.35
			/// pt.
			/// </summary>
			public static XUnit FOOTER_CONTENT_HEIGHT = (double)FOOTER_TEXT_OFFSET + (double)FOOTER_LINE_HEIGHT * 2 + (double)FOOTER_LINE_SPACING;
			public static XUnit HEADER_TOP_DEFAULT = XUnit.FromCentimeter(1);
			/// <summary>
			/// The landscape values swap the portrait ones, both 21 by 29.7 cm (A4).
			/// </summary>
			public static XUnit LANDSCAPE_PAGE_HEIGHT = XUnit.FromCentimeter(21);
			public static XUnit LANDSCAPE_PAGE_WIDTH = XUnit.FromCentimeter(29.7);
			public static XUnit PORTRAIT_PAGE_HEIGHT = XUnit.FromCentimeter(29.7);
			public static XUnit PORTRAIT_PAGE_WIDTH = XUnit.FromCentimeter(21);
			/// <summary>
			/// The left column spans 1.5 to 10 cm and the right one spans 11.5 to 20 cm. That
			/// leaves a 1.5 cm gap between them and 1 cm to the 21 cm portrait edge, the same as
			/// SIDE_MARGIN_DEFAULT_RIGHT.
			/// </summary>
			public static XUnit DOUBLE_COLUMN_LEFT = XUnit.FromCentimeter(1.5);
			public static XUnit DOUBLE_COLUMN_RIGHT = XUnit.FromCentimeter(11.5);
			public static XUnit DOUBLE_COLUMN_WIDTH = XUnit.FromCentimeter(8.5);
			public static XUnit SIGNATURE_OFFSET = XUnit.FromCentimeter(1.5);
			public static XUnit PRIVYSEAL_OFFSET = XUnit.FromCentimeter(2);
			public static XUnit SPACE_ABOVE_CONTINUED_HEADER = XUnit.FromMillimeter(1);
			public static XUnit SPACE_BELOW_CONTINUED_HEADER_TEXT = XUnit.FromMillimeter(1);
			public static XUnit SPACE_BELOW_CONTINUED_HEADER = XUnit.FromMillimeter(2);
			public static XUnit ZERO = XUnit.FromCentimeter(0);
			public static XUnit REPORTS_CONTINUED_PAGE_HEADER_MARGIN = XUnit.FromCentimeter(0.5);
			public static XUnit RECTANGLE_WIDTH_FOR_TEXT_INDENTATION = XUnit.FromMillimeter(5);
			public static XUnit MINIMUM_HEADER_HEIGHT = XUnit.FromCentimeter(1);
			public static XUnit LEAD_SCHEDULE_LABEL_WIDTH = XUnit.FromCentimeter(2.5);
			public static XUnit LEAD_SCHEDULE_VALUE_WIDTH = XUnit.FromCentimeter(3);
		}

		/// <summary>
		/// Const values are copied into calling code at compile time, so changing them needs those
		/// callers rebuilt.
		/// </summary>
		public struct DOUBLE
		{
			public const double HTML_RATIO = 1.333;
			public const double FONT_LINE_RATIO = 1.5;
			public const double UNDERLINE_WIDTH = 0.7;
		}

		public struct INT
		{
			public const int COLLAPSABLE_COLUMN = 5;
			public const int CONSECUTIVE_EMPTY_ROWS = 2000;
		}

		public struct RATIOS
		{
			/// <summary>
			/// The hundredths digit of each ratio matches the number in its name.
			/// </summary>
			public const double ROW_HEIGHT_RATIO_5 = 1.05;
			public const double ROW_HEIGHT_RATIO_6 = 1.06;
			public const double ROW_HEIGHT_RATIO_7 = 1.07;
			public const double ROW_HEIGHT_RATIO_8 = 1.08;
		}

		/// <summary>
		/// These are const strings, copied into callers at compile time, so edits only take effect
		/// once callers are rebuilt.
		/// </summary>
		public struct TEXT
		{
			public const string APPENDIX_ADDITIONAL = "Appendix - Additional XBRL Tags and Values";
			public const string APPENDIX_FOOTNOTES = "Appendix - Footnotes";
			public const string AUTO_DETECTED_TAG_MAPPED = "An automatically detected tag has been manually mapped";
			public const string CONSOLIDATED_MEMBER_MULTIPLE_TAGS = "[Consolidated Member - Multiple Tags or Values]";
			public const string DRAFT = "Draft";
			public const string EMPTY_CONTENT = "Empty Content";
			public const string EXCLUDED_MANDATORY = "Hidden/Excluded Mandatory";
			public const string HASHES_FOUND = "Increase Column Width";
			public const string INVALID_DATE_FORMAT = "Invalid Date Format";
			public const string MULTIPLE_VALUES = "[Multiple Tags or Values]";
			public const string NO_VALUE = "No Value Specified";
			public const string SEPARATE_MEMBER_MULTIPLE_TAGS = "[Separate Member - Multiple Tags or Values]";
			public const string SUSPICIOUS_VALUE = "Suspicious Value";
			public const string UNAUDITED = "The supplementary information presented does not form part of the annual financial statements and is unaudited";
			public const string UNAUDITED_AFRIKAANS = "Die bykomende inligting voorgelê vorm nie deel van die finansiële jaarstate nie en is nie geoudit nie";
			public const string UNREVIEWED = "The supplementary information presented does not form part of the annual financial statements and is unreviewed";
			public const string UNREVIEWED_AFRIKAANS = "Die bykomende inligting voorgelê vorm nie deel van die finansiële jaarstate nie en is nie nagesien nie";
			public const string UNHANDLED_TYPE = "Unhandled Type";
		}
	}
}
