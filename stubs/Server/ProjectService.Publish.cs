using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Library;
using NTier.BusinessLogic;

namespace Server
{
    /// <summary>
    /// Publishing a plan, its baseline, and giving a published plan back. A plan is refused as a
    /// whole when its name is empty or the project is another user's (read-only for this user),
    /// with an XML error text; its resources are refused one by one ("ProjectResourcesError")
    /// when an assigned resource's username is no user of the organization or an inactive one,
    /// or when two resources share a username, ignoring case.
    /// </summary>
    public partial class ProjectService
    {
        public wsProjectPublish PublishProject(wsLogin login, wsProjectPlan plan)
        {
            organization org = Authorize(login);
            user publisher = LoggedInUser(login);
            wsProjectPublish result = new wsProjectPublish();

            result.PublishErrorMessage = PublishRefusal(org, publisher, plan.Project.Name) ?? "";
            if (result.PublishErrorMessage.Length > 0)
                return result;

            List<user> users = Users(org).ToList();
            foreach (user resource in plan.Resources)
            {
                wsTaskCreate error = new wsTaskCreate { GUID = Guid.NewGuid().ToString(), MSPUID = resource.UserId };
                user serverUser = users.FirstOrDefault(u => SameName(u.Username, resource.Username));
                if (plan.Assignments.Any(a => a.UserId == resource.UserId))
                {
                    if (serverUser == null)
                        error.ErrorMessage.Add("AssignmentUserNotFound");
                    else if (!serverUser.Active)
                        error.ErrorMessage.Add("AssignmentUserInactive");
                }
                if (plan.Resources.Any(r => r.UserId != resource.UserId && SameName(r.Username, resource.Username)))
                    error.ErrorMessage.Add("ResourceDuplicate");

                if (error.ErrorMessage.Count > 0)
                {
                    error.User = WithoutPassword(serverUser ?? resource);
                    if (serverUser == null) error.User.UserId = 0;
                    result.TaskCreateErrors.Add(error);
                }
            }
            if (result.TaskCreateErrors.Count > 0)
            {
                result.PublishErrorMessage = "ProjectResourcesError";
                result.Departments = Departments(org).ToList();
                return result;
            }

            Project project = OrganizationProject(org, plan.Project.Name);
            if (project == null)
            {
                project = new Project
                {
                    Projectid = Data.Projects.Select(p => p.Projectid).DefaultIfEmpty(0).Max() + 1,
                    OrganizationId = org.OrganizationId,
                    ProjectType = 1,
                    Name = plan.Project.Name,
                    ProjectOwner = publisher.UserId,
                    DailyWorkinghours = 8,
                    IsActive = true
                };
                Data.Projects.Add(project);
            }
            project.IsPublished = true;
            if (plan.Project.ProjectType != 0) project.ProjectType = plan.Project.ProjectType;
            if (plan.Tasks.Count > 0)
            {
                project.ProjectStart = plan.Tasks.Min(t => t.StartDate);
                project.ProjectFinish = plan.Tasks.Max(t => t.FinnishDate);
                project.Work = plan.Tasks.Sum(t => t.Work);
            }
            plan.Project = project;

            // An assignment keeps the AssignmentId (which timesheets refer to) of the same task and
            // username in the plan published before; a new one gets the next free id.
            wsProjectPlan previous = Data.ProjectPlans.FirstOrDefault(p => p.Project.Projectid == project.Projectid);
            int lastAssignmentId = Data.ProjectPlans.SelectMany(p => p.Assignments).Select(a => a.AssignmentId).DefaultIfEmpty(0).Max();
            foreach (Assignment assignment in plan.Assignments)
            {
                Assignment before = previous?.Assignments.FirstOrDefault(a => a.TaskId == assignment.TaskId && SameName(a.Username, assignment.Username));
                assignment.AssignmentId = before != null ? before.AssignmentId : ++lastAssignmentId;
            }
            Data.ProjectPlans.RemoveAll(p => p.Project.Projectid == project.Projectid);
            Data.ProjectPlans.Add(plan);

            result.SuccessfullPublish = true;
            return result;
        }

        public void PublishProjectBaseLine(wsLogin login, string projectName, List<wsTask> tasks)
        {
            organization org = Authorize(login);
            string refusal = PublishRefusal(org, LoggedInUser(login), projectName);
            if (refusal != null) throw new FaultException(refusal);
            wsProjectPlan plan = Plan(org, projectName);
            if (plan.Project.Projectid == 0) throw new FaultException("ProjectNotPublished");

            foreach (wsTask baseline in tasks)
            {
                wsTask task = plan.Tasks.FirstOrDefault(t => t.MSPTaskEUID == baseline.MSPTaskEUID);
                if (task == null) continue;
                task.BaselineStart = baseline.BaselineStart;
                task.BaselineFinish = baseline.BaselineFinish;
                task.BaselineWork = baseline.BaselineWork;
            }
        }

        public wsProjectPlan getProject(wsLogin login, string projectName)
        {
            return Plan(Authorize(login), projectName);
        }

        /// <summary>
        /// The plan published under that name; a project with no published plan gives only the
        /// project, none gives an empty plan.
        /// </summary>
        private static wsProjectPlan Plan(organization org, string projectName)
        {
            Project project = OrganizationProject(org, projectName);
            if (project == null) return new wsProjectPlan();
            return Data.ProjectPlans.FirstOrDefault(p => p.Project.Projectid == project.Projectid) ?? new wsProjectPlan { Project = project };
        }

        /// <summary>
        /// The XML error text refusing a publish under that name by that user, or null.
        /// </summary>
        private static string PublishRefusal(organization org, user publisher, string projectName)
        {
            if (string.IsNullOrWhiteSpace(projectName))
                return PublishError("ProjectNameEmpty", "The project has no name.");
            Project project = OrganizationProject(org, projectName);
            if (project != null && project.ProjectOwner != publisher.UserId)
                return PublishError("ProjectReadOnly", "The project '" + projectName + "' is read-only for user '" + publisher.Username + "'.");
            return null;
        }

        private static string PublishError(string key, string message)
        {
            return new XElement("PublishErrors", new XElement("Error", new XAttribute("Key", key), message)).ToString(SaveOptions.DisableFormatting);
        }
    }
}
