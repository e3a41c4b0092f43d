using System;
using System.Data.SqlClient;
using System.Globalization;

namespace NTier.DataAccess {
  /// <summary>
  /// Provides data access methods for department.
  /// </summary>
  public sealed class departmentDataAccess {
    /// <summary>
    /// department table's department_id column value as an integer.
    /// </summary>
    public const int department_id = 0;
    /// <summary>
    /// department table's currency_id column value as an integer.
    /// </summary>
    public const int currency_id = 1;
    /// <summary>
    /// department table's company_id column value as an integer.
    /// </summary>
    public const int company_id = 2;
    /// <summary>
    /// department table's name column value as a string.
    /// </summary>
    public const int name = 3;
    /// <summary>
    /// department table's active column value as a boolean.
    /// </summary>
    public const int active = 4;
    /// <summary>
    /// department table's DSN column value as a string.
    /// </summary>
    public const int Dsn = 5;
    /// <summary>
    /// department table's department_number column value as a string.
    /// </summary>
    public const int department_number = 6;

    /// <summary>
    /// Prevents a default instance of the departmentDataAccess
    /// class from being created.
    /// </summary>
    /// <remarks>
    /// This class is made a singleton to prevent instantiation by others
    /// since this class only contains static methods.
    /// </remarks>
    private departmentDataAccess() { }

