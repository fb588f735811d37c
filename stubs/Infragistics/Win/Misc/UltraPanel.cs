// Stands in for the vendor's Infragistics.Win.Misc UltraPanel and UltraButton. How far it goes: the
// panel is a Windows Forms Panel whose ClientArea is an inner panel filling it (where the designer
// code puts the child controls); the button is a Windows Forms Button. The vendor's themed borders
// and button styles are not there.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// A panel whose child controls live in ClientArea.
    /// </summary>
    public class UltraPanel : Panel
    {
        public UltraPanel()
        {
            ClientArea = new Panel { Dock = DockStyle.Fill };
            Controls.Add(ClientArea);
        }

        /// <summary>
        /// The inner panel that holds the child controls.
        /// </summary>
        public Panel ClientArea { get; }
    }

    /// <summary>
    /// A push button.
    /// </summary>
    public class UltraButton : Button
    {
    }
}
