/*
 * Loads owners for the given owner key through WarehouseWorker, using the given or current client
 * connection. API connections throw NotSupportedException.
 */
using DormeVik.Classes;
using DranoVex.Views;

namespace DormeVik.Extensions
{
	public static class OwnersCollectionExtensions
	{
		public static void ReadItems(this OwnerCollection collection, string sOwnerKey, ConnectionInformation connectionInformation = null)
		{
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				throw new System.NotSupportedException();
			}
			
			WarehouseWorker.GetOwners(connectionInformation, collection, sOwnerKey);
		}
	}
}