    /// <summary>
    /// Inserts a department row into the data source.
    /// </summary>
    /// <param name="transaction">
    /// A SqlTransaction object.
    /// </param>
    /// <param name="currencyId">
    /// Integer representing the currency_id column value.
    /// </param>
    /// <param name="companyId">
    /// Integer representing the company_id column value.
    /// </param>
    /// <param name="name">
    /// String representing the name column value.
    /// </param>
    /// <param name="active">
    /// Boolean representing the active column value.
    /// </param>
    /// <param name="dsn">
    /// String representing the DSN column value.
    /// </param>
    /// <param name="departmentNumber">
    /// String representing the department_number column value.
    /// </param>
    /// <returns>
    /// An integer representing the primary key value of the newly
    /// inserted department row.
    /// </returns>
    /// <exception cref="SqlException">
    /// When reader is not null.
    /// </exception>
    /// <exception cref="DataAccessException">
    /// When SqlException is thrown within; inner exception is the SqlException.
    /// </exception>
    public static int Insert(
      SqlTransaction transaction,
      int currencyId,
      int companyId,
      string name,
      bool active,
      string dsn,
      string departmentNumber) {

      // Create an ordered array of SqlParameter objects
      SqlParameter[] parameters = new SqlParameter[] {
        new SqlParameter("@currency_id", currencyId),
        new SqlParameter("@company_id", companyId),
        new SqlParameter("@name", name),
        new SqlParameter("@active", active),
        new SqlParameter("@DSN", dsn),
        new SqlParameter("@department_number", departmentNumber)
      };

      // Call the overloaded version of 'ExecuteScalar' method
      return Convert.ToInt32(DataAccessUtility.ExecuteScalar("autogen_department_Insert", transaction, parameters), CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Inserts a department row into the data source.
    /// </summary>
    /// <param name="currencyId">
    /// Integer representing the currency_id column value.
    /// </param>
    /// <param name="companyId">
    /// Integer representing the company_id column value.
    /// </param>
    /// <param name="name">
    /// String representing the name column value.
    /// </param>
    /// <param name="active">
    /// Boolean representing the active column value.
    /// </param>
    /// <param name="dsn">
    /// String representing the DSN column value.
    /// </param>
    /// <param name="departmentNumber">
    /// String representing the department_number column value.
    /// </param>
    /// <returns>
    /// An integer representing the primary key value of the newly
    /// inserted department row.
    /// </returns>
    /// <exception cref="SqlException">
    /// When reader is not null.
    /// </exception>
    /// <exception cref="DataAccessException">
    /// When SqlException is thrown within; inner exception is the SqlException.
    /// </exception>
    public static int Insert(
      int currencyId,
      int companyId,
      string name,
      bool active,
      string dsn,
      string departmentNumber) {

      // Passes a null transaction into the overload above, so both Insert overloads share one
      // parameter list and one procedure name. A change to either only needs to be made there.
      // Unlike the Delete and DeleteAll pairs below, this overload builds no parameters of its
      // own. The new key comes back through Convert.ToInt32 with the invariant culture, so a
      // decimal or long identity value from the procedure still yields an int. A null scalar
      // yields 0, and a DBNull scalar throws InvalidCastException.
      return Insert(
        null,
        currencyId,
        companyId,
        name,
        active,
        dsn,
        departmentNumber);
    }

    /// <summary>
    /// Updates a department row in the data source.
    /// </summary>
    /// <param name="transaction">
    /// A SqlTransaction object.
    /// </param>
    /// <param name="departmentId">
    /// Integer representing the department_id column value.
    /// All department rows in the data source with the specified
    /// department_id column value will be updated.
    /// </param>
    /// <param name="currencyId">
    /// Integer representing the currency_id column value.
    /// </param>
    /// <param name="companyId">
    /// Integer representing the company_id column value.
    /// </param>
    /// <param name="name">
    /// String representing the name column value.
    /// </param>
    /// <param name="active">
    /// Boolean representing the active column value.
    /// </param>
    /// <param name="dsn">
    /// String representing the DSN column value.
    /// </param>
    /// <param name="departmentNumber">
    /// String representing the department_number column value.
    /// </param>
    /// <returns>
    /// An integer representing the rows affected from executing the data source command.
    /// </returns>
    /// <exception cref="SqlException">
    /// When reader is not null.
    /// </exception>
    /// <exception cref="DataAccessException">
    /// When SqlException is thrown within; inner exception is the SqlException.
    /// </exception>
    public static int Update(
      SqlTransaction transaction,
      int departmentId,
      int currencyId,
      int companyId,
      string name,
      bool active,
      string dsn,
      string departmentNumber) {

      // Create an ordered array of SqlParameter objects
      SqlParameter[] parameters = new SqlParameter[] {
        new SqlParameter("@department_id", departmentId),
        new SqlParameter("@currency_id", currencyId),
        new SqlParameter("@company_id", companyId),
        new SqlParameter("@name", name),
        new SqlParameter("@active", active),
        new SqlParameter("@DSN", dsn),
        new SqlParameter("@department_number", departmentNumber)
      };

      // Call the overloaded version of 'ExecuteScalar' method
      return (int) DataAccessUtility.ExecuteScalar("autogen_department_Update", transaction, parameters);
    }

    /// <summary>
    /// Updates a department row in the data source.
    /// </summary>
    /// <param name="departmentId">
    /// Integer representing the department_id column value.
    /// All department rows in the data source with the specified
    /// department_id column value will be updated.
    /// </param>
    /// <param name="currencyId">
    /// Integer representing the currency_id column value.
    /// </param>
    /// <param name="companyId">
    /// Integer representing the company_id column value.
    /// </param>
    /// <param name="name">
    /// String representing the name column value.
    /// </param>
    /// <param name="active">
    /// Boolean representing the active column value.
    /// </param>
    /// <param name="dsn">
    /// String representing the DSN column value.
    /// </param>
    /// <param name="departmentNumber">
    /// String representing the department_number column value.
    /// </param>
    /// <returns>
    /// An integer representing the rows affected from executing the data source command.
    /// </returns>
    /// <exception cref="SqlException">
    /// When reader is not null.
    /// </exception>
    /// <exception cref="DataAccessException">
    /// When SqlException is thrown within; inner exception is the SqlException.
    /// </exception>
    public static int Update(
      int departmentId,
      int currencyId,
      int companyId,
      string name,
      bool active,
      string dsn,
      string departmentNumber) {

      // Delegates with a null transaction in the same way as Insert, so the update parameters live
      // only in the overload above. The result there is unboxed with a plain (int) cast, which
      // accepts only a boxed Int32. A decimal, long, null or DBNull scalar from the procedure
      // throws instead of converting. The Delete and DeleteAll overloads repeat their parameter
      // arrays and call the two-argument ExecuteScalar directly, so edits to those must be made in
      // both copies.
      return Update(
        null,
        departmentId,
        currencyId,
        companyId,
        name,
        active,
        dsn,
        departmentNumber);
    }

    /// <summary>
    /// Deletes the department row from the data source identified by the specified parameter values.
    /// </summary>
    /// <param name="transaction">
    /// A SqlTransaction object.
    /// </param>
    /// <param name="departmentId">
    /// Integer representing the department_id column value.
    /// All department rows in the data source with the specified
    /// department_id column value will be deleted.
    /// </param>
    /// <returns>
    /// An integer representing the rows affected from executing the data source command.
    /// </returns>
    /// <exception cref="SqlException">
    /// When reader is not null.
    /// </exception>
    /// <exception cref="DataAccessException">
    /// When SqlException is thrown within; inner exception is the SqlException.
    /// </exception>
    public static int Delete(
      SqlTransaction transaction,
      int departmentId) {

      // Create an ordered array of SqlParameter objects
      SqlParameter[] parameters = new SqlParameter[] {
        new SqlParameter("@department_id", departmentId)
      };

      // Call the overloaded version of 'ExecuteScalar' method
      return (int) DataAccessUtility.ExecuteScalar("autogen_department_Delete", transaction, parameters);
    }

    /// <summary>
    /// Deletes the department row from the data source identified by the specified parameter values.
    /// </summary>
    /// <param name="departmentId">
    /// Integer representing the department_id column value.
    /// All department rows in the data source with the specified
    /// department_id column value will be deleted.
    /// </param>
    /// <returns>
    /// An integer representing the rows affected from executing the data source command.
    /// </returns>
    /// <exception cref="SqlException">
    /// When reader is not null.
    /// </exception>
    /// <exception cref="DataAccessException">
    /// When SqlException is thrown within; inner exception is the SqlException.
    /// </exception>
    public static int Delete(
      int departmentId) {

      // Create an ordered array of SqlParameter objects
      SqlParameter[] parameters = new SqlParameter[] {
        new SqlParameter("@department_id", departmentId)
      };

      // Call the overloaded version of 'ExecuteScalar' method
      return (int) DataAccessUtility.ExecuteScalar("autogen_department_Delete", parameters);
    }

    /// <summary>
    /// Deletes all department rows from the data source identified by the specified parameter values.
    /// </summary>
    /// <param name="transaction">
    /// A SqlTransaction object.
    /// </param>
    /// <param name="currencyId">
    /// Integer representing the currency_id column value.
    /// All department rows in the data source with the specified
    /// currency_id column value will be deleted.
    /// </param>
    /// <returns>
    /// An integer representing the rows affected from executing the data source command.
    /// </returns>
    /// <exception cref="SqlException">
    /// When reader is not null.
    /// </exception>
    /// <exception cref="DataAccessException">
    /// When SqlException is thrown within; inner exception is the SqlException.
    /// </exception>
    public static int DeleteAllByCurrencyId(
      SqlTransaction transaction,
      int currencyId) {

      // Create an ordered array of SqlParameter objects
      SqlParameter[] parameters = new SqlParameter[] {
        new SqlParameter("@currency_id", currencyId)
      };

      // Call the overloaded version of 'ExecuteScalar' method
      return (int) DataAccessUtility.ExecuteScalar("autogen_department_DeleteByCurrencyId", transaction, parameters);
    }

    /// <summary>
    /// Deletes all department rows from the data source identified by the specified parameter values.
    /// </summary>
    /// <param name="currencyId">
    /// Integer representing the currency_id column value.
    /// All department rows in the data source with the specified
    /// currency_id column value will be deleted.
    /// </param>
    /// <returns>
    /// An integer representing the rows affected from executing the data source command.
    /// </returns>
    /// <exception cref="SqlException">
    /// When reader is not null.
    /// </exception>
    /// <exception cref="DataAccessException">
    /// When SqlException is thrown within; inner exception is the SqlException.
    /// </exception>
    public static int DeleteAllByCurrencyId(
      int currencyId) {

      // Create an ordered array of SqlParameter objects
      SqlParameter[] parameters = new SqlParameter[] {
        new SqlParameter("@currency_id", currencyId)
      };

      // Call the overloaded version of 'ExecuteScalar' method
      return (int) DataAccessUtility.ExecuteScalar("autogen_department_DeleteByCurrencyId", parameters);
    }

    /// <summary>
    /// Deletes all department rows from the data source identified by the specified parameter values.
    /// </summary>
    /// <param name="transaction">
    /// A SqlTransaction object.
    /// </param>
    /// <param name="companyId">
    /// Integer representing the company_id column value.
    /// All department rows in the data source with the specified
    /// company_id column value will be deleted.
    /// </param>
    /// <returns>
    /// An integer representing the rows affected from executing the data source command.
    /// </returns>
    /// <exception cref="SqlException">
    /// When reader is not null.
    /// </exception>
    /// <exception cref="DataAccessException">
    /// When SqlException is thrown within; inner exception is the SqlException.
    /// </exception>
    public static int DeleteAllByCompanyId(
      SqlTransaction transaction,
      int companyId) {

      // Create an ordered array of SqlParameter objects
      SqlParameter[] parameters = new SqlParameter[] {
        new SqlParameter("@company_id", companyId)
      };

      // Call the overloaded version of 'ExecuteScalar' method
      return (int) DataAccessUtility.ExecuteScalar("autogen_department_DeleteByCompanyId", transaction, parameters);
    }

    /// <summary>
    /// Deletes all department rows from the data source identified by the specified parameter values.
    /// </summary>
    /// <param name="companyId">
    /// Integer representing the company_id column value.
    /// All department rows in the data source with the specified
    /// company_id column value will be deleted.
    /// </param>
    /// <returns>
    /// An integer representing the rows affected from executing the data source command.
    /// </returns>
    /// <exception cref="SqlException">
    /// When reader is not null.
    /// </exception>
    /// <exception cref="DataAccessException">
    /// When SqlException is thrown within; inner exception is the SqlException.
    /// </exception>
    public static int DeleteAllByCompanyId(
      int companyId) {

      // Create an ordered array of SqlParameter objects
      SqlParameter[] parameters = new SqlParameter[] {
        new SqlParameter("@company_id", companyId)
      };

      // Call the overloaded version of 'ExecuteScalar' method
      return (int) DataAccessUtility.ExecuteScalar("autogen_department_DeleteByCompanyId", parameters);
    }

    /// <summary>
    /// Selects the department row from the data source identified by the specified parameter values.
    /// </summary>
    /// <param name="departmentId">
    /// Integer representing the department_id column value.
    /// All department rows in the data source with the specified
    /// department_id column value will be selected.
    /// </param>
    /// <returns>
    /// A SqlDataReader containing the results of the executed data source command.
    /// </returns>
    /// <exception cref="DataAccessException">
    /// When SqlException is thrown.
    /// </exception>
    public static SqlDataReader Select(
      int departmentId) {

      // Create an ordered array of SqlParameter objects
      SqlParameter[] parameters = new SqlParameter[] {
        new SqlParameter("@department_id", departmentId)
      };

      // Call the overloaded version of 'ExecuteReader' method
      return DataAccessUtility.ExecuteReader("autogen_department_Select", parameters);
    }

    /// <summary>
    /// Selects all department rows from the data source.
    /// </summary>
    /// <returns>
    /// A SqlDataReader containing the results of the executed data source command.
    /// </returns>
    /// <exception cref="DataAccessException">
    /// When SqlException is thrown.
    /// </exception>
    public static SqlDataReader SelectAll() {
      // Call the 'ExecuteReader' method
      return DataAccessUtility.ExecuteReader("autogen_department_SelectAll");
    }

    /// <summary>
    /// Selects all department rows from the data source identified by the specified parameter values.
    /// </summary>
    /// <param name="currencyId">
    /// Integer representing the currency_id column value.
    /// All department rows in the data source with the specified
    /// currency_id column value will be selected.
    /// </param>
    /// <returns>
    /// A SqlDataReader containing the results of the executed data source command.
    /// </returns>
    /// <exception cref="DataAccessException">
    /// When SqlException is thrown.
    /// </exception>
    public static SqlDataReader SelectAllByCurrencyId(
      int currencyId) {

      // Create an ordered array of SqlParameter objects
      SqlParameter[] parameters = new SqlParameter[] {
        new SqlParameter("@currency_id", currencyId)
      };

      // Call the overloaded version of 'ExecuteReader' method
      return DataAccessUtility.ExecuteReader("autogen_department_SelectByCurrencyId", parameters);
    }

    /// <summary>
    /// Selects all department rows from the data source identified by the specified parameter values.
    /// </summary>
    /// <param name="companyId">
    /// Integer representing the company_id column value.
    /// All department rows in the data source with the specified
    /// company_id column value will be selected.
    /// </param>
    /// <returns>
    /// A SqlDataReader containing the results of the executed data source command.
    /// </returns>
    /// <exception cref="DataAccessException">
    /// When SqlException is thrown.
    /// </exception>
    public static SqlDataReader SelectAllByCompanyId(
      int companyId) {

      // Create an ordered array of SqlParameter objects
      SqlParameter[] parameters = new SqlParameter[] {
        new SqlParameter("@company_id", companyId)
      };

      // Call the overloaded version of 'ExecuteReader' method
      return DataAccessUtility.ExecuteReader("autogen_department_SelectByCompanyId", parameters);
    }
  }
}
