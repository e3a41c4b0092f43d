#region Using Directives

using System;
using System.Data.SqlClient;
using System.Globalization;


#endregion

namespace NTier.DataAccess
{
	/// <summary>
	/// Provides the Data Access Layer methods for interacting with the 'user' table.
	/// </summary>
	public sealed class userDataAccess
	{
		#region Ordinal Constants
		
		/// <summary>
		/// Zero-based column positions for reading a 'user' row by index instead of by name. Each
		/// value must equal the position of its column in the rows the select procedures return.
		/// The set runs from 0 to 28 with no gaps, so adding or moving a column there shifts every
		/// constant after it.
		/// </summary>
		public const int user_id = 0;
		public const int department_id = 1;
		public const int first_name = 2;
		public const int last_name = 3;
		public const int title = 4;
		public const int address1 = 5;
		public const int address2 = 6;
		public const int state_province = 7;
		public const int country = 8;
		public const int postal_code = 9;
		public const int email = 10;
		public const int phone1 = 11;
		public const int active = 12;
		public const int username = 13;
		public const int password = 14;
		public const int secret_question = 15;
		public const int secret_answer = 16;
		public const int loggedin = 17;
		public const int generic = 18;
		public const int start_date_employment = 19;
		public const int end_date_employment = 20;
		public const int hourly_rate_1 = 21;
		public const int hourly_rate_2 = 22;
		public const int hourly_rate_3 = 23;
		public const int employee_number = 24;
		public const int gender = 25;
		public const int isExternal = 26;
		public const int culture_inuse_id = 27;
		/// <summary>
		/// This is the last ordinal, so a column appended to the result would take position 29.
		/// </summary>
		public const int ProjectClientId = 28;
		
		#endregion
		
		#region Constructors

