/*
 * Static wrappers over the autogen_action stored procedures. Each method names its procedure,
 * binds its arguments as @-prefixed SqlParameters and runs it through DataAccessUtility. Writes
 * come with and without a SqlTransaction, and reads return an open SqlDataReader for the caller to
 * consume and close.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;

namespace NTier.DataAccess
{
	public sealed class actionDataAccess
	{
		/// <summary>
		/// The constants are numbered 0 to 2 in the order action_id, name, description that Update
		/// uses.
		/// </summary>
		public const int action_id = 0;
		public const int name = 1;
		public const int description = 2;
     
		#region constructor
		private actionDataAccess()
	    {
	    }
	    #endregion

		public static int Insert(SqlTransaction transaction, string name, string description)
		{
			string spName = "autogen_action_Insert";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@name", name),
                new SqlParameter("@description", description)
            };
			// Convert.ToInt32 turns the scalar key into an int whatever numeric type it boxes; for
			// example, a decimal 8m gives 8.
			return Convert.ToInt32(DataAccessUtility.ExecuteScalar(spName, transaction, spParams), CultureInfo.InvariantCulture);
		}
		
		public static int Insert(string name, string description)
		{
			return Insert(null, name, description);
		}
		
		public static int Update(SqlTransaction transaction, int actionId, string name, string description)
		{
			string spName = "autogen_action_Update";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@action_id", actionId),
                new SqlParameter("@name", name),
                new SqlParameter("@description", description)
            };
			// This is a direct unboxing cast, so the scalar must be an int or the call throws.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, spParams);
		}
		
		public static int Update(int actionId, string name, string description)
		{
			return Update(null, actionId, name, description);
		}
		
		public static int Delete(SqlTransaction transaction, int actionId)
		{
			string spName = "autogen_action_Delete";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@action_id", actionId)
            };
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, spParams);
		}
		
		public static int Delete(int actionId)
		{
			// Calls the two-argument ExecuteScalar overload rather than passing a null
			// transaction.
			string spName = "autogen_action_Delete";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@action_id", actionId)
            };
			return (int)DataAccessUtility.ExecuteScalar(spName, spParams);
		}
		
		public static SqlDataReader Select(int actionId)
		{
			string spName = "autogen_action_Select";
			SqlParameter[] spParams = new SqlParameter[]
			{
                new SqlParameter("@action_id", actionId)
            };
			return DataAccessUtility.ExecuteReader(spName, spParams);
		}
		
		public static SqlDataReader SelectAll()
		{
			string spName = "autogen_action_SelectAll";
			return DataAccessUtility.ExecuteReader(spName);
		}
	}
}
