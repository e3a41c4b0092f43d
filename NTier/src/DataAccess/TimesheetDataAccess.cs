#region Using Directives

using System;
using System.Data.SqlClient;
using System.Globalization;

#endregion

namespace NTier.DataAccess
{
    /// <summary> 
    /// This class is used to perform data access operations for the 'Timesheet'
    /// table.     
    /// Encapsulates access to the database directly.
    /// Must be used by BLL code only. 
    /// </summary>	
	public sealed class TimesheetDataAccess
	{
        /// <summary>
        /// The private constructor stops instances from being created, since every member is static
        /// and the class holds no state.
        /// </summary>
        private TimesheetDataAccess()
		{
		}

        #region Integer constants that represent the position of the corresponding properties in the EntityData object
        /// <summary>
        /// Integer constant that represents the position of the 'timesheet_id' property in the EntityData object.
        /// </summary>        
		public const int timesheet_id = 0;
        /// <summary>
        /// Integer constant that represents the position of the 'WorkingDate' property in the EntityData object.
        /// </summary>        
		public const int WorkingDate = 1;
        /// <summary>
        /// Integer constant that represents the position of the 'assignment_id' property in the EntityData object.
        /// </summary>        
		public const int assignment_id = 2;
        /// <summary>
        /// Integer constant that represents the position of the 'WorkingHours' property in the EntityData object.
        /// </summary>        
		public const int WorkingHours = 3;
        /// <summary>
        /// Integer constant that represents the position of the 'OvertimeHours' property in the EntityData object.
        /// </summary>        
		public const int OvertimeHours = 4;
        /// <summary>
        /// Integer constant that represents the position of the 'isOvertime' property in the EntityData object.
        /// </summary>        
		public const int isOvertime = 5;
        /// <summary>
        /// Integer constant that represents the position of the 'Locked' property in the EntityData object.
        /// </summary>        
		public const int Locked = 6;
        /// <summary>
        /// Integer constant that represents the position of the 'Note' property in the EntityData object.
        /// </summary>        
		public const int Note = 7;
        /// <summary>
        /// Integer constant that represents the position of the 'Status' property in the EntityData object.
        /// </summary>        
		public const int Status = 8;
        /// <summary>
        /// Integer constant that represents the position of the 'ApproverID' property in the EntityData object.
        /// </summary>        
		public const int ApproverID = 9;
        /// <summary>
        /// Integer constant that represents the position of the 'ApproveDate' property in the EntityData object.
        /// </summary>        
		public const int ApproveDate = 10;
        #endregion

        #region Methods to Insert
 
