using DormeVik;
using DormeVik.ToolClasses;
using SelvaVia;
using System;
using System.Diagnostics;

namespace PrineLin.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Handle and log an exception to the Windows Event Log.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="additionalInformation">Optional</param>
        /// <returns>Returns the handled Exception.</returns>
        public static Exception Log(this Exception exception, string additionalInformation = "")
        {
            // Log simply forwards to EventLog; switching the default destination means changing
            // only this line.
            EventLog(exception, additionalInformation);
            return exception;
        }

        /// <summary>
        /// Handle and log an exception to the Windows Event Log.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="additionalInformation">Optional</param>
        /// <returns>Returns the handled Exception.</returns>
        public static Exception EventLog(this Exception exception, string additionalInformation = "")
        {
            // The client description goes in front of the exception details so each entry names
            // the client it came from.
            AuditTools.WriteToEventLog("PrineLin", false, CommonTools.GetClientDescription() + CommonTools.GetExceptionDescription(exception, additionalInformation), null);
            return exception;
        }

        /// <summary>
        /// Handle and log an exception to the Client Log file.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="additionalInformation">Optional</param>
        /// <returns>Returns the handled Exception.</returns>
        public static Exception FileLog(this Exception exception, string additionalInformation = "")
        {
            // The path is worked out on every call, so it follows the currently selected tax year
            // and client folder.
            AuditTools.WriteToClientLog(GetClientLogPath(), CommonTools.GetClientDescription() + CommonTools.GetExceptionDescription(exception, additionalInformation));
            return exception;
        }

        public static string GetClientLogPath()
        {
            // Example: tax year 2023 and folder "Acme" give WORKING_PATH\Logs\2023_Acme.
            return DXD.APPLICATION.WORKING_PATH + "\\Logs\\" + DXD.CLIENT.SelectedTaxYear.ToString() + "_" + DXS.CLIENT.ClientFolderName;
        }
    }
}
