// Stand-in for the Jet (Access) database engine's SQL dialect, for the SQLite-backed System.Data.OleDb types:
// rewrites the Jet SQL that the code writes into SQLite SQL, gives the values read back Jet's CLR types, and
// registers the Access functions and Jet's text comparison with Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        private static readonly Regex Tokens = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]|@\w+|\w+|\s+|.", RegexOptions.Compiled);

        // TOP n -> LIMIT n; isnull(x) -> -(x is null); DMax/DMin('e','t','c') -> (select max(e) from t where c);
        // true/false -> -1/0; "+" beside a text literal -> "||"; @name -> ?; a column named values -> [values].
        public static string Translate(string sql)
        {
            List<string> t = new List<string>();
            foreach (Match m in Tokens.Matches(sql))
                t.Add(m.Value);
            for (int i = 0; i < t.Count; i++)
            {
                string w = t[i].ToLowerInvariant();
                int next = Next(t, i);
                string after = next < t.Count ? t[next] : "";
                if (w.StartsWith("@"))
                    t[i] = "?";
                else if (w == "true")
                    t[i] = "-1";
                else if (w == "false")
                    t[i] = "0";
                else if (w == "values" && after != "(")
                    t[i] = "[values]";
                else if (w == "+" && (IsText(t[Previous(t, i)]) || IsText(after)))
                    t[i] = "||";
                else if (w == "isnull" && after == "(")
                {
                    t[i] = "(-(";
                    t[Close(t, next)] = ") is null))";
                }
                else if ((w == "dmax" || w == "dmin") && after == "(")
                {
                    int close = Close(t, next);
                    List<string> args = new List<string>();
                    for (int j = next + 1; j < close; j++)
                        if (IsText(t[j]))
                            args.Add(t[j].Substring(1, t[j].Length - 2).Replace("''", "'"));
                    t[i] = "(select " + w.Substring(1) + "(" + args[0] + ") from " + args[1] + (args.Count > 2 ? " where " + args[2] : "") + ")";
                    t.RemoveRange(i + 1, close - i);
                }
                else if (w == "top" && Regex.IsMatch(after, @"^\d+$") && Regex.IsMatch(t[Previous(t, i)], "^(select|distinct)$", RegexOptions.IgnoreCase))
                {
                    // LIMIT goes to the end of this select: before the ")" that closes it, a ";" or the end.
                    int depth = 0, end = next + 1;
                    for (; end < t.Count; end++)
                    {
                        if (t[end] == "(")
                            depth++;
                        else if (t[end] == ")" && depth-- == 0 || t[end] == ";" && depth == 0)
                            break;
                    }
                    t.Insert(end, " limit " + after + " ");
                    t[i] = "";
                    t[next] = "";
                }
            }
            return string.Concat(t.ToArray());
        }

        private static bool IsText(string token)
        {
            return token.Length > 1 && token[0] == '\'';
        }

        private static int Next(List<string> t, int i)
        {
            for (i++; i < t.Count && t[i].Trim().Length == 0; i++) ;
            return i;
        }

        private static int Previous(List<string> t, int i)
        {
            for (i--; i > 0 && t[i].Trim().Length == 0; i--) ;
            return Math.Max(i, 0);
        }

        private static int Close(List<string> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i] == "(")
                    depth++;
                else if (t[i] == ")" && --depth == 0)
                    return i;
            }
            throw new InvalidOperationException("Syntax error (missing operator) in query expression.");
        }

        // Reads all rows, with Jet's types: integers as Int32 (Jet has no 64-bit integer), a DATETIME column's
        // text parsed as a date in any form the current culture reads. An expression column without a
        // declared type is typed object, as SQLite types its values row by row.
        public static DataTable Load(SqliteDataReader reader)
        {
            DataTable table = new DataTable();
            using (reader)
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    Type type = string.IsNullOrEmpty(reader.GetDataTypeName(i)) ? typeof(object) : reader.GetFieldType(i);
                    string name = reader.GetName(i);
                    for (int n = 1; table.Columns.Contains(name); n++)
                        name = reader.GetName(i) + n;
                    table.Columns.Add(name, type == typeof(long) ? typeof(int) : type);
                }
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        if (reader.IsDBNull(i))
                            values[i] = DBNull.Value;
                        else if (table.Columns[i].DataType == typeof(DateTime))
                            values[i] = DateTime.Parse(reader.GetString(i), CultureInfo.CurrentCulture);
                        else
                            values[i] = reader.GetValue(i);
                        if (values[i] is long && (long)values[i] >= int.MinValue && (long)values[i] <= int.MaxValue)
                            values[i] = (int)(long)values[i];
                    }
                    table.Rows.Add(values);
                }
            }
            return table;
        }

        public static void RegisterFunctions()
        {
            foreach (Type f in typeof(JetSql).GetNestedTypes(Reflection.BindingFlags.NonPublic))
                SqliteFunction.RegisterFunction(f);
        }

        // Jet compares text ignoring case and trailing blanks. The schema declares text columns COLLATE NOCASE
        // (which the sqlite3 command line knows); this replaces NOCASE in the program's connections. It folds
        // case as SQLite's NOCASE does (ASCII to lower case), so orders agree.
        [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
        private class JetText : SqliteFunction
        {
            public override int Compare(string x, string y)
            {
                x = x.TrimEnd(' ');
                y = y.TrimEnd(' ');
                for (int i = 0; i < x.Length && i < y.Length; i++)
                {
                    int d = Fold(x[i]) - Fold(y[i]);
                    if (d != 0)
                        return d;
                }
                return x.Length - y.Length;
            }

            private static int Fold(char c)
            {
                return c >= 'A' && c <= 'Z' ? c + 32 : c;
            }
        }

        // The Access functions in the code's SQL. Null in gives null out.
        [SqliteFunction(Name = "cint", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class CInt : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0] is DBNull ? args[0] : Convert.ToInt32(Convert.ToDouble(args[0], CultureInfo.InvariantCulture));
            }
        }

        [SqliteFunction(Name = "cdbl", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class CDbl : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0] is DBNull ? args[0] : Convert.ToDouble(args[0], CultureInfo.InvariantCulture);
            }
        }

        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Len : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0] is DBNull ? args[0] : Convert.ToString(args[0], CultureInfo.InvariantCulture).Length;
            }
        }

        [SqliteFunction(Name = "mid", Arguments = -1, FuncType = FunctionType.Scalar)]
        private class Mid : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] is DBNull)
                    return args[0];
                string s = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                int start = Math.Min(Convert.ToInt32(args[1]) - 1, s.Length);
                return args.Length > 2 ? s.Substring(start, Math.Min(Convert.ToInt32(args[2]), s.Length - start)) : s.Substring(start);
            }
        }

        // cdate gives the date as text that compares with 'yyyy-MM-dd' literals as Jet compares dates.
        [SqliteFunction(Name = "cdate", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class CDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] is DBNull)
                    return args[0];
                DateTime d = DateTime.Parse(Convert.ToString(args[0], CultureInfo.InvariantCulture), CultureInfo.CurrentCulture);
                return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
        }

        [SqliteFunction(Name = "datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class DatePart : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[1] is DBNull)
                    return args[1];
                DateTime d = DateTime.Parse(Convert.ToString(args[1], CultureInfo.InvariantCulture), CultureInfo.CurrentCulture);
                switch (Convert.ToString(args[0]).ToLowerInvariant())
                {
                    case "yyyy": return d.Year;
                    case "q": return (d.Month + 2) / 3;
                    case "m": return d.Month;
                    case "d": return d.Day;
                    default: throw new ArgumentException("Invalid procedure call: DatePart('" + args[0] + "')");
                }
            }
        }
    }
}
