/*
 * Wraps the calendar stored procedures. Each method builds a SqlParameter array and hands it, with
 * the procedure name, to DataAccessUtility, which runs it as a scalar for writes or returns an
 * open SqlDataReader for reads. The integer constants give each calendar field's column ordinal.
 * Each write has a form taking a SqlTransaction and one without. The plain Insert and Update
 * forward a null transaction, while the plain Delete and DeleteAllByCountryId call the utility
 * overload that takes no transaction.
 */
using System;  
using System.Data.SqlClient;  
using System.Transactions;  
using System.Globalization;  
namespace NTier.DataAccess  
{  
/// <summary>
/// Sealed with a private constructor, so it holds only static members and is never instantiated.
/// </summary>
public sealed class CalendarDataAccess  
{  
/// <summary>
/// Ordinals 0 to 20 follow Update's parameter order, with Calendar_id first and, for each weekday,
/// the Working value before its Break value.
/// </summary>
public const int Calendar_id = 0;  
public const int Country_id = 1;  
public const int Freeday = 2;  
public const int SecondFreeDay = 3;  
public const int WeekStartsOn = 4;  
public const int WorkingDayWorkingHoursNo = 5;  
public const int Active = 6;  
public const int MondayWorking = 7;  
public const int MondayBreak = 8;  
public const int TuesdayWorking = 9;  
public const int TuesdayBreak = 10;  
public const int WednesdayWorking = 11;  
public const int WednesdayBreak = 12;  
public const int ThursdayWorking = 13;  
public const int ThursdayBreak = 14;  
public const int FridayWorking = 15;  
public const int FridayBreak = 16;  
public const int SaturdayWorking = 17;  
public const int SaturdayBreak = 18;  
public const int SundayWorking = 19;  
public const int SundayBreak = 20;  
private CalendarDataAccess()  
{  
}  
public static int Insert  
(SqlTransaction transaction, int countryId, int freeday, int secondFreeDay, int weekStartsOn, decimal workingDayWorkingHoursNo, bool active, decimal mondayWorking, decimal mondayBreak, decimal tuesdayWorking, decimal tuesdayBreak, decimal wednesdayWorking, decimal wednesdayBreak, decimal thursdayWorking, decimal thursdayBreak, decimal fridayWorking, decimal fridayBreak, decimal saturdayWorking, decimal saturdayBreak, decimal sundayWorking, decimal sundayBreak) {  
// Calendar_id is not sent here; the procedure returns the new key as its scalar.
string SpName = "autogen_Calendar_Insert";  
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@Country_id", countryId),  
new SqlParameter("@Freeday", freeday),  
new SqlParameter("@SecondFreeDay", secondFreeDay),  
new SqlParameter("@WeekStartsOn", weekStartsOn),  
new SqlParameter("@WorkingDayWorkingHoursNo", workingDayWorkingHoursNo),  
new SqlParameter("@Active", active),  
new SqlParameter("@MondayWorking", mondayWorking),  
new SqlParameter("@MondayBreak", mondayBreak),  
new SqlParameter("@TuesdayWorking", tuesdayWorking),  
new SqlParameter("@TuesdayBreak", tuesdayBreak),  
new SqlParameter("@WednesdayWorking", wednesdayWorking),  
new SqlParameter("@WednesdayBreak", wednesdayBreak),  
new SqlParameter("@ThursdayWorking", thursdayWorking),  
new SqlParameter("@ThursdayBreak", thursdayBreak),  
new SqlParameter("@FridayWorking", fridayWorking),  
new SqlParameter("@FridayBreak", fridayBreak),  
new SqlParameter("@SaturdayWorking", saturdayWorking),  
new SqlParameter("@SaturdayBreak", saturdayBreak),  
new SqlParameter("@SundayWorking", sundayWorking),  
new SqlParameter("@SundayBreak", sundayBreak) };  
// Convert.ToInt32 accepts any numeric scalar type (a decimal 42 becomes 42) and turns a null into
// 0.
return Convert.ToInt32(DataAccessUtility.ExecuteScalar(SpName,transaction, sparams), CultureInfo.InvariantCulture);  
 }  
public static int Insert  
(int countryId, int freeday, int secondFreeDay, int weekStartsOn, decimal workingDayWorkingHoursNo, bool active, decimal mondayWorking, decimal mondayBreak, decimal tuesdayWorking, decimal tuesdayBreak, decimal wednesdayWorking, decimal wednesdayBreak, decimal thursdayWorking, decimal thursdayBreak, decimal fridayWorking, decimal fridayBreak, decimal saturdayWorking, decimal saturdayBreak, decimal sundayWorking, decimal sundayBreak) {  
 // Delegates with a null transaction, leaving its meaning to DataAccessUtility.ExecuteScalar;
 // arguments are positional, so this order must match the transactional overload's signature
 // exactly.
 return Insert(null, countryId,freeday,secondFreeDay,weekStartsOn,workingDayWorkingHoursNo,active,mondayWorking,mondayBreak,tuesdayWorking,tuesdayBreak,wednesdayWorking,wednesdayBreak,thursdayWorking,thursdayBreak,fridayWorking,fridayBreak,saturdayWorking,saturdayBreak,sundayWorking,sundayBreak);  
}  
public static int Update  
(SqlTransaction transaction, int calendarId, int countryId, int freeday, int secondFreeDay, int weekStartsOn, decimal workingDayWorkingHoursNo, bool active, decimal mondayWorking, decimal mondayBreak, decimal tuesdayWorking, decimal tuesdayBreak, decimal wednesdayWorking, decimal wednesdayBreak, decimal thursdayWorking, decimal thursdayBreak, decimal fridayWorking, decimal fridayBreak, decimal saturdayWorking, decimal saturdayBreak, decimal sundayWorking, decimal sundayBreak) {  
 string SpName = "autogen_Calendar_Update"; 
 // Update sends the same twenty values as Insert, with @Calendar_id first to select the row.
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@Calendar_id", calendarId),  
new SqlParameter("@Country_id", countryId),  
new SqlParameter("@Freeday", freeday),  
new SqlParameter("@SecondFreeDay", secondFreeDay),  
new SqlParameter("@WeekStartsOn", weekStartsOn),  
new SqlParameter("@WorkingDayWorkingHoursNo", workingDayWorkingHoursNo),  
new SqlParameter("@Active", active),  
new SqlParameter("@MondayWorking", mondayWorking),  
new SqlParameter("@MondayBreak", mondayBreak),  
new SqlParameter("@TuesdayWorking", tuesdayWorking),  
new SqlParameter("@TuesdayBreak", tuesdayBreak),  
new SqlParameter("@WednesdayWorking", wednesdayWorking),  
new SqlParameter("@WednesdayBreak", wednesdayBreak),  
new SqlParameter("@ThursdayWorking", thursdayWorking),  
new SqlParameter("@ThursdayBreak", thursdayBreak),  
new SqlParameter("@FridayWorking", fridayWorking),  
new SqlParameter("@FridayBreak", fridayBreak),  
new SqlParameter("@SaturdayWorking", saturdayWorking),  
new SqlParameter("@SaturdayBreak", saturdayBreak),  
new SqlParameter("@SundayWorking", sundayWorking),  
new SqlParameter("@SundayBreak", sundayBreak) };  
// This direct cast unboxes the scalar, so it must be a boxed int; a null or any other numeric type
// throws, unlike the Convert.ToInt32 used by Insert.
return (int)DataAccessUtility.ExecuteScalar(SpName,transaction, sparams); 
 }  
