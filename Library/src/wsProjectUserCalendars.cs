/*
 * Holds one country calendar and five lists side by side, as independent members. No member is
 * checked against another, and this class does no matching between users, calendars and their
 * days.
 */
using System.Collections.Generic;

namespace Library
{
    /// <summary>
    /// The organization's calendars in one object: its country's calendar with its days, its own
    /// calendars with their days, its users and which calendar each user follows from which date.
    /// Every member starts empty, never null.
    /// </summary>
    public class wsProjectUserCalendars
    {
        /// <summary>
        /// Each member is a field behind a plain get/set. The setter stores the reference as given,
        /// so an assigned list is shared with the caller rather than copied. Assigning null
        /// replaces the empty default, and the getter then returns null.
        /// </summary>
        NTier.BusinessLogic.Calendar countryCalendar = new NTier.BusinessLogic.Calendar();
        public NTier.BusinessLogic.Calendar CountryCalendar
        {
            get
            {
                return countryCalendar;
            }
            set
            {
                countryCalendar = value;
            }
        }

        /// <summary>
        /// Kept apart from CountryCalendar, so replacing one leaves the other unchanged.
        /// </summary>
        List<NTier.BusinessLogic.CalendarDetail> countryCalendarDetails = new List<NTier.BusinessLogic.CalendarDetail>();
        public List<NTier.BusinessLogic.CalendarDetail> CountryCalendarDetails
        {
            get
            {
                return countryCalendarDetails;
            }
            set
            {
                countryCalendarDetails = value;
            }
        }

        /// <summary>
        /// OrganizationCalendars and OrganizationCalendarDetails are separate lists; adding a
        /// calendar to one puts nothing into the other.
        /// </summary>
        List<NTier.BusinessLogic.OrganizationCalendar> organizationCalendars = new List<NTier.BusinessLogic.OrganizationCalendar>();
        public List<NTier.BusinessLogic.OrganizationCalendar> OrganizationCalendars
        {
            get
            {
                return organizationCalendars;
            }
            set
            {
                organizationCalendars = value;
            }
        }

        List<NTier.BusinessLogic.OrganCalDetail> organizationCalendarDetails = new List<NTier.BusinessLogic.OrganCalDetail>();
        public List<NTier.BusinessLogic.OrganCalDetail> OrganizationCalendarDetails
        {
            get
            {
                return organizationCalendarDetails;
            }
            set
            {
                organizationCalendarDetails = value;
            }
        }

        List<NTier.BusinessLogic.user> users = new List<NTier.BusinessLogic.user>();
        public List<NTier.BusinessLogic.user> Users
        {
            get
            {
                return users;
            }
            set
            {
                users = value;
            }
        }

        List<NTier.BusinessLogic.UserCalendar> userCalendars = new List<NTier.BusinessLogic.UserCalendar>();
        public List<NTier.BusinessLogic.UserCalendar> UserCalendars
        {
            get
            {
                return userCalendars;
            }
            set
            {
                userCalendars = value;
            }
        }
    }
}
