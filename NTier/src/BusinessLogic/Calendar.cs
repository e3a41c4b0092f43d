/*
 * Holds one calendar row as a mutable object and moves it to and from the database through
 * CalendarDataAccess. Reads come back as a SqlDataReader whose columns LoadReader copies into the
 * fields by position. GetCalendarById does this for a single row, and the List methods do it for
 * every row through MakeCalendarList. Writes pass every field to the data access layer.
 * InsertCalendar stores the returned key on the instance, so a new object must be inserted before
 * it is updated. Each write has one overload that takes a SqlTransaction and one that does not,
 * and the read paths close the reader once they have drained it.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using NTier.DataAccess;

namespace NTier.BusinessLogic
{
    public class Calendar
    {
        /// <summary>
        /// Key of the row. It is zero until LoadReader or InsertCalendar sets it, and
        /// UpdateCalendar uses it to pick the row to change.
        /// </summary>
        private int      _calendarId;
        private int      _countryId;
        /// <summary>
        /// The free-day and week-start integers are stored and passed on as given; this class does
        /// no range check on them.
        /// </summary>
        private int      _freeday;
        private int      _secondFreeDay;
        private int      _weekStartsOn;
        private decimal  _workingDayWorkingHoursNo;
        private bool     _active;
        /// <summary>
        /// Each weekday has a working and break pair. The copy constructor, Reset, LoadReader and
        /// both writes all handle these pairs in the same Monday-to-Sunday order, so adding a field
        /// means changing each of those places.
        /// </summary>
        private decimal  _mondayWorking;
        private decimal  _mondayBreak;
        private decimal  _tuesdayWorking;
        private decimal  _tuesdayBreak;
        private decimal  _wednesdayWorking;
        private decimal  _wednesdayBreak;
        private decimal  _thursdayWorking;
        private decimal  _thursdayBreak;
        private decimal  _fridayWorking;
        private decimal  _fridayBreak;
        private decimal  _saturdayWorking;
        private decimal  _saturdayBreak;
        private decimal  _sundayWorking;
        private decimal  _sundayBreak;

        /// <summary>
        /// The properties pass values straight through with no validation. A value set here reaches
        /// the database only when an insert or update method is called.
        /// </summary>
        public int CalendarId
        {
            get { return _calendarId; }
            set { _calendarId = value; }
        }
        public int CountryId
        {
            get { return _countryId; }
            set { _countryId = value; }
        }
        public int Freeday
        {
            get { return _freeday; }
            set { _freeday = value; }
        }
        public int SecondFreeDay
        {
            get { return _secondFreeDay; }
            set { _secondFreeDay = value; }
        }
        public int WeekStartsOn
        {
            get { return _weekStartsOn; }
            set { _weekStartsOn = value; }
        }
        public decimal WorkingDayWorkingHoursNo
        {
            get { return _workingDayWorkingHoursNo; }
            set { _workingDayWorkingHoursNo = value; }
        }
        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }
        public decimal MondayWorking
        {
            get { return _mondayWorking; }
            set { _mondayWorking = value; }
        }
        public decimal MondayBreak
        {
            get { return _mondayBreak; }
            set { _mondayBreak = value; }
        }
        public decimal TuesdayWorking
        {
            get { return _tuesdayWorking; }
            set { _tuesdayWorking = value; }
        }
        public decimal TuesdayBreak
        {
            get { return _tuesdayBreak; }
            set { _tuesdayBreak = value; }
        }
        public decimal WednesdayWorking
        {
            get { return _wednesdayWorking; }
            set { _wednesdayWorking = value; }
        }
        public decimal WednesdayBreak
        {
            get { return _wednesdayBreak; }
            set { _wednesdayBreak = value; }
        }
        public decimal ThursdayWorking
        {
            get { return _thursdayWorking; }
            set { _thursdayWorking = value; }
        }
        public decimal ThursdayBreak
        {
            get { return _thursdayBreak; }
            set { _thursdayBreak = value; }
        }
        public decimal FridayWorking
        {
            get { return _fridayWorking; }
            set { _fridayWorking = value; }
        }
        public decimal FridayBreak
        {
            get { return _fridayBreak; }
            set { _fridayBreak = value; }
        }
        public decimal SaturdayWorking
        {
            get { return _saturdayWorking; }
            set { _saturdayWorking = value; }
        }
        public decimal SaturdayBreak
        {
            get { return _saturdayBreak; }
            set { _saturdayBreak = value; }
        }
        public decimal SundayWorking
        {
            get { return _sundayWorking; }
            set { _sundayWorking = value; }
        }
        public decimal SundayBreak
        {
            get { return _sundayBreak; }
            set { _sundayBreak = value; }
        }

        public Calendar()
        {
        }

        /// <summary>
        /// Copies field by field. Every field is a value type, so the copy shares nothing with the
        /// source. A null argument throws NullReferenceException on the first field read.
        /// </summary>
        public Calendar( Calendar calendar )
        {
            _calendarId               = calendar._calendarId;
            _countryId                = calendar._countryId;
            _freeday                  = calendar._freeday;
            _secondFreeDay            = calendar._secondFreeDay;
            _weekStartsOn             = calendar._weekStartsOn;
            _workingDayWorkingHoursNo = calendar._workingDayWorkingHoursNo;
            _active                   = calendar._active;
            _mondayWorking            = calendar._mondayWorking;
            _mondayBreak              = calendar._mondayBreak;
            _tuesdayWorking           = calendar._tuesdayWorking;
            _tuesdayBreak             = calendar._tuesdayBreak;
            _wednesdayWorking         = calendar._wednesdayWorking;
            _wednesdayBreak           = calendar._wednesdayBreak;
            _thursdayWorking          = calendar._thursdayWorking;
            _thursdayBreak            = calendar._thursdayBreak;
            _fridayWorking            = calendar._fridayWorking;
            _fridayBreak              = calendar._fridayBreak;
            _saturdayWorking          = calendar._saturdayWorking;
            _saturdayBreak            = calendar._saturdayBreak;
            _sundayWorking            = calendar._sundayWorking;
            _sundayBreak              = calendar._sundayBreak;
        }

        internal static Calendar GetCalendarById( int calendarId )
        {
            // Only the first row is read; any further rows are discarded when the reader is
            // closed.
            SqlDataReader reader = CalendarDataAccess.Select( calendarId );

            // Stays null when the select returns no row. For an id with no match, the method
            // returns null rather than an empty Calendar, so callers must check.
            Calendar calendar = null;
            if ( reader.Read() )
            {
                calendar = new Calendar();
                calendar.LoadReader( reader );
            }
            // The object holds its own copies of the values, so the reader can be released right
            // after the row is loaded.
            reader.Close();

            return calendar;
        }

        protected void Reset()
        {
            // Puts every field back to the value a new Calendar has, which is zeros and false.
            _calendarId                = 0;
            _countryId                 = 0;
            _freeday                   = 0;
            _secondFreeDay             = 0;
            _weekStartsOn              = 0;
            _workingDayWorkingHoursNo  = 0;
            _active                    = false;
            _mondayWorking             = 0;
            _mondayBreak               = 0;
            _tuesdayWorking            = 0;
            _tuesdayBreak              = 0;
            _wednesdayWorking          = 0;
            _wednesdayBreak            = 0;
            _thursdayWorking           = 0;
            _thursdayBreak             = 0;
            _fridayWorking             = 0;
            _fridayBreak               = 0;
            _saturdayWorking           = 0;
            _saturdayBreak             = 0;
            _sundayWorking             = 0;
            _sundayBreak               = 0;
        }

        protected void LoadReader( SqlDataReader reader )
        {
            // Every field is assigned again below, so the loaded object reflects only the current
            // row.
            Reset();

            // Columns are read by ordinal, so the select procedures must return them in exactly
            // this order: key, country, the two free days, week start, hours, active flag, then
            // Monday to Sunday as working and break pairs. No column is checked with IsDBNull, so
            // a NULL anywhere makes these typed getters throw.
            _calendarId                = reader.GetInt32(0);
            _countryId                 = reader.GetInt32(1);
            _freeday                   = reader.GetInt32(2);
            _secondFreeDay             = reader.GetInt32(3);
            _weekStartsOn              = reader.GetInt32(4);
            _workingDayWorkingHoursNo  = reader.GetDecimal(5);
            _active                    = reader.GetBoolean(6);
            _mondayWorking             = reader.GetDecimal(7);
            _mondayBreak               = reader.GetDecimal(8);
            _tuesdayWorking            = reader.GetDecimal(9);
            _tuesdayBreak              = reader.GetDecimal(10);
            _wednesdayWorking          = reader.GetDecimal(11);
            _wednesdayBreak            = reader.GetDecimal(12);
            _thursdayWorking           = reader.GetDecimal(13);
            _thursdayBreak             = reader.GetDecimal(14);
            _fridayWorking             = reader.GetDecimal(15);
            _fridayBreak               = reader.GetDecimal(16);
            _saturdayWorking           = reader.GetDecimal(17);
            _saturdayBreak             = reader.GetDecimal(18);
            _sundayWorking             = reader.GetDecimal(19);
            _sundayBreak               = reader.GetDecimal(20);
        }

        internal int InsertCalendar(SqlTransaction transaction)
        {
            // The insert's return value becomes the object's key, so the same object can be
            // updated afterwards. This overload takes part in the caller's transaction.
            _calendarId = CalendarDataAccess.Insert( transaction, _countryId, _freeday, _secondFreeDay, _weekStartsOn, _workingDayWorkingHoursNo, _active, _mondayWorking, _mondayBreak, _tuesdayWorking, _tuesdayBreak, _wednesdayWorking, _wednesdayBreak, _thursdayWorking, _thursdayBreak, _fridayWorking, _fridayBreak, _saturdayWorking, _saturdayBreak, _sundayWorking, _sundayBreak);
            return _calendarId;
        }

        internal int InsertCalendar()
        {
            // Runs the insert without a transaction and stores the new key the same way.
            _calendarId = CalendarDataAccess.Insert( _countryId, _freeday, _secondFreeDay, _weekStartsOn, _workingDayWorkingHoursNo, _active, _mondayWorking, _mondayBreak, _tuesdayWorking, _tuesdayBreak, _wednesdayWorking, _wednesdayBreak, _thursdayWorking, _thursdayBreak, _fridayWorking, _fridayBreak, _saturdayWorking, _saturdayBreak, _sundayWorking, _sundayBreak);
            return _calendarId;
        }

        internal int UpdateCalendar(SqlTransaction transaction)
        {
            // Sends _calendarId as the row key. On an object that was never loaded or inserted,
            // that key is 0. Returns the data access result unchanged.
            return CalendarDataAccess.Update( transaction, _calendarId, _countryId, _freeday, _secondFreeDay, _weekStartsOn, _workingDayWorkingHoursNo, _active, _mondayWorking, _mondayBreak, _tuesdayWorking, _tuesdayBreak, _wednesdayWorking, _wednesdayBreak, _thursdayWorking, _thursdayBreak, _fridayWorking, _fridayBreak, _saturdayWorking, _saturdayBreak, _sundayWorking, _sundayBreak);
        }

        internal int UpdateCalendar()
        {
            return CalendarDataAccess.Update( _calendarId, _countryId, _freeday, _secondFreeDay, _weekStartsOn, _workingDayWorkingHoursNo, _active, _mondayWorking, _mondayBreak, _tuesdayWorking, _tuesdayBreak, _wednesdayWorking, _wednesdayBreak, _thursdayWorking, _thursdayBreak, _fridayWorking, _fridayBreak, _saturdayWorking, _saturdayBreak, _sundayWorking, _sundayBreak);
        }

        /// <summary>
        /// Static because it needs only the key. A Calendar already loaded with that id keeps its
        /// field values after the delete.
        /// </summary>
        internal static int DeleteCalendar(int calendarId)
        {
            return CalendarDataAccess.Delete( calendarId );
        }

        internal static IList List( Type typeOfCollection )
        {
            // typeOfCollection must have a public parameterless constructor and implement IList.
            // Otherwise Activator.CreateInstance or the cast throws before any query runs, and a
            // null type throws ArgumentNullException.
            IList collectionToFill = (IList)Activator.CreateInstance( typeOfCollection );
            return MakeCalendarList( collectionToFill, CalendarDataAccess.SelectAll() );
        }

        internal static List<Calendar> List()
        {
            // Returns an empty list, not null, when there are no rows.
            return MakeCalendarList( CalendarDataAccess.SelectAll() );
        }

        internal static List<Calendar> ListByCountryId(int countryId)
        {
            // Rows are added in the order the reader yields them. For a country with two
            // calendars, the list holds two objects.
            return MakeCalendarList( CalendarDataAccess.SelectAllByCountryId( countryId ) );
        }

        internal static IList ListByCountryId( int countryId, Type typeOfCollection )
        {
            IList collectionToFill = (IList)Activator.CreateInstance( typeOfCollection );
            return MakeCalendarList( collectionToFill, CalendarDataAccess.SelectAllByCountryId( countryId ));
        }

        private static IList ListByCountryId(int countryId, IList collectionToFill)
        {
            // Runs the same loop as MakeCalendarList, but directly on the country query.
            SqlDataReader reader = CalendarDataAccess.SelectAllByCountryId( countryId ) ;
            while ( reader.Read() )
            {
                Calendar calendar = new Calendar();
                calendar.LoadReader( reader );
                collectionToFill.Add( calendar );
            }
            reader.Close();

            return collectionToFill;
        }

        private static IList MakeCalendarList( IList collection, SqlDataReader reader )
        {
            // A fresh Calendar is made for each row because LoadReader overwrites the instance it
            // runs on. Reusing one object would leave every list entry pointing at the same object
            // holding the last row. New entries are appended after anything the collection already
            // holds.
            while ( reader.Read() )
            {
                Calendar calendar = new Calendar();
                calendar.LoadReader( reader );
                collection.Add( calendar );
            }
            reader.Close();

            return collection;
        }

        private static List<Calendar> MakeCalendarList( SqlDataReader reader )
        {
            // The cast always succeeds because the called overload returns the same List<Calendar>
            // it was given.
            return(List<Calendar>)MakeCalendarList( new List<Calendar>(), reader );
        }


   }
}
