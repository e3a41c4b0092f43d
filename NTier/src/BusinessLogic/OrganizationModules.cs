/*
 * Maps organization module rows between SQL data readers and objects, and routes insert, update
 * and delete through OrganizationModulesDataAccess. Each row has its own id, an organization id,
 * an integer SystemModules value and an active flag. Insert stores the id the data layer returns
 * in the object, so a later update on the same instance targets that row. Lookups by id, by
 * organization and by SystemModules turn a SqlDataReader into objects through LoadReader. The list
 * forms return either List<OrganizationModules> or an IList of a type the caller names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	public class OrganizationModules
	{
		
		private int _organizationModuleId;
		private int _organizationId;
		private int _systemModules;
		private bool _isActive;
		
		public int OrganizationModuleId{ get{ return this._organizationModuleId; } set { this._organizationModuleId = value; } }
		public int OrganizationId{ get{ return this._organizationId; } set { this._organizationId = value; } }
		public int SystemModules{ get{ return this._systemModules; } set { this._systemModules = value; } }
		public bool IsActive{ get{ return this._isActive; } set { this._isActive = value; } }
		
		public OrganizationModules()
		{
		}

		/// <summary>
		/// Field-by-field copy; a null argument throws NullReferenceException.
		/// </summary>
		public OrganizationModules(OrganizationModules organizationModules)
		{
			this._organizationModuleId = organizationModules._organizationModuleId;
			this._organizationId = organizationModules._organizationId;
			this._systemModules = organizationModules._systemModules;
			this._isActive = organizationModules._isActive;
		}

		
		/// <summary>
		/// Reads at most one row: with no match it returns null, and any rows after the first are
		/// skipped before the reader closes.
		/// </summary>
		internal static OrganizationModules GetOrganizationModulesById(int organizationModuleId)
		{
			SqlDataReader reader = OrganizationModulesDataAccess.Select(organizationModuleId);
			OrganizationModules organizationModules = null;

    		if (reader.Read()) 
    		{
				organizationModules= new OrganizationModules();
			    organizationModules.LoadReader(reader);
            }
			reader.Close();
			return organizationModules;
		}
		
		protected void Reset()
		{
			this._organizationModuleId = 0;
			this._organizationId = 0;
			this._systemModules = 0;
			this._isActive = false;
		}

		/// <summary>
		/// Column order must be id, organization id, SystemModules and active flag. No column is
		/// null-checked, so a NULL in any of them makes its Get call throw, and column 3 must be a
		/// bit for GetBoolean to succeed.
		/// </summary>
		protected void LoadReader(SqlDataReader reader)
		{
			// Every field is assigned right after this, so Reset does not change the result here.
			Reset();
			this._organizationModuleId = reader.GetInt32(0);
			this._organizationId = reader.GetInt32(1);
			this._systemModules = reader.GetInt32(2);
			this._isActive = reader.GetBoolean(3);
		}

		/// <summary>
		/// Overwrites _organizationModuleId with the value the data layer returns, so this instance
		/// now carries the id that UpdateOrganizationModules sends.
		/// </summary>
		internal int InsertOrganizationModules(SqlTransaction transaction)
		{
			this._organizationModuleId = OrganizationModulesDataAccess.Insert(transaction 
			, 						this._organizationId
			, 						this._systemModules
			, 						this._isActive
			);
			return this._organizationModuleId;
		}
		internal int InsertOrganizationModules()
		{
			this._organizationModuleId = OrganizationModulesDataAccess.Insert( 
			 						this._organizationId
			, 						this._systemModules
			, 						this._isActive
			);
			return this._organizationModuleId;
		}

		/// <summary>
		/// Sends every field, keyed by _organizationModuleId; on a new object that id is 0 until an
		/// insert has set it.
		/// </summary>
		internal int UpdateOrganizationModules(SqlTransaction transaction)
		{
			return OrganizationModulesDataAccess.Update(transaction 
			,						_organizationModuleId
			,						this._organizationId
			,						this._systemModules
			,						this._isActive);
		}
		internal int UpdateOrganizationModules()
		{
			return OrganizationModulesDataAccess.Update( 
			 						_organizationModuleId
			,						this._organizationId
			,						this._systemModules
			,						this._isActive);
		}
		/// <summary>
		/// Static: works from the id alone, so no loaded instance is needed and none is changed.
		/// </summary>
		internal static int DeleteOrganizationModules(int organizationModuleId)
		{
			return OrganizationModulesDataAccess.Delete(organizationModuleId);
		}

		/// <summary>
		/// typeOfCollection needs a public parameterless constructor and must implement IList;
		/// otherwise reflection or the cast throws before the query runs.
		/// </summary>
		internal static IList List(Type typeOfCollection)
		{
			IList organizationModulesList = (IList) Activator.CreateInstance(typeOfCollection);
			return MakeOrganizationModulesList(organizationModulesList, OrganizationModulesDataAccess.SelectAll());
		}

		internal static List<OrganizationModules> List()
		{
			return MakeOrganizationModulesList(OrganizationModulesDataAccess.SelectAll());
		}
		internal static List<OrganizationModules> ListByOrganizationId(int organizationId)
		{
			return MakeOrganizationModulesList(OrganizationModulesDataAccess.SelectAllByOrganizationId(organizationId));
		}

		internal static IList ListByOrganizationId(int organizationId, Type typeOfCollection)
		{
			IList organizationModulesList = (IList) Activator.CreateInstance(typeOfCollection);
			return MakeOrganizationModulesList(organizationModulesList, OrganizationModulesDataAccess.SelectAllByOrganizationId(organizationId));
		}
		
		private static IList ListByOrganizationId(int organizationId, IList collectionToFill)
		{
			SqlDataReader reader = OrganizationModulesDataAccess.SelectAllByOrganizationId(organizationId);
			
			while (reader.Read()) 
            {
				OrganizationModules organizationModules = new OrganizationModules();
			    organizationModules.LoadReader(reader);
			    collectionToFill.Add(organizationModules);
            }
			
			reader.Close();
			return collectionToFill;
		}
		internal static List<OrganizationModules> ListBySystemModules(int systemModules)
		{
			return MakeOrganizationModulesList(OrganizationModulesDataAccess.SelectAllBySystemModules(systemModules));
		}

		internal static IList ListBySystemModules(int systemModules, Type typeOfCollection)
		{
			IList organizationModulesList = (IList) Activator.CreateInstance(typeOfCollection);
			return MakeOrganizationModulesList(organizationModulesList, OrganizationModulesDataAccess.SelectAllBySystemModules(systemModules));
		}
		
		/// <summary>
		/// Fills the caller's collection with modules whose SystemModules value matches, closing
		/// the reader once the rows are exhausted.
		/// </summary>
		private static IList ListBySystemModules(int systemModules, IList collectionToFill)
		{
			SqlDataReader reader = OrganizationModulesDataAccess.SelectAllBySystemModules(systemModules);
			
			while (reader.Read()) 
            {
				OrganizationModules organizationModules = new OrganizationModules();
			    organizationModules.LoadReader(reader);
			    collectionToFill.Add(organizationModules);
            }
			
			reader.Close();
			return collectionToFill;
		}
		
		/// <summary>
		/// An empty result leaves the collection as it was given; each row becomes a new object, so
		/// no instance is shared between entries.
		/// </summary>
		private static IList MakeOrganizationModulesList(IList collection, SqlDataReader reader)
		{
			while (reader.Read()) 
            {
				OrganizationModules organizationModules = new OrganizationModules();
			    organizationModules.LoadReader(reader);
				collection.Add(organizationModules);
            }
			reader.Close();
			return collection;
		}
		private static List<OrganizationModules> MakeOrganizationModulesList(SqlDataReader reader)
		{
			// The cast is valid because the same List instance that is passed in is returned.
			return (List<OrganizationModules>) MakeOrganizationModulesList(new List<OrganizationModules>(), reader);
		}

	}
}
