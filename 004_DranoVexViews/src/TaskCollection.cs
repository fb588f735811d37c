using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of task rows (table Tasks); the constructor starts it empty, never null.
    /// </summary>
    public class TaskCollection : BaseCollection<TaskItem>
    {
        public override BindingList<TaskItem> Items
        {
            get;
            set;
        }

        public TaskCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<TaskItem>();
        }
    }
}
