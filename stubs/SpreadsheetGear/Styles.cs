// Stand-in for the SpreadsheetGear workbook library: the font, fill (interior) and border views of
// a range or of a conditional format, read from the first cell and written to every cell through
// ClosedXML styles. Only the properties the PrineLin parts use.
using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace SpreadsheetGear
{
    public interface IFont
    {
        bool Bold { get; set; }
        bool Italic { get; set; }
        double Size { get; set; }
        string Name { get; set; }
        Color Color { get; set; }
        UnderlineStyle Underline { get; set; }
        bool UnderlineDefined { get; }
    }

    public interface IInterior
    {
        Color Color { get; set; }
        Color PatternColor { get; set; }
        Pattern Pattern { get; set; }
    }

    public interface IBorders
    {
        IBorder this[BordersIndex index] { get; }
        LineStyle LineStyle { get; set; }
    }

    public interface IBorder
    {
        LineStyle LineStyle { get; set; }
        BorderWeight Weight { get; set; }
        Color Color { get; set; }
        bool LineStyleDefined { get; }
    }

}

namespace SpreadsheetGear.Implementation
{
    /// <summary>Where a style is read from and written to: a range's cells or a conditional format.</summary>
    internal abstract class StyleTarget
    {
        internal abstract XLWorkbook Book { get; }
        internal abstract IXLStyle Read();
        internal abstract void Write(Action<IXLStyle> change);
        /// <summary>Styles of every cell, for "is it the same everywhere" questions (null when not a range).</summary>
        internal virtual IEnumerable<IXLStyle> Each() { return null; }
    }

    internal sealed class Font : IFont
    {
        private readonly StyleTarget target;

        internal Font(StyleTarget target) { this.target = target; }

        public bool Bold { get { return target.Read().Font.Bold; } set { target.Write(s => s.Font.Bold = value); } }
        public bool Italic { get { return target.Read().Font.Italic; } set { target.Write(s => s.Font.Italic = value); } }
        public double Size { get { return target.Read().Font.FontSize; } set { target.Write(s => s.Font.FontSize = value); } }
        public string Name { get { return target.Read().Font.FontName; } set { target.Write(s => s.Font.FontName = value); } }

        public Color Color
        {
            get { return CellData.ToColor(target.Read().Font.FontColor, target.Book, Colors.Black); }
            set { target.Write(s => s.Font.FontColor = CellData.ToXL(value)); }
        }

        public UnderlineStyle Underline
        {
            get { return FromXL(target.Read().Font.Underline); }
            set { target.Write(s => s.Font.Underline = value == UnderlineStyle.None ? XLFontUnderlineValues.None : value == UnderlineStyle.Double ? XLFontUnderlineValues.Double : XLFontUnderlineValues.Single); }
        }

        public bool UnderlineDefined
        {
            get
            {
                var all = target.Each();
                return all == null || all.Select(s => FromXL(s.Font.Underline)).Distinct().Count() <= 1;
            }
        }

        private static UnderlineStyle FromXL(XLFontUnderlineValues u)
        {
            switch (u)
            {
                case XLFontUnderlineValues.None: return UnderlineStyle.None;
                case XLFontUnderlineValues.Double:
                // An accounting underline reads back as Double here, and a single accounting one
                // as Single through the default branch, so the accounting kind is lost, unlike
                // SpreadsheetGear, which reports SingleAccounting and DoubleAccounting as their
                // own values.
                case XLFontUnderlineValues.DoubleAccounting: return UnderlineStyle.Double;
                default: return UnderlineStyle.Single;
            }
        }
    }

    internal sealed class Interior : IInterior
    {
        private readonly StyleTarget target;

        internal Interior(StyleTarget target) { this.target = target; }

        /// <summary>The fill colour; Transparent when the cell has no fill, and setting Transparent removes the fill.</summary>
        public Color Color
        {
            get
            {
                var fill = target.Read().Fill;
                return fill.PatternType == XLFillPatternValues.None ? Colors.Transparent : CellData.ToColor(fill.BackgroundColor, target.Book, Colors.White);
            }
            set
            {
                target.Write(s =>
                {
                    if (value.A == 0)
                    {
                        s.Fill.PatternType = XLFillPatternValues.None;
                        return;
                    }
                    if (s.Fill.PatternType == XLFillPatternValues.None) s.Fill.PatternType = XLFillPatternValues.Solid;
                    s.Fill.BackgroundColor = CellData.ToXL(value);
                });
            }
        }

