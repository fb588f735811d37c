/*
 * Describes one country's settings: name and code, the local wording for each kind of legal
 * entity, currency symbol and description, a VAT rate and a locale string. The constructor takes
 * thirteen values in one order and assigns them to same-named properties in another; every
 * property stays settable afterwards.
 */
namespace DormeVik.Classes.Common
{
    public class CountryClass
    {
        /// <summary>
        /// Twelve of the thirteen parameters are strings, so swapping two entity-type names or the
        /// currency fields compiles silently; VATRate is a decimal, which keeps base-10 rates exact
        /// in arithmetic.
        /// </summary>
        public CountryClass(string country, string code, string company, string corporation, string trust, string soleProprietor, string nonProfitCompany, string nonProfitOrganisation, string partnership, string currencySymbol, string currencyDescription, decimal vatRate, string locale)
        {
            this.Country = country;
            this.Code = code;
            this.CurrencySymbol = currencySymbol;
            this.CurrencyDescription = currencyDescription;
            this.Company = company;
            this.Corporation = corporation;
            this.Trust = trust;
            this.SoleProprietor = soleProprietor;
            this.NonProfitCompany = nonProfitCompany;
            this.NonProfitOrganisation = nonProfitOrganisation;
            this.Partnership = partnership;
            this.VATRate = vatRate;
            this.Locale = locale;
        }

        public string Country { get; set; }
        public string Code { get; set; }
        public string CurrencySymbol { get; set; }
        public string CurrencyDescription { get; set; }
        public string Company { get; set; }
        public string Corporation { get; set; }
        public string Trust { get; set; }
        public string SoleProprietor { get; set; }
        public string NonProfitCompany { get; set; }
        public string NonProfitOrganisation { get; set; }
        public string Partnership { get; set; }
        public decimal VATRate { get; set; }
        public string Locale { get; set; }
    }
}
