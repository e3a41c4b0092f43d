/*
 * Runs stored procedures against the database named by the "NTier" connection string, offering
 * non-query, reader and scalar calls, each with or without a transaction and with or without
 * parameters. Every public Execute method forwards to a private one, which builds its command
 * through GetSqlCommand. Without a transaction, each call opens its own connection and closes it
 * before returning; for readers, closing the reader closes the connection instead. With a
 * transaction, the command runs on the transaction's connection, which stays open. The caller that
 * got that transaction from BeginTransaction commits or rolls back and closes that connection.
 */
namespace NTier.DataAccess
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Configuration;

    public static class DataAccessUtility
    {
        internal static string GetConnectionString()
        {
            // The indexer returns null when no "NTier" entry exists, so ToString then throws
            // NullReferenceException; otherwise ToString yields the connection string itself.
            return ConfigurationManager.ConnectionStrings["NTier"].ToString();
        }
        internal static SqlConnection GetConnection()
        {
            return new SqlConnection(GetConnectionString());
        }
        /// <summary>
        /// With open false the connection is returned closed; either way the caller owns it and
        /// must close it.
        /// </summary>
        internal static SqlConnection GetConnection(bool open)
        {
            SqlConnection conn = GetConnection();
            if (open) conn.Open();
            return conn;
        }
        /// <summary>
        /// commandText is a stored procedure name, not SQL text. A null transaction gets a freshly
        /// opened connection that the calling method must close; otherwise the command borrows the
        /// transaction's connection and enlists in it.
        /// </summary>
        private static SqlCommand GetSqlCommand(string commandText, SqlTransaction transaction)
        {
            SqlCommand command = new SqlCommand(commandText);
            command.CommandType =CommandType.StoredProcedure;
            if(transaction == null)
            {
                command.Connection = GetConnection(true);
            }
            else
            {
                command.Transaction = transaction;
                command.Connection = transaction.Connection;
            }
            return command;
        }
        /// <summary>
        /// Closes the connection only when GetSqlCommand opened it for this call, even if
        /// ExecuteNonQuery throws; a transaction's connection is left open for the statements and
        /// commit that follow.
        /// </summary>
        private static int PrivateExecuteNonQuery(string commandText, SqlTransaction transaction)
        {
           using(SqlCommand cmd = GetSqlCommand(commandText,transaction))
            {
              try
               {
                 return cmd.ExecuteNonQuery();
                }
              finally
               {
                 if (transaction == null)cmd.Connection.Close();
                }
             }
        }

        private static int PrivateExecuteNonQuery(string commandText, SqlTransaction transaction, params SqlParameter[] parameters)
        {
            using(SqlCommand cmd = GetSqlCommand(commandText,transaction))
            {
                // A SqlParameter can belong to only one command. Passing the same instances into a
                // second call throws ArgumentException, so callers need to build new parameters
                // each time. A null Value is sent as SQL NULL.
                try
                {
                  foreach(SqlParameter parameter in parameters)
                  {
                      if (parameter.Value == null) parameter.Value = DBNull.Value;
                      cmd.Parameters.Add(parameter);
                  }
                  return cmd.ExecuteNonQuery();
                }
                finally 
                { 
                  if (transaction == null)cmd.Connection.Close();
                }
            }
        }
        private static SqlDataReader PrivateExecuteReader(string commandText, SqlTransaction transaction, params SqlParameter[] parameters)
        {
            using(SqlCommand cmd = GetSqlCommand(commandText,transaction))
            {
                try
                {
                    foreach(SqlParameter parameter in parameters)
                    {
                        if (parameter.Value == null) parameter.Value = DBNull.Value;
                        cmd.Parameters.Add(parameter);
                    }
                    // Without a transaction, CommandBehavior.CloseConnection hands the new
                    // connection to the reader, so the caller's Close on the reader also closes
                    // the connection; with one, the connection stays open after the reader is
                    // closed.
                    if (transaction == null)
                        return cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    // A SqlConnection normally serves one open reader at a time, so on a
                    // transaction's connection this reader must be closed before the next command
                    // on that transaction runs.
                    return cmd.ExecuteReader();
                }
                catch
                {
                    // With no reader to own it, the connection opened for this call is closed here.
                    if (transaction == null) cmd.Connection.Close();
                    throw;
                }
            }
        }
        /// <summary>
        /// Same flow as the parameterized overload, with no parameters added.
        /// </summary>
        private static SqlDataReader PrivateExecuteReader(string commandText, SqlTransaction transaction)
        {
            using(SqlCommand cmd = GetSqlCommand(commandText,transaction))
            {
                try
                {
                    if (transaction == null)
                        return cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    return cmd.ExecuteReader();
                }
                catch
                {
                    if (transaction == null) cmd.Connection.Close();
                    throw;
                }
            }
        }
        /// <summary>
        /// ExecuteScalar returns the first column of the first row, null when there are no rows and
        /// DBNull.Value when that column is NULL.
        /// </summary>
        private static object PrivateExecuteScalar(string commandText, SqlTransaction transaction)
        {
            using (SqlCommand cmd = GetSqlCommand(commandText, transaction))
            {
                try
                {
                    return cmd.ExecuteScalar();
                }
                finally
                {
                    if (transaction == null)
                        cmd.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Combines the parameter handling of the non-query overload with the scalar result rules
        /// above.
        /// </summary>
        private static object PrivateExecuteScalar(string commandText, SqlTransaction transaction, params SqlParameter[] parameters)
        {
            using (SqlCommand cmd = GetSqlCommand(commandText, transaction))
            {
                try
                {
                    foreach(SqlParameter parameter in parameters)
                    {
                        if (parameter.Value == null) parameter.Value = DBNull.Value;
                        cmd.Parameters.Add(parameter);
                    }
                    return cmd.ExecuteScalar();
                }
                finally
                {
                    if (transaction == null)
                        cmd.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Opens a new connection and starts a transaction on it; neither is closed by this class.
        /// The caller must commit or roll back and then close transaction.Connection, reading that
        /// property before Commit because it becomes null afterwards.
        /// </summary>
        public static SqlTransaction BeginTransaction()
        {
            return GetConnection(true).BeginTransaction();
        }
        public static int ExecuteNonQuery(string commandText, SqlTransaction transaction)
        {
            return PrivateExecuteNonQuery(commandText, transaction);
        }
        public static int ExecuteNonQuery(string commandText, SqlTransaction transaction, params SqlParameter[] parameters)
        {
            return PrivateExecuteNonQuery(commandText, transaction, parameters);
        }
        public static SqlDataReader ExecuteReader(string commandText, SqlTransaction transaction)
        {
            return PrivateExecuteReader(commandText, transaction);
        }
        public static SqlDataReader ExecuteReader(string commandText, SqlTransaction transaction, params SqlParameter[] parameters)
        {
            return PrivateExecuteReader(commandText, transaction, parameters);
        }
        public static object ExecuteScalar(string commandText, SqlTransaction transaction)
        {
            return PrivateExecuteScalar(commandText, transaction);
        }
        public static object ExecuteScalar(string commandText, SqlTransaction transaction, params SqlParameter[] parameters)
        {
            return PrivateExecuteScalar(commandText, transaction, parameters);
        }
        /// <summary>
        /// These overloads pass a null transaction, so each call runs on its own short-lived
        /// connection.
        /// </summary>
        public static int ExecuteNonQuery(string commandText)
        {
            return PrivateExecuteNonQuery(commandText, null);
        }
        public static int ExecuteNonQuery(string commandText, params SqlParameter[] parameters)
        {
            return PrivateExecuteNonQuery(commandText, null, parameters);
        }
        public static SqlDataReader ExecuteReader(string commandText)
        {
            return PrivateExecuteReader( commandText, null);
        }
        public static SqlDataReader ExecuteReader(string commandText, params SqlParameter[] parameters)
        {
            return PrivateExecuteReader( commandText, null, parameters);
        }
        public static object ExecuteScalar(string commandText)
        {
            return PrivateExecuteScalar( commandText, null);
        }
        public static object ExecuteScalar(string commandText, params SqlParameter[] parameters)
        {
            return PrivateExecuteScalar(commandText, null, parameters);
        }
    }
}
