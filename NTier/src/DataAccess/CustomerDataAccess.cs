namespace NTier.DataAccess
{
    #region References
    using System;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Data.Common;
    using System.Security.Cryptography;
    #endregion
    /// <summary>
    /// This class is the Data Access Class for the table 'Customer'.
    /// It maps business entity to store procedures.
	///	Business entity name: 'Customer'		
    /// Table name: 'Customer'
    /// Primary Key: 'customer_ID' Type: 'Identity'
    /// Identity: True
    /// GUID: d2e7b0f2-77c5-4e01-832d-9ab7e1d202b8
    /// </summary>
    public sealed class CustomerDataAccess
    {
        #region Constructors/Destructors
		
        // Private constructor restricts instantiation of this object
		private CustomerDataAccess() 
        { 
        }
        #endregion

        #region CustomerDataAccess.Data accessor constants

        /// <summary>
        /// Consecutive indexes 0 to 10, one per Customer field, starting with the key. The
        /// lowercase names follow the column spelling. Code that reads a row by these positions
        /// breaks if the select procedures change their column order.
        /// </summary>
        public const int customer_ID = 0;
        public const int country_id = 1;
        public const int organization_id = 2;
        public const int CustomerName = 3;
        public const int PhoneNumber = 4;
        public const int Address = 5;
        public const int ZipCode = 6;
        public const int Tax = 7;
        public const int ContactPerson = 8;
        public const int ContactPersonPhone = 9;
        public const int ContactPersonMobile = 10;
        #endregion
		
    #region Insert
    #region Insert With Transaction
    /// <summary>
        /// Inserts a record into the table [Customer] with a transaction.
        /// </summary>
        /// <param name="transaction">The transaction object. If the transaction object is null, this method will create its own transaction object.</param>
        /// <param name="countryId">Value for country_id.</param>
        /// <param name="organizationId">Value for organization_id.</param>
        /// <param name="customerName">Value for CustomerName.</param>
        /// <param name="phoneNumber">Value for PhoneNumber.</param>
        /// <param name="address">Value for Address.</param>
        /// <param name="zipCode">Value for ZipCode.</param>
        /// <param name="tax">Value for Tax.</param>
        /// <param name="contactPerson">Value for ContactPerson.</param>
        /// <param name="contactPersonPhone">Value for ContactPersonPhone.</param>
        /// <param name="contactPersonMobile">Value for ContactPersonMobile.</param>
        public static int Insert(SqlTransaction transaction, int countryId, int organizationId, string customerName, string phoneNumber, string address, string zipCode, int? tax, string contactPerson, string contactPersonPhone, string contactPersonMobile)
        {
            // Returns the procedure's scalar as an int. It is the new customer_ID only if the
            // insert procedure selects it.
            const string storedProcName = "autogen_Customer_Insert";

		    // The length must equal the ten values set below. Every slot has to be filled before
		    // the call.
		    SqlParameter[] parameters = new SqlParameter[10];
            parameters[0] = new SqlParameter("@country_id", countryId);
            parameters[1] = new SqlParameter("@organization_id", organizationId);
            // Strings are inferred as nvarchar. A null string is sent as SQL NULL. An empty string
            // is sent as empty text, not as NULL.
            parameters[2] = new SqlParameter("@CustomerName", customerName);
            parameters[3] = new SqlParameter("@PhoneNumber", phoneNumber);
            parameters[4] = new SqlParameter("@Address", address);
            parameters[5] = new SqlParameter("@ZipCode", zipCode);
            // A null tax is sent as SQL NULL, like a null string. A tax of 15 is sent as int 15.
            parameters[6] = new SqlParameter("@Tax", tax);
            parameters[7] = new SqlParameter("@ContactPerson", contactPerson);
            parameters[8] = new SqlParameter("@ContactPersonPhone", contactPersonPhone);
            parameters[9] = new SqlParameter("@ContactPersonMobile", contactPersonMobile);

            // Convert.ToInt32 accepts any boxed numeric type, so a decimal 7 from the procedure
            // becomes 7. A DBNull result throws.
            return Convert.ToInt32(DataAccessUtility.ExecuteScalar(storedProcName, transaction, parameters),
                   CultureInfo.InvariantCulture);
        }

        #endregion Insert With Transaction
		
        #region Insert With No Transaction
        
        /// <summary>
        /// Inserts a record into the table [Customer].
        /// </summary>
        /// <param name="countryId">Value for country_id.</param>
        /// <param name="organizationId">Value for organization_id.</param>
        /// <param name="customerName">Value for CustomerName.</param>
        /// <param name="phoneNumber">Value for PhoneNumber.</param>
        /// <param name="address">Value for Address.</param>
        /// <param name="zipCode">Value for ZipCode.</param>
        /// <param name="tax">Value for Tax.</param>
        /// <param name="contactPerson">Value for ContactPerson.</param>
        /// <param name="contactPersonPhone">Value for ContactPersonPhone.</param>
        /// <param name="contactPersonMobile">Value for ContactPersonMobile.</param>
        public static int Insert(int countryId, int organizationId, string customerName, string phoneNumber, string address, string zipCode, int? tax, string contactPerson, string contactPersonPhone, string contactPersonMobile)
        {
            return Insert(null, countryId, organizationId, customerName, phoneNumber, address, zipCode, tax, contactPerson, contactPersonPhone, contactPersonMobile);
        }

        #endregion Insert With No Transaction
	#endregion Insert

    #region Update
	#region Update With Transaction
    /// <summary>
     /// Updates a record in the table [Customer] with a transaction.
     /// </summary>
     /// <param name="transaction">The transaction object. If the transaction object is null, this method will create its own transaction object.</param>
     /// <param name="customerID">Value for customer_ID.</param>
     /// <param name="countryId">Value for country_id.</param>
     /// <param name="organizationId">Value for organization_id.</param>
     /// <param name="customerName">Value for CustomerName.</param>
     /// <param name="phoneNumber">Value for PhoneNumber.</param>
     /// <param name="address">Value for Address.</param>
     /// <param name="zipCode">Value for ZipCode.</param>
     /// <param name="tax">Value for Tax.</param>
     /// <param name="contactPerson">Value for ContactPerson.</param>
     /// <param name="contactPersonPhone">Value for ContactPersonPhone.</param>
     /// <param name="contactPersonMobile">Value for ContactPersonMobile.</param>
     public static int Update(SqlTransaction transaction, int customerID, int countryId, int organizationId, string customerName, string phoneNumber, string address, string zipCode, int? tax, string contactPerson, string contactPersonPhone, string contactPersonMobile)
    {
        const string storedProcName = "autogen_Customer_Update";

		SqlParameter[] parameters = new SqlParameter[11];
        // @customer_ID keeps the column's underscore spelling. Each name here must match the
        // update procedure's parameter, or the call fails.
        parameters[0] = new SqlParameter("@customer_ID", customerID);
        parameters[1] = new SqlParameter("@country_id", countryId);
        parameters[2] = new SqlParameter("@organization_id", organizationId);
        parameters[3] = new SqlParameter("@CustomerName", customerName);
        parameters[4] = new SqlParameter("@PhoneNumber", phoneNumber);
        parameters[5] = new SqlParameter("@Address", address);
        parameters[6] = new SqlParameter("@ZipCode", zipCode);
        // The same null rule as in Insert applies: a null tax is sent as SQL NULL.
        parameters[7] = new SqlParameter("@Tax", tax);
        parameters[8] = new SqlParameter("@ContactPerson", contactPerson);
        parameters[9] = new SqlParameter("@ContactPersonPhone", contactPersonPhone);
        parameters[10] = new SqlParameter("@ContactPersonMobile", contactPersonMobile);

		// Unboxing succeeds only when the procedure's first column is a SQL int. Any other type
		// throws InvalidCastException, and a null result throws as well.
		return (int) DataAccessUtility.ExecuteScalar(storedProcName, transaction, parameters);
    }

    #endregion Update With Transaction

    #region Update With No Transaction
	
    /// <summary>
    /// Updates a record in the table [Customer].
    /// </summary>
    /// <param name="customerID">Value for customer_ID.</param>
    /// <param name="countryId">Value for country_id.</param>
    /// <param name="organizationId">Value for organization_id.</param>
    /// <param name="customerName">Value for CustomerName.</param>
    /// <param name="phoneNumber">Value for PhoneNumber.</param>
    /// <param name="address">Value for Address.</param>
    /// <param name="zipCode">Value for ZipCode.</param>
    /// <param name="tax">Value for Tax.</param>
    /// <param name="contactPerson">Value for ContactPerson.</param>
    /// <param name="contactPersonPhone">Value for ContactPersonPhone.</param>
    /// <param name="contactPersonMobile">Value for ContactPersonMobile.</param>
    public static int Update(int customerID, int countryId, int organizationId, string customerName, string phoneNumber, string address, string zipCode, int? tax, string contactPerson, string contactPersonPhone, string contactPersonMobile)
    {
        return Update(null, customerID, countryId, organizationId, customerName, phoneNumber, address, zipCode, tax, contactPerson, contactPersonPhone, contactPersonMobile);
    }
    #endregion Update With No Transaction
	#endregion Update

    #region Delete
    #region Delete With Transaction
    /// <summary>
    /// Deletes a record from the table [Customer] with a transaction.
    /// </summary>
    /// <param name="transaction">The transaction object. If the transaction object is null, this method will create its own transaction object.</param>
    /// <param name="customerID">Value for customer_ID.</param>
    public static int Delete(SqlTransaction transaction, int customerID)
    {
        const string storedProcName = "autogen_Customer_Delete";

	    SqlParameter[] parameters = new SqlParameter[1];
	    // Only the key is sent, so any related rows are the procedure's concern, not this
	    // method's.
	    parameters[0] = new SqlParameter("@customer_ID", customerID);

		return (int)DataAccessUtility.ExecuteScalar(storedProcName, transaction, parameters);
    }

    #endregion Delete With Transaction

    #region Delete With No Transaction

    /// <summary>
    /// Deletes a record from the table [Customer].
    /// </summary>
    /// <param name="customerID">Value for customer_ID.</param>
    public static int Delete(int customerID)
    {
        // This calls the utility overload without a transaction instead of forwarding null, so
        // changes made to the transactional Delete do not reach this path.
        const string storedProcName = "autogen_Customer_Delete";

        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = new SqlParameter("@customer_ID", customerID);

        return (int)DataAccessUtility.ExecuteScalar(storedProcName, parameters);
    }

    #endregion Delete With No Transaction
    #endregion Delete


    #region Delete All By CountryId

    #region Delete With Transaction
    /// <summary>
    /// Deletes all records from the table [Customer] by CountryId with a transaction.
    /// </summary>
    /// <param name="transaction">The transaction object. If the transaction object is null, this method will create its own transaction object.</param>
    /// <param name="countryId">Value for country_id.</param>
    public static int DeleteAllByCountryId(SqlTransaction transaction, int countryId)
    {
        // One call removes every customer of the given country. Passing the caller's transaction
        // lets this bulk removal commit or roll back together with the caller's other work.
        const string storedProcName = "autogen_Customer_DeleteByCountryId";

        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = new SqlParameter("@country_id", countryId);

        // The same unboxing rule as Delete: the procedure must return a SQL int, or this line
        // throws.
        return (int)DataAccessUtility.ExecuteScalar(storedProcName, transaction, parameters);
    }

    #endregion Delete With Transaction

    #region Delete With No Transaction

    /// <summary>
    /// Deletes all records from the table [Customer] by CountryId.
    /// </summary>
    /// <param name="countryId">Value for country_id.</param>
    public static int DeleteAllByCountryId(int countryId)
    {
        // This calls the utility overload without a transaction directly, like Delete, rather than
        // forwarding null.
        const string storedProcName = "autogen_Customer_DeleteByCountryId";

        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = new SqlParameter("@country_id", countryId);

        return (int)DataAccessUtility.ExecuteScalar(storedProcName, parameters);
    }

    #endregion Delete With No Transaction
    #endregion Delete All By CountryId

    #region Delete All By OrganizationId

    #region Delete With Transaction
    /// <summary>
    /// Deletes all records from the table [Customer] by OrganizationId with a transaction.
    /// </summary>
    /// <param name="transaction">The transaction object. If the transaction object is null, this method will create its own transaction object.</param>
    /// <param name="organizationId">Value for organization_id.</param>
    public static int DeleteAllByOrganizationId(SqlTransaction transaction, int organizationId)
    {
        // One call removes every customer of the given organization. Use the transactional
        // overload when it must succeed or fail along with other changes.
        const string storedProcName = "autogen_Customer_DeleteByOrganizationId";

        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = new SqlParameter("@organization_id", organizationId);

        // The same unboxing rule as Delete: the procedure must return a SQL int, or this line
        // throws.
        return (int)DataAccessUtility.ExecuteScalar(storedProcName, transaction, parameters);
    }

    #endregion Delete With Transaction

    #region Delete With No Transaction

    /// <summary>
    /// Deletes all records from the table [Customer] by OrganizationId.
    /// </summary>
    /// <param name="organizationId">Value for organization_id.</param>
    public static int DeleteAllByOrganizationId(int organizationId)
    {
        // This calls the utility overload without a transaction directly, like Delete, rather than
        // forwarding null.
        const string storedProcName = "autogen_Customer_DeleteByOrganizationId";

        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = new SqlParameter("@organization_id", organizationId);

        return (int)DataAccessUtility.ExecuteScalar(storedProcName, parameters);
    }

    #endregion Delete With No Transaction
    #endregion Delete All By OrganizationId
    #region Select
	
    #region Select No Transaction

    /// <summary>
    /// Returns a SqlDataReader with data from the 'Customer' selected by its primary key.
    /// </summary>
    /// <param name="customerID">Value for customer_ID.</param>
    public static SqlDataReader Select(int customerID)
    {
        const string storedProcName = "autogen_Customer_Select";
		SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = new SqlParameter("@customer_ID", customerID);

        // The caller owns the returned reader and must close or dispose it. An unknown key yields
        // a reader with no rows, so check Read() before using the column indexes.
        return DataAccessUtility.ExecuteReader(storedProcName, parameters);
    }
    
    /// <summary>
    /// Returns a SqlDataReader with all records from the 'Customer'.
    /// </summary>
    public static SqlDataReader SelectAll()
    {
        const string storedProcName = "autogen_Customer_SelectAll";

        // The same ownership rule as Select applies. The reader may contain no rows.
        return DataAccessUtility.ExecuteReader(storedProcName);
    }

        #region Select All By CountryId
    /// <summary>
    /// Returns a SqlDataReader with all records from the 'Customer' selected by CountryId.
    /// </summary>
    /// <param name="countryId">Value for country_id.</param>
    public static SqlDataReader SelectAllByCountryId(int countryId)
    {
        const string storedProcName = "autogen_Customer_SelectByCountryId";
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = new SqlParameter("@country_id", countryId);

        // The result may hold any number of rows, including none. The caller must close or dispose
        // the reader.
        return DataAccessUtility.ExecuteReader(storedProcName, parameters);
    }
        #endregion Select All By CountryId
        #region Select All By OrganizationId
    /// <summary>
    /// Returns a SqlDataReader with all records from the 'Customer' selected by OrganizationId.
    /// </summary>
    /// <param name="organizationId">Value for organization_id.</param>
    public static SqlDataReader SelectAllByOrganizationId(int organizationId)
    {
        const string storedProcName = "autogen_Customer_SelectByOrganizationId";
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = new SqlParameter("@organization_id", organizationId);

        // The result may hold any number of rows, including none. The caller must close or dispose
        // the reader.
        return DataAccessUtility.ExecuteReader(storedProcName, parameters);
    }
        #endregion Select All By OrganizationId
    #endregion Select No Transaction
    #endregion Select
    }
}
