/*
 * Maps rows of user_approverDataAccess, each a pair of UserId and UseUserId, to user_approver
 * objects and back. The pair together acts as the key: the lookup and the delete both take the two
 * values, and the insert sends both from the object and returns nothing. Lists cover all rows or
 * those with one UserId, as List<user_approver> or a caller-chosen IList type. Each builder closes
 * its reader once all rows are read.
 */
using System;
using System.Collections;
using NTier.DataAccess;
using System.Data.SqlClient;
using System.Collections.Generic;


namespace NTier.BusinessLogic
{
    /// <summary>
    /// Summary description for user_approvers
    /// </summary>

    public class user_approver
    {
        #region Attributes

        int _userId;
        int _useUserId;
        #endregion

        #region Public Properties

        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        public int UseUserId
        {
            get { return _useUserId; }
            set { _useUserId = value; }
        }

        #endregion

        #region Constructors

        public user_approver()
        {
        }

        /// <summary>
        /// Copies both ids; a null argument throws NullReferenceException.
        /// </summary>
        public user_approver(user_approver userApprover)
        {
            this._userId = userApprover._userId;
            this._useUserId = userApprover._useUserId;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Both values are needed to find a row. Returns null if none matches, and loads only the
        /// first row otherwise.
        /// </summary>
        internal static user_approver Getuser_approverById(int userId, int useUserId)
        {
            SqlDataReader reader = user_approverDataAccess.Select(userId, useUserId);
            user_approver user_approver = null;

            if(reader.Read())
            {
                user_approver = new user_approver();
                user_approver.LoadReader(reader);
            }
            reader.Close();

            return user_approver;
        }

        #region helpers for main methods

        protected void Reset()
        {
            _userId = 0;
            _useUserId = 0;
        }

        /// <summary>
        /// Column 0 is UserId and column 1 is UseUserId; both must be non-NULL, since GetInt32
        /// throws on NULL.
        /// </summary>
        protected void LoadReader(SqlDataReader reader)
        {
            Reset();

            _userId = reader.GetInt32(0);
            _useUserId = reader.GetInt32(1);
        }

        #endregion

        /// <summary>
        /// Both ids are sent as they are set on the object; nothing is read back and no id is
        /// assigned.
        /// </summary>
        internal void Insertuser_approver(SqlTransaction transaction)
        {
            user_approverDataAccess.Insert(transaction, _userId, _useUserId);
        }

        internal void Insertuser_approver()
        {
            user_approverDataAccess.Insert(_userId, _useUserId);
        }

        /// <summary>
        /// Takes both parts of the key and returns the data access result unchanged.
        /// </summary>
        internal static int Deleteuser_approver(int userId, int useUserId)
        {
            return user_approverDataAccess.Delete(userId, useUserId);
        }

        /// <summary>
        /// The named type needs a public parameterless constructor and must implement IList, or
        /// creation or the cast throws before the query.
        /// </summary>
        internal static IList List(Type typeOfCollection)
        {
            IList collection = (IList) Activator.CreateInstance(typeOfCollection);

            return Makeuser_approverList(collection, user_approverDataAccess.SelectAll());
        }

        internal static List<user_approver> List()
        {
            return Makeuser_approverList(user_approverDataAccess.SelectAll());
        }

        /// <summary>
        /// Returns an empty list, not null, when no row has this userId.
        /// </summary>
        internal static List<user_approver> ListByUserId(int userId)
        {
            return Makeuser_approverList(user_approverDataAccess.SelectAllByUserId(userId));
        }

        internal static IList ListByUserId(int userId, Type typeOfCollection)
        {
            IList collection = (IList) Activator.CreateInstance(typeOfCollection);

            return Makeuser_approverList(collection, user_approverDataAccess.SelectAllByUserId(userId));
        }

        /// <summary>
        /// Reached only from inside this class, when an IList is passed instead of a Type; it fills
        /// that collection directly rather than through Makeuser_approverList.
        /// </summary>
        private static IList ListByUserId(int userId, IList collectionToFill)
        {
            SqlDataReader reader = user_approverDataAccess.SelectAllByUserId(userId);

            while (reader.Read())
            {
                user_approver user_approver = new user_approver();
                user_approver.LoadReader(reader);
                collectionToFill.Add(user_approver);
            }
            reader.Close();

            return collectionToFill;
        }

        #region helper methods used by List() methods

        /// <summary>
        /// Appends one object per row to the given collection, keeping its existing items, then
        /// closes the reader.
        /// </summary>
        private static IList Makeuser_approverList(IList collection, SqlDataReader reader)
        {
            while (reader.Read())
            {
                user_approver user_approver = new user_approver();
                user_approver.LoadReader(reader);
                collection.Add(user_approver);
            }
            reader.Close();

            return collection;
        }

        /// <summary>
        /// The cast succeeds because the IList overload returns the same new
        /// List&lt;user_approver&gt; it was given.
        /// </summary>
        private static List<user_approver> Makeuser_approverList(SqlDataReader reader)
        {
            return (List<user_approver>) Makeuser_approverList(new List<user_approver>(), reader);
        }
        #endregion

        #endregion
    }
}
