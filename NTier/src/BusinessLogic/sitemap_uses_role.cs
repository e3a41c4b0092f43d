using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace NTier.BusinessLogic
{
	/// <summary>
	/// Business Entity Type for the sitemap_uses_role table.
	/// </summary>

	public class sitemap_uses_role
	{
		#region Fields

		private int _siteMapId;
		private int _roleId;

		#endregion Fields

		#region Properties

		public int SiteMapId
		{
			get
			{
				return _siteMapId;
			}
			set
			{
				_siteMapId = value;
			}
		}

		public int RoleId
		{
			get
			{
				return _roleId;
			}
			set
			{
				_roleId = value;
			}
		}

		#endregion Properties

		#region Constructors

		public sitemap_uses_role()
		{
		}

		/// <summary>
		/// Copies both key values from another instance. A null argument throws
		/// NullReferenceException.
		/// </summary>
		public sitemap_uses_role(sitemap_uses_role sitemapUsesRole)
		{
			this._siteMapId = sitemapUsesRole._siteMapId;
			this._roleId = sitemapUsesRole._roleId;
		}
		#endregion Constructors

		#region Methods

		/// <summary>
		/// Returns a populated entity object.
		/// If the method fails, the return value is zero.
		/// </summary>
		internal static sitemap_uses_role Getsitemap_uses_roleById(int siteMapId, int roleId)
		{
			// The link has a composite key, so both ids are needed to select one row.
			SqlDataReader reader = NTier.DataAccess.sitemap_uses_roleDataAccess.Select(siteMapId, roleId);

			sitemap_uses_role entityToFill = null;

			// Only the first row is read. When no row matches, the method returns null, not zero
			// as the summary says.
			if(reader.Read())
			{
				entityToFill = new sitemap_uses_role();
				entityToFill.LoadReader(reader);
			}

			// Closing here releases the reader on the normal path. The caller never sees it.
			reader.Close();
			return entityToFill;
		}

		protected void Reset()
		{
			this._siteMapId = 0;
			this._roleId = 0;
		}

		/// <summary>
		/// Reads by position, so the select procedures must return SiteMapId first and RoleId
		/// second, both as int.
		/// </summary>
		protected void LoadReader(SqlDataReader reader)
		{
			// Clears the fields first, so nothing from an earlier load survives if a read throws
			// partway.
			this.Reset();
			this._siteMapId = reader.GetInt32(0);
			this._roleId = reader.GetInt32(1);
		}

		/// <summary>
		/// This method inserts a record into the sitemap_uses_role table.
		/// </summary>
		/// <param name="transaction">
		/// SQL Transaction
		/// </param>
		internal void Insertsitemap_uses_role(SqlTransaction transaction)
		{
			// The count returned by the data access call is discarded here.
			NTier.DataAccess.sitemap_uses_roleDataAccess.Insert(
				transaction,
				this._siteMapId,
				this._roleId);
		}

		/// <summary>
		/// This method inserts a record into the sitemap_uses_role table.
		/// </summary>
		internal void Insertsitemap_uses_role()
		{
			NTier.DataAccess.sitemap_uses_roleDataAccess.Insert(
				this._siteMapId,
				this._roleId);
		}
		/// <summary>
		/// This method deletes a record from the sitemap_uses_role table.
		/// </summary>
		internal static int Deletesitemap_uses_role(int siteMapId, int roleId)
		{
			return NTier.DataAccess.sitemap_uses_roleDataAccess.Delete(
				siteMapId, roleId);
		}

		/// <summary>
		/// This method will fill a collection with all up the objects
		/// in the sitemap_uses_role table.
		/// </summary>
		/// <param name="typeOfCollection">
		/// This is the type of object used to fill the
		/// collection.
		/// The default collection will be:
		/// System.Collections.Generic.List(NTier.BusinessLogic.sitemap_uses_role).
		/// </param>
		/// <returns>
		/// This method returns a collection of type
		/// System.Collections.Generic.List(NTier.BusinessLogic.sitemap_uses_role).
		/// </returns>
		internal static IList List(Type typeOfCollection)
		{
			// typeOfCollection must have a public parameterless constructor and implement IList.
			// Otherwise CreateInstance or the cast throws.
			IList colToReturn = (IList) Activator.CreateInstance(typeOfCollection);
			return Makesitemap_uses_roleList(colToReturn,
			NTier.DataAccess.sitemap_uses_roleDataAccess.SelectAll());
		}

		internal static List<sitemap_uses_role> List()
		{
			return Makesitemap_uses_roleList(
			NTier.DataAccess.sitemap_uses_roleDataAccess.SelectAll());
		}

		internal static List<sitemap_uses_role> ListByRoleId(int roleId)
		{
			return Makesitemap_uses_roleList(
			NTier.DataAccess.sitemap_uses_roleDataAccess.SelectAllByRoleId(roleId));
		}

		internal static IList ListByRoleId(int roleId, Type typeOfCollection)
		{
			IList colToReturn = (IList) Activator.CreateInstance(typeOfCollection);
			return Makesitemap_uses_roleList(colToReturn,
			NTier.DataAccess.sitemap_uses_roleDataAccess.SelectAllByRoleId(roleId));
		}

		private static IList ListByRoleId(int roleId, IList collectionToFill)
		{
			SqlDataReader reader =
			NTier.DataAccess.sitemap_uses_roleDataAccess.SelectAllByRoleId(roleId);

			while(reader.Read())
			{
			    sitemap_uses_role itemToReturn = new sitemap_uses_role();
			    itemToReturn.LoadReader(reader);
				collectionToFill.Add(itemToReturn);
			}

			reader.Close();
			return collectionToFill;
		}

		internal static List<sitemap_uses_role> ListBySiteMapId(int siteMapId)
		{
			return Makesitemap_uses_roleList(
			NTier.DataAccess.sitemap_uses_roleDataAccess.SelectAllBySiteMapId(siteMapId));
		}

		internal static IList ListBySiteMapId(int siteMapId, Type typeOfCollection)
		{
			IList colToReturn = (IList) Activator.CreateInstance(typeOfCollection);
			return Makesitemap_uses_roleList(colToReturn,
			NTier.DataAccess.sitemap_uses_roleDataAccess.SelectAllBySiteMapId(siteMapId));
		}

		private static IList ListBySiteMapId(int siteMapId, IList collectionToFill)
		{
			SqlDataReader reader =
			NTier.DataAccess.sitemap_uses_roleDataAccess.SelectAllBySiteMapId(siteMapId);

			while(reader.Read())
			{
			    sitemap_uses_role itemToReturn = new sitemap_uses_role();
			    itemToReturn.LoadReader(reader);
				collectionToFill.Add(itemToReturn);
			}

			reader.Close();
			return collectionToFill;
		}

		/// <summary>
		/// Fills the given collection in reader order, then closes the reader. The same collection
		/// instance is returned.
		/// </summary>
		private static IList Makesitemap_uses_roleList(IList collection,
			SqlDataReader reader)
		{
			while(reader.Read())
			{
			    sitemap_uses_role itemToReturn = new sitemap_uses_role();
			    itemToReturn.LoadReader(reader);
				collection.Add(itemToReturn);
			}

			reader.Close();
			return collection;
		}

		private static List<sitemap_uses_role> Makesitemap_uses_roleList(
			SqlDataReader reader)
		{
			// The cast always succeeds, because the helper returns the List it was given.
			return (List<sitemap_uses_role>)Makesitemap_uses_roleList(
			new List<sitemap_uses_role>(), reader);
		}

		#endregion Methods
	}
}
