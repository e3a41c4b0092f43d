/*
 * Maps rows holding a link id, a TaskId, a LinkTasId, a boolean LinkType and two optional ids
 * between TaskLinkDataAccess readers and TaskLink objects. Reading goes through LoadReader, which
 * turns NULL in columns 4 and 5 into null in the nullable fields. Writing passes those nullable
 * values straight to the data access Insert and Update. The single lookup and the shared list
 * builder close the reader in a finally block. Lists cover all rows or those for one TaskId,
 * returned as List<TaskLink> or as a caller-chosen IList type.
 */
using System;
using System.Collections;
using NTier.DataAccess;
using System.Data.SqlClient;
using System.Collections.Generic;


namespace NTier.BusinessLogic
{
    /// <summary>
    /// Summary description for TaskLinks
    /// </summary>

    public class TaskLink
    {
        #region Attributes

        int _taskLinkId;
        int _taskId;
        int _linkTasId;
        bool _linkType;
        /// <summary>
        /// Nullable because column 4 may be NULL; LoadReader leaves it null in that case.
        /// </summary>
        int? _clientTaskID;
        int? _linkCleintTaskId;
        #endregion

        #region Public Properties

        public int TaskLinkId
        {
            get { return _taskLinkId; }
            set { _taskLinkId = value; }
        }
        public int TaskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
        public int LinkTasId
        {
            get { return _linkTasId; }
            set { _linkTasId = value; }
        }
        public bool LinkType
        {
            get { return _linkType; }
            set { _linkType = value; }
        }
        public int? ClientTaskID
        {
            get { return _clientTaskID; }
            set { _clientTaskID = value; }
        }
        public int? LinkCleintTaskId
        {
            get { return _linkCleintTaskId; }
            set { _linkCleintTaskId = value; }
        }

        #endregion

        #region Constructors

        public TaskLink()
        {
        }

