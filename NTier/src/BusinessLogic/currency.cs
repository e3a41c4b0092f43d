/*
 * Maps rows of currencyDataAccess, each an id plus an optional code and name, to currency objects
 * and back. LoadReader turns NULL code or name columns into null fields. The insert and update
 * overloads send both strings, with or without a caller's SqlTransaction. Lookups return null for
 * a missing id, and lists are built as List<currency> or as any IList type the caller names.
 */
using System;
using System.Collections;
using NTier.DataAccess;
using System.Data.SqlClient;
using System.Collections.Generic;


namespace NTier.BusinessLogic
{
    /// <summary>
    /// Summary description for currencies
    /// </summary>

    public class currency
    {
        #region Attributes

        int _currencyId;
        string _code;
        string _name;
        #endregion

        #region Public Properties

        public int CurrencyId
        {
            get { return _currencyId; }
            set { _currencyId = value; }
        }
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        #endregion

        #region Constructors

        public currency()
        {
        }

        public currency(currency currency)
        {
            this._currencyId = currency._currencyId;
            this._code = currency._code;
            this._name = currency._name;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns null if no row comes back; with several rows, only the first is loaded.
        /// </summary>
        internal static currency GetcurrencyById(int currencyId)
        {
            SqlDataReader reader = currencyDataAccess.Select(currencyId);
            currency currency = null;

            if(reader.Read())
            {
                currency = new currency();
                currency.LoadReader(reader);
            }
            reader.Close();

            return currency;
        }

        #region helpers for main methods

        /// <summary>
        /// Code and name go to null, not to an empty string, so a NULL column met by LoadReader
        /// leaves the property null.
        /// </summary>
        protected void Reset()
        {
            _currencyId = 0;
            _code = null;
            _name = null;
        }

        /// <summary>
        /// Column 0 is the id and must not be NULL; columns 1 and 2 are optional. Example: a row
        /// (5, NULL, "x") gives CurrencyId 5, Code null and Name "x".
        /// </summary>
        protected void LoadReader(SqlDataReader reader)
        {
            Reset();

            _currencyId = reader.GetInt32(0);
            if(!reader.IsDBNull(1)) _code = reader.GetString(1);
            if(!reader.IsDBNull(2)) _name = reader.GetString(2);
        }

        #endregion

        /// <summary>
        /// The int from currencyDataAccess.Insert replaces _currencyId and is returned; the current
        /// CurrencyId is not sent.
        /// </summary>
        internal int Insertcurrency(SqlTransaction transaction)
        {
            _currencyId = currencyDataAccess.Insert(transaction, _code, _name);
            return _currencyId;
        }

        internal int Insertcurrency()
        {
            _currencyId = currencyDataAccess.Insert(_code, _name);
            return _currencyId;
        }

        /// <summary>
        /// Uses _currencyId to identify the row and returns the data access result as is.
        /// </summary>
        internal int Updatecurrency(SqlTransaction transaction)
        {
            return currencyDataAccess.Update(transaction, _currencyId, _code, _name);
        }

        internal int Updatecurrency()
        {
            return currencyDataAccess.Update(_currencyId, _code, _name);
        }

        internal static int Deletecurrency(int currencyId)
        {
            return currencyDataAccess.Delete(currencyId);
        }

        /// <summary>
        /// The named type needs a public parameterless constructor and must implement IList;
        /// otherwise the call throws before querying.
        /// </summary>
        internal static IList List(Type typeOfCollection)
        {
            IList collection = (IList) Activator.CreateInstance(typeOfCollection);

            return MakecurrencyList(collection, currencyDataAccess.SelectAll());
        }

        internal static List<currency> List()
        {
            return MakecurrencyList(currencyDataAccess.SelectAll());
        }

        #region helper methods used by List() methods

        /// <summary>
        /// Appends one object per row to the given collection, keeping its existing items, then
        /// closes the reader.
        /// </summary>
        private static IList MakecurrencyList(IList collection, SqlDataReader reader)
        {
            while (reader.Read())
            {
                currency currency = new currency();
                currency.LoadReader(reader);
                collection.Add(currency);
            }
            reader.Close();

            return collection;
        }

        /// <summary>
        /// The cast works because the collection returned is the new List&lt;currency&gt; passed
        /// in.
        /// </summary>
        private static List<currency> MakecurrencyList(SqlDataReader reader)
        {
            return (List<currency>) MakecurrencyList(new List<currency>(), reader);
        }
        #endregion

        #endregion
    }
}
