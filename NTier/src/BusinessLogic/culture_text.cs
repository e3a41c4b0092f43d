/*
 * Maps a culture text row, whose text and two foreign ids may all be NULL, to a culture_text
 * object, using culture_textDataAccess for every database call. Besides fetching by id and listing
 * all rows, it lists rows filtered by CultureInuseId or by CultureItemId, each filter offered as a
 * List<culture_text> or as any IList type chosen by the caller. Every read loop builds a new
 * object per row through LoadReader and closes the reader when the rows run out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	public class culture_text
	{
		#region Properties

		private int _cultureTextId;
		public int CultureTextId
		{
			get {return _cultureTextId;}
			set {_cultureTextId = value;}
		}

		private string _cultureText;
		public string CultureText
		{
			get {return _cultureText;}
			set {_cultureText = value;}
		}

		private int? _cultureItemId;
		public int? CultureItemId
		{
			get {return _cultureItemId;}
			set {_cultureItemId = value;}
		}

		private int? _cultureInuseId;
		public int? CultureInuseId
		{
			get {return _cultureInuseId;}
			set {_cultureInuseId = value;}
		}

		#endregion
		#region Constructors

		// Create an empty object
		public culture_text()
		{
		}

		// Create a clone
		public culture_text(culture_text cultureText)
		{
			// The text is an immutable string and the ids are nullable value types, so the clone
			// can be changed without affecting the source.
			this._cultureTextId = cultureText._cultureTextId;
			this._cultureText = cultureText._cultureText;
			this._cultureItemId = cultureText._cultureItemId;
			this._cultureInuseId = cultureText._cultureInuseId;
		}

		#endregion
		#region Utility Functions

		internal static culture_text Getculture_textById(int cultureTextId)
		{
			SqlDataReader reader = culture_textDataAccess.Select(cultureTextId);

			culture_text retVal = null;
			if ( reader.Read() )
			{
				retVal = new culture_text();
				retVal.LoadReader(reader);
			}
			reader.Close();

			return retVal;
		}

		protected void Reset()
		{
			// All fields except the id reset to null, which is how LoadReader represents a NULL
			// column.
			this._cultureTextId = 0;
			this._cultureText = null;
			this._cultureItemId = null;
			this._cultureInuseId = null;
		}

		protected void LoadReader(SqlDataReader reader)
		{
			this.Reset();

			this._cultureTextId = reader.GetInt32(0);

			// Columns 1 to 3 are null-checked, so a row such as (7, NULL, 3, NULL) loads as
			// CultureText null, CultureItemId 3, CultureInuseId null; only column 0 must be
			// non-NULL.
			if ( !reader.IsDBNull(1) )
				this._cultureText = reader.GetString(1);

			if ( !reader.IsDBNull(2) )
				this._cultureItemId = reader.GetInt32(2);

			if ( !reader.IsDBNull(3) )
				this._cultureInuseId = reader.GetInt32(3);

		}

		internal int Insertculture_text(SqlTransaction transaction)
		{
			// The nullable ids are passed as they are, so a null CultureItemId or CultureInuseId
			// reaches the data layer unchanged; the returned value becomes the object's id.
			this._cultureTextId = culture_textDataAccess.Insert(transaction, this._cultureText, this._cultureItemId, this._cultureInuseId);

			return this._cultureTextId;
		}

		internal int Insertculture_text()
		{
			this._cultureTextId = culture_textDataAccess.Insert(this._cultureText, this._cultureItemId, this._cultureInuseId);

			return this._cultureTextId;
		}

		internal int Updateculture_text(SqlTransaction transaction)
		{
			return culture_textDataAccess.Update(transaction, this._cultureTextId, this._cultureText, this._cultureItemId, this._cultureInuseId);

		}

		internal int Updateculture_text()
		{
			return culture_textDataAccess.Update(this._cultureTextId, this._cultureText, this._cultureItemId, this._cultureInuseId);

		}

		internal static int Deleteculture_text(int cultureTextId)
		{
			return culture_textDataAccess.Delete(cultureTextId);

		}

		internal static IList List(Type typeOfCollection)
		{
			IList list = (IList) Activator.CreateInstance(typeOfCollection);
			return Makeculture_textList(list, culture_textDataAccess.SelectAll());
		}

		internal static List<culture_text> List()
		{
			return Makeculture_textList(culture_textDataAccess.SelectAll());
		}

		internal static List<culture_text> ListByCultureInuseId(int? cultureInuseId)
		{
			// The filter value, null included, is handed to the data layer, and the matching rows
			// come back as a new List<culture_text>.
			return Makeculture_textList(culture_textDataAccess.SelectAllByCultureInuseId(cultureInuseId));
		}

		internal static IList ListByCultureInuseId(int? cultureInuseId, Type typeOfCollection)
		{
			// As with List(Type), the type needs a public parameterless constructor and must
			// implement IList, or creation or the cast throws.
			IList ilist = (IList) Activator.CreateInstance(typeOfCollection);
			return Makeculture_textList(ilist, culture_textDataAccess.SelectAllByCultureInuseId(cultureInuseId));
		}

		// Fill any IList with culture_text
		private static IList ListByCultureInuseId(int? cultureInuseId, IList collectionToFill)
		{
			// Get the pointer
			SqlDataReader reader = culture_textDataAccess.SelectAllByCultureInuseId(cultureInuseId);
			// This overload fills the collection it is given rather than creating one, so rows are
			// appended after any items already in it.
			while ( reader.Read() )
			{
				culture_text culture_text = new culture_text();
				culture_text.LoadReader(reader);
				collectionToFill.Add(culture_text);
			}
			// Clean up
			reader.Close();
			return collectionToFill;
		}

		internal static List<culture_text> ListByCultureItemId(int? cultureItemId)
		{
			return Makeculture_textList(culture_textDataAccess.SelectAllByCultureItemId(cultureItemId));
		}

		internal static IList ListByCultureItemId(int? cultureItemId, Type typeOfCollection)
		{
			IList ilist = (IList) Activator.CreateInstance(typeOfCollection);
			return Makeculture_textList(ilist, culture_textDataAccess.SelectAllByCultureItemId(cultureItemId));
		}

		// Fill any IList with culture_text
		private static IList ListByCultureItemId(int? cultureItemId, IList collectionToFill)
		{
			// Get the pointer
			SqlDataReader reader = culture_textDataAccess.SelectAllByCultureItemId(cultureItemId);
			while ( reader.Read() )
			{
				culture_text culture_text = new culture_text();
				culture_text.LoadReader(reader);
				collectionToFill.Add(culture_text);
			}
			// Clean up
			reader.Close();
			return collectionToFill;
		}

		// Wraps a pointer in a collection object
		// Any object that implements IList can be called to fill it
		private static IList Makeculture_textList(IList collection, SqlDataReader reader)
		{
			// Rows are added in the order the reader returns them; with no rows the collection
			// comes back as it was passed.
			while ( reader.Read() )
			{
				culture_text culture_text = new culture_text();
				culture_text.LoadReader(reader);
				collection.Add(culture_text);
			}
			reader.Close();
			return collection;
		}

		// Wraps a pointer in a generic list object
		// Can be used for clean programming style
		private static List<culture_text> Makeculture_textList(SqlDataReader reader)
		{
			// The cast always succeeds because the IList overload returns the same list instance
			// it receives.
			return (List<culture_text>) Makeculture_textList(new List<culture_text>(), reader);
		}

		#endregion
	} // End of class culture_text
} // End of namespace
