using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using NTier.DataAccess;

/// <summary>
/// Library for FlexTypes
/// Version: 1.0
/// Last modified: 29 Mar, 2007
/// </summary>
namespace NTier.BusinessLogic
{
    #region FlexType class definition

    /// <summary>
    /// FlexTypes class for BusinessLogic FlexTypeLibrary class.
    /// Version: 1.0
    /// Last modified: 29 Mar, 2007
    /// </summary>
    public class FlexType
    {

        /// <summary>
        /// The fields below map, in this order, to columns 0 to 13 of every row that
        /// FlexTypeDataAccess returns.
        /// </summary>
        public int FlexTypeId
        {
            get { return _flexTypeId; }
            set { _flexTypeId = value; }
        }
        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        public int FlexTypeEnum
        {
            get { return _flexTypeEnum; }
            set { _flexTypeEnum = value; }
        }
        public string FlexTypeLangGuageCode
        {
            get { return _flexTypeLangGuageCode; }
            set { _flexTypeLangGuageCode = value; }
        }
        public string FlexTypeName
        {
            get { return _flexTypeName; }
            set { _flexTypeName = value; }
        }
        public int PaymentType
        {
            get { return _paymentType; }
            set { _paymentType = value; }
        }
        public decimal PaymentPercent
        {
            get { return _paymentPercent; }
            set { _paymentPercent = value; }
        }
        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }
        public short Calculates
        {
            get { return _calculates; }
            set { _calculates = value; }
        }
        public int OrganizationID
        {
            get { return _organizationID; }
            set { _organizationID = value; }
        }
        public short CalculatedType
        {
            get { return _calculatedType; }
            set { _calculatedType = value; }
        }
        public decimal AccountTotal
        {
            get { return _accountTotal; }
            set { _accountTotal = value; }
        }
        public int LastChangedBy
        {
            get { return _lastChangedBy; }
            set { _lastChangedBy = value; }
        }
        public DateTime LastChangedDate
        {
            get { return _lastChangedDate; }
            set { _lastChangedDate = value; }
        }

        private int _flexTypeId;
        private int _userId;
        private int _flexTypeEnum;
        private string _flexTypeLangGuageCode;
        private string _flexTypeName;
        private int _paymentType;
        private decimal _paymentPercent;
        private bool _isActive;
        private short _calculates;
        private int _organizationID;
        private short _calculatedType;
        private decimal _accountTotal;
        private int _lastChangedBy;
        private DateTime _lastChangedDate;

