/*
 * Maps rows of user id and system settings id pairs to objects and back, passing every database
 * call to user_specific_system_settingDataAccess. Reads get a SqlDataReader from that class, and
 * each row becomes a new instance filled by LoadReader. The reader is closed once its rows are
 * consumed. The list methods either fill a List of this type or create a caller-chosen IList type
 * through reflection and fill that. Inserts come in a form that joins a caller's SqlTransaction
 * and a form without one.
 */
namespace NTier.BusinessLogic
{
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using NTier.DataAccess;

    /// <summary>
    /// Each instance holds one pair of ids; both are 0 until set or loaded.
    /// </summary>
    public class user_specific_system_setting
    {
        private int _userId;
        private int _systemSettingsId;

        public int UserId
        {
            get {return _userId;}
            set {_userId = value;}
        }

        public int SystemSettingsId
        {
            get {return _systemSettingsId;}
            set {_systemSettingsId = value;}
        }

        public user_specific_system_setting() {
        }

        /// <summary>
        /// Copies both ids from another instance; a null argument throws NullReferenceException.
        /// </summary>
        public user_specific_system_setting(user_specific_system_setting userSpecificSystemSetting) 
        {
            _userId = userSpecificSystemSetting._userId; 
            _systemSettingsId = userSpecificSystemSetting._systemSettingsId; 
        }

        /// <summary>
        /// Returns null when the query yields no row; when it yields several, only the first is
        /// loaded and the rest are dropped when the reader is closed.
        /// </summary>
        internal static user_specific_system_setting Getuser_specific_system_settingById(int userId, int systemSettingsId)
        {
            SqlDataReader reader = user_specific_system_settingDataAccess.Select(userId, systemSettingsId);
            user_specific_system_setting retVal=null;
            if (reader.Read())     
            {
                retVal = new user_specific_system_setting();
                retVal.LoadReader(reader);
            }
            reader.Close();
            return retVal;
        }

        protected void Reset()
        {
            _userId = 0;
            _systemSettingsId = 0;
        }

        /// <summary>
        /// Expects column 0 to hold the user id and column 1 the system settings id, both as int;
        /// GetInt32 throws on a NULL or non-int column.
        /// </summary>
        protected void LoadReader(SqlDataReader reader)
        {
            Reset();
            _userId = reader.GetInt32(0);
            _systemSettingsId = reader.GetInt32(1);
        }

        /// <summary>
        /// Runs the insert inside the caller's transaction, so nothing is final until the caller
        /// commits it.
        /// </summary>
        internal void Insertuser_specific_system_setting(SqlTransaction transaction)
        {
				user_specific_system_settingDataAccess.Insert(transaction, _userId, _systemSettingsId);
        }

        internal void Insertuser_specific_system_setting()
        {
				user_specific_system_settingDataAccess.Insert(_userId, _systemSettingsId);
        }

        internal static int Deleteuser_specific_system_setting(int userId, int systemSettingsId) 
        {
			return user_specific_system_settingDataAccess.Delete(userId, systemSettingsId);
        }

        /// <summary>
        /// typeOfCollection needs a public parameterless constructor and must implement IList, for
        /// example typeof(ArrayList); otherwise Activator or the cast throws before any query runs.
        /// </summary>
        internal static IList List(Type typeOfCollection)
        {
            IList list = (IList)Activator.CreateInstance(typeOfCollection);
            return Makeuser_specific_system_settingList(list, user_specific_system_settingDataAccess.SelectAll());
        }

        internal static List<user_specific_system_setting> List()
        {
            return Makeuser_specific_system_settingList (user_specific_system_settingDataAccess.SelectAll());
        }

        internal static List<user_specific_system_setting> ListBySystemSettingsId(int systemSettingsId)
        {
            return Makeuser_specific_system_settingList(user_specific_system_settingDataAccess.SelectAllBySystemSettingsId(systemSettingsId));
        }
        
        internal static IList ListBySystemSettingsId(int systemSettingsId, Type typeOfCollection)
        {
            IList list = (IList)Activator.CreateInstance(typeOfCollection);
            return Makeuser_specific_system_settingList(list, user_specific_system_settingDataAccess.SelectAllBySystemSettingsId(systemSettingsId));
        }

        /// <summary>
        /// Fills the given collection in place and returns that same collection.
        /// </summary>
        private static IList ListBySystemSettingsId(int systemSettingsId, IList collectionToFill)
        {
			SqlDataReader reader = user_specific_system_settingDataAccess.SelectAllBySystemSettingsId(systemSettingsId);
			while (reader.Read())
			{                
				user_specific_system_setting setting = new user_specific_system_setting();
				setting.LoadReader(reader);
				collectionToFill.Add(setting);
			}
			reader.Close();
			return collectionToFill;
        }

        internal static List<user_specific_system_setting> ListByUserId(int userId)
        {
            return Makeuser_specific_system_settingList(user_specific_system_settingDataAccess.SelectAllByUserId(userId));
        }
        
        internal static IList ListByUserId(int userId, Type typeOfCollection)
        {
            IList list = (IList)Activator.CreateInstance(typeOfCollection);
            return Makeuser_specific_system_settingList(list, user_specific_system_settingDataAccess.SelectAllByUserId(userId));
        }

        private static IList ListByUserId(int userId, IList collectionToFill)
        {
			SqlDataReader reader = user_specific_system_settingDataAccess.SelectAllByUserId(userId);
			while (reader.Read())
			{                
				user_specific_system_setting setting = new user_specific_system_setting();
				setting.LoadReader(reader);
				collectionToFill.Add(setting);
			}
			reader.Close();
			return collectionToFill;
        }

        /// <summary>
        /// Adds one new instance per row, in read order, to the given collection and returns that
        /// same collection; with no rows it comes back unchanged, never null.
        /// </summary>
        private static IList Makeuser_specific_system_settingList(IList collection, SqlDataReader reader)
        {
            while (reader.Read())
            {                
                user_specific_system_setting setting = new user_specific_system_setting();
                setting.LoadReader(reader);
                collection.Add(setting);
            }
            reader.Close();
            return collection;
        }
        /// <summary>
        /// The cast holds because the helper returns the List it was handed.
        /// </summary>
        private static List<user_specific_system_setting> Makeuser_specific_system_settingList(SqlDataReader reader)
        {
            return (List<user_specific_system_setting>)Makeuser_specific_system_settingList(new List<user_specific_system_setting>(),reader);
        }    
    }
}
