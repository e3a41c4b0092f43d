// The schema file run on SQLite. Its CREATE TABLE batches become tables in a temporary SQLite
// file; each CREATE PROCEDURE is kept as its parameters and statements and run when called. Only
// what SQLite spells otherwise is translated: the identity column, (max) lengths,
// SCOPE_IDENTITY() and @@ROWCOUNT. A procedure's AS stands on a line of its own, and a parameter's
// only default is NULL.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    sealed class Procedure
    {
        public string Name;
        public List<(string Name, bool HasDefault)> Parameters = new List<(string, bool)>();
        public List<string> Statements;
    }

    /// <summary>What one statement gave: a result set (Names, Types, Rows) or a count of rows affected.</summary>
    sealed class Result
    {
        public string Verb;
        public string[] Names, Types;
        public List<object[]> Rows;
        public int Count;
    }

    sealed class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    sealed class Database : IDisposable
    {
        const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline;
        readonly string path = Path.Combine(Path.GetTempPath(), "sqlserver-standin-" + Guid.NewGuid().ToString("N") + ".db");
        readonly Dictionary<string, Procedure> procedures = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);

        public Database(string schemaPath)
        {
            try { Load(schemaPath); }
            catch { Dispose(); throw; }
        }

        void Load(string schemaPath)
        {
            using (var conn = Open())
            {
                Execute(conn, "PRAGMA journal_mode=WAL");
                string schema = Regex.Replace(File.ReadAllText(schemaPath), @"--[^\n]*", "");
                foreach (string batch in Regex.Split(schema, @"^\s*GO\s*$", Options).Select(b => b.Trim()).Where(b => b.Length > 0))
                {
                    Match m = Regex.Match(batch, @"^CREATE\s+PROC(?:EDURE)?\s+\[?(\w+)\]?(.*?)^\s*AS\s*$(.*)", Options);
                    if (!m.Success) { Execute(conn, Translate(batch)); continue; }
                    var procedure = new Procedure { Name = m.Groups[1].Value };
                    // A default other than NULL, such as = 0, is not matched, so a call that
                    // leaves such a parameter out fails with error 201 here, where SQL Server
                    // would use the declared default.
                    foreach (Match p in Regex.Matches(m.Groups[2].Value, @"@(\w+)\s+\w+(?:\s*\([^)]*\))?\s*(=\s*NULL)?", Options))
                        procedure.Parameters.Add((p.Groups[1].Value, p.Groups[2].Success));
                    procedure.Statements = Translate(m.Groups[3].Value).Split(';').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
                    procedures[procedure.Name] = procedure;
                }
            }
        }

        static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)", "INTEGER", Options);
            sql = Regex.Replace(sql, @"\(\s*max\s*\)", "", Options);
            sql = Regex.Replace(sql, @"\bSCOPE_IDENTITY\(\)", "last_insert_rowid()", Options);
            return Regex.Replace(sql, @"@@ROWCOUNT\b", "changes()", Options);
        }

        static void Execute(SqliteConnection conn, string sql)
        {
            using (var cmd = new SqliteCommand(sql, conn)) cmd.ExecuteNonQuery();
        }

        /// <summary>A connection of its own for each client session, so that each has its own transaction.</summary>
        public SqliteConnection Open()
        {
            var conn = new SqliteConnection("Data Source=" + path);
            conn.Open();
            // All sessions share one SQLite file, so a writing transaction locks the whole
            // database and other writers wait up to ten seconds for it, where SQL Server locks
            // rows or pages.
            Execute(conn, "PRAGMA busy_timeout=10000");
            return conn;
        }

        public List<Result> Run(SqliteConnection conn, string name, Dictionary<string, object> arguments)
        {
            if (!procedures.TryGetValue(name, out Procedure procedure))
                throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            foreach (var p in procedure.Parameters)
                if (!arguments.ContainsKey(p.Name) && !p.HasDefault)
                    throw new SqlError(201, "Procedure or function '" + name + "' expects parameter '@" + p.Name + "', which was not supplied.");
            var results = new List<Result>();
            foreach (string statement in procedure.Statements)
                using (var cmd = new SqliteCommand(statement, conn))
                {
                    foreach (var p in procedure.Parameters.Where(p => Regex.IsMatch(statement, "@" + p.Name + @"\b", RegexOptions.IgnoreCase)))
                        cmd.Parameters.AddWithValue("@" + p.Name, arguments.TryGetValue(p.Name, out object value) && value != null ? value : DBNull.Value);
                    using (var reader = cmd.ExecuteReader())
                    {
                        var result = new Result { Verb = statement.Split(' ')[0].ToUpperInvariant() };
                        if (reader.FieldCount == 0) result.Count = reader.RecordsAffected;
                        else
                        {
                            result.Names = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                            result.Types = Enumerable.Range(0, reader.FieldCount).Select(reader.GetDataTypeName).ToArray();
                            result.Rows = new List<object[]>();
                            while (reader.Read())
                            {
                                var row = new object[reader.FieldCount];
                                reader.GetValues(row);
                                result.Rows.Add(row);
                            }
                            result.Count = result.Rows.Count;
                        }
                        results.Add(result);
                    }
                }
            return results;
        }

        public void Dispose()
        {
            foreach (string suffix in new[] { "", "-wal", "-shm" }) File.Delete(path + suffix);
        }
    }
}
