using DormeVik.Classes.Common;
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static DormeVik.Classes.Common.ConstantClass;

namespace DormeVik.Classes.ToolClasses
{
    /// <summary>
    /// Holds only static methods and no fields, so there is nothing to construct, initialise or
    /// dispose. Every method can be called in any order and from any thread without setup. The only
    /// outside state read anywhere in the class is the company locale setting used by
    /// GetLocalization.
    /// </summary>
    public class LocalizationTools
    {
        /// <summary>
        /// Chooses the localisation enum for a document. The company locale setting is checked
        /// first and overrides the path completely. Only when that setting is not exactly "Arabic"
        /// does the path matter. For example, a path ending in "Afrikaans\Template.xlsx" gives
        /// AFRIKAANS, but only while the company locale is something other than "Arabic".
        /// </summary>
        public static LOCALIZATIONS GetLocalization(string path)
        {
            // Exact, case-sensitive comparison, so a stored value of "arabic" does not match and
            // falls through to the path test. When this branch is taken, path is never read, so
            // here a null path causes no error.
            if (DXD.CLIENT.COMPANY_SETTINGS.Locale == "Arabic")
                return LOCALIZATIONS.ARABIC;
            // string.Contains is ordinal and case-sensitive, so "afrikaans" in lower case is not
            // found. A match anywhere in the path counts, including a folder name. Because
            // Contains is called on path, path must not be null once the Arabic test above has
            // failed.
            if (path.Contains("Afrikaans"))
                return LOCALIZATIONS.AFRIKAANS;

            // The fallback for every other case, including an empty path. No enum value is chosen
            // from the path for Arabic; only the company setting can select ARABIC.
            return LOCALIZATIONS.ENGLISH;
        }

        /// <summary>
        /// Formats the double with its parameterless ToString, which follows the current culture.
        /// For example, 1234.5 becomes "1234.5" under a culture that uses a period and "1234,5"
        /// under one that uses a comma. The separator then passes through the string overload
        /// unchanged, because only the digits 0 to 9 are mapped.
        /// </summary>
        public static string LocalizedNumber(string locale, double value)
        {
            // Hands off to the string overload, so locale handling stays in a single place.
            return LocalizedNumber(locale, value.ToString());
        }

        /// <summary>
        /// Integer version of the same path. int.ToString() adds no group separators, so the result
        /// holds only digits and a possible minus sign.
        /// </summary>
        public static string LocalizedNumber(string locale, int value)
        {
            // A negative value such as -42 gives "-42", which becomes "-٤٢" for Arabic because the
            // minus sign is not a digit and is copied as is.
            return LocalizedNumber(locale, value.ToString());
        }

        /// <summary>
        /// Rewrites number text for the given locale character by character. For "Arabic", each
        /// ASCII digit becomes its Arabic-Indic form and each whitespace character becomes a
        /// no-break space. Everything else, such as separators, signs and currency symbols, is
        /// copied unchanged. Other locales get the input back untouched. Example: "1 250.00" with
        /// locale "Arabic" gives "١", a no-break space, then "٢٥٠.٠٠".
        /// </summary>
        public static string LocalizedNumber(string locale, string value)
        {
            // Only the exact string "Arabic" takes the conversion path. For any other locale a
            // null value is simply returned as null.
            if (locale == "Arabic")
            {
                // Collects the output one piece per input character, so the result has as many
                // UTF-16 characters as the input.
                var localNumber = new StringBuilder();
                // Walks UTF-16 chars one at a time and passes each to ArabicNumber as a
                // one-character string. ArabicNumber only matches single-digit strings, so this
                // per-character call is what makes the mapping work. A null value throws here,
                // because foreach needs an actual string.
                foreach (char c in value)
                {
                    // char.IsWhiteSpace is true for ordinary spaces, tabs, line breaks and the
                    // no-break space itself. All of them become U+00A0, which stops a line break
                    // inside a space-grouped number. An existing no-break space therefore stays
                    // one.
                    if (char.IsWhiteSpace(c))
                        localNumber.Append("\u00A0");
                    else
                        localNumber.Append(ArabicNumber(c.ToString()));
                }
                // Returns the converted text. An empty input gives an empty string, because the
                // loop never runs.
                return localNumber.ToString();
            }
            // The non-Arabic result is the same string the caller passed in. Spaces are left as
            // ordinary spaces and any Arabic-Indic digits already present are not changed back.
            return value;
        }

        /// <summary>
        /// Works like LocalizedNumber but is meant for note numbers. Before converting, it strips
        /// one trailing period. Unlike LocalizedNumber, it leaves whitespace alone instead of
        /// turning it into no-break spaces. Example: "12." with locale "Arabic" gives "١٢", while
        /// "12." with "English" stays "12." with its period.
        /// </summary>
        public static string LocalizedNoteNumber(string locale, string value)
        {
            // The period is only removed on the Arabic path. Other locales keep the text exactly
            // as given, period included.
            if (locale == "Arabic")
            {
                // Only one trailing period is removed. "3.." becomes "3." and then "٣.". A lone
                // "." becomes the empty string. "4.1" keeps its inner period because only the last
                // character is tested.
                if (value.EndsWith("."))
                    value = value.Substring(0, value.Length-1);
                // Builds the result one character at a time, as LocalizedNumber does.
                var localNumber = new StringBuilder();
                // Every character, including spaces, goes through ArabicNumber. So a space stays
                // an ordinary space, and only the ten ASCII digits change.
                foreach (char c in value)
                    localNumber.Append(ArabicNumber(c.ToString()));
                // Returns the converted text. An empty string stays empty, because EndsWith on ""
                // is false and the loop does not run.
                return localNumber.ToString();
            }
            // For non-Arabic locales the input comes back unchanged.
            return value;
        }

        /// <summary>
        /// Returns the characters of s in reverse order. Example: "12-3" becomes "3-21". The
        /// reversal works on UTF-16 code units, not on whole grapheme clusters, and a null s throws
        /// at ToCharArray.
        /// </summary>
        public static string Reverse(string s)
        {
            // Copies the string into a new array, so reversing it in place does not touch the
            // caller's string.
            char[] charArray = s.ToCharArray();
            // Array.Reverse swaps the array in place. An empty array stays empty.
            Array.Reverse(charArray);
            // Builds a new string from the reversed buffer.
            return new string(charArray);
        }

        /// <summary>
        /// The inverse of the digit mapping in LocalizedNumber. For "Arabic", each Arabic-Indic
        /// digit becomes its ASCII digit, so "١٢٣٤" becomes "1234", which standard numeric parsing
        /// can then read. No-break spaces added by LocalizedNumber are not turned back into
        /// ordinary spaces, so a round trip of "1 234" does not give back the original string.
        /// </summary>
        public static string DelocalizedNumber(string locale, string value)
        {
            // Only the exact locale "Arabic" converts. Under any other locale, Arabic-Indic digits
            // in value are left as they are.
            if (locale == "Arabic")
            {
                // Collects the ASCII-digit form one character at a time.
                var localNumber = new StringBuilder();
                // Each char goes through EnglishNumber as a single-character string. ASCII digits,
                // separators and letters pass through unchanged, so text with mixed digit forms
                // comes out as all ASCII digits.
                foreach (char c in value)
                    localNumber.Append(EnglishNumber(c.ToString()));
                // Returns the same number of characters as the input.
                return localNumber.ToString();
            }
            // Non-Arabic locales get value back untouched.
            return value;
        }

        /// <summary>
        /// Maps a one-character string holding an ASCII digit to the matching Arabic-Indic digit,
        /// U+0660 to U+0669. The switch compares whole strings, so "7" maps but "77" does not and
        /// is returned unchanged. Callers therefore pass one character at a time.
        /// </summary>
        public static string ArabicNumber(string value)
        {
            // A switch on a string compares with ordinal equality. A null value matches no case
            // and is returned as null by the fallback below.
            switch (value)
            {
                // The cases run from 0 to 9, and each returns the Arabic-Indic digit of the same
                // value. Removing a case would let that digit through in ASCII form inside
                // otherwise converted text.
                case "0": return "٠";
                case "1": return "١";
                case "2": return "٢";
                case "3": return "٣";
                case "4": return "٤";
                case "5": return "٥";
                case "6": return "٦";
                case "7": return "٧";
                case "8": return "٨";
                // The last mapped digit. Only the ten decimal digits are covered; letters,
                // punctuation and other digit forms are not.
                case "9": return "٩";
            }
            // Fallback for every non-digit or multi-character input: the value is returned as
            // given. This pass-through is why separators, signs and spaces survive
            // LocalizedNoteNumber and DelocalizedNumber without change.
            return value; ;
        }

        /// <summary>
        /// Maps a one-character string holding an Arabic-Indic digit, U+0660 to U+0669, back to its
        /// ASCII digit. It mirrors ArabicNumber case for case, so EnglishNumber(ArabicNumber(d))
        /// returns d for each ASCII digit d.
        /// </summary>
        public static string EnglishNumber(string value)
        {
            // Whole-string ordinal matching again. Only exact single-character inputs can match a
            // case.
            switch (value)
            {
                // The cases cover the ten Arabic-Indic digits in value order. Other digit sets,
                // such as U+06F0 to U+06F9, are not listed and pass through unchanged.
                case "٠": return "0";
                case "١": return "1";
                case "٢": return "2";
                case "٣": return "3";
                case "٤": return "4";
                case "٥": return "5";
                case "٦": return "6";
                case "٧": return "7";
                case "٨": return "8";
                // The final mapped digit. It must stay in step with the matching case in
                // ArabicNumber for round trips to hold.
                case "٩": return "9";
            }
            // Any input that is not one of the ten digits comes back unchanged, including ASCII
            // digits and an empty string.
            return value;
        }

