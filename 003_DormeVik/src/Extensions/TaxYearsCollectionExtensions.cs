/*
 * Reads the available tax years into the collection and returns them as an ascending list. API
 * connections read them from the cloud FinancialYearWorker, and every other connection type uses
 * TrialBalanceWorker. AsSortedTaxYearList works only on whatever the collection already holds.
 */
using DormeVik.Classes;
using DranoVex.Views;
using System.Collections.Generic;
using System.Linq;

namespace DormeVik.Extensions
{
	public static class TaxYearsCollectionExtensions
	{
		public static void ReadItems(this TaxYearCollection collection, bool forceRefresh, ConnectionInformation connectionInformation = null)
		{
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				CyraTor.Workers.FinancialYearWorker.GetTaxYears(connectionInformation.CloudConnectionInformation, collection);
				// Returning here keeps the API path from also calling the local worker below.
				return;
			}

			TrialBalanceWorker.GetTaxYears(connectionInformation, collection);
		}

		public static List<int> AsSortedTaxYearList(this TaxYearCollection collection)
		{
			// Duplicates are kept; for example, years 2023, 2021, 2023 give [2021, 2023, 2023].
			return (from item in collection.Items.OrderBy(x => x.TaxYear) orderby item.TaxYear select item.TaxYear).ToList();
		}
	}
}
