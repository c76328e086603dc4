// Part of the stand-in for the maker's SqlConn: turns the SQL Server idioms that the project's SQL
// text uses into MariaDB's, the one place where that is done. The text is read with Microsoft's
// T-SQL parser (ScriptDom); each rewrite edits the text of the tokens it concerns and leaves the
// rest as the project wrote it.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Selnotec.PMethod.Sql
{
    internal static class TSqlDialect
    {
        // Table hints: SQL Server's locking advice, which MariaDB has no syntax for.
        private static readonly HashSet<string> TableHints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "NOLOCK", "ROWLOCK", "UPDLOCK", "READPAST", "HOLDLOCK", "TABLOCK", "TABLOCKX", "PAGLOCK",
            "XLOCK", "NOWAIT", "READUNCOMMITTED", "READCOMMITTED", "REPEATABLEREAD", "SERIALIZABLE"
        };

        // Functions of SQL Server and the MariaDB function that does the same with the same arguments.
        private static readonly Dictionary<string, string> Functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "GETDATE", "NOW" }, { "ISNULL", "IFNULL" }, { "LEN", "CHAR_LENGTH" },
            { "CHARINDEX", "LOCATE" }, { "SCOPE_IDENTITY", "LAST_INSERT_ID" }
        };

        // Words that MariaDB reserves and SQL Server does not, so the code uses them bare as names.
        private static readonly HashSet<string> Reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "MATCH", "DIV", "MAXVALUE", "POSITION", "RANGE", "READ", "READS", "RELEASE", "REPEAT",
            "REQUIRE", "SHOW", "SQL", "USAGE", "WRITE", "LEAVE", "LINES", "LOAD", "LOCK", "LONG", "LOOP",
            "KEYS", "FORCE", "EACH", "CHANGE", "CONDITION", "GENERAL", "LEADING", "TRAILING", "RENAME",
            "SEPARATOR", "SPECIFIC", "SIGNAL", "INTERVAL", "RECURSIVE", "SPATIAL", "UNDO"
        };

        /// <summary>The name of a stored procedure as MariaDB knows it: without brackets and
        /// without the dbo schema.</summary>
        public static string ProcedureName(string text)
        {
            string name = text.Trim();
            int dot = name.IndexOf('.');
            if (dot > 0 && name.Substring(0, dot).Trim('[', ']').Equals("dbo", StringComparison.OrdinalIgnoreCase))
                name = name.Substring(dot + 1);
            return name.Trim().Trim('[', ']');
        }

        /// <summary>The SQL text in MariaDB's words.</summary>
        public static string ToMariaDb(string sql)
        {
            TSql150Parser parser = new TSql150Parser(true);
            IList<ParseError> errors;
            TSqlFragment tree = parser.Parse(new StringReader(sql), out errors);
            IList<TSqlParserToken> tokens = tree != null ? tree.ScriptTokenStream : null;
            if (tokens == null)
                tokens = parser.GetTokenStream(new StringReader(sql), out errors);
            string[] text = new string[tokens.Count];
            for (int i = 0; i < tokens.Count; i++)
                text[i] = tokens[i].TokenType == TSqlTokenType.EndOfFile ? "" : tokens[i].Text;

            RewriteTokens(tokens, text);
            if (errors.Count == 0 && tree != null)
                tree.Accept(new StatementRewriter(tokens, text));
            return string.Concat(text);
        }

        private static int NextToken(IList<TSqlParserToken> tokens, int i)
        {
            for (i++; i < tokens.Count; i++)
            {
                TSqlTokenType t = tokens[i].TokenType;
                if (t != TSqlTokenType.WhiteSpace && t != TSqlTokenType.SingleLineComment && t != TSqlTokenType.MultilineComment)
                    return i;
            }
            return -1;
        }

        private static int PreviousToken(IList<TSqlParserToken> tokens, int i)
        {
            for (i--; i >= 0; i--)
            {
                TSqlTokenType t = tokens[i].TokenType;
                if (t != TSqlTokenType.WhiteSpace && t != TSqlTokenType.SingleLineComment && t != TSqlTokenType.MultilineComment)
                    return i;
            }
            return -1;
        }

        private static bool Is(IList<TSqlParserToken> tokens, int i, TSqlTokenType type)
        {
            return i >= 0 && i < tokens.Count && tokens[i].TokenType == type;
        }

        private static void Blank(string[] text, int from, int to)
        {
            for (int i = from; i <= to; i++) text[i] = "";
        }

        /// <summary>Rewrites that need only the tokens: hints, the dbo schema, functions,
        /// global variables and reserved words.</summary>
        private static void RewriteTokens(IList<TSqlParserToken> tokens, string[] text)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                TSqlParserToken token = tokens[i];
                string bare = token.Text == null ? "" : token.Text.Trim('[', ']');
                int next = NextToken(tokens, i);

                if (token.TokenType == TSqlTokenType.LeftParenthesis)
                {
                    // ( hint [, hint] ) after a table name, with or without WITH before it
                    int j = NextToken(tokens, i), end = -1;
                    while (j >= 0 && TableHints.Contains(tokens[j].Text))
                    {
                        int k = NextToken(tokens, j);
                        if (Is(tokens, k, TSqlTokenType.RightParenthesis)) { end = k; break; }
                        if (!Is(tokens, k, TSqlTokenType.Comma)) break;
                        j = NextToken(tokens, k);
                    }
                    if (end >= 0)
                    {
                        int with = PreviousToken(tokens, i);
                        Blank(text, Is(tokens, with, TSqlTokenType.With) ? with : i, end);
                        i = end;
                    }
                    continue;
                }
                if (bare.Equals("dbo", StringComparison.OrdinalIgnoreCase) && Is(tokens, next, TSqlTokenType.Dot)
                    && (token.TokenType == TSqlTokenType.Identifier || token.TokenType == TSqlTokenType.QuotedIdentifier))
                {
                    Blank(text, i, next);
                    i = next;
                    continue;
                }
                if (token.TokenType == TSqlTokenType.Variable || text[i].StartsWith("@@"))
                {
                    if (text[i].Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase)) text[i] = "ROW_COUNT()";
                    continue;
                }
                if (token.TokenType != TSqlTokenType.Identifier)
                    continue;
                bool call = Is(tokens, next, TSqlTokenType.LeftParenthesis);
                string function;
                if (call && Functions.TryGetValue(token.Text, out function))
                    text[i] = function;
                else if (!call && Reserved.Contains(token.Text))
                    text[i] = "`" + token.Text + "`";
            }
        }

        /// <summary>Rewrites that need the statement's structure: separators between statements,
        /// DELETE without FROM, and TOP.</summary>
        private class StatementRewriter : TSqlFragmentVisitor
        {
            private readonly IList<TSqlParserToken> tokens;
            private readonly string[] text;

            public StatementRewriter(IList<TSqlParserToken> tokens, string[] text)
            {
                this.tokens = tokens;
                this.text = text;
            }

            public override void ExplicitVisit(TSqlBatch node)
            {
                // MariaDB needs ';' between the statements of a batch.
                for (int s = 0; s + 1 < node.Statements.Count; s++)
                {
                    int last = node.Statements[s].LastTokenIndex;
                    if (!Is(tokens, last, TSqlTokenType.Semicolon) && !Is(tokens, NextToken(tokens, last), TSqlTokenType.Semicolon))
                        text[last] += ";";
                }
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(DeleteSpecification node)
            {
                // DELETE T WHERE ... → DELETE FROM T WHERE ...
                if (node.FromClause == null)
                {
                    int next = NextToken(tokens, node.FirstTokenIndex);
                    if (!Is(tokens, next, TSqlTokenType.From))
                        text[node.FirstTokenIndex] += " FROM";
                }
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(QuerySpecification node)
            {
                // SELECT TOP n ... → SELECT ... LIMIT n
                TopRowFilter top = node.TopRowFilter;
                if (top != null && !top.Percent && !top.WithTies)
                {
                    string count = "";
                    for (int i = top.Expression.FirstTokenIndex; i <= top.Expression.LastTokenIndex; i++)
                        count += tokens[i].Text;
                    count = count.Trim().TrimStart('(').TrimEnd(')');
                    Blank(text, top.FirstTokenIndex, top.LastTokenIndex);
                    text[node.LastTokenIndex] += " LIMIT " + count;
                }
                base.ExplicitVisit(node);
            }
        }
    }
}
