// Part of the SQL Server Compact stand-in: turns the SQL Server Compact syntax that the program
// writes into SQLite's, and types values as SQL Server Compact returns them.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeDialect
    {
        /// <summary>How datetime values are stored, and how CONVERT(DATETIME, ...) hands them on.</summary>
        internal const string StoredDateFormat = "yyyy-MM-dd HH:mm:ss";

        private static readonly Regex StoredDate = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}$");
        private static readonly Regex Tokens = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]|[\w@$.]+|<>|<=|>=|!=|\S");
        private static readonly HashSet<string> ClauseWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ON", "JOIN", "LEFT", "RIGHT", "FULL", "INNER", "CROSS", "OUTER", "WHERE", "GROUP", "HAVING", "ORDER", "UNION", ")", ";", ","
        };
        private static bool registered;

        internal static void Register()
        {
            if (!registered)
            {
                SqliteFunction.RegisterFunction(typeof(ConvertFunction));
                registered = true;
            }
        }

        internal static string ToSqlite(string sql)
        {
            sql = Regex.Replace(sql, @"CONVERT\s*\(\s*DATETIME\s*,", "CONVERT('DATETIME',", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
            return new JoinNester(sql).Result;
        }

        internal static bool AsksIdentity(string sql)
        {
            return sql.IndexOf("@@IDENTITY", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>A date that an expression (MAX, CONVERT) yields has no declared type in SQLite: it comes back as DateTime.</summary>
        internal static object ToCeValue(object value, string declaredType)
        {
            string text = value as string;
            if (text != null && string.IsNullOrEmpty(declaredType) && StoredDate.IsMatch(text))
            {
                return DateTime.ParseExact(text, StoredDateFormat, CultureInfo.InvariantCulture);
            }
            return value;
        }

        /// <summary>SQLite counts and ids are Int64; SQL Server Compact gives Int32 where the value fits.</summary>
        internal static object Narrow(long value)
        {
            if (value >= int.MinValue && value <= int.MaxValue)
            {
                return (int)value;
            }
            return value;
        }

        /// <summary>CONVERT(DATETIME, value, style): the date in the stored form, so that it compares as a date.</summary>
        [SqliteFunction(Name = "CONVERT", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class ConvertFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[1] == null || args[1] == DBNull.Value)
                {
                    return DBNull.Value;
                }
                if (args[1] is DateTime)
                {
                    return ((DateTime)args[1]).ToString(StoredDateFormat, CultureInfo.InvariantCulture);
                }
                string style = Convert.ToString(args[2], CultureInfo.InvariantCulture);
                string[] formats = { StoredDateFormat, "yyyy-MM-dd", style == "104" ? "dd.MM.yyyy" : "yyyy.MM.dd", style == "104" ? "dd.MM.yyyy HH:mm:ss" : "yyyy.MM.dd HH:mm:ss" };
                DateTime date;
                if (DateTime.TryParseExact(Convert.ToString(args[1], CultureInfo.InvariantCulture).Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    return date.ToString(StoredDateFormat, CultureInfo.InvariantCulture);
                }
                throw new FormatException("Conversion failed when converting date and/or time from character string.");
            }
        }

        /// <summary>
        /// SQL Server reads "A RIGHT JOIN B LEFT JOIN C ON x ON y" with each ON closing the
        /// nearest open join, as "A RIGHT JOIN (B LEFT JOIN C ON x) ON y"; SQLite needs those
        /// parentheses written. A FROM clause without such nesting is left as it is.
        /// </summary>
        private sealed class JoinNester
        {
            private readonly List<string> tokens = new List<string>();
            private int pos;
            private bool nested;

            internal readonly string Result;

            internal JoinNester(string sql)
            {
                foreach (Match m in Tokens.Matches(sql))
                {
                    tokens.Add(m.Value);
                }
                List<string> output = new List<string>();
                while (pos < tokens.Count)
                {
                    string token = tokens[pos++];
                    output.Add(token);
                    if (Is(token, "FROM"))
                    {
                        output.Add(Source());
                    }
                }
                Result = nested ? string.Join(" ", output.ToArray()) : sql;
            }

            private string Peek
            {
                get { return pos < tokens.Count ? tokens[pos] : ""; }
            }

            private static bool Is(string token, string word)
            {
                return string.Equals(token, word, StringComparison.OrdinalIgnoreCase);
            }

            private bool AtJoin
            {
                get
                {
                    foreach (string word in new string[] { "JOIN", "LEFT", "RIGHT", "FULL", "INNER", "CROSS" })
                    {
                        if (Is(Peek, word)) { return true; }
                    }
                    return false;
                }
            }

            /// <summary>A table or parenthesised source followed by its joins; each join's right side takes the joins that close before its own ON.</summary>
            private string Source()
            {
                bool composite;
                return Source(out composite);
            }

            private string Source(out bool composite)
            {
                string left = Primary();
                composite = false;
                while (AtJoin)
                {
                    string joinType = "";
                    while (pos < tokens.Count && !Is(tokens[pos], "JOIN"))
                    {
                        joinType += tokens[pos++] + " ";
                    }
                    joinType += tokens[pos++];
                    bool rightComposite;
                    string right = Source(out rightComposite);
                    if (rightComposite)
                    {
                        nested = true;
                        right = "(" + right + ")";
                    }
                    left += " " + joinType + " " + right;
                    if (Is(Peek, "ON"))
                    {
                        pos++;
                        left += " ON " + Condition();
                    }
                    composite = true;
                }
                return left;
            }

            private string Primary()
            {
                if (Peek == "(")
                {
                    pos++;
                    string inner = Source();
                    pos++; // ")"
                    return "(" + inner + ")";
                }
                string name = pos < tokens.Count ? tokens[pos++] : "";
                if (Is(Peek, "AS"))
                {
                    name += " " + tokens[pos++];
                }
                if (pos < tokens.Count && !ClauseWords.Contains(Peek) && Regex.IsMatch(Peek, @"^[\w\[]"))
                {
                    name += " " + tokens[pos++];
                }
                return name;
            }

            private string Condition()
            {
                List<string> parts = new List<string>();
                int depth = 0;
                while (pos < tokens.Count)
                {
                    string token = tokens[pos];
                    if (depth == 0 && ClauseWords.Contains(token) && token != ",")
                    {
                        break;
                    }
                    depth += token == "(" ? 1 : token == ")" ? -1 : 0;
                    parts.Add(token);
                    pos++;
                }
                return string.Join(" ", parts.ToArray());
            }
        }
    }
}
