/*
 * Wraps the stored procedures for organization application settings, a key and value per
 * organization, as static methods that build SqlParameter arrays and run them through
 * DataAccessUtility. Each overload without a transaction argument either forwards null as the
 * transaction or calls the DataAccessUtility overload that takes none.
 */
using System.Data.SqlClient;

namespace NTier.DataAccess
{
	public sealed class OrganizationApplicationSettingDataAccess
	{
		/// <summary>
		/// These constants share names with the parameters of the methods below, and inside those
		/// methods the parameters hide them.
		/// </summary>
		public const int organizationId = 0;
		public const int key = 1;
		public const int value = 2;

		private OrganizationApplicationSettingDataAccess()
		{
		}

		public static void Insert(SqlTransaction transaction, int organizationId, string key, string value)
		{
			string procName = "autogen_OrganizationApplicationSetting_Insert";

			SqlParameter[] parms = new SqlParameter[] {
				new SqlParameter("@organizationId", organizationId),
				new SqlParameter("@key", key),
				new SqlParameter("@value", value),
			};

			DataAccessUtility.ExecuteNonQuery(procName, transaction, parms);
		}

		public static void Insert(int organizationId, string key, string value)
		{
			// Passing null as the transaction reuses the transactional overload for the plain
			// call.
			Insert(null, organizationId, key, value);
		}

		public static int DeleteAllByOrganizationId(SqlTransaction transaction, int organizationId)
		{
			string procName = "autogen_OrganizationApplicationSetting_DeleteByOrganizationId";

			SqlParameter[] parms = new SqlParameter[] {
				new SqlParameter("@organizationId", organizationId)
			};

			// The scalar result is unboxed straight to int, so the procedure must return a
			// non-NULL int value, or the cast throws.
			return (int) DataAccessUtility.ExecuteScalar(procName, transaction, parms);
		}

		public static int DeleteAllByOrganizationId(int organizationId)
		{
			string procName = "autogen_OrganizationApplicationSetting_DeleteByOrganizationId";

			SqlParameter[] parms = new SqlParameter[] {
				new SqlParameter("@organizationId", organizationId)
			};

			return (int) DataAccessUtility.ExecuteScalar(procName, parms);
		}

		public static SqlDataReader SelectAll()
		{
			return DataAccessUtility.ExecuteReader("autogen_OrganizationApplicationSetting_SelectAll");
		}

		public static SqlDataReader SelectAllByOrganizationId(int organizationId)
		{
			string procName = "autogen_OrganizationApplicationSetting_SelectByOrganizationId";

			SqlParameter[] parms = new SqlParameter[] {
				new SqlParameter("@organizationId", organizationId)
			};

			return DataAccessUtility.ExecuteReader(procName, parms);
		}
	}
}
