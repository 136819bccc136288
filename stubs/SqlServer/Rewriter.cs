// The SQL Server stand-in: rewrites one T-SQL statement (as a tree of nodes) into SQLite, and types its result columns.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn;

/// <summary>What the executor needs to know about a SELECT's result columns.</summary>
public class Item { public string Alias; public bool Column, Star, Assign; public string Var; public SqlType Type; }

public class Rewriter
{
    readonly Catalog cat;
    readonly Func<string, SqlType> varType;
    readonly List<(string Alias, string Table)> scope = new();
    readonly Dictionary<string, List<Node>> derived = new(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<Tok> keep = new();
    public List<Item> Items;

    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "ON", "JOIN", "INNER", "OUTER", "CROSS", "FULL", "LEFT", "RIGHT", "AS", "GROUP", "ORDER", "BY",
        "HAVING", "UNION", "ALL", "DISTINCT", "TOP", "PERCENT", "WHEN", "THEN", "ELSE", "BETWEEN", "IN", "LIKE", "IS", "ESCAPE", "EXISTS", "SET",
        "VALUES", "INTO", "UPDATE", "DELETE", "INSERT", "ASC", "DESC", "LIMIT", "OFFSET", "EXCEPT", "INTERSECT", "WITH", "OVER", "PARTITION",
        "COLLATE", "TIES", "GLOB", "DEFAULT", "OUTPUT", "USING", "APPLY", "END", "CASE" };
    static readonly HashSet<string> Compare = new() { "=", "<>", "!=", "<", ">", "<=", ">=", "!<", "!>" };
    static readonly HashSet<string> Arith = new() { "+", "-", "*", "/", "%", "||", "&", "|", "^" };
    static readonly HashSet<string> Aggregates = new(StringComparer.OrdinalIgnoreCase) { "COUNT", "COUNT_BIG", "SUM", "AVG", "MIN", "MAX", "STDEV", "STDEVP", "VAR", "VARP", "GROUP_CONCAT", "STRING_AGG" };

    public Rewriter(Catalog cat, Func<string, SqlType> varType) { this.cat = cat; this.varType = varType; }

    public static bool IsKeyword(Node n) => n.Kids == null && n.T.Kind == K.Word && Keywords.Contains(n.T.Text);
    static bool IsName(Node n) => n.Kids == null && (n.T.Kind == K.Quoted || n.T.Kind == K.Word && !Keywords.Contains(n.T.Text));

    /// <summary>Rewrites a DML statement (SELECT, INSERT, UPDATE, DELETE, WITH) in place and returns its SQLite text.</summary>
    public string Dml(List<Node> s, bool collate = true)
    {
        Strip(s);
        Scope(s);
        Functions(s);
        Joins(s);
        if (s.Count > 0 && s[0].Is("INSERT")) InsertValues(s);
        Exprs(s);
        Top(s);
        Items = SelectItems(s);
        Literals(s, collate);
        return Node.Emit(s);
    }

