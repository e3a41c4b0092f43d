/*
 * Static wrapper over the currency stored procedures: Insert, Update and Delete run through
 * DataAccessUtility.ExecuteScalar, while Select and SelectAll return an open SqlDataReader for the
 * caller to read and close.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace NTier.DataAccess
{
	public sealed class currencyDataAccess
	{
		public const int currency_id = 0;
		public const int code = 1;
		public const int name = 2;

		private currencyDataAccess()
		{
		}

		/// <summary>
		/// The parameters code and name hide the constants with the same names, so the strings are
		/// sent, not 1 and 2.
		/// </summary>
		public static int Insert( SqlTransaction transaction, string code, string name )
		{
			// Convert.ToInt32 tolerates any numeric scalar type, whereas Update and Delete unbox
			// with (int) and need an exact Int32.
			return Convert.ToInt32(
				DataAccessUtility.ExecuteScalar(
				"autogen_currency_Insert", transaction,
				new SqlParameter("@code",	code),
				new SqlParameter("@name",	name)
				), CultureInfo.InvariantCulture);
		}

		public static int Insert( string code, string name )
		{
			// Passing null calls the transactional overload without a transaction.
			return currencyDataAccess.Insert(null, code, name);
		}

		public static int Update( SqlTransaction transaction, int currencyId, string code, string name )
		{

			
			return (int)DataAccessUtility.ExecuteScalar(
				"autogen_currency_Update", transaction,
				new SqlParameter("@currency_id",	currencyId),
				new SqlParameter("@code",	code),
				new SqlParameter("@name",	name)
				);
		}

		public static int Update( int currencyId, string code, string name )
		{
			return currencyDataAccess.Update(null, currencyId, code, name);
		}

		public static int Delete( SqlTransaction transaction, int currencyId )
		{

			
			return (int)DataAccessUtility.ExecuteScalar(
				"autogen_currency_Delete", transaction,
				new SqlParameter("@currency_id",	currencyId)
				);
		}
		
		public static int Delete( int currencyId )
		{

			
			return (int)DataAccessUtility.ExecuteScalar(
				"autogen_currency_Delete",
				new SqlParameter("@currency_id",	currencyId)
				);
		}

		public static SqlDataReader Select( int currencyId )
		{

			
			return DataAccessUtility.ExecuteReader(
				"autogen_currency_Select",
				new SqlParameter("@currency_id",	currencyId)
				);
		}

		public static SqlDataReader SelectAll( )
		{
			return DataAccessUtility.ExecuteReader("autogen_currency_SelectAll");
		}

	}
}
