using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.MSProject;
using NTier.BusinessLogic;

namespace Library.Classes.HelperClasses
{
    /// <summary>
    /// Writes what the import dialogs take from the server into the plan: users as resources,
    /// calendar days and absences as exceptions of the plan's or a resource's calendar.
    /// </summary>
    public class MSPImportHelper
    {
        #region Resources

        /// <summary>
        /// Adds the user as a resource the way the resource export writes one: "username (First
        /// Last)", Initials the username, e-mail, rates 1 to 3 as Cost1 to Cost3 and rate 1 as
        /// standard rate. Returns false, and adds nothing, when a resource's Initials already is
        /// the username (in any case, as the duplicate check compares).
        /// </summary>
        public static bool addUserResource(Resources resources, user user)
        {
            foreach (Microsoft.Office.Interop.MSProject.Resource res in resources)
            {
                if (String.Equals(res.Initials, user.Username, StringComparison.OrdinalIgnoreCase))
                    return false;
            }
            MSPResourceHelper.setResourceUser(resources.Add(), user.Username, user);
            return true;
        }

        #endregion

        #region Calendars

        /// <summary>
        /// The days of the organization's default calendar and of its country's calendar, as grid
        /// rows. DateType is "Exception" or "Period" (an organization day not marked as exception).
        /// </summary>
        public static List<WPFGridCalendar> getCalendarDays(wsProjectUserCalendars calendars, string countryCalendarName)
        {
            List<WPFGridCalendar> days = new List<WPFGridCalendar>();
            OrganizationCalendar organizationCalendar = calendars.OrganizationCalendars.FirstOrDefault(c => c.IsDefault);
            if (organizationCalendar != null)
            {
                foreach (OrganCalDetail detail in calendars.OrganizationCalendarDetails.Where(d => d.OrganizationCalid == organizationCalendar.OrganizationCalid))
                {
                    days.Add(new WPFGridCalendar { CalendarDate = detail.Date, Name = detail.Name, WorkHours = detail.Workhours, CalendarName = organizationCalendar.CalendarName, DateType = detail.IsException ? "Exception" : "Period" });
                }
            }
            foreach (CalendarDetail detail in calendars.CountryCalendarDetails)
            {
                days.Add(new WPFGridCalendar { CalendarDate = detail.Date, Name = detail.NameCode, WorkHours = detail.Workhours, CalendarName = countryCalendarName, DateType = "Exception" });
            }
            return days;
        }

        /// <summary>
        /// For each resource whose Initials is a user's username, the days of the organization
        /// calendar that user follows on each day: the one with the latest StartDate not after it.
        /// </summary>
        internal static List<DateExceptionUserCalendar> getUserCalendarDays(wsProjectUserCalendars calendars, Resources resources)
        {
            List<DateExceptionUserCalendar> days = new List<DateExceptionUserCalendar>();
            foreach (Microsoft.Office.Interop.MSProject.Resource res in resources)
            {
                user user = calendars.Users.FirstOrDefault(u => String.Equals(u.Username, res.Initials, StringComparison.OrdinalIgnoreCase));
                if (user == null)
                    continue;
                List<UserCalendar> followed = calendars.UserCalendars.Where(uc => uc.UserId == user.UserId).OrderBy(uc => uc.StartDate).ToList();
                foreach (OrganCalDetail detail in calendars.OrganizationCalendarDetails)
                {
                    UserCalendar inForce = followed.LastOrDefault(uc => uc.StartDate <= detail.Date);
                    if (inForce == null || inForce.OrganizationcalendarId != detail.OrganizationCalid)
                        continue;
                    OrganizationCalendar organizationCalendar = calendars.OrganizationCalendars.First(c => c.OrganizationCalid == detail.OrganizationCalid);
                    days.Add(new DateExceptionUserCalendar { Date = detail.Date, Name = detail.Name, WorkHours = detail.Workhours, CalendarName = organizationCalendar.CalendarName, DateType = detail.IsException ? "Exception" : "Period", Username = res.Initials });
                }
            }
            return days;
        }

        /// <summary>Writes the days into the calendar; returns how many were written.</summary>
        public static int writeCalendarDays(Microsoft.Office.Interop.MSProject.Calendar calendar, IEnumerable<WPFGridCalendar> days)
        {
            int written = 0;
            foreach (WPFGridCalendar day in days)
            {
                if (addException(calendar, day.CalendarDate, day.CalendarDate, day.Name, day.WorkHours))
                    written++;
            }
            return written;
        }

        /// <summary>
        /// Writes each day into the calendar of every resource whose Initials is the day's
        /// username; returns how many were written.
        /// </summary>
        internal static int writeUserCalendarDays(Resources resources, IEnumerable<DateExceptionUserCalendar> days)
        {
            int written = 0;
            foreach (DateExceptionUserCalendar day in days)
            {
                foreach (Microsoft.Office.Interop.MSProject.Resource res in resources)
                {
                    if (res.Initials == day.Username && addException(res.Calendar, day.Date, day.Date, day.Name, day.WorkHours))
                        written++;
                }
            }
            return written;
        }

        /// <summary>
        /// Adds an exception from one day to another: non-working, or working workHours from
        /// 08:00 when workHours is above zero. The host refuses overlapping exceptions, so when one
        /// already covers any of these days nothing is written and false is returned.
        /// </summary>
        public static bool addException(Microsoft.Office.Interop.MSProject.Calendar calendar, DateTime from, DateTime to, string name, decimal workHours)
        {
            for (int i = 1; i <= calendar.Exceptions.Count; i++)
            {
                var other = calendar.Exceptions[i];
                if (Convert.ToDateTime(other.Start).Date <= to.Date && from.Date <= Convert.ToDateTime(other.Finish).Date)
                    return false;
            }
            var exception = calendar.Exceptions.Add(PjExceptionType.pjDaily, from.Date, to.Date, Name: name);
            if (workHours > 0)
            {
                exception.Shift1.Start = from.Date.AddHours(8);
                exception.Shift1.Finish = from.Date.AddHours(8 + (double)workHours);
            }
            return true;
        }

        #endregion

        #region Absence

        /// <summary>
        /// The plan's resources, each with the absences (exceptions) in its calendar as "name
        /// (from - to)", dates in the given culture.
        /// </summary>
        public static List<WPFGridAbcense> getAbsences(Microsoft.Office.Interop.MSProject.Project project, string localization)
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(localization);
            List<WPFGridAbcense> rows = new List<WPFGridAbcense>();
            foreach (Microsoft.Office.Interop.MSProject.Resource res in project.Resources)
            {
                List<string> absences = new List<string>();
                for (int i = 1; i <= res.Calendar.Exceptions.Count; i++)
                {
                    var exception = res.Calendar.Exceptions[i];
                    absences.Add(exception.Name + " (" + Convert.ToDateTime(exception.Start).ToString("d", culture) + " - " + Convert.ToDateTime(exception.Finish).ToString("d", culture) + ")");
                }
                rows.Add(new WPFGridAbcense { Id = res.UniqueID, Resource = res.Name, Absences = String.Join(", ", absences) });
            }
            return rows;
        }

        /// <summary>
        /// Writes an absence, its dates read in the given culture, as a non-working exception of
        /// the resource's calendar. Returns false when it overlaps one already there.
        /// </summary>
        public static bool addAbsence(Microsoft.Office.Interop.MSProject.Resource resource, string from, string to, string name, string localization)
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(localization);
            return addException(resource.Calendar, DateTime.Parse(from, culture), DateTime.Parse(to, culture), name, 0);
        }

        #endregion
    }
}
