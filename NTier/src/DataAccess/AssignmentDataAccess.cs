/*
 * Wraps a fixed set of stored procedures for assignment rows. Each method fills a SqlParameter
 * array whose names and order match its procedure, then passes the procedure name and the array to
 * DataAccessUtility. Insert, Update and the deletes read back one scalar as an int, while the
 * select methods return an open SqlDataReader. Insert and Update without a transaction forward to
 * their transactional overloads with a null transaction, whereas the deletes without a transaction
 * call a separate ExecuteScalar overload. The class holds no state beyond constants, so calls need
 * no particular order.
 */
namespace NTier.DataAccess
{
    using System;
    using System.Data.SqlClient;

    public sealed class AssignmentDataAccess
    {

        #region Column Constants

        /// <summary>
        /// The values run from 0 to 24, in the same order as the Update parameter array, so
        /// Update's parms[c] carries the column whose constant is c. Insert leaves out
        /// Assignment_id, so its index for a column is one less, for example OvtActualWork is 7
        /// here but parms[6] in Insert.
        /// </summary>
        public const int Assignment_id = 0;
        public const int Task_id = 1;
        public const int user_id = 2;
        public const int Work = 3;
        public const int WorkPercent = 4;
        public const int RemainingWork = 5;
        public const int ActualWork = 6;
        public const int OvtActualWork = 7;
        public const int Budget = 8;
        public const int OvtBudget = 9;
        public const int Cost = 10;
        public const int OvtCost = 11;
        public const int Note = 12;
        public const int RessourceType = 13;
        public const int Duration = 14;
        public const int StartDate = 15;
        public const int FinnishDate = 16;
        public const int AssignemtMSPEUID = 17;
        public const int isActive = 18;
        public const int Units = 19;
        public const int RemainingWorkUser = 20;
        public const int PMData = 21;
        public const int ProjectClientId = 22;
        public const int AssignmentLocalId = 23;
        public const int isActualWorkChanged = 24;

        #endregion

        /// <summary>
        /// Every member is static, so the private constructor keeps the sealed class from being
        /// instantiated.
        /// </summary>
        private AssignmentDataAccess()
        {
        }

        #region Insert methods


        /// <summary>
        /// Passes 24 values, one for every column except Assignment_id, which the caller does not
        /// supply; the procedure's scalar result is returned as an int.
        /// </summary>
        public static int Insert(SqlTransaction transaction, int taskId, int userId, decimal work, decimal workPercent, decimal remainingWork, decimal actualWork, System.Nullable<decimal> ovtActualWork, System.Nullable<decimal> budget, System.Nullable<decimal> ovtBudget, System.Nullable<decimal> cost, System.Nullable<decimal> ovtCost, string note, short ressourceType, int duration, DateTime startDate, DateTime finnishDate, System.Nullable<int> assignemtMSPEUID, bool isActive, System.Nullable<double> units, System.Nullable<decimal> remainingWorkUser, System.Nullable<decimal> pMData, System.Nullable<int> projectClientId, System.Nullable<int> assignmentLocalId, System.Nullable<bool> isActualWorkChanged)
        {
            String spName = "autogen_Assignment_Insert";
            // The length must match the assignments below exactly, since a slot left unset would
            // stay null in the array handed to the procedure.
            SqlParameter[] parms = new SqlParameter[24];

            parms[0] = new SqlParameter("@Task_id", taskId);
            parms[1] = new SqlParameter("@user_id", userId);
            parms[2] = new SqlParameter("@Work", work);
            parms[3] = new SqlParameter("@WorkPercent", workPercent);
            parms[4] = new SqlParameter("@RemainingWork", remainingWork);
            parms[5] = new SqlParameter("@ActualWork", actualWork);
            // A null nullable argument is sent as SQL NULL. The same applies to a null note.
            parms[6] = new SqlParameter("@OvtActualWork", ovtActualWork);
            parms[7] = new SqlParameter("@Budget", budget);
            parms[8] = new SqlParameter("@OvtBudget", ovtBudget);
            parms[9] = new SqlParameter("@Cost", cost);
            parms[10] = new SqlParameter("@OvtCost", ovtCost);
            parms[11] = new SqlParameter("@Note", note);
            // Each parameter's SqlDbType is inferred from the runtime type of its value, so
            // ressourceType goes as SmallInt, units as Float and the dates as DateTime; changing a
            // parameter's C# type changes what the procedure receives.
            parms[12] = new SqlParameter("@RessourceType", ressourceType);
            parms[13] = new SqlParameter("@Duration", duration);
            parms[14] = new SqlParameter("@StartDate", startDate);
            parms[15] = new SqlParameter("@FinnishDate", finnishDate);
            parms[16] = new SqlParameter("@AssignemtMSPEUID", assignemtMSPEUID);
            parms[17] = new SqlParameter("@isActive", isActive);
            parms[18] = new SqlParameter("@Units", units);
            parms[19] = new SqlParameter("@RemainingWorkUser", remainingWorkUser);
            parms[20] = new SqlParameter("@PMData", pMData);
            parms[21] = new SqlParameter("@ProjectClientId", projectClientId);
            parms[22] = new SqlParameter("@AssignmentLocalId", assignmentLocalId);
            parms[23] = new SqlParameter("@isActualWorkChanged", isActualWorkChanged);

            // Convert.ToInt32 under the invariant culture accepts a boxed decimal or long as well
            // as an int, so a numeric identity-style result converts; a DBNull result would throw
            // InvalidCastException.
            return System.Convert.ToInt32(DataAccessUtility.ExecuteScalar(spName, transaction, parms), System.Globalization.CultureInfo.InvariantCulture);
        }


