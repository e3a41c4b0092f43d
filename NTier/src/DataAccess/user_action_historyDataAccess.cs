/*
 * Wraps the stored procedures of a link table keyed by the pair user_id and action_history_id.
 * Rows can be inserted, deleted or selected by the full pair, or in bulk by either id alone; there
 * is no update. Each method passes named SqlParameters to DataAccessUtility, and the overloads
 * without a transaction pass null or call the overload that takes none. Select methods return open
 * readers that the caller must close.
 */
using System.Data.SqlClient;

namespace NTier.DataAccess
{
	public sealed class user_action_historyDataAccess
	{
		/// <summary>
		/// Public constants number the two columns 0 and 1 by name.
		/// </summary>
		public const int user_id = 0;
		public const int action_history_id = 1;

		private user_action_historyDataAccess() { }

		/// <summary>
		/// The caller supplies both key parts, so nothing is returned; ExecuteNonQuery runs the
		/// insert.
		/// </summary>
		public static void Insert(SqlTransaction transaction, int userId, int actionHistoryId)
		{
			string spName = "autogen_user_action_history_Insert";

			DataAccessUtility.ExecuteNonQuery(
				spName,
				transaction,
				new SqlParameter("@user_id", userId),
				new SqlParameter("@action_history_id", actionHistoryId)
			);
		}

		public static void Insert(int userId, int actionHistoryId)
		{
			Insert(null, userId, actionHistoryId);
		}

		/// <summary>
		/// Removes one link by its full pair. The (int) cast on the scalar throws unless the
		/// procedure returns a boxed int.
		/// </summary>
		public static int Delete(SqlTransaction transaction, int userId, int actionHistoryId)
		{
			string spName = "autogen_user_action_history_Delete";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				transaction,
				new SqlParameter("@user_id", userId),
				new SqlParameter("@action_history_id", actionHistoryId)
			);
		}

		public static int Delete(int userId, int actionHistoryId)
		{
			string spName = "autogen_user_action_history_Delete";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				new SqlParameter("@user_id", userId),
				new SqlParameter("@action_history_id", actionHistoryId)
			);
		}

		/// <summary>
		/// Removes every link for one action history id, whatever the user; the other key part is
		/// not sent.
		/// </summary>
		public static int DeleteAllByActionHistoryId(SqlTransaction transaction, int actionHistoryId)
		{
			string spName = "autogen_user_action_history_DeleteByActionHistoryId";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				transaction,
				new SqlParameter("@action_history_id", actionHistoryId)
			);
		}

		public static int DeleteAllByActionHistoryId(int actionHistoryId)
		{
			string spName = "autogen_user_action_history_DeleteByActionHistoryId";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				new SqlParameter("@action_history_id", actionHistoryId)
			);
		}

		/// <summary>
		/// Removes every link for one user id. With the action-history variant, this allows
		/// clearing either side before its parent row is deleted.
		/// </summary>
		public static int DeleteAllByUserId(SqlTransaction transaction, int userId)
		{
			string spName = "autogen_user_action_history_DeleteByUserId";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				transaction,
				new SqlParameter("@user_id", userId)
			);
		}

		public static int DeleteAllByUserId(int userId)
		{
			string spName = "autogen_user_action_history_DeleteByUserId";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				new SqlParameter("@user_id", userId)
			);
		}

		/// <summary>
		/// Both key parts are sent, so at most the one matching link is expected. The returned
		/// reader must be closed by the caller.
		/// </summary>
		public static SqlDataReader Select(int userId, int actionHistoryId)
		{
			string spName = "autogen_user_action_history_Select";

			return DataAccessUtility.ExecuteReader(
				spName,
				new SqlParameter("@user_id", userId),
				new SqlParameter("@action_history_id", actionHistoryId)
			);
		}

		public static SqlDataReader SelectAll()
		{
			return DataAccessUtility.ExecuteReader("autogen_user_action_history_SelectAll");
		}

		/// <summary>
		/// Returns all links for one action history id as an open reader.
		/// </summary>
		public static SqlDataReader SelectAllByActionHistoryId(int actionHistoryId)
		{
			string spName = "autogen_user_action_history_SelectByActionHistoryId";

			return DataAccessUtility.ExecuteReader(
				spName,
				new SqlParameter("@action_history_id", actionHistoryId)
			);
		}

		public static SqlDataReader SelectAllByUserId(int userId)
		{
			string spName = "autogen_user_action_history_SelectByUserId";

			return DataAccessUtility.ExecuteReader(
				spName,
				new SqlParameter("@user_id", userId)
			);
		}
	}
}
