/*
 * Reads and updates user data through the BaseWorker command, connection and parameter helpers.
 * GetUserTypes and GetUsers clear a caller's collection and refill it from a query.
 * SetUserPassword stores a password for a user only if that same password is not already stored
 * for them, and it writes an audit entry when it does. ValidateUser looks a user up by firm code,
 * email and password, gives them a session key and writes an audit entry; every method passes its
 * exceptions on to the caller.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Extensions;
using DranoVex.Views;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DormeVik
{
    public class UsersWorker : BaseWorker
    {
        #region Static Methods
        public static void GetUserTypes(ConnectionInformation connectionInformation, UserTypeCollection collection)
        {
            try
            {
                using (IDbCommand cmd = GetDbCommand(connectionInformation))
                {
                    StringBuilder cq = new StringBuilder();
                    cq.Append("SELECT * ");
                    cq.Append("FROM UserTypes; ");
                    cmd.CommandText = cq.ToString();

                    using (IDbConnection con = GetDbConnection(connectionInformation))
                    {
                        cmd.Connection = con;
                        con.Open();

                        IDataReader reader = cmd.ExecuteReader();
                        // The collection is cleared only after the reader is open, so a failed
                        // query leaves the caller's items untouched.
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<UserTypeItem>());

                        con.Close();
                        con.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public static void GetUsers(ConnectionInformation connectionInformation, UserCollection collection, int? firmSeq)
        {
            try
            {
                using (IDbCommand cmd = GetDbCommand(connectionInformation))
                {
                    StringBuilder cq = new StringBuilder();
                    // The LEFT JOIN keeps users whose UserTypeSeq has no matching type; their
                    // UserType comes back empty.
                    cq.AppendLine("SELECT Users.*, UserTypes.UserType ");
                    cq.AppendLine("FROM Users ");
                    cq.AppendLine("LEFT JOIN UserTypes ON Users.UserTypeSeq = UserTypes.Seq ");
                    // A null firmSeq returns the users of every firm, while a value limits the
                    // list to that firm.
                    if (firmSeq.HasValue)
                    {
                        cq.AppendLine($"WHERE FirmSeq = {firmSeq} ");
                    }
                    cq.AppendLine("ORDER BY FirstName, LastName; ");
                    cmd.CommandText = cq.ToString();

                    using (IDbConnection con = UsersWorker.GetDbConnection(connectionInformation))
                    {
                        cmd.Connection = con;
                        con.Open();

                        IDataReader reader = cmd.ExecuteReader();
                        collection.Items.Clear();
                        collection.Items.AddRange(reader.DataReaderToList<UserItem>());

                        con.Close();
                        con.Dispose();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public static void SetUserPassword(ConnectionInformation connectionInformation, int userSeq, string password)
        {
            try
            {
                IDbCommand cmd = GetDbCommand(connectionInformation);
                StringBuilder cq = new StringBuilder();
                // Counts the rows holding this user with this exact password, to find out whether
                // the password has been used before.
                cq.AppendLine("SELECT COUNT(*) FROM UserPasswords WHERE UserSeq = @UserSeq AND Password = @Password;");
                AddCommandParameter(connectionInformation, cmd, "@UserSeq", userSeq);
                AddCommandParameter(connectionInformation, cmd, "@Password", password);
                cmd.CommandText = cq.ToString();
                int existsCount = UsersWorker.ExecuteScalar(connectionInformation, cmd, 0);
                if (existsCount == 0)
                {
                    // A fresh command is built so that its parameter list holds only the two
                    // parameters of the insert.
                    cmd = GetDbCommand(connectionInformation);
                    cq = new StringBuilder();
                    cq.AppendLine("INSERT INTO UserPasswords (UserSeq, Password)  ");
                    cq.AppendLine("VALUES ");
                    cq.AppendLine("(@UserSeq, @Password);  ");
                    AddCommandParameter(connectionInformation, cmd, "@UserSeq", userSeq);
                    AddCommandParameter(connectionInformation, cmd, "@Password", password);
                    cmd.CommandText = cq.ToString();
                    UsersWorker.ExecuteCommand(connectionInformation, cmd);

                    // The audit entry is written only after the insert has run.
                    AuditItem auditItem = new AuditItem(connectionInformation.ApplicationName, userSeq, 0, 24, string.Empty);
                    auditItem.CreateItem(connectionInformation);
                }
                else
                {
                    // Reusing any password already stored for this user is rejected, and the
                    // exception is passed on through the catch below.
                    throw new Exception("Password was already used");
                }
            }
            catch
            {
                throw;
            }
        }

        public static UserItem ValidateUser(ConnectionInformation connectionInformation, string firmCode, string email, string password, string sessionId, bool returnPermaKey)
        {
            // Runs outside the try, before every lookup, so a failure here is thrown before any
            // user is read.
            UpdateDatabaseWorker.UpdateLookupDatabaseFields(connectionInformation);
            UserItem result = null;
            try
            {
                UserCollection users = new UserCollection();
                users.ReadItems(password, email, firmCode, connectionInformation);

                // Only the first matching user is used, and with no match the method returns null.
                if (users.Items.Count > 0)
                {
                    result = users.Items[0];
                    if (!returnPermaKey)
                    {
                        // PermaKey is blanked unless the caller asked for it, so it is returned
                        // only on request.
                        result.PermaKey = string.Empty;
                    }
                    // Userkey gets the key that SetUserKey returns for this user and session; the
                    // login audit entry follows only after that call succeeds.
                    result.Userkey = UserKeysWorker.SetUserKey(connectionInformation, result.Seq, sessionId);

                    AuditItem auditItem = new AuditItem(connectionInformation.ApplicationName, result.Seq, 0, 22, string.Empty);
                    auditItem.CreateItem(connectionInformation);
                }
            }
            catch
            {
                throw;
            }
            return result;
        }


        #endregion
    }
}
