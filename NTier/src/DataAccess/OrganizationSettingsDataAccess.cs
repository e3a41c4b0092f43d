using System.Data.SqlClient;

namespace NTier.DataAccess
{
	/// <summary>
	/// DataAccess layer to the table OrganizationSettings
	/// </summary>
	public sealed class OrganizationSettingsDataAccess
	{
#region Class constructors and destructors

		// Disallow instance creation by declaring the constructor as private
		private OrganizationSettingsDataAccess()
		{
		}

#endregion

		/// <summary>
		/// The constant of the ord number
		/// of the OrganizationId column of the OrganizationSettings table
		/// </summary>
		public const int OrganizationId = 0;

		/// <summary>
		/// The constant of the ord number
		/// of the ActivateNormDiviation column of the OrganizationSettings table
		/// </summary>
		public const int ActivateNormDiviation = 1;

		/// <summary>
		/// The constant of the ord number
		/// of the AutoDMapprove column of the OrganizationSettings table
		/// </summary>
		public const int AutoDMapprove = 2;

		/// <summary>
		/// The constant of the ord number
		/// of the AutoUserHourSend column of the OrganizationSettings table
		/// </summary>
		public const int AutoUserHourSend = 3;

		/// <summary>
		/// The constant of the ord number
		/// of the PeriodDMApproval column of the OrganizationSettings table
		/// </summary>
		public const int PeriodDMApproval = 4;


#region Insert methods
        /// <summary>
		/// Inserts a new row in the OrganizationSettings table.
		/// </summary>
		/// <param name="transaction"><see cref="SqlTransaction"/> object.</param>
        /// <param name="organizationId"> The value of the organizationId column of the type int</param>
        /// <param name="activateNormDiviation"> The value of the activateNormDiviation column of the type bit</param>
        /// <param name="autoDMapprove"> The value of the autoDMapprove column of the type bit</param>
        /// <param name="autoUserHourSend"> The value of the autoUserHourSend column of the type bit</param>
        /// <param name="periodDMApproval"> The value of the periodDMApproval column of the type int</param>
		public static void Insert(SqlTransaction transaction, int organizationId, bool activateNormDiviation, bool autoDMapprove, bool autoUserHourSend, int periodDMApproval)
		{
			// The caller supplies the OrganizationId key, so there is no generated ID to return.
			// ExecuteNonQuery is used and the method returns nothing.
			const string spName = "autogen_OrganizationSettings_Insert";
			// A duplicate OrganizationId surfaces as a SqlException from the procedure if the
			// table enforces the key. It is not checked here.
			DataAccessUtility.ExecuteNonQuery(spName, transaction, new SqlParameter("@OrganizationId", organizationId), new SqlParameter("@ActivateNormDiviation", activateNormDiviation), new SqlParameter("@AutoDMapprove", autoDMapprove), new SqlParameter("@AutoUserHourSend", autoUserHourSend), new SqlParameter("@PeriodDMApproval", periodDMApproval));
		}

		/// <summary>
		/// Inserts a new row in the OrganizationSettings table.
		/// </summary>
		/// <remarks>
		/// This methods does not participate in transactions.
		/// </remarks>
		public static void Insert(int organizationId, bool activateNormDiviation, bool autoDMapprove, bool autoUserHourSend, int periodDMApproval)
		{
			// A null transaction runs the insert outside any transaction.
			OrganizationSettingsDataAccess.Insert(null, organizationId, activateNormDiviation, autoDMapprove, autoUserHourSend, periodDMApproval);
	    }

#endregion

#region Update methods
        /// <summary>
		/// Updates a row in the OrganizationSettings table.
		/// </summary>
		/// <param name="transaction"><see cref="SqlTransaction"/> object.</param>
        /// <param name="organizationId"> A unique <see cref="int"/> OrganizationId</param>
        /// <param name="activateNormDiviation"> The value of the activateNormDiviation column of the type bit</param>
        /// <param name="autoDMapprove"> The value of the autoDMapprove column of the type bit</param>
        /// <param name="autoUserHourSend"> The value of the autoUserHourSend column of the type bit</param>
        /// <param name="periodDMApproval"> The value of the periodDMApproval column of the type int</param>
		/// <returns>The number of affected records.</returns>
		public static int Update(SqlTransaction transaction, int organizationId, bool activateNormDiviation, bool autoDMapprove, bool autoUserHourSend, int periodDMApproval)
		{
			// The row is picked by @OrganizationId, and every setting is overwritten. There is no
			// partial update.
			const string spName = "autogen_OrganizationSettings_Update";
			// The procedure must select the count as one Int32 value. The (int) unbox throws on
			// any other type or on a null result.
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, new SqlParameter("@OrganizationId", organizationId), new SqlParameter("@ActivateNormDiviation", activateNormDiviation), new SqlParameter("@AutoDMapprove", autoDMapprove), new SqlParameter("@AutoUserHourSend", autoUserHourSend), new SqlParameter("@PeriodDMApproval", periodDMApproval));
		}

