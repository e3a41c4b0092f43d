/*
 * Maps one project tracking row to an object with three integer fields and forwards those fields
 * to ProjectTrackingDataAccess for insert, update, delete and lookup. Reads go through a
 * SqlDataReader returned by the data access class. Each row becomes an object by calling Reset and
 * then LoadReader, which reads the columns by position, and the reader is closed once it has been
 * consumed. Writes send the current field values, so callers set the properties first and then
 * call an insert or update method, either on its own or inside a caller's SqlTransaction.
 */
namespace NTier.BusinessLogic
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using NTier.DataAccess;
	// <summary>
	// This class represents a Project Tracking. 
	// <summary>
	public class ProjectTracking
	{
		#region Private variables
		private int _projectTrakingTypeID;
		private int _trackingType;
		private int _companyID;
		#endregion Private variables
		#region Properties
				
		public int ProjectTrakingTypeID
		{
			get
			{
				return _projectTrakingTypeID;
			}
			set
			{
				_projectTrakingTypeID = value;
			}
		}

			
		public int TrackingType
		{
			get
			{
				return _trackingType;
			}
			set
			{
				_trackingType = value;
			}
		}

			
		public int CompanyID
		{
			get
			{
				return _companyID;
			}
			set
			{
				_companyID = value;
			}
		}

		#endregion Properties
		
		#region Constructors
		public ProjectTracking()
		{
		}

		/// <summary>
		/// Copies all three fields from the given instance; a null argument throws when its fields
		/// are read.
		/// </summary>
		public ProjectTracking(ProjectTracking projectTracking)
		{
			_projectTrakingTypeID = projectTracking._projectTrakingTypeID;
			_trackingType = projectTracking._trackingType;
			_companyID = projectTracking._companyID;
		}

		#endregion Constructors

		
			// Get ProjectTracking by primary key(s) 
			internal static ProjectTracking GetProjectTrackingById(int projectTrakingTypeID)
			{
				SqlDataReader reader = ProjectTrackingDataAccess.Select(projectTrakingTypeID); 				
				// Stays null when no row matches, because the object is created only after Read
				// succeeds; the finally block closes the reader even if LoadReader throws.
				ProjectTracking projectTracking = null;
				try
				{
					if (reader.Read())
					{
						projectTracking = new ProjectTracking();	
						projectTracking.LoadReader(reader);
					}
				}
				finally
				{
					reader.Close();
				}
				return projectTracking;
			}

		
		protected void Reset()
		{
			


							_projectTrakingTypeID = 0;
						
					
			


							_trackingType = 0;
						
					
			


							_companyID = 0;
						
					
		}
		/// <summary>
		/// This method receives a SqlDataReader object, and loads the class member variables
		/// with the information contained in the row that the SqlDataReader points to. 
		/// </summary>
		protected void LoadReader(SqlDataReader reader)
		{
			this.Reset();
						
						// Columns are read by ordinal, so the query must return the ID, tracking
						// type and company ID in positions 0, 1 and 2 as non-null integers,
						// because GetInt32 throws on a null value.
						_projectTrakingTypeID = reader.GetInt32(0);
					

						_trackingType = reader.GetInt32(1);
					

						_companyID = reader.GetInt32(2);
											
		}	
		// Insert method using transaction 
		internal void InsertProjectTracking(SqlTransaction transaction)
		{	
		
				// The ID is sent as a value and nothing is returned, so the caller must set
				// ProjectTrakingTypeID before inserting.
				ProjectTrackingDataAccess.Insert(transaction, 
					_projectTrakingTypeID, _trackingType, _companyID);
				
		}	
		// Insert method
		internal void InsertProjectTracking()
		{	
		
				ProjectTrackingDataAccess.Insert(
					_projectTrakingTypeID, _trackingType, _companyID);
				
		}	
		// Update methods 	
		// Update method Using Transaction
		internal int UpdateProjectTracking(SqlTransaction transaction)
		{	
		
			return ProjectTrackingDataAccess.Update(transaction, 
				_projectTrakingTypeID, _trackingType, _companyID);
						
		}
		//non using Transaction version
		internal int UpdateProjectTracking()
		{	
		
			return ProjectTrackingDataAccess.Update(
				_projectTrakingTypeID, _trackingType, _companyID);
						
		}
		// Static Delete method 
		internal static int DeleteProjectTracking(int projectTrakingTypeID)
		{	
					
			return ProjectTrackingDataAccess.Delete(projectTrakingTypeID);  
			
		}	
	
		// List methods
		internal static IList List(System.Type typeOfCollection)
		{
			// typeOfCollection must have a public parameterless constructor and implement IList,
			// otherwise CreateInstance or the cast throws.
			IList ret = (IList) Activator.CreateInstance(typeOfCollection);
			return MakeProjectTrackingList(ret, ProjectTrackingDataAccess.SelectAll()); 
		}
		internal static List<ProjectTracking> List()
		{
			return MakeProjectTrackingList(ProjectTrackingDataAccess.SelectAll()); 
		}
				
		private static IList MakeProjectTrackingList(IList collection, SqlDataReader reader)
		{
			try
			{
				while (reader.Read())
				{
					ProjectTracking projectTracking = new ProjectTracking();
					projectTracking.LoadReader(reader);
					collection.Add(projectTracking);
				}
			}
			finally
			{
				reader.Close();
			}
			return collection;
		}	

		private static List<ProjectTracking> MakeProjectTrackingList(SqlDataReader reader)
		{
			// The cast always succeeds because the collection that is filled and returned is the
			// new List passed in here.
			return (List<ProjectTracking>) MakeProjectTrackingList(new List<ProjectTracking>(), reader); 
		}	

	}//end class ProjectTracking
}
