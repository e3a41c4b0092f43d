/*
 * Holds one department row and persists it through departmentDataAccess, with LoadReader filling
 * the fields from an open SqlDataReader by column position. The lookup by id reads a single row.
 * The public listing methods, whether unfiltered or filtered by currency or company id, pass their
 * readers to MakedepartmentList, which builds one department per row and then closes the reader.
 * Insert writes the returned id back into the object so later Update calls send that id. Six of
 * the seven columns are read without a DBNull check, so the database must supply values for them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	public class department
	{
		#region field declarations

		private int _departmentId;
		private int _currencyId;
		private int _companyId;
		private string _name;
		private bool _active;
		private string _dsn;
		private string _departmentNumber;

		#endregion
		
		#region Properties

		public int DepartmentId
		{
        	get
        	{ 
        		return _departmentId; 
        	}
			set
			{
				_departmentId = value;
			}
		}

		public int CurrencyId
		{
        	get
        	{ 
        		return _currencyId; 
        	}
			set
			{
				_currencyId = value;
			}
		}

		public int CompanyId
		{
        	get
        	{ 
        		return _companyId; 
        	}
			set
			{
				_companyId = value;
			}
		}

		public string Name
		{
        	get
        	{ 
        		return _name; 
        	}
			set
			{
				_name = value;
			}
		}

		public bool Active
		{
        	get
        	{ 
        		return _active; 
        	}
			set
			{
				_active = value;
			}
		}

		public string Dsn
		{
        	get
        	{ 
        		return _dsn; 
        	}
			set
			{
				_dsn = value;
			}
		}

		public string DepartmentNumber
		{
        	get
        	{ 
        		return _departmentNumber; 
        	}
			set
			{
				_departmentNumber = value;
			}
		}

		#endregion
		
		#region Constructors

		public department()
		{
		}

		/// <summary>
		/// Copies every field; strings are immutable, so the copy can be changed without affecting
		/// the original.
		/// </summary>
		public department(department department)
		{
			_departmentId = department._departmentId;
			_currencyId = department._currencyId;
			_companyId = department._companyId;
			_name = department._name;
			_active = department._active;
			_dsn = department._dsn;
			_departmentNumber = department._departmentNumber;
		}
		#endregion

		// This module provides all the CRUD methods.  It is marked as internal to
		// this assembly, so its functions are only visible within the BLL.  The
		// functions should only be called by an instance of this object (ie, you
		// populate this object and call, for example, Updatedepartment() to
		// persist the changes).
		#region CRUD Methods
		
		internal static department GetdepartmentById(int departmentId)
		{
			SqlDataReader reader = departmentDataAccess.Select(departmentId);

			department entity = null;
			
			// A missing id yields null, not a department with default values; only the first row
			// of the reader is used.
			if (reader.Read())
			{
				entity = new department();
				entity.LoadReader(reader);
			}
				
			reader.Close();

			return entity;
		}

		protected void Reset()
		{
			_departmentId = 0;
			_currencyId = 0;
			_companyId = 0;
			// Reset gives _name and _dsn an empty string but _departmentNumber null; LoadReader
			// overwrites the first two unconditionally, so only _departmentNumber keeps its reset
			// value when column 6 is DBNull.
			_name = "";
			_active = false;
			_dsn = "";
			_departmentNumber = null;
		}
		
		protected void LoadReader(SqlDataReader reader)
		{
			Reset();

			// Columns 0 to 5 are read with typed getters and no DBNull check, so a NULL in any of
			// them makes the getter throw; column 6 alone may be NULL.
			_departmentId = reader.GetInt32(0);

			_currencyId = reader.GetInt32(1);

			_companyId = reader.GetInt32(2);

			_name = reader.GetString(3);

			_active = reader.GetBoolean(4);

			_dsn = reader.GetString(5);

			if( !reader.IsDBNull(6) )
				_departmentNumber = reader.GetString(6);
		}

		internal int Insertdepartment(SqlTransaction transaction)
		{
			// The id returned by the data layer is stored before it is returned, so the object now
			// carries the id of the row it inserted.
			_departmentId = departmentDataAccess.Insert(transaction, _currencyId, _companyId, _name, _active, _dsn, _departmentNumber);

			return _departmentId;
		}

        internal int Insertdepartment()
        {
			_departmentId = departmentDataAccess.Insert(_currencyId, _companyId, _name, _active, _dsn, _departmentNumber);
            
			return _departmentId;
        }
	
		internal int Updatedepartment(SqlTransaction transaction)
		{
			
			return departmentDataAccess.Update(transaction, _departmentId, _currencyId, _companyId, _name, _active, _dsn, _departmentNumber);
		}

		internal int Updatedepartment()
		{
			
			return departmentDataAccess.Update(_departmentId, _currencyId, _companyId, _name, _active, _dsn, _departmentNumber);
		}
	
		internal static int Deletedepartment(int departmentId)
		{
			return departmentDataAccess.Delete(departmentId);
		}

		#endregion

		#region Convenience Methods
	
		internal static IList List(Type typeOfCollection)
		{
		    // typeOfCollection must have a public parameterless constructor and implement IList;
		    // the filled instance comes back typed as IList, so callers cast it to the type they
		    // asked for.
		    IList collection = (IList)Activator.CreateInstance(typeOfCollection);

			return MakedepartmentList(collection, departmentDataAccess.SelectAll());
		}

		internal static List<department> List()
		{
			return MakedepartmentList(departmentDataAccess.SelectAll());
		}
        
		/// <summary>
		/// Same load path as List(), but the reader comes from SelectAllByCurrencyId, so a currency
		/// with no departments gives an empty list rather than null.
		/// </summary>
		internal static List<department> ListByCurrencyId(int currencyId)
		{
			return MakedepartmentList(departmentDataAccess.SelectAllByCurrencyId(currencyId));	
		}
	
		internal static IList ListByCurrencyId(int currencyId, Type typeOfCollection)
		{
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
		
			return MakedepartmentList(collection, departmentDataAccess.SelectAllByCurrencyId(currencyId));
		}
        
		/// <summary>
		/// Fills a caller-supplied collection instead of creating one, appending to whatever it
		/// already holds, then closes the reader.
		/// </summary>
		private static IList ListByCurrencyId(int currencyId, IList collectionToFill)
		{
			SqlDataReader reader = departmentDataAccess.SelectAllByCurrencyId(currencyId);
			
			while (reader.Read())
			{
				department entity = new department();
				entity.LoadReader(reader);
				collectionToFill.Add(entity);
			}
	
			reader.Close();
				    
			return collectionToFill;
		}
        
		internal static List<department> ListByCompanyId(int companyId)
		{
			return MakedepartmentList(departmentDataAccess.SelectAllByCompanyId(companyId));	
		}
	
		internal static IList ListByCompanyId(int companyId, Type typeOfCollection)
		{
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
		
			return MakedepartmentList(collection, departmentDataAccess.SelectAllByCompanyId(companyId));
		}
        
		/// <summary>
		/// Works like the currency variant: rows are appended to collectionToFill in the order the
		/// procedure returns them.
		/// </summary>
		private static IList ListByCompanyId(int companyId, IList collectionToFill)
		{
			SqlDataReader reader = departmentDataAccess.SelectAllByCompanyId(companyId);
			
			while (reader.Read())
			{
				department entity = new department();
				entity.LoadReader(reader);
				collectionToFill.Add(entity);
			}
	
			reader.Close();
				    
			return collectionToFill;
		}
        
		private static IList MakedepartmentList(IList collection, SqlDataReader reader)
		{
		    while (reader.Read())
			{
		    	department entity = new department();
				entity.LoadReader(reader);
				collection.Add(entity);
			}

			// The reader is closed only after the loop has consumed every row.
			reader.Close();
				    
			return collection;
		}

		private static List<department> MakedepartmentList(SqlDataReader reader)
		{
			// The cast holds because the IList overload returns the same List instance that is
			// passed in.
			return (List<department>)MakedepartmentList(new List<department>(), reader);
		}	
		#endregion
	}
}
