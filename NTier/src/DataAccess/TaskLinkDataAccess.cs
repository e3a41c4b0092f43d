#region Using Directives

using System;
using System.Data.SqlClient;
using System.Globalization;


#endregion

namespace NTier.DataAccess
{
	/// <summary>
	/// Provides the Data Access Layer methods for interacting with the 'TaskLink' table.
	/// </summary>
	public sealed class TaskLinkDataAccess
	{
		#region Ordinal Constants
		
		/// <summary>
		/// Zero-based column positions in a 'TaskLink' row, from 0 to 5. Each value must equal its
		/// column's position in the select procedures' result. The names follow the spelling of the
		/// '@' parameters below.
		/// </summary>
		public const int TaskLinkId = 0;
		public const int TaskId = 1;
		public const int LinkTasId = 2;
		public const int LinkType = 3;
		public const int ClientTaskID = 4;
		public const int LinkCleintTaskId = 5;
		
		#endregion
		
		#region Constructors

		// Private to prevent creating class instance
		private TaskLinkDataAccess()
		{
		}
		
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Insert a record into the 'TaskLink' table.
		/// </summary>
		/// <param name="transaction">SqlTransaction object</param>
		/// <param name="taskId">Value for the 'TaskId' parameter to the data access layer function.</param>
		/// <param name="linkTasId">Value for the 'LinkTasId' parameter to the data access layer function.</param>
		/// <param name="linkType">Value for the 'LinkType' parameter to the data access layer function.</param>
		/// <param name="clientTaskID">Value for the 'ClientTaskID' parameter to the data access layer function.</param>
		/// <param name="linkCleintTaskId">Value for the 'LinkCleintTaskId' parameter to the data access layer function.</param>
		public static int Insert(SqlTransaction transaction, int taskId, int linkTasId, bool linkType, int? clientTaskID, int? linkCleintTaskId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to save the 'TaskLink'. 
			*/

			string commandName = "autogen_TaskLink_Insert";
			// @LinkTasId and @LinkCleintTaskId must stay spelled exactly as the procedure declares
			// them, because binding is by name. linkType is a non-nullable bool sent as bit, so
			// this call can only store 0 or 1. The two nullable client ids are sent as SQL NULL
			// when null.
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@TaskId", taskId),
				new SqlParameter("@LinkTasId", linkTasId),
				new SqlParameter("@LinkType", linkType),
				new SqlParameter("@ClientTaskID", clientTaskID),
				new SqlParameter("@LinkCleintTaskId", linkCleintTaskId),
				
			};
			
			// This uses the same conversion as the other inserts. Any numeric result converts, and
			// a decimal 7.5 rounds to even, giving 8. A null result gives 0, and DBNull.Value
			// throws.
			return Convert.ToInt32(DataAccessUtility.ExecuteScalar(commandName, transaction,  commandParameters), CultureInfo.InvariantCulture);
		
		}
		
		/// <summary>
		/// Insert a record into the 'TaskLink' table.
		/// </summary>
		/// <param name="taskId">Value for the 'TaskId' parameter to the data access layer function.</param>
		/// <param name="linkTasId">Value for the 'LinkTasId' parameter to the data access layer function.</param>
		/// <param name="linkType">Value for the 'LinkType' parameter to the data access layer function.</param>
		/// <param name="clientTaskID">Value for the 'ClientTaskID' parameter to the data access layer function.</param>
		/// <param name="linkCleintTaskId">Value for the 'LinkCleintTaskId' parameter to the data access layer function.</param>
		public static int Insert(int taskId, int linkTasId, bool linkType, int? clientTaskID, int? linkCleintTaskId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to save the 'TaskLink'. 
			*/
			
			return Insert(null, taskId, linkTasId, linkType, clientTaskID, linkCleintTaskId);
		
		}
		#endregion
		
		#region Update Methods
	
		/// <summary>
		/// Update a record in the 'TaskLink' table.
		/// </summary>
		/// <param name="transaction">SqlTransaction object</param>
		/// <param name="taskLinkId">Value for the 'TaskLinkId' parameter to the data access layer function.</param>
		/// <param name="taskId">Value for the 'TaskId' parameter to the data access layer function.</param>
		/// <param name="linkTasId">Value for the 'LinkTasId' parameter to the data access layer function.</param>
		/// <param name="linkType">Value for the 'LinkType' parameter to the data access layer function.</param>
		/// <param name="clientTaskID">Value for the 'ClientTaskID' parameter to the data access layer function.</param>
		/// <param name="linkCleintTaskId">Value for the 'LinkCleintTaskId' parameter to the data access layer function.</param>
		public static int Update(SqlTransaction transaction, int taskLinkId, int taskId, int linkTasId, bool linkType, int? clientTaskID, int? linkCleintTaskId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to save the 'TaskLink'. 
			*/

			string commandName = "autogen_TaskLink_Update";
			// @TaskLinkId picks the row. The other five parameters follow the insert's binding and
			// null rules.
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@TaskLinkId", taskLinkId),
				new SqlParameter("@TaskId", taskId),
				new SqlParameter("@LinkTasId", linkTasId),
				new SqlParameter("@LinkType", linkType),
				new SqlParameter("@ClientTaskID", clientTaskID),
				new SqlParameter("@LinkCleintTaskId", linkCleintTaskId),
				
			};
			
