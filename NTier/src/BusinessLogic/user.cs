/*
 * Represents one user record, with identity, department, contact, login, employment and rate
 * fields, and converts it to and from the rows handled by userDataAccess. Reads fetch a
 * SqlDataReader for one id, all users, or users filtered by culture or department, and turn each
 * row into a new user through LoadReader, which maps 29 columns by position. Both the single-row
 * lookup and the shared list builder close the reader in a finally block, so it is released even
 * when loading a row throws. Writes pass all 28 non-id fields to Insert or Update, optionally
 * inside a caller's transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	public class user
	{
		#region Properties

		/// <summary>
		/// UserId stays 0 until LoadReader or Insertuser sets it.
		/// </summary>
		private int _userId;
		public int UserId
		{
			get {return _userId;}
			set {_userId = value;}
		}

		private int _departmentId;
		public int DepartmentId
		{
			get {return _departmentId;}
			set {_departmentId = value;}
		}

		private string _firstName;
		public string FirstName
		{
			get {return _firstName;}
			set {_firstName = value;}
		}

		private string _lastName;
		public string LastName
		{
			get {return _lastName;}
			set {_lastName = value;}
		}

		private string _title;
		public string Title
		{
			get {return _title;}
			set {_title = value;}
		}

		private string _address1;
		public string Address1
		{
			get {return _address1;}
			set {_address1 = value;}
		}

		private string _address2;
		public string Address2
		{
			get {return _address2;}
			set {_address2 = value;}
		}

		private string _stateProvince;
		public string StateProvince
		{
			get {return _stateProvince;}
			set {_stateProvince = value;}
		}

		private string _country;
		public string Country
		{
			get {return _country;}
			set {_country = value;}
		}

		private string _postalCode;
		public string PostalCode
		{
			get {return _postalCode;}
			set {_postalCode = value;}
		}

		private string _email;
		public string Email
		{
			get {return _email;}
			set {_email = value;}
		}

		private string _phone1;
		public string Phone1
		{
			get {return _phone1;}
			set {_phone1 = value;}
		}

		private bool _active;
		public bool Active
		{
			get {return _active;}
			set {_active = value;}
		}

		private string _username;
		public string Username
		{
			get {return _username;}
			set {_username = value;}
		}

		private string _password;
		public string Password
		{
			get {return _password;}
			set {_password = value;}
		}

		private string _secretQuestion;
		public string SecretQuestion
		{
			get {return _secretQuestion;}
			set {_secretQuestion = value;}
		}

		private string _secretAnswer;
		public string SecretAnswer
		{
			get {return _secretAnswer;}
			set {_secretAnswer = value;}
		}

		private bool? _loggedin;
		public bool? Loggedin
		{
			get {return _loggedin;}
			set {_loggedin = value;}
		}

		private bool? _generic;
		public bool? Generic
		{
			get {return _generic;}
			set {_generic = value;}
		}

		private DateTime? _startDateEmployment;
		public DateTime? StartDateEmployment
		{
			get {return _startDateEmployment;}
			set {_startDateEmployment = value;}
		}

		private DateTime? _endDateEmployment;
		public DateTime? EndDateEmployment
		{
			get {return _endDateEmployment;}
			set {_endDateEmployment = value;}
		}

		private decimal? _hourlyRate1;
		public decimal? HourlyRate1
		{
			get {return _hourlyRate1;}
			set {_hourlyRate1 = value;}
		}

		private decimal? _hourlyRate2;
		public decimal? HourlyRate2
		{
			get {return _hourlyRate2;}
			set {_hourlyRate2 = value;}
		}

		private decimal? _hourlyRate3;
		public decimal? HourlyRate3
		{
			get {return _hourlyRate3;}
			set {_hourlyRate3 = value;}
		}

		private string _employeeNumber;
		public string EmployeeNumber
		{
			get {return _employeeNumber;}
			set {_employeeNumber = value;}
		}

		private string _gender;
		public string Gender
		{
			get {return _gender;}
			set {_gender = value;}
		}

		private bool? _isExternal;
		public bool? IsExternal
		{
			get {return _isExternal;}
			set {_isExternal = value;}
		}

		private int? _cultureInuseId;
		public int? CultureInuseId
		{
			get {return _cultureInuseId;}
			set {_cultureInuseId = value;}
		}

		private int? _projectClientId;
		public int? ProjectClientId
		{
			get {return _projectClientId;}
			set {_projectClientId = value;}
		}

		#endregion
		#region Constructors

		// Create an empty object
		public user()
		{
		}

		// Create a clone
		public user(user user)
		{
			// Every field is copied as a reference or value; strings are immutable and the rest
			// are value or nullable types, so editing the clone never changes the source.
			this._userId = user._userId;
			this._departmentId = user._departmentId;
			this._firstName = user._firstName;
			this._lastName = user._lastName;
			this._title = user._title;
			this._address1 = user._address1;
			this._address2 = user._address2;
			this._stateProvince = user._stateProvince;
			this._country = user._country;
			this._postalCode = user._postalCode;
			this._email = user._email;
			this._phone1 = user._phone1;
			this._active = user._active;
			this._username = user._username;
			this._password = user._password;
			this._secretQuestion = user._secretQuestion;
			this._secretAnswer = user._secretAnswer;
			this._loggedin = user._loggedin;
			this._generic = user._generic;
			this._startDateEmployment = user._startDateEmployment;
			this._endDateEmployment = user._endDateEmployment;
			this._hourlyRate1 = user._hourlyRate1;
			this._hourlyRate2 = user._hourlyRate2;
			this._hourlyRate3 = user._hourlyRate3;
			this._employeeNumber = user._employeeNumber;
			this._gender = user._gender;
			this._isExternal = user._isExternal;
			this._cultureInuseId = user._cultureInuseId;
			this._projectClientId = user._projectClientId;
		}

		#endregion
		#region Utility Functions

		internal static user GetuserById(int userId)
		{
			SqlDataReader reader = userDataAccess.Select(userId);

			user retVal = null;
			// The finally block closes the reader even if Read or LoadReader throws, for example
			// on a NULL in a column read without a check.
			try
			{
				if ( reader.Read() )
				{
					retVal = new user();
					retVal.LoadReader(reader);
				}
			}
			finally
			{
				reader.Close();
			}

			// Null means no row matched userId; with several rows only the first is used.
			return retVal;
		}

		protected void Reset()
		{
			// Every nullable or reference field goes back to null and the three non-nullable ones
			// to 0 or false, so fields whose column is NULL keep no value from an earlier load.
			this._userId = 0;
			this._departmentId = 0;
			this._firstName = null;
			this._lastName = null;
			this._title = null;
			this._address1 = null;
			this._address2 = null;
			this._stateProvince = null;
			this._country = null;
			this._postalCode = null;
			this._email = null;
			this._phone1 = null;
			this._active = false;
			this._username = null;
			this._password = null;
			this._secretQuestion = null;
			this._secretAnswer = null;
			this._loggedin = null;
			this._generic = null;
			this._startDateEmployment = null;
			this._endDateEmployment = null;
			this._hourlyRate1 = null;
			this._hourlyRate2 = null;
			this._hourlyRate3 = null;
			this._employeeNumber = null;
			this._gender = null;
			this._isExternal = null;
			this._cultureInuseId = null;
			this._projectClientId = null;
		}

		protected void LoadReader(SqlDataReader reader)
		{
			this.Reset();

			// Columns 0, 1 and 12 are read without IsDBNull checks and so must never be NULL;
			// every other column is optional.
			this._userId = reader.GetInt32(0);
			this._departmentId = reader.GetInt32(1);

			// Each optional column is checked before reading; when it is NULL the field keeps the
			// null from Reset, so for example a NULL in column 21 gives HourlyRate1 null rather
			// than 0.
			if ( !reader.IsDBNull(2) )
				this._firstName = reader.GetString(2);

			if ( !reader.IsDBNull(3) )
				this._lastName = reader.GetString(3);

			if ( !reader.IsDBNull(4) )
				this._title = reader.GetString(4);

			if ( !reader.IsDBNull(5) )
				this._address1 = reader.GetString(5);

			if ( !reader.IsDBNull(6) )
				this._address2 = reader.GetString(6);

			if ( !reader.IsDBNull(7) )
				this._stateProvince = reader.GetString(7);

			if ( !reader.IsDBNull(8) )
				this._country = reader.GetString(8);

			if ( !reader.IsDBNull(9) )
				this._postalCode = reader.GetString(9);

			if ( !reader.IsDBNull(10) )
				this._email = reader.GetString(10);

			if ( !reader.IsDBNull(11) )
				this._phone1 = reader.GetString(11);

			// Active is a plain bool, unlike Loggedin, Generic and IsExternal, so it cannot
			// represent a missing value.
			this._active = reader.GetBoolean(12);

			if ( !reader.IsDBNull(13) )
				this._username = reader.GetString(13);

			if ( !reader.IsDBNull(14) )
				this._password = reader.GetString(14);

			if ( !reader.IsDBNull(15) )
				this._secretQuestion = reader.GetString(15);

			if ( !reader.IsDBNull(16) )
				this._secretAnswer = reader.GetString(16);

			if ( !reader.IsDBNull(17) )
				this._loggedin = reader.GetBoolean(17);

			if ( !reader.IsDBNull(18) )
				this._generic = reader.GetBoolean(18);

			if ( !reader.IsDBNull(19) )
				this._startDateEmployment = reader.GetDateTime(19);

			if ( !reader.IsDBNull(20) )
				this._endDateEmployment = reader.GetDateTime(20);

			if ( !reader.IsDBNull(21) )
				this._hourlyRate1 = reader.GetDecimal(21);

			if ( !reader.IsDBNull(22) )
				this._hourlyRate2 = reader.GetDecimal(22);

			if ( !reader.IsDBNull(23) )
				this._hourlyRate3 = reader.GetDecimal(23);

			if ( !reader.IsDBNull(24) )
				this._employeeNumber = reader.GetString(24);

			if ( !reader.IsDBNull(25) )
				this._gender = reader.GetString(25);

			if ( !reader.IsDBNull(26) )
				this._isExternal = reader.GetBoolean(26);

			if ( !reader.IsDBNull(27) )
				this._cultureInuseId = reader.GetInt32(27);

			if ( !reader.IsDBNull(28) )
				this._projectClientId = reader.GetInt32(28);

		}

		internal int Insertuser(SqlTransaction transaction)
		{
			// The argument list follows the same order as columns 1 to 28 read in LoadReader, and
			// the returned value becomes UserId so that Updateuser then addresses the inserted
			// row.
			this._userId = userDataAccess.Insert(transaction, this._departmentId, this._firstName, this._lastName, this._title, this._address1, this._address2, this._stateProvince, this._country, this._postalCode, this._email, this._phone1, this._active, this._username, this._password, this._secretQuestion, this._secretAnswer, this._loggedin, this._generic, this._startDateEmployment, this._endDateEmployment, this._hourlyRate1, this._hourlyRate2, this._hourlyRate3, this._employeeNumber, this._gender, this._isExternal, this._cultureInuseId, this._projectClientId);

			return this._userId;
		}

		internal int Insertuser()
		{
			this._userId = userDataAccess.Insert(this._departmentId, this._firstName, this._lastName, this._title, this._address1, this._address2, this._stateProvince, this._country, this._postalCode, this._email, this._phone1, this._active, this._username, this._password, this._secretQuestion, this._secretAnswer, this._loggedin, this._generic, this._startDateEmployment, this._endDateEmployment, this._hourlyRate1, this._hourlyRate2, this._hourlyRate3, this._employeeNumber, this._gender, this._isExternal, this._cultureInuseId, this._projectClientId);

			return this._userId;
		}

		internal int Updateuser(SqlTransaction transaction)
		{
			// Update sends UserId first, followed by the same 28 values as Insert; on a user never
			// loaded or inserted UserId is still 0.
			return userDataAccess.Update(transaction, this._userId, this._departmentId, this._firstName, this._lastName, this._title, this._address1, this._address2, this._stateProvince, this._country, this._postalCode, this._email, this._phone1, this._active, this._username, this._password, this._secretQuestion, this._secretAnswer, this._loggedin, this._generic, this._startDateEmployment, this._endDateEmployment, this._hourlyRate1, this._hourlyRate2, this._hourlyRate3, this._employeeNumber, this._gender, this._isExternal, this._cultureInuseId, this._projectClientId);

		}

		internal int Updateuser()
		{
			return userDataAccess.Update(this._userId, this._departmentId, this._firstName, this._lastName, this._title, this._address1, this._address2, this._stateProvince, this._country, this._postalCode, this._email, this._phone1, this._active, this._username, this._password, this._secretQuestion, this._secretAnswer, this._loggedin, this._generic, this._startDateEmployment, this._endDateEmployment, this._hourlyRate1, this._hourlyRate2, this._hourlyRate3, this._employeeNumber, this._gender, this._isExternal, this._cultureInuseId, this._projectClientId);

		}

		internal static int Deleteuser(int userId)
		{
			// Deleteuser is static and works only from the id, so no user object needs to be
			// loaded first; the int from the data layer is returned unchanged.
			return userDataAccess.Delete(userId);

		}

		internal static IList List(Type typeOfCollection)
		{
			// CreateInstance needs a type with a public parameterless constructor that implements
			// IList; for instance typeof(ArrayList) yields an ArrayList of user objects, while a
			// type lacking IList fails at the cast.
			IList list = (IList) Activator.CreateInstance(typeOfCollection);
			return MakeuserList(list, userDataAccess.SelectAll());
		}

		internal static List<user> List()
		{
			// Lists every user; an empty result gives an empty List<user>, not null.
			return MakeuserList(userDataAccess.SelectAll());
		}

		internal static List<user> ListByCultureInuseId(int? cultureInuseId)
		{
			// The nullable filter value is passed unchanged to userDataAccess, and the rows are
			// read through MakeuserList, so its finally block closes the reader.
			return MakeuserList(userDataAccess.SelectAllByCultureInuseId(cultureInuseId));
		}

		internal static IList ListByCultureInuseId(int? cultureInuseId, Type typeOfCollection)
		{
			IList ilist = (IList) Activator.CreateInstance(typeOfCollection);
			// Fills a caller-chosen IList type with the users for the given culture, under the
			// same creation rules as List(Type).
			return MakeuserList(ilist, userDataAccess.SelectAllByCultureInuseId(cultureInuseId));
		}

		// Fill any IList with user
		private static IList ListByCultureInuseId(int? cultureInuseId, IList collectionToFill)
		{
			// Get the pointer
			SqlDataReader reader = userDataAccess.SelectAllByCultureInuseId(cultureInuseId);
			// This overload loops on its own instead of calling MakeuserList, adding each user
			// after any items already in collectionToFill and closing the reader once Read returns
			// false.
			while ( reader.Read() )
			{
				user user = new user();
				user.LoadReader(reader);
				collectionToFill.Add(user);
			}
			// Clean up
			reader.Close();
			return collectionToFill;
		}

		internal static List<user> ListByDepartmentId(int departmentId)
		{
			// The department id is not nullable here, matching the non-nullable DepartmentId field
			// read from column 1.
			return MakeuserList(userDataAccess.SelectAllByDepartmentId(departmentId));
		}

		internal static IList ListByDepartmentId(int departmentId, Type typeOfCollection)
		{
			IList ilist = (IList) Activator.CreateInstance(typeOfCollection);
			return MakeuserList(ilist, userDataAccess.SelectAllByDepartmentId(departmentId));
		}

		// Fill any IList with user
		private static IList ListByDepartmentId(int departmentId, IList collectionToFill)
		{
			// Get the pointer
			SqlDataReader reader = userDataAccess.SelectAllByDepartmentId(departmentId);
			// Same loop as the culture filter above, appending the department's users to the given
			// collection.
			while ( reader.Read() )
			{
				user user = new user();
				user.LoadReader(reader);
				collectionToFill.Add(user);
			}
			// Clean up
			reader.Close();
			return collectionToFill;
		}

		// Wraps a pointer in a collection object
		// Any object that implements IList can be called to fill it
		private static IList MakeuserList(IList collection, SqlDataReader reader)
		{
			// The try/finally closes the reader even when LoadReader or collection.Add throws;
			// items added before the failure stay in the collection, but the exception reaches the
			// caller instead of a return value.
			try
			{
				while ( reader.Read() )
				{
					user user = new user();
					user.LoadReader(reader);
					collection.Add(user);
				}
			}
			finally
			{
				// Closing the reader here means callers receive only loaded objects and never need
				// to close the reader themselves.
				reader.Close();
			}
			return collection;
		}

		// Wraps a pointer in a generic list object
		// Can be used for clean programming style
		private static List<user> MakeuserList(SqlDataReader reader)
		{
			// The cast always succeeds because the IList overload returns the very List<user>
			// passed to it.
			return (List<user>) MakeuserList(new List<user>(), reader);
		}

		#endregion
	} // End of class user
} // End of namespace
