#region Using Directives

using System;
using System.Data.SqlClient;
using System.Globalization;

#endregion

namespace NTier.DataAccess
{
    /// <summary> 
    /// This class is used to perform data access operations for the 'survey_answer'
    /// table.     
    /// Encapsulates access to the database directly.
    /// Must be used by BLL code only. 
    /// </summary>	
	public sealed class survey_answerDataAccess
	{
        /// <summary>
        /// The private constructor blocks instances; all members are static.
        /// </summary>
        private survey_answerDataAccess()
		{
		}

        #region Integer constants that represent the position of the corresponding properties in the EntityData object
        /// <summary>
        /// Integer constant that represents the position of the 'survey_answer_id' property in the EntityData object.
        /// </summary>        
		public const int survey_answer_id = 0;
        /// <summary>
        /// Integer constant that represents the position of the 'survey_question_id' property in the EntityData object.
        /// </summary>        
		public const int survey_question_id = 1;
        /// <summary>
        /// Integer constant that represents the position of the 'user_id' property in the EntityData object.
        /// </summary>        
		public const int user_id = 2;
        /// <summary>
        /// Integer constant that represents the position of the 'survey_answer_text' property in the EntityData object.
        /// </summary>        
		public const int survey_answer_text = 3;
        /// <summary>
        /// Integer constant that represents the position of the 'active' property in the EntityData object.
        /// </summary>        
		public const int active = 4;
        #endregion

        #region Methods to Insert
 
        /// <summary>
        /// Inserts a record into the 'survey_answer' table. This method takes as input all the fields of the
        /// 'survey_answer' table except for the primary key that is auto generated or
        /// auto incremented by the database. 
        /// </summary>
        ///  <remarks>Returns the auto generated survey_answer_id.           
        /// </remarks>
        /// <param name="transaction">
        /// The SqlTransaction object if the SQL transaction mode is in effect, else null.
        /// </param>
        /// <param name="surveyQuestionId"> A value for the 'survey_question_id' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
        /// <param name="userId"> A value for the 'user_id' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
        /// <param name="surveyAnswerText"> A value for the 'survey_answer_text' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="active"> A value for the 'active' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int Insert( SqlTransaction transaction, int? surveyQuestionId, int? userId, string surveyAnswerText, bool active )
		{
			// The parameter names must match what the insert procedure declares, because binding
			// is by name.
			string	sprocName = "autogen_survey_answer_Insert";
            
			// Four slots hold the non-key columns. The key, survey_answer_id, is generated and not
			// sent, so slot numbers are one less than the column constants; survey_question_id is
			// constant 1 but slot 0.
			SqlParameter[] parameterArray = new SqlParameter[4];
			// A surveyQuestionId without a value is sent as SQL NULL.
			parameterArray[0]	=	new SqlParameter("@survey_question_id", surveyQuestionId);
			parameterArray[1]	=	new SqlParameter("@user_id", userId);
			// The answer text is passed unchecked. Null or empty strings reach the procedure as
			// given.
			parameterArray[2]	=	new SqlParameter("@survey_answer_text", surveyAnswerText);
			parameterArray[3]	=	new SqlParameter("@active", active);

            // Convert.ToInt32 accepts any boxed numeric key type the procedure returns. A null
            // scalar becomes 0 instead of throwing, so a result of 0 means no key came back.
            return Convert.ToInt32(DataAccessUtility.ExecuteScalar(sprocName, transaction, parameterArray), CultureInfo.InvariantCulture);
		}
        /// <summary>
        /// Inserts a record into the 'survey_answer' table. This method takes as input all the fields of the
        /// 'survey_answer' table except for the primary key that is auto generated or
        /// auto incremented by the database. 
        /// </summary>
        ///  <remarks>Returns the auto generated survey_answer_id.           
        /// </remarks>
        /// <param name="surveyQuestionId"> A value for the 'survey_question_id' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
        /// <param name="userId"> A value for the 'user_id' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
        /// <param name="surveyAnswerText"> A value for the 'survey_answer_text' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="active"> A value for the 'active' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int Insert( int? surveyQuestionId, int? userId, string surveyAnswerText, bool active )
		{
			// This overload passes a null transaction to run the insert on its own.
			return survey_answerDataAccess.Insert( null, surveyQuestionId, userId, surveyAnswerText, active);
		}

        #endregion

        #region Methods to Update

