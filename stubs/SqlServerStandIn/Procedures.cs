// SQL Server stand-in (test tool, not a SQL Server): stored procedures. CREATE PROCEDURE keeps the
// definition in the table standin_procedures of the database file; a call parses it again: its
// parameters (@name type [= default] [OUTPUT]) and its body, a list of plain statements (see
// Session.Execute for the ones a body may use besides SQL: SET @v =, DECLARE, RETURN).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// A parameter of a stored procedure; Name is lower-case with its '@', DeclaredName and Type as
    /// the CREATE PROCEDURE text writes them.
    /// </summary>
    internal sealed class ProcedureParameter
    {
        public string Name;
        public string DeclaredName;
        public string Type;
        public string Default;
        public bool Output;
    }

    /// <summary>
    /// A stored procedure parsed from its CREATE PROCEDURE text.
    /// </summary>
    internal sealed class Procedure
    {
        private static readonly Regex _create = new Regex(@"^\s*create\s+proc(?:edure)?\s+(?<name>(?:\[[^\]]+\]|[\w#$]+)(?:\s*\.\s*(?:\[[^\]]+\]|[\w#$]+))*)(?<params>.*?)\bas\b(?<body>.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex _parameter = new Regex(@"^\s*(?<name>@[\w@#$]+)\s+(?:as\s+)?(?<type>[\w\[\]]+(?:\s*\([^)]*\))?)(?:\s*=\s*(?<default>.+?))?(?<output>\s+out(?:put)?)?(?:\s+readonly)?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public string Name;
        public string DeclaredName;
        public List<ProcedureParameter> Parameters = new List<ProcedureParameter>();
        public List<string> Body;

        /// <summary>
        /// Parses a CREATE PROCEDURE statement (error 102 when it does not fit the plain form).
        /// </summary>
        public static Procedure Parse(string definition)
        {
            Match match = _create.Match(definition);
            if (!match.Success) throw new SqlError(102, "Incorrect syntax near 'PROCEDURE'.");
            string declaredName = Procedures.Unqualify(match.Groups["name"].Value);
            Procedure procedure = new Procedure { Name = declaredName.ToLowerInvariant(), DeclaredName = declaredName };
            string parameters = match.Groups["params"].Value.Trim();
            if (parameters.StartsWith("(") && parameters.EndsWith(")")) parameters = parameters.Substring(1, parameters.Length - 2);
            foreach (string text in SplitTopLevel(parameters).Where(p => p.Trim().Length > 0))
            {
                Match p = _parameter.Match(text);
                if (!p.Success) throw new SqlError(102, "Incorrect syntax near '" + text.Trim() + "'.");
                procedure.Parameters.Add(new ProcedureParameter
                {
                    Name = p.Groups["name"].Value.ToLowerInvariant(),
                    DeclaredName = p.Groups["name"].Value,
                    Type = p.Groups["type"].Value,
                    Default = p.Groups["default"].Success ? p.Groups["default"].Value : null,
                    Output = p.Groups["output"].Success,
                });
            }
            string body = match.Groups["body"].Value.Trim();
            List<string> words = SqlRewriter.Words(body);
            if (words.Count > 1 && words[0].Equals("begin", StringComparison.OrdinalIgnoreCase) && !words[1].StartsWith("tran", StringComparison.OrdinalIgnoreCase)
                && words[words.Count - 1].Equals("end", StringComparison.OrdinalIgnoreCase))
            {
                body = body.Substring(5, body.Length - 8);
            }
            procedure.Body = SqlRewriter.Split(body);
            return procedure;
        }

        private static IEnumerable<string> SplitTopLevel(string text)
        {
            int depth = 0, start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '(') depth++;
                else if (text[i] == ')') depth--;
                else if (text[i] == ',' && depth == 0)
                {
                    yield return text.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return text.Substring(start);
        }
    }

    /// <summary>
    /// The stored procedures of a database.
    /// </summary>
    internal static class Procedures
    {
        /// <summary>
        /// The key of a procedure name: without brackets, owner or database, lower-case.
        /// </summary>
        public static string Normalize(string name)
        {
            return Unqualify(name).ToLowerInvariant();
        }

        /// <summary>
        /// A procedure name without brackets, owner or database.
        /// </summary>
        public static string Unqualify(string name)
        {
            string last = name.Trim().Split('.').Last().Trim();
            if (last.StartsWith("[") && last.EndsWith("]")) last = last.Substring(1, last.Length - 2);
            return last;
        }

        public static void Create(SqliteConnection connection, string definition)
        {
            Procedure procedure = Procedure.Parse(definition);
            if (Find(connection, procedure.Name) != null) throw new SqlError(2714, "There is already an object named '" + procedure.Name + "' in the database.");
            Execute(connection, "INSERT INTO standin_procedures (name, definition) VALUES (@name, @definition)", procedure.Name, definition);
        }

        /// <summary>
        /// Drops a procedure; false when there is none.
        /// </summary>
        public static bool Drop(SqliteConnection connection, string name)
        {
            return Execute(connection, "DELETE FROM standin_procedures WHERE name = @name", Normalize(name), null) > 0;
        }

        public static Procedure Find(SqliteConnection connection, string name)
        {
            Execute(connection, null, null, null);
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT definition FROM standin_procedures WHERE name = @name";
                command.Parameters.AddWithValue("@name", Normalize(name));
                return command.ExecuteScalar() is string definition ? Procedure.Parse(definition) : null;
            }
        }

        private static int Execute(SqliteConnection connection, string sql, string name, string definition)
        {
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "CREATE TABLE IF NOT EXISTS standin_procedures (name TEXT PRIMARY KEY COLLATE NOCASE, definition TEXT)";
                command.ExecuteNonQuery();
                if (sql == null) return 0;
                command.CommandText = sql;
                command.Parameters.AddWithValue("@name", name);
                command.Parameters.AddWithValue("@definition", (object)definition ?? DBNull.Value);
                return command.ExecuteNonQuery();
            }
        }
    }
}
