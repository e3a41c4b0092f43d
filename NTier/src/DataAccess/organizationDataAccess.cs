/*
 * Sends organization rows to and from the database through DataAccessUtility, using one named
 * command per operation and giving each command a SqlParameter array. Each write comes in two
 * overloads, one that takes a SqlTransaction and one that runs without it, so callers can group
 * several writes. Insert returns the new row's ID, converted from the scalar result, while update
 * and delete cast their scalar result to int. Select methods return an open SqlDataReader that the
 * caller must read and close.
 */
namespace NTier.DataAccess{
    using System;
    using System.Data.SqlClient;
    using NTier.DataAccess;
// <summary>
/// The data access layer class for organizations
/// </summary>
public sealed class organizationDataAccess
{
		
	/// <summary>
	/// These constants are positions 0 to 15 in the Update parameter array, one for each
	/// organization field. Update indexes its array with them, while Insert, which has no
	/// organization_id, uses literal positions shifted down by one.
	/// </summary>
	public const int organization_id = 0;
	public const int country_id = 1;
	public const int name = 2;
	public const int active = 3;
	public const int address1 = 4;
	public const int address2 = 5;
	public const int phone1 = 6;
	public const int phone2 = 7;
	public const int email1 = 8;
	public const int email2 = 9;
	public const int guid = 10;
	public const int code = 11;
	public const int registered = 12;
	public const int culture_inuse_id = 13;
	public const int Created = 14;
	public const int DocumentSpaceSize = 15;
	private organizationDataAccess() {}

	//Insert method with transaction
	public static int Insert(
		SqlTransaction transaction,
		int countryId, string name, bool active, string address1, string address2, string phone1, string phone2, string email1, string email2, string guid, string code, bool? registered, int? cultureInuseId, DateTime created, decimal documentSpaceSize)
	{
		
		// Holds fifteen parameters: every field except organization_id, which comes back as the
		// result. The indices here are literal and one lower than the constants; for example,
		// country_id sits at 0 here but at constant country_id = 1 in Update.
		SqlParameter[] sp = new SqlParameter[15];
						sp[0] = new SqlParameter("@country_id", countryId);			
						sp[1] = new SqlParameter("@name", name);			
						sp[2] = new SqlParameter("@active", active);			
						sp[3] = new SqlParameter("@address1", address1);			
						sp[4] = new SqlParameter("@address2", address2);			
						sp[5] = new SqlParameter("@phone1", phone1);			
						sp[6] = new SqlParameter("@phone2", phone2);			
						sp[7] = new SqlParameter("@email1", email1);			
						sp[8] = new SqlParameter("@email2", email2);			
						sp[9] = new SqlParameter("@guid", guid);			
						sp[10] = new SqlParameter("@code", code);			
						sp[11] = new SqlParameter("@registered", registered);			
						sp[12] = new SqlParameter("@culture_inuse_id", cultureInuseId);			
						sp[13] = new SqlParameter("@Created", created);			
						sp[14] = new SqlParameter("@DocumentSpaceSize", documentSpaceSize);			
		
		string sql = "autogen_organization_Insert";
		
		// Convert.ToInt32 accepts whichever numeric type the scalar is boxed as and parses with
		// invariant culture if the scalar is a string; a null result converts to 0.
		return System.Convert.ToInt32(
			DataAccessUtility.ExecuteScalar(sql, transaction, sp), System.Globalization.CultureInfo.InvariantCulture); 
	}	
	//Insert method without transaction
	public static int Insert(
		int countryId, string name, bool active, string address1, string address2, string phone1, string phone2, string email1, string email2, string guid, string code, bool? registered, int? cultureInuseId, DateTime created, decimal documentSpaceSize)
	{
		
		// Passes a null transaction to the overload above.
		return Insert(null, 
				countryId, name, active, address1, address2, phone1, phone2, email1, email2, guid, code, registered, cultureInuseId, created, documentSpaceSize);
	}
	//Update method with transaction
	public static int Update(
		SqlTransaction transaction,
		int organizationId, int countryId, string name, bool active, string address1, string address2, string phone1, string phone2, string email1, string email2, string guid, string code, bool? registered, int? cultureInuseId, DateTime created, decimal documentSpaceSize)
	{
		// Has sixteen slots indexed by the constants, from organization_id = 0 to
		// DocumentSpaceSize = 15, so each slot is filled exactly once.
		SqlParameter[] sp = new SqlParameter[16];
						sp[organization_id] = new SqlParameter("@organization_id", organizationId);			
						sp[country_id] = new SqlParameter("@country_id", countryId);			
						// The constant is qualified with the class name because the parameter with
						// the same spelling hides it here; sp[name] would index with the string
						// argument and would not compile.
						sp[organizationDataAccess.name] = new SqlParameter("@name", name);			
						sp[organizationDataAccess.active] = new SqlParameter("@active", active);			
						sp[organizationDataAccess.address1] = new SqlParameter("@address1", address1);			
						sp[organizationDataAccess.address2] = new SqlParameter("@address2", address2);			
						sp[organizationDataAccess.phone1] = new SqlParameter("@phone1", phone1);			
						sp[organizationDataAccess.phone2] = new SqlParameter("@phone2", phone2);			
						sp[organizationDataAccess.email1] = new SqlParameter("@email1", email1);			
						sp[organizationDataAccess.email2] = new SqlParameter("@email2", email2);			
						sp[organizationDataAccess.guid] = new SqlParameter("@guid", guid);			
						sp[organizationDataAccess.code] = new SqlParameter("@code", code);			
						sp[organizationDataAccess.registered] = new SqlParameter("@registered", registered);			
						// These three need no qualifier because the parameters are spelled
						// cultureInuseId, created and documentSpaceSize, so the constants are not
						// hidden.
						sp[culture_inuse_id] = new SqlParameter("@culture_inuse_id", cultureInuseId);			
						sp[Created] = new SqlParameter("@Created", created);			
						sp[DocumentSpaceSize] = new SqlParameter("@DocumentSpaceSize", documentSpaceSize);			
		
		string sql = "autogen_organization_Update";
		// Unboxing with (int) requires the scalar to be a boxed int, so a null result or any other
		// numeric type throws.
		return (int) DataAccessUtility.ExecuteScalar(sql, transaction, sp);
	}
	
