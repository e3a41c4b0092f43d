// Stand-in for the host's Microsoft.Office.Interop.MSProject interop namespace: the running
// planner (Application), its open plan (Project) and the plan's resources, kept in memory. It
// raises ProjectBeforeResourceNew before a resource is added, ProjectBeforeResourceChange before
// a resource field changes (a cancelled change is not applied) and ProjectAfterSave after a save.
// Its collections enumerate a copy, so a Delete inside a foreach removes the item and the loop
// goes on, as with the host's collections.
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.MSProject
{
    public enum PjField { pjResourceName = 205520911, pjResourceInitials = 205520913, pjResourceEmailAddress = 205520971, pjResourceCost1 = 205520939, pjResourceCost2 = 205520940, pjResourceCost3 = 205520941, pjResourceStandardRate = 205520900 }

    public delegate void _EProjectApp2_ProjectBeforeResourceChangeEventHandler(Resource res, PjField Field, object NewVal, ref bool Cancel);
    public delegate void _EProjectApp2_ProjectBeforeResourceNewEventHandler(Project pj, ref bool Cancel);
    public delegate void _EProjectApp2_ProjectAfterSaveEventHandler();

    public partial class Application
    {
        public Application() { ActiveProject = new Project(this); }

        public Project ActiveProject { get; set; }
        public CommandBars CommandBars { get; } = new CommandBars();

        public event _EProjectApp2_ProjectBeforeResourceChangeEventHandler ProjectBeforeResourceChange;
        public event _EProjectApp2_ProjectBeforeResourceNewEventHandler ProjectBeforeResourceNew;
        public event _EProjectApp2_ProjectAfterSaveEventHandler ProjectAfterSave;

        public void FileSave()
        {
            // Unlike the host, no file is written: saving only marks the plan saved and raises
            // ProjectAfterSave.
            ActiveProject.Saved = true;
            ProjectAfterSave?.Invoke();
        }

        internal bool RaiseBeforeResourceChange(Resource res, PjField field, object newVal)
        {
            bool cancel = false;
            ProjectBeforeResourceChange?.Invoke(res, field, newVal, ref cancel);
            return !cancel;
        }

        internal bool RaiseBeforeResourceNew(Project pj)
        {
            bool cancel = false;
            ProjectBeforeResourceNew?.Invoke(pj, ref cancel);
            return !cancel;
        }
    }

    public partial class Project
    {
        public Project(Application application)
        {
            Application = application;
            Resources = new Resources(this);
        }

        public Application Application { get; }
        public string Name { get; set; }
        public Resources Resources { get; }
        public object Flag1 { get; set; } = false;
        public object Flag2 { get; set; } = false;
        public object Flag3 { get; set; } = false;
        public object Flag4 { get; set; } = false;
        public bool Saved { get; set; }
    }

    public partial class Resources : IEnumerable<Resource>
    {
        private readonly List<Resource> items = new List<Resource>();
        private int nextUniqueId = 1;

        internal Resources(Project project) { Project = project; }

        internal Project Project { get; }

        public int Count { get { return items.Count; } }

        /// <summary>Adds a resource the way the host does: ProjectBeforeResourceNew may cancel it.</summary>
        public Resource Add(string Name = null)
        {
            if (!Project.Application.RaiseBeforeResourceNew(Project)) return null;
            // Resource IDs are fixed here at creation and are not renumbered after a Delete,
            // unlike the host, which renumbers them.
            Resource res = new Resource(this, items.Count + 1, nextUniqueId++) { name = Name, initials = string.IsNullOrEmpty(Name) ? Name : Name.Substring(0, 1) };
            items.Add(res);
            return res;
        }

        internal void Remove(Resource res) { items.Remove(res); }

        public IEnumerator<Resource> GetEnumerator() { return new List<Resource>(items).GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class Resource
    {
        private readonly Resources owner;
        internal string name, initials, email;
        private object cost1 = 0m, cost2 = 0m, cost3 = 0m, standardRate = 0m;

        internal Resource(Resources owner, int id, int uniqueId)
        {
            this.owner = owner;
            ID = id;
            UniqueID = uniqueId;
        }

        public int ID { get; }
        public int UniqueID { get; }
        public string Name { get { return name; } set { if (Change(PjField.pjResourceName, value)) name = value; } }
        public string Initials { get { return initials; } set { if (Change(PjField.pjResourceInitials, value)) initials = value; } }
        public string EMailAddress { get { return email; } set { if (Change(PjField.pjResourceEmailAddress, value)) email = value; } }
        public object Cost1 { get { return cost1; } set { if (Change(PjField.pjResourceCost1, value)) cost1 = value; } }
        public object Cost2 { get { return cost2; } set { if (Change(PjField.pjResourceCost2, value)) cost2 = value; } }
        public object Cost3 { get { return cost3; } set { if (Change(PjField.pjResourceCost3, value)) cost3 = value; } }
        public object StandardRate { get { return standardRate; } set { if (Change(PjField.pjResourceStandardRate, value)) standardRate = value; } }

        /// <summary>
        /// Only the resource leaves the list here; its assignments stay on their tasks, whereas the
        /// host also removes a deleted resource's assignments.
        /// </summary>
        public void Delete() { owner.Remove(this); }

        private bool Change(PjField field, object newVal)
        {
            return owner.Project.Application.RaiseBeforeResourceChange(this, field, newVal);
        }
    }
}