			// The result is unboxed directly, so the procedure's first column must be a SQL int.
			// An empty result throws NullReferenceException.
			return (int)DataAccessUtility.ExecuteScalar(commandName, transaction, commandParameters);
		}
		
		/// <summary>
		/// Update a record in the 'TaskLink' table.
		/// </summary>
		/// <param name="taskLinkId">Value for the 'TaskLinkId' parameter to the data access layer function.</param>
		/// <param name="taskId">Value for the 'TaskId' parameter to the data access layer function.</param>
		/// <param name="linkTasId">Value for the 'LinkTasId' parameter to the data access layer function.</param>
		/// <param name="linkType">Value for the 'LinkType' parameter to the data access layer function.</param>
		/// <param name="clientTaskID">Value for the 'ClientTaskID' parameter to the data access layer function.</param>
		/// <param name="linkCleintTaskId">Value for the 'LinkCleintTaskId' parameter to the data access layer function.</param>
		public static int Update(int taskLinkId, int taskId, int linkTasId, bool linkType, int? clientTaskID, int? linkCleintTaskId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to save the 'TaskLink'. 
			*/
			
			return Update(null, taskLinkId, taskId, linkTasId, linkType, clientTaskID, linkCleintTaskId);
		}
		#endregion
		
		#region Delete Methods
	
		/// <summary>
		/// Delete a record in the 'TaskLink' table.
		/// </summary>
		/// <param name="transaction">SqlTransaction object</param>
		/// <param name="taskLinkId">Value for the 'TaskLinkId' parameter to the data access layer function.</param>
		public static int Delete(SqlTransaction transaction, int taskLinkId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to delete the 'TaskLink'. 
			*/

			string commandName = "autogen_TaskLink_Delete";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@TaskLinkId", taskLinkId),
				
			};
			
			return (int)DataAccessUtility.ExecuteScalar(commandName, transaction, commandParameters);
		}
		
		/// <summary>
		/// Delete a record in the 'TaskLink' table.
		/// </summary>
		/// <param name="taskLinkId">Value for the 'TaskLinkId' parameter to the data access layer function.</param>
		public static int Delete(int taskLinkId)
		{
			// This overload builds its own parameters instead of delegating with a null
			// transaction, so changes to the delete parameters must be repeated in the
			// transactional overload.
			string commandName = "autogen_TaskLink_Delete";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@TaskLinkId", taskLinkId),
				
			};
			
			return (int)DataAccessUtility.ExecuteScalar(commandName, commandParameters);
		}
		
		/// <summary>
		/// Delete records in the 'TaskLink' table.
		/// </summary>
		/// <param name="transaction">SqlTransaction object</param>
		/// <param name="taskId">Value for the 'TaskId' parameter to the data access layer function.</param>
		public static int DeleteAllByTaskId(SqlTransaction transaction, int taskId)
		{
			// Only @TaskId is passed, so nothing here filters on LinkTasId.
			string commandName = "autogen_TaskLink_DeleteByTaskId";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@TaskId", taskId),
				
			};
			
			// The result must be a SQL int, or the unbox throws.
			return (int)DataAccessUtility.ExecuteScalar(commandName, transaction, commandParameters);
		}

		/// <summary>
		/// Delete records in the 'TaskLink' table.
		/// </summary>
		/// <param name="taskId">Value for the 'TaskId' parameter to the data access layer function.</param>
		public static int DeleteAllByTaskId(int taskId)
		{
			string commandName = "autogen_TaskLink_DeleteByTaskId";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@TaskId", taskId),
				
			};
			
			return (int)DataAccessUtility.ExecuteScalar(commandName, commandParameters);
		}

		#endregion
		
		#region Select Methods

		/// <summary>
		/// Selects a single record from the 'TaskLink' table.
		/// </summary>
		/// <param name="taskLinkId">Value for the 'TaskLinkId' parameter to the data access layer function.</param>
		public static SqlDataReader Select(int taskLinkId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to retrieve the data 
			needed to populate either a Entity or a reader object.
			*/
			
			string commandName = "autogen_TaskLink_Select";
			// The caller owns the returned open reader and must dispose it to release its
			// connection.
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@TaskLinkId", taskLinkId),
				
			};
			
			/* 
			ExecuteReader returns a (open) SqlDataReader object that can 
			be processed by the Entity Hydration methods 
			(the Entity Hydration methods will call SqlDataReader.Read).
			*/
			return DataAccessUtility.ExecuteReader(commandName, commandParameters);
		}

		/// <summary>
		/// Selects all records from the 'TaskLink' table.
		/// </summary>
		public static SqlDataReader SelectAll()
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to retrieve the data 
			needed to populate either a Entity or a reader object.
			*/
			
			string commandName = "autogen_TaskLink_SelectAll";
			
			/* 
			ExecuteReader returns a (open) SqlDataReader object that can 
			be processed by the Entity Hydration methods 
			(the Entity Hydration methods will call SqlDataReader.Read).
			*/
			return DataAccessUtility.ExecuteReader(commandName);
		}
		
		/// <summary>
		/// Selects all records from the 'TaskLink' table.
		/// </summary>
		/// <param name="taskId">Value for the 'TaskId' parameter to the data access layer function.</param>
		public static SqlDataReader SelectAllByTaskId(int taskId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to retrieve the data 
			needed to populate either a Entity or a reader object.
			*/
			
			string commandName = "autogen_TaskLink_SelectByTaskId";
			// The caller must dispose the returned reader, even when the task has no links.
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@TaskId", taskId),
				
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