		// Private to prevent creating class instance
		private userDataAccess()
		{
		}
		
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Insert a record into the 'user' table.
		/// </summary>
		/// <param name="transaction">SqlTransaction object</param>
		/// <param name="departmentId">Value for the 'department_id' parameter to the data access layer function.</param>
		/// <param name="firstName">Value for the 'first_name' parameter to the data access layer function.</param>
		/// <param name="lastName">Value for the 'last_name' parameter to the data access layer function.</param>
		/// <param name="title">Value for the 'title' parameter to the data access layer function.</param>
		/// <param name="address1">Value for the 'address1' parameter to the data access layer function.</param>
		/// <param name="address2">Value for the 'address2' parameter to the data access layer function.</param>
		/// <param name="stateProvince">Value for the 'state_province' parameter to the data access layer function.</param>
		/// <param name="country">Value for the 'country' parameter to the data access layer function.</param>
		/// <param name="postalCode">Value for the 'postal_code' parameter to the data access layer function.</param>
		/// <param name="email">Value for the 'email' parameter to the data access layer function.</param>
		/// <param name="phone1">Value for the 'phone1' parameter to the data access layer function.</param>
		/// <param name="active">Value for the 'active' parameter to the data access layer function.</param>
		/// <param name="username">Value for the 'username' parameter to the data access layer function.</param>
		/// <param name="password">Value for the 'password' parameter to the data access layer function.</param>
		/// <param name="secretQuestion">Value for the 'secret_question' parameter to the data access layer function.</param>
		/// <param name="secretAnswer">Value for the 'secret_answer' parameter to the data access layer function.</param>
		/// <param name="loggedin">Value for the 'loggedin' parameter to the data access layer function.</param>
		/// <param name="generic">Value for the 'generic' parameter to the data access layer function.</param>
		/// <param name="startDateEmployment">Value for the 'start_date_employment' parameter to the data access layer function.</param>
		/// <param name="endDateEmployment">Value for the 'end_date_employment' parameter to the data access layer function.</param>
		/// <param name="hourlyRate1">Value for the 'hourly_rate_1' parameter to the data access layer function.</param>
		/// <param name="hourlyRate2">Value for the 'hourly_rate_2' parameter to the data access layer function.</param>
		/// <param name="hourlyRate3">Value for the 'hourly_rate_3' parameter to the data access layer function.</param>
		/// <param name="employeeNumber">Value for the 'employee_number' parameter to the data access layer function.</param>
		/// <param name="gender">Value for the 'gender' parameter to the data access layer function.</param>
		/// <param name="isExternal">Value for the 'isExternal' parameter to the data access layer function.</param>
		/// <param name="cultureInuseId">Value for the 'culture_inuse_id' parameter to the data access layer function.</param>
		/// <param name="projectClientId">Value for the 'ProjectClientId' parameter to the data access layer function.</param>
		public static int Insert(SqlTransaction transaction, int departmentId, string firstName, string lastName, string title, string address1, string address2, string stateProvince, string country, string postalCode, string email, string phone1, bool active, string username, string password, string secretQuestion, string secretAnswer, bool? loggedin, bool? generic, DateTime? startDateEmployment, DateTime? endDateEmployment, decimal? hourlyRate1, decimal? hourlyRate2, decimal? hourlyRate3, string employeeNumber, string gender, bool? isExternal, int? cultureInuseId, int? projectClientId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to save the 'user'. 
			*/

			string commandName = "autogen_user_Insert";
			// These parameters bind to the stored procedure by name, so each '@' string must match
			// the declared parameter exactly. Renaming a C# argument is harmless, but renaming an
			// '@' name breaks the call. A nullable argument without a value, or a null string, is
			// sent as SQL NULL. The SQL type of each parameter is inferred from the runtime value:
			// strings go as nvarchar, bool as bit and decimal as decimal.
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@department_id", departmentId),
				new SqlParameter("@first_name", firstName),
				new SqlParameter("@last_name", lastName),
				new SqlParameter("@title", title),
				new SqlParameter("@address1", address1),
				new SqlParameter("@address2", address2),
				new SqlParameter("@state_province", stateProvince),
				new SqlParameter("@country", country),
				new SqlParameter("@postal_code", postalCode),
				new SqlParameter("@email", email),
				new SqlParameter("@phone1", phone1),
				new SqlParameter("@active", active),
				new SqlParameter("@username", username),
				new SqlParameter("@password", password),
				new SqlParameter("@secret_question", secretQuestion),
				new SqlParameter("@secret_answer", secretAnswer),
				new SqlParameter("@loggedin", loggedin),
				new SqlParameter("@generic", generic),
				new SqlParameter("@start_date_employment", startDateEmployment),
				new SqlParameter("@end_date_employment", endDateEmployment),
				new SqlParameter("@hourly_rate_1", hourlyRate1),
				new SqlParameter("@hourly_rate_2", hourlyRate2),
				new SqlParameter("@hourly_rate_3", hourlyRate3),
				new SqlParameter("@employee_number", employeeNumber),
				new SqlParameter("@gender", gender),
				new SqlParameter("@isExternal", isExternal),
				new SqlParameter("@culture_inuse_id", cultureInuseId),
				new SqlParameter("@ProjectClientId", projectClientId),
				
			};
			
			// The returned int is whatever the procedure puts in the first column of its first
			// row. Convert.ToInt32 accepts any numeric boxed type, so a decimal 42 gives 42, where
			// a direct (int) cast would throw. A fractional value rounds to even: 2.5 gives 2 and
			// 3.5 gives 4. A null result gives 0, and DBNull.Value throws InvalidCastException.
			// InvariantCulture only matters if the value comes back as a string.
			return Convert.ToInt32(DataAccessUtility.ExecuteScalar(commandName, transaction,  commandParameters), CultureInfo.InvariantCulture);
		
		}
		
