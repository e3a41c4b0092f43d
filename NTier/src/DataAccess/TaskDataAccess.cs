using System;
using System.Data.SqlClient;
using System.Globalization;


namespace NTier.DataAccess
{
	/// <summary>
	/// This class maps a Task entity to a Task table record,
	/// defining the Database Access operation. The connection and transaction
	/// are handled at the business layer.
	/// </summary>
	public sealed class TaskDataAccess
	{
		//These constants indicate the column number returned by the query,
		//since we are not doing a select * and the table structure might have
		//changed after the code was written.
		public const int TaskId = 0;
		/// <summary>
		/// Ordinals must stay in column order with no gaps. Update indexes its parameter array by
		/// them directly, Insert by them offset by one, and readers from the Select procedures are
		/// read by them.
		/// </summary>
		public const int project_id = 1;
		public const int MSPTaskEUID = 2;
		public const int MSPTaskID = 3;
		public const int Work = 4;
		public const int ActualWork = 5;
		public const int WorkPercent = 6;
		public const int Cost = 7;
		public const int StartDate = 8;
		public const int FinnishDate = 9;
		public const int isSummary = 10;
		public const int RemainingWork = 11;
		public const int Wbs = 12;
		public const int TaskName = 13;
		public const int isMileStone = 14;
		public const int isPulished = 15;
		public const int isGlobal = 16;
		public const int IsActive = 17;
		public const int Duration = 18;
		public const int isBillable = 19;
		public const int OvtWork = 20;
		public const int OvtCost = 21;
		public const int Note = 22;
		public const int OutLineLevel = 23;
		public const int EffortDriven = 24;
		public const int ConstraintType = 25;
		public const int ConstraintDate = 26;
		public const int Type = 27;
		public const int AdministrativeTimeId = 28;

		/// <summary>
		/// This constructor is made private in case this class
		/// needs to be inherited.
		/// </summary>
		private TaskDataAccess()
		{
		}

		//                 ***       INSERT        ***           //
		/// <summary>
		/// Insert a Task record to the datasource.
		/// </summary>
		/// <param name="transaction">A valid <see cref="SqlTransaction"/> object to which this 
		/// operation should take part.</param>

		/// <returns>TaskId - The identity of the record.</returns>
		public static int Insert(SqlTransaction transaction, int projectId, Nullable<int> mSPTaskEUID, Nullable<int> mSPTaskID, Nullable<decimal> work, decimal actualWork, decimal workPercent, decimal cost, DateTime startDate, DateTime finnishDate, bool isSummary, decimal remainingWork, string wbs, string taskName, bool isMileStone, bool isPulished, bool isGlobal, bool isActive, int duration, bool isBillable, Nullable<decimal> ovtWork, Nullable<decimal> ovtCost, string note, int outLineLevel, Nullable<bool> effortDriven, Nullable<int> constraintType, DateTime constraintDate, int type, Nullable<int> administrativeTimeId)
		{
			string spName = "autogen_Task_Insert";

			// Insert sends no @TaskId, so it needs one slot per column after TaskId: 28 slots,
			// indices 0 to 27.
			SqlParameter[] sqlParams = new SqlParameter[28];

			sqlParams[0] = new SqlParameter("@project_id", projectId);
			// A null Nullable is sent as SQL NULL. The same goes for null strings such as wbs,
			// taskName and note.
			sqlParams[1] = new SqlParameter("@MSPTaskEUID", mSPTaskEUID);
			sqlParams[2] = new SqlParameter("@MSPTaskID", mSPTaskID);
			sqlParams[3] = new SqlParameter("@Work", work);
			sqlParams[4] = new SqlParameter("@ActualWork", actualWork);
			sqlParams[5] = new SqlParameter("@WorkPercent", workPercent);
			sqlParams[6] = new SqlParameter("@Cost", cost);
			sqlParams[7] = new SqlParameter("@StartDate", startDate);
			sqlParams[8] = new SqlParameter("@FinnishDate", finnishDate);
			sqlParams[9] = new SqlParameter("@isSummary", isSummary);
			sqlParams[10] = new SqlParameter("@RemainingWork", remainingWork);
			sqlParams[11] = new SqlParameter("@WBS", wbs);
			sqlParams[12] = new SqlParameter("@TaskName", taskName);
			sqlParams[13] = new SqlParameter("@isMileStone", isMileStone);
			sqlParams[14] = new SqlParameter("@isPulished", isPulished);
			sqlParams[15] = new SqlParameter("@isGlobal", isGlobal);
			sqlParams[16] = new SqlParameter("@IsActive", isActive);
			sqlParams[17] = new SqlParameter("@Duration", duration);
			sqlParams[18] = new SqlParameter("@isBillable", isBillable);
			sqlParams[19] = new SqlParameter("@OvtWork", ovtWork);
			sqlParams[20] = new SqlParameter("@OvtCost", ovtCost);
			sqlParams[21] = new SqlParameter("@Note", note);
			sqlParams[22] = new SqlParameter("@OutLineLevel", outLineLevel);
			sqlParams[23] = new SqlParameter("@EffortDriven", effortDriven);
			sqlParams[24] = new SqlParameter("@ConstraintType", constraintType);
			sqlParams[25] = new SqlParameter("@ConstraintDate", constraintDate);
			sqlParams[26] = new SqlParameter("@Type", type);
			sqlParams[27] = new SqlParameter("@AdministrativeTimeId", administrativeTimeId);

			// Convert.ToInt32 accepts any boxed numeric scalar, such as a decimal identity value,
			// where a bare (int) cast would only unbox an int.
			return Convert.ToInt32(DataAccessUtility.ExecuteScalar(spName, transaction, sqlParams), CultureInfo.InvariantCulture);
		}


