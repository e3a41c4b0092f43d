/*
 * Wraps the project-setting stored procedures the same way as CalendarDataAccess. Each call names
 * a procedure, binds SqlParameters and runs it through DataAccessUtility, returning an int from
 * the scalar for writes and an open SqlDataReader for reads. Settings are keyed by
 * ProjectSettingId and can also be listed or removed in bulk by organization id.
 */
using System;  
using System.Data.SqlClient;  
using System.Transactions;  
using System.Globalization;  
namespace NTier.DataAccess  
{  
public sealed class ProjectSettingDataAccess  
{  
/// <summary>
/// Column ordinals for reader results, in the same order as Update's parameters.
/// </summary>
public const int ProjectSettingId = 0;  
public const int TrackingType = 1;  
public const int OrganizationId = 2;  
private ProjectSettingDataAccess()  
{  
}  
public static int Insert  
(SqlTransaction transaction, Nullable<System.Int32> trackingType, int organizationId) {  
string SpName = "autogen_ProjectSetting_Insert"; 
 // trackingType is nullable; when it is null it boxes to a null reference, not DBNull.Value, as
 // the parameter value.
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@TrackingType", trackingType),  
new SqlParameter("@OrganizationId", organizationId) };  
// Convert.ToInt32 turns the returned key into an int whatever numeric type the procedure yields,
// and maps null to 0.
return Convert.ToInt32(DataAccessUtility.ExecuteScalar(SpName,transaction, sparams), CultureInfo.InvariantCulture); 
 }  
public static int Insert  
(Nullable<System.Int32> trackingType, int organizationId) {  
 return Insert(null, trackingType,organizationId);  
}  
public static int Update  
(SqlTransaction transaction, int projectSettingId, Nullable<System.Int32> trackingType, int organizationId) {  
 string SpName = "autogen_ProjectSetting_Update"; 
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@ProjectSettingId", projectSettingId),  
new SqlParameter("@TrackingType", trackingType),  
new SqlParameter("@OrganizationId", organizationId) };  
// Unboxing cast: the scalar must be a boxed int, or this throws.
return (int)DataAccessUtility.ExecuteScalar(SpName,transaction, sparams); 
 }  
public static int Update  
(int projectSettingId, Nullable<System.Int32> trackingType, int organizationId) {  
 return Update(null, projectSettingId,trackingType,organizationId);  
}  
public static int Delete  
(SqlTransaction transaction, int projectSettingId) {  
 string SpName = "autogen_ProjectSetting_Delete"; 
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@ProjectSettingId", projectSettingId) };  
return (int)DataAccessUtility.ExecuteScalar(SpName,transaction, sparams); 
 }  
public static int Delete  
(int projectSettingId) {  
 string SpName = "autogen_ProjectSetting_Delete"; 
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@ProjectSettingId", projectSettingId) };  
return (int)DataAccessUtility.ExecuteScalar(SpName, sparams); 
 }  
/// <summary>
/// Deletes all settings of one organization in one call; passing a transaction lets it commit or
/// roll back together with other writes.
/// </summary>
public static int DeleteAllByOrganizationId(SqlTransaction transaction, int organizationId) {  
 string SpName = "autogen_ProjectSetting_DeleteByOrganizationId"; 
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@OrganizationId", organizationId) };  
return (int)DataAccessUtility.ExecuteScalar(SpName,transaction, sparams); 
 }  
public static int DeleteAllByOrganizationId(int organizationId) {  
 string SpName = "autogen_ProjectSetting_DeleteByOrganizationId"; 
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@OrganizationId", organizationId) };  
return (int)DataAccessUtility.ExecuteScalar(SpName, sparams); 
 }  
/// <summary>
/// Returns the reader open; the caller closes it.
/// </summary>
public static SqlDataReader Select(int projectSettingId) {  
 string SpName = "autogen_ProjectSetting_Select"; 
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@ProjectSettingId", projectSettingId) };  
return DataAccessUtility.ExecuteReader(SpName, sparams); 
 }  
public static SqlDataReader SelectAll() {  
 string SpName = "autogen_ProjectSetting_SelectAll"; 
return DataAccessUtility.ExecuteReader(SpName); 
 }  
public static SqlDataReader SelectAllByOrganizationId(int organizationId) {  
 string SpName = "autogen_ProjectSetting_SelectByOrganizationId"; 
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@OrganizationId", organizationId) };  
return DataAccessUtility.ExecuteReader(SpName, sparams); 
 }  
}  
}  
