/*
 * Maps a spreadsheet border weight to a numeric pen width for drawing lines.
 */
using SpreadsheetGear;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// 
    /// </summary>
    internal static class BorderWeightExtensions
    {
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static double PenWidth(this BorderWeight borderWeight)
        {
            // Widths rise from 0.25 for hairline through 0.75 and 1 to 1.5 for thick. Any other
            // weight falls through the switch to 0.
            switch (borderWeight)
            {
                case BorderWeight.Hairline:
                    return 0.25;
                case BorderWeight.Thin:
                    return 0.75;
                case BorderWeight.Medium:
                    return 1;
                case BorderWeight.Thick:
                    return 1.5;
            }

            return 0;
        }
    }
}
