// Stand-in for the SpreadsheetGear workbook library: its colour value and the named colours the
// PrineLin parts use. A plain ARGB value; the names take the usual web-colour values.
using System;

namespace SpreadsheetGear
{
    public struct Color : IEquatable<Color>
    {
        private readonly int argb;

        private Color(int argb) { this.argb = argb; }

        public byte A { get { return (byte)(argb >> 24); } }
        public byte R { get { return (byte)(argb >> 16); } }
        public byte G { get { return (byte)(argb >> 8); } }
        public byte B { get { return (byte)argb; } }

        public static Color FromArgb(int alpha, int red, int green, int blue)
        {
            return new Color((alpha & 0xFF) << 24 | (red & 0xFF) << 16 | (green & 0xFF) << 8 | (blue & 0xFF));
        }

        public static Color FromArgb(int red, int green, int blue)
        {
            return FromArgb(255, red, green, blue);
        }

        public static Color FromArgb(int argb) { return new Color(argb); }

        public int ToArgb() { return argb; }

        public bool Equals(Color other) { return argb == other.argb; }
        public override bool Equals(object obj) { return obj is Color && Equals((Color)obj); }
        public override int GetHashCode() { return argb; }
        public static bool operator ==(Color a, Color b) { return a.argb == b.argb; }
        public static bool operator !=(Color a, Color b) { return a.argb != b.argb; }
        public override string ToString() { return "#" + argb.ToString("X8"); }

        internal static Color FromDrawing(System.Drawing.Color c) { return FromArgb(c.A, c.R, c.G, c.B); }
    }

    /// <summary>Named colours.</summary>
    public static class Colors
    {
        public static Color Transparent { get { return Color.FromArgb(0, 255, 255, 255); } }
        public static Color White { get { return Color.FromArgb(255, 255, 255); } }
        public static Color Black { get { return Color.FromArgb(0, 0, 0); } }
        public static Color Red { get { return Color.FromArgb(255, 0, 0); } }
        public static Color Blue { get { return Color.FromArgb(0, 0, 255); } }
        public static Color Yellow { get { return Color.FromArgb(255, 255, 0); } }
        public static Color Beige { get { return Color.FromArgb(245, 245, 220); } }
        public static Color LightBlue { get { return Color.FromArgb(173, 216, 230); } }
        public static Color LightGray { get { return Color.FromArgb(211, 211, 211); } }
        public static Color LightSkyBlue { get { return Color.FromArgb(135, 206, 250); } }
        public static Color LightYellow { get { return Color.FromArgb(255, 255, 224); } }
        public static Color PaleGreen { get { return Color.FromArgb(152, 251, 152); } }
    }
}
