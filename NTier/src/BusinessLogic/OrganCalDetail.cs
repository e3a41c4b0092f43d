/*
 * Maps rows holding an id, an OrganizationCalid, a date, an exception flag, a name, work hours and
 * an active flag between OrganCalDetailDataAccess readers and OrganCalDetail objects. Lookups and
 * list methods take a reader from the data access class, build one object per row through
 * LoadReader, and close the reader once reading ends. The insert and update overloads send the
 * current field values back through the same class, either inside a caller's SqlTransaction or
 * without one. Inserting stores the returned value as the object's id, so the object can be
 * updated afterwards without reloading.
 */
using System;
using System.Collections;
using NTier.DataAccess;
using System.Data.SqlClient;
using System.Collections.Generic;


namespace NTier.BusinessLogic
{
    /// <summary>
    /// Summary description for OrganCalDetails
    /// </summary>

    public class OrganCalDetail
    {
        #region Attributes

        /// <summary>
        /// Read from column 0 and set by InsertOrganCalDetail; the update methods send it to pick
        /// the row, so it must be set before updating.
        /// </summary>
        int _detailCalId;
        int _organizationCalid;
        DateTime _date;
        bool _isException;
        string _name;
        Decimal _workhours;
        bool _active;
        #endregion

        #region Public Properties

