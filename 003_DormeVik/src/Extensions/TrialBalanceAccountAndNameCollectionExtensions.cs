/*
 * Loads trial balance accounts and names for a tax year through TrialBalanceWorker. A null year
 * becomes the client's selected tax year, and API connections throw NotSupportedException.
 */
using DormeVik.Classes;
using DranoVex.Views;

namespace DormeVik.Extensions
{
	public static class TrialBalanceAccountAndNameCollectionExtensions
	{
		public static void ReadItems(this TrialBalanceAccountAndNameCollection collection, int? taxYear, ConnectionInformation connectionInformation = null)
		{
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				throw new System.NotSupportedException();
			}

			TrialBalanceWorker.GetAccountAndName(connectionInformation, collection, taxYear ?? DXD.CLIENT.SelectedTaxYear);
		}
	}
}
