// Stand-in for SQL Server that keeps the data in SQLite: rewrites the SQL Server text that LINQ to SQL,
// ExecuteCommand and the schema script send into what SQLite understands.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    internal static class SqlText
    {
        private const RegexOptions IgnoreCase = RegexOptions.IgnoreCase;
        private static readonly Regex Literal = new Regex(@"--[^\r\n]*|(\bN)?('(?:[^']|'')*')", IgnoreCase);
        private static readonly Regex Placeholder = new Regex("\u0001(\\d+)\u0002");
        private static readonly Regex ConvertCall = new Regex(@"\bCONVERT\s*\(\s*(\w+)\s*(?:\(\s*[\w,\s]*\))?\s*,", IgnoreCase);
        private static readonly Regex Top = new Regex(@"(?<=\bSELECT\s+(?:DISTINCT\s+)?)TOP\s*(?:\(([^()]*)\)|(\d+))\s*", IgnoreCase);

        public static string Translate(string sql)
        {
            // String literals and comments are set aside so the rewrites below never touch them.
            List<string> literals = new List<string>();
            string s = Literal.Replace(sql, m =>
            {
                if (!m.Groups[2].Success) return "";
                literals.Add(m.Groups[2].Value);
                return "\u0001" + (literals.Count - 1) + "\u0002";
            });

            s = Regex.Replace(s, @"\[dbo\]\.", "", IgnoreCase);
            s = Regex.Replace(s, @"\bINT\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s+NOT\s+NULL\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", IgnoreCase);
            // SQL Server compares text without regard to case; so do the columns made here.
            if (Regex.IsMatch(s, @"\bCREATE\s+TABLE\b", IgnoreCase)) s = Regex.Replace(s, @"\bNVARCHAR\s*\(\s*\w+\s*\)", "$0 COLLATE NOCASE", IgnoreCase);
            s = Regex.Replace(s, @"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", IgnoreCase);

            // CONVERT(Type, x) -> CAST(x AS affinity)
            for (Match m = ConvertCall.Match(s); m.Success; m = ConvertCall.Match(s))
            {
                int start = m.Index + m.Length, end = ScopeEnd(s, start);
                s = s.Substring(0, m.Index) + "CAST(" + s.Substring(start, end - start) + " AS " + Affinity(m.Groups[1].Value) + ")" + s.Substring(end + 1);
            }
            // SELECT TOP (n) ... -> SELECT ... LIMIT n, at the end of the same (sub)query
            for (Match m = Top.Match(s); m.Success; m = Top.Match(s))
            {
                int start = m.Index + m.Length, end = ScopeEnd(s, start);
                string count = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
                s = s.Substring(0, m.Index) + s.Substring(start, end - start).TrimEnd() + " LIMIT " + count + s.Substring(end);
            }
            // An INSERT and the SELECT of the new identity come with no separator between them.
            s = Regex.Replace(s, @"^(\s*INSERT\b.*?\bVALUES\s*\((?:[^()]|\([^()]*\))*\))\s*(?=SELECT\b)", "$1;\n", IgnoreCase | RegexOptions.Singleline);

            return Placeholder.Replace(s, m => literals[int.Parse(m.Groups[1].Value)]);
        }

        // The position of the bracket that closes the scope s[start] is in, or the end of the statement.
        private static int ScopeEnd(string s, int start)
        {
            int depth = 0, i = start;
            for (; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')' && depth-- == 0) break;
                else if (s[i] == ';' && depth == 0) break;
            }
            return i;
        }

        private static string Affinity(string type)
        {
            if (Regex.IsMatch(type, "^(Int|BigInt|SmallInt|TinyInt|Bit)$", IgnoreCase)) return "INTEGER";
            return Regex.IsMatch(type, "Char|Text", IgnoreCase) ? "TEXT" : "REAL";
        }
    }
}
