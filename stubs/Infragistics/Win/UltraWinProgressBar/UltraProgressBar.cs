// Stands in for the vendor's Infragistics.Win.UltraWinProgressBar UltraProgressBar. How far it goes:
// it is a Windows Forms ProgressBar (Value 0 to 100); the vendor's formatted text over the bar is
// not drawn.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    /// <summary>
    /// A progress bar running from 0 to 100.
    /// </summary>
    public class UltraProgressBar : ProgressBar
    {
    }
}
