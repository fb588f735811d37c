/*
 * Positions in a group structure: one holding company, then twenty each of divisions, subsidiaries
 * and sub-subsidiaries, and IntlLTD last. Values are explicit and contiguous from 1 to 62, so
 * inserting a member in the middle means renumbering every later one by hand. The numbered members
 * carry Description attributes with dotted display text.
 */
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum HoldingType
    {
        /// <summary>
        /// HoldingCompany takes 1; no member uses 0, so the default value of this type has no name.
        /// </summary>
        HoldingCompany = 1,
        /// <summary>
        /// Division n has value n + 1, so Division1 is 2 and Division20 is 21; its Description
        /// reads "Division.n".
        /// </summary>
        [Description("Division.1")]
        Division1 = 2,
        [Description("Division.2")]
        Division2 = 3,
        [Description("Division.3")]
        Division3 = 4,
        [Description("Division.4")]
        Division4 = 5,
        [Description("Division.5")]
        Division5 = 6,
        [Description("Division.6")]
        Division6 = 7,
        [Description("Division.7")]
        Division7 = 8,
        [Description("Division.8")]
        Division8 = 9,
        [Description("Division.9")]
        Division9 = 10,
        [Description("Division.10")]
        Division10 = 11,
        [Description("Division.11")]
        Division11 = 12,
        [Description("Division.12")]
        Division12 = 13,
        [Description("Division.13")]
        Division13 = 14,
        [Description("Division.14")]
        Division14 = 15,
        [Description("Division.15")]
        Division15 = 16,
        [Description("Division.16")]
        Division16 = 17,
        [Description("Division.17")]
        Division17 = 18,
        [Description("Division.18")]
        Division18 = 19,
        [Description("Division.19")]
        Division19 = 20,
        [Description("Division.20")]
        Division20 = 21,
        /// <summary>
        /// Subsidiary n has value n + 21, e.g. Subsidiary1 is 22 and Subsidiary20 is 41, shown as
        /// "Subsidiary.n".
        /// </summary>
        [Description("Subsidiary.1")]
        Subsidiary1 = 22,
        [Description("Subsidiary.2")]
        Subsidiary2 = 23,
        [Description("Subsidiary.3")]
        Subsidiary3 = 24,
        [Description("Subsidiary.4")]
        Subsidiary4 = 25,
        [Description("Subsidiary.5")]
        Subsidiary5 = 26,
        [Description("Subsidiary.6")]
        Subsidiary6 = 27,
        [Description("Subsidiary.7")]
        Subsidiary7 = 28,
        [Description("Subsidiary.8")]
        Subsidiary8 = 29,
        [Description("Subsidiary.9")]
        Subsidiary9 = 30,
        [Description("Subsidiary.10")]
        Subsidiary10 = 31,
        [Description("Subsidiary.11")]
        Subsidiary11 = 32,
        [Description("Subsidiary.12")]
        Subsidiary12 = 33,
        [Description("Subsidiary.13")]
        Subsidiary13 = 34,
        [Description("Subsidiary.14")]
        Subsidiary14 = 35,
        [Description("Subsidiary.15")]
        Subsidiary15 = 36,
        [Description("Subsidiary.16")]
        Subsidiary16 = 37,
        [Description("Subsidiary.17")]
        Subsidiary17 = 38,
        [Description("Subsidiary.18")]
        Subsidiary18 = 39,
        [Description("Subsidiary.19")]
        Subsidiary19 = 40,
        [Description("Subsidiary.20")]
        Subsidiary20 = 41,
        /// <summary>
        /// Sub-subsidiary n has value n + 41, e.g. SubSubsidiary5 is 46 and SubSubsidiary20 is 61,
        /// with a space in its Description "Sub Subsidiary.n".
        /// </summary>
        [Description("Sub Subsidiary.1")]
        SubSubsidiary1 = 42,
        [Description("Sub Subsidiary.2")]
        SubSubsidiary2 = 43,
        [Description("Sub Subsidiary.3")]
        SubSubsidiary3 = 44,
        [Description("Sub Subsidiary.4")]
        SubSubsidiary4 = 45,
        [Description("Sub Subsidiary.5")]
        SubSubsidiary5 = 46,
        [Description("Sub Subsidiary.6")]
        SubSubsidiary6 = 47,
        [Description("Sub Subsidiary.7")]
        SubSubsidiary7 = 48,
        [Description("Sub Subsidiary.8")]
        SubSubsidiary8 = 49,
        [Description("Sub Subsidiary.9")]
        SubSubsidiary9 = 50,
        [Description("Sub Subsidiary.10")]
        SubSubsidiary10 = 51,
        [Description("Sub Subsidiary.11")]
        SubSubsidiary11 = 52,
        [Description("Sub Subsidiary.12")]
        SubSubsidiary12 = 53,
        [Description("Sub Subsidiary.13")]
        SubSubsidiary13 = 54,
        [Description("Sub Subsidiary.14")]
        SubSubsidiary14 = 55,
        [Description("Sub Subsidiary.15")]
        SubSubsidiary15 = 56,
        [Description("Sub Subsidiary.16")]
        SubSubsidiary16 = 57,
        [Description("Sub Subsidiary.17")]
        SubSubsidiary17 = 58,
        [Description("Sub Subsidiary.18")]
        SubSubsidiary18 = 59,
        [Description("Sub Subsidiary.19")]
        SubSubsidiary19 = 60,
        [Description("Sub Subsidiary.20")]
        SubSubsidiary20 = 61,
        /// <summary>
        /// IntlLTD takes 62, the highest value, and unlike the numbered members carries no
        /// Description attribute.
        /// </summary>
        IntlLTD = 62
    }
}
