/*
 * Maps organization setting rows, each an organization id with a key and value, between SQL data
 * readers and objects, and passes inserts on to OrganizationApplicationSettingDataAccess. Reads
 * come back as a SqlDataReader. A list-building helper walks it row by row, fills each new object
 * through LoadReader and closes the reader when the rows run out. The list methods return either a
 * List<OrganizationApplicationSetting> or an IList of a type the caller names, created by
 * reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	public class OrganizationApplicationSetting
	{
		
		private int _organizationId;
		private string _key;
		private string _value;
		
		public int OrganizationId{ get{ return this._organizationId; } set { this._organizationId = value; } }
		public string Key{ get{ return this._key; } set { this._key = value; } }
		public string Value{ get{ return this._value; } set { this._value = value; } }
		
		public OrganizationApplicationSetting()
		{
		}

		/// <summary>
		/// Copies all three fields from another instance; a null argument throws
		/// NullReferenceException at the first field read.
		/// </summary>
		public OrganizationApplicationSetting(OrganizationApplicationSetting organizationApplicationSetting)
		{
			this._organizationId = organizationApplicationSetting._organizationId;
			this._key = organizationApplicationSetting._key;
			this._value = organizationApplicationSetting._value;
		}

		protected void Reset()
		{
			this._organizationId = 0;
			this._key = null;
			this._value = null;
		}

		/// <summary>
		/// Reads columns by position: 0 is the organization id, 1 the key and 2 the value, so the
		/// select procedures must return them in that order. GetInt32 throws if column 0 is NULL,
		/// while a NULL key or value leaves that field null.
		/// </summary>
		protected void LoadReader(SqlDataReader reader)
		{
			// Clearing first keeps a reused instance from carrying an old key or value into a row
			// where that column is NULL.
			Reset();
			this._organizationId = reader.GetInt32(0);
			if (!reader.IsDBNull(1))
				this._key = reader.GetString(1);
			if (!reader.IsDBNull(2))
				this._value = reader.GetString(2);
		}

		internal void InsertOrganizationApplicationSetting(SqlTransaction transaction)
		{
			OrganizationApplicationSettingDataAccess.Insert(transaction 
			, 						this._organizationId
			, 						this._key
			, 						this._value
			);
		}
		internal void InsertOrganizationApplicationSetting()
		{
			OrganizationApplicationSettingDataAccess.Insert( 
			 						this._organizationId
			, 						this._key
			, 						this._value
			);
		}

		/// <summary>
		/// typeOfCollection must have a public parameterless constructor and implement IList, for
		/// example typeof(ArrayList); otherwise CreateInstance or the cast throws before any query
		/// runs.
		/// </summary>
		internal static IList List(Type typeOfCollection)
		{
			IList organizationApplicationSettingList = (IList) Activator.CreateInstance(typeOfCollection);
			return MakeOrganizationApplicationSettingList(organizationApplicationSettingList, OrganizationApplicationSettingDataAccess.SelectAll());
		}

		internal static List<OrganizationApplicationSetting> List()
		{
			return MakeOrganizationApplicationSettingList(OrganizationApplicationSettingDataAccess.SelectAll());
		}
		internal static List<OrganizationApplicationSetting> ListByOrganizationId(int organizationId)
		{
			return MakeOrganizationApplicationSettingList(OrganizationApplicationSettingDataAccess.SelectAllByOrganizationId(organizationId));
		}

		internal static IList ListByOrganizationId(int organizationId, Type typeOfCollection)
		{
			IList organizationApplicationSettingList = (IList) Activator.CreateInstance(typeOfCollection);
			return MakeOrganizationApplicationSettingList(organizationApplicationSettingList, OrganizationApplicationSettingDataAccess.SelectAllByOrganizationId(organizationId));
		}
		
		/// <summary>
		/// Fills a collection supplied by the caller rather than one it creates; the loop works the
		/// same way as MakeOrganizationApplicationSettingList.
		/// </summary>
		private static IList ListByOrganizationId(int organizationId, IList collectionToFill)
		{
			SqlDataReader reader = OrganizationApplicationSettingDataAccess.SelectAllByOrganizationId(organizationId);
			
			while (reader.Read()) 
            {
				OrganizationApplicationSetting organizationApplicationSetting = new OrganizationApplicationSetting();
			    organizationApplicationSetting.LoadReader(reader);
			    collectionToFill.Add(organizationApplicationSetting);
            }
			
			reader.Close();
			return collectionToFill;
		}
		
		/// <summary>
		/// Reads rows until Read returns false, so an empty result returns the collection
		/// unchanged; the reader is closed only after the last row. A typed collection of another
		/// element type, such as List&lt;string&gt;, throws on Add.
		/// </summary>
		private static IList MakeOrganizationApplicationSettingList(IList collection, SqlDataReader reader)
		{
			while (reader.Read()) 
            {
				OrganizationApplicationSetting organizationApplicationSetting = new OrganizationApplicationSetting();
			    organizationApplicationSetting.LoadReader(reader);
				collection.Add(organizationApplicationSetting);
            }
			reader.Close();
			return collection;
		}
		private static List<OrganizationApplicationSetting> MakeOrganizationApplicationSettingList(SqlDataReader reader)
		{
			// The cast holds because the inner overload returns the same List instance it was
			// given.
			return (List<OrganizationApplicationSetting>) MakeOrganizationApplicationSettingList(new List<OrganizationApplicationSetting>(), reader);
		}

	}
}
