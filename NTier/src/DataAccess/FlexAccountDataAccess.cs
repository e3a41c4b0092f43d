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
    /// This class is the Data Access Class for the table 'Flex_Account'.
    /// It maps business entity to store procedures.
	///	Business entity name: 'FlexAccount'		
    /// Table name: 'Flex_Account'
    /// Primary Key: 'Flex_Account_ID' Type: 'Identity'
    /// Identity: True
    /// GUID: 8a6e490f-25f7-4daf-89f1-cbbaecb70832
    /// </summary>
    public sealed class FlexAccountDataAccess
    {
        #region Constructors/Destructors
		
        // Private constructor restricts instantiation of this object
		private FlexAccountDataAccess() 
        { 
        }
        #endregion

        #region FlexAccountDataAccess.Data accessor constants

        /// <summary>
        /// Consecutive indexes 0 to 5, one per Flex_Account field, starting with the key. Code that
        /// reads a row by these positions breaks if the select procedures change their column
        /// order, so the two must be changed together.
        /// </summary>
        public const int FlexAccountId = 0;
        public const int FlexTypeId = 1;
        public const int FlexTotalHoursAccepted = 2;
        public const int UserID = 3;
        public const int ValidFrom = 4;
        public const int CanExeed = 5;
        #endregion
		
    #region Insert
    #region Insert With Transaction
    /// <summary>
        /// Inserts a record into the table [Flex_Account] with a transaction.
        /// </summary>
        /// <param name="transaction">The transaction object. If the transaction object is null, this method will create its own transaction object.</param>
        /// <param name="flexTypeId">Value for FlexTypeId.</param>
        /// <param name="flexTotalHoursAccepted">Value for FlexTotalHoursAccepted.</param>
        /// <param name="userID">Value for UserID.</param>
        /// <param name="validFrom">Value for ValidFrom.</param>
        /// <param name="canExeed">Value for CanExeed.</param>
        public static int Insert(SqlTransaction transaction, int flexTypeId, decimal flexTotalHoursAccepted, int userID, DateTime validFrom, bool canExeed)
        {
            // Returns the procedure's scalar as an int. It is the new identity value only if the
            // insert procedure selects it.
            const string storedProcName = "autogen_FlexAccount_Insert";

		    // The length must equal the five values set below. A new column needs a larger array,
		    // one more assignment and a matching procedure parameter.
		    SqlParameter[] parameters = new SqlParameter[5];
            parameters[0] = new SqlParameter("@FlexTypeId", flexTypeId);
            // The SQL type is inferred from the CLR value: decimal here, then int, datetime and
            // bit for the values below.
            parameters[1] = new SqlParameter("@FlexTotalHoursAccepted", flexTotalHoursAccepted);
            parameters[2] = new SqlParameter("@UserID", userID);
            // DateTime is inferred as SQL datetime, which has a narrower range than .NET DateTime.
            // DateTime.MinValue lies outside it and fails when the command runs.
            parameters[3] = new SqlParameter("@ValidFrom", validFrom);
            parameters[4] = new SqlParameter("@CanExeed", canExeed);

            // Convert.ToInt32 accepts any boxed numeric type, so a decimal 42 from the procedure
            // becomes 42. A DBNull result throws.
            return Convert.ToInt32(DataAccessUtility.ExecuteScalar(storedProcName, transaction, parameters),
                   CultureInfo.InvariantCulture);
        }

        #endregion Insert With Transaction
		
        #region Insert With No Transaction
        
        /// <summary>
        /// Inserts a record into the table [Flex_Account].
        /// </summary>
        /// <param name="flexTypeId">Value for FlexTypeId.</param>
        /// <param name="flexTotalHoursAccepted">Value for FlexTotalHoursAccepted.</param>
        /// <param name="userID">Value for UserID.</param>
        /// <param name="validFrom">Value for ValidFrom.</param>
        /// <param name="canExeed">Value for CanExeed.</param>
        public static int Insert(int flexTypeId, decimal flexTotalHoursAccepted, int userID, DateTime validFrom, bool canExeed)
        {
            return Insert(null, flexTypeId, flexTotalHoursAccepted, userID, validFrom, canExeed);
        }

        #endregion Insert With No Transaction
	#endregion Insert

    #region Update
	#region Update With Transaction
    /// <summary>
     /// Updates a record in the table [Flex_Account] with a transaction.
     /// </summary>
     /// <param name="transaction">The transaction object. If the transaction object is null, this method will create its own transaction object.</param>
     /// <param name="flexAccountId">Value for Flex_Account_ID.</param>
     /// <param name="flexTypeId">Value for FlexTypeId.</param>
     /// <param name="flexTotalHoursAccepted">Value for FlexTotalHoursAccepted.</param>
     /// <param name="userID">Value for UserID.</param>
     /// <param name="validFrom">Value for ValidFrom.</param>
     /// <param name="canExeed">Value for CanExeed.</param>
     public static int Update(SqlTransaction transaction, int flexAccountId, int flexTypeId, decimal flexTotalHoursAccepted, int userID, DateTime validFrom, bool canExeed)
    {
        const string storedProcName = "autogen_FlexAccount_Update";

		SqlParameter[] parameters = new SqlParameter[6];
        // Key of the row to change. The parameter name must match the update procedure's parameter
        // exactly.
        parameters[0] = new SqlParameter("@FlexAccountId", flexAccountId);
        parameters[1] = new SqlParameter("@FlexTypeId", flexTypeId);
        parameters[2] = new SqlParameter("@FlexTotalHoursAccepted", flexTotalHoursAccepted);
        parameters[3] = new SqlParameter("@UserID", userID);
        parameters[4] = new SqlParameter("@ValidFrom", validFrom);
        parameters[5] = new SqlParameter("@CanExeed", canExeed);

		// Unboxing succeeds only when the procedure's first column is a SQL int. A decimal or
		// bigint throws InvalidCastException, and a null result throws as well.
		return (int) DataAccessUtility.ExecuteScalar(storedProcName, transaction, parameters);
    }

    #endregion Update With Transaction

    #region Update With No Transaction
	
    /// <summary>
    /// Updates a record in the table [Flex_Account].
    /// </summary>
    /// <param name="flexAccountId">Value for Flex_Account_ID.</param>
    /// <param name="flexTypeId">Value for FlexTypeId.</param>
    /// <param name="flexTotalHoursAccepted">Value for FlexTotalHoursAccepted.</param>
    /// <param name="userID">Value for UserID.</param>
    /// <param name="validFrom">Value for ValidFrom.</param>
    /// <param name="canExeed">Value for CanExeed.</param>
    public static int Update(int flexAccountId, int flexTypeId, decimal flexTotalHoursAccepted, int userID, DateTime validFrom, bool canExeed)
    {
        return Update(null, flexAccountId, flexTypeId, flexTotalHoursAccepted, userID, validFrom, canExeed);
    }
    #endregion Update With No Transaction
	#endregion Update

    #region Delete
    #region Delete With Transaction
    /// <summary>
    /// Deletes a record from the table [Flex_Account] with a transaction.
    /// </summary>
    /// <param name="transaction">The transaction object. If the transaction object is null, this method will create its own transaction object.</param>
    /// <param name="flexAccountId">Value for Flex_Account_ID.</param>
    public static int Delete(SqlTransaction transaction, int flexAccountId)
    {
        const string storedProcName = "autogen_FlexAccount_Delete";

	    SqlParameter[] parameters = new SqlParameter[1];
	    parameters[0] = new SqlParameter("@FlexAccountId", flexAccountId);

		return (int)DataAccessUtility.ExecuteScalar(storedProcName, transaction, parameters);
    }



    #endregion Delete With Transaction

    #region Delete With No Transaction

    /// <summary>
    /// Deletes a record from the table [Flex_Account].
    /// </summary>
    /// <param name="flexAccountId">Value for Flex_Account_ID.</param>
    public static int Delete(int flexAccountId)
    {
        // This calls the utility overload without a transaction instead of forwarding null as
        // Insert and Update do. Changes made to the transactional Delete do not reach this path.
        const string storedProcName = "autogen_FlexAccount_Delete";

        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = new SqlParameter("@FlexAccountId", flexAccountId);

        return (int)DataAccessUtility.ExecuteScalar(storedProcName, parameters);
    }

    #endregion Delete With No Transaction
    #endregion Delete

    #region Select
	
    #region Select No Transaction

    /// <summary>
    /// Returns a SqlDataReader with data from the 'Flex_Account' selected by its primary key.
    /// </summary>
    /// <param name="flexAccountId">Value for Flex_Account_ID.</param>
    public static SqlDataReader Select(int flexAccountId)
    {
        const string storedProcName = "autogen_FlexAccount_Select";
		SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = new SqlParameter("@FlexAccountId", flexAccountId);

        // The caller owns the returned reader and must close or dispose it. Until then it holds
        // its connection.
        return DataAccessUtility.ExecuteReader(storedProcName, parameters);
    }
    
    /// <summary>
    /// Returns a SqlDataReader with all records from the 'Flex_Account'.
    /// </summary>
    public static SqlDataReader SelectAll()
    {
        const string storedProcName = "autogen_FlexAccount_SelectAll";

        // The same ownership rule as Select applies. The reader may contain no rows.
        return DataAccessUtility.ExecuteReader(storedProcName);
    }
    #endregion Select No Transaction
    #endregion Select
    }
}
