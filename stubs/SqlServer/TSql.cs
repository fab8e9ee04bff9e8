// Part of the SQL Server stand-in (see Program.cs): turns the T-SQL that GarneVo sends, and that its
// database script holds, into SQLite statements, and runs stored procedures.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>One result of a statement: columns and rows, or only a row count.</summary>
    class Result
    {
        public string[] Names;
        public string[] DeclaredTypes;
        public List<object[]> Rows;
        public int Count;
    }

    /// <summary>A SQL Server error to send back, with its number.</summary>
    class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    static class TSql
    {
        static readonly Regex TokenPattern = new Regex(
            @"\s+|--[^\n]*|/\*.*?\*/|N?'(?:[^']|'')*'|\[[^\]]*\]|""[^""]*""|[@#]*[A-Za-z_][\w@#$]*|\d+(?:\.\d*)?(?:[eE][-+]?\d+)?|<>|<=|>=|!=|\|\||.",
            RegexOptions.Singleline);

        static readonly HashSet<string> Boundaries = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            ",", ";", "=", "<", ">", "<=", ">=", "<>", "!=", "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "CASE", "WHEN",
            "THEN", "ELSE", "END", "AS", "ON", "IN", "LIKE", "IS", "BETWEEN", "ORDER", "GROUP", "BY", "HAVING", "SET",
            "VALUES", "INTO", "DESC", "ASC", "UNION", "ALL", "DISTINCT", "JOIN", "LEFT", "RIGHT", "INNER", "OUTER", "CROSS",
            "ESCAPE", "COLLATE", "EXISTS", "INSERT", "UPDATE", "DELETE", "TOP", "LIMIT", "WITH"
        };

        static readonly Dictionary<string, string> Renames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "ISNULL", "ifnull" }, { "RIGHT", "tsql_right" }, { "SCOPE_IDENTITY", "last_insert_rowid" }
        };

        public static List<string> Tokenize(string sql)
        {
            var tokens = new List<string>();
            foreach (Match m in TokenPattern.Matches(sql))
            {
                string t = m.Value;
                if (char.IsWhiteSpace(t[0]) || t.StartsWith("--") || t.StartsWith("/*")) continue;
                if (t.StartsWith("N'")) t = t.Substring(1);
                if (t.StartsWith("@")) t = t.ToLowerInvariant();
                tokens.Add(t);
            }
            // [dbo].X and dbo.X name the only schema there is.
            for (int i = tokens.Count - 2; i >= 0; i--)
                if (tokens[i + 1] == "." && (Is(tokens[i], "dbo") || Is(tokens[i], "[dbo]")))
                    tokens.RemoveRange(i, 2);
            return tokens;
        }

        public static bool Is(string token, string word)
        {
            return string.Equals(token, word, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Splits a batch into statements: at ';' and where a new statement begins without one.</summary>
        public static List<List<string>> Statements(List<string> tokens)
        {
            var result = new List<List<string>>();
            var current = new List<string>();
            int depth = 0;
            foreach (string t in tokens)
            {
                if (t == "(") depth++;
                if (t == ")") depth--;
                bool split = false;
                if (depth == 0 && current.Count > 0)
                {
                    string first = current[0], prev = current[current.Count - 1];
                    if (t == ";") split = true;
                    else if (Is(t, "INSERT") || Is(t, "UPDATE") || Is(t, "DELETE") || Is(t, "DECLARE"))
                        split = !Is(first, "CREATE") && !Is(prev, "ON");
                    else if (Is(t, "SELECT"))
                        split = !Is(prev, "UNION") && !Is(prev, "ALL") && !Is(prev, "EXCEPT") && !Is(prev, "INTERSECT")
                            && !Is(first, "CREATE") && !(Is(first, "INSERT") && !current.Any(c => Is(c, "VALUES")));
                }
                if (split)
                {
                    result.Add(current);
                    current = new List<string>();
                }
                if (t != ";") current.Add(t);
            }
            if (current.Count > 0) result.Add(current);
            return result;
        }

        /// <summary>Rewrites one T-SQL statement's tokens into SQLite's dialect.</summary>
        public static string ToSqlite(List<string> statement)
        {
            var tokens = new List<string>(statement);
            if (Is(tokens[0], "CREATE") && tokens.Count > 1 && Is(tokens[1], "TABLE")) return CreateTable(tokens);
            for (int i = 0; i < tokens.Count - 1; i++)
            {
                string name;
                if (tokens[i + 1] == "(" && Renames.TryGetValue(tokens[i], out name)) tokens[i] = name;
                // CONVERT(type, value[, style]) -> tsql_convert('type', value[, style])
                if (Is(tokens[i], "CONVERT") && tokens[i + 1] == "(")
                {
                    int comma = tokens.IndexOf(",", i);
                    string type = string.Join("", tokens.GetRange(i + 2, comma - i - 2));
                    tokens.RemoveRange(i + 2, comma - i - 2);
                    tokens.Insert(i + 2, "'" + type + "'");
                    tokens[i] = "tsql_convert";
                }
            }
            if (Is(tokens[0], "SELECT")) NameColumnsAsWritten(tokens);
            int pos = 0;
            return string.Join(" ", Level(tokens, ref pos, null));
        }

        /// <summary>
        /// SQL Server names a plain column of the select list as the query writes it, where SQLite takes
        /// the table's spelling: "select data" gives "data" for a column declared Data. Adds AS name.
        /// </summary>
        static void NameColumnsAsWritten(List<string> tokens)
        {
            int start = 1;
            if (Is(tokens[start], "DISTINCT")) start++;
            if (Is(tokens[start], "TOP")) start += tokens[start + 1] == "(" ? 4 : 2;
            int depth = 0;
            for (int i = start; i <= tokens.Count; i++)
            {
                string t = i < tokens.Count ? tokens[i] : null;
                if (t == "(") depth++;
                if (t == ")") depth--;
                if (depth != 0 || !(t == null || t == "," || Is(t, "FROM"))) continue;
                string last = tokens[i - 1].Trim('[', ']');
                if ((i - start == 1 || (i - start == 3 && tokens[i - 2] == ".")) && Regex.IsMatch(last, @"^[A-Za-z_]\w*$") && !Boundaries.Contains(last))
                {
                    tokens.Insert(i, "AS [" + last + "]");
                    i++;
                }
                if (t != ",") break;
                start = i + 1;
            }
        }

        /// <summary>
        /// Rewrites the tokens of one nesting level (a statement, a parenthesis or CASE ... END) up to its
        /// closing token: SELECT TOP n becomes LIMIT n, and a + b becomes tsql_plus(a, b), which adds
        /// numbers and joins strings as SQL Server's + does.
        /// </summary>
        static List<string> Level(List<string> tokens, ref int pos, string close)
        {
            var items = new List<string>();   // one entry per token, a nested level being one entry
            var operand = new List<bool>();   // whether an entry is a value (name, literal, nested level)
            string limit = null;
            while (pos < tokens.Count)
            {
                string t = tokens[pos++];
                if (close != null && Is(t, close)) { items.Add(t); operand.Add(false); break; }
                if (t == "(" || Is(t, "CASE"))
                {
                    List<string> inner = Level(tokens, ref pos, t == "(" ? ")" : "END");
                    items.Add(t + " " + string.Join(" ", inner));
                    operand.Add(true);
                    continue;
                }
                if (Is(t, "TOP") && items.Count > 0)
                {
                    string n = tokens[pos] == "(" ? tokens[pos + 1] : tokens[pos];
                    pos += tokens[pos] == "(" ? 3 : 1;
                    limit = " LIMIT " + n;
                    continue;
                }
                items.Add(t);
                operand.Add(!Boundaries.Contains(t) && !"+-*/%.".Contains(t));
            }
            if (close != null && items.Count > 0 && Is(items[items.Count - 1], close))
            {
                var body = Plus(items.GetRange(0, items.Count - 1), operand);
                if (limit != null) body.Add(limit);
                body.Add(items[items.Count - 1]);
                return body;
            }
            var all = Plus(items, operand);
            if (limit != null) all.Add(limit);
            return all;
        }

        static List<string> Plus(List<string> items, List<bool> operand)
        {
            var output = new List<string>();
            int start = 0;
            for (int i = 0; i <= items.Count; i++)
            {
                // An expression ends at a keyword or comparison, or where one value follows another
                // without an operator (an alias without AS); a name followed by ( is a function call.
                bool end = i == items.Count || (!operand[i] && !"+-*/%.".Contains(items[i]))
                    || (i > start && operand[i] && operand[i - 1] && !(items[i].StartsWith("(") && IsName(items[i - 1])));
                if (!end) continue;
                output.AddRange(Chain(items.GetRange(start, i - start)));
                if (i < items.Count && !operand[i]) { output.Add(items[i]); start = i + 1; }
                else start = i;
            }
            return output;
        }

        static bool IsName(string item)
        {
            return Regex.IsMatch(item, @"^[A-Za-z_][\w]*$");
        }

        static IEnumerable<string> Chain(List<string> expression)
        {
            var operands = new List<string>();
            var current = new List<string>();
            for (int i = 0; i < expression.Count; i++)
            {
                if (expression[i] == "+" && current.Count > 0)
                {
                    operands.Add(string.Join(" ", current));
                    current.Clear();
                }
                else current.Add(expression[i]);
            }
            operands.Add(string.Join(" ", current));
            if (operands.Count == 1) return expression;
            string result = operands[0];
            for (int i = 1; i < operands.Count; i++) result = "tsql_plus(" + result + ", " + operands[i] + ")";
            return new[] { result };
        }

        /// <summary>
        /// CREATE TABLE: an IDENTITY column becomes SQLite's INTEGER PRIMARY KEY (which numbers rows itself),
        /// and text columns compare as SQL Server's default collation does.
        /// </summary>
        static string CreateTable(List<string> tokens)
        {
            var output = new List<string>();
            bool identity = false;
            for (int i = 0; i < tokens.Count; i++)
            {
                string t = tokens[i];
                if (identity && Is(t, "KEY"))
                {
                    output.Add("KEY AUTOINCREMENT"); // numbers are not reused, as with IDENTITY
                    identity = false;
                    continue;
                }
                if (Is(t, "IDENTITY"))
                {
                    identity = true;
                    output[output.Count - 1] = "INTEGER";
                    // The seed and step of IDENTITY(seed, step) are skipped, so here the column
                    // counts from 1 by 1, where SQL Server starts at the seed and adds the step.
                    if (i + 1 < tokens.Count && tokens[i + 1] == "(") i = tokens.IndexOf(")", i);
                    continue;
                }
                output.Add(t);
                if (Regex.IsMatch(t, "^n?(var)?char$|^n?text$", RegexOptions.IgnoreCase) && output.Count > 2)
                {
                    if (i + 1 < tokens.Count && tokens[i + 1] == "(")
                    {
                        int end = tokens.IndexOf(")", i);
                        // A length such as varchar(20) stays in the declaration, but SQLite does
                        // not enforce it. A longer value is therefore stored whole here, where SQL
                        // Server rejects it as truncated data.
                        if (!Is(tokens[i + 2], "MAX")) output.AddRange(tokens.GetRange(i + 1, end - i));
                        i = end;
                    }
                    output.Add("COLLATE TSQL");
                }
            }
            return string.Join(" ", output);
        }

        public static string Canonical(DateTime value)
        {
            // SQL Server keeps datetime in 1/300 s: round to that, so values read back compare equal.
            long ticks300 = (long)Math.Round(value.TimeOfDay.TotalMilliseconds * 0.3);
            return value.Date.AddMilliseconds(Math.Round(ticks300 / 0.3)).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        public static DateTime ParseDate(object value)
        {
            if (value is DateTime) return (DateTime)value;
            DateTime d;
            string s = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (s == "") return new DateTime(1900, 1, 1);
            throw new FormatException("Conversion failed when converting date and/or time from character string.");
        }

        public static void RegisterFunctions()
        {
            foreach (Type t in typeof(TSql).GetNestedTypes(System.Reflection.BindingFlags.NonPublic))
                if (t.IsSubclassOf(typeof(SqliteFunction))) SqliteFunction.RegisterFunction(t);
        }

        static bool IsNumber(object v)
        {
            return v is long || v is int || v is double;
        }

        [SqliteFunction(Name = "tsql_plus", Arguments = 2, FuncType = FunctionType.Scalar)]
        class PlusFunction : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (a[0] == null || a[0] is DBNull || a[1] == null || a[1] is DBNull) return null;
                if (a[0] is byte[] && a[1] is byte[]) return ((byte[])a[0]).Concat((byte[])a[1]).ToArray();
                double x, y;
                if (IsNumber(a[0]) || IsNumber(a[1]))
                {
                    if (!double.TryParse(Convert.ToString(a[0], CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                        || !double.TryParse(Convert.ToString(a[1], CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                        throw new FormatException("Conversion failed when converting the varchar value to data type int.");
                    if (a[0] is double || a[1] is double) return x + y;
                    // When one side is a number and neither side is a double, both sides are
                    // truncated to whole numbers. So 1 + '2.5' gives 3 here, where SQL Server
                    // fails converting '2.5' to int.
                    return (long)x + (long)y;
                }
                return Convert.ToString(a[0], CultureInfo.InvariantCulture) + Convert.ToString(a[1], CultureInfo.InvariantCulture);
            }
        }

        [SqliteFunction(Name = "tsql_right", Arguments = 2, FuncType = FunctionType.Scalar)]
        class RightFunction : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (a[0] is DBNull || a[0] == null) return null;
                string s = Convert.ToString(a[0], CultureInfo.InvariantCulture);
                int n = Convert.ToInt32(a[1]);
                return n >= s.Length ? s : s.Substring(s.Length - n);
            }
        }

        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        class GetDateFunction : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                return Canonical(DateTime.Now);
            }
        }

        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        class YearFunction : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                return a[0] is DBNull ? null : (object)(long)ParseDate(a[0]).Year;
            }
        }

        [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        class MonthFunction : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                return a[0] is DBNull ? null : (object)(long)ParseDate(a[0]).Month;
            }
        }

        /// <summary>FORMAT(value, '.NET format'), as SQL Server's FORMAT does; it replaces SQLite's own format().</summary>
        [SqliteFunction(Name = "format", Arguments = 2, FuncType = FunctionType.Scalar)]
        class FormatFunction : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (a[0] is DBNull || a[0] == null) return null;
                // The culture is always invariant and only the two-argument form is registered,
                // unlike SQL Server's FORMAT, which takes an optional culture argument.
                string format = Convert.ToString(a[1]);
                if (a[0] is long || a[0] is int) return Convert.ToInt64(a[0]).ToString(format, CultureInfo.InvariantCulture);
                if (a[0] is double) return ((double)a[0]).ToString(format, CultureInfo.InvariantCulture);
                // Any other value, text included, is read as a date here, whereas SQL Server's
                // FORMAT refuses a string argument.
                return ParseDate(a[0]).ToString(format, CultureInfo.InvariantCulture);
            }
        }

        [SqliteFunction(Name = "tsql_convert", Arguments = -1, FuncType = FunctionType.Scalar)]
        class ConvertFunction : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                // The optional third argument, the style, is never read. CONVERT(varchar, d, 101)
                // therefore returns d's text unchanged here, where SQL Server writes the date as
                // mm/dd/yyyy.
                object v = a[1];
                if (v is DBNull || v == null) return null;
                string type = Convert.ToString(a[0]).ToLowerInvariant();
                if (type.Contains("date") || type.Contains("time"))
                    return type == "date" ? Canonical(ParseDate(v).Date) : Canonical(ParseDate(v));
                if (type.Contains("int"))
                    return !(v is string) ? Convert.ToInt64(Math.Truncate(Convert.ToDouble(v)))
                        : ((string)v).Trim() == "" ? 0L : long.Parse(((string)v).Trim(), CultureInfo.InvariantCulture);
                // decimal, numeric and money come back as double here, so they carry binary
                // rounding (0.1 + 0.2 is not exactly 0.3), where SQL Server keeps these types
                // exact.
                if (type.Contains("float") || type.Contains("real") || type.Contains("decimal") || type.Contains("numeric") || type.Contains("money"))
                    return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                if (type == "bit") return Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0 ? 1L : 0L;
                // A declared length is not applied: CONVERT(varchar(3), 'abcdef') returns abcdef
                // here, where SQL Server cuts it to abc.
                return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>SQL Server's default collation: case-insensitive, trailing spaces ignored.</summary>
        [SqliteFunction(Name = "TSQL", FuncType = FunctionType.Collation)]
        class TSqlCollation : SqliteFunction
        {
            public override int Compare(string x, string y)
            {
                // Ordinal ignore-case compares character codes, so punctuation and accented
                // letters can sort differently than under a SQL Server collation, which orders by
                // language rules.
                return string.Compare(x.TrimEnd(' '), y.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
            }
        }
    }

    /// <summary>A stored procedure: its parameters (with defaults) and its body's statements.</summary>
    class Procedure
    {
        public string Name;
        public List<KeyValuePair<string, string>> Parameters = new List<KeyValuePair<string, string>>();
        public List<List<string>> Body;

        /// <summary>Reads CREATE PROCEDURE name @p type [= default], ... AS [BEGIN] statements [END].</summary>
        public static Procedure Parse(string definition)
        {
            List<string> t = TSql.Tokenize(definition);
            var p = new Procedure { Name = t[2].Trim('[', ']') };
            int i = 3, depth = 0;
            while (!(depth == 0 && TSql.Is(t[i], "AS")))
            {
                if (t[i] == "(") depth++;
                if (t[i] == ")") depth--;
                if (t[i].StartsWith("@"))
                {
                    string name = t[i], value = null;
                    while (t[i + 1] != "," && !(depth == 0 && TSql.Is(t[i + 1], "AS")))
                    {
                        i++;
                        if (t[i] == "(") depth++;
                        if (t[i] == ")") depth--;
                        if (t[i] == "=") value = t[i + 1];
                    }
                    p.Parameters.Add(new KeyValuePair<string, string>(name, value));
                }
                i++;
            }
            List<string> body = t.GetRange(i + 1, t.Count - i - 1);
            if (body.Count > 1 && TSql.Is(body[0], "BEGIN") && TSql.Is(body[body.Count - 1], "END"))
                body = body.GetRange(1, body.Count - 2);
            p.Body = TSql.Statements(body);
            return p;
        }

        /// <summary>Values for every parameter: the caller's, else the default; SQL Server's error when one is missing.</summary>
        public Dictionary<string, object> Bind(Dictionary<string, object> given)
        {
            var values = new Dictionary<string, object>();
            // Only declared parameters are looked up. A name that the caller passes but the
            // procedure does not declare is ignored here, where SQL Server fails the call.
            foreach (var p in Parameters)
            {
                object v;
                if (given.TryGetValue(p.Key, out v)) values[p.Key] = v;
                else if (p.Value != null) values[p.Key] = TSql.Is(p.Value, "NULL") ? (object)DBNull.Value : p.Value.StartsWith("'") ? p.Value.Substring(1, p.Value.Length - 2).Replace("''", "'") : (object)long.Parse(p.Value);
                else throw new SqlError(201, string.Format("Procedure or function '{0}' expects parameter '{1}', which was not supplied.", Name, p.Key));
            }
            return values;
        }
    }
}
