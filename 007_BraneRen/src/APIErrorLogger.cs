using System;
using System.IO;

namespace BraneRen
{
  /// <summary>
  /// Appends the errors that Data_Access catches to ErrorLog.txt in the application's folder.
  /// </summary>
  public class APIErrorLogger
  {
    /// <summary>
    /// Writes one entry with the time, the title, the message and the stack trace.
    /// </summary>
    public void WriteToErrorLog(string message, string stackTrace, string title)
    {
      File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt"),
        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + title + Environment.NewLine + message + Environment.NewLine + stackTrace + Environment.NewLine);
    }
  }
}
