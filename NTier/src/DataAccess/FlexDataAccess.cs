/*
 * Wraps the Flex stored procedures, one per operation. Each call builds an array of named
 * SqlParameter values and runs it through DataAccessUtility. Every write has an overload with a
 * transaction and one without. Insert and Update without a transaction pass null to the
 * transactional form, while the delete forms call the ExecuteScalar overload that takes no
 * transaction. Reads return an open SqlDataReader that the caller is left to read and close.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace NTier.DataAccess
{
    public sealed class FlexDataAccess
    {
        /// <summary>
        /// Zero-based positions for the Flex columns, numbered in the same order as the Update
        /// parameters.
        /// </summary>
        public const int Flexid = 0;
        public const int FlexTypeId = 1;
        public const int FlexDate = 2;
        public const int WorkHours = 3;

        /// <summary>
        /// Private, so this class, which has only static members, cannot be instantiated from
        /// outside.
        /// </summary>
        private FlexDataAccess() { }

        public static int Insert(SqlTransaction transaction
            , int flexTypeId
            , DateTime flexDate
            , decimal workHours)
        {
            string sqlCmd = "autogen_Flex_Insert";
            SqlParameter[] parameters = new SqlParameter[3];

            parameters[0] = new SqlParameter("@FlexTypeId", flexTypeId);
            parameters[1] = new SqlParameter("@FlexDate", flexDate);
            parameters[2] = new SqlParameter("@WorkHours", workHours);
            return Convert.ToInt32(DataAccessUtility.ExecuteScalar(sqlCmd, transaction, parameters), CultureInfo.InvariantCulture);
        }
        public static int Insert(int flexTypeId
            , DateTime flexDate
            , decimal workHours)
        {
            return Insert(null, flexTypeId, flexDate, workHours);
        }
        public static int Update(SqlTransaction transaction
            , int flexid
            , int flexTypeId
            , DateTime flexDate
            , decimal workHours)
        {
            string sqlCmd = "autogen_Flex_Update";
            SqlParameter[] parameters = new SqlParameter[4];

            parameters[0] = new SqlParameter("@Flexid", flexid);
            parameters[1] = new SqlParameter("@FlexTypeId", flexTypeId);
            parameters[2] = new SqlParameter("@FlexDate", flexDate);
            parameters[3] = new SqlParameter("@WorkHours", workHours);
            // Unlike Insert, this is a direct unboxing cast: it succeeds only if the procedure's
            // scalar is a boxed int, and it throws for a decimal or a null result.
            return (int)DataAccessUtility.ExecuteScalar(sqlCmd, transaction, parameters);
        }
        public static int Update(int flexid
            , int flexTypeId
            , DateTime flexDate
            , decimal workHours)
        {
            return Update(null, flexid, flexTypeId, flexDate, workHours);
        }

        public static int Delete(SqlTransaction transaction, int flexid)
        {
            string sqlCmd = "autogen_Flex_Delete";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@Flexid", flexid);

            return (int)DataAccessUtility.ExecuteScalar(sqlCmd, transaction, parameters);
        }

        /// <summary>
        /// Calls the ExecuteScalar overload that takes no transaction, instead of passing null to
        /// the transactional Delete.
        /// </summary>
        public static int Delete(int flexid)
        {
            string sqlCmd = "autogen_Flex_Delete";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@Flexid", flexid);

            return (int)DataAccessUtility.ExecuteScalar(sqlCmd, parameters);
        }

        public static int DeleteAllByFlexTypeId(SqlTransaction transaction, int flexTypeId)
        {
            string sqlCmd = "autogen_Flex_DeleteByFlexTypeId";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@FlexTypeId", flexTypeId);

            return (int)DataAccessUtility.ExecuteScalar(sqlCmd, transaction, parameters);
        }

        public static int DeleteAllByFlexTypeId(int flexTypeId)
        {
            string sqlCmd = "autogen_Flex_DeleteByFlexTypeId";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@FlexTypeId", flexTypeId);

            return (int)DataAccessUtility.ExecuteScalar(sqlCmd, parameters);
        }

        /// <summary>
        /// The returned reader is left open for the caller to read and close.
        /// </summary>
        public static SqlDataReader Select(int flexid)
        {
            string sqlCmd = "autogen_Flex_Select";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@Flexid", flexid);

            return DataAccessUtility.ExecuteReader(sqlCmd, parameters);
        }

        public static SqlDataReader SelectAll()
        {
            string sqlCmd = "autogen_Flex_SelectAll";
            return DataAccessUtility.ExecuteReader(sqlCmd);
        }

        public static SqlDataReader SelectAllByFlexTypeId(int flexTypeId)
        {
            string sqlCmd = "autogen_Flex_SelectByFlexTypeId";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@FlexTypeId", flexTypeId);

            return DataAccessUtility.ExecuteReader(sqlCmd, parameters);
        }
    }
}
