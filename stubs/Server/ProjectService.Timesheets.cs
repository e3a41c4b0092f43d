using System;
using System.Collections.Generic;
using System.Linq;
using Library;
using NTier.BusinessLogic;

namespace Server
{
    /// <summary>
    /// Timesheet entries of published plans. An entry belongs to an assignment of the plan (same
    /// AssignmentId), the assignment to the plan's task whose MSPTaskEUID is its TaskId and to
    /// the organization's user whose username it holds, ignoring case.
    /// </summary>
    public partial class ProjectService
    {
        public List<wsTimesheet> getProjectTimesheets(wsLogin login, string projectName)
        {
            return ProjectTimesheets(Authorize(login), projectName);
        }

        public void approveTimesheets(wsLogin login, string projectName, List<int> timesheetIds)
        {
            organization org = Authorize(login);
            user approver = LoggedInUser(login);
            foreach (wsTimesheet entry in ProjectTimesheets(org, projectName).Where(e => timesheetIds.Contains(e.Timesheet.TimesheetId)))
            {
                entry.Timesheet.IsApprovedByPM = true;
                entry.Timesheet.Locked = true;
                entry.Timesheet.ApproverID = approver.UserId;
                entry.Timesheet.ApproveDate = DateTime.Now;
            }
        }

        public void reopenTimesheets(wsLogin login, string projectName, List<string> usernames)
        {
            foreach (wsTimesheet entry in ProjectTimesheets(Authorize(login), projectName))
            {
                if (usernames.Any(u => SameName(u, entry.User.Username)))
                    entry.Timesheet.Locked = false;
            }
        }

        /// <summary>
        /// The entries of the plan published under that name, holding the stored timesheets
        /// themselves; the users come without their passwords.
        /// </summary>
        private static List<wsTimesheet> ProjectTimesheets(organization org, string projectName)
        {
            wsProjectPlan plan = Plan(org, projectName);
            List<user> users = Users(org).ToList();
            return (from assignment in plan.Assignments
                    join task in plan.Tasks on assignment.TaskId equals task.MSPTaskEUID
                    join timesheet in Data.Timesheets on assignment.AssignmentId equals timesheet.AssignmentId
                    let serverUser = users.FirstOrDefault(u => SameName(u.Username, assignment.Username))
                    select new wsTimesheet
                    {
                        Timesheet = timesheet,
                        Assignment = assignment,
                        Task = task,
                        User = serverUser == null ? new user { Username = assignment.Username } : WithoutPassword(serverUser)
                    }).ToList();
        }
    }
}