		/// <summary>
		/// Insert a Task record to the datasource.
		/// </summary>
		/// <returns>TaskId - The identity of the record.</returns>

		public static int Insert(int projectId, Nullable<int> mSPTaskEUID, Nullable<int> mSPTaskID, Nullable<decimal> work, decimal actualWork, decimal workPercent, decimal cost, DateTime startDate, DateTime finnishDate, bool isSummary, decimal remainingWork, string wbs, string taskName, bool isMileStone, bool isPulished, bool isGlobal, bool isActive, int duration, bool isBillable, Nullable<decimal> ovtWork, Nullable<decimal> ovtCost, string note, int outLineLevel, Nullable<bool> effortDriven, Nullable<int> constraintType, DateTime constraintDate, int type, Nullable<int> administrativeTimeId)
		{
			// Arguments are positional and many neighbours share a type (decimals, bools,
			// DateTimes), so a swapped pair still compiles. The order must match the overload
			// above exactly.
			return Insert(null, projectId, mSPTaskEUID, mSPTaskID, work, actualWork, workPercent, cost, startDate, finnishDate, isSummary, remainingWork, wbs, taskName, isMileStone, isPulished, isGlobal, isActive, duration, isBillable, ovtWork, ovtCost, note, outLineLevel, effortDriven, constraintType, constraintDate, type, administrativeTimeId);
		}

		//                 ***       UPDATE        ***           //
		/// <summary>
		/// Updates a specified Task record in the datasource.
		/// </summary>
		/// <param name="transaction">A valid <see cref="SqlTransaction"/> object to which this 
		/// operation should take part.</param>

