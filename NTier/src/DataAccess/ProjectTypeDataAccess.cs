/*
 * Static gateway from the business layer to the ProjectType stored procedures. Each call wraps its
 * arguments in SqlParameters and runs one procedure through DataAccessUtility. The Insert and
 * Update overloads without a SqlTransaction pass null to their transactional forms, while both
 * Delete variants call ExecuteScalar directly. Reads return an open SqlDataReader that the caller
 * must close.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace NTier.DataAccess
{
	public sealed class ProjectTypeDataAccess
	{
		/// <summary>
		/// Constants numbered 0 to 4, named after the columns the procedures work with.
		/// </summary>
		public const int ProjectTypeId = 0;
		public const int ProjectTypeName = 1;
		public const int organization_id = 2;
		public const int isDefault = 3;
		public const int Active = 4;

		/// <summary>
		/// A private constructor stops instances from being created; every member is static.
		/// </summary>
		private ProjectTypeDataAccess()
		{
		}

		/// <summary>
		/// Inside this method the bool parameter isDefault hides the constant of the same name, so
		/// the argument value is what gets sent.
		/// </summary>
		public static int Insert( SqlTransaction transaction, string projectTypeName, int organizationId, bool isDefault, bool active )
		{
			// Convert.ToInt32 accepts any numeric scalar, so a decimal 17 becomes 17, and a null
			// scalar becomes 0.
			return Convert.ToInt32(
				DataAccessUtility.ExecuteScalar(
				"autogen_ProjectType_Insert", transaction,
				new SqlParameter("@ProjectTypeName",	projectTypeName),
				new SqlParameter("@organization_id",	organizationId),
				new SqlParameter("@isDefault",	isDefault),
				new SqlParameter("@Active",	active)
				), CultureInfo.InvariantCulture);
		}

		public static int Insert( string projectTypeName, int organizationId, bool isDefault, bool active )
		{
			return ProjectTypeDataAccess.Insert(null, projectTypeName, organizationId, isDefault, active);
		}

		public static int Update( SqlTransaction transaction, int projectTypeId, string projectTypeName, int organizationId, bool isDefault, bool active )
		{

			
			// Unlike Insert, this unboxes the scalar directly, so the procedure must return an
			// Int32; a null or any other numeric type throws.
			return (int)DataAccessUtility.ExecuteScalar(
				"autogen_ProjectType_Update", transaction,
				new SqlParameter("@ProjectTypeId",	projectTypeId),
				new SqlParameter("@ProjectTypeName",	projectTypeName),
				new SqlParameter("@organization_id",	organizationId),
				new SqlParameter("@isDefault",	isDefault),
				new SqlParameter("@Active",	active)
				);
		}

		public static int Update( int projectTypeId, string projectTypeName, int organizationId, bool isDefault, bool active )
		{
			return ProjectTypeDataAccess.Update(null, projectTypeId, projectTypeName, organizationId, isDefault, active);
		}

		public static int Delete( SqlTransaction transaction, int projectTypeId )
		{

			
			return (int)DataAccessUtility.ExecuteScalar(
				"autogen_ProjectType_Delete", transaction,
				new SqlParameter("@ProjectTypeId",	projectTypeId)
				);
		}
		
		public static int Delete( int projectTypeId )
		{

			
			// This overload calls ExecuteScalar without a transaction argument instead of passing
			// null to the transactional form.
			return (int)DataAccessUtility.ExecuteScalar(
				"autogen_ProjectType_Delete",
				new SqlParameter("@ProjectTypeId",	projectTypeId)
				);
		}

		public static int DeleteAllByOrganizationId( SqlTransaction transaction, int organizationId )
		{

			
			// Removes every project type for the organization in a single procedure call, inside
			// the given transaction.
			return (int)DataAccessUtility.ExecuteScalar(
				"autogen_ProjectType_DeleteByOrganizationId", transaction,
				new SqlParameter("@organization_id",	organizationId)
				);
		}
		
		public static int DeleteAllByOrganizationId( int organizationId )
		{

			
			return (int)DataAccessUtility.ExecuteScalar(
				"autogen_ProjectType_DeleteByOrganizationId",
				new SqlParameter("@organization_id",	organizationId)
				);
		}

		public static SqlDataReader Select( int projectTypeId )
		{

			
			return DataAccessUtility.ExecuteReader(
				"autogen_ProjectType_Select",
				new SqlParameter("@ProjectTypeId",	projectTypeId)
				);
		}

		public static SqlDataReader SelectAll( )
		{
			return DataAccessUtility.ExecuteReader("autogen_ProjectType_SelectAll");
		}
		
		public static SqlDataReader SelectAllByOrganizationId( int organizationId )
		{

			
			return DataAccessUtility.ExecuteReader(
				"autogen_ProjectType_SelectByOrganizationId",
				new SqlParameter("@organization_id",	organizationId)
				);
		}

	}
}
