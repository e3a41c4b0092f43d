/*
 * Carries one calendar exception or period row for a WPF grid. It has the same six values as
 * DateExceptionUserCalendar, but it is public and adds a copy constructor. Each property passes
 * straight through to a private field that starts empty, zero or DateTime.MinValue.
 */
using System;

namespace Library.Classes
{
    public class WPFGridCalendar
    {
        private DateTime calendarDate = new DateTime();
        private string name = "";
        /// <summary>
        /// Decimal keeps fractional hours such as 7.5 exactly.
        /// </summary>
        private decimal workHours = 0;
        private string calendarName = "";
        private string dateType = "";
        private string username = "";

        // empty constructor
        public WPFGridCalendar() { }

        // copy constructor
        public WPFGridCalendar(WPFGridCalendar gridCalendar)
        {
            // Copies value by value through the setters. DateTime and decimal are value types and
            // strings are immutable, so the copy shares no changeable state with its source. A
            // null argument throws NullReferenceException here.
            CalendarDate = gridCalendar.CalendarDate;
            CalendarName = gridCalendar.CalendarName;
            DateType = gridCalendar.DateType;
            Name = gridCalendar.Name;
            Username = gridCalendar.Username;
            WorkHours = gridCalendar.WorkHours;
            
        }

        // date of the calendar exception / period
        public DateTime CalendarDate
        {
            get { return calendarDate; }
            set { calendarDate = value; }
        }

        // name of the exception / period
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        // work hours for the exception / period
        public decimal WorkHours
        {
            get { return workHours; }
            set { workHours = value; }
        }

        // the calendar name
        public string CalendarName
        {
            get { return calendarName; }
            set { calendarName = value; }
        }

        // period or exception
        public string DateType
        {
            get { return dateType; }
            set { dateType = value; }
        }

        public string Username
        {
            get { return username; }
            set { username = value; }
        }
    }
}
