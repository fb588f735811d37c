/*
 * Loads adjustment data from the database into in-memory collections and removes adjustments from
 * the shared global adjustment collection. Each loader builds its SQL in a StringBuilder, binds an
 * optional tax year through AddCommandParameter and opens a new connection. It then maps the rows
 * with DataReaderToList and replaces the target collection's items. GetAdjustments then loads the
 * matching amounts through AdjustmentAmountCollection.ReadItems and can renumber the result with
 * SetAutoNumbers. The two private delete methods act on DXD.COLLECTIONS.AdjustmentCollection,
 * deleting each item through DeleteItem before dropping it from its in-memory list.
 */
using DormeVik.Classes;
using DormeVik.Classes.ToolClasses;
using DormeVik.Extensions;
using DranoVex.Extensions;
using DranoVex.Views;
using System.Data;
using System.Linq;
using System.Text;

namespace DormeVik
{
	public class AdjustmentsWorker : BaseWorker
	{
		/// <summary>
		/// Fills collection with adjustment amount rows joined to their adjustment, trial-balance
		/// account and account map, ordered by the amount's Seq. A null iTaxYear skips the year
		/// filter, so amounts from every year are loaded.
		/// </summary>
		public static void GetAdjustmentAmounts(ConnectionInformation connectionInformation, 
			AdjustmentAmountCollection collection, int? iTaxYear)
		{
			try {
				using (IDbCommand command = GetDbCommand(connectionInformation)) {
					var sbQuery = new StringBuilder();

					sbQuery.Append("SELECT AdjustmentAmounts.Id AS Id, AdjustmentAmounts.Seq AS Seq, AdjustmentId, AdjustmentSeq, AccountId, WTBSeq, TrialBalance.Client AS Client, AdjustmentDate, AccountMap.Map AS MapNo, ");

					// The Account label is built in SQL with each engine's own concatenation
					// operator: || for SQLite and + for SQL Server. The ' • ' separator appears
					// only when both AccountNo and Name are non-null, so AccountNo 4000 with Name
					// Sales gives '4000 • Sales', while a null Name gives just '4000'.
					switch (connectionInformation.ConnectionType) {
						case EnumsClass.CONNECTION_TYPES.SQLITE:
							sbQuery.Append("((COALESCE(TrialBalance.AccountNo, '') || (CASE WHEN TrialBalance.AccountNo IS NULL OR TrialBalance.Name IS NULL THEN '' ELSE ' • ' END) || COALESCE(TrialBalance.[Name], ''))) AS Account, ");
							break;
						case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
							sbQuery.Append("(COALESCE(TrialBalance.AccountNo, '') + (CASE WHEN TrialBalance.AccountNo IS NULL OR TrialBalance.Name IS NULL THEN '' ELSE ' • ' END) + COALESCE(TrialBalance.[Name], '')) AS Account, ");
							break;
					}

					// Details is empty when the trial-balance row has no MapNo. Otherwise it is
					// the map's DisclosureDescription, falling back to AccountMap.Details when
					// that description is null or empty.
					sbQuery.Append("CASE WHEN TrialBalance.MapNo IS NULL OR TrialBalance.MapNo = '' THEN '' ELSE (CASE WHEN AccountMap.DisclosureDescription IS NULL OR AccountMap.DisclosureDescription = '' THEN AccountMap.Details ELSE AccountMap.DisclosureDescription END) END AS Details, ");
					sbQuery.Append("Amount ");
					sbQuery.Append("FROM AdjustmentAmounts ");
					// The LEFT JOINs keep amounts whose account or map row is missing and leave
					// those columns null. When a tax year is given, the WHERE on
					// Adjustments.TaxYear drops amounts that have no matching adjustment.
					sbQuery.Append("LEFT JOIN Adjustments ON AdjustmentAmounts.AdjustmentId = Adjustments.Id ");
					sbQuery.Append("LEFT JOIN TrialBalance ON AdjustmentAmounts.AccountId = TrialBalance.Id ");
					sbQuery.Append("LEFT JOIN AccountMap ON TrialBalance.MapNo = AccountMap.Map ");
					if (iTaxYear != null) {
						sbQuery.Append("WHERE Adjustments.TaxYear = @TaxYear ");
						AddCommandParameter(connectionInformation, command, "@TaxYear", iTaxYear);
					}
					sbQuery.Append("ORDER BY AdjustmentAmounts.Seq;");

					command.CommandText = sbQuery.ToString();

					using (var connection = GetDbConnection(connectionInformation)) {
						command.Connection = connection;
						connection.Open();

						var reader = command.ExecuteReader();
						// Clearing first makes the collection hold exactly this query's rows
						// instead of appending to an earlier load.
						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<AdjustmentAmountItem>());

						connection.Close();
						connection.Dispose();
					}
				}
			}
			catch {
				// The exception is rethrown unchanged, so callers see the original error and stack
				// trace.
				throw;
			}
		}

