using Infragistics.Win.UltraMessageBox;
using System.Windows.Forms;

namespace PrineLin.ToolClasses
{
    /// <summary>
    /// Class that contains tools for working with the apps message boxes.
    /// </summary>
    internal class MessageBoxTools
    {
        /// <summary>
        /// Display a Message Box that is contextually displayed on whichever form in the workbook
        /// that is active.
        /// The generic <see cref="MessageBox"/> class only applies to the form that is curretnly loaded and not the message contextually
        /// </summary>
        /// <param name="caption">The Caption to display in the Message Box Form</param>
        /// <param name="header">The Header to display in the Message Box Form</param>
        /// <param name="message">The Message to display in the Message Box Form</param>
        /// <param name="buttons">The Buttons to display on the Message Box Form</param>
        /// <param name="icon">The Icon to display on the Message Box Form</param>
        public static DialogResult ShowContextualMessageBox(DormeVik.Classes.EnumsClass.MESSAGE_CONTEXTS context, string caption, string header, string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // The context argument is not used; only caption, header, text, buttons and icon reach
            // the Infragistics message box.
            UltraMessageBoxInfo mInfo = new UltraMessageBoxInfo
            {
                Caption = caption,
                Header = header,
                TextFormatted = message,
                Buttons = buttons,
                Icon = icon
            };

            // Blocks until the user closes the box and returns the button they chose as a
            // DialogResult.
            return UltraMessageBoxManager.Show(mInfo);
        }
    }

}
