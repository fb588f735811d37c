/*
 * Tallies notes per clerk into the collection. Each note addressed to someone finds the
 * IncompleteItem whose Clerk matches NoteTo, ignoring case, or adds a new one. It then adds one to
 * Complete or Incomplete. Existing items are not reset, so calling this twice on the same
 * collection doubles the counts.
 */
using DormeVik.Classes;
using DranoVex.Views;
using System;
using System.Linq;

namespace DormeVik.Extensions
{
	public static class IncompleteCollectionExtensions
	{
		public static void ReadItems(this IncompleteCollection collection, NoteCollection todoCollection, ConnectionInformation connectionInformation = null)
		{
			connectionInformation = connectionInformation ?? DXD.CLIENT.ConnectionInformation;

			foreach (var row in todoCollection.Items)
			{
				// Notes with a null or empty NoteTo are skipped and counted nowhere.
				if (row.NoteTo != null && row.NoteTo.Length > 0)
				{
					IncompleteItem incompleteItem = null;
					var incompleteList = collection.Items.Where(x => x.Clerk.Equals(row.NoteTo, StringComparison.CurrentCultureIgnoreCase)).ToList();

					if (incompleteList.Count > 0)
					{
						// If several items share the clerk name, only the first receives the
						// count.
						incompleteItem = incompleteList[0];
					}
					else
					{
						incompleteItem = new IncompleteItem();

						incompleteItem.Clerk = row.NoteTo;
						collection.Items.Add(incompleteItem);
					}

					if (row.Completed)
					{
						incompleteItem.Complete++;
					}
					else
					{
						incompleteItem.Incomplete++;
					}
				}
			}
		}
	}
}
