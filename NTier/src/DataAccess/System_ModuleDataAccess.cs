/*
 * Wraps the System_Module stored procedures: insert, update, delete, select one and select all.
 * Each method builds named SqlParameters for DataAccessUtility, and the overloads without a
 * transaction pass null or call the overload that takes none. Insert omits the System_Modules key
 * and converts the returned scalar into the new id. Update and Delete key on System_Modules and
 * cast their scalar result straight to int. The select methods return open readers that the caller
 * must close.
 */
using System;
using System.Data.SqlClient;

namespace NTier.DataAccess
{
	public sealed class System_ModuleDataAccess
	{
		/// <summary>
		/// Public constants number the eight columns 0 to 7 by name.
		/// </summary>
		public const int System_Modules = 0;
		public const int ModuleLanguageKey = 1;
		public const int ModuleDescriptionKey = 2;
		public const int ModuleName = 3;
		public const int ModuleCurrentPrice = 4;
		public const int Currency = 5;
		public const int PricingType = 6;
		public const int isActive = 7;

		private System_ModuleDataAccess() { }

		/// <summary>
		/// SqlParameter infers the SQL type from each value: the decimal price becomes a Decimal
		/// parameter and isActive a Bit parameter. The scalar result goes through Convert.ToInt32,
		/// so a boxed decimal identity value converts to int.
		/// </summary>
		public static int Insert(SqlTransaction transaction, string moduleLanguageKey, string moduleDescriptionKey, string moduleName, decimal moduleCurrentPrice, string currency, string pricingType, bool isActive)
		{
			string spName = "autogen_System_Module_Insert";

			return Convert.ToInt32(
				DataAccessUtility.ExecuteScalar(
				spName,
				transaction,
				new SqlParameter("@ModuleLanguageKey", moduleLanguageKey),
				new SqlParameter("@ModuleDescriptionKey", moduleDescriptionKey),
				new SqlParameter("@ModuleName", moduleName),
				new SqlParameter("@ModuleCurrentPrice", moduleCurrentPrice),
				new SqlParameter("@Currency", currency),
				new SqlParameter("@PricingType", pricingType),
				new SqlParameter("@isActive", isActive)
				),
				System.Globalization.CultureInfo.InvariantCulture
			);
		}

		public static int Insert(string moduleLanguageKey, string moduleDescriptionKey, string moduleName, decimal moduleCurrentPrice, string currency, string pricingType, bool isActive)
		{
			return Insert(null, moduleLanguageKey, moduleDescriptionKey, moduleName, moduleCurrentPrice, currency, pricingType, isActive);
		}

		/// <summary>
		/// Sends all seven data values plus the System_Modules key, so every column is overwritten.
		/// The (int) cast throws InvalidCastException unless the scalar is a boxed int.
		/// </summary>
		public static int Update(SqlTransaction transaction, int systemModules, string moduleLanguageKey, string moduleDescriptionKey, string moduleName, decimal moduleCurrentPrice, string currency, string pricingType, bool isActive)
		{
			string spName = "autogen_System_Module_Update";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				transaction,
				new SqlParameter("@System_Modules", systemModules),
				new SqlParameter("@ModuleLanguageKey", moduleLanguageKey),
				new SqlParameter("@ModuleDescriptionKey", moduleDescriptionKey),
				new SqlParameter("@ModuleName", moduleName),
				new SqlParameter("@ModuleCurrentPrice", moduleCurrentPrice),
				new SqlParameter("@Currency", currency),
				new SqlParameter("@PricingType", pricingType),
				new SqlParameter("@isActive", isActive)
			);
		}

		public static int Update(int systemModules, string moduleLanguageKey, string moduleDescriptionKey, string moduleName, decimal moduleCurrentPrice, string currency, string pricingType, bool isActive)
		{
			return Update(null, systemModules, moduleLanguageKey, moduleDescriptionKey, moduleName, moduleCurrentPrice, currency, pricingType, isActive);
		}

		/// <summary>
		/// Only the System_Modules key is passed; the same (int) cast rule applies to the result.
		/// </summary>
		public static int Delete(SqlTransaction transaction, int systemModules)
		{
			string spName = "autogen_System_Module_Delete";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				transaction,
				new SqlParameter("@System_Modules", systemModules)
			);
		}

		/// <summary>
		/// Uses the ExecuteScalar overload without a transaction argument rather than delegating
		/// with null.
		/// </summary>
		public static int Delete(int systemModules)
		{
			string spName = "autogen_System_Module_Delete";

			return (int)DataAccessUtility.ExecuteScalar(
				spName,
				new SqlParameter("@System_Modules", systemModules)
			);
		}

		/// <summary>
		/// The reader is returned open and unread for the caller to consume and close.
		/// </summary>
		public static SqlDataReader Select(int systemModules)
		{
			string spName = "autogen_System_Module_Select";

			return DataAccessUtility.ExecuteReader(
				spName,
				new SqlParameter("@System_Modules", systemModules)
			);
		}

		public static SqlDataReader SelectAll()
		{
			return DataAccessUtility.ExecuteReader("autogen_System_Module_SelectAll");
		}
	}
}
