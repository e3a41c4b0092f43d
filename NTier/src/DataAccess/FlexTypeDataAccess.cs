/*
 * Wraps the FlexType stored procedures, sending the row's thirteen data columns, each as a named
 * SqlParameter, through DataAccessUtility. Update carries the same values with @FlexTypeId first,
 * so its parameter array has fourteen entries against thirteen for Insert. Insert and Update
 * without a transaction pass null to the transactional form, and the delete forms call the
 * ExecuteScalar overload that takes no transaction. Selects return an open SqlDataReader for one
 * id, for all rows or for one UserId.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace NTier.DataAccess
{
    public sealed class FlexTypeDataAccess
    {
        public const int FlexTypeId = 0;
        public const int UserId = 1;
        public const int FlexTypeEnum = 2;
        public const int FlexTypeLangGuageCode = 3;
        public const int FlexTypeName = 4;
        public const int PaymentType = 5;
        public const int PaymentPercent = 6;
        public const int IsActive = 7;
        public const int Calculates = 8;
        public const int OrganizationID = 9;
        public const int CalculatedType = 10;
        public const int AccountTotal = 11;
        public const int LastChangedBy = 12;
        public const int LastChangedDate = 13;

        /// <summary>
        /// Private, so this class, which has only static members, cannot be instantiated from
        /// outside.
        /// </summary>
        private FlexTypeDataAccess() { }

        /// <summary>
        /// Each SQL parameter type is inferred from the .NET argument type: calculates and
        /// calculatedType go as short, paymentPercent and accountTotal as decimal, and
        /// lastChangedDate as DateTime. A changed column type in the procedure therefore needs a
        /// matching change to these signatures.
        /// </summary>
        public static int Insert(SqlTransaction transaction
            , int userId
            , int flexTypeEnum
            , string flexTypeLangGuageCode
            , string flexTypeName
            , int paymentType
            , decimal paymentPercent
            , bool isActive
            , short calculates
            , int organizationID
            , short calculatedType
            , decimal accountTotal
            , int lastChangedBy
            , DateTime lastChangedDate)
        {
            string sqlCmd = "autogen_FlexType_Insert";
            // Thirteen slots for the thirteen columns other than FlexTypeId, with each index
            // written once, so adding a column needs both a larger array and a new index.
            SqlParameter[] parameters = new SqlParameter[13];

            parameters[0] = new SqlParameter("@UserId", userId);
            parameters[1] = new SqlParameter("@FlexTypeEnum", flexTypeEnum);
            parameters[2] = new SqlParameter("@FlexTypeLangGuageCode", flexTypeLangGuageCode);
            parameters[3] = new SqlParameter("@FlexTypeName", flexTypeName);
            parameters[4] = new SqlParameter("@PaymentType", paymentType);
            parameters[5] = new SqlParameter("@PaymentPercent", paymentPercent);
            parameters[6] = new SqlParameter("@IsActive", isActive);
            parameters[7] = new SqlParameter("@Calculates", calculates);
            parameters[8] = new SqlParameter("@OrganizationID", organizationID);
            parameters[9] = new SqlParameter("@CalculatedType", calculatedType);
            parameters[10] = new SqlParameter("@AccountTotal", accountTotal);
            parameters[11] = new SqlParameter("@LastChangedBy", lastChangedBy);
            parameters[12] = new SqlParameter("@LastChangedDate", lastChangedDate);
            // Convert.ToInt32 with InvariantCulture accepts any numeric scalar, such as a decimal,
            // and maps a null reference to 0.
            return Convert.ToInt32(DataAccessUtility.ExecuteScalar(sqlCmd, transaction, parameters), CultureInfo.InvariantCulture);
        }
        public static int Insert(int userId
            , int flexTypeEnum
            , string flexTypeLangGuageCode
            , string flexTypeName
            , int paymentType
            , decimal paymentPercent
            , bool isActive
            , short calculates
            , int organizationID
            , short calculatedType
            , decimal accountTotal
            , int lastChangedBy
            , DateTime lastChangedDate)
        {
            // Passes a null transaction, so the transactional overload's body is the only place
            // the insert is built.
            return Insert(null, userId, flexTypeEnum, flexTypeLangGuageCode, flexTypeName, paymentType, paymentPercent, isActive, calculates, organizationID, calculatedType, accountTotal, lastChangedBy, lastChangedDate);
        }
        public static int Update(SqlTransaction transaction
            , int flexTypeId
            , int userId
            , int flexTypeEnum
            , string flexTypeLangGuageCode
            , string flexTypeName
            , int paymentType
            , decimal paymentPercent
            , bool isActive
            , short calculates
            , int organizationID
            , short calculatedType
            , decimal accountTotal
            , int lastChangedBy
            , DateTime lastChangedDate)
        {
            string sqlCmd = "autogen_FlexType_Update";
            // Fourteen slots: @FlexTypeId at 0, then the same thirteen values as Insert, each one
            // index later; for example @LastChangedDate moves from 12 to 13.
            SqlParameter[] parameters = new SqlParameter[14];

            parameters[0] = new SqlParameter("@FlexTypeId", flexTypeId);
            parameters[1] = new SqlParameter("@UserId", userId);
            parameters[2] = new SqlParameter("@FlexTypeEnum", flexTypeEnum);
            parameters[3] = new SqlParameter("@FlexTypeLangGuageCode", flexTypeLangGuageCode);
            parameters[4] = new SqlParameter("@FlexTypeName", flexTypeName);
            parameters[5] = new SqlParameter("@PaymentType", paymentType);
            parameters[6] = new SqlParameter("@PaymentPercent", paymentPercent);
            parameters[7] = new SqlParameter("@IsActive", isActive);
            parameters[8] = new SqlParameter("@Calculates", calculates);
            parameters[9] = new SqlParameter("@OrganizationID", organizationID);
            parameters[10] = new SqlParameter("@CalculatedType", calculatedType);
            parameters[11] = new SqlParameter("@AccountTotal", accountTotal);
            parameters[12] = new SqlParameter("@LastChangedBy", lastChangedBy);
            parameters[13] = new SqlParameter("@LastChangedDate", lastChangedDate);
            // Unlike Insert, this is a direct int cast: it works only when the scalar is a boxed
            // int, throwing InvalidCastException for any other type and NullReferenceException for
            // null.
            return (int)DataAccessUtility.ExecuteScalar(sqlCmd, transaction, parameters);
        }
        public static int Update(int flexTypeId
            , int userId
            , int flexTypeEnum
            , string flexTypeLangGuageCode
            , string flexTypeName
            , int paymentType
            , decimal paymentPercent
            , bool isActive
            , short calculates
            , int organizationID
            , short calculatedType
            , decimal accountTotal
            , int lastChangedBy
            , DateTime lastChangedDate)
        {
            return Update(null, flexTypeId, userId, flexTypeEnum, flexTypeLangGuageCode, flexTypeName, paymentType, paymentPercent, isActive, calculates, organizationID, calculatedType, accountTotal, lastChangedBy, lastChangedDate);
        }

        public static int Delete(SqlTransaction transaction, int flexTypeId)
        {
            string sqlCmd = "autogen_FlexType_Delete";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@FlexTypeId", flexTypeId);

            return (int)DataAccessUtility.ExecuteScalar(sqlCmd, transaction, parameters);
        }

        /// <summary>
        /// Builds its own parameter and calls the two-argument ExecuteScalar rather than passing
        /// null to the transactional Delete.
        /// </summary>
        public static int Delete(int flexTypeId)
        {
            string sqlCmd = "autogen_FlexType_Delete";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@FlexTypeId", flexTypeId);

            return (int)DataAccessUtility.ExecuteScalar(sqlCmd, parameters);
        }

        public static int DeleteAllByUserId(SqlTransaction transaction, int userId)
        {
            string sqlCmd = "autogen_FlexType_DeleteByUserId";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@UserId", userId);

            return (int)DataAccessUtility.ExecuteScalar(sqlCmd, transaction, parameters);
        }

        public static int DeleteAllByUserId(int userId)
        {
            string sqlCmd = "autogen_FlexType_DeleteByUserId";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@UserId", userId);

            return (int)DataAccessUtility.ExecuteScalar(sqlCmd, parameters);
        }

        /// <summary>
        /// Returns the reader still open; reading and closing it is left to the caller.
        /// </summary>
        public static SqlDataReader Select(int flexTypeId)
        {
            string sqlCmd = "autogen_FlexType_Select";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@FlexTypeId", flexTypeId);

            return DataAccessUtility.ExecuteReader(sqlCmd, parameters);
        }

        public static SqlDataReader SelectAll()
        {
            string sqlCmd = "autogen_FlexType_SelectAll";
            return DataAccessUtility.ExecuteReader(sqlCmd);
        }

        public static SqlDataReader SelectAllByUserId(int userId)
        {
            string sqlCmd = "autogen_FlexType_SelectByUserId";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@UserId", userId);

            return DataAccessUtility.ExecuteReader(sqlCmd, parameters);
        }
    }
}