		/// <summary>
		/// Insert a record into the 'user' table.
		/// </summary>
		/// <param name="departmentId">Value for the 'department_id' parameter to the data access layer function.</param>
		/// <param name="firstName">Value for the 'first_name' parameter to the data access layer function.</param>
		/// <param name="lastName">Value for the 'last_name' parameter to the data access layer function.</param>
		/// <param name="title">Value for the 'title' parameter to the data access layer function.</param>
		/// <param name="address1">Value for the 'address1' parameter to the data access layer function.</param>
		/// <param name="address2">Value for the 'address2' parameter to the data access layer function.</param>
		/// <param name="stateProvince">Value for the 'state_province' parameter to the data access layer function.</param>
		/// <param name="country">Value for the 'country' parameter to the data access layer function.</param>
		/// <param name="postalCode">Value for the 'postal_code' parameter to the data access layer function.</param>
		/// <param name="email">Value for the 'email' parameter to the data access layer function.</param>
		/// <param name="phone1">Value for the 'phone1' parameter to the data access layer function.</param>
		/// <param name="active">Value for the 'active' parameter to the data access layer function.</param>
		/// <param name="username">Value for the 'username' parameter to the data access layer function.</param>
		/// <param name="password">Value for the 'password' parameter to the data access layer function.</param>
		/// <param name="secretQuestion">Value for the 'secret_question' parameter to the data access layer function.</param>
		/// <param name="secretAnswer">Value for the 'secret_answer' parameter to the data access layer function.</param>
		/// <param name="loggedin">Value for the 'loggedin' parameter to the data access layer function.</param>
		/// <param name="generic">Value for the 'generic' parameter to the data access layer function.</param>
		/// <param name="startDateEmployment">Value for the 'start_date_employment' parameter to the data access layer function.</param>
		/// <param name="endDateEmployment">Value for the 'end_date_employment' parameter to the data access layer function.</param>
		/// <param name="hourlyRate1">Value for the 'hourly_rate_1' parameter to the data access layer function.</param>
		/// <param name="hourlyRate2">Value for the 'hourly_rate_2' parameter to the data access layer function.</param>
		/// <param name="hourlyRate3">Value for the 'hourly_rate_3' parameter to the data access layer function.</param>
		/// <param name="employeeNumber">Value for the 'employee_number' parameter to the data access layer function.</param>
		/// <param name="gender">Value for the 'gender' parameter to the data access layer function.</param>
		/// <param name="isExternal">Value for the 'isExternal' parameter to the data access layer function.</param>
		/// <param name="cultureInuseId">Value for the 'culture_inuse_id' parameter to the data access layer function.</param>
		/// <param name="projectClientId">Value for the 'ProjectClientId' parameter to the data access layer function.</param>
		public static int Insert(int departmentId, string firstName, string lastName, string title, string address1, string address2, string stateProvince, string country, string postalCode, string email, string phone1, bool active, string username, string password, string secretQuestion, string secretAnswer, bool? loggedin, bool? generic, DateTime? startDateEmployment, DateTime? endDateEmployment, decimal? hourlyRate1, decimal? hourlyRate2, decimal? hourlyRate3, string employeeNumber, string gender, bool? isExternal, int? cultureInuseId, int? projectClientId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to save the 'user'. 
			*/
			
			return Insert(null, departmentId, firstName, lastName, title, address1, address2, stateProvince, country, postalCode, email, phone1, active, username, password, secretQuestion, secretAnswer, loggedin, generic, startDateEmployment, endDateEmployment, hourlyRate1, hourlyRate2, hourlyRate3, employeeNumber, gender, isExternal, cultureInuseId, projectClientId);
		
		}
		#endregion
		
		#region Update Methods
	
