#region Using Directives

using System.Data.SqlClient;


#endregion

namespace NTier.DataAccess
{
	/// <summary>
	/// Provides the Data Access Layer methods for interacting with the 'roles_action' table.
	/// </summary>
	public sealed class roles_actionDataAccess
	{
		#region Ordinal Constants
		
		/// <summary>
		/// Zero-based column positions. Only two ordinals exist, and Select and Delete both need
		/// role_id and action_id together to address one record.
		/// </summary>
		public const int role_id = 0;
		public const int action_id = 1;
		
		#endregion
		
		#region Constructors

		// Private to prevent creating class instance
		private roles_actionDataAccess()
		{
		}
		
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Insert a record into the 'roles_action' table.
		/// </summary>
		/// <param name="transaction">SqlTransaction object</param>
		/// <param name="roleId">Value for the 'role_id' parameter to the data access layer function.</param>
		/// <param name="actionId">Value for the 'action_id' parameter to the data access layer function.</param>
		public static void Insert(SqlTransaction transaction, int roleId, int actionId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to save the 'roles_action'. 
			*/

			string commandName = "autogen_roles_action_Insert";
			// Both ids are passed, and no generated value is read back. That is why this insert
			// uses ExecuteNonQuery and returns nothing, unlike the other tables' inserts.
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@role_id", roleId),
				new SqlParameter("@action_id", actionId),
				
			};
			
			// The result of ExecuteNonQuery is discarded, so callers cannot tell from this method
			// how many rows were written.
			DataAccessUtility.ExecuteNonQuery(commandName, transaction,  commandParameters);
		
		}
		
		/// <summary>
		/// Insert a record into the 'roles_action' table.
		/// </summary>
		/// <param name="roleId">Value for the 'role_id' parameter to the data access layer function.</param>
		/// <param name="actionId">Value for the 'action_id' parameter to the data access layer function.</param>
		public static void Insert(int roleId, int actionId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to save the 'roles_action'. 
			*/
			
			Insert(null, roleId, actionId);
		
		}
		#endregion
		
		#region Delete Methods
	
		/// <summary>
		/// Delete a record in the 'roles_action' table.
		/// </summary>
		/// <param name="transaction">SqlTransaction object</param>
		/// <param name="roleId">Value for the 'role_id' parameter to the data access layer function.</param>
		/// <param name="actionId">Value for the 'action_id' parameter to the data access layer function.</param>
		public static int Delete(SqlTransaction transaction, int roleId, int actionId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to delete the 'roles_action'. 
			*/

			string commandName = "autogen_roles_action_Delete";
			// Both ids are passed so that one role-action pairing is targeted. The DeleteAllBy
			// methods below pass only one id.
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@role_id", roleId),
				new SqlParameter("@action_id", actionId),
				
			};
			
