/*
 * Loads firm records and firm settings from the database described by a ConnectionInformation into
 * collections the caller supplies, replacing what those collections held. Each method builds a
 * fixed SELECT, opens its own connection, runs the command through a reader and maps the rows into
 * item objects with DataReaderToList. No state is kept between calls, and the caller sees the new
 * contents only after the method returns. Errors from connecting, querying or mapping are rethrown
 * unchanged by the catch blocks.
 */
using DormeVik.Classes;
using DranoVex.Views;
using System.Data;
using DranoVex.Extensions;
using DormeVik.Extensions;
using System.Text;

namespace DormeVik
{
    /// <summary>
    /// Static-only worker that gets its command and connection objects from the GetDbCommand and
    /// GetDbConnection helpers inherited from BaseWorker.
    /// </summary>
    public class FirmsWorker : BaseWorker
    {
        #region Complete!
        /// <summary>
        /// Fills the collection with firms sorted by the Firm column, narrowed to one FirmSeq when
        /// a value is given; a null firmSeq returns every firm.
        /// </summary>
        public static void GetFirms(ConnectionInformation connectionInformation, FirmCollection collection, int? firmSeq)
        {
            try
            {
                using (IDbCommand cmd = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("SELECT * FROM Firms ");
                    // firmSeq 5 gives "SELECT * FROM Firms WHERE FirmSeq = 5 ORDER BY Firm; ",
                    // while null leaves out the WHERE clause. The trailing spaces keep the
                    // appended clauses from running together.
                    if (firmSeq.HasValue) sb.Append("WHERE FirmSeq = " + firmSeq + " ");
                    sb.Append("ORDER BY Firm; ");
                    cmd.CommandText = sb.ToString();
                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        IDataReader dr = cmd.ExecuteReader();
                        // Clearing happens only after ExecuteReader has succeeded, so a failed
                        // query leaves the previous contents in place; a failure during mapping
                        // can leave the collection empty.
                        collection.Items.Clear();
                        //Do a quick cast to a list for insert
                        collection.Items.AddRange(dr.DataReaderToList<FirmItem>());
                        // The mapping on the line above has already read the whole reader, which
                        // needs the connection open, so closing here comes after all rows are in
                        // the collection.
                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Same load as the overload above but with no filter and no ORDER BY, so rows arrive in
        /// whatever order the database returns them.
        /// </summary>
        public static void GetFirms(ConnectionInformation connectionInformation, FirmCollection collection)
        {
            try
            {
                using (IDbCommand cmd = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    sb = new StringBuilder();
                    sb.Append("SELECT * ");
                    sb.Append("FROM Firms; ");
                    cmd.CommandText = sb.ToString();

                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        IDataReader dr = cmd.ExecuteReader();
                        collection.Items.Clear();
                        //Do a quick cast to a list for insert
                        collection.Items.AddRange(dr.DataReaderToList<FirmItem>());
                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Replaces the collection's contents with every FirmSettings row mapped to
        /// FirmSettingItem, with no filter and no ordering.
        /// </summary>
        public static void GetFirmSettings(ConnectionInformation connectionInformation, FirmSettingCollection collection)
        {
            try
            {
                using (IDbCommand cmd = GetDbCommand(connectionInformation))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("SELECT * FROM FirmSettings; ");

                    cmd.CommandText = sb.ToString();

                    using (IDbConnection conn = GetDbConnection(connectionInformation))
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        IDataReader dr = cmd.ExecuteReader();
                        collection.Items.Clear();
                        //Do a quick cast to a list for insert
                        collection.Items.AddRange(dr.DataReaderToList<FirmSettingItem>());
                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            catch { throw; }
        }
        #endregion
    }
}
