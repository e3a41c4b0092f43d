using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace NTier.BusinessLogic
{
	/// <summary>
	/// This is the base generated BusinessLogic LogicalEntity class which
	/// provides CRUD functionality for the UserCalendar table.
	/// </summary>
	public class UserCalendar
	{		
	#region Private Data Members
	
		/// <summary>
		/// A user's assignment to an organisation calendar, taking effect from StartDate.
		/// </summary>
		private int _userCalId;
		private int _userId;
		private int _organizationcalendarId;
		private DateTime _startDate;

	#endregion
		#region Constructors
		public UserCalendar()
		{		
		}
		
		/// <summary>
		/// Copy constructor. It copies the key too, so updating the copy writes to the same row.
		/// </summary>
		public UserCalendar(UserCalendar userCalendar)
		{
			_userCalId = userCalendar._userCalId;
			_userId = userCalendar._userId;
			_organizationcalendarId = userCalendar._organizationcalendarId;
			_startDate = userCalendar._startDate;
		}
		#endregion
    
	#region Properties
   
		public int UserCalId
		{
			get {return _userCalId;}
			set {_userCalId = value;}
        }
       
		public int UserId
		{
			get {return _userId;}
			set {_userId = value;}
        }
       
		public int OrganizationcalendarId
		{
			get {return _organizationcalendarId;}
			set {_organizationcalendarId = value;}
        }
       
		public DateTime StartDate
		{
			get {return _startDate;}
			set {_startDate = value;}
        }
       
       
	#endregion
	
	#region Static Methods	
		/// <summary>
		/// Gets a record from the UserCalendar table by its primary key.
		/// </summary>
		/// <param name="userCalId">Primary Key.</param>
		/// <returns>An instance of the <see cref="UserCalendar"/> class.</returns>		
		internal static UserCalendar GetUserCalendarById(int userCalId)
		{
			// Returns null when no row has this key.
			using (SqlDataReader reader = DataAccess.UserCalendarDataAccess.Select(userCalId))
			{
				UserCalendar entity = null;

				if (reader.Read())
				{
					entity = new UserCalendar();
					entity.LoadReader(reader);
				}
				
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
			_userCalId = 0;
			_userId = 0;
			_organizationcalendarId = 0;
			// DateTime.MinValue marks "no start date loaded". It lies outside SQL Server's
			// datetime range, which starts in 1753, so inserting an entity that still holds it
			// would fail on a datetime column.
			_startDate = DateTime.MinValue;

		}
		
		/// <summary>
		/// Loads the entity with data from a SqlDataReader
		/// </summary>
		/// <param name="reader">A SqlDataReader object pointing to a valid result set.</param>
		protected void LoadReader(SqlDataReader reader)
		{
			Reset();
			
			// Ordinals 0 to 3 must be UserCalId, UserId, OrganizationcalendarId and StartDate, in
			// that order. GetDateTime and GetInt32 throw on a NULL column.
			_userCalId = reader.GetInt32(0);
			_userId = reader.GetInt32(1);
			_organizationcalendarId = reader.GetInt32(2);
			_startDate = reader.GetDateTime(3);

		}
		#endregion
		
		#region Instance Methods

		/// <summary>
		/// Insert a record into the UserCalendar table.
		/// </summary>
		/// <param name="transaction">A valid SqlTransaction object.</param>
		internal int InsertUserCalendar(SqlTransaction transaction)
		{
			// Stores the new key returned by the insert, so later updates and deletes on this
			// instance target the new row.
			_userCalId = DataAccess.UserCalendarDataAccess.Insert(transaction, _userId, _organizationcalendarId, _startDate);
			return _userCalId;
		}

		/// <summary>
		/// Insert a record into the UserCalendar table.
		/// </summary>
		internal int InsertUserCalendar()
		{
			// The same as the overload above, but outside any transaction.
			_userCalId = DataAccess.UserCalendarDataAccess.Insert(_userId, _organizationcalendarId, _startDate);
			return _userCalId;
		}

		/// <summary>
		/// Update a record in the UserCalendar table.
		/// </summary>
		/// <param name="transaction">A valid SqlTransaction object.</param>
		internal int UpdateUserCalendar(SqlTransaction transaction)
		{
			// Uses _userCalId as the key. On an instance that was never inserted or loaded, that
			// is 0.
			return DataAccess.UserCalendarDataAccess.Update(transaction, _userCalId, _userId, _organizationcalendarId, _startDate);
		}

		/// <summary>
		/// Update a record in the UserCalendar table.
		/// </summary>
		internal int UpdateUserCalendar()
		{
			return DataAccess.UserCalendarDataAccess.Update(_userCalId, _userId, _organizationcalendarId, _startDate);
		}

		/// <summary>
		/// Deletes a record from the UserCalendar table by its primary key.
		/// </summary>		
		/// <param name="userCalId">Primary Key.</param>
		internal static int DeleteUserCalendar(int userCalId)
		{
			// Static method, so it needs no loaded instance, only the key.
			return DataAccess.UserCalendarDataAccess.Delete(userCalId);
		}
		
		#endregion
		#region List Methods
		
		/// <summary>
		/// Gets a collection of <see cref="UserCalendar"/> objects.
		/// </summary>
		/// <param name="typeOfCollection">The type of collection that should be filled and returned.</param>
		/// <returns>An object that implements the IList interface.</returns>		
		internal static IList List(Type typeOfCollection)
		{
			// typeOfCollection must have a parameterless constructor and implement IList.
			IList collection = (IList) Activator.CreateInstance(typeOfCollection);
			
			return MakeUserCalendarList(collection, DataAccess.UserCalendarDataAccess.SelectAll());
		}
		
		/// <summary>
		/// Gets a collection of <see cref="UserCalendar"/> objects.
		/// </summary>
		/// <returns>An object that implements the IList interface.</returns>		
		internal static List<UserCalendar> List()
		{
			return MakeUserCalendarList(DataAccess.UserCalendarDataAccess.SelectAll());
		}

		#endregion
		
		#region ListBy Methods
		
		/// <summary>
		/// Gets a collection of <see cref="UserCalendar"/> objects.
		/// by Foreign Key Column OrganizationcalendarId.
		/// </summary>
		/// <returns>An object that implements the IList interface.</returns>		
		internal static List<UserCalendar> ListByOrganizationcalendarId(int organizationcalendarId)
		{
			// Lists every user assigned to one calendar. An empty result gives an empty list.
			return MakeUserCalendarList(DataAccess.UserCalendarDataAccess.SelectAllByOrganizationcalendarId(organizationcalendarId));
		}
		
		/// <summary>
		/// Gets a collection of <see cref="UserCalendar"/> objects.
		/// by Foreign Key Column OrganizationcalendarId.
		/// </summary>
		/// <param name="typeOfCollection">The type of collection that should be filled and returned.</param>
		/// <returns>An object that implements the IList interface.</returns>		
		internal static IList ListByOrganizationcalendarId(int organizationcalendarId, Type typeOfCollection)
		{
			IList collection = (IList) Activator.CreateInstance(typeOfCollection);
			
			return MakeUserCalendarList(collection, DataAccess.UserCalendarDataAccess.SelectAllByOrganizationcalendarId(organizationcalendarId));
		}
		
		/// <summary>
		/// Gets a collection of <see cref="UserCalendar"/> objects.
		/// by Foreign Key Column OrganizationcalendarId.
		/// </summary>
		/// <param name="collectionToFill">An object that implements the IList interface that should be filled.</param>
		private static IList ListByOrganizationcalendarId(int organizationcalendarId, IList collectionToFill)
		{
			// Private helper that appends to collectionToFill rather than clearing it first.
			using (SqlDataReader reader = DataAccess.UserCalendarDataAccess.SelectAllByOrganizationcalendarId(organizationcalendarId))
			{
				while (reader.Read())
				{
					UserCalendar entity = new UserCalendar();
					entity.LoadReader(reader);
					collectionToFill.Add(entity);
				}
				reader.Close();
			}
			return collectionToFill;
		}
		
		/// <summary>
		/// Gets a collection of <see cref="UserCalendar"/> objects.
		/// by Foreign Key Column UserId.
		/// </summary>
		/// <returns>An object that implements the IList interface.</returns>		
		internal static List<UserCalendar> ListByUserId(int userId)
		{
			// Lists one user's calendar assignments in the order the procedure returns them. Which
			// one is in force on a given date must be worked out from StartDate.
			return MakeUserCalendarList(DataAccess.UserCalendarDataAccess.SelectAllByUserId(userId));
		}
		
		/// <summary>
		/// Gets a collection of <see cref="UserCalendar"/> objects.
		/// by Foreign Key Column UserId.
		/// </summary>
		/// <param name="typeOfCollection">The type of collection that should be filled and returned.</param>
		/// <returns>An object that implements the IList interface.</returns>		
		internal static IList ListByUserId(int userId, Type typeOfCollection)
		{
			IList collection = (IList) Activator.CreateInstance(typeOfCollection);
			
			return MakeUserCalendarList(collection, DataAccess.UserCalendarDataAccess.SelectAllByUserId(userId));
		}
		
		/// <summary>
		/// Gets a collection of <see cref="UserCalendar"/> objects.
		/// by Foreign Key Column UserId.
		/// </summary>
		/// <param name="collectionToFill">An object that implements the IList interface that should be filled.</param>
		private static IList ListByUserId(int userId, IList collectionToFill)
		{
			using (SqlDataReader reader = DataAccess.UserCalendarDataAccess.SelectAllByUserId(userId))
			{
				while (reader.Read())
				{
					UserCalendar entity = new UserCalendar();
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
		/// Creates a collection of instances of the <see cref="UserCalendar"/> class.
		/// </summary>
		/// <param name="collection">A collection that class that implements IList interface.</param>
		/// <param name="reader">A SqlDataReader pointing to valid result set to use when populating the collection.</param>
        private static IList MakeUserCalendarList(IList collection, SqlDataReader reader)
        {
			// Closes the reader after the last row. An exception in LoadReader leaves the reader
			// open.
			while (reader.Read())
			{
				UserCalendar entity = new UserCalendar();
				entity.LoadReader(reader);
				collection.Add(entity);
			}
			
			reader.Close();
            return collection;
        }
		
		/// <summary>
		/// Creates a collection List of instances of the <see cref="UserCalendar"/> class.
		/// </summary>
		/// <param name="reader">A SqlDataReader pointing to valid result set to use when populating the collection.</param>
        private static List<UserCalendar> MakeUserCalendarList(SqlDataReader reader)
        {
            // The cast is safe, because the helper returns the List instance passed into it.
            return (List<UserCalendar>) MakeUserCalendarList(new List<UserCalendar>(), reader);
        }
		
		#endregion

	}
}
