/*
 * Wraps the ProjectTracking stored procedures: insert, update, delete, select one and select all.
 * Each method passes named SqlParameters to DataAccessUtility, and the overloads without a
 * transaction pass null or call the overload that takes none. The caller supplies the
 * ProjectTrakingTypeID key even on insert, so no generated id is read back. The select methods
 * return open readers that the caller must close.
 */
using System.Data.SqlClient;

namespace NTier.DataAccess
{
	public sealed class ProjectTrackingDataAccess
	{
		/// <summary>
		/// Public constants number the three columns 0 to 2 by name.
		/// </summary>
		public const int ProjectTrakingTypeID = 0;
		public const int TrackingType = 1;
		public const int CompanyID = 2;

		private ProjectTrackingDataAccess() { }

		/// <summary>
		/// Runs through ExecuteNonQuery and returns nothing, because the key is already known to
		/// the caller.
		/// </summary>
		public static void Insert(SqlTransaction transaction, int projectTrakingTypeID, int trackingType, int companyID)
		{
			string spName = "autogen_ProjectTracking_Insert";

			DataAccessUtility.ExecuteNonQuery(
				spName,
				transaction,
				new SqlParameter("@ProjectTrakingTypeID", projectTrakingTypeID),
				new SqlParameter("@TrackingType", trackingType),
				new SqlParameter("@CompanyID", companyID)
			);
		}

		public static void Insert(int projectTrakingTypeID, int trackingType, int companyID)
		{
			Insert(null, projectTrakingTypeID, trackingType, companyID);
		}

		/// <summary>
		/// All three values are sent and ProjectTrakingTypeID identifies the row. The (int) cast
		/// requires the scalar to be a boxed int, or it throws InvalidCastException.
		/// </summary>
		public static int Update(SqlTransaction transaction, int projectTrakingTypeID, int trackingType, int companyID)
		{
			string spName = "autogen_ProjectTracking_Update";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				transaction,
				new SqlParameter("@ProjectTrakingTypeID", projectTrakingTypeID),
				new SqlParameter("@TrackingType", trackingType),
				new SqlParameter("@CompanyID", companyID)
			);
		}

		public static int Update(int projectTrakingTypeID, int trackingType, int companyID)
		{
			return Update(null, projectTrakingTypeID, trackingType, companyID);
		}

		public static int Delete(SqlTransaction transaction, int projectTrakingTypeID)
		{
			string spName = "autogen_ProjectTracking_Delete";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				transaction,
				new SqlParameter("@ProjectTrakingTypeID", projectTrakingTypeID)
			);
		}

		/// <summary>
		/// Uses the ExecuteScalar overload without a transaction argument instead of calling the
		/// transactional overload with null.
		/// </summary>
		public static int Delete(int projectTrakingTypeID)
		{
			string spName = "autogen_ProjectTracking_Delete";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				new SqlParameter("@ProjectTrakingTypeID", projectTrakingTypeID)
			);
		}

		/// <summary>
		/// The returned reader is open and unread; closing it is the caller's job.
		/// </summary>
		public static SqlDataReader Select(int projectTrakingTypeID)
		{
			string spName = "autogen_ProjectTracking_Select";

			return DataAccessUtility.ExecuteReader(
				spName,
				new SqlParameter("@ProjectTrakingTypeID", projectTrakingTypeID)
			);
		}

		public static SqlDataReader SelectAll()
		{
			return DataAccessUtility.ExecuteReader("autogen_ProjectTracking_SelectAll");
		}
	}
}
