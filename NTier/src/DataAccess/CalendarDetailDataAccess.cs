/*
 * Wraps the CalendarDetail stored procedures: each method builds named SqlParameter values and
 * passes them to DataAccessUtility, which runs the procedure as a scalar or reader call. Most
 * operations come in pairs, one taking a SqlTransaction and one without. Insert and Update forward
 * null as the transaction, while Delete and DeleteAllByCalendarId call the ExecuteScalar overload
 * that takes no transaction. Readers are returned open, so closing them is the caller's job.
 */
#pragma warning disable 1591

namespace NTier.DataAccess
{
	using System;
	using System.Data.SqlClient;
	using System.Globalization;

	/// <summary>
	/// </summary>
	public sealed class CalendarDetailDataAccess
	{
		/// <summary>
		/// The private constructor keeps the class from being instantiated, since all members are
		/// static.
		/// </summary>
		private CalendarDetailDataAccess() {}

		/// <summary>
		/// Column positions 0 to 6, one per CalendarDetail column, in the same order as Update's
		/// parameters.
		/// </summary>
		public const int CalendarDetail_id = 0;

		public const int Calendar_id = 1;

		public const int NameCode = 2;

		public const int Date = 3;

		public const int Workhours = 4;

		public const int Active = 5;

		public const int IsRepeatingYearly = 6;

		/// <summary>
		/// The procedure's scalar result is the new row id. Convert.ToInt32 with the invariant
		/// culture accepts any convertible numeric type, so a decimal 12 becomes 12.
		/// </summary>
		public static int Insert(SqlTransaction transaction, int calendarId, string nameCode, DateTime date, decimal workhours, bool active, bool isRepeatingYearly)
		{
			string spName = "autogen_CalendarDetail_Insert";
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@Calendar_id", calendarId),
				new SqlParameter("@NameCode", nameCode),
				new SqlParameter("@Date", date),
				new SqlParameter("@Workhours", workhours),
				new SqlParameter("@Active", active),
				new SqlParameter("@IsRepeatingYearly", isRepeatingYearly)
			};
      
			return Convert.ToInt32(DataAccessUtility.ExecuteScalar(spName, transaction, parameters), CultureInfo.InvariantCulture);
		}

		public static int Insert(int calendarId, string nameCode, DateTime date, decimal workhours, bool active, bool isRepeatingYearly)
		{
			return Insert(null, calendarId, nameCode, date, workhours, active, isRepeatingYearly);
		}

		/// <summary>
		/// The result is cast straight to int, so the procedure must return an int-typed value. A
		/// decimal result throws InvalidCastException and a null result throws
		/// NullReferenceException, rather than converting.
		/// </summary>
		public static int Update(SqlTransaction transaction, int calendarDetailId, int calendarId, string nameCode, DateTime date, decimal workhours, bool active, bool isRepeatingYearly)
		{
			string spName = "autogen_CalendarDetail_Update";
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@CalendarDetail_id", calendarDetailId),
				new SqlParameter("@Calendar_id", calendarId),
				new SqlParameter("@NameCode", nameCode),
				new SqlParameter("@Date", date),
				new SqlParameter("@Workhours", workhours),
				new SqlParameter("@Active", active),
				new SqlParameter("@IsRepeatingYearly", isRepeatingYearly)
			};

			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parameters);
		}

		public static int Update(int calendarDetailId, int calendarId, string nameCode, DateTime date, decimal workhours, bool active, bool isRepeatingYearly)
		{
			return Update(null, calendarDetailId, calendarId, nameCode, date, workhours, active, isRepeatingYearly);
		}

		public static int Delete(SqlTransaction transaction, int calendarDetailId)
		{
			string spName = "autogen_CalendarDetail_Delete";
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@CalendarDetail_id", calendarDetailId)
			};

			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parameters);
		}

		public static int Delete(int calendarDetailId)
		{
			string spName = "autogen_CalendarDetail_Delete";
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@CalendarDetail_id", calendarDetailId)
			};

			return (int)DataAccessUtility.ExecuteScalar(spName, parameters);
		}

		/// <summary>
		/// Deletes by the parent calendar id rather than by row id, and returns the procedure's
		/// scalar result as int.
		/// </summary>
		public static int DeleteAllByCalendarId(SqlTransaction transaction, int calendarId)
		{
			string spName = "autogen_CalendarDetail_DeleteByCalendarId";
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@Calendar_id", calendarId)
			};

			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parameters);
		}

		public static int DeleteAllByCalendarId(int calendarId)
		{
			string spName = "autogen_CalendarDetail_DeleteByCalendarId";
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@Calendar_id", calendarId)
			};

			return (int)DataAccessUtility.ExecuteScalar(spName, parameters);
		}

		/// <summary>
		/// Returns the reader from DataAccessUtility still open; the caller reads and closes it.
		/// </summary>
		public static SqlDataReader Select(int calendarDetailId)
		{
			string spName = "autogen_CalendarDetail_Select";
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@CalendarDetail_id", calendarDetailId)
			};

			return DataAccessUtility.ExecuteReader(spName, parameters);
		}

		public static SqlDataReader SelectAll()
		{
			string spName = "autogen_CalendarDetail_SelectAll";

			return DataAccessUtility.ExecuteReader(spName);
		}

		public static SqlDataReader SelectAllByCalendarId(int calendarId)
		{
			string spName = "autogen_CalendarDetail_SelectByCalendarId";
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@Calendar_id", calendarId)
			};

			return DataAccessUtility.ExecuteReader(spName, parameters);
		}
	}
}

#pragma warning restore 1591
