/*
 * Runs the stored procedures for the OrganizationCalendar table through static methods. Each
 * method names its procedure, fills a SqlParameter array whose names must match that procedure's
 * parameters, and hands both to DataAccessUtility. Writes use ExecuteScalar and return its value
 * as an int; reads use ExecuteReader and return the open SqlDataReader to the caller. Most writes
 * come in pairs, one taking a SqlTransaction and one without. The Insert and Update pairs funnel
 * into the transactional overload with a null transaction, while the Delete pairs call a separate
 * ExecuteScalar overload that takes no transaction. The sealed class and private constructor allow
 * only static use.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace NTier.DataAccess
{
	/// <summary>
	/// This is the base generated DataAccess class that performs
	/// the CRUD operations for the 'OrganizationCalendar' table.
	/// </summary>
	public sealed class OrganizationCalendarDataAccess
	{
	#region Constants
		
		/// <summary>
		/// Thirty-one constants numbered 0 to 30, one per column name, in the same order as the
		/// Update parameter array, so each value equals that column's index there. In Insert each
		/// index is one lower, because the key column is not sent. Being public const, their values
		/// are copied into any calling assembly at compile time, so renumbering them needs those
		/// callers rebuilt.
		/// </summary>
		public const int OrganizationCalid = 0;
		public const int organization_id = 1;
		public const int Freeday = 2;
		public const int SecondFreeDay = 3;
		public const int CalendarName = 4;
		public const int IsDefault = 5;
		public const int Active = 6;
		public const int MondayWorking = 7;
		public const int MondayBreak = 8;
		public const int TuesdayWorking = 9;
		public const int TuesdayBreak = 10;
		public const int WednesdayWorking = 11;
		public const int WednesdayBreak = 12;
		public const int ThursdayWorking = 13;
		public const int ThursdayBreak = 14;
		public const int FridayWorking = 15;
		public const int FridayBreak = 16;
		public const int SaturdayWorking = 17;
		public const int SaturdayBreak = 18;
		public const int SundayWorking = 19;
		public const int SundayBreak = 20;
		public const int UseDefaultCalendar = 21;
		public const int MondayWorkingOverTime = 22;
		public const int MondayBreakOverTime = 23;
		public const int TuesdayWorkingOverTime = 24;
		public const int WednesdayWorkingOverTime = 25;
		public const int ThursdayWorkingOverTime = 26;
		public const int FridayWorkingOverTime = 27;
		public const int SaturdayWorkingOverTime = 28;
		public const int SundayWorkingOverTime = 29;
		public const int LockTimeSheetOnNorms = 30;
	#endregion

		#region Constructors
		/// <summary>
		/// This is a private constructor, since no instances
		/// of this class should ever be created.
		/// </summary>
		private OrganizationCalendarDataAccess()
		{
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Insert a new record into the OrganizationCalendar table.
		/// </summary>
		/// <param name="transaction">A valid SqlTransaction object.</param>
		public static int Insert(SqlTransaction transaction, int organizationId, int freeday, int secondFreeDay, string calendarName, bool isDefault, bool active, decimal mondayWorking, decimal mondayBreak, decimal tuesdayWorking, decimal tuesdayBreak, decimal wednesdayWorking, decimal wednesdayBreak, decimal thursdayWorking, decimal thursdayBreak, decimal fridayWorking, decimal fridayBreak, decimal saturdayWorking, decimal saturdayBreak, decimal sundayWorking, decimal sundayBreak, bool useDefaultCalendar, decimal? mondayWorkingOverTime, decimal? mondayBreakOverTime, decimal? tuesdayWorkingOverTime, decimal? wednesdayWorkingOverTime, decimal? thursdayWorkingOverTime, decimal? fridayWorkingOverTime, decimal? saturdayWorkingOverTime, decimal? sundayWorkingOverTime, bool? lockTimeSheetOnNorms)
		{
			// The procedure name is matched by name in the database, so renaming the procedure
			// means changing this string.
			const string spName = "autogen_OrganizationCalendar_Insert";

			// Thirty slots, one per column except OrganizationCalid. A slot left unfilled would
			// stay null in the array, so adding a column means growing this size and adding its
			// line.
			var sqlParameters = new SqlParameter[30];

			// Parameter names must match the procedure's declared names. Order in the array has no
			// effect on binding when parameters are matched by name.
			sqlParameters[0] = new SqlParameter("@organization_id", organizationId);
			sqlParameters[1] = new SqlParameter("@Freeday", freeday); 
			sqlParameters[2] = new SqlParameter("@SecondFreeDay", secondFreeDay); 
			// CalendarName is the only reference-typed value among the non-nullable inputs. Every
			// other column before the overtime block is a value type and always carries a value.
			sqlParameters[3] = new SqlParameter("@CalendarName", calendarName); 
			sqlParameters[4] = new SqlParameter("@IsDefault", isDefault); 
			sqlParameters[5] = new SqlParameter("@Active", active); 
			sqlParameters[6] = new SqlParameter("@MondayWorking", mondayWorking); 
			sqlParameters[7] = new SqlParameter("@MondayBreak", mondayBreak); 
			sqlParameters[8] = new SqlParameter("@TuesdayWorking", tuesdayWorking); 
			sqlParameters[9] = new SqlParameter("@TuesdayBreak", tuesdayBreak); 
			sqlParameters[10] = new SqlParameter("@WednesdayWorking", wednesdayWorking); 
			sqlParameters[11] = new SqlParameter("@WednesdayBreak", wednesdayBreak); 
			sqlParameters[12] = new SqlParameter("@ThursdayWorking", thursdayWorking); 
			sqlParameters[13] = new SqlParameter("@ThursdayBreak", thursdayBreak); 
			sqlParameters[14] = new SqlParameter("@FridayWorking", fridayWorking); 
			sqlParameters[15] = new SqlParameter("@FridayBreak", fridayBreak); 
			sqlParameters[16] = new SqlParameter("@SaturdayWorking", saturdayWorking); 
			sqlParameters[17] = new SqlParameter("@SaturdayBreak", saturdayBreak); 
			sqlParameters[18] = new SqlParameter("@SundayWorking", sundayWorking); 
			sqlParameters[19] = new SqlParameter("@SundayBreak", sundayBreak); 
			// UseDefaultCalendar is sent as a plain bool, unlike LockTimeSheetOnNorms further
			// down, which may be null.
			sqlParameters[20] = new SqlParameter("@UseDefaultCalendar", useDefaultCalendar); 
			// The overtime values and the lock flag are nullable. A null nullable reaches the
			// procedure as SQL NULL.
			sqlParameters[21] = new SqlParameter("@MondayWorkingOverTime", mondayWorkingOverTime); 
			sqlParameters[22] = new SqlParameter("@MondayBreakOverTime", mondayBreakOverTime); 
			sqlParameters[23] = new SqlParameter("@TuesdayWorkingOverTime", tuesdayWorkingOverTime); 
			sqlParameters[24] = new SqlParameter("@WednesdayWorkingOverTime", wednesdayWorkingOverTime); 
			sqlParameters[25] = new SqlParameter("@ThursdayWorkingOverTime", thursdayWorkingOverTime); 
			sqlParameters[26] = new SqlParameter("@FridayWorkingOverTime", fridayWorkingOverTime); 
			sqlParameters[27] = new SqlParameter("@SaturdayWorkingOverTime", saturdayWorkingOverTime); 
			sqlParameters[28] = new SqlParameter("@SundayWorkingOverTime", sundayWorkingOverTime); 
			sqlParameters[29] = new SqlParameter("@LockTimeSheetOnNorms", lockTimeSheetOnNorms); 

			// Convert.ToInt32 accepts any IConvertible scalar, not only a boxed Int32. For
			// example, a decimal 42 from the procedure becomes 42, and a null result becomes 0.
			// InvariantCulture keeps any string-to-number conversion independent of the thread
			// culture. A DBNull result makes the conversion throw instead.
			return Convert.ToInt32(DataAccessUtility.ExecuteScalar(spName, transaction, sqlParameters), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Insert a new record into the OrganizationCalendar table.
		/// </summary>
		public static int Insert(int organizationId, int freeday, int secondFreeDay, string calendarName, bool isDefault, bool active, decimal mondayWorking, decimal mondayBreak, decimal tuesdayWorking, decimal tuesdayBreak, decimal wednesdayWorking, decimal wednesdayBreak, decimal thursdayWorking, decimal thursdayBreak, decimal fridayWorking, decimal fridayBreak, decimal saturdayWorking, decimal saturdayBreak, decimal sundayWorking, decimal sundayBreak, bool useDefaultCalendar, decimal? mondayWorkingOverTime, decimal? mondayBreakOverTime, decimal? tuesdayWorkingOverTime, decimal? wednesdayWorkingOverTime, decimal? thursdayWorkingOverTime, decimal? fridayWorkingOverTime, decimal? saturdayWorkingOverTime, decimal? sundayWorkingOverTime, bool? lockTimeSheetOnNorms)
		{
			// Passes null as the transaction so that all parameter building stays in the
			// transactional overload. How a null transaction is run is left to
			// DataAccessUtility.ExecuteScalar.
			return Insert(null, organizationId, freeday, secondFreeDay, calendarName, isDefault, active, mondayWorking, mondayBreak, tuesdayWorking, tuesdayBreak, wednesdayWorking, wednesdayBreak, thursdayWorking, thursdayBreak, fridayWorking, fridayBreak, saturdayWorking, saturdayBreak, sundayWorking, sundayBreak, useDefaultCalendar, mondayWorkingOverTime, mondayBreakOverTime, tuesdayWorkingOverTime, wednesdayWorkingOverTime, thursdayWorkingOverTime, fridayWorkingOverTime, saturdayWorkingOverTime, sundayWorkingOverTime, lockTimeSheetOnNorms);
		}
		#endregion

		#region Update Methods
	
		/// <summary>
		/// Update a record in the OrganizationCalendar table.
		/// </summary>
		/// <param name="transaction">A valid SqlTransaction object.</param>
		public static int Update(SqlTransaction transaction, int organizationCalid, int organizationId, int freeday, int secondFreeDay, string calendarName, bool isDefault, bool active, decimal mondayWorking, decimal mondayBreak, decimal tuesdayWorking, decimal tuesdayBreak, decimal wednesdayWorking, decimal wednesdayBreak, decimal thursdayWorking, decimal thursdayBreak, decimal fridayWorking, decimal fridayBreak, decimal saturdayWorking, decimal saturdayBreak, decimal sundayWorking, decimal sundayBreak, bool useDefaultCalendar, decimal? mondayWorkingOverTime, decimal? mondayBreakOverTime, decimal? tuesdayWorkingOverTime, decimal? wednesdayWorkingOverTime, decimal? thursdayWorkingOverTime, decimal? fridayWorkingOverTime, decimal? saturdayWorkingOverTime, decimal? sundayWorkingOverTime, bool? lockTimeSheetOnNorms)
		{
			// Update sends every column, including unchanged ones, so callers must supply the full
			// current row, not just the fields they changed.
			const string spName = "autogen_OrganizationCalendar_Update";
		
			// Thirty-one slots, with the key first. Each index here equals the column constant of
			// the same name; for example, @CalendarName sits at 4, matching CalendarName = 4.
			var sqlParameters = new SqlParameter[31];

			// OrganizationCalid identifies the row to change and is not itself updated, unlike the
			// columns that follow.
			sqlParameters[0] = new SqlParameter("@OrganizationCalid", organizationCalid); 
			sqlParameters[1] = new SqlParameter("@organization_id", organizationId); 
			sqlParameters[2] = new SqlParameter("@Freeday", freeday); 
			sqlParameters[3] = new SqlParameter("@SecondFreeDay", secondFreeDay); 
			sqlParameters[4] = new SqlParameter("@CalendarName", calendarName); 
			sqlParameters[5] = new SqlParameter("@IsDefault", isDefault); 
			sqlParameters[6] = new SqlParameter("@Active", active); 
			sqlParameters[7] = new SqlParameter("@MondayWorking", mondayWorking); 
			sqlParameters[8] = new SqlParameter("@MondayBreak", mondayBreak); 
			sqlParameters[9] = new SqlParameter("@TuesdayWorking", tuesdayWorking); 
			sqlParameters[10] = new SqlParameter("@TuesdayBreak", tuesdayBreak); 
			sqlParameters[11] = new SqlParameter("@WednesdayWorking", wednesdayWorking); 
			sqlParameters[12] = new SqlParameter("@WednesdayBreak", wednesdayBreak); 
			sqlParameters[13] = new SqlParameter("@ThursdayWorking", thursdayWorking); 
			sqlParameters[14] = new SqlParameter("@ThursdayBreak", thursdayBreak); 
			sqlParameters[15] = new SqlParameter("@FridayWorking", fridayWorking); 
			sqlParameters[16] = new SqlParameter("@FridayBreak", fridayBreak); 
			sqlParameters[17] = new SqlParameter("@SaturdayWorking", saturdayWorking); 
			sqlParameters[18] = new SqlParameter("@SaturdayBreak", saturdayBreak); 
			sqlParameters[19] = new SqlParameter("@SundayWorking", sundayWorking); 
			sqlParameters[20] = new SqlParameter("@SundayBreak", sundayBreak); 
			sqlParameters[21] = new SqlParameter("@UseDefaultCalendar", useDefaultCalendar); 
			// These eight nullable values pass through unchanged, as in Insert, so a null clears
			// the stored value rather than keeping the old one.
			sqlParameters[22] = new SqlParameter("@MondayWorkingOverTime", mondayWorkingOverTime); 
			sqlParameters[23] = new SqlParameter("@MondayBreakOverTime", mondayBreakOverTime); 
			sqlParameters[24] = new SqlParameter("@TuesdayWorkingOverTime", tuesdayWorkingOverTime); 
			sqlParameters[25] = new SqlParameter("@WednesdayWorkingOverTime", wednesdayWorkingOverTime); 
			sqlParameters[26] = new SqlParameter("@ThursdayWorkingOverTime", thursdayWorkingOverTime); 
			sqlParameters[27] = new SqlParameter("@FridayWorkingOverTime", fridayWorkingOverTime); 
			sqlParameters[28] = new SqlParameter("@SaturdayWorkingOverTime", saturdayWorkingOverTime); 
			sqlParameters[29] = new SqlParameter("@SundayWorkingOverTime", sundayWorkingOverTime); 
			sqlParameters[30] = new SqlParameter("@LockTimeSheetOnNorms", lockTimeSheetOnNorms); 

			// An unboxing cast works only if the scalar is a boxed Int32. A decimal or long result
			// throws InvalidCastException, and a null result throws NullReferenceException. This
			// differs from the Convert.ToInt32 used by Insert.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, sqlParameters);
		}

		/// <summary>
		/// Update a record in the OrganizationCalendar table.
		/// </summary>
		public static int Update(int organizationCalid, int organizationId, int freeday, int secondFreeDay, string calendarName, bool isDefault, bool active, decimal mondayWorking, decimal mondayBreak, decimal tuesdayWorking, decimal tuesdayBreak, decimal wednesdayWorking, decimal wednesdayBreak, decimal thursdayWorking, decimal thursdayBreak, decimal fridayWorking, decimal fridayBreak, decimal saturdayWorking, decimal saturdayBreak, decimal sundayWorking, decimal sundayBreak, bool useDefaultCalendar, decimal? mondayWorkingOverTime, decimal? mondayBreakOverTime, decimal? tuesdayWorkingOverTime, decimal? wednesdayWorkingOverTime, decimal? thursdayWorkingOverTime, decimal? fridayWorkingOverTime, decimal? saturdayWorkingOverTime, decimal? sundayWorkingOverTime, bool? lockTimeSheetOnNorms)
		{		
			// Delegates with a null transaction, mirroring the Insert pair, so both Update
			// overloads send identical parameter lists.
			return Update(null, organizationCalid, organizationId, freeday, secondFreeDay, calendarName, isDefault, active, mondayWorking, mondayBreak, tuesdayWorking, tuesdayBreak, wednesdayWorking, wednesdayBreak, thursdayWorking, thursdayBreak, fridayWorking, fridayBreak, saturdayWorking, saturdayBreak, sundayWorking, sundayBreak, useDefaultCalendar, mondayWorkingOverTime, mondayBreakOverTime, tuesdayWorkingOverTime, wednesdayWorkingOverTime, thursdayWorkingOverTime, fridayWorkingOverTime, saturdayWorkingOverTime, sundayWorkingOverTime, lockTimeSheetOnNorms);

		}
		#endregion

		#region Delete Methods
		
		/// <summary>
		/// Deletes a record from the OrganizationCalendar table by its primary key.
		/// </summary>
		/// <param name="transaction">A valid SqlTransaction object</param>
		/// <param name="organizationCalid">Primary Key.</param>
		public static int Delete(SqlTransaction transaction, int organizationCalid)
		{
			// Same procedure and parameter as the non-transactional Delete below. The only
			// difference is the ExecuteScalar overload that carries the transaction.
			const string spName = "autogen_OrganizationCalendar_Delete";
			
            var sqlParameters = new SqlParameter[1];

			sqlParameters[0] = new SqlParameter("@OrganizationCalid", organizationCalid);

			// Returns the procedure's scalar unboxed as int, under the same Int32-only rule as
			// Update.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, sqlParameters);
		}

		/// <summary>
		/// Deletes a record from the OrganizationCalendar table by its primary key.
		/// </summary>
		/// <param name="organizationCalid">Primary Key.</param>
		public static int Delete(int organizationCalid)
		{
			// Unlike Insert and Update, this overload builds its own parameters instead of
			// delegating with a null transaction. A change to the parameter list must be made in
			// both Delete methods.
			const string spName = "autogen_OrganizationCalendar_Delete";

			var sqlParameters = new SqlParameter[1];

			sqlParameters[0] = new SqlParameter("@OrganizationCalid", organizationCalid);

			// Calls the ExecuteScalar overload that takes no transaction at all.
			return (int)DataAccessUtility.ExecuteScalar(spName, sqlParameters);
		}
		
		#endregion

		#region DeleteAll Methods

		/// <summary>
		/// Deletes a record from the OrganizationCalendar table by its foreign key.
		/// </summary>
		/// <param name="transaction">A valid SqlTransaction object</param>
		/// <param name="organizationId">Foreign Key.</param>
		public static int DeleteAllByOrganizationId(SqlTransaction transaction, int organizationId)
		{
			// Deletes by organization_id, so a single call can remove every calendar row of one
			// organization, not just one row.
			const string spName = "autogen_OrganizationCalendar_DeleteByOrganizationId";
			
			var sqlParameters = new SqlParameter[1];
			
			// Sends the foreign key under @organization_id, the same name that Insert and Update
			// use for that column.
			sqlParameters[0] = new SqlParameter("@organization_id", organizationId);

			// The returned int is whatever scalar the procedure yields, unboxed as in Delete. It
			// must come back as an Int32.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, sqlParameters);
		}
		
		/// <summary>
		/// Deletes a record from the OrganizationCalendar table by its foreign key.
		/// </summary>
		/// <param name="organizationId">Foreign Key.</param>
		public static int DeleteAllByOrganizationId(int organizationId)
		{
			const string spName = "autogen_OrganizationCalendar_DeleteByOrganizationId";
			
			var sqlParameters = new SqlParameter[1];
			
			sqlParameters[0] = new SqlParameter("@organization_id", organizationId);

			// Non-transactional twin of the method above, with its parameters built separately as
			// in the Delete pair.
			return (int)DataAccessUtility.ExecuteScalar(spName, sqlParameters);
		}
		
		#endregion

		#region Select Methods

		/// <summary>
		/// Gets a record from the OrganizationCalendar table by its primary key
		/// </summary>
		/// <param name="organizationCalid">Primary Key.</param>
		/// <returns>A SqlDataReader containing the results.</returns>
		public static SqlDataReader Select(int organizationCalid)
		{
			// Uses the key alone; a key with no matching row yields a reader with no rows rather
			// than an error.
			const string spName = "autogen_OrganizationCalendar_Select";

			var sqlParameters = new SqlParameter[1];

			sqlParameters[0] = new SqlParameter("@OrganizationCalid", organizationCalid);
			
			// The reader is returned still open and is not disposed here. The caller must read it
			// and then close or dispose it, as the business entities do with reader.Close inside a
			// using block.
			return DataAccessUtility.ExecuteReader(spName, sqlParameters);
		}

		/// <summary>
		/// Gets all records from the OrganizationCalendar table.
		/// </summary>
		/// <returns>A SqlDataReader containing the results.</returns>
		public static SqlDataReader SelectAll()
		{
			// The only read here with no filter, so its result set holds every row of the table.
			const string spName = "autogen_OrganizationCalendar_SelectAll";
			
			// Uses the ExecuteReader overload without parameters. Ownership of the returned reader
			// passes to the caller, as with Select.
			return DataAccessUtility.ExecuteReader(spName);
		}

		/// <summary>
		/// Gets a record from the OrganizationCalendar table by its foreign key.
		/// </summary>
		/// <param name="organizationId">Foreign Key.</param>
		/// <returns>A SqlDataReader containing the results.</returns>
		public static SqlDataReader SelectAllByOrganizationId(int organizationId)
		{
			// Filters on the foreign key and can return many rows, one for each calendar of the
			// organization.
			const string spName = "autogen_OrganizationCalendar_SelectByOrganizationId";

			var sqlParameters = new SqlParameter[1];
			
			sqlParameters[0] = new SqlParameter("@organization_id", organizationId);
			
			// The open reader goes back to the caller. Callers loop on Read to build one object
			// per row and then close it.
			return DataAccessUtility.ExecuteReader(spName, sqlParameters);
		}

		#endregion
	}
}
