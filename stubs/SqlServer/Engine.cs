// Stand-in for SQL Server, for tests and local runs only; it is not the real server.
// Runs rewritten statements one at a time on one shared SQLite connection and provides the
// ERP database's functions (TRK, fn_nvarcharToInt, siparisAcikmi) and GETDATE().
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
    sealed class Param
    {
        public string Name;
        public object Value;      // null means NULL
        public bool IsString;     // sent as a character type (decides '+' versus '||')
    }

    enum ColType { Int, Float, Text, LongText }

    sealed class Result
    {
        public string[] Columns;              // null when the statement returns no result set
        public ColType[] Types;
        public List<object[]> Rows = new List<object[]>();
        public int Affected = -1;
        public ushort Command;                // TDS DONE CurCmd: 0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update
        public string Error;
    }

    sealed class Engine
    {
        readonly SqliteConnection db;
        readonly object gate = new object();
        static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") == "1";

        public Engine(string dbFile, string schemaFile)
        {
            foreach (string f in new[] { dbFile, dbFile + "-journal", dbFile + "-wal", dbFile + "-shm" })
                if (File.Exists(f)) File.Delete(f);
            db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = dbFile, Pooling = false }.ToString());
            db.Open();
            using (var pragma = db.CreateCommand())
            {
                pragma.CommandText = "PRAGMA journal_mode=MEMORY; PRAGMA synchronous=OFF;";   // a test database: speed over durability
                pragma.ExecuteNonQuery();
            }
            RegisterFunctions();
            string script = File.ReadAllText(schemaFile);
            foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                if (batch.Trim().Length == 0) continue;
                var results = Execute(batch, new List<Param>());
                var failed = results.FirstOrDefault(r => r.Error != null);
                if (failed != null) throw new InvalidDataException(failed.Error);
            }
        }

        // ---- functions of the ERP database and T-SQL builtins SQLite lacks ----

        void RegisterFunctions()
        {
            // GETDATE gives text in the canonical date form, not a datetime value as in SQL
            // Server, so readers get a string.
            db.CreateFunction("GETDATE", () => Rewriter.Canonical(DateTime.Now), isDeterministic: false);
            db.CreateFunction("TRK", (string s) => s == null ? null : s
                .Replace('Ý', 'İ').Replace('Þ', 'Ş').Replace('Ð', 'Ğ').Replace('ý', 'ı').Replace('þ', 'ş').Replace('ð', 'ğ'));
            db.CreateFunction("fn_nvarcharToInt", (string s) =>
            {
                string digits = new string((s ?? "").Where(c => c >= '0' && c <= '9').ToArray()).TrimStart('0');
                if (digits.Length == 0) return 1L;
                return long.TryParse(digits, out long v) && v < long.MaxValue ? v + 1 : long.MaxValue;
            });
            // '1' while the order still has a line of that GCKOD whose ordered quantity (STHAR_GCMIK)
            // exceeds the delivered quantity (STHAR_TESMIK, Netsis' "teslim miktari"), else '0'.
            db.CreateFunction("siparisAcikmi", (string orderNo, string gcKod) =>
            {
                using var cmd = db.CreateCommand();
                cmd.CommandText = "SELECT COUNT(*) FROM TBLSIPATRA WHERE FISNO=@f AND STHAR_GCKOD=@g AND IFNULL(STHAR_GCMIK,0)>IFNULL(STHAR_TESMIK,0)";
                cmd.Parameters.AddWithValue("@f", (object)orderNo ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@g", (object)gcKod ?? DBNull.Value);
                return Convert.ToInt64(cmd.ExecuteScalar()) > 0 ? "1" : "0";
            }, isDeterministic: false);
            // CAST(x AS DATE) and CAST(x AS DATETIME) keep the one stored date text form.
            db.CreateFunction("TSQL_DATETIME", (object v) => v is string s ? Rewriter.NormalizeDate(s) ?? s : v);
            db.CreateFunction("TSQL_DATE", (object v) =>
                v is string s && Rewriter.NormalizeDate(s) is string d ? d.Substring(0, 10) + " 00:00:00.000" : v);
        }

        // ---- execution ----

        public List<Result> Execute(string batch, List<Param> ps)
        {
            var results = new List<Result>();
            foreach (var p in ps) p.Name = (p.Name.StartsWith("@") ? p.Name : "@" + p.Name).ToLowerInvariant();
            if (Trace && ps.Count > 0)
                Console.Error.WriteLine("params: " + string.Join(", ", ps.Select(p => p.Name + "=" + (p.Value == null ? "NULL" : p.Value.GetType().Name + ":" + p.Value))));
            var stringParams = new HashSet<string>(ps.Where(p => p.IsString).Select(p => p.Name), StringComparer.OrdinalIgnoreCase);
            lock (gate)
            {
                foreach (string stmt in Rewriter.SplitStatements(batch))
                {
                    string sql;
                    try { sql = Rewriter.Rewrite(stmt, stringParams.Contains); }
                    catch (Exception ex) { results.Add(new Result { Error = "Rewrite failed: " + ex.Message + " in: " + stmt.Trim() }); break; }
                    if (Trace) Console.Error.WriteLine("T-SQL : " + stmt.Trim() + "\nSQLite: " + sql);
                    if (sql == null) continue;                   // SET options: accepted and ignored
                    var r = Run(sql, ps);
                    if (r.Error != null) r.Error += " | statement: " + stmt.Trim();
                    results.Add(r);
                    // The batch stops at its first failing statement, whereas SQL Server goes on
                    // after most statement-level errors, such as a constraint violation.
                    if (r.Error != null) break;
                }
            }
            return results;
        }

        Result Run(string sql, List<Param> ps)
        {
            var r = new Result();
            try
            {
                using var cmd = db.CreateCommand();
                cmd.CommandText = sql;
                foreach (var p in ps)
                    if (!cmd.Parameters.Contains(p.Name)) cmd.Parameters.AddWithValue(p.Name, Bind(p.Value));
                using var rd = cmd.ExecuteReader();
                if (rd.FieldCount > 0)
                {
                    r.Command = 0xC1;
                    r.Columns = Enumerable.Range(0, rd.FieldCount).Select(rd.GetName).ToArray();
                    var declared = Enumerable.Range(0, rd.FieldCount).Select(i => { try { return rd.GetDataTypeName(i); } catch { return ""; } }).ToArray();
                    while (rd.Read())
                    {
                        var row = new object[rd.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                        r.Rows.Add(row);
                    }
                    Shape(r, declared);
                }
                r.Affected = rd.RecordsAffected;
                string verb = Regex.Match(sql, @"^(\s|--[^\n]*|/\*.*?\*/)*(\w+)", RegexOptions.Singleline).Groups[2].Value.ToUpperInvariant();
                if (r.Columns == null)
                    r.Command = verb switch { "INSERT" => (ushort)0xC3, "DELETE" => (ushort)0xC4, "UPDATE" => (ushort)0xC5, _ => (ushort)0 };
            }
            catch (Exception ex) { r.Error = ex.Message; }
            return r;
        }

        /// <summary>
        /// A string parameter that reads wholly as a date is bound in the canonical date form even
        /// for a character column: '5.3.2021' goes in as '2021-03-05 00:00:00.000', where SQL
        /// Server keeps the text. Decimals become doubles, so exact decimal values can lose digits,
        /// unlike SQL Server's decimal.
        /// </summary>
        static object Bind(object v) => v switch
        {
            null => DBNull.Value,
            string s => Rewriter.NormalizeDate(s) ?? s,
            DateTime d => Rewriter.Canonical(d),
            bool b => b ? 1L : 0L,
            decimal m => (double)m,
            float f => (double)f,
            Guid g => g.ToString(),
            _ => v
        };

        // Gives every column one TDS type from the SQLite storage classes of its values:
        // integers -> bigint, any real -> float, any text -> nvarchar (numbers then sent as text).
        static void Shape(Result r, string[] declared)
        {
            r.Types = new ColType[r.Columns.Length];
            for (int c = 0; c < r.Columns.Length; c++)
            {
                bool anyText = false, anyReal = false, anyInt = false, longText = false;
                foreach (var row in r.Rows)
                {
                    switch (row[c])
                    {
                        case null: break;
                        case long _: anyInt = true; break;
                        case double _: anyReal = true; break;
                        case string s: anyText = true; longText |= s.Length > 4000; break;
                        default: anyText = true; break;
                    }
                }
                string decl = (declared[c] ?? "").ToUpperInvariant();
                // SQL Server reports each column's declared or expression type whatever the rows
                // hold, but here the type follows the returned values. A column giving 1 and 'a'
                // is sent as nvarchar with '1', and a result with no rows falls back to the
                // declared type or nvarchar.
                ColType t = anyText ? (longText ? ColType.LongText : ColType.Text)
                          : anyReal ? ColType.Float
                          : anyInt ? ColType.Int
                          : decl.Contains("INT") ? ColType.Int
                          : decl.Contains("REAL") || decl.Contains("FLOA") || decl.Contains("DOUB") ? ColType.Float
                          : ColType.Text;
                r.Types[c] = t;
                foreach (var row in r.Rows)
                {
                    object v = row[c];
                    if (v == null) continue;
                    if (t == ColType.Float) row[c] = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    else if (t == ColType.Text || t == ColType.LongText)
                        row[c] = v switch
                        {
                            string s => s,
                            double d => d.ToString("R", CultureInfo.InvariantCulture),
                            byte[] b => Convert.ToBase64String(b),
                            _ => Convert.ToString(v, CultureInfo.InvariantCulture)
                        };
                }
            }
        }
    }
}
