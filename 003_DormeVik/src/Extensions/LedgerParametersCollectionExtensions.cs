/*
 * Loads ledger parameters through PastelWorker, addressed by the server name and database path.
 * The connection is consulted only so that API connections are rejected.
 */
using DormeVik.Classes;
using DranoVex.Views;



namespace DormeVik.Extensions
{
	public static class LedgerParametersCollectionExtensions
	{
		public static void ReadItems(this LedgerParameterCollection collection, string serverName, string databasePath, ConnectionInformation connectionInformation = null)
		{
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				throw new System.NotSupportedException();
			}

			PastelWorker.GetLedgerParameters(collection, serverName, databasePath);
		}
	}
}
