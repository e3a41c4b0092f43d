/*
 * Maps one project record between SQL Server rows and an in-memory object that has one private
 * field and one get/set property per column. Reads come from ProjectDataAccess as an
 * SqlDataReader. GetProjectById and the list methods create a new Project for each row, copy the
 * columns in by ordinal through LoadReader, and close the reader when the loop ends. Writes go the
 * other way: InsertProject and UpdateProject pass every field to ProjectDataAccess, either inside
 * a caller's SqlTransaction or without one. The list methods come in pairs, one returning
 * List<Project> and one filling a collection of a type the caller chooses, and each of them ends
 * in the same read-load-add loop.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using NTier.DataAccess;

namespace NTier.BusinessLogic 
{

	public class Project 
	{
		/// <summary>
		/// Each field is filled from one reader column in LoadReader, in declaration order from
		/// ordinal 0 to 28. The nullable fields (int?, decimal?, bool?) and _description are
		/// exactly the ones whose columns LoadReader checks for DBNull; every other column is read
		/// as if it can never be null.
		/// </summary>
		int _projectid;
		int? _mSProjectEUID;
		int _organizationId;
		int _projectType;
		int? _customerid;
		short _isAdminProject;
		DateTime _projectStart;
		DateTime _projectFinish;
		decimal? _precentCompleted;
		decimal? _work;
		decimal? _actualWork;
		int _defaultCalenderid;
		string _name;
		bool _isPublished;
		int _projectOwner;
		bool _isGlobal;
		bool? _isEffortdriven;
		short _timeunit;
		short _trackingType;
		bool? _isAbcense;
		int _daysbeforeTracking;
		int _daysAfterTracking;
		decimal _dailyWorkinghours;
		bool? _isTemplate;
		bool _isCheckedOut;
		int? _checkedOutBy;
		bool _isActive;
		bool _isWebProject;
		string _description;

		#region Properties

		/// <summary>
		/// All properties are plain pass-throughs with no validation, so nothing here stops
		/// ProjectStart from being later than ProjectFinish or a value from being out of range.
		/// </summary>
		public int Projectid
		{
			get{ return _projectid;  }
			set{  _projectid = value; }
		}

		public int? MSProjectEUID
		{
			get{ return _mSProjectEUID;  }
			set{  _mSProjectEUID = value; }
		}

		public int OrganizationId
		{
			get{ return _organizationId;  }
			set{  _organizationId = value; }
		}

		public int ProjectType
		{
			get{ return _projectType;  }
			set{  _projectType = value; }
		}

		public int? Customerid
		{
			get{ return _customerid;  }
			set{  _customerid = value; }
		}

		public short IsAdminProject
		{
			get{ return _isAdminProject;  }
			set{  _isAdminProject = value; }
		}

		public DateTime ProjectStart
		{
			get{ return _projectStart;  }
			set{  _projectStart = value; }
		}

		public DateTime ProjectFinish
		{
			get{ return _projectFinish;  }
			set{  _projectFinish = value; }
		}

		public decimal? PrecentCompleted
		{
			get{ return _precentCompleted;  }
			set{  _precentCompleted = value; }
		}

		public decimal? Work
		{
			get{ return _work;  }
			set{  _work = value; }
		}

		public decimal? ActualWork
		{
			get{ return _actualWork;  }
			set{  _actualWork = value; }
		}

		public int DefaultCalenderid
		{
			get{ return _defaultCalenderid;  }
			set{  _defaultCalenderid = value; }
		}

		public string Name
		{
			get{ return _name;  }
			set{  _name = value; }
		}

		public bool IsPublished
		{
			get{ return _isPublished;  }
			set{  _isPublished = value; }
		}

		public int ProjectOwner
		{
			get{ return _projectOwner;  }
			set{  _projectOwner = value; }
		}

		public bool IsGlobal
		{
			get{ return _isGlobal;  }
			set{  _isGlobal = value; }
		}

		public bool? IsEffortdriven
		{
			get{ return _isEffortdriven;  }
			set{  _isEffortdriven = value; }
		}

		public short Timeunit
		{
			get{ return _timeunit;  }
			set{  _timeunit = value; }
		}

		public short TrackingType
		{
			get{ return _trackingType;  }
			set{  _trackingType = value; }
		}

		public bool? IsAbcense
		{
			get{ return _isAbcense;  }
			set{  _isAbcense = value; }
		}

		public int DaysbeforeTracking
		{
			get{ return _daysbeforeTracking;  }
			set{  _daysbeforeTracking = value; }
		}

		public int DaysAfterTracking
		{
			get{ return _daysAfterTracking;  }
			set{  _daysAfterTracking = value; }
		}

		public decimal DailyWorkinghours
		{
			get{ return _dailyWorkinghours;  }
			set{  _dailyWorkinghours = value; }
		}

		public bool? IsTemplate
		{
			get{ return _isTemplate;  }
			set{  _isTemplate = value; }
		}

		public bool IsCheckedOut
		{
			get{ return _isCheckedOut;  }
			set{  _isCheckedOut = value; }
		}

		public int? CheckedOutBy
		{
			get{ return _checkedOutBy;  }
			set{  _checkedOutBy = value; }
		}

		public bool IsActive
		{
			get{ return _isActive;  }
			set{  _isActive = value; }
		}

		public bool IsWebProject
		{
			get{ return _isWebProject;  }
			set{  _isWebProject = value; }
		}

		public string Description
		{
			get{ return _description;  }
			set{  _description = value; }
		}

		#endregion
		#region Constructors
 
		/// <summary>
		/// Fields keep their CLR defaults here, not the Reset values, so Name is null rather than
		/// the empty string until something assigns or loads it.
		/// </summary>
		public Project()
		{
		}

		/// <summary>
		/// Copies every field one by one, so the new object is independent for value types and
		/// shares only the immutable strings; passing null throws NullReferenceException on the
		/// first field access.
		/// </summary>
		public Project(Project project)
		{
			_projectid = project._projectid;
			_mSProjectEUID = project._mSProjectEUID;
			_organizationId = project._organizationId;
			_projectType = project._projectType;
			_customerid = project._customerid;
			_isAdminProject = project._isAdminProject;
			_projectStart = project._projectStart;
			_projectFinish = project._projectFinish;
			_precentCompleted = project._precentCompleted;
			_work = project._work;
			_actualWork = project._actualWork;
			_defaultCalenderid = project._defaultCalenderid;
			_name = project._name;
			_isPublished = project._isPublished;
			_projectOwner = project._projectOwner;
			_isGlobal = project._isGlobal;
			_isEffortdriven = project._isEffortdriven;
			_timeunit = project._timeunit;
			_trackingType = project._trackingType;
			_isAbcense = project._isAbcense;
			_daysbeforeTracking = project._daysbeforeTracking;
			_daysAfterTracking = project._daysAfterTracking;
			_dailyWorkinghours = project._dailyWorkinghours;
			_isTemplate = project._isTemplate;
			_isCheckedOut = project._isCheckedOut;
			_checkedOutBy = project._checkedOutBy;
			_isActive = project._isActive;
			_isWebProject = project._isWebProject;
			_description = project._description;
		}
		#endregion
		#region data access helper methods

		/// <summary>
		/// Returns null when no row matches, so callers must check for null before using the
		/// result.
		/// </summary>
		internal static Project GetProjectById(int projectid)
		{
			SqlDataReader reader = ProjectDataAccess.Select(projectid);
			Project project = null;
			// Only the first row is read; if the select returned more rows, the extra rows are
			// dropped when the reader is closed.
			if (reader.Read())
			{
				project = new Project();
				project.LoadReader(reader);
			}
			reader.Close();
			return project;
		}

		/// <summary>
		/// Puts every field back to a known baseline so that a reused instance carries nothing over
		/// from an earlier load.
		/// </summary>
		protected void Reset() 
		{
			_projectid = 0;
			_mSProjectEUID = null;
			_organizationId = 0;
			_projectType = 0;
			_customerid = null;
			_isAdminProject = 0;
			_projectStart = DateTime.MinValue;
			_projectFinish = DateTime.MinValue;
			_precentCompleted = null;
			_work = null;
			_actualWork = null;
			_defaultCalenderid = 0;
			// Name resets to the empty string, while Description resets to null; LoadReader then
			// overwrites Name, but Description stays null whenever its column is DBNull.
			_name = "";
			_isPublished = false;
			_projectOwner = 0;
			_isGlobal = false;
			_isEffortdriven = null;
			_timeunit = 0;
			_trackingType = 0;
			_isAbcense = null;
			_daysbeforeTracking = 0;
			_daysAfterTracking = 0;
			_dailyWorkinghours = 0;
			_isTemplate = null;
			_isCheckedOut = false;
			_checkedOutBy = null;
			_isActive = false;
			_isWebProject = false;
			_description = null;
		}

		/// <summary>
		/// Column positions are hard-coded, so the select statements behind ProjectDataAccess must
		/// return the columns in exactly this order; adding or moving a column means changing every
		/// ordinal after it.
		/// </summary>
		protected void LoadReader(SqlDataReader reader) 
		{
			// Resetting first is what leaves a nullable field null when its column is DBNull,
			// because the guarded assignments below simply skip those columns.
			Reset();
			// Unguarded Get calls throw SqlNullValueException if the column holds DBNull, so these
			// columns must be NOT NULL in the result set.
			_projectid = reader.GetInt32(0);
			// For example, a row with DBNull at ordinal 1 and 42 at ordinal 4 leaves MSProjectEUID
			// null and sets Customerid to 42.
			if (!reader.IsDBNull(1)) 
				_mSProjectEUID = reader.GetInt32(1);
			_organizationId = reader.GetInt32(2);
			_projectType = reader.GetInt32(3);
			if (!reader.IsDBNull(4)) 
				_customerid = reader.GetInt32(4);
			_isAdminProject = reader.GetInt16(5);
			_projectStart = reader.GetDateTime(6);
			_projectFinish = reader.GetDateTime(7);
			if (!reader.IsDBNull(8)) 
				_precentCompleted = reader.GetDecimal(8);
			if (!reader.IsDBNull(9)) 
				_work = reader.GetDecimal(9);
			if (!reader.IsDBNull(10)) 
				_actualWork = reader.GetDecimal(10);
			_defaultCalenderid = reader.GetInt32(11);
			_name = reader.GetString(12);
			_isPublished = reader.GetBoolean(13);
			_projectOwner = reader.GetInt32(14);
			_isGlobal = reader.GetBoolean(15);
			if (!reader.IsDBNull(16)) 
				_isEffortdriven = reader.GetBoolean(16);
			_timeunit = reader.GetInt16(17);
			_trackingType = reader.GetInt16(18);
			if (!reader.IsDBNull(19)) 
				_isAbcense = reader.GetBoolean(19);
			_daysbeforeTracking = reader.GetInt32(20);
			_daysAfterTracking = reader.GetInt32(21);
			_dailyWorkinghours = reader.GetDecimal(22);
			if (!reader.IsDBNull(23)) 
				_isTemplate = reader.GetBoolean(23);
			_isCheckedOut = reader.GetBoolean(24);
			if (!reader.IsDBNull(25)) 
				_checkedOutBy = reader.GetInt32(25);
			_isActive = reader.GetBoolean(26);
			_isWebProject = reader.GetBoolean(27);
			if (!reader.IsDBNull(28)) 
				_description = reader.GetString(28);
		}

		/// <summary>
		/// Runs the insert inside the caller's transaction; committing or rolling back stays the
		/// caller's job.
		/// </summary>
		internal int InsertProject(SqlTransaction transaction)
		{
			// _projectid itself is not passed to Insert. Whatever Insert returns overwrites it, so
			// after this call the object carries that value as its id.
			_projectid = ProjectDataAccess.Insert(transaction, _mSProjectEUID ,_organizationId ,_projectType ,_customerid ,_isAdminProject ,_projectStart ,_projectFinish ,_precentCompleted ,_work ,_actualWork ,_defaultCalenderid ,_name ,_isPublished ,_projectOwner ,_isGlobal ,_isEffortdriven ,_timeunit ,_trackingType ,_isAbcense ,_daysbeforeTracking ,_daysAfterTracking ,_dailyWorkinghours ,_isTemplate ,_isCheckedOut ,_checkedOutBy ,_isActive ,_isWebProject ,_description );
			return _projectid;
		}

		/// <summary>
		/// Same as the overload above but without a transaction, so the insert does not join any
		/// unit of work the caller has open.
		/// </summary>
		internal int InsertProject()
		{
			_projectid = ProjectDataAccess.Insert(_mSProjectEUID ,_organizationId ,_projectType ,_customerid ,_isAdminProject ,_projectStart ,_projectFinish ,_precentCompleted ,_work ,_actualWork ,_defaultCalenderid ,_name ,_isPublished ,_projectOwner ,_isGlobal ,_isEffortdriven ,_timeunit ,_trackingType ,_isAbcense ,_daysbeforeTracking ,_daysAfterTracking ,_dailyWorkinghours ,_isTemplate ,_isCheckedOut ,_checkedOutBy ,_isActive ,_isWebProject ,_description );
			return _projectid;
		}

		/// <summary>
		/// _projectid is passed as the first field and identifies the row, so it must already hold
		/// a loaded or inserted id; the result is whatever ProjectDataAccess.Update returns.
		/// </summary>
		internal int UpdateProject(SqlTransaction transaction)
		{
			return ProjectDataAccess.Update(transaction, _projectid, _mSProjectEUID, _organizationId, _projectType, _customerid, _isAdminProject, _projectStart, _projectFinish, _precentCompleted, _work, _actualWork, _defaultCalenderid, _name, _isPublished, _projectOwner, _isGlobal, _isEffortdriven, _timeunit, _trackingType, _isAbcense, _daysbeforeTracking, _daysAfterTracking, _dailyWorkinghours, _isTemplate, _isCheckedOut, _checkedOutBy, _isActive, _isWebProject, _description);
		}

		internal int UpdateProject()
		{
			return ProjectDataAccess.Update(_projectid, _mSProjectEUID, _organizationId, _projectType, _customerid, _isAdminProject, _projectStart, _projectFinish, _precentCompleted, _work, _actualWork, _defaultCalenderid, _name, _isPublished, _projectOwner, _isGlobal, _isEffortdriven, _timeunit, _trackingType, _isAbcense, _daysbeforeTracking, _daysAfterTracking, _dailyWorkinghours, _isTemplate, _isCheckedOut, _checkedOutBy, _isActive, _isWebProject, _description);
		}

		/// <summary>
		/// Static, because it needs only the id, not a loaded instance.
		/// </summary>
		internal static int DeleteProject(int projectid)
		{
			return ProjectDataAccess.Delete(projectid);
		}

		#endregion
		#region List methods

		#region List (IList) 
		
		/// <summary>
		/// typeOfCollection must have a public parameterless constructor and implement IList;
		/// otherwise Activator.CreateInstance or the cast throws before any query runs.
		/// </summary>
		internal static IList List(System.Type typeOfCollection)
		{
			// The new collection starts empty, so the result holds only the rows read below.
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
			return MakeProjectList(collection, ProjectDataAccess.SelectAll());			
		}
		#endregion

		#region List (List<Project>) 
		
		/// <summary>
		/// Typed variant that builds a fresh List&lt;Project&gt; from every row SelectAll returns.
		/// </summary>
		internal static List<Project> List()
		{
			return MakeProjectList(ProjectDataAccess.SelectAll());			
		}
		#endregion

		#region ListByProjectOwner

		#region ListByProjectOwner (List<Project>)
		
		/// <summary>
		/// Returns an empty list, not null, when the owner has no projects.
		/// </summary>
		internal static List<Project> ListByProjectOwner(int projectOwner)
		{
			return MakeProjectList(ProjectDataAccess.SelectAllByProjectOwner(projectOwner));			
		}
		#endregion

		#region ListByProjectOwner (IList)
		
		/// <summary>
		/// Same filter as above, loaded into a new instance of the caller's collection type.
		/// </summary>
		internal static IList ListByProjectOwner(int projectOwner, System.Type typeOfCollection)
		{
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
			return MakeProjectList(collection, ProjectDataAccess.SelectAllByProjectOwner(projectOwner));			
		}
		#endregion

		/// <summary>
		/// Unlike the public overloads, this appends to a collection the caller already holds, so
		/// rows already in it are kept and the new projects are added after them.
		/// </summary>
		private static IList ListByProjectOwner(int projectOwner, IList collectionToFill)
		{
			SqlDataReader reader = ProjectDataAccess.SelectAllByProjectOwner(projectOwner);
			while (reader.Read())
			{
				Project project = new Project();
				project.LoadReader(reader);
				collectionToFill.Add(project);
			}
			reader.Close();
						
			return collectionToFill;		
		}
		#endregion
		#region ListByCustomerid

		#region ListByCustomerid (List<Project>)
		
		/// <summary>
		/// The nullable customerid is passed to the data layer unchanged; how a null is matched is
		/// decided by SelectAllByCustomerid.
		/// </summary>
		internal static List<Project> ListByCustomerid(int? customerid)
		{
			return MakeProjectList(ProjectDataAccess.SelectAllByCustomerid(customerid));			
		}
		#endregion

		#region ListByCustomerid (IList)
		
		/// <summary>
		/// Same filter as above, loaded into a new instance of the caller's collection type.
		/// </summary>
		internal static IList ListByCustomerid(int? customerid, System.Type typeOfCollection)
		{
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
			return MakeProjectList(collection, ProjectDataAccess.SelectAllByCustomerid(customerid));			
		}
		#endregion

		/// <summary>
		/// Appends to the caller's collection, keeping whatever it already holds.
		/// </summary>
		private static IList ListByCustomerid(int? customerid, IList collectionToFill)
		{
			SqlDataReader reader = ProjectDataAccess.SelectAllByCustomerid(customerid);
			while (reader.Read())
			{
				Project project = new Project();
				project.LoadReader(reader);
				collectionToFill.Add(project);
			}
			reader.Close();
						
			return collectionToFill;		
		}
		#endregion
		#region ListByProjectType

		#region ListByProjectType (List<Project>)
		
		/// <summary>
		/// Returns an empty list, not null, when no project has this type.
		/// </summary>
		internal static List<Project> ListByProjectType(int projectType)
		{
			return MakeProjectList(ProjectDataAccess.SelectAllByProjectType(projectType));			
		}
		#endregion

		#region ListByProjectType (IList)
		
		/// <summary>
		/// Same filter as above, loaded into a new instance of the caller's collection type.
		/// </summary>
		internal static IList ListByProjectType(int projectType, System.Type typeOfCollection)
		{
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
			return MakeProjectList(collection, ProjectDataAccess.SelectAllByProjectType(projectType));			
		}
		#endregion

		/// <summary>
		/// Appends to the caller's collection, keeping whatever it already holds.
		/// </summary>
		private static IList ListByProjectType(int projectType, IList collectionToFill)
		{
			SqlDataReader reader = ProjectDataAccess.SelectAllByProjectType(projectType);
			while (reader.Read())
			{
				Project project = new Project();
				project.LoadReader(reader);
				collectionToFill.Add(project);
			}
			reader.Close();
						
			return collectionToFill;		
		}
		#endregion
		#region ListByOrganizationId

		#region ListByOrganizationId (List<Project>)
		
		/// <summary>
		/// Returns an empty list, not null, when the organization has no projects.
		/// </summary>
		internal static List<Project> ListByOrganizationId(int organizationId)
		{
			return MakeProjectList(ProjectDataAccess.SelectAllByOrganizationId(organizationId));			
		}
		#endregion

		#region ListByOrganizationId (IList)
		
		/// <summary>
		/// Same filter as above, loaded into a new instance of the caller's collection type.
		/// </summary>
		internal static IList ListByOrganizationId(int organizationId, System.Type typeOfCollection)
		{
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
			return MakeProjectList(collection, ProjectDataAccess.SelectAllByOrganizationId(organizationId));			
		}
		#endregion

		/// <summary>
		/// Appends to the caller's collection, keeping whatever it already holds.
		/// </summary>
		private static IList ListByOrganizationId(int organizationId, IList collectionToFill)
		{
			SqlDataReader reader = ProjectDataAccess.SelectAllByOrganizationId(organizationId);
			while (reader.Read())
			{
				Project project = new Project();
				project.LoadReader(reader);
				collectionToFill.Add(project);
			}
			reader.Close();
						
			return collectionToFill;		
		}
		#endregion

		#region MakeProjectList

		/// <summary>
		/// Builds a new Project per row, so no two entries share state, and closes the reader when
		/// done. With an empty reader the loop never runs and the collection comes back unchanged.
		/// </summary>
		private static IList MakeProjectList(IList collection, SqlDataReader reader)
		{
			while (reader.Read())
			{
				Project project = new Project();
				project.LoadReader(reader);
				collection.Add(project);			
			}
			reader.Close();
			return collection;
		}

		private static List<Project> MakeProjectList(SqlDataReader reader)
		{
			// The cast always succeeds because the IList overload returns the very List<Project>
			// instance passed in.
			return (List<Project>) MakeProjectList(new List<Project>(), reader);
		}
		#endregion
		#endregion
	}
}
