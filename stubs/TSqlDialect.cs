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
            "SEPARATOR", "SPECIFIC", "SIGNAL", "INTERVAL", "RECURSIVE", "SPATIAL", "UNDO", "ROWS"
        };

        /// <summary>The user variable that holds the T-SQL text of a batch's EXEC (@sql), which
        /// SqlConn runs after the batch.</summary>
        public const string Dynamic = "@__exec";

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

        /// <summary>The SQL text in MariaDB's words. stringParameters names the command's
        /// parameters that hold text, for '+' between strings; assigned gets the variables that the
        /// text sets (DECLARE, SET, SELECT @v =), used those it names; insertColumns gives the
        /// columns of a table other than its identity column (null when it has none).</summary>
        public static string ToMariaDb(string sql, ICollection<string> stringParameters = null, ICollection<string> assigned = null,
                                       ICollection<string> used = null, Func<string, string> insertColumns = null)
        {
            TSql150Parser parser = new TSql150Parser(true);
            IList<ParseError> errors;
            TSqlFragment tree = parser.Parse(new StringReader(sql), out errors);
            IList<TSqlParserToken> tokens = tree != null ? tree.ScriptTokenStream : null;
            if (tokens == null)
                tokens = parser.GetTokenStream(new StringReader(sql), out errors);
            Script script = new Script(tokens);
            if (used != null)
                foreach (TSqlParserToken t in tokens)
                    if (t.TokenType == TSqlTokenType.Variable && !t.Text.StartsWith("@@")) used.Add(t.Text); // @@IDENTITY, @@ROWCOUNT and the like are the server's
            RewriteTokens(script);
            if (errors.Count == 0 && tree != null)
                tree.Accept(new StatementRewriter(script, stringParameters, assigned, insertColumns));
            return string.Concat(script.Text);
        }

        /// <summary>The tokens of a text and the text each stands for after the rewrites.</summary>
        private sealed class Script
        {
            public readonly IList<TSqlParserToken> Tokens;
            public readonly string[] Text;

            public Script(IList<TSqlParserToken> tokens)
            {
                Tokens = tokens;
                Text = new string[tokens.Count];
                for (int i = 0; i < tokens.Count; i++)
                    Text[i] = tokens[i].TokenType == TSqlTokenType.EndOfFile ? "" : tokens[i].Text;
            }

            public bool Is(int i, TSqlTokenType type)
            {
                return i >= 0 && i < Tokens.Count && Tokens[i].TokenType == type;
            }

            public int Next(int i)
            {
                for (i++; i < Tokens.Count; i++)
                    if (!Trivia(i)) return i;
                return -1;
            }

            public int Previous(int i)
            {
                for (i--; i >= 0; i--)
                    if (!Trivia(i)) return i;
                return -1;
            }

            private bool Trivia(int i)
            {
                TSqlTokenType t = Tokens[i].TokenType;
                return t == TSqlTokenType.WhiteSpace || t == TSqlTokenType.SingleLineComment || t == TSqlTokenType.MultilineComment;
            }

            public void Blank(int from, int to)
            {
                for (int i = from; i <= to; i++) Text[i] = "";
            }

            /// <summary>The rewritten text of a fragment.</summary>
            public string Of(TSqlFragment f)
            {
                return string.Join("", Text, f.FirstTokenIndex, f.LastTokenIndex - f.FirstTokenIndex + 1).Trim();
            }

            /// <summary>Puts text in the place of a fragment; a ';' that ends the fragment stays.</summary>
            public void Replace(TSqlFragment f, string text)
            {
                int last = Is(f.LastTokenIndex, TSqlTokenType.Semicolon) && f.LastTokenIndex > f.FirstTokenIndex ? f.LastTokenIndex - 1 : f.LastTokenIndex;
                Blank(f.FirstTokenIndex, last);
                Text[f.FirstTokenIndex] = text;
            }

            /// <summary>Ends a statement with ';' unless it has one.</summary>
            public void Terminate(TSqlStatement s)
            {
                int last = s.LastTokenIndex, next = Next(last);
                while (last > s.FirstTokenIndex && Text[last].Trim() == "") last--; // a blanked ';' ends no statement
                if (!Text[last].TrimEnd().EndsWith(";") && !(Is(next, TSqlTokenType.Semicolon) && Text[next] == ";"))
                    Text[last] += ";";
            }
        }

        /// <summary>Rewrites that need only the tokens: hints, the dbo schema, functions, global
        /// variables, temporary tables, comments and reserved words.</summary>
        private static void RewriteTokens(Script s)
        {
            IList<TSqlParserToken> tokens = s.Tokens;
            for (int i = 0; i < tokens.Count; i++)
            {
                TSqlParserToken token = tokens[i];
                string bare = token.Text == null ? "" : token.Text.Trim('[', ']');
                int next = s.Next(i);

                if (token.TokenType == TSqlTokenType.LeftParenthesis)
                {
                    // ( hint [, hint] ) after a table name, with or without WITH before it
                    int j = s.Next(i), end = -1;
                    while (j >= 0 && TableHints.Contains(tokens[j].Text))
                    {
                        int k = s.Next(j);
                        if (s.Is(k, TSqlTokenType.RightParenthesis)) { end = k; break; }
                        if (!s.Is(k, TSqlTokenType.Comma)) break;
                        j = s.Next(k);
                    }
                    if (end >= 0)
                    {
                        int with = s.Previous(i);
                        s.Blank(s.Is(with, TSqlTokenType.With) ? with : i, end);
                        i = end;
                    }
                    continue;
                }
                if (token.TokenType == TSqlTokenType.Semicolon && (s.Previous(i) < 0 || s.Is(s.Previous(i), TSqlTokenType.Semicolon)))
                {
                    s.Text[i] = ""; // an empty statement, which MariaDB does not take
                    continue;
                }
                if (token.TokenType == TSqlTokenType.SingleLineComment)
                {
                    // MariaDB reads '--' as a comment only when a space follows.
                    if (token.Text.Length > 2 && token.Text[2] != ' ') s.Text[i] = "-- " + token.Text.Substring(2);
                    continue;
                }
                bool name = token.TokenType == TSqlTokenType.Identifier || token.TokenType == TSqlTokenType.QuotedIdentifier;
                if (name && bare.Equals("dbo", StringComparison.OrdinalIgnoreCase) && s.Is(next, TSqlTokenType.Dot))
                {
                    s.Blank(i, next);
                    i = next;
                    continue;
                }
                if (name && bare.StartsWith("#"))
                {
                    s.Text[i] = "`" + bare + "`"; // a temporary table
                    continue;
                }
                if (token.TokenType == TSqlTokenType.Variable || bare.StartsWith("@@"))
                {
                    if (token.Text.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase)) s.Text[i] = "ROW_COUNT()";
                    continue;
                }
                if (token.TokenType != TSqlTokenType.Identifier)
                    continue;
                bool call = s.Is(next, TSqlTokenType.LeftParenthesis);
                string function;
                if (call && Functions.TryGetValue(token.Text, out function))
                    s.Text[i] = function;
                else if (!call && Reserved.Contains(token.Text))
                    s.Text[i] = "`" + token.Text + "`";
            }
        }

        /// <summary>Rewrites that need the statements' structure. Children are rewritten before
        /// their parents, so a parent moves text its children have already rewritten.</summary>
        private sealed class StatementRewriter : TSqlFragmentVisitor
        {
            private readonly Script s;
            private readonly HashSet<string> stringVariables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            private readonly HashSet<TSqlFragment> stringExpressions = new HashSet<TSqlFragment>();
            private readonly ICollection<string> assigned;
            private readonly Func<string, string> insertColumns;

            public StatementRewriter(Script script, ICollection<string> stringParameters, ICollection<string> assigned,
                                     Func<string, string> insertColumns)
            {
                s = script;
                this.assigned = assigned ?? new List<string>();
                this.insertColumns = insertColumns;
                if (stringParameters != null)
                    foreach (string p in stringParameters) stringVariables.Add("@" + p.TrimStart('@'));
            }

            public override void ExplicitVisit(TSqlBatch node)
            {
                base.ExplicitVisit(node);
                if (node.Statements.Count == 0) return;
                bool compound = false;
                foreach (TSqlStatement statement in node.Statements)
                    compound |= statement is IfStatement || statement is WhileStatement || statement is BeginEndBlockStatement;
                // MariaDB needs ';' between statements, and runs control flow only in a compound statement.
                for (int i = 0; i < node.Statements.Count; i++)
                    if (compound || i + 1 < node.Statements.Count) s.Terminate(node.Statements[i]);
                if (compound)
                {
                    s.Text[node.Statements[0].FirstTokenIndex] = "BEGIN NOT ATOMIC " + s.Text[node.Statements[0].FirstTokenIndex];
                    s.Text[node.LastTokenIndex] += " END";
                }
            }

            public override void ExplicitVisit(BeginEndBlockStatement node)
            {
                base.ExplicitVisit(node);
                foreach (TSqlStatement statement in node.StatementList.Statements) s.Terminate(statement);
            }

            /// <summary>The statements of a branch without their BEGIN ... END, each ended with ';'.</summary>
            private void Branch(TSqlStatement branch)
            {
                BeginEndBlockStatement block = branch as BeginEndBlockStatement;
                if (block == null)
                {
                    s.Terminate(branch);
                    return;
                }
                s.Text[block.FirstTokenIndex] = "";
                s.Text[block.LastTokenIndex] = "";
            }

            public override void ExplicitVisit(IfStatement node)
            {
                base.ExplicitVisit(node);
                s.Text[node.Predicate.LastTokenIndex] += " THEN ";
                Branch(node.ThenStatement);
                if (node.ElseStatement != null) Branch(node.ElseStatement);
                s.Text[node.LastTokenIndex] += " END IF";
            }

            public override void ExplicitVisit(WhileStatement node)
            {
                base.ExplicitVisit(node);
                s.Text[node.Predicate.LastTokenIndex] += " DO ";
                Branch(node.Statement);
                s.Text[node.LastTokenIndex] += " END WHILE";
            }

            public override void ExplicitVisit(DeclareVariableStatement node)
            {
                // Variables of a batch are the session's user variables in MariaDB.
                base.ExplicitVisit(node);
                List<string> sets = new List<string>();
                foreach (DeclareVariableElement v in node.Declarations)
                {
                    string type = v.DataType == null || v.DataType.Name == null ? "" : v.DataType.Name.BaseIdentifier.Value;
                    if (type.IndexOf("char", StringComparison.OrdinalIgnoreCase) >= 0 || type.IndexOf("text", StringComparison.OrdinalIgnoreCase) >= 0)
                        stringVariables.Add(v.VariableName.Value);
                    sets.Add(v.VariableName.Value + " = " + (v.Value == null ? "NULL" : s.Of(v.Value)));
                    assigned.Add(v.VariableName.Value);
                }
                s.Replace(node, "SET " + string.Join(", ", sets.ToArray()));
            }

            public override void ExplicitVisit(SelectStatement node)
            {
                base.ExplicitVisit(node);
                QuerySpecification query = node.QueryExpression as QuerySpecification;
                if (node.Into != null)
                {
                    // SELECT ... INTO #T FROM ... makes a temporary table
                    int into = s.Previous(node.Into.FirstTokenIndex);
                    string table = s.Of(node.Into);
                    s.Blank(into, node.Into.LastTokenIndex);
                    s.Text[node.FirstTokenIndex] = "CREATE TEMPORARY TABLE " + table + " AS " + s.Text[node.FirstTokenIndex];
                }
                if (query == null || query.SelectElements.Count == 0 || !(query.SelectElements[0] is SelectSetVariable))
                    return;
                // SELECT @a = x, @b = y FROM ... sets variables and returns no rows
                List<string> variables = new List<string>();
                foreach (SelectElement e in query.SelectElements)
                {
                    SelectSetVariable set = e as SelectSetVariable;
                    if (set == null) return;
                    variables.Add(set.Variable.Name);
                    assigned.Add(set.Variable.Name);
                    s.Replace(set, s.Of(set.Expression));
                }
                s.Text[query.SelectElements[query.SelectElements.Count - 1].LastTokenIndex] += " INTO " + string.Join(", ", variables.ToArray());
            }

            public override void ExplicitVisit(SetVariableStatement node)
            {
                base.ExplicitVisit(node);
                assigned.Add(node.Variable.Name);
            }

            public override void ExplicitVisit(SelectScalarExpression node)
            {
                // SELECT alias = expression
                base.ExplicitVisit(node);
                if (node.ColumnName != null && node.ColumnName.LastTokenIndex < node.Expression.FirstTokenIndex)
                    s.Replace(node, s.Of(node.Expression) + " AS " + s.Of(node.ColumnName));
            }

            public override void ExplicitVisit(BeginTransactionStatement node)
            {
                base.ExplicitVisit(node);
                s.Replace(node, "START TRANSACTION");
            }

            public override void ExplicitVisit(CommitTransactionStatement node)
            {
                base.ExplicitVisit(node);
                s.Replace(node, "COMMIT");
            }

            public override void ExplicitVisit(RollbackTransactionStatement node)
            {
                base.ExplicitVisit(node);
                s.Replace(node, "ROLLBACK");
            }

            public override void ExplicitVisit(PredicateSetStatement node)
            {
                // SET NOCOUNT ON and the like: nothing to do in MariaDB
                base.ExplicitVisit(node);
                s.Replace(node, "DO 0");
            }

            public override void ExplicitVisit(DropTableStatement node)
            {
                base.ExplicitVisit(node);
                if (node.Objects.Count > 0 && node.Objects[0].BaseIdentifier.Value.StartsWith("#"))
                    s.Text[node.FirstTokenIndex] = "DROP TEMPORARY";
            }

            public override void ExplicitVisit(ExecuteStatement node)
            {
                // EXEC proc a, b → CALL proc(a, b)
                base.ExplicitVisit(node);
                ExecutableStringList text = node.ExecuteSpecification.ExecutableEntity as ExecutableStringList;
                if (text != null)
                {
                    // EXEC (@sql): the T-SQL text that the batch builds is kept, to run in MariaDB's
                    // words after the batch (SqlConn)
                    List<string> parts = new List<string>();
                    foreach (ValueExpression v in text.Strings) parts.Add(s.Of(v));
                    s.Replace(node, "SET " + Dynamic + " = CONCAT(IFNULL(" + Dynamic + ", ''), " + string.Join(", ", parts.ToArray()) + ", ';')");
                    return;
                }
                ExecutableProcedureReference proc = node.ExecuteSpecification.ExecutableEntity as ExecutableProcedureReference;
                if (proc == null || proc.ProcedureReference.ProcedureReference == null) return;
                List<string> args = new List<string>();
                foreach (ExecuteParameter p in proc.Parameters) args.Add(s.Of(p.ParameterValue));
                s.Replace(node, "CALL `" + ProcedureName(s.Of(proc.ProcedureReference)) + "`(" + string.Join(", ", args.ToArray()) + ")");
            }

            public override void ExplicitVisit(DeclareTableVariableStatement node)
            {
                // a table variable is a temporary table of the session
                base.ExplicitVisit(node);
                List<string> columns = new List<string>();
                foreach (ColumnDefinition c in node.Body.Definition.ColumnDefinitions)
                    columns.Add(s.Of(c.ColumnIdentifier) + " " + TypeOf(c.DataType, false));
                s.Replace(node, "CREATE TEMPORARY TABLE `" + node.Body.VariableName.Value + "` (" + string.Join(", ", columns.ToArray()) + ")");
                assigned.Add(node.Body.VariableName.Value); // the batch names it, so it is no undeclared variable
            }

            public override void ExplicitVisit(VariableTableReference node)
            {
                base.ExplicitVisit(node);
                s.Replace(node, "`" + node.Variable.Name + "`" + (node.Alias == null ? "" : " AS " + node.Alias.Value));
            }

            public override void ExplicitVisit(UnpivotedTableReference node)
            {
                // UNPIVOT (v FOR name IN (a, b)) AS u → one SELECT per column, joined by UNION ALL
                base.ExplicitVisit(node);
                string source = s.Of(node.TableReference);
                List<string> parts = new List<string>();
                foreach (ColumnReferenceExpression c in node.InColumns)
                {
                    string column = s.Of(c);
                    parts.Add("SELECT '" + column.Trim('`', '[', ']') + "' AS " + node.PivotColumn.Value + ", " + column + " AS "
                        + node.ValueColumn.Value + " FROM " + source + " WHERE " + column + " IS NOT NULL");
                }
                s.Replace(node, "(" + string.Join(" UNION ALL ", parts.ToArray()) + ") AS " + node.Alias.Value);
            }

            public override void ExplicitVisit(DeleteSpecification node)
            {
                // DELETE T WHERE ... → DELETE FROM T WHERE ...
                base.ExplicitVisit(node);
                if (node.FromClause == null && !s.Is(s.Next(node.FirstTokenIndex), TSqlTokenType.From))
                    s.Text[node.FirstTokenIndex] += " FROM";
            }

            public override void ExplicitVisit(InsertSpecification node)
            {
                // INSERT INTO T VALUES (...) without columns: SQL Server leaves out T's identity
                // column, MariaDB wants the other columns named.
                base.ExplicitVisit(node);
                NamedTableReference table = node.Target as NamedTableReference;
                if (node.Columns.Count > 0 || !(node.InsertSource is ValuesInsertSource) || table == null || insertColumns == null) return;
                string columns = insertColumns(table.SchemaObject.BaseIdentifier.Value);
                if (columns != null) s.Text[table.LastTokenIndex] += " (" + columns + ")";
            }

            public override void ExplicitVisit(UpdateSpecification node)
            {
                // UPDATE t SET ... FROM t JOIN u ... WHERE → UPDATE t JOIN u ... SET ... WHERE
                base.ExplicitVisit(node);
                if (node.FromClause == null) return;
                List<string> sets = new List<string>();
                foreach (SetClause c in node.SetClauses) sets.Add(s.Of(c));
                string from = s.Of(node.FromClause).Substring(4).Trim();
                // UPDATE t SET ... FROM u WHERE t.a = u.a: a target that FROM does not name joins it
                NamedTableReference target = node.Target as NamedTableReference;
                Tables named = new Tables();
                node.FromClause.Accept(named);
                if (target != null && !named.Names.Contains(target.SchemaObject.BaseIdentifier.Value))
                    from = s.Of(node.Target) + ", " + from;
                string where = node.WhereClause == null ? "" : " " + s.Of(node.WhereClause);
                s.Replace(node, "UPDATE " + from + " SET " + string.Join(", ", sets.ToArray()) + where);
            }

            /// <summary>The names and aliases of the tables a fragment names.</summary>
            private sealed class Tables : TSqlFragmentVisitor
            {
                public readonly HashSet<string> Names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

                public override void ExplicitVisit(NamedTableReference node)
                {
                    Names.Add(node.SchemaObject.BaseIdentifier.Value);
                    if (node.Alias != null) Names.Add(node.Alias.Value);
                    base.ExplicitVisit(node);
                }
            }

            public override void ExplicitVisit(QuerySpecification node)
            {
                // SELECT TOP n ... → SELECT ... LIMIT n
                base.ExplicitVisit(node);
                // SELECT x, * FROM t: MariaDB takes a bare * only first, so it becomes t.*
                NamedTableReference only = node.FromClause != null && node.FromClause.TableReferences.Count == 1
                    ? node.FromClause.TableReferences[0] as NamedTableReference : null;
                for (int i = 1; i < node.SelectElements.Count && only != null; i++)
                {
                    SelectStarExpression star = node.SelectElements[i] as SelectStarExpression;
                    if (star != null && star.Qualifier == null)
                        s.Replace(star, (only.Alias != null ? only.Alias.Value : s.Of(only.SchemaObject)) + ".*");
                }
                TopRowFilter top = node.TopRowFilter;
                if (top == null || top.Percent || top.WithTies) return;
                string count = s.Of(top.Expression).TrimStart('(').TrimEnd(')');
                s.Blank(top.FirstTokenIndex, top.LastTokenIndex);
                s.Text[node.LastTokenIndex] += " LIMIT " + count;
            }

            public override void ExplicitVisit(InPredicate node)
            {
                // MariaDB takes no LIMIT in an IN subquery, but does in a derived table inside it.
                base.ExplicitVisit(node);
                QuerySpecification query = node.Subquery == null ? null : node.Subquery.QueryExpression as QuerySpecification;
                if (query == null || query.TopRowFilter == null) return;
                s.Text[query.FirstTokenIndex] = "SELECT * FROM (" + s.Text[query.FirstTokenIndex];
                s.Text[query.LastTokenIndex] += ") AS in_top";
            }

            public override void ExplicitVisit(CommonTableExpression node)
            {
                base.ExplicitVisit(node);
                string name = node.ExpressionName.Value;
                foreach (TSqlParserToken t in EnumerateTokens(node.QueryExpression))
                    if (t.Text != null && t.Text.Trim('[', ']').Equals(name, StringComparison.OrdinalIgnoreCase))
                    {
                        int with = s.Previous(node.FirstTokenIndex);
                        while (with >= 0 && !s.Is(with, TSqlTokenType.With)) with = s.Previous(with);
                        if (with >= 0 && !s.Text[with].EndsWith("RECURSIVE")) s.Text[with] = "WITH RECURSIVE";
                        return;
                    }
            }

            private IEnumerable<TSqlParserToken> EnumerateTokens(TSqlFragment f)
            {
                for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++) yield return s.Tokens[i];
            }

            public override void ExplicitVisit(FunctionCall node)
            {
                // SUBSTRING(x, 0, n): SQL Server gives the first n - 1 characters
                base.ExplicitVisit(node);
                if (node.FunctionName.Value.Equals("SUBSTRING", StringComparison.OrdinalIgnoreCase) && node.Parameters.Count == 3)
                {
                    IntegerLiteral start = node.Parameters[1] as IntegerLiteral;
                    if (start != null && start.Value == "0")
                    {
                        s.Replace(start, "1");
                        s.Replace(node.Parameters[2], "(" + s.Of(node.Parameters[2]) + ") - 1");
                    }
                }
            }

            /// <summary>MariaDB's name of a SQL Server type, for a column or for CAST.</summary>
            private string TypeOf(DataTypeReference type, bool cast)
            {
                string name = type.Name.BaseIdentifier.Value.ToLowerInvariant();
                SqlDataTypeReference sized = type as SqlDataTypeReference;
                string length = sized != null && sized.Parameters.Count > 0 ? s.Of(sized.Parameters[0]) : "";
                bool max = length.Equals("max", StringComparison.OrdinalIgnoreCase);
                if (name.Contains("char") || name.Contains("text"))
                    return cast ? "CHAR" + (length == "" || max ? "" : "(" + length + ")")
                        : max || name.Contains("text") ? "TEXT" : "VARCHAR(" + (length == "" ? "1" : length) + ")";
                if (name.Contains("int")) return cast ? "SIGNED" : name.ToUpperInvariant();
                if (name == "bit") return cast ? "SIGNED" : "TINYINT(1)";
                if (name == "decimal" || name == "numeric" || name.Contains("money"))
                    return sized != null && sized.Parameters.Count == 2 ? "DECIMAL(" + length + ", " + s.Of(sized.Parameters[1]) + ")" : "DECIMAL(18,2)";
                if (name.Contains("date")) return name == "date" ? "DATE" : "DATETIME";
                if (name == "float" || name == "real") return "DOUBLE";
                if (name == "uniqueidentifier") return "CHAR(36)";
                return name.ToUpperInvariant();
            }

            public override void ExplicitVisit(ConvertCall node)
            {
                base.ExplicitVisit(node);
                string type = TypeOf(node.DataType, true);
                string value = s.Of(node.Parameter);
                if (type.StartsWith("CHAR"))
                {
                    // CONVERT(varchar(n), date, 120): the first n characters of yyyy-mm-dd hh:mi:ss
                    stringExpressions.Add(node);
                    string style = node.Style == null ? "" : s.Of(node.Style);
                    if (style == "120" || style == "20" || style == "23" || style == "121")
                        value = "DATE_FORMAT(" + value + ", '%Y-%m-%d %H:%i:%s')";
                }
                s.Replace(node, "CAST(" + value + " AS " + type + ")");
            }

            public override void ExplicitVisit(BinaryExpression node)
            {
                // '+' between strings is CONCAT in MariaDB
                base.ExplicitVisit(node);
                if (node.BinaryExpressionType != BinaryExpressionType.Add) return;
                if (!IsString(node.FirstExpression) && !IsString(node.SecondExpression)) return;
                stringExpressions.Add(node);
                s.Replace(node, "CONCAT(" + s.Of(node.FirstExpression) + ", " + s.Of(node.SecondExpression) + ")");
            }

            private bool IsString(ScalarExpression e)
            {
                while (e is ParenthesisExpression) e = ((ParenthesisExpression)e).Expression;
                VariableReference v = e as VariableReference;
                return e is StringLiteral || stringExpressions.Contains(e) || (v != null && stringVariables.Contains(v.Name));
            }
        }
    }
}
