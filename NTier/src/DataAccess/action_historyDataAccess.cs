/*
 * Runs action history reads and writes through stored procedures. Each method builds an
 * SqlParameter array whose names match the procedure's parameters and passes it to
 * DataAccessUtility.ExecuteScalar or ExecuteReader. Each write comes in two forms: one takes a
 * SqlTransaction so several calls can commit or roll back together, and one takes no transaction.
 * Reads return a SqlDataReader for the caller to read and dispose.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace NTier.DataAccess
{
	public sealed class action_historyDataAccess
	{
		/// <summary>
		/// Column ordinals 0 to 4 for reading these rows from a reader; they stay correct only
		/// while the select procedures return columns in this order.
		/// </summary>
		public const int action_history_id                                    = 0;
		public const int action_id                                            = 1;
		public const int datetime                                             = 2;
		public const int successfull                                          = 3;
		public const int success_message                                      = 4;

		/// <summary>
		/// A private constructor means the class cannot be instantiated, since every member is
		/// static.
		/// </summary>
		private action_historyDataAccess() {}

		#region INSERT
		/// <summary>
		/// Convert.ToInt32 accepts any convertible scalar: a decimal 42 or a string "42" both
		/// become 42, and a null result gives 0, while DBNull throws.
		/// </summary>
		public static int Insert(SqlTransaction transaction, 
			Int32 actionId,  
			DateTime? datetime,  
			Boolean? successfull,  
			String successMessage
			)
		{
			string commandText = "autogen_action_history_Insert";

			SqlParameter[] parameters = new SqlParameter[4];			
			parameters[0] = new SqlParameter("@action_id", actionId);
			// A null nullable is sent as SQL NULL.
			parameters[1] = new SqlParameter("@datetime", datetime);
			parameters[2] = new SqlParameter("@successfull", successfull);
			parameters[3] = new SqlParameter("@success_message", successMessage);

			// This code requires import of System.Globalization;
			return Convert.ToInt32(DataAccessUtility.ExecuteScalar(commandText, transaction, parameters), 
				CultureInfo.InvariantCulture);

		}
		public static int Insert(
			Int32 actionId,  
			DateTime? datetime,  
			Boolean? successfull,  
			String successMessage
			)
		{
			// Passes a null transaction on, so the outcome depends on how ExecuteScalar handles a
			// null transaction.
			return Insert(null, actionId, datetime, successfull, successMessage);
		}

		#endregion
		#region UPDATE
		public static int Update(SqlTransaction transaction, 
			Int32 actionHistoryId,  
			Int32 actionId,  
			DateTime? datetime,  
			Boolean? successfull,  
			String successMessage
			)
		{
			string commandText = "autogen_action_history_Update";

			SqlParameter[] parameters = new SqlParameter[5];			
			parameters[0] = new SqlParameter("@action_history_id", actionHistoryId);
			parameters[1] = new SqlParameter("@action_id", actionId);
			parameters[2] = new SqlParameter("@datetime", datetime);
			parameters[3] = new SqlParameter("@successfull", successfull);
			parameters[4] = new SqlParameter("@success_message", successMessage);
			// Unlike Insert, this unboxing cast needs a boxed Int32 exactly: a decimal result
			// throws InvalidCastException and a null result throws NullReferenceException.
			return (int)DataAccessUtility.ExecuteScalar(commandText, transaction, parameters);
		}
		public static int Update(
			Int32 actionHistoryId,  
			Int32 actionId,  
			DateTime? datetime,  
			Boolean? successfull,  
			String successMessage
			)
		{
			return Update(null,
				actionHistoryId,  
				actionId,  
				datetime,  
				successfull,  
				successMessage
			);
		}
		#endregion
		#region DELETE
		/// <summary>
		/// The procedure's scalar result is returned as-is, under the same cast rule as Update.
		/// </summary>
		public static int Delete(SqlTransaction transaction, int actionHistoryId)
		{
			string commandText = "autogen_action_history_Delete";
			
			SqlParameter[] parameters = new SqlParameter[1];
			parameters[0] = new SqlParameter("@action_history_id", actionHistoryId);
			
			return (int)DataAccessUtility.ExecuteScalar(commandText, transaction, parameters);
		}
		/// <summary>
		/// Calls the ExecuteScalar overload without a transaction argument instead of passing null
		/// as the other write overloads do.
		/// </summary>
		public static int Delete(int actionHistoryId)
		{
			string commandText = "autogen_action_history_Delete";
			
			SqlParameter[] parameters = new SqlParameter[1];
			parameters[0] = new SqlParameter("@action_history_id", actionHistoryId);
			
			return (int)DataAccessUtility.ExecuteScalar(commandText, parameters);
		}
		#endregion
		
		#region DELETE ALL BY OTHER KEYS 
		/// <summary>
		/// Deletes by the action id rather than by the history row's own key, so it can match many
		/// rows at once.
		/// </summary>
		public static int DeleteAllByActionId(SqlTransaction transaction, int actionId)
		{
			string commandText = "autogen_action_history_DeleteByActionId";
			
			SqlParameter[] parameters = new SqlParameter[1];
			parameters[0] = new SqlParameter("@action_id", actionId);
			
			return (int)DataAccessUtility.ExecuteScalar(commandText, transaction, parameters);
		}
		public static int DeleteAllByActionId(int actionId)
		{
			string commandText = "autogen_action_history_DeleteByActionId";
			
			SqlParameter[] parameters = new SqlParameter[1];
			parameters[0] = new SqlParameter("@action_id", actionId);
			
			return (int)DataAccessUtility.ExecuteScalar(commandText, parameters);
		}		
		#endregion
		#region SELECT		
		public static SqlDataReader Select(int actionHistoryId) 
		{
			string commandText = "autogen_action_history_Select";
			
			SqlParameter[] parameters = new SqlParameter[1];
			parameters[0] = new SqlParameter("@action_history_id", actionHistoryId);
				
			// The reader is handed to the caller, who reads the row through the column ordinals
			// above.
			return DataAccessUtility.ExecuteReader(commandText, parameters);
		}
		#endregion

		#region SELECT ALL
		public static SqlDataReader SelectAll() 
		{
			// Uses the ExecuteReader overload that takes no parameter array.
			return DataAccessUtility.ExecuteReader("autogen_action_history_SelectAll");
		}
		#endregion

		#region SELECT ALL BY KEYS
		public static SqlDataReader SelectAllByActionId(Int32 actionId) 
		{
			string commandText = "autogen_action_history_SelectByActionId";
			
			SqlParameter[] parameters = new SqlParameter[1];
			parameters[0] = new SqlParameter("@action_id", actionId);

			return DataAccessUtility.ExecuteReader(commandText, parameters);
		}
		#endregion
	}
}
