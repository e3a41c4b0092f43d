/*
 * Holds one flex account record in memory and moves it to and from the database through
 * FlexAccountDataAccess. Reads obtain a SqlDataReader, copy each row into a new object with
 * LoadReader by column position, then close the reader. Writes hand the six field values to Insert
 * or Update, with an optional caller-supplied transaction, and Insert keeps the returned value as
 * the object's id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	public class FlexAccount
	{
		#region Properties

		private int _flexAccountId;
		public int FlexAccountId
		{
			get {return _flexAccountId;}
			set {_flexAccountId = value;}
		}

		private int _flexTypeId;
		public int FlexTypeId
		{
			get {return _flexTypeId;}
			set {_flexTypeId = value;}
		}

		private decimal _flexTotalHoursAccepted;
		public decimal FlexTotalHoursAccepted
		{
			get {return _flexTotalHoursAccepted;}
			set {_flexTotalHoursAccepted = value;}
		}

		private int _userID;
		public int UserID
		{
			get {return _userID;}
			set {_userID = value;}
		}

		private DateTime _validFrom;
		public DateTime ValidFrom
		{
			get {return _validFrom;}
			set {_validFrom = value;}
		}

		private bool _canExeed;
		public bool CanExeed
		{
			get {return _canExeed;}
			set {_canExeed = value;}
		}

		#endregion
		#region Constructors

		// Create an empty object
		public FlexAccount()
		{
		}

		// Create a clone
		public FlexAccount(FlexAccount flexAccount)
		{
			// All six fields are value types, so the copy is fully independent of the source; a
			// null argument throws NullReferenceException on the first access.
			this._flexAccountId = flexAccount._flexAccountId;
			this._flexTypeId = flexAccount._flexTypeId;
			this._flexTotalHoursAccepted = flexAccount._flexTotalHoursAccepted;
			this._userID = flexAccount._userID;
			this._validFrom = flexAccount._validFrom;
			this._canExeed = flexAccount._canExeed;
		}

		#endregion
		#region Utility Functions

		internal static FlexAccount GetFlexAccountById(int flexAccountId)
		{
			SqlDataReader reader = FlexAccountDataAccess.Select(flexAccountId);

			FlexAccount retVal = null;
			// Only the first row is used; when no row matches, null is returned, so callers must
			// check for it.
			if ( reader.Read() )
			{
				retVal = new FlexAccount();
				retVal.LoadReader(reader);
			}
			reader.Close();

			return retVal;
		}

		protected void Reset()
		{
			this._flexAccountId = 0;
			this._flexTypeId = 0;
			this._flexTotalHoursAccepted = 0;
			this._userID = 0;
			this._validFrom = DateTime.MinValue;
			this._canExeed = false;
		}

		protected void LoadReader(SqlDataReader reader)
		{
			this.Reset();

			// Columns 0 to 5 are read by position without IsDBNull checks, so the query must
			// return them in this order and none may be NULL, or the Get call throws.
			this._flexAccountId = reader.GetInt32(0);
			this._flexTypeId = reader.GetInt32(1);
			this._flexTotalHoursAccepted = reader.GetDecimal(2);
			this._userID = reader.GetInt32(3);
			this._validFrom = reader.GetDateTime(4);
			this._canExeed = reader.GetBoolean(5);

		}

		internal int InsertFlexAccount(SqlTransaction transaction)
		{
			// The returned value overwrites FlexAccountId, so a later UpdateFlexAccount on this
			// object targets the row just inserted.
			this._flexAccountId = FlexAccountDataAccess.Insert(transaction, this._flexTypeId, this._flexTotalHoursAccepted, this._userID, this._validFrom, this._canExeed);

			return this._flexAccountId;
		}

		internal int InsertFlexAccount()
		{
			this._flexAccountId = FlexAccountDataAccess.Insert(this._flexTypeId, this._flexTotalHoursAccepted, this._userID, this._validFrom, this._canExeed);

			return this._flexAccountId;
		}

		internal int UpdateFlexAccount(SqlTransaction transaction)
		{
			return FlexAccountDataAccess.Update(transaction, this._flexAccountId, this._flexTypeId, this._flexTotalHoursAccepted, this._userID, this._validFrom, this._canExeed);

		}

		internal int UpdateFlexAccount()
		{
			return FlexAccountDataAccess.Update(this._flexAccountId, this._flexTypeId, this._flexTotalHoursAccepted, this._userID, this._validFrom, this._canExeed);

		}

		internal static int DeleteFlexAccount(int flexAccountId)
		{
			return FlexAccountDataAccess.Delete(flexAccountId);

		}

		internal static IList List(Type typeOfCollection)
		{
			// The type must implement IList and have a public parameterless constructor, or
			// CreateInstance or the cast throws; typeof(ArrayList), for example, yields an
			// ArrayList with one FlexAccount per row.
			IList list = (IList) Activator.CreateInstance(typeOfCollection);
			return MakeFlexAccountList(list, FlexAccountDataAccess.SelectAll());
		}

		internal static List<FlexAccount> List()
		{
			return MakeFlexAccountList(FlexAccountDataAccess.SelectAll());
		}

		// Wraps a pointer in a collection object
		// Any object that implements IList can be called to fill it
		private static IList MakeFlexAccountList(IList collection, SqlDataReader reader)
		{
			while ( reader.Read() )
			{
				FlexAccount flexAccount = new FlexAccount();
				flexAccount.LoadReader(reader);
				collection.Add(flexAccount);
			}
			reader.Close();
			return collection;
		}

		// Wraps a pointer in a generic list object
		// Can be used for clean programming style
		private static List<FlexAccount> MakeFlexAccountList(SqlDataReader reader)
		{
			// The cast always succeeds because the IList overload returns the very
			// List<FlexAccount> it was given.
			return (List<FlexAccount>) MakeFlexAccountList(new List<FlexAccount>(), reader);
		}

		#endregion
	} // End of class FlexAccount
} // End of namespace
