using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	/// <summary>
	/// The object model for country
	/// </summary>
	public class country
	{
		private int _countryId;
		private string _name;
		private bool _active;
		private string _iso;
		private string _printableName;
		private string _iso3;
		private string _numcode;

		/// <summary>
		/// Auto-generated property to access <c>countryId</c>
		/// of the underlying <c>dbo.country</c>.
		/// </summary>
		public int CountryId
		{
			get { return _countryId; }
			set { _countryId = value; }
		}

		/// <summary>
		/// Auto-generated property to access <c>name</c>
		/// of the underlying <c>dbo.country</c>.
		/// </summary>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Auto-generated property to access <c>active</c>
		/// of the underlying <c>dbo.country</c>.
		/// </summary>
		public bool Active
		{
			get { return _active; }
			set { _active = value; }
		}

		/// <summary>
		/// Auto-generated property to access <c>iso</c>
		/// of the underlying <c>dbo.country</c>.
		/// </summary>
		public string Iso
		{
			get { return _iso; }
			set { _iso = value; }
		}

		/// <summary>
		/// Auto-generated property to access <c>printable_name</c>
		/// of the underlying <c>dbo.country</c>.
		/// </summary>
		public string PrintableName
		{
			get { return _printableName; }
			set { _printableName = value; }
		}

		/// <summary>
		/// Auto-generated property to access <c>iso3</c>
		/// of the underlying <c>dbo.country</c>.
		/// </summary>
		public string Iso3
		{
			get { return _iso3; }
			set { _iso3 = value; }
		}

		/// <summary>
		/// Auto-generated property to access <c>numcode</c>
		/// of the underlying <c>dbo.country</c>.
		/// </summary>
		public string Numcode
		{
			get { return _numcode; }
			set { _numcode = value; }
		}

		/// <summary>
		/// Default Constructor
		/// </summary>
		/// <remarks>Used by the auto-generated code to construct
		/// new country Objects.</remarks>
		public country() { }

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="country">The template to copy.</param>
		/// <remarks>Used by the auto-generated code to construct
		/// new country Objects.</remarks>
		public country(country country)
		{
			// Strings are immutable, so copying the references gives an object that later changes
			// to either one do not affect.
			_countryId = country._countryId;
			_name = country._name;
			_active = country._active;
			_iso = country._iso;
			_printableName = country._printableName;
			_iso3 = country._iso3;
			_numcode = country._numcode;
		}

		////////////////////////////////////////////////////////////
		// STATIC FUNCTIONS TO RETRIEVE OBJECTS FROM THE DATABASE

		/// <summary>
		/// Retrieves a <c>country</c> object based on its primary key.
		/// </summary>
		/// <param name="countryId">The lookup key.</param>
		/// <returns>A populated <c>country</c> object.</returns>
		/// <remarks>Used by the auto-generated code to load a single
		/// object based on its primary key.</remarks>
		internal static country GetcountryById(int countryId)
		{
			// Returns null when no row has this countryId, so callers must check the result before
			// using it.
			SqlDataReader reader = countryDataAccess.Select(countryId);
			country country = null;
			if (reader.Read())
			{
				country = new country();
				country.LoadReader(reader);
			}
			reader.Close();
			return country;
		}
		
		////////////////////////////////////////////////////////////
		// PRIVATE / PROTECTED FUNCTIONS

		/// <summary>
		/// Called during Construction and Load to Reset the
		/// state of this object to the factory state.
		/// </summary>
		protected void Reset()
		{
			_countryId = 0;
			// Name starts as an empty string while the optional codes start as null. LoadReader
			// always overwrites Name but leaves a code null when its column is NULL.
			_name = "";
			_active = false;
			_iso = null;
			_printableName = null;
			_iso3 = null;
			_numcode = null;
		}

		/// <summary>
		/// Called during Load to set the state of this object
		/// to store the state of the SqlReader passed in.
		/// </summary>
		/// <param name="reader">An open reader.</param>
		protected void LoadReader(SqlDataReader reader)
		{
			Reset();
			// Ordinals 0 to 6 must match the column order of the select procedure. Columns 0 to 2
			// are read without a DBNull check, so a NULL id, name or active flag throws.
			_countryId = reader.GetInt32(0);
			_name = reader.GetString(1);
			_active = reader.GetBoolean(2);
			bool IsNull;
			// Columns 3 to 6 may be NULL. A NULL column skips the assignment and the field keeps
			// the null set by Reset, which is why Reset must run first.
			IsNull = reader.IsDBNull(3);
			if (!IsNull) _iso = reader.GetString(3);
			IsNull = reader.IsDBNull(4);
			if (!IsNull) _printableName = reader.GetString(4);
			IsNull = reader.IsDBNull(5);
			if (!IsNull) _iso3 = reader.GetString(5);
			IsNull = reader.IsDBNull(6);
			if (!IsNull) _numcode = reader.GetString(6);
		}
		
		////////////////////////////////////////////////////////////
		// INSTANCE METHODS CALLED BY AUTO-GENERATED CODE

		/// <summary>
		/// Called by auto-generated code to Insert this object in the database.
		/// </summary>
		internal int Insertcountry(SqlTransaction transaction)
		{
			// No id is sent. The identity returned by the insert becomes _countryId, so the object
			// can be updated afterwards.
			_countryId = countryDataAccess.Insert(transaction, _name, _active, _iso, _printableName, _iso3, _numcode);
			return _countryId;
		}

		
		/// <summary>
		/// Called by auto-generated code to Insert this object in the database.
		/// </summary>
		internal int Insertcountry()
		{
			_countryId = countryDataAccess.Insert(_name, _active, _iso, _printableName, _iso3, _numcode);
			return _countryId;
		}
		
		/// <summary>
		/// Called by auto-generated code to Update this object in the database.
		/// </summary>
		internal int Updatecountry(SqlTransaction transaction)
		{
			// Updates by _countryId, which is 0 until the object is loaded or inserted. All six
			// data fields are sent, so every field must hold its intended value, not only the
			// changed ones.
			return countryDataAccess.Update(transaction, _countryId, _name, _active, _iso, _printableName, _iso3, _numcode);
		}

		/// <summary>
		/// Called by auto-generated code to Update this object in the database.
		/// </summary>
		internal int Updatecountry()
		{
			return countryDataAccess.Update(_countryId, _name, _active, _iso, _printableName, _iso3, _numcode);
		}

		////////////////////////////////////////////////////////////
		// STATIC METHODS CALLED BY AUTO-GENERATED CODE

		/// <summary>
		/// Deletes a database row based on its primary key.
		/// </summary>
		/// <returns>The number of records deleted.</returns>
		/// <remarks>Used by the auto-generated code to delete
		/// a single row based on its primary key.</remarks>
		internal static int Deletecountry(int countryId)
		{
			return countryDataAccess.Delete(countryId);	
		}

		/// <summary>
		/// Builds an IList of country objects.
		/// </summary>
		/// <returns>The list of populated objects.</returns>
		/// <remarks>Internal use by auto-generated code only.
		/// The objects can be loaded into any suitable collection type.<br />
		/// <code>
		/// //Loads a collection with five objects (p1,p2,p3,p4,p5)
		/// object[] p1 = {p1,p2,p3,p4,p5};
		/// GeneratedFor<BPObject>.List(typeof(List< BPObject >)), p1);
		/// // RESULT: loads a List<BPObject> with 5 items.
		/// </code>
		/// </remarks>
		internal static IList List(Type typeOfCollection)
		{
			// typeOfCollection needs a public parameterless constructor and must implement IList.
			// Otherwise the creation or the cast throws before the query runs.
			IList col = (IList)Activator.CreateInstance(typeOfCollection);
			return MakecountryList(col, countryDataAccess.SelectAll());
		}
		
		/// <summary>
		/// Builds a <c>IList(of country)</c> for all objects.
		/// </summary>
		/// <returns>An <c>IList(of country)</c> object.</returns>
		internal static List<country> List()
		{
			return MakecountryList(countryDataAccess.SelectAll());
		}

		/// <summary>
		/// Used by the static List() methods to construct objects from a SqlDataReader.
		/// </summary>
		private static IList MakecountryList(IList collection, SqlDataReader reader)
		{
			// An empty result yields an empty collection, not null.
			while (reader.Read())
			{
				country obj = new country();
				obj.LoadReader(reader);
				collection.Add(obj);
			}
			reader.Close();
			return collection;
		}
					
		/// <summary>
		/// Used by the static List() methods to construct a List<BPObject> from a SqlReader.
		/// </summary>
		private static List<country> MakecountryList(SqlDataReader reader)
		{
			// The cast holds because the overload returns the same List<country> instance it was
			// given.
			return (List<country>) MakecountryList(new List<country>(), reader);
		}
	}
}
