// SQL Server stand-in (test tool, not a SQL Server): one client connection. It answers PRELOGIN
// (no encryption) and LOGIN7 (any SQL login; a database named in the login that does not exist
// yet is created), and runs SQL batches, sp_executesql, stored procedures called by name,
// transaction-manager requests and `use [db]` on the session's SQLite connection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// A failure reported to the client as an ERROR token (class 16 unless given).
    /// </summary>
    internal sealed class SqlError : Exception
    {
        public int Number { get; }
        public byte Severity { get; }

        public SqlError(int number, string message, byte severity = 16) : base(message)
        {
            Number = number;
            Severity = severity;
        }
    }

    /// <summary>
    /// One client connection and its session state.
    /// </summary>
    internal sealed class Session
    {
        private const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;

        private readonly TdsStream _tds;
        private SqliteConnection _db;
        private string _database;
        private string _loginDatabase;
        private bool _inTransaction;
        private long _transactionId;
        private bool _noCount;

        public Session(Stream stream)
        {
            _tds = new TdsStream(stream);
        }

        /// <summary>
        /// Answers requests until the client closes the connection.
        /// </summary>
        public void Run()
        {
            try
            {
                TdsMessage message;
                while ((message = _tds.Read()) != null)
                {
                    if (message.Reset) Reset(message.ResetKeepTransaction);
                    TdsWriter writer = new TdsWriter();
                    try
                    {
                        switch (message.Type)
                        {
                            case 0x12: PreLogin(writer); break;
                            case 0x10: Login(message.Body, writer); break;
                            case 0x01: Batch(message.Body, writer); break;
                            case 0x03: Rpc(message.Body, writer); break;
                            case 0x0E: TransactionManager(message.Body, writer); break;
                            case 0x06: writer.Done(Done, 0x0020, 0, 0); break;
                            default: throw new SqlError(4002, "The incoming tabular data stream (TDS) protocol stream is incorrect.", 20);
                        }
                    }
                    catch (Exception e)
                    {
                        SqlError error = ToSqlError(e);
                        writer.Error(error.Number, error.Severity, error.Message);
                        writer.Done(Done, 0x0002, 0, 0);
                    }
                    if (message.Type != 0x12) writer.EndMessage();
                    _tds.Write(writer.ToArray());
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                _db?.Dispose();
            }
        }

        #region Login

        private void PreLogin(TdsWriter w)
        {
            // Options VERSION, ENCRYPTION = NOT_SUP, INSTOPT, THREADID, MARS = off.
            w.Bytes(new byte[] { 0x00, 0x00, 0x1A, 0x00, 0x06, 0x01, 0x00, 0x20, 0x00, 0x01, 0x02, 0x00, 0x21, 0x00, 0x01, 0x03, 0x00, 0x22, 0x00, 0x00, 0x04, 0x00, 0x22, 0x00, 0x01, 0xFF });
            w.Bytes(new byte[] { 0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00, 0x02, 0x00, 0x00 });
        }

        /// <summary>
        /// The user name and password in the login record are never read, so every login succeeds;
        /// SQL Server checks them and refuses a bad login with error 18456.
        /// </summary>
        private void Login(byte[] body, TdsWriter w)
        {
            _tds.PacketSize = BitConverter.ToInt32(body, 8);
            int offset = BitConverter.ToUInt16(body, 68), length = BitConverter.ToUInt16(body, 70);
            string database = Encoding.Unicode.GetString(body, offset, length * 2);
            if (database.Length == 0) database = "master";
            if (Databases.Find(database) == null) Databases.Create(database);
            _loginDatabase = Databases.Find(database);
            UseDatabase(_loginDatabase);
            w.EnvChange(1, _database, "master");
            w.EnvChange(7, TdsType.Collation, new byte[0]);
            w.Token(0xAD, () =>
            {
                w.Byte(1);
                w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                w.BVarChar("Microsoft SQL Server");
                w.Bytes(new byte[] { 0x0F, 0x00, 0x07, 0xD0 });
            });
            string size = _tds.PacketSize.ToString(CultureInfo.InvariantCulture);
            w.EnvChange(4, size, size);
            w.Done(Done, 0, 0, 0);
        }

        /// <summary>
        /// RESETCONNECTION of a pooled connection: back to the login database, open transaction rolled back.
        /// </summary>
        private void Reset(bool keepTransaction)
        {
            if (_inTransaction && !keepTransaction)
            {
                Sqlite("ROLLBACK");
                _inTransaction = false;
            }
            if (!string.Equals(_database, _loginDatabase, StringComparison.OrdinalIgnoreCase)) UseDatabase(_loginDatabase);
            // NOCOUNT is the only SET option put back here; SQL Server's connection reset returns
            // all of the session's SET options to their login values.
            _noCount = false;
        }

        private void UseDatabase(string name)
        {
            SqliteConnection db = Databases.Open(name);
            _db?.Dispose();
            _db = db;
            _database = name;
        }

        #endregion

        #region Requests

        private void Batch(byte[] body, TdsWriter w)
        {
            int start = BitConverter.ToInt32(body, 0);
            string text = Encoding.Unicode.GetString(body, start, body.Length - start);
            Dictionary<string, object> vars = new Dictionary<string, object>();
            foreach (string statement in SqlRewriter.Split(text))
            {
                if (Execute(statement, vars, w, Done) != null) break;
            }
        }

        private void Rpc(byte[] body, TdsWriter w)
        {
            int pos = BitConverter.ToInt32(body, 0);
            while (pos < body.Length)
            {
                int nameLength = BitConverter.ToUInt16(body, pos);
                pos += 2;
                string name = null;
                int procId = 0;
                if (nameLength == 0xFFFF)
                {
                    procId = BitConverter.ToUInt16(body, pos);
                    pos += 2;
                }
                else
                {
                    name = Encoding.Unicode.GetString(body, pos, nameLength * 2);
                    pos += nameLength * 2;
                }
                pos += 2;
                List<(string Name, bool ByRef, TdsType Type, object Value)> parameters = new List<(string, bool, TdsType, object)>();
                while (pos < body.Length && body[pos] != 0xFF && body[pos] != 0xFE)
                {
                    int length = body[pos++];
                    string parameterName = Encoding.Unicode.GetString(body, pos, length * 2);
                    pos += length * 2;
                    bool byRef = (body[pos++] & 0x01) != 0;
                    object value = TdsCodec.ReadValue(body, ref pos, out TdsType type);
                    parameters.Add((parameterName, byRef, type, value));
                }
                pos++;
                try
                {
                    CallProcedure(name, procId, parameters, w);
                }
                catch (Exception e)
                {
                    SqlError error = ToSqlError(e);
                    w.Error(error.Number, error.Severity, error.Message, procedure: name ?? "");
                    w.Done(DoneProc, 0x0002, 0xE0, 0);
                }
            }
        }

        private void CallProcedure(string name, int procId, List<(string Name, bool ByRef, TdsType Type, object Value)> parameters, TdsWriter w)
        {
            Dictionary<string, object> vars = new Dictionary<string, object>();
            List<string> body;
            int first = 0;
            if (name == null && procId == 10)
            {
                // sp_executesql: @stmt, @params (declarations), then the values by name.
                body = SqlRewriter.Split((string)parameters[0].Value);
                first = 2;
            }
            else
            {
                Procedure procedure = name == null ? null : Procedures.Find(_db, name);
                if (procedure == null) throw new SqlError(2812, "Could not find stored procedure '" + (name ?? "#" + procId) + "'.");
                foreach (ProcedureParameter parameter in procedure.Parameters)
                {
                    vars[parameter.Name] = parameter.Default == null ? DBNull.Value : Evaluate(parameter.Default, vars);
                }
                for (int i = 0; i < parameters.Count; i++)
                {
                    if (parameters[i].Name.Length == 0 && i < procedure.Parameters.Count) parameters[i] = (procedure.Parameters[i].Name, parameters[i].ByRef, parameters[i].Type, parameters[i].Value);
                    if (!vars.ContainsKey(parameters[i].Name.ToLowerInvariant())) throw new SqlError(8145, parameters[i].Name + " is not a parameter for procedure " + name + ".");
                }
                body = procedure.Body;
            }
            for (int i = first; i < parameters.Count; i++) vars[parameters[i].Name.ToLowerInvariant()] = parameters[i].Value;
            int? status = null;
            foreach (string statement in body)
            {
                status = Execute(statement, vars, w, DoneInProc);
                if (status != null) break;
            }
            w.Byte(0x79);
            w.Int(status ?? 0);
            for (int i = first; i < parameters.Count; i++)
            {
                if (!parameters[i].ByRef) continue;
                TdsType type = parameters[i].Type.ForOutput();
                w.ReturnValue(parameters[i].Name, type, TdsCodec.Convert(type, vars[parameters[i].Name.ToLowerInvariant()]));
            }
            w.Done(DoneProc, 0, 0xE0, 0);
        }

        private void TransactionManager(byte[] body, TdsWriter w)
        {
            int pos = BitConverter.ToInt32(body, 0);
            int request = BitConverter.ToUInt16(body, pos);
            byte[] id = BitConverter.GetBytes(_transactionId);
            switch (request)
            {
                case 5:
                    // Only the request type is read, so the isolation level and transaction name
                    // carried by a begin request are ignored; SQL Server applies them to the new
                    // transaction.
                    Sqlite("BEGIN");
                    _inTransaction = true;
                    id = BitConverter.GetBytes(++_transactionId);
                    w.EnvChange(8, id, new byte[0]);
                    break;
                case 7:
                case 8:
                    if (_inTransaction) Sqlite(request == 7 ? "COMMIT" : "ROLLBACK");
                    _inTransaction = false;
                    w.EnvChange(request == 7 ? (byte)9 : (byte)10, new byte[0], id);
                    break;
                default:
                    throw new SqlError(8509, "Transaction request " + request + " is not supported.");
            }
            w.Done(Done, 0, 0, 0);
        }

        #endregion

        #region Statements

        /// <summary>
        /// Runs one T-SQL statement and writes its results, ending each with the given DONE token.
        /// Returns the status of a RETURN statement, otherwise null.
        /// </summary>
        private int? Execute(string statement, Dictionary<string, object> vars, TdsWriter w, byte done)
        {
            List<string> words = SqlRewriter.Words(statement);
            string verb = words[0].ToLowerInvariant(), second = words.Count > 1 ? words[1].ToLowerInvariant() : "";
            if (verb == "use")
            {
                string name = Databases.Find(words[1]) ?? throw new SqlError(911, "Database '" + words[1] + "' does not exist. Make sure that the name is entered correctly.");
                string old = _database;
                UseDatabase(name);
                w.EnvChange(1, name, old);
                w.Done(done, 0, 0, 0);
                return null;
            }
            if (verb == "create" && second == "database")
            {
                if (!Databases.Create(words[2])) throw new SqlError(1801, "Database '" + words[2] + "' already exists. Choose a different database name.");
            }
            else if ((verb == "backup" || verb == "restore") && second == "database")
            {
                // BACKUP DATABASE name TO DISK = file / RESTORE DATABASE name FROM DISK = file [WITH REPLACE]
                string name = Operand(words[2], vars), file = Operand(words[6], vars);
                string stored = Databases.Find(name);
                if (verb == "backup")
                {
                    if (stored == null) throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
                    Databases.Backup(stored, file);
                }
                else
                {
                    if (!File.Exists(file)) throw new SqlError(3201, "Cannot open backup device '" + file + "'. Operating system error 2(The system cannot find the file specified.).");
                    Databases.Restore(stored ?? name, file);
                }
            }
            else if (verb == "create" && (second == "proc" || second == "procedure"))
            {
                Procedures.Create(_db, statement);
            }
            else if (verb == "drop" && (second == "proc" || second == "procedure"))
            {
                bool ifExists = words.Count > 3 && words[2].Equals("if", StringComparison.OrdinalIgnoreCase);
                if (!Procedures.Drop(_db, words[ifExists ? 4 : 2]) && !ifExists) throw new SqlError(3701, "Cannot drop the procedure '" + words[2] + "', because it does not exist or you do not have permission.");
            }
            else if (verb == "set" && second.StartsWith("@"))
            {
                vars[second] = Evaluate(statement.Substring(statement.IndexOf('=') + 1), vars);
            }
            else if (verb == "set")
            {
                // SET options other than NOCOUNT are accepted and have no effect here, where SQL
                // Server applies them to the session.
                if (second == "nocount") _noCount = words[2].Equals("on", StringComparison.OrdinalIgnoreCase);
            }
            else if (verb == "declare")
            {
                int equals = statement.IndexOf('=');
                vars[second] = equals < 0 ? DBNull.Value : Evaluate(statement.Substring(equals + 1), vars);
            }
            else if (verb == "return")
            {
                object value = words.Count > 1 ? Evaluate(statement.Substring(statement.IndexOf(words[0], StringComparison.OrdinalIgnoreCase) + 6), vars) : 0;
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            else
            {
                Query(statement, verb, vars, w, done);
                return null;
            }
            w.Done(done, 0, 0, 0);
            return null;
        }

        /// <summary>
        /// A name, string literal or variable operand of BACKUP/RESTORE.
        /// </summary>
        private static string Operand(string word, Dictionary<string, object> vars)
        {
            if (!word.StartsWith("@")) return word;
            if (!vars.TryGetValue(word.ToLowerInvariant(), out object value)) throw new SqlError(137, "Must declare the scalar variable \"" + word + "\".");
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The value of a T-SQL expression (SELECT expression).
        /// </summary>
        private object Evaluate(string expression, Dictionary<string, object> vars)
        {
            using (SqliteCommand command = Command("SELECT " + expression, vars))
            {
                return command.ExecuteScalar() ?? DBNull.Value;
            }
        }

        /// <summary>
        /// Runs a statement on SQLite: a result set (COLMETADATA, ROWs, DONE) or a DONE with its count.
        /// </summary>
        private void Query(string statement, string verb, Dictionary<string, object> vars, TdsWriter w, byte done)
        {
            using (SqliteCommand command = Command(statement, vars))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                if (reader.FieldCount == 0)
                {
                    int curCmd = verb == "insert" ? 0xC3 : verb == "update" ? 0xC5 : verb == "delete" ? 0xC4 : 0;
                    if (curCmd == 0 || _noCount) w.Done(done, 0, curCmd, 0);
                    else w.Done(done, 0x0010, curCmd, reader.RecordsAffected);
                    return;
                }
                string[] names = new string[reader.FieldCount];
                string[] declared = new string[reader.FieldCount];
                for (int i = 0; i < names.Length; i++)
                {
                    names[i] = reader.GetName(i);
                    try { declared[i] = reader.GetDataTypeName(i); } catch (InvalidOperationException) { declared[i] = ""; }
                }
                List<object[]> rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] row = new object[names.Length];
                    for (int i = 0; i < row.Length; i++)
                    {
                        row[i] = reader.GetValue(i);
                        if (rows.Count == 0 && declared[i].Length == 0) declared[i] = reader.GetDataTypeName(i);
                    }
                    rows.Add(row);
                }
                TdsType[] types = new TdsType[names.Length];
                for (int i = 0; i < types.Length; i++) types[i] = ColumnType(declared[i], rows, i);
                w.ColMetadata(names, types);
                foreach (object[] row in rows) w.Row(types, row);
                w.Done(done, 0x0010, 0xC1, rows.Count);
            }
        }

        /// <summary>
        /// The TDS type of a result column from its declared SQLite type (or storage class), with
        /// the values converted to it in place; values that do not fit make it NVARCHAR.
        /// </summary>
        private static TdsType ColumnType(string declared, List<object[]> rows, int column)
        {
            string d = declared.ToUpperInvariant();
            List<object> values = rows.Select(r => r[column]).Where(v => !(v is DBNull)).ToList();
            TdsType type;
            // DATE, TIME, DATETIME2 and DATETIMEOFFSET columns all match the DATE/TIME test below
            // and go out as DATETIME; SQL Server sends each of these with its own declared type.
            if (d.Contains("BIGINT")) type = new TdsType(TdsType.IntN, 8);
            else if (d.Contains("SMALLINT")) type = new TdsType(TdsType.IntN, 2);
            else if (d.Contains("TINYINT")) type = new TdsType(TdsType.IntN, 1);
            else if (d.Contains("INT")) type = new TdsType(TdsType.IntN, values.All(v => !(v is long l) || (l >= int.MinValue && l <= int.MaxValue)) ? 4 : 8);
            else if (d == "BIT") type = new TdsType(TdsType.BitN, 1);
            else if (d.Contains("MONEY")) type = new TdsType(TdsType.MoneyN, 8);
            else if (d.Contains("DEC") || d.Contains("NUMERIC")) type = new TdsType(TdsType.DecimalN, 17, 38, Scale(values));
            else if (d.Contains("REAL") || d.Contains("FLOA") || d.Contains("DOUB")) type = new TdsType(TdsType.FltN, 8);
            else if (d.Contains("DATE") || d.Contains("TIME")) type = new TdsType(TdsType.DateTimeN, 8);
            else if (d.Contains("UNIQUEIDENTIFIER")) type = new TdsType(TdsType.Guid, 16);
            else if ((d.Contains("BINARY") || d.Contains("IMAGE") || d.Contains("BLOB")) && values.All(v => v is byte[])) type = new TdsType(TdsType.VarBinary, values.Any(v => ((byte[])v).Length > 8000) ? 0xFFFF : 8000);
            else type = null;
            try
            {
                if (type != null)
                {
                    foreach (object[] row in rows) row[column] = TdsCodec.Convert(type, row[column]);
                    return type;
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
            }
            // Character columns fall through to NVARCHAR, so VARCHAR and CHAR results go out as
            // NVARCHAR too; SQL Server sends them with their declared non-Unicode types.
            type = new TdsType(TdsType.NVarChar, 8000);
            foreach (object[] row in rows)
            {
                row[column] = TdsCodec.Convert(type, row[column]);
                if (row[column] is string s && s.Length > 4000) type.Length = 0xFFFF;
            }
            return type;
        }

        private static byte Scale(List<object> values)
        {
            int scale = 0;
            foreach (object value in values)
            {
                if (value is double || value is string)
                {
                    decimal d = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                    scale = Math.Max(scale, (decimal.GetBits(d)[3] >> 16) & 0xFF);
                }
            }
            return (byte)scale;
        }

        /// <summary>
        /// A SQLite command for a T-SQL statement with the session's variables bound.
        /// </summary>
        private SqliteCommand Command(string statement, Dictionary<string, object> vars)
        {
            string sql = SqlRewriter.Rewrite(statement);
            Catalog.BeforeStatement(_db, sql);
            SqliteCommand command = _db.CreateCommand();
            command.CommandText = sql;
            foreach (KeyValuePair<string, object> var in vars)
            {
                if (sql.IndexOf(var.Key, StringComparison.Ordinal) >= 0) command.Parameters.AddWithValue(var.Key, ToSqlite(var.Value));
            }
            return command;
        }

        private void Sqlite(string sql)
        {
            using (SqliteCommand command = _db.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Parameter values as SQLite stores them: dates as text, bits as 0/1, GUIDs as upper-case text.
        /// </summary>
        private static object ToSqlite(object value)
        {
            switch (value)
            {
                case DateTime d: return d.ToString(Functions.DateFormat, CultureInfo.InvariantCulture);
                case bool b: return b ? 1L : 0L;
                case Guid g: return g.ToString().ToUpperInvariant();
                case decimal m: return (double)m;
                case float f: return (double)f;
                case byte or short or int: return Convert.ToInt64(value);
                default: return value ?? DBNull.Value;
            }
        }

        #endregion

        /// <summary>
        /// SQL Server's error number and text for a failure of SQLite or of the stand-in.
        /// </summary>
        private static SqlError ToSqlError(Exception e)
        {
            if (e is SqlError error) return error;
            if (e is SqliteException sqlite)
            {
                Match match = Regex.Match(sqlite.Message, @"^SQLite Error \d+: '(.*)'\.?$", RegexOptions.Singleline);
                string text = match.Success ? match.Groups[1].Value : sqlite.Message;
                Match name = Regex.Match(text, @"^no such (table|column): (.*)$");
                switch (sqlite.SqliteExtendedErrorCode)
                {
                    case 1555: return new SqlError(2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key. " + text, 14);
                    case 2067: return new SqlError(2601, "Cannot insert duplicate key row. " + text, 14);
                    case 1299: return new SqlError(515, "Cannot insert the value NULL into column. " + text);
                    case 787: return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint. " + text);
                }
                if (name.Success && name.Groups[1].Value == "table") return new SqlError(208, "Invalid object name '" + name.Groups[2].Value + "'.");
                if (name.Success) return new SqlError(207, "Invalid column name '" + name.Groups[2].Value + "'.");
                if (text.Contains("syntax error")) return new SqlError(102, "Incorrect syntax: " + text, 15);
                if (text.Contains("already exists")) return new SqlError(2714, "There is already an object named in the database: " + text);
                // SQLite failures not mapped above come back as error 50000 with SQLite's text,
                // where SQL Server would give its own error number and message; 50000 is the
                // number SQL Server uses for RAISERROR with a message string.
                return new SqlError(50000, text);
            }
            if (e is InvalidOperationException && e.Message.Contains("Must add values for the following parameters"))
            {
                return new SqlError(137, "Must declare the scalar variable. " + e.Message, 15);
            }
            return new SqlError(50000, e.Message);
        }
    }
}
