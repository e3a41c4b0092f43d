using System;
using System.Data.SqlClient;
using System.Globalization;

namespace NTier.DataAccess
{
	/// <summary>
	/// DataAccess layer to the table survey_question
	/// </summary>
	public sealed class survey_questionDataAccess
	{
#region Class constructors and destructors

		// Disallow instance creation by declaring the constructor as private
		private survey_questionDataAccess()
		{
		}

#endregion

		/// <summary>
		/// The constant of the ord number
		/// of the survey_question_id column of the survey_question table
		/// </summary>
		public const int survey_question_id = 0;

		/// <summary>
		/// The constant of the ord number
		/// of the survey_answer_id column of the survey_question table
		/// </summary>
		public const int survey_answer_id = 1;

		/// <summary>
		/// The constant of the ord number
		/// of the survey_id column of the survey_question table
		/// </summary>
		public const int survey_id = 2;

		/// <summary>
		/// The constant of the ord number
		/// of the survey_question_text column of the survey_question table
		/// </summary>
		public const int survey_question_text = 3;

		/// <summary>
		/// The constant of the ord number
		/// of the active column of the survey_question table
		/// </summary>
		public const int active = 4;


#region Insert methods

        /// <summary>
		/// Inserts a new row in the survey_question table.
		/// </summary>
		/// <param name="transaction"><see cref="SqlTransaction"/> object.</param>
        /// <param name="surveyAnswerId"> A type <see cref="Nullable{int}"/> surveyAnswerId</param>
        /// <param name="surveyId"> A type <see cref="Nullable{int}"/> surveyId</param>
        /// <param name="surveyQuestionText"> The value of the survey_question_text column of the type nvarchar(50)</param>
        /// <param name="active"> A type <see cref="Nullable{bool}"/> active</param>
		/// <returns>The ID of the inserted row</returns>
		public static int Insert(SqlTransaction transaction, Nullable<int> surveyAnswerId, Nullable<int> surveyId, string surveyQuestionText, Nullable<bool> active)
		{
			// The Nullable arguments and the string are boxed straight into SqlParameter values. A
			// null is sent as SQL NULL.
			const string spName = "autogen_survey_question_Insert";
			// Convert.ToInt32 accepts the identity whatever numeric type the procedure returns. A
			// null result gives 0.
			return Convert.ToInt32(DataAccessUtility.ExecuteScalar(spName, transaction, new SqlParameter("@survey_answer_id", surveyAnswerId), new SqlParameter("@survey_id", surveyId), new SqlParameter("@survey_question_text", surveyQuestionText), new SqlParameter("@active", active)), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Inserts a new row in the survey_question table.
		/// </summary>
		/// <remarks>
		/// This methods does not participate in transactions.
		/// </remarks>
		public static int Insert(Nullable<int> surveyAnswerId, Nullable<int> surveyId, string surveyQuestionText, Nullable<bool> active)
		{
			// A null transaction runs the insert outside any transaction.
			return survey_questionDataAccess.Insert(null, surveyAnswerId, surveyId, surveyQuestionText, active);
	    }

#endregion

#region Update methods
        /// <summary>
		/// Updates a row in the survey_question table.
		/// </summary>
		/// <param name="transaction"><see cref="SqlTransaction"/> object.</param>
        /// <param name="surveyQuestionId"> A unique <see cref="int"/> survey_question_id</param>
        /// <param name="surveyAnswerId"> A type <see cref="Nullable{int}"/> surveyAnswerId</param>
        /// <param name="surveyId"> A type <see cref="Nullable{int}"/> surveyId</param>
        /// <param name="surveyQuestionText"> The value of the survey_question_text column of the type nvarchar(50)</param>
        /// <param name="active"> A type <see cref="Nullable{bool}"/> active</param>
		/// <returns>The number of affected records.</returns>
		public static int Update(SqlTransaction transaction, int surveyQuestionId, Nullable<int> surveyAnswerId, Nullable<int> surveyId, string surveyQuestionText, Nullable<bool> active)
		{
			// The (int) unbox requires the procedure to select exactly one Int32 value. Any other
			// type throws InvalidCastException, and a null result throws NullReferenceException.
			const string spName = "autogen_survey_question_Update";
			// All columns are overwritten. A null in any Nullable argument is sent as SQL NULL.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, new SqlParameter("@survey_question_id", surveyQuestionId), new SqlParameter("@survey_answer_id", surveyAnswerId), new SqlParameter("@survey_id", surveyId), new SqlParameter("@survey_question_text", surveyQuestionText), new SqlParameter("@active", active));
		}

		/// <summary>
		/// Updates a row in the survey_question table.
		/// </summary>
		/// <remarks>
		/// This methods does not participate in transactions.
		/// </remarks>
		public static int Update(int surveyQuestionId, Nullable<int> surveyAnswerId, Nullable<int> surveyId, string surveyQuestionText, Nullable<bool> active)
		{
			// A null transaction runs the update outside any transaction.
			return survey_questionDataAccess.Update(null, surveyQuestionId, surveyAnswerId, surveyId, surveyQuestionText, active);
	    }

#endregion

#region Delete methods
        /// <summary>
		/// Deletes a row in the survey_question table.
		/// </summary>
		/// <param name="transaction"><see cref="SqlTransaction"/> object.</param>
        /// <param name="surveyQuestionId"> A unique <see cref="int"/> survey_question_id</param>
		/// <returns>The number of affected records.</returns>
		public static int Delete(SqlTransaction transaction, int surveyQuestionId)
		{
			// The procedure must return the affected count as an Int32 scalar for the cast to
			// succeed.
			const string spName = "autogen_survey_question_Delete";
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, new SqlParameter("@survey_question_id", surveyQuestionId));
		}

		/// <summary>
		/// Deletes a row in the survey_question table.
		/// </summary>
		/// <param name="surveyQuestionId"> A unique <see cref="int"/> survey_question_id</param>
		/// <remarks>
		/// This methods does not participate in transactions.
		/// </remarks>
		public static int Delete(int surveyQuestionId)
		{
			// This overload calls ExecuteScalar without a transaction argument instead of
			// forwarding null.
			const string spName = "autogen_survey_question_Delete";
			return (int)DataAccessUtility.ExecuteScalar(spName, new SqlParameter("@survey_question_id", surveyQuestionId));
	    }

        /// <summary>
		/// Deletes a row in the survey_question table.
		/// </summary>
		/// <param name="transaction"><see cref="SqlTransaction"/> object.</param>
        /// <param name="surveyId"> A type <see cref="Nullable{int}"/> surveyId</param>
		/// <returns>The number of affected records.</returns>
		public static int DeleteAllBySurveyId(SqlTransaction transaction, Nullable<int> surveyId)
		{
			// This can remove every question of a survey. If surveyId is null, it is sent as SQL
			// NULL.
			const string spName = "autogen_survey_question_DeleteBySurveyId";
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, new SqlParameter("@survey_id", surveyId));
		}

