/*
 * Maps one assignment row to an in-memory object and back, with static methods that turn readers
 * from AssignmentDataAccess into Assignment objects or collections of them. Every read path builds
 * an empty Assignment and calls LoadReader, which calls Reset and then copies the row's columns by
 * position, so the ordinal order in LoadReader must match what the select methods return. Instance
 * methods send every field except the Username to the insert or update routines, either inside a
 * caller-supplied SqlTransaction or without one. Each reader that is drained is closed before its
 * method returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using NTier.DataAccess;

namespace NTier.BusinessLogic
{
    /// <summary>
    /// Holds the assignment's column values in private fields exposed through plain get/set
    /// properties; nothing is validated or computed on set.
    /// </summary>
    public class Assignment
    {
        #region private Variables

        /// <summary>
        /// Not read from the reader, not reset, not copied by the copy constructor and not passed
        /// to insert or update, so it lives only on the instance it was set on.
        /// </summary>
        private string username;
        private int _assignmentId;
        private int _taskId;
        private int _userId;
        private decimal _work;
        private decimal _workPercent;
        private decimal _remainingWork;
        private decimal _actualWork;
        /// <summary>
        /// Nullable fields like this one stay null when the matching column is DBNull in
        /// LoadReader, and are passed through as null on insert and update.
        /// </summary>
        private decimal? _ovtActualWork;
        private decimal? _budget;
        private decimal? _ovtBudget;
        private decimal? _cost;
        private decimal? _ovtCost;
        private string _note;
        private short _ressourceType;
        private int _duration;
        private DateTime _startDate;
        private DateTime _finnishDate;
        private int? _assignemtMSPEUID;
        private bool _isActive;
        private double? _units;
        private decimal? _remainingWorkUser;
        private decimal? _pMData;
        private int? _projectClientId;
        private int? _assignmentLocalId;
        private bool? _isActualWorkChanged;

        #endregion

        #region Properties

        public string Username
        {
            get { return username; }
            set { username = value; }
        }
        public int AssignmentId
        {
            get { return _assignmentId; }
            set { _assignmentId = value; }
        }

        public int TaskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        public decimal Work
        {
            get { return _work; }
            set { _work = value; }
        }

        public decimal WorkPercent
        {
            get { return _workPercent; }
            set { _workPercent = value; }
        }

        public decimal RemainingWork
        {
            get { return _remainingWork; }
            set { _remainingWork = value; }
        }

        public decimal ActualWork
        {
            get { return _actualWork; }
            set { _actualWork = value; }
        }

        public decimal? OvtActualWork
        {
            get { return _ovtActualWork; }
            set { _ovtActualWork = value; }
        }

        public decimal? Budget
        {
            get { return _budget; }
            set { _budget = value; }
        }

        public decimal? OvtBudget
        {
            get { return _ovtBudget; }
            set { _ovtBudget = value; }
        }

        public decimal? Cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        public decimal? OvtCost
        {
            get { return _ovtCost; }
            set { _ovtCost = value; }
        }

        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        public short RessourceType
        {
            get { return _ressourceType; }
            set { _ressourceType = value; }
        }

        public int Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        public DateTime FinnishDate
        {
            get { return _finnishDate; }
            set { _finnishDate = value; }
        }

        public int? AssignemtMSPEUID
        {
            get { return _assignemtMSPEUID; }
            set { _assignemtMSPEUID = value; }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        public double? Units
        {
            get { return _units; }
            set { _units = value; }
        }

        public decimal? RemainingWorkUser
        {
            get { return _remainingWorkUser; }
            set { _remainingWorkUser = value; }
        }

        public decimal? PMData
        {
            get { return _pMData; }
            set { _pMData = value; }
        }

        public int? ProjectClientId
        {
            get { return _projectClientId; }
            set { _projectClientId = value; }
        }

        public int? AssignmentLocalId
        {
            get { return _assignmentLocalId; }
            set { _assignmentLocalId = value; }
        }

        public bool? IsActualWorkChanged
        {
            get { return _isActualWorkChanged; }
            set { _isActualWorkChanged = value; }
        }

        #endregion

        #region Constructors

        public Assignment()
        {
        }

        // Copy Constructor
        public Assignment(Assignment assignment)
        {
            this._assignmentId = assignment._assignmentId;
            this._taskId = assignment._taskId;
            this._userId = assignment._userId;
            this._work = assignment._work;
            this._workPercent = assignment._workPercent;
            this._remainingWork = assignment._remainingWork;
            this._actualWork = assignment._actualWork;
            this._ovtActualWork = assignment._ovtActualWork;
            this._budget = assignment._budget;
            this._ovtBudget = assignment._ovtBudget;
            this._cost = assignment._cost;
            this._ovtCost = assignment._ovtCost;
            this._note = assignment._note;
            this._ressourceType = assignment._ressourceType;
            this._duration = assignment._duration;
            this._startDate = assignment._startDate;
            this._finnishDate = assignment._finnishDate;
            this._assignemtMSPEUID = assignment._assignemtMSPEUID;
            this._isActive = assignment._isActive;
            this._units = assignment._units;
            this._remainingWorkUser = assignment._remainingWorkUser;
            this._pMData = assignment._pMData;
            this._projectClientId = assignment._projectClientId;
            this._assignmentLocalId = assignment._assignmentLocalId;
            this._isActualWorkChanged = assignment._isActualWorkChanged;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns null when the reader yields no row; if more than one row came back, only the
        /// first is loaded and the rest are discarded when the reader is closed.
        /// </summary>
        internal static Assignment GetAssignmentById(int assignmentId)
        {
            SqlDataReader sqlDataReader = NTier.DataAccess.AssignmentDataAccess.Select(assignmentId);
            Assignment assignment = null;
            if (sqlDataReader.Read())
            {
                assignment = new Assignment();
                assignment.LoadReader(sqlDataReader);
            }
            // Closed on both the found and not-found paths, since Close is outside the if.
            sqlDataReader.Close();
            return assignment;
        }

        /// <summary>
        /// Sets every mapped field to its type's default: zero for the non-nullable numbers,
        /// DateTime.MinValue for the dates, false for IsActive and null for every nullable field
        /// and Note. Username is left as it was.
        /// </summary>
        protected void Reset()
        {
            this._assignmentId = 0;
            this._taskId = 0;
            this._userId = 0;
            this._work = 0.0M;
            this._workPercent = 0.0M;
            this._remainingWork = 0.0M;
            this._actualWork = 0.0M;
            this._ovtActualWork = null;
            this._budget = null;
            this._ovtBudget = null;
            this._cost = null;
            this._ovtCost = null;
            this._note = null;
            this._ressourceType = 0;
            this._duration = 0;
            this._startDate = DateTime.MinValue;
            this._finnishDate = DateTime.MinValue;
            this._assignemtMSPEUID = null;
            this._isActive = false;
            this._units = null;
            this._remainingWorkUser = null;
            this._pMData = null;
            this._projectClientId = null;
            this._assignmentLocalId = null;
            this._isActualWorkChanged = null;
        }

        /// <summary>
        /// Reads columns by ordinal, 0 through 24, in the same order as the field declarations
        /// apart from Username. For the non-nullable fields, a DBNull column makes the typed getter
        /// throw; for the rest, IsDBNull is checked first.
        /// </summary>
        protected void LoadReader(SqlDataReader reader)
        {
            // Reset runs first so that a nullable field whose column is DBNull ends up null rather
            // than keeping a value left from an earlier load of the same object.
            this.Reset();
            this._assignmentId = reader.GetInt32(0);
            this._taskId = reader.GetInt32(1);
            this._userId = reader.GetInt32(2);
            this._work = reader.GetDecimal(3);
            this._workPercent = reader.GetDecimal(4);
            this._remainingWork = reader.GetDecimal(5);
            this._actualWork = reader.GetDecimal(6);
            if (!reader.IsDBNull(7)) this._ovtActualWork = reader.GetDecimal(7);
            if (!reader.IsDBNull(8)) this._budget = reader.GetDecimal(8);
            if (!reader.IsDBNull(9)) this._ovtBudget = reader.GetDecimal(9);
            if (!reader.IsDBNull(10)) this._cost = reader.GetDecimal(10);
            if (!reader.IsDBNull(11)) this._ovtCost = reader.GetDecimal(11);
            if (!reader.IsDBNull(12)) this._note = reader.GetString(12);
            // GetInt16 only succeeds when the column comes back as a 16-bit integer; a wider
            // integer type in the result set makes it throw InvalidCastException.
            this._ressourceType = reader.GetInt16(13);
            this._duration = reader.GetInt32(14);
            this._startDate = reader.GetDateTime(15);
            this._finnishDate = reader.GetDateTime(16);
            if (!reader.IsDBNull(17)) this._assignemtMSPEUID = reader.GetInt32(17);
            this._isActive = reader.GetBoolean(18);
            // Units is read as a double, unlike the decimal columns around it, so the column must
            // come back as a floating-point type for GetDouble to succeed.
            if (!reader.IsDBNull(19)) this._units = reader.GetDouble(19);
            if (!reader.IsDBNull(20)) this._remainingWorkUser = reader.GetDecimal(20);
            if (!reader.IsDBNull(21)) this._pMData = reader.GetDecimal(21);
            if (!reader.IsDBNull(22)) this._projectClientId = reader.GetInt32(22);
            if (!reader.IsDBNull(23)) this._assignmentLocalId = reader.GetInt32(23);
            if (!reader.IsDBNull(24)) this._isActualWorkChanged = reader.GetBoolean(24);
        }

        /// <summary>
        /// Runs the insert inside the caller's transaction; commit or rollback is left to the
        /// caller. The value Insert returns is stored as this object's AssignmentId before it is
        /// returned, so the object carries the new id afterwards.
        /// </summary>
        internal int InsertAssignment(SqlTransaction transaction)
        {
            // The current _assignmentId is not passed, so any id set before the call has no effect
            // on the insert and is overwritten by the returned value.
            _assignmentId = NTier.DataAccess.AssignmentDataAccess.Insert(
                transaction,
                this._taskId,
                this._userId,
                this._work,
                this._workPercent,
                this._remainingWork,
                this._actualWork,
                this._ovtActualWork,
                this._budget,
                this._ovtBudget,
                this._cost,
                this._ovtCost,
                this._note,
                this._ressourceType,
                this._duration,
                this._startDate,
                this._finnishDate,
                this._assignemtMSPEUID,
                this._isActive,
                this._units,
                this._remainingWorkUser,
                this._pMData,
                this._projectClientId,
                this._assignmentLocalId,
                this._isActualWorkChanged);
            return _assignmentId;
        }

        /// <summary>
        /// Same as the transactional overload but calls the Insert overload that takes no
        /// transaction.
        /// </summary>
        internal int InsertAssignment()
        {
            _assignmentId = NTier.DataAccess.AssignmentDataAccess.Insert(
                this._taskId,
                this._userId,
                this._work,
                this._workPercent,
                this._remainingWork,
                this._actualWork,
                this._ovtActualWork,
                this._budget,
                this._ovtBudget,
                this._cost,
                this._ovtCost,
                this._note,
                this._ressourceType,
                this._duration,
                this._startDate,
                this._finnishDate,
                this._assignemtMSPEUID,
                this._isActive,
                this._units,
                this._remainingWorkUser,
                this._pMData,
                this._projectClientId,
                this._assignmentLocalId,
                this._isActualWorkChanged);
            return _assignmentId;
        }

        /// <summary>
        /// Passes the current AssignmentId along with every other field, so the object should come
        /// from LoadReader or a prior insert to carry a meaningful id; the returned int is whatever
        /// Update returns, unchanged.
        /// </summary>
        internal int UpdateAssignment(SqlTransaction transaction)
        {
            return NTier.DataAccess.AssignmentDataAccess.Update(
                transaction,
                this._assignmentId,
                this._taskId,
                this._userId,
                this._work,
                this._workPercent,
                this._remainingWork,
                this._actualWork,
                this._ovtActualWork,
                this._budget,
                this._ovtBudget,
                this._cost,
                this._ovtCost,
                this._note,
                this._ressourceType,
                this._duration,
                this._startDate,
                this._finnishDate,
                this._assignemtMSPEUID,
                this._isActive,
                this._units,
                this._remainingWorkUser,
                this._pMData,
                this._projectClientId,
                this._assignmentLocalId,
                this._isActualWorkChanged);
        }

        /// <summary>
        /// Non-transactional counterpart of the overload above, with the same arguments minus the
        /// transaction.
        /// </summary>
        internal int UpdateAssignment()
        {
            return NTier.DataAccess.AssignmentDataAccess.Update(
                this._assignmentId,
                this._taskId,
                this._userId,
                this._work,
                this._workPercent,
                this._remainingWork,
                this._actualWork,
                this._ovtActualWork,
                this._budget,
                this._ovtBudget,
                this._cost,
                this._ovtCost,
                this._note,
                this._ressourceType,
                this._duration,
                this._startDate,
                this._finnishDate,
                this._assignemtMSPEUID,
                this._isActive,
                this._units,
                this._remainingWorkUser,
                this._pMData,
                this._projectClientId,
                this._assignmentLocalId,
                this._isActualWorkChanged);
        }

        /// <summary>
        /// Static and keyed only by id, so no instance has to be loaded first; the result of Delete
        /// is returned unchanged.
        /// </summary>
        internal static int DeleteAssignment(int assignmentId)
        {
            return NTier.DataAccess.AssignmentDataAccess.Delete(assignmentId);
        }

        /// <summary>
        /// The given type must have a public parameterless constructor and implement IList;
        /// otherwise Activator.CreateInstance or the cast throws before SelectAll is called, so no
        /// reader is opened in that case.
        /// </summary>
        internal static IList List(Type typeOfCollection)
        {
            // If the created collection already holds items, which a freshly constructed one
            // normally does not, the loaded assignments are appended after them.
            IList collection = (IList)Activator.CreateInstance(typeOfCollection);

            return MakeAssignmentList(collection, AssignmentDataAccess.SelectAll());
        }

        /// <summary>
        /// Returns an empty list, not null, when the table yields no rows, because
        /// MakeAssignmentList starts from a new List and only adds inside the read loop.
        /// </summary>
        internal static List<Assignment> List()
        {
            return MakeAssignmentList(AssignmentDataAccess.SelectAll());
        }

        /// <summary>
        /// Filters through SelectAllByTaskId; an id with no rows gives an empty list.
        /// </summary>
        internal static List<Assignment> ListByTaskId(int taskId)
        {
            return MakeAssignmentList(AssignmentDataAccess.SelectAllByTaskId(taskId));
        }

        /// <summary>
        /// Combines the caller-chosen collection type with the task filter; the same type
        /// requirements as in List(Type) apply.
        /// </summary>
        internal static IList ListByTaskId(int taskId, Type typeOfCollection)
        {
            IList collection = (IList)Activator.CreateInstance(typeOfCollection);

            return MakeAssignmentList(collection, AssignmentDataAccess.SelectAllByTaskId(taskId));
        }

        /// <summary>
        /// Fills a collection the caller already owns instead of creating one, and returns that
        /// same collection so the call can be chained. It repeats the MakeAssignmentList loop
        /// inline rather than delegating to it.
        /// </summary>
        private static IList ListByTaskId(int taskId, IList collectionToFill)
        {
            SqlDataReader sqlDataReader;

            sqlDataReader = AssignmentDataAccess.SelectAllByTaskId(taskId);
            while (sqlDataReader.Read())
            {
                Assignment assignment = new Assignment();
                assignment.LoadReader(sqlDataReader);
                collectionToFill.Add(assignment);
            }
            sqlDataReader.Close();

            return collectionToFill;
        }

        /// <summary>
        /// Same shape as ListByTaskId but filtered through SelectAllByUserId.
        /// </summary>
        internal static List<Assignment> ListByUserId(int userId)
        {
            return MakeAssignmentList(AssignmentDataAccess.SelectAllByUserId(userId));
        }

        /// <summary>
        /// The collection is created before the user query runs, so a bad type fails without
        /// opening a reader.
        /// </summary>
        internal static IList ListByUserId(int userId, Type typeOfCollection)
        {
            IList collection = (IList)Activator.CreateInstance(typeOfCollection);

            return MakeAssignmentList(collection, AssignmentDataAccess.SelectAllByUserId(userId));
        }

        /// <summary>
        /// Appends to the given collection and returns the same instance; existing items in it are
        /// kept.
        /// </summary>
        private static IList ListByUserId(int userId, IList collectionToFill)
        {
            SqlDataReader sqlDataReader;

            sqlDataReader = AssignmentDataAccess.SelectAllByUserId(userId);
            while (sqlDataReader.Read())
            {
                Assignment assignment = new Assignment();
                assignment.LoadReader(sqlDataReader);
                collectionToFill.Add(assignment);
            }
            sqlDataReader.Close();

            return collectionToFill;
        }

        /// <summary>
        /// Shared loop for every list method: one new Assignment per row, each loaded through
        /// LoadReader, added in reader order. The reader is drained to the end and then closed, so
        /// it cannot be reused by the caller afterwards.
        /// </summary>
        private static IList MakeAssignmentList(IList collection, SqlDataReader reader)
        {
            // With zero rows the loop body never runs and the collection is returned as it was
            // passed in.
            while (reader.Read())
            {
                Assignment assignment = new Assignment();
                // use the LoadReader method to finish the initialization of the object
                assignment.LoadReader(reader);
                // add the newly created Assignment object to the passed collection
                collection.Add(assignment);
            }

            reader.Close();
            return collection;
        }

        /// <summary>
        /// The cast cannot fail because the inner call returns the very List&lt;Assignment&gt;
        /// instance passed to it; it only restores the generic type lost through the IList
        /// signature.
        /// </summary>
        private static List<Assignment> MakeAssignmentList(SqlDataReader reader)
        {
            return (List<Assignment>)MakeAssignmentList(new List<Assignment>(), reader);
        }


        #endregion
    }
}