		/// <summary>
		/// Update a record in the 'user' table.
		/// </summary>
		/// <param name="transaction">SqlTransaction object</param>
		/// <param name="userId">Value for the 'user_id' parameter to the data access layer function.</param>
		/// <param name="departmentId">Value for the 'department_id' parameter to the data access layer function.</param>
		/// <param name="firstName">Value for the 'first_name' parameter to the data access layer function.</param>
		/// <param name="lastName">Value for the 'last_name' parameter to the data access layer function.</param>
		/// <param name="title">Value for the 'title' parameter to the data access layer function.</param>
		/// <param name="address1">Value for the 'address1' parameter to the data access layer function.</param>
		/// <param name="address2">Value for the 'address2' parameter to the data access layer function.</param>
		/// <param name="stateProvince">Value for the 'state_province' parameter to the data access layer function.</param>
		/// <param name="country">Value for the 'country' parameter to the data access layer function.</param>
		/// <param name="postalCode">Value for the 'postal_code' parameter to the data access layer function.</param>
		/// <param name="email">Value for the 'email' parameter to the data access layer function.</param>
		/// <param name="phone1">Value for the 'phone1' parameter to the data access layer function.</param>
		/// <param name="active">Value for the 'active' parameter to the data access layer function.</param>
		/// <param name="username">Value for the 'username' parameter to the data access layer function.</param>
		/// <param name="password">Value for the 'password' parameter to the data access layer function.</param>
		/// <param name="secretQuestion">Value for the 'secret_question' parameter to the data access layer function.</param>
		/// <param name="secretAnswer">Value for the 'secret_answer' parameter to the data access layer function.</param>
		/// <param name="loggedin">Value for the 'loggedin' parameter to the data access layer function.</param>
		/// <param name="generic">Value for the 'generic' parameter to the data access layer function.</param>
		/// <param name="startDateEmployment">Value for the 'start_date_employment' parameter to the data access layer function.</param>
		/// <param name="endDateEmployment">Value for the 'end_date_employment' parameter to the data access layer function.</param>
		/// <param name="hourlyRate1">Value for the 'hourly_rate_1' parameter to the data access layer function.</param>
		/// <param name="hourlyRate2">Value for the 'hourly_rate_2' parameter to the data access layer function.</param>
		/// <param name="hourlyRate3">Value for the 'hourly_rate_3' parameter to the data access layer function.</param>
		/// <param name="employeeNumber">Value for the 'employee_number' parameter to the data access layer function.</param>
		/// <param name="gender">Value for the 'gender' parameter to the data access layer function.</param>
		/// <param name="isExternal">Value for the 'isExternal' parameter to the data access layer function.</param>
		/// <param name="cultureInuseId">Value for the 'culture_inuse_id' parameter to the data access layer function.</param>
		/// <param name="projectClientId">Value for the 'ProjectClientId' parameter to the data access layer function.</param>
		public static int Update(SqlTransaction transaction, int userId, int departmentId, string firstName, string lastName, string title, string address1, string address2, string stateProvince, string country, string postalCode, string email, string phone1, bool active, string username, string password, string secretQuestion, string secretAnswer, bool? loggedin, bool? generic, DateTime? startDateEmployment, DateTime? endDateEmployment, decimal? hourlyRate1, decimal? hourlyRate2, decimal? hourlyRate3, string employeeNumber, string gender, bool? isExternal, int? cultureInuseId, int? projectClientId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to save the 'user'. 
			*/

			string commandName = "autogen_user_Update";
			// The binding and null rules are the same as in the insert list. @user_id is the only
			// addition, and as a plain int it always carries a value.
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@user_id", userId),
				new SqlParameter("@department_id", departmentId),
				new SqlParameter("@first_name", firstName),
				new SqlParameter("@last_name", lastName),
				new SqlParameter("@title", title),
				new SqlParameter("@address1", address1),
				new SqlParameter("@address2", address2),
				new SqlParameter("@state_province", stateProvince),
				new SqlParameter("@country", country),
				new SqlParameter("@postal_code", postalCode),
				new SqlParameter("@email", email),
				new SqlParameter("@phone1", phone1),
				new SqlParameter("@active", active),
				new SqlParameter("@username", username),
				new SqlParameter("@password", password),
				new SqlParameter("@secret_question", secretQuestion),
				new SqlParameter("@secret_answer", secretAnswer),
				new SqlParameter("@loggedin", loggedin),
				new SqlParameter("@generic", generic),
				new SqlParameter("@start_date_employment", startDateEmployment),
				new SqlParameter("@end_date_employment", endDateEmployment),
				new SqlParameter("@hourly_rate_1", hourlyRate1),
				new SqlParameter("@hourly_rate_2", hourlyRate2),
				new SqlParameter("@hourly_rate_3", hourlyRate3),
				new SqlParameter("@employee_number", employeeNumber),
				new SqlParameter("@gender", gender),
				new SqlParameter("@isExternal", isExternal),
				new SqlParameter("@culture_inuse_id", cultureInuseId),
				new SqlParameter("@ProjectClientId", projectClientId),
				
			};
			
