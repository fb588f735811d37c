// Stands in for the vendor's Infragistics.Win appearance objects (Appearance, its font data and the
// shared enums). How far it goes: an Appearance is a plain bag of colours, images, alignment, alpha
// and bold that the stand-in grid, status bar, tool strip and message box read when they paint;
// the vendor's theming, inheritance chains and the remaining appearance settings are not there.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// A true/false setting that may also be left to its default.
    /// </summary>
    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    /// <summary>
    /// How the foreground (text, check box) of an element is drawn.
    /// </summary>
    public enum Alpha
    {
        Default,
        Opaque,
        Transparent
    }

    /// <summary>
    /// Horizontal text alignment.
    /// </summary>
    public enum HAlign
    {
        Default,
        Left,
        Center,
        Right
    }

    /// <summary>
    /// Text trimming; None lets the caption wrap onto all its lines.
    /// </summary>
    public enum TextTrimming
    {
        Default,
        None
    }

    /// <summary>
    /// Border style of headers (kept; the stand-in draws the standard header border).
    /// </summary>
    public enum UIElementBorderStyle
    {
        Default,
        Dotted,
        InsetSoft,
        RaisedSoft
    }

    /// <summary>
    /// Font settings of an appearance.
    /// </summary>
    public class FontData
    {
        /// <summary>
        /// Bold text when True.
        /// </summary>
        public DefaultableBoolean Bold { get; set; }

        /// <summary>
        /// Bold as text ("True", "False", "Default").
        /// </summary>
        public string BoldAsString
        {
            get { return Bold.ToString(); }
            set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
        }

        /// <summary>
        /// Font size in points; 0 keeps the control's font size.
        /// </summary>
        public float SizeInPoints { get; set; }

        /// <summary>
        /// The font to draw with, built from the control's font and these settings.
        /// </summary>
        internal Font Resolve(Font baseFont)
        {
            bool bold = Bold == DefaultableBoolean.True || (Bold == DefaultableBoolean.Default && baseFont.Bold);
            float size = SizeInPoints > 0 ? SizeInPoints : baseFont.SizeInPoints;
            if (bold == baseFont.Bold && Math.Abs(size - baseFont.SizeInPoints) < 0.01f)
                return baseFont;
            return new Font(baseFont.FontFamily, size, bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point);
        }
    }

    /// <summary>
    /// Colours, images, alignment and font of a grid cell, header, caption, status panel or tool.
    /// </summary>
    public class Appearance
    {
        public Appearance()
        {
        }

        /// <summary>
        /// A named appearance, as kept in a layout's Appearances collection.
        /// </summary>
        public Appearance(string key)
        {
        }

        /// <summary>
        /// The foreground image (an Image, or the object a resource manager returned).
        /// </summary>
        public object Image { get; set; }

        /// <summary>
        /// An image drawn over the whole background of the element.
        /// </summary>
        public Image ImageBackground { get; set; }

        /// <summary>
        /// Transparent hides the element's own text or check box, leaving background and image.
        /// </summary>
        public Alpha ForegroundAlpha { get; set; }

        public Color BackColor { get; set; }

        /// <summary>
        /// Second colour of a top-to-bottom gradient that starts at BackColor.
        /// </summary>
        public Color BackColor2 { get; set; }

        public Color ForeColor { get; set; }

        public HAlign TextHAlign { get; set; }

        /// <summary>
        /// TextHAlign as text ("Left", "Center", "Right").
        /// </summary>
        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }

        /// <summary>
        /// Vertical alignment as text ("Top", "Middle", "Bottom").
        /// </summary>
        public string TextVAlignAsString { get; set; }

        public TextTrimming TextTrimming { get; set; }

        public FontData FontData { get; } = new FontData();

        /// <summary>
        /// The image as a drawable Image, or null.
        /// </summary>
        internal Image ImageResolved
        {
            get { return Image as Image; }
        }

        /// <summary>
        /// Text format flags for TextHAlign and TextVAlignAsString, with a default for each.
        /// </summary>
        internal StringFormat CreateStringFormat(HAlign defaultH, StringAlignment defaultV)
        {
            StringFormat format = new StringFormat();
            HAlign h = TextHAlign == HAlign.Default ? defaultH : TextHAlign;
            format.Alignment = h == HAlign.Right ? StringAlignment.Far : h == HAlign.Center ? StringAlignment.Center : StringAlignment.Near;
            switch ((TextVAlignAsString ?? string.Empty).ToLowerInvariant())
            {
                case "top": format.LineAlignment = StringAlignment.Near; break;
                case "middle": format.LineAlignment = StringAlignment.Center; break;
                case "bottom": format.LineAlignment = StringAlignment.Far; break;
                default: format.LineAlignment = defaultV; break;
            }
            return format;
        }

        /// <summary>
        /// Fills a rectangle with BackColor, as a gradient to BackColor2 when both are set.
        /// Returns false when no back colour is set.
        /// </summary>
        internal bool FillBackground(Graphics g, Rectangle r)
        {
            if (BackColor.IsEmpty || r.Width <= 0 || r.Height <= 0)
                return false;
            if (BackColor2.IsEmpty)
            {
                using (Brush b = new SolidBrush(BackColor))
                    g.FillRectangle(b, r);
            }
            else
            {
                using (Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(r, BackColor, BackColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                    g.FillRectangle(b, r);
            }
            return true;
        }

        /// <summary>
        /// Merges appearances: for each setting the first appearance that sets it wins.
        /// </summary>
        internal static Appearance Merge(params Appearance[] appearances)
        {
            Appearance result = new Appearance();
            foreach (Appearance a in appearances)
            {
                if (a == null) continue;
                if (result.Image == null) result.Image = a.Image;
                if (result.ImageBackground == null) result.ImageBackground = a.ImageBackground;
                if (result.ForegroundAlpha == Alpha.Default) result.ForegroundAlpha = a.ForegroundAlpha;
                if (result.BackColor.IsEmpty) { result.BackColor = a.BackColor; result.BackColor2 = a.BackColor2; }
                if (result.ForeColor.IsEmpty) result.ForeColor = a.ForeColor;
                if (result.TextHAlign == HAlign.Default) result.TextHAlign = a.TextHAlign;
                if (result.TextVAlignAsString == null) result.TextVAlignAsString = a.TextVAlignAsString;
                if (result.FontData.Bold == DefaultableBoolean.Default) result.FontData.Bold = a.FontData.Bold;
                if (result.FontData.SizeInPoints <= 0) result.FontData.SizeInPoints = a.FontData.SizeInPoints;
            }
            return result;
        }
    }
}
