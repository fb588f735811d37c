/*
 * XBRL item types numbered 1 to 20, each with a Description holding the item type name.
 */
using System;
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum XbrlTagType
    {
        /// <summary>
        /// Each Description is the member name in lower camel case plus "ItemType", e.g. Monetary
        /// gives "monetaryItemType" and IsoCountryCode gives "isoCountryCodeItemType".
        /// </summary>
        [Description("enumerationItemType")]
        Enumeration = 1,

        [Description("domainItemType")]
        Domain = 2,

        [Description("textBlockItemType")]
        TextBlock = 3,

        [Description("stringItemType")]
        String = 4,

        [Description("dateItemType")]
        Date = 5,

        [Description("customerCodeItemType")]
        CustomerCode = 6,

        [Description("registrationNumberItemType")]
        RegistrationNumber = 7,

        [Description("booleanItemType")]
        Boolean = 8,

        [Description("identityNumberItemType")]
        IdentityNumber = 9,

        [Description("isoCountryCodeItemType")]
        IsoCountryCode = 10,

        [Description("integerItemType")]
        Integer = 11,

        [Description("legalEntityIdentifierItemType")]
        LegalEntityIdentifier = 12,

        [Description("monetaryItemType")]
        Monetary = 13,

        [Description("percentItemType")]
        Percent = 14,

        [Description("sharesItemType")]
        Shares = 15,

        [Description("pureItemType")]
        Pure = 16,

        [Description("decimalItemType")]
        Decimal = 17,

        [Description("perShareItemType")]
        PerShare = 18,

        [Description("durationItemType")]
        Duration = 19,

        /// <summary>
        /// Area closes the list at 20; values run 1 to 20 without gaps, and none is 0.
        /// </summary>
        [Description("areaItemType")]
        Area = 20
    }
}
