// Stand-in for the host's Microsoft.Office.Interop.MSProject interop namespace, part 3: the plan's
// calendar and each resource's calendar with their exceptions (days off, or days with their own
// working time in Shift1), kept in memory. As in the host, exceptions of one calendar may not
// overlap: adding one that does is refused. The host calls an exception's type "Exception"; here
// it is CalendarException, so that it does not clash with System.Exception in files that import
// both namespaces (code reaches it through the Exceptions indexer and var).
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.MSProject
{
    public enum PjExceptionType { pjDaily = 1 }

    public partial class Project
    {
        private Calendar calendar;
        public Calendar Calendar { get { return calendar ?? (calendar = new Calendar()); } }
    }

    public partial class Resource
    {
        private Calendar calendar;
        public Calendar Calendar { get { return calendar ?? (calendar = new Calendar()); } }
    }

    public partial class Calendar
    {
        public Exceptions Exceptions { get; } = new Exceptions();
    }

    public partial class Exceptions
    {
        private readonly List<CalendarException> items = new List<CalendarException>();

        public int Count { get { return items.Count; } }

        /// <summary>The exception at the 1-based Index, as the host counts.</summary>
        public CalendarException this[object Index] { get { return items[Convert.ToInt32(Index) - 1]; } }

        /// <summary>Adds a non-working exception from Start's day to Finish's day.</summary>
        public CalendarException Add(PjExceptionType Type, object Start, object Finish = null, object Occurrences = null, object Name = null)
        {
            DateTime start = Convert.ToDateTime(Start).Date;
            DateTime finish = Convert.ToDateTime(Finish ?? Start).Date;
            foreach (CalendarException other in items)
                if (Convert.ToDateTime(other.Start) <= finish && start <= Convert.ToDateTime(other.Finish))
                    throw new InvalidOperationException("Exceptions cannot overlap on the same calendar.");
            CalendarException exception = new CalendarException { Name = (string)Name, Start = start, Finish = finish };
            items.Add(exception);
            return exception;
        }
    }

    public partial class CalendarException
    {
        public string Name { get; set; }
        public object Start { get; set; }
        public object Finish { get; set; }
        public Shift Shift1 { get; } = new Shift();
    }

    /// <summary>A working time of an exception; both ends unset means no working time.</summary>
    public partial class Shift
    {
        public object Start { get; set; }
        public object Finish { get; set; }
    }
}
