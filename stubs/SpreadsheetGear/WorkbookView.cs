// Stand-in for the SpreadsheetGear workbook library: WorkbookView, the Windows Forms control that
// shows a workbook. The PrineLin parts only take the workbook it holds and the command manager that
// runs commands on that workbook; no form shows one, so it draws nothing.
using System.Windows.Forms;
using SpreadsheetGear.Commands;

namespace SpreadsheetGear.Windows.Forms
{
    public class WorkbookView : UserControl
    {
        private IWorkbook workbook;
        private CommandManager commandManager;

        /// <summary>The workbook shown; setting it gives the view a command manager for it.</summary>
        public IWorkbook ActiveWorkbook
        {
            get { return workbook; }
            set
            {
                workbook = value;
                commandManager = value == null ? null : new CommandManager(value.WorkbookSet);
            }
        }

        public CommandManager ActiveCommandManager { get { return commandManager; } }
    }
}