        public FlexType()
        {
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="flexType"></param>
        public FlexType(FlexType flexType)
        {
            // Every field is a value type or an immutable string, so the copy shares nothing
            // mutable with the source.
            _flexTypeId = flexType._flexTypeId;
            _userId = flexType._userId;
            _flexTypeEnum = flexType._flexTypeEnum;
            _flexTypeLangGuageCode = flexType._flexTypeLangGuageCode;
            _flexTypeName = flexType._flexTypeName;
            _paymentType = flexType._paymentType;
            _paymentPercent = flexType._paymentPercent;
            _isActive = flexType._isActive;
            _calculates = flexType._calculates;
            _organizationID = flexType._organizationID;
            _calculatedType = flexType._calculatedType;
            _accountTotal = flexType._accountTotal;
            _lastChangedBy = flexType._lastChangedBy;
            _lastChangedDate = flexType._lastChangedDate;
        }

        /// <summary>
        /// Returns null when no row has this id. Only the first row is read, and the reader is
        /// closed before returning.
        /// </summary>
        internal static FlexType GetFlexTypeById(int flexTypeId)
        {
            SqlDataReader reader = FlexTypeDataAccess.Select(flexTypeId);
            FlexType flexType = null;
            try
            {
                if (reader.Read())
                {
                    flexType = new FlexType();
                    flexType.LoadReader(reader);
                }
            }
            finally
            {
                reader.Close();
            }
            return flexType;
        }

        protected void Reset()
        {
            _flexTypeId = 0;
            _userId = 0;
            _flexTypeEnum = 0;
            // Strings reset to "" here, not null. LoadReader overwrites every field anyway, so
            // these values matter only if Reset is called on its own.
            _flexTypeLangGuageCode = "";
            _flexTypeName = "";
            _paymentType = 0;
            _paymentPercent = 0;
            _isActive = false;
            _calculates = 0;
            _organizationID = 0;
            _calculatedType = 0;
            _accountTotal = 0;
            _lastChangedBy = 0;
            // MinValue is also what a newly constructed FlexType holds, so it marks a date that
            // was never loaded or set.
            _lastChangedDate = DateTime.MinValue;
        }

        protected void LoadReader(SqlDataReader reader)
        {
            Reset();
            // No column is checked for NULL, so a NULL in any of the 14 columns makes its Get call
            // throw. Typed getters also throw on a type mismatch, so columns 8 and 10 must be
            // smallint, 6 and 11 decimal, 7 bit and 13 a date type.
            _flexTypeId = reader.GetInt32(0);
            _userId = reader.GetInt32(1);
            _flexTypeEnum = reader.GetInt32(2);
            _flexTypeLangGuageCode = reader.GetString(3);
            _flexTypeName = reader.GetString(4);
            _paymentType = reader.GetInt32(5);
            _paymentPercent = reader.GetDecimal(6);
            _isActive = reader.GetBoolean(7);
            _calculates = reader.GetInt16(8);
            _organizationID = reader.GetInt32(9);
            _calculatedType = reader.GetInt16(10);
            _accountTotal = reader.GetDecimal(11);
            _lastChangedBy = reader.GetInt32(12);
            _lastChangedDate = reader.GetDateTime(13);
        }

        internal int InsertFlexType(SqlTransaction transaction)
        {
            // The id returned by the insert becomes this object's key, so later updates hit the
            // new row.
            _flexTypeId = FlexTypeDataAccess.Insert(transaction, _userId, _flexTypeEnum, _flexTypeLangGuageCode, _flexTypeName, _paymentType, _paymentPercent, _isActive, _calculates, _organizationID, _calculatedType, _accountTotal, _lastChangedBy, _lastChangedDate);
            return _flexTypeId;
        }

        internal int InsertFlexType()
        {
            _flexTypeId = FlexTypeDataAccess.Insert(_userId, _flexTypeEnum, _flexTypeLangGuageCode, _flexTypeName, _paymentType, _paymentPercent, _isActive, _calculates, _organizationID, _calculatedType, _accountTotal, _lastChangedBy, _lastChangedDate);
            return _flexTypeId;
        }

        internal int UpdateFlexType(SqlTransaction transaction)
        {
            // Matches on _flexTypeId, which stays 0 for an object never loaded or inserted.
            // LastChangedBy and LastChangedDate are passed exactly as currently held.
            return FlexTypeDataAccess.Update(transaction, _flexTypeId, _userId, _flexTypeEnum, _flexTypeLangGuageCode, _flexTypeName, _paymentType, _paymentPercent, _isActive, _calculates, _organizationID, _calculatedType, _accountTotal, _lastChangedBy, _lastChangedDate);
        }

        internal int UpdateFlexType()
        {
            return FlexTypeDataAccess.Update(_flexTypeId, _userId, _flexTypeEnum, _flexTypeLangGuageCode, _flexTypeName, _paymentType, _paymentPercent, _isActive, _calculates, _organizationID, _calculatedType, _accountTotal, _lastChangedBy, _lastChangedDate);
        }

        internal static int DeleteFlexType(int flexTypeId)
        {
            return FlexTypeDataAccess.Delete(flexTypeId);
        }

        /// <summary>
        /// Builds a collection of FlexTypes in any class implementing IList
        /// </summary>
        /// <param name="typeOfCollection">Type of the collection being created</param>
        /// <returns>A collection of type IList</returns>
        internal static IList List(Type typeOfCollection)
        {
            // typeOfCollection needs a public parameterless constructor and must implement IList.
            // Otherwise CreateInstance or the cast throws.
            IList iList = (IList)Activator.CreateInstance(typeOfCollection);
            return FlexType.MakeFlexTypeList(iList, FlexTypeDataAccess.SelectAll());
        }

        /// <summary>
        /// Builds a list of FlexTypes of type List<FlexType>.
        /// In .NET 3.x will be converted to IList<FlexType>
        /// </summary>
        internal static List<FlexType> List()
        {
            return MakeFlexTypeList(FlexTypeDataAccess.SelectAll());
        }

        /// <summary>
        /// Builds a list of FlexType objects of type List<FlexType> by userId.
        /// In .NET 3.x will be converted to IList<FlexType>
        /// </summary>
        /// <param name="userId">integer value representing the user identifier</param>
        internal static List<FlexType> ListByUserId(int userId)
        {
            return MakeFlexTypeList(FlexTypeDataAccess.SelectAllByUserId(userId));
        }

        /// <summary>
        /// Builds a list of FlexType objects of any class implementing IList by userId
        /// </summary>
        /// <param name="userId">integer value representing the user identifier</param>
        /// <param name="typeOfCollection">Type of the collection being created</param>
        internal static IList ListByUserId(int userId, Type typeOfCollection)
        {
            IList iList = (IList)Activator.CreateInstance(typeOfCollection);
            return FlexType.MakeFlexTypeList(iList, FlexTypeDataAccess.SelectAllByUserId(userId));
        }

        /// <summary>
        /// Builds a list of FlexType objects of by userId
        /// </summary>
        /// <param name="userId">integer value representing the user identifier</param>
        /// <param name="collectionToFill">IList object where the information will be populated into</param>
        private static IList ListByUserId(int userId, IList collectionToFill)
        {
            // Items are appended after whatever collectionToFill already holds; nothing is
            // cleared. Inside this class, a literal null as the second argument would not compile,
            // because it fits both this overload and the Type overload.
            SqlDataReader reader = FlexTypeDataAccess.SelectAllByUserId(userId);

            while (reader.Read())
            {
                FlexType flexType = new FlexType();
                flexType.LoadReader(reader);
                collectionToFill.Add(flexType);
            }
            reader.Close();
            return collectionToFill;
        }

        /// <summary>
        /// Make a collection of FlexType out of the data contained in a SqlDataReader
        /// </summary>
        /// <param name="collection">A class implementing IList where the collection will be stored</param>
        /// <param name="reader">SqlDataReader containing the data used to populate the collection</param>
        /// <returns>Returns a collection of in an IList implementing collection.
        /// Pay attention, since IList includes ICollection in inheritance,
        /// it will be valid to use methods in ICollection</returns>
        private static IList MakeFlexTypeList(IList collection, SqlDataReader reader)
        {
            // An empty result returns the collection unchanged. The reader is closed after the
            // last row.
            try
            {
                while (reader.Read())
                {
                    FlexType flexType = new FlexType();
                    flexType.LoadReader(reader);
                    collection.Add(flexType);
                }
            }
            finally
            {
                reader.Close();
            }
            return collection;
        }

        /// <summary>
        /// Make a collection of FlexType of type List<FlexType> out of the data contained in a SqlDataReader
        /// </summary>
        /// <param name="reader">SqlDataReader containing the data used to populate the list</param>
        /// <returns>Returns List<FlexType>, a List of type FlexType</returns>
        private static List<FlexType> MakeFlexTypeList(SqlDataReader reader)
        {
            // The cast holds because the helper returns the List instance it received.
            return (List<FlexType>)MakeFlexTypeList(new List<FlexType>(), reader);
        }
    }

    #endregion
}
