using System;
using System.Globalization;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace NTier.DataAccess
{
	/// <summary>
	/// Provides static methods that process ADO.NET data access object for the
	/// culture_inuse Business entity type.
	/// </summary>
	public sealed class culture_inuseDataAccess
	{
		#region Constants

		/// <summary>
		/// Zero-based column positions in the culture_inuse result sets. They must follow the
		/// select procedures' column order.
		/// </summary>
		public const int culture_inuse_id = 0;
		public const int culture_key = 1;
		public const int selected_language = 2;
		public const int left_to_right = 3;
		public const int unicode = 4;

		#endregion Constants

		/// <summary>
		/// The class has only static members, so the private constructor stops it from being
		/// instantiated.
		/// </summary>
		private culture_inuseDataAccess() {}

		#region Methods

		/// <summary>
		/// This method inserts a record into the culture_inuse table.
		/// </summary>

		/// <param name="transaction">
		/// SQL Transaction
		/// </param>
		/// <param name="cultureKey">
		/// Corresponds to the culture_key field of the culture_inuse table.
		/// </param>
		/// <param name="selectedLanguage">
		/// Corresponds to the selected_language field of the culture_inuse table.
		/// </param>
		/// <param name="leftToRight">
		/// Corresponds to the left_to_right field of the culture_inuse table.
		/// </param>
		/// <param name="unicode">
		/// Corresponds to the unicode field of the culture_inuse table.
		/// </param>
		/// <returns>The int value of the newly insert row.</returns>
		public static int Insert(SqlTransaction transaction, string cultureKey, string selectedLanguage, Nullable<bool> leftToRight, Nullable<bool> unicode)
		{
			// Parameter names below must match the stored procedure, since they are bound by name.
			string spName = "autogen_culture_inuse_Insert";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@culture_key", cultureKey),
					new SqlParameter("@selected_language", selectedLanguage),
					new SqlParameter("@left_to_right", leftToRight),
					new SqlParameter("@unicode", unicode)
			};

			// Convert.ToInt32 accepts any numeric key type the procedure returns. A null result
			// becomes 0, and DBNull throws.
			return Convert.ToInt32(DataAccessUtility.ExecuteScalar(spName, transaction, parameterArray), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// This method inserts a record into the culture_inuse table.
		/// </summary>

		/// <param name="cultureKey">
		/// Corresponds to the culture_key field of the culture_inuse table.
		/// </param>
		/// <param name="selectedLanguage">
		/// Corresponds to the selected_language field of the culture_inuse table.
		/// </param>
		/// <param name="leftToRight">
		/// Corresponds to the left_to_right field of the culture_inuse table.
		/// </param>
		/// <param name="unicode">
		/// Corresponds to the unicode field of the culture_inuse table.
		/// </param>
		/// <returns>The int value of the newly insert row.</returns>
		public static int Insert(string cultureKey, string selectedLanguage, Nullable<bool> leftToRight, Nullable<bool> unicode)
		{
			// Runs the same insert with no transaction. The two string arguments share a type, so
			// their order must be kept.
			return Insert(null,cultureKey, selectedLanguage, leftToRight, unicode);
		}

		/// <summary>
		/// This method update a record into the culture_inuse table.
		/// </summary>

		/// <param name="transaction">
		/// SQL Transaction
		/// </param>
		/// <param name="cultureInuseId">
		/// Corresponds to the culture_inuse_id field of the culture_inuse table.
		/// </param>
		/// <param name="cultureKey">
		/// Corresponds to the culture_key field of the culture_inuse table.
		/// </param>
		/// <param name="selectedLanguage">
		/// Corresponds to the selected_language field of the culture_inuse table.
		/// </param>
		/// <param name="leftToRight">
		/// Corresponds to the left_to_right field of the culture_inuse table.
		/// </param>
		/// <param name="unicode">
		/// Corresponds to the unicode field of the culture_inuse table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int Update(SqlTransaction transaction, int cultureInuseId, string cultureKey, string selectedLanguage, Nullable<bool> leftToRight, Nullable<bool> unicode)
		{
			// The procedure must return its result as the first column of the first row.
			string spName = "autogen_culture_inuse_Update";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@culture_inuse_id", cultureInuseId),
					new SqlParameter("@culture_key", cultureKey),
					new SqlParameter("@selected_language", selectedLanguage),
					new SqlParameter("@left_to_right", leftToRight),
					new SqlParameter("@unicode", unicode)
			};

			// The unboxing cast accepts only a boxed int. Any other scalar type, DBNull or null
			// makes this throw.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parameterArray);
		}

		/// <summary>
		/// This method update a record into the culture_inuse table.
		/// </summary>
		/// <param name="cultureInuseId">
		/// Corresponds to the culture_inuse_id field of the culture_inuse table.
		/// </param>
		/// <param name="cultureKey">
		/// Corresponds to the culture_key field of the culture_inuse table.
		/// </param>
		/// <param name="selectedLanguage">
		/// Corresponds to the selected_language field of the culture_inuse table.
		/// </param>
		/// <param name="leftToRight">
		/// Corresponds to the left_to_right field of the culture_inuse table.
		/// </param>
		/// <param name="unicode">
		/// Corresponds to the unicode field of the culture_inuse table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int Update(int cultureInuseId, string cultureKey, string selectedLanguage, Nullable<bool> leftToRight, Nullable<bool> unicode)
		{
			// Runs the same update with no transaction, keeping argument order identical.
			return Update(null, cultureInuseId, cultureKey, selectedLanguage, leftToRight, unicode);
		}

		/// <summary>
		/// This method deletes a record from the culture_inuse table.
		/// If the method succeeds, it returns 1. If the method fails, it returns
		/// 0 (SP returns nothing), -1, -2, ...
		/// </summary>
		/// <param name="transaction">
		/// SQL Transaction
		/// </param>
		/// <param name="cultureInuseId">
		/// Corresponds to the culture_inuse_id field of the culture_inuse table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int Delete(SqlTransaction transaction, int cultureInuseId)
		{
			// Per the summary, 1 means success, and 0 or negative values mean failure.
			string spName = "autogen_culture_inuse_Delete";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@culture_inuse_id", cultureInuseId)
			};

			// The scalar must be a boxed int, or the cast throws.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parameterArray);
		}

		/// <summary>
		/// This method deletes a record from the culture_inuse table.
		/// If the method succeeds, it returns 1. If the method fails, it returns
		/// 0 (SP returns nothing), -1, -2, ...
		/// </summary>
		/// <param name="cultureInuseId">
		/// Corresponds to the culture_inuse_id field of the culture_inuse table.
		/// </param>
		/// <returns>The int value of the affected rows.</returns>
		public static int Delete(int cultureInuseId)
		{
			// This overload calls the ExecuteScalar that takes no transaction argument.
			string spName = "autogen_culture_inuse_Delete";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@culture_inuse_id", cultureInuseId)
			};

			// The scalar must be a boxed int, or the cast throws.
			return (int)DataAccessUtility.ExecuteScalar(spName, parameterArray);
		}

		/// <summary>
		/// This method selects one record from the SQL database.
		/// It returns a SqlDataReader object that contains the resultset.
		/// If the method fails, the return value is a SqlDataReader with no
		/// records.
		/// </summary>
		/// <param name="cultureInuseId">
		/// Corresponds to the culture_inuse_id field of the culture_inuse table.
		/// </param>
		/// <returns>SqlDataReader</returns>
		public static SqlDataReader Select(int cultureInuseId)
		{
			// The returned reader is open and unread. The caller must close it.
			string spName = "autogen_culture_inuse_Select";

			SqlParameter[] parameterArray = new SqlParameter[]
			{
					new SqlParameter("@culture_inuse_id", cultureInuseId)
			};

			return DataAccessUtility.ExecuteReader(spName, parameterArray);
		}

		/// <summary>
		/// This method selects all records from the SQL database.
		/// It returns a SqlDataReader object that contains the resultset.
		/// If the method fails, the return value is a SqlDataReader with no
		/// records.
		/// </summary>
		/// <returns>SqlDataReader</returns>
		public static SqlDataReader SelectAll()
		{
			// The caller must close the returned reader.
			string spName = "autogen_culture_inuse_SelectAll";

			return DataAccessUtility.ExecuteReader(spName);
		}

		#endregion Methods
	}
}
