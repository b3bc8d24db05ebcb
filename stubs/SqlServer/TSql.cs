// A stand-in for Microsoft SQL Server, for trying and testing the page: it speaks TDS to
// System.Data.SqlClient and runs the statements on SQLite through Mono.Data.Sqlite.
// This file: splitting a batch into statements, and the few T-SQL rewrites done before a
// statement goes to SQLite (outside string literals):
//   DATEDIFF(d|day|dd, a, b)      -> CAST(julianday(date(b)) - julianday(date(a)) AS INTEGER)
//   GETDATE()                     -> datetime('now','localtime')
//   ISNULL(                       -> IFNULL(
//   LEN(                          -> LENGTH(
//   SELECT TOP n ...              -> SELECT ... LIMIT n
//   N'text'                       -> 'text'
//   SCOPE_IDENTITY(), @@IDENTITY  -> last_insert_rowid()
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    static class TSql
    {
        // The statements of a batch, split at ';' outside literals and comments; empty ones dropped.
        public static List<string> Split(string sql)
        {
            var statements = new List<string>();
            int start = 0, i = 0;
            bool hasContent = false;
            while (i < sql.Length)
            {
                char c = sql[i];
                int after = SkipLiteralOrComment(sql, i);
                if (after > i)
                {
                    if (c != '-' && c != '/') hasContent = true;
                    i = after;
                    continue;
                }
                if (c == ';')
                {
                    if (hasContent) statements.Add(sql.Substring(start, i - start));
                    start = i + 1;
                    hasContent = false;
                }
                else if (!char.IsWhiteSpace(c)) hasContent = true;
                i++;
            }
            if (hasContent) statements.Add(sql.Substring(start));
            return statements;
        }

        // True for statements whose DONE carries a count of changed rows.
        public static bool ChangesRows(string statement)
        {
            string s = statement.TrimStart().ToUpperInvariant();
            return s.StartsWith("INSERT") || s.StartsWith("UPDATE") || s.StartsWith("DELETE")
                || s.StartsWith("REPLACE") || s.StartsWith("WITH");
        }

        static readonly Regex SelectTop = new Regex(
            @"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*(?:\(\s*(\d+)\s*\)|(\d+))\s*",
            RegexOptions.IgnoreCase);

        // One statement in T-SQL to SQLite's dialect.
        public static string Rewrite(string statement)
        {
            string limit = null;
            Match top = SelectTop.Match(statement);
            if (top.Success)
            {
                limit = top.Groups[2].Success ? top.Groups[2].Value : top.Groups[3].Value;
                statement = top.Groups[1].Value + statement.Substring(top.Length);
            }
            string sql = RewriteExpression(statement);
            if (limit != null) sql = sql.TrimEnd() + "\nLIMIT " + limit;
            return sql;
        }

        static string RewriteExpression(string s)
        {
            var sb = new StringBuilder();
            int i = 0;
            while (i < s.Length)
            {
                int after = SkipLiteralOrComment(s, i);
                if (after > i)
                {
                    sb.Append(s, i, after - i);
                    i = after;
                    continue;
                }
                if (!IsWordChar(s[i]))
                {
                    sb.Append(s[i]);
                    i++;
                    continue;
                }

                int j = i;
                while (j < s.Length && IsWordChar(s[j])) j++;
                string word = s.Substring(i, j - i);
                string upper = word.ToUpperInvariant();
                int paren = j;
                while (paren < s.Length && char.IsWhiteSpace(s[paren])) paren++;
                bool isCall = paren < s.Length && s[paren] == '(';
                int end = j;
                List<string> args = isCall ? ReadArguments(s, paren, out end) : null;
                if (args == null) { isCall = false; end = j; }

                if (upper == "N" && j < s.Length && s[j] == '\'')
                {
                    i = j; // drop the N of N'text'
                    continue;
                }
                if (upper == "@@IDENTITY")
                {
                    sb.Append("last_insert_rowid()");
                    i = j;
                    continue;
                }
                bool noArgs = isCall && args.Count == 1 && args[0].Trim() == "";
                if (noArgs && (upper == "GETDATE" || upper == "SCOPE_IDENTITY"))
                {
                    sb.Append(upper == "GETDATE" ? "datetime('now','localtime')" : "last_insert_rowid()");
                    i = end;
                    continue;
                }
                if (isCall && upper == "DATEDIFF" && args.Count == 3 && IsDayUnit(args[0]))
                {
                    sb.Append("CAST(julianday(date(").Append(RewriteExpression(args[2]))
                      .Append(")) - julianday(date(").Append(RewriteExpression(args[1]))
                      .Append(")) AS INTEGER)");
                    i = end;
                    continue;
                }
                if (isCall && upper == "ISNULL") word = "IFNULL";
                if (isCall && upper == "LEN") word = "LENGTH";
                sb.Append(word);
                i = j;
            }
            return sb.ToString();
        }

        static bool IsDayUnit(string unit)
        {
            string u = unit.Trim().ToUpperInvariant();
            return u == "D" || u == "DD" || u == "DAY";
        }

        static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';
        }

        // The arguments of a call whose '(' is at open, split at top-level commas; end gets the
        // index after the closing ')'. Null if the parentheses don't close.
        static List<string> ReadArguments(string s, int open, out int end)
        {
            var args = new List<string>();
            int depth = 0, start = open + 1, i = open;
            while (i < s.Length)
            {
                int after = SkipLiteralOrComment(s, i);
                if (after > i)
                {
                    i = after;
                    continue;
                }
                char c = s[i];
                if (c == '(') depth++;
                else if (c == ')')
                {
                    depth--;
                    if (depth == 0)
                    {
                        args.Add(s.Substring(start, i - start));
                        end = i + 1;
                        return args;
                    }
                }
                else if (c == ',' && depth == 1)
                {
                    args.Add(s.Substring(start, i - start));
                    start = i + 1;
                }
                i++;
            }
            end = -1;
            return null;
        }

        // If a string literal, quoted name ("..." or [...]) or comment starts at i, the index
        // just after it; otherwise i.
        static int SkipLiteralOrComment(string s, int i)
        {
            char c = s[i];
            if (c == '\'' || c == '"' || c == '[')
            {
                char close = c == '[' ? ']' : c;
                int j = i + 1;
                while (j < s.Length)
                {
                    if (s[j] == close)
                    {
                        if (j + 1 < s.Length && s[j + 1] == close) { j += 2; continue; }
                        return j + 1;
                    }
                    j++;
                }
                return s.Length;
            }
            if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
            {
                int j = s.IndexOf('\n', i);
                return j < 0 ? s.Length : j + 1;
            }
            if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
            {
                int j = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                return j < 0 ? s.Length : j + 2;
            }
            return i;
        }
    }
}