        public int DetailCalId
        {
            get { return _detailCalId; }
            set { _detailCalId = value; }
        }
        public int OrganizationCalid
        {
            get { return _organizationCalid; }
            set { _organizationCalid = value; }
        }
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }
        public bool IsException
        {
            get { return _isException; }
            set { _isException = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public Decimal Workhours
        {
            get { return _workhours; }
            set { _workhours = value; }
        }
        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }

        #endregion

        #region Constructors

        public OrganCalDetail()
        {
        }

        /// <summary>
        /// Copies each field one by one; the name string is shared, which is harmless because
        /// strings are immutable. A null argument throws NullReferenceException on the first field
        /// access.
        /// </summary>
        public OrganCalDetail(OrganCalDetail organCalDetail)
        {
            this._detailCalId = organCalDetail._detailCalId;
            this._organizationCalid = organCalDetail._organizationCalid;
            this._date = organCalDetail._date;
            this._isException = organCalDetail._isException;
            this._name = organCalDetail._name;
            this._workhours = organCalDetail._workhours;
            this._active = organCalDetail._active;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns null when the select yields no row; when it yields several, only the first is
        /// loaded. The reader is closed before the method returns.
        /// </summary>
        internal static OrganCalDetail GetOrganCalDetailById(int detailCalId)
        {
            SqlDataReader reader = OrganCalDetailDataAccess.Select(detailCalId);
            OrganCalDetail organCalDetail = null;

            if(reader.Read())
            {
                organCalDetail = new OrganCalDetail();
                organCalDetail.LoadReader(reader);
            }
            reader.Close();

            return organCalDetail;
        }

        #region helpers for main methods

        /// <summary>
        /// Puts each field back to its default; _name becomes an empty string rather than null.
        /// </summary>
        protected void Reset()
        {
            _detailCalId = 0;
            _organizationCalid = 0;
            _date = DateTime.MinValue;
            _isException = false;
			_name = "";
            _workhours = 0;
            _active = false;
        }

        /// <summary>
        /// Reads by column position, so the select must return id, OrganizationCalid, date,
        /// exception flag, name, work hours and active as columns 0 to 6 in that order. No column
        /// is checked with IsDBNull, so a NULL in any of them makes the typed getter throw.
        /// </summary>
        protected void LoadReader(SqlDataReader reader)
        {
            Reset();

            _detailCalId = reader.GetInt32(0);
            _organizationCalid = reader.GetInt32(1);
            _date = reader.GetDateTime(2);
            _isException = reader.GetBoolean(3);
            _name = reader.GetString(4);
            _workhours = reader.GetDecimal(5);
            _active = reader.GetBoolean(6);
        }

        #endregion

        /// <summary>
        /// Saves under the caller's transaction; the int that the data access Insert returns
        /// replaces _detailCalId and is also returned, so an id set on the object beforehand is not
        /// sent.
        /// </summary>
        internal int InsertOrganCalDetail(SqlTransaction transaction)
        {
            _detailCalId = OrganCalDetailDataAccess.Insert(transaction, _organizationCalid, _date, _isException, _name, _workhours, _active);
            return _detailCalId;
        }

        /// <summary>
        /// Same as the transactional overload, but the insert runs without a caller's transaction.
        /// </summary>
        internal int InsertOrganCalDetail()
        {
            _detailCalId = OrganCalDetailDataAccess.Insert(_organizationCalid, _date, _isException, _name, _workhours, _active);
            return _detailCalId;
        }

        /// <summary>
        /// Sends every field, including _detailCalId, and passes back the data access result
        /// unchanged.
        /// </summary>
        internal int UpdateOrganCalDetail(SqlTransaction transaction)
        {
            return OrganCalDetailDataAccess.Update(transaction, _detailCalId, _organizationCalid, _date, _isException, _name, _workhours, _active);
        }

        internal int UpdateOrganCalDetail()
        {
            return OrganCalDetailDataAccess.Update(_detailCalId, _organizationCalid, _date, _isException, _name, _workhours, _active);
        }

        internal static int DeleteOrganCalDetail(int detailCalId)
        {
            return OrganCalDetailDataAccess.Delete(detailCalId);
        }

        /// <summary>
        /// typeOfCollection must name a type with a public parameterless constructor that
        /// implements IList; otherwise Activator.CreateInstance or the cast throws before any query
        /// runs.
        /// </summary>
        internal static IList List(Type typeOfCollection)
        {
            IList collection = (IList) Activator.CreateInstance(typeOfCollection);

            return MakeOrganCalDetailList(collection, OrganCalDetailDataAccess.SelectAll());
        }

        internal static List<OrganCalDetail> List()
        {
            return MakeOrganCalDetailList(OrganCalDetailDataAccess.SelectAll());
        }

        /// <summary>
        /// Returns an empty list, not null, when no row matches organizationCalid.
        /// </summary>
        internal static List<OrganCalDetail> ListByOrganizationCalid(int organizationCalid)
        {
            return MakeOrganCalDetailList(OrganCalDetailDataAccess.SelectAllByOrganizationCalid(organizationCalid));
        }

        internal static IList ListByOrganizationCalid(int organizationCalid, Type typeOfCollection)
        {
            IList collection = (IList) Activator.CreateInstance(typeOfCollection);

            return MakeOrganCalDetailList(collection, OrganCalDetailDataAccess.SelectAllByOrganizationCalid(organizationCalid));
        }

        /// <summary>
        /// Reached only from inside this class, when an IList is passed instead of a Type; it fills
        /// that collection itself rather than going through MakeOrganCalDetailList.
        /// </summary>
        private static IList ListByOrganizationCalid(int organizationCalid, IList collectionToFill)
        {
            SqlDataReader reader = OrganCalDetailDataAccess.SelectAllByOrganizationCalid(organizationCalid);

            while (reader.Read())
            {
                OrganCalDetail organCalDetail = new OrganCalDetail();
                organCalDetail.LoadReader(reader);
                collectionToFill.Add(organCalDetail);
            }
            reader.Close();

            return collectionToFill;
        }

        #region helper methods used by List() methods

        /// <summary>
        /// Appends one new object per row to the given collection, so items already in it are kept,
        /// and closes the reader once Read returns false.
        /// </summary>
        private static IList MakeOrganCalDetailList(IList collection, SqlDataReader reader)
        {
            while (reader.Read())
            {
                OrganCalDetail organCalDetail = new OrganCalDetail();
                organCalDetail.LoadReader(reader);
                collection.Add(organCalDetail);
            }
            reader.Close();

            return collection;
        }

        /// <summary>
        /// The cast back to List&lt;OrganCalDetail&gt; succeeds because the IList overload returns
        /// the same collection it was given.
        /// </summary>
        private static List<OrganCalDetail> MakeOrganCalDetailList(SqlDataReader reader)
        {
            return (List<OrganCalDetail>) MakeOrganCalDetailList(new List<OrganCalDetail>(), reader);
        }
        #endregion

        #endregion
    }
}