		/// <returns>
		/// <c>TaskException.NO_EXCEPTION</c> if the operation was successful.
		/// <c>TaskException.TIMESTAMP_EXCEPTION</c> if the TimeStamps mismatched in the datasource.
		/// <c>TaskException.CHANGE_CONFLICT_EXCEPTION</c> if row to be modified missing in the datasource.
		/// <c>TaskException.OTHER_EXCEPTION</c> if rows to be modified were found.
		/// </returns>
		public static int Update(SqlTransaction transaction, int taskId, int projectId, Nullable<int> mSPTaskEUID, Nullable<int> mSPTaskID, Nullable<decimal> work, decimal actualWork, decimal workPercent, decimal cost, DateTime startDate, DateTime finnishDate, bool isSummary, decimal remainingWork, string wbs, string taskName, bool isMileStone, bool isPulished, bool isGlobal, bool isActive, int duration, bool isBillable, Nullable<decimal> ovtWork, Nullable<decimal> ovtCost, string note, int outLineLevel, Nullable<bool> effortDriven, Nullable<int> constraintType, DateTime constraintDate, int type, Nullable<int> administrativeTimeId)
		{
			string spName = "autogen_Task_Update";

			// Update sends @TaskId first, so it has 29 slots and each slot index equals its column
			// constant, e.g. slot Wbs (12) carries @WBS.
			SqlParameter[] sqlParams = new SqlParameter[29];

			sqlParams[0] = new SqlParameter("@TaskId", taskId);
			sqlParams[1] = new SqlParameter("@project_id", projectId);
			sqlParams[2] = new SqlParameter("@MSPTaskEUID", mSPTaskEUID);
			sqlParams[3] = new SqlParameter("@MSPTaskID", mSPTaskID);
			sqlParams[4] = new SqlParameter("@Work", work);
			sqlParams[5] = new SqlParameter("@ActualWork", actualWork);
			sqlParams[6] = new SqlParameter("@WorkPercent", workPercent);
			sqlParams[7] = new SqlParameter("@Cost", cost);
			sqlParams[8] = new SqlParameter("@StartDate", startDate);
			sqlParams[9] = new SqlParameter("@FinnishDate", finnishDate);
			sqlParams[TaskDataAccess.isSummary] = new SqlParameter("@isSummary", isSummary);
			sqlParams[RemainingWork] = new SqlParameter("@RemainingWork", remainingWork);
			sqlParams[Wbs] = new SqlParameter("@WBS", wbs);
			sqlParams[TaskName] = new SqlParameter("@TaskName", taskName);
			sqlParams[TaskDataAccess.isMileStone] = new SqlParameter("@isMileStone", isMileStone);
			sqlParams[TaskDataAccess.isPulished] = new SqlParameter("@isPulished", isPulished);
			sqlParams[TaskDataAccess.isGlobal] = new SqlParameter("@isGlobal", isGlobal);
			sqlParams[IsActive] = new SqlParameter("@IsActive", isActive);
			sqlParams[Duration] = new SqlParameter("@Duration", duration);
			sqlParams[TaskDataAccess.isBillable] = new SqlParameter("@isBillable", isBillable);
			sqlParams[OvtWork] = new SqlParameter("@OvtWork", ovtWork);
			sqlParams[OvtCost] = new SqlParameter("@OvtCost", ovtCost);
			sqlParams[Note] = new SqlParameter("@Note", note);
			sqlParams[OutLineLevel] = new SqlParameter("@OutLineLevel", outLineLevel);
			sqlParams[EffortDriven] = new SqlParameter("@EffortDriven", effortDriven);
			sqlParams[ConstraintType] = new SqlParameter("@ConstraintType", constraintType);
			sqlParams[ConstraintDate] = new SqlParameter("@ConstraintDate", constraintDate);
			sqlParams[Type] = new SqlParameter("@Type", type);
			sqlParams[AdministrativeTimeId] = new SqlParameter("@AdministrativeTimeId", administrativeTimeId);

			// The unboxing cast needs the scalar to be exactly a boxed int. A null result throws
			// NullReferenceException, and any other numeric type throws InvalidCastException.
			return (int) DataAccessUtility.ExecuteScalar(spName, transaction, sqlParams);
		}


		/// <summary>
		/// Updates a specified Task record in the datasource.
		/// </summary>
		/// <returns>
		/// <c>TaskException.NO_EXCEPTION</c> if the operation was successful.
		/// <c>TaskException.TIMESTAMP_EXCEPTION</c> if the TimeStamps mismatched in the datasource.
		/// <c>TaskException.CHANGE_CONFLICT_EXCEPTION</c> if row to be modified missing in the datasource.
		/// <c>TaskException.OTHER_EXCEPTION</c> if rows to be modified were found.
		/// </returns>
		public static int Update(int taskId, int projectId, Nullable<int> mSPTaskEUID, Nullable<int> mSPTaskID, Nullable<decimal> work, decimal actualWork, decimal workPercent, decimal cost, DateTime startDate, DateTime finnishDate, bool isSummary, decimal remainingWork, string wbs, string taskName, bool isMileStone, bool isPulished, bool isGlobal, bool isActive, int duration, bool isBillable, Nullable<decimal> ovtWork, Nullable<decimal> ovtCost, string note, int outLineLevel, Nullable<bool> effortDriven, Nullable<int> constraintType, DateTime constraintDate, int type, Nullable<int> administrativeTimeId)
		{
			// Same positional order as the transactional overload; a swap between same-typed
			// neighbours compiles silently.
			return Update(null, taskId, projectId, mSPTaskEUID, mSPTaskID, work, actualWork, workPercent, cost, startDate, finnishDate, isSummary, remainingWork, wbs, taskName, isMileStone, isPulished, isGlobal, isActive, duration, isBillable, ovtWork, ovtCost, note, outLineLevel, effortDriven, constraintType, constraintDate, type, administrativeTimeId);
		}

