/*
 * Keeps one key per user and key type in the UserKeys table, using the connection's
 * ApplicationName as the key type. SetUserKey creates a fresh GUID, counts the existing rows for
 * that user and type, and then inserts a new row or overwrites the existing one, so repeated calls
 * replace the key instead of adding rows. Every method builds parameterized SQL on a command from
 * the base class and runs it through the base execute helpers. The catch blocks rethrow the
 * original exception unchanged.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using DranoVex.Views;
using DormeVik.Classes;

namespace DormeVik 
{
    internal class UserKeysWorker : BaseWorker
    {
        /// <summary>
        /// Example: for userSeq 5 with no row, the count is 0, so (5, ApplicationName, key,
        /// sessionId) is inserted. A second call counts 1 and overwrites the key and session id,
        /// and each call returns the key it just stored.
        /// </summary>
        public static string SetUserKey(ConnectionInformation connectionInformation, int userSeq, string sessionId)
        {
            // Guid.ToString() gives the 36-character hyphenated form, for example
            // xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx.
            string userKey = System.Guid.NewGuid().ToString();

            if (GetUserKeyCount(connectionInformation, userSeq, connectionInformation.ApplicationName) == 0)
            {
                InsertUserKey(connectionInformation, userSeq, connectionInformation.ApplicationName, userKey, sessionId);
            }
            else
            {
                UpdateUserKey(connectionInformation, userSeq, connectionInformation.ApplicationName, userKey, sessionId);
            }

            return userKey;
        }

        /// <summary>
        /// Returns how many rows match both the user and the key type, so 0 means no key is stored
        /// yet.
        /// </summary>
        public static int GetUserKeyCount(ConnectionInformation connectionInformation, int userSeq, string userKeyType)
        {
            try
            {
                IDbCommand cmd = GetDbCommand(connectionInformation);
                StringBuilder sql = new StringBuilder();

                sql = new StringBuilder();
                sql.Append("SELECT COUNT(*) "); 
                sql.Append("FROM UserKeys ");
                sql.Append("WHERE UserSeq = @UserSeq ");
                sql.Append("AND UserKeyType = @UserKeyType; ");

                AddCommandParameter(connectionInformation, cmd, "@UserSeq", userSeq);
                AddCommandParameter(connectionInformation, cmd, "@UserKeyType", userKeyType);

                cmd.CommandText = sql.ToString();

                return ExecuteScalar(connectionInformation, cmd, 0, false);
            }
            catch
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Inserts without checking for an existing row, so SetUserKey runs the count first to
        /// avoid duplicates.
        /// </summary>
        public static void InsertUserKey(ConnectionInformation connectionInformation, int userSeq, string userKeyType, string userKey, string sessionId)
        {
            try
            {
                IDbCommand cmd = GetDbCommand(connectionInformation);
                StringBuilder sql = new StringBuilder();

                sql = new StringBuilder();
                sql.Append("INSERT INTO UserKeys ");
                sql.Append("(UserSeq, UserKeyType, UserKey, SessionId) ");
                sql.Append("VALUES (@UserSeq, @UserKeyType, @UserKey, @SessionId);");

                AddCommandParameter(connectionInformation, cmd, "@UserSeq", userSeq);
                AddCommandParameter(connectionInformation, cmd, "@UserKeyType", userKeyType);
                AddCommandParameter(connectionInformation, cmd, "@UserKey", userKey);
                AddCommandParameter(connectionInformation, cmd, "@SessionId", sessionId);

                cmd.CommandText = sql.ToString();

                ExecuteCommand(connectionInformation, cmd, false);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Changes every row that matches the user and type, and does nothing when no row matches.
        /// </summary>
        public static void UpdateUserKey(ConnectionInformation connectionInformation, int userSeq, string userKeyType, string userKey, string sessionId)
        {
            try
            {
                IDbCommand cmd = GetDbCommand(connectionInformation);
                StringBuilder sql = new StringBuilder();

                sql = new StringBuilder();
                sql.Append("UPDATE UserKeys SET ");
                sql.Append("UserKey = @UserKey, ");
                sql.Append("SessionId = @SessionId ");
                sql.Append("WHERE UserSeq = @UserSeq ");
                sql.Append("AND UserKeyType = @UserKeyType");

                // The parameters follow the order of the placeholders in the SQL, which matters
                // for providers that bind by position rather than by name.
                AddCommandParameter(connectionInformation, cmd, "@UserKey", userKey);
                AddCommandParameter(connectionInformation, cmd, "@SessionId", sessionId);
                AddCommandParameter(connectionInformation, cmd, "@UserSeq", userSeq);
                AddCommandParameter(connectionInformation, cmd, "@UserKeyType", userKeyType);

                cmd.CommandText = sql.ToString();

                ExecuteCommand(connectionInformation, cmd, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Has no WHERE clause, so it removes the keys of all users and all key types.
        /// </summary>
        public static void DeleteUserKey(ConnectionInformation connectionInformation)
        {
            StringBuilder sql = new StringBuilder();

            try
            {
                sql = new StringBuilder();
                sql.Append("DELETE ");
                sql.Append("FROM UserKeys; ");

                IDbCommand cmd = GetDbCommand(connectionInformation);
                cmd.CommandText = sql.ToString();

                ExecuteCommand(connectionInformation, cmd, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Removes every key type stored for this user, not only the row for the current
        /// application name.
        /// </summary>
        public static void DeleteUserKeybySeq(ConnectionInformation connectionInformation, int UserSeq)
        {
            try
            {
                IDbCommand cmd = GetDbCommand(connectionInformation);
                StringBuilder sql = new StringBuilder();

                sql = new StringBuilder();
                sql.Append("DELETE ");
                sql.Append("FROM UserKeys ");
                sql.Append("WHERE UserSeq = @UserSeq; ");

                AddCommandParameter(connectionInformation, cmd, "@UserSeq", UserSeq);
                cmd.CommandText = sql.ToString();

                ExecuteCommand(connectionInformation, cmd, false);
            }
            catch
            {
                throw;
            }
        }
    }
}
