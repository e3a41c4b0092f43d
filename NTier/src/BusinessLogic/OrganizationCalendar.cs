/*
 * Maps one row of the OrganizationCalendar table to an object and back. LoadReader fills every
 * field from a SqlDataReader at the ordinals that DataAccess.OrganizationCalendarDataAccess
 * declares, and the insert and update methods pass all fields back to that class in one fixed
 * order. The static getters open a reader through the data-access class, build one entity per row
 * with LoadReader and close the reader, giving null or an empty collection when no row matches.
 * The database methods are internal or private, so code outside this assembly reaches only the
 * properties, the constructors and, in subclasses, Reset and LoadReader.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace NTier.BusinessLogic
{
	/// <summary>
	/// This is the base generated BusinessLogic LogicalEntity class which
	/// provides CRUD functionality for the OrganizationCalendar table.
	/// </summary>
	public class OrganizationCalendar
	{
	#region Private Data Members

		/// <summary>
		/// One working-time calendar of an organisation: its free days, the working and break
		/// hours of each weekday, and the optional overtime hours.
		/// </summary>
		private int _organizationCalid;
		/// <summary>
		/// The owning organisation's id, read from the organization_id column; ListByOrganizationId
		/// filters by the same column.
		/// </summary>
		private int _organizationId;
		/// <summary>
		/// Freeday and SecondFreeDay are plain ints, read and written as given with no range check
		/// here.
		/// </summary>
		private int _freeday;
		private int _secondFreeDay;
		private string _calendarName;
		private bool _isDefault;
		private bool _active;
		/// <summary>
		/// Each weekday has a working and a break amount as decimals. The class does no arithmetic
		/// on them and keeps whatever is set or loaded, negative values included.
		/// </summary>
		private decimal _mondayWorking;
		private decimal _mondayBreak;
		private decimal _tuesdayWorking;
		private decimal _tuesdayBreak;
		private decimal _wednesdayWorking;
		private decimal _wednesdayBreak;
		private decimal _thursdayWorking;
		private decimal _thursdayBreak;
		private decimal _fridayWorking;
		private decimal _fridayBreak;
		private decimal _saturdayWorking;
		private decimal _saturdayBreak;
		private decimal _sundayWorking;
		private decimal _sundayBreak;
		private bool _useDefaultCalendar;
		/// <summary>
		/// Overtime fields are nullable, so a NULL column stays null rather than becoming 0. Only
		/// Monday has a break-overtime field; the other six days carry working overtime only.
		/// </summary>
		private decimal? _mondayWorkingOverTime;
		private decimal? _mondayBreakOverTime;
		private decimal? _tuesdayWorkingOverTime;
		private decimal? _wednesdayWorkingOverTime;
		private decimal? _thursdayWorkingOverTime;
		private decimal? _fridayWorkingOverTime;
		private decimal? _saturdayWorkingOverTime;
		private decimal? _sundayWorkingOverTime;
		/// <summary>
		/// Nullable like the overtime fields, so a NULL column stays distinct from false.
		/// </summary>
		private bool? _lockTimeSheetOnNorms;

	#endregion
		#region Constructors
		/// <summary>
		/// Leaves every field at its default: 0 for numbers, false for flags and null for the name
		/// and the nullable fields, which is the same state Reset produces.
		/// </summary>
		public OrganizationCalendar()
		{
		}

		/// <summary>
		/// Copies each field one by one. The fields are value types, nullable value types or a
		/// string, so the copy shares nothing that can be changed through the original. Passing
		/// null throws NullReferenceException on the first read.
		/// </summary>
		public OrganizationCalendar(OrganizationCalendar organizationCalendar)
		{
			_organizationCalid = organizationCalendar._organizationCalid;
			_organizationId = organizationCalendar._organizationId;
			_freeday = organizationCalendar._freeday;
			_secondFreeDay = organizationCalendar._secondFreeDay;
			_calendarName = organizationCalendar._calendarName;
			_isDefault = organizationCalendar._isDefault;
			_active = organizationCalendar._active;
			_mondayWorking = organizationCalendar._mondayWorking;
			_mondayBreak = organizationCalendar._mondayBreak;
			_tuesdayWorking = organizationCalendar._tuesdayWorking;
			_tuesdayBreak = organizationCalendar._tuesdayBreak;
			_wednesdayWorking = organizationCalendar._wednesdayWorking;
			_wednesdayBreak = organizationCalendar._wednesdayBreak;
			_thursdayWorking = organizationCalendar._thursdayWorking;
			_thursdayBreak = organizationCalendar._thursdayBreak;
			_fridayWorking = organizationCalendar._fridayWorking;
			_fridayBreak = organizationCalendar._fridayBreak;
			_saturdayWorking = organizationCalendar._saturdayWorking;
			_saturdayBreak = organizationCalendar._saturdayBreak;
			_sundayWorking = organizationCalendar._sundayWorking;
			_sundayBreak = organizationCalendar._sundayBreak;
			_useDefaultCalendar = organizationCalendar._useDefaultCalendar;
			_mondayWorkingOverTime = organizationCalendar._mondayWorkingOverTime;
			_mondayBreakOverTime = organizationCalendar._mondayBreakOverTime;
			_tuesdayWorkingOverTime = organizationCalendar._tuesdayWorkingOverTime;
			_wednesdayWorkingOverTime = organizationCalendar._wednesdayWorkingOverTime;
			_thursdayWorkingOverTime = organizationCalendar._thursdayWorkingOverTime;
			_fridayWorkingOverTime = organizationCalendar._fridayWorkingOverTime;
			_saturdayWorkingOverTime = organizationCalendar._saturdayWorkingOverTime;
			_sundayWorkingOverTime = organizationCalendar._sundayWorkingOverTime;
			_lockTimeSheetOnNorms = organizationCalendar._lockTimeSheetOnNorms;
		}
		#endregion

	#region Properties

		/// <summary>
		/// The properties are plain wrappers with no checks and no change notice. Setting
		/// OrganizationCalid changes the key that the update methods send.
		/// </summary>
		public int OrganizationCalid
		{
			get {return _organizationCalid;}
			set {_organizationCalid = value;}
		}

		public int OrganizationId
		{
			get {return _organizationId;}
			set {_organizationId = value;}
		}

		public int Freeday
		{
			get {return _freeday;}
			set {_freeday = value;}
		}

		public int SecondFreeDay
		{
			get {return _secondFreeDay;}
			set {_secondFreeDay = value;}
		}

		public string CalendarName
		{
			get {return _calendarName;}
			set {_calendarName = value;}
		}

		public bool IsDefault
		{
			get {return _isDefault;}
			set {_isDefault = value;}
		}

		public bool Active
		{
			get {return _active;}
			set {_active = value;}
		}

		public decimal MondayWorking
		{
			get {return _mondayWorking;}
			set {_mondayWorking = value;}
		}

		public decimal MondayBreak
		{
			get {return _mondayBreak;}
			set {_mondayBreak = value;}
		}

		public decimal TuesdayWorking
		{
			get {return _tuesdayWorking;}
			set {_tuesdayWorking = value;}
		}

		public decimal TuesdayBreak
		{
			get {return _tuesdayBreak;}
			set {_tuesdayBreak = value;}
		}

		public decimal WednesdayWorking
		{
			get {return _wednesdayWorking;}
			set {_wednesdayWorking = value;}
		}

		public decimal WednesdayBreak
		{
			get {return _wednesdayBreak;}
			set {_wednesdayBreak = value;}
		}

		public decimal ThursdayWorking
		{
			get {return _thursdayWorking;}
			set {_thursdayWorking = value;}
		}

		public decimal ThursdayBreak
		{
			get {return _thursdayBreak;}
			set {_thursdayBreak = value;}
		}

		public decimal FridayWorking
		{
			get {return _fridayWorking;}
			set {_fridayWorking = value;}
		}

		public decimal FridayBreak
		{
			get {return _fridayBreak;}
			set {_fridayBreak = value;}
		}

		public decimal SaturdayWorking
		{
			get {return _saturdayWorking;}
			set {_saturdayWorking = value;}
		}

		public decimal SaturdayBreak
		{
			get {return _saturdayBreak;}
			set {_saturdayBreak = value;}
		}

		public decimal SundayWorking
		{
			get {return _sundayWorking;}
			set {_sundayWorking = value;}
		}

		public decimal SundayBreak
		{
			get {return _sundayBreak;}
			set {_sundayBreak = value;}
		}

		public bool UseDefaultCalendar
		{
			get {return _useDefaultCalendar;}
			set {_useDefaultCalendar = value;}
		}

		public decimal? MondayWorkingOverTime
		{
			get {return _mondayWorkingOverTime;}
			set {_mondayWorkingOverTime = value;}
		}

		public decimal? MondayBreakOverTime
		{
			get {return _mondayBreakOverTime;}
			set {_mondayBreakOverTime = value;}
		}

		public decimal? TuesdayWorkingOverTime
		{
			get {return _tuesdayWorkingOverTime;}
			set {_tuesdayWorkingOverTime = value;}
		}

		public decimal? WednesdayWorkingOverTime
		{
			get {return _wednesdayWorkingOverTime;}
			set {_wednesdayWorkingOverTime = value;}
		}

		public decimal? ThursdayWorkingOverTime
		{
			get {return _thursdayWorkingOverTime;}
			set {_thursdayWorkingOverTime = value;}
		}

		public decimal? FridayWorkingOverTime
		{
			get {return _fridayWorkingOverTime;}
			set {_fridayWorkingOverTime = value;}
		}

		public decimal? SaturdayWorkingOverTime
		{
			get {return _saturdayWorkingOverTime;}
			set {_saturdayWorkingOverTime = value;}
		}

		public decimal? SundayWorkingOverTime
		{
			get {return _sundayWorkingOverTime;}
			set {_sundayWorkingOverTime = value;}
		}

		public bool? LockTimeSheetOnNorms
		{
			get {return _lockTimeSheetOnNorms;}
			set {_lockTimeSheetOnNorms = value;}
		}

	#endregion

	#region Static Methods
		/// <summary>
		/// Gets a record from the OrganizationCalendar table by its primary key.
		/// </summary>
		/// <param name="organizationCalid">Primary Key.</param>
		/// <returns>An instance of the <see cref="OrganizationCalendar"/> class.</returns>
		internal static OrganizationCalendar GetOrganizationCalendarById(int organizationCalid)
		{
			// The using block disposes the reader even when LoadReader throws, so a
			// SqlNullValueException from a NULL in a required column reaches the caller with the
			// reader released.
			using (SqlDataReader reader = DataAccess.OrganizationCalendarDataAccess.Select(organizationCalid))
			{
				OrganizationCalendar entity = null;

				// Only the first row is read. No row leaves entity null, which callers must check,
				// and any further rows are ignored.
				if (reader.Read())
				{
					entity = new OrganizationCalendar();
					entity.LoadReader(reader);
				}

				reader.Close();
				return entity;
			}
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Resets the internal state to the default values.
		/// </summary>
		protected void Reset()
		{
			// Sets the same values a new instance starts with.
			_organizationCalid = 0;
			_organizationId = 0;
			_freeday = 0;
			_secondFreeDay = 0;
			_calendarName = null;
			_isDefault = false;
			_active = false;
			_mondayWorking = 0;
			_mondayBreak = 0;
			_tuesdayWorking = 0;
			_tuesdayBreak = 0;
			_wednesdayWorking = 0;
			_wednesdayBreak = 0;
			_thursdayWorking = 0;
			_thursdayBreak = 0;
			_fridayWorking = 0;
			_fridayBreak = 0;
			_saturdayWorking = 0;
			_saturdayBreak = 0;
			_sundayWorking = 0;
			_sundayBreak = 0;
			_useDefaultCalendar = false;
			_mondayWorkingOverTime = null;
			_mondayBreakOverTime = null;
			_tuesdayWorkingOverTime = null;
			_wednesdayWorkingOverTime = null;
			_thursdayWorkingOverTime = null;
			_fridayWorkingOverTime = null;
			_saturdayWorkingOverTime = null;
			_sundayWorkingOverTime = null;
			_lockTimeSheetOnNorms = null;
		}

		/// <summary>
		/// Loads the entity with data from a SqlDataReader
		/// </summary>
		/// <param name="reader">A SqlDataReader object pointing to a valid result set.</param>
		protected void LoadReader(SqlDataReader reader)
		{
			// LoadReader assigns a nullable field only when its column is not NULL, so without
			// this reset an entity loaded twice would keep stale values. For example, one whose
			// MondayWorkingOverTime was 2 would still hold 2 after loading a row where that column
			// is NULL.
			Reset();

			// Reads by the ordinals OrganizationCalendarDataAccess declares. The name, the
			// overtime hours and the lock flag may be NULL; the other columns must hold a value.
			_organizationCalid = reader.GetInt32(DataAccess.OrganizationCalendarDataAccess.OrganizationCalid);
			_organizationId = reader.GetInt32(DataAccess.OrganizationCalendarDataAccess.organization_id);
			_freeday = reader.GetInt32(DataAccess.OrganizationCalendarDataAccess.Freeday);
			_secondFreeDay = reader.GetInt32(DataAccess.OrganizationCalendarDataAccess.SecondFreeDay);
			// A NULL name leaves _calendarName at the null set by Reset, not an empty string.
			if (!reader.IsDBNull(DataAccess.OrganizationCalendarDataAccess.CalendarName))
				_calendarName = reader.GetString(DataAccess.OrganizationCalendarDataAccess.CalendarName);
			// IsDefault, Active and UseDefaultCalendar are required flags, read with GetBoolean
			// and no NULL check.
			_isDefault = reader.GetBoolean(DataAccess.OrganizationCalendarDataAccess.IsDefault);
			_active = reader.GetBoolean(DataAccess.OrganizationCalendarDataAccess.Active);
			// GetDecimal throws SqlNullValueException on a NULL and InvalidCastException if the
			// column is not decimal. Either way, the fields read before it are already set and the
			// rest keep Reset's values.
			_mondayWorking = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.MondayWorking);
			_mondayBreak = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.MondayBreak);
			_tuesdayWorking = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.TuesdayWorking);
			_tuesdayBreak = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.TuesdayBreak);
			_wednesdayWorking = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.WednesdayWorking);
			_wednesdayBreak = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.WednesdayBreak);
			_thursdayWorking = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.ThursdayWorking);
			_thursdayBreak = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.ThursdayBreak);
			_fridayWorking = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.FridayWorking);
			_fridayBreak = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.FridayBreak);
			_saturdayWorking = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.SaturdayWorking);
			_saturdayBreak = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.SaturdayBreak);
			_sundayWorking = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.SundayWorking);
			_sundayBreak = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.SundayBreak);
			_useDefaultCalendar = reader.GetBoolean(DataAccess.OrganizationCalendarDataAccess.UseDefaultCalendar);
			// Each nullable column is checked with IsDBNull before its typed read, because the
			// typed getters throw on NULL.
			if (!reader.IsDBNull(DataAccess.OrganizationCalendarDataAccess.MondayWorkingOverTime))
				_mondayWorkingOverTime = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.MondayWorkingOverTime);
			if (!reader.IsDBNull(DataAccess.OrganizationCalendarDataAccess.MondayBreakOverTime))
				_mondayBreakOverTime = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.MondayBreakOverTime);
			if (!reader.IsDBNull(DataAccess.OrganizationCalendarDataAccess.TuesdayWorkingOverTime))
				_tuesdayWorkingOverTime = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.TuesdayWorkingOverTime);
			if (!reader.IsDBNull(DataAccess.OrganizationCalendarDataAccess.WednesdayWorkingOverTime))
				_wednesdayWorkingOverTime = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.WednesdayWorkingOverTime);
			if (!reader.IsDBNull(DataAccess.OrganizationCalendarDataAccess.ThursdayWorkingOverTime))
				_thursdayWorkingOverTime = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.ThursdayWorkingOverTime);
			if (!reader.IsDBNull(DataAccess.OrganizationCalendarDataAccess.FridayWorkingOverTime))
				_fridayWorkingOverTime = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.FridayWorkingOverTime);
			if (!reader.IsDBNull(DataAccess.OrganizationCalendarDataAccess.SaturdayWorkingOverTime))
				_saturdayWorkingOverTime = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.SaturdayWorkingOverTime);
			if (!reader.IsDBNull(DataAccess.OrganizationCalendarDataAccess.SundayWorkingOverTime))
				_sundayWorkingOverTime = reader.GetDecimal(DataAccess.OrganizationCalendarDataAccess.SundayWorkingOverTime);
			if (!reader.IsDBNull(DataAccess.OrganizationCalendarDataAccess.LockTimeSheetOnNorms))
				_lockTimeSheetOnNorms = reader.GetBoolean(DataAccess.OrganizationCalendarDataAccess.LockTimeSheetOnNorms);
		}
		#endregion

		#region Instance Methods

		/// <summary>
		/// Insert a record into the OrganizationCalendar table.
		/// </summary>
		/// <param name="transaction">A valid SqlTransaction object.</param>
		internal int InsertOrganizationCalendar(SqlTransaction transaction)
		{
			// Every field except _organizationCalid is sent. The int that Insert returns becomes
			// this object's _organizationCalid, the key the update methods send afterwards. This
			// method neither commits nor rolls back the transaction it is given.
			_organizationCalid = DataAccess.OrganizationCalendarDataAccess.Insert(transaction, _organizationId, _freeday, _secondFreeDay, _calendarName, _isDefault, _active, _mondayWorking, _mondayBreak, _tuesdayWorking, _tuesdayBreak, _wednesdayWorking, _wednesdayBreak, _thursdayWorking, _thursdayBreak, _fridayWorking, _fridayBreak, _saturdayWorking, _saturdayBreak, _sundayWorking, _sundayBreak, _useDefaultCalendar, _mondayWorkingOverTime, _mondayBreakOverTime, _tuesdayWorkingOverTime, _wednesdayWorkingOverTime, _thursdayWorkingOverTime, _fridayWorkingOverTime, _saturdayWorkingOverTime, _sundayWorkingOverTime, _lockTimeSheetOnNorms);
			return _organizationCalid;
		}

		/// <summary>
		/// Insert a record into the OrganizationCalendar table.
		/// </summary>
		internal int InsertOrganizationCalendar()
		{
			// Sends the same fields without a transaction, and likewise overwrites
			// _organizationCalid with the result.
			_organizationCalid = DataAccess.OrganizationCalendarDataAccess.Insert(_organizationId, _freeday, _secondFreeDay, _calendarName, _isDefault, _active, _mondayWorking, _mondayBreak, _tuesdayWorking, _tuesdayBreak, _wednesdayWorking, _wednesdayBreak, _thursdayWorking, _thursdayBreak, _fridayWorking, _fridayBreak, _saturdayWorking, _saturdayBreak, _sundayWorking, _sundayBreak, _useDefaultCalendar, _mondayWorkingOverTime, _mondayBreakOverTime, _tuesdayWorkingOverTime, _wednesdayWorkingOverTime, _thursdayWorkingOverTime, _fridayWorkingOverTime, _saturdayWorkingOverTime, _sundayWorkingOverTime, _lockTimeSheetOnNorms);
			return _organizationCalid;
		}

		/// <summary>
		/// Update a record in the OrganizationCalendar table.
		/// </summary>
		/// <param name="transaction">A valid SqlTransaction object.</param>
		internal int UpdateOrganizationCalendar(SqlTransaction transaction)
		{
			// Uses _organizationCalid as the key.
			return DataAccess.OrganizationCalendarDataAccess.Update(transaction, _organizationCalid, _organizationId, _freeday, _secondFreeDay, _calendarName, _isDefault, _active, _mondayWorking, _mondayBreak, _tuesdayWorking, _tuesdayBreak, _wednesdayWorking, _wednesdayBreak, _thursdayWorking, _thursdayBreak, _fridayWorking, _fridayBreak, _saturdayWorking, _saturdayBreak, _sundayWorking, _sundayBreak, _useDefaultCalendar, _mondayWorkingOverTime, _mondayBreakOverTime, _tuesdayWorkingOverTime, _wednesdayWorkingOverTime, _thursdayWorkingOverTime, _fridayWorkingOverTime, _saturdayWorkingOverTime, _sundayWorkingOverTime, _lockTimeSheetOnNorms);
		}

		/// <summary>
		/// Update a record in the OrganizationCalendar table.
		/// </summary>
		internal int UpdateOrganizationCalendar()
		{
			// The whole row is sent from this object's fields. An entity built with the
			// parameterless constructor and given only MondayWorking sends 0, false or null for
			// every other column and 0 as its key, so load the record first when changing part of
			// it.
			return DataAccess.OrganizationCalendarDataAccess.Update(_organizationCalid, _organizationId, _freeday, _secondFreeDay, _calendarName, _isDefault, _active, _mondayWorking, _mondayBreak, _tuesdayWorking, _tuesdayBreak, _wednesdayWorking, _wednesdayBreak, _thursdayWorking, _thursdayBreak, _fridayWorking, _fridayBreak, _saturdayWorking, _saturdayBreak, _sundayWorking, _sundayBreak, _useDefaultCalendar, _mondayWorkingOverTime, _mondayBreakOverTime, _tuesdayWorkingOverTime, _wednesdayWorkingOverTime, _thursdayWorkingOverTime, _fridayWorkingOverTime, _saturdayWorkingOverTime, _sundayWorkingOverTime, _lockTimeSheetOnNorms);
		}

		/// <summary>
		/// Deletes a record from the OrganizationCalendar table by its primary key.
		/// </summary>
		/// <param name="organizationCalid">Primary Key.</param>
		internal static int DeleteOrganizationCalendar(int organizationCalid)
		{
			// Static and by key only: no instance is read or changed, so an entity already loaded
			// keeps its fields after its row is deleted.
			return DataAccess.OrganizationCalendarDataAccess.Delete(organizationCalid);
		}

		#endregion
		#region List Methods

		/// <summary>
		/// Gets a collection of <see cref="OrganizationCalendar"/> objects.
		/// </summary>
		/// <param name="typeOfCollection">The type of collection that should be filled and returned.</param>
		/// <returns>An object that implements the IList interface.</returns>
		internal static IList List(Type typeOfCollection)
		{
			// typeOfCollection needs a public parameterless constructor, or CreateInstance throws
			// MissingMethodException, and it must implement IList, or the cast throws
			// InvalidCastException. typeof(ArrayList), for example, meets both.
			IList collection = (IList) Activator.CreateInstance(typeOfCollection);

			return MakeOrganizationCalendarList(collection, DataAccess.OrganizationCalendarDataAccess.SelectAll());
		}

		/// <summary>
		/// Gets a collection of <see cref="OrganizationCalendar"/> objects.
		/// </summary>
		internal static List<OrganizationCalendar> List()
		{
			// Returns one entity for each row SelectAll yields, and an empty list when there are
			// none.
			return MakeOrganizationCalendarList(DataAccess.OrganizationCalendarDataAccess.SelectAll());
		}

		#endregion

		#region ListBy Methods

		/// <summary>
		/// Gets the calendars of one organisation, by Foreign Key Column organization_id.
		/// </summary>
		internal static List<OrganizationCalendar> ListByOrganizationId(int organizationId)
		{
			// An organisation with no calendars gives an empty list, not null.
			return MakeOrganizationCalendarList(DataAccess.OrganizationCalendarDataAccess.SelectAllByOrganizationId(organizationId));
		}

		/// <summary>
		/// Gets the calendars of one organisation, by Foreign Key Column organization_id.
		/// </summary>
		/// <param name="typeOfCollection">The type of collection that should be filled and returned.</param>
		internal static IList ListByOrganizationId(int organizationId, Type typeOfCollection)
		{
			// Has the same requirements on typeOfCollection as List(Type).
			IList collection = (IList) Activator.CreateInstance(typeOfCollection);

			return MakeOrganizationCalendarList(collection, DataAccess.OrganizationCalendarDataAccess.SelectAllByOrganizationId(organizationId));
		}

		#endregion

		#region Make Methods
		/// <summary>
		/// Creates a collection of instances of the <see cref="OrganizationCalendar"/> class.
		/// </summary>
		private static IList MakeOrganizationCalendarList(IList collection, SqlDataReader reader)
		{
			// Creates one new entity per row and adds them in the order the reader returns the
			// rows. Each entity is loaded on its own, so rows never share state.
			while (reader.Read())
			{
				OrganizationCalendar entity = new OrganizationCalendar();
				entity.LoadReader(reader);
				collection.Add(entity);
			}

			// Closed only after the last row has been read, so the reader cannot be reused by the
			// caller.
			reader.Close();
			return collection;
		}

		/// <summary>
		/// Creates a collection List of instances of the <see cref="OrganizationCalendar"/> class.
		/// </summary>
		private static List<OrganizationCalendar> MakeOrganizationCalendarList(SqlDataReader reader)
		{
			// The cast holds because the IList overload returns the very collection it was given,
			// here a new List<OrganizationCalendar>.
			return (List<OrganizationCalendar>) MakeOrganizationCalendarList(new List<OrganizationCalendar>(), reader);
		}

		#endregion
	}
}