			// The first result column is unboxed directly, so it must be a SQL int. A null result
			// throws NullReferenceException.
			return (int)DataAccessUtility.ExecuteScalar(commandName, transaction, commandParameters);
		}
		
		/// <summary>
		/// Delete a record in the 'roles_action' table.
		/// </summary>
		/// <param name="roleId">Value for the 'role_id' parameter to the data access layer function.</param>
		/// <param name="actionId">Value for the 'action_id' parameter to the data access layer function.</param>
		public static int Delete(int roleId, int actionId)
		{
			// This is a separate copy of the transactional parameter list, so keep both in step.
			string commandName = "autogen_roles_action_Delete";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@role_id", roleId),
				new SqlParameter("@action_id", actionId),
				
			};
			
			return (int)DataAccessUtility.ExecuteScalar(commandName, commandParameters);
		}
		
		/// <summary>
		/// Delete records in the 'roles_action' table.
		/// </summary>
		/// <param name="transaction">SqlTransaction object</param>
		/// <param name="roleId">Value for the 'role_id' parameter to the data access layer function.</param>
		public static int DeleteAllByRoleId(SqlTransaction transaction, int roleId)
		{
			// This removes every grant held by the role. Pass a transaction when it must commit
			// together with inserting the role's new actions. Otherwise a failure between the two
			// steps leaves the role with no actions.
			string commandName = "autogen_roles_action_DeleteByRoleId";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@role_id", roleId),
				
			};
			
			return (int)DataAccessUtility.ExecuteScalar(commandName, transaction, commandParameters);
		}

		/// <summary>
		/// Delete records in the 'roles_action' table.
		/// </summary>
		/// <param name="roleId">Value for the 'role_id' parameter to the data access layer function.</param>
		public static int DeleteAllByRoleId(int roleId)
		{
			string commandName = "autogen_roles_action_DeleteByRoleId";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@role_id", roleId),
				
			};
			
			return (int)DataAccessUtility.ExecuteScalar(commandName, commandParameters);
		}

		/// <summary>
		/// Delete records in the 'roles_action' table.
		/// </summary>
		/// <param name="transaction">SqlTransaction object</param>
		/// <param name="actionId">Value for the 'action_id' parameter to the data access layer function.</param>
		public static int DeleteAllByActionId(SqlTransaction transaction, int actionId)
		{
			// This removes the action from every role at once. The same transaction advice applies
			// as for DeleteAllByRoleId.
			string commandName = "autogen_roles_action_DeleteByActionId";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@action_id", actionId),
				
			};
			
			return (int)DataAccessUtility.ExecuteScalar(commandName, transaction, commandParameters);
		}

		/// <summary>
		/// Delete records in the 'roles_action' table.
		/// </summary>
		/// <param name="actionId">Value for the 'action_id' parameter to the data access layer function.</param>
		public static int DeleteAllByActionId(int actionId)
		{
			string commandName = "autogen_roles_action_DeleteByActionId";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@action_id", actionId),
				
			};
			
			return (int)DataAccessUtility.ExecuteScalar(commandName, commandParameters);
		}

		#endregion
		
		#region Select Methods

		/// <summary>
		/// Selects a single record from the 'roles_action' table.
		/// </summary>
		/// <param name="roleId">Value for the 'role_id' parameter to the data access layer function.</param>
		/// <param name="actionId">Value for the 'action_id' parameter to the data access layer function.</param>
		public static SqlDataReader Select(int roleId, int actionId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to retrieve the data 
			needed to populate either a Entity or a reader object.
			*/
			
			string commandName = "autogen_roles_action_Select";
			// Both ids are needed to pick the single record. The caller owns the returned open
			// reader and must dispose it.
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@role_id", roleId),
				new SqlParameter("@action_id", actionId),
				
			};
			
			/* 
			ExecuteReader returns a (open) SqlDataReader object that can 
			be processed by the Entity Hydration methods 
			(the Entity Hydration methods will call SqlDataReader.Read).
			*/
			return DataAccessUtility.ExecuteReader(commandName, commandParameters);
		}

		/// <summary>
		/// Selects all records from the 'roles_action' table.
		/// </summary>
		public static SqlDataReader SelectAll()
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to retrieve the data 
			needed to populate either a Entity or a reader object.
			*/
			
			string commandName = "autogen_roles_action_SelectAll";
			
			/* 
			ExecuteReader returns a (open) SqlDataReader object that can 
			be processed by the Entity Hydration methods 
			(the Entity Hydration methods will call SqlDataReader.Read).
			*/
			return DataAccessUtility.ExecuteReader(commandName);
		}
		
		/// <summary>
		/// Selects all records from the 'roles_action' table.
		/// </summary>
		/// <param name="roleId">Value for the 'role_id' parameter to the data access layer function.</param>
		public static SqlDataReader SelectAllByRoleId(int roleId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to retrieve the data 
			needed to populate either a Entity or a reader object.
			*/
			
			string commandName = "autogen_roles_action_SelectByRoleId";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@role_id", roleId),
				
			};
			
			/* 
			ExecuteReader returns a (open) SqlDataReader object that can 
			be processed by the Entity Hydration methods 
			(the Entity Hydration methods will call SqlDataReader.Read).
			*/
			return DataAccessUtility.ExecuteReader(commandName, commandParameters);
		}
		
		/// <summary>
		/// Selects all records from the 'roles_action' table.
		/// </summary>
		/// <param name="actionId">Value for the 'action_id' parameter to the data access layer function.</param>
		public static SqlDataReader SelectAllByActionId(int actionId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to retrieve the data 
			needed to populate either a Entity or a reader object.
			*/
			
			string commandName = "autogen_roles_action_SelectByActionId";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@action_id", actionId),
				
			};
			
			/* 
			ExecuteReader returns a (open) SqlDataReader object that can 
			be processed by the Entity Hydration methods 
			(the Entity Hydration methods will call SqlDataReader.Read).
			*/
			return DataAccessUtility.ExecuteReader(commandName, commandParameters);
		}

		#endregion
	}
}
