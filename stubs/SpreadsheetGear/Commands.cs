// Stand-in for the SpreadsheetGear workbook library: workbook commands and the manager that runs
// them under the workbook set's lock. No undo history is kept.
namespace SpreadsheetGear.Commands
{
    public abstract class Command
    {
        protected Command(IWorkbook workbook) { Workbook = workbook; }

        protected IWorkbook Workbook { get; private set; }

        public virtual string DisplayText { get { return GetType().Name; } }

        public virtual CommandUndoSupport UndoSupport { get { return CommandUndoSupport.RedoOnly; } }

        /// <summary>Does the command's work; returns whether anything was done.</summary>
        protected abstract bool Execute();

        internal bool Run() { return Execute(); }
    }

    public class CommandManager
    {
        private readonly IWorkbookSet workbookSet;

        public CommandManager(IWorkbookSet workbookSet) { this.workbookSet = workbookSet; }

        public bool Execute(Command command)
        {
            workbookSet.GetLock();
            try { return command.Run(); }
            finally { workbookSet.ReleaseLock(); }
        }
    }
}
