/*
 * Maps rows of the survey table to survey objects through surveyDataAccess. Readers from the
 * data-access layer are walked row by row, and each row is loaded by position into a new instance
 * before the reader is closed. Name and Active may be NULL in the database and then stay null on
 * the object. Insert writes the generated key back to SurveyId.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	/// <summary>
	/// Represents an entry in the survey table.
	/// </summary>
	public class survey
	{
		#region  variables
		private int _surveyId;
		private string _surveyName;
		/// <summary>
		/// Nullable so a database NULL can be held as null instead of being read as false.
		/// </summary>
		private bool? _active;
		#endregion

		#region Public Properties
		
		/// <summary>
		///   Property for SurveyId.
		/// </summary>
		public int SurveyId
		{
			get { return _surveyId; }
			set { _surveyId = value; }
		}

		/// <summary>
		///   Property for SurveyName.
		/// </summary>
		public string SurveyName
		{
			get { return _surveyName; }
			set { _surveyName = value; }
		}

		/// <summary>
		///   Property for Active.
		/// </summary>
		public bool? Active
		{
			get { return _active; }
			set { _active = value; }
		}

		#endregion

		#region Contructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public survey()
		{
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		public survey(survey survey)
		{
			this._surveyId = survey._surveyId;
			this._surveyName = survey._surveyName;
			this._active = survey._active;
		}
		#endregion

		#region Public Methods

		internal static survey GetsurveyById(int surveyId)
		{
			SqlDataReader reader = surveyDataAccess.Select( surveyId );
			
			survey survey = null;
			
			// Only the first row is used; null is returned when no row comes back.
			if(reader.Read())
        {
        	survey = new survey();
			survey.LoadReader(reader);
			}

			reader.Close();

			return survey;
		}
		#endregion

		#region Protected Methods

		/// <summary>
		/// Sets the initial values for the survey object.
		/// </summary>
		protected void Reset()
		{
			this._surveyId = 0;
			this._surveyName = null;
			this._active = null;
		}

		/// <summary>
		/// Loads values into the survey object.
		/// </summary>
		/// <param name="reader"></param>
		protected void LoadReader(SqlDataReader reader)
		{
			// Reset matters here because a NULL column is skipped and its field keeps Reset's
			// null. For a row (5, NULL, true) the object ends with SurveyId 5, SurveyName null and
			// Active true.
			this.Reset();
			this._surveyId = reader.GetInt32(0);
			bool processField = !reader.IsDBNull(1);
			if(processField) 
				this._surveyName = reader.GetString(1);
			processField = !reader.IsDBNull(2);
			if(processField) 
				this._active = reader.GetBoolean(2);
		}

		internal int Insertsurvey(SqlTransaction transaction)
		{
			// The returned key replaces _surveyId, so Updatesurvey on this instance targets the
			// new row.
			_surveyId = surveyDataAccess.Insert( transaction, _surveyName, _active);
			return _surveyId;
		}

		internal int Insertsurvey()
		{
			_surveyId = surveyDataAccess.Insert( _surveyName, _active);
			return _surveyId;
		}

		internal int Updatesurvey(SqlTransaction transaction)
		{
			return surveyDataAccess.Update( transaction, _surveyId, _surveyName, _active);
		}

		internal int Updatesurvey()
		{
			return surveyDataAccess.Update( _surveyId, _surveyName, _active);
		}

		internal static int Deletesurvey(int surveyId)
		{
			return surveyDataAccess.Delete(surveyId);
		}

		internal static IList List(Type typeOfCollection)
		{
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
			return survey.MakesurveyList(collection, surveyDataAccess.SelectAll());
		}

		internal static List<survey> List()
		{
			return MakesurveyList(surveyDataAccess.SelectAll());
		}

		#endregion
		#region Private Methods
		private static IList MakesurveyList(IList collection,SqlDataReader reader)
		{
			// Each row gets its own survey instance, loaded by the same LoadReader used for single
			// lookups.
			while (reader.Read())
			{
				survey survey = new survey();
				survey.LoadReader(reader);
				collection.Add(survey);
			}
			
			reader.Close();
			return collection;
		}

		private static List<survey> MakesurveyList(SqlDataReader reader)
		{
			// The cast holds because the overload returns the same List it was handed.
			return (List<survey>)MakesurveyList(new List<survey>(), reader);
		}
		#endregion
	}
}
