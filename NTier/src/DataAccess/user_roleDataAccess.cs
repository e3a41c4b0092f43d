/*
 * Stores and reads the links between roles and users through stored procedures, with each link
 * identified by a role id and user id pair. Each method names a procedure, wraps its arguments in
 * SqlParameter objects and passes them to DataAccessUtility. Insert and delete come in pairs, one
 * taking a SqlTransaction so several writes can be grouped. The select methods return an open
 * SqlDataReader, which the caller must read and close, as the business classes do with their
 * readers.
 */
using System.Data.SqlClient;

#region user_roleDataAccess class

namespace NTier.DataAccess
{
    public sealed class user_roleDataAccess
    {
        // Column constants
        public const int role_id = 0;
        /// <summary>
        /// Column ordinals for reading returned rows by position, in the way the LoadReader methods
        /// read their columns.
        /// </summary>
        public const int user_id = 1;

        // Private constructor for a static class
        private user_roleDataAccess() { }

        // Data access methods
        public static void Insert(SqlTransaction transaction, int roleId, int userId)
        {
            string sqlQuery = "autogen_user_role_Insert";
            DataAccessUtility.ExecuteNonQuery(sqlQuery, transaction, new SqlParameter("@role_id", roleId), new SqlParameter("@user_id", userId));
        }

        public static void Insert(int roleId, int userId)
        {
            // Passes a null transaction to the transactional overload so both Insert forms share
            // one call path.
            Insert(null, roleId, userId);
        }

        public static int Delete(SqlTransaction transaction, int roleId, int userId)
        {
            string sqlQuery = "autogen_user_role_Delete";
            // The procedure's scalar result is unboxed to int, so a null or non-int result throws
            // here instead of returning a count.
            return (int)DataAccessUtility.ExecuteScalar(sqlQuery, transaction, new SqlParameter("@role_id", roleId), new SqlParameter("@user_id", userId));
        }

        public static int Delete(int roleId, int userId)
        {
            string sqlQuery = "autogen_user_role_Delete";
            // This overload calls the non-transactional ExecuteScalar directly instead of
            // delegating with null, as Insert does.
            return (int)DataAccessUtility.ExecuteScalar(sqlQuery, new SqlParameter("@role_id", roleId), new SqlParameter("@user_id", userId));
        }

        public static int DeleteAllByRoleId(SqlTransaction transaction, int roleId)
        {
            string sqlQuery = "autogen_user_role_DeleteByRoleId";
            // Removes every user link for the given role in one call.
            return (int)DataAccessUtility.ExecuteScalar(sqlQuery, transaction, new SqlParameter("@role_id", roleId));
        }

        public static int DeleteAllByRoleId(int roleId)
        {
            string sqlQuery = "autogen_user_role_DeleteByRoleId";
            return (int)DataAccessUtility.ExecuteScalar(sqlQuery, new SqlParameter("@role_id", roleId));
        }

        public static int DeleteAllByUserId(SqlTransaction transaction, int userId)
        {
            string sqlQuery = "autogen_user_role_DeleteByUserId";
            // Removes every role link for the given user in one call.
            return (int)DataAccessUtility.ExecuteScalar(sqlQuery, transaction, new SqlParameter("@user_id", userId));
        }

        public static int DeleteAllByUserId(int userId)
        {
            string sqlQuery = "autogen_user_role_DeleteByUserId";
            return (int)DataAccessUtility.ExecuteScalar(sqlQuery, new SqlParameter("@user_id", userId));
        }

        public static SqlDataReader Select(int roleId, int userId)
        {
            string sqlQuery = "autogen_user_role_Select";
            return DataAccessUtility.ExecuteReader(sqlQuery,
                new SqlParameter("@role_id", roleId), new SqlParameter("@user_id", userId));
        }

        public static SqlDataReader SelectAll()
        {
            return DataAccessUtility.ExecuteReader("autogen_user_role_SelectAll");
        }

        public static SqlDataReader SelectAllByRoleId(int roleId)
        {
            string sqlQuery = "autogen_user_role_SelectByRoleId";
            return DataAccessUtility.ExecuteReader(sqlQuery,
                new SqlParameter("@role_id", roleId));
        }

        public static SqlDataReader SelectAllByUserId(int userId)
        {
            string sqlQuery = "autogen_user_role_SelectByUserId";
            return DataAccessUtility.ExecuteReader(sqlQuery,
                new SqlParameter("@user_id", userId));
        }
    }
}
#endregion
