// Stands in for the vendor's Infragistics.Win.AppStyling StyleManager. How far it goes: Load reads
// the style library file it is given (failing as the vendor's does when the file is missing or
// can't be read); the stand-in controls keep their default look, since the vendor's style library
// format and its theming engine are not reproduced.
using System.IO;

namespace Infragistics.Win.AppStyling
{
    /// <summary>
    /// Loads the application style library.
    /// </summary>
    public static class StyleManager
    {
        /// <summary>
        /// Reads the style library at path; throws when the file is missing or unreadable.
        /// </summary>
        public static void Load(string path)
        {
            File.ReadAllBytes(path);
        }
    }
}