        public Color PatternColor
        {
            get { return CellData.ToColor(target.Read().Fill.PatternColor, target.Book, Colors.Black); }
            set { target.Write(s => s.Fill.PatternColor = CellData.ToXL(value)); }
        }

        public Pattern Pattern
        {
            get
            {
                switch (target.Read().Fill.PatternType)
                {
                    case XLFillPatternValues.None: return Pattern.None;
                    case XLFillPatternValues.LightUp: return Pattern.LightUp;
                    case XLFillPatternValues.LightDown: return Pattern.LightDown;
                    // Every other fill pattern, such as the gray, checker or grid patterns, reads
                    // back as Solid in this stub, while SpreadsheetGear reports each of them as
                    // its own Pattern value.
                    default: return Pattern.Solid;
                }
            }
            set
            {
                XLFillPatternValues p = value == Pattern.None ? XLFillPatternValues.None
                    : value == Pattern.LightUp ? XLFillPatternValues.LightUp
                    : value == Pattern.LightDown ? XLFillPatternValues.LightDown
                    : XLFillPatternValues.Solid;
                target.Write(s => s.Fill.PatternType = p);
            }
        }
    }

    internal sealed class Borders : IBorders
    {
        private readonly StyleTarget target;
        private readonly Range range;

        /// <summary>range is null for a conditional format, which has no edges to pick.</summary>
        internal Borders(StyleTarget target, Range range)
        {
            this.target = target;
            this.range = range;
        }

        public IBorder this[BordersIndex index]
        {
            get
            {
                if (range == null) throw new NotSupportedException("Single edges of a conditional format are not supported by this stand-in.");
                return new Border(range, index);
            }
        }

        /// <summary>Setting draws (or removes) every edge and inner line of the range.</summary>
        public LineStyle LineStyle
        {
            get { return range == null ? LineStyle.None : this[BordersIndex.EdgeTop].LineStyle; }
            set
            {
                var style = Border.ToXL(value, BorderWeight.Thin);
                target.Write(s =>
                {
                    s.Border.TopBorder = style;
                    s.Border.BottomBorder = style;
                    s.Border.LeftBorder = style;
                    s.Border.RightBorder = style;
                });
            }
        }
    }

    internal sealed class Border : IBorder
    {
        private readonly Range range;
        private readonly BordersIndex index;

        internal Border(Range range, BordersIndex index)
        {
            this.range = range;
            this.index = index;
        }

        /// <summary>The cells along this edge of the range, as zero-based {row1, col1, row2, col2}.</summary>
        private int[] Edge()
        {
            switch (index)
            {
                case BordersIndex.EdgeTop: return new[] { range.R1, range.C1, range.R1, range.C2 };
                case BordersIndex.EdgeBottom: return new[] { range.R2, range.C1, range.R2, range.C2 };
                case BordersIndex.EdgeLeft: return new[] { range.R1, range.C1, range.R2, range.C1 };
                // Any index other than the three above, including the inside and diagonal lines
                // that SpreadsheetGear's BordersIndex also names, is treated as the right edge in
                // this stub, so asking for an inside or diagonal line reads and writes the right
                // edge instead.
                default: return new[] { range.R1, range.C2, range.R2, range.C2 };
            }
        }

        private XLBorderStyleValues ReadStyle(IXLStyle s)
        {
            switch (index)
            {
                case BordersIndex.EdgeTop: return s.Border.TopBorder;
                case BordersIndex.EdgeBottom: return s.Border.BottomBorder;
                case BordersIndex.EdgeLeft: return s.Border.LeftBorder;
                default: return s.Border.RightBorder;
            }
        }

        private XLColor ReadColor(IXLStyle s)
        {
            switch (index)
            {
                case BordersIndex.EdgeTop: return s.Border.TopBorderColor;
                case BordersIndex.EdgeBottom: return s.Border.BottomBorderColor;
                case BordersIndex.EdgeLeft: return s.Border.LeftBorderColor;
                default: return s.Border.RightBorderColor;
            }
        }