		/// <summary>
		/// Loads adjustments ordered by Seq, optionally narrowed by tax year, and by exact
		/// description and type when description is non-empty. It then attaches their amounts and
		/// can refresh auto numbers.
		/// </summary>
		public static void GetAdjustments(ConnectionInformation connectionInformation, 
			AdjustmentCollection collection, int? iTaxYear, bool refreshAutoNumbers = true, string description = null,
			string adjustmentType = null)
		{
			try {
				using (IDbCommand command = GetDbCommand(connectionInformation)) {
					var sbQuery = new StringBuilder();

					sbQuery.Append("SELECT * FROM Adjustments ");
					// The always-true condition lets every optional filter begin with AND,
					// whichever filters are present.
					sbQuery.Append("WHERE 1 = 1 ");
					if (iTaxYear != null) {
						sbQuery.Append("AND TaxYear = @TaxYear ");
						AddCommandParameter(connectionInformation, command, "@TaxYear", iTaxYear);
					}
					if (string.IsNullOrEmpty(description) == false) {
						// include the adjustment type when looking for an existing adjustment
						sbQuery.Append("AND AdjustmentTypeId = @AdjustmentType ");
						sbQuery.Append("AND Description = @Description ");
						AddCommandParameter(connectionInformation, command, "@AdjustmentType", adjustmentType);
						AddCommandParameter(connectionInformation, command, "@Description", description);
					}

					sbQuery.Append("ORDER BY Seq;");

					command.CommandText = sbQuery.ToString();

					using (var connection = GetDbConnection(connectionInformation)) {
						command.Connection = connection;
						connection.Open();

						var reader = command.ExecuteReader();
						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<AdjustmentItem>());

						connection.Close();
						connection.Dispose();
					}
				}

				// Amounts are read only after the adjustments are in collection, which is passed
				// to ReadItems together with the same tax year.
				AdjustmentAmountCollection adjustmentAmountCollection = new AdjustmentAmountCollection();
				adjustmentAmountCollection.ReadItems(iTaxYear, connectionInformation, collection);
				
				// Passing refreshAutoNumbers as false leaves the loaded numbering as it came from
				// the database.
				if (refreshAutoNumbers)
					collection.SetAutoNumbers(connectionInformation);
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Loads every adjustment type, sorted by Description, replacing whatever collection held
		/// before.
		/// </summary>
		public static void GetAdjustmentTypes(ConnectionInformation connectionInformation, 
			AdjustmentTypeCollection collection)
		{
			try {
				using (IDbCommand command = GetDbCommand(connectionInformation)) {
					var sbQuery = new StringBuilder();

					sbQuery.Append("SELECT * ");
					sbQuery.Append("FROM AdjustmentTypes ");
					sbQuery.Append("ORDER BY Description;");

					command.CommandText = sbQuery.ToString();

					using (var connection = GetDbConnection(connectionInformation)) {
						command.Connection = connection;
						connection.Open();

						var reader = command.ExecuteReader();
						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<AdjustmentTypeItem>());

						connection.Close();
						connection.Dispose();
					}
				}
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Looks up the amount by Seq in a dictionary built from the global adjustment collection.
		/// When found, it is deleted through DeleteItem and then removed from its owning
		/// adjustment's amount list; an unknown seq does nothing.
		/// </summary>
		void DeleteAdjustmentAmounts(int seq)
		{
			AdjustmentAmountItem amount;
			if (DXD.COLLECTIONS.AdjustmentCollection.AsAdjustmentAmountsSeqDictionary().TryGetValue(seq, out amount)) {
				amount.DeleteItem();
				amount.Adjustment.AdjustmentAmounts.Items.Remove(amount);
			}
		}

		void DeleteAdjustment(int seq)
		{
			// Only the first adjustment with the given Seq is handled, and when none matches
			// nothing happens.
			var adjustments = DXD.COLLECTIONS.AdjustmentCollection.Items.Where(x => x.Seq == seq).ToList();
			if (adjustments.Count > 0) {
				var adjustment = adjustments[0];
				// The adjustment's amounts are deleted before the adjustment itself, and its
				// removal from the global list comes after both deletes.
				adjustment.AdjustmentAmounts.DeleteItems();
				adjustment.DeleteItem();
				DXD.COLLECTIONS.AdjustmentCollection.Items.Remove(adjustment);
			}
		}
	}
}
