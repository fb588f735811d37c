/*
 * Loads ledger master records through PastelWorker, addressed by the server name and database
 * path. The connection is only checked so that API connections are rejected.
 */
using DormeVik.Classes;
using DranoVex.Views;

namespace DormeVik.Extensions
{
	public static class LedgerMasterCollectionExtensions
	{
		public static void ReadItems(this LedgerMasterCollection collection, string serverName, string databasePath, ConnectionInformation connectionInformation = null)
		{
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				throw new System.NotSupportedException();
			}

			PastelWorker.GetLedgerMaster(collection, serverName, databasePath);
		}
	}
}
