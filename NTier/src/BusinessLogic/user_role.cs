/*
 * Maps role/user id pairs between user_roleDataAccess and user_role objects; the pair together
 * serves as the key for single selects and deletes. Readers become objects through LoadReader,
 * which resets and then reads two integer columns by position. The list selectors return all
 * pairs, or those filtered by role id or by user id. Each one drains its reader through
 * Makeuser_roleList into a List<user_role> or an IList the caller chooses. Inserts pass both ids
 * and neither return nor write back any value.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using NTier.DataAccess;
#endregion

namespace NTier.BusinessLogic
{
    public class user_role
    {
        #region Variables
        private int _roleId;
        private int _userId;
        #endregion

        #region Properties
        public int RoleId
        {
            get { return _roleId; }
            set
            {
                _roleId = value; 
            }
        }

        public int UserId
        {
            get { return _userId; }
            set
            {
                _userId = value; 
            }
        }

        #endregion

        #region Constructors
        public user_role()
        {
        }

        /// <summary>
        /// Copies both ids; a null argument throws NullReferenceException.
        /// </summary>
        public user_role(user_role userRole)
        {
            this._roleId = userRole._roleId;
            this._userId = userRole._userId;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Looks up by both ids together. Returns null when no row matches, and reads only the
        /// first row.
        /// </summary>
        internal static user_role Getuser_roleById(int roleId, int userId)
        {
            SqlDataReader reader = user_roleDataAccess.Select(roleId, userId);
            user_role uuser_role = null;
            if (reader.Read())
            {
                uuser_role = new user_role();
                uuser_role.LoadReader(reader);
            }
            reader.Close();
            return uuser_role;

        }

        protected void Reset()
        {this._roleId = 0;
        this._userId = 0;
        }

        /// <summary>
        /// Column 0 must be the role id and column 1 the user id. Both are Int32, so a query that
        /// returned them in the other order would swap the two ids without raising an error.
        /// </summary>
        protected void LoadReader(SqlDataReader reader)
        {
            Reset();
            _roleId = reader.GetInt32(0)
;
            _userId = reader.GetInt32(1)
;
        }

        /// <summary>
        /// Hands the caller's transaction to the data layer; the ids stay on the object unchanged.
        /// </summary>
        internal void Insertuser_role(SqlTransaction transaction)
        {
            user_roleDataAccess.Insert(transaction, _roleId, _userId);

        }

        /// <summary>
        /// Same insert without a transaction argument.
        /// </summary>
        internal void Insertuser_role()
        {
            user_roleDataAccess.Insert(_roleId, _userId);

        }

        /// <summary>
        /// Static and keyed by both ids; returns whatever user_roleDataAccess.Delete returns.
        /// </summary>
        internal static int Deleteuser_role(int roleId, int userId)
        {
            return user_roleDataAccess.Delete(roleId, userId);
        }

        #region List Selectors
        /// <summary>
        /// typeOfCollection needs a public parameterless constructor and must implement IList.
        /// Otherwise CreateInstance or the cast throws.
        /// </summary>
        internal static IList List(Type typeOfCollection)
        {
            IList ret = (IList)Activator.CreateInstance(typeOfCollection);

            return Makeuser_roleList(ret, user_roleDataAccess.SelectAll());
        }

        internal static List<user_role> List()
        {
            return Makeuser_roleList(user_roleDataAccess.SelectAll());
        }

        #endregion

        #region All By [Parameters] Selectors

        /// <summary>
        /// Returns every pair whose role id matches; the result is an empty list, not null, when
        /// there are none.
        /// </summary>
        internal static List<user_role> ListByRoleId(int roleId)
        {

            return Makeuser_roleList(user_roleDataAccess.SelectAllByRoleId(roleId));
        }

        internal static IList ListByRoleId(int roleId, Type typeOfCollection)
        {
            IList ret = (IList)Activator.CreateInstance(typeOfCollection);

            return Makeuser_roleList(ret, user_roleDataAccess.SelectAllByRoleId(roleId));
        }

        /// <summary>
        /// Do not use it
        /// </summary>
        /// <returns>IList</returns>
        private static IList ListByRoleId(int roleId, IList collectionToFill)
        {

            SqlDataReader reader = user_roleDataAccess.SelectAllByRoleId(roleId);

            while (reader.Read())
            {
                user_role uuser_role = new user_role();
                uuser_role.LoadReader(reader);

                collectionToFill.Add(uuser_role);
            }
            reader.Close();

            return collectionToFill;
        }

        /// <summary>
        /// Returns every pair whose user id matches, in the order the reader yields them.
        /// </summary>
        internal static List<user_role> ListByUserId(int userId)
        {

            return Makeuser_roleList(user_roleDataAccess.SelectAllByUserId(userId));
        }

        internal static IList ListByUserId(int userId, Type typeOfCollection)
        {
            IList ret = (IList)Activator.CreateInstance(typeOfCollection);

            return Makeuser_roleList(ret, user_roleDataAccess.SelectAllByUserId(userId));
        }

        /// <summary>
        /// Do not use it
        /// </summary>
        /// <returns>IList</returns>
        private static IList ListByUserId(int userId, IList collectionToFill)
        {

            SqlDataReader reader = user_roleDataAccess.SelectAllByUserId(userId);

            while (reader.Read())
            {
                user_role uuser_role = new user_role();
                uuser_role.LoadReader(reader);

                collectionToFill.Add(uuser_role);
            }
            reader.Close();

            return collectionToFill;
        }
        #endregion

        #region Fills collection
        /// <summary>
        /// Adds one new user_role per row, in reader order, and closes the reader after the loop.
        /// It returns the same collection it was given, which stays empty when the reader has no
        /// rows.
        /// </summary>
        private static IList Makeuser_roleList(IList collection, SqlDataReader reader)
        {
            while (reader.Read())
            {
                user_role uuser_role = new user_role();
                uuser_role.LoadReader(reader);

                collection.Add(uuser_role);
            }

            reader.Close();
            return collection;
        }

        private static List<user_role> Makeuser_roleList(SqlDataReader reader)
        {
            // The cast succeeds because the overload returns the List<user_role> it was handed.
            return (List<user_role>)Makeuser_roleList(new List<user_role>(), reader);
        }

        #endregion

        #region Other Functionality

        #endregion
        #endregion
    }
}
