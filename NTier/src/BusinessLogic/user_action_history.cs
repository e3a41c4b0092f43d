using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace NTier.BusinessLogic
{
	/// <summary>
	/// This is the base generated BusinessLogic LogicalEntity class which
	/// provides CRUD functionality for the User_Action_History table.
	/// </summary>
	public class user_action_history
	{		
	#region Private Data Members
	
		/// <summary>
		/// Link row between a user and a recorded action. The two ids together form the primary
		/// key.
		/// </summary>
		private int _userId;
		private int _actionHistoryId;

	#endregion
		#region Constructors
		public user_action_history()
		{		
		}
		
		/// <summary>
		/// Copy constructor. It copies both key fields, so the copy addresses the same row.
		/// </summary>
		public user_action_history(user_action_history userActionHistory)
		{
			_userId = userActionHistory._userId;
			_actionHistoryId = userActionHistory._actionHistoryId;
		}
		#endregion
    
	#region Properties
   
		public int UserId
		{
			get {return _userId;}
			set {_userId = value;}
        }
       
		public int ActionHistoryId
		{
			get {return _actionHistoryId;}
			set {_actionHistoryId = value;}
        }
       
       
	#endregion
	
	#region Static Methods	
		/// <summary>
		/// Gets a record from the User_Action_History table by its primary key.
		/// </summary>
		/// <param name="userId">Primary Key.</param>
		/// <param name="actionHistoryId">Primary Key.</param>
		/// <returns>An instance of the <see cref="user_action_history"/> class.</returns>		
		internal static user_action_history Getuser_action_historyById(int userId, int actionHistoryId)
		{
			// Returns null when no row matches. Only the first row is read.
			using (SqlDataReader reader = DataAccess.user_action_historyDataAccess.Select(userId, actionHistoryId))
			{
				user_action_history entity = null;

				if (reader.Read())
				{
					entity = new user_action_history();
					entity.LoadReader(reader);
				}
				
				// The explicit Close is redundant with the using block, but harmless.
				reader.Close();
				return entity;
			}		
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Resets the internal state to the default values.
		/// </summary>
		protected void Reset()
		{
			_userId = 0;
			_actionHistoryId = 0;

		}
		
		/// <summary>
		/// Loads the entity with data from a SqlDataReader
		/// </summary>
		/// <param name="reader">A SqlDataReader object pointing to a valid result set.</param>
		protected void LoadReader(SqlDataReader reader)
		{
			// Reset runs first so that no stale value survives if a read throws partway through.
			Reset();
			
			// Reads by ordinal: column 0 must be UserId and column 1 ActionHistoryId in every
			// result set the select procedures return.
			_userId = reader.GetInt32(0);
			_actionHistoryId = reader.GetInt32(1);

		}
		#endregion
		
		#region Instance Methods

		/// <summary>
		/// Insert a record into the User_Action_History table.
		/// </summary>
		/// <param name="transaction">A valid SqlTransaction object.</param>
		internal void Insertuser_action_history(SqlTransaction transaction)
		{
			// This class has no update, because both fields are key columns. Changing either value
			// means deleting the row and inserting a new one.
			DataAccess.user_action_historyDataAccess.Insert(transaction, _userId, _actionHistoryId);
		}

		/// <summary>
		/// Insert a record into the User_Action_History table.
		/// </summary>
		internal void Insertuser_action_history()
		{
			DataAccess.user_action_historyDataAccess.Insert(_userId, _actionHistoryId);
		}

		/// <summary>
		/// Deletes a record from the User_Action_History table by its primary key.
		/// </summary>		
		/// <param name="userId">Primary Key.</param>
		/// <param name="actionHistoryId">Primary Key.</param>
		internal static int Deleteuser_action_history(int userId, int actionHistoryId)
		{
			// Returns whatever the data-access Delete returns for the pair of ids.
			return DataAccess.user_action_historyDataAccess.Delete(userId, actionHistoryId);
		}
		
		#endregion
		#region List Methods
		
		/// <summary>
		/// Gets a collection of <see cref="user_action_history"/> objects.
		/// </summary>
		/// <param name="typeOfCollection">The type of collection that should be filled and returned.</param>
		/// <returns>An object that implements the IList interface.</returns>		
		internal static IList List(Type typeOfCollection)
		{
			// The type must have a public parameterless constructor and implement IList, or
			// CreateInstance or the cast throws.
			IList collection = (IList) Activator.CreateInstance(typeOfCollection);
			
			return Makeuser_action_historyList(collection, DataAccess.user_action_historyDataAccess.SelectAll());
		}
		
		/// <summary>
		/// Gets a collection of <see cref="user_action_history"/> objects.
		/// </summary>
		/// <returns>An object that implements the IList interface.</returns>		
		internal static List<user_action_history> List()
		{
			return Makeuser_action_historyList(DataAccess.user_action_historyDataAccess.SelectAll());
		}

		#endregion
		
		#region ListBy Methods
		
		/// <summary>
		/// Gets a collection of <see cref="user_action_history"/> objects.
		/// by Foreign Key Column ActionHistoryId.
		/// </summary>
		/// <returns>An object that implements the IList interface.</returns>		
		internal static List<user_action_history> ListByActionHistoryId(int actionHistoryId)
		{
			// An empty result gives an empty list, never null.
			return Makeuser_action_historyList(DataAccess.user_action_historyDataAccess.SelectAllByActionHistoryId(actionHistoryId));
		}
		
		/// <summary>
		/// Gets a collection of <see cref="user_action_history"/> objects.
		/// by Foreign Key Column ActionHistoryId.
		/// </summary>
		/// <param name="typeOfCollection">The type of collection that should be filled and returned.</param>
		/// <returns>An object that implements the IList interface.</returns>		
		internal static IList ListByActionHistoryId(int actionHistoryId, Type typeOfCollection)
		{
			IList collection = (IList) Activator.CreateInstance(typeOfCollection);
			
			return Makeuser_action_historyList(collection, DataAccess.user_action_historyDataAccess.SelectAllByActionHistoryId(actionHistoryId));
		}
		
		/// <summary>
		/// Gets a collection of <see cref="user_action_history"/> objects.
		/// by Foreign Key Column ActionHistoryId.
		/// </summary>
		/// <param name="collectionToFill">An object that implements the IList interface that should be filled.</param>
		private static IList ListByActionHistoryId(int actionHistoryId, IList collectionToFill)
		{
			// This overload is private and fills the caller's collection, appending to any items
			// it already holds.
			using (SqlDataReader reader = DataAccess.user_action_historyDataAccess.SelectAllByActionHistoryId(actionHistoryId))
			{
				while (reader.Read())
				{
					user_action_history entity = new user_action_history();
					entity.LoadReader(reader);
					collectionToFill.Add(entity);
				}
				reader.Close();
			}
			return collectionToFill;
		}
		
		/// <summary>
		/// Gets a collection of <see cref="user_action_history"/> objects.
		/// by Foreign Key Column UserId.
		/// </summary>
		/// <returns>An object that implements the IList interface.</returns>		
		internal static List<user_action_history> ListByUserId(int userId)
		{
			return Makeuser_action_historyList(DataAccess.user_action_historyDataAccess.SelectAllByUserId(userId));
		}
		
		/// <summary>
		/// Gets a collection of <see cref="user_action_history"/> objects.
		/// by Foreign Key Column UserId.
		/// </summary>
		/// <param name="typeOfCollection">The type of collection that should be filled and returned.</param>
		/// <returns>An object that implements the IList interface.</returns>		
		internal static IList ListByUserId(int userId, Type typeOfCollection)
		{
			IList collection = (IList) Activator.CreateInstance(typeOfCollection);
			
			return Makeuser_action_historyList(collection, DataAccess.user_action_historyDataAccess.SelectAllByUserId(userId));
		}
		
		/// <summary>
		/// Gets a collection of <see cref="user_action_history"/> objects.
		/// by Foreign Key Column UserId.
		/// </summary>
		/// <param name="collectionToFill">An object that implements the IList interface that should be filled.</param>
		private static IList ListByUserId(int userId, IList collectionToFill)
		{
			using (SqlDataReader reader = DataAccess.user_action_historyDataAccess.SelectAllByUserId(userId))
			{
				while (reader.Read())
				{
					user_action_history entity = new user_action_history();
					entity.LoadReader(reader);
					collectionToFill.Add(entity);
				}
				reader.Close();
			}
			return collectionToFill;
		}
		
		#endregion
		
		#region Make Methods
		/// <summary>
		/// Creates a collection of instances of the <see cref="user_action_history"/> class.
		/// </summary>
		/// <param name="collection">A collection that class that implements IList interface.</param>
		/// <param name="reader">A SqlDataReader pointing to valid result set to use when populating the collection.</param>
        private static IList Makeuser_action_historyList(IList collection, SqlDataReader reader)
        {
			// Makeuser_action_historyList closes the reader but does not dispose of it. If
			// LoadReader throws, the reader is left open.
			while (reader.Read())
			{
				user_action_history entity = new user_action_history();
				entity.LoadReader(reader);
				collection.Add(entity);
			}
			
			reader.Close();
            return collection;
        }
		
		/// <summary>
		/// Creates a collection List of instances of the <see cref="user_action_history"/> class.
		/// </summary>
		/// <param name="reader">A SqlDataReader pointing to valid result set to use when populating the collection.</param>
        private static List<user_action_history> Makeuser_action_historyList(SqlDataReader reader)
        {
            // The cast cannot fail, because the inner call returns the same List instance it was
            // given.
            return (List<user_action_history>) Makeuser_action_historyList(new List<user_action_history>(), reader);
        }
		
		#endregion

	}
}
