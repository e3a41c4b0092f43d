/*
 * Turns the active Project plan into the server's plan shape and sends it, and separately sends
 * the baseline dates and work of its tasks. Resources, tasks and assignments are keyed by the
 * host's UniqueID values, the same keys MSProjectLocal.OpenProject uses to link assignments back
 * to rebuilt tasks and resources, so both sides depend on those ids. Every call goes through the
 * shared client and Login of ProjectCommunication, so SetupCommunication must have run first.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.MSProject;
using Library.Classes.HelperClasses;

namespace Library
{
    public static partial class ProjectCommunication
    {
        /// <summary>
        /// Sends the active plan's tasks, resources and assignments under its name. On success the
        /// plan is marked published (Flag1).
        /// </summary>
        public static wsProjectPublish PublishProject(Application application)
        {
            Project project = application.ActiveProject;
            wsProjectPlan plan = new wsProjectPlan();
            plan.Project.Name = project.Name;
            plan.Project.ProjectType = Library.Properties.Settings.Default.ProjectType;

            // Blank rows of the host's collections come back as null and are skipped.
            foreach (Resource res in project.Resources)
            {
                if (res == null) continue;
                NTier.BusinessLogic.user user = MSPResourceHelper.getResourceUser(res);
                // UserId carries the resource's UniqueID, not a server user id, so that the
                // assignments below can point at it through ResourceUniqueID.
                user.UserId = res.UniqueID;
                plan.Resources.Add(user);
            }

            foreach (Task task in project.Tasks)
            {
                if (task == null) continue;
                plan.Tasks.Add(new wsTask
                {
                    MSPTaskEUID = task.UniqueID,
                    MSPTaskID = task.ID,
                    TaskName = task.Name,
                    StartDate = Convert.ToDateTime(task.Start),
                    FinnishDate = Convert.ToDateTime(task.Finish),
                    Work = Convert.ToDecimal(task.Work)
                });
                foreach (Assignment assignment in task.Assignments)
                {
                    // Username comes from Initials, which OpenProject fills with the server
                    // username, so a plan opened from the server and published again keeps its
                    // usernames.
                    plan.Assignments.Add(new NTier.BusinessLogic.Assignment
                    {
                        TaskId = assignment.TaskUniqueID,
                        UserId = assignment.ResourceUniqueID,
                        Username = assignment.Resource.Initials,
                        Units = Convert.ToDouble(assignment.Units),
                        Work = Convert.ToDecimal(assignment.Work)
                    });
                }
            }

            wsProjectPublish publish = client.PublishProject(Login, plan);
            // A failed publish leaves Flag1 untouched; the result is still returned so the caller
            // can show or fix what the server rejected.
            if (publish.SuccessfullPublish)
                project.Flag1 = true;
            return publish;
        }

        /// <summary>
        /// Sends each task's baseline start, finish and work of the published plan.
        /// </summary>
        public static void PublishProjectBaseLine(Application application)
        {
            List<wsTask> tasks = new List<wsTask>();
            foreach (Task task in application.ActiveProject.Tasks)
            {
                if (task == null) continue;
                // A baseline start or finish the host reports as null is sent as null, while
                // BaselineWork has no null check, so Convert.ToDecimal turns a null into 0.
                tasks.Add(new wsTask
                {
                    MSPTaskEUID = task.UniqueID,
                    MSPTaskID = task.ID,
                    TaskName = task.Name,
                    BaselineStart = task.BaselineStart == null ? (DateTime?)null : Convert.ToDateTime(task.BaselineStart),
                    BaselineFinish = task.BaselineFinish == null ? (DateTime?)null : Convert.ToDateTime(task.BaselineFinish),
                    BaselineWork = Convert.ToDecimal(task.BaselineWork)
                });
            }
            client.PublishProjectBaseLine(Login, application.ActiveProject.Name, tasks);
        }

        /// <summary>
        /// The plan the server holds under that name.
        /// </summary>
        public static wsProjectPlan getProject(string projectName)
        {
            return client.getProject(Login, projectName);
        }
    }
}