		/// <summary>
		/// Updates a row in the OrganizationSettings table.
		/// </summary>
		/// <remarks>
		/// This methods does not participate in transactions.
		/// </remarks>
		public static int Update(int organizationId, bool activateNormDiviation, bool autoDMapprove, bool autoUserHourSend, int periodDMApproval)
		{
			// A null transaction runs the update outside any transaction.
			return OrganizationSettingsDataAccess.Update(null, organizationId, activateNormDiviation, autoDMapprove, autoUserHourSend, periodDMApproval);
	    }

#endregion

#region Delete methods
        /// <summary>
		/// Deletes a row in the OrganizationSettings table.
		/// </summary>
		/// <param name="transaction"><see cref="SqlTransaction"/> object.</param>
        /// <param name="organizationId"> A unique <see cref="int"/> OrganizationId</param>
		/// <returns>The number of affected records.</returns>
		public static int Delete(SqlTransaction transaction, int organizationId)
		{
			// This deletes by the key and must return an Int32 scalar for the cast.
			const string spName = "autogen_OrganizationSettings_Delete";
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, new SqlParameter("@OrganizationId", organizationId));
		}

		/// <summary>
		/// Deletes a row in the OrganizationSettings table.
		/// </summary>
		/// <param name="organizationId"> A unique <see cref="int"/> OrganizationId</param>
		/// <remarks>
		/// This methods does not participate in transactions.
		/// </remarks>
		public static int Delete(int organizationId)
		{
			// This calls the ExecuteScalar variant without a transaction argument instead of
			// forwarding null.
			const string spName = "autogen_OrganizationSettings_Delete";
			return (int)DataAccessUtility.ExecuteScalar(spName, new SqlParameter("@OrganizationId", organizationId));
	    }

        /// <summary>
		/// Deletes a row in the OrganizationSettings table.
		/// </summary>
		/// <param name="transaction"><see cref="SqlTransaction"/> object.</param>
        /// <param name="organizationId"> A type <see cref="int"/> organizationId</param>
		/// <returns>The number of affected records.</returns>
		public static int DeleteAllByOrganizationId(SqlTransaction transaction, int organizationId)
		{
			// This uses a separate procedure from Delete even though both filter on the same
			// OrganizationId column. Its result is whatever count that procedure reports.
			const string spName = "autogen_OrganizationSettings_DeleteByOrganizationId";
			return (int)DataAccessUtility.ExecuteScalar(spName, transaction, new SqlParameter("@OrganizationId", organizationId));
		}

		/// <summary>
		/// Deletes a row in the OrganizationSettings table.
		/// </summary>
		/// <param name="organizationId"> A type <see cref="int"/> organizationId</param>
		/// <remarks>
		/// This methods does not participate in transactions.
		/// </remarks>
		public static int DeleteAllByOrganizationId(int organizationId)
		{
			// This runs outside any transaction.
			const string spName = "autogen_OrganizationSettings_DeleteByOrganizationId";
			return (int)DataAccessUtility.ExecuteScalar(spName, new SqlParameter("@OrganizationId", organizationId));
	    }

#endregion

#region Select methods
        /// <summary>
		/// Gets a row from the OrganizationSettings table.
		/// </summary>
        /// <param name="organizationId"> A unique <see cref="int"/> OrganizationId</param>
		/// <remarks>
		/// Using this method results in having an open Data Reader. MARS must be enabled for using it.
		/// </remarks>
		public static SqlDataReader Select(int organizationId)
		{
			// The ordinal constants (OrganizationId = 0 to PeriodDMApproval = 4) index this
			// reader. The procedure must keep that column order.
			const string spName = "autogen_OrganizationSettings_Select";
			// The caller owns the returned open reader and must close or dispose it.
			return DataAccessUtility.ExecuteReader(spName, new SqlParameter("@OrganizationId", organizationId));
		}

		/// <summary>
		/// Gets all rows from the OrganizationSettings table.
		/// </summary>
		/// <remarks>
		/// Using this method results in having an open Data Reader. MARS must be enabled for using it.
		/// </remarks>
		public static SqlDataReader SelectAll()
		{
			// This returns an open reader over all organisations' settings, and the caller must
			// close it.
			const string spName = "autogen_OrganizationSettings_SelectAll";
			return DataAccessUtility.ExecuteReader(spName);
		}

        /// <summary>
		/// Gets all rows from the OrganizationSettings table.
		/// </summary>
        /// <param name="organizationId"> A type <see cref="int"/> organizationId</param>
		/// <remarks>
		/// Using this method results in having an open Data Reader. MARS must be enabled for using it.
		/// </remarks>
		public static SqlDataReader SelectAllByOrganizationId(int organizationId)
		{
			// The reader is empty when the organisation has no settings row.
			const string spName = "autogen_OrganizationSettings_SelectByOrganizationId";
			return DataAccessUtility.ExecuteReader(spName, new SqlParameter("@OrganizationId", organizationId));
		}

#endregion

	}
}
