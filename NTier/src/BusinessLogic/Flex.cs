using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	/// <summary>
	/// The object model for flex
	/// </summary>
	public class Flex
	{
		private int _flexid;
		private int _flexTypeId;
		private DateTime _flexDate;
		private decimal _workHours;

		/// <summary>
		/// Auto-generated property to access <c>flexid</c>
		/// of the underlying <c>dbo.flex</c>.
		/// </summary>
		public int Flexid
		{
			get { return _flexid; }
			set { _flexid = value; }
		}

		/// <summary>
		/// Auto-generated property to access <c>flex_type_id</c>
		/// of the underlying <c>dbo.flex</c>.
		/// </summary>
		public int FlexTypeId
		{
			get { return _flexTypeId; }
			set { _flexTypeId = value; }
		}

		/// <summary>
		/// Auto-generated property to access <c>flex_date</c>
		/// of the underlying <c>dbo.flex</c>.
		/// </summary>
		public DateTime FlexDate
		{
			get { return _flexDate; }
			set { _flexDate = value; }
		}

		/// <summary>
		/// Auto-generated property to access <c>work_hours</c>
		/// of the underlying <c>dbo.flex</c>.
		/// </summary>
		public decimal WorkHours
		{
			get { return _workHours; }
			set { _workHours = value; }
		}

		/// <summary>
		/// Default Constructor
		/// </summary>
		/// <remarks>Used by the auto-generated code to construct
		/// new Flex Objects.</remarks>
		public Flex() { }

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="flex">The template to copy.</param>
		/// <remarks>Used by the auto-generated code to construct
		/// new Flex Objects.</remarks>
		public Flex(Flex flex)
		{
			_flexid = flex._flexid;
			_flexTypeId = flex._flexTypeId;
			_flexDate = flex._flexDate;
			_workHours = flex._workHours;
		}

		////////////////////////////////////////////////////////////
		// STATIC FUNCTIONS TO RETRIEVE OBJECTS FROM THE DATABASE

		/// <summary>
		/// Retrieves a <c>Flex</c> object based on its primary key.
		/// </summary>
		/// <param name="flexid">The lookup key.</param>
		/// <returns>A populated <c>Flex</c> object.</returns>
		/// <remarks>Used by the auto-generated code to load a single
		/// object based on its primary key.</remarks>
		internal static Flex GetFlexById(int flexid)
		{
			// Returns null when no row has this flexid, so callers must check the result before
			// using it. The reader is closed once the single row has been read.
			SqlDataReader reader = FlexDataAccess.Select(flexid);
			Flex flex = null;
			if (reader.Read())
			{
				flex = new Flex();
				flex.LoadReader(reader);
			}
			reader.Close();
			return flex;
		}
		
		////////////////////////////////////////////////////////////
		// PRIVATE / PROTECTED FUNCTIONS

		/// <summary>
		/// Called during Construction and Load to Reset the
		/// state of this object to the factory state.
		/// </summary>
		protected void Reset()
		{
			_flexid = 0;
			_flexTypeId = 0;
			_flexDate = DateTime.MinValue;
			_workHours = 0;
		}

		/// <summary>
		/// Called during Load to set the state of this object
		/// to store the state of the SqlReader passed in.
		/// </summary>
		/// <param name="reader">An open reader.</param>
		protected void LoadReader(SqlDataReader reader)
		{
			// Reset runs first so that no field keeps a value from an earlier load. Ordinals 0 to
			// 3 must match the column order of the select procedure. None of them is checked for
			// DBNull, so a NULL in any of these columns throws.
			Reset();
			_flexid = reader.GetInt32(0);
			_flexTypeId = reader.GetInt32(1);
			_flexDate = reader.GetDateTime(2);
			_workHours = reader.GetDecimal(3);
		}
		
		////////////////////////////////////////////////////////////
		// INSTANCE METHODS CALLED BY AUTO-GENERATED CODE

		/// <summary>
		/// Called by auto-generated code to Insert this object in the database.
		/// </summary>
		internal int InsertFlex(SqlTransaction transaction)
		{
			// The returned identity replaces _flexid, so after this call the object refers to the
			// new row and can be passed to UpdateFlex.
			_flexid = FlexDataAccess.Insert(transaction, _flexTypeId, _flexDate, _workHours);
			return _flexid;
		}

		
		/// <summary>
		/// Called by auto-generated code to Insert this object in the database.
		/// </summary>
		internal int InsertFlex()
		{
			_flexid = FlexDataAccess.Insert(_flexTypeId, _flexDate, _workHours);
			return _flexid;
		}
		
		/// <summary>
		/// Called by auto-generated code to Update this object in the database.
		/// </summary>
		internal int UpdateFlex(SqlTransaction transaction)
		{
			// The row is found by _flexid alone. It must come from a load or an insert, since a
			// default object holds 0.
			return FlexDataAccess.Update(transaction, _flexid, _flexTypeId, _flexDate, _workHours);
		}

		/// <summary>
		/// Called by auto-generated code to Update this object in the database.
		/// </summary>
		internal int UpdateFlex()
		{
			return FlexDataAccess.Update(_flexid, _flexTypeId, _flexDate, _workHours);
		}

		////////////////////////////////////////////////////////////
		// STATIC METHODS CALLED BY AUTO-GENERATED CODE

		/// <summary>
		/// Deletes a database row based on its primary key.
		/// </summary>
		/// <returns>The number of records deleted.</returns>
		/// <remarks>Used by the auto-generated code to delete
		/// a single row based on its primary key.</remarks>
		internal static int DeleteFlex(int flexid)
		{
			return FlexDataAccess.Delete(flexid);	
		}

		/// <summary>
		/// Builds an IList of Flex objects.
		/// </summary>
		/// <returns>The list of populated objects.</returns>
		/// <remarks>Internal use by auto-generated code only.
		/// The objects can be loaded into any suitable collection type.<br />
		/// <code>
		/// //Loads a collection with five objects (p1,p2,p3,p4,p5)
		/// object[] p1 = {p1,p2,p3,p4,p5};
		/// GeneratedFor<BPObject>.List(typeof(List< BPObject >)), p1);
		/// // RESULT: loads a List<BPObject> with 5 items.
		/// </code>
		/// </remarks>
		internal static IList List(Type typeOfCollection)
		{
			// typeOfCollection needs a public parameterless constructor and must implement IList.
			// Otherwise the creation or the cast throws before any query runs.
			IList col = (IList)Activator.CreateInstance(typeOfCollection);
			return MakeFlexList(col, FlexDataAccess.SelectAll());
		}
		
		/// <summary>
		/// Builds a <c>IList(of Flex)</c> for all objects.
		/// </summary>
		/// <returns>An <c>IList(of Flex)</c> object.</returns>
		internal static List<Flex> List()
		{
			return MakeFlexList(FlexDataAccess.SelectAll());
		}

		internal static List<Flex> ListByFlexTypeId(int flexTypeId)
		{
			return MakeFlexList(FlexDataAccess.SelectAllByFlexTypeId(flexTypeId));
		}

		internal static IList ListByFlexTypeId(int flexTypeId, Type typeOfCollection)
		{
			IList col = (IList)Activator.CreateInstance(typeOfCollection);
			return MakeFlexList(col, FlexDataAccess.SelectAllByFlexTypeId(flexTypeId));
		}

		private static IList ListByFlexTypeId(int flexTypeId, IList collectionToFill)
		{
			// Fills the caller's collection instead of creating one, adding items after any it
			// already holds.
			SqlDataReader reader = FlexDataAccess.SelectAllByFlexTypeId(flexTypeId);
			while (reader.Read())
			{
				Flex flex = new Flex();
				flex.LoadReader(reader);
				collectionToFill.Add(flex);
			}
			reader.Close();
			return collectionToFill;
		}

		/// <summary>
		/// Used by the static List() methods to construct objects from a SqlDataReader.
		/// </summary>
		private static IList MakeFlexList(IList collection, SqlDataReader reader)
		{
			// An empty result leaves the collection empty rather than null, unlike GetFlexById.
			while (reader.Read())
			{
				Flex obj = new Flex();
				obj.LoadReader(reader);
				collection.Add(obj);
			}
			reader.Close();
			return collection;
		}
					
		/// <summary>
		/// Used by the static List() methods to construct a List<BPObject> from a SqlReader.
		/// </summary>
		private static List<Flex> MakeFlexList(SqlDataReader reader)
		{
			// The cast holds because the overload returns the same List<Flex> instance it was
			// given.
			return (List<Flex>) MakeFlexList(new List<Flex>(), reader);
		}
	}
}
