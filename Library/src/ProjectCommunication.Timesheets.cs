using System.Collections.Generic;

namespace Library
{
    public static partial class ProjectCommunication
    {
        /// <summary>The published project's timesheet entries, each with its assignment, task and user.</summary>
        public static List<wsTimesheet> getProjectTimesheets(string projectName)
        {
            return client.getProjectTimesheets(Login, projectName);
        }

        /// <summary>The server marks the entries approved by the project manager and locks them.</summary>
        public static void approveTimesheets(string projectName, List<int> timesheetIds)
        {
            client.approveTimesheets(Login, projectName, timesheetIds);
        }

        /// <summary>The server unlocks the users' locked entries of the project.</summary>
        public static void reopenTimesheets(string projectName, List<string> usernames)
        {
            client.reopenTimesheets(Login, projectName, usernames);
        }
    }
}