        /// <summary>
        /// Inserts a record into the 'Timesheet' table. This method takes as input all the fields of the
        /// 'Timesheet' table except for the primary key that is auto generated or
        /// auto incremented by the database. 
        /// </summary>
        ///  <remarks>Returns the auto generated timesheet_id.           
        /// </remarks>
        /// <param name="transaction">
        /// The SqlTransaction object if the SQL transaction mode is in effect, else null.
        /// </param>
        /// <param name="workingDate"> A value for the 'WorkingDate' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="assignmentId"> A value for the 'assignment_id' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="workingHours"> A value for the 'WorkingHours' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="overtimeHours"> A value for the 'OvertimeHours' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
        /// <param name="isOvertime"> A value for the 'isOvertime' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="locked"> A value for the 'Locked' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="note"> A value for the 'Note' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="status"> A value for the 'Status' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="approverID"> A value for the 'ApproverID' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="approveDate"> A value for the 'ApproveDate' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int Insert( SqlTransaction transaction, DateTime workingDate, int assignmentId, decimal workingHours, decimal? overtimeHours, bool isOvertime, bool locked, string note, short status, int approverID, DateTime approveDate )
		{
			// The procedure name is the only link to the database. Renaming or replacing the
			// procedure means changing this string, and the parameter names below must still match
			// what the procedure declares.
			string	sprocName = "autogen_Timesheet_Insert";
            
			// The array is sized from the ApproveDate position constant, which is 10. The Insert
			// form leaves out the key at position 0, so ten slots hold the ten non-key columns.
			// Adding a column after ApproveDate means changing this size, or the extra parameter
			// will not fit.
			SqlParameter[] parameterArray = new SqlParameter[ApproveDate];
			// Each slot is one position lower than the matching column constant because the key is
			// not passed on insert. For example, WorkingDate is constant 1 but slot 0.
			parameterArray[0]	=	new SqlParameter("@WorkingDate", workingDate);
			parameterArray[1]	=	new SqlParameter("@assignment_id", assignmentId);
			parameterArray[2]	=	new SqlParameter("@WorkingHours", workingHours);
			// The nullable overtimeHours is passed as an object. When it has no value, it is sent
			// as SQL NULL.
			parameterArray[3]	=	new SqlParameter("@OvertimeHours", overtimeHours);
			parameterArray[4]	=	new SqlParameter("@isOvertime", isOvertime);
			parameterArray[5]	=	new SqlParameter("@Locked", locked);
			// The note is passed as given. The documentation marks it as required, but nothing
			// here checks for null or empty text before the call.
			parameterArray[6]	=	new SqlParameter("@Note", note);
			parameterArray[7]	=	new SqlParameter("@Status", status);
			parameterArray[8]	=	new SqlParameter("@ApproverID", approverID);
			parameterArray[9]	=	new SqlParameter("@ApproveDate", approveDate);

            // Convert.ToInt32 accepts any boxed numeric type the procedure hands back as the new
            // key, such as decimal or bigint. A plain (int) cast would throw unless the result
            // were exactly a boxed Int32. The invariant culture matters only if the scalar arrives
            // as a string. A null result converts to 0, so a missing key shows up as 0 rather than
            // an exception.
            return Convert.ToInt32(DataAccessUtility.ExecuteScalar(sprocName, transaction, parameterArray), CultureInfo.InvariantCulture);
		}
        /// <summary>
        /// Inserts a record into the 'Timesheet' table. This method takes as input all the fields of the
        /// 'Timesheet' table except for the primary key that is auto generated or
        /// auto incremented by the database. 
        /// </summary>
        ///  <remarks>Returns the auto generated timesheet_id.           
        /// </remarks>
        /// <param name="workingDate"> A value for the 'WorkingDate' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="assignmentId"> A value for the 'assignment_id' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="workingHours"> A value for the 'WorkingHours' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="overtimeHours"> A value for the 'OvertimeHours' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
        /// <param name="isOvertime"> A value for the 'isOvertime' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="locked"> A value for the 'Locked' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="note"> A value for the 'Note' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="status"> A value for the 'Status' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="approverID"> A value for the 'ApproverID' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="approveDate"> A value for the 'ApproveDate' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int Insert( DateTime workingDate, int assignmentId, decimal workingHours, decimal? overtimeHours, bool isOvertime, bool locked, string note, short status, int approverID, DateTime approveDate )
		{
			// This overload runs outside any transaction by passing null for it, which the
			// transactional overload documents as the non-transaction mode.
			return TimesheetDataAccess.Insert( null, workingDate, assignmentId, workingHours, overtimeHours, isOvertime, locked, note, status, approverID, approveDate);
		}

        #endregion

        #region Methods to Update

        /// <summary>
        /// Updates a record in the 'Timesheet' table. 
        /// </summary>
        /// <param name="transaction">
        /// The SqlTransaction object if the SQL transaction mode is in effect, else null.
        /// </param>
        /// <param name="timesheetId"> A value for the 'timesheet_id' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="workingDate"> A value for the 'WorkingDate' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="assignmentId"> A value for the 'assignment_id' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="workingHours"> A value for the 'WorkingHours' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="overtimeHours"> A value for the 'OvertimeHours' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
        /// <param name="isOvertime"> A value for the 'isOvertime' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="locked"> A value for the 'Locked' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="note"> A value for the 'Note' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="status"> A value for the 'Status' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="approverID"> A value for the 'ApproverID' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="approveDate"> A value for the 'ApproveDate' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int Update( SqlTransaction transaction, int timesheetId, DateTime workingDate, int assignmentId, decimal workingHours, decimal? overtimeHours, bool isOvertime, bool locked, string note, short status, int approverID, DateTime approveDate )
		{
			// The update procedure must accept the same parameters as insert plus the key, in name
			// rather than position, since SqlParameter binds by name.
			string	sprocName = "autogen_Timesheet_Update";
            
			// The size is ApproveDate plus one, giving 11 slots, because the update also sends
			// timesheet_id. Here slot numbers equal the column constants, so slot 10 is
			// ApproveDate.
			SqlParameter[] parameterArray = new SqlParameter[ApproveDate+1];
			// The key goes in slot 0, matching the timesheet_id constant. The record to change is
			// chosen only by this value.
			parameterArray[0]	=	new SqlParameter("@timesheet_id", timesheetId);
			parameterArray[1]	=	new SqlParameter("@WorkingDate", workingDate);
			parameterArray[2]	=	new SqlParameter("@assignment_id", assignmentId);
			parameterArray[3]	=	new SqlParameter("@WorkingHours", workingHours);
			// A missing overtime value is sent as SQL NULL, the same way as on insert.
			parameterArray[4]	=	new SqlParameter("@OvertimeHours", overtimeHours);
			parameterArray[5]	=	new SqlParameter("@isOvertime", isOvertime);
			parameterArray[6]	=	new SqlParameter("@Locked", locked);
			parameterArray[7]	=	new SqlParameter("@Note", note);
			parameterArray[8]	=	new SqlParameter("@Status", status);
			parameterArray[9]	=	new SqlParameter("@ApproverID", approverID);
			// This slot is indexed through the constant rather than a literal, so it stays tied to
			// the last column position.
			parameterArray[ApproveDate]	=	new SqlParameter("@ApproveDate", approveDate);

            // The direct (int) cast unboxes the scalar and throws InvalidCastException unless the
            // procedure returns a 32-bit int. A null scalar, such as a procedure that selects
            // nothing, makes the cast throw NullReferenceException. This differs from Insert,
            // which converts instead of casting.
            return (int)DataAccessUtility.ExecuteScalar(sprocName, transaction, parameterArray);
		}
        /// <summary>
        /// Updates a record in the 'Timesheet' table. 
        /// </summary>
        /// <param name="timesheetId"> A value for the 'timesheet_id' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="workingDate"> A value for the 'WorkingDate' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="assignmentId"> A value for the 'assignment_id' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="workingHours"> A value for the 'WorkingHours' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="overtimeHours"> A value for the 'OvertimeHours' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
        /// <param name="isOvertime"> A value for the 'isOvertime' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="locked"> A value for the 'Locked' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="note"> A value for the 'Note' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="status"> A value for the 'Status' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="approverID"> A value for the 'ApproverID' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="approveDate"> A value for the 'ApproveDate' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int Update( int timesheetId, DateTime workingDate, int assignmentId, decimal workingHours, decimal? overtimeHours, bool isOvertime, bool locked, string note, short status, int approverID, DateTime approveDate )
		{
			// This overload runs the update with a null transaction.
			return TimesheetDataAccess.Update( null, timesheetId, workingDate, assignmentId, workingHours, overtimeHours, isOvertime, locked, note, status, approverID, approveDate);
		}

