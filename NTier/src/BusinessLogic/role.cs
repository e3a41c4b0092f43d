using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

namespace NTier.BusinessLogic {
	/// <summary>
	/// Business object for one role row. It holds no connection. Rows are read through LoadReader,
	/// and writes go through roleDataAccess using the current field values.
	/// </summary>
	public class role {

    private int _roleId;

    public int RoleId {
      get { return _roleId; }
      set { _roleId = value; }
    }

    private string _name;

    public string Name {
      get { return _name; }
      set { _name = value; }
    }

    private bool _active;

    public bool Active {
      get { return _active; }
      set { _active = value; }
    }

    #region constructors

    /// <summary>
    /// Instantiates a default instance of the role class.
    /// </summary>
    public role () {
    }

    /// <summary>
    /// Instantiates a clone of the role class.
    /// </summary>
    public role (role role) {
      // Copies the fields one by one, so the clone and the source change independently afterwards.
      // A null argument throws NullReferenceException.
      this._roleId = role._roleId;
      this._name = role._name;
      this._active = role._active;
    }
    #endregion

    #region row retrieval methods
    /// <summary>
    /// Gets a 'role' row from the data source identified 
    /// by the specified value(s) in the 
    /// method parameter(s).
    /// </summary>
    /// <param name="roleId">
    /// Integer representing the role_id column value.
    /// </param>
    internal static role GetroleById(int roleId) {
			// data source row retrieval method
			SqlDataReader reader = NTier.DataAccess.roleDataAccess.Select(roleId);

			role _role = null;

			// Only the first row is used. When no row matches, null is returned rather than an
			// empty role.
			if(reader.Read()) {
				_role = new role();
				_role.LoadReader(reader);
			}
      reader.Close();
			return _role;
    }   
    #endregion

    protected void Reset() {
	    _roleId = 0;
	    _name = "";
	    _active = false;

    }

    #region populate business object method(s)
    /// <summary>
    /// Loads 'role' row values from a SqlReader object
    /// into private fields for the role business class.
    /// In addition, it nullifies business object fields
    /// that can be null: in this case there are no
    /// business object column null values.
    /// </summary>
    /// <param name="reader">
    /// SqlReader object retrieved from the 'role'
    /// data source table.
    /// </param>
    protected void LoadReader(SqlDataReader reader) {
			// Ordinals 0, 1 and 2 must match the column order of the select procedures. GetString
			// throws if name comes back as DBNull.
			Reset();		
			_roleId = reader.GetInt32(0);
			_name = reader.GetString(1);
			_active = reader.GetBoolean(2);

		return;
    }    
    #endregion

    #region insert/update/delete data source update methods

    /// <summary>
    /// Inserts a 'role' row into the data source.
    /// </summary>
    internal int Insertrole(SqlTransaction transaction) {

			// Keeps the new key so a later Updaterole targets the inserted row.
			_roleId = NTier.DataAccess.roleDataAccess.Insert(
				transaction,
		    _name,
		    _active);
      return _roleId;
    }

    /// <summary>
    /// Inserts a 'role' row into the data source.
    /// </summary>
    internal int Insertrole() {

			_roleId = NTier.DataAccess.roleDataAccess.Insert(
				_name,
		    _active);
      return _roleId;
    }

    /// <summary>
    /// Updates a 'role' row in the data source.
    /// </summary>
    internal int Updaterole(SqlTransaction transaction) {
			return NTier.DataAccess.roleDataAccess.Update(
				transaction,
				_roleId,
		    _name,
		    _active);
    }

    /// <summary>
    /// Updates a 'role' row in the data source.
    /// </summary>
    internal int Updaterole() {
			return NTier.DataAccess.roleDataAccess.Update(
				_roleId,
		    _name,
		    _active);
    }
    
    /// <summary>
    /// Deletes a 'role' row from the data source.
    /// </summary>
    /// <param name="roleId">
    /// Integer representing the role_id column value.
    /// </param>
    internal static int Deleterole(int roleId) {
      return NTier.DataAccess.roleDataAccess.Delete(roleId);
    }    
    #endregion

    #region list and make methods
    /// <summary>
    /// Gets all 'role' rows into a collection of the specified type.
    /// </summary>
    internal static IList List(Type typeOfCollection) {
      // Instantiate a new IList with the specified typeOfCollection
			IList collection = (IList) Activator.CreateInstance(typeOfCollection);
			// typeOfCollection needs a public parameterless constructor and must implement IList;
			// otherwise creation or the cast throws.
			return MakeroleList(collection,
			                          NTier.DataAccess.roleDataAccess.SelectAll());
    }
    
    /// <summary>
    /// Gets all 'role' rows into a generic list.
    /// </summary>
    internal static List<role> List() {
			return MakeroleList(NTier.DataAccess.roleDataAccess.SelectAll());
    }

    /// <summary>
    /// Make a object collection from the data provider.
    /// </summary>
    private static IList MakeroleList(IList collection, SqlDataReader reader) {
			// An empty result set yields an empty collection, not null.
			while (reader.Read()){
				role _role = new role();
				_role.LoadReader(reader);
				collection.Add(_role);
			}
			reader.Close();
			return collection;
    }

    /// <summary>
    /// Make a object collection from the data provider.
    /// </summary>
    private static List<role> MakeroleList(SqlDataReader reader) {
			// The cast holds because the overload returns the same List<role> it was given.
			return (List<role>) MakeroleList(new List<role>(), reader);
    }
    #endregion
  }
}
