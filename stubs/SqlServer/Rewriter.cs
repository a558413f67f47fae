// Stand-in for SQL Server, for tests and local runs only; it is not the real server.
// Small token-level rewrites from the T-SQL forms the application uses to SQLite. It is not a
// T-SQL parser: each rewrite looks at a few neighbouring tokens (and matching parentheses).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    static class Rewriter
    {
        enum K { Ws, Comment, Str, Word, Br, Num, Param, Punct }

        readonly struct T
        {
            public readonly K Kind; public readonly string Text;
            public T(K kind, string text) { Kind = kind; Text = text; }
            public bool Is(string word) => (Kind == K.Word || Kind == K.Punct) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
            public string Name => Kind == K.Br ? Text.Substring(1, Text.Length - 2) : Text;
        }

        // ---- dates: one stored and compared text form ----

        const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        /// <summary>
        /// Dotted dates are always read day first, so '1.2.2020' is 1 February, whatever SET
        /// DATEFORMAT or the language would make SQL Server use. Literals that match these forms
        /// are rewritten even in plain text: '5.3.2021' inserted into an nvarchar column is stored
        /// as '2021-03-05 00:00:00.000', where SQL Server keeps the literal.
        /// </summary>
        static readonly string[] DateInputs =
        {
            "yyyy-MM-dd", "yyyy-MM-dd H:mm", "yyyy-MM-dd H:mm:ss", "yyyy-MM-dd H:mm:ss.FFFFFFF",
            "yyyy-MM-ddTH:mm:ss", "yyyy-MM-ddTH:mm:ss.FFFFFFF",
            "d.M.yyyy", "d.M.yyyy H:mm", "d.M.yyyy H:mm:ss",
        };

        public static string Canonical(DateTime d) => d.ToString(DateFormat, CultureInfo.InvariantCulture);

        /// <summary>The canonical form of a text that is wholly a date (yyyy-MM-dd or dd.MM.yyyy, time optional), else null.</summary>
        public static string NormalizeDate(string s)
        {
            if (s.Length < 8 || s.Length > 30 || !char.IsDigit(s.Trim().FirstOrDefault())) return null;
            return DateTime.TryParseExact(s.Trim(), DateInputs, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d)
                ? Canonical(d) : null;
        }

        // ---- lexer ----

        static List<T> Lex(string s)
        {
            var list = new List<T>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i]; int st = i;
                if (char.IsWhiteSpace(c)) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; list.Add(new T(K.Ws, s[st..i])); }
                else if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; list.Add(new T(K.Comment, s[st..i])); }
                else if (c == '/' && At(s, i + 1) == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; list.Add(new T(K.Comment, s[st..i])); }
                else if (c == '\'' || ((c == 'N' || c == 'n') && At(s, i + 1) == '\''))
                {
                    if (c != '\'') { i++; st++; }                    // N'...' -> '...'
                    i++;
                    while (i < s.Length) { if (s[i] == '\'') { if (At(s, i + 1) == '\'') i += 2; else break; } else i++; }
                    i = Math.Min(i + 1, s.Length);
                    list.Add(new T(K.Str, s[st..i]));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    i++;
                    while (i < s.Length) { if (s[i] == close) { if (At(s, i + 1) == close) i += 2; else break; } else i++; }
                    i = Math.Min(i + 1, s.Length);
                    list.Add(new T(K.Br, s[st..i]));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    list.Add(new T(K.Word, s[st..i]));
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(s, i + 1))))
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    list.Add(new T(K.Num, s[st..i]));
                }
                else if (c == '@')
                {
                    i++;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#')) i++;
                    list.Add(new T(K.Param, s[st..i].ToLowerInvariant()));   // T-SQL names are case-insensitive
                }
                else
                {
                    string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                    i += two is "<=" or ">=" or "<>" or "!=" or "||" ? 2 : 1;
                    list.Add(new T(K.Punct, s[st..i]));
                }
            }
            return list;
        }

        static char At(string s, int i) => i < s.Length ? s[i] : '\0';

        /// <summary>Splits a batch on ';' outside quotes, brackets and comments.</summary>
        public static List<string> SplitStatements(string batch)
        {
            var parts = new List<string>();
            var cur = new StringBuilder();
            foreach (var t in Lex(batch))
            {
                if (t.Kind == K.Punct && t.Text == ";") { parts.Add(cur.ToString()); cur.Clear(); }
                else cur.Append(t.Text);
            }
            parts.Add(cur.ToString());
            return parts.Where(p => Lex(p).Any(t => t.Kind != K.Ws && t.Kind != K.Comment)).ToList();
        }

        // ---- token helpers ----

        static int Next(List<T> t, int i) { for (i++; i < t.Count; i++) if (t[i].Kind != K.Ws && t[i].Kind != K.Comment) return i; return -1; }
        static int Prev(List<T> t, int i) { for (i--; i >= 0; i--) if (t[i].Kind != K.Ws && t[i].Kind != K.Comment) return i; return -1; }
        static bool IsAt(List<T> t, int i, string word) => i >= 0 && i < t.Count && t[i].Is(word);

        static int Match(List<T> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")") && --depth == 0) return i;
            }
            throw new FormatException("unbalanced parentheses");
        }

        /// <summary>End (exclusive) of the query that starts at SELECT index i: the ')' closing it, or the end.</summary>
        static int QueryEnd(List<T> t, int i)
        {
            int depth = 0;
            for (int j = i + 1; j < t.Count; j++)
            {
                if (t[j].Is("(")) depth++;
                else if (t[j].Is(")") && depth-- == 0) return j;
            }
            return t.Count;
        }

        /// <summary>Index of the last token when the words follow each other from i (blanks between them allowed), else -1.</summary>
        static int Seq(List<T> t, int i, params string[] words)
        {
            for (int w = 0; w < words.Length; w++, i = Next(t, i))
                if (!IsAt(t, i, words[w])) return -1;
                else if (w == words.Length - 1) return i;
            return -1;
        }

        // ---- the rewrite ----

        /// <summary>T-SQL statement to SQLite; null for statements that are accepted and ignored (SET options).</summary>
        public static string Rewrite(string stmt, Func<string, bool> isStringParam)
        {
            var t = Lex(stmt);
            int first = Next(t, -1);
            if (first < 0 || IsAt(t, first, "SET")) return null;

            // Date literals: one text form, so that comparisons and BETWEEN behave as on datetime columns.
            for (int i = 0; i < t.Count; i++)
                if (t[i].Kind == K.Str && NormalizeDate(t[i].Text[1..^1]) is string d) t[i] = new T(K.Str, "'" + d + "'");

            // [db].dbo.X, dbo.X, [dbo].X -> X
            for (int i = 0; i < t.Count; i++)
            {
                if ((t[i].Kind != K.Word && t[i].Kind != K.Br) || !t[i].Name.Equals("dbo", StringComparison.OrdinalIgnoreCase) || !IsAt(t, i + 1, ".")) continue;
                int from = i;
                if (i >= 2 && t[i - 1].Is(".") && (t[i - 2].Kind == K.Word || t[i - 2].Kind == K.Br)) from = i - 2;
                // Database and dbo prefixes are dropped, so every database name reaches the one
                // SQLite file.
                t.RemoveRange(from, i + 2 - from);
                i = from - 1;
            }

            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Is("ISNULL")) t[i] = new T(K.Word, "IFNULL");
                int end = Seq(t, i, "WITH", "(", "NOLOCK", ")");
                // Only the exact form WITH (NOLOCK) is removed. A bare (NOLOCK) or a hint list
                // such as WITH (NOLOCK, ROWLOCK) is left in place, though SQL Server accepts them.
                if (end > 0) { t.RemoveRange(i, end + 1 - i); i--; continue; }     // WITH (NOLOCK) -> nothing
                end = Seq(t, i, "INFORMATION_SCHEMA", ".", "TABLES");              // -> the tables and views of sqlite_master
                if (end > 0)
                {
                    t.RemoveRange(i, end + 1 - i);
                    t.InsertRange(i, Lex("(SELECT name COLLATE NOCASE AS TABLE_NAME, 'dbo' AS TABLE_SCHEMA, " +
                        "CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM sqlite_master WHERE type IN ('table','view'))"));
                }
            }

            RewriteCasts(t);
            RewriteTop(t);
            RewriteAliases(t);

            // '+' next to a string literal or a string parameter is concatenation.
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("+")) continue;
                int p = Prev(t, i), n = Next(t, i);
                bool str(int j) => j >= 0 && (t[j].Kind == K.Str || (t[j].Kind == K.Param && isStringParam(t[j].Text)));
                // SQL Server picks concatenation from the operand types. Here '+' between two
                // character columns stays addition, which SQLite does on their numeric values, so
                // columns holding 'ab' and 'cd' give 0.
                if (str(p) || str(n)) t[i] = new T(K.Punct, "||");
            }

            first = Next(t, -1);
            if (IsAt(t, first, "CREATE") && IsAt(t, Next(t, first), "TABLE")) RewriteCreateTable(t);
            return string.Concat(t.Select(x => x.Text));
        }

        // CAST(x AS DECIMAL(p,s)) -> ROUND(CAST(x AS REAL), s); other target types map to SQLite's.
        static void RewriteCasts(List<T> t)
        {
            for (int i = t.Count - 1; i >= 0; i--)
            {
                int open = Next(t, i);
                if (!t[i].Is("CAST") || !IsAt(t, open, "(")) continue;
                int close = Match(t, open), depth = 0, asAt = -1;
                for (int j = open + 1; j < close; j++)
                {
                    if (t[j].Is("(")) depth++; else if (t[j].Is(")")) depth--;
                    else if (depth == 0 && t[j].Is("AS")) asAt = j;
                }
                if (asAt < 0) continue;
                string type = t[Next(t, asAt)].Text.ToUpperInvariant();
                var inner = t.GetRange(open + 1, asAt - open - 1);
                var nums = t.GetRange(asAt, close - asAt).Where(x => x.Kind == K.Num).Select(x => x.Text).ToList();
                string expr = string.Concat(inner.Select(x => x.Text)).Trim();
                // DECIMAL gives a rounded double rather than an exact decimal, and its precision
                // is ignored, so there is no overflow error as in SQL Server; DECIMAL(10,2) gives
                // ROUND(..., 2). SQLite's integer CAST turns '1.5' into 1 and 'abc' into 0, where
                // SQL Server fails the conversion. Character lengths are dropped, so CAST(x AS
                // NVARCHAR(3)) does not cut x to three characters.
                string repl = type switch
                {
                    "DECIMAL" or "NUMERIC" => $"ROUND(CAST({expr} AS REAL), {(nums.Count > 1 ? nums[1] : "0")})",
                    "INT" or "INTEGER" or "BIGINT" or "SMALLINT" or "TINYINT" or "BIT" => $"CAST({expr} AS INTEGER)",
                    "FLOAT" or "REAL" or "MONEY" => $"CAST({expr} AS REAL)",
                    "NVARCHAR" or "VARCHAR" or "NCHAR" or "CHAR" => $"CAST({expr} AS TEXT)",
                    "DATE" => $"TSQL_DATE({expr})",
                    "DATETIME" or "DATETIME2" or "SMALLDATETIME" => $"TSQL_DATETIME({expr})",
                    _ => null
                };
                if (repl == null) continue;
                t.RemoveRange(i, close + 1 - i);
                t.InsertRange(i, Lex(repl));
            }
        }

        // SELECT [DISTINCT] TOP n / TOP(n) / TOP (n) ... -> SELECT ... LIMIT n at the end of the same (sub)query.
        static void RewriteTop(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                int top = Next(t, i);
                if (IsAt(t, top, "DISTINCT")) top = Next(t, top);
                if (!IsAt(t, top, "TOP")) continue;
                int n = Next(t, top), last = n;
                if (IsAt(t, n, "(")) { last = Match(t, n); n = Next(t, n); }
                if (n < 0 || t[n].Kind != K.Num) continue;
                string count = t[n].Text;
                t.RemoveRange(top, last + 1 - top);
                int end = QueryEnd(t, i);
                // LIMIT goes at the end of the query text, so in SELECT TOP 1 a FROM x UNION
                // SELECT b FROM y it limits the whole union, while SQL Server's TOP limits only
                // its own SELECT.
                t.InsertRange(end, Lex(" LIMIT " + count));
            }
        }

        static readonly HashSet<string> ListEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "FROM", "WHERE", "UNION", "EXCEPT", "INTERSECT", "ORDER", "GROUP", "HAVING", "INTO", "LIMIT" };

        // Select-list items alias=expr -> expr AS alias.
        static void RewriteAliases(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                var items = new List<(int from, int to)>();
                int depth = 0, start = i + 1, j = i + 1;
                for (; j < t.Count; j++)
                {
                    if (t[j].Is("(")) depth++;
                    else if (t[j].Is(")")) { if (depth-- == 0) break; }
                    else if (depth == 0 && t[j].Kind == K.Word && ListEnd.Contains(t[j].Text)) break;
                    else if (depth == 0 && t[j].Is(",")) { items.Add((start, j)); start = j + 1; }
                }
                items.Add((start, j));
                for (int k = items.Count - 1; k >= 0; k--)
                {
                    var (from, to) = items[k];
                    int a = Next(t, from - 1);
                    if (a < 0 || a >= to || (t[a].Kind != K.Word && t[a].Kind != K.Br)) continue;
                    int eq = Next(t, a);
                    if (eq < 0 || eq >= to || !t[eq].Is("=")) continue;
                    int exprEnd = Prev(t, to);                     // last token of the expression
                    if (exprEnd <= eq) continue;
                    var expr = t.GetRange(eq + 1, exprEnd - eq).SkipWhile(x => x.Kind == K.Ws).ToList();
                    var alias = t[a];
                    t.RemoveRange(a, exprEnd + 1 - a);
                    expr.Add(new T(K.Ws, " ")); expr.Add(new T(K.Word, "AS")); expr.Add(new T(K.Ws, " ")); expr.Add(alias);
                    t.InsertRange(a, expr);
                }
            }
        }

        // Column types of CREATE TABLE to SQLite: text types get NOCASE (SQL Server's *_CI_* collation),
        // INT IDENTITY(1,1) PRIMARY KEY becomes INTEGER PRIMARY KEY AUTOINCREMENT.
        static void RewriteCreateTable(List<T> t)
        {
            int open = t.FindIndex(x => x.Is("("));
            if (open < 0) return;
            int close = Match(t, open);
            var defs = new List<(int from, int to)>();
            int depth = 0, start = open + 1;
            for (int j = open + 1; j < close; j++)
            {
                if (t[j].Is("(")) depth++; else if (t[j].Is(")")) depth--;
                else if (depth == 0 && t[j].Is(",")) { defs.Add((start, j)); start = j + 1; }
            }
            defs.Add((start, close));
            for (int k = defs.Count - 1; k >= 0; k--)
            {
                var (from, to) = defs[k];
                int name = Next(t, from - 1), type = Next(t, name);
                if (name < 0 || type < 0 || type >= to || t[type].Kind != K.Word) continue;
                if (t[name].Is("CONSTRAINT") || t[name].Is("PRIMARY") || t[name].Is("UNIQUE") || t[name].Is("FOREIGN") || t[name].Is("CHECK")) continue;
                string def = string.Concat(t.GetRange(type, to - type).Select(x => x.Text));
                int typeEnd = type;
                int p = Next(t, type);
                if (p >= 0 && p < to && t[p].Is("(")) typeEnd = Match(t, p);
                bool identity = Regex.IsMatch(def, @"\bIDENTITY\b", RegexOptions.IgnoreCase);
                // NOCASE folds only ASCII letters, so 'ş' and 'Ş' still differ, whereas SQL
                // Server's case-insensitive collations fold them too.
                string mapped = t[type].Text.ToUpperInvariant() switch
                {
                    "INT" or "INTEGER" or "BIGINT" or "SMALLINT" or "TINYINT" or "BIT" => "INTEGER",
                    "FLOAT" or "REAL" or "DECIMAL" or "NUMERIC" or "MONEY" or "SMALLMONEY" => "REAL",
                    "DATETIME" or "DATETIME2" or "SMALLDATETIME" or "DATE" or "TIME" => "TEXT",
                    "VARBINARY" or "BINARY" or "IMAGE" => "BLOB",
                    _ => "TEXT COLLATE NOCASE"
                };
                string rest = string.Concat(t.GetRange(typeEnd + 1, to - typeEnd - 1).Select(x => x.Text));
                if (identity)
                {
                    // Seed and increment are dropped, so IDENTITY(100,5) numbers 1, 2, 3 as SQLite
                    // does. An IDENTITY column that is not the PRIMARY KEY gets no automatic
                    // values.
                    rest = Regex.Replace(rest, @"\bIDENTITY\s*(\(\s*\d+\s*,\s*\d+\s*\))?", "", RegexOptions.IgnoreCase);
                    rest = Regex.Replace(rest, @"\bPRIMARY\s+KEY\b(\s+(NOT\s+)?CLUSTERED)?", "PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
                }
                t.RemoveRange(type, to - type);
                t.InsertRange(type, Lex(mapped + rest));
            }
        }
    }
}