			// Unlike Insert, this result is unboxed directly, so the procedure's first column must
			// come back as a SQL int. A bigint or decimal throws InvalidCastException, and so does
			// DBNull.Value. An empty result (null) throws NullReferenceException.
			return (int)DataAccessUtility.ExecuteScalar(commandName, transaction, commandParameters);
		}
		
		/// <summary>
		/// Update a record in the 'user' table.
		/// </summary>
		/// <param name="userId">Value for the 'user_id' parameter to the data access layer function.</param>
		/// <param name="departmentId">Value for the 'department_id' parameter to the data access layer function.</param>
		/// <param name="firstName">Value for the 'first_name' parameter to the data access layer function.</param>
		/// <param name="lastName">Value for the 'last_name' parameter to the data access layer function.</param>
		/// <param name="title">Value for the 'title' parameter to the data access layer function.</param>
		/// <param name="address1">Value for the 'address1' parameter to the data access layer function.</param>
		/// <param name="address2">Value for the 'address2' parameter to the data access layer function.</param>
		/// <param name="stateProvince">Value for the 'state_province' parameter to the data access layer function.</param>
		/// <param name="country">Value for the 'country' parameter to the data access layer function.</param>
		/// <param name="postalCode">Value for the 'postal_code' parameter to the data access layer function.</param>
		/// <param name="email">Value for the 'email' parameter to the data access layer function.</param>
		/// <param name="phone1">Value for the 'phone1' parameter to the data access layer function.</param>
		/// <param name="active">Value for the 'active' parameter to the data access layer function.</param>
		/// <param name="username">Value for the 'username' parameter to the data access layer function.</param>
		/// <param name="password">Value for the 'password' parameter to the data access layer function.</param>
		/// <param name="secretQuestion">Value for the 'secret_question' parameter to the data access layer function.</param>
		/// <param name="secretAnswer">Value for the 'secret_answer' parameter to the data access layer function.</param>
		/// <param name="loggedin">Value for the 'loggedin' parameter to the data access layer function.</param>
		/// <param name="generic">Value for the 'generic' parameter to the data access layer function.</param>
		/// <param name="startDateEmployment">Value for the 'start_date_employment' parameter to the data access layer function.</param>
		/// <param name="endDateEmployment">Value for the 'end_date_employment' parameter to the data access layer function.</param>
		/// <param name="hourlyRate1">Value for the 'hourly_rate_1' parameter to the data access layer function.</param>
		/// <param name="hourlyRate2">Value for the 'hourly_rate_2' parameter to the data access layer function.</param>
		/// <param name="hourlyRate3">Value for the 'hourly_rate_3' parameter to the data access layer function.</param>
		/// <param name="employeeNumber">Value for the 'employee_number' parameter to the data access layer function.</param>
		/// <param name="gender">Value for the 'gender' parameter to the data access layer function.</param>
		/// <param name="isExternal">Value for the 'isExternal' parameter to the data access layer function.</param>
		/// <param name="cultureInuseId">Value for the 'culture_inuse_id' parameter to the data access layer function.</param>
		/// <param name="projectClientId">Value for the 'ProjectClientId' parameter to the data access layer function.</param>
		public static int Update(int userId, int departmentId, string firstName, string lastName, string title, string address1, string address2, string stateProvince, string country, string postalCode, string email, string phone1, bool active, string username, string password, string secretQuestion, string secretAnswer, bool? loggedin, bool? generic, DateTime? startDateEmployment, DateTime? endDateEmployment, decimal? hourlyRate1, decimal? hourlyRate2, decimal? hourlyRate3, string employeeNumber, string gender, bool? isExternal, int? cultureInuseId, int? projectClientId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to save the 'user'. 
			*/
			
			return Update(null, userId, departmentId, firstName, lastName, title, address1, address2, stateProvince, country, postalCode, email, phone1, active, username, password, secretQuestion, secretAnswer, loggedin, generic, startDateEmployment, endDateEmployment, hourlyRate1, hourlyRate2, hourlyRate3, employeeNumber, gender, isExternal, cultureInuseId, projectClientId);
		}
		#endregion
		
		#region Delete Methods
	
		/// <summary>
		/// Delete a record in the 'user' table.
		/// </summary>
		/// <param name="transaction">SqlTransaction object</param>
		/// <param name="userId">Value for the 'user_id' parameter to the data access layer function.</param>
		public static int Delete(SqlTransaction transaction, int userId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to delete the 'user'. 
			*/

			string commandName = "autogen_user_Delete";
			// The row is addressed by @user_id alone.
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@user_id", userId),
				
			};
			
			// The same unboxing rule as Update applies: the result must be an int, and an empty
			// result throws.
			return (int)DataAccessUtility.ExecuteScalar(commandName, transaction, commandParameters);
		}
		
		/// <summary>
		/// Delete a record in the 'user' table.
		/// </summary>
		/// <param name="userId">Value for the 'user_id' parameter to the data access layer function.</param>
		public static int Delete(int userId)
		{
			// This overload builds its own parameter list and calls the ExecuteScalar overload
			// that takes no transaction, instead of delegating with a null transaction as Insert
			// and Update do. Any change to the delete parameters must be made in both overloads.
			string commandName = "autogen_user_Delete";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@user_id", userId),
				
			};
			
			// The same int unboxing rule as the transactional overload applies here.
			return (int)DataAccessUtility.ExecuteScalar(commandName, commandParameters);
		}
		
		/// <summary>
		/// Delete records in the 'user' table.
		/// </summary>
		/// <param name="transaction">SqlTransaction object</param>
		/// <param name="cultureInuseId">Value for the 'culture_inuse_id' parameter to the data access layer function.</param>
		public static int DeleteAllByCultureInuseId(SqlTransaction transaction, int? cultureInuseId)
		{
			// A null cultureInuseId is sent as SQL NULL for @culture_inuse_id.
			string commandName = "autogen_user_DeleteByCultureInuseId";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@culture_inuse_id", cultureInuseId),
				
			};
			
			// The result must be a SQL int, or the unbox throws.
			return (int)DataAccessUtility.ExecuteScalar(commandName, transaction, commandParameters);
		}

		/// <summary>
		/// Delete records in the 'user' table.
		/// </summary>
		/// <param name="cultureInuseId">Value for the 'culture_inuse_id' parameter to the data access layer function.</param>
		public static int DeleteAllByCultureInuseId(int? cultureInuseId)
		{
			// This copies the transactional overload's parameter list, so both must change
			// together.
			string commandName = "autogen_user_DeleteByCultureInuseId";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@culture_inuse_id", cultureInuseId),
				
			};
			
			return (int)DataAccessUtility.ExecuteScalar(commandName, commandParameters);
		}

		/// <summary>
		/// Delete records in the 'user' table.
		/// </summary>
		/// <param name="transaction">SqlTransaction object</param>
		/// <param name="departmentId">Value for the 'department_id' parameter to the data access layer function.</param>
		public static int DeleteAllByDepartmentId(SqlTransaction transaction, int departmentId)
		{
			// This removes the department's users in one call. Use this overload with a
			// transaction when the removal must commit or roll back together with other changes
			// made in that transaction.
			string commandName = "autogen_user_DeleteByDepartmentId";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@department_id", departmentId),
				
			};
			
			return (int)DataAccessUtility.ExecuteScalar(commandName, transaction, commandParameters);
		}

		/// <summary>
		/// Delete records in the 'user' table.
		/// </summary>
		/// <param name="departmentId">Value for the 'department_id' parameter to the data access layer function.</param>
		public static int DeleteAllByDepartmentId(int departmentId)
		{
			// This copies the transactional overload's parameter list, so both must change
			// together.
			string commandName = "autogen_user_DeleteByDepartmentId";
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@department_id", departmentId),
				
			};
			
			return (int)DataAccessUtility.ExecuteScalar(commandName, commandParameters);
		}

		#endregion
		
		#region Select Methods

		/// <summary>
		/// Selects a single record from the 'user' table.
		/// </summary>
		/// <param name="userId">Value for the 'user_id' parameter to the data access layer function.</param>
		public static SqlDataReader Select(int userId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to retrieve the data 
			needed to populate either a Entity or a reader object.
			*/
			
			string commandName = "autogen_user_Select";
			// The caller owns the returned reader and must close or dispose it, even when no row
			// matches, because an open SqlDataReader keeps its connection busy until then.
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@user_id", userId),
				
			};
			
			/* 
			ExecuteReader returns a (open) SqlDataReader object that can 
			be processed by the Entity Hydration methods 
			(the Entity Hydration methods will call SqlDataReader.Read).
			*/
			return DataAccessUtility.ExecuteReader(commandName, commandParameters);
		}

		/// <summary>
		/// Selects all records from the 'user' table.
		/// </summary>
		public static SqlDataReader SelectAll()
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to retrieve the data 
			needed to populate either a Entity or a reader object.
			*/
			
			string commandName = "autogen_user_SelectAll";
			
			/* 
			ExecuteReader returns a (open) SqlDataReader object that can 
			be processed by the Entity Hydration methods 
			(the Entity Hydration methods will call SqlDataReader.Read).
			*/
			return DataAccessUtility.ExecuteReader(commandName);
		}
		
		/// <summary>
		/// Selects all records from the 'user' table.
		/// </summary>
		/// <param name="cultureInuseId">Value for the 'culture_inuse_id' parameter to the data access layer function.</param>
		public static SqlDataReader SelectAllByCultureInuseId(int? cultureInuseId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to retrieve the data 
			needed to populate either a Entity or a reader object.
			*/
			
			string commandName = "autogen_user_SelectByCultureInuseId";
			// A null cultureInuseId is sent as SQL NULL, as in DeleteAllByCultureInuseId. The caller
			// must dispose the returned reader.
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@culture_inuse_id", cultureInuseId),
				
			};
			
			/* 
			ExecuteReader returns a (open) SqlDataReader object that can 
			be processed by the Entity Hydration methods 
			(the Entity Hydration methods will call SqlDataReader.Read).
			*/
			return DataAccessUtility.ExecuteReader(commandName, commandParameters);
		}
		
		/// <summary>
		/// Selects all records from the 'user' table.
		/// </summary>
		/// <param name="departmentId">Value for the 'department_id' parameter to the data access layer function.</param>
		public static SqlDataReader SelectAllByDepartmentId(int departmentId)
		{
			/* 
			this is the data access layer method that encapsulates 
			the database-specific logic required to retrieve the data 
			needed to populate either a Entity or a reader object.
			*/
			
			string commandName = "autogen_user_SelectByDepartmentId";
			// The caller must dispose the returned reader, whether or not the department has any
			// users.
			SqlParameter[] commandParameters =
			{
				new SqlParameter("@department_id", departmentId),
				
			};
			
			/* 
			ExecuteReader returns a (open) SqlDataReader object that can 
			be processed by the Entity Hydration methods 
			(the Entity Hydration methods will call SqlDataReader.Read).
			*/
			return DataAccessUtility.ExecuteReader(commandName, commandParameters);
		}

		#endregion
	}
}
