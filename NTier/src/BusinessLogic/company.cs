/*
 * Maps company rows to company objects and back through companyDataAccess. Static readers run a
 * data-access query, build one company per row with LoadReader, add it to a list and close the
 * reader. Instance Insert and Update methods send the current field values. Insert stores the
 * returned id in _companyId, so a later Update targets the new row. LoadReader reads columns by
 * position 0 to 5, so every result set it reads must keep that column order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	public class company
	{
		public company()
		{
		}

		/// <summary>
		/// Copies all six fields from the source, so changing a value-type field on the copy leaves
		/// the source untouched.
		/// </summary>
		public company(company company)
		{
			this._companyId = company._companyId;
			this._organizationId = company._organizationId;
			this._name = company._name;
			this._active = company._active;
			this._guid = company._guid;
			this._currencyId = company._currencyId;
		}

		/// <summary>
		/// Reads only the first row and returns null when the query yields none; the reader is
		/// closed either way before returning.
		/// </summary>
		internal static company GetcompanyById(int companyId)
		{
			SqlDataReader reader = companyDataAccess.Select(companyId);
			company company = null;

			if (reader.Read())
			{
				company = new company();
				company.LoadReader(reader);
			}
			reader.Close();

			return company;
		}

		/// <summary>
		/// Name and guid restart as empty strings, but currencyId restarts as null, the value it
		/// keeps when its column is DBNull.
		/// </summary>
		protected void Reset()
		{
			_companyId = 0;
			_organizationId = 0;
			_name = "";
			_active = false;
			_guid = "";
			_currencyId = null;
		}

		/// <summary>
		/// Columns are 0 id, 1 organization id, 2 name, 3 active, 4 guid, 5 currency id.
		/// SqlDataReader.GetString and GetInt32 throw on DBNull, so columns 0 to 4 must be non-null
		/// in every row.
		/// </summary>
		protected void LoadReader(SqlDataReader reader) 
		{
			Reset();
			_companyId = reader.GetInt32(0);
			_organizationId = reader.GetInt32(1);
			_name = reader.GetString(2);
			_active = reader.GetBoolean(3);
			_guid = reader.GetString(4);

			// Because Reset ran first, a DBNull here leaves _currencyId null instead of the value
			// from an earlier load, e.g. a reused object whose old currency was 7.
			bool is_null_currencyId = reader.IsDBNull(5);
			if (!is_null_currencyId)
				_currencyId = reader.GetInt32(5);
		}

		/// <summary>
		/// The returned id replaces _companyId, so any id set before the insert is not sent and is
		/// overwritten.
		/// </summary>
		internal int Insertcompany(SqlTransaction transaction)
		{
			_companyId = companyDataAccess.Insert( 
				transaction,
				_organizationId,
				_name,
				_active,
				_guid,
				_currencyId
			);

			return _companyId;
		}

		internal int Insertcompany()
		{
			_companyId = companyDataAccess.Insert( 
				_organizationId,
				_name,
				_active,
				_guid,
				_currencyId
			);

			return _companyId;
		}

		/// <summary>
		/// Keys the update on _companyId, so the object must have been loaded or inserted first;
		/// the count or status is whatever the data-access layer returns.
		/// </summary>
		internal int Updatecompany(SqlTransaction transaction)
		{
			return companyDataAccess.Update(transaction,
				_companyId,
				_organizationId,
				_name,
				_active,
				_guid,
				_currencyId
			);
		}

		internal int Updatecompany()
		{
			return companyDataAccess.Update(_companyId,
				_organizationId,
				_name,
				_active,
				_guid,
				_currencyId
			);
		}

		internal static int Deletecompany(int companyId)
		{
			return companyDataAccess.Delete(companyId);
		}

		/// <summary>
		/// typeOfCollection needs a public parameterless constructor and must implement IList,
		/// otherwise CreateInstance or the cast throws before any query runs.
		/// </summary>
		internal static IList List(Type typeOfCollection)
		{
			IList companys = (IList)Activator.CreateInstance(typeOfCollection);

			return MakecompanyList(companys, companyDataAccess.SelectAll());
		}

		internal static List<company> List()
		{
			return MakecompanyList(companyDataAccess.SelectAll());
		}

		internal static List<company> ListByOrganizationId(int organizationId)
		{
			return MakecompanyList(companyDataAccess.SelectAllByOrganizationId(organizationId));
		}

		internal static IList ListByOrganizationId(int organizationId, Type typeOfCollection)
		{
			IList companys = (IList) Activator.CreateInstance(typeOfCollection);

			return MakecompanyList(companys, companyDataAccess.SelectAllByOrganizationId(organizationId));
		}

		/// <summary>
		/// Fills a caller-supplied collection instead of creating one, so rows are appended after
		/// any items already in it.
		/// </summary>
		private static IList ListByOrganizationId(int organizationId, IList collectionToFill)
		{
			SqlDataReader reader = companyDataAccess.SelectAllByOrganizationId(organizationId);
			while (reader.Read())
			{
				company company = new company();
				company.LoadReader(reader);

				collectionToFill.Add(company);
			}
			reader.Close();

			return collectionToFill;
		}

		/// <summary>
		/// Reads every row to the end and closes the reader, which the caller must not use
		/// afterwards; the same collection object is returned.
		/// </summary>
		private static IList MakecompanyList(IList collection, SqlDataReader reader)
		{
			while (reader.Read())
			{
				company company = new company();
				company.LoadReader(reader);

				collection.Add(company);
			}
			reader.Close();

			return collection;
		}

		/// <summary>
		/// The cast holds because the inner call returns the very List&lt;company&gt; passed to it.
		/// </summary>
		private static List<company> MakecompanyList(SqlDataReader reader)
		{
			return (List<company>)MakecompanyList(new List<company>(), reader);
		}

		// Property Getters and Setters
		private int _companyId;

		public int CompanyId
		{
			get
			{
				return this._companyId;
			}
			set
			{
				this._companyId = value;
			}
		}

		private int _organizationId;

		public int OrganizationId
		{
			get
			{
				return this._organizationId;
			}
			set
			{
				this._organizationId = value;
			}
		}

		private string _name;

		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}

		private bool _active;

		public bool Active
		{
			get
			{
				return this._active;
			}
			set
			{
				this._active = value;
			}
		}

		private string _guid;

		public string Guid
		{
			get
			{
				return this._guid;
			}
			set
			{
				this._guid = value;
			}
		}

		private int? _currencyId;

		public int? CurrencyId
		{
			get
			{
				return this._currencyId;
			}
			set
			{
				this._currencyId = value;
			}
		}

	}
}
