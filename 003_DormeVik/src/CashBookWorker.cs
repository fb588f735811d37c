/*
 * Reads cash-book data through the BaseWorker query helpers. HasCashBook runs a scalar count.
 * GetCashBook and GetContraAccounts build a SELECT whose string-joining syntax depends on the
 * connection type, optionally filter by tax year through a bound parameter, and replace the
 * caller's collection with the mapped rows. The command is created before the SQL is finished so
 * that the tax-year parameter can be attached while the text is still being built, and each reader
 * opens and closes its own connection.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Extensions;
using DranoVex.Views;
using System.Text;

namespace DormeVik
{
	public class CashBookWorker : DormeVik.BaseWorker
	{

		#region Public Method(s)

		public static bool HasCashBook(ConnectionInformation connectionInformation)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("SELECT COUNT(*) FROM CashBook;");

			// True only when the count is above zero, so an empty CashBook table gives false.
			return ExecuteScalar(connectionInformation, builder.ToString(), 0) > 0;
		}

		public static void GetCashBook(ConnectionInformation connectionInformation, CashBookCollection collection, int? iTaxYear)
		{
			try
			{
				using (System.Data.IDbCommand command = GetDbCommand(connectionInformation))
				{
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					builder.Append("SELECT CashBook.Seq AS Seq, CashBook.ContraAccountSeq AS ContraAccountSeq, WTBSeq, VATRate, ");
					builder.Append("TransactionDate, ");

					// SQLite joins strings with || and SQL Server with +; for any other connection
					// type no Account column is added to the select list.
					switch (connectionInformation.ConnectionType)
					{
						case EnumsClass.CONNECTION_TYPES.SQLITE:
							// The separator appears only when both parts are present: AccountNo
							// '1000' and Name 'Bank' give '1000 • Bank', while a null Name gives
							// just '1000'.
							builder.Append("((COALESCE(TrialBalance.AccountNo, '') || (CASE WHEN TrialBalance.AccountNo IS NULL OR TrialBalance.Name IS NULL THEN '' ELSE ' • ' END) || COALESCE(TrialBalance.[Name], ''))) AS Account, ");
							break;
						case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
							builder.Append("(COALESCE(TrialBalance.AccountNo, '') + (CASE WHEN TrialBalance.AccountNo IS NULL OR TrialBalance.Name IS NULL THEN '' ELSE ' • ' END) + COALESCE(TrialBalance.[Name], '')) AS Account, ");
							break;
					}

					builder.Append("CashBook.Id, CashBook.AccountId, CashBook.ContraAccountId, ");
					builder.Append("Including, VATApplicable, Description, Excluding, VAT ");
					builder.Append("FROM CashBook ");
					builder.Append("LEFT JOIN ContraAccounts ON CashBook.ContraAccountId = ContraAccounts.Id ");
					builder.Append("LEFT JOIN TrialBalance ON CashBook.AccountId = TrialBalance.Id ");
					// The filter tests a column of the left-joined ContraAccounts, so cash-book
					// rows with no matching contra account have a NULL TaxYear and drop out when a
					// year is given; with a null year every row is returned.
					if (iTaxYear != null)
					{
						builder.Append("WHERE ContraAccounts.TaxYear = @TaxYear ");
						AddCommandParameter(connectionInformation, command, "@TaxYear", iTaxYear);
					}
					// Seq breaks ties between entries on the same date so the order is repeatable.
					builder.Append("ORDER BY CashBook.TransactionDate, CashBook.Seq;");

					command.CommandText = builder.ToString();
					using (System.Data.IDbConnection connection = GetDbConnection(connectionInformation))
					{
						command.Connection = connection;
						connection.Open();

						System.Data.IDataReader reader = command.ExecuteReader();

						// Clearing happens only after the reader succeeds, so a failing query
						// leaves the collection's previous contents in place.
						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<CashBookItem>());

						connection.Close();
						connection.Dispose();
					}
				}
			}
			catch
			{
				throw;
			}
		}

		public static void GetContraAccounts(ConnectionInformation connectionInformation, ContraAccountCollection collection, int? iTaxYear)
		{
			try
			{
				using (System.Data.IDbCommand command = GetDbCommand(connectionInformation))
				{
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					builder.Append("SELECT  ");
					switch (connectionInformation.ConnectionType)
					{
						case EnumsClass.CONNECTION_TYPES.SQLITE:
							// ContraAccount always contains the separator, so a missing
							// trial-balance row yields ' • '; VatAccount has no COALESCE, so if
							// either part is NULL the whole label is NULL.
							builder.Append("ContraAccounts.*, COALESCE(CTB.AccountNo, '') || ' • ' || COALESCE(CTB.Name, '') AS ContraAccount, VTB.AccountNo || ' • ' || VTB.Name AS VatAccount  ");
							break;
						case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
							builder.Append("ContraAccounts.*, (COALESCE(CTB.AccountNo, '') + ' • ' + COALESCE(CTB.Name, '')) AS ContraAccount, (VTB.AccountNo + ' • ' + VTB.Name) AS VatAccount  ");
							break;
					}
					builder.Append("FROM  ");
					builder.Append("ContraAccounts  ");
					builder.Append("LEFT JOIN TrialBalance AS CTB ON ContraAccounts.ContraAccountId = CTB.Id  ");
					builder.Append("LEFT JOIN TrialBalance AS VTB ON ContraAccounts.VATAccountId = VTB.Id  ");
					// Same tax-year filter as GetCashBook; a null year lists every contra account.
					if (iTaxYear != null)
					{
						builder.Append("WHERE  ");
						builder.Append("ContraAccounts.TaxYear = @TaxYear ");
						AddCommandParameter(connectionInformation, command, "@TaxYear", iTaxYear);
					}
					builder.Append("ORDER BY Seq;");

					command.CommandText = builder.ToString();
					using (System.Data.IDbConnection connection = GetDbConnection(connectionInformation))
					{
						command.Connection = connection;
						connection.Open();

						System.Data.IDataReader reader = command.ExecuteReader();

						collection.Items.Clear();
						collection.Items.AddRange(reader.DataReaderToList<ContraAccountItem>());

						connection.Close();
						connection.Dispose();
					}
				}
			}
			catch
			{
				throw;
			}
		}

		#endregion
	}
}
