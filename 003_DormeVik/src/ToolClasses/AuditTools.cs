/*
 * Writes diagnostics to the Windows event log, to timestamped text files in a folder, or both, and
 * builds a per-database log folder path. WriteToEventLog can pass its message on to
 * WriteToClientLog, and LogPath yields the folder used for such logs.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using System;
using System.Diagnostics;
using System.IO;

namespace DormeVik.ToolClasses
{
    public class AuditTools
    {

        public static void WriteToEventLog(string applicationName, bool warning, string message, string clientLog = null)
        {
            try
            {
                // Registers the source under the "Application" log the first time; creating a
                // source usually needs administrative rights, and a failure there lands in the
                // catch below.
                if (EventLog.SourceExists(applicationName) == false)
                {
                    EventLog.CreateEventSource(applicationName, "Application");
                }

                if (warning == true)
                {
                    // Warnings carry event id 234; every other message is written with default
                    // type and id.
                    EventLog.WriteEntry(applicationName, message, EventLogEntryType.Warning, 234);
                }
                else
                {
                    EventLog.WriteEntry(applicationName, message);
                }
            }
            catch (Exception ex)
            {
                // Event log failures are logged and swallowed, so the client log below is still
                // written.
                ex.Log();
            }

            if (!string.IsNullOrEmpty(clientLog))
            {
                WriteToClientLog(clientLog, message);
            }
        }

        /// <summary>
        /// Writes to client log.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="message">The message.</param>
        public static void WriteToClientLog(string path, string message)
        {
            try
            {
                string[] lines = { message };
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // Each message gets its own file named to the second. A second write to the same
                // folder in the same second overwrites the first, since WriteAllLines replaces an
                // existing file.
                File.WriteAllLines(path + "\\" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".txt", lines);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Logs the path.
        /// </summary>
        /// <param name="connectionInformation">The connection information.</param>
        /// <returns></returns>
        public static string LogPath(ConnectionInformation connectionInformation)
        {
            // Every branch appends to a fixed Logs subfolder, so logs for different databases sit
            // side by side.
            string path = FileTools.GetPublicJalraviaFolder() + "\\Logs\\";
            switch (connectionInformation.ConnectionType)
            {
                case EnumsClass.CONNECTION_TYPES.SQLITE:
                    // For SQLite the segment is the name of the folder holding the database file,
                    // not the file name.
                    FileInfo fi = new FileInfo(connectionInformation.Database);
                    path += fi.Directory.Name;
                    break;
                case EnumsClass.CONNECTION_TYPES.SQL_SERVER:
                    path += connectionInformation.Database;
                    break;
                case EnumsClass.CONNECTION_TYPES.API:
                    // Connection types other than these three return the base Logs path unchanged,
                    // ending in a backslash.
                    path += connectionInformation.CloudConnectionInformation.ToAuthenticationContext.ClientId;
                    break;
            }
            return path;
        }

    }
}
