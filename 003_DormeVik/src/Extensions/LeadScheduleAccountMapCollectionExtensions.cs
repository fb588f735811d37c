/*
 * Loads lead schedule account maps into the collection through LeadSchedulesWorker, using the
 * given or current client connection. API connections throw NotSupportedException.
 */
using DormeVik.Classes;
using DranoVex.Views;

namespace DormeVik.Extensions
{
	public static class LeadScheduleAccountMapCollectionExtensions
	{
		public static void ReadItems(this LeadScheduleAccountMapCollection collection, ConnectionInformation connectionInformation = null)
		{
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				throw new System.NotSupportedException();
			}

			LeadSchedulesWorker.GetAccountMaps(connectionInformation, collection);
		}
	}
}