        public static int Insert(int taskId, int userId, decimal work, decimal workPercent, decimal remainingWork, decimal actualWork, System.Nullable<decimal> ovtActualWork, System.Nullable<decimal> budget, System.Nullable<decimal> ovtBudget, System.Nullable<decimal> cost, System.Nullable<decimal> ovtCost, string note, short ressourceType, int duration, DateTime startDate, DateTime finnishDate, System.Nullable<int> assignemtMSPEUID, bool isActive, System.Nullable<double> units, System.Nullable<decimal> remainingWorkUser, System.Nullable<decimal> pMData, System.Nullable<int> projectClientId, System.Nullable<int> assignmentLocalId, System.Nullable<bool> isActualWorkChanged)
        {
            // Forwards a null transaction, leaving it to DataAccessUtility.ExecuteScalar how the
            // command runs outside a transaction.
            return Insert(null, taskId, userId, work, workPercent, remainingWork, actualWork, ovtActualWork, budget, ovtBudget, cost, ovtCost, note, ressourceType, duration, startDate, finnishDate, assignemtMSPEUID, isActive, units, remainingWorkUser, pMData, projectClientId, assignmentLocalId, isActualWorkChanged);
        }

        #endregion

        #region Update methods


        /// <summary>
        /// Takes the same values as Insert with assignmentId added first, giving 25 parameters
        /// whose indexes equal the column constants.
        /// </summary>
        public static int Update(SqlTransaction transaction, int assignmentId, int taskId, int userId, decimal work, decimal workPercent, decimal remainingWork, decimal actualWork, System.Nullable<decimal> ovtActualWork, System.Nullable<decimal> budget, System.Nullable<decimal> ovtBudget, System.Nullable<decimal> cost, System.Nullable<decimal> ovtCost, string note, short ressourceType, int duration, DateTime startDate, DateTime finnishDate, System.Nullable<int> assignemtMSPEUID, bool isActive, System.Nullable<double> units, System.Nullable<decimal> remainingWorkUser, System.Nullable<decimal> pMData, System.Nullable<int> projectClientId, System.Nullable<int> assignmentLocalId, System.Nullable<bool> isActualWorkChanged)
        {
            String spName = "autogen_Assignment_Update";
            SqlParameter[] parms = new SqlParameter[25];

            parms[0] = new SqlParameter("@Assignment_id", assignmentId);
            parms[1] = new SqlParameter("@Task_id", taskId);
            parms[2] = new SqlParameter("@user_id", userId);
            parms[3] = new SqlParameter("@Work", work);
            parms[4] = new SqlParameter("@WorkPercent", workPercent);
            parms[5] = new SqlParameter("@RemainingWork", remainingWork);
            parms[6] = new SqlParameter("@ActualWork", actualWork);
            parms[7] = new SqlParameter("@OvtActualWork", ovtActualWork);
            parms[8] = new SqlParameter("@Budget", budget);
            parms[9] = new SqlParameter("@OvtBudget", ovtBudget);
            parms[10] = new SqlParameter("@Cost", cost);
            parms[11] = new SqlParameter("@OvtCost", ovtCost);
            parms[12] = new SqlParameter("@Note", note);
            parms[13] = new SqlParameter("@RessourceType", ressourceType);
            parms[14] = new SqlParameter("@Duration", duration);
            parms[15] = new SqlParameter("@StartDate", startDate);
            parms[16] = new SqlParameter("@FinnishDate", finnishDate);
            parms[17] = new SqlParameter("@AssignemtMSPEUID", assignemtMSPEUID);
            parms[18] = new SqlParameter("@isActive", isActive);
            parms[19] = new SqlParameter("@Units", units);
            parms[20] = new SqlParameter("@RemainingWorkUser", remainingWorkUser);
            parms[21] = new SqlParameter("@PMData", pMData);
            parms[22] = new SqlParameter("@ProjectClientId", projectClientId);
            parms[23] = new SqlParameter("@AssignmentLocalId", assignmentLocalId);
            parms[24] = new SqlParameter("@isActualWorkChanged", isActualWorkChanged);

            // The direct cast unboxes, so it succeeds only when the scalar is a boxed int; a
            // decimal or long result throws InvalidCastException, and a null result throws
            // NullReferenceException, rather than converting as Insert does.
            return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parms);
        }


