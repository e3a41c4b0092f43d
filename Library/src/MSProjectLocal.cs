using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.MSProject;

namespace Library
{
    /// <summary>
    /// Rebuilds a plan the server holds in the host (CurrProject).
    /// </summary>
    public static class MSProjectLocal
    {
        public static Application CurrProject;

        /// <summary>
        /// Gets the project the server holds under that name and rebuilds its tasks, resources and
        /// assignments: with overwrite in the active plan, replacing what it holds, else in a new
        /// plan. The plan is marked published (Flag1) and, when readOnly, read-only (Flag2).
        /// </summary>
        public static void OpenProject(string name, bool overwrite, bool readOnly)
        {
            wsProjectPlan plan = ProjectCommunication.getProject(name);

            if (!overwrite)
                CurrProject.FileNew();
            Project project = CurrProject.ActiveProject;

            // Flag4 lets the rebuild add and edit resources without the resource-change warning.
            project.Flag4 = true;
            if (overwrite)
            {
                foreach (Task task in project.Tasks.Cast<Task>().ToList()) task.Delete();
                foreach (Resource res in project.Resources.Cast<Resource>().ToList()) res.Delete();
            }
            project.Name = plan.Project.Name;

            // The plan's UniqueIDs the server holds, mapped to the rebuilt resources and tasks.
            Dictionary<int, Resource> resources = new Dictionary<int, Resource>();
            foreach (NTier.BusinessLogic.user user in plan.Resources)
            {
                Resource res = project.Resources.Add(user.Username + " (" + user.FirstName + " " + user.LastName + ")");
                res.Initials = user.Username;
                res.EMailAddress = user.Email;
                res.Cost1 = user.HourlyRate1;
                res.Cost2 = user.HourlyRate2;
                res.Cost3 = user.HourlyRate3;
                res.StandardRate = user.HourlyRate1;
                resources[user.UserId] = res;
            }

            Dictionary<int, Task> tasks = new Dictionary<int, Task>();
            foreach (wsTask planTask in plan.Tasks)
            {
                Task task = project.Tasks.Add(planTask.TaskName);
                task.Start = planTask.StartDate;
                task.Finish = planTask.FinnishDate;
                task.Work = (double)planTask.Work;
                if (planTask.BaselineStart != null) task.BaselineStart = planTask.BaselineStart.Value;
                if (planTask.BaselineFinish != null) task.BaselineFinish = planTask.BaselineFinish.Value;
                if (planTask.BaselineWork != null) task.BaselineWork = (double)planTask.BaselineWork.Value;
                tasks[planTask.MSPTaskEUID] = task;
            }

            foreach (NTier.BusinessLogic.Assignment planAssignment in plan.Assignments)
            {
                Task task = tasks[planAssignment.TaskId];
                Assignment assignment = task.Assignments.Add(task.ID, resources[planAssignment.UserId].ID, planAssignment.Units);
                assignment.Work = (double)planAssignment.Work;
            }

            project.Flag4 = false;
            project.Flag1 = true;
            project.Flag2 = readOnly;
        }
    }
}
