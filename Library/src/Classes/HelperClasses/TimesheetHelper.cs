using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.MSProject;

namespace Library.Classes.HelperClasses
{
    /// <summary>
    /// Timesheet import and reopen for the open plan. The grid rows count hours; the plan, and the
    /// server's assignments published from it, count work in minutes. A plan's assignment is
    /// found by the task's UniqueID and the resource's Initials, which hold the username.
    /// </summary>
    public class TimesheetHelper
    {
        /// <summary>
        /// The plan's assignment of that task to that user, or null.
        /// </summary>
        public static Assignment getAssignment(Project project, int mspTaskUID, string username)
        {
            foreach (Task task in project.Tasks)
            {
                if (task == null || task.UniqueID != mspTaskUID) continue;
                foreach (Assignment assignment in task.Assignments)
                {
                    if (assignment.Resource.Initials.ToLower() == username.ToLower())
                        return assignment;
                }
            }
            return null;
        }

        /// <summary>
        /// The grid rows of the plan's timesheet entries the project manager has not approved yet,
        /// with the plan's remaining work beside the one the user reported.
        /// </summary>
        public static List<WPFGridTimeshet> getTimesheetRows(Project project)
        {
            List<WPFGridTimeshet> rows = new List<WPFGridTimeshet>();
            foreach (wsTimesheet entry in ProjectCommunication.getProjectTimesheets(project.Name))
            {
                // Approved entries are already in the plan's actual work.
                if (entry.Timesheet.IsApprovedByPM) continue;
                WPFGridTimeshet row = new WPFGridTimeshet();
                row.TimeSheetId = entry.Timesheet.TimesheetId;
                row.WorkingDate = entry.Timesheet.WorkingDate;
                row.Hour = entry.Timesheet.WorkingHours;
                row.Note = entry.Timesheet.Note;
                row.AssignmentId = entry.Assignment.AssignmentId;
                row.AssignmentStartDate = entry.Assignment.StartDate;
                row.AssignmentFinishDate = entry.Assignment.FinnishDate;
                row.MSPTaskEUID = entry.Task.MSPTaskEUID;
                row.AssignmentName = entry.Task.TaskName;
                row.UserName = entry.User.Username;
                row.User = entry.User.FirstName + " " + entry.User.LastName;
                Assignment assignment = getAssignment(project, row.MSPTaskEUID, row.UserName);
                if (assignment != null)
                    row.RemainingWork = Convert.ToDecimal(assignment.RemainingWork) / 60;
                row.RemainingWorkByUser = entry.Assignment.RemainingWorkUser.HasValue ? entry.Assignment.RemainingWorkUser.Value / 60 : row.RemainingWork;
                row.ChangedRemainingWork = row.RemainingWorkByUser != row.RemainingWork;
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Adds the hours of the accepted rows to their assignments' actual work and, where the
        /// user's changed remaining work was accepted, sets it; a rejected change leaves the
        /// plan's remaining work to the plan. The server then approves and locks those entries.
        /// Rows whose assignment is not in the plan are left for a later import.
        /// </summary>
        public static void acceptTimesheets(Project project, IEnumerable<WPFGridTimeshet> rows)
        {
            List<int> accepted = new List<int>();
            foreach (WPFGridTimeshet row in rows)
            {
                if (!row.Accept) continue;
                Assignment assignment = getAssignment(project, row.MSPTaskEUID, row.UserName);
                if (assignment == null) continue;
                assignment.ActualWork = Convert.ToDouble(assignment.ActualWork) + (double)row.Hour * 60;
                if (row.ChangedRemainingWork && row.AcceptedChangedRemainingWork)
                    assignment.RemainingWork = (double)row.RemainingWorkByUser * 60;
                accepted.Add(row.TimeSheetId);
            }
            ProjectCommunication.approveTimesheets(project.Name, accepted);
        }

        /// <summary>
        /// Unlocks the resources' locked timesheet entries of the plan on the server.
        /// </summary>
        public static void reopenTimesheets(Project project, IEnumerable<Resource> resources)
        {
            ProjectCommunication.reopenTimesheets(project.Name, resources.Select(r => r.Initials).ToList());
        }
    }
}