        #endregion

        #region Methods to Delete

        /// <summary>
        /// Deletes a record from the 'Timesheet' table by its primary key.
        /// </summary>
        /// <remarks>Returns 1 if the record is deleted successfully; 
        /// returns 0 if the record is not found in the database.
        /// </remarks>
        /// <param name="transaction">
        /// The transaction object if the transaction mode is in effect, else null.
        /// </param>
        /// <param name="timesheetId"> A value for the 'timesheet_id' column. 
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int Delete( SqlTransaction transaction, int timesheetId )
		{
			// This overload and the one below build the same parameter. They differ only in
			// whether a transaction is passed to DataAccessUtility.
			string sprocName = "autogen_Timesheet_Delete";
			
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0] = new SqlParameter( "@timesheet_id", timesheetId );

            // The documented result is 1 when a row was removed and 0 when none matched. The cast
            // requires the procedure to return that count as an int scalar; a null result throws.
            return (int)DataAccessUtility.ExecuteScalar(sprocName, transaction, parameterArray);
		}
        /// <summary>
        /// Deletes a record from the 'Timesheet' table by its primary key.
        /// </summary>
        /// <remarks>Returns 1 if the record is deleted successfully; 
        /// returns 0 if the record is not found in the database.
        /// </remarks>
        /// <param name="timesheetId"> A value for the 'timesheet_id' column. 
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int Delete(int timesheetId)
		{
			// This overload builds its parameters separately instead of delegating with a null
			// transaction, so any change to the parameter must be made in both Delete methods.
			string sprocName = "autogen_Timesheet_Delete";
			
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0] = new SqlParameter( "@timesheet_id", timesheetId );

