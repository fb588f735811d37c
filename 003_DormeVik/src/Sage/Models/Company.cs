/*
 * Data contract for a company record: its identity, number formatting and rounding settings, tax
 * system, display and warning flags, and contact details.
 */
using DormeVik.Sage.Enums;
using RestSharp;
using System.Runtime.Serialization;

namespace DormeVik.Sage.Models
{
    /// <summary>
    /// DataContract makes membership opt-in, so DataContractJsonSerializer and Json.NET both read
    /// and write only the properties marked DataMember.
    /// </summary>
    [DataContract]
    public class Company
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string CurrencySymbol { get; set; }

        [DataMember]
        public int CurrencyDecimalDigits { get; set; }

        [DataMember]
        public int NumberDecimalDigits { get; set; }

        [DataMember]
        public string DecimalSeparator { get; set; }

        [DataMember]
        public string GroupSeparator { get; set; }

        [DataMember]
        public int RoundingValue { get; set; }

        [DataMember]
        public TaxSystem TaxSystem { get; set; }

        [DataMember]
        public RoundingType RoundingType { get; set; }

        [DataMember]
        public bool AgeMonthly { get; set; }

        [DataMember]
        public bool DisplayInactiveItems { get; set; }

        [DataMember]
        public bool WarnWhenItemCostIsZero { get; set; }

        [DataMember]
        public bool WarnWhenItemQuantityIsZero { get; set; }

        /// <summary>
        /// The country is held as a bare numeric id, unlike Customer.Category, which embeds a full
        /// CustomerCategory object.
        /// </summary>
        [DataMember]
        public int CountryId { get; set; }

        [DataMember]
        public string ContactName { get; set; }

        [DataMember]
        public string Telephone { get; set; }

        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// The address lines here are named PostalAddress1 to PostalAddress5, while Customer uses
        /// PostalAddress01 and so on. Members bind by name, so the two models read different JSON
        /// keys.
        /// </summary>
        [DataMember]
        public string PostalAddress1 { get; set; }

        [DataMember]
        public string PostalAddress2 { get; set; }

        [DataMember]
        public string PostalAddress3 { get; set; }

        [DataMember]
        public string PostalAddress4 { get; set; }

        [DataMember]
        public string PostalAddress5 { get; set; }
    }
}