        private void WriteEdge(XLBorderStyleValues style, XLColor color)
        {
            var e = Edge();
            range.Sheet.Touch();
            foreach (var s in range.Sheet.StylesOf(e[0], e[1], e[2], e[3]))
            {
                switch (index)
                {
                    case BordersIndex.EdgeTop: s.Border.TopBorder = style; if (color != null) s.Border.TopBorderColor = color; break;
                    case BordersIndex.EdgeBottom: s.Border.BottomBorder = style; if (color != null) s.Border.BottomBorderColor = color; break;
                    case BordersIndex.EdgeLeft: s.Border.LeftBorder = style; if (color != null) s.Border.LeftBorderColor = color; break;
                    default: s.Border.RightBorder = style; if (color != null) s.Border.RightBorderColor = color; break;
                }
            }
        }

        private IXLStyle First()
        {
            var e = Edge();
            return range.Sheet.Cell(e[0], e[1]).Style;
        }

        public LineStyle LineStyle
        {
            get { return FromXL(ReadStyle(First())); }
            set { WriteEdge(ToXL(value, value == LineStyle.None ? BorderWeight.Thin : Weight), null); }
        }

        public BorderWeight Weight
        {
            get { return WeightOf(ReadStyle(First())); }
            set
            {
                var line = LineStyle;
                WriteEdge(ToXL(line == LineStyle.None ? LineStyle.Continuous : line, value), null);
            }
        }

        public Color Color
        {
            get { return CellData.ToColor(ReadColor(First()), range.Sheet.Book.XL, Colors.Black); }
            set
            {
                var current = ReadStyle(First());
                WriteEdge(current == XLBorderStyleValues.None ? XLBorderStyleValues.Thin : current, CellData.ToXL(value));
            }
        }

        /// <summary>True when every cell along the edge has the same line style.</summary>
        public bool LineStyleDefined
        {
            get
            {
                var e = range.Sheet.Clip(Edge());
                return range.Sheet.CellStyles(e[0], e[1], e[2], e[3]).Select(s => FromXL(ReadStyle(s))).Distinct().Count() <= 1;
            }
        }

        internal static XLBorderStyleValues ToXL(LineStyle line, BorderWeight weight)
        {
            switch (line)
            {
                case LineStyle.None: return XLBorderStyleValues.None;
                case LineStyle.Double: return XLBorderStyleValues.Double;
                case LineStyle.DashDotDot: return weight >= BorderWeight.Medium ? XLBorderStyleValues.MediumDashDotDot : XLBorderStyleValues.DashDotDot;
                default:
                    switch (weight)
                    {
                        case BorderWeight.Hairline: return XLBorderStyleValues.Hair;
                        case BorderWeight.Medium: return XLBorderStyleValues.Medium;
                        case BorderWeight.Thick: return XLBorderStyleValues.Thick;
                        default: return XLBorderStyleValues.Thin;
                    }
            }
        }

        internal static LineStyle FromXL(XLBorderStyleValues style)
        {
            switch (style)
            {
                case XLBorderStyleValues.None: return LineStyle.None;
                case XLBorderStyleValues.Double: return LineStyle.Double;
                case XLBorderStyleValues.DashDotDot:
                case XLBorderStyleValues.MediumDashDotDot: return LineStyle.DashDotDot;
                // Dashed, dotted, dash-dot and slanted dash-dot border styles, thin or medium, all
                // read back as Continuous here, while SpreadsheetGear reports them as Dash, Dot,
                // DashDot or SlantDashDot.
                default: return LineStyle.Continuous;
            }
        }

        private static BorderWeight WeightOf(XLBorderStyleValues style)
        {
            switch (style)
            {
                case XLBorderStyleValues.Hair: return BorderWeight.Hairline;
                case XLBorderStyleValues.Medium:
                case XLBorderStyleValues.MediumDashed:
                case XLBorderStyleValues.MediumDashDot:
                case XLBorderStyleValues.MediumDashDotDot: return BorderWeight.Medium;
                case XLBorderStyleValues.Thick:
                case XLBorderStyleValues.Double: return BorderWeight.Thick;
                default: return BorderWeight.Thin;
            }
        }
    }
}
