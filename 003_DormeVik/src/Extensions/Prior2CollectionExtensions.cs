/*
 * Fills the collection through the ReportsWorker.LeadSchedule overload that takes no lead name. A
 * null tax year becomes the client's selected year. API connections throw NotSupportedException.
 */
using DormeVik.Classes;
using DranoVex.Views;

namespace DormeVik.Extensions
{
	public static class Prior2CollectionExtensions
	{
		public static void ReadItems(this Prior2Collection collection, int? taxYear, ConnectionInformation connectionInformation = null)
		{
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				throw new System.NotSupportedException();
			}

			ReportsWorker.LeadSchedule(connectionInformation, collection, taxYear ?? DXD.CLIENT.SelectedTaxYear);
		}
	}
}
