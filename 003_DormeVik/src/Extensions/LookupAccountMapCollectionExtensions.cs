/*
 * Loads lookup account maps into the collection through LookUpsWorker, using the given or current
 * client connection. API connections throw NotSupportedException.
 */
using DormeVik.Classes;
using DranoVex.Views;

namespace DormeVik.Extensions
{
	public static class LookupAccountMapCollectionExtensions
	{
		public static void ReadItems(this LookupAccountMapCollection collection, ConnectionInformation connectionInformation = null)
		{
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				throw new System.NotSupportedException();
			}

			LookUpsWorker.GetAccountMaps(connectionInformation, collection);
		}
	}
}
