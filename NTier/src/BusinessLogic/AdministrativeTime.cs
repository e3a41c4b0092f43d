using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using NTier.DataAccess;

/// <summary>
/// Library for AdministrativeTimes
/// Version: 1.0
/// Last modified: 29 Mar, 2007
/// </summary>
namespace NTier.BusinessLogic
{
    #region AdministrativeTime class definition

    /// <summary>
    /// AdministrativeTimes class for BusinessLogic AdministrativeTimeLibrary class.
    /// Version: 1.0
    /// Last modified: 29 Mar, 2007
    /// </summary>
    public class AdministrativeTime
    {

        /// <summary>
        /// The fields map, in this order, to columns 0 to 17 of every row that
        /// AdministrativeTimeDataAccess returns. CompanyId, DepartmentId, IsGlobalForCompany and
        /// CategoryLanguageKey are the only ones allowed to be NULL there.
        /// </summary>
        public int AdministrativeTimeId
        {
            get { return _administrativeTimeId; }
            set { _administrativeTimeId = value; }
        }
        public Nullable<int> CompanyId
        {
            get { return _companyId; }
            set { _companyId = value; }
        }
        public Nullable<int> DepartmentId
        {
            get { return _departmentId; }
            set { _departmentId = value; }
        }
        public int WorkType
        {
            get { return _workType; }
            set { _workType = value; }
        }
        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }
        public bool IsWorkBalanced
        {
            get { return _isWorkBalanced; }
            set { _isWorkBalanced = value; }
        }
        public bool IsBudgetControlled
        {
            get { return _isBudgetControlled; }
            set { _isBudgetControlled = value; }
        }
        public bool IsPayable
        {
            get { return _isPayable; }
            set { _isPayable = value; }
        }
        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }
        public bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }
        public int OrganizationId
        {
            get { return _organizationId; }
            set { _organizationId = value; }
        }
        /// <summary>
        /// This is nullable while IsGlobalForDepartment below is a plain bool. That matches which
        /// of the two columns LoadReader null-checks.
        /// </summary>
        public Nullable<bool> IsGlobalForCompany
        {
            get { return _isGlobalForCompany; }
            set { _isGlobalForCompany = value; }
        }
        public bool IsGlobalForDepartment
        {
            get { return _isGlobalForDepartment; }
            set { _isGlobalForDepartment = value; }
        }
        public string CategoryLanguageKey
        {
            get { return _categoryLanguageKey; }
            set { _categoryLanguageKey = value; }
        }
        public decimal PercentOvertime
        {
            get { return _percentOvertime; }
            set { _percentOvertime = value; }
        }
        public short View
        {
            get { return _view; }
            set { _view = value; }
        }
        public bool ImportToProjectPlan
        {
            get { return _importToProjectPlan; }
            set { _importToProjectPlan = value; }
        }
        public bool IsInHours
        {
            get { return _isInHours; }
            set { _isInHours = value; }
        }

        private int _administrativeTimeId;
        private Nullable<int> _companyId;
        private Nullable<int> _departmentId;
        private int _workType;
        private bool _isActive;
        private bool _isWorkBalanced;
        private bool _isBudgetControlled;
        private bool _isPayable;
        private string _category;
        private bool _isDefault;
        private int _organizationId;
        private Nullable<bool> _isGlobalForCompany;
        private bool _isGlobalForDepartment;
        private string _categoryLanguageKey;
        private decimal _percentOvertime;
        private short _view;
        private bool _importToProjectPlan;
        private bool _isInHours;

        public AdministrativeTime()
        {
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="administrativeTime"></param>
        public AdministrativeTime(AdministrativeTime administrativeTime)
        {
            // All fields are value types, nullable value types or immutable strings, so the copy
            // shares nothing mutable with the source.
            _administrativeTimeId = administrativeTime._administrativeTimeId;
            _companyId = administrativeTime._companyId;
            _departmentId = administrativeTime._departmentId;
            _workType = administrativeTime._workType;
            _isActive = administrativeTime._isActive;
            _isWorkBalanced = administrativeTime._isWorkBalanced;
            _isBudgetControlled = administrativeTime._isBudgetControlled;
            _isPayable = administrativeTime._isPayable;
            _category = administrativeTime._category;
            _isDefault = administrativeTime._isDefault;
            _organizationId = administrativeTime._organizationId;
            _isGlobalForCompany = administrativeTime._isGlobalForCompany;
            _isGlobalForDepartment = administrativeTime._isGlobalForDepartment;
            _categoryLanguageKey = administrativeTime._categoryLanguageKey;
            _percentOvertime = administrativeTime._percentOvertime;
            _view = administrativeTime._view;
            _importToProjectPlan = administrativeTime._importToProjectPlan;
            _isInHours = administrativeTime._isInHours;
        }

        /// <summary>
        /// Returns null when no row has this id. Only the first row is read, and the reader is
        /// closed before returning.
        /// </summary>
        internal static AdministrativeTime GetAdministrativeTimeById(int administrativeTimeId)
        {
            SqlDataReader reader = AdministrativeTimeDataAccess.Select(administrativeTimeId);
            AdministrativeTime administrativeTime = null;
            if (reader.Read())
            {
                administrativeTime = new AdministrativeTime();
                administrativeTime.LoadReader(reader);
            }
            reader.Close();
            return administrativeTime;
        }

        protected void Reset()
        {
            _administrativeTimeId = 0;
            _companyId = null;
            _departmentId = null;
            _workType = 0;
            _isActive = false;
            _isWorkBalanced = false;
            _isBudgetControlled = false;
            _isPayable = false;
            // Category resets to "" while CategoryLanguageKey resets to null. Only the latter is
            // null-checked in LoadReader, so only it can end up null after a load.
            _category = "";
            _isDefault = false;
            _organizationId = 0;
            _isGlobalForCompany = null;
            _isGlobalForDepartment = false;
            _categoryLanguageKey = null;
            _percentOvertime = 0;
            _view = 0;
            _importToProjectPlan = false;
            _isInHours = false;
        }

        protected void LoadReader(SqlDataReader reader)
        {
            // Clearing first stops a NULL in column 1, 2, 11 or 13 from leaving an old value
            // behind if this object is loaded twice.
            Reset();
            // Ordinals 0 to 17 must follow the procedures' select lists. Columns without an
            // IsDBNull check must be non-NULL, and the getter types fix the column types: 14 is
            // decimal, 15 smallint, and 4 to 7, 9, 12, 16 and 17 bit.
            _administrativeTimeId = reader.GetInt32(0);
            if (!reader.IsDBNull(1)) _companyId = reader.GetInt32(1);
            if (!reader.IsDBNull(2)) _departmentId = reader.GetInt32(2);
            _workType = reader.GetInt32(3);
            _isActive = reader.GetBoolean(4);
            _isWorkBalanced = reader.GetBoolean(5);
            _isBudgetControlled = reader.GetBoolean(6);
            _isPayable = reader.GetBoolean(7);
            // Category is read without a null check, so a NULL category throws here even though
            // the field is a string.
            _category = reader.GetString(8);
            _isDefault = reader.GetBoolean(9);
            _organizationId = reader.GetInt32(10);
            // A NULL column leaves IsGlobalForCompany null, which is distinct from false.
            if (!reader.IsDBNull(11)) _isGlobalForCompany = reader.GetBoolean(11);
            _isGlobalForDepartment = reader.GetBoolean(12);
            if (!reader.IsDBNull(13)) _categoryLanguageKey = reader.GetString(13);
            _percentOvertime = reader.GetDecimal(14);
            _view = reader.GetInt16(15);
            _importToProjectPlan = reader.GetBoolean(16);
            _isInHours = reader.GetBoolean(17);
        }

        internal int InsertAdministrativeTime(SqlTransaction transaction)
        {
            // The id returned by the insert becomes this object's key. The nullable fields are
            // passed as Nullable values, null included.
            _administrativeTimeId = AdministrativeTimeDataAccess.Insert(transaction, _companyId, _departmentId, _workType, _isActive, _isWorkBalanced, _isBudgetControlled, _isPayable, _category, _isDefault, _organizationId, _isGlobalForCompany, _isGlobalForDepartment, _categoryLanguageKey, _percentOvertime, _view, _importToProjectPlan, _isInHours);
            return _administrativeTimeId;
        }

        internal int InsertAdministrativeTime()
        {
            _administrativeTimeId = AdministrativeTimeDataAccess.Insert(_companyId, _departmentId, _workType, _isActive, _isWorkBalanced, _isBudgetControlled, _isPayable, _category, _isDefault, _organizationId, _isGlobalForCompany, _isGlobalForDepartment, _categoryLanguageKey, _percentOvertime, _view, _importToProjectPlan, _isInHours);
            return _administrativeTimeId;
        }

        internal int UpdateAdministrativeTime(SqlTransaction transaction)
        {
            // Matches on _administrativeTimeId, which stays 0 for an object never loaded or
            // inserted.
            return AdministrativeTimeDataAccess.Update(transaction, _administrativeTimeId, _companyId, _departmentId, _workType, _isActive, _isWorkBalanced, _isBudgetControlled, _isPayable, _category, _isDefault, _organizationId, _isGlobalForCompany, _isGlobalForDepartment, _categoryLanguageKey, _percentOvertime, _view, _importToProjectPlan, _isInHours);
        }

        internal int UpdateAdministrativeTime()
        {
            return AdministrativeTimeDataAccess.Update(_administrativeTimeId, _companyId, _departmentId, _workType, _isActive, _isWorkBalanced, _isBudgetControlled, _isPayable, _category, _isDefault, _organizationId, _isGlobalForCompany, _isGlobalForDepartment, _categoryLanguageKey, _percentOvertime, _view, _importToProjectPlan, _isInHours);
        }

        internal static int DeleteAdministrativeTime(int administrativeTimeId)
        {
            return AdministrativeTimeDataAccess.Delete(administrativeTimeId);
        }

        /// <summary>
        /// Builds a collection of AdministrativeTimes in any class implementing IList
        /// </summary>
        /// <param name="typeOfCollection">Type of the collection being created</param>
        /// <returns>A collection of type IList</returns>
        internal static IList List(Type typeOfCollection)
        {
            // typeOfCollection needs a public parameterless constructor and must implement IList.
            // Otherwise CreateInstance or the cast throws before the query runs.
            IList iList = (IList)Activator.CreateInstance(typeOfCollection);
            return AdministrativeTime.MakeAdministrativeTimeList(iList, AdministrativeTimeDataAccess.SelectAll());
        }

        /// <summary>
        /// Builds a list of AdministrativeTimes of type List<AdministrativeTime>.
        /// In .NET 3.x will be converted to IList<AdministrativeTime>
        /// </summary>
        internal static List<AdministrativeTime> List()
        {
            return MakeAdministrativeTimeList(AdministrativeTimeDataAccess.SelectAll());
        }

        /// <summary>
        /// Builds a list of AdministrativeTime objects of type List<AdministrativeTime> by departmentId.
        /// In .NET 3.x will be converted to IList<AdministrativeTime>
        /// </summary>
        /// <param name="departmentId">integer value representing the department identifier</param>
        internal static List<AdministrativeTime> ListByDepartmentId(Nullable<int> departmentId)
        {
            // departmentId may be null and is forwarded unchanged. Which rows a null selects is up
            // to the data layer.
            return MakeAdministrativeTimeList(AdministrativeTimeDataAccess.SelectAllByDepartmentId(departmentId));
        }

        /// <summary>
        /// Builds a list of AdministrativeTime objects of any class implementing IList by departmentId
        /// </summary>
        /// <param name="departmentId">integer value representing the department identifier</param>
        /// <param name="typeOfCollection">Type of the collection being created</param>
        internal static IList ListByDepartmentId(Nullable<int> departmentId, Type typeOfCollection)
        {
            IList iList = (IList)Activator.CreateInstance(typeOfCollection);
            return AdministrativeTime.MakeAdministrativeTimeList(iList, AdministrativeTimeDataAccess.SelectAllByDepartmentId(departmentId));
        }

        /// <summary>
        /// Builds a list of AdministrativeTime objects of by departmentId
        /// </summary>
        /// <param name="departmentId">integer value representing the department identifier</param>
        /// <param name="collectionToFill">IList object where the information will be populated into</param>
        private static IList ListByDepartmentId(Nullable<int> departmentId, IList collectionToFill)
        {
            // Appends after whatever collectionToFill already holds. Inside this class, a literal
            // null as the second argument would not compile, since it fits both this overload and
            // the Type overload.
            SqlDataReader reader = AdministrativeTimeDataAccess.SelectAllByDepartmentId(departmentId);

            while (reader.Read())
            {
                AdministrativeTime administrativeTime = new AdministrativeTime();
                administrativeTime.LoadReader(reader);
                collectionToFill.Add(administrativeTime);
            }
            reader.Close();
            return collectionToFill;
        }

        /// <summary>
        /// Builds a list of AdministrativeTime objects of type List<AdministrativeTime> by organizationId.
        /// In .NET 3.x will be converted to IList<AdministrativeTime>
        /// </summary>
        /// <param name="organizationId">integer value representing the organization identifier</param>
        internal static List<AdministrativeTime> ListByOrganizationId(int organizationId)
        {
            return MakeAdministrativeTimeList(AdministrativeTimeDataAccess.SelectAllByOrganizationId(organizationId));
        }

        /// <summary>
        /// Builds a list of AdministrativeTime objects of any class implementing IList by organizationId
        /// </summary>
        /// <param name="organizationId">integer value representing the organization identifier</param>
        /// <param name="typeOfCollection">Type of the collection being created</param>
        internal static IList ListByOrganizationId(int organizationId, Type typeOfCollection)
        {
            IList iList = (IList)Activator.CreateInstance(typeOfCollection);
            return AdministrativeTime.MakeAdministrativeTimeList(iList, AdministrativeTimeDataAccess.SelectAllByOrganizationId(organizationId));
        }

        /// <summary>
        /// Builds a list of AdministrativeTime objects of by organizationId
        /// </summary>
        /// <param name="organizationId">integer value representing the organization identifier</param>
        /// <param name="collectionToFill">IList object where the information will be populated into</param>
        private static IList ListByOrganizationId(int organizationId, IList collectionToFill)
        {
            // Same pattern as the department variant. organizationId is a plain int, so there is
            // no null case here.
            SqlDataReader reader = AdministrativeTimeDataAccess.SelectAllByOrganizationId(organizationId);

            while (reader.Read())
            {
                AdministrativeTime administrativeTime = new AdministrativeTime();
                administrativeTime.LoadReader(reader);
                collectionToFill.Add(administrativeTime);
            }
            reader.Close();
            return collectionToFill;
        }

        /// <summary>
        /// Builds a list of AdministrativeTime objects of type List<AdministrativeTime> by companyId.
        /// In .NET 3.x will be converted to IList<AdministrativeTime>
        /// </summary>
        /// <param name="companyId">integer value representing the company identifier</param>
        internal static List<AdministrativeTime> ListByCompanyId(Nullable<int> companyId)
        {
            // companyId may be null and is forwarded unchanged to the data layer.
            return MakeAdministrativeTimeList(AdministrativeTimeDataAccess.SelectAllByCompanyId(companyId));
        }

        /// <summary>
        /// Builds a list of AdministrativeTime objects of any class implementing IList by companyId
        /// </summary>
        /// <param name="companyId">integer value representing the company identifier</param>
        /// <param name="typeOfCollection">Type of the collection being created</param>
        internal static IList ListByCompanyId(Nullable<int> companyId, Type typeOfCollection)
        {
            IList iList = (IList)Activator.CreateInstance(typeOfCollection);
            return AdministrativeTime.MakeAdministrativeTimeList(iList, AdministrativeTimeDataAccess.SelectAllByCompanyId(companyId));
        }

        /// <summary>
        /// Builds a list of AdministrativeTime objects of by companyId
        /// </summary>
        /// <param name="companyId">integer value representing the company identifier</param>
        /// <param name="collectionToFill">IList object where the information will be populated into</param>
        private static IList ListByCompanyId(Nullable<int> companyId, IList collectionToFill)
        {
            // Appends to collectionToFill without clearing it. The reader is closed after the last
            // row.
            SqlDataReader reader = AdministrativeTimeDataAccess.SelectAllByCompanyId(companyId);

            while (reader.Read())
            {
                AdministrativeTime administrativeTime = new AdministrativeTime();
                administrativeTime.LoadReader(reader);
                collectionToFill.Add(administrativeTime);
            }
            reader.Close();
            return collectionToFill;
        }

        /// <summary>
        /// Make a collection of AdministrativeTime out of the data contained in a SqlDataReader
        /// </summary>
        /// <param name="collection">A class implementing IList where the collection will be stored</param>
        /// <param name="reader">SqlDataReader containing the data used to populate the collection</param>
        /// <returns>Returns a collection of in an IList implementing collection.
        /// Pay attention, since IList includes ICollection in inheritance,
        /// it will be valid to use methods in ICollection</returns>
        private static IList MakeAdministrativeTimeList(IList collection, SqlDataReader reader)
        {
            // Each row gets a fresh object. An empty result returns the collection unchanged.
            while (reader.Read())
            {
                AdministrativeTime administrativeTime = new AdministrativeTime();
                administrativeTime.LoadReader(reader);
                collection.Add(administrativeTime);
            }
            reader.Close();
            return collection;
        }

        /// <summary>
        /// Make a collection of AdministrativeTime of type List<AdministrativeTime> out of the data contained in a SqlDataReader
        /// </summary>
        /// <param name="reader">SqlDataReader containing the data used to populate the list</param>
        /// <returns>Returns List<AdministrativeTime>, a List of type AdministrativeTime</returns>
        private static List<AdministrativeTime> MakeAdministrativeTimeList(SqlDataReader reader)
        {
            // The cast holds because the helper returns the same List instance it was given.
            return (List<AdministrativeTime>)MakeAdministrativeTimeList(new List<AdministrativeTime>(), reader);
        }
    }

    #endregion
}
