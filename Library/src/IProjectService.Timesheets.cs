using System.Collections.Generic;
using System.ServiceModel;

namespace Library
{
    public partial interface IProjectService
    {
        /// <summary>The timesheet entries of the organization's published project of that name.</summary>
        [OperationContract]
        List<wsTimesheet> getProjectTimesheets(wsLogin login, string projectName);

        /// <summary>Marks those entries of the project approved by the project manager and locked.</summary>
        [OperationContract]
        void approveTimesheets(wsLogin login, string projectName, List<int> timesheetIds);

        /// <summary>Unlocks the project's locked entries of those users.</summary>
        [OperationContract]
        void reopenTimesheets(wsLogin login, string projectName, List<string> usernames);
    }
}
