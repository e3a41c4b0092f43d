/*
 * Wraps the autogen_OrganCalDetail stored procedures as static methods that build named
 * SqlParameters and hand them to DataAccessUtility. Insert, Update, Delete and
 * DeleteAllByOrganizationCalid each come in a transactional form and a form without a transaction.
 * The Select methods return an open SqlDataReader that the caller must read and close. The class
 * holds no state and its constructor is private, so it is used only through its static members.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;

namespace NTier.DataAccess
{
	public sealed class OrganCalDetailDataAccess
	{
		/// <summary>
		/// The constants are numbered 0 to 6 in the same order as the Update parameters that follow
		/// the transaction.
		/// </summary>
		public const int DetailCalId = 0;
		public const int OrganizationCalid = 1;
		public const int Date = 2;
		public const int isException = 3;
		public const int Name = 4;
		public const int Workhours = 5;
		public const int Active = 6;
     
		#region constructor
		private OrganCalDetailDataAccess()
	    {
	    }
	    #endregion

		public static int Insert(SqlTransaction transaction, int organizationCalid, DateTime date, bool isException, string name, decimal workhours, bool active)
		{
			string spName = "autogen_OrganCalDetail_Insert";
			SqlParameter[] spParams = new SqlParameter[]
			{
				new SqlParameter("@OrganizationCalid", organizationCalid),
                new SqlParameter("@Date", date),
                new SqlParameter("@isException", isException),
                new SqlParameter("@Name", name),
                new SqlParameter("@Workhours", workhours),
                new SqlParameter("@Active", active)
            };
			// ExecuteScalar returns object. Convert.ToInt32 accepts any convertible numeric type,
			// so a decimal key of 17m becomes 17, and InvariantCulture fixes parsing if the value
			// comes back as a string.
			return Convert.ToInt32(DataAccessUtility.ExecuteScalar(spName, transaction, spParams), CultureInfo.InvariantCulture);
		}
		
		public static int Insert(int organizationCalid, DateTime date, bool isException, string name, decimal workhours, bool active)
		{
			// Passes a null transaction to the overload above, leaving DataAccessUtility to run
			// the command without one.
			return Insert(null, organizationCalid, date, isException, name, workhours, active);
		}
		
		public static int Update(SqlTransaction transaction, int detailCalId, int organizationCalid, DateTime date, bool isException, string name, decimal workhours, bool active)
		{
			string spName = "autogen_OrganCalDetail_Update";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@DetailCalId", detailCalId),
				new SqlParameter("@OrganizationCalid", organizationCalid),
                new SqlParameter("@Date", date),
                new SqlParameter("@isException", isException),
                new SqlParameter("@Name", name),
                new SqlParameter("@Workhours", workhours),
                new SqlParameter("@Active", active)
            };
			// Unlike Insert, this unboxes directly, so the procedure's scalar must be exactly an
			// int; a decimal or null result throws.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, spParams);
		}
		
		public static int Update(int detailCalId, int organizationCalid, DateTime date, bool isException, string name, decimal workhours, bool active)
		{
			return Update(null, detailCalId, organizationCalid, date, isException, name, workhours, active);
		}
		
		public static int Delete(SqlTransaction transaction, int detailCalId)
		{
			string spName = "autogen_OrganCalDetail_Delete";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@DetailCalId", detailCalId)
            };
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, spParams);
		}
		
		public static int Delete(int detailCalId)
		{
			// Builds its own parameters and calls the ExecuteScalar overload without a
			// transaction, rather than delegating with null.
			string spName = "autogen_OrganCalDetail_Delete";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@DetailCalId", detailCalId)
            };
			return (int)DataAccessUtility.ExecuteScalar(spName, spParams);
		}
		
		public static int DeleteAllByOrganizationCalid(SqlTransaction transaction, int organizationCalid)
		{
			// Removes every detail row for one organization calendar in a single procedure call.
			string spName = "autogen_OrganCalDetail_DeleteByOrganizationCalid";
			SqlParameter[] spParams = new SqlParameter[]
			{
				new SqlParameter("@OrganizationCalid", organizationCalid)
            };
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, spParams);
		}
		
		public static int DeleteAllByOrganizationCalid(int organizationCalid)
		{
			string spName = "autogen_OrganCalDetail_DeleteByOrganizationCalid";
			SqlParameter[] spParams = new SqlParameter[]
			{
				new SqlParameter("@OrganizationCalid", organizationCalid)
            };
			return (int)DataAccessUtility.ExecuteScalar(spName, spParams);
		}
		
		public static SqlDataReader Select(int detailCalId)
		{
			string spName = "autogen_OrganCalDetail_Select";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@DetailCalId", detailCalId)
            };
			// The returned reader is open; the caller owns it and must close it.
			return DataAccessUtility.ExecuteReader(spName, spParams);
		}
		
		public static SqlDataReader SelectAll()
		{
			string spName = "autogen_OrganCalDetail_SelectAll";
			return DataAccessUtility.ExecuteReader(spName);
		}
		
		public static SqlDataReader SelectAllByOrganizationCalid(int organizationCalid)
		{
			string spName = "autogen_OrganCalDetail_SelectByOrganizationCalid";
			SqlParameter[] spParams = new SqlParameter[]
			{
				new SqlParameter("@OrganizationCalid", organizationCalid)
            };
			// Same contract as Select: the caller reads all detail rows of one organization
			// calendar and closes the reader.
			return DataAccessUtility.ExecuteReader(spName, spParams);
		}
	}
}
