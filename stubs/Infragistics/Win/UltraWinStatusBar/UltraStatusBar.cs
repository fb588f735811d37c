// Stands in for the vendor's Infragistics.Win.UltraWinStatusBar status bar. How far it goes: a
// control docked at the bottom of its form that draws its panels side by side, each at its Width,
// with its Appearance (back colour or gradient, fore colour, alignment) and its Text; setting a
// panel's text repaints the bar. The vendor's panel styles (date, progress, key state), images from
// ImageList and themed borders are not drawn.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    /// <summary>
    /// Space kept free left of, above and below the panels (the panels run from the left, so the
    /// right margin has no effect).
    /// </summary>
    public class UIElementMargins
    {
        public UIElementMargins(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Bottom = bottom;
        }

        internal int Left { get; }
        internal int Top { get; }
        internal int Bottom { get; }
    }

    /// <summary>
    /// One panel of the status bar.
    /// </summary>
    public class UltraStatusPanel
    {
        private string text = string.Empty;
        internal UltraStatusBar Owner;

        public Appearance Appearance { get; set; } = new Appearance();

        public string Key { get; set; }

        /// <summary>
        /// Width in pixels.
        /// </summary>
        public int Width { get; set; } = 100;

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? string.Empty;
                Owner?.Invalidate();
            }
        }

        /// <summary>
        /// Date format of a date panel (kept; panels show their Text).
        /// </summary>
        public string DateTimeFormat { get; set; }

        /// <summary>
        /// Space between the panel's edge and its text.
        /// </summary>
        public Size Padding { get; set; }
    }

    /// <summary>
    /// The panels of a status bar, found by key.
    /// </summary>
    public class UltraStatusPanelsCollection : IEnumerable<UltraStatusPanel>
    {
        private readonly List<UltraStatusPanel> panels = new List<UltraStatusPanel>();
        private readonly UltraStatusBar owner;

        internal UltraStatusPanelsCollection(UltraStatusBar owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The panel with that key; throws when there is none.
        /// </summary>
        public UltraStatusPanel this[string key]
        {
            get
            {
                foreach (UltraStatusPanel panel in panels)
                    if (panel.Key == key)
                        return panel;
                throw new KeyNotFoundException("No status panel with key '" + key + "'.");
            }
        }

        public void AddRange(UltraStatusPanel[] range)
        {
            foreach (UltraStatusPanel panel in range)
            {
                panel.Owner = owner;
                panels.Add(panel);
            }
            owner.Invalidate();
        }

        public IEnumerator<UltraStatusPanel> GetEnumerator()
        {
            return panels.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// A status bar of keyed panels at the bottom of a form.
    /// </summary>
    public class UltraStatusBar : Control, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new UltraStatusPanelsCollection(this);
            Dock = DockStyle.Bottom;
            Height = 23;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// Images the panels may use (kept; not drawn).
        /// </summary>
        public ImageList ImageList { get; set; }

        /// <summary>
        /// Space kept free around the panels.
        /// </summary>
        public new UIElementMargins Padding { get; set; } = new UIElementMargins(0, 0, 0, 0);

        public UltraStatusPanelsCollection Panels { get; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(SystemColors.Control);
            int x = Padding.Left;
            int top = Padding.Top;
            int height = Height - Padding.Top - Padding.Bottom;
            foreach (UltraStatusPanel panel in Panels)
            {
                Rectangle r = new Rectangle(x, top, panel.Width, height);
                Appearance a = panel.Appearance ?? new Appearance();
                a.FillBackground(g, r);
                ControlPaint.DrawBorder3D(g, r, Border3DStyle.SunkenOuter);
                if (panel.Text.Length > 0)
                {
                    Rectangle textRect = new Rectangle(r.X + 2 + panel.Padding.Width, r.Y, r.Width - 4 - 2 * panel.Padding.Width, r.Height);
                    using (StringFormat format = a.CreateStringFormat(HAlign.Left, StringAlignment.Center))
                    using (Brush brush = new SolidBrush(a.ForeColor.IsEmpty ? ForeColor : a.ForeColor))
                    {
                        format.Trimming = StringTrimming.EllipsisCharacter;
                        format.FormatFlags |= StringFormatFlags.NoWrap;
                        g.DrawString(panel.Text, Font, brush, textRect, format);
                    }
                }
                x += panel.Width + 2;
            }
        }
    }
}
