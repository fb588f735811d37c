using System.Collections.Generic;
using System.Linq;
using PdfSharp.Drawing;
using TalraLor.Classes.Extensions;

namespace TalraLor.Classes.TextFormatters
{
    /// <summary>
    /// The right-to-left variant of XTextFormatterEx for Arabic text. Lines are wrapped in reading
    /// order, then each line is drawn with its first word on the right: the word order is reversed
    /// and the letters of every word holding Arabic letters are reversed, while numbers and Latin
    /// words keep their left-to-right order.
    /// </summary>
    public class XTextFormatterAr : XTextFormatterEx
    {
        public XTextFormatterAr(XGraphics gfx) : base(gfx)
        {
        }

        protected override List<string> VisualWords(List<string> words)
        {
            return words.AsEnumerable().Reverse().Select(word => word.Any(IsArabicLetter) ? word.ReverseString() : word).ToList();
        }

        /// <summary>
        /// Arabic letters and their presentation forms; Arabic-Indic digits are not letters.
        /// </summary>
        private static bool IsArabicLetter(char c)
        {
            return (c >= 0x0621 && c <= 0x064A) || (c >= 0x0671 && c <= 0x06D3) || (c >= 0xFB50 && c <= 0xFDFF) || (c >= 0xFE70 && c <= 0xFEFC);
        }
    }
}
