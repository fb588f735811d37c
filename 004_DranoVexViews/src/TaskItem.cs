/*
 * Task row with project, task and parent task keys held as plain strings, a start date, a TimeSpan
 * Duration, a Constraint string and an integer Complete.
 */
using System;
using System.Threading.Tasks;

namespace DranoVex.Views {
    public class TaskItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Seq { get; set; }
        public string ProjectKey { get; set; }
        public string TaskKey { get; set; }
        public string ParentTaskKey { get; set; }
        public string Task { get; set; }
        public DateTime StartDate { get; set; }
        public TimeSpan Duration { get; set; }
        public string Constraint { get; set; }
        public int Complete { get; set; }
    }
}
