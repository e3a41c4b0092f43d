/*
 * Static wrappers over the autogen_user_approver procedures for a link table keyed by two user
 * ids, user_id and use_user_id. Because the key is the pair itself, there is no generated id:
 * Insert runs ExecuteNonQuery and returns nothing, while Delete and Select take both ids.
 * DeleteAllByUserId and SelectAllByUserId act on every row for one user_id. Readers are returned
 * open for the caller to close.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace NTier.DataAccess
{
	public sealed class user_approverDataAccess
	{
		/// <summary>
		/// The constants are numbered in the order user_id, use_user_id, which every parameter list
		/// here also follows.
		/// </summary>
		public const int user_id = 0;
		public const int use_user_id = 1;
     
		#region constructor
		private user_approverDataAccess()
	    {
	    }
	    #endregion

		public static void Insert(SqlTransaction transaction, int userId, int useUserId)
		{
			string spName = "autogen_user_approver_Insert";
			SqlParameter[] spParams = new SqlParameter[]
			{
				new SqlParameter("@user_id", userId),
                new SqlParameter("@use_user_id", useUserId)
            };
			// Nothing is returned, since the caller already holds both key values.
			DataAccessUtility.ExecuteNonQuery(spName, transaction, spParams);
		}
		
		public static void Insert(int userId, int useUserId)
		{
			Insert(null, userId, useUserId);
		}

		public static int Delete(SqlTransaction transaction, int userId, int useUserId)
		{
			string spName = "autogen_user_approver_Delete";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@user_id", userId),
                new SqlParameter("@use_user_id", useUserId)
            };
			// This is an unboxing cast, so the procedure's scalar must be an int.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, spParams);
		}
		
		public static int Delete(int userId, int useUserId)
		{
			string spName = "autogen_user_approver_Delete";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@user_id", userId),
                new SqlParameter("@use_user_id", useUserId)
            };
			return (int)DataAccessUtility.ExecuteScalar(spName, spParams);
		}
		
		/// <summary>
		/// Removes every pair whose user_id matches, whatever its use_user_id.
		/// </summary>
		public static int DeleteAllByUserId(SqlTransaction transaction, int userId)
		{
			string spName = "autogen_user_approver_DeleteByUserId";
			SqlParameter[] spParams = new SqlParameter[]
			{
				new SqlParameter("@user_id", userId)
            };
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, spParams);
		}
		
		public static int DeleteAllByUserId(int userId)
		{
			string spName = "autogen_user_approver_DeleteByUserId";
			SqlParameter[] spParams = new SqlParameter[]
			{
				new SqlParameter("@user_id", userId)
            };
			return (int)DataAccessUtility.ExecuteScalar(spName, spParams);
		}
		
		public static SqlDataReader Select(int userId, int useUserId)
		{
			string spName = "autogen_user_approver_Select";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@user_id", userId),
                new SqlParameter("@use_user_id", useUserId)
            };
			return DataAccessUtility.ExecuteReader(spName, spParams);
		}
		
		public static SqlDataReader SelectAll()
		{
			string spName = "autogen_user_approver_SelectAll";
			return DataAccessUtility.ExecuteReader(spName);
		}
		
		/// <summary>
		/// Returns an open reader over all pairs for one user_id; the caller must close it.
		/// </summary>
		public static SqlDataReader SelectAllByUserId(int userId)
		{
			string spName = "autogen_user_approver_SelectByUserId";
			SqlParameter[] spParams = new SqlParameter[]
			{
				new SqlParameter("@user_id", userId)
            };
			return DataAccessUtility.ExecuteReader(spName, spParams);
		}
	}
}
