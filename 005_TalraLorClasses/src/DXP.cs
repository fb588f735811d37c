using System.Collections.Generic;

namespace TalraLor.Classes
{
    /// <summary>
    /// Lists shared by the preview classes.
    /// </summary>
    public class DXP
    {
        public struct LISTS
        {
            /// <summary>
            /// The spreadsheet column letters by zero-based column index: A to Z, AA to ZZ, AAA up
            /// to XFD, the last of 16384 columns.
            /// </summary>
            public static List<string> ALPHABET = ColumnLetters(16384);

            private static List<string> ColumnLetters(int count)
            {
                List<string> letters = new List<string>(count);
                for (int column = 0; column < count; column++)
                {
                    string name = string.Empty;
                    for (int rest = column + 1; rest > 0; rest = (rest - 1) / 26)
                    {
                        name = (char)('A' + (rest - 1) % 26) + name;
                    }
                    letters.Add(name);
                }
                return letters;
            }
        }
    }
}
