using System.ServiceModel;

namespace Library
{
    /// <summary>
    /// The server operations the import dialogs call: the organization's departments and users,
    /// and its calendars with the calendar each user follows.
    /// </summary>
    public partial interface IProjectService
    {
        [OperationContract]
        wsDepartmentsUsers getDepartmentsUsers(wsLogin login);

        [OperationContract]
        wsProjectUserCalendars getProjectUserCalendars(wsLogin login);
    }
}