        /// <summary>
        /// Builds the heading text for a worksheet that runs on from a previous page. Example:
        /// worksheetName "Debtors" with locale "Afrikaans" gives "Debtors vervolg...", and with
        /// "English" gives "Debtors continued...".
        /// </summary>
        public static string ContinuedHeaderText(string locale, string worksheetName)
        {
            // Matches the locale exactly and case-sensitively. This is the one method here that
            // has its own text for "Afrikaans".
            switch (locale)
            {
                // The Arabic form puts the ellipsis and the Arabic word before the worksheet name,
                // the opposite order to the other two branches.
                case "Arabic":
                    // The concatenation is "..." followed by the Arabic word, a space and
                    // worksheetName. A null name concatenates as an empty string.
                    return "..." + "يتبع " + worksheetName;
                // The Afrikaans wording with the name first.
                case "Afrikaans":
                    return worksheetName + " vervolg...";
                // Covers "English" and any locale not listed, including a null locale or one with
                // different casing.
                default:
                    // With an empty worksheetName this returns " continued..." with a leading
                    // space.
                    return worksheetName + " continued...";
            };
        }

        /// <summary>
        /// Finds where the two tick-mark columns sit in the lead schedule layout for a locale. It
        /// works from LeadScheduleColumnIndexes, so the two stay consistent when that list changes.
        /// English gives [12, 13]. Arabic gives [4, 5], where 4 is TICK2 and 5 is TICK, because the
        /// Arabic column order is mirrored.
        /// </summary>
        public static List<int> LeadScheduleTickColumnIndexes(string locale)
        {
            // Filled in column order, so the returned indexes are always ascending.
            List<int> tickIndexes = new List<int>();
            // A zero-based position counter that includes the NONE placeholder at position 0. The
            // results therefore match positions in the full list, not positions among real
            // columns.
            int index = 0;
            // Each call builds a new column list for the locale, so both methods always agree on
            // one ordering.
            foreach (string columnId in LeadScheduleColumnIndexes(locale))
            {
                // Exact, case-sensitive identifier match. A renamed identifier such as "Tick"
                // would no longer be reported.
                if (columnId == "TICK" || columnId == "TICK2")
                    tickIndexes.Add(index);
                // The counter advances for every column, matched or not, so the indexes stay
                // aligned with list positions.
                index++;
            }
            // Returns an empty list only if neither identifier is present. With the current column
            // lists it always holds two entries.
            return tickIndexes;
        }

        /// <summary>
        /// Returns the 17 column identifiers of a lead schedule in display position order, with
        /// NONE at position 0 for both layouts. The Arabic layout is NONE followed by English
        /// positions 1 to 16 in reverse. So for any column other than NONE, its Arabic position is
        /// 17 minus its English position. Example: CLIENT is at 1 in English and at 16 in Arabic,
        /// and REFERENCE moves from 11 to 6.
        /// </summary>
        public static List<string> LeadScheduleColumnIndexes(string locale)
        {
            // A new list on every call, so callers may reorder or extend it without affecting
            // other callers.
            List<string> columnIndexes = new List<string>();
            // Only the exact string "Arabic" selects the mirrored order. "Afrikaans" and every
            // other value use the English order.
            if (locale == "Arabic")
            {
                // Position 0 keeps NONE in both layouts, so a zero index means the same
                // placeholder whichever locale is active.
                columnIndexes.Add("NONE");
                // Position 1 here holds what is the last English column, 16. The order continues
                // downward from there.
                columnIndexes.Add("PRIOR2");
                columnIndexes.Add("CHANGE");
                columnIndexes.Add("PRIOR");
                columnIndexes.Add("TICK2");
                columnIndexes.Add("TICK");
                columnIndexes.Add("REFERENCE");
                // FINAL sits at position 7 here, against 10 in English, which fits 17 minus 10.
                columnIndexes.Add("FINAL");
                columnIndexes.Add("ADJUSTMENTS_REFERENCE");
                columnIndexes.Add("ADJUSTMENTS");
                columnIndexes.Add("TRANSACTIONS");
                columnIndexes.Add("OPENING_REFERENCE");
                columnIndexes.Add("OPENING");
                columnIndexes.Add("INTERIM");
                columnIndexes.Add("NAME");
                columnIndexes.Add("ACCOUNT");
                // CLIENT ends the Arabic list at position 16, mirroring its position 1 in the
                // English list.
                columnIndexes.Add("CLIENT");
            }
            else
            {// 0=NONE, 1=CLIENT, 2=ACCOUNT, 3=NAME, 4=INTERIM, 5=OPENING, 6=OPENING_REFERENCE, 7=TRANSACTIONS, 8=ADJUSTMENTS, 9=ADJUSTMENTS_REFERENCE, 10=FINAL, 11=REFERENCE, 12=TICK, 13=TICK2, 14=PRIOR, 15=CHANGE, 16=PRIOR2
                // The English branch keeps the same placeholder at position 0.
                columnIndexes.Add("NONE");
                // Positions 1 to 16 follow the numbering in the comment above. Any insertion or
                // removal here must be mirrored in the Arabic branch, or the 17-minus rule and the
                // tick positions will drift.
                columnIndexes.Add("CLIENT");
                columnIndexes.Add("ACCOUNT");
                columnIndexes.Add("NAME");
                columnIndexes.Add("INTERIM");
                columnIndexes.Add("OPENING");
                columnIndexes.Add("OPENING_REFERENCE");
                columnIndexes.Add("TRANSACTIONS");
                columnIndexes.Add("ADJUSTMENTS");
                columnIndexes.Add("ADJUSTMENTS_REFERENCE");
                columnIndexes.Add("FINAL");
                columnIndexes.Add("REFERENCE");
                // TICK at 12 and TICK2 at 13 are the positions LeadScheduleTickColumnIndexes
                // reports for non-Arabic locales.
                columnIndexes.Add("TICK");
                columnIndexes.Add("TICK2");
                columnIndexes.Add("PRIOR");
                columnIndexes.Add("CHANGE");
                // PRIOR2 is the final column at position 16 and appears first, after NONE, in the
                // Arabic list.
                columnIndexes.Add("PRIOR2");
            }
            // Both branches always return 17 entries with no duplicates.
            return columnIndexes;
        }

        /// <summary>
        /// Gives the horizontal alignment for text cells using SpreadsheetGear's HAlign. Arabic
        /// text is right-aligned; every other locale is left-aligned. It is the mirror image of
        /// LocalizedNumberAlignment.
        /// </summary>
        public static HAlign LocalizedTextAlignment(string locale)
        {
            // Exact "Arabic" match. Differently cased values fall back to left alignment.
            if (locale == "Arabic")
                return HAlign.Right;
            // The default for English, Afrikaans and unknown locales.
            return HAlign.Left;
        }

        /// <summary>
        /// Gives the horizontal alignment for number cells. Arabic numbers are left-aligned and all
        /// others right-aligned, so numbers always sit on the side opposite the text.
        /// </summary>
        public static HAlign LocalizedNumberAlignment(string locale)
        {
            // The same exact-match rule as the text alignment, so the two methods switch together
            // for any locale string.
            if (locale == "Arabic")
                return HAlign.Left;
            // Right alignment is the default for every non-Arabic locale.
            return HAlign.Right;
        }

        /// <summary>
        /// Looks up the translation of a caption. It tries text first and then localizeDefault, and
        /// both are lowercased before lookup, because the table keys are all lowercase and
        /// Dictionary uses a case-sensitive comparer by default. When neither key is found, it
        /// returns text exactly as passed, with its original casing. Example with the Arabic table:
        /// "Balance Sheet" finds the key "balance sheet". Unknown text "Foo" with localizeDefault
        /// "Notes" returns the entry for "notes". An unknown text with an empty default returns
        /// "Foo".
        /// </summary>
        public static string LocalizedText(Dictionary<string, string> localizationDictionary, string text, string localizeDefault = "")
        {
            // ToLower follows the current culture's casing rules, so the key produced for a given
            // caption depends on the thread's culture. A null text throws here.
            string key = text.ToLower();
            // An exact match on the caption itself wins over any fallback.
            if (localizationDictionary.ContainsKey(key))
                return localizationDictionary[key];
            // Computed before the emptiness test below, so the fallback key is always built, even
            // when localizeDefault is empty.
            key = localizeDefault.ToLower();
            // An empty localizeDefault skips the second lookup. This keeps a caption from
            // resolving to a table entry stored under the key "".
            if (!string.IsNullOrEmpty(localizeDefault) && localizationDictionary.ContainsKey(key))
                return localizationDictionary[key];
            // Returns the untranslated caption. With the empty dictionary used for non-Arabic
            // locales, this is always the result.
            return text;
        }

