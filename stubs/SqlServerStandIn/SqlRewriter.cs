// SQL Server stand-in (test tool, not a SQL Server): rewrites the T-SQL the project sends into SQLite
// SQL. Only what the project's SQL needs is rewritten; T-SQL functions that SQLite can run as
// functions are in Functions.cs instead.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// A small lexer (strings, comments, brackets) with statement splitting and the T-SQL → SQLite rewrites.
    /// </summary>
    internal static class SqlRewriter
    {
        private enum Kind { Space, Comment, String, Quoted, Word, Variable, Number, Symbol }

        private sealed class Token
        {
            public Kind Kind;
            public string Text;
            public bool Is(string word) => (Kind == Kind.Word || Kind == Kind.Quoted) && string.Equals(Name, word, StringComparison.OrdinalIgnoreCase);
            public string Name => Kind == Kind.Quoted ? Text.Substring(1, Text.Length - 2).Replace("]]", "]") : Text;
        }

        /// <summary>
        /// Splits a batch at its top-level ';'. A CREATE PROCEDURE batch is one statement.
        /// </summary>
        public static List<string> Split(string batch)
        {
            List<string> statements = new List<string>();
            List<Token> tokens = Lex(batch);
            Token first = tokens.FirstOrDefault(t => t.Kind != Kind.Space && t.Kind != Kind.Comment);
            Token second = tokens.Where(t => t.Kind != Kind.Space && t.Kind != Kind.Comment).Skip(1).FirstOrDefault();
            // Only CREATE PROC and CREATE PROCEDURE keep the whole batch as one statement. SQL
            // Server also requires CREATE FUNCTION, TRIGGER and VIEW to stand alone in a batch,
            // but those are still split at ';' here.
            if (first != null && first.Is("create") && second != null && (second.Is("proc") || second.Is("procedure")))
            {
                statements.Add(batch.Trim());
                return statements;
            }
            StringBuilder current = new StringBuilder();
            int depth = 0;
            foreach (Token token in tokens)
            {
                if (token.Text == "(") depth++;
                if (token.Text == ")") depth--;
                // Only ';' ends a statement here, though T-SQL does not require one, so statements
                // on separate lines without a semicolon stay in a single string.
                if (token.Text == ";" && depth == 0)
                {
                    Add(statements, current);
                    continue;
                }
                current.Append(token.Text);
            }
            Add(statements, current);
            return statements;
        }

        /// <summary>
        /// The words of a statement, without brackets, strings or comments (for recognising statements).
        /// </summary>
        public static List<string> Words(string statement)
        {
            return Lex(statement).Where(t => t.Kind != Kind.Space && t.Kind != Kind.Comment).Select(t => t.Kind == Kind.Quoted ? t.Name : t.Kind == Kind.String ? Unquote(t.Text) : t.Text).ToList();
        }

        /// <summary>
        /// The value of a T-SQL string literal ('x', N'x').
        /// </summary>
        public static string Unquote(string literal)
        {
            int start = literal.IndexOf('\'');
            return literal.Substring(start + 1, literal.Length - start - 2).Replace("''", "'");
        }

        /// <summary>
        /// Rewrites one T-SQL statement for SQLite. Variables are lower-cased, because SQLite
        /// parameter names are case-sensitive and T-SQL names are not.
        /// </summary>
        public static string Rewrite(string statement)
        {
            List<Token> tokens = Lex(statement);
            StringBuilder sql = new StringBuilder();
            // Open TOP clauses: the paren depth of their SELECT and the row count to append as LIMIT.
            Stack<(int Depth, string Count)> limits = new Stack<(int, string)>();
            int depth = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                Token token = tokens[i];
                int next = Next(tokens, i);
                switch (token.Kind)
                {
                    case Kind.String:
                        // N'text' → 'text'
                        sql.Append(token.Text[0] == '\'' ? token.Text : token.Text.Substring(1));
                        continue;
                    case Kind.Variable:
                        // @@IDENTITY and SCOPE_IDENTITY both become last_insert_rowid, which loses
                        // the difference in scope that SQL Server keeps between them. Before any
                        // insert, SQLite gives 0 where SQL Server gives NULL.
                        sql.Append(token.Text.Equals("@@identity", StringComparison.OrdinalIgnoreCase) ? "last_insert_rowid()" : token.Text.ToLowerInvariant());
                        continue;
                    case Kind.Symbol:
                        if (token.Text == "(") depth++;
                        if (token.Text == ")")
                        {
                            while (limits.Count > 0 && limits.Peek().Depth == depth) sql.Append(" LIMIT ").Append(limits.Pop().Count).Append(' ');
                            depth--;
                        }
                        sql.Append(token.Text);
                        continue;
                    case Kind.Quoted:
                    case Kind.Word:
                        break;
                    default:
                        sql.Append(token.Text);
                        continue;
                }
                // dbo.T, [dbo].[T] → T
                if (token.Is("dbo") && next < tokens.Count && tokens[next].Text == ".")
                {
                    i = next;
                    continue;
                }
                if (token.Is("scope_identity"))
                {
                    sql.Append("last_insert_rowid");
                    continue;
                }
                // DATEPART(month, d) → DATEPART('month', d)
                if (token.Is("datepart") && next < tokens.Count && tokens[next].Text == "(")
                {
                    int part = Next(tokens, next);
                    sql.Append(token.Text).Append("('").Append(tokens[part].Name).Append('\'');
                    depth++;
                    i = part;
                    continue;
                }
                // SELECT [DISTINCT] TOP n / TOP (n) → SELECT [DISTINCT] ... LIMIT n
                if (token.Is("top") && Previous(tokens, i) is Token before && (before.Is("select") || before.Is("distinct")))
                {
                    int count = next;
                    bool parens = tokens[count].Text == "(";
                    if (parens) count = Next(tokens, count);
                    string value = tokens[count].Kind == Kind.Variable ? tokens[count].Text.ToLowerInvariant() : tokens[count].Text;
                    limits.Push((depth, value));
                    i = parens ? Next(tokens, count) : count;
                    continue;
                }
                // INT IDENTITY(1,1) [NOT NULL] PRIMARY KEY → INTEGER PRIMARY KEY AUTOINCREMENT
                if ((token.Is("int") || token.Is("bigint")) && next < tokens.Count && tokens[next].Is("identity"))
                {
                    int k = Next(tokens, next);
                    if (k < tokens.Count && tokens[k].Text == "(")
                    {
                        while (tokens[k].Text != ")") k++;
                        k = Next(tokens, k);
                    }
                    if (k < tokens.Count && tokens[k].Is("not")) k = Next(tokens, Next(tokens, k));
                    if (k < tokens.Count && tokens[k].Is("primary"))
                    {
                        sql.Append("INTEGER PRIMARY KEY AUTOINCREMENT");
                        i = Next(tokens, k);
                        continue;
                    }
                }
                sql.Append(token.Kind == Kind.Quoted ? "\"" + token.Name.Replace("\"", "\"\"") + "\"" : token.Text);
            }
            while (limits.Count > 0) sql.Append(" LIMIT ").Append(limits.Pop().Count);
            return sql.ToString();
        }

        private static int Next(List<Token> tokens, int i)
        {
            for (i++; i < tokens.Count; i++)
            {
                if (tokens[i].Kind != Kind.Space && tokens[i].Kind != Kind.Comment) break;
            }
            return i;
        }

        private static Token Previous(List<Token> tokens, int i)
        {
            for (i--; i >= 0; i--)
            {
                if (tokens[i].Kind != Kind.Space && tokens[i].Kind != Kind.Comment) return tokens[i];
            }
            return null;
        }

        private static void Add(List<string> statements, StringBuilder current)
        {
            string text = current.ToString().Trim();
            if (Lex(text).Any(t => t.Kind != Kind.Space && t.Kind != Kind.Comment)) statements.Add(text);
            current.Clear();
        }

        private static List<Token> Lex(string sql)
        {
            List<Token> tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                int start = i;
                char c = sql[i];
                Kind kind;
                if (char.IsWhiteSpace(c))
                {
                    kind = Kind.Space;
                    while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
                }
                else if (c == '-' && At(sql, i + 1) == '-')
                {
                    kind = Kind.Comment;
                    while (i < sql.Length && sql[i] != '\n') i++;
                }
                else if (c == '/' && At(sql, i + 1) == '*')
                {
                    kind = Kind.Comment;
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && At(sql, i + 1) == '\''))
                {
                    kind = Kind.String;
                    i = sql.IndexOf('\'', i) + 1;
                    while (i < sql.Length)
                    {
                        if (sql[i] == '\'' && At(sql, i + 1) == '\'') i += 2;
                        else if (sql[i] == '\'') { i++; break; }
                        else i++;
                    }
                }
                else if (c == '[')
                {
                    kind = Kind.Quoted;
                    i++;
                    while (i < sql.Length && !(sql[i] == ']' && At(sql, i + 1) != ']')) i += sql[i] == ']' ? 2 : 1;
                    i++;
                }
                else if (c == '"')
                {
                    // A double-quoted name stays one Symbol token, so Is() and the dbo. rewrite
                    // never match it, although SQL Server reads it as an identifier when
                    // QUOTED_IDENTIFIER is on.
                    kind = Kind.Symbol;
                    i = sql.IndexOf('"', i + 1) + 1;
                    if (i == 0) i = sql.Length;
                }
                else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    kind = c == '@' ? Kind.Variable : Kind.Word;
                    i++;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                }
                else if (char.IsDigit(c))
                {
                    kind = Kind.Number;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.')) i++;
                }
                else
                {
                    kind = Kind.Symbol;
                    i++;
                }
                tokens.Add(new Token { Kind = kind, Text = sql.Substring(start, i - start) });
            }
            return tokens;
        }

        private static char At(string s, int i) => i < s.Length ? s[i] : '\0';
    }
}
