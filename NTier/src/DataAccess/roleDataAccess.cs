/*
 * Calls the role stored procedures for insert, update, delete and select. Each method builds named
 * parameters and delegates to DataAccessUtility, with transactional overloads alongside ones that
 * take no transaction.
 */
#pragma warning disable 1591

namespace NTier.DataAccess
{
	using System;
	using System.Data.SqlClient;
	using System.Globalization;

	/// <summary>
	/// </summary>
	public sealed class roleDataAccess
	{
		private roleDataAccess() {}

		/// <summary>
		/// Column positions for role_id, name and active, starting at 0.
		/// </summary>
		public const int role_id = 0;

		public const int name = 1;

		public const int active = 2;

		public static int Insert(SqlTransaction transaction, string name, bool active)
		{
			string spName = "autogen_role_Insert";
			// A null name is sent as SQL NULL.
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@name", name),
				new SqlParameter("@active", active)
			};
      
			// Converts the scalar with the invariant culture, so a non-int numeric result such as
			// a decimal still yields an int id.
			return Convert.ToInt32(DataAccessUtility.ExecuteScalar(spName, transaction, parameters), CultureInfo.InvariantCulture);
		}

		public static int Insert(string name, bool active)
		{
			return Insert(null, name, active);
		}

		public static int Update(SqlTransaction transaction, int roleId, string name, bool active)
		{
			string spName = "autogen_role_Update";
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@role_id", roleId),
				new SqlParameter("@name", name),
				new SqlParameter("@active", active)
			};

			// Direct cast: the procedure's scalar must be a boxed int. Otherwise this throws
			// InvalidCastException, or NullReferenceException when the result is null.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parameters);
		}

		public static int Update(int roleId, string name, bool active)
		{
			return Update(null, roleId, name, active);
		}

		public static int Delete(SqlTransaction transaction, int roleId)
		{
			string spName = "autogen_role_Delete";
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@role_id", roleId)
			};

			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parameters);
		}

		/// <summary>
		/// Unlike the Insert and Update shortcuts, this calls the ExecuteScalar overload without a
		/// transaction argument instead of forwarding null.
		/// </summary>
		public static int Delete(int roleId)
		{
			string spName = "autogen_role_Delete";
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@role_id", roleId)
			};

			return (int)DataAccessUtility.ExecuteScalar(spName, parameters);
		}

		public static SqlDataReader Select(int roleId)
		{
			string spName = "autogen_role_Select";
			SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("@role_id", roleId)
			};

			return DataAccessUtility.ExecuteReader(spName, parameters);
		}

		public static SqlDataReader SelectAll()
		{
			string spName = "autogen_role_SelectAll";

			return DataAccessUtility.ExecuteReader(spName);
		}
	}
}

#pragma warning restore 1591
