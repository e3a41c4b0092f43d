/*
 * Wraps the internationalization stored procedures, each call packing its values into named
 * SqlParameter objects and running them through DataAccessUtility. Every row has an int pk plus
 * eight values, one a byte array and the rest strings. Insert sends the eight, and Update sends pk
 * first and then the same eight. Insert and Update without a transaction pass null to the
 * transactional form, and Delete without one calls the ExecuteScalar overload that takes no
 * transaction.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace NTier.DataAccess
{
    public sealed class internationalizationDataAccess
    {
        /// <summary>
        /// Zero-based column positions in the Update parameter order. Inside Insert and Update the
        /// parameters of the same names hide these constants, so resourceid there is the argument,
        /// not 1.
        /// </summary>
        public const int pk = 0;
        public const int resourceid = 1;
        public const int value = 2;
        public const int localeid = 3;
        public const int resourceset = 4;
        public const int type = 5;
        public const int binfile = 6;
        public const int textfile = 7;
        public const int filename = 8;

        private internationalizationDataAccess() { }

        public static int Insert(SqlTransaction transaction
            , string resourceid
            , string value
            , string localeid
            , string resourceset
            , string type
            , byte[] binfile
            , string textfile
            , string filename)
        {
            string sqlCmd = "autogen_internationalization_Insert";
            // Eight slots for the eight non-key values; @binfile at index 5 is the only one that
            // is not a string, and its type is inferred from the byte[] argument.
            SqlParameter[] parameters = new SqlParameter[8];

            parameters[0] = new SqlParameter("@resourceid", resourceid);
            parameters[1] = new SqlParameter("@value", value);
            parameters[2] = new SqlParameter("@localeid", localeid);
            parameters[3] = new SqlParameter("@resourceset", resourceset);
            parameters[4] = new SqlParameter("@type", type);
            // A null argument here, or for any string parameter, is sent as SQL NULL.
            parameters[5] = new SqlParameter("@binfile", binfile);
            parameters[6] = new SqlParameter("@textfile", textfile);
            parameters[7] = new SqlParameter("@filename", filename);
            // Convert.ToInt32 accepts any numeric scalar and turns a null reference into 0.
            return Convert.ToInt32(DataAccessUtility.ExecuteScalar(sqlCmd, transaction, parameters), CultureInfo.InvariantCulture);
        }
        public static int Insert(string resourceid
            , string value
            , string localeid
            , string resourceset
            , string type
            , byte[] binfile
            , string textfile
            , string filename)
        {
            return Insert(null, resourceid, value, localeid, resourceset, type, binfile, textfile, filename);
        }
        public static int Update(SqlTransaction transaction
            , int pk
            , string resourceid
            , string value
            , string localeid
            , string resourceset
            , string type
            , byte[] binfile
            , string textfile
            , string filename)
        {
            string sqlCmd = "autogen_internationalization_Update";
            // Nine slots: putting @pk at 0 moves every Insert index up by one, so @binfile sits at
            // 6 here rather than 5.
            SqlParameter[] parameters = new SqlParameter[9];

            parameters[0] = new SqlParameter("@pk", pk);
            parameters[1] = new SqlParameter("@resourceid", resourceid);
            parameters[2] = new SqlParameter("@value", value);
            parameters[3] = new SqlParameter("@localeid", localeid);
            parameters[4] = new SqlParameter("@resourceset", resourceset);
            parameters[5] = new SqlParameter("@type", type);
            parameters[6] = new SqlParameter("@binfile", binfile);
            parameters[7] = new SqlParameter("@textfile", textfile);
            parameters[8] = new SqlParameter("@filename", filename);
            // Unlike the conversion Insert uses, this is a direct int cast on the scalar, so only
            // a boxed int passes.
            return (int)DataAccessUtility.ExecuteScalar(sqlCmd, transaction, parameters);
        }
        public static int Update(int pk
            , string resourceid
            , string value
            , string localeid
            , string resourceset
            , string type
            , byte[] binfile
            , string textfile
            , string filename)
        {
            return Update(null, pk, resourceid, value, localeid, resourceset, type, binfile, textfile, filename);
        }

        public static int Delete(SqlTransaction transaction, int pk)
        {
            string sqlCmd = "autogen_internationalization_Delete";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@pk", pk);

            return (int)DataAccessUtility.ExecuteScalar(sqlCmd, transaction, parameters);
        }

        /// <summary>
        /// Uses the two-argument ExecuteScalar instead of calling the transactional Delete with
        /// null.
        /// </summary>
        public static int Delete(int pk)
        {
            string sqlCmd = "autogen_internationalization_Delete";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@pk", pk);

            return (int)DataAccessUtility.ExecuteScalar(sqlCmd, parameters);
        }

        /// <summary>
        /// The reader comes back open for the caller to read and close; SelectAll does the same
        /// with no parameters.
        /// </summary>
        public static SqlDataReader Select(int pk)
        {
            string sqlCmd = "autogen_internationalization_Select";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@pk", pk);

            return DataAccessUtility.ExecuteReader(sqlCmd, parameters);
        }

        public static SqlDataReader SelectAll()
        {
            string sqlCmd = "autogen_internationalization_SelectAll";
            return DataAccessUtility.ExecuteReader(sqlCmd);
        }
    }
}
