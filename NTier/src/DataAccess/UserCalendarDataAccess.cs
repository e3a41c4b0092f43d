using System;
using System.Data.SqlClient;
using System.Globalization;

namespace NTier.DataAccess
{
	/// <summary>
	/// DataAccess layer to the table UserCalendar
	/// </summary>
	public sealed class UserCalendarDataAccess
	{
#region Class constructors and destructors

		// Disallow instance creation by declaring the constructor as private
		private UserCalendarDataAccess()
		{
		}

#endregion

		/// <summary>
		/// The constant of the ord number
		/// of the UserCalId column of the UserCalendar table
		/// </summary>
		public const int UserCalId = 0;

		/// <summary>
		/// The constant of the ord number
		/// of the user_id column of the UserCalendar table
		/// </summary>
		public const int user_id = 1;

		/// <summary>
		/// The constant of the ord number
		/// of the organizationcalendar_id column of the UserCalendar table
		/// </summary>
		public const int organizationcalendar_id = 2;

		/// <summary>
		/// The constant of the ord number
		/// of the StartDate column of the UserCalendar table
		/// </summary>
		public const int StartDate = 3;


#region Insert methods

        /// <summary>
		/// Inserts a new row in the UserCalendar table.
		/// </summary>
		/// <param name="transaction"><see cref="SqlTransaction"/> object.</param>
        /// <param name="userId"> The value of the userId column of the type int</param>
        /// <param name="organizationcalendarId"> The value of the organizationcalendarId column of the type int</param>
        /// <param name="startDate"> The value of the startDate column of the type DateTime</param>
		/// <returns>The ID of the inserted row</returns>
		public static int Insert(SqlTransaction transaction, int userId, int organizationcalendarId, DateTime startDate)
		{
			// The new row's ID comes back as the procedure's single scalar result. Convert.ToInt32
			// accepts any numeric type, so a decimal identity value such as one from
			// SCOPE_IDENTITY() converts. A null result becomes 0 rather than throwing, so 0 here
			// can mean no ID was returned.
			const string spName = "autogen_UserCalendar_Insert";
			// InvariantCulture only matters if the procedure returns the ID as text. It keeps the
			// parse independent of the server thread's culture.
			return Convert.ToInt32(DataAccessUtility.ExecuteScalar(spName, transaction, new SqlParameter("@user_id", userId), new SqlParameter("@organizationcalendar_id", organizationcalendarId), new SqlParameter("@StartDate", startDate)), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Inserts a new row in the UserCalendar table.
		/// </summary>
		/// <remarks>
		/// This methods does not participate in transactions.
		/// </remarks>
		public static int Insert(int userId, int organizationcalendarId, DateTime startDate)
		{
			// Passing a null transaction makes the call run on its own, outside any transaction.
			return UserCalendarDataAccess.Insert(null, userId, organizationcalendarId, startDate);
	    }

#endregion

#region Update methods
        /// <summary>
		/// Updates a row in the UserCalendar table.
		/// </summary>
		/// <param name="transaction"><see cref="SqlTransaction"/> object.</param>
        /// <param name="userCalId"> A unique <see cref="int"/> UserCalId</param>
        /// <param name="userId"> The value of the userId column of the type int</param>
        /// <param name="organizationcalendarId"> The value of the organizationcalendarId column of the type int</param>
        /// <param name="startDate"> The value of the startDate column of the type DateTime</param>
		/// <returns>The number of affected records.</returns>
		public static int Update(SqlTransaction transaction, int userCalId, int userId, int organizationcalendarId, DateTime startDate)
		{
			// Unlike Insert, this result is unboxed with a direct (int) cast. The procedure must
			// select exactly one Int32 value. A decimal or bigint result throws
			// InvalidCastException, and no result set throws NullReferenceException.
			const string spName = "autogen_UserCalendar_Update";
			// The row to change is picked by @UserCalId alone; every other column is overwritten
			// with the values given.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, new SqlParameter("@UserCalId", userCalId), new SqlParameter("@user_id", userId), new SqlParameter("@organizationcalendar_id", organizationcalendarId), new SqlParameter("@StartDate", startDate));
		}

		/// <summary>
		/// Updates a row in the UserCalendar table.
		/// </summary>
		/// <remarks>
		/// This methods does not participate in transactions.
		/// </remarks>
		public static int Update(int userCalId, int userId, int organizationcalendarId, DateTime startDate)
		{
			// A null transaction runs the update outside any transaction.
			return UserCalendarDataAccess.Update(null, userCalId, userId, organizationcalendarId, startDate);
	    }

#endregion

#region Delete methods
        /// <summary>
		/// Deletes a row in the UserCalendar table.
		/// </summary>
		/// <param name="transaction"><see cref="SqlTransaction"/> object.</param>
        /// <param name="userCalId"> A unique <see cref="int"/> UserCalId</param>
		/// <returns>The number of affected records.</returns>
		public static int Delete(SqlTransaction transaction, int userCalId)
		{
			// The returned count comes from the procedure's scalar result, so it must select an
			// Int32 for the cast to succeed.
			const string spName = "autogen_UserCalendar_Delete";
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, new SqlParameter("@UserCalId", userCalId));
		}

		/// <summary>
		/// Deletes a row in the UserCalendar table.
		/// </summary>
		/// <param name="userCalId"> A unique <see cref="int"/> UserCalId</param>
		/// <remarks>
		/// This methods does not participate in transactions.
		/// </remarks>
		public static int Delete(int userCalId)
		{
			// This overload calls the ExecuteScalar variant without a transaction argument instead
			// of forwarding null to the transactional overload.
			const string spName = "autogen_UserCalendar_Delete";
			return (int)DataAccessUtility.ExecuteScalar(spName, new SqlParameter("@UserCalId", userCalId));
	    }

        /// <summary>
		/// Deletes a row in the UserCalendar table.
		/// </summary>
		/// <param name="transaction"><see cref="SqlTransaction"/> object.</param>
        /// <param name="organizationcalendarId"> A type <see cref="int"/> organizationcalendarId</param>
		/// <returns>The number of affected records.</returns>
		public static int DeleteAllByOrganizationcalendarId(SqlTransaction transaction, int organizationcalendarId)
		{
			// This can remove many rows, all assignments to one organisation calendar. The result
			// is the count the procedure reports, not an ADO.NET rows-affected value.
			const string spName = "autogen_UserCalendar_DeleteByOrganizationcalendarId";
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, new SqlParameter("@organizationcalendar_id", organizationcalendarId));
		}

