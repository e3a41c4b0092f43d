/*
 * Maps timesheet rows between TimesheetDataAccess and in-memory Timesheet objects. Every path that
 * reads a row creates a fresh instance and calls LoadReader, which first calls Reset and then
 * reads the columns by position. The list selectors all pass their reader to MakeTimesheetList,
 * which fills either a List<Timesheet> or an IList the caller chooses, then closes the reader.
 * Insert and update pass the fields to the data layer. Insert stores the returned id on the
 * object, so a later UpdateTimesheet passes that id.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using NTier.DataAccess;
#endregion

namespace NTier.BusinessLogic
{
    public partial class Timesheet
    {
        #region Variables
        private int _timesheetId;
        private DateTime _workingDate;
        private int _assignmentId;
        private decimal _workingHours;
        /// <summary>
        /// Nullable because column 4 may be DBNull; LoadReader leaves it null in that case.
        /// </summary>
        private decimal? _overtimeHours;
        private bool _isApprovedByPM;
        private bool _locked;
        private string _note;
        /// <summary>
        /// Not nullable: a DBNull status column leaves the 0 set by Reset, so a stored 0 and a
        /// missing status load the same way.
        /// </summary>
        private Int16 _status;
        private int _approverID;
        /// <summary>
        /// Holds DateTime.MinValue after Reset until a row is loaded.
        /// </summary>
        private DateTime _approveDate;
        #endregion

        #region Properties
        public int TimesheetId
        {
            get { return _timesheetId; }
            set
            {
                _timesheetId = value; 
            }
        }

        public DateTime WorkingDate
        {
            get { return _workingDate; }
            set
            {
                _workingDate = value; 
            }
        }

        public int AssignmentId
        {
            get { return _assignmentId; }
            set
            {
                _assignmentId = value; 
            }
        }

        public decimal WorkingHours
        {
            get { return _workingHours; }
            set
            {
                _workingHours = value; 
            }
        }

        public decimal? OvertimeHours
        {
            get { return _overtimeHours; }
            set
            {
                _overtimeHours = value; 
            }
        }

        public bool IsApprovedByPM
        {
            get { return _isApprovedByPM; }
            set
            {
                _isApprovedByPM = value; 
            }
        }

        public bool Locked
        {
            get { return _locked; }
            set
            {
                _locked = value; 
            }
        }

        public string Note
        {
            get { return _note; }
            set
            {
                _note = value; 
            }
        }

        public Int16 Status
        {
            get { return _status; }
            set
            {
                _status = value; 
            }
        }

        public int ApproverID
        {
            get { return _approverID; }
            set
            {
                _approverID = value; 
            }
        }

        public DateTime ApproveDate
        {
            get { return _approveDate; }
            set
            {
                _approveDate = value; 
            }
        }

        #endregion

        #region Constructors
        public Timesheet()
        {
        }

        /// <summary>
        /// Copies every persisted field one by one. Note is a string, which is immutable, so
        /// sharing it does not let one copy change the other. WorkingHoursChanged is not copied, so
        /// the new object has it false. A null argument throws NullReferenceException on the first
        /// field access.
        /// </summary>
        public Timesheet(Timesheet timesheet)
        {
            this._timesheetId = timesheet._timesheetId;
            this._workingDate = timesheet._workingDate;
            this._assignmentId = timesheet._assignmentId;
            this._workingHours = timesheet._workingHours;
            this._overtimeHours = timesheet._overtimeHours;
            this._isApprovedByPM = timesheet._isApprovedByPM;
            this._locked = timesheet._locked;
            this._note = timesheet._note;
            this._status = timesheet._status;
            this._approverID = timesheet._approverID;
            this._approveDate = timesheet._approveDate;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Returns null when the select yields no row, and reads only the first row if there are
        /// several. The finally closes the reader even when LoadReader throws, for example on a
        /// column type it does not expect.
        /// </summary>
        internal static Timesheet GetTimesheetById(int timesheetId)
        {
            SqlDataReader reader = TimesheetDataAccess.Select(timesheetId);
            Timesheet uTimesheet = null;
            try
            {
                if (reader.Read())
                {
                    uTimesheet = new Timesheet();
                    uTimesheet.LoadReader(reader);
                }
            }
            finally
            {
                reader.Close();
            }
            return uTimesheet;

        }

        /// <summary>
        /// LoadReader calls this before each load because it skips nullable columns. Without this
        /// reset, an instance loaded twice would keep the previous row's overtime hours or status
        /// whenever the new row has DBNull there.
        /// </summary>
        protected void Reset()
        {this._timesheetId = 0;
        this._workingDate = DateTime.MinValue;
        this._assignmentId = 0;
        this._workingHours = 0;
        this._overtimeHours = null;
        this._isApprovedByPM = false;
        this._locked = false;
        this._note = "";
        this._status = 0;
        this._approverID = 0;
        this._approveDate = DateTime.MinValue;
        }

        /// <summary>
        /// Reads by column position: 0 id, 1 working date, 2 assignment, 3 working hours, 4
        /// overtime, 5 approved by PM, 6 locked, 7 note, 8 status, 9 approver, 10 approve date.
        /// Every selector's query must return columns in this order.
        /// </summary>
        protected void LoadReader(SqlDataReader reader)
        {
            Reset();
            _timesheetId = reader.GetInt32(0)
;
            _workingDate = reader.GetDateTime(1)
;
            _assignmentId = reader.GetInt32(2)
;
            _workingHours = reader.GetDecimal(3)
;
            // When column 4 is NULL, the assignment is skipped and the null from Reset stays. For
            // example, a NULL overtime column gives OvertimeHours == null, not 0.
            bool IsNullOvertimeHours = reader.IsDBNull(4);
            if (!IsNullOvertimeHours) _overtimeHours = reader.GetDecimal(4);            _isApprovedByPM = reader.GetBoolean(5)
;
            _locked = reader.GetBoolean(6)
;
            _note = reader.GetString(7)
;
            // Same pattern for status: when column 8 is NULL, Status keeps the 0 from Reset.
            bool IsNullStatus = reader.IsDBNull(8);
            if (!IsNullStatus) _status = reader.GetInt16(8);            _approverID = reader.GetInt32(9)
;
            _approveDate = reader.GetDateTime(10)
;
        }

        /// <summary>
        /// Passes every field except the id, because the id comes back from Insert. The returned
        /// value is stored in _timesheetId and also returned, so a later UpdateTimesheet passes
        /// that value. This overload hands the caller's transaction through to the data layer.
        /// </summary>
        internal int InsertTimesheet(SqlTransaction transaction)
        {
            _timesheetId = TimesheetDataAccess.Insert(transaction, _workingDate, _assignmentId, _workingHours, _overtimeHours, _isApprovedByPM, _locked, _note, _status, _approverID, _approveDate);
            return _timesheetId;
        }

        /// <summary>
        /// Same as the overload above, but without a transaction argument.
        /// </summary>
        internal int InsertTimesheet()
        {
            _timesheetId = TimesheetDataAccess.Insert(_workingDate, _assignmentId, _workingHours, _overtimeHours, _isApprovedByPM, _locked, _note, _status, _approverID, _approveDate);
            return _timesheetId;
        }

        /// <summary>
        /// Keyed by _timesheetId, so the object should be loaded or inserted first; on a new object
        /// it passes the default 0. Returns whatever TimesheetDataAccess.Update returns.
        /// </summary>
        internal int UpdateTimesheet(SqlTransaction transaction)
        {
            return TimesheetDataAccess.Update(transaction, _timesheetId, _workingDate, _assignmentId, _workingHours, _overtimeHours, _isApprovedByPM, _locked, _note, _status, _approverID, _approveDate);
        }

        internal int UpdateTimesheet()
        {
            return TimesheetDataAccess.Update(_timesheetId, _workingDate, _assignmentId, _workingHours, _overtimeHours, _isApprovedByPM, _locked, _note, _status, _approverID, _approveDate);
        }

        /// <summary>
        /// Static: works from the id alone and needs no loaded instance.
        /// </summary>
        internal static int DeleteTimesheet(int timesheetId)
        {
            return TimesheetDataAccess.Delete(timesheetId);
        }

        #region List Selectors
        /// <summary>
        /// Activator.CreateInstance needs typeOfCollection to have a public parameterless
        /// constructor, or it throws MissingMethodException. The cast throws InvalidCastException
        /// if the type does not implement IList. For example, typeof(ArrayList) fills an ArrayList
        /// with Timesheet objects.
        /// </summary>
        internal static IList List(Type typeOfCollection)
        {
            IList ret = (IList)Activator.CreateInstance(typeOfCollection);

            return MakeTimesheetList(ret, TimesheetDataAccess.SelectAll());
        }

        /// <summary>
        /// Gives an empty list, not null, when the table has no rows.
        /// </summary>
        internal static List<Timesheet> List()
        {
            return MakeTimesheetList(TimesheetDataAccess.SelectAll());
        }

        #endregion

        #region All By [Parameters] Selectors

        /// <summary>
        /// The two public overloads differ only in which collection they fill; both close the
        /// reader through MakeTimesheetList.
        /// </summary>
        internal static List<Timesheet> ListByAssignmentId(int assignmentId)
        {

            return MakeTimesheetList(TimesheetDataAccess.SelectAllByAssignmentId(assignmentId));
        }

        internal static IList ListByAssignmentId(int assignmentId, Type typeOfCollection)
        {
            IList ret = (IList)Activator.CreateInstance(typeOfCollection);

            return MakeTimesheetList(ret, TimesheetDataAccess.SelectAllByAssignmentId(assignmentId));
        }

        /// <summary>
        /// Do not use it
        /// </summary>
        /// <returns>IList</returns>
        private static IList ListByAssignmentId(int assignmentId, IList collectionToFill)
        {

            SqlDataReader reader = TimesheetDataAccess.SelectAllByAssignmentId(assignmentId);

            while (reader.Read())
            {
                Timesheet uTimesheet = new Timesheet();
                uTimesheet.LoadReader(reader);

                collectionToFill.Add(uTimesheet);
            }
            reader.Close();

            return collectionToFill;
        }

        /// <summary>
        /// Same shape as the assignment selectors, filtered by approver id instead.
        /// </summary>
        internal static List<Timesheet> ListByApproverID(int approverID)
        {

            return MakeTimesheetList(TimesheetDataAccess.SelectAllByApproverID(approverID));
        }

        internal static IList ListByApproverID(int approverID, Type typeOfCollection)
        {
            IList ret = (IList)Activator.CreateInstance(typeOfCollection);

            return MakeTimesheetList(ret, TimesheetDataAccess.SelectAllByApproverID(approverID));
        }

        /// <summary>
        /// Do not use it
        /// </summary>
        /// <returns>IList</returns>
        private static IList ListByApproverID(int approverID, IList collectionToFill)
        {

            SqlDataReader reader = TimesheetDataAccess.SelectAllByApproverID(approverID);

            while (reader.Read())
            {
                Timesheet uTimesheet = new Timesheet();
                uTimesheet.LoadReader(reader);

                collectionToFill.Add(uTimesheet);
            }
            reader.Close();

            return collectionToFill;
        }
        #endregion

        #region Fills collection
        /// <summary>
        /// Reads the rows in order, loads each into a new Timesheet, and adds it to collection. The
        /// finally closes the reader even when LoadReader or Add throws. It returns the same
        /// collection instance it was given, so an empty result gives an empty collection rather
        /// than null.
        /// </summary>
        private static IList MakeTimesheetList(IList collection, SqlDataReader reader)
        {
            try
            {
                while (reader.Read())
                {
                    Timesheet uTimesheet = new Timesheet();
                    uTimesheet.LoadReader(reader);

                    collection.Add(uTimesheet);
                }
            }
            finally
            {
                reader.Close();
            }
            return collection;
        }

        private static List<Timesheet> MakeTimesheetList(SqlDataReader reader)
        {
            // The cast always succeeds because the overload returns the very List<Timesheet>
            // passed in.
            return (List<Timesheet>)MakeTimesheetList(new List<Timesheet>(), reader);
        }

        #endregion

        #region Other Functionality

        #endregion
        #endregion
    }
}
