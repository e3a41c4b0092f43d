/*
 * Maps rows holding an id, a name, an organization id, a default flag and an active flag between
 * ProjectTypeDataAccess readers and ProjectType objects. Lookups and list methods take a reader
 * from the data access class, turn each row into an object through LoadReader and close the
 * reader. GetProjectTypeById and MakeProjectTypeList close it inside try/finally, so it is closed
 * even when reading throws. The insert and update overloads send the current fields back,
 * optionally inside a caller's SqlTransaction, and insert copies the returned value into the id.
 * Results come back as List<ProjectType> or as any IList type the caller names.
 */
using System;
using System.Collections;
using NTier.DataAccess;
using System.Data.SqlClient;
using System.Collections.Generic;


namespace NTier.BusinessLogic
{
    /// <summary>
    /// Summary description for ProjectTypes
    /// </summary>

    public class ProjectType
    {
        #region Attributes

        /// <summary>
        /// Set by LoadReader from column 0 and by InsertProjectType; the update methods send it to
        /// identify the row.
        /// </summary>
        int _projectTypeId;
        string _projectTypeName;
        int _organizationId;
        bool _isDefault;
        bool _active;
        #endregion

        #region Public Properties

        public int ProjectTypeId
        {
            get { return _projectTypeId; }
            set { _projectTypeId = value; }
        }
        public string ProjectTypeName
        {
            get { return _projectTypeName; }
            set { _projectTypeName = value; }
        }
        public int OrganizationId
        {
            get { return _organizationId; }
            set { _organizationId = value; }
        }
        public bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }
        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }

        #endregion

        #region Constructors

        public ProjectType()
        {
        }

        /// <summary>
        /// Field-by-field copy; the name string is shared by reference, which is harmless since
        /// strings are immutable.
        /// </summary>
        public ProjectType(ProjectType projectType)
        {
            this._projectTypeId = projectType._projectTypeId;
            this._projectTypeName = projectType._projectTypeName;
            this._organizationId = projectType._organizationId;
            this._isDefault = projectType._isDefault;
            this._active = projectType._active;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gives null when no row matches, and loads only the first row when several come back. The
        /// finally block closes the reader whether Read and LoadReader succeed or throw.
        /// </summary>
        internal static ProjectType GetProjectTypeById(int projectTypeId)
        {
            SqlDataReader reader = ProjectTypeDataAccess.Select(projectTypeId);
            ProjectType projectType = null;

            try
            {
                if(reader.Read())
                {
                    projectType = new ProjectType();
                    projectType.LoadReader(reader);
                }
            }
            finally
            {
                reader.Close();
            }

            return projectType;
        }

        #region helpers for main methods

        /// <summary>
        /// Clears all fields, with the name set to an empty string rather than null.
        /// </summary>
        protected void Reset()
        {
            _projectTypeId = 0;
			_projectTypeName = "";
            _organizationId = 0;
            _isDefault = false;
            _active = false;
        }

        /// <summary>
        /// Column order is fixed: 0 id, 1 name, 2 organization id, 3 default flag, 4 active flag.
        /// No column is checked for NULL, so a NULL name or flag makes GetString or GetBoolean
        /// throw.
        /// </summary>
        protected void LoadReader(SqlDataReader reader)
        {
            Reset();

            _projectTypeId = reader.GetInt32(0);
            _projectTypeName = reader.GetString(1);
            _organizationId = reader.GetInt32(2);
            _isDefault = reader.GetBoolean(3);
            _active = reader.GetBoolean(4);
        }

        #endregion

        /// <summary>
        /// The int returned by ProjectTypeDataAccess.Insert overwrites _projectTypeId and is
        /// returned, so a ProjectTypeId set beforehand is neither sent nor kept.
        /// </summary>
        internal int InsertProjectType(SqlTransaction transaction)
        {
            _projectTypeId = ProjectTypeDataAccess.Insert(transaction, _projectTypeName, _organizationId, _isDefault, _active);
            return _projectTypeId;
        }

        internal int InsertProjectType()
        {
            _projectTypeId = ProjectTypeDataAccess.Insert(_projectTypeName, _organizationId, _isDefault, _active);
            return _projectTypeId;
        }

        /// <summary>
        /// Passes _projectTypeId together with the other fields and returns the data access result
        /// unchanged.
        /// </summary>
        internal int UpdateProjectType(SqlTransaction transaction)
        {
            return ProjectTypeDataAccess.Update(transaction, _projectTypeId, _projectTypeName, _organizationId, _isDefault, _active);
        }

        internal int UpdateProjectType()
        {
            return ProjectTypeDataAccess.Update(_projectTypeId, _projectTypeName, _organizationId, _isDefault, _active);
        }

        internal static int DeleteProjectType(int projectTypeId)
        {
            return ProjectTypeDataAccess.Delete(projectTypeId);
        }

        /// <summary>
        /// The named type needs a public parameterless constructor and must implement IList, or
        /// Activator.CreateInstance or the cast throws before the query is made.
        /// </summary>
        internal static IList List(Type typeOfCollection)
        {
            IList collection = (IList) Activator.CreateInstance(typeOfCollection);

            return MakeProjectTypeList(collection, ProjectTypeDataAccess.SelectAll());
        }

        internal static List<ProjectType> List()
        {
            return MakeProjectTypeList(ProjectTypeDataAccess.SelectAll());
        }

        /// <summary>
        /// Yields an empty list, not null, when no row has this organizationId.
        /// </summary>
        internal static List<ProjectType> ListByOrganizationId(int organizationId)
        {
            return MakeProjectTypeList(ProjectTypeDataAccess.SelectAllByOrganizationId(organizationId));
        }

        internal static IList ListByOrganizationId(int organizationId, Type typeOfCollection)
        {
            IList collection = (IList) Activator.CreateInstance(typeOfCollection);

            return MakeProjectTypeList(collection, ProjectTypeDataAccess.SelectAllByOrganizationId(organizationId));
        }

        /// <summary>
        /// Reached only from inside this class, when an IList rather than a Type is passed; it
        /// fills the given collection directly instead of through MakeProjectTypeList.
        /// </summary>
        private static IList ListByOrganizationId(int organizationId, IList collectionToFill)
        {
            SqlDataReader reader = ProjectTypeDataAccess.SelectAllByOrganizationId(organizationId);

            while (reader.Read())
            {
                ProjectType projectType = new ProjectType();
                projectType.LoadReader(reader);
                collectionToFill.Add(projectType);
            }
            reader.Close();

            return collectionToFill;
        }

        #region helper methods used by List() methods

        /// <summary>
        /// Appends to the collection as given, keeping its earlier items; if a row fails to load,
        /// the finally block still closes the reader and the rows added before the failure stay in
        /// the collection.
        /// </summary>
        private static IList MakeProjectTypeList(IList collection, SqlDataReader reader)
        {
            try
            {
                while (reader.Read())
                {
                    ProjectType projectType = new ProjectType();
                    projectType.LoadReader(reader);
                    collection.Add(projectType);
                }
            }
            finally
            {
                reader.Close();
            }

            return collection;
        }

        /// <summary>
        /// The cast is sound because the IList overload returns the very List&lt;ProjectType&gt;
        /// passed in.
        /// </summary>
        private static List<ProjectType> MakeProjectTypeList(SqlDataReader reader)
        {
            return (List<ProjectType>) MakeProjectTypeList(new List<ProjectType>(), reader);
        }
        #endregion

        #endregion
    }
}
