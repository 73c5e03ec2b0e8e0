// Stand-in for the Jet SQL parser: translates the Jet SQL that the project sends into SQLite SQL
// at run time (the project's SQL stays as written). Only the constructs the project's SQL uses are
// translated; everything else passes through to SQLite unchanged.
//   [name]                         kept (SQLite reads brackets)
//   #m/d/yyyy [h:mm:ss]#, "text"   'yyyy-MM-dd HH:mm:ss', 'text'
//   {guid {...}}                   X'...' (the bytes a Guid parameter is stored as)
//   X'...'                         kept (bytes, e.g. a report template in a script)
//   @name, ?                       positional parameters @p1, @p2 ... (a repeated @name is one)
//   SELECT @@IDENTITY              SELECT last_insert_rowid()
//   SELECT [DISTINCT] TOP n ...    SELECT [DISTINCT] ... LIMIT n (also in subqueries)
//   IsNull(x)                      (x IS NULL)
//   IIf                            SQLite's iif
//   Date(), DateDiff, DateAdd, CStr, CDate, Len, Left
//                                  jet_date, jet_datediff, ... (JetFunctions.cs)
//   a + b                          (a) || (b) when an operand is text (a literal, a text function
//                                  or an IIf giving text), jet_add(a, b) when no operand shows
//                                  its type, unchanged when an operand is a number literal
//   CREATE TABLE / ALTER TABLE ... Jet types, COUNTER and IDENTITY(1,1), constraints (see
//                                  OleDbConnection.cs for the type mapping)
//   CREATE INDEX ... WITH ...      the WITH clause is dropped; DROP INDEX x ON t -> DROP INDEX x
//   SELECT ... INTO t FROM ...     CREATE TABLE t AS SELECT ... FROM ...
//   UPDATE a INNER JOIN b ... SET  UPDATE of the SET's table, filtered through the join
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Jet
{
    internal static class JetSql
    {
        internal sealed class Statement
        {
            public string Sql;
            public int[] Parameters;
        }

        private enum Kind
        {
            Word,
            Name,
            Text,
            Number,
            Param,
            Symbol,
            Group
        }

        private sealed class Node
        {
            public Kind Kind;
            public string Text;
            public int Param = -1;
            public List<Node> Children;

            public bool Is(string word)
            {
                return Kind == Kind.Word && String.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
            }

            public bool IsSymbol(string symbol)
            {
                return Kind == Kind.Symbol && Text == symbol;
            }

            public static Node Word(string text)
            {
                return new Node { Kind = Kind.Word, Text = text };
            }

            public static Node Symbol(string text)
            {
                return new Node { Kind = Kind.Symbol, Text = text };
            }

            public static Node Group(List<Node> children)
            {
                return new Node { Kind = Kind.Group, Children = children };
            }
        }

        private const int CacheLimit = 2000;
        private static readonly Dictionary<string, Statement[]> Cache = new Dictionary<string, Statement[]>();

        // Words that end an operand of '+' (with the comparison and list symbols).
        private static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "ON", "AS", "SET", "LIKE", "IN", "BETWEEN", "IS",
            "BY", "HAVING", "GROUP", "ORDER", "VALUES", "INTO", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER",
            "UNION", "DISTINCT", "ASC", "DESC", "EXISTS", "LIMIT", "UPDATE", "DELETE", "INSERT", "CASE",
            "WHEN", "THEN", "ELSE", "END"
        };

        private static readonly HashSet<string> Boundaries = new HashSet<string> { ",", "=", "<", ">", "<=", ">=", "<>", "!=", ";" };

        private static readonly HashSet<string> TextFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "jet_cstr", "jet_left", "trim", "ltrim", "rtrim", "upper", "lower"
        };

        private static readonly Dictionary<string, string> Functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Date", "jet_date" },
            { "DateDiff", "jet_datediff" },
            { "DateAdd", "jet_dateadd" },
            { "CStr", "jet_cstr" },
            { "CDate", "jet_cdate" },
            { "Len", "jet_len" },
            { "Left", "jet_left" },
            { "IIf", "iif" }
        };

        internal static Statement[] Translate(string jet)
        {
            lock (Cache)
            {
                Statement[] cached;
                if (Cache.TryGetValue(jet, out cached))
                {
                    return cached;
                }
            }
            List<Node> tokens = Tokenize(jet);
            int position = 0;
            List<Node> tree = Parse(tokens, ref position);
            List<Statement> result = new List<Statement>();
            foreach (List<Node> statement in Split(tree, ";"))
            {
                if (statement.Count > 0)
                {
                    foreach (List<Node> translated in TranslateStatement(statement))
                    {
                        result.Add(new Statement { Sql = Emit(translated), Parameters = CollectParameters(translated).Distinct().ToArray() });
                    }
                }
            }
            if (result.Count == 0)
            {
                // A statement with nothing to do in SQLite (a foreign key, a column retype).
                result.Add(new Statement { Sql = "SELECT 0 WHERE 0", Parameters = new int[0] });
            }
            Statement[] statements = result.ToArray();
            lock (Cache)
            {
                if (Cache.Count > CacheLimit)
                {
                    Cache.Clear();
                }
                Cache[jet] = statements;
            }
            return statements;
        }

        #region Tokens

        private static List<Node> Tokenize(string sql)
        {
            List<Node> tokens = new List<Node>();
            Dictionary<string, int> names = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            int parameterCount = 0;
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (Char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '\'' || c == '"')
                {
                    StringBuilder value = new StringBuilder();
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == c)
                        {
                            if (i + 1 < sql.Length && sql[i + 1] == c)
                            {
                                value.Append(c);
                                i += 2;
                                continue;
                            }
                            break;
                        }
                        value.Append(sql[i]);
                        i++;
                    }
                    i++;
                    tokens.Add(TextNode(value.ToString()));
                }
                else if (c == '[')
                {
                    int end = sql.IndexOf(']', i);
                    if (end < 0)
                    {
                        throw new OleDbException("Syntax error in query. Incomplete query clause.");
                    }
                    tokens.Add(new Node { Kind = Kind.Name, Text = sql.Substring(i, end - i + 1) });
                    i = end + 1;
                }
                else if (c == '#')
                {
                    int end = sql.IndexOf('#', i + 1);
                    if (end < 0)
                    {
                        throw new OleDbException("Syntax error in date in query expression.");
                    }
                    DateTime date = DateTime.Parse(sql.Substring(i + 1, end - i - 1), CultureInfo.GetCultureInfo("en-US"));
                    tokens.Add(TextNode(JetFunctions.FormatDate(date)));
                    i = end + 1;
                }
                else if (c == '{')
                {
                    // {guid {xxxxxxxx-xxxx-...}}: the 16 bytes that a Guid parameter stores.
                    int end = sql.IndexOf("}}", i);
                    int open = sql.IndexOf('{', i + 1);
                    if (end < 0 || open < 0 || open > end)
                    {
                        throw new OleDbException("Syntax error in query expression '" + sql.Substring(i) + "'.");
                    }
                    Guid guid = new Guid(sql.Substring(open, end - open + 1));
                    tokens.Add(new Node { Kind = Kind.Text, Text = "X'" + BitConverter.ToString(guid.ToByteArray()).Replace("-", "") + "'" });
                    i = end + 2;
                }
                else if (c == '@' && i + 1 < sql.Length && sql[i + 1] == '@')
                {
                    int start = i + 2;
                    i = start;
                    while (i < sql.Length && IsWordChar(sql[i])) i++;
                    if (!String.Equals(sql.Substring(start, i - start), "IDENTITY", StringComparison.OrdinalIgnoreCase))
                    {
                        throw new OleDbException("Syntax error in query expression '" + sql.Substring(start - 2, i - start + 2) + "'.");
                    }
                    tokens.Add(Node.Word("last_insert_rowid()"));
                }
                else if (c == '@' || c == '?')
                {
                    int start = ++i;
                    int index;
                    if (c == '@')
                    {
                        while (i < sql.Length && IsWordChar(sql[i])) i++;
                        string name = sql.Substring(start, i - start);
                        if (!names.TryGetValue(name, out index))
                        {
                            index = parameterCount++;
                            names.Add(name, index);
                        }
                    }
                    else
                    {
                        index = parameterCount++;
                    }
                    tokens.Add(new Node { Kind = Kind.Param, Text = "@p" + (index + 1), Param = index });
                }
                else if (Char.IsDigit(c) || (c == '.' && i + 1 < sql.Length && Char.IsDigit(sql[i + 1])))
                {
                    int start = i;
                    while (i < sql.Length && (Char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < sql.Length && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < sql.Length && (Char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < sql.Length && Char.IsDigit(sql[i])) i++;
                    }
                    tokens.Add(new Node { Kind = Kind.Number, Text = sql.Substring(start, i - start) });
                }
                else if ((c == 'X' || c == 'x') && i + 1 < sql.Length && sql[i + 1] == '\'')
                {
                    // X'hex': bytes, as a script gives a template file; SQLite reads it as it is.
                    int end = sql.IndexOf('\'', i + 2);
                    tokens.Add(new Node { Kind = Kind.Text, Text = sql.Substring(i, end - i + 1) });
                    i = end + 1;
                }
                else if (IsWordChar(c))
                {
                    int start = i;
                    while (i < sql.Length && IsWordChar(sql[i])) i++;
                    tokens.Add(Node.Word(sql.Substring(start, i - start)));
                }
                else
                {
                    string two = i + 1 < sql.Length ? sql.Substring(i, 2) : "";
                    if (two == "<>" || two == "<=" || two == ">=" || two == "!=" || two == "||")
                    {
                        tokens.Add(Node.Symbol(two));
                        i += 2;
                    }
                    else
                    {
                        tokens.Add(Node.Symbol(c.ToString()));
                        i++;
                    }
                }
            }
            return tokens;
        }

        private static bool IsWordChar(char c)
        {
            return Char.IsLetterOrDigit(c) || c == '_' || c == '$';
        }

        private static Node TextNode(string value)
        {
            return new Node { Kind = Kind.Text, Text = "'" + value.Replace("'", "''") + "'" };
        }

        private static List<Node> Parse(List<Node> tokens, ref int position)
        {
            List<Node> list = new List<Node>();
            while (position < tokens.Count)
            {
                Node token = tokens[position++];
                if (token.IsSymbol("("))
                {
                    list.Add(Node.Group(Parse(tokens, ref position)));
                }
                else if (token.IsSymbol(")"))
                {
                    return list;
                }
                else
                {
                    list.Add(token);
                }
            }
            return list;
        }

        private static string Emit(List<Node> nodes)
        {
            StringBuilder sb = new StringBuilder();
            Node previous = null;
            foreach (Node node in nodes)
            {
                bool call = previous != null && previous.Kind == Kind.Word && node.Kind == Kind.Group;
                if (previous != null && !call && !previous.IsSymbol(".") && !node.IsSymbol(".") && !node.IsSymbol(","))
                {
                    sb.Append(' ');
                }
                sb.Append(node.Kind == Kind.Group ? "(" + Emit(node.Children) + ")" : node.Text);
                previous = node;
            }
            return sb.ToString();
        }

        private static IEnumerable<int> CollectParameters(List<Node> nodes)
        {
            foreach (Node node in nodes)
            {
                if (node.Kind == Kind.Param)
                {
                    yield return node.Param;
                }
                else if (node.Kind == Kind.Group)
                {
                    foreach (int index in CollectParameters(node.Children))
                    {
                        yield return index;
                    }
                }
            }
        }

        private static List<List<Node>> Split(List<Node> nodes, string symbol)
        {
            List<List<Node>> parts = new List<List<Node>> { new List<Node>() };
            foreach (Node node in nodes)
            {
                if (node.IsSymbol(symbol))
                {
                    parts.Add(new List<Node>());
                }
                else
                {
                    parts[parts.Count - 1].Add(node);
                }
            }
            return parts;
        }

        private static int IndexOfWord(List<Node> nodes, string word, int start)
        {
            for (int i = start; i < nodes.Count; i++)
            {
                if (nodes[i].Is(word))
                {
                    return i;
                }
            }
            return -1;
        }

        private static List<Node> Join(List<List<Node>> parts, string symbol)
        {
            List<Node> result = new List<Node>();
            foreach (List<Node> part in parts)
            {
                if (result.Count > 0)
                {
                    result.Add(Node.Symbol(symbol));
                }
                result.AddRange(part);
            }
            return result;
        }

        #endregion

        #region Statements

        private static List<List<Node>> TranslateStatement(List<Node> s)
        {
            List<List<Node>> result = new List<List<Node>>();
            if (s[0].Is("CREATE") && s.Count > 2 && s[1].Is("TABLE"))
            {
                result.Add(CreateTable(s));
            }
            else if (s[0].Is("CREATE") && IndexOfWord(s, "INDEX", 1) > 0 && IndexOfWord(s, "INDEX", 1) <= 3)
            {
                result.Add(CreateIndex(s));
            }
            else if (s[0].Is("CREATE") && s.Count > 2 && s[1].Is("VIEW"))
            {
                int asIndex = IndexOfWord(s, "AS", 2);
                List<Node> body = s.GetRange(asIndex + 1, s.Count - asIndex - 1);
                Expressions(body);
                List<Node> view = s.GetRange(0, asIndex + 1);
                view.AddRange(body);
                result.Add(view);
            }
            else if (s[0].Is("DROP") && s.Count > 3 && s[1].Is("INDEX") && s[3].Is("ON"))
            {
                result.Add(s.GetRange(0, 3));
            }
            else if (s[0].Is("ALTER") && s.Count > 2 && s[1].Is("TABLE"))
            {
                result.AddRange(AlterTable(s));
            }
            else if (s[0].Is("SELECT") && IndexOfWord(s, "INTO", 1) > 0 && !s.Any(n => n.Is("INSERT")))
            {
                result.Add(SelectInto(s));
            }
            else if (s[0].Is("UPDATE") && IndexOfWord(s, "JOIN", 1) > 0 && IndexOfWord(s, "JOIN", 1) < IndexOfWord(s, "SET", 1))
            {
                result.Add(UpdateJoin(s));
            }
            else
            {
                Expressions(s);
                result.Add(s);
            }
            return result;
        }

        /// <summary>
        /// SELECT cols INTO t FROM ... becomes CREATE TABLE t AS SELECT cols FROM ...
        /// </summary>
        private static List<Node> SelectInto(List<Node> s)
        {
            int into = IndexOfWord(s, "INTO", 1);
            List<Node> table = new List<Node> { s[into + 1] };
            int next = into + 2;
            while (next + 1 < s.Count && s[next].IsSymbol("."))
            {
                table.Add(s[next]);
                table.Add(s[next + 1]);
                next += 2;
            }
            List<Node> select = s.GetRange(0, into);
            select.AddRange(s.GetRange(next, s.Count - next));
            Expressions(select);
            List<Node> result = new List<Node> { Node.Word("CREATE"), Node.Word("TABLE") };
            result.AddRange(table);
            result.Add(Node.Word("AS"));
            result.AddRange(select);
            return result;
        }

        /// <summary>
        /// Jet's UPDATE a INNER JOIN b ON j ... SET t.c = x WHERE w updates the rows of the SET's
        /// table that the join and the filter select:
        /// UPDATE t AS jet_target SET c = (SELECT x FROM a, b WHERE j AND t.rowid = jet_target.rowid AND w)
        /// WHERE jet_target.rowid IN (SELECT t.rowid FROM a, b WHERE j AND w).
        /// </summary>
        private static List<Node> UpdateJoin(List<Node> s)
        {
            int set = IndexOfWord(s, "SET", 1);
            int where = IndexOfWord(s, "WHERE", set);
            List<Node> join = s.GetRange(1, set - 1);
            List<Node> assignments = s.GetRange(set + 1, (where < 0 ? s.Count : where) - set - 1);
            List<Node> filter = where < 0 ? new List<Node> { Node.Word("1") } : s.GetRange(where + 1, s.Count - where - 1);
            Expressions(join);
            Expressions(assignments);
            Expressions(filter);

            // The joined tables as a plain list (SQLite hides the rowid of a table inside
            // parentheses), the ON conditions joined to the filter.
            List<List<Node>> tables = new List<List<Node>>();
            List<List<Node>> conditions = new List<List<Node>>();
            FlattenJoin(join, tables, conditions);
            conditions.Add(filter);
            List<Node> from = Join(tables, ",");
            from.Add(Node.Word("WHERE"));
            for (int i = 0; i < conditions.Count; i++)
            {
                if (i > 0)
                {
                    from.Add(Node.Word("AND"));
                }
                from.Add(Node.Group(conditions[i]));
            }

            Node target = null;
            List<Node> sets = new List<Node>();
            foreach (List<Node> assignment in Split(assignments, ","))
            {
                int equals = assignment.FindIndex(n => n.IsSymbol("="));
                // t.c: the table is the part before the '.'.
                target = assignment[0];
                if (sets.Count > 0)
                {
                    sets.Add(Node.Symbol(","));
                }
                sets.Add(assignment[equals - 1]);
                sets.Add(Node.Symbol("="));
                List<Node> sub = new List<Node> { Node.Word("SELECT") };
                sub.AddRange(assignment.GetRange(equals + 1, assignment.Count - equals - 1));
                sub.Add(Node.Word("FROM"));
                sub.AddRange(from);
                sub.AddRange(new[] { Node.Word("AND"), target, Node.Symbol("."), Node.Word("rowid"), Node.Symbol("="), Node.Word("jet_target.rowid") });
                sets.Add(Node.Group(sub));
            }
            List<Node> result = new List<Node> { Node.Word("UPDATE"), target, Node.Word("AS"), Node.Word("jet_target"), Node.Word("SET") };
            result.AddRange(sets);
            result.AddRange(new[] { Node.Word("WHERE"), Node.Word("jet_target.rowid"), Node.Word("IN") });
            List<Node> rows = new List<Node> { Node.Word("SELECT"), target, Node.Symbol("."), Node.Word("rowid"), Node.Word("FROM") };
            rows.AddRange(from);
            result.Add(Node.Group(rows));
            return result;
        }

        /// <summary>
        /// A INNER JOIN (B INNER JOIN C ON x) ON y gives the tables A, B, C and the conditions x, y.
        /// </summary>
        private static void FlattenJoin(List<Node> nodes, List<List<Node>> tables, List<List<Node>> conditions)
        {
            List<Node> current = new List<Node>();
            bool inCondition = false;
            foreach (Node node in nodes)
            {
                if (node.Is("INNER") || node.Is("ON"))
                {
                    if (current.Count > 0)
                    {
                        (inCondition ? conditions : tables).Add(current);
                    }
                    current = new List<Node>();
                    inCondition = node.Is("ON");
                }
                else if (node.Is("JOIN"))
                {
                    continue;
                }
                else if (!inCondition && current.Count == 0 && node.Kind == Kind.Group && node.Children.Any(n => n.Is("JOIN")))
                {
                    FlattenJoin(node.Children, tables, conditions);
                }
                else
                {
                    current.Add(node);
                }
            }
            if (current.Count > 0)
            {
                (inCondition ? conditions : tables).Add(current);
            }
        }

        private static List<Node> CreateIndex(List<Node> s)
        {
            int with = IndexOfWord(s, "WITH", 1);
            // Dropping the WITH clause drops its options as well: WITH PRIMARY does not make the
            // index the key, and WITH DISALLOW NULL or IGNORE NULL have no effect here, whereas
            // Jet enforces them.
            List<Node> result = (with < 0 ? s : s.GetRange(0, with)).Where(n => !n.Is("CLUSTERED") && !n.Is("NONCLUSTERED")).ToList();
            return result;
        }

        private static List<Node> CreateTable(List<Node> s)
        {
            Node group = s.FirstOrDefault(n => n.Kind == Kind.Group);
            int groupIndex = s.IndexOf(group);
            List<List<Node>> definitions = Split(group.Children, ",");
            List<List<Node>> columns = new List<List<Node>>();
            List<List<Node>> constraints = new List<List<Node>>();
            string counter = null;
            foreach (List<Node> definition in definitions)
            {
                if (definition.Count == 0)
                {
                    continue;
                }
                if (definition[0].Is("CONSTRAINT") || definition[0].Is("PRIMARY") || definition[0].Is("UNIQUE") || definition[0].Is("FOREIGN"))
                {
                    constraints.Add(definition.Where(n => !n.Is("CLUSTERED") && !n.Is("NONCLUSTERED")).ToList());
                }
                else
                {
                    bool isCounter;
                    columns.Add(Column(definition, true, out isCounter));
                    if (isCounter)
                    {
                        counter = Unbracket(definition[0].Text);
                    }
                }
            }
            foreach (List<Node> constraint in constraints)
            {
                // The counter column is already the key.
                Node keyColumns = constraint.LastOrDefault(n => n.Kind == Kind.Group);
                bool isPrimary = constraint.Any(n => n.Is("PRIMARY"));
                if (isPrimary && counter != null && keyColumns != null && keyColumns.Children.Count == 1 && Unbracket(keyColumns.Children[0].Text) == counter)
                {
                    continue;
                }
                if (isPrimary && counter != null)
                {
                    // The counter column is SQLite's key, so another key becomes a unique one.
                    constraint[constraint.FindIndex(n => n.Is("PRIMARY"))] = Node.Word("UNIQUE");
                    constraint.RemoveAt(constraint.FindIndex(n => n.Is("KEY")));
                }
                columns.Add(constraint);
            }
            List<Node> result = s.GetRange(0, groupIndex);
            result.Add(Node.Group(Join(columns, ",")));
            return result;
        }

        private static IEnumerable<List<Node>> AlterTable(List<Node> s)
        {
            List<Node> table = s.GetRange(0, 3);
            Node action = s[3];
            List<Node> rest = s.GetRange(4, s.Count - 4);
            List<List<Node>> result = new List<List<Node>>();
            if (action.Is("ADD") && rest.Count > 0 && rest[0].Is("CONSTRAINT"))
            {
                // PRIMARY KEY / UNIQUE become a unique index; foreign keys and defaults are not
                // enforced by the stand-in.
                if (rest.Any(n => n.Is("PRIMARY") || n.Is("UNIQUE")))
                {
                    List<Node> index = new List<Node> { Node.Word("CREATE"), Node.Word("UNIQUE"), Node.Word("INDEX"), Node.Word("IF"), Node.Word("NOT"), Node.Word("EXISTS"), rest[1], Node.Word("ON"), s[2] };
                    index.Add(rest.Last(n => n.Kind == Kind.Group));
                    result.Add(index);
                }
            }
            else if (action.Is("ADD"))
            {
                if (rest.Count > 0 && rest[0].Is("COLUMN"))
                {
                    rest.RemoveAt(0);
                }
                foreach (List<Node> definition in Split(rest, ","))
                {
                    bool isCounter;
                    List<Node> add = new List<Node>(table) { Node.Word("ADD"), Node.Word("COLUMN") };
                    add.AddRange(Column(definition, false, out isCounter));
                    result.Add(add);
                }
            }
            else if (action.Is("DROP") && rest.Count > 0 && rest[0].Is("CONSTRAINT"))
            {
                result.Add(new List<Node> { Node.Word("DROP"), Node.Word("INDEX"), Node.Word("IF"), Node.Word("EXISTS"), rest[1] });
            }
            else if (action.Is("DROP"))
            {
                if (rest.Count > 0 && rest[0].Is("COLUMN"))
                {
                    rest.RemoveAt(0);
                }
                foreach (List<Node> column in Split(rest, ","))
                {
                    List<Node> drop = new List<Node>(table) { Node.Word("DROP"), Node.Word("COLUMN") };
                    drop.AddRange(column);
                    result.Add(drop);
                }
            }
            else if (!action.Is("ALTER"))
            {
                // ALTER COLUMN only widens a type that SQLite does not enforce: nothing to do.
                Expressions(s);
                result.Add(s);
            }
            return result;
        }

        /// <summary>
        /// One column definition: the Jet type becomes the declared type that Mono.Data.Sqlite
        /// reads as Jet's CLR type. A counter (COUNTER, AUTOINCREMENT, IDENTITY) becomes the
        /// table's INTEGER PRIMARY KEY AUTOINCREMENT; Yes/No is never Null, as in Jet.
        /// </summary>
        private static List<Node> Column(List<Node> definition, bool inCreate, out bool isCounter)
        {
            List<Node> result = new List<Node> { definition[0] };
            int i = 1;
            string type = i < definition.Count && definition[i].Kind == Kind.Word ? definition[i].Text.ToLowerInvariant() : "";
            i++;
            Node size = i < definition.Count && definition[i].Kind == Kind.Group ? definition[i] : null;
            if (size != null)
            {
                i++;
            }
            List<Node> options = definition.GetRange(Math.Min(i, definition.Count), definition.Count - Math.Min(i, definition.Count));
            isCounter = type == "counter" || type == "autoincrement" || options.Any(n => n.Is("IDENTITY"));
            // A counter added by ALTER TABLE ADD skips this branch and becomes a plain int column
            // with no automatic numbering, unlike Jet, which numbers the new column.
            if (isCounter && inCreate)
            {
                // The seed and increment of COUNTER(seed, increment) or IDENTITY(seed, increment)
                // are ignored here, and numbering follows SQLite's AUTOINCREMENT from 1 by 1. Jet
                // starts at the seed and steps by the increment. The counter also always becomes
                // the table's key here, while Jet allows a counter that is not the primary key.
                result.AddRange(new[] { Node.Word("INTEGER"), Node.Word("PRIMARY"), Node.Word("KEY"), Node.Word("AUTOINCREMENT") });
                return result;
            }

            string declared;
            bool isText = false;
            bool isBit = false;
            switch (type)
            {
                case "long":
                case "int":
                case "integer":
                case "integer4":
                case "counter":
                case "autoincrement":
                    declared = "int";
                    break;
                case "short":
                case "smallint":
                case "integer2":
                    declared = "smallint";
                    break;
                case "byte":
                case "tinyint":
                case "integer1":
                    declared = "tinyint";
                    break;
                case "text":
                case "varchar":
                case "nvarchar":
                case "char":
                case "nchar":
                case "character":
                case "string":
                case "alphanumeric":
                    isText = true;
                    bool sized = size != null && size.Children.Count == 1 && size.Children[0].Kind == Kind.Number;
                    declared = sized ? "text(" + size.Children[0].Text + ")" : "longtext";
                    break;
                case "memo":
                case "longtext":
                case "longchar":
                case "note":
                case "ntext":
                    isText = true;
                    declared = "longtext";
                    break;
                case "datetime":
                case "date":
                case "time":
                case "timestamp":
                case "smalldatetime":
                    declared = "datetime";
                    break;
                case "yesno":
                case "bit":
                case "logical":
                case "logical1":
                case "boolean":
                    isBit = true;
                    declared = "bit";
                    break;
                case "double":
                case "float":
                case "float8":
                case "number":
                case "ieeedouble":
                    declared = "double";
                    break;
                case "single":
                case "real":
                case "float4":
                case "ieeesingle":
                    declared = "real";
                    break;
                case "currency":
                case "money":
                    declared = "currency";
                    break;
                case "decimal":
                case "numeric":
                case "dec":
                    declared = "decimal";
                    break;
                case "longbinary":
                case "oleobject":
                case "image":
                case "general":
                case "binary":
                case "varbinary":
                case "blob":
                    declared = "image";
                    break;
                case "guid":
                case "uniqueidentifier":
                    declared = "guid";
                    break;
                default:
                    declared = type;
                    break;
            }
            result.Add(Node.Word(declared));

            // Options: NULL, NOT NULL, DEFAULT x, PRIMARY KEY, UNIQUE; Jet's WITH COMPRESSION and
            // SQL Server's ROWGUIDCOL are dropped.
            Node defaultValue = null;
            bool notNull = false;
            List<Node> keys = new List<Node>();
            for (int j = 0; j < options.Count; j++)
            {
                Node option = options[j];
                if (option.Is("NOT") && j + 1 < options.Count && options[j + 1].Is("NULL"))
                {
                    notNull = true;
                    j++;
                }
                else if (option.Is("DEFAULT") && j + 1 < options.Count)
                {
                    defaultValue = options[++j];
                    if (defaultValue.IsSymbol("-") && j + 1 < options.Count)
                    {
                        defaultValue = Node.Word("-" + options[++j].Text);
                    }
                }
                else if (option.Is("PRIMARY") || option.Is("KEY") || option.Is("UNIQUE"))
                {
                    keys.Add(option);
                }
                else if (option.Is("WITH") && j + 1 < options.Count)
                {
                    j++;
                }
            }
            if (isBit)
            {
                result.AddRange(new[] { Node.Word("NOT"), Node.Word("NULL"), Node.Word("ON"), Node.Word("CONFLICT"), Node.Word("REPLACE"), Node.Word("DEFAULT") });
                result.Add(defaultValue ?? Node.Word("0"));
            }
            else
            {
                // SQLite cannot add a NOT NULL column without a default to existing rows.
                if (notNull && (inCreate || defaultValue != null))
                {
                    result.Add(Node.Word("NOT"));
                    result.Add(Node.Word("NULL"));
                }
                if (defaultValue != null)
                {
                    result.Add(Node.Word("DEFAULT"));
                    result.Add(defaultValue);
                }
            }
            result.AddRange(keys);
            if (isText)
            {
                result.Add(Node.Word("COLLATE"));
                result.Add(Node.Word("NOCASE"));
            }
            return result;
        }

        private static string Unbracket(string name)
        {
            return name.Trim('[', ']').ToLowerInvariant();
        }

        #endregion

        #region Expressions

        /// <summary>
        /// Translates the expressions of one list of nodes, inner groups first.
        /// </summary>
        private static void Expressions(List<Node> nodes)
        {
            foreach (Node node in nodes)
            {
                if (node.Kind == Kind.Group)
                {
                    Expressions(node.Children);
                }
            }
            FunctionCalls(nodes);
            Top(nodes);
            Concatenation(nodes);
        }

        private static void FunctionCalls(List<Node> nodes)
        {
            for (int i = 0; i + 1 < nodes.Count; i++)
            {
                if (nodes[i].Kind != Kind.Word || nodes[i + 1].Kind != Kind.Group || (i > 0 && nodes[i - 1].IsSymbol(".")))
                {
                    continue;
                }
                string name;
                if (nodes[i].Is("IsNull"))
                {
                    List<List<Node>> args = Split(nodes[i + 1].Children, ",");
                    if (args.Count == 1)
                    {
                        List<Node> test = new List<Node> { Node.Group(args[0]), Node.Word("IS"), Node.Word("NULL") };
                        nodes[i] = Node.Group(test);
                        nodes.RemoveAt(i + 1);
                    }
                    else
                    {
                        nodes[i] = Node.Word("ifnull");
                    }
                }
                else if (Functions.TryGetValue(nodes[i].Text, out name))
                {
                    nodes[i] = Node.Word(name);
                }
            }
        }

        /// <summary>
        /// SELECT [DISTINCT] TOP n ... becomes SELECT [DISTINCT] ... LIMIT n at the end of that
        /// SELECT (the end of its parentheses or statement).
        /// </summary>
        private static void Top(List<Node> nodes)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                if (!nodes[i].Is("SELECT"))
                {
                    continue;
                }
                int j = i + 1;
                if (j < nodes.Count && (nodes[j].Is("DISTINCT") || nodes[j].Is("ALL")))
                {
                    j++;
                }
                // Jet's TOP n also returns every row that ties with the n-th row under the ORDER
                // BY, so it can give more than n rows. The LIMIT written here always stops at
                // exactly n.
                if (j + 1 < nodes.Count && nodes[j].Is("TOP") && nodes[j + 1].Kind == Kind.Number)
                {
                    Node count = nodes[j + 1];
                    nodes.RemoveRange(j, 2);
                    int end = j;
                    while (end < nodes.Count && !nodes[end].IsSymbol(";") && !nodes[end].Is("UNION"))
                    {
                        end++;
                    }
                    nodes.Insert(end, count);
                    nodes.Insert(end, Node.Word("LIMIT"));
                }
            }
        }

        /// <summary>
        /// Jet's '+' on text concatenates; SQLite's adds. Each run of operands joined by '+' (and
        /// '-') between two boundaries (keywords, commas, comparisons) is looked at as a whole.
        /// </summary>
        private static void Concatenation(List<Node> nodes)
        {
            int start = 0;
            while (start < nodes.Count)
            {
                int end = start;
                while (end < nodes.Count && !IsBoundary(nodes[end]))
                {
                    end++;
                }
                if (end > start)
                {
                    List<Node> replaced = Chain(nodes.GetRange(start, end - start));
                    if (replaced != null)
                    {
                        nodes.RemoveRange(start, end - start);
                        nodes.InsertRange(start, replaced);
                        end = start + replaced.Count;
                    }
                }
                start = end + 1;
            }
        }

        private static List<Node> Chain(List<Node> run)
        {
            List<List<Node>> operands = new List<List<Node>> { new List<Node>() };
            List<Node> operators = new List<Node>();
            for (int i = 0; i < run.Count; i++)
            {
                Node node = run[i];
                bool binary = (node.IsSymbol("+") || node.IsSymbol("-")) && operands[operands.Count - 1].Count > 0 && !IsArithmetic(run[i - 1]);
                if (binary)
                {
                    operators.Add(node);
                    operands.Add(new List<Node>());
                }
                else
                {
                    operands[operands.Count - 1].Add(node);
                }
            }
            if (!operators.Any(o => o.IsSymbol("+")))
            {
                return null;
            }
            if (operands.Any(IsTextOperand))
            {
                List<Node> concatenation = new List<Node>();
                for (int i = 0; i < operands.Count; i++)
                {
                    if (i > 0)
                    {
                        concatenation.Add(operators[i - 1].IsSymbol("+") ? Node.Symbol("||") : operators[i - 1]);
                    }
                    concatenation.Add(Wrap(operands[i]));
                }
                return new List<Node> { Node.Group(concatenation) };
            }
            if (operands.Any(o => o.Count == 1 && o[0].Kind == Kind.Number) || operators.Any(o => o.IsSymbol("-")))
            {
                return null;
            }
            List<Node> sum = new List<Node> { Wrap(operands[0]) };
            for (int i = 1; i < operands.Count; i++)
            {
                List<Node> args = new List<Node>(sum) { Node.Symbol(",") };
                args.Add(Wrap(operands[i]));
                sum = new List<Node> { Node.Word("jet_add"), Node.Group(args) };
            }
            return sum;
        }

        private static bool IsBoundary(Node node)
        {
            return (node.Kind == Kind.Symbol && Boundaries.Contains(node.Text)) || (node.Kind == Kind.Word && Keywords.Contains(node.Text));
        }

        private static bool IsArithmetic(Node node)
        {
            return node.IsSymbol("+") || node.IsSymbol("-") || node.IsSymbol("*") || node.IsSymbol("/") || node.IsSymbol("||");
        }

        private static bool IsTextOperand(List<Node> operand)
        {
            if (operand.Count == 1 && operand[0].Kind == Kind.Text)
            {
                return true;
            }
            if (operand.Count == 1 && operand[0].Kind == Kind.Group && operand[0].Children.Any(n => n.IsSymbol("||")))
            {
                return true;
            }
            if (operand.Count == 2 && operand[0].Kind == Kind.Word && operand[1].Kind == Kind.Group)
            {
                if (TextFunctions.Contains(operand[0].Text))
                {
                    return true;
                }
                if (operand[0].Is("iif"))
                {
                    return Split(operand[1].Children, ",").Skip(1).Any(IsTextOperand);
                }
            }
            return false;
        }

        private static Node Wrap(List<Node> operand)
        {
            return operand.Count == 1 ? operand[0] : Node.Group(operand);
        }

        #endregion
    }
}
