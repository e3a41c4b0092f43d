using System.Collections.Generic;
using NTier.BusinessLogic;

namespace Library
{
    /// <summary>
    /// A plan as it is published and opened again: the project, its tasks, its resources (as users:
    /// UserId is the plan's UniqueID of the resource, Username its Initials) and its assignments
    /// (TaskId and UserId are the plan's UniqueIDs of the task and the resource).
    /// </summary>
    public class wsProjectPlan
    {
        public Project Project { get; set; } = new Project();
        public List<wsTask> Tasks { get; set; } = new List<wsTask>();
        public List<user> Resources { get; set; } = new List<user>();
        public List<Assignment> Assignments { get; set; } = new List<Assignment>();
    }
}
