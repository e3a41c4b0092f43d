/*
 * Holds one calendar date entry as six read/write properties over private fields: the date, a
 * name, decimal work hours, a calendar name, a date type and a username. No property checks or
 * changes its value.
 */
using System;

namespace Library.Classes
{
    class DateExceptionUserCalendar
    {
        /// <summary>
        /// Starts at DateTime.MinValue, which is what new DateTime() gives, until Date is set.
        /// </summary>
        private DateTime m_Date = new DateTime();
        /// <summary>
        /// The string fields start empty rather than null, so an unset instance never hands out
        /// null.
        /// </summary>
        private string m_Name = "";
        private decimal m_WorkHours = 0;
        private string m_CalendarName = "";
        private string m_DateType = "";
        private string m_username = "";

        public DateTime Date
        {
            get { return m_Date; }
            set { m_Date = value; }
        }
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public decimal WorkHours
        {
            get { return m_WorkHours; }
            set { m_WorkHours = value; }
        }
        public string CalendarName
        {
            get { return m_CalendarName; }
            set { m_CalendarName = value; }
        }
        public string DateType
        {
            get { return m_DateType; }
            set { m_DateType = value; }
        }
        public string Username
        {
            get { return m_username; }
            set { m_username = value; }
        }
    }
}
