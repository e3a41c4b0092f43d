// Stand-in for the host's Microsoft.Office.Interop.MSProject interop namespace, part 2: the
// plan's tasks and their assignments of resources, kept in memory. Work is in minutes, as the
// host counts it.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.MSProject
{
    public partial class Project
    {
        private Tasks tasks;
        public Tasks Tasks { get { return tasks ?? (tasks = new Tasks(this)); } }
    }

    public partial class Tasks : IEnumerable<Task>
    {
        private readonly List<Task> items = new List<Task>();
        private int nextUniqueId = 1;

        internal Tasks(Project project) { Project = project; }

        internal Project Project { get; }

        public int Count { get { return items.Count; } }

        public Task Add(string Name = null)
        {
            // A task's ID is fixed here at the count plus one and is never renumbered, unlike the
            // host, which renumbers task IDs when a task is deleted; after a Delete, a new task
            // can get an ID that an earlier task still holds.
            Task task = new Task(Project, items.Count + 1, nextUniqueId++) { Name = Name };
            items.Add(task);
            return task;
        }

        public IEnumerator<Task> GetEnumerator() { return new List<Task>(items).GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class Task
    {
        internal Task(Project project, int id, int uniqueId)
        {
            ID = id;
            UniqueID = uniqueId;
            Assignments = new Assignments(project, this);
        }

        public int ID { get; }
        public int UniqueID { get; }
        public string Name { get; set; }
        public object Start { get; set; }
        public object Finish { get; set; }
        public object Work { get; set; } = 0.0;
        public Assignments Assignments { get; }
    }

    public partial class Assignments : IEnumerable<Assignment>
    {
        private readonly List<Assignment> items = new List<Assignment>();
        private readonly Project project;
        private readonly Task task;

        internal Assignments(Project project, Task task)
        {
            this.project = project;
            this.task = task;
        }

        public int Count { get { return items.Count; } }

        /// <summary>Assigns the plan's resource with the given ID to this task.</summary>
        public Assignment Add(object TaskID = null, object ResourceID = null, object Units = null)
        {
            Resource resource = null;
            foreach (Resource res in project.Resources)
                if (res.ID == Convert.ToInt32(ResourceID)) resource = res;
            if (resource == null) throw new ArgumentException("No resource with ID " + ResourceID);
            Assignment assignment = new Assignment(task, resource) { Units = Units ?? 1.0 };
            items.Add(assignment);
            return assignment;
        }

        public IEnumerator<Assignment> GetEnumerator() { return new List<Assignment>(items).GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class Assignment
    {
        internal Assignment(Task task, Resource resource)
        {
            Task = task;
            Resource = resource;
        }

        public Task Task { get; }
        public Resource Resource { get; }
        public int TaskUniqueID { get { return Task.UniqueID; } }
        public int ResourceUniqueID { get { return Resource.UniqueID; } }
        public object Units { get; set; }
        public object Work { get; set; } = 0.0;
    }
}
