using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using NTier.DataAccess;

/// <summary>
/// Library for Internationalization
/// Version: 1.0
/// Last modified: 21 Mar, 2007
/// </summary>
/// 
namespace NTier.BusinessLogic
{
    /// <summary>
    /// Holds one localized resource row. Every load and save goes through
    /// internationalizationDataAccess, and the fields map to reader columns by position.
    /// </summary>
    public class internationalization
    {

        public int Pk
        {
            get { return _pk; }
            set { _pk = value; }
        }
        public string Resourceid
        {
            get { return _resourceid; }
            set { _resourceid = value; }
        }
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        public string Localeid
        {
            get { return _localeid; }
            set { _localeid = value; }
        }
        public string Resourceset
        {
            get { return _resourceset; }
            set { _resourceset = value; }
        }
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public byte[] Binfile
        {
            get { return _binfile; }
            set { _binfile = value; }
        }

        public string Textfile
        {
            get { return _textfile; }
            set { _textfile = value; }
        }
        public string Filename
        {
            get { return _filename; }
            set { _filename = value; }
        }

        private int _pk;
        private string _resourceid;
        private string _value;
        private string _localeid;
        private string _resourceset;
        private string _type;
        private byte[] _binfile;
        private string _textfile;
        private string _filename;

        public internationalization()
        {
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="internationalization"></param>
        public internationalization(internationalization internationalization)
        {
            _pk = internationalization._pk;
            _resourceid = internationalization._resourceid;
            _value = internationalization._value;
            _localeid = internationalization._localeid;
            _resourceset = internationalization._resourceset;
            _type = internationalization._type;
            // The byte array is not duplicated. The copy and the source share one array, so
            // changing its bytes through either object shows in both. The strings are immutable,
            // so sharing them has no such effect.
            _binfile = internationalization._binfile;
            _textfile = internationalization._textfile;
            _filename = internationalization._filename;
        }

        /// <summary>
        /// Returns null when no row matches the key. If several rows come back, only the first is
        /// used. The reader is closed before returning.
        /// </summary>
        internal static internationalization GetinternationalizationById(int pk)
        {
            SqlDataReader reader = internationalizationDataAccess.Select(pk);
            internationalization internationalization = null;
            if (reader.Read())
            {
                internationalization = new internationalization();
                internationalization.LoadReader(reader);
            }
            reader.Close();
            return internationalization;
        }

        protected void Reset()
        {
            _pk = 0;
            _resourceid = null;
            _value = null;
            _localeid = null;
            _resourceset = null;
            _type = null;
            _binfile = null;
            _textfile = null;
            _filename = null;
        }

        protected void LoadReader(SqlDataReader reader)
        {
            // Clears the fields first so that a NULL column leaves its field null, not a value
            // from an earlier row loaded into this object.
            Reset();
            // Column order 0 to 8 must match the procedure's select list. Column 0 is read without
            // a null check, so it must never be NULL.
            _pk = reader.GetInt32(0);

            if (!reader.IsDBNull(1)) _resourceid = reader.GetString(1);

            if (!reader.IsDBNull(2)) _value = reader.GetString(2);

            if (!reader.IsDBNull(3)) _localeid = reader.GetString(3);

            if (!reader.IsDBNull(4)) _resourceset = reader.GetString(4);

            if (!reader.IsDBNull(5)) _type = reader.GetString(5);

            // The IsDBNull check is needed because SqlBinary.Value throws on a null value.
            if (!reader.IsDBNull(6)) _binfile = reader.GetSqlBinary(6).Value;

            if (!reader.IsDBNull(7)) _textfile = reader.GetString(7);

            if (!reader.IsDBNull(8)) _filename = reader.GetString(8);

        }

        internal int Insertinternationalization(SqlTransaction transaction)
        {
            // The key returned by the insert replaces _pk, so a later Update on this object
            // targets the row just created.
            _pk = internationalizationDataAccess.Insert(transaction, _resourceid, _value, _localeid, _resourceset, _type, _binfile, _textfile, _filename);
            return _pk;
        }

        internal int Insertinternationalization()
        {
            _pk = internationalizationDataAccess.Insert(_resourceid, _value, _localeid, _resourceset, _type, _binfile, _textfile, _filename);
            return _pk;
        }

        internal int Updateinternationalization(SqlTransaction transaction)
        {
            // Matches on _pk, which is still 0 for an object that was neither loaded nor inserted.
            // The returned count comes straight from the data layer.
            return internationalizationDataAccess.Update(transaction, _pk, _resourceid, _value, _localeid, _resourceset, _type, _binfile, _textfile, _filename);
        }

        internal int Updateinternationalization()
        {
            return internationalizationDataAccess.Update(_pk, _resourceid, _value, _localeid, _resourceset, _type, _binfile, _textfile, _filename);
        }

        internal static int Deleteinternationalization(int pk)
        {
            return internationalizationDataAccess.Delete(pk);
        }

        /// <summary>
        /// Builds a collection of internationalization in any class implementing IList
        /// </summary>
        /// <param name="typeOfCollection">Type of the collection being created</param>
        /// <returns>A collection of type IList</returns>
        internal static IList List(Type typeOfCollection)
        {
            // The type must have a public parameterless constructor and implement IList. Otherwise
            // CreateInstance or the cast throws before any query runs.
            IList iList = (IList)Activator.CreateInstance(typeOfCollection);
            return internationalization.MakeinternationalizationList(iList, internationalizationDataAccess.SelectAll());
        }

        /// <summary>
        /// Builds a list of internationalization of type List<internationalization>.
        /// In .NET 3.x will be converted to IList<internationalization>
        /// </summary>
        internal static List<internationalization> List()
        {
            return MakeinternationalizationList(internationalizationDataAccess.SelectAll());
        }

        /// <summary>
        /// Make a collection of internationalization out of the data contained in a SqlDataReader
        /// </summary>
        /// <param name="collection">A class implementing IList where the collection will be stored</param>
        /// <param name="reader">SqlDataReader containing the data used to populate the collection</param>
        /// <returns>Returns a collection of in an IList implementing collection.
        /// Pay attention, since IList includes ICollection in inheritance,
        /// it will be valid to use methods in ICollection</returns>
        private static IList MakeinternationalizationList(IList collection, SqlDataReader reader)
        {
            // Each row gets a fresh object. An empty result leaves the collection as it was passed
            // in. The reader is closed only after the last row.
            while (reader.Read())
            {
                internationalization internationalization = new internationalization();
                internationalization.LoadReader(reader);
                collection.Add(internationalization);
            }
            reader.Close();
            return collection;
        }

        /// <summary>
        /// Make a collection of internationalization of type List<internationalization> out of the data contained in a SqlDataReader
        /// </summary>
        /// <param name="reader">SqlDataReader containing the data used to populate the list</param>
        /// <returns>Returns List<internationalization>, a List of type internationalization</returns>
        private static List<internationalization> MakeinternationalizationList(SqlDataReader reader)
        {
            // The cast holds because the helper returns the same List instance it was given.
            return (List<internationalization>)MakeinternationalizationList(new List<internationalization>(), reader);
        }

    }
}
