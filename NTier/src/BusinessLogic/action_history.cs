/*
 * Maps one action history entry, which holds the action it refers to plus an optional time,
 * success flag and message, between a SqlDataReader row and an object, and hands writes to
 * action_historyDataAccess. Loading runs Reset and then LoadReader, so columns that are null in
 * the database stay null in the object. Inserting stores the ID returned by the data access call
 * back into the object, and later update calls send that ID as the key. Lists can be built over
 * all rows or only the rows for one action ID, into a List or into any IList type the caller
 * names.
 */
namespace NTier.BusinessLogic
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using NTier.DataAccess;
	// <summary>
	// This class represents a action information for activity logging purposes. 
	// <summary>
	public class action_history
	{
		#region Private variables
		private int _actionHistoryId;
		private int _actionId;
		private DateTime? _datetime;
		private bool? _successfull;
		private string _successMessage;
		#endregion Private variables
		#region Properties
				
		public int ActionHistoryId
		{
			get
			{
				return _actionHistoryId;
			}
			set
			{
				_actionHistoryId = value;
			}
		}

			
		public int ActionId
		{
			get
			{
				return _actionId;
			}
			set
			{
				_actionId = value;
			}
		}

			
		public DateTime? Datetime
		{
			get
			{
				return _datetime;
			}
			set
			{
				_datetime = value;
			}
		}

			
		public bool? Successfull
		{
			get
			{
				return _successfull;
			}
			set
			{
				_successfull = value;
			}
		}

			
		public string SuccessMessage
		{
			get
			{
				return _successMessage;
			}
			set
			{
				_successMessage = value;
			}
		}

		#endregion Properties
		
		#region Constructors
		public action_history()
		{
		}

		/// <summary>
		/// Copies each field; the message string is shared by reference, which has no side effect
		/// because strings are immutable.
		/// </summary>
		public action_history(action_history actionHistory)
		{
			_actionHistoryId = actionHistory._actionHistoryId;
			_actionId = actionHistory._actionId;
			_datetime = actionHistory._datetime;
			_successfull = actionHistory._successfull;
			_successMessage = actionHistory._successMessage;
		}

		#endregion Constructors

		
			// Get action_history by primary key(s) 
			internal static action_history Getaction_historyById(int actionHistoryId)
			{
				SqlDataReader reader = action_historyDataAccess.Select(actionHistoryId); 				
				action_history actionHistory = null;
				// Only the first row is read; if there is no row, the method returns null.
				if (reader.Read())
				{
					actionHistory = new action_history();	
					actionHistory.LoadReader(reader);
				}
				reader.Close();
				return actionHistory;
			}

		
		protected void Reset()
		{
			


							_actionHistoryId = 0;
						
					
			


							_actionId = 0;
						
					
			


							// Nulling the optional fields here matters: LoadReader assigns them
							// only for non-null columns, so without this reset an object loaded
							// twice would keep the values from its earlier row.
							_datetime = null  ;
						
					
			


							_successfull = null  ;
						
					
			


							_successMessage = null  ;
						
					
		}
		/// <summary>
		/// This method receives a SqlDataReader object, and loads the class member variables
		/// with the information contained in the row that the SqlDataReader points to. 
		/// </summary>
		protected void LoadReader(SqlDataReader reader)
		{
			this.Reset();
						
						//NULL values should be handled otherwise you will get an exception
						//we use IsDBNull to check for null values
						// and then we read the value.
						
						_actionHistoryId = reader.GetInt32(0);
					

						_actionId = reader.GetInt32(1);
					
				// Columns 2 to 4 are the optional ones; when a column is null, its field keeps the
				// null that Reset set.
				bool ActiondatetimeIsNull  = reader.IsDBNull(2);
				if (ActiondatetimeIsNull == false)
					_datetime = reader.GetDateTime(2);
			
				bool ActionsuccessfullIsNull  = reader.IsDBNull(3);
				if (ActionsuccessfullIsNull == false)
					_successfull = reader.GetBoolean(3);
			
				bool ActionsuccessMessageIsNull  = reader.IsDBNull(4);
				if (ActionsuccessMessageIsNull == false)
					_successMessage = reader.GetString(4);
											
		}	
		// Insert method using transaction 
		internal int Insertaction_history(SqlTransaction transaction)
		{	
		
			// The data access Insert returns the new row's ID, and that ID replaces the current
			// field so that a following Updateaction_history targets the inserted row; any ID set
			// before the insert is not sent.
			_actionHistoryId = action_historyDataAccess.Insert(transaction, 
				_actionId, _datetime, _successfull, _successMessage);
				
			return _actionHistoryId; 
		}	
		// Insert method
		internal int Insertaction_history()
		{	
		
			_actionHistoryId = action_historyDataAccess.Insert(
				_actionId, _datetime, _successfull, _successMessage);
				
			return _actionHistoryId; 
		}	
		// Update methods 	
		// Update method Using Transaction
		internal int Updateaction_history(SqlTransaction transaction)
		{	
		
			// The ID selects the row to change, and the other four fields are passed as they
			// stand; the integer result of the data access call is returned unchanged.
			return action_historyDataAccess.Update(transaction, 
				_actionHistoryId, _actionId, _datetime, _successfull, _successMessage);
						
		}
		//non using Transaction version
		internal int Updateaction_history()
		{	
		
			return action_historyDataAccess.Update(
				_actionHistoryId, _actionId, _datetime, _successfull, _successMessage);
						
		}
		// Static Delete method 
		internal static int Deleteaction_history(int actionHistoryId)
		{	
					
			return action_historyDataAccess.Delete(actionHistoryId);  
			
		}	
	
		// List methods
		internal static IList List(System.Type typeOfCollection)
		{
			IList ret = (IList) Activator.CreateInstance(typeOfCollection);
			return Makeaction_historyList(ret, action_historyDataAccess.SelectAll()); 
		}
		internal static List<action_history> List()
		{
			return Makeaction_historyList(action_historyDataAccess.SelectAll()); 
		}
		//selectAll By Index methods	
		internal static List<action_history> ListByActionId(int actionId) 
		{  
			return Makeaction_historyList(action_historyDataAccess.SelectAllByActionId(actionId)); 
		}	
		
		internal static IList ListByActionId(int actionId, System.Type typeOfCollection)
		{
			// typeOfCollection has the same requirements as in List: a public parameterless
			// constructor and an IList implementation.
			IList ret = (IList) Activator.CreateInstance(typeOfCollection);
			return Makeaction_historyList(ret, action_historyDataAccess.SelectAllByActionId(actionId)); 
		}
		/// <summary>
		/// Fills the caller's collection with the rows for actionId, closes the reader after the
		/// last row and returns that same collection.
		/// </summary>
		private static IList ListByActionId(int actionId, IList collectionToFill) 
		{  
			SqlDataReader reader = action_historyDataAccess.SelectAllByActionId(actionId);
			while(reader.Read())
			{
				action_history obj = new action_history();
				obj.LoadReader(reader);
				collectionToFill.Add(obj);
			}
			reader.Close();
			return collectionToFill;
		}	
		
				
		private static IList Makeaction_historyList(IList collection, SqlDataReader reader)
		{
			while (reader.Read())
			{
				action_history actionHistory = new action_history();
				actionHistory.LoadReader(reader);
				collection.Add(actionHistory);
			}
			reader.Close();
			return collection;
		}	

		private static List<action_history> Makeaction_historyList(SqlDataReader reader)
		{
			// The cast always succeeds because the collection filled here is the new List passed
			// in.
			return (List<action_history>) Makeaction_historyList(new List<action_history>(), reader); 
		}	

	}//end class action_history
}
