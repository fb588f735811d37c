/*
 * Loads final adjusting journal entries for a tax year into the collection through ReportsWorker.
 * It uses the given connection, or the client's current one when none is given. API connections
 * are rejected with NotSupportedException.
 */
using DormeVik.Classes;
using DranoVex.Views;

namespace DormeVik.Extensions
{
	public static class FinalAdjustingJournalEntriesCollectionExtensions
	{
		public static void ReadItems(this FinalAdjustingJournalEntriesCollection collection, int iReportTaxYear, bool includeAllJournalTypes, ConnectionInformation connectionInformation = null)
		{
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				throw new System.NotSupportedException();
			}

			ReportsWorker.FinalAdjustmentEntries(connectionInformation, collection, iReportTaxYear, includeAllJournalTypes);
		}
	}
}