        /// <summary>
        /// Updates a record in the 'survey_answer' table. 
        /// </summary>
        /// <param name="transaction">
        /// The SqlTransaction object if the SQL transaction mode is in effect, else null.
        /// </param>
        /// <param name="surveyAnswerId"> A value for the 'survey_answer_id' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="surveyQuestionId"> A value for the 'survey_question_id' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
        /// <param name="userId"> A value for the 'user_id' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
        /// <param name="surveyAnswerText"> A value for the 'survey_answer_text' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="active"> A value for the 'active' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int Update( SqlTransaction transaction, int surveyAnswerId, int? surveyQuestionId, int? userId, string surveyAnswerText, bool active )
		{
			// The update procedure identifies the row by survey_answer_id and overwrites all the
			// other columns with the values given.
			string	sprocName = "autogen_survey_answer_Update";
            
			// Five slots hold the key plus four columns. Here the slot numbers equal the column
			// constants 0 to 4.
			SqlParameter[] parameterArray = new SqlParameter[5];
			parameterArray[0]	=	new SqlParameter("@survey_answer_id", surveyAnswerId);
			// Passing an empty surveyQuestionId or userId sends SQL NULL for that column, as on
			// insert.
			parameterArray[1]	=	new SqlParameter("@survey_question_id", surveyQuestionId);
			parameterArray[2]	=	new SqlParameter("@user_id", userId);
			parameterArray[3]	=	new SqlParameter("@survey_answer_text", surveyAnswerText);
			parameterArray[4]	=	new SqlParameter("@active", active);

            // The direct cast throws InvalidCastException unless the scalar is a boxed Int32, and
            // throws on a null result. Insert uses Convert instead.
            return (int)DataAccessUtility.ExecuteScalar(sprocName, transaction, parameterArray);
		}
        /// <summary>
        /// Updates a record in the 'survey_answer' table. 
        /// </summary>
        /// <param name="surveyAnswerId"> A value for the 'survey_answer_id' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="surveyQuestionId"> A value for the 'survey_question_id' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
        /// <param name="userId"> A value for the 'user_id' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
        /// <param name="surveyAnswerText"> A value for the 'survey_answer_text' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
        /// <param name="active"> A value for the 'active' column.
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int Update( int surveyAnswerId, int? surveyQuestionId, int? userId, string surveyAnswerText, bool active )
		{
			// This runs the update with no transaction.
			return survey_answerDataAccess.Update( null, surveyAnswerId, surveyQuestionId, userId, surveyAnswerText, active);
		}

        #endregion

        #region Methods to Delete

        /// <summary>
        /// Deletes a record from the 'survey_answer' table by its primary key.
        /// </summary>
        /// <remarks>Returns 1 if the record is deleted successfully; 
        /// returns 0 if the record is not found in the database.
        /// </remarks>
        /// <param name="transaction">
        /// The transaction object if the transaction mode is in effect, else null.
        /// </param>
        /// <param name="surveyAnswerId"> A value for the 'survey_answer_id' column. 
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int Delete( SqlTransaction transaction, int surveyAnswerId )
		{
			// Both Delete overloads build this parameter separately and must stay in step.
			string sprocName = "autogen_survey_answer_Delete";
			
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0] = new SqlParameter( "@survey_answer_id", surveyAnswerId );

            // The documented result is 1 for a removed row and 0 for no match, read as an int
            // scalar.
            return (int)DataAccessUtility.ExecuteScalar(sprocName, transaction, parameterArray);
		}
        /// <summary>
        /// Deletes a record from the 'survey_answer' table by its primary key.
        /// </summary>
        /// <remarks>Returns 1 if the record is deleted successfully; 
        /// returns 0 if the record is not found in the database.
        /// </remarks>
        /// <param name="surveyAnswerId"> A value for the 'survey_answer_id' column. 
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static int Delete(int surveyAnswerId)
		{
			// This takes the non-transactional path and calls ExecuteScalar without a transaction
			// argument.
			string sprocName = "autogen_survey_answer_Delete";
			
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0] = new SqlParameter( "@survey_answer_id", surveyAnswerId );

