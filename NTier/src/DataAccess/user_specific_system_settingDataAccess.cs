/*
 * Reads and writes the links between user IDs and system setting IDs through DataAccessUtility,
 * using one named command per operation. A link is identified by both IDs together, so insert,
 * delete and select take the pair, while the DeleteAllBy and SelectAllBy methods act on every link
 * that shares one of the two IDs. Each write has one overload that takes a SqlTransaction and one
 * that does not, and the select methods return an open SqlDataReader for the caller to read and
 * close.
 */
namespace NTier.DataAccess{
    using System.Data.SqlClient;
    using NTier.DataAccess;
// <summary>
/// The data access layer class for user_specific_system_settings
/// </summary>
public sealed class user_specific_system_settingDataAccess
{
		
	/// <summary>
	/// These are the positions of the two parameters in the two-element arrays used for the pair;
	/// the method parameters are spelled userId and systemSettingsId, so no class qualifier is
	/// needed.
	/// </summary>
	public const int user_id = 0;
	public const int system_settings_id = 1;
	private user_specific_system_settingDataAccess() {}

	//Insert method with transaction
	public static void Insert(
		SqlTransaction transaction,
		int userId, int systemSettingsId)
	{
		SqlParameter[] sp = new SqlParameter[2];
						sp[user_id] = new SqlParameter("@user_id", userId);			
						sp[system_settings_id] = new SqlParameter("@system_settings_id", systemSettingsId);			
		
		string sql = "autogen_user_specific_system_setting_Insert";
		// The insert expects no result, so it runs as a non-query and returns nothing; the caller
		// already holds both IDs.
		DataAccessUtility.ExecuteNonQuery(sql, transaction, sp);  
		
	}	
	//Insert method without transaction
	public static void Insert(
		int userId, int systemSettingsId)
	{
		
		// Passes a null transaction to the overload above.
		Insert(null, 
				userId, systemSettingsId);
	}
	//Delete method with transaction
	public static int Delete(
		SqlTransaction transaction,
		int userId, int systemSettingsId)
	{
		SqlParameter[] sp = new SqlParameter[2];
						sp[user_id] = new SqlParameter("@user_id", userId);			
						sp[system_settings_id] = new SqlParameter("@system_settings_id", systemSettingsId);
			
		string sql = "autogen_user_specific_system_setting_Delete";
		
			// Unboxing with (int) requires the scalar to come back as a boxed int, so a null
			// result or any other numeric type throws.
			return (int) DataAccessUtility.ExecuteScalar(sql, transaction, sp);
		
	}
	//Delete method without transaction
	public static int Delete(
		int userId, int systemSettingsId)
	{
		SqlParameter[] sp = new SqlParameter[2];
						sp[user_id] = new SqlParameter("@user_id", userId);			
						sp[system_settings_id] = new SqlParameter("@system_settings_id", systemSettingsId);
			
		string sql = "autogen_user_specific_system_setting_Delete";
		
			// Calls the helper overload that takes no transaction argument.
			return (int) DataAccessUtility.ExecuteScalar(sql, sp);
		
	}
	// DeleteByall method with transaction
	public static int DeleteAllBySystemSettingsId(
		SqlTransaction transaction,
		int systemSettingsId)
	{
		SqlParameter[] sp = new SqlParameter[1];
						sp[0] = new SqlParameter("@system_settings_id", systemSettingsId);
			
		// Deletes every link for one system setting, across all users.
		string sql = "autogen_user_specific_system_setting_DeleteBySystemSettingsId";
		
			return (int) DataAccessUtility.ExecuteScalar(sql, transaction, sp);
		
	}	
	// DeleteByall method without transaction
	public static int DeleteAllBySystemSettingsId(
		int systemSettingsId)
	{
		SqlParameter[] sp = new SqlParameter[1];
						sp[0] = new SqlParameter("@system_settings_id", systemSettingsId);
			
		string sql = "autogen_user_specific_system_setting_DeleteBySystemSettingsId";
		
			return (int) DataAccessUtility.ExecuteScalar(sql, sp);
		
	}	
	// DeleteByall method with transaction
	public static int DeleteAllByUserId(
		SqlTransaction transaction,
		int userId)
	{
		SqlParameter[] sp = new SqlParameter[1];
						sp[0] = new SqlParameter("@user_id", userId);
			
		// Deletes every link for one user, across all settings.
		string sql = "autogen_user_specific_system_setting_DeleteByUserId";
		
			return (int) DataAccessUtility.ExecuteScalar(sql, transaction, sp);
		
	}	
	// DeleteByall method without transaction
	public static int DeleteAllByUserId(
		int userId)
	{
		SqlParameter[] sp = new SqlParameter[1];
						sp[0] = new SqlParameter("@user_id", userId);
			
		string sql = "autogen_user_specific_system_setting_DeleteByUserId";
		
			return (int) DataAccessUtility.ExecuteScalar(sql, sp);
		
	}	
	//Select method
	public static SqlDataReader Select(int userId, int systemSettingsId)
	{
		SqlParameter[] sp = new SqlParameter[2];
						sp[user_id] = new SqlParameter("@user_id", userId);			
						sp[system_settings_id] = new SqlParameter("@system_settings_id", systemSettingsId);
			
		string sql ="autogen_user_specific_system_setting_Select";
		// Both IDs are sent, and the reader is returned open for the caller to read and close.
		return DataAccessUtility.ExecuteReader(sql, sp);    
	}	
	
	//SelectAll method
	public static SqlDataReader SelectAll()
	{	
		string sql ="autogen_user_specific_system_setting_SelectAll";
		return DataAccessUtility.ExecuteReader(sql);    
	}
	
	// SelectAllCollectionByIndex
	public static SqlDataReader SelectAllBySystemSettingsId(int systemSettingsId)
	{	
		SqlParameter[] sp = new SqlParameter[1];
		sp[0] = new SqlParameter("@system_settings_id", systemSettingsId);
				
		// Returns all links that share systemSettingsId as an open reader.
		string sql = "autogen_user_specific_system_setting_SelectBySystemSettingsId";
		return DataAccessUtility.ExecuteReader(sql, sp); 
	}	
	
	// SelectAllCollectionByIndex
	public static SqlDataReader SelectAllByUserId(int userId)
	{	
		SqlParameter[] sp = new SqlParameter[1];
		sp[0] = new SqlParameter("@user_id", userId);
				
		// Returns all links for userId as an open reader.
		string sql = "autogen_user_specific_system_setting_SelectByUserId";
		return DataAccessUtility.ExecuteReader(sql, sp); 
	}	
} // end class user_specific_system_settingDataAccess

}// end namespace
