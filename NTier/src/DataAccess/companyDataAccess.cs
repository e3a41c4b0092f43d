/*
 * Static gateway to the autogen_company stored procedures, which binds each argument to a named
 * SqlParameter and executes through DataAccessUtility. Each company carries an organization id.
 * Besides single-row Insert, Update, Delete and Select, DeleteAllByOrganizationId and
 * SelectAllByOrganizationId act on every company of one organization. Each write has a
 * SqlTransaction overload and a form without one, and the select methods return an open reader
 * that the caller must close.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;

namespace NTier.DataAccess
{
	public sealed class companyDataAccess
	{
		/// <summary>
		/// The constants are numbered 0 to 5 in the order Company_id, organization_id, name,
		/// active, guid, currency_id that Update uses.
		/// </summary>
		public const int Company_id = 0;
		public const int organization_id = 1;
		public const int name = 2;
		public const int active = 3;
		public const int guid = 4;
		public const int currency_id = 5;
     
		#region constructor
		private companyDataAccess()
	    {
	    }
	    #endregion

		/// <summary>
		/// guid is taken as a string rather than a Guid, so its format is whatever the caller
		/// supplies.
		/// </summary>
		public static int Insert(SqlTransaction transaction, int organizationId, string name, bool active, string guid, int? currencyId)
		{
			string spName = "autogen_company_Insert";
			SqlParameter[] spParams = new SqlParameter[]
			{
				new SqlParameter("@organization_id", organizationId),
                new SqlParameter("@name", name),
                new SqlParameter("@active", active),
                new SqlParameter("@guid", guid),
                new SqlParameter("@currency_id", currencyId)
            };
			// Convert.ToInt32 returns the new key as an int whatever numeric type the scalar
			// boxes.
			return Convert.ToInt32(DataAccessUtility.ExecuteScalar(spName, transaction, spParams), CultureInfo.InvariantCulture);
		}
		
		public static int Insert(int organizationId, string name, bool active, string guid, int? currencyId)
		{
			// The null transaction routes the call to the overload above.
			return Insert(null, organizationId, name, active, guid, currencyId);
		}
		
		public static int Update(SqlTransaction transaction, int companyId, int organizationId, string name, bool active, string guid, int? currencyId)
		{
			string spName = "autogen_company_Update";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@Company_id", companyId),
				new SqlParameter("@organization_id", organizationId),
                new SqlParameter("@name", name),
                new SqlParameter("@active", active),
                new SqlParameter("@guid", guid),
                new SqlParameter("@currency_id", currencyId)
            };
			// This is an unboxing cast, so a scalar that is not an int throws
			// InvalidCastException.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, spParams);
		}
		
		public static int Update(int companyId, int organizationId, string name, bool active, string guid, int? currencyId)
		{
			return Update(null, companyId, organizationId, name, active, guid, currencyId);
		}
		
		public static int Delete(SqlTransaction transaction, int companyId)
		{
			string spName = "autogen_company_Delete";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@Company_id", companyId)
            };
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, spParams);
		}
		
		public static int Delete(int companyId)
		{
			string spName = "autogen_company_Delete";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@Company_id", companyId)
            };
			return (int)DataAccessUtility.ExecuteScalar(spName, spParams);
		}
		
		/// <summary>
		/// Removes all companies of one organization in one call, optionally inside the caller's
		/// transaction.
		/// </summary>
		public static int DeleteAllByOrganizationId(SqlTransaction transaction, int organizationId)
		{
			string spName = "autogen_company_DeleteByOrganizationId";
			SqlParameter[] spParams = new SqlParameter[]
			{
				new SqlParameter("@organization_id", organizationId)
            };
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, spParams);
		}
		
		public static int DeleteAllByOrganizationId(int organizationId)
		{
			string spName = "autogen_company_DeleteByOrganizationId";
			SqlParameter[] spParams = new SqlParameter[]
			{
				new SqlParameter("@organization_id", organizationId)
            };
			return (int)DataAccessUtility.ExecuteScalar(spName, spParams);
		}
		
		public static SqlDataReader Select(int companyId)
		{
			string spName = "autogen_company_Select";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@Company_id", companyId)
            };
			return DataAccessUtility.ExecuteReader(spName, spParams);
		}
		
		public static SqlDataReader SelectAll()
		{
			string spName = "autogen_company_SelectAll";
			return DataAccessUtility.ExecuteReader(spName);
		}
		
		/// <summary>
		/// Returns an open reader over every company of the organization; the caller reads it and
		/// closes it.
		/// </summary>
		public static SqlDataReader SelectAllByOrganizationId(int organizationId)
		{
			string spName = "autogen_company_SelectByOrganizationId";
			SqlParameter[] spParams = new SqlParameter[]
			{
				new SqlParameter("@organization_id", organizationId)
            };
			return DataAccessUtility.ExecuteReader(spName, spParams);
		}
	}
}
