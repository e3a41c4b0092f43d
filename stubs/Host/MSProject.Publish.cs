// Stand-in for the host's Microsoft.Office.Interop.MSProject interop namespace, part 3: what
// publishing and opening a plan need: a new plan (Application.FileNew), deleting a task and the
// task's baseline (start, finish and work in minutes; no baseline dates until one is set).
namespace Microsoft.Office.Interop.MSProject
{
    public partial class Application
    {
        /// <summary>Opens a new, empty plan and makes it the active one.</summary>
        public bool FileNew(object SummaryInfo = null, object Template = null, object FileNewDialog = null, object FileNewWorkpane = null)
        {
            ActiveProject = new Project(this);
            return true;
        }
    }

    public partial class Tasks
    {
        internal void Remove(Task task) { items.Remove(task); }
    }

    public partial class Task
    {
        public object BaselineStart { get; set; }
        public object BaselineFinish { get; set; }
        public object BaselineWork { get; set; } = 0.0;

        public void Delete() { Assignments.Project.Tasks.Remove(this); }
    }

    public partial class Assignments
    {
        internal Project Project { get { return project; } }
    }
}
