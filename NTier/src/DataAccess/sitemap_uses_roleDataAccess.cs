using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace NTier.DataAccess
{
    /// <summary>
    /// Database data access for site_map_uses_role objects.
    /// </summary>
    public sealed class sitemap_uses_roleDataAccess
    {
        /// <summary>
        /// Ordinals of the two key columns. Rows carry no id of their own and are addressed only by
        /// the pair of site_map_id and role_id.
        /// </summary>
        public const int site_map_id = 0;
        public const int role_id = 1;

        /// <summary>
        /// private constructor to prevent instantiation.
        /// </summary>
        private sitemap_uses_roleDataAccess ()
        {
        }

        /// <summary>
        /// Inserts a site_map_uses_role row
        /// </summary>
        /// <param name="transaction">A System.Data.SqlClient.SqlTransaction in which to enlist the operation.</param>
        public static void Insert( SqlTransaction transaction, Int32 siteMapId, Int32 roleId )
        {
            // Uses ExecuteNonQuery because the pair itself is the key, so there is no new id to
            // return. What happens on a duplicate pair is up to the procedure and the table.
            String spName = "autogen_sitemap_uses_role_Insert";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@site_map_id",siteMapId)
                , new SqlParameter("@role_id",roleId)
                                        };
            DataAccessUtility.ExecuteNonQuery(spName, transaction, parms);
        }

        /// <summary>
        /// Inserts a site_map_uses_role row
        /// </summary>
        public static void Insert(Int32 siteMapId, Int32 roleId)
        {
            // Same insert, passed on with a null transaction.
            Insert( null, siteMapId, roleId );
        }

        /// <summary>
        /// Deletes a site_map_uses_role row
        /// </summary>
        /// <param name="transaction">A System.Data.SqlClient.SqlTransaction in which to enlist the operation.</param>
        public static int Delete( SqlTransaction transaction, Int32 siteMapId, Int32 roleId )
        {
            // Removes at most the one link named by the pair. The scalar must be a boxed Int32, or
            // the cast throws.
            String spName = "autogen_sitemap_uses_role_Delete";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@site_map_id",siteMapId)
                , new SqlParameter("@role_id",roleId)
                                        };
            return (Int32) DataAccessUtility.ExecuteScalar(spName, transaction, parms);
        }

        /// <summary>
        /// Deletes a site_map_uses_role row
        /// </summary>
        public static int Delete(Int32 siteMapId, Int32 roleId)
        {
            // Builds its own parameters and uses the ExecuteScalar overload that takes no
            // transaction.
            String spName = "autogen_sitemap_uses_role_Delete";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@site_map_id",siteMapId)
                , new SqlParameter("@role_id",roleId)
                                        };
            return (Int32) DataAccessUtility.ExecuteScalar(spName, parms);
        }

        /// <summary>
        /// Deletes site_map_uses_role rows by role_id
        /// </summary>
        /// <param name="transaction">A System.Data.SqlClient.SqlTransaction in which to enlist the operation.</param>
        public static int DeleteAllByRoleId( SqlTransaction transaction, Int32 roleId )
        {
            // Removes every site_map link of the role in one call. To have this commit or roll
            // back with related changes, pass the same transaction.
            String spName = "autogen_sitemap_uses_role_DeleteByRoleId";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@role_id",roleId)
                                        };
            return (Int32) DataAccessUtility.ExecuteScalar(spName, transaction, parms);
        }

        /// <summary>
        /// Deletes site_map_uses_role rows by role_id
        /// </summary>
        public static int DeleteAllByRoleId(Int32 roleId)
        {
            String spName = "autogen_sitemap_uses_role_DeleteByRoleId";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@role_id",roleId)
                                        };
            return (Int32) DataAccessUtility.ExecuteScalar(spName, parms);
        }

        /// <summary>
        /// Deletes site_map_uses_role rows by site_map_id
        /// </summary>
        /// <param name="transaction">A System.Data.SqlClient.SqlTransaction in which to enlist the operation.</param>
        public static int DeleteAllBySiteMapId( SqlTransaction transaction, Int32 siteMapId )
        {
            // Removes every role link of the site_map row, so no role can still see that entry
            // afterwards.
            String spName = "autogen_sitemap_uses_role_DeleteBySiteMapId";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@site_map_id",siteMapId)
                                        };
            return (Int32) DataAccessUtility.ExecuteScalar(spName, transaction, parms);
        }

        /// <summary>
        /// Deletes site_map_uses_role rows by site_map_id
        /// </summary>
        public static int DeleteAllBySiteMapId(Int32 siteMapId)
        {
            String spName = "autogen_sitemap_uses_role_DeleteBySiteMapId";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@site_map_id",siteMapId)
                                        };
            return (Int32) DataAccessUtility.ExecuteScalar(spName, parms);
        }


        /// <summary>
        /// Gets a site_map_uses_role row
        /// </summary>
        public static SqlDataReader Select(Int32 siteMapId, Int32 roleId)
        {
            // Returns at most one row, since the pair is the key. The caller must close the
            // reader.
            String spName = "autogen_sitemap_uses_role_Select";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@site_map_id",siteMapId)
                , new SqlParameter("@role_id",roleId)
                                        };
            return DataAccessUtility.ExecuteReader(spName, parms);
        }

        /// <summary>
        /// Gets all site_map_uses_role rows
        /// </summary>
        public static SqlDataReader SelectAll()
        {
            String spName = "autogen_sitemap_uses_role_SelectAll";
            return DataAccessUtility.ExecuteReader(spName);
        }

        /// <summary>
        /// Gets all site_map_uses_role rows with the given role_id
        /// </summary>
        public static SqlDataReader SelectAllByRoleId(Int32 roleId)
        {
            // The caller must close this reader after reading.
            String spName = "autogen_sitemap_uses_role_SelectByRoleId";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@role_id",roleId)
                                        };
            return DataAccessUtility.ExecuteReader(spName, parms);
        }

        /// <summary>
        /// Gets all site_map_uses_role rows with the given site_map_id
        /// </summary>
        public static SqlDataReader SelectAllBySiteMapId(Int32 siteMapId)
        {
            String spName = "autogen_sitemap_uses_role_SelectBySiteMapId";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@site_map_id",siteMapId)
                                        };
            return DataAccessUtility.ExecuteReader(spName, parms);
        }


    }

}
