// Part of the add-in server's stand-in: the calls of the import dialogs (the organization's
// departments and users; its country calendar, its own calendars and which calendar each user
// follows), computed from the state in data.xml.
using System.Collections.Generic;
using System.Linq;
using Library;
using NTier.BusinessLogic;

namespace Server
{
    public partial class ProjectService
    {
        /// <summary>The organization's active users, without their passwords.</summary>
        private static List<user> ActiveUsers(organization org)
        {
            return Users(org).Where(u => u.Active).Select(WithoutPassword).ToList();
        }

        public wsDepartmentsUsers getDepartmentsUsers(wsLogin login)
        {
            organization org = Authorize(login);
            return new wsDepartmentsUsers { Departments = Departments(org).ToList(), Users = ActiveUsers(org) };
        }

        public wsProjectUserCalendars getProjectUserCalendars(wsLogin login)
        {
            organization org = Authorize(login);
            wsProjectUserCalendars result = new wsProjectUserCalendars();
            Calendar countryCalendar = Data.Calendars.FirstOrDefault(c => c.CountryId == org.CountryId && c.Active);
            if (countryCalendar != null)
            {
                result.CountryCalendar = countryCalendar;
                result.CountryCalendarDetails = Data.CalendarDetails.Where(d => d.CalendarId == countryCalendar.CalendarId && d.Active).ToList();
            }
            result.OrganizationCalendars = Data.OrganizationCalendars.Where(c => c.OrganizationId == org.OrganizationId && c.Active).ToList();
            List<int> calendarIds = result.OrganizationCalendars.Select(c => c.OrganizationCalid).ToList();
            result.OrganizationCalendarDetails = Data.OrganCalDetails.Where(d => calendarIds.Contains(d.OrganizationCalid) && d.Active).ToList();
            result.Users = ActiveUsers(org);
            List<int> userIds = result.Users.Select(u => u.UserId).ToList();
            result.UserCalendars = Data.UserCalendars.Where(uc => userIds.Contains(uc.UserId)).ToList();
            return result;
        }
    }
}
