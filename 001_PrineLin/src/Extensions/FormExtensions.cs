using System.Linq;
using System.Windows.Forms;

namespace PrineLin.Extensions
{
    public static class FormExtensions
    {
        /// <summary>
        /// Enhancement for UI when running from multiple threads.
        /// For example, when adding plugin setting from cloud portal, file and client Id
        /// needs to be injected into the Main Form or Background Dialog from a
        /// separate thread to finish the Notification Process
        /// Or,
        /// Code is running from a class or data thread and needs to display a user UI component.
        /// Invoking will safely present the UI to the user.
        /// </summary>
        /// <param name="form"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static Form InvokeIfRequired(this Form form, MethodInvoker action)
        {
            if (form.InvokeRequired)
            {
                // Invoke is synchronous; the calling thread waits until the action has run on the
                // UI thread.
                form.Invoke(action);
            }
            else
            {
                action();
            }

            // Returning the form lets calls be chained.
            return form;
        }
    }
}
