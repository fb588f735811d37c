/*
 * Converts numeric text between Western digits and Arabic-Indic digits when the localization is
 * Arabic, and returns the input unchanged for any other localization. LocalizedNumber and
 * LocalizedNoteNumber pass each character through ArabicNumber, and DelocalizedNumber passes each
 * one back through EnglishNumber. Characters without a mapping, such as minus signs, commas or
 * spaces, are copied through as they are.
 */
using System;
using System.Linq;
using System.Text;

namespace TalraLor.Classes.Helpers
{
    public class LocalizationHelper
    {
        public static string LocalizedNumber(Enums.LOCALIZATIONS localization, int value)
        {
            // The int is formatted with ToString and then mapped. For example, -12 becomes "-"
            // followed by two mapped digits, because the minus sign has no mapping.
            return LocalizedNumber(localization, value.ToString());
        }

        public static string LocalizedNumber(Enums.LOCALIZATIONS localization, string value)
        {
         
            if (localization == Enums.LOCALIZATIONS.ARABIC)
            {
                StringBuilder arabicNumber = new StringBuilder();
                // Each char is wrapped as a one-character string because ArabicNumber switches on
                // strings. For example, "3.5" yields three glyphs: three, the separator and five.
                foreach (var character in value)
                {
                    arabicNumber.Append(ArabicNumber(character.ToString()));
                }
                
                return arabicNumber.ToString();
            }
           

            return value;
        }

        public static string LocalizedNoteNumber(Enums.LOCALIZATIONS localization, string value)
        {
            if (localization == Enums.LOCALIZATIONS.ARABIC)
            {
                // Only one trailing dot is dropped, so "12." maps as "12" and ends without a
                // separator glyph, while "1.2." keeps its inner dot as a mapped separator.
                if (value.EndsWith("."))
                {
                    value = value.Substring(0, value.Length - 1);
                }

                StringBuilder arabicNumber = new StringBuilder();
                foreach (var character in value)
                {
                    arabicNumber.Append(ArabicNumber(character.ToString()));
                }

                return arabicNumber.ToString();
            }

            return value;
        }

        public static string Reverse(string s)
        {
            // A null argument throws here, because ToCharArray is called on it directly.
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        /// <summary>
        /// This is the inverse of LocalizedNumber: because the two tables mirror each other,
        /// mapping its Arabic output back this way restores the original digits and dots.
        /// </summary>
        public static string DelocalizedNumber(Enums.LOCALIZATIONS localization, string value)
        {
            if (localization == Enums.LOCALIZATIONS.ARABIC)
            {
                StringBuilder arabicNumber = new StringBuilder();
                foreach (var character in value)
                {
                    arabicNumber.Append(EnglishNumber(character.ToString()));
                }

                return arabicNumber.ToString();
            }


            return value;
        }

        public static string ArabicNumber(string value)
        {
            

            // Only exact single-character matches are converted, and any other input string is
            // returned unchanged.
            switch (value)
            {
                case "0":
                    return "٠";

                case "1":
                    return "١";

                case "2":
                    return "٢";

                case "3":
                    return "٣";

                case "4":
                    return "٤";

                case "5":
                    return "٥";

                case "6":
                    return "٦";

                case "7":
                    return "٧";

                case "8":
                    return "٨";

                case "9":
                    return "٩";

                // The dot gets its own separator glyph, which EnglishNumber turns back into ".".
                case ".":
                    return "۔";

                default:
                    return value;
            }
        }

        public static string EnglishNumber(string value)
        {


            switch (value)
            {
                case "٠":
                    return "0";

                case "١":
                    return "1";

                case "٢":
                    return "2";

                case "٣":
                    return "3";

                case "٤":
                    return "4";

                case "٥":
                    return "5";

                case "٦":
                    return "6";

                case "٧":
                    return "7";

                case "٨":
                    return "8";

                case "٩":
                    return "9";

                case "۔":
                    return ".";

                default:
                    return value;
            }
        }
    }
}
