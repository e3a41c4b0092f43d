using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;

namespace NTier.DataAccess
{
    /// <summary>
    /// Database data access for site_map objects.
    /// </summary>
    public sealed class site_mapDataAccess
    {
        /// <summary>
        /// Column ordinals of the site_map result set. They must match the column order the select
        /// procedures return, and they must change whenever that order does.
        /// </summary>
        public const int site_map_id = 0;
        public const int sit_site_map_id = 1;
        public const int title = 2;
        public const int description = 3;
        public const int url = 4;
        public const int page_id = 5;
        public const int LocalizationKey = 6;
        public const int HierarchyNumber = 7;
        public const int isForProjectWorkspace = 8;

        /// <summary>
        /// private constructor to prevent instantiation.
        /// </summary>
        private site_mapDataAccess ()
        {
        }

        /// <summary>
        /// Inserts a site_map row
        /// </summary>
        /// <param name="transaction">A System.Data.SqlClient.SqlTransaction in which to enlist the operation.</param>
        public static int Insert( SqlTransaction transaction
, Nullable<int> sitSiteMapId
, String title
, String description
, String url
, String pageId
, String localizationKey
, Nullable<int> hierarchyNumber
, Boolean isForProjectWorkspace )
        {
            // Returns the procedure's first result value as the int result. Convert.ToInt32
            // accepts any numeric scalar type, turns a null result into 0, and throws
            // InvalidCastException on DBNull.
            String spName = "autogen_site_map_Insert";
            // Parameter names must match the procedure's parameters exactly. A null string, or a
            // Nullable<int> with no value, is sent as SQL NULL.
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@sit_site_map_id",sitSiteMapId)
                , new SqlParameter("@title",title)
                , new SqlParameter("@description",description)
                , new SqlParameter("@url",url)
                , new SqlParameter("@page_id",pageId)
                , new SqlParameter("@LocalizationKey",localizationKey)
                , new SqlParameter("@HierarchyNumber",hierarchyNumber)
                , new SqlParameter("@isForProjectWorkspace",isForProjectWorkspace)
                                        };
            return Convert.ToInt32(DataAccessUtility.ExecuteScalar(spName, transaction, parms), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Inserts a site_map row
        /// </summary>
        public static int Insert(Nullable<int> sitSiteMapId
, String title
, String description
, String url
, String pageId
, String localizationKey
, Nullable<int> hierarchyNumber
, Boolean isForProjectWorkspace)
        {
            // Same insert, passed on with a null transaction.
            return Insert( null, sitSiteMapId
, title
, description
, url
, pageId
, localizationKey
, hierarchyNumber
, isForProjectWorkspace );
        }

        /// <summary>
        /// Updates a site_map row
        /// </summary>
        /// <param name="transaction">A System.Data.SqlClient.SqlTransaction in which to enlist the operation.</param>
        public static int Update( SqlTransaction transaction
, Int32 siteMapId
, Nullable<int> sitSiteMapId
, String title
, String description
, String url
, String pageId
, String localizationKey
, Nullable<int> hierarchyNumber
, Boolean isForProjectWorkspace )
        {
            String spName = "autogen_site_map_Update";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@site_map_id",siteMapId)
                , new SqlParameter("@sit_site_map_id",sitSiteMapId)
                , new SqlParameter("@title",title)
                , new SqlParameter("@description",description)
                , new SqlParameter("@url",url)
                , new SqlParameter("@page_id",pageId)
                , new SqlParameter("@LocalizationKey",localizationKey)
                , new SqlParameter("@HierarchyNumber",hierarchyNumber)
                , new SqlParameter("@isForProjectWorkspace",isForProjectWorkspace)
                                        };
            // The unboxing cast needs the procedure to return a boxed Int32. A null result throws
            // NullReferenceException, and any other numeric type throws InvalidCastException.
            return (Int32) DataAccessUtility.ExecuteScalar(spName, transaction, parms);
        }

