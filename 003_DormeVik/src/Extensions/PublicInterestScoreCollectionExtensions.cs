#region Using Directives

using DormeVik.Classes.Delegates;
using DormeVik.Classes;
using DranoVex.ToolClasses;
using DranoVex.Views;
using System.Linq;

#endregion

namespace DormeVik.Extensions
{
    /// <summary>
    /// Provides access to Public Interest Scores stored in the Data Cache.
    /// </summary>
    public static class PublicInterestScoreCollectionExtensions
    {
        /// <summary>
        /// Reads all the items in the collection from the database.
        /// </summary>
        /// <param name="collection">The collection this extension applies to.</param>
        /// <param name="connectionInformation">The database connection to use.</param>
        public static void ReadItems(this DranoVex.Views.PublicInterestScoreCollection collection, ConnectionInformation connectionInformation = null)
		{
            // Progress is reported under the collection's type name before the read.
            CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.READ);

            connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

			// API connections load no scores. Reassigning changes only the local parameter, and
			// the method returns before NONE is emitted.
			if (connectionInformation.ConnectionType == EnumsClass.CONNECTION_TYPES.API)
			{
				collection =new DranoVex.Views.PublicInterestScoreCollection();
				return;
			}
			else
			{
				PublicInterestScoreWorker.GetPublicInterestScore(connectionInformation, collection);
			}

			CollectionEventDelegate.EmitProgress(collection.GetType().Name, EnumsClass.COLLECTION_STATUSES.NONE);
		}
    }
}
