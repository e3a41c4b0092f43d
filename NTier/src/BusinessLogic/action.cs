/*
 * Maps a row with an id, a name and an optional description to an action object, with
 * actionDataAccess doing the SQL. Lookups and lists read rows through LoadReader and close the
 * reader afterwards, while Insertaction and Updateaction send the three fields to the data layer,
 * with or without a transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	public class action
	{
		#region Properties

		private int _actionId;
		public int ActionId
		{
			get {return _actionId;}
			set {_actionId = value;}
		}

		private string _name;
		public string Name
		{
			get {return _name;}
			set {_name = value;}
		}

		private string _description;
		public string Description
		{
			get {return _description;}
			set {_description = value;}
		}

		#endregion
		#region Constructors

		// Create an empty object
		public action()
		{
		}

		// Create a clone
		public action(action action)
		{
			this._actionId = action._actionId;
			this._name = action._name;
			this._description = action._description;
		}

		#endregion
		#region Utility Functions

		internal static action GetactionById(int actionId)
		{
			SqlDataReader reader = actionDataAccess.Select(actionId);

			action retVal = null;
			if ( reader.Read() )
			{
				retVal = new action();
				retVal.LoadReader(reader);
			}
			reader.Close();

			return retVal;
		}

		protected void Reset()
		{
			this._actionId = 0;
			// Reset gives Name an empty string but Description null; LoadReader always overwrites
			// Name, so only Description can keep its reset value.
			this._name = "";
			this._description = null;
		}

		protected void LoadReader(SqlDataReader reader)
		{
			this.Reset();

			this._actionId = reader.GetInt32(0);
			this._name = reader.GetString(1);

			// A NULL description leaves the null set by Reset, so Description is null rather than
			// empty for such rows; Name has no such check and must not be NULL.
			if ( !reader.IsDBNull(2) )
				this._description = reader.GetString(2);

		}

		internal int Insertaction(SqlTransaction transaction)
		{
			// Storing the returned id makes the object ready for Updateaction against the new row.
			this._actionId = actionDataAccess.Insert(transaction, this._name, this._description);

			return this._actionId;
		}

		internal int Insertaction()
		{
			this._actionId = actionDataAccess.Insert(this._name, this._description);

			return this._actionId;
		}

		internal int Updateaction(SqlTransaction transaction)
		{
			return actionDataAccess.Update(transaction, this._actionId, this._name, this._description);

		}

		internal int Updateaction()
		{
			return actionDataAccess.Update(this._actionId, this._name, this._description);

		}

		internal static int Deleteaction(int actionId)
		{
			return actionDataAccess.Delete(actionId);

		}

		internal static IList List(Type typeOfCollection)
		{
			IList list = (IList) Activator.CreateInstance(typeOfCollection);
			return MakeactionList(list, actionDataAccess.SelectAll());
		}

		internal static List<action> List()
		{
			return MakeactionList(actionDataAccess.SelectAll());
		}

		// Wraps a pointer in a collection object
		// Any object that implements IList can be called to fill it
		private static IList MakeactionList(IList collection, SqlDataReader reader)
		{
			// An empty result leaves the collection untouched, and the reader is closed only after
			// every row has been added.
			while ( reader.Read() )
			{
				action action = new action();
				action.LoadReader(reader);
				collection.Add(action);
			}
			reader.Close();
			return collection;
		}

		// Wraps a pointer in a generic list object
		// Can be used for clean programming style
		private static List<action> MakeactionList(SqlDataReader reader)
		{
			return (List<action>) MakeactionList(new List<action>(), reader);
		}

		#endregion
	} // End of class action
} // End of namespace