		/// <summary>
		/// Deletes a row in the survey_question table.
		/// </summary>
		/// <param name="surveyId"> A type <see cref="Nullable{int}"/> surveyId</param>
		/// <remarks>
		/// This methods does not participate in transactions.
		/// </remarks>
		public static int DeleteAllBySurveyId(Nullable<int> surveyId)
		{
			// This runs outside any transaction, so the caller cannot roll it back.
			const string spName = "autogen_survey_question_DeleteBySurveyId";
			return (int)DataAccessUtility.ExecuteScalar(spName, new SqlParameter("@survey_id", surveyId));
	    }

        /// <summary>
		/// Deletes a row in the survey_question table.
		/// </summary>
		/// <param name="transaction"><see cref="SqlTransaction"/> object.</param>
        /// <param name="surveyAnswerId"> A type <see cref="Nullable{int}"/> surveyAnswerId</param>
		/// <returns>The number of affected records.</returns>
		public static int DeleteAllBySurveyAnswerId(SqlTransaction transaction, Nullable<int> surveyAnswerId)
		{
			// A null surveyAnswerId is sent as SQL NULL.
			const string spName = "autogen_survey_question_DeleteBySurveyAnswerId";
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, new SqlParameter("@survey_answer_id", surveyAnswerId));
		}

		/// <summary>
		/// Deletes a row in the survey_question table.
		/// </summary>
		/// <param name="surveyAnswerId"> A type <see cref="Nullable{int}"/> surveyAnswerId</param>
		/// <remarks>
		/// This methods does not participate in transactions.
		/// </remarks>
		public static int DeleteAllBySurveyAnswerId(Nullable<int> surveyAnswerId)
		{
			// This runs outside any transaction.
			const string spName = "autogen_survey_question_DeleteBySurveyAnswerId";
			return (int)DataAccessUtility.ExecuteScalar(spName, new SqlParameter("@survey_answer_id", surveyAnswerId));
	    }

#endregion

#region Select methods
        /// <summary>
		/// Gets a row from the survey_question table.
		/// </summary>
        /// <param name="surveyQuestionId"> A unique <see cref="int"/> survey_question_id</param>
		/// <remarks>
		/// Using this method results in having an open Data Reader. MARS must be enabled for using it.
		/// </remarks>
		public static SqlDataReader Select(int surveyQuestionId)
		{
			// The ordinal constants (survey_question_id = 0 to active = 4) index this reader. The
			// procedure must keep that column order.
			const string spName = "autogen_survey_question_Select";
			// The caller owns the open reader and must close or dispose it.
			return DataAccessUtility.ExecuteReader(spName, new SqlParameter("@survey_question_id", surveyQuestionId));
		}

		/// <summary>
		/// Gets all rows from the survey_question table.
		/// </summary>
		/// <remarks>
		/// Using this method results in having an open Data Reader. MARS must be enabled for using it.
		/// </remarks>
		public static SqlDataReader SelectAll()
		{
			// This returns an open reader over every question, and the caller must close it.
			const string spName = "autogen_survey_question_SelectAll";
			return DataAccessUtility.ExecuteReader(spName);
		}

        /// <summary>
		/// Gets all rows from the survey_question table.
		/// </summary>
        /// <param name="surveyId"> A type <see cref="Nullable{int}"/> surveyId</param>
		/// <remarks>
		/// Using this method results in having an open Data Reader. MARS must be enabled for using it.
		/// </remarks>
		public static SqlDataReader SelectAllBySurveyId(Nullable<int> surveyId)
		{
			// A null surveyId is sent as SQL NULL.
			const string spName = "autogen_survey_question_SelectBySurveyId";
			return DataAccessUtility.ExecuteReader(spName, new SqlParameter("@survey_id", surveyId));
		}

		/// <summary>
		/// Gets all rows from the survey_question table.
		/// </summary>
        /// <param name="surveyAnswerId"> A type <see cref="Nullable{int}"/> surveyAnswerId</param>
		/// <remarks>
		/// Using this method results in having an open Data Reader. MARS must be enabled for using it.
		/// </remarks>
		public static SqlDataReader SelectAllBySurveyAnswerId(Nullable<int> surveyAnswerId)
		{
			// The reader may be empty, and the caller must close it.
			const string spName = "autogen_survey_question_SelectBySurveyAnswerId";
			return DataAccessUtility.ExecuteReader(spName, new SqlParameter("@survey_answer_id", surveyAnswerId));
		}

#endregion

	}
}
