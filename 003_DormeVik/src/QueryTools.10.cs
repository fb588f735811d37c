/*
 * Builds a SQL script that inserts one CountryCurrency row for each entry in
 * LocalizationTools.CountryDictionary inside a single transaction, escaping each text value
 * through SqlText.
 */
using DormeVik.Classes.Common;
using DormeVik.Classes.ToolClasses;
using DranoVex.Views;
using System.Linq;
using System.Text;

namespace DormeVik
{
	public partial class QueryTools
	{
		public static StringBuilder InsertCountryCurrency()
		{
			var dictCountries = LocalizationTools.CountryDictionary();

			var sbCurrencyInsert = new StringBuilder();
			sbCurrencyInsert.AppendLine("BEGIN TRANSACTION;");
			sbCurrencyInsert.AppendLine("INSERT INTO[CountryCurrency] ([Country], [CountryCode], [CurrencyDescription], [CurrencySymbol], [Locale]) VALUES ");

			int i = 0;
			int total = dictCountries.Values.Count();
			foreach (CountryClass country in dictCountries.Values) {

				// The counter detects the last country so that its row ends with ';' while every
				// earlier row ends with ',', forming one multi-row VALUES list. With three
				// countries, i reaches 3 only on the third.
				if (++i == total) {
					sbCurrencyInsert.AppendLine("('" + SqlText(country.Country) + "', '" + SqlText(country.Code) + "', '" + SqlText(country.CurrencyDescription) + "', '" + SqlText(country.CurrencySymbol) + "', '" + SqlText(country.Locale) + "');");
				}
				else {
					sbCurrencyInsert.AppendLine("('" + SqlText(country.Country) + "', '" + SqlText(country.Code) + "', '" + SqlText(country.CurrencyDescription) + "', '" + SqlText(country.CurrencySymbol) + "', '" + SqlText(country.Locale) + "'),");
				}
			}

			sbCurrencyInsert.AppendLine("COMMIT TRANSACTION;");

			return sbCurrencyInsert;
		}

		private static string SqlText(object value)
		{
			// Doubling single quotes keeps each value inside its quoted literal, so O'Brien
			// becomes O''Brien.
			return value == null ? null : value.ToString().Replace("'", "''");
		}
	}
}