        /// <summary>
        /// Copies each field; the nullable ids are copied as values, including a null state.
        /// </summary>
        public TaskLink(TaskLink taskLink)
        {
            this._taskLinkId = taskLink._taskLinkId;
            this._taskId = taskLink._taskId;
            this._linkTasId = taskLink._linkTasId;
            this._linkType = taskLink._linkType;
            this._clientTaskID = taskLink._clientTaskID;
            this._linkCleintTaskId = taskLink._linkCleintTaskId;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns null when no row matches; otherwise the first row is loaded. The reader is
        /// closed in finally even if loading throws.
        /// </summary>
        internal static TaskLink GetTaskLinkById(int taskLinkId)
        {
            SqlDataReader reader = TaskLinkDataAccess.Select(taskLinkId);
            TaskLink taskLink = null;

            try
            {
                if(reader.Read())
                {
                    taskLink = new TaskLink();
                    taskLink.LoadReader(reader);
                }
            }
            finally
            {
                reader.Close();
            }

            return taskLink;
        }

        #region helpers for main methods

        /// <summary>
        /// Sets the ids to zero, the flag to false and both optional ids to null, which is what
        /// those two keep when LoadReader finds NULL in columns 4 and 5.
        /// </summary>
        protected void Reset()
        {
            _taskLinkId = 0;
            _taskId = 0;
            _linkTasId = 0;
            _linkType = false;
            _clientTaskID = null;
            _linkCleintTaskId = null;
        }

        /// <summary>
        /// Reads by position 0 to 5. Columns 0 to 3 must not be NULL, since GetInt32 and GetBoolean
        /// throw on NULL, while 4 and 5 are guarded. Example: a row (7, 3, 9, true, NULL, 12) gives
        /// TaskLinkId 7, ClientTaskID null and LinkCleintTaskId 12.
        /// </summary>
        protected void LoadReader(SqlDataReader reader)
        {
            Reset();

            _taskLinkId = reader.GetInt32(0);
            _taskId = reader.GetInt32(1);
            _linkTasId = reader.GetInt32(2);
            _linkType = reader.GetBoolean(3);

            if(!reader.IsDBNull(4)) _clientTaskID = reader.GetInt32(4);
            if(!reader.IsDBNull(5)) _linkCleintTaskId = reader.GetInt32(5);
        }

        #endregion

        /// <summary>
        /// The returned int becomes _taskLinkId and is also returned; the two nullable ids are
        /// passed as they are, null included.
        /// </summary>
        internal int InsertTaskLink(SqlTransaction transaction)
        {
            _taskLinkId = TaskLinkDataAccess.Insert(transaction, _taskId, _linkTasId, _linkType, _clientTaskID, _linkCleintTaskId);
            return _taskLinkId;
        }

        internal int InsertTaskLink()
        {
            _taskLinkId = TaskLinkDataAccess.Insert(_taskId, _linkTasId, _linkType, _clientTaskID, _linkCleintTaskId);
            return _taskLinkId;
        }

        /// <summary>
        /// Identifies the row by _taskLinkId and returns the data access result unchanged.
        /// </summary>
        internal int UpdateTaskLink(SqlTransaction transaction)
        {
            return TaskLinkDataAccess.Update(transaction, _taskLinkId, _taskId, _linkTasId, _linkType, _clientTaskID, _linkCleintTaskId);
        }

        internal int UpdateTaskLink()
        {
            return TaskLinkDataAccess.Update(_taskLinkId, _taskId, _linkTasId, _linkType, _clientTaskID, _linkCleintTaskId);
        }

        internal static int DeleteTaskLink(int taskLinkId)
        {
            return TaskLinkDataAccess.Delete(taskLinkId);
        }

        /// <summary>
        /// typeOfCollection needs a public parameterless constructor and must implement IList;
        /// otherwise the instance creation or the cast throws before any query.
        /// </summary>
        internal static IList List(Type typeOfCollection)
        {
            IList collection = (IList) Activator.CreateInstance(typeOfCollection);

            return MakeTaskLinkList(collection, TaskLinkDataAccess.SelectAll());
        }

        internal static List<TaskLink> List()
        {
            return MakeTaskLinkList(TaskLinkDataAccess.SelectAll());
        }

        /// <summary>
        /// Returns an empty list, not null, when no row has this taskId.
        /// </summary>
        internal static List<TaskLink> ListByTaskId(int taskId)
        {
            return MakeTaskLinkList(TaskLinkDataAccess.SelectAllByTaskId(taskId));
        }

        internal static IList ListByTaskId(int taskId, Type typeOfCollection)
        {
            IList collection = (IList) Activator.CreateInstance(typeOfCollection);

            return MakeTaskLinkList(collection, TaskLinkDataAccess.SelectAllByTaskId(taskId));
        }

        /// <summary>
        /// Callable only inside this class, by passing an IList; it adds rows to that collection
        /// directly instead of through MakeTaskLinkList.
        /// </summary>
        private static IList ListByTaskId(int taskId, IList collectionToFill)
        {
            SqlDataReader reader = TaskLinkDataAccess.SelectAllByTaskId(taskId);

            while (reader.Read())
            {
                TaskLink taskLink = new TaskLink();
                taskLink.LoadReader(reader);
                collectionToFill.Add(taskLink);
            }
            reader.Close();

            return collectionToFill;
        }

        #region helper methods used by List() methods

        /// <summary>
        /// Adds to whatever is already in the collection; if a row fails to load, the reader is
        /// still closed and the rows added earlier stay in the collection.
        /// </summary>
        private static IList MakeTaskLinkList(IList collection, SqlDataReader reader)
        {
            try
            {
                while (reader.Read())
                {
                    TaskLink taskLink = new TaskLink();
                    taskLink.LoadReader(reader);
                    collection.Add(taskLink);
                }
            }
            finally
            {
                reader.Close();
            }

            return collection;
        }

        /// <summary>
        /// The cast holds because the IList overload returns the same List&lt;TaskLink&gt; instance
        /// it received.
        /// </summary>
        private static List<TaskLink> MakeTaskLinkList(SqlDataReader reader)
        {
            return (List<TaskLink>) MakeTaskLinkList(new List<TaskLink>(), reader);
        }
        #endregion

        #endregion
    }
}
