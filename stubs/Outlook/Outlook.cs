// Plain stand-in for Outlook's COM interop (Microsoft.Office.Interop.Outlook), through which the
// program composes e-mails. Outlook is not present here: starting the application says so. The
// mail item types are declared so the callers compile.
using System;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0
    }

    public enum OlAttachmentType
    {
        olByValue = 1
    }

    /// <summary>
    /// The Outlook application; making one says Outlook is not present.
    /// </summary>
    public class Application
    {
        public Application()
        {
            throw new InvalidOperationException("Microsoft Outlook is not present on this machine.");
        }

        public object CreateItem(OlItemType itemType)
        {
            throw new InvalidOperationException("Microsoft Outlook is not present on this machine.");
        }
    }

    public interface MailItem
    {
        string Subject { get; set; }
        Attachments Attachments { get; }
        void Display(object modal);
    }

    public interface Attachments
    {
        object Add(object source, object type, object position, object displayName);
    }
}
