using System;
using DormeVik.Classes;
using DormeVik.ToolClasses;

namespace DormeVik.Extensions
{
    /// <summary>
    /// Logs the exceptions that the workers and tool classes catch.
    /// </summary>
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Handle and log an exception to the log folder of the public Jalravia folder.
        /// </summary>
        /// <returns>Returns the handled Exception.</returns>
        public static Exception Log(this Exception exception)
        {
            return exception.Log(null, string.Empty);
        }

        /// <summary>
        /// Handle and log an exception to the client's log folder, or to the log folder of the
        /// public Jalravia folder when no connection is given. Logging never throws.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="connectionInformation">The client whose log folder is written; optional</param>
        /// <param name="additionalInformation">Optional</param>
        /// <returns>Returns the handled Exception.</returns>
        public static Exception Log(this Exception exception, ConnectionInformation connectionInformation, string additionalInformation = "")
        {
            try
            {
                if (connectionInformation == null)
                    AuditTools.WriteToClientLog(FileTools.GetPublicJalraviaFolder() + "\\Logs", CommonTools.GetExceptionDescription(exception, additionalInformation));
                else
                    AuditTools.WriteToClientLog(AuditTools.LogPath(connectionInformation), CommonTools.GetClientDescription(connectionInformation) + CommonTools.GetExceptionDescription(exception, additionalInformation));
            }
            catch
            {
            }
            return exception;
        }
    }
}
