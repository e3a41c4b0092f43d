/*
 * Maps one organization row to an object and back. Reads come from organizationDataAccess as
 * SqlDataReaders, and LoadReader reads each row's columns by position 0 to 15. Writes pass every
 * field to the data-access Insert or Update. Single-row lookup and the list methods all build
 * instances through LoadReader; the list methods also drain and close the reader through
 * MakeorganizationList or the equivalent private loops. Insert stores the new key back into the
 * instance, so a later Update on the same object targets that row.
 */
using System; 
using System.Collections; 
using System.Collections.Generic; 
using System.Data; 
using System.Data.SqlClient; 
using System.Transactions; 
using System.Xml.Schema; 
using System.Xml.Serialization; 
using NTier.DataAccess; 
namespace NTier.BusinessLogic { 
/// <summary>
/// A new instance holds type defaults (null strings, zero, false, DateTime.MinValue) until the
/// setters or LoadReader fill it.
/// </summary>
public class organization { 
private int _organizationId; 
private int _countryId; 
private string _name; 
private bool _active; 
private string _address1; 
private string _address2; 
private string _phone1; 
private string _phone2; 
private string _email1; 
private string _email2; 
private string _guid; 
private string _code; 
private Nullable<bool> _registered; 
private Nullable<int> _cultureInuseId; 
private DateTime _created; 
private decimal _documentSpaceSize; 
public int OrganizationId { 
get { return _organizationId; } 

set { _organizationId = value; } 
} 
public int CountryId { 
get { return _countryId; } 

set { _countryId = value; } 
} 
public string Name { 
get { return _name; } 

set { _name = value; } 
} 
public bool Active { 
get { return _active; } 

set { _active = value; } 
} 
public string Address1 { 
get { return _address1; } 

set { _address1 = value; } 
} 
public string Address2 { 
get { return _address2; } 

set { _address2 = value; } 
} 
public string Phone1 { 
get { return _phone1; } 

set { _phone1 = value; } 
} 
public string Phone2 { 
get { return _phone2; } 

set { _phone2 = value; } 
} 
public string Email1 { 
get { return _email1; } 

set { _email1 = value; } 
} 
public string Email2 { 
get { return _email2; } 

set { _email2 = value; } 
} 
public string Guid { 
get { return _guid; } 

set { _guid = value; } 
} 
public string Code { 
get { return _code; } 

set { _code = value; } 
} 
public Nullable<bool> Registered { 
get { return _registered; } 

set { _registered = value; } 
} 
public Nullable<int> CultureInuseId { 
get { return _cultureInuseId; } 

set { _cultureInuseId = value; } 
} 
public DateTime Created { 
get { return _created; } 

set { _created = value; } 
} 
public decimal DocumentSpaceSize { 
get { return _documentSpaceSize; } 

set { _documentSpaceSize = value; } 
} 

/// <summary> 
/// Empty constructor 
/// </summary> 
public organization() { 
} 
/// <summary> 
/// Copy constructor 
/// </summary> 
/// <param name='organization'></param> 
public organization(organization organization) { 
// Every field is a string or a value type, so the copy shares nothing mutable with the source; a
// null argument throws NullReferenceException here.
_organizationId = organization._organizationId; 
_countryId = organization._countryId; 
_name = organization._name; 
_active = organization._active; 
_address1 = organization._address1; 
_address2 = organization._address2; 
_phone1 = organization._phone1; 
_phone2 = organization._phone2; 
_email1 = organization._email1; 
_email2 = organization._email2; 
_guid = organization._guid; 
_code = organization._code; 
_registered = organization._registered; 
_cultureInuseId = organization._cultureInuseId; 
_created = organization._created; 
_documentSpaceSize = organization._documentSpaceSize; 

} 

/// <summary>
/// Returns null when the key matches no row; only the first row is read, and the reader is closed
/// before returning.
/// </summary>
internal static organization GetorganizationById(int organizationId) { 

SqlDataReader reader = organizationDataAccess.Select(organizationId); 
organization organizationInstance = null; 

if (reader.Read()) {
	organizationInstance = new organization();
	organizationInstance.LoadReader(reader); 
} 
reader.Close(); 
return organizationInstance; 

} 
/// <summary>
/// Clears every field so a reused instance keeps nothing from an earlier row; Name and Guid become
/// string.Empty while the other optional strings become null.
/// </summary>
protected void Reset() { 
_organizationId = 0; 
_countryId = 0; 
_name = string.Empty; 
_active = false; 
_address1 = null; 
_address2 = null; 
_phone1 = null; 
_phone2 = null; 
_email1 = null; 
_email2 = null; 
_guid = String.Empty; 
_code = null; 
_registered = null; 
_cultureInuseId = null; 
_created = DateTime.MinValue; 
_documentSpaceSize = 0; 

} 
protected  void LoadReader(SqlDataReader reader) { 
// Reset must run first because the IsDBNull branches below assign only on non-NULL columns;
// without it a NULL column would keep the previous row's value.
Reset(); 
// Columns are read by ordinal, so the select list must keep this order: 0 key, 1 country, 2 name,
// 3 active, 4 and 5 addresses, 6 and 7 phones, 8 and 9 emails, 10 guid, 11 code, 12 registered, 13
// culture, 14 created, 15 space size.
_organizationId = reader.GetInt32(0); 
_countryId = reader.GetInt32(1); 
// Columns 0 to 3, 10, 14 and 15 are read without a NULL check, so a NULL in any of them makes the
// Get call throw.
_name = reader.GetString(2); 
_active = reader.GetBoolean(3); 
if (!reader.IsDBNull(4))  
_address1 = reader.GetString(4); 
if (!reader.IsDBNull(5))  
_address2 = reader.GetString(5); 
if (!reader.IsDBNull(6))  
_phone1 = reader.GetString(6); 
if (!reader.IsDBNull(7))  
_phone2 = reader.GetString(7); 
if (!reader.IsDBNull(8))  
_email1 = reader.GetString(8); 
if (!reader.IsDBNull(9))  
_email2 = reader.GetString(9); 
_guid = reader.GetString(10); 
if (!reader.IsDBNull(11))  
_code = reader.GetString(11); 
if (!reader.IsDBNull(12))  
_registered = reader.GetBoolean(12); 
if (!reader.IsDBNull(13))  
_cultureInuseId = reader.GetInt32(13); 
_created = reader.GetDateTime(14); 
_documentSpaceSize = reader.GetDecimal(15); 




} 
 

/// <summary>
/// The key is not sent; the id returned by the data layer overwrites _organizationId, so calling
/// this twice on one instance inserts two rows and keeps the second id.
/// </summary>
internal   int Insertorganization(SqlTransaction transaction) { 
// returns organization_id of the new row 
this._organizationId =  
 organizationDataAccess.Insert(transaction,_countryId,_name,_active,_address1,_address2,_phone1,_phone2,_email1,_email2,_guid,_code,_registered,_cultureInuseId,_created,_documentSpaceSize); 
return this._organizationId; 

} 
internal  int Insertorganization() { 
// returns organization_id of the new row 
this._organizationId =  
 organizationDataAccess.Insert(_countryId,_name,_active,_address1,_address2,_phone1,_phone2,_email1,_email2,_guid,_code,_registered,_cultureInuseId,_created,_documentSpaceSize); 
return this._organizationId; 

} 
/// <summary>
/// Sends _organizationId as the key, so an instance made with the empty constructor still has key 0
/// unless it was loaded or inserted first.
/// </summary>
internal   int Updateorganization(SqlTransaction transaction) { 
return organizationDataAccess.Update(transaction,_organizationId,_countryId,_name,_active,_address1,_address2,_phone1,_phone2,_email1,_email2,_guid,_code,_registered,_cultureInuseId,_created,_documentSpaceSize); 

} 
internal   int Updateorganization() { 
return organizationDataAccess.Update(_organizationId,_countryId,_name,_active,_address1,_address2,_phone1,_phone2,_email1,_email2,_guid,_code,_registered,_cultureInuseId,_created,_documentSpaceSize); 

} 
internal  static int Deleteorganization(int organizationId) { 
 return organizationDataAccess.Delete(organizationId); 

} 

/// <summary>
/// typeOfCollection must name a type with a public parameterless constructor that implements IList;
/// otherwise CreateInstance or the cast throws before any query runs.
/// </summary>
internal  static IList List(Type typeOfCollection) { 
// Returns a List with organization objects 
IList organizationCollection = (IList) Activator.CreateInstance(typeOfCollection); 
return MakeorganizationList ( organizationCollection, organizationDataAccess.SelectAll() ); 
 } 
/// <summary> 
/// Lists this instance. 
/// </summary> 
/// <returns>A list with all records of organization objects</returns> 
internal  static List<organization> List() { 
 return MakeorganizationList(organizationDataAccess.SelectAll()); 
 } 

internal  static List<organization> ListByCultureInuseId(Nullable<int> cultureInuseId) {  
 return MakeorganizationList(organizationDataAccess.SelectAllByCultureInuseId(cultureInuseId)); 
 } 
internal  static IList ListByCultureInuseId(Nullable<int> cultureInuseId, Type typeOfCollection) {  
 IList collection = (IList) Activator.CreateInstance(typeOfCollection); 
 return MakeorganizationList(collection,organizationDataAccess.SelectAllByCultureInuseId(cultureInuseId)); 
 } 
/// <summary>
/// Appends to whatever collectionToFill already holds rather than clearing it first.
/// </summary>
private static IList ListByCultureInuseId(Nullable<int> cultureInuseId, IList collectionToFill) {  
// Returns a IList with the selected objects 
SqlDataReader reader = organizationDataAccess.SelectAllByCultureInuseId(cultureInuseId); 
while (reader.Read()) {
	organization organizationInstance = new organization();
	organizationInstance.LoadReader(reader); 
collectionToFill.Add(organizationInstance); 
} 
reader.Close(); 
return collectionToFill; 
 } 
internal  static List<organization> ListByCountryId(int countryId) {  
 return MakeorganizationList(organizationDataAccess.SelectAllByCountryId(countryId)); 
 } 
internal  static IList ListByCountryId(int countryId, Type typeOfCollection) {  
 IList collection = (IList) Activator.CreateInstance(typeOfCollection); 
 return MakeorganizationList(collection,organizationDataAccess.SelectAllByCountryId(countryId)); 
 } 
private static IList ListByCountryId(int countryId, IList collectionToFill) {  
// Returns a IList with the selected objects 
SqlDataReader reader = organizationDataAccess.SelectAllByCountryId(countryId); 
while (reader.Read()) {
	organization organizationInstance = new organization();
	organizationInstance.LoadReader(reader); 
collectionToFill.Add(organizationInstance); 
} 
reader.Close(); 
return collectionToFill; 
 } 
/// <summary>
/// Reads to the end of the result set, adding one new instance per row in reader order, then closes
/// the reader; an empty result returns the collection unchanged.
/// </summary>
private static IList MakeorganizationList(IList collection, SqlDataReader reader) { 
while (reader.Read()) {
	organization organizationInstance = new organization();
	organizationInstance.LoadReader(reader); 
collection.Add (organizationInstance); 
} 
reader.Close(); 
return collection; 
} 
private static List<organization> MakeorganizationList(SqlDataReader reader) { 
// The cast cannot fail because the collection passed in is the List<organization> created here,
// and the same object comes back.
return (List<organization>) MakeorganizationList(new List<organization>(), reader); 
} 
} 
} 
