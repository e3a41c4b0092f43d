/*
 * Holds one survey_answer row and persists it through survey_answerDataAccess. LoadReader fills
 * the fields from an open SqlDataReader by position, treating the question and user ids as
 * nullable and the text and active flag as required. The lookup by id returns one object or null.
 * The public listing methods, whether unfiltered or filtered by question or user id, build a
 * collection by calling LoadReader once per row and then close the reader. Insert keeps the
 * returned id in the object so a following Update sends that id as the row key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using NTier.DataAccess;

namespace NTier.BusinessLogic
{
	public class survey_answer
	{
		#region field declarations

		private int _surveyAnswerId;
		private int? _surveyQuestionId;
		private int? _userId;
		private string _surveyAnswerText;
		private bool _active;

		#endregion
		
		#region Properties

		public int SurveyAnswerId
		{
        	get
        	{ 
        		return _surveyAnswerId; 
        	}
			set
			{
				_surveyAnswerId = value;
			}
		}

		public int? SurveyQuestionId
		{
        	get
        	{ 
        		return _surveyQuestionId; 
        	}
			set
			{
				_surveyQuestionId = value;
			}
		}

		public int? UserId
		{
        	get
        	{ 
        		return _userId; 
        	}
			set
			{
				_userId = value;
			}
		}

		public string SurveyAnswerText
		{
        	get
        	{ 
        		return _surveyAnswerText; 
        	}
			set
			{
				_surveyAnswerText = value;
			}
		}

		public bool Active
		{
        	get
        	{ 
        		return _active; 
        	}
			set
			{
				_active = value;
			}
		}

		#endregion
		
		#region Constructors

		public survey_answer()
		{
		}

		/// <summary>
		/// Copies every field; the int? and bool values are copied by value and the string is
		/// immutable, so the two objects stay independent.
		/// </summary>
		public survey_answer(survey_answer surveyAnswer)
		{
			_surveyAnswerId = surveyAnswer._surveyAnswerId;
			_surveyQuestionId = surveyAnswer._surveyQuestionId;
			_userId = surveyAnswer._userId;
			_surveyAnswerText = surveyAnswer._surveyAnswerText;
			_active = surveyAnswer._active;
		}
		#endregion

		// This module provides all the CRUD methods.  It is marked as internal to
		// this assembly, so its functions are only visible within the BLL.  The
		// functions should only be called by an instance of this object (ie, you
		// populate this object and call, for example, Updatesurvey_answer() to
		// persist the changes).
		#region CRUD Methods
		
		internal static survey_answer Getsurvey_answerById(int surveyAnswerId)
		{
			SqlDataReader reader = survey_answerDataAccess.Select(surveyAnswerId);

			survey_answer entity = null;
			
			// Read returns false for an unknown id, so the caller gets null; any further rows in
			// the reader are ignored.
			if (reader.Read())
			{
				entity = new survey_answer();
				entity.LoadReader(reader);
			}
				
			reader.Close();

			return entity;
		}

		protected void Reset()
		{
			// Clears earlier values so that a DBNull question or user id ends up null after
			// LoadReader instead of keeping a previous row's id.
			_surveyAnswerId = 0;
			_surveyQuestionId = null;
			_userId = null;
			_surveyAnswerText = "";
			_active = false;
		}
		
		protected void LoadReader(SqlDataReader reader)
		{
			Reset();

			_surveyAnswerId = reader.GetInt32(0);

			// Columns 1 and 2 are checked for DBNull and map to null; columns 0, 3 and 4 are read
			// directly and throw if the database returns NULL.
			if( !reader.IsDBNull(1) )
				_surveyQuestionId = reader.GetInt32(1);

			if( !reader.IsDBNull(2) )
				_userId = reader.GetInt32(2);

			_surveyAnswerText = reader.GetString(3);

			_active = reader.GetBoolean(4);
		}

		internal int Insertsurvey_answer(SqlTransaction transaction)
		{
			// The id returned by the insert becomes _surveyAnswerId, which both Update overloads
			// then send as the row key.
			_surveyAnswerId = survey_answerDataAccess.Insert(transaction, _surveyQuestionId, _userId, _surveyAnswerText, _active);

			return _surveyAnswerId;
		}

        internal int Insertsurvey_answer()
        {
			_surveyAnswerId = survey_answerDataAccess.Insert(_surveyQuestionId, _userId, _surveyAnswerText, _active);
            
			return _surveyAnswerId;
        }
	
		internal int Updatesurvey_answer(SqlTransaction transaction)
		{
			
			return survey_answerDataAccess.Update(transaction, _surveyAnswerId, _surveyQuestionId, _userId, _surveyAnswerText, _active);
		}

		internal int Updatesurvey_answer()
		{
			
			return survey_answerDataAccess.Update(_surveyAnswerId, _surveyQuestionId, _userId, _surveyAnswerText, _active);
		}
	
		internal static int Deletesurvey_answer(int surveyAnswerId)
		{
			return survey_answerDataAccess.Delete(surveyAnswerId);
		}

		#endregion

		#region Convenience Methods
	
		internal static IList List(Type typeOfCollection)
		{
		    IList collection = (IList)Activator.CreateInstance(typeOfCollection);

			return Makesurvey_answerList(collection, survey_answerDataAccess.SelectAll());
		}

		internal static List<survey_answer> List()
		{
			return Makesurvey_answerList(survey_answerDataAccess.SelectAll());
		}
        
		/// <summary>
		/// Takes int? so a null question id can be handed to the data layer; which rows match is
		/// decided by SelectAllBySurveyQuestionId.
		/// </summary>
		internal static List<survey_answer> ListBySurveyQuestionId(int? surveyQuestionId)
		{
			return Makesurvey_answerList(survey_answerDataAccess.SelectAllBySurveyQuestionId(surveyQuestionId));	
		}
	
		internal static IList ListBySurveyQuestionId(int? surveyQuestionId, Type typeOfCollection)
		{
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
		
			return Makesurvey_answerList(collection, survey_answerDataAccess.SelectAllBySurveyQuestionId(surveyQuestionId));
		}
        
		/// <summary>
		/// Appends to the supplied collection rather than a new one, so items already in
		/// collectionToFill are kept ahead of the loaded rows.
		/// </summary>
		private static IList ListBySurveyQuestionId(int? surveyQuestionId, IList collectionToFill)
		{
			SqlDataReader reader = survey_answerDataAccess.SelectAllBySurveyQuestionId(surveyQuestionId);
			
			while (reader.Read())
			{
				survey_answer entity = new survey_answer();
				entity.LoadReader(reader);
				collectionToFill.Add(entity);
			}
	
			reader.Close();
				    
			return collectionToFill;
		}
        
		/// <summary>
		/// Same pattern as the question filter, with the reader coming from SelectAllByUserId; no
		/// matching rows gives an empty list, not null.
		/// </summary>
		internal static List<survey_answer> ListByUserId(int? userId)
		{
			return Makesurvey_answerList(survey_answerDataAccess.SelectAllByUserId(userId));	
		}
	
		internal static IList ListByUserId(int? userId, Type typeOfCollection)
		{
			IList collection = (IList)Activator.CreateInstance(typeOfCollection);
		
			return Makesurvey_answerList(collection, survey_answerDataAccess.SelectAllByUserId(userId));
		}
        
		private static IList ListByUserId(int? userId, IList collectionToFill)
		{
			SqlDataReader reader = survey_answerDataAccess.SelectAllByUserId(userId);
			
			while (reader.Read())
			{
				survey_answer entity = new survey_answer();
				entity.LoadReader(reader);
				collectionToFill.Add(entity);
			}
	
			reader.Close();
				    
			return collectionToFill;
		}
        
		/// <summary>
		/// Shared loop for the public listing methods: one new survey_answer per row, each loaded
		/// by position, then the reader is closed.
		/// </summary>
		private static IList Makesurvey_answerList(IList collection, SqlDataReader reader)
		{
		    while (reader.Read())
			{
		    	survey_answer entity = new survey_answer();
				entity.LoadReader(reader);
				collection.Add(entity);
			}

			reader.Close();
				    
			return collection;
		}

		private static List<survey_answer> Makesurvey_answerList(SqlDataReader reader)
		{
			// The cast cannot fail, because the List created here is the same object the IList
			// overload returns.
			return (List<survey_answer>)Makesurvey_answerList(new List<survey_answer>(), reader);
		}	
		#endregion
	}
}
