/*
 * Turns colours from System.Drawing and SpreadsheetGear into "#RRGGBB" hex strings, and packs a
 * SpreadsheetGear colour into one 32-bit ARGB number.
 */
using SpreadsheetGear;
using System;
using System.Drawing;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// 
    /// </summary>
    public static class ColorExtensions
    {
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public static string ColourToHex(this System.Drawing.Color color)
        {
            // Each channel becomes two upper-case hex digits, so R=255, G=128, B=0 gives
            // "#FF8000"; alpha is dropped. If formatting throws, black's channels are formatted
            // instead.
            try
            {
                return $"#{color.R:X2}{color.G:X2}{color.B:X2}";
            }
            catch (Exception)
            {
                return $"#{System.Drawing.Color.Black.R:X2}{System.Drawing.Color.Black.G:X2}{System.Drawing.Color.Black.B:X2}";
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public static string ColourToHex(this SpreadsheetGear.Color color)
        {
            // Same "#RRGGBB" format and the same black fallback, for a SpreadsheetGear colour.
            try
            {
                return $"#{color.R:X2}{color.G:X2}{color.B:X2}";
            }
            catch (Exception)
            {
                return $"#{System.Drawing.Color.Black.R:X2}{System.Drawing.Color.Black.G:X2}{System.Drawing.Color.Black.B:X2}";
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public static UInt32 ColorToUInt(this SpreadsheetGear.Color color)
        {
            // Alpha fills the top byte, then red, green and blue, so A=255, R=16, G=32, B=64 gives
            // 0xFF102040.
            return ((UInt32)color.A << 24) | ((UInt32)color.R << 16) | ((UInt32)color.G << 8) | color.B;
        }
    }
}