            // This calls the two-argument ExecuteScalar form that takes no transaction, not the
            // transactional form with null.
            return (int)DataAccessUtility.ExecuteScalar(sprocName, parameterArray);
		}
		
        /// <summary>
        /// Deletes all records from the 'Timesheet' table with the same foreign key value.
        /// </summary>
        /// <remarks>Returns the number of deleted records.</remarks>
        /// <param name="transaction">
        /// The SqlTransaction object if the SQL transaction mode is in effect, else null.
        /// </param>
        /// <param name="assignmentId"> A value for the 'assignment_id' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int DeleteAllByAssignmentId( SqlTransaction transaction, int assignmentId )
		{
			// The procedure removes every Timesheet row for the assignment, not a single record.
			// Inside a transaction, the removal is undone if the transaction rolls back.
			string sprocName = "autogen_Timesheet_DeleteByAssignmentId";
            
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0] = new SqlParameter("@assignment_id", assignmentId);

            // The returned count may be 0 when the assignment has no rows. The cast needs an int
            // scalar.
            return (int)DataAccessUtility.ExecuteScalar(sprocName, transaction, parameterArray);
		}
        /// <summary>
        /// Deletes all records from the 'Timesheet' table with the same foreign key value.
        /// </summary>
        /// <remarks>Returns the number of deleted records.</remarks>
        /// <param name="assignmentId"> A value for the 'assignment_id' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int DeleteAllByAssignmentId(int assignmentId)
		{
			// This duplicates the transactional overload's parameter set, so both copies must be
			// kept in step.
			string sprocName = "autogen_Timesheet_DeleteByAssignmentId";
            
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0] = new SqlParameter("@assignment_id", assignmentId);

            return (int)DataAccessUtility.ExecuteScalar(sprocName, parameterArray);
		}
		
        /// <summary>
        /// Deletes all records from the 'Timesheet' table with the same foreign key value.
        /// </summary>
        /// <remarks>Returns the number of deleted records.</remarks>
        /// <param name="transaction">
        /// The SqlTransaction object if the SQL transaction mode is in effect, else null.
        /// </param>
        /// <param name="approverID"> A value for the 'ApproverID' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int DeleteAllByApproverID( SqlTransaction transaction, int approverID )
		{
			// Every timesheet row naming this approver is removed in one call.
			string sprocName = "autogen_Timesheet_DeleteByApproverID";
            
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0] = new SqlParameter("@ApproverID", approverID);

            // The return is the number of removed rows as an int scalar; 0 means no match.
            return (int)DataAccessUtility.ExecuteScalar(sprocName, transaction, parameterArray);
		}
        /// <summary>
        /// Deletes all records from the 'Timesheet' table with the same foreign key value.
        /// </summary>
        /// <remarks>Returns the number of deleted records.</remarks>
        /// <param name="approverID"> A value for the 'ApproverID' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int DeleteAllByApproverID(int approverID)
		{
			// This is the same work as the overload above but outside a transaction, and it is
			// kept in step by hand.
			string sprocName = "autogen_Timesheet_DeleteByApproverID";
            
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0] = new SqlParameter("@ApproverID", approverID);

            return (int)DataAccessUtility.ExecuteScalar(sprocName, parameterArray);
		}
 
        #endregion

        #region Methods to Select
 
        /// <summary>
        /// Finds a record in the 'Timesheet' table by its primary key.
        /// </summary>
        /// <remarks>Returns the SqlDataReader object corresponding to the selected record; 
        /// returns null if no such record is found in the table.
        /// The returned object has only one record in it (if at all).
        /// </remarks>
        /// <param name="timesheetId"> A value for the 'timesheet_id' column. 
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static SqlDataReader Select(int timesheetId)
		{
			// Reads run without a transaction parameter, so they cannot take part in a transaction
			// opened for the write methods in this class.
			string sprocName = "autogen_Timesheet_Select";
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0]	=	new SqlParameter("@timesheet_id", timesheetId);

            // SqlDataReader is IDisposable. The caller owns the returned reader and must dispose
            // it so that its resources are released.
            return DataAccessUtility.ExecuteReader(sprocName, parameterArray);
		}

        /// <summary>
        /// Returns the entire contents of the Timesheet table.
        /// </summary>
        /// <remarks>Returns the SqlDataReader object corresponding to all records in the table.</remarks>
        public static SqlDataReader SelectAll()
        {
            // This reads every row with no filter or paging, so the result grows with the table.
            string sprocName = "autogen_Timesheet_SelectAll";
            // The caller must dispose the returned reader.
            return DataAccessUtility.ExecuteReader(sprocName);
        }

        /// <summary>
        /// Returns all records in the 'Timesheet' table with the same foreign key value.
        /// </summary>
        /// <remarks>Returns the SqlDataReader object corresponding to the selected record; 
        /// returns null if no such record is found in the table.
        /// </remarks>
        /// <param name="assignmentId"> A value for the 'assignment_id' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static SqlDataReader SelectAllByAssignmentId(int assignmentId)
		{
			// An assignment with no timesheets gives an empty result, whatever the summary above
			// says about null, unless ExecuteReader itself returns null.
			string sprocName = "autogen_Timesheet_SelectByAssignmentId";
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0]	=	new SqlParameter("@assignment_id", assignmentId);

            // The caller owns and disposes the reader.
            return DataAccessUtility.ExecuteReader(sprocName, parameterArray);
        }

        /// <summary>
        /// Returns all records in the 'Timesheet' table with the same foreign key value.
        /// </summary>
        /// <remarks>Returns the SqlDataReader object corresponding to the selected record; 
        /// returns null if no such record is found in the table.
        /// </remarks>
        /// <param name="approverID"> A value for the 'ApproverID' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static SqlDataReader SelectAllByApproverID(int approverID)
		{
			// The filter is by approver, and the caller must dispose the returned reader.
			string sprocName = "autogen_Timesheet_SelectByApproverID";
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0]	=	new SqlParameter("@ApproverID", approverID);

            return DataAccessUtility.ExecuteReader(sprocName, parameterArray);
        }
 

        #endregion
 
    }
}
