/*
 * Maps rows of podmodelDataAccess, each an id and an optional name, to podmodel objects and back.
 * The insert methods send the current PodmodelId along with the name and return nothing, so the id
 * must be set on the object before inserting. Lookups give null for a missing id, and lists come
 * back as List<podmodel> or a caller-chosen IList type.
 */
using System;
using System.Collections;
using NTier.DataAccess;
using System.Data.SqlClient;
using System.Collections.Generic;


namespace NTier.BusinessLogic
{
    /// <summary>
    /// Summary description for podmodel
    /// </summary>

    public class podmodel
    {
        #region Attributes

        int _podmodelId;
        string _name;
        #endregion

        #region Public Properties

        public int PodmodelId
        {
            get { return _podmodelId; }
            set { _podmodelId = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        #endregion

        #region Constructors

        public podmodel()
        {
        }

        public podmodel(podmodel podmodel)
        {
            this._podmodelId = podmodel._podmodelId;
            this._name = podmodel._name;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns null if no row matches; otherwise only the first row is loaded.
        /// </summary>
        internal static podmodel GetpodmodelById(int podmodelId)
        {
            SqlDataReader reader = podmodelDataAccess.Select(podmodelId);
            podmodel podmodel = null;

            if(reader.Read())
            {
                podmodel = new podmodel();
                podmodel.LoadReader(reader);
            }
            reader.Close();

            return podmodel;
        }

        #region helpers for main methods

        /// <summary>
        /// The name goes to null, and it stays null when LoadReader meets a NULL in column 1.
        /// </summary>
        protected void Reset()
        {
            _podmodelId = 0;
            _name = null;
        }

        /// <summary>
        /// Column 0, the id, must not be NULL, since GetInt32 throws on it; column 1, the name, is
        /// optional.
        /// </summary>
        protected void LoadReader(SqlDataReader reader)
        {
            Reset();

            _podmodelId = reader.GetInt32(0);
            if(!reader.IsDBNull(1)) _name = reader.GetString(1);
        }

        #endregion

        /// <summary>
        /// The id is an input here; nothing is read back, so the object keeps whatever PodmodelId
        /// it already had.
        /// </summary>
        internal void Insertpodmodel(SqlTransaction transaction)
        {
            podmodelDataAccess.Insert(transaction, _podmodelId, _name);
        }

        internal void Insertpodmodel()
        {
            podmodelDataAccess.Insert(_podmodelId, _name);
        }

        /// <summary>
        /// The row is picked by _podmodelId, and the data access result is returned unchanged.
        /// </summary>
        internal int Updatepodmodel(SqlTransaction transaction)
        {
            return podmodelDataAccess.Update(transaction, _podmodelId, _name);
        }

        internal int Updatepodmodel()
        {
            return podmodelDataAccess.Update(_podmodelId, _name);
        }

        internal static int Deletepodmodel(int podmodelId)
        {
            return podmodelDataAccess.Delete(podmodelId);
        }

        /// <summary>
        /// The named type needs a public parameterless constructor and must implement IList, or
        /// creation or the cast throws before the query.
        /// </summary>
        internal static IList List(Type typeOfCollection)
        {
            IList collection = (IList) Activator.CreateInstance(typeOfCollection);

            return MakepodmodelList(collection, podmodelDataAccess.SelectAll());
        }

        internal static List<podmodel> List()
        {
            return MakepodmodelList(podmodelDataAccess.SelectAll());
        }

        #region helper methods used by List() methods

        /// <summary>
        /// Appends to the given collection, keeping its existing items, and closes the reader after
        /// the last row.
        /// </summary>
        private static IList MakepodmodelList(IList collection, SqlDataReader reader)
        {
            while (reader.Read())
            {
                podmodel podmodel = new podmodel();
                podmodel.LoadReader(reader);
                collection.Add(podmodel);
            }
            reader.Close();

            return collection;
        }

        /// <summary>
        /// The cast holds because the IList overload returns the same new List&lt;podmodel&gt; it
        /// was given.
        /// </summary>
        private static List<podmodel> MakepodmodelList(SqlDataReader reader)
        {
            return (List<podmodel>) MakepodmodelList(new List<podmodel>(), reader);
        }
        #endregion

        #endregion
    }
}
