using System.Data.SqlClient;


namespace NTier.DataAccess
{
	/// <summary>
	/// This class maps a podmodel entity to a podmodel table record,
	/// defining the Database Access operation. The connection and transaction
	/// are handled at the business layer.
	/// </summary>
	public sealed class podmodelDataAccess
	{
		//These constants indicate the column number returned by the query,
		//since we are not doing a select * and the table structure might have
		//changed after the code was written.
		public const int podmodel_id = 0;
		/// <summary>
		/// Ordinal of each column in rows returned by the Select procedures; podmodel_id must stay
		/// first and name second.
		/// </summary>
		public const int name = 1;

		/// <summary>
		/// This constructor is made private in case this class
		/// needs to be inherited.
		/// </summary>
		private podmodelDataAccess()
		{
		}


//                 ***       INSERT        ***           //
		/// <summary>
		/// Insert a podmodel record to the datasource.
		/// </summary>
		/// <param name="transaction">A valid <see cref="SqlTransaction"/> object to which this 
		/// operation should take part.</param>

		public static void Insert(SqlTransaction transaction, int podmodelId, string name)
		{
			string spName = "autogen_podmodel_Insert";

			SqlParameter[] sqlParams = new SqlParameter[2];

			// The id is supplied by the caller, not generated.
			sqlParams[0] = new SqlParameter("@podmodel_id", podmodelId);
			sqlParams[1] = new SqlParameter("@name", name);

			// No identity is read back here, unlike TaskDataAccess.Insert, because the caller
			// already knows the id.
			DataAccessUtility.ExecuteNonQuery(spName, transaction, sqlParams);
		}


		/// <summary>
		/// Insert a podmodel record to the datasource.
		/// </summary>

		public static void Insert(int podmodelId, string name)
		{
			Insert(null, podmodelId, name);
		}

//                 ***       UPDATE        ***           //
		/// <summary>
		/// Updates a specified podmodel record in the datasource.
		/// </summary>
		/// <param name="transaction">A valid <see cref="SqlTransaction"/> object to which this 
		/// operation should take part.</param>

		/// <returns>
		/// <c>podmodelException.NO_EXCEPTION</c> if the operation was successful.
		/// <c>podmodelException.TIMESTAMP_EXCEPTION</c> if the TimeStamps mismatched in the datasource.
		/// <c>podmodelException.CHANGE_CONFLICT_EXCEPTION</c> if row to be modified missing in the datasource.
		/// <c>podmodelException.OTHER_EXCEPTION</c> if rows to be modified were found.
		/// </returns>
		public static int Update(SqlTransaction transaction, int podmodelId, string name)
		{
			string spName = "autogen_podmodel_Update";

			SqlParameter[] sqlParams = new SqlParameter[2];

			sqlParams[0] = new SqlParameter("@podmodel_id", podmodelId);
			// A null name is sent as SQL NULL.
			sqlParams[1] = new SqlParameter("@name", name);

			// The unboxing cast needs the procedure to return exactly a boxed int. A null scalar
			// throws NullReferenceException.
			return (int) DataAccessUtility.ExecuteScalar(spName, transaction, sqlParams);
		}


		/// <summary>
		/// Updates a specified podmodel record in the datasource.
		/// </summary>
		/// <returns>
		/// <c>podmodelException.NO_EXCEPTION</c> if the operation was successful.
		/// <c>podmodelException.TIMESTAMP_EXCEPTION</c> if the TimeStamps mismatched in the datasource.
		/// <c>podmodelException.CHANGE_CONFLICT_EXCEPTION</c> if row to be modified missing in the datasource.
		/// <c>podmodelException.OTHER_EXCEPTION</c> if rows to be modified were found.
		/// </returns>
		public static int Update(int podmodelId, string name)
		{
			return Update(null, podmodelId, name);
		}

//                 ***       DELETE        ***           //
		/// <summary>
		/// Deletes a specified podmodel record from the datasource.
		/// </summary>
		/// <param name="transaction">A valid <see cref="SqlTransaction"/> object to which this 
		/// operation should take part.</param>
		/// <returns>The number of rows affected.</returns>
		public static int Delete(SqlTransaction transaction, int podmodelId)
		{
			string spName = "autogen_podmodel_Delete";

			SqlParameter[] sqlParams = new SqlParameter[1];

			sqlParams[0] = new SqlParameter("@podmodel_id", podmodelId);

			return (int) DataAccessUtility.ExecuteScalar(spName, transaction, sqlParams);
		}

		/// <summary>
		/// Deletes a specified podmodel record from the datasource.
		/// </summary>
		/// <returns>The number of rows affected.</returns>
		public static int Delete(int podmodelId)
		{
			// This does not forward to Delete(null, podmodelId). It calls the ExecuteScalar
			// overload without a transaction, so both Delete overloads must be kept in step by
			// hand.
			string spName = "autogen_podmodel_Delete";

			SqlParameter[] sqlParams = new SqlParameter[1];

			sqlParams[0] = new SqlParameter("@podmodel_id", podmodelId);

			return (int)DataAccessUtility.ExecuteScalar(spName, sqlParams);
		}

//                 ***       SELECT        ***           //
		/// <summary>
		/// Selects a specified podmodel record from the datasource.
		/// </summary>
		/// <returns><c>SqlDataReader</c> object if the record is found, 
		/// <c>null</c> if the record was not found.</returns>
		public static SqlDataReader Select(int podmodelId)
		{
			string spName = "autogen_podmodel_Select";

			SqlParameter[] sqlParams = new SqlParameter[1];

			sqlParams[0] = new SqlParameter("@podmodel_id", podmodelId);

			// There is no transactional overload. The caller disposes the reader, which holds its
			// connection open until then.
			return DataAccessUtility.ExecuteReader(spName, sqlParams);
		}

		/// <summary>
		/// Selects all podmodel records from the datasource.
		/// </summary>
		/// <returns><c>SqlDataReader</c> object containing all podmodel 
		/// records found in the datasource.</returns>
		public static SqlDataReader SelectAll()
		{
			return DataAccessUtility.ExecuteReader("autogen_podmodel_SelectAll");
		}

	}
}
