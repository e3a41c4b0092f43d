/*
 * Holds one culture_inuse row in memory and moves it to and from the database through
 * culture_inuseDataAccess. LoadReader fills the fields from an open SqlDataReader by column
 * position. Getculture_inuseById reads one row, and the List methods read every row from
 * SelectAll. Writes send the current field values back, and Insert stores the returned id in the
 * object so a later Update sends that id. Each method here that receives a reader closes it once
 * it has finished reading.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	public class culture_inuse
	{
		#region field declarations

		private int _cultureInuseId;
		private string _cultureKey;
		private string _selectedLanguage;
		private bool? _leftToRight;
		private bool? _unicode;

		#endregion
		
		#region Properties

		public int CultureInuseId
		{
        	get
        	{ 
        		return _cultureInuseId; 
        	}
			set
			{
				_cultureInuseId = value;
			}
		}

		public string CultureKey
		{
        	get
        	{ 
        		return _cultureKey; 
        	}
			set
			{
				_cultureKey = value;
			}
		}

		public string SelectedLanguage
		{
        	get
        	{ 
        		return _selectedLanguage; 
        	}
			set
			{
				_selectedLanguage = value;
			}
		}

		public bool? LeftToRight
		{
        	get
        	{ 
        		return _leftToRight; 
        	}
			set
			{
				_leftToRight = value;
			}
		}

		public bool? Unicode
		{
        	get
        	{ 
        		return _unicode; 
        	}
			set
			{
				_unicode = value;
			}
		}

		#endregion
		
		#region Constructors

		public culture_inuse()
		{
		}

		/// <summary>
		/// Copies field by field; strings are immutable and the bool? values are copied by value,
		/// so changing the copy never alters the source.
		/// </summary>
		public culture_inuse(culture_inuse cultureInuse)
		{
			_cultureInuseId = cultureInuse._cultureInuseId;
			_cultureKey = cultureInuse._cultureKey;
			_selectedLanguage = cultureInuse._selectedLanguage;
			_leftToRight = cultureInuse._leftToRight;
			_unicode = cultureInuse._unicode;
		}
		#endregion

		// This module provides all the CRUD methods.  It is marked as internal to
		// this assembly, so its functions are only visible within the BLL.  The
		// functions should only be called by an instance of this object (ie, you
		// populate this object and call, for example, Updateculture_inuse() to
		// persist the changes).
		#region CRUD Methods
		
		internal static culture_inuse Getculture_inuseById(int cultureInuseId)
		{
			SqlDataReader reader = culture_inuseDataAccess.Select(cultureInuseId);

			culture_inuse entity = null;
			
			// Only the first row is read; when the id matches nothing, Read is false and the
			// method returns null rather than an empty object.
			if (reader.Read())
			{
				entity = new culture_inuse();
				entity.LoadReader(reader);
			}
				
			reader.Close();

			return entity;
		}

		protected void Reset()
		{
			// Sets every field back to its default so that a DBNull column skipped in LoadReader
			// leaves null, not a value from an earlier load.
			_cultureInuseId = 0;
			_cultureKey = null;
			_selectedLanguage = null;
			_leftToRight = null;
			_unicode = null;
		}
		
		protected void LoadReader(SqlDataReader reader)
		{
			Reset();

			// Ordinals 0 to 4 must match the column order the select procedures return; only
			// column 0 is read without a DBNull check, so it must never be NULL.
			_cultureInuseId = reader.GetInt32(0);

			if( !reader.IsDBNull(1) )
				_cultureKey = reader.GetString(1);

			if( !reader.IsDBNull(2) )
				_selectedLanguage = reader.GetString(2);

			if( !reader.IsDBNull(3) )
				_leftToRight = reader.GetBoolean(3);

			if( !reader.IsDBNull(4) )
				_unicode = reader.GetBoolean(4);
		}

		internal int Insertculture_inuse(SqlTransaction transaction)
		{
			// The returned id replaces _cultureInuseId, so the same object can then be passed to
			// Updateculture_inuse.
			_cultureInuseId = culture_inuseDataAccess.Insert(transaction, _cultureKey, _selectedLanguage, _leftToRight, _unicode);

			return _cultureInuseId;
		}

        internal int Insertculture_inuse()
        {
			_cultureInuseId = culture_inuseDataAccess.Insert(_cultureKey, _selectedLanguage, _leftToRight, _unicode);
            
			return _cultureInuseId;
        }
	
		internal int Updateculture_inuse(SqlTransaction transaction)
		{
			
			return culture_inuseDataAccess.Update(transaction, _cultureInuseId, _cultureKey, _selectedLanguage, _leftToRight, _unicode);
		}

		internal int Updateculture_inuse()
		{
			
			return culture_inuseDataAccess.Update(_cultureInuseId, _cultureKey, _selectedLanguage, _leftToRight, _unicode);
		}
	
		internal static int Deleteculture_inuse(int cultureInuseId)
		{
			return culture_inuseDataAccess.Delete(cultureInuseId);
		}

		#endregion

		#region Convenience Methods
	
		internal static IList List(Type typeOfCollection)
		{
		    // typeOfCollection needs a public parameterless constructor and must implement IList;
		    // otherwise CreateInstance or the cast throws.
		    IList collection = (IList)Activator.CreateInstance(typeOfCollection);

			return Makeculture_inuseList(collection, culture_inuseDataAccess.SelectAll());
		}

		internal static List<culture_inuse> List()
		{
			return Makeculture_inuseList(culture_inuseDataAccess.SelectAll());
		}
        
		private static IList Makeculture_inuseList(IList collection, SqlDataReader reader)
		{
		    while (reader.Read())
			{
		    	culture_inuse entity = new culture_inuse();
				entity.LoadReader(reader);
				collection.Add(entity);
			}

			reader.Close();
				    
			return collection;
		}

		private static List<culture_inuse> Makeculture_inuseList(SqlDataReader reader)
		{
			// The cast always succeeds because the IList overload returns the same List instance
			// it was given.
			return (List<culture_inuse>)Makeculture_inuseList(new List<culture_inuse>(), reader);
		}	
		#endregion
	}
}
