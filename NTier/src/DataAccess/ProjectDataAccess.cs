using System;
using System.Globalization;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace NTier.DataAccess
{
	/// <summary>
	/// Provides static methods that process ADO.NET data access object for the
	/// Project Business entity type.
	/// </summary>
	public sealed class ProjectDataAccess
	{
		#region Constants

		/// <summary>
		/// Zero-based column positions in the rows the Project select procedures return. They must
		/// follow the column order of those result sets, so a reordered or added column means
		/// renumbering these.
		/// </summary>
		public const int Projectid = 0;
		public const int MSProjectEUID = 1;
		public const int organization_id = 2;
		public const int ProjectType = 3;
		public const int customerid = 4;
		public const int isAdminProject = 5;
		public const int ProjectStart = 6;
		public const int ProjectFinish = 7;
		public const int PrecentCompleted = 8;
		public const int Work = 9;
		public const int ActualWork = 10;
		public const int DefaultCalenderid = 11;
		public const int Name = 12;
		public const int isPublished = 13;
		public const int ProjectOwner = 14;
		public const int isGlobal = 15;
		public const int isEffortdriven = 16;
		public const int Timeunit = 17;
		public const int TrackingType = 18;
		public const int isAbcense = 19;
		public const int DaysbeforeTracking = 20;
		public const int DaysAfterTracking = 21;
		public const int DailyWorkinghours = 22;
		public const int isTemplate = 23;
		public const int isCheckedOut = 24;
		public const int CheckedOutBy = 25;
		public const int isActive = 26;
		public const int isWebProject = 27;
		public const int Description = 28;

		#endregion Constants

		/// <summary>
		/// The class has only static members, so the private constructor stops it from being
		/// instantiated.
		/// </summary>
		private ProjectDataAccess() {}

		#region Methods

		/// <summary>
		/// This method inserts a record into the Project table.
		/// </summary>

		/// <param name="transaction">
		/// SQL Transaction
		/// </param>
		/// <param name="mSProjectEUID">
		/// Corresponds to the MSProjectEUID field of the Project table.
		/// </param>
		/// <param name="organizationId">
		/// Corresponds to the organization_id field of the Project table.
		/// </param>
		/// <param name="projectType">
		/// Corresponds to the ProjectType field of the Project table.
		/// </param>
		/// <param name="customerid">
		/// Corresponds to the customerid field of the Project table.
		/// </param>
		/// <param name="isAdminProject">
		/// Corresponds to the isAdminProject field of the Project table.
		/// </param>
		/// <param name="projectStart">
		/// Corresponds to the ProjectStart field of the Project table.
		/// </param>
		/// <param name="projectFinish">
		/// Corresponds to the ProjectFinish field of the Project table.
		/// </param>
		/// <param name="precentCompleted">
		/// Corresponds to the PrecentCompleted field of the Project table.
		/// </param>
		/// <param name="work">
		/// Corresponds to the Work field of the Project table.
		/// </param>
		/// <param name="actualWork">
		/// Corresponds to the ActualWork field of the Project table.
		/// </param>
		/// <param name="defaultCalenderid">
		/// Corresponds to the DefaultCalenderid field of the Project table.
		/// </param>
		/// <param name="name">
		/// Corresponds to the Name field of the Project table.
		/// </param>
		/// <param name="isPublished">
		/// Corresponds to the isPublished field of the Project table.
		/// </param>
		/// <param name="projectOwner">
		/// Corresponds to the ProjectOwner field of the Project table.
		/// </param>
		/// <param name="isGlobal">
		/// Corresponds to the isGlobal field of the Project table.
		/// </param>
		/// <param name="isEffortdriven">
		/// Corresponds to the isEffortdriven field of the Project table.
		/// </param>
		/// <param name="timeunit">
		/// Corresponds to the Timeunit field of the Project table.
		/// </param>
		/// <param name="trackingType">
		/// Corresponds to the TrackingType field of the Project table.
		/// </param>
		/// <param name="isAbcense">
		/// Corresponds to the isAbcense field of the Project table.
		/// </param>
		/// <param name="daysbeforeTracking">
		/// Corresponds to the DaysbeforeTracking field of the Project table.
		/// </param>
		/// <param name="daysAfterTracking">
		/// Corresponds to the DaysAfterTracking field of the Project table.
		/// </param>
		/// <param name="dailyWorkinghours">
		/// Corresponds to the DailyWorkinghours field of the Project table.
		/// </param>
		/// <param name="isTemplate">
		/// Corresponds to the isTemplate field of the Project table.
		/// </param>
		/// <param name="isCheckedOut">
		/// Corresponds to the isCheckedOut field of the Project table.
		/// </param>
		/// <param name="checkedOutBy">
		/// Corresponds to the CheckedOutBy field of the Project table.
		/// </param>
		/// <param name="isActive">
		/// Corresponds to the isActive field of the Project table.
		/// </param>
		/// <param name="isWebProject">
		/// Corresponds to the isWebProject field of the Project table.
		/// </param>
		/// <param name="description">
		/// Corresponds to the Description field of the Project table.
		/// </param>
		/// <returns>The int value of the newly insert row.</returns>
		public static int Insert(SqlTransaction transaction, Nullable<int> mSProjectEUID, int organizationId, int projectType, Nullable<int> customerid, short isAdminProject, DateTime projectStart, DateTime projectFinish, Nullable<decimal> precentCompleted, Nullable<decimal> work, Nullable<decimal> actualWork, int defaultCalenderid, string name, bool isPublished, int projectOwner, bool isGlobal, Nullable<bool> isEffortdriven, short timeunit, short trackingType, Nullable<bool> isAbcense, int daysbeforeTracking, int daysAfterTracking, decimal dailyWorkinghours, Nullable<bool> isTemplate, bool isCheckedOut, Nullable<int> checkedOutBy, bool isActive, bool isWebProject, string description)
		{
			// The procedure name and the parameter names below must match the stored procedure
			// exactly. Parameters are bound by name, not position.
			string spName = "autogen_Project_Insert";

			// Nullable arguments are passed boxed. A null Nullable is sent as SQL NULL.
			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@MSProjectEUID", mSProjectEUID),
					new SqlParameter("@organization_id", organizationId),
					new SqlParameter("@ProjectType", projectType),
					new SqlParameter("@customerid", customerid),
					new SqlParameter("@isAdminProject", isAdminProject),
					new SqlParameter("@ProjectStart", projectStart),
					new SqlParameter("@ProjectFinish", projectFinish),
					new SqlParameter("@PrecentCompleted", precentCompleted),
					new SqlParameter("@Work", work),
					new SqlParameter("@ActualWork", actualWork),
					new SqlParameter("@DefaultCalenderid", defaultCalenderid),
					new SqlParameter("@Name", name),
					new SqlParameter("@isPublished", isPublished),
					new SqlParameter("@ProjectOwner", projectOwner),
					new SqlParameter("@isGlobal", isGlobal),
					new SqlParameter("@isEffortdriven", isEffortdriven),
					new SqlParameter("@Timeunit", timeunit),
					new SqlParameter("@TrackingType", trackingType),
					new SqlParameter("@isAbcense", isAbcense),
					new SqlParameter("@DaysbeforeTracking", daysbeforeTracking),
					new SqlParameter("@DaysAfterTracking", daysAfterTracking),
					new SqlParameter("@DailyWorkinghours", dailyWorkinghours),
					new SqlParameter("@isTemplate", isTemplate),
					new SqlParameter("@isCheckedOut", isCheckedOut),
					new SqlParameter("@CheckedOutBy", checkedOutBy),
					new SqlParameter("@isActive", isActive),
					new SqlParameter("@isWebProject", isWebProject),
					new SqlParameter("@Description", description)
			};

			// Convert.ToInt32 accepts any numeric scalar the procedure returns for the new key,
			// such as a decimal identity value, where a plain cast would throw. A null result
			// converts to 0. A DBNull result throws InvalidCastException.
			return Convert.ToInt32(DataAccessUtility.ExecuteScalar(spName, transaction, parameterArray), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// This method inserts a record into the Project table.
		/// </summary>

		/// <param name="mSProjectEUID">
		/// Corresponds to the MSProjectEUID field of the Project table.
		/// </param>
		/// <param name="organizationId">
		/// Corresponds to the organization_id field of the Project table.
		/// </param>
		/// <param name="projectType">
		/// Corresponds to the ProjectType field of the Project table.
		/// </param>
		/// <param name="customerid">
		/// Corresponds to the customerid field of the Project table.
		/// </param>
		/// <param name="isAdminProject">
		/// Corresponds to the isAdminProject field of the Project table.
		/// </param>
		/// <param name="projectStart">
		/// Corresponds to the ProjectStart field of the Project table.
		/// </param>
		/// <param name="projectFinish">
		/// Corresponds to the ProjectFinish field of the Project table.
		/// </param>
		/// <param name="precentCompleted">
		/// Corresponds to the PrecentCompleted field of the Project table.
		/// </param>
		/// <param name="work">
		/// Corresponds to the Work field of the Project table.
		/// </param>
		/// <param name="actualWork">
		/// Corresponds to the ActualWork field of the Project table.
		/// </param>
		/// <param name="defaultCalenderid">
		/// Corresponds to the DefaultCalenderid field of the Project table.
		/// </param>
		/// <param name="name">
		/// Corresponds to the Name field of the Project table.
		/// </param>
		/// <param name="isPublished">
		/// Corresponds to the isPublished field of the Project table.
		/// </param>
		/// <param name="projectOwner">
		/// Corresponds to the ProjectOwner field of the Project table.
		/// </param>
		/// <param name="isGlobal">
		/// Corresponds to the isGlobal field of the Project table.
		/// </param>
		/// <param name="isEffortdriven">
		/// Corresponds to the isEffortdriven field of the Project table.
		/// </param>
		/// <param name="timeunit">
		/// Corresponds to the Timeunit field of the Project table.
		/// </param>
		/// <param name="trackingType">
		/// Corresponds to the TrackingType field of the Project table.
		/// </param>
		/// <param name="isAbcense">
		/// Corresponds to the isAbcense field of the Project table.
		/// </param>
		/// <param name="daysbeforeTracking">
		/// Corresponds to the DaysbeforeTracking field of the Project table.
		/// </param>
		/// <param name="daysAfterTracking">
		/// Corresponds to the DaysAfterTracking field of the Project table.
		/// </param>
		/// <param name="dailyWorkinghours">
		/// Corresponds to the DailyWorkinghours field of the Project table.
		/// </param>
		/// <param name="isTemplate">
		/// Corresponds to the isTemplate field of the Project table.
		/// </param>
		/// <param name="isCheckedOut">
		/// Corresponds to the isCheckedOut field of the Project table.
		/// </param>
		/// <param name="checkedOutBy">
		/// Corresponds to the CheckedOutBy field of the Project table.
		/// </param>
		/// <param name="isActive">
		/// Corresponds to the isActive field of the Project table.
		/// </param>
		/// <param name="isWebProject">
		/// Corresponds to the isWebProject field of the Project table.
		/// </param>
		/// <param name="description">
		/// Corresponds to the Description field of the Project table.
		/// </param>
		/// <returns>The int value of the newly insert row.</returns>
		public static int Insert(Nullable<int> mSProjectEUID, int organizationId, int projectType, Nullable<int> customerid, short isAdminProject, DateTime projectStart, DateTime projectFinish, Nullable<decimal> precentCompleted, Nullable<decimal> work, Nullable<decimal> actualWork, int defaultCalenderid, string name, bool isPublished, int projectOwner, bool isGlobal, Nullable<bool> isEffortdriven, short timeunit, short trackingType, Nullable<bool> isAbcense, int daysbeforeTracking, int daysAfterTracking, decimal dailyWorkinghours, Nullable<bool> isTemplate, bool isCheckedOut, Nullable<int> checkedOutBy, bool isActive, bool isWebProject, string description)
		{
			// Runs the same insert with no transaction. Parameter order must stay in step with the
			// transactional overload.
			return Insert(null,mSProjectEUID, organizationId, projectType, customerid, isAdminProject, projectStart, projectFinish, precentCompleted, work, actualWork, defaultCalenderid, name, isPublished, projectOwner, isGlobal, isEffortdriven, timeunit, trackingType, isAbcense, daysbeforeTracking, daysAfterTracking, dailyWorkinghours, isTemplate, isCheckedOut, checkedOutBy, isActive, isWebProject, description);
		}

		/// <summary>
		/// This method update a record into the Project table.
		/// </summary>

		/// <param name="transaction">
		/// SQL Transaction
		/// </param>
		/// <param name="projectid">
		/// Corresponds to the Projectid field of the Project table.
		/// </param>
		/// <param name="mSProjectEUID">
		/// Corresponds to the MSProjectEUID field of the Project table.
		/// </param>
		/// <param name="organizationId">
		/// Corresponds to the organization_id field of the Project table.
		/// </param>
		/// <param name="projectType">
		/// Corresponds to the ProjectType field of the Project table.
		/// </param>
		/// <param name="customerid">
		/// Corresponds to the customerid field of the Project table.
		/// </param>
		/// <param name="isAdminProject">
		/// Corresponds to the isAdminProject field of the Project table.
		/// </param>
		/// <param name="projectStart">
		/// Corresponds to the ProjectStart field of the Project table.
		/// </param>
		/// <param name="projectFinish">
		/// Corresponds to the ProjectFinish field of the Project table.
		/// </param>
		/// <param name="precentCompleted">
		/// Corresponds to the PrecentCompleted field of the Project table.
		/// </param>
		/// <param name="work">
		/// Corresponds to the Work field of the Project table.
		/// </param>
		/// <param name="actualWork">
		/// Corresponds to the ActualWork field of the Project table.
		/// </param>
		/// <param name="defaultCalenderid">
		/// Corresponds to the DefaultCalenderid field of the Project table.
		/// </param>
		/// <param name="name">
		/// Corresponds to the Name field of the Project table.
		/// </param>
		/// <param name="isPublished">
		/// Corresponds to the isPublished field of the Project table.
		/// </param>
		/// <param name="projectOwner">
		/// Corresponds to the ProjectOwner field of the Project table.
		/// </param>
		/// <param name="isGlobal">
		/// Corresponds to the isGlobal field of the Project table.
		/// </param>
		/// <param name="isEffortdriven">
		/// Corresponds to the isEffortdriven field of the Project table.
		/// </param>
		/// <param name="timeunit">
		/// Corresponds to the Timeunit field of the Project table.
		/// </param>
		/// <param name="trackingType">
		/// Corresponds to the TrackingType field of the Project table.
		/// </param>
		/// <param name="isAbcense">
		/// Corresponds to the isAbcense field of the Project table.
		/// </param>
		/// <param name="daysbeforeTracking">
		/// Corresponds to the DaysbeforeTracking field of the Project table.
		/// </param>
		/// <param name="daysAfterTracking">
		/// Corresponds to the DaysAfterTracking field of the Project table.
		/// </param>
		/// <param name="dailyWorkinghours">
		/// Corresponds to the DailyWorkinghours field of the Project table.
		/// </param>
		/// <param name="isTemplate">
		/// Corresponds to the isTemplate field of the Project table.
		/// </param>
		/// <param name="isCheckedOut">
		/// Corresponds to the isCheckedOut field of the Project table.
		/// </param>
		/// <param name="checkedOutBy">
		/// Corresponds to the CheckedOutBy field of the Project table.
		/// </param>
		/// <param name="isActive">
		/// Corresponds to the isActive field of the Project table.
		/// </param>
		/// <param name="isWebProject">
		/// Corresponds to the isWebProject field of the Project table.
		/// </param>
		/// <param name="description">
		/// Corresponds to the Description field of the Project table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int Update(SqlTransaction transaction, int projectid, Nullable<int> mSProjectEUID, int organizationId, int projectType, Nullable<int> customerid, short isAdminProject, DateTime projectStart, DateTime projectFinish, Nullable<decimal> precentCompleted, Nullable<decimal> work, Nullable<decimal> actualWork, int defaultCalenderid, string name, bool isPublished, int projectOwner, bool isGlobal, Nullable<bool> isEffortdriven, short timeunit, short trackingType, Nullable<bool> isAbcense, int daysbeforeTracking, int daysAfterTracking, decimal dailyWorkinghours, Nullable<bool> isTemplate, bool isCheckedOut, Nullable<int> checkedOutBy, bool isActive, bool isWebProject, string description)
		{
			// The procedure must return its result as the first column of the first row, because
			// only that value is read.
			string spName = "autogen_Project_Update";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@Projectid", projectid),
					new SqlParameter("@MSProjectEUID", mSProjectEUID),
					new SqlParameter("@organization_id", organizationId),
					new SqlParameter("@ProjectType", projectType),
					new SqlParameter("@customerid", customerid),
					new SqlParameter("@isAdminProject", isAdminProject),
					new SqlParameter("@ProjectStart", projectStart),
					new SqlParameter("@ProjectFinish", projectFinish),
					new SqlParameter("@PrecentCompleted", precentCompleted),
					new SqlParameter("@Work", work),
					new SqlParameter("@ActualWork", actualWork),
					new SqlParameter("@DefaultCalenderid", defaultCalenderid),
					new SqlParameter("@Name", name),
					new SqlParameter("@isPublished", isPublished),
					new SqlParameter("@ProjectOwner", projectOwner),
					new SqlParameter("@isGlobal", isGlobal),
					new SqlParameter("@isEffortdriven", isEffortdriven),
					new SqlParameter("@Timeunit", timeunit),
					new SqlParameter("@TrackingType", trackingType),
					new SqlParameter("@isAbcense", isAbcense),
					new SqlParameter("@DaysbeforeTracking", daysbeforeTracking),
					new SqlParameter("@DaysAfterTracking", daysAfterTracking),
					new SqlParameter("@DailyWorkinghours", dailyWorkinghours),
					new SqlParameter("@isTemplate", isTemplate),
					new SqlParameter("@isCheckedOut", isCheckedOut),
					new SqlParameter("@CheckedOutBy", checkedOutBy),
					new SqlParameter("@isActive", isActive),
					new SqlParameter("@isWebProject", isWebProject),
					new SqlParameter("@Description", description)
			};

			// The unboxing cast only accepts a boxed int. If the procedure returns a bigint,
			// decimal or DBNull, this throws InvalidCastException, and a null result throws
			// NullReferenceException. Unlike Insert, the value is not converted.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parameterArray);
		}

		/// <summary>
		/// This method update a record into the Project table.
		/// </summary>
		/// <param name="projectid">
		/// Corresponds to the Projectid field of the Project table.
		/// </param>
		/// <param name="mSProjectEUID">
		/// Corresponds to the MSProjectEUID field of the Project table.
		/// </param>
		/// <param name="organizationId">
		/// Corresponds to the organization_id field of the Project table.
		/// </param>
		/// <param name="projectType">
		/// Corresponds to the ProjectType field of the Project table.
		/// </param>
		/// <param name="customerid">
		/// Corresponds to the customerid field of the Project table.
		/// </param>
		/// <param name="isAdminProject">
		/// Corresponds to the isAdminProject field of the Project table.
		/// </param>
		/// <param name="projectStart">
		/// Corresponds to the ProjectStart field of the Project table.
		/// </param>
		/// <param name="projectFinish">
		/// Corresponds to the ProjectFinish field of the Project table.
		/// </param>
		/// <param name="precentCompleted">
		/// Corresponds to the PrecentCompleted field of the Project table.
		/// </param>
		/// <param name="work">
		/// Corresponds to the Work field of the Project table.
		/// </param>
		/// <param name="actualWork">
		/// Corresponds to the ActualWork field of the Project table.
		/// </param>
		/// <param name="defaultCalenderid">
		/// Corresponds to the DefaultCalenderid field of the Project table.
		/// </param>
		/// <param name="name">
		/// Corresponds to the Name field of the Project table.
		/// </param>
		/// <param name="isPublished">
		/// Corresponds to the isPublished field of the Project table.
		/// </param>
		/// <param name="projectOwner">
		/// Corresponds to the ProjectOwner field of the Project table.
		/// </param>
		/// <param name="isGlobal">
		/// Corresponds to the isGlobal field of the Project table.
		/// </param>
		/// <param name="isEffortdriven">
		/// Corresponds to the isEffortdriven field of the Project table.
		/// </param>
		/// <param name="timeunit">
		/// Corresponds to the Timeunit field of the Project table.
		/// </param>
		/// <param name="trackingType">
		/// Corresponds to the TrackingType field of the Project table.
		/// </param>
		/// <param name="isAbcense">
		/// Corresponds to the isAbcense field of the Project table.
		/// </param>
		/// <param name="daysbeforeTracking">
		/// Corresponds to the DaysbeforeTracking field of the Project table.
		/// </param>
		/// <param name="daysAfterTracking">
		/// Corresponds to the DaysAfterTracking field of the Project table.
		/// </param>
		/// <param name="dailyWorkinghours">
		/// Corresponds to the DailyWorkinghours field of the Project table.
		/// </param>
		/// <param name="isTemplate">
		/// Corresponds to the isTemplate field of the Project table.
		/// </param>
		/// <param name="isCheckedOut">
		/// Corresponds to the isCheckedOut field of the Project table.
		/// </param>
		/// <param name="checkedOutBy">
		/// Corresponds to the CheckedOutBy field of the Project table.
		/// </param>
		/// <param name="isActive">
		/// Corresponds to the isActive field of the Project table.
		/// </param>
		/// <param name="isWebProject">
		/// Corresponds to the isWebProject field of the Project table.
		/// </param>
		/// <param name="description">
		/// Corresponds to the Description field of the Project table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int Update(int projectid, Nullable<int> mSProjectEUID, int organizationId, int projectType, Nullable<int> customerid, short isAdminProject, DateTime projectStart, DateTime projectFinish, Nullable<decimal> precentCompleted, Nullable<decimal> work, Nullable<decimal> actualWork, int defaultCalenderid, string name, bool isPublished, int projectOwner, bool isGlobal, Nullable<bool> isEffortdriven, short timeunit, short trackingType, Nullable<bool> isAbcense, int daysbeforeTracking, int daysAfterTracking, decimal dailyWorkinghours, Nullable<bool> isTemplate, bool isCheckedOut, Nullable<int> checkedOutBy, bool isActive, bool isWebProject, string description)
		{
			// Same update with no transaction. Argument order must match the transactional
			// overload, since most parameters share types and a swap would still compile.
			return Update(null, projectid, mSProjectEUID, organizationId, projectType, customerid, isAdminProject, projectStart, projectFinish, precentCompleted, work, actualWork, defaultCalenderid, name, isPublished, projectOwner, isGlobal, isEffortdriven, timeunit, trackingType, isAbcense, daysbeforeTracking, daysAfterTracking, dailyWorkinghours, isTemplate, isCheckedOut, checkedOutBy, isActive, isWebProject, description);
		}

		/// <summary>
		/// This method deletes a record from the Project table.
		/// If the method succeeds, it returns 1. If the method fails, it returns
		/// 0 (SP returns nothing), -1, -2, ...
		/// </summary>
		/// <param name="transaction">
		/// SQL Transaction
		/// </param>
		/// <param name="projectid">
		/// Corresponds to the Projectid field of the Project table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int Delete(SqlTransaction transaction, int projectid)
		{
			// Per the summary, 1 means success, and 0 or negative values mean failure. Callers
			// must check the sign, not just nonzero.
			string spName = "autogen_Project_Delete";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@Projectid", projectid)
			};

			// The unboxing cast requires the procedure to return an int scalar. Any other type or
			// no row makes this throw rather than return 0.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parameterArray);
		}

		/// <summary>
		/// This method deletes a record from the Project table.
		/// If the method succeeds, it returns 1. If the method fails, it returns
		/// 0 (SP returns nothing), -1, -2, ...
		/// </summary>
		/// <param name="projectid">
		/// Corresponds to the Projectid field of the Project table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int Delete(int projectid)
		{
			// This overload calls the ExecuteScalar that takes no transaction, rather than passing
			// null like Insert and Update do.
			string spName = "autogen_Project_Delete";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@Projectid", projectid)
			};

			// The same int-only cast rule applies as in the transactional Delete.
			return (int)DataAccessUtility.ExecuteScalar(spName, parameterArray);
		}

		/// <summary>
		/// This method deletes related records from the Project table.
		/// If the method succeeds, it returns 1. If the method fails, it returns
		/// 0 (SP returns nothing), -1, -2, ...
		/// </summary>
		/// <param name="transaction">
		/// SQL Transaction
		/// </param>
		/// <param name="projectOwner">
		/// Corresponds to the ProjectOwner field of the Project table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int DeleteAllByProjectOwner(SqlTransaction transaction, int projectOwner)
		{
			// This can remove every project with the given owner, not just one row.
			string spName = "autogen_Project_DeleteByProjectOwner";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@ProjectOwner", projectOwner)
			};

			// The scalar must be a boxed int, or the cast throws.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parameterArray);
		}

		/// <summary>
		/// This method deletes related records from the Project table.
		/// If the method succeeds, it returns 1. If the method fails, it returns
		/// 0 (SP returns nothing), -1, -2, ...
		/// </summary>
		/// <param name="projectOwner">
		/// Corresponds to the ProjectOwner field of the Project table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int DeleteAllByProjectOwner(int projectOwner)
		{
			// This is the non-transactional form of the delete-by-owner call. It uses the
			// ExecuteScalar overload without a transaction argument.
			string spName = "autogen_Project_DeleteByProjectOwner";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@ProjectOwner", projectOwner)
			};

			// The scalar must be a boxed int, or the cast throws.
			return (int)DataAccessUtility.ExecuteScalar(spName, parameterArray);
		}

		/// <summary>
		/// This method deletes related records from the Project table.
		/// If the method succeeds, it returns 1. If the method fails, it returns
		/// 0 (SP returns nothing), -1, -2, ...
		/// </summary>
		/// <param name="transaction">
		/// SQL Transaction
		/// </param>
		/// <param name="customerid">
		/// Corresponds to the customerid field of the Project table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int DeleteAllByCustomerid(SqlTransaction transaction, Nullable<int> customerid)
		{
			// customerid is nullable. A null value is sent as SQL NULL, not as a number.
			string spName = "autogen_Project_DeleteByCustomerid";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@customerid", customerid)
			};

			// The scalar must be a boxed int, or the cast throws.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parameterArray);
		}

		/// <summary>
		/// This method deletes related records from the Project table.
		/// If the method succeeds, it returns 1. If the method fails, it returns
		/// 0 (SP returns nothing), -1, -2, ...
		/// </summary>
		/// <param name="customerid">
		/// Corresponds to the customerid field of the Project table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int DeleteAllByCustomerid(Nullable<int> customerid)
		{
			// This is the non-transactional form of the delete-by-customer call.
			string spName = "autogen_Project_DeleteByCustomerid";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@customerid", customerid)
			};

			// The scalar must be a boxed int, or the cast throws.
			return (int)DataAccessUtility.ExecuteScalar(spName, parameterArray);
		}

		/// <summary>
		/// This method deletes related records from the Project table.
		/// If the method succeeds, it returns 1. If the method fails, it returns
		/// 0 (SP returns nothing), -1, -2, ...
		/// </summary>
		/// <param name="transaction">
		/// SQL Transaction
		/// </param>
		/// <param name="projectType">
		/// Corresponds to the ProjectType field of the Project table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int DeleteAllByProjectType(SqlTransaction transaction, int projectType)
		{
			// This can remove every project of the given type.
			string spName = "autogen_Project_DeleteByProjectType";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@ProjectType", projectType)
			};

			// The scalar must be a boxed int, or the cast throws.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parameterArray);
		}

		/// <summary>
		/// This method deletes related records from the Project table.
		/// If the method succeeds, it returns 1. If the method fails, it returns
		/// 0 (SP returns nothing), -1, -2, ...
		/// </summary>
		/// <param name="projectType">
		/// Corresponds to the ProjectType field of the Project table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int DeleteAllByProjectType(int projectType)
		{
			// This is the non-transactional form of the delete-by-type call.
			string spName = "autogen_Project_DeleteByProjectType";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@ProjectType", projectType)
			};

			// The scalar must be a boxed int, or the cast throws.
			return (int)DataAccessUtility.ExecuteScalar(spName, parameterArray);
		}

		/// <summary>
		/// This method deletes related records from the Project table.
		/// If the method succeeds, it returns 1. If the method fails, it returns
		/// 0 (SP returns nothing), -1, -2, ...
		/// </summary>
		/// <param name="transaction">
		/// SQL Transaction
		/// </param>
		/// <param name="organizationId">
		/// Corresponds to the organization_id field of the Project table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int DeleteAllByOrganizationId(SqlTransaction transaction, int organizationId)
		{
			// This can remove every project of the organization. The parameter name keeps the
			// column's underscore form.
			string spName = "autogen_Project_DeleteByOrganizationId";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@organization_id", organizationId)
			};

			// The scalar must be a boxed int, or the cast throws.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parameterArray);
		}

		/// <summary>
		/// This method deletes related records from the Project table.
		/// If the method succeeds, it returns 1. If the method fails, it returns
		/// 0 (SP returns nothing), -1, -2, ...
		/// </summary>
		/// <param name="organizationId">
		/// Corresponds to the organization_id field of the Project table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int DeleteAllByOrganizationId(int organizationId)
		{
			// This is the non-transactional form of the delete-by-organization call.
			string spName = "autogen_Project_DeleteByOrganizationId";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@organization_id", organizationId)
			};

			// The scalar must be a boxed int, or the cast throws.
			return (int)DataAccessUtility.ExecuteScalar(spName, parameterArray);
		}

		/// <summary>
		/// This method selects one record from the SQL database.
		/// It returns a SqlDataReader object that contains the resultset.
		/// If the method fails, the return value is a SqlDataReader with no
		/// records.
		/// </summary>
		/// <param name="projectid">
		/// Corresponds to the Projectid field of the Project table.
		/// </param>
		/// <returns>SqlDataReader</returns>
		public static SqlDataReader Select(int projectid)
		{
			// The returned reader is open. The caller must close it, and the column constants
			// above give the ordinals to read.
			string spName = "autogen_Project_Select";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@Projectid", projectid)
			};

			// The reader is handed to the caller unread, so no row check happens here. An unknown
			// id yields a reader with no rows.
			return DataAccessUtility.ExecuteReader(spName, parameterArray);
		}

		/// <summary>
		/// This method selects all records from the SQL database.
		/// It returns a SqlDataReader object that contains the resultset.
		/// If the method fails, the return value is a SqlDataReader with no
		/// records.
		/// </summary>
		/// <returns>SqlDataReader</returns>
		public static SqlDataReader SelectAll()
		{
			// All rows are streamed through one open reader that the caller must close.
			string spName = "autogen_Project_SelectAll";

			return DataAccessUtility.ExecuteReader(spName);
		}

		/// <summary>
		/// This method select related records from the SQL database.
		/// It returns a SqlDataReader object that contains the resultset.
		/// If the method fails, the return value is a SqlDataReader with no
		/// records.
		/// </summary>
		/// <param name="projectOwner">
		/// Corresponds to the ProjectOwner field of the Project table.
		/// </param>
		/// <returns>SqlDataReader</returns>
		public static SqlDataReader SelectAllByProjectOwner(int projectOwner)
		{
			// Rows come back in the procedure's column order, which the constants above index.
			string spName = "autogen_Project_SelectByProjectOwner";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@ProjectOwner", projectOwner)
			};

			return DataAccessUtility.ExecuteReader(spName, parameterArray);
		}

		/// <summary>
		/// This method select related records from the SQL database.
		/// It returns a SqlDataReader object that contains the resultset.
		/// If the method fails, the return value is a SqlDataReader with no
		/// records.
		/// </summary>
		/// <param name="customerid">
		/// Corresponds to the customerid field of the Project table.
		/// </param>
		/// <returns>SqlDataReader</returns>
		public static SqlDataReader SelectAllByCustomerid(Nullable<int> customerid)
		{
			// A null customerid is sent as SQL NULL.
			string spName = "autogen_Project_SelectByCustomerid";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@customerid", customerid)
			};

			return DataAccessUtility.ExecuteReader(spName, parameterArray);
		}

		/// <summary>
		/// This method select related records from the SQL database.
		/// It returns a SqlDataReader object that contains the resultset.
		/// If the method fails, the return value is a SqlDataReader with no
		/// records.
		/// </summary>
		/// <param name="projectType">
		/// Corresponds to the ProjectType field of the Project table.
		/// </param>
		/// <returns>SqlDataReader</returns>
		public static SqlDataReader SelectAllByProjectType(int projectType)
		{
			// The caller must close the returned reader.
			string spName = "autogen_Project_SelectByProjectType";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@ProjectType", projectType)
			};

			return DataAccessUtility.ExecuteReader(spName, parameterArray);
		}

		/// <summary>
		/// This method select related records from the SQL database.
		/// It returns a SqlDataReader object that contains the resultset.
		/// If the method fails, the return value is a SqlDataReader with no
		/// records.
		/// </summary>
		/// <param name="organizationId">
		/// Corresponds to the organization_id field of the Project table.
		/// </param>
		/// <returns>SqlDataReader</returns>
		public static SqlDataReader SelectAllByOrganizationId(int organizationId)
		{
			// The caller must close the returned reader.
			string spName = "autogen_Project_SelectByOrganizationId";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@organization_id", organizationId)
			};

			return DataAccessUtility.ExecuteReader(spName, parameterArray);
		}

		#endregion Methods
	}
}
