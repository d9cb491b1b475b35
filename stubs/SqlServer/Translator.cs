// Stand-in for Microsoft SQL Server: rewrites the T-SQL that SqlClient and LINQ to SQL send into
// PostgreSQL: [names], TOP, CONVERT/CAST types, @parameters -> $n, N'..', EXEC of a function, APPLY,
// ISNULL, LEN, DATEPART, DATEADD, GETDATE, '..' + x, NULL ordering.
using System;
using System.Collections.Generic;
using System.Text;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    sealed class Param
    {
        public string Name = "";
        public bool Output;
        public NpgsqlDbType Type;
        public object Value;
    }

    sealed class Statement
    {
        public string Sql;                        // null: a T-SQL session option with nothing to run
        public readonly List<Param> Parameters = new List<Param>();   // $1, $2, ... in order
        public string ReturnName;                 // "EXEC @RETURN_VALUE = f ...": the output parameter
        public string CallName;                   // "EXEC f ...": the function's name
    }

    sealed class Translator
    {
        enum K { Space, Word, Name, Str, Var, Num, Sym }

        readonly struct Tok
        {
            public readonly K Kind;
            public readonly string Text;
            public Tok(K kind, string text) { Kind = kind; Text = text; }
        }

        static readonly HashSet<string> SessionOptions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "DATEFORMAT", "DATEFIRST", "LANGUAGE", "TEXTSIZE", "LOCK_TIMEOUT", "DEADLOCK_PRIORITY", "ROWCOUNT" };

        readonly List<Tok> t;
        readonly Dictionary<string, Param> declared;
        readonly Dictionary<string, int> used = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        readonly Statement st = new Statement();

        Translator(List<Tok> tokens, Dictionary<string, Param> declared)
        {
            t = tokens;
            this.declared = declared;
        }

        public static List<Statement> Translate(string sql, Dictionary<string, Param> declared)
        {
            var result = new List<Statement>();
            var current = new List<Tok>();
            int depth = 0;
            foreach (var k in Lex(sql))
            {
                if (k.Kind == K.Sym && k.Text == "(") depth++;
                if (k.Kind == K.Sym && k.Text == ")") depth--;
                if (k.Kind == K.Sym && k.Text == ";" && depth == 0) { Add(result, current, declared); current = new List<Tok>(); }
                else current.Add(k);
            }
            Add(result, current, declared);
            return result;
        }

        static void Add(List<Statement> result, List<Tok> tokens, Dictionary<string, Param> declared)
        {
            if (tokens.Exists(k => k.Kind != K.Space)) result.Add(new Translator(tokens, declared).Run());
        }

        // "@p0 int,@p1 nvarchar(4000),@RETURN_VALUE int output" -> @p0, @p1, @RETURN_VALUE
        public static List<string> DeclaredNames(string declaration)
        {
            var names = new List<string>();
            foreach (var k in Lex(declaration ?? ""))
                if (k.Kind == K.Var) names.Add(k.Text);
            return names;
        }

        Statement Run()
        {
            int first = Next(0, t.Count), second = Next(first + 1, t.Count), third = Next(second + 1, t.Count);
            string verb = Upper(first);
            // Any SET naming a listed session option, and any SET whose next word is ON or OFF,
            // gives a Statement with null Sql, so nothing is run. SQL Server would apply the
            // option to the session. Here none of them takes effect, so SET DATEFIRST does not
            // renumber weekdays and SET ROWCOUNT does not cap the rows returned.
            if (verb == "SET" && second < t.Count && t[second].Kind == K.Word
                && (SessionOptions.Contains(t[second].Text) || Upper(third) == "ON" || Upper(third) == "OFF"))
                return st;
            if (verb == "EXEC" || verb == "EXECUTE") Exec(first + 1);
            else st.Sql = Sub(0, t.Count).Trim();
            return st;
        }

        // EXEC [@ret =] name [@arg =] value, ...  ->  SELECT name(arg => value, ...)
        void Exec(int i)
        {
            int n = t.Count;
            i = Next(i, n);
            int eq = Next(i + 1, n);
            if (i < n && t[i].Kind == K.Var && Is(eq, "="))
            {
                st.ReturnName = t[i].Text;
                i = Next(eq + 1, n);
            }
            var name = new StringBuilder();
            for (; i < n && (t[i].Kind == K.Word || t[i].Kind == K.Name || Is(i, ".")); i++)
            {
                name.Append(Is(i, ".") ? "." : Quote(t[i].Text));
                if (!Is(i, ".")) st.CallName = t[i].Text;
            }
            var args = new List<string>();
            foreach (var (a, b) in Args(i, n))
            {
                int x = Next(a, b), e = Next(x + 1, b), end = b;
                if (x >= b) continue;
                string argName = null;
                if (t[x].Kind == K.Var && e < b && Is(e, "=")) { argName = t[x].Text.Substring(1); x = e + 1; }
                int last = Last(x, b);
                if (Upper(last) == "OUTPUT" || Upper(last) == "OUT") end = last;
                string value = Sub(x, end).Trim();
                if (value.Equals("DEFAULT", StringComparison.OrdinalIgnoreCase)) continue;
                args.Add(argName == null ? value : argName + " => " + value);
            }
            string call = name + "(" + string.Join(", ", args) + ")";
            st.Sql = st.ReturnName != null ? "SELECT " + call : "SELECT * FROM " + call;
        }

        string Sub(int a, int b)
        {
            var sb = new StringBuilder();
            Emit(sb, a, b);
            return sb.ToString();
        }

        void Emit(StringBuilder sb, int a, int b)
        {
            string limit = null, prev = null;
            K prevKind = K.Space;
            for (int i = a; i < b; i++)
            {
                Tok k = t[i];
                if (k.Kind == K.Space) { sb.Append(' '); continue; }
                string up = k.Kind == K.Word ? k.Text.ToUpperInvariant() : null;
                int next = Next(i + 1, b);
                bool call = Is(next, "(");
                if (up == "TOP" && (prev == "SELECT" || prev == "DISTINCT") && next < b)
                {
                    int end = call ? Close(next, b) : next;
                    limit = call ? Sub(next + 1, end) : t[next].Text;
                    i = end;
                }
                else if (call && (up == "CONVERT" || up == "CAST" || up == "DATEPART" || up == "DATEADD" || up == "GETDATE"))
                {
                    int close = Close(next, b);
                    Function(sb, up, next + 1, close);
                    i = close;
                }
                else if ((up == "CROSS" || up == "OUTER") && Upper(next) == "APPLY") i = Apply(sb, up == "OUTER", next + 1, b);
                else if (up == "ORDER" && Upper(next) == "BY")   // the group's last clause; NULLs sort as in SQL Server
                {
                    var items = Args(next + 1, b);
                    sb.Append("ORDER BY ");
                    for (int n = 0; n < items.Count; n++)
                    {
                        var (x, y) = items[n];
                        sb.Append(n > 0 ? ", " : "").Append(Sub(x, y).Trim()).Append(Upper(Last(x, y)) == "DESC" ? " NULLS LAST" : " NULLS FIRST");
                    }
                    i = b;
                }
                else if (k.Kind == K.Name) sb.Append(Quote(k.Text));
                else if (k.Kind == K.Var) sb.Append(Ref(k.Text));
                else if (up == "ISNULL") sb.Append("COALESCE");
                else if (up == "COUNT_BIG") sb.Append("COUNT");
                else if (up == "LEN" && call) sb.Append("length");
                else if (Is(i, "+") && (prevKind == K.Str || next < b && t[next].Kind == K.Str)) sb.Append("||");
                else if (Is(i, "("))
                {
                    int close = Close(i, b);
                    sb.Append('(');
                    Emit(sb, i + 1, close);
                    sb.Append(')');
                    i = close;
                }
                else sb.Append(k.Text);
                prev = up ?? k.Text;
                prevKind = k.Kind;
            }
            if (limit != null) sb.Append(" LIMIT ").Append(limit.Trim());
        }

        void Function(StringBuilder sb, string name, int a, int b)
        {
            var args = Args(a, b);
            string Arg(int n) => n < args.Count ? Sub(args[n].Item1, args[n].Item2).Trim() : "";
            string Raw(int x, int y) { var r = new StringBuilder(); for (int i = x; i < y; i++) r.Append(t[i].Text); return r.ToString(); }
            string unit = args.Count > 0 ? DateUnit(Raw(args[0].Item1, args[0].Item2).Trim()) : "";
            switch (name)
            {
                case "CONVERT":
                    sb.Append("CAST(").Append(Arg(1)).Append(" AS ").Append(PgType(Raw(args[0].Item1, args[0].Item2))).Append(')');
                    break;
                case "CAST":
                    int at = b;
                    for (int i = a, depth = 0; i < b; i++)
                    {
                        depth += Is(i, "(") ? 1 : Is(i, ")") ? -1 : 0;
                        if (depth == 0 && Upper(i) == "AS") at = i;
                    }
                    sb.Append("CAST(").Append(Sub(a, at).Trim()).Append(" AS ").Append(PgType(Raw(Math.Min(at + 1, b), b))).Append(')');
                    break;
                case "DATEPART":
                    // Weekday is always date_part dow plus one, with Sunday 1 and Saturday 7. That
                    // matches SQL Server only under DATEFIRST 7, because SQL Server shifts the
                    // numbering with DATEFIRST. The week unit goes through as PostgreSQL's ISO
                    // week, whereas SQL Server counts weeks from the one holding January 1, so the
                    // two can disagree near the turn of a year.
                    string part = "floor(date_part('" + (unit == "millisecond" ? "milliseconds" : unit) + "', " + Arg(1) + "))";
                    if (unit == "millisecond") part = "mod(" + part + ", 1000)";
                    sb.Append("(CAST(").Append(part).Append(" AS integer)").Append(unit == "dow" ? " + 1)" : ")");
                    break;
                case "DATEADD":
                    string step = unit == "doy" || unit == "dow" ? "day" : unit;
                    sb.Append("(").Append(Arg(2)).Append(" + (").Append(Arg(1)).Append(") * interval '1 ").Append(step).Append("')");
                    break;
                default:
                    // GETDATE becomes LOCALTIMESTAMP, which PostgreSQL fixes at the start of the
                    // transaction. Every statement in one transaction therefore sees the same
                    // time, unlike SQL Server, where GETDATE is read again for each statement.
                    sb.Append("LOCALTIMESTAMP");
                    break;
            }
        }

        // CROSS APPLY x -> CROSS JOIN LATERAL x; OUTER APPLY x AS a -> LEFT JOIN LATERAL x AS a ON true
        int Apply(StringBuilder sb, bool outer, int i, int b)
        {
            int start = Next(i, b), end = start;
            while (end < b && !Is(end, "(")) end++;
            end = Close(end, b);
            int alias = Next(end + 1, b);
            if (Upper(alias) == "AS") alias = Next(alias + 1, b);
            if (alias < b && (t[alias].Kind == K.Name || t[alias].Kind == K.Word && !IsClauseWord(Upper(alias)))) end = alias;
            sb.Append(outer ? "LEFT JOIN LATERAL " : "CROSS JOIN LATERAL ");
            Emit(sb, start, end + 1);
            if (outer) sb.Append(" ON true");
            return end;
        }

        static bool IsClauseWord(string w) =>
            w == "WHERE" || w == "ORDER" || w == "GROUP" || w == "INNER" || w == "LEFT" || w == "CROSS" || w == "OUTER" || w == "JOIN" || w == "HAVING";

        string Ref(string name)
        {
            if (!declared.TryGetValue(name, out Param p)) return name;
            if (!used.TryGetValue(name, out int n))
            {
                st.Parameters.Add(p);
                used[name] = n = st.Parameters.Count;
            }
            return "$" + n;
        }

        static string PgType(string type)
        {
            type = type.Trim();
            int paren = type.IndexOf('(');
            string args = paren < 0 ? "" : type.Substring(paren).Replace(" ", "");
            switch ((paren < 0 ? type : type.Substring(0, paren)).Trim().ToLowerInvariant())
            {
                case "int": case "integer": return "integer";
                case "bigint": return "bigint";
                case "smallint": case "tinyint": return "smallint";
                case "bit": return "boolean";
                // Every character type maps to varchar with its length dropped.
                // CONVERT(nvarchar(10), x) therefore keeps all of x here, while SQL Server would
                // cut it to 10 characters.
                case "nvarchar": case "varchar": case "nchar": case "char": case "ntext": case "text": case "sysname": return "varchar";
                case "decimal": case "numeric": return "numeric" + args;
                case "money": case "smallmoney": return "numeric(19,4)";
                case "datetime": case "datetime2": case "smalldatetime": return "timestamp";
                case "datetimeoffset": return "timestamptz";
                case "float": return "double precision";
                case "uniqueidentifier": return "uuid";
                case "varbinary": case "binary": case "image": return "bytea";
                default: return type;
            }
        }

        static string DateUnit(string unit)
        {
            switch (unit.ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "doy";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": return "dow";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
                default: return unit.ToLowerInvariant();
            }
        }

        static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        // ---- token helpers

        int Next(int i, int b)
        {
            while (i < b && t[i].Kind == K.Space) i++;
            return i;
        }

        int Last(int a, int b)
        {
            int i = b - 1;
            while (i >= a && t[i].Kind == K.Space) i--;
            return i;
        }

        bool Is(int i, string symbol) => i >= 0 && i < t.Count && t[i].Kind == K.Sym && t[i].Text == symbol;

        string Upper(int i) => i >= 0 && i < t.Count && t[i].Kind == K.Word ? t[i].Text.ToUpperInvariant() : null;

        int Close(int open, int b)
        {
            for (int i = open, depth = 0; i < b; i++)
            {
                if (Is(i, "(")) depth++;
                if (Is(i, ")") && --depth == 0) return i;
            }
            return b;
        }

        List<(int, int)> Args(int a, int b)
        {
            var list = new List<(int, int)>();
            int start = a;
            for (int i = a, depth = 0; i < b; i++)
            {
                if (t[i].Kind != K.Sym) continue;
                if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")") depth--;
                else if (t[i].Text == "," && depth == 0) { list.Add((start, i)); start = i + 1; }
            }
            if (Next(start, b) < b || list.Count > 0) list.Add((start, b));
            return list;
        }

        static List<Tok> Lex(string s)
        {
            var list = new List<Tok>();
            char At(int i) => i < s.Length ? s[i] : '\0';
            static bool Ident(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#' || c == '@';
            for (int i = 0, j; i < s.Length; i = j)
            {
                char c = s[i];
                j = i + 1;
                if (char.IsWhiteSpace(c) || c == '-' && At(i + 1) == '-' || c == '/' && At(i + 1) == '*')
                {
                    if (c == '-') { j = s.IndexOf('\n', i); if (j < 0) j = s.Length; }
                    else if (c == '/') { j = s.IndexOf("*/", i + 2, StringComparison.Ordinal); j = j < 0 ? s.Length : j + 2; }
                    else while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                    list.Add(new Tok(K.Space, " "));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var name = new StringBuilder();
                    for (; j < s.Length; j++)
                    {
                        if (s[j] == close && At(j + 1) == close) { name.Append(close); j++; }
                        else if (s[j] == close) { j++; break; }
                        else name.Append(s[j]);
                    }
                    list.Add(new Tok(K.Name, name.ToString()));
                }
                else if (c == '\'' || (c == 'N' || c == 'n') && At(i + 1) == '\'')
                {
                    int q = c == '\'' ? i : i + 1;
                    for (j = q + 1; j < s.Length; j++)
                    {
                        if (s[j] == '\'' && At(j + 1) == '\'') j++;
                        else if (s[j] == '\'') { j++; break; }
                    }
                    list.Add(new Tok(K.Str, s.Substring(q, Math.Min(j, s.Length) - q)));
                }
                else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (j < s.Length && Ident(s[j])) j++;
                    list.Add(new Tok(c == '@' ? K.Var : K.Word, s.Substring(i, j - i)));
                }
                else if (char.IsDigit(c) || c == '.' && char.IsDigit(At(i + 1)))
                {
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '.')) j++;
                    list.Add(new Tok(K.Num, s.Substring(i, j - i)));
                }
                else
                {
                    if ("<>!".IndexOf(c) >= 0 && "=>".IndexOf(At(i + 1)) >= 0) j++;
                    list.Add(new Tok(K.Sym, s.Substring(i, j - i)));
                }
            }
            return list;
        }
    }
}