		//                 ***       DELETE        ***           //
		/// <summary>
		/// Deletes a specified Task record from the datasource.
		/// </summary>
		/// <param name="transaction">A valid <see cref="SqlTransaction"/> object to which this 
		/// operation should take part.</param>
		/// <returns>The number of rows affected.</returns>
		public static int Delete(SqlTransaction transaction, int taskId)
		{
			string spName = "autogen_Task_Delete";

			SqlParameter[] sqlParams = new SqlParameter[1];

			sqlParams[0] = new SqlParameter("@TaskId", taskId);

			return (int) DataAccessUtility.ExecuteScalar(spName, transaction, sqlParams);
		}

		/// <summary>
		/// Deletes a specified Task record from the datasource.
		/// </summary>
		/// <returns>The number of rows affected.</returns>
		public static int Delete(int taskId)
		{
			string spName = "autogen_Task_Delete";

			SqlParameter[] sqlParams = new SqlParameter[1];

			sqlParams[0] = new SqlParameter("@TaskId", taskId);

			// This builds its own parameters and calls the ExecuteScalar overload that takes no
			// transaction, instead of forwarding to Delete(null, taskId). A change to one Delete
			// overload must be copied to the other by hand.
			return (int)DataAccessUtility.ExecuteScalar(spName, sqlParams);
		}


		/// <summary>
		/// Deletes a Task records related to given Project ID from the datasource.
		/// </summary>
		/// <param name="transaction">A valid <see cref="SqlTransaction"/> object to which this 
		/// operation should take part.</param>
		/// <returns>The number of rows affected.</returns>
		public static int DeleteAllByProjectId(SqlTransaction transaction, int projectId)
		{
			string spName = "autogen_Task_DeleteByProjectId";

			SqlParameter[] sqlParams = new SqlParameter[1];

			sqlParams[0] = new SqlParameter("@project_id", projectId);

			return (int) DataAccessUtility.ExecuteScalar(spName, transaction, sqlParams);
		}

		/// <summary>
		/// Deletes a Task records related to given Project ID from the datasource.
		/// </summary>
		/// <returns>The number of rows affected.</returns>
		public static int DeleteAllByProjectId(int projectId)
		{
			string spName = "autogen_Task_DeleteByProjectId";

			SqlParameter[] sqlParams = new SqlParameter[1];

			sqlParams[0] = new SqlParameter("@project_id", projectId);

			// Kept separate from the transactional overload in the same way as Delete(int), so
			// both must be edited together.
			return (int)DataAccessUtility.ExecuteScalar(spName, sqlParams);
		}


		//                 ***       SELECT        ***           //
		/// <summary>
		/// Selects a specified Task record from the datasource.
		/// </summary>
		/// <returns><c>SqlDataReader</c> object if the record is found, 
		/// <c>null</c> if the record was not found.</returns>
		public static SqlDataReader Select(int taskId)
		{
			string spName = "autogen_Task_Select";

			SqlParameter[] sqlParams = new SqlParameter[1];

			sqlParams[0] = new SqlParameter("@TaskId", taskId);

			// Select methods take no transaction argument. Read the returned reader with the
			// column constants as ordinals, and have the caller dispose it, since an open
			// SqlDataReader holds its connection.
			return DataAccessUtility.ExecuteReader(spName, sqlParams);
		}

		/// <summary>
		/// Selects all Task records from the datasource.
		/// </summary>
		/// <returns><c>SqlDataReader</c> object containing all Task 
		/// records found in the datasource.</returns>
		public static SqlDataReader SelectAll()
		{
			return DataAccessUtility.ExecuteReader("autogen_Task_SelectAll");
		}

		/// <summary>
		/// Selects all Task records related to given Project ID from the datasource.
		/// </summary>
		/// <returns><c>SqlDataReader</c> object containing all Task 
		/// records related to given Project ID found in the datasource.</returns>
		public static SqlDataReader SelectAllByProjectId(int projectId)
		{
			string spName = "autogen_Task_SelectByProjectId";

			SqlParameter[] sqlParams = new SqlParameter[1];

			sqlParams[0] = new SqlParameter("@project_id", projectId);

			// Rows come back in the same column order as Select, so the same ordinals apply.
			return DataAccessUtility.ExecuteReader(spName, sqlParams);
		}


	}
}
