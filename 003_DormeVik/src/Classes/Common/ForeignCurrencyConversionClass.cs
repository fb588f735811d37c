/*
 * Pairs a client and holding type with a final and an adjusted final amount, both decimals.
 */
using DranoVex.Views;

namespace DormeVik.Classes.Common
{
    public class ForeignCurrencyConversionClass
    {
        /// <summary>
        /// The parameterless constructor leaves the strings null and both amounts zero, for filling
        /// in by property.
        /// </summary>
        public ForeignCurrencyConversionClass() { }
        public ForeignCurrencyConversionClass(string client, string holdingType, decimal final, decimal adjustedFinal)
        {
            this.Client = client;
            this.HoldingType = holdingType;
            this.Final = final;
            this.AdjustedFinal = adjustedFinal;
        }
        public string Client { get; set; }
        public string HoldingType { get; set; }
        public decimal Final { get; set; }
        public decimal AdjustedFinal { get; set; }

    }
}
