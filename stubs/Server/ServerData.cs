using System.Collections.Generic;
using NTier.BusinessLogic;

namespace Server
{
    /// <summary>The server stand-in's whole state, as read from data.xml.</summary>
    public class ServerData
    {
        public List<organization> Organizations = new List<organization>();
        public List<company> Companies = new List<company>();
        public List<currency> Currencies = new List<currency>();
        public List<department> Departments = new List<department>();
        public List<user> Users = new List<user>();
        public List<Project> Projects = new List<Project>();
        /// <summary>The published plans, one per project of Projects (same Projectid).</summary>
        public List<Library.wsProjectPlan> ProjectPlans = new List<Library.wsProjectPlan>();
        /// <summary>Timesheet entries, each of an assignment of a published plan (same AssignmentId).</summary>
        public List<Timesheet> Timesheets = new List<Timesheet>();
        public List<Calendar> Calendars = new List<Calendar>();
        public List<CalendarDetail> CalendarDetails = new List<CalendarDetail>();
        public List<OrganizationCalendar> OrganizationCalendars = new List<OrganizationCalendar>();
        public List<OrganCalDetail> OrganCalDetails = new List<OrganCalDetail>();
        public List<UserCalendar> UserCalendars = new List<UserCalendar>();
        public List<ProjectType> ProjectTypes = new List<ProjectType>();
    }
}
