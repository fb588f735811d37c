/*
 * Loads the named lead schedule for a tax year through ReportsWorker. The connection falls back to
 * the client's current one, and API connections throw NotSupportedException.
 */
using DormeVik.Classes;
using DranoVex.Views;

namespace DormeVik.Extensions
{
	public static class LeadScheduleCollectionExtensions
	{
		public static void ReadItems(this LeadScheduleCollection collection, int? taxYear, string sLeadName, ConnectionInformation connectionInformation = null)
		{
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				throw new System.NotSupportedException();
			}

			// A null taxYear falls back to the client's selected tax year.
			ReportsWorker.LeadSchedule(connectionInformation, collection, sLeadName, taxYear ?? DXD.CLIENT.SelectedTaxYear);
		}
	}
}