public static int Update  
(int calendarId, int countryId, int freeday, int secondFreeDay, int weekStartsOn, decimal workingDayWorkingHoursNo, bool active, decimal mondayWorking, decimal mondayBreak, decimal tuesdayWorking, decimal tuesdayBreak, decimal wednesdayWorking, decimal wednesdayBreak, decimal thursdayWorking, decimal thursdayBreak, decimal fridayWorking, decimal fridayBreak, decimal saturdayWorking, decimal saturdayBreak, decimal sundayWorking, decimal sundayBreak) {  
 return Update(null, calendarId,countryId,freeday,secondFreeDay,weekStartsOn,workingDayWorkingHoursNo,active,mondayWorking,mondayBreak,tuesdayWorking,tuesdayBreak,wednesdayWorking,wednesdayBreak,thursdayWorking,thursdayBreak,fridayWorking,fridayBreak,saturdayWorking,saturdayBreak,sundayWorking,sundayBreak);  
}  
public static int Delete  
(SqlTransaction transaction, int calendarId) {  
 string SpName = "autogen_Calendar_Delete"; 
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@Calendar_id", calendarId) };  
return (int)DataAccessUtility.ExecuteScalar(SpName,transaction, sparams); 
 }  
/// <summary>
/// Unlike the plain Insert and Update, this overload builds its own parameters and calls
/// ExecuteScalar without a transaction argument instead of forwarding null.
/// </summary>
public static int Delete  
(int calendarId) {  
 string SpName = "autogen_Calendar_Delete"; 
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@Calendar_id", calendarId) };  
return (int)DataAccessUtility.ExecuteScalar(SpName, sparams); 
 }  
/// <summary>
/// Removes every calendar row of one country in a single procedure call; the result is unboxed the
/// same way as in Update.
/// </summary>
public static int DeleteAllByCountryId(SqlTransaction transaction, int countryId) {  
 string SpName = "autogen_Calendar_DeleteByCountryId"; 
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@Country_id", countryId) };  
return (int)DataAccessUtility.ExecuteScalar(SpName,transaction, sparams); 
 }  
public static int DeleteAllByCountryId(int countryId) {  
 string SpName = "autogen_Calendar_DeleteByCountryId"; 
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@Country_id", countryId) };  
return (int)DataAccessUtility.ExecuteScalar(SpName, sparams); 
 }  
/// <summary>
/// The reader is handed back open, and closing it is the caller's job.
/// </summary>
public static SqlDataReader Select(int calendarId) {  
 string SpName = "autogen_Calendar_Select"; 
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@Calendar_id", calendarId) };  
return DataAccessUtility.ExecuteReader(SpName, sparams); 
 }  
/// <summary>
/// Takes no filter, so it calls the ExecuteReader overload without a parameter array.
/// </summary>
public static SqlDataReader SelectAll() {  
 string SpName = "autogen_Calendar_SelectAll"; 
return DataAccessUtility.ExecuteReader(SpName); 
 }  
public static SqlDataReader SelectAllByCountryId(int countryId) {  
string SpName = "autogen_Calendar_SelectByCountryId"; 
 SqlParameter[] sparams = new SqlParameter[] { new SqlParameter("@Country_id", countryId) };  
return DataAccessUtility.ExecuteReader(SpName, sparams); 
 }  
}  
}  