            return (int)DataAccessUtility.ExecuteScalar(sprocName, parameterArray);
		}
		
        /// <summary>
        /// Deletes all records from the 'survey_answer' table with the same foreign key value.
        /// </summary>
        /// <remarks>Returns the number of deleted records.</remarks>
        /// <param name="transaction">
        /// The SqlTransaction object if the SQL transaction mode is in effect, else null.
        /// </param>
        /// <param name="surveyQuestionId"> A value for the 'survey_question_id' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
		public static int DeleteAllBySurveyQuestionId( SqlTransaction transaction, int? surveyQuestionId )
		{
			// The procedure removes every answer for one question. Because the id is nullable, an
			// empty value can be passed, and which rows match then depends on the procedure.
			string sprocName = "autogen_survey_answer_DeleteBySurveyQuestionId";
            
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0] = new SqlParameter("@survey_question_id", surveyQuestionId);

            // The removed-row count comes back as an int scalar. A count of 0 means nothing
            // matched.
            return (int)DataAccessUtility.ExecuteScalar(sprocName, transaction, parameterArray);
		}
        /// <summary>
        /// Deletes all records from the 'survey_answer' table with the same foreign key value.
        /// </summary>
        /// <remarks>Returns the number of deleted records.</remarks>
        /// <param name="surveyQuestionId"> A value for the 'survey_question_id' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
		public static int DeleteAllBySurveyQuestionId(int? surveyQuestionId)
		{
			// This is a copy of the transactional overload's parameter set without the
			// transaction.
			string sprocName = "autogen_survey_answer_DeleteBySurveyQuestionId";
            
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0] = new SqlParameter("@survey_question_id", surveyQuestionId);

            return (int)DataAccessUtility.ExecuteScalar(sprocName, parameterArray);
		}
		
        /// <summary>
        /// Deletes all records from the 'survey_answer' table with the same foreign key value.
        /// </summary>
        /// <remarks>Returns the number of deleted records.</remarks>
        /// <param name="transaction">
        /// The SqlTransaction object if the SQL transaction mode is in effect, else null.
        /// </param>
        /// <param name="userId"> A value for the 'user_id' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
		public static int DeleteAllByUserId( SqlTransaction transaction, int? userId )
		{
			// Every answer from the given user is removed. An empty userId is passed as a null
			// reference.
			string sprocName = "autogen_survey_answer_DeleteByUserId";
            
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0] = new SqlParameter("@user_id", userId);

            // The return is the number of removed rows, cast directly from the scalar.
            return (int)DataAccessUtility.ExecuteScalar(sprocName, transaction, parameterArray);
		}
        /// <summary>
        /// Deletes all records from the 'survey_answer' table with the same foreign key value.
        /// </summary>
        /// <remarks>Returns the number of deleted records.</remarks>
        /// <param name="userId"> A value for the 'user_id' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
		public static int DeleteAllByUserId(int? userId)
		{
			// This duplicates the overload above and must be changed with it.
			string sprocName = "autogen_survey_answer_DeleteByUserId";
            
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0] = new SqlParameter("@user_id", userId);

            return (int)DataAccessUtility.ExecuteScalar(sprocName, parameterArray);
		}
 
        #endregion

        #region Methods to Select
 
        /// <summary>
        /// Finds a record in the 'survey_answer' table by its primary key.
        /// </summary>
        /// <remarks>Returns the SqlDataReader object corresponding to the selected record; 
        /// returns null if no such record is found in the table.
        /// The returned object has only one record in it (if at all).
        /// </remarks>
        /// <param name="surveyAnswerId"> A value for the 'survey_answer_id' column. 
        /// Cannot be <see langword="null"/>. 
        /// </param>
		public static SqlDataReader Select(int surveyAnswerId)
		{
			// The caller must dispose the returned reader, which holds database resources until
			// closed.
			string sprocName = "autogen_survey_answer_Select";
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0]	=	new SqlParameter("@survey_answer_id", surveyAnswerId);

            return DataAccessUtility.ExecuteReader(sprocName, parameterArray);
		}

        /// <summary>
        /// Returns the entire contents of the survey_answer table.
        /// </summary>
        /// <remarks>Returns the SqlDataReader object corresponding to all records in the table.</remarks>
        public static SqlDataReader SelectAll()
        {
            // This returns every answer with no filter. The caller disposes the reader.
            string sprocName = "autogen_survey_answer_SelectAll";
            return DataAccessUtility.ExecuteReader(sprocName);
        }

        /// <summary>
        /// Returns all records in the 'survey_answer' table with the same foreign key value.
        /// </summary>
        /// <remarks>Returns the SqlDataReader object corresponding to the selected record; 
        /// returns null if no such record is found in the table.
        /// </remarks>
        /// <param name="surveyQuestionId"> A value for the 'survey_question_id' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
		public static SqlDataReader SelectAllBySurveyQuestionId(int? surveyQuestionId)
		{
			// A nullable question id is accepted, so an empty value reaches the procedure as SQL
			// NULL, and the rows matched are decided there.
			string sprocName = "autogen_survey_answer_SelectBySurveyQuestionId";
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0]	=	new SqlParameter("@survey_question_id", surveyQuestionId);

            // The caller owns and disposes the reader.
            return DataAccessUtility.ExecuteReader(sprocName, parameterArray);
        }

        /// <summary>
        /// Returns all records in the 'survey_answer' table with the same foreign key value.
        /// </summary>
        /// <remarks>Returns the SqlDataReader object corresponding to the selected record; 
        /// returns null if no such record is found in the table.
        /// </remarks>
        /// <param name="userId"> A value for the 'user_id' column.
        /// Set to <see langword="null"/> to insert a <see langword="null"/> value. 
        /// </param>
		public static SqlDataReader SelectAllByUserId(int? userId)
		{
			// This filters by user and takes an empty userId the same way as the question filter
			// does.
			string sprocName = "autogen_survey_answer_SelectByUserId";
			SqlParameter[] parameterArray = new SqlParameter[1];
			parameterArray[0]	=	new SqlParameter("@user_id", userId);

            // The caller must dispose the returned reader.
            return DataAccessUtility.ExecuteReader(sprocName, parameterArray);
        }
 

        #endregion
 
    }
}
