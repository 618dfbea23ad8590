// Stand-in for OLE DB's Jet and SQL Server providers: turns the SQL each of them accepts (only
// the forms the program sends) into SQLite's, keeps dates in one sortable text form, and gives
// back the providers' own error texts where the program compares them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Translate rewrites only the code between the quoted literals that Split separates out, so
    /// text inside strings stays as written, except that a literal reading as a date becomes the
    /// stored text. The DELETE and UPDATE JOIN reshaping runs last, on the joined statement.
    /// ToStored, ParseStored and the DATEADD and FORMAT functions share the yyyy-MM-dd HH:mm:ss
    /// form, and RegisterFunctions registers those functions once.
    /// </summary>
    internal static class OleDbDialect
    {
        const string Stored = "yyyy-MM-dd HH:mm:ss";
        static readonly string[] DateTexts = { "dd-MMM-yyyy", "d-MMM-yyyy", "dd/MMM/yyyy", "d/MMM/yyyy", "yyyy-MMM-dd", "dd MMM yyyy" };
        static readonly string[] JetNumeric = { "M/d/yyyy", "d/M/yyyy", "yyyy-M-d", "M/d/yyyy H:mm:ss", "yyyy-MM-dd HH:mm:ss" };

        /// <summary>A date written as text in one of the forms the program uses, or null.</summary>
        static DateTime? TextDate(string text, string[] forms)
        {
            DateTime d;
            if (DateTime.TryParseExact(text.Trim(), forms, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return null;
        }

        internal static DateTime ParseStored(string text)
        {
            var d = TextDate(text, new[] { Stored, "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss.FFFFFFF" }) ?? TextDate(text, DateTexts);
            if (d == null) throw new FormatException("'" + text + "' is not a date.");
            return d.Value;
        }

        /// <summary>The value as SQLite keeps it: dates as sortable text, booleans as 1 or 0.</summary>
        internal static object ToStored(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is DateTime) return ((DateTime)value).ToString(Stored, CultureInfo.InvariantCulture);
            if (value is bool) return (bool)value ? 1 : 0;
            var s = value as string;
            if (s != null) { var d = TextDate(s, DateTexts); if (d != null) return d.Value.ToString(Stored, CultureInfo.InvariantCulture); }
            return value;
        }

        static string Quote(DateTime d) { return "'" + d.ToString(Stored, CultureInfo.InvariantCulture) + "'"; }

        /// <summary>Splits the SQL into code and string literals, so that only code is rewritten.</summary>
        static List<KeyValuePair<bool, string>> Split(string sql)
        {
            var parts = new List<KeyValuePair<bool, string>>();
            var sb = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] != '\'') { sb.Append(sql[i]); continue; }
                parts.Add(new KeyValuePair<bool, string>(false, sb.ToString())); sb.Clear();
                int j = i + 1;
                while (j < sql.Length) { if (sql[j] == '\'') { if (j + 1 < sql.Length && sql[j + 1] == '\'') { j += 2; continue; } break; } j++; }
                parts.Add(new KeyValuePair<bool, string>(true, sql.Substring(i, Math.Min(j, sql.Length - 1) - i + 1)));
                i = j;
            }
            parts.Add(new KeyValuePair<bool, string>(false, sb.ToString()));
            return parts;
        }

        internal static string Translate(string sql, bool jet)
        {
            var sb = new StringBuilder();
            foreach (var part in Split(sql))
            {
                if (part.Key)
                {
                    var inner = part.Value.Length >= 2 ? part.Value.Substring(1, part.Value.Length - 2) : "";
                    var d = TextDate(inner, DateTexts);
                    sb.Append(d != null ? Quote(d.Value) : part.Value);
                    continue;
                }
                string code = part.Value;
                // An alias that SQLite reserves but the providers do not (e.g. "AS LIMIT") is quoted.
                code = Regex.Replace(code, @"\bAS\s+(LIMIT|OFFSET)\b", "AS [$1]", RegexOptions.IgnoreCase);
                if (jet)
                {
                    code = Regex.Replace(code, @"#([^#]+)#", m =>
                    {
                        var d = TextDate(m.Groups[1].Value, DateTexts) ?? TextDate(m.Groups[1].Value, JetNumeric);
                        return d != null ? Quote(d.Value) : m.Value;
                    });
                    code = Regex.Replace(code, @"\bTrue\b", "1", RegexOptions.IgnoreCase);
                    code = Regex.Replace(code, @"\bFalse\b", "0", RegexOptions.IgnoreCase);
                }
                else
                {
                    code = Regex.Replace(code, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
                    code = Regex.Replace(code, @"\bDATEADD\s*\(\s*(\w+)\s*,", "DATEADD('$1',", RegexOptions.IgnoreCase);
                }
                sb.Append(code);
            }
            string result = sb.ToString();
            if (jet)
            {
                // DELETE t.col FROM t WHERE ..  ->  DELETE FROM t WHERE ..
                result = Regex.Replace(result, @"^\s*DELETE\s+[\w\.\*\[\]]+\s+FROM\b", "DELETE FROM", RegexOptions.IgnoreCase);
                // UPDATE a AS T INNER JOIN b AS M ON c SET .. WHERE w  ->  UPDATE a AS T SET .. FROM b AS M WHERE (c) AND (w)
                var m = Regex.Match(result, @"^\s*UPDATE\s+(\w+)\s+AS\s+(\w+)\s+INNER\s+JOIN\s+(\w+)\s+AS\s+(\w+)\s+ON\s+(.+?)\s+SET\s+(.+?)(?:\s+WHERE\s+(.+))?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m.Success)
                {
                    string set = Regex.Replace(m.Groups[6].Value, @"\b" + m.Groups[2].Value + @"\.(\w+)\s*=", "$1=", RegexOptions.IgnoreCase);
                    result = "UPDATE " + m.Groups[1].Value + " AS " + m.Groups[2].Value + " SET " + set + " FROM " + m.Groups[3].Value + " AS " + m.Groups[4].Value
                        + " WHERE (" + m.Groups[5].Value + ")" + (m.Groups[7].Success ? " AND (" + m.Groups[7].Value + ")" : "");
                }
            }
            return result;
        }

        /// <summary>The provider's own error for what SQLite refused.</summary>
        internal static Exception Error(SqliteException ex, string sql, bool jet)
        {
            string msg = ex.Message;
            var column = Regex.Match(msg, @"no such column: (?:\w+\.)?(\w+)");
            var table = Regex.Match(msg, @"no such table: (?:\w+\.)?(\w+)");
            if (jet)
            {
                if (msg.Contains("syntax error") || msg.Contains("incomplete input"))
                {
                    var where = Regex.Match(sql, @"\bWHERE\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    msg = "Syntax error (missing operator) in query expression '" + (where.Success ? where.Groups[1].Value.Trim() : sql.Trim()) + "'.";
                }
                else if (column.Success) msg = "No value given for one or more required parameters.";
                else if (table.Success) msg = "The Microsoft Jet database engine cannot find the input table or query '" + table.Groups[1].Value + "'.";
            }
            else
            {
                // SQL Server names the token it stopped at, but here a syntax error always gives
                // this one fixed text.
                if (column.Success) msg = "Invalid column name '" + column.Groups[1].Value + "'.";
                else if (table.Success) msg = "Invalid object name '" + table.Groups[1].Value + "'.";
                else if (msg.Contains("syntax error")) msg = "Incorrect syntax near the keyword.";
            }
            return new OleDbException(msg, ex);
        }

        static bool registered;
        internal static void RegisterFunctions()
        {
            if (registered) return;
            registered = true;
            SqliteFunction.RegisterFunction(typeof(FormatFunction));
            SqliteFunction.RegisterFunction(typeof(DateAddFunction));
        }

        /// <summary>Jet's FORMAT(date, pattern).</summary>
        [SqliteFunction(Name = "FORMAT", Arguments = 2, FuncType = FunctionType.Scalar)]
        class FormatFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return DBNull.Value;
                var d = args[0] is DateTime ? (DateTime?)args[0] : TextDate(Convert.ToString(args[0]), new[] { Stored, "yyyy-MM-dd" });
                // Jet's Format takes VBA patterns, where mm means month unless it follows an hour.
                // Here the pattern is a .NET one, in which mm is minutes. A value that is not a
                // date comes back as text.
                return d == null ? (object)Convert.ToString(args[0]) : d.Value.ToString(Convert.ToString(args[1]), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>SQL Server's DATEADD(part, n, date) for the parts d, m and yy.</summary>
        [SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
        class DateAddFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[2] == null || args[2] is DBNull || args[1] == null || args[1] is DBNull) return DBNull.Value;
                var d = args[2] is DateTime ? (DateTime)args[2] : ParseStored(Convert.ToString(args[2]));
                int n = Convert.ToInt32(args[1]);
                switch (Convert.ToString(args[0]).ToLowerInvariant())
                {
                    case "m": case "mm": case "month": d = d.AddMonths(n); break;
                    case "yy": case "yyyy": case "year": d = d.AddYears(n); break;
                    // Any other part, hours and minutes included, adds days here, whereas SQL
                    // Server adds that unit.
                    default: d = d.AddDays(n); break;
                }
                return d.ToString(Stored, CultureInfo.InvariantCulture);
            }
        }
    }
}
