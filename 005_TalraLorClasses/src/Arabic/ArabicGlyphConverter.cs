using System.Collections.Generic;
using System.Text;

namespace TalraLor.Classes.Arabic
{
    /// <summary>
    /// Shapes Arabic text for PDF output, which draws each character as it stands: every Arabic
    /// letter is replaced by its isolated, final, initial or medial presentation form (Unicode
    /// Arabic Presentation Forms-B) according to the letters around it, and lam followed by alef
    /// becomes the lam-alef ligature. The text stays in reading order.
    /// </summary>
    public static class ArabicGlyphConverter
    {
        /// <summary>
        /// Letter, its isolated form, and whether it also joins the letter after it. The final,
        /// initial and medial forms follow the isolated one (+1, +2, +3).
        /// </summary>
        private static readonly Dictionary<char, KeyValuePair<char, bool>> Letters = new Dictionary<char, KeyValuePair<char, bool>>
        {
            { '\u0621', new KeyValuePair<char, bool>('\uFE80', false) },
            { '\u0622', new KeyValuePair<char, bool>('\uFE81', false) },
            { '\u0623', new KeyValuePair<char, bool>('\uFE83', false) },
            { '\u0624', new KeyValuePair<char, bool>('\uFE85', false) },
            { '\u0625', new KeyValuePair<char, bool>('\uFE87', false) },
            { '\u0626', new KeyValuePair<char, bool>('\uFE89', true) },
            { '\u0627', new KeyValuePair<char, bool>('\uFE8D', false) },
            { '\u0628', new KeyValuePair<char, bool>('\uFE8F', true) },
            { '\u0629', new KeyValuePair<char, bool>('\uFE93', false) },
            { '\u062A', new KeyValuePair<char, bool>('\uFE95', true) },
            { '\u062B', new KeyValuePair<char, bool>('\uFE99', true) },
            { '\u062C', new KeyValuePair<char, bool>('\uFE9D', true) },
            { '\u062D', new KeyValuePair<char, bool>('\uFEA1', true) },
            { '\u062E', new KeyValuePair<char, bool>('\uFEA5', true) },
            { '\u062F', new KeyValuePair<char, bool>('\uFEA9', false) },
            { '\u0630', new KeyValuePair<char, bool>('\uFEAB', false) },
            { '\u0631', new KeyValuePair<char, bool>('\uFEAD', false) },
            { '\u0632', new KeyValuePair<char, bool>('\uFEAF', false) },
            { '\u0633', new KeyValuePair<char, bool>('\uFEB1', true) },
            { '\u0634', new KeyValuePair<char, bool>('\uFEB5', true) },
            { '\u0635', new KeyValuePair<char, bool>('\uFEB9', true) },
            { '\u0636', new KeyValuePair<char, bool>('\uFEBD', true) },
            { '\u0637', new KeyValuePair<char, bool>('\uFEC1', true) },
            { '\u0638', new KeyValuePair<char, bool>('\uFEC5', true) },
            { '\u0639', new KeyValuePair<char, bool>('\uFEC9', true) },
            { '\u063A', new KeyValuePair<char, bool>('\uFECD', true) },
            { '\u0641', new KeyValuePair<char, bool>('\uFED1', true) },
            { '\u0642', new KeyValuePair<char, bool>('\uFED5', true) },
            { '\u0643', new KeyValuePair<char, bool>('\uFED9', true) },
            { '\u0644', new KeyValuePair<char, bool>('\uFEDD', true) },
            { '\u0645', new KeyValuePair<char, bool>('\uFEE1', true) },
            { '\u0646', new KeyValuePair<char, bool>('\uFEE5', true) },
            { '\u0647', new KeyValuePair<char, bool>('\uFEE9', true) },
            { '\u0648', new KeyValuePair<char, bool>('\uFEED', false) },
            { '\u0649', new KeyValuePair<char, bool>('\uFEEF', false) },
            { '\u064A', new KeyValuePair<char, bool>('\uFEF1', true) },
        };

        /// <summary>
        /// Alef forms that merge with a preceding lam, and the isolated ligature each gives.
        /// </summary>
        private static readonly Dictionary<char, char> LamAlef = new Dictionary<char, char>
        {
            { '\u0622', '\uFEF5' },
            { '\u0623', '\uFEF7' },
            { '\u0625', '\uFEF9' },
            { '\u0627', '\uFEFB' },
        };

        private const char Lam = '\u0644';
        private const char Tatweel = '\u0640';

        /// <summary>
        /// Returns the text with its Arabic letters in their joined presentation forms. Other
        /// characters, including digits and harakat, are copied unchanged.
        /// </summary>
        public static string ConvertToArabicGlyphs(string text)
        {
            StringBuilder shaped = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char letter = text[i];
                if (!Letters.TryGetValue(letter, out KeyValuePair<char, bool> forms))
                {
                    shaped.Append(letter);
                    continue;
                }

                bool joinsPrevious = JoinsNext(Neighbour(text, i, -1));
                int next = NeighbourIndex(text, i, 1);

                if (letter == Lam && next >= 0 && LamAlef.TryGetValue(text[next], out char ligature))
                {
                    // The ligature takes the place of both letters; only its right side can join.
                    shaped.Append(joinsPrevious ? (char)(ligature + 1) : ligature);
                    i = next;
                    continue;
                }

                bool joinsNext = forms.Value && next >= 0 && (Letters.ContainsKey(text[next]) || text[next] == Tatweel);
                int offset = joinsPrevious && joinsNext ? 3 : joinsNext ? 2 : joinsPrevious ? 1 : 0;
                // Letters joining only the letter before them have just isolated and final forms,
                // and hamza has only the isolated one.
                if (letter == '\u0621') { offset = 0; }
                shaped.Append((char)(forms.Key + offset));
            }
            return shaped.ToString();
        }

        /// <summary>
        /// Whether a letter reaches out to the letter after it.
        /// </summary>
        private static bool JoinsNext(char letter)
        {
            return letter == Tatweel || (Letters.TryGetValue(letter, out KeyValuePair<char, bool> forms) && forms.Value);
        }

        private static char Neighbour(string text, int index, int direction)
        {
            int neighbour = NeighbourIndex(text, index, direction);
            return neighbour >= 0 ? text[neighbour] : '\0';
        }

        /// <summary>
        /// The index of the nearest character in the direction that is not a haraka (U+064B to
        /// U+0652), which sits on its letter without breaking the join; -1 at either end.
        /// </summary>
        private static int NeighbourIndex(string text, int index, int direction)
        {
            for (int i = index + direction; i >= 0 && i < text.Length; i += direction)
            {
                if (text[i] < '\u064B' || text[i] > '\u0652')
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
