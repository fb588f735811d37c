namespace DormeVik.Preview
{
    /// <summary>
    /// Shared scaling values between the SpreadsheetGear grid and the ActiveReports page. These are
    /// mutable static fields, not consts, so any change affects every report built afterwards in
    /// the process.
    /// </summary>
    public static class VariablesClass
    {
        #region Constants

        /// <summary>
        /// Multiplier for the line height
        /// </summary>
        public static float FONT_RATIO = 1;

        /// <summary>
        /// Font size used for the continued text.
        /// </summary>
        public static float CONTINUED_FONT_SIZE = 10;

        /// <summary>
        /// Percentage to be applied to the spreadsheet Left position
        /// </summary>
        public static float HORIZONTAL_RATIO_LEFT = .079f;

        /// <summary>
        /// Kept separate from HORIZONTAL_RATIO_LEFT so widths can be tuned apart from left
        /// positions. Both are currently .079.
        /// </summary>
        public static float HORIZONTAL_RATIO_WIDTH = .079f;

        /// <summary>
        /// Percentage to be applied to the spreadsheet top position
        /// </summary>
        public static float VERTICAL_RATIO = 70;

        /// <summary>
        /// Starting width value, as a fraction like the horizontal ratios.
        /// </summary>
        public static float INITIAL_WIDTH = .1f;

        /// <summary>
        /// Portrait spreadsheetgear grid width
        /// </summary>
        public static float SPG_WIDTH_PORTRAIT = 99.3f;

        /// <summary>
        /// Landscape spreadsheetgear grid width
        /// </summary>
        public static float SPG_WIDTH_LANDSCAPE = 139.6f;

        /// <summary>
        /// Spreadsheetgear default row height
        /// </summary>
        public static float SPG_DEFAULT_ROW_HEIGHT = 24;

        /// <summary>
        /// Portrait Active reports width
        /// </summary>
        public static float AR_WIDTH_PORTRAIT = 8.1f;

        /// <summary>
        /// Landscape Active reports width
        /// </summary>
        public static float AR_WIDTH_LANDSCAPE = 11.5f;

        /// <summary>
        /// Active reports left margin
        /// </summary>
        public static float AR_LEFT_MARGIN = .5f;

        /// <summary>
        /// Active reports right margin
        /// </summary>
        public static float AR_RIGHT_MARGIN = .25f;


        #endregion Constants

    }
}
