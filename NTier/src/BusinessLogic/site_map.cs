/*
 * Maps site_map rows to site_map objects and back through site_mapDataAccess. Static readers run a
 * data-access query, turn each row into an object with LoadReader, collect the objects and close
 * the reader. Instance Insert and Update methods send the current field values, and Insert writes
 * the returned id back into _siteMapId. Five of the nine columns may be DBNull and stay null on
 * the object. The other four are read without a null check, so the database must always supply
 * them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	public class site_map
	{
		public site_map()
		{
		}

		/// <summary>
		/// Copies all nine fields, including the nullable ones, so a copy of a row loaded with a
		/// null parent also has a null parent.
		/// </summary>
		public site_map(site_map siteMap)
		{
			this._siteMapId = siteMap._siteMapId;
			this._sitSiteMapId = siteMap._sitSiteMapId;
			this._title = siteMap._title;
			this._description = siteMap._description;
			this._url = siteMap._url;
			this._pageId = siteMap._pageId;
			this._localizationKey = siteMap._localizationKey;
			this._hierarchyNumber = siteMap._hierarchyNumber;
			this._isForProjectWorkspace = siteMap._isForProjectWorkspace;
		}

		/// <summary>
		/// Returns null when no row matches; otherwise it returns only the first row, and the
		/// reader is closed in both cases.
		/// </summary>
		internal static site_map Getsite_mapById(int siteMapId)
		{
			SqlDataReader reader = site_mapDataAccess.Select(siteMapId);
			site_map site_map = null;

			if (reader.Read())
			{
				site_map = new site_map();
				site_map.LoadReader(reader);
			}
			reader.Close();

			return site_map;
		}

		/// <summary>
		/// Title and url restart as empty strings, while the five nullable fields restart as null.
		/// LoadReader depends on these null values.
		/// </summary>
		protected void Reset()
		{
			_siteMapId = 0;
			_sitSiteMapId = null;
			_title = "";
			_description = null;
			_url = "";
			_pageId = null;
			_localizationKey = null;
			_hierarchyNumber = null;
			_isForProjectWorkspace = false;
		}

		/// <summary>
		/// Column layout: 0 id, 1 sitSiteMapId, 2 title, 3 description, 4 url, 5 pageId, 6
		/// localizationKey, 7 hierarchyNumber, 8 isForProjectWorkspace. Columns 0, 2, 4 and 8 are
		/// read directly and would throw on DBNull.
		/// </summary>
		protected void LoadReader(SqlDataReader reader) 
		{
			Reset();
			_siteMapId = reader.GetInt32(0);

			// For a row whose column 1 is DBNull, the branch is skipped and _sitSiteMapId keeps
			// the null set by Reset.
			bool is_null_sitSiteMapId = reader.IsDBNull(1);
			if (!is_null_sitSiteMapId)
				_sitSiteMapId = reader.GetInt32(1);

			_title = reader.GetString(2);

			bool is_null_description = reader.IsDBNull(3);
			if (!is_null_description)
				_description = reader.GetString(3);

			_url = reader.GetString(4);

			bool is_null_pageId = reader.IsDBNull(5);
			if (!is_null_pageId)
				_pageId = reader.GetString(5);

			bool is_null_localizationKey = reader.IsDBNull(6);
			if (!is_null_localizationKey)
				_localizationKey = reader.GetString(6);

			// Column 7 is read as an int, unlike columns 5 and 6, which are read as strings; a
			// change to the column's SQL type must be matched here.
			bool is_null_hierarchyNumber = reader.IsDBNull(7);
			if (!is_null_hierarchyNumber)
				_hierarchyNumber = reader.GetInt32(7);

			_isForProjectWorkspace = reader.GetBoolean(8);
		}

		/// <summary>
		/// The new id from the data layer overwrites _siteMapId; the old id is not part of the
		/// insert.
		/// </summary>
		internal int Insertsite_map(SqlTransaction transaction)
		{
			_siteMapId = site_mapDataAccess.Insert( 
				transaction,
				_sitSiteMapId,
				_title,
				_description,
				_url,
				_pageId,
				_localizationKey,
				_hierarchyNumber,
				_isForProjectWorkspace
			);

			return _siteMapId;
		}

		internal int Insertsite_map()
		{
			_siteMapId = site_mapDataAccess.Insert( 
				_sitSiteMapId,
				_title,
				_description,
				_url,
				_pageId,
				_localizationKey,
				_hierarchyNumber,
				_isForProjectWorkspace
			);

			return _siteMapId;
		}

		/// <summary>
		/// Keys the update on _siteMapId, so the object must already hold the id of an existing
		/// row.
		/// </summary>
		internal int Updatesite_map(SqlTransaction transaction)
		{
			return site_mapDataAccess.Update(transaction,
				_siteMapId,
				_sitSiteMapId,
				_title,
				_description,
				_url,
				_pageId,
				_localizationKey,
				_hierarchyNumber,
				_isForProjectWorkspace
			);
		}

		internal int Updatesite_map()
		{
			return site_mapDataAccess.Update(_siteMapId,
				_sitSiteMapId,
				_title,
				_description,
				_url,
				_pageId,
				_localizationKey,
				_hierarchyNumber,
				_isForProjectWorkspace
			);
		}

		internal static int Deletesite_map(int siteMapId)
		{
			return site_mapDataAccess.Delete(siteMapId);
		}

		internal static IList List(Type typeOfCollection)
		{
			IList site_maps = (IList)Activator.CreateInstance(typeOfCollection);

			return Makesite_mapList(site_maps, site_mapDataAccess.SelectAll());
		}

		internal static List<site_map> List()
		{
			return Makesite_mapList(site_mapDataAccess.SelectAll());
		}

		/// <summary>
		/// The nullable argument is passed straight to the data layer, so null is forwarded as a
		/// possible filter value, not rejected here.
		/// </summary>
		internal static List<site_map> ListBySitSiteMapId(int? sitSiteMapId)
		{
			return Makesite_mapList(site_mapDataAccess.SelectAllBySitSiteMapId(sitSiteMapId));
		}

		/// <summary>
		/// The collection type must be creatable with no arguments and implement IList, or
		/// CreateInstance or the cast throws.
		/// </summary>
		internal static IList ListBySitSiteMapId(int? sitSiteMapId, Type typeOfCollection)
		{
			IList site_maps = (IList) Activator.CreateInstance(typeOfCollection);

			return Makesite_mapList(site_maps, site_mapDataAccess.SelectAllBySitSiteMapId(sitSiteMapId));
		}

		/// <summary>
		/// Appends to whatever collectionToFill already holds and closes the reader when the rows
		/// run out.
		/// </summary>
		private static IList ListBySitSiteMapId(int? sitSiteMapId, IList collectionToFill)
		{
			SqlDataReader reader = site_mapDataAccess.SelectAllBySitSiteMapId(sitSiteMapId);
			while (reader.Read())
			{
				site_map site_map = new site_map();
				site_map.LoadReader(reader);

				collectionToFill.Add(site_map);
			}
			reader.Close();

			return collectionToFill;
		}

		/// <summary>
		/// Consumes and closes the reader, so it must not be read again after this call.
		/// </summary>
		private static IList Makesite_mapList(IList collection, SqlDataReader reader)
		{
			while (reader.Read())
			{
				site_map site_map = new site_map();
				site_map.LoadReader(reader);

				collection.Add(site_map);
			}
			reader.Close();

			return collection;
		}

		/// <summary>
		/// Casting back is valid because the inner method returns the same List&lt;site_map&gt;
		/// instance it was given.
		/// </summary>
		private static List<site_map> Makesite_mapList(SqlDataReader reader)
		{
			return (List<site_map>)Makesite_mapList(new List<site_map>(), reader);
		}

		// Property Getters and Setters
		private int _siteMapId;

		public int SiteMapId
		{
			get
			{
				return this._siteMapId;
			}
			set
			{
				this._siteMapId = value;
			}
		}

		private int? _sitSiteMapId;

		public int? SitSiteMapId
		{
			get
			{
				return this._sitSiteMapId;
			}
			set
			{
				this._sitSiteMapId = value;
			}
		}

		private string _title;

		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
			}
		}

		private string _description;

		public string Description
		{
			get
			{
				return this._description;
			}
			set
			{
				this._description = value;
			}
		}

		private string _url;

		public string Url
		{
			get
			{
				return this._url;
			}
			set
			{
				this._url = value;
			}
		}

		private string _pageId;

		public string PageId
		{
			get
			{
				return this._pageId;
			}
			set
			{
				this._pageId = value;
			}
		}

		private string _localizationKey;

		public string LocalizationKey
		{
			get
			{
				return this._localizationKey;
			}
			set
			{
				this._localizationKey = value;
			}
		}

		private int? _hierarchyNumber;

		public int? HierarchyNumber
		{
			get
			{
				return this._hierarchyNumber;
			}
			set
			{
				this._hierarchyNumber = value;
			}
		}

		private bool _isForProjectWorkspace;

		public bool IsForProjectWorkspace
		{
			get
			{
				return this._isForProjectWorkspace;
			}
			set
			{
				this._isForProjectWorkspace = value;
			}
		}

	}
}
