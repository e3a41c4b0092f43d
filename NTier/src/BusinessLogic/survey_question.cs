/*
 * Maps survey question rows to mutable objects and back through survey_questionDataAccess. Read
 * paths take a SqlDataReader and copy each row into a new instance with LoadReader. They return
 * either one row by key or a list of all rows, optionally filtered by survey id or answer id.
 * Three columns may be NULL and are held as Nullable values, while the key and text are read
 * without a null check. Insert stores the returned key on the instance, and Update later sends
 * that key to address the row.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using NTier.DataAccess;

namespace NTier.BusinessLogic
{
    /// <summary>
    /// Represents a domain type for the survey_question table.
    /// </summary>
    public class survey_question
    {
        /// <summary>
        /// Zero until the object is loaded or inserted; it is the key that the update calls send.
        /// </summary>
        private Int32 _surveyQuestionId;
        /// <summary>
        /// Null here can mean either a new object or a NULL column in the loaded row.
        /// </summary>
        private Nullable<Int32> _surveyAnswerId;
        private Nullable<Int32> _surveyId;
        private String _surveyQuestionText;
        private Nullable<Boolean> _active;

        public Int32 SurveyQuestionId
        {
            get { return _surveyQuestionId; }
            set { _surveyQuestionId = value; }
        }
        public Nullable<Int32> SurveyAnswerId
        {
            get { return _surveyAnswerId; }
            set { _surveyAnswerId = value; }
        }
        public Nullable<Int32> SurveyId
        {
            get { return _surveyId; }
            set { _surveyId = value; }
        }
        public String SurveyQuestionText
        {
            get { return _surveyQuestionText; }
            set { _surveyQuestionText = value; }
        }
        public Nullable<Boolean> Active
        {
            get { return _active; }
            set { _active = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public survey_question()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public survey_question(survey_question surveyQuestion)
        {
            // The nullable fields are value types and the string is immutable, so sharing the text
            // reference cannot let one object change the other.
            _surveyQuestionId = surveyQuestion._surveyQuestionId;
            _surveyAnswerId = surveyQuestion._surveyAnswerId;
            _surveyId = surveyQuestion._surveyId;
            _surveyQuestionText = surveyQuestion._surveyQuestionText;
            _active = surveyQuestion._active;
        }

        /// <summary>
        /// Gets instance from table by Primary Key(s).
        /// </summary>
        internal static survey_question Getsurvey_questionById(Int32 surveyQuestionId)
        {
            // Reads at most the first row and returns null when no row matches the key.
            SqlDataReader reader = survey_questionDataAccess.Select( surveyQuestionId );

            survey_question survey_question = null;
            if ( reader.Read() )
            {
                survey_question = new survey_question();
                survey_question.LoadReader( reader );
            }
            reader.Close();

            return survey_question;
        }

        /// <summary>
        /// Resets the State of the instance to the newly created state.
        /// </summary>
        protected void Reset()
        {
            // This step matters because LoadReader assigns the nullable fields only for non-NULL
            // columns. Without it, a reused instance would keep an old value where the new row has
            // NULL.
            _surveyQuestionId = 0;
            _surveyAnswerId = null;
            _surveyId = null;
            _surveyQuestionText = "";
            _active = null;
        }

        /// <summary>
        /// Loads the Type with a SqlDataReader.
        /// </summary>
        protected void LoadReader( SqlDataReader reader )
        {
            Reset();

            // Ordinals fix the column order as key, answer id, survey id, text, active. For
            // example, a row (7, NULL, 3, "Q", NULL) gives SurveyAnswerId null, SurveyId 3 and
            // Active null. The key and text have no IsDBNull check, so a NULL in either makes
            // GetInt32 or GetString throw.
            _surveyQuestionId = reader.GetInt32(0);
            if (!reader.IsDBNull(1)) _surveyAnswerId = reader.GetInt32(1);
            if (!reader.IsDBNull(2)) _surveyId = reader.GetInt32(2);
            _surveyQuestionText = reader.GetString(3);
            if (!reader.IsDBNull(4)) _active = reader.GetBoolean(4);
        }

        internal Int32 Insertsurvey_question(SqlTransaction transaction)
        {
            // The returned key replaces the instance's key, so a later update targets the inserted
            // row. This overload takes part in the caller's transaction.
            _surveyQuestionId = survey_questionDataAccess.Insert( transaction, _surveyAnswerId, _surveyId, _surveyQuestionText, _active);
            return _surveyQuestionId;
        }

        internal Int32 Insertsurvey_question()
        {
            _surveyQuestionId = survey_questionDataAccess.Insert( _surveyAnswerId, _surveyId, _surveyQuestionText, _active);
            return _surveyQuestionId;
        }

        internal Int32 Updatesurvey_question(SqlTransaction transaction)
        {
            // Uses _surveyQuestionId to choose the row to change; on an object that was never
            // loaded or inserted, that key is 0.
            return survey_questionDataAccess.Update( transaction, _surveyQuestionId, _surveyAnswerId, _surveyId, _surveyQuestionText, _active);
        }

        internal Int32 Updatesurvey_question()
        {
            return survey_questionDataAccess.Update( _surveyQuestionId, _surveyAnswerId, _surveyId, _surveyQuestionText, _active);
        }

        internal static Int32 Deletesurvey_question(Int32 surveyQuestionId)
        {
            // Needs only the key, so no instance is required. Instances already loaded for that
            // key keep their values.
            return survey_questionDataAccess.Delete( surveyQuestionId);
        }

        /// <summary>
        /// Lists the instances
        /// </summary>
        /// <param name="typeOfCollection">The type used to build the collection. This should inherit from IList. Must not be null.</param>
        /// <returns>IList</returns>
        internal static IList List( Type typeOfCollection )
        {
            // Throws before querying if the type lacks a public parameterless constructor or does
            // not implement IList.
            IList collectionToFill = (IList)Activator.CreateInstance( typeOfCollection );
            return Makesurvey_questionList( collectionToFill, survey_questionDataAccess.SelectAll() );
        }

        /// <summary>
        /// Lists the instances
        /// </summary>
        /// <returns>List&lt;survey_question&gt;</returns>
        internal static List<survey_question> List()
        {
            return Makesurvey_questionList( survey_questionDataAccess.SelectAll() );
        }

        /// <summary> 
        /// Lists the instances by Surveyid Method 
        /// </summary> 
        /// <returns>List&lt;survey_question&gt;</returns> 
        internal static List<survey_question> ListBySurveyId(Nullable<int> surveyId)
        {
            // A null surveyId is passed on unchanged; this class adds no filtering of its own.
            return Makesurvey_questionList( survey_questionDataAccess.SelectAllBySurveyId( surveyId ) );
        }

        /// <summary>
        /// Lists the instances by SurveyId Method 
        /// </summary>
        internal static IList ListBySurveyId( Nullable<int> surveyId, Type typeOfCollection )
        {
            IList collectionToFill = (IList)Activator.CreateInstance( typeOfCollection );
            return Makesurvey_questionList( collectionToFill, survey_questionDataAccess.SelectAllBySurveyId( surveyId ));
        }

        private static IList ListBySurveyId( Nullable<int> surveyId, IList collectionToFill)
        {
            // Fills the given collection directly, appending after any items it already holds, and
            // closes the reader after the last row.
            SqlDataReader reader = survey_questionDataAccess.SelectAllBySurveyId( surveyId ) ;
            while ( reader.Read() )
            {
                survey_question survey_question = new survey_question();
                survey_question.LoadReader( reader );
                collectionToFill.Add( survey_question );
            }
            reader.Close();

            return collectionToFill;
        }

        /// <summary> 
        /// Lists the instances by Surveyanswerid Method 
        /// </summary> 
        /// <returns>List&lt;survey_question&gt;</returns> 
        internal static List<survey_question> ListBySurveyAnswerId(Nullable<int> surveyAnswerId)
        {
            // Returns an empty list rather than null when no question has that answer id.
            return Makesurvey_questionList( survey_questionDataAccess.SelectAllBySurveyAnswerId( surveyAnswerId ) );
        }

        /// <summary>
        /// Lists the instances by SurveyAnswerId Method 
        /// </summary>
        internal static IList ListBySurveyAnswerId( Nullable<int> surveyAnswerId, Type typeOfCollection )
        {
            IList collectionToFill = (IList)Activator.CreateInstance( typeOfCollection );
            return Makesurvey_questionList( collectionToFill, survey_questionDataAccess.SelectAllBySurveyAnswerId( surveyAnswerId ));
        }

        private static IList ListBySurveyAnswerId( Nullable<int> surveyAnswerId, IList collectionToFill)
        {
            SqlDataReader reader = survey_questionDataAccess.SelectAllBySurveyAnswerId( surveyAnswerId ) ;
            while ( reader.Read() )
            {
                survey_question survey_question = new survey_question();
                survey_question.LoadReader( reader );
                collectionToFill.Add( survey_question );
            }
            reader.Close();

            return collectionToFill;
        }

        private static IList Makesurvey_questionList( IList collection, SqlDataReader reader )
        {
            // A new instance is needed for each row because LoadReader overwrites the object it
            // runs on.
            while ( reader.Read() )
            {
                survey_question survey_question = new survey_question();
                survey_question.LoadReader( reader );
                collection.Add( survey_question );
            }
            reader.Close();

            return collection;
        }

        private static List<survey_question> Makesurvey_questionList( SqlDataReader reader )
        {
            // The cast holds because the called overload returns the same list it was given.
            return(List<survey_question>)Makesurvey_questionList( new List<survey_question>(), reader );
        }


   }
}