		/// <summary>
		/// Deletes a row in the UserCalendar table.
		/// </summary>
		/// <param name="organizationcalendarId"> A type <see cref="int"/> organizationcalendarId</param>
		/// <remarks>
		/// This methods does not participate in transactions.
		/// </remarks>
		public static int DeleteAllByOrganizationcalendarId(int organizationcalendarId)
		{
			// This runs outside any transaction, so a failure partway through is not rolled back
			// by the caller.
			const string spName = "autogen_UserCalendar_DeleteByOrganizationcalendarId";
			return (int)DataAccessUtility.ExecuteScalar(spName, new SqlParameter("@organizationcalendar_id", organizationcalendarId));
	    }

        /// <summary>
		/// Deletes a row in the UserCalendar table.
		/// </summary>
		/// <param name="transaction"><see cref="SqlTransaction"/> object.</param>
        /// <param name="userId"> A type <see cref="int"/> userId</param>
		/// <returns>The number of affected records.</returns>
		public static int DeleteAllByUserId(SqlTransaction transaction, int userId)
		{
			// This removes every calendar assignment of one user. Running it inside the caller's
			// transaction lets it be undone together with related deletes.
			const string spName = "autogen_UserCalendar_DeleteByUserId";
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, new SqlParameter("@user_id", userId));
		}

		/// <summary>
		/// Deletes a row in the UserCalendar table.
		/// </summary>
		/// <param name="userId"> A type <see cref="int"/> userId</param>
		/// <remarks>
		/// This methods does not participate in transactions.
		/// </remarks>
		public static int DeleteAllByUserId(int userId)
		{
			// This runs on its own, outside any transaction.
			const string spName = "autogen_UserCalendar_DeleteByUserId";
			return (int)DataAccessUtility.ExecuteScalar(spName, new SqlParameter("@user_id", userId));
	    }

#endregion

#region Select methods
        /// <summary>
		/// Gets a row from the UserCalendar table.
		/// </summary>
        /// <param name="userCalId"> A unique <see cref="int"/> UserCalId</param>
		/// <remarks>
		/// Using this method results in having an open Data Reader. MARS must be enabled for using it.
		/// </remarks>
		public static SqlDataReader Select(int userCalId)
		{
			// The ordinal constants above (UserCalId = 0 to StartDate = 3) index the reader's
			// columns. The procedure's column order must stay in that order or reads by these
			// constants pick the wrong field.
			const string spName = "autogen_UserCalendar_Select";
			// The caller owns the returned open reader and must close or dispose it. Until then it
			// holds its connection.
			return DataAccessUtility.ExecuteReader(spName, new SqlParameter("@UserCalId", userCalId));
		}

		/// <summary>
		/// Gets all rows from the UserCalendar table.
		/// </summary>
		/// <remarks>
		/// Using this method results in having an open Data Reader. MARS must be enabled for using it.
		/// </remarks>
		public static SqlDataReader SelectAll()
		{
			// This returns an open reader over every row, and the caller must close it.
			const string spName = "autogen_UserCalendar_SelectAll";
			return DataAccessUtility.ExecuteReader(spName);
		}

        /// <summary>
		/// Gets all rows from the UserCalendar table.
		/// </summary>
        /// <param name="organizationcalendarId"> A type <see cref="int"/> organizationcalendarId</param>
		/// <remarks>
		/// Using this method results in having an open Data Reader. MARS must be enabled for using it.
		/// </remarks>
		public static SqlDataReader SelectAllByOrganizationcalendarId(int organizationcalendarId)
		{
			// The reader may be empty if no user is assigned to this calendar.
			const string spName = "autogen_UserCalendar_SelectByOrganizationcalendarId";
			return DataAccessUtility.ExecuteReader(spName, new SqlParameter("@organizationcalendar_id", organizationcalendarId));
		}

		/// <summary>
		/// Gets all rows from the UserCalendar table.
		/// </summary>
        /// <param name="userId"> A type <see cref="int"/> userId</param>
		/// <remarks>
		/// Using this method results in having an open Data Reader. MARS must be enabled for using it.
		/// </remarks>
		public static SqlDataReader SelectAllByUserId(int userId)
		{
			// The reader may be empty if the user has no calendar assignments.
			const string spName = "autogen_UserCalendar_SelectByUserId";
			return DataAccessUtility.ExecuteReader(spName, new SqlParameter("@user_id", userId));
		}

#endregion

	}
}
