/*
 * Extension helpers for report text: trimming, HTML-encoding, suffix extraction, whitespace
 * cleanup, and Arabic support. The Arabic support covers glyph detection, converting Latin digits
 * to Arabic-Indic ones, and recognising numeric-looking strings, with IsIndexNoteNumber reordering
 * hyphenated note numbers for right-to-left display. CorrectArabicNumbers feeds each character
 * through ArabicNumber, and IsIndexNoteNumber relies on ReverseString. The methods share no state.
 * Most of them dereference the input at once, so a null value throws; IsNumber, IsPercentage,
 * IsNoteNumber, IsArabicNumber and IsIndexNoteNumber return false for null or empty, and
 * HtmlEncode passes null through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace TalraLor.Classes.Extensions
{
    static class StringExtensions
    {
        /// <summary>
        /// Truncate a string after a given number of characters
        /// </summary>
        public static string MaxChars(this string value, int maxChars)
        {
            // A maxChars of zero gives an empty string; a negative maxChars makes Substring throw
            // for any input. For example, "abcdef" with 3 gives "abc".
            if (value.Length > maxChars)
                return value.Substring(0, maxChars);

            return value;
        }

        public static string HtmlEncode(this string value)
        {
            if (value == null)
                return null;

            if (value.Length == 0)
                return string.Empty;

            // The encoded text is trimmed afterwards, so leading and trailing whitespace from the
            // input is dropped.
            return HttpUtility.HtmlEncode(value).Trim();
        }

        public static string Suffix(this string value)
        {
            // The underscore is tested first and wins even when a colon comes earlier, so "a:b_c"
            // gives "c". Only the first separator is cut, so "x_y_z" gives "y_z"; text with
            // neither separator comes back whole.
            if (value.Contains("_"))
                return value.Substring(value.IndexOf("_") + 1);

            if (value.Contains(":"))
                return value.Substring(value.IndexOf(":") + 1);

            return value;
        }

        public static string ReplaceMultipleSpacesWithNewLine(this string value)
        {
            // Only runs of three or more spaces become a line break; two spaces are left alone.
            // TrimStart and TrimEnd strip any carriage-return or line-feed characters at either
            // end, so "   A   B" becomes "A", a newline, then "B".
            if (value.Contains("   "))
                return Regex.Replace(value, @"   +", Environment.NewLine).TrimStart(Environment.NewLine.ToCharArray()).TrimEnd(Environment.NewLine.ToCharArray());
            else
                return value;
        }

        public static string ReverseString(this string value)
        {
            // Reverses UTF-16 code units one by one, so a surrogate pair or a base letter with a
            // combining mark is split apart.
            char[] arr = value.ToCharArray();
            Array.Reverse(arr);
            return new string(arr);
        }

        public static bool HasArabicGlyphs(this string text)
        {
            // Returns on the first character in any listed range; an empty string gives false.
            foreach (char letter in text.ToCharArray())
            {
                // Arabic
                if (letter >= 0x0600 && letter <= 0x06FF)
                    return true;
                // Arabic Supplement
                if (letter >= 0x0750 && letter <= 0x077F)
                    return true;
                // Arabic Presentation Forms-A
                if (letter >= 0xFB50 && letter <= 0xFC3F)
                    return true;
                // Arabic Presentation Forms-B
                if (letter >= 0xFE70 && letter <= 0xFEFC)
                    return true;
                if (letter.ToString().Equals("۔"))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Remove all special chars (used for numbers)
        /// </summary>
        private static string RemoveAcceptedChars(string p)
        {
            // Strips plus, minus, asterisk and slash through four chained Replace calls; other
            // characters, spaces included, stay.
            return p.Replace("+", "").Replace("-", "").Replace("*", "").Replace("/", "");
        }

        /// <summary>
        /// Converts to numbers to Arabic unicodes
        /// </summary>
        public static string CorrectArabicNumbers(this string value)
        {
            StringBuilder builder = new StringBuilder();

            // Works one character at a time, so multi-digit numbers convert digit by digit; for
            // example "12.5 %" becomes the Arabic-Indic "12", the mapped stop, "5", a no-break
            // space, then "%".
            foreach (char c in value)
            {
                // ignore RLM
                if (c == 0x200F)
                    continue;

                // Char.IsWhiteSpace also matches tabs and line breaks, so they become no-break
                // spaces too, keeping the converted text on one line.
                if (Char.IsWhiteSpace(c))
                    builder.Append('\u00A0');
                else
                    builder.Append(ArabicNumber(c.ToString()));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Matches only one-character strings exactly: a digit 0 to 9 or a period. Anything else,
        /// including a longer string such as "12", is returned unchanged.
        /// </summary>
        public static string ArabicNumber(string value)
        {
            if (value == "0")
                return "٠";
            if (value == "1")
                return "١";
            if (value == "2")
                return "٢";
            if (value == "3")
                return "٣";
            if (value == "4")
                return "٤";
            if (value == "5")
                return "٥";
            if (value == "6")
                return "٦";
            if (value == "7")
                return "٧";
            if (value == "8")
                return "٨";
            if (value == "9")
                return "٩";
            if (value == ".")
                return "۔";
            return value;
        }

        /// <summary>
        /// Check if the value would appear as a number
        /// </summary>
        public static bool IsNumber(this string value)
        {
            if (String.IsNullOrEmpty(value))
                return false;

            // The list is a whitelist of single characters; letters other than uppercase S and R
            // fail, and the only space allowed is the ASCII one, so an inner tab or no-break space
            // gives false.
            List<string> acceptableList = new List<string>() { "S", "R", " ", "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", ".", ",", "(", ")", "-" };
            // Trimming first lets surrounding whitespace pass even though only the ASCII space is
            // in the list. For example, " R (1,234.50) " gives true, while "12%" gives false.
            string s = value.Trim();

            for (int i = 0; i < s.Length; i++)
            {
                char item = s[i];

                // RLM
                if (item == '\u200F')
                    continue;

                if (!acceptableList.Contains(item.ToString()))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Check if the value would appear as a percentage
        /// </summary>
        public static bool IsPercentage(this string value)
        {
            if (String.IsNullOrEmpty(value))
                return false;

            // Unlike IsNumber, the percent sign is allowed, but minus, S, R and the right-to-left
            // mark are not, so "(12.5 %)" gives true and "-5%" gives false.
            List<string> acceptableList = new List<string>() { " ", "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", ".", ",", "(", ")", "%" };
            string s = value.Trim();

            for (int i = 0; i < s.Length; i++)
            {
                char item = s[i];

                if (!acceptableList.Contains(item.ToString()))
                    return false;
            }

            return true;
        }

        public static bool IsNoteNumber(this string value)
        {
            if (String.IsNullOrEmpty(value))
                return false;

            // Accepts only Arabic-Indic digits, the character ArabicNumber maps a period to, comma
            // and parentheses; Latin digits and any inner space give false.
            List<string> acceptableList = new List<string>() { "٠", "١", "٢", "٣", "٤", "٥", "٦", "٧", "٨", "٩", "۔", ",", "(", ")" };
            string s = value.Trim();

            for (int i = 0; i < s.Length; i++)
            {
                char item = s[i];
                if (!acceptableList.Contains(item.ToString()))
                    return false;
            }

            return true;
        }

        public static bool IsArabicNumber(this string value)
        {
            if (String.IsNullOrEmpty(value))
                return false;

            // The decimal stop, separators and signs are all rejected, so this holds only for
            // whole runs of Arabic-Indic digits.
            List<string> acceptableList = new List<string>() { "٠", "١", "٢", "٣", "٤", "٥", "٦", "٧", "٨", "٩" };
            string s = value.Trim();

            for (int i = 0; i < s.Length; i++)
            {
                char item = s[i];
                if (!acceptableList.Contains(item.ToString()))
                    return false;
            }

            return true;
        }

        public static bool IsIndexNoteNumber(this string value, out string formattedValue)
        {
            // Set before any check so the out value is assigned on every return path; it stays the
            // raw input unless a separator is found.
            formattedValue = value;

            if (String.IsNullOrEmpty(value))
                return false;

            List<string> acceptableList = new List<string>() { "٠", "١", "٢", "٣", "٤", "٥", "٦", "٧", "٨", "٩", "۔" };
            // A hyphen, a no-break space or an ASCII space is accepted as a separator, and any one
            // of them marks the value as indexed.
            List<string> seperators = new List<string>() { "-", "\u00A0", " " };
            bool hasSeperator = false;
            string s = value.Trim();

            for (int i = 0; i < s.Length; i++)
            {
                char item = s[i];
                if (!acceptableList.Contains(item.ToString()))
                {
                    if (!seperators.Contains(item.ToString()))
                        return false;

                    hasSeperator = true;
                }
            }

            if (hasSeperator)
            {
                // reverse numbers order for indexed notes
                List<string> list = value.Split('-').AsEnumerable().Reverse().ToList();
                StringBuilder builder = new StringBuilder();

                foreach (string number in list)
                {
                    // The separator goes between segments only, never before the first one.
                    if (builder.Length > 0)
                    {
                        builder.Append("\u00A0");
                        builder.Append("-");
                        builder.Append("\u00A0");
                    }

                    // Each segment's characters are also reversed. For example, the Arabic-Indic
                    // "12-3" becomes "3", then no-break space, hyphen, no-break space, then "21".
                    builder.Append(number.ReverseString());
                }

                formattedValue = builder.ToString();
            }

            return true;
        }

        public static string FriendlyBookmarkName(this string worksheetName)
        {
            // The match is exact and case-sensitive, and an unmatched name is returned as given.
            // Some names share a title, such as Balance and SoFP, Income and SoCI, and CFlow and
            // CashFlow.
            switch (worksheetName)
            {
                case "AccPolicies":
                    return "Accounting Policies";
                case "ManInfo":
                    return "General Information";
                case "ReportAudit":
                    return "Independent Auditor's Report";
                case "Response":
                    return "Management Responsibilities";
                case "DetailedIS":
                    return "Detailed Income Statement";
                case "TaxCalc":
                    return "Tax Calculation";
                case "ReportAccountant":
                    return "Report of the Accountant";
                case "ReportReview":
                    return "Report of the Independent Reviewer";
                case "ReportCompilation":
                    return "Report of the Compiler";
                case "ReportOfficer":
                    return "Report of the Accounting Officer";
                case "ReportTrust":
                    return "Report of the Trustees";
                case "ReportSAICA":
                    return "The Chartered Accountant (South Africa) Declaration";
                case "Notice":
                    return "Notice of Meeting";
                case "Directors":
                    return "Director's Report";
                case "Members":
                    return "Report of the Members";
                case "Balance":
                    return "Statement of Financial Position";
                case "Income":
                    return "Statement of Comprehensive Income";
                case "CFlow":
                    return "Statement of Cash Flows";
                case "DetailedIS1":
                    return "Detailed Income Statement 1";
                case "DetailedIS2":
                    return "Detailed Income Statement 2";
                case "DetailedIS3":
                    return "Detailed Income Statement 3";
                case "DetailedIS4":
                    return "Detailed Income Statement 4";
                case "DetailedIS5":
                    return "Detailed Income Statement 5";
                case "ManufactS":
                    return "Manufacturing Statement";
                case "NetInvestment":
                    return "Statement of Net Investment";
                case "SoFP":
                    return "Statement of Financial Position";
                case "SoCI":
                    return "Statement of Comprehensive Income";
                case "SoCoBA":
                    return "Statement of Comparision of Budget and Actual Amounts";
                case "SoCE":
                    return "Statement of Changes in Equity";
                case "CashFlow":
                    return "Statement of Cash Flows";
                case "Ratios":
                    return "Ratio Analysis";
                case "Secretary":
                    return "Certificate by the Secretary";
                case "Committee":
                    return "Report of the Audit Committee";
                default:
                    return worksheetName;
            }
        }
    }
}
