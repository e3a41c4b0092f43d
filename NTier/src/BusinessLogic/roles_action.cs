/*
 * Represents one pairing of a role ID and an action ID, where the pair itself is the key: lookup
 * and delete take both values, and insert sends both fields. Rows come from roles_actionDataAccess
 * as a SqlDataReader and become objects through Reset and then LoadReader, which reads the two
 * columns by position. Lists cover all pairings, the pairings for one role or the pairings for one
 * action. They can be returned as a List or as an instance of any IList type the caller names.
 */
namespace NTier.BusinessLogic
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using NTier.DataAccess;
	// <summary>
	// This class represents the link between a role and an action. 
	// <summary>
	public class roles_action
	{
		#region Private variables
		private int _roleId;
		private int _actionId;
		#endregion Private variables
		#region Properties
				
		public int RoleId
		{
			get
			{
				return _roleId;
			}
			set
			{
				_roleId = value;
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

		#endregion Properties
		
		#region Constructors
		public roles_action()
		{
		}

		public roles_action(roles_action rolesAction)
		{
			_roleId = rolesAction._roleId;
			_actionId = rolesAction._actionId;
		}

		#endregion Constructors

		
			// Get roles_action by primary key(s) 
			internal static roles_action Getroles_actionById(int roleId, int actionId)
			{
				// Both values are needed to find a pairing; if no row matches, the method returns
				// null.
				SqlDataReader reader = roles_actionDataAccess.Select(roleId, actionId); 				
				roles_action rolesAction = null;
				if (reader.Read())
				{
					rolesAction = new roles_action();	
					rolesAction.LoadReader(reader);
				}
				reader.Close();
				return rolesAction;
			}

		
		protected void Reset()
		{
			


							_roleId = 0;
						
					
			


							_actionId = 0;
						
					
		}
		/// <summary>
		/// This method receives a SqlDataReader object, and loads the class member variables
		/// with the information contained in the row that the SqlDataReader points to. 
		/// </summary>
		protected void LoadReader(SqlDataReader reader)
		{
			this.Reset();
						
						// The role ID must be in column 0 and the action ID in column 1 of the
						// row, and both are read as non-null integers.
						_roleId = reader.GetInt32(0);
					

						_actionId = reader.GetInt32(1);
											
		}	
		// Insert method using transaction 
		internal void Insertroles_action(SqlTransaction transaction)
		{	
		
				// The insert returns nothing, so the object keeps the two IDs the caller set.
				roles_actionDataAccess.Insert(transaction, 
					_roleId, _actionId);
				
		}	
		// Insert method
		internal void Insertroles_action()
		{	
		
				roles_actionDataAccess.Insert(
					_roleId, _actionId);
				
		}	
		// Static Delete method 
		internal static int Deleteroles_action(int roleId, int actionId)
		{	
					
			// Returns the integer that the data access Delete produces for the given pair.
			return roles_actionDataAccess.Delete(roleId, actionId);  
			
		}	
	
		// List methods
		internal static IList List(System.Type typeOfCollection)
		{
			IList ret = (IList) Activator.CreateInstance(typeOfCollection);
			return Makeroles_actionList(ret, roles_actionDataAccess.SelectAll()); 
		}
		internal static List<roles_action> List()
		{
			return Makeroles_actionList(roles_actionDataAccess.SelectAll()); 
		}
		//selectAll By Index methods	
		internal static List<roles_action> ListByRoleId(int roleId) 
		{  
			// Returns every pairing whose role ID equals roleId, in the order the reader yields
			// them.
			return Makeroles_actionList(roles_actionDataAccess.SelectAllByRoleId(roleId)); 
		}	
		
		internal static IList ListByRoleId(int roleId, System.Type typeOfCollection)
		{
			IList ret = (IList) Activator.CreateInstance(typeOfCollection);
			return Makeroles_actionList(ret, roles_actionDataAccess.SelectAllByRoleId(roleId)); 
		}
		/// <summary>
		/// Adds the pairings for roleId to the caller's collection, closes the reader once Read
		/// returns false and returns the same collection.
		/// </summary>
		private static IList ListByRoleId(int roleId, IList collectionToFill) 
		{  
			SqlDataReader reader = roles_actionDataAccess.SelectAllByRoleId(roleId);
			while(reader.Read())
			{
				roles_action obj = new roles_action();
				obj.LoadReader(reader);
				collectionToFill.Add(obj);
			}
			reader.Close();
			return collectionToFill;
		}	
		
		internal static List<roles_action> ListByActionId(int actionId) 
		{  
			return Makeroles_actionList(roles_actionDataAccess.SelectAllByActionId(actionId)); 
		}	
		
		internal static IList ListByActionId(int actionId, System.Type typeOfCollection)
		{
			IList ret = (IList) Activator.CreateInstance(typeOfCollection);
			return Makeroles_actionList(ret, roles_actionDataAccess.SelectAllByActionId(actionId)); 
		}
		/// <summary>
		/// Works like the role overload above, but filters on actionId.
		/// </summary>
		private static IList ListByActionId(int actionId, IList collectionToFill) 
		{  
			SqlDataReader reader = roles_actionDataAccess.SelectAllByActionId(actionId);
			while(reader.Read())
			{
				roles_action obj = new roles_action();
				obj.LoadReader(reader);
				collectionToFill.Add(obj);
			}
			reader.Close();
			return collectionToFill;
		}	
		
				
		/// <summary>
		/// Every list method uses this helper: it reads rows until Read returns false, so an empty
		/// result returns the collection unchanged, and then it closes the reader.
		/// </summary>
		private static IList Makeroles_actionList(IList collection, SqlDataReader reader)
		{
			while (reader.Read())
			{
				roles_action rolesAction = new roles_action();
				rolesAction.LoadReader(reader);
				collection.Add(rolesAction);
			}
			reader.Close();
			return collection;
		}	

		private static List<roles_action> Makeroles_actionList(SqlDataReader reader)
		{
			return (List<roles_action>) Makeroles_actionList(new List<roles_action>(), reader); 
		}	

	}//end class roles_action
}
