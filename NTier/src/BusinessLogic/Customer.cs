/*
 * Maps one customer row between a SQL result set and a plain object, and passes its fields to
 * CustomerDataAccess for insert, update, delete and list calls. Each read path creates a Customer,
 * calls LoadReader on the current row to reset and then fill the fields by column position, and
 * closes the reader. Writes send the current field values. The insert paths store the returned id
 * in the object, so a later update targets the new row. List results come either as List<Customer>
 * or as a caller-chosen IList type created by reflection.
 */
#pragma warning disable 1591

namespace NTier.BusinessLogic
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Collections.Generic;
	using NTier.DataAccess;
	
	/// <summary>
	/// </summary>
	public class Customer
	{
		#region Fields

		/// <summary>
		/// A new object keeps 0 in the numeric ids until a setter, LoadReader or an insert call
		/// assigns one.
		/// </summary>
		private int _customerID = 0;
		private int _countryId = 0;
		private int _organizationId = 0;
		private string _customerName;
		private string _phoneNumber;
		private string _address;
		private string _zipCode;
		/// <summary>
		/// Nullable, so a database NULL in column 7 stays distinct from a tax of 0.
		/// </summary>
		private int? _tax;
		private string _contactPerson;
		private string _contactPersonPhone;
		private string _contactPersonMobile;
		
		#endregion

		#region Properties

		public int CustomerID
		{
			get { return _customerID; }
			set { _customerID = value; }
		}
	
		public int CountryId
		{
			get { return _countryId; }
			set { _countryId = value; }
		}
	
		public int OrganizationId
		{
			get { return _organizationId; }
			set { _organizationId = value; }
		}
	
		public string CustomerName
		{
			get { return _customerName; }
			set { _customerName = value; }
		}
	
		public string PhoneNumber
		{
			get { return _phoneNumber; }
			set { _phoneNumber = value; }
		}
	
		public string Address
		{
			get { return _address; }
			set { _address = value; }
		}
	
		public string ZipCode
		{
			get { return _zipCode; }
			set { _zipCode = value; }
		}
	
		public int? Tax
		{
			get { return _tax; }
			set { _tax = value; }
		}
	
		public string ContactPerson
		{
			get { return _contactPerson; }
			set { _contactPerson = value; }
		}
	
		public string ContactPersonPhone
		{
			get { return _contactPersonPhone; }
			set { _contactPersonPhone = value; }
		}
	
		public string ContactPersonMobile
		{
			get { return _contactPersonMobile; }
			set { _contactPersonMobile = value; }
		}
	
		#endregion

		#region Constructors

	
		// To be inherited
		public Customer()
		{

		}


		/// <summary>
		/// Copies every field from the given customer. Strings are immutable, so sharing them does
		/// not link the two objects. A null argument throws NullReferenceException on the first
		/// field access.
		/// </summary>
		public Customer(Customer customer)
		{
			_customerID = customer._customerID;
			_countryId = customer._countryId;
			_organizationId = customer._organizationId;
			_customerName = customer._customerName;
			_phoneNumber = customer._phoneNumber;
			_address = customer._address;
			_zipCode = customer._zipCode;
			_tax = customer._tax;
			_contactPerson = customer._contactPerson;
			_contactPersonPhone = customer._contactPersonPhone;
			_contactPersonMobile = customer._contactPersonMobile;
		}


		/// <summary>
		/// Returns null when the query yields no row, and otherwise loads only the first row. The
		/// finally block closes the reader even when LoadReader throws.
		/// </summary>
		internal static Customer GetCustomerById(int customerID)
		{
			SqlDataReader reader = CustomerDataAccess.Select(customerID);
			Customer returnValue = null;
			try
			{
				if(reader.Read())
				{
					returnValue = new Customer();
					returnValue.LoadReader(reader);
				}
			}
			finally
			{
				reader.Close();
			}
			return returnValue;
		}
		
		#endregion
		
		#region " Protected Methods "
		/// <summary>
		/// Clears every field before a load, so no value from an earlier row survives when the new
		/// row holds DBNull. The name gets String.Empty rather than null, though LoadReader then
		/// overwrites it from column 3.
		/// </summary>
		protected void Reset()
		{
			_customerID = 0;
			_countryId = 0;
			_organizationId = 0;
			_customerName = String.Empty;
			_phoneNumber = null;
			_address = null;
			_zipCode = null;
			_tax = null;
			_contactPerson = null;
			_contactPersonPhone = null;
			_contactPersonMobile = null;
		}
	
		
		/// <summary>
		/// Reads by column position, so the select must return columns in this order: id, country,
		/// organization, name, then the seven optional fields in field order. Columns 0 to 3 are
		/// read with no DBNull check and would throw on NULL. Columns 4 to 10 keep their Reset
		/// value when NULL, so a NULL tax stays null.
		/// </summary>
		protected void LoadReader(SqlDataReader reader)
		{
			Reset();
			
			_customerID = reader.GetInt32(0);
			
			_countryId = reader.GetInt32(1);
			
			_organizationId = reader.GetInt32(2);
			
			_customerName = reader.GetString(3);
			
			if (!reader.IsDBNull(4))
				_phoneNumber = reader.GetString(4);
			
			if (!reader.IsDBNull(5))
				_address = reader.GetString(5);
			
			if (!reader.IsDBNull(6))
				_zipCode = reader.GetString(6);
			
			if (!reader.IsDBNull(7))
				_tax = reader.GetInt32(7);
			
			if (!reader.IsDBNull(8))
				_contactPerson = reader.GetString(8);
			
			if (!reader.IsDBNull(9))
				_contactPersonPhone = reader.GetString(9);
			
			if (!reader.IsDBNull(10))
				_contactPersonMobile = reader.GetString(10);
		}


		/// <summary>
		/// Stores the id returned by the data layer in _customerID, so a following UpdateCustomer
		/// call sends that id as the key. This overload passes the caller's transaction through
		/// with the insert.
		/// </summary>
		internal int InsertCustomer(SqlTransaction transaction)
		{
			_customerID = CustomerDataAccess.Insert(transaction, _countryId, _organizationId, _customerName, _phoneNumber, _address, _zipCode, _tax, _contactPerson, _contactPersonPhone, _contactPersonMobile);
			return _customerID;
		}
		
		internal int InsertCustomer()
		{
			_customerID = CustomerDataAccess.Insert(_countryId, _organizationId, _customerName, _phoneNumber, _address, _zipCode, _tax, _contactPerson, _contactPersonPhone, _contactPersonMobile);
			return _customerID;
		}

		
		/// <summary>
		/// Sends _customerID as the row key, so the object must have been loaded or inserted first;
		/// a fresh object sends 0.
		/// </summary>
		internal int UpdateCustomer(SqlTransaction transaction)
		{
			return CustomerDataAccess.Update(transaction, _customerID, _countryId, _organizationId, _customerName, _phoneNumber, _address, _zipCode, _tax, _contactPerson, _contactPersonPhone, _contactPersonMobile);
		}

		internal int UpdateCustomer()
		{
			return CustomerDataAccess.Update(_customerID, _countryId, _organizationId, _customerName, _phoneNumber, _address, _zipCode, _tax, _contactPerson, _contactPersonPhone, _contactPersonMobile);
		}

		
		internal static int DeleteCustomer(int customerID)
		{
			return CustomerDataAccess.Delete(customerID);
		}

		
		/// <summary>
		/// typeOfCollection needs a public parameterless constructor and must implement IList.
		/// Otherwise Activator.CreateInstance throws, or the cast throws InvalidCastException. For
		/// example, typeof(ArrayList) yields an ArrayList holding Customer objects.
		/// </summary>
		internal static IList List(Type typeOfCollection)
		{
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
			return MakeCustomerList(collection, CustomerDataAccess.SelectAll());
		}


		internal static List<Customer> List()
		{
			return MakeCustomerList(CustomerDataAccess.SelectAll());
		}
		
		internal static List<Customer> ListByCountryId(int countryId)
		{
			return MakeCustomerList(CustomerDataAccess.SelectAllByCountryId(countryId));
		}
		
		internal static IList ListByCountryId(int countryId, Type typeOfCollection)
		{
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
			return MakeCustomerList(collection, CustomerDataAccess.SelectAllByCountryId(countryId));
		}

		/// <summary>
		/// Fills the caller's collection with one Customer per row for the country and returns that
		/// same instance. The reader is closed after the loop finishes.
		/// </summary>
		private static IList ListByCountryId(int countryId, IList collectionToFill)
		{
			SqlDataReader reader = CustomerDataAccess.SelectAllByCountryId(countryId);
			while(reader.Read())
			{
				Customer customer = new Customer();
				customer.LoadReader(reader);
				collectionToFill.Add(customer);	
			}
			reader.Close();
			return collectionToFill;
		}
		
		internal static List<Customer> ListByOrganizationId(int organizationId)
		{
			return MakeCustomerList(CustomerDataAccess.SelectAllByOrganizationId(organizationId));
		}
		
		internal static IList ListByOrganizationId(int organizationId, Type typeOfCollection)
		{
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
			return MakeCustomerList(collection, CustomerDataAccess.SelectAllByOrganizationId(organizationId));
		}

		/// <summary>
		/// Organization counterpart of the country fill above, with the same row-by-row load and
		/// close order.
		/// </summary>
		private static IList ListByOrganizationId(int organizationId, IList collectionToFill)
		{
			SqlDataReader reader = CustomerDataAccess.SelectAllByOrganizationId(organizationId);
			while(reader.Read())
			{
				Customer customer = new Customer();
				customer.LoadReader(reader);
				collectionToFill.Add(customer);	
			}
			reader.Close();
			return collectionToFill;
		}
		
		/// <summary>
		/// Adds one Customer per row in reader order; an empty result leaves the collection
		/// unchanged. The reader is closed after the last row, or when a row fails to load.
		/// </summary>
		private static IList MakeCustomerList(IList collection, SqlDataReader reader)
		{
			try
			{
				while(reader.Read())
				{
					Customer customer = new Customer();
					customer.LoadReader(reader);
					collection.Add(customer);	
				}
			}
			finally
			{
				reader.Close();
			}
			return collection;
		}
	
		/// <summary>
		/// The cast back to List&lt;Customer&gt; holds because the collection passed in is a new
		/// List&lt;Customer&gt;, and MakeCustomerList returns that same instance.
		/// </summary>
		private static List<Customer> MakeCustomerList(SqlDataReader reader)
		{
			return (List<Customer>) MakeCustomerList(new List<Customer>(), reader);
		}
	
	#endregion
	}
}

#pragma warning restore 1591
