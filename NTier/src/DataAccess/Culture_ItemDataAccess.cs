/*
 * Wraps the Culture_Item stored procedures: insert, update, delete, select one and select all.
 * Each method builds named SqlParameters and hands them to DataAccessUtility. The overloads
 * without a transaction pass null for it or call the overload that takes none. The select methods
 * return an open SqlDataReader, which the caller must close.
 */
using System;
using System.Data.SqlClient;

namespace NTier.DataAccess
{
	public sealed class Culture_ItemDataAccess
	{
		/// <summary>
		/// Public constants number the three columns 0 to 2 by name.
		/// </summary>
		public const int culture_item_id = 0;
		public const int control = 1;
		public const int key = 2;

		private Culture_ItemDataAccess() { }

		/// <summary>
		/// The key is not passed in; the scalar the procedure returns is converted with
		/// Convert.ToInt32, so a boxed decimal or string id also becomes an int.
		/// </summary>
		public static int Insert(SqlTransaction transaction, string control, string key)
		{
			string spName = "autogen_Culture_Item_Insert";

			return Convert.ToInt32(
				DataAccessUtility.ExecuteScalar(
				spName,
				transaction,
				new SqlParameter("@control", control),
				new SqlParameter("@key", key)
				),
				System.Globalization.CultureInfo.InvariantCulture
			);
		}

		public static int Insert(string control, string key)
		{
			return Insert(null, control, key);
		}

		/// <summary>
		/// Uses a direct (int) cast, which succeeds only if the scalar is a boxed int; a decimal or
		/// long result would throw InvalidCastException.
		/// </summary>
		public static int Update(SqlTransaction transaction, int cultureItemId, string control, string key)
		{
			string spName = "autogen_Culture_Item_Update";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				transaction,
				new SqlParameter("@culture_item_id", cultureItemId),
				new SqlParameter("@control", control),
				new SqlParameter("@key", key)
			);
		}

		public static int Update(int cultureItemId, string control, string key)
		{
			return Update(null, cultureItemId, control, key);
		}

		public static int Delete(SqlTransaction transaction, int cultureItemId)
		{
			string spName = "autogen_Culture_Item_Delete";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				transaction,
				new SqlParameter("@culture_item_id", cultureItemId)
			);
		}

		/// <summary>
		/// Calls the ExecuteScalar overload that takes no transaction argument instead of
		/// delegating to the transactional Delete.
		/// </summary>
		public static int Delete(int cultureItemId)
		{
			string spName = "autogen_Culture_Item_Delete";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				new SqlParameter("@culture_item_id", cultureItemId)
			);
		}

		/// <summary>
		/// Returns the reader unread; the caller owns it and must close it.
		/// </summary>
		public static SqlDataReader Select(int cultureItemId)
		{
			string spName = "autogen_Culture_Item_Select";

			return DataAccessUtility.ExecuteReader(
				spName,
				new SqlParameter("@culture_item_id", cultureItemId)
			);
		}

		public static SqlDataReader SelectAll()
		{
			return DataAccessUtility.ExecuteReader("autogen_Culture_Item_SelectAll");
		}
	}
}
