/*
 * Writes an exception's details to a per-client log file or to the event log and returns that same
 * exception, so a call can sit inside a throw statement. SharedLog writes only to the file log,
 * not the event log. Both writers put the client description before the exception text.
 * GetClientLogPath builds the file path from the working path, the selected tax year and the
 * client folder name.
 */
using DormeVik;
using DormeVik.ToolClasses;
using DranoVex.Structures;
using System;

namespace SelvaVia.Extensions
{
    public static class ExceptionExtensions
    {
        public static Exception SharedLog(this Exception exception, string additionalInformation = "")
        {
            SharedFileLog(exception, additionalInformation);

            return exception;
        }

        public static Exception SharedEventLog(this Exception exception, string additionalInformation = "")
        {
            // Writes under the fixed source name "PrineLin" rather than a per-client path,
            // so it still works when no client folder is set.
            AuditTools.WriteToEventLog
            (
                "PrineLin",
                false,
                CommonTools.GetClientDescription() + CommonTools.GetExceptionDescription(exception, additionalInformation)
            );

            return exception;
        }

        public static Exception SharedFileLog(this Exception exception, string additionalInformation = "")
        {
            AuditTools.WriteToClientLog(GetClientLogPath(), CommonTools.GetClientDescription() + CommonTools.GetExceptionDescription(exception, additionalInformation));

            return exception;
        }

        public static string GetClientLogPath()
        {
            // With no client folder name, the suffix falls back to "CLOUD APP". For example,
            // working path C:\W and tax year 2024 give C:\W\Logs\2024_CLOUD APP, while folder ABC
            // gives C:\W\Logs\2024_ABC.
            if (string.IsNullOrEmpty(SharedConstants.CLIENT.ClientFolderName))
            {
                return DXD.APPLICATION.WORKING_PATH + "\\Logs\\" + DXD.CLIENT.SelectedTaxYear + "_" + "CLOUD APP";
            }
            else
            {
                return DXD.APPLICATION.WORKING_PATH + "\\Logs\\" + DXD.CLIENT.SelectedTaxYear + "_" + SharedConstants.CLIENT.ClientFolderName;
            }
        }
    }
}