        public static int Update(int assignmentId, int taskId, int userId, decimal work, decimal workPercent, decimal remainingWork, decimal actualWork, System.Nullable<decimal> ovtActualWork, System.Nullable<decimal> budget, System.Nullable<decimal> ovtBudget, System.Nullable<decimal> cost, System.Nullable<decimal> ovtCost, string note, short ressourceType, int duration, DateTime startDate, DateTime finnishDate, System.Nullable<int> assignemtMSPEUID, bool isActive, System.Nullable<double> units, System.Nullable<decimal> remainingWorkUser, System.Nullable<decimal> pMData, System.Nullable<int> projectClientId, System.Nullable<int> assignmentLocalId, System.Nullable<bool> isActualWorkChanged)
        {
            // Forwards a null transaction to the overload above, so both paths build the same 25
            // parameters.
            return Update(null, assignmentId, taskId, userId, work, workPercent, remainingWork, actualWork, ovtActualWork, budget, ovtBudget, cost, ovtCost, note, ressourceType, duration, startDate, finnishDate, assignemtMSPEUID, isActive, units, remainingWorkUser, pMData, projectClientId, assignmentLocalId, isActualWorkChanged);
        }

        #endregion

        #region Delete methods


        public static int Delete(SqlTransaction transaction, int assignmentId)
        {
            String spName = "autogen_Assignment_Delete";
            SqlParameter[] parms = new SqlParameter[1];

            parms[0] = new SqlParameter("@Assignment_id", assignmentId);

            return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parms);
        }


        /// <summary>
        /// Unlike the Insert and Update overloads, this builds its own parameter array and calls
        /// the two-argument ExecuteScalar overload instead of forwarding with a null transaction,
        /// so a change to the transactional version must be repeated here.
        /// </summary>
        public static int Delete(int assignmentId)
        {
            String spName = "autogen_Assignment_Delete";
            SqlParameter[] parms = new SqlParameter[1];

            parms[0] = new SqlParameter("@Assignment_id", assignmentId);

            return (int)DataAccessUtility.ExecuteScalar(spName, parms);
        }


        public static int DeleteAllByTaskId(SqlTransaction transaction, int taskId)
        {
            String spName = "autogen_Assignment_DeleteByTaskId";
            SqlParameter[] parms = new SqlParameter[1];

            parms[0] = new SqlParameter("@Task_id", taskId);

            return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parms);
        }


        /// <summary>
        /// Duplicates the transactional overload's parameter setup and calls the ExecuteScalar
        /// overload that takes no transaction.
        /// </summary>
        public static int DeleteAllByTaskId(int taskId)
        {
            String spName = "autogen_Assignment_DeleteByTaskId";
            SqlParameter[] parms = new SqlParameter[1];

            parms[0] = new SqlParameter("@Task_id", taskId);

            return (int)DataAccessUtility.ExecuteScalar(spName, parms);
        }


        public static int DeleteAllByUserId(SqlTransaction transaction, int userId)
        {
            String spName = "autogen_Assignment_DeleteByUserId";
            SqlParameter[] parms = new SqlParameter[1];

            parms[0] = new SqlParameter("@user_id", userId);

            return (int)DataAccessUtility.ExecuteScalar(spName, transaction, parms);
        }


        /// <summary>
        /// Like the other overloads without a transaction, it repeats the parameter setup instead
        /// of delegating, so both versions must be kept in step.
        /// </summary>
        public static int DeleteAllByUserId(int userId)
        {
            String spName = "autogen_Assignment_DeleteByUserId";
            SqlParameter[] parms = new SqlParameter[1];

            parms[0] = new SqlParameter("@user_id", userId);

            return (int)DataAccessUtility.ExecuteScalar(spName, parms);
        }

        #endregion

        #region Select methods


        /// <summary>
        /// The returned reader is still open when this method returns, so the caller owns it and
        /// must read and dispose it; columns can be read by the ordinals defined above.
        /// </summary>
        public static SqlDataReader Select(int assignmentId)
        {
            String spName = "autogen_Assignment_Select";
            SqlParameter[] parms = new SqlParameter[1];

            parms[0] = new SqlParameter("@Assignment_id", assignmentId);

            return DataAccessUtility.ExecuteReader(spName, parms);
        }


        /// <summary>
        /// Takes no filter, so it calls the ExecuteReader overload that takes only the procedure
        /// name, and the reader may hold every assignment row.
        /// </summary>
        public static SqlDataReader SelectAll()
        {
            String spName = "autogen_Assignment_SelectAll";

            return DataAccessUtility.ExecuteReader(spName);
        }


        public static SqlDataReader SelectAllByTaskId(int taskId)
        {
            String spName = "autogen_Assignment_SelectByTaskId";
            SqlParameter[] parms = new SqlParameter[1];

            parms[0] = new SqlParameter("@Task_id", taskId);

            return DataAccessUtility.ExecuteReader(spName, parms);
        }


        public static SqlDataReader SelectAllByUserId(int userId)
        {
            String spName = "autogen_Assignment_SelectByUserId";
            SqlParameter[] parms = new SqlParameter[1];

            parms[0] = new SqlParameter("@user_id", userId);

            return DataAccessUtility.ExecuteReader(spName, parms);
        }
        #endregion
    }
}