    /// <summary>Drops `dbo.`, COLLATE x and WITH (NOLOCK); turns @@IDENTITY into last_insert_rowid().</summary>
    public static void Strip(List<Node> s)
    {
        for (int i = 0; i < s.Count; i++)
        {
            var n = s[i];
            if (n.IsGroup) { Strip(n.Kids); continue; }
            if ((n.T.Kind == K.Word || n.T.Kind == K.Quoted) && n.T.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 2 < s.Count && s[i + 1].Kind == K.Dot && IsNameOrWord(s[i + 2]))
            { s.RemoveRange(i, 2); i--; continue; }
            // An explicit COLLATE is dropped, so a case-sensitive collation has no effect here;
            // when collate is set, Literals later gives every string literal COLLATE SSCI instead.
            if (n.Is("COLLATE") && i + 1 < s.Count) { s.RemoveRange(i, 2); i--; continue; }
            // Locking hints are removed and do nothing here, so NOLOCK does not read uncommitted
            // rows and UPDLOCK or TABLOCK take no locks as in SQL Server; a hint list holding any
            // other word is left in place.
            if (n.Is("WITH") && i + 1 < s.Count && s[i + 1].IsParen && s[i + 1].Kids.All(k => k.Kind == K.Comma || k.Is("NOLOCK", "READUNCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "NOWAIT", "READPAST", "TABLOCK", "PAGLOCK", "XLOCK")))
            { s.RemoveRange(i, 2); i--; continue; }
            // @@IDENTITY ends up the same as SCOPE_IDENTITY, so an identity inserted by a trigger,
            // which SQL Server's @@IDENTITY returns, is not seen once the trigger ends, and a
            // table with no identity column can still give a rowid where SQL Server gives NULL.
            if (n.T.Kind == K.Var && n.T.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) s[i] = Node.Raw("last_insert_rowid()");
        }
    }

    static bool IsNameOrWord(Node n) => n.Kids == null && (n.T.Kind == K.Word || n.T.Kind == K.Quoted);

    /// <summary>Collects the tables and aliases named after FROM, JOIN, UPDATE, INTO and DELETE anywhere in the statement.</summary>
    void Scope(List<Node> s)
    {
        for (int i = 0; i < s.Count; i++)
        {
            var n = s[i];
            if (n.IsGroup) { Scope(n.Kids); continue; }
            if (!n.Is("FROM", "JOIN", "UPDATE", "INTO", "DELETE")) continue;
            bool list = n.Is("FROM");
            int j = i + 1;
            while (j < s.Count)
            {
                string table = null;
                Node sub = null;
                if (IsNameOrWord(s[j]) && !IsKeyword(s[j]))
                {
                    table = s[j].T.Text; j++;
                    // Only the last part of a dotted name is kept, so sales.t and dbo.t name the
                    // same table here, where SQL Server keeps schemas apart.
                    while (j + 1 < s.Count && s[j].Kind == K.Dot && IsNameOrWord(s[j + 1])) { table = s[j + 1].T.Text; j += 2; }
                }
                else if (s[j].IsParen) sub = s[j++];
                else break;
                string alias = table;
                if (j < s.Count && s[j].Is("AS")) j++;
                if (j < s.Count && IsName(s[j]) && !(j + 1 < s.Count && s[j + 1].IsParen)) alias = s[j++].T.Text;
                if (sub != null && alias != null) derived[alias] = sub.Kids;
                if (table != null) scope.Add((alias, table));
                if (alias != table && table != null) scope.Add((table, table));
                if (!list || j >= s.Count || s[j].Kind != K.Comma) break;
                j++;
            }
        }
    }

    SqlType Column(string qual, string col)
    {
        if (qual != null && derived.TryGetValue(qual, out var q))
            foreach (var (name, e) in FirstItems(q))
                if (string.Equals(name, col, StringComparison.OrdinalIgnoreCase)) return TypeOf(e);
        foreach (var (a, t) in scope)
            if (qual == null || string.Equals(a, qual, StringComparison.OrdinalIgnoreCase))
            {
                var ty = cat.Col(t, col);
                if (ty != null) return ty;
            }
        return null;
    }

    /// <summary>Function calls: ISNULL, RIGHT, LEFT, CONVERT, CAST, DATEDIFF/DATEADD/DATEPART, SCOPE_IDENTITY.</summary>
    void Functions(List<Node> s)
    {
        foreach (var n in s) if (n.IsGroup) Functions(n.Kids);
        for (int i = 0; i + 1 < s.Count; i++)
        {
            var n = s[i];
            if (n.IsGroup || n.T.Kind != K.Word || !s[i + 1].IsParen) continue;
            var a = s[i + 1].Kids;
            switch (n.T.Text.ToUpperInvariant())
            {
                case "ISNULL": n.T = new Tok(K.Word, "ifnull"); break;
                case "RIGHT": n.T = new Tok(K.Word, "ss_right"); break;
                case "LEFT": n.T = new Tok(K.Word, "ss_left"); break;
                case "SCOPE_IDENTITY": n.T = new Tok(K.Word, "last_insert_rowid"); break;
                // COUNT_BIG becomes count, which FunctionType types as int, where SQL Server's
                // COUNT_BIG returns bigint.
                case "COUNT_BIG": n.T = new Tok(K.Word, "count"); break;
                case "DATEDIFF": case "DATEADD": case "DATEPART": case "DATENAME":
                    if (a.Count > 0 && a[0].Kids == null && a[0].T.Kind is K.Word or K.Quoted) a[0] = new Node(new Tok(K.Str, a[0].T.Text.ToLowerInvariant()));
                    break;
                case "CONVERT": case "TRY_CONVERT":
                    {
                        var parts = Split(a);
                        if (parts.Count < 2) throw new SqlError(102, "Incorrect syntax near 'CONVERT'.");
                        var type = CastType(parts[0]);
                        if (type == null) throw new SqlError(243, $"Type {Node.Emit(parts[0])} is not a defined system type.");
                        s[i + 1] = Call(type, parts[1], parts.Count > 2 ? parts[2] : null);
                        n.T = new Tok(K.Word, "ss_convert");
                        break;
                    }
                case "CAST": case "TRY_CAST":
                    {
                        int k = a.FindLastIndex(x => x.Is("AS"));
                        var type = k < 0 ? null : CastType(a.Skip(k + 1).ToList());
                        if (type == null) throw new SqlError(102, "Incorrect syntax near 'CAST'.");
                        s[i + 1] = Call(type, a.Take(k).ToList(), null);
                        n.T = new Tok(K.Word, "ss_convert");
                        break;
                    }
            }
        }
    }

    /// <summary>A type named in CONVERT or CAST: there, char and varchar without a length mean 30.</summary>
    static SqlType CastType(List<Node> t)
    {
        var r = SqlType.Parse(Node.Emit(t));
        if (r != null && r.IsText && t.Count == 1 && r.Len == 1) r.Len = 30;
        return r;
    }

    Node Call(SqlType type, List<Node> expr, List<Node> style)
    {
        var src = TypeOf(expr);
        var kids = new List<Node> { new Node(new Tok(K.Str, type.ToString())), new Node(new Tok(K.Comma, ",")) };
        kids.AddRange(expr);
        kids.Add(new Node(new Tok(K.Comma, ",")));
        kids.AddRange(style ?? new List<Node> { new Node(new Tok(K.Num, "0")) });
        kids.Add(new Node(new Tok(K.Comma, ",")));
        kids.Add(new Node(new Tok(K.Str, src?.ToString() ?? "")));
        foreach (var k in kids) if (k.Kids == null && k.T.Kind == K.Str) keep.Add(k.T);
        return new Node(new Tok(K.LParen, "("), kids);
    }

    public static List<List<Node>> Split(List<Node> s)
    {
        var r = new List<List<Node>> { new() };
        foreach (var n in s) if (n.Kind == K.Comma) r.Add(new()); else r[^1].Add(n);
        return r;
    }

    // ---- Joins: T-SQL's `A JOIN B JOIN C ON bc ON ab` becomes `A JOIN (B JOIN C ON bc) ON ab` ----

    static void Joins(List<Node> s)
    {
        foreach (var n in s) if (n.IsGroup) Joins(n.Kids);
        for (int i = 0; i < s.Count; i++)
        {
            if (!s[i].Is("FROM")) continue;
            int end = i + 1;
            while (end < s.Count && !s[end].Is("WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "LIMIT", "OPTION") && s[end].Kind != K.Semi) end++;
            var src = s.GetRange(i + 1, end - i - 1);
            var r = new List<Node>();
            for (int p = 0; p < src.Count;)
            {
                r.AddRange(Joined(src, ref p));
                if (p < src.Count) r.Add(src[p++]);
            }
            s.RemoveRange(i + 1, end - i - 1);
            s.InsertRange(i + 1, r);
        }
    }

    static bool JoinStart(List<Node> s, int p) => p < s.Count && s[p].Is("JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS");

    static List<Node> Joined(List<Node> s, ref int p)
    {
        var r = new List<Node> { s[p++] };
        while (p + 1 < s.Count && s[p].Kind == K.Dot) { r.Add(s[p++]); r.Add(s[p++]); }
        if (p < s.Count && s[p].Is("AS")) r.Add(s[p++]);
        if (p < s.Count && IsName(s[p])) r.Add(s[p++]);
        while (JoinStart(s, p))
        {
            bool cross = s[p].Is("CROSS");
            while (p < s.Count && !s[p].Is("JOIN")) r.Add(s[p++]);
            if (p + 1 >= s.Count) break;
            r.Add(s[p++]);
            var right = Joined(s, ref p);
            if (right.Any(n => n.Is("JOIN"))) r.Add(new Node(new Tok(K.LParen, "("), right)); else r.AddRange(right);
            if (cross || p >= s.Count || !s[p].Is("ON")) continue;
            r.Add(s[p++]);
            while (p < s.Count && !JoinStart(s, p) && !s[p].Is("ON") && s[p].Kind != K.Comma) r.Add(s[p++]);
        }
        return r;
    }

    // ---- Typing ----

    /// <summary>The SQL Server type of an expression, or null when it cannot be told from the text.</summary>
    public SqlType TypeOf(List<Node> e)
    {
        if (e == null || e.Count == 0) return null;
        var terms = new List<List<Node>> { new() };
        var ops = new List<string>();
        for (int i = 0; i < e.Count; i++)
        {
            var n = e[i];
            if (n.Kids == null && n.T.Kind == K.Op && Arith.Contains(n.T.Text) && terms[^1].Count > 0) { ops.Add(n.T.Text); terms.Add(new()); }
            else if (!(n.Kids == null && n.T.Kind == K.Op && terms[^1].Count == 0)) terms[^1].Add(n);
        }
        if (ops.Count == 0) return Term(terms[0]);
        var types = terms.Select(Term).ToList();
        // Concatenation is always typed varchar here, while SQL Server gives nvarchar when either
        // operand is nvarchar.
        if (ops.Contains("||") || ops.Contains("+") && types.Any(t => t != null && t.IsText)) return SqlType.VarChar;
        if (types.Any(t => t != null && t.IsDate)) return SqlType.DateTime;
        if (types.Any(t => t != null && t.Name is "float" or "real")) return SqlType.Float;
        var dec = types.Where(t => t != null && t.Name is "decimal" or "numeric" or "money" or "smallmoney").ToList();
        // Precision is always 38 here, where SQL Server derives it from the operands: decimal(5,2)
        // + decimal(5,2) is decimal(6,2) there but decimal(38,2) here; a division with an untyped
        // operand is guessed as decimal(38,6).
        if (dec.Count > 0 || ops.Contains("/") && types.Any(t => t == null)) return new SqlType("decimal", 0, 38, dec.Count == 0 ? 6 : Math.Max(dec.Max(t => t.Name.EndsWith("money") ? 4 : t.Scale), ops.Contains("/") ? 6 : 0));
        if (types.All(t => t != null && t.IsInt)) return types.Any(t => t.Name == "bigint") ? SqlType.BigInt : SqlType.Int;
        return types.FirstOrDefault(t => t != null);
    }

    SqlType Term(List<Node> t)
    {
        if (t.Count == 0) return null;
        var n = t[0];
        if (n.IsParen)
            return n.Kids.Count > 0 && n.Kids[0].Is("SELECT") ? SubqueryType(n.Kids) : TypeOf(n.Kids);
        if (n.IsCase)
        {
            for (int i = 0; i < n.Kids.Count; i++)
                if (n.Kids[i].Is("THEN", "ELSE"))
                {
                    int j = i + 1;
                    while (j < n.Kids.Count && !n.Kids[j].Is("WHEN", "ELSE")) j++;
                    var ty = TypeOf(n.Kids.GetRange(i + 1, j - i - 1));
                    if (ty != null) return ty;
                }
            return null;
        }
        switch (n.T.Kind)
        {
            case K.Num:
                if (n.T.Text.Contains('e') || n.T.Text.Contains('E')) return SqlType.Float;
                int dot = n.T.Text.IndexOf('.');
                if (dot >= 0) return new SqlType("numeric", 0, Math.Max(n.T.Text.Length - 1, 1), n.T.Text.Length - dot - 1);
                return long.TryParse(n.T.Text, out long l) && l <= int.MaxValue ? SqlType.Int : new SqlType("numeric", 0, Math.Max(n.T.Text.Length, 1), 0);
            case K.Str: return new SqlType("varchar", Math.Max(n.T.Text.Length, 1));
            case K.Var: return varType(n.T.Text);
            case K.Raw: return n.T.Text == "last_insert_rowid()" ? new SqlType("numeric", 0, 38, 0) : null;
            case K.Word when n.Is("NULL"): return null;
            case K.Word when t.Count > 1 && t[1].IsParen: return FunctionType(n.T.Text, t[1].Kids);
            case K.Word: case K.Quoted:
                string qual = null, col = n.T.Text;
                for (int i = 1; i + 1 < t.Count && t[i].Kind == K.Dot && IsNameOrWord(t[i + 1]); i += 2) { qual = col; col = t[i + 1].T.Text; }
                return Column(qual, col);
        }
        return null;
    }

    SqlType SubqueryType(List<Node> q)
    {
        var items = FirstItems(q);
        return items.Count > 0 ? TypeOf(items[0].Expr) : null;
    }

    SqlType FunctionType(string f, List<Node> args)
    {
        var a = Split(args);
        SqlType A0() => TypeOf(a[0]);
        switch (f.ToLowerInvariant())
        {
            case "ss_convert": return a[0].Count == 1 && a[0][0].Kind == K.Str ? SqlType.Parse(a[0][0].T.Text) : null;
            case "count": return SqlType.Int;
            case "sum":
            case "avg":
                {
                    var t = TypeOf(a.Last());
                    if (t == null) return null;
                    if (t.IsInt) return t.Name == "bigint" ? t : SqlType.Int;
                    if (t.Name is "decimal" or "numeric") return new SqlType("decimal", 0, 38, f.Equals("avg", StringComparison.OrdinalIgnoreCase) ? Math.Max(t.Scale, 6) : t.Scale);
                    return t;
                }
            case "min": case "max": case "ifnull": case "abs": case "round": case "ceiling": case "floor": case "nullif": return A0();
            case "coalesce": case "iif": return a.Select(TypeOf).FirstOrDefault(x => x != null);
            case "ss_right": case "ss_left": case "ltrim": case "rtrim": case "trim": case "upper": case "lower": case "substring": case "substr":
            case "replace": case "replicate": case "reverse": case "stuff":
                { var t = A0(); return t != null && t.IsUnicode ? SqlType.NVarChar : SqlType.VarChar; }
            case "space": case "format": case "str": case "datename": case "db_name": case "suser_sname": case "user_name": case "host_name": case "app_name": case "char": case "concat":
                // CONCAT is typed varchar even with nvarchar arguments, where SQL Server returns
                // nvarchar.
                return SqlType.VarChar;
            case "len": case "datalength": case "charindex": case "patindex": case "year": case "month": case "day": case "datediff": case "datepart":
            case "isnumeric": case "isdate": case "ascii": case "unicode": case "object_id": case "sign":
                return SqlType.Int;
            case "getdate": case "getutcdate": case "sysdatetime": case "dateadd": return SqlType.DateTime;
            case "newid": return new SqlType("uniqueidentifier");
            case "last_insert_rowid": return new SqlType("numeric", 0, 38, 0);
        }
        lock (cat) return cat.Modules.TryGetValue(f, out var m) && m.Kind == "FN" ? m.Returns : null;
    }

    // ---- Expressions: string +, literals against typed columns ----

    void Exprs(List<Node> s)
    {
        foreach (var n in s) if (n.IsGroup) Exprs(n.Kids);
        SqlType between = null; int betweenLeft = 0;
        int i = 0;
        SqlType last = null;
        while (i < s.Count)
        {
            if (IsKeyword(s[i]) || s[i].Kind is K.Comma or K.Semi)
            {
                if (s[i].Is("BETWEEN")) { between = last; betweenLeft = 2; }
                else if (s[i].Is("IN") && i + 1 < s.Count && s[i + 1].IsParen && last != null && !(s[i + 1].Kids.Count > 0 && s[i + 1].Kids[0].Is("SELECT")))
                    foreach (var part in Split(s[i + 1].Kids)) Coerce(part, last);
                else if (!s[i].Is("AND", "NOT")) betweenLeft = 0;
                i++;
                continue;
            }
            int j = i;
            while (j < s.Count && !(IsKeyword(s[j]) || s[j].Kind is K.Comma or K.Semi))
            {
                j++;
                // two operands in a row (`expr alias`) end the run
                if (j < s.Count && Operand(s[j - 1], s[j]) && !(s[j].IsParen && s[j - 1].Kind == K.Word)) break;
            }
            var run = s.GetRange(i, j - i);
            int c = run.FindIndex(x => x.Kids == null && x.T.Kind == K.Op && Compare.Contains(x.T.Text));
            if (c < 0)
            {
                Concat(s, i, j);
                last = TypeOf(s.GetRange(i, j - i));
                if (betweenLeft > 0 && between != null) Coerce(s.GetRange(i, j - i), between);
                betweenLeft = betweenLeft > 0 ? betweenLeft - 1 : 0;
            }
            else
            {
                Concat(s, i + c + 1, j);
                Concat(s, i, i + c);
                var l = s.GetRange(i, c); var r = s.GetRange(i + c + 1, j - i - c - 1);
                Coerce(r, TypeOf(l));
                Coerce(l, TypeOf(r));
                last = null;
            }
            i = j;
        }
    }

    static bool Operand(Node a, Node b)
    {
        bool end = a.IsGroup || a.T.Kind is K.Word or K.Quoted or K.Str or K.Num or K.Var or K.Raw or K.Bin;
        bool start = b.IsGroup || b.T.Kind is K.Word or K.Quoted or K.Str or K.Num or K.Var or K.Raw or K.Bin;
        return end && start;
    }

    /// <summary>`+` between operands of which one is text becomes `||`.</summary>
    void Concat(List<Node> s, int from, int to)
    {
        var plus = new List<int>();
        for (int k = from; k < to; k++) if (s[k].Kids == null && s[k].T.IsOp("+") && k > from) plus.Add(k);
        if (plus.Count == 0) return;
        var bounds = new List<int> { from };
        for (int k = from; k < to; k++) if (s[k].Kids == null && s[k].T.Kind == K.Op && s[k].T.Text is "+" or "-" && k > from) bounds.Add(k);
        bounds.Add(to);
        bool text = false;
        for (int b = 0; b + 1 < bounds.Count; b++)
        {
            int st = b == 0 ? bounds[b] : bounds[b] + 1;
            var t = TypeOf(s.GetRange(st, bounds[b + 1] - st));
            if (t != null && t.IsText) text = true;
        }
        if (text) foreach (int k in plus) s[k] = new Node(new Tok(K.Op, "||"));
    }

    /// <summary>A lone string literal compared with a typed expression: '0' against a number becomes 0, dd/mm/yyyy against a date becomes ISO.</summary>
    void Coerce(List<Node> e, SqlType t)
    {
        if (t == null || e.Count != 1 || e[0].Kids != null || e[0].T.Kind != K.Str) return;
        var tok = e[0].T;
        if (t.IsNumeric && decimal.TryParse(tok.Text.Trim(), System.Globalization.NumberStyles.Float, Values.Inv, out _))
        { tok.Kind = K.Num; tok.Text = tok.Text.Trim(); }
        else if (t.IsDate && Values.TryDate(tok.Text, out var d)) { tok.Text = Values.Iso(d); keep.Add(tok); }
        else keep.Add(tok);
    }

    /// <summary>INSERT … VALUES (…) or INSERT … SELECT: literals take the type of their target column.</summary>
    void InsertValues(List<Node> s)
    {
        int i = 1;
        if (i < s.Count && s[i].Is("INTO")) i++;
        if (i >= s.Count) return;
        string table = s[i].T.Text;
        i++;
        while (i + 1 < s.Count && s[i].Kind == K.Dot) { table = s[i + 1].T.Text; i += 2; }
        List<string> cols;
        if (i < s.Count && s[i].IsParen) { cols = Split(s[i].Kids).Select(p => p.LastOrDefault()?.T.Text).ToList(); i++; }
        else cols = cat.Columns(table)?.Select(c => c.Col).ToList() ?? new List<string>();
        if (i < s.Count && s[i].Is("VALUES"))
        {
            for (i++; i < s.Count; i++)
                if (s[i].IsParen)
                {
                    var vals = Split(s[i].Kids);
                    for (int k = 0; k < vals.Count && k < cols.Count; k++) Coerce(vals[k], cat.Col(table, cols[k]));
                }
        }
        else if (i < s.Count && s[i].Is("SELECT"))
        {
            var items = FirstItems(s.GetRange(i, s.Count - i));
            for (int k = 0; k < items.Count && k < cols.Count; k++) Coerce(items[k].Expr, cat.Col(table, cols[k]));
        }
    }

    // ---- TOP → LIMIT ----

    static void Top(List<Node> s)
    {
        foreach (var n in s) if (n.IsGroup) Top(n.Kids);
        for (int i = 0; i < s.Count; i++)
        {
            if (!s[i].Is("SELECT")) continue;
            int j = i + 1;
            if (j < s.Count && s[j].Is("DISTINCT", "ALL")) j++;
            if (j + 1 >= s.Count || !s[j].Is("TOP")) continue;
            var count = s[j + 1];
            int k = j + 2;
            bool percent = k < s.Count && s[k].Is("PERCENT");
            if (percent) k++;
            if (k + 1 < s.Count && s[k].Is("WITH") && s[k + 1].Is("TIES")) k += 2;
            s.RemoveRange(j, k - j);
            int end = j;
            while (end < s.Count && !s[end].Is("UNION", "EXCEPT", "INTERSECT") && s[end].Kind != K.Semi) end++;
            // TOP n PERCENT is removed with no LIMIT in its place, so every row comes back instead
            // of that share; WITH TIES is dropped too, so rows tied with the last one are not
            // added.
            if (!percent) s.InsertRange(end, new[] { new Node(new Tok(K.Word, "LIMIT")), count });
        }
    }

    // ---- SELECT list ----

    /// <summary>The expressions of the first SELECT list (without aliases); `end` is the index after the list.</summary>
    static List<(string Name, List<Node> Expr)> FirstItems(List<Node> s)
    {
        var r = new List<(string, List<Node>)>();
        int i = s.FindIndex(n => n.Is("SELECT"));
        if (i < 0) return r;
        i++;
        if (i < s.Count && s[i].Is("DISTINCT", "ALL")) i++;
        if (i < s.Count && s[i].Is("TOP")) { i += 2; if (i < s.Count && s[i].Is("PERCENT")) i++; }
        int st = i;
        for (; i <= s.Count; i++)
        {
            if (i == s.Count || s[i].Kind == K.Comma || s[i].Is("FROM", "INTO", "WHERE", "GROUP", "ORDER", "UNION", "EXCEPT", "INTERSECT", "LIMIT", "HAVING") || s[i].Kind == K.Semi)
            {
                var item = s.GetRange(st, i - st);
                int a = AliasAt(item);
                var e = a < 0 ? item : item.GetRange(0, a);
                r.Add((a >= 0 ? item[^1].T.Text : e.Count > 0 && e.All(x => IsNameOrWord(x) || x.Kind == K.Dot) ? e[^1].T.Text : null, e));
                st = i + 1;
                if (i == s.Count || s[i].Kind != K.Comma) break;
            }
        }
        return r;
    }

    /// <summary>Index where the alias part of a select item starts (AS x, or a trailing name), or -1.</summary>
    static int AliasAt(List<Node> item)
    {
        int n = item.Count;
        if (n >= 2 && item[n - 2].Is("AS")) return n - 2;
        if (n >= 2 && (IsName(item[n - 1]) || item[n - 1].Kids == null && item[n - 1].T.Kind == K.Str) && item[n - 2].Kind != K.Dot && Operand(item[n - 2], item[n - 1])) return n - 1;
        return -1;
    }

    List<Item> SelectItems(List<Node> s)
    {
        int i = 0;
        if (s.Count > 0 && s[0].Is("WITH")) i = s.FindIndex(n => n.Is("SELECT"));
        if (i < 0 || i >= s.Count || !s[i].Is("SELECT")) return null;
        var items = new List<Item>();
        int p = i + 1;
        if (p < s.Count && s[p].Is("DISTINCT", "ALL")) p++;
        int st = p;
        for (int k = p; k <= s.Count; k++)
        {
            if (k < s.Count && s[k].Kind != K.Comma && !s[k].Is("FROM", "INTO", "WHERE", "GROUP", "ORDER", "UNION", "EXCEPT", "INTERSECT", "LIMIT", "HAVING") && s[k].Kind != K.Semi) continue;
            var it = new Item();
            var e = s.GetRange(st, k - st);
            if (e.Count >= 2 && e[0].Kids == null && e[0].T.Kind == K.Var && e[1].Kids == null && e[1].T.IsOp("="))
            { it.Assign = true; it.Var = e[0].T.Text; s.RemoveRange(st, 2); k -= 2; e = s.GetRange(st, k - st); }
            else if (e.Count >= 3 && IsName(e[0]) && e[1].Kids == null && e[1].T.IsOp("="))
            {   // T-SQL `alias = expr` becomes `expr AS alias`
                var alias = e[0];
                s.RemoveRange(st, 2);
                s.InsertRange(k - 2, new[] { new Node(new Tok(K.Word, "AS")), alias });
                e = s.GetRange(st, k - st);
            }
            int a = AliasAt(e);
            if (a >= 0)
            {
                var an = e[^1];
                if (an.T.Kind == K.Str) an.T.Kind = K.Quoted;
                it.Alias = an.T.Text;
                e = e.GetRange(0, a);
            }
            it.Star = e.Count > 0 && e[^1].Kids == null && e[^1].T.IsOp("*") && (e.Count == 1 || e[^2].Kind == K.Dot);
            it.Column = e.Count > 0 && e.All(x => IsNameOrWord(x) || x.Kind == K.Dot) && !e[0].Is("NULL");
            if (e.Count == 1 && e[0].Kids == null && e[0].T.Kind == K.Str) keep.Add(e[0].T);
            it.Type = it.Star ? null : TypeOf(e);
            items.Add(it);
            if (k == s.Count || s[k].Kind != K.Comma) { CheckGroupBy(s, i, k, items); break; }
            st = k + 1;
        }
        return items;
    }

    /// <summary>SQL Server refuses a select list or HAVING that names columns neither grouped nor aggregated (error 8120); SQLite would not.</summary>
    void CheckGroupBy(List<Node> s, int select, int listEnd, List<Item> items)
    {
        int g = -1, h = -1, end = s.Count;
        for (int k = listEnd; k < s.Count; k++)
        {
            if (s[k].Is("GROUP") && g < 0) g = k;
            else if (s[k].Is("HAVING") && h < 0) h = k;
            else if (s[k].Is("ORDER", "UNION", "EXCEPT", "INTERSECT", "LIMIT") || s[k].Kind == K.Semi) { end = k; break; }
        }
        var list = s.GetRange(select + 1, listEnd - select - 1);
        bool agg = HasAggregate(list) || h >= 0;
        if (g < 0 && !agg) return;
        var grouped = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        var groupedExprs = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        if (g >= 0)
        {
            int ge = h > g ? h : end;
            foreach (var part in Split(s.GetRange(g + 2, Math.Max(0, ge - g - 2))))
            {
                groupedExprs.Add(Node.Emit(part));
                if (part.Count > 0 && part.All(x => IsNameOrWord(x) || x.Kind == K.Dot)) grouped.Add(part[^1].T.Text);
            }
        }
        foreach (var part in Split(list))
        {
            int a = AliasAt(part);
            var e = a < 0 ? part : part.GetRange(0, a);
            if (groupedExprs.Contains(Node.Emit(e))) continue;
            var bad = Ungrouped(e, grouped);
            if (bad != null) throw new SqlError(8120, $"Column '{bad}' is invalid in the select list because it is not contained in either an aggregate function or the GROUP BY clause.");
        }
        if (h >= 0)
        {
            int he = s.FindIndex(h, x => x.Is("ORDER", "UNION", "LIMIT") || x.Kind == K.Semi);
            var bad = Ungrouped(s.GetRange(h + 1, (he < 0 ? s.Count : he) - h - 1), grouped);
            if (bad != null) throw new SqlError(8121, $"Column '{bad}' is invalid in the HAVING clause because it is not contained in either an aggregate function or the GROUP BY clause.");
        }
    }

    static bool HasAggregate(List<Node> e)
    {
        for (int i = 0; i < e.Count; i++)
        {
            if (e[i].IsCase && HasAggregate(e[i].Kids)) return true;
            if (e[i].IsParen && !(e[i].Kids.Count > 0 && e[i].Kids[0].Is("SELECT")) && HasAggregate(e[i].Kids)) return true;
            if (e[i].Kids == null && e[i].T.Kind == K.Word && Aggregates.Contains(e[i].T.Text) && i + 1 < e.Count && e[i + 1].IsParen
                && !(i + 2 < e.Count && e[i + 2].Is("OVER"))) return true;
        }
        return false;
    }

    string Ungrouped(List<Node> e, HashSet<string> grouped)
    {
        for (int i = 0; i < e.Count; i++)
        {
            var n = e[i];
            if (n.IsParen)
            {
                if (n.Kids.Count > 0 && n.Kids[0].Is("SELECT")) continue;
                var r = Ungrouped(n.Kids, grouped);
                if (r != null) return r;
                continue;
            }
            if (n.IsCase) { var r = Ungrouped(n.Kids, grouped); if (r != null) return r; continue; }
            if (n.T.Kind == K.Word && i + 1 < e.Count && e[i + 1].IsParen)
            {
                if (Aggregates.Contains(n.T.Text)) i++;
                continue;
            }
            if (!(n.T.Kind == K.Quoted || n.T.Kind == K.Word && !IsKeyword(n) && !n.Is("NULL"))) continue;
            string qual = null, col = n.T.Text;
            while (i + 2 < e.Count && e[i + 1].Kind == K.Dot && IsNameOrWord(e[i + 2])) { qual = col; col = e[i + 2].T.Text; i += 2; }
            if (Column(qual, col) == null) continue; // not a column (or unknown): leave it to SQLite
            // A grouped column is matched by its bare name, so GROUP BY a.x also lets b.x through,
            // which SQL Server rejects with 8120.
            if (!grouped.Contains(col)) return (qual == null ? "" : qual + ".") + col;
        }
        return null;
    }

    // ---- String literals ----

    /// <summary>Date text (dd/mm/yyyy) becomes ISO; string literals compare as SQL Server does (case and trailing spaces ignored).</summary>
    void Literals(List<Node> s, bool collate)
    {
        for (int i = 0; i < s.Count; i++)
        {
            var n = s[i];
            if (n.IsGroup) { Literals(n.Kids, collate); continue; }
            if (n.T.Kind != K.Str) continue;
            if (!keep.Contains(n.T) && Values.LooksDmy(n.T.Text) && Values.TryDate(n.T.Text, out var d)) n.T.Text = Values.Iso(d);
            if (collate) s[i] = Node.Raw(Node.Text(n.T) + " COLLATE SSCI");
        }
    }
}