	//Update method without transaction
	public static int Update(
		int organizationId, int countryId, string name, bool active, string address1, string address2, string phone1, string phone2, string email1, string email2, string guid, string code, bool? registered, int? cultureInuseId, DateTime created, decimal documentSpaceSize)
	{
		return Update(null, 
				organizationId, countryId, name, active, address1, address2, phone1, phone2, email1, email2, guid, code, registered, cultureInuseId, created, documentSpaceSize);
	}
	//Delete method with transaction
	public static int Delete(
		SqlTransaction transaction,
		int organizationId)
	{
		SqlParameter[] sp = new SqlParameter[1];
						sp[0] = new SqlParameter("@organization_id", organizationId);
			
		string sql = "autogen_organization_Delete";
		
			return (int) DataAccessUtility.ExecuteScalar(sql, transaction, sp);
		
	}
	//Delete method without transaction
	public static int Delete(
		int organizationId)
	{
		SqlParameter[] sp = new SqlParameter[1];
						sp[0] = new SqlParameter("@organization_id", organizationId);
			
		string sql = "autogen_organization_Delete";
		
			// Calls the helper overload that takes no transaction argument, instead of delegating
			// to the transaction version as Insert and Update do.
			return (int) DataAccessUtility.ExecuteScalar(sql, sp);
		
	}
	// DeleteByall method with transaction
	public static int DeleteAllByCultureInuseId(
		SqlTransaction transaction,
		int? cultureInuseId)
	{
		SqlParameter[] sp = new SqlParameter[1];
						sp[0] = new SqlParameter("@culture_inuse_id", cultureInuseId);
			
		// Removes organizations by culture ID; the nullable argument matches the nullable culture
		// field.
		string sql = "autogen_organization_DeleteByCultureInuseId";
		
			return (int) DataAccessUtility.ExecuteScalar(sql, transaction, sp);
		
	}	
	// DeleteByall method without transaction
	public static int DeleteAllByCultureInuseId(
		int? cultureInuseId)
	{
		SqlParameter[] sp = new SqlParameter[1];
						sp[0] = new SqlParameter("@culture_inuse_id", cultureInuseId);
			
		string sql = "autogen_organization_DeleteByCultureInuseId";
		
			return (int) DataAccessUtility.ExecuteScalar(sql, sp);
		
	}	
	// DeleteByall method with transaction
	public static int DeleteAllByCountryId(
		SqlTransaction transaction,
		int countryId)
	{
		SqlParameter[] sp = new SqlParameter[1];
						sp[0] = new SqlParameter("@country_id", countryId);
			
		// Removes every organization with the given country ID and returns the scalar result as an
		// int.
		string sql = "autogen_organization_DeleteByCountryId";
		
			return (int) DataAccessUtility.ExecuteScalar(sql, transaction, sp);
		
	}	
	// DeleteByall method without transaction
	public static int DeleteAllByCountryId(
		int countryId)
	{
		SqlParameter[] sp = new SqlParameter[1];
						sp[0] = new SqlParameter("@country_id", countryId);
			
		string sql = "autogen_organization_DeleteByCountryId";
		
			return (int) DataAccessUtility.ExecuteScalar(sql, sp);
		
	}	
	//Select method
	public static SqlDataReader Select(int organizationId)
	{
		SqlParameter[] sp = new SqlParameter[1];
						sp[0] = new SqlParameter("@organization_id", organizationId);
			
		string sql ="autogen_organization_Select";
		// Returns the reader open, so the caller must close it after reading.
		return DataAccessUtility.ExecuteReader(sql, sp);    
	}	
	
	//SelectAll method
	public static SqlDataReader SelectAll()
	{	
		string sql ="autogen_organization_SelectAll";
		// Takes no parameters, so the reader covers all organizations.
		return DataAccessUtility.ExecuteReader(sql);    
	}
	
	// SelectAllCollectionByIndex
	public static SqlDataReader SelectAllByCultureInuseId(int? cultureInuseId)
	{	
		SqlParameter[] sp = new SqlParameter[1];
		sp[0] = new SqlParameter("@culture_inuse_id", cultureInuseId);
				
		string sql = "autogen_organization_SelectByCultureInuseId";
		// Filters by culture ID and, like Select, returns an open reader.
		return DataAccessUtility.ExecuteReader(sql, sp); 
	}	
	
	// SelectAllCollectionByIndex
	public static SqlDataReader SelectAllByCountryId(int countryId)
	{	
		SqlParameter[] sp = new SqlParameter[1];
		sp[0] = new SqlParameter("@country_id", countryId);
				
		string sql = "autogen_organization_SelectByCountryId";
		return DataAccessUtility.ExecuteReader(sql, sp); 
	}	
} // end class organizationDataAccess

}// end namespace
