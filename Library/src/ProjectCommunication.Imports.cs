namespace Library
{
    public static partial class ProjectCommunication
    {
        /// <summary>The organization's departments and its active users.</summary>
        public static wsDepartmentsUsers getDepartmentsUsers()
        {
            return client.getDepartmentsUsers(Login);
        }

        /// <summary>The country calendar, the organization's calendars, their days, the users and
        /// the calendar each user follows.</summary>
        public static wsProjectUserCalendars getProjectUserCalendars()
        {
            return client.getProjectUserCalendars(Login);
        }
    }
}