        /// <summary>
        /// Picks the caption table for a locale. Only the exact string "Arabic" gets a filled
        /// table. Every other locale, including "Afrikaans", gets an empty dictionary, which makes
        /// LocalizedText return its input unchanged.
        /// </summary>
        public static Dictionary<string, string> LocalizationDictionary(string locale)
        {
            // Builds the whole Arabic table again on every call. A caller that translates many
            // captions can keep the returned dictionary and reuse it.
            if (locale == "Arabic")
                return ArabicLocalizationDictionary();
            // A new, empty, writable dictionary, never null, so callers can pass it straight to
            // LocalizedText.
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Builds the lookup of lowercase English captions to Arabic text that LocalizedText reads.
        /// Keys must stay lowercase, because lookups lowercase the caption before searching. A
        /// mixed-case key could never be matched. Several keys share one translation, for example
        /// the spaced and unspaced forms of the prior-year names, so more than one caption can
        /// resolve to the same Arabic string.
        /// </summary>
        public static Dictionary<string, string> ArabicLocalizationDictionary()
        {
            // The collection initializer calls Add for each pair, so adding a key that is already
            // present makes this method throw ArgumentException every time it is called, not only
            // when that caption is looked up.
            return new Dictionary<string, string>
            {
                {"addresses", "العناوين"},

                {"opening profit", "الرصيد الإفتتاحي"},
                {"opening loss", "الخسارة الإفتتاحية"},
                {"profit", "الأرباح"},
                {"loss", "الخسائر"},

                {"prior profit", "الأرباح السابقة"},
                {"prior loss", "الخسائر السابقة"},

                {"entity type", "نوع المنشأة"},
                {"entity description", "وصف المنشأة"},
                {"entity description with apostrophe", "وصف المنشأة مع الفاصلة"},
                {"country of incorporation", "بلد التأسيس"},
                {"vat number", "رقم ضريبة القيمة المضافة"},
                {"currency description", "وصف العملة"},
                {"gazt number", "رقم الهيئة العامة للزكاة والدخل"},
                {"number of years to present", "عدد السنوات المراد تقديمها"},

                // year names
                {"current", "الحالي"},
                {"prior 1", "1 لسابقة"},
                {"prior 2", "2 لسابقة"},
                {"prior 3", "3 لسابقة"},
                {"prior 4", "4 لسابقة"},
                {"prior 5", "5 لسابقة"},
                {"prior1", "1 لسابقة"},
                {"prior2", "2 لسابقة"},
                {"prior3", "3 لسابقة"},
                {"prior4", "4 لسابقة"},
                {"prior5", "5 لسابقة"},
                
                {"tax rate", "معدل الضريبة"},
                {"year start date", "تاريخ بداية السنة"},
                {"postal address", "العنوان البريدي"},
                {"registered address", "العنوان المسجل"},
                {"auditors address", "عنوان المراجعين"},
                {"firm signatory", "توقيع المنشأة"},
                {"logo", "شعار المنشأة"},

                // standard sections
                {"account", "رقم الحساب"},
                {"accounts", "الحسابات"},
                {"address of secretaries", "عنوان"},
                {"address", "عنوان"},
                {"adjusting", "التسويات"},
                {"adjustment types setup", "ضبط أنواع التسويات"},
                {"agm date", "تاريخ انعقاد الجمعية العمومية"},
                {"agreed to", "متفق مع"},
                {"agreed to ly", "متفق مع السنة السابقة"},
                {"agreed to tb", "متفق مع ميزان المراجعة"},
                {"amounts", "المبالغ"},
                {"application", "تطبيق"},
                {"apply default font", "تطبيق الخط النمطي"},
                {"apply regional settings", "تطبيق الإعدادات الإقليمة"},
                {"appointed", "تاريخ التعيين"},
                {"arabic", "العربية"},
                {"arabic date of signature", "تاريخ التوقيع الهجري"},
                {"auditor license nr", "رقم ترخيص المراجع"},
                {"auditors", "تفاصيل مراجع الحسابات"},
                {"auditors details", "تفاصيل مراجع الحسابات"},
                {"audit programs", "برامج المراجعة"},
                {"audit programs index", "فهرس برامج المراجعة"},
                {"audit programs setup", "ضبط برامج المراجعة"},
                {"audit team setup", "ضبط فريق المراجعة"},
                {"automatic linking", "ربط  آلي "},
                {"auto saved documents", "حفظ تلقائي للمستندات"},
                {"balance sheet", "قائمة المركز المالي"},
                {"balance sheet roll forward", "ترحيل قائمة المركز المالي إلى السنة التالية"},
                {"bankers", "البنوك"},
                {"bulk font change", "تغيير الخط لملف المراجعة"},
                {"bulk print", "طباعة ملف المراجعة"},
                {"business address", "العنوان"},
            
                {"calculated", "تم حسابه"},
                {"calculator", "الحاسبة"},
                {"cashbook", "دفتر النقدية"},
                {"cast", "تم جمعه"},
                {"check for update", "فحص التحديثات"},
                {"checking database", "التحقق من قاعدة البيانات"},
                {"clearing", "تصفية الحسابات"},
                {"clerk", "المراجع"},
                {"client", "العميل"},
                {"client access", "دخول العميل"},
                {"client list", "قائمة العملاء"},
                {"client notes", "ملاحظات العميل"},
                {"client select", "اختيار العميل"},
                {"client setup", "ضبط العميل"},
                {"clients folder", "مجلد العملاء"},
                {"client summary", "ملخص العميل"},
                {"close jalravia", "إغلاق"},
                {"closing", "إغلاق"},
                {"closing all forms", "إغلاق كل النماذج"},
                {"code", "الرمز البريدي"},
                {"colouring menus", "تلوين القوائم"},
                {"compact database", "تصغير حجم قاعدة البيانات"},
                {"company", "الشركة"},
                {"company name", "إسم الشركة"},
                {"consolidating", "التجميع"},
                {"contra accounts", "حساب مقابل"},
                {"copying client to local", "نسخ العميل إلى العملاء المحفوظين على الكمبيوتر"},
                {"copying client to remote", "نسخ العميل إلى العملاء الغير المحفوظين على الكمبيوتر"},
                {"copying client to server", "نسخ العميل إلى الخادم"},
                {"corporate identity", "هوية الشركة"},
                {"cover image", "غلاف الصورة"},
                {"creating audit programs", "إنشاء برامج مراجعة"},
                {"creating backup", "إنشاء نسخة احتياطية"},
                {"creating client", "إنشاء عميل"},
                {"creating new spreadsheet", "إنشاء جدول جديد"},
                {"creating new tax year", "إنشاء سنة ضريبية جديدة"},
                {"cross cast", "تم جمعه أفقيا"},
                {"currency rounding", "تقريب العملة"},
                {"currency symbol", "رمز العملة"},
                {"current financial year", "السنة المالية الحالية"},
                {"current year end date", "نهاية تاريخ العام الحالي"},
                {"current year override", "تخطي السنة الحالية"},
                {"custom date setup", "تواريخ مخصص"},
            
                {"date of signature", "تاريخ التوقيع"},
                {"default font", "الخط الإفتراضي"},
                {"delegated files", "الملفات المفوضة"},
                {"delegating", "تفويض"},
                {"delegation", "التفويض"},
                {"delete client", "حذف عميل"},
                {"deselecting", "إلغاء الإختيار"},
                {"directors", "المديرون"},
                {"disclosure type", "نوع الإفصاح"},
                {"documents", "المستندات"},
                {"draft", "مسودة"},
                {"dzit financial nr", "الرقم المميز"},
            
                {"electronic review", "الفحص الإلكتروني"},
                {"email", "البريد الإلكتروني"},
                {"email support request", "طلب الدعم بالبريد الإلكتروني"},
                {"enable client rename", "تمكين إعادة تسمية العميل"},
                {"engagement continuance", "استمرارية الإرتباط"},
                {"enter new client here", "أدخل عميل جديد هنا"},
                {"enter new director here", "أدخل مدير جديد هنا"},
                {"enter new shareholder here", "أدخل مساهم جديد هنا"},
                {"export support request", "إصدار طلب الدعم"},
            
                {"file review", "مراجعة الملف"},
                {"files", "الملفات"},
                {"final", "الرصيد بعد التسوية"},
                {"final trial balance", "ميزان المراجعة النهائي"},
                {"final trial balance by link", "ميزان المراجعة النهائي مع الروابط"},
                {"financial data", "البيانات المالية"},
                {"financial period override", "تخطي الفترة المالية"},
                {"financial statements", "القوائم المالية"},
                {"firm address", "العنوان "},
                {"firm name", "إسم المحاسب المرخص/الشركة"},
                {"firm type", "اكتب"},
                {"forward to fs",  "تم ترحيله للقوائم المالية"},
                {"framework", "إطار التقرير المالي"},
            
                {"gender", "الجنس"},
                {"generating preview", "معاينة الطباعة"},
                {"get client lock", "جاري التحميل"},
                {"grand totals", "المجموع الكلي"},
            
                {"help videos", "مساعدة مرئية"},
                {"hiding all forms", "إخفاء كل النماذج"},
                {"holding", "الملكية"},
            
                {"image viewer", "عارض الصور"},
                {"immaterial", "غير ذو أهمية نسبية"},
                {"importing", "استيراد"},
                {"importing auditor", "استيراد"},
                {"importing pastel", "استيراد"},
                {"importing quickbooks", "استيراد"},
                {"importing support file", "استيراد"},
                {"importing xero", "استيراد"},
                {"import support request", "إستيراد طلب الدعم"},
                {"in balance", "متوازنة"},
                {"income statement", "قائمة الدخل"},
                {"initializing import", "استيراد"},
                {"installing update", "تثبيت التحديث"},
                {"interim", "الرصيد المرحلي"},
            
                {"journal entries", "القيود اليومية"},
                {"journals - drafting", "القيود - مسودة"},
                {"journals - normal adjusting", "القيود - تسويات عادية"},
                {"journals - not recorded", "القيود - غير مسجلة"},
                {"journals - overs and unders", "القيود - الزيادة والنقص"},
                {"journals - standing journal", "القيود - تسويات لا ترحل للسنة التالية"},
            
                {"language", "لغة"},
                {"lead schedule mapping", "تدفق الجداول الإرشادية"},
                {"lead schedules", "الجداول الإرشادية"},
                {"lead schedule setup", "ضبط الجداول الإرشادية"},
                {"lead schedules index", "فهرس الجداول الإرشادية"},
                {"letterhead", "الأوراق الرسمية"},
                {"license information", "معلومات الترخيص"},
                {"import file", "ربط الملف مع العميل"},
                {"linking files", "ربط الملفات"},
                {"loading", "جاري التحميل"},
                {"local clients", "العملاء المحفوظين على الكمبيوتر"},
                {"locale", "لغة ملف المراجعة" },
                {"localisation", "لغة ملف المراجعة" },
                {"locked files", "ملفات مقفلة" },
                {"logging into template", "تسجيل الدخول إلى النموذج" },
                {"logging in", "تسجيل الدخول" },
                {"login", "تسجيل الدخول" },
                {"logout", "تسجيل الخروج" },
                
                {"mlp", "نقاط خطاب الإدارة" },
                {"m.l.p", "نقاط خطاب الإدارة" },
                {"m.l.p.", "نقاط خطاب الإدارة" },
                {"m.l.p report", "تقرير نقاط خطاب الإدارة" },
                {"management accounts", "حسابات الإدارة" },
                {"management letter points", "نقاط خطاب الإدارة" },
                {"manager", "مراجعة المدير" },
                {"materiality", "الأهمية النسبية" },
                {"methodology", "منهجية المراجعة" },
                {"mobile", "رقم الجوال" },
            
                {"name", "اسم الحساب"},
                {"nationality", "الجنسية"},
                {"nature of business", "طبيعة النشاط"},
                {"network", "الشبكة" },
                {"none", "لا شيء" },
                {"notes", "التفاصيل" },
                {"nr of shares issued", "عدد الأسهم الصادرة"},
            
                {"office tools", "أدوات أوفيس" },
                {"opening", "الرصيد الإفتتاحي"},
                {"opening balance", "الرصيد الإفتتاحي"},
                {"other footer image", "صور تذييل أخرى" },
                {"out of balance", "غير متوازنة"},
            
                {"p.i.s. guidelines", "نتيجة تقييم المساءلة العامة" },
                {"parent enterprise", "الشركة الأم"},
                {"partner", "مراجعة الشريك" },
                {"pdf viewer", "عارض بي دي إف" },
                {"% change", "التغير %" },
                {"period", "الفترة"},
                {"place of signature", "مكان التوقيع"},
                {"preparing menus", "جاري التحميل" },
                {"preparing support request", "إعداد طلب الدعم" },
                {"previous reporting period", "فترة التقرير السابقة" },
                {"printing", "طباعة" },
                {"prior", "السنة السابقة"},
                {"prior year end date", "نهاية السنة السابقة" },
                {"prior year override", "تخطي السنة الماضية" },
                {"public interest score", "نتيجة تقييم المساءلة العامة" },
            
                {"recent clients", "آخر العملاء"},
                {"reference", "المرجع"},
                {"refresh adjustment amounts", "تحديث مبالغ التسوية" },
                {"refreshing", "تحديث" },
                {"refreshing financial data", "تحديث البيانات المالية"},
                {"refreshing signing requests", "تحديث طلبات التوقيع" },
                {"refresh menus", "تحديث القائمة" },
                {"refresh printers", "تحديث الطابعات" },
                {"registered office", "العنوان"},
                {"registration date", "تاريخ السجل التجاري"},
                {"registration nr", "رقم السجل التجاري"},
                {"reloading report", "إعادة تحميل التقرير" },
                {"remote clients", "العملاء الغير المحفوظين على الكمبيوتر"},
                {"remote clients folder", "مجلد العملاء على الخادم"},
                {"remote support", "الدعم الفني"},
                {"removing empty accounts", "حذف الحسابات الفارغة"},
                {"repair corrupt workbooks", "إصلاح الخطأ بالجداول"},
                {"report footer image", "صورة ذيل التقرير"},
                {"report footer image 2", "صورة ذيل التقرير ٢"},
                {"report header image", "صورة رأس التقرير"},
                {"report header image 2", "صورة رأس التقرير ٢"},
                {"reporting as", "التقرير كما"},
                {"reporting period", "الفترة المالية"},
                {"reports", "التقارير"},
                {"resigned", "تاريخ اللإستقالة" },
                {"restoring backup", "استعادة النسخ الإحتياطية"},
                {"review schedules", "مراجعة الجداول الإرشادية"},
                {"risk register", "سجل المخاطر"},
                {"rolling forward", "ترحيل للسنة القادمة"},
            
                {"sagia license date", "تاريخ ترخيص الاستثمار"},
                {"sagia license nr", "رقم ترخيص الاستثمار"},
                {"saving", "حفظ"},
                {"saving lead note", "حفظ الملاحظات الإرشادية"},
                {"secretaries", "الأمناء"},
                {"selecting", "اختيار"},
                {"settings", "إعدادات" },
                {"set user initials", "وضع الأحرف الأولى للمستخدم" },
                {"shareholders", "الشركاء"},
                {"showing all forms", "عرض جميع النماذج"},
                {"show remote clients", "مجلد العملاء الغير المحفوظين على الكمبيوتر"},
                {"signature request", "طلب توقيع"},
                {"signature requests", "طلبات التوقيع"},
                {"single year reporting", "التقرير عن سنة واحدة"},
                {"spell checking", "التدقيق الإملائي"},
                {"spreadsheet", "جدول"},
                {"starting roll forward", "ابتداء الترحيل"},
                {"switch framework / methodology", "تغيير اطار التقرير المالي / منهجية المراجعة"},
                {"switching framework", "تغيير إطار العمل"},
                {"switching methodology", "تغيير منهجية المراجعة"},

                {"taxation", "الضرائب"},
                {"theme", "الخلفية"},
                {"tick", "علامة"},
                {"tick marks", "العلامات"},
                {"totals", "الإجمالي"},
                {"traced", "تم تتبعة"},
                {"trading as", "طبيعة النشاط"},
                {"transactions", "التسويات"},
                {"transferring clients", "نقل العملاء"},
                {"tree menu", "هيكل القائمة"},
                {"trial balance", "ميزان المراجعة"},

                {"undo jalravia 9 conversion", "التراجع عن التحويل"},
                {"unlocking client", "فتح عميل"},
                {"updating", "تحديث"},
                {"uploading templates", "تحميل نماذج"},
                {"use arabic dates", "اختيار التاريخ الهجري"},
                {"user and firm", "المستخدم والشركة"},
                {"user email address", "عنوان البريد الإلكتروني للمستخدم"},
                {"user initials", "الحروف الأولى للمستخدم" },
                {"utilities", "أدوات أوفيس" },
                
                {"value of each share", "قيمة السهم"},
                {"vat / gst rate", "ضريبة القيمة المضافة"},
                {"vouched", "تم فحصه"},
            
                {"word processor", "معالج الكلمات" },
                {"working trial balance", "ميزان المراجعة قبل التسويات"},

                {"year end", "نهاية السنة" },
                {"year end close", "اقفال نهاية السنة" },
                {"year end date", "نهاية السنة الحالية"},

                // chart captions
                {"monthly", "شهري"},
                {"yearly", "سنوي"},
                {"profit / (loss)", "الأرباح / (الخسائر)"},
                {"revenue", "الإيرادات"},
                {"tax", "الضرائب"},
                {"audit fees", "أتعاب المراجعة"},

                // query columns
                {"type", "النوع"},
                {"category", "الصنف"},
                {"heading", "عنوان الصفحة"},
                {"rating", "التقييم"},
                {"file type", "نوع الملف"},
                {"file", "الملف"},
                {"prepared", "تم إعداده"},
                {"reviewed", "تم مراجعته"},
                {"partner reviewed", "مراجع من قبل الشريك"},
                {"not applicable", "غير قابل للتطبيق"},
                {"exception", "استثناء"},
                {"locked", "مغلق"},
            };
        }

        /// <summary>
        /// Builds the country reference table keyed by country display name. Keys are matched
        /// exactly and case-sensitively, so callers must pass the name spelled as it appears here.
        /// Each CountryClass receives 13 constructor arguments. In order they are: a name, a short
        /// code, seven further strings, a currency symbol, a currency name, the integer 14 and a
        /// locale string. The last value is "Arabic" for Saudi Arabia and "English" for every other
        /// entry, which matches the locale strings compared throughout this class.
        /// </summary>
        public static Dictionary<string, CountryClass> CountryDictionary()
        {
            // The collection initializer uses Add, so a repeated key would throw ArgumentException
            // when this method runs. South Africa is the only entry that fills any of the seven
            // middle strings. Many entries leave the code, symbol or currency name empty, so
            // callers should expect empty strings in those fields.
            Dictionary<string, CountryClass> countryDictionary = new Dictionary<string, CountryClass>
            {
                {"Abkhazia", new CountryClass("Abkhazia", "", "", "", "", "", "", "", "", "₽", "Russian ruble", 14, "English")},
                {"Afghanistan", new CountryClass("Afghanistan", "AF", "", "", "", "", "", "", "", "؋", "Afghanistani Afghani", 14, "English")},
                {"Aland Islands", new CountryClass("Aland Islands", "AX", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Albania", new CountryClass("Albania", "AL", "", "", "", "", "", "", "", "L", "Albanian Lek", 14, "English")},
                {"Algeria", new CountryClass("Algeria", "DZ", "", "", "", "", "", "", "", "د.ج", "Algerian Dinar", 14, "English")},
                {"American Samoa", new CountryClass("American Samoa", "AS", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Andorra", new CountryClass("Andorra", "AN", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Angola", new CountryClass("Angola", "AO", "", "", "", "", "", "", "", "Kz", "Angolan Kwanza", 14, "English")},
                {"Anguilla", new CountryClass("Anguilla", "AI", "", "", "", "", "", "", "", "$", "East Caribbean Dollar", 14, "English")},
                {"Antarctica", new CountryClass("Antarctica", "AQ", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Antigua and Barbuda", new CountryClass("Antigua and Barbuda", "AG", "", "", "", "", "", "", "", "$", "East Caribbean Dollar", 14, "English")},
                {"Argentina", new CountryClass("Argentina", "AR", "", "", "", "", "", "", "", "$", "Argentine Peso", 14, "English")},
                {"Armenia", new CountryClass("Armenia", "AM", "", "", "", "", "", "", "", "", "Armenian Dram", 14, "English")},
                {"Aruba", new CountryClass("Aruba", "AW", "", "", "", "", "", "", "", "ƒ", "Aruban Florin", 14, "English")},
                {"Australia", new CountryClass("Australia", "AU", "", "", "", "", "", "", "", "$", "Australian Dollar", 14, "English")},
                {"Austria", new CountryClass("Austria", "AT", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Azerbaijan", new CountryClass("Azerbaijan", "AE", "", "", "", "", "", "", "", "", "Azerbaijani Manat", 14, "English")},
                {"Bahamas", new CountryClass("Bahamas", "BS", "", "", "", "", "", "", "", "$", "Bahamian Dollar", 14, "English")},
                {"Bahrain", new CountryClass("Bahrain", "BH", "", "", "", "", "", "", "", ".د.ب", "Bahraini Dinar", 14, "English")},
                {"Bangladesh", new CountryClass("Bangladesh", "BD", "", "", "", "", "", "", "", "৳", "Bangladeshi Taka", 14, "English")},
                {"Barbados", new CountryClass("Barbados", "BB", "", "", "", "", "", "", "", "$", "Barbados Dollar", 14, "English")},
                {"Belarus", new CountryClass("Belarus", "BY", "", "", "", "", "", "", "", "Br", "Belarusian Ruble", 14, "English")},
                {"Belgium", new CountryClass("Belgium", "BE", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Belize", new CountryClass("Belize", "BZ", "", "", "", "", "", "", "", "$", "Belize Dollar", 14, "English")},
                {"Benin", new CountryClass("Benin", "BJ", "", "", "", "", "", "", "", "Fr", "West African CFA", 14, "English")},
                {"Bermuda", new CountryClass("Bermuda", "BM", "", "", "", "", "", "", "", "$", "Bermuda Dollar", 14, "English")},
                {"Bhutan", new CountryClass("Bhutan", "BT", "", "", "", "", "", "", "", "Nu.", "Bhutanese Ngultrum", 14, "English")},
                {"Bolivia", new CountryClass("Bolivia", "BO", "", "", "", "", "", "", "", "Bs.", "Bolivian Boliviano", 14, "English")},
                {"Bonaire", new CountryClass("Bonaire", "BQ", "", "", "", "", "", "", "", "$", "United States Dollar", 14, "English")},
                {"Bosnia and Herzegovina", new CountryClass("Bosnia and Herzegovina", "BA", "", "", "", "", "", "", "", "KM", "Bosnia-Herzegovina Convertible Mark", 14, "English")},
                {"Botswana", new CountryClass("Botswana", "BW", "", "", "", "", "", "", "", "P", "Botswana Pula", 14, "English")},
                {"Bouvet Island", new CountryClass("Bouvet Island", "BV", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Brazil", new CountryClass("Brazil", "BR", "", "", "", "", "", "", "", "R$", "Brazilian Real", 14, "English")},
                {"British Indian Ocean Territory", new CountryClass("British Indian Ocean Territory", "IO", "", "", "", "", "", "", "", "$", "United States Dollar", 14, "English")},
                {"British Virgin Islands", new CountryClass("British Virgin Islands", "", "", "", "", "", "", "", "", "$", "United States Dollar", 14, "English")},
                {"Brunei Darussalam", new CountryClass("Brunei Darussalam", "BN", "", "", "", "", "", "", "", "$", "Brunei Dollar", 14, "English")},
                {"Bulgaria", new CountryClass("Bulgaria", "BG", "", "", "", "", "", "", "", "лв", "Bulgarian Lev", 14, "English")},
                {"Burkina Faso", new CountryClass("Burkina Faso", "BF", "", "", "", "", "", "", "", "Fr", "West African CFA", 14, "English")},
                {"Burundi", new CountryClass("Burundi", "BI", "", "", "", "", "", "", "", "Fr", "Burundian Franc", 14, "English")},
                {"Côte d'Ivoire", new CountryClass("Côte dIvoire", "CI", "", "", "", "", "", "", "", "Fr", "West African CFA", 14, "English")},
                {"Cambodia", new CountryClass("Cambodia", "KH", "", "", "", "", "", "", "", "៛", "Cambodian Riel", 14, "English")},
                {"Cameroon", new CountryClass("Cameroon", "CM", "", "", "", "", "", "", "", "Fr", "Central African CFA", 14, "English")},
                {"Canada", new CountryClass("Canada", "CA", "", "", "", "", "", "", "", "$", "Canadian Dollar", 14, "English")},
                {"Cape Verde", new CountryClass("Cape Verde", "CV", "", "", "", "", "", "", "", "Esc", "Cape Verde Escudo", 14, "English")},
                {"Cayman Islands", new CountryClass("Cayman Islands", "KY", "", "", "", "", "", "", "", "$", "Cayman Islands Dollar", 14, "English")},
                {"Central African Republic", new CountryClass("Central African Republic", "CF", "", "", "", "", "", "", "", "Fr", "Central African CFA", 14, "English")},
                {"Chad", new CountryClass("Chad", "TD", "", "", "", "", "", "", "", "Fr", "Central African CFA", 14, "English")},
                {"Chile", new CountryClass("Chile", "CL", "", "", "", "", "", "", "", "$", "Chilean Peso", 14, "English")},
                {"China", new CountryClass("China", "CN", "", "", "", "", "", "", "", "¥", "Chinese Yuan Renminbi", 14, "English")},
                {"Christmas Island", new CountryClass("Christmas Island", "CX", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Cocos (Keeling) Islands", new CountryClass("Cocos (Keeling) Islands", "CC", "", "", "", "", "", "", "", "$", "Australian Dollar", 14, "English")},
                {"Colombia", new CountryClass("Colombia", "CO", "", "", "", "", "", "", "", "$", "Colombian Peso", 14, "English")},
                {"Comoros", new CountryClass("Comoros", "KM", "", "", "", "", "", "", "", "Fr", "Comorian Franc", 14, "English")},
                {"Congo", new CountryClass("Congo", "CG", "", "", "", "", "", "", "", "Fr", "Central African CFA", 14, "English")},
                {"Cook Islands", new CountryClass("Cook Islands", "CK", "", "", "", "", "", "", "", "$", "New Zealand Dollar", 14, "English")},
                {"Costa Rica", new CountryClass("Costa Rica", "CR", "", "", "", "", "", "", "", "₡", "Costa Rican Colon", 14, "English")},
                {"Croatia", new CountryClass("Croatia", "HR", "", "", "", "", "", "", "", "kn", "Croatian Kuna", 14, "English")},
                {"Cuba", new CountryClass("Cuba", "CU", "", "", "", "", "", "", "", "$", "Cuban Peso", 14, "English")},
                {"Curaçao", new CountryClass("Curaçao", "CW", "", "", "", "", "", "", "", "ƒ", "Netherlands Antillean Gulden", 14, "English")},
                {"Cyprus", new CountryClass("Cyprus", "CY", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Czech Republic", new CountryClass("Czech Republic", "CZ", "", "", "", "", "", "", "", "Kč", "Czech Koruna", 14, "English")},
                {"Democratic Republic of the Congo", new CountryClass("Democratic Republic of the Congo", "CD", "", "", "", "", "", "", "", "Fr", "Congolese franc", 14, "English")},
                {"Denmark", new CountryClass("Denmark", "DK", "", "", "", "", "", "", "", "kr", "Danish Krone", 14, "English")},
                {"Djibouti", new CountryClass("Djibouti", "DJ", "", "", "", "", "", "", "", "Fr", "Djiboutian Franc", 14, "English")},
                {"Dominica", new CountryClass("Dominica", "DM", "", "", "", "", "", "", "", "$", "East Caribbean Dollar", 14, "English")},
                {"Dominican Republic", new CountryClass("Dominican Republic", "DO", "", "", "", "", "", "", "", "$", "Dominican Peso", 14, "English")},
                {"Ecuador", new CountryClass("Ecuador", "EC", "", "", "", "", "", "", "", "$", "United States Dollar", 14, "English")},
                {"Egypt", new CountryClass("Egypt", "EG", "", "", "", "", "", "", "", "£", "Egyptian Pound", 14, "English")},
                {"El Salvador", new CountryClass("El Salvador", "SV", "", "", "", "", "", "", "", "$", "United States Dollar", 14, "English")},
                {"Equatorial Guinea", new CountryClass("Equatorial Guinea", "GQ", "", "", "", "", "", "", "", "Fr", "Central African CFA", 14, "English")},
                {"Eritrea", new CountryClass("Eritrea", "ER", "", "", "", "", "", "", "", "Nfk", "Eritrean Nakfa", 14, "English")},
                {"Estonia", new CountryClass("Estonia", "EE", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Ethiopia", new CountryClass("Ethiopia", "ET", "", "", "", "", "", "", "", "Br", "Ethiopian Birr", 14, "English")},
                {"Falkland Islands", new CountryClass("Falkland Islands", "FK", "", "", "", "", "", "", "", "£", "Falkland pound", 14, "English")},
                {"Faroe Islands", new CountryClass("Faroe Islands", "FO", "", "", "", "", "", "", "", "kr", "Danish Krone", 14, "English")},
                {"Fiji", new CountryClass("Fiji", "FJ", "", "", "", "", "", "", "", "$", "Fiji Dollar", 14, "English")},
                {"Finland", new CountryClass("Finland", "FI", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"France", new CountryClass("France", "FR", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"French Guiana", new CountryClass("French Guiana", "GF", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"French Polynesia", new CountryClass("French Polynesia", "PF", "", "", "", "", "", "", "", "Fr", "French Pacific Franc", 14, "English")},
                {"French Southern Territories", new CountryClass("French Southern Territories", "TF", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Gabon", new CountryClass("Gabon", "GA", "", "", "", "", "", "", "", "Fr", "Central African CFA", 14, "English")},
                {"Gambia", new CountryClass("Gambia", "GM", "", "", "", "", "", "", "", "D", "Gambian Dalasi", 14, "English")},
                {"Georgia", new CountryClass("Georgia", "GE", "", "", "", "", "", "", "", "₾", "Georgian Lari", 14, "English")},
                {"Germany", new CountryClass("Germany", "DE", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Ghana", new CountryClass("Ghana", "GH", "", "", "", "", "", "", "", "₵", "Cedi", 14, "English")},
                {"Gibraltar", new CountryClass("Gibraltar", "GI", "", "", "", "", "", "", "", "£", "Gibraltar Pound", 14, "English")},
                {"Greece", new CountryClass("Greece", "GR", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Greenland", new CountryClass("Greenland", "GL", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Grenada", new CountryClass("Grenada", "GD", "", "", "", "", "", "", "", "$", "East Caribbean Dollar", 14, "English")},
                {"Guadeloupe", new CountryClass("Guadeloupe", "GP", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Guam", new CountryClass("Guam", "GU", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Guatemala", new CountryClass("Guatemala", "GT", "", "", "", "", "", "", "", "Q", "Guatemalan Quetzal", 14, "English")},
                {"Guernsey", new CountryClass("Guernsey", "GG", "", "", "", "", "", "", "", "£", "United Kingdom Pound Sterling", 14, "English")},
                {"Guinea", new CountryClass("Guinea", "GN", "", "", "", "", "", "", "", "Fr", "Guinean Franc", 14, "English")},
                {"Guinea-Bissau", new CountryClass("Guinea-Bissau", "GW", "", "", "", "", "", "", "", "Fr", "West African CFA", 14, "English")},
                {"Guyana", new CountryClass("Guyana", "GY", "", "", "", "", "", "", "", "$", "Guyanese Dollar", 14, "English")},
                {"Haiti", new CountryClass("Haiti", "HT", "", "", "", "", "", "", "", "G", "Haitian Gourde", 14, "English")},
                {"Heard Island and McDonald Mcdonald Islands", new CountryClass("Heard Island and McDonald Mcdonald Islands", "HM", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Vatican City", new CountryClass("Vatican City", "VA", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Honduras", new CountryClass("Honduras", "HN", "", "", "", "", "", "", "", "L", "Honduran Lempira", 14, "English")},
                {"Hong Kong", new CountryClass("Hong Kong", "HK", "", "", "", "", "", "", "", "$", "Hong Kong Dollar", 14, "English")},
                {"Hungary", new CountryClass("Hungary", "HU", "", "", "", "", "", "", "", "Ft", "Hungarian Forint", 14, "English")},
                {"Iceland", new CountryClass("Iceland", "IS", "", "", "", "", "", "", "", "kr", "Icelandic Krona", 14, "English")},
                {"India", new CountryClass("India", "IN", "", "", "", "", "", "", "", "₹", "Indian Rupee", 14, "English")},
                {"Indonesia", new CountryClass("Indonesia", "ID", "", "", "", "", "", "", "", "Rp", "Indonesian Rupiah", 14, "English")},
                {"Islamic Republic of Iran", new CountryClass("Islamic Republic of Iran", "IR", "", "", "", "", "", "", "", "﷼", "Iranian Rial", 14, "English")},
                {"Iraq", new CountryClass("Iraq", "IQ", "", "", "", "", "", "", "", "ع.د", "Iraqi Dinar", 14, "English")},
                {"Ireland", new CountryClass("Ireland", "IE", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Isle of Man", new CountryClass("Isle of Man", "IM", "", "", "", "", "", "", "", "£", "United Kingdom Pound Sterling", 14, "English")},
                {"Israel", new CountryClass("Israel", "IL", "", "", "", "", "", "", "", "₪", "Israeli New Sheqel", 14, "English")},
                {"Italy", new CountryClass("Italy", "IT", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Jamaica", new CountryClass("Jamaica", "JM", "", "", "", "", "", "", "", "$", "Jamaican Dollar", 14, "English")},
                {"Japan", new CountryClass("Japan", "JP", "", "", "", "", "", "", "", "¥", "Japanese Yen", 14, "English")},
                {"Jersey", new CountryClass("Jersey", "JE", "", "", "", "", "", "", "", "£", "United Kingdom Pound Sterling", 14, "English")},
                {"Jordan", new CountryClass("Jordan", "JO", "", "", "", "", "", "", "", "د.ا", "Jordanian Dinar", 14, "English")},
                {"Kazakhstan", new CountryClass("Kazakhstan", "KZ", "", "", "", "", "", "", "", "", "Kazakhstani Tenge", 14, "English")},
                {"Kenya", new CountryClass("Kenya", "KE", "", "", "", "", "", "", "", "Sh", "Kenyan Shilling", 14, "English")},
                {"Kiribati", new CountryClass("Kiribati", "KI", "", "", "", "", "", "", "", "$", "Australian Dollar", 14, "English")},
                {"Democratic Peoples Republic of Korea", new CountryClass("Democratic Peoples Republic of Korea", "KR", "", "", "", "", "", "", "", "₩", "North Korean Won", 14, "English")},
                {"Republic of Korea", new CountryClass("Republic of Korea", "KR", "", "", "", "", "", "", "", "₩", "Korean Won", 14, "English")},
                {"Kuwait", new CountryClass("Kuwait", "KW", "", "", "", "", "", "", "", "د.ك", "Kuwaiti Dinar", 14, "English")},
                {"Kyrgyzstan", new CountryClass("Kyrgyzstan", "KG", "", "", "", "", "", "", "", "лв", "Kyrgyzstani Som", 14, "English")},
                {"Lao Peoples Democratic Republic", new CountryClass("Lao Peoples Democratic Republic", "LA", "", "", "", "", "", "", "", "₭", "Lao Kip", 14, "English")},
                {"Latvia", new CountryClass("Latvia", "LV", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Lebanon", new CountryClass("Lebanon", "LB", "", "", "", "", "", "", "", "ل.ل", "Lebanese Pound", 14, "English")},
                {"Lesotho", new CountryClass("Lesotho", "LS", "", "", "", "", "", "", "", "M", "Lesotho Loti", 14, "English")},
                {"Liberia", new CountryClass("Liberia", "LR", "", "", "", "", "", "", "", "$", "Liberian Dollar", 14, "English")},
                {"Libya", new CountryClass("Libya", "LY", "", "", "", "", "", "", "", "ل.د", "Libyan Dinar", 14, "English")},
                {"Liechtenstein", new CountryClass("Liechtenstein", "LI", "", "", "", "", "", "", "", "Fr", "Swiss Franc", 14, "English")},
                {"Lithuania", new CountryClass("Lithuania", "LT", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Luxembourg", new CountryClass("Luxembourg", "LUX", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Macao", new CountryClass("Macao", "MO", "", "", "", "", "", "", "", "P", "Macanese Pataca", 14, "English")},
                {"Republic of Macedonia", new CountryClass("Republic of Macedonia", "MK", "", "", "", "", "", "", "", "ден", "Macedonian Denar", 14, "English")},
                {"Madagascar", new CountryClass("Madagascar", "MG", "", "", "", "", "", "", "", "Ar", "Malagasy Ariary", 14, "English")},
                {"Malawi", new CountryClass("Malawi", "MW", "", "", "", "", "", "", "", "MK", "Malawian Kwacha", 14, "English")},
                {"Malaysia", new CountryClass("Malaysia", "MY", "", "", "", "", "", "", "", "RM", "Malaysian Ringgit", 14, "English")},
                {"Maldives", new CountryClass("Maldives", "MV", "", "", "", "", "", "", "", ".ރ", "Maldives Rufiyaa", 14, "English")},
                {"Mali", new CountryClass("Mali", "ML", "", "", "", "", "", "", "", "Fr", "West African CFA", 14, "English")},
                {"Malta", new CountryClass("Malta", "MT", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Marshall Islands", new CountryClass("Marshall Islands", "MH", "", "", "", "", "", "", "", "$", "United States Dollar", 14, "English")},
                {"Martinique", new CountryClass("Martinique", "MQ", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Mauritania", new CountryClass("Mauritania", "MR", "", "", "", "", "", "", "", "UM", "Mauritanian Ouguiya", 14, "English")},
                {"Mauritius", new CountryClass("Mauritius", "MU", "", "", "", "", "", "", "", "₨", "Mauritian Rupee", 14, "English")},
                {"Mayotte", new CountryClass("Mayotte", "YT", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Mexico", new CountryClass("Mexico", "MX", "", "", "", "", "", "", "", "$", "Mexican Peso", 14, "English")},
                {"Federated States of Micronesia", new CountryClass("Federated States of Micronesia", "FM", "", "", "", "", "", "", "", "$", "United States Dollar", 14, "English")},
                {"Republic of Moldova", new CountryClass("Republic of Moldova", "MD", "", "", "", "", "", "", "", "L", "Moldovan Leu", 14, "English")},
                {"Monaco", new CountryClass("Monaco", "MC", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Mongolia", new CountryClass("Mongolia", "MN", "", "", "", "", "", "", "", "₮", "Mongolian Tugrik", 14, "English")},
                {"Montenegro", new CountryClass("Montenegro", "ME", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Montserrat", new CountryClass("Montserrat", "MS", "", "", "", "", "", "", "", "$", "East Caribbean Dollar", 14, "English")},
                {"Morocco", new CountryClass("Morocco", "MA", "", "", "", "", "", "", "", "د.م.", "Moroccan Dirham", 14, "English")},
                {"Mozambique", new CountryClass("Mozambique", "MZ", "", "", "", "", "", "", "", "MT", "Mozambican Metical", 14, "English")},
                {"Myanmar", new CountryClass("Myanmar", "MM", "", "", "", "", "", "", "", "Ks", "Myanmar Kyat", 14, "English")},
                {"Namibia", new CountryClass("Namibia", "NA", "", "", "", "", "", "", "", "$", "Namibian Dollar", 14, "English")},
                {"Nauru", new CountryClass("Nauru", "NR", "", "", "", "", "", "", "", "$", "Australian Dollar", 14, "English")},
                {"Nepal", new CountryClass("Nepal", "NP", "", "", "", "", "", "", "", "₨", "Nepalese Rupee", 14, "English")},
                {"Netherlands", new CountryClass("Netherlands", "NL", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"New Caledonia", new CountryClass("New Caledonia", "NC", "", "", "", "", "", "", "", "Fr", "French Pacific Franc", 14, "English")},
                {"New Zealand", new CountryClass("New Zealand", "NZ", "", "", "", "", "", "", "", "$", "New Zealand Dollar", 14, "English")},
                {"Nicaragua", new CountryClass("Nicaragua", "NI", "", "", "", "", "", "", "", "C$", "Nicaraguan Córdoba", 14, "English")},
                {"Niger", new CountryClass("Niger", "NE", "", "", "", "", "", "", "", "Fr", "West African CFA", 14, "English")},
                {"Nigeria", new CountryClass("Nigeria", "NG", "", "", "", "", "", "", "", "₦", "Nigerian Naira", 14, "English")},
                {"Niue", new CountryClass("Niue", "NU", "", "", "", "", "", "", "", "$", "New Zealand Dollar", 14, "English")},
                {"Norfolk Island", new CountryClass("Norfolk Island", "NF", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Northern Mariana Islands", new CountryClass("Northern Mariana Islands", "MP", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Norway", new CountryClass("Norway", "NO", "", "", "", "", "", "", "", "kr", "Norwegian Krone", 14, "English")},
                {"Oman", new CountryClass("Oman", "OM", "", "", "", "", "", "", "", "ر.ع.", "Omani Rial", 14, "English")},
                {"Pakistan", new CountryClass("Pakistan", "PK", "", "", "", "", "", "", "", "₨", "Pakistan Rupee", 14, "English")},
                {"Palau", new CountryClass("Palau", "PW", "", "", "", "", "", "", "", "$", "United States Dollar", 14, "English")},
                {"State of Palestine", new CountryClass("State of Palestine", "PS", "", "", "", "", "", "", "", "د.ا", "Jordanian Dinar", 14, "English")},
                {"Panama", new CountryClass("Panama", "PA", "", "", "", "", "", "", "", "B/.", "Panamanian Balboa", 14, "English")},
                {"Papua New Guinea", new CountryClass("Papua New Guinea", "PG", "", "", "", "", "", "", "", "K", "Papua New Guinea Kina", 14, "English")},
                {"Paraguay", new CountryClass("Paraguay", "PY", "", "", "", "", "", "", "", "₲", "Paraguay Guarani", 14, "English")},
                {"Peru", new CountryClass("Peru", "PE", "", "", "", "", "", "", "", "S/.", "Peruvian Nuevo Sol", 14, "English")},
                {"Philippines", new CountryClass("Philippines", "PH", "", "", "", "", "", "", "", "₱", "Philippine Peso", 14, "English")},
                {"Pitcairn", new CountryClass("Pitcairn", "PN", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Poland", new CountryClass("Poland", "PL", "", "", "", "", "", "", "", "zł", "Polish Zloty", 14, "English")},
                {"Portugal", new CountryClass("Portugal", "PT", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Puerto Rico", new CountryClass("Puerto Rico", "PR", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Qatar", new CountryClass("Qatar", "QA", "", "", "", "", "", "", "", "ر.ق", "Qatari Riyal", 14, "English")},
                {"Reunion", new CountryClass("Reunion", "RE", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Romania", new CountryClass("Romania", "RO", "", "", "", "", "", "", "", "lei", "Romanian Leu", 14, "English")},
                {"Russian Federation", new CountryClass("Russian Federation", "RU", "", "", "", "", "", "", "", "", "Russian Ruble", 14, "English")},
                {"Rwanda", new CountryClass("Rwanda", "RW", "", "", "", "", "", "", "", "Fr", "Rwandan Franc", 14, "English")},
                {"Saint Barthelemy", new CountryClass("Saint Barthelemy", "BL", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Saint Helena", new CountryClass("Saint Helena", "SH", "", "", "", "", "", "", "", "£", "St Helena Pound", 14, "English")},
                {"Saint Kitts and Nevis", new CountryClass("Saint Kitts and Nevis", "KN", "", "", "", "", "", "", "", "$", "East Caribbean Dollar", 14, "English")},
                {"Saint Lucia", new CountryClass("Saint Lucia", "LC", "", "", "", "", "", "", "", "$", "East Caribbean Dollar", 14, "English")},
                {"Saint Martin", new CountryClass("Saint Martin", "MF", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Saint Pierre and Miquelon", new CountryClass("Saint Pierre and Miquelon", "PM", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Saint Vincent and the Grenadines", new CountryClass("Saint Vincent and the Grenadines", "VC", "", "", "", "", "", "", "", "$", "East Caribbean Dollar", 14, "English")},
                {"Samoa", new CountryClass("Samoa", "WS", "", "", "", "", "", "", "", "T", "Samoan Tala", 14, "English")},
                {"San Marino", new CountryClass("San Marino", "SM", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"São Tomé and Príncipe", new CountryClass("São Tomé and Príncipe", "ST", "", "", "", "", "", "", "", "Db", "Sao Tome Dobra", 14, "English")},
                {"Saudi Arabia", new CountryClass("Saudi Arabia", "SA", "", "", "", "", "", "", "", "ر.س", "Saudi Arabian Riyal", 14, "Arabic")},
                {"Senegal", new CountryClass("Senegal", "SN", "", "", "", "", "", "", "", "Fr", "West African CFA", 14, "English")},
                {"Serbia", new CountryClass("Serbia", "RS", "", "", "", "", "", "", "", "дин.", "Serbian Dinar", 14, "English")},
                {"Seychelles", new CountryClass("Seychelles", "SC", "", "", "", "", "", "", "", "₨", "Seychelles Rupee", 14, "English")},
                {"Sierra Leone", new CountryClass("Sierra Leone", "SL", "", "", "", "", "", "", "", "Le", "Sierra Leonean Leone", 14, "English")},
                {"Singapore", new CountryClass("Singapore", "SG", "", "", "", "", "", "", "", "$", "Singapore Dollar", 14, "English")},
                {"Sint Maarten", new CountryClass("Sint Maarten", "SX", "", "", "", "", "", "", "", "ƒ", "Netherlands Antillean Gulden", 14, "English")},
                {"Slovakia", new CountryClass("Slovakia", "SK", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Slovenia", new CountryClass("Slovenia", "SI", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Solomon Islands", new CountryClass("Solomon Islands", "SB", "", "", "", "", "", "", "", "$", "Solomon Islands Dollar", 14, "English")},
                {"Somalia", new CountryClass("Somalia", "SO", "", "", "", "", "", "", "", "Sh", "Somali Shilling", 14, "English")},
                {"South Africa", new CountryClass("South Africa", "ZA", "Companies Act of South Africa", "Close Corporations Act of South Africa", "", "", "Companies Act of South Africa", "Non-profit organisations Act of South Africa", "", "R", "South African Rand", 14, "English")},
                {"South Georgia and the South Sandwich Islands", new CountryClass("South Georgia and the South Sandwich Islands", "GS", "", "", "", "", "", "", "", "£", "United Kingdom Pound Sterling", 14, "English")},
                {"South Sudan", new CountryClass("South Sudan", "SS", "", "", "", "", "", "", "", "£", "South Sudanese pound", 14, "English")},
                {"Spain", new CountryClass("Spain", "ES", "", "", "", "", "", "", "", "€", "European Euro", 14, "English")},
                {"Sri Lanka", new CountryClass("Sri Lanka", "LK", "", "", "", "", "", "", "", "Rs", "Sri Lankan Rupee", 14, "English")},
                {"Sudan", new CountryClass("Sudan", "SD", "", "", "", "", "", "", "", "ج.س.", "Sudanese Dinar", 14, "English")},
                {"Suriname", new CountryClass("Suriname", "SR", "", "", "", "", "", "", "", "$", "Suriname Dollar", 14, "English")},
                {"Svalbard and Jan Mayen", new CountryClass("Svalbard and Jan Mayen", "SJ", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Swaziland", new CountryClass("Swaziland", "SZ", "", "", "", "", "", "", "", "L", "Swazi Lilangeni", 14, "English")},
                {"Sweden", new CountryClass("Sweden", "SE", "", "", "", "", "", "", "", "kr", "Swedish Krona", 14, "English")},
                {"Switzerland", new CountryClass("Switzerland", "CH", "", "", "", "", "", "", "", "Fr", "Swiss Franc", 14, "English")},
                {"Syrian Arab Republic", new CountryClass("Syrian Arab Republic", "SY", "", "", "", "", "", "", "", "£", "Syrian Pound", 14, "English")},
                {"Taiwan", new CountryClass("Taiwan", "TW", "", "", "", "", "", "", "", "$", "New Taiwan Dollar", 14, "English")},
                {"Tajikistan", new CountryClass("Tajikistan", "TJ", "", "", "", "", "", "", "", "ЅМ", "Tajikistan Somoni", 14, "English")},
                {"Thailand", new CountryClass("Thailand", "TH", "", "", "", "", "", "", "", "฿", "Thai Baht", 14, "English")},
                {"Timor-Leste", new CountryClass("Timor-Leste", "TL", "", "", "", "", "", "", "", "$", "United States Dollar", 14, "English")},
                {"Togo", new CountryClass("Togo", "TG", "", "", "", "", "", "", "", "Fr", "West African CFA", 14, "English")},
                {"Tokelau", new CountryClass("Tokelau", "TK", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Tonga", new CountryClass("Tonga", "TO", "", "", "", "", "", "", "", "T$", "Tongan PaAnga", 14, "English")},
                {"Trinidad and Tobago", new CountryClass("Trinidad and Tobago", "TT", "", "", "", "", "", "", "", "$", "Trinidad and Tobago Dollar", 14, "English")},
                {"Tunisia", new CountryClass("Tunisia", "TN", "", "", "", "", "", "", "", "د.ت", "Tunisian Dinar", 14, "English")},
                {"Turkey", new CountryClass("Turkey", "TR", "", "", "", "", "", "", "", "", "Turkish New Lira", 14, "English")},
                {"Turkmenistan", new CountryClass("Turkmenistan", "TM", "", "", "", "", "", "", "", "m", "Turkmenistani Manat", 14, "English")},
                {"Turks and Caicos Islands", new CountryClass("Turks and Caicos Islands", "TC", "", "", "", "", "", "", "", "$", "United States Dollar", 14, "English")},
                {"Tuvalu", new CountryClass("Tuvalu", "TV", "", "", "", "", "", "", "", "$", "Australian Dollar", 14, "English")},
                {"Uganda", new CountryClass("Uganda", "UG", "", "", "", "", "", "", "", "Sh", "Ugandan Shilling", 14, "English")},
                {"Ukraine", new CountryClass("Ukraine", "UA", "", "", "", "", "", "", "", "₴", "Ukrainian Hryvnia", 14, "English")},
                {"United Arab Emirates", new CountryClass("United Arab Emirates", "AE", "", "", "", "", "", "", "", "", "United Arab Emirates Dirham", 14, "English")},
                {"United Kingdom", new CountryClass("United Kingdom", "GB", "", "", "", "", "", "", "", "£", "United Kingdom Pound Sterling", 14, "English")},
                {"United Republic of Tanzania", new CountryClass("United Republic of Tanzania", "TZ", "", "", "", "", "", "", "", "Sh", "Tanzanian Shilling", 14, "English")},
                {"United States", new CountryClass("United States", "US", "", "", "", "", "", "", "", "$", "United States Dollar", 14, "English")},
                {"United States Minor Outlying Islands", new CountryClass("United States Minor Outlying Islands", "UM", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Uruguay", new CountryClass("Uruguay", "UY", "", "", "", "", "", "", "", "$", "Uruguayan peso", 14, "English")},
                {"US Virgin Islands", new CountryClass("US Virgin Islands", "VI", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Uzbekistan", new CountryClass("Uzbekistan", "UZ", "", "", "", "", "", "", "", "", "Uzbekistani Som", 14, "English")},
                {"Vanuatu", new CountryClass("Vanuatu", "VU", "", "", "", "", "", "", "", "Vt", "Vanuatu Vatu", 14, "English")},
                {"Venezuela", new CountryClass("Venezuela", "VE", "", "", "", "", "", "", "", "Bs F", "Venezuelan Bolivar", 14, "English")},
                {"Vietnam", new CountryClass("Vietnam", "VN", "", "", "", "", "", "", "", "₫", "Viet Nam Dong", 14, "English")},
                {"Wallis and Futuna", new CountryClass("Wallis and Futuna", "WF", "", "", "", "", "", "", "", "Fr", "French Pacific Franc", 14, "English")},
                {"Western Sahara", new CountryClass("Western Sahara", "EH", "", "", "", "", "", "", "", "", "", 14, "English")},
                {"Yemen", new CountryClass("Yemen", "YE", "", "", "", "", "", "", "", "", "Yemeni Rial", 14, "English")},
                {"Zambia", new CountryClass("Zambia", "ZM", "", "", "", "", "", "", "", "ZK", "Zambian Kwacha", 14, "English")},
                {"Zimbabwe", new CountryClass("Zimbabwe", "ZW", "", "", "", "", "", "", "", "$", "United States Dollar", 14, "English")}
            };
            // A new dictionary and new CountryClass objects on each call, so changes a caller
            // makes to an entry stay within that caller's copy.
            return countryDictionary;
        }

        /// <summary>
        /// Builds the entity-type table keyed by type name, such as "Company" or "Trust", with
        /// seven entries. Each EntityTypeClass receives 15 strings. After the name come a
        /// governing-body label, two capital captions, then two groups of five role words, each
        /// group giving plural, singular, plural, singular possessive and plural possessive forms.
        /// The last string is a word for payouts to owners.
        /// </summary>
        public static Dictionary<string, EntityTypeClass> EntityTypeDictionary()
        {
            // Close Corporation, Sole Proprietor and Partnership pass string.Empty as the
            // governing-body label, so code reading that field must handle an empty value. Lookup
            // keys are case-sensitive, and a duplicate key added to this initializer would throw
            // when the method is called.
            Dictionary<string, EntityTypeClass> entityTypeDictionary = new Dictionary<string, EntityTypeClass>
            {
                { "Company", new EntityTypeClass("Company", "Board of Directors", "Issued capital", 
                    "Issued capital", "Directors", "Director", "Directors", "Director's", "Directors'", 
                    "Shareholders", "Shareholder", "Shareholders", "Shareholder's", "Shareholders'", "Dividend") },
                { "Close Corporation", new EntityTypeClass("Close Corporation", 
                    string.Empty, "Member's contribution", 
                    "Members' contribution", "Members", "Member", "Members", "Member's", "Members'", 
                    "Members", "Member", "Members", "Member's", "Members'", "Distribution") },
                { "Trust", new EntityTypeClass("Trust", "Board of Trustees", "Trust capital", 
                    "Trust capital", "Trustees", "Trustee", "Trustees", "Trustee's", "Trustees'",
                    "Beneficiaries", "Beneficiary", "Beneficiaries", "Beneficiary's", "Beneficiaries'", "Distribution") },
                { "Sole Proprietor", new EntityTypeClass("Sole Proprietor", 
                    string.Empty, "Owner's capital", "", "Proprietor", 
                    "Proprietor", "Proprietor", "Proprietor's", "Proprietors'",
                    "Proprietor", "Proprietor", "Proprietor", "Proprietor's", "Proprietors'", "Drawings") },
                { "Non-Profit Company", new EntityTypeClass("Non-Profit Company", "Board of Directors", "Guarantee funds", 
                    "Guarantee funds", "Directors", "Director", "Directors", "Director's", "Directors'",
                    "Members", "Member", "Members", "Member's", "Members'", "Donation") },
                { "Non-Profit Organisation", new EntityTypeClass("Non-Profit Organisation", "Committee", "Donor capital", 
                    "Donor capital", "Members", "Member", "Members", "Member's", "Members'",
                    "Members", "Member", "Members", "Member's", "Members'", "Donation") },
                { "Partnership", new EntityTypeClass("Partnership", 
                    string.Empty, "Owner's capital", 
                    "Owners' capital", "Partners", "Partner", "Partners", "Partner's", "Partners'",
                    "Partners", "Partner", "Partners", "Partner's", "Partners'", "Drawings") }
            };
            // A new dictionary and new entries on each call, like the other table builders in this
            // class.
            return entityTypeDictionary;
        }
    }
}
