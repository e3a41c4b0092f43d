/*
 * Maps one row of the CalendarDetail table to an object and back, and delegates every database
 * call to CalendarDetailDataAccess. Read paths get a SqlDataReader from the data-access class,
 * create one CalendarDetail per row, fill it through LoadReader (which reads columns by position),
 * then close the reader. Write paths pass the object's fields to Insert, Update or Delete. The
 * SqlTransaction overloads let several writes share one transaction. Insert stores the new id back
 * on the object, so a later UpdateCalendarDetail on the same instance targets the row just
 * created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	/// <summary>
	/// Represents an entry in the CalendarDetail table.
	/// </summary>
	public class CalendarDetail
	{
		#region  variables
		/// <summary>
		/// Row key; it stays 0 until LoadReader fills it or InsertCalendarDetail stores the id
		/// returned by the database.
		/// </summary>
		private int _calendarDetailId;
		private int _calendarId;
		private string _nameCode;
		private DateTime _date;
		private decimal _workhours;
		private bool _active;
		private bool _isRepeatingYearly;
        /// <summary>
        /// UserId and Username are never read by LoadReader or passed to Insert or Update, so they
        /// only carry what callers set on the object.
        /// </summary>
        private int _userId;
        private string username;
		#endregion

		#region Public Properties
		
		/// <summary>
		///   Property for CalendarDetailId.
		/// </summary>
		public int CalendarDetailId
		{
			get { return _calendarDetailId; }
			set { _calendarDetailId = value; }
		}

		/// <summary>
		///   Property for CalendarId.
		/// </summary>
		public int CalendarId
		{
			get { return _calendarId; }
			set { _calendarId = value; }
		}

		/// <summary>
		///   Property for NameCode.
		/// </summary>
		public string NameCode
		{
			get { return _nameCode; }
			set { _nameCode = value; }
		}

		/// <summary>
		///   Property for Date.
		/// </summary>
		public DateTime Date
		{
			get { return _date; }
			set { _date = value; }
		}

		/// <summary>
		///   Property for Workhours.
		/// </summary>
		public decimal Workhours
		{
			get { return _workhours; }
			set { _workhours = value; }
		}

		/// <summary>
		///   Property for Active.
		/// </summary>
		public bool Active
		{
			get { return _active; }
			set { _active = value; }
		}

		/// <summary>
		///   Property for IsRepeatingYearly.
		/// </summary>
		public bool IsRepeatingYearly
		{
			get { return _isRepeatingYearly; }
			set { _isRepeatingYearly = value; }
		}

		#endregion

		#region Contructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public CalendarDetail()
		{
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		public CalendarDetail(CalendarDetail calendarDetail)
		{
			this._calendarDetailId = calendarDetail._calendarDetailId;
			this._calendarId = calendarDetail._calendarId;
			this._nameCode = calendarDetail._nameCode;
			this._date = calendarDetail._date;
			this._workhours = calendarDetail._workhours;
			this._active = calendarDetail._active;
			this._isRepeatingYearly = calendarDetail._isRepeatingYearly;
		}
		#endregion

		#region Public Methods

		internal static CalendarDetail GetCalendarDetailById(int calendarDetailId)
		{
			SqlDataReader reader = CalendarDetailDataAccess.Select( calendarDetailId );
			
			CalendarDetail calendarDetail = null;
			
			// Only the first row is used, and null is returned when the procedure yields no row;
			// the finally block closes the reader even if LoadReader throws.
			try
			{
				if(reader.Read())
	        {
	        	calendarDetail = new CalendarDetail();
				calendarDetail.LoadReader(reader);
				}
			}
			finally
			{
				reader.Close();
			}

			return calendarDetail;
		}
		#endregion

		#region Protected Methods

		/// <summary>
		/// Sets the initial values for the CalendarDetail object.
		/// </summary>
		protected void Reset()
		{
			this._calendarDetailId = 0;
			this._calendarId = 0;
			this._nameCode = "";
			this._date = DateTime.MinValue;
			this._workhours = 0;
			this._active = false;
			this._isRepeatingYearly = false;
		}

		/// <summary>
		/// Loads values into the CalendarDetail object.
		/// </summary>
		/// <param name="reader"></param>
		protected void LoadReader(SqlDataReader reader)
		{
			// Reset runs first so no value from an earlier load survives. Columns are read by
			// ordinal, so the procedure must return them in this order: id, calendar id, name
			// code, date, work hours, active, repeating flag. The typed getters throw on a
			// database NULL, so every column must hold a value.
			this.Reset();
			this._calendarDetailId = reader.GetInt32(0);
			this._calendarId = reader.GetInt32(1);
			this._nameCode = reader.GetString(2);
			this._date = reader.GetDateTime(3);
			this._workhours = reader.GetDecimal(4);
			this._active = reader.GetBoolean(5);
			this._isRepeatingYearly = reader.GetBoolean(6);
		}

		internal int InsertCalendarDetail(SqlTransaction transaction)
		{
			// The returned key replaces _calendarDetailId, so a later UpdateCalendarDetail on this
			// instance updates the row just inserted.
			_calendarDetailId = CalendarDetailDataAccess.Insert( transaction, _calendarId, _nameCode, _date, _workhours, _active, _isRepeatingYearly);
			return _calendarDetailId;
		}

		internal int InsertCalendarDetail()
		{
			_calendarDetailId = CalendarDetailDataAccess.Insert( _calendarId, _nameCode, _date, _workhours, _active, _isRepeatingYearly);
			return _calendarDetailId;
		}

		internal int UpdateCalendarDetail(SqlTransaction transaction)
		{
		    // Sends _calendarDetailId as the key, so the object must already hold an id from
		    // loading or insertion; it returns the procedure's scalar result.
		    return CalendarDetailDataAccess.Update(transaction, _calendarDetailId, _calendarId, _nameCode, _date, _workhours, _active, _isRepeatingYearly);
		}

		internal int UpdateCalendarDetail()
		{
		    return CalendarDetailDataAccess.Update(_calendarDetailId, _calendarId, _nameCode, _date, _workhours, _active, _isRepeatingYearly);
		}

		internal static int DeleteCalendarDetail(int calendarDetailId)
		{
			return CalendarDetailDataAccess.Delete(calendarDetailId);
		}

		internal static IList List(Type typeOfCollection)
		{
			// typeOfCollection needs a public parameterless constructor and must implement IList,
			// as typeof(ArrayList) does; otherwise CreateInstance or the cast throws before any
			// query runs.
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
			return CalendarDetail.MakeCalendarDetailList(collection, CalendarDetailDataAccess.SelectAll());
		}

		internal static List<CalendarDetail> List()
		{
			return MakeCalendarDetailList( CalendarDetailDataAccess.SelectAll());
		}

		internal static List<CalendarDetail> ListByCalendarId(int calendarId)
		{
			return MakeCalendarDetailList( CalendarDetailDataAccess.SelectAllByCalendarId( calendarId ));
		}

		internal static IList ListByCalendarId(int calendarId, Type typeOfCollection)
		{
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
			return MakeCalendarDetailList( collection,CalendarDetailDataAccess.SelectAllByCalendarId( calendarId ));
		}

		/// <summary>
		/// Fills the caller's collection in place and returns that same instance.
		/// </summary>
		private static IList ListByCalendarId(int calendarId, IList collectionToFill)
		{
			SqlDataReader reader = CalendarDetailDataAccess.SelectAllByCalendarId( calendarId ); 
			while(reader.Read())
			{
				CalendarDetail calendarDetail = new CalendarDetail();
				calendarDetail.LoadReader(reader);
				collectionToFill.Add(calendarDetail);
			}
			
			reader.Close();
			return collectionToFill;
		}

		#endregion
		#region Private Methods
		private static IList MakeCalendarDetailList(IList collection,SqlDataReader reader)
		{
			try
			{
				// Each row gets a fresh CalendarDetail, so list entries never share state; the
				// finally closes the reader even when a row fails to load.
				while (reader.Read())
				{
					CalendarDetail calendarDetail = new CalendarDetail();
					calendarDetail.LoadReader(reader);
					collection.Add(calendarDetail);
				}
			}
			finally
			{
				reader.Close();
			}
			return collection;
		}

		private static List<CalendarDetail> MakeCalendarDetailList(SqlDataReader reader)
		{
			// The cast cannot fail because the overload returns the very List it was given.
			return (List<CalendarDetail>)MakeCalendarDetailList(new List<CalendarDetail>(),reader);
		}
        #endregion

        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        public string Username
        {
            get { return username; }
            set { username = value; }
        }
    }
}