        /// <summary>
        /// Updates a site_map row
        /// </summary>
        public static int Update( Int32 siteMapId
, Nullable<int> sitSiteMapId
, String title
, String description
, String url
, String pageId
, String localizationKey
, Nullable<int> hierarchyNumber
, Boolean isForProjectWorkspace )
        {
            return Update( null, siteMapId
, sitSiteMapId
, title
, description
, url
, pageId
, localizationKey
, hierarchyNumber
, isForProjectWorkspace );
        }

        /// <summary>
        /// Deletes a site_map row
        /// </summary>
        /// <param name="transaction">A System.Data.SqlClient.SqlTransaction in which to enlist the operation.</param>
        public static int Delete( SqlTransaction transaction, Int32 siteMapId )
        {
            // Same unboxing rule as Update: the procedure's scalar must be an Int32.
            String spName = "autogen_site_map_Delete";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@site_map_id",siteMapId)
                                        };
            return (Int32) DataAccessUtility.ExecuteScalar(spName, transaction, parms);
        }

        /// <summary>
        /// Deletes a site_map row
        /// </summary>
        public static int Delete(Int32 siteMapId)
        {
            // Builds its own parameters and calls the ExecuteScalar overload that takes no
            // transaction, instead of delegating to the transactional Delete.
            String spName = "autogen_site_map_Delete";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@site_map_id",siteMapId)
                                        };
            return (Int32) DataAccessUtility.ExecuteScalar(spName, parms);
        }

        /// <summary>
        /// Deletes site_map rows by sit_site_map_id
        /// </summary>
        /// <param name="transaction">A System.Data.SqlClient.SqlTransaction in which to enlist the operation.</param>
        public static int DeleteAllBySitSiteMapId( SqlTransaction transaction, Nullable<int> sitSiteMapId )
        {
            // Removes every row whose sit_site_map_id equals the argument, not a single row. The
            // int returned is whatever scalar the procedure yields.
            String spName = "autogen_site_map_DeleteBySitSiteMapId";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@sit_site_map_id",sitSiteMapId)
                                        };
            return (Int32) DataAccessUtility.ExecuteScalar(spName, transaction, parms);
        }

        /// <summary>
        /// Deletes site_map rows by sit_site_map_id
        /// </summary>
        public static int DeleteAllBySitSiteMapId(Nullable<int> sitSiteMapId)
        {
            String spName = "autogen_site_map_DeleteBySitSiteMapId";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@sit_site_map_id",sitSiteMapId)
                                        };
            return (Int32) DataAccessUtility.ExecuteScalar(spName, parms);
        }


        /// <summary>
        /// Gets a site_map row
        /// </summary>
        public static SqlDataReader Select(Int32 siteMapId)
        {
            // The caller owns the returned reader and must close it, as the business classes do
            // once they have read it.
            String spName = "autogen_site_map_Select";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@site_map_id",siteMapId)
                                        };
            return DataAccessUtility.ExecuteReader(spName, parms);
        }

        /// <summary>
        /// Gets all site_map rows
        /// </summary>
        public static SqlDataReader SelectAll()
        {
            String spName = "autogen_site_map_SelectAll";
            return DataAccessUtility.ExecuteReader(spName);
        }

        /// <summary>
        /// Gets all site_map rows with the given sit_site_map_id
        /// </summary>
        public static SqlDataReader SelectAllBySitSiteMapId(Nullable<int> sitSiteMapId)
        {
            // The caller must close this reader too. A Nullable<int> with no value is sent as SQL
            // NULL.
            String spName = "autogen_site_map_SelectBySitSiteMapId";
            SqlParameter[] parms  = new SqlParameter[] {
                  new SqlParameter("@sit_site_map_id",sitSiteMapId)
                                        };
            return DataAccessUtility.ExecuteReader(spName, parms);
        }


    }

}
