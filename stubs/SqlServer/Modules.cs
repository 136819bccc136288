// The SQL Server stand-in: DDL (tables, views, indexes, procedures, functions) and EXEC, run on SQLite.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn;

public partial class Session
{
    /// <summary>
    /// Runs T-SQL DDL and EXEC on SQLite. Ddl turns CREATE, ALTER, DROP and TRUNCATE into SQLite
    /// statements plus catalog updates through Cat. Procedures and scalar functions are stored as
    /// body text in Module records. CallProc and UDFs registered by RegisterUdf bind arguments with
    /// Bind, lex the body again on every call and run it with RunTokens, and CallProc does this
    /// inside InProc.
    /// </summary>
    static string Q(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";
    static readonly object DefaultArg = new();

    void Ddl(List<Tok> t, int i, int end, string src)
    {
        string verb = t[i].Text.ToUpperInvariant();
        int j = i + 1;
        if (verb == "CREATE" && t[j].Is("OR") && j + 1 < end && t[j + 1].Is("ALTER")) { verb = "ALTER"; j += 2; }
        bool unique = false;
        if (j < end && t[j].Is("UNIQUE")) { unique = true; j++; }
        if (j < end && t[j].Is("CLUSTERED", "NONCLUSTERED")) j++;
        if (j >= end) throw new SqlError(102, $"Incorrect syntax near '{t[i].Text}'.");
        string what = t[j++].Text.ToUpperInvariant();
        if (what == "PROC") what = "PROCEDURE";
        if (verb == "TRUNCATE")
        {
            string tb = Name(t, j, end, out _);
            Run($"DELETE FROM {Q(tb)}", new Vars());
            if (Run("SELECT 1 FROM sqlite_master WHERE name = 'sqlite_sequence'", new Vars()).Data.Count > 0)
                Run($"DELETE FROM sqlite_sequence WHERE name = '{tb.Replace("'", "''")}' COLLATE NOCASE", new Vars());
            return;
        }
        if (verb == "DROP")
        {
            bool ifExists = j + 1 < end && t[j].Is("IF") && t[j + 1].Is("EXISTS");
            if (ifExists) j += 2;
            foreach (var (a, b) in Parts(t, j, end)) Drop(what, Name(t, a, b, out int nx), ifExists, nx < b ? Name(t, nx + 1, b, out _) : null);
            return;
        }
        switch (what)
        {
            case "DATABASE":
                {
                    string db = Name(t, j, end, out _);
                    if (srv.Exists(db)) { if (SkipExisting) return; throw new SqlError(1801, $"Database '{db}' already exists. Choose a different database name."); }
                    srv.Get(db);
                    return;
                }
            // ALTER TABLE falls through to the unsupported error below, though SQL Server supports
            // it.
            case "TABLE": if (verb == "ALTER") break; CreateTable(t, j, end); return;
            case "VIEW": CreateView(t, j, end, verb == "ALTER"); return;
            case "PROCEDURE": case "FUNCTION": CreateModule(t, j, end, src, what == "FUNCTION" ? "FN" : "P", verb == "ALTER"); return;
            case "INDEX":
                {
                    string idx = Name(t, j, end, out j);
                    if (!t[j].Is("ON")) throw new SqlError(102, $"Incorrect syntax near '{t[j].Text}'.");
                    string tb = Name(t, j + 1, end, out j);
                    var cols = Node.Tree(t, j, end)[0].Kids.Where(n => n.Kind is K.Word or K.Quoted && !n.Is("ASC", "DESC")).Select(n => Q(n.T.Text));
                    Run($"CREATE {(unique ? "UNIQUE " : "")}INDEX {Q(tb + "_" + idx)} ON {Q(tb)} ({string.Join(", ", cols)})", new Vars());
                    return;
                }
        }
        throw new SqlError(50000, $"{verb} {what} is not supported by the SQL Server stand-in.");
    }

    void Drop(string what, string name, bool ifExists, string onTable)
    {
        switch (what)
        {
            case "TABLE": case "VIEW":
                {
                    string type = what == "TABLE" ? "table" : "view";
                    bool temp = name.StartsWith("#");
                    var found = Run($"SELECT name FROM {(temp ? "sqlite_temp_master" : "sqlite_master")} WHERE type = '{type}' AND name = '{name.Replace("'", "''")}' COLLATE NOCASE", new Vars());
                    if (found.Data.Count == 0)
                    {
                        if (ifExists) return;
                        throw new SqlError(3701, $"Cannot drop the {type} '{name}', because it does not exist or you do not have permission.");
                    }
                    Run($"DROP {what} {Q(name)}", new Vars());
                    Cat.Drop(Conn, name);
                    return;
                }
            case "PROCEDURE": case "FUNCTION":
                bool has;
                lock (Cat) has = Cat.Modules.ContainsKey(name);
                if (!has) { if (ifExists) return; throw new SqlError(3701, $"Cannot drop the {what.ToLowerInvariant()} '{name}', because it does not exist or you do not have permission."); }
                Cat.DropModule(Conn, name);
                return;
            case "INDEX":
                Run($"DROP INDEX {(ifExists ? "IF EXISTS " : "")}{Q(onTable == null ? name : onTable + "_" + name)}", new Vars());
                return;
        }
        throw new SqlError(50000, $"DROP {what} is not supported by the SQL Server stand-in.");
    }

    class ColDef { public string Name, Sql; public SqlType Type; public bool Identity, Pk; public long Seed = 1; }

    ColDef Column(List<Node> d)
    {
        var c = new ColDef { Name = d[0].T.Text };
        int k = 2;
        string typeText = d.Count > 1 ? d[1].T.Text : "";
        if (d.Count > 2 && d[2].IsParen) { typeText += Node.Emit(new[] { d[2] }); k = 3; }
        if (d.Count > 1 && d[1].Is("AS")) throw new SqlError(50000, "Computed columns are not supported by the SQL Server stand-in.");
        c.Type = SqlType.Parse(typeText);
        if (c.Type == null) throw new SqlError(2715, $"Column, parameter, or variable: Cannot find data type {typeText}.");
        bool notNull = false, uniq = false;
        string def = null;
        for (; k < d.Count; k++)
        {
            var n = d[k];
            if (n.Is("IDENTITY"))
            {
                c.Identity = true;
                // Only the seed is read, so an IDENTITY increment other than 1 is ignored, since
                // SQLite AUTOINCREMENT steps by one.
                if (k + 1 < d.Count && d[k + 1].IsParen) { c.Seed = long.Parse(d[k + 1].Kids[0].T.Text); k++; }
            }
            else if (n.Is("NOT") && k + 1 < d.Count && d[k + 1].Is("NULL")) { notNull = true; k++; }
            else if (n.Is("PRIMARY")) { c.Pk = true; k++; }
            else if (n.Is("UNIQUE")) uniq = true;
            else if (n.Is("CONSTRAINT", "COLLATE")) k++;
            else if (n.Is("CHECK")) k++;
            else if (n.Is("REFERENCES")) { k++; if (k + 1 < d.Count && d[k + 1].IsParen) k++; }
            else if (n.Is("ON") && k + 2 < d.Count) k += d[k + 2].Is("NO") ? 3 : 2;
            else if (n.Is("DEFAULT"))
            {
                var e = new List<Node>();
                k++;
                if (k < d.Count && d[k].Kids == null && d[k].T.Kind == K.Op) e.Add(d[k++]);
                if (k < d.Count) e.Add(d[k]);
                if (k + 1 < d.Count && d[k + 1].IsParen && d[k].Kids == null && d[k].T.Kind == K.Word) e.Add(d[++k]);
                var rw = new Rewriter(Cat, _ => null);
                if (e.Count == 1 && e[0].Kids == null && e[0].T.Kind == K.Str && c.Type.IsDate && Values.TryDate(e[0].T.Text, out var dd)) e[0].T.Text = Values.Iso(dd);
                def = rw.Dml(e, false);
            }
            else if (!n.Is("NULL", "ROWGUIDCOL", "CLUSTERED", "NONCLUSTERED", "ASC", "DESC", "SPARSE", "KEY"))
                throw new SqlError(102, $"Incorrect syntax near '{Node.Emit(new[] { n })}'.");
        }
        string q = Q(c.Name), ty = c.Type.ToString().ToUpperInvariant().Replace("(MAX)", "");
        // Every IDENTITY column becomes SQLite's INTEGER PRIMARY KEY, so an identity must hold
        // integers, and a separately declared key is kept only as UNIQUE (see CreateTable).
        var sb = new System.Text.StringBuilder(q + " " + (c.Identity ? "INTEGER PRIMARY KEY AUTOINCREMENT" : ty));
        if (c.Type.IsText) sb.Append(" COLLATE SSCI");
        if (notNull && !c.Identity) sb.Append(" NOT NULL");
        if (uniq) sb.Append(" UNIQUE");
        if (def != null) sb.Append($" DEFAULT ({def})");
        if (c.Type.IsText && c.Type.Len > 0) sb.Append($" CONSTRAINT {Q("len_" + c.Name)} CHECK (length(rtrim({q}, ' ')) <= {c.Type.Len})");
        if (c.Type.IsNumeric && !c.Identity) sb.Append($" CONSTRAINT {Q("num_" + c.Name)} CHECK (typeof({q}) IN ('integer', 'real', 'null'))");
        if (c.Type.IsDate) sb.Append($" CONSTRAINT {Q("date_" + c.Name)} CHECK ({q} IS NULL OR {q} GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9].[0-9][0-9][0-9]')");
        c.Sql = sb.ToString();
        return c;
    }

    static List<string> ColList(List<Node> d) =>
        d.First(n => n.IsParen).Kids.Where(n => n.Kind is K.Word or K.Quoted && !n.Is("ASC", "DESC")).Select(n => n.T.Text).ToList();

    void CreateTable(List<Tok> t, int j, int end)
    {
        string name = Name(t, j, end, out j);
        var nodes = Node.Tree(t, j, end);
        if (nodes.Count == 0 || !nodes[0].IsParen) throw new SqlError(102, $"Incorrect syntax near '{name}'.");
        var defs = new List<ColDef>();
        var tail = new List<string>();
        List<string> pk = null;
        foreach (var d in Rewriter.Split(nodes[0].Kids))
        {
            if (d.Count == 0) continue;
            int k = d[0].Is("CONSTRAINT") ? 2 : 0;
            if (d[k].Is("PRIMARY")) { pk = ColList(d); continue; }
            if (d[k].Is("UNIQUE")) { tail.Add("UNIQUE (" + string.Join(", ", ColList(d).Select(Q)) + ")"); continue; }
            // Table-level FOREIGN KEY and CHECK constraints and inline INDEX definitions are
            // dropped without effect.
            if (d[k].Is("FOREIGN", "CHECK", "INDEX")) continue;
            var c = Column(d);
            if (c.Pk) pk = new List<string> { c.Name };
            defs.Add(c);
        }
        var id = defs.FirstOrDefault(c => c.Identity);
        if (pk != null && !(id != null && pk.Count == 1 && pk[0].Equals(id.Name, StringComparison.OrdinalIgnoreCase)))
            tail.Add((id != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk.Select(Q)) + ")");
        bool temp = name.StartsWith("#");
        Run($"CREATE {(temp ? "TEMP " : "")}TABLE {Q(name)} ({string.Join(", ", defs.Select(c => c.Sql).Concat(tail))})", new Vars());
        // The seed is written only for permanent tables, so a #temp table's identity starts at 1
        // whatever its seed.
        if (id != null && id.Seed != 1 && !temp) Run($"INSERT INTO sqlite_sequence (name, seq) VALUES ('{name.Replace("'", "''")}', {id.Seed - 1})", new Vars());
        Cat.SetObject(Conn, name, defs.Select(c => (c.Name, c.Type)).ToList());
    }

    void CreateView(List<Tok> t, int j, int end, bool replace)
    {
        string name = Name(t, j, end, out j);
        string cols = "";
        if (j < end && t[j].Kind == K.LParen)
        {
            int k = j;
            while (t[k].Kind != K.RParen) k++;
            cols = " (" + string.Join(", ", t.Skip(j + 1).Take(k - j - 1).Where(x => x.Kind != K.Comma).Select(x => Q(x.Text))) + ")";
            j = k + 1;
        }
        while (j < end && !t[j].Is("AS")) j++;
        var nodes = Node.Tree(t, j + 1, end);
        var rw = new Rewriter(Cat, _ => null);
        string sql = rw.Dml(nodes);
        if (replace) { Run($"DROP VIEW IF EXISTS {Q(name)}", new Vars()); }
        Run($"CREATE VIEW {Q(name)}{cols} AS {sql}", new Vars());
        var r = Run($"SELECT * FROM {Q(name)} LIMIT 0", new Vars());
        bool aligned = rw.Items != null && rw.Items.Count == r.Names.Length && !rw.Items.Any(x => x.Star);
        Cat.SetObject(Conn, name, r.Names.Select((n, c) => (n, (r.Origin[c].Table != null ? Cat.Col(r.Origin[c].Table, r.Origin[c].Col) : null) ?? (aligned ? rw.Items[c].Type : null))).ToList());
    }

    static Param ParamAt(List<Tok> t, int a, int b, string src)
    {
        var p = new Param { Name = t[a].Text };
        int k = a + 1;
        if (k < b && t[k].Is("AS")) k++;
        int q = k + 1;
        if (q < b && t[q].Kind == K.LParen) while (q < b && t[q - 1].Kind != K.RParen) q++;
        p.Type = SqlType.Parse(string.Join("", t.Skip(k).Take(q - k).Select(x => x.Text)));
        if (p.Type == null) throw new SqlError(2715, $"Cannot find data type {t[k].Text}.");
        int e = b;
        while (e > q && t[e - 1].Is("OUTPUT", "OUT", "READONLY")) { if (!t[e - 1].Is("READONLY")) p.Output = true; e--; }
        if (q < e && t[q].IsOp("=")) p.Default = src.Substring(t[q + 1].Pos, t[e - 1].End - t[q + 1].Pos);
        return p;
    }

    void CreateModule(List<Tok> t, int j, int end, string src, string kind, bool replace)
    {
        string name = Name(t, j, end, out j);
        var m = new Module { Name = name, Kind = kind };
        int ps = j, pe;
        if (j < end && t[j].Kind == K.LParen)
        {
            int depth = 0;
            for (pe = j; pe < end; pe++) { if (t[pe].Kind == K.LParen) depth++; else if (t[pe].Kind == K.RParen && --depth == 0) break; }
            ps = j + 1; j = pe + 1;
        }
        else { pe = j; while (pe < end && !t[pe].Is("AS", "WITH", "RETURNS")) pe++; j = pe; }
        foreach (var (a, b) in Parts(t, ps, pe)) m.Params.Add(ParamAt(t, a, b, src));
        if (kind == "FN")
        {
            if (!t[j].Is("RETURNS")) throw new SqlError(102, $"Incorrect syntax near '{t[j].Text}'.");
            int q = j + 2;
            if (q < end && t[q].Kind == K.LParen) while (q < end && t[q - 1].Kind != K.RParen) q++;
            m.Returns = SqlType.Parse(string.Join("", t.Skip(j + 1).Take(q - j - 1).Select(x => x.Text)));
            if (m.Returns == null) throw new SqlError(50000, "Only scalar functions are supported by the SQL Server stand-in.");
            j = q;
        }
        // WITH options such as SCHEMABINDING, RECOMPILE and EXECUTE AS are skipped and have no
        // effect here.
        if (j < end && t[j].Is("WITH")) { j++; while (j < end && (t[j].Kind == K.Comma || t[j].Is("SCHEMABINDING", "RECOMPILE", "ENCRYPTION", "EXECUTE", "CALLER", "OWNER", "SELF"))) j++; if (t[j].IsOp("=")) j++; }
        if (j < end && t[j].Is("AS")) j++;
        if (j >= end) throw new SqlError(102, "Incorrect syntax: the module has no body.");
        m.Body = src.Substring(t[j].Pos, t[end - 1].End - t[j].Pos);
        bool exists;
        lock (Cat) exists = Cat.Modules.ContainsKey(name);
        // When replace is set, a missing module is simply created, while SQL Server's ALTER
        // PROCEDURE or ALTER FUNCTION fails on an object that does not exist.
        if (exists && !replace) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
        Cat.SetModule(Conn, m);
    }

    // ---- EXEC ----

    void Exec(List<Tok> t, int j, int end, Vars v)
    {
        string retVar = null;
        if (j + 1 < end && t[j].Kind == K.Var && t[j + 1].IsOp("=")) { retVar = t[j].Text; j += 2; }
        if (j < end && t[j].Kind == K.LParen) { Batch(Convert.ToString(Eval(t, j, end, v))); return; }
        string name = Name(t, j, end, out j);
        var pos = new List<object>();
        var named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        var outs = new List<(string Param, int Index, string Var)>();
        foreach (var (a, b) in Parts(t, j, end))
        {
            int k = a, e = b;
            string pname = null;
            if (t[k].Kind == K.Var && k + 1 < e && t[k + 1].IsOp("=")) { pname = t[k].Text; k += 2; }
            bool output = t[e - 1].Is("OUTPUT", "OUT");
            if (output) e--;
            object val = t[k].Is("DEFAULT") ? DefaultArg : Eval(t, k, e, v);
            if (output && t[k].Kind == K.Var) outs.Add((pname, pos.Count, t[k].Text));
            if (pname != null) named[pname] = val; else pos.Add(val);
        }
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var pv = new Vars();
            if (pos.Count > 1 && pos[1] is string decl) foreach (var p in Declared(decl)) pv[p.Name] = (p.Type, null);
            // Argument values are passed in, but OUTPUT parameters of sp_executesql are never
            // copied back to the caller's variables, unlike SQL Server.
            foreach (var kv in named) if (pv.TryGetValue(kv.Key, out var e)) pv[kv.Key] = (e.Type, Values.Convert(e.Type, kv.Value, 0, null));
            InProc(() => Batch(Convert.ToString(pos[0]), pv));
            Sink?.Done(0xE0, 0);
            return;
        }
        Module m;
        lock (Cat) Cat.Modules.TryGetValue(name, out m);
        if (m == null || m.Kind != "P") throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        var res = CallProc(m, pos, named);
        foreach (var (param, index, var) in outs)
        {
            string pn = param ?? (index < m.Params.Count ? m.Params[index].Name : null);
            if (pn != null && v.TryGetValue(var, out var cur)) v[var] = (cur.Type, Values.Convert(cur.Type, res[pn].Value, 0, null));
        }
        // The return variable always gets 0, so a RETURN value from the procedure is not passed
        // back here.
        if (retVar != null && v.TryGetValue(retVar, out var rv)) v[retVar] = (rv.Type, 0L);
    }

    /// <summary>Parameters declared in sp_executesql's @params text ("@p0 int, @p1 nvarchar(4000)").</summary>
    public static List<Param> Declared(string decl)
    {
        var t = Lexer.Tokenize(decl ?? "");
        return Parts(t, 0, t.Count).Select(p => ParamAt(t, p.Item1, p.Item2, decl)).ToList();
    }

    /// <summary>Runs a procedure body or sp_executesql text: SET NOCOUNT inside it ends with it.</summary>
    public void InProc(Action a)
    {
        bool noCount = NoCount;
        ProcDepth++;
        try { a(); }
        finally { ProcDepth--; NoCount = noCount; }
    }

    public Vars CallProc(Module m, List<object> pos, Dictionary<string, object> named)
    {
        if (pos.Count > m.Params.Count) throw new SqlError(8144, $"Procedure or function {m.Name} has too many arguments specified.");
        var pv = Bind(m, pos, named);
        var toks = Lexer.Tokenize(m.Body);
        InProc(() => RunTokens(toks, 0, toks.Count, pv, new Ctx { Src = m.Body }));
        Sink?.Done(0xE0, 0);
        return pv;
    }

    Vars Bind(Module m, List<object> pos, Dictionary<string, object> named)
    {
        var pv = new Vars();
        for (int k = 0; k < m.Params.Count; k++)
        {
            var p = m.Params[k];
            object val = null;
            bool has = named != null && named.TryGetValue(p.Name, out val) || k < pos.Count && (val = pos[k]) is var _;
            if (!has || val == DefaultArg)
            {
                if (p.Default == null) throw new SqlError(201, $"Procedure or function '{m.Name}' expects parameter '{p.Name}', which was not supplied.");
                var dt = Lexer.Tokenize(p.Default);
                val = Eval(dt, 0, dt.Count, new Vars());
            }
            pv[p.Name] = (p.Type, Values.Convert(p.Type, val, 0, null));
        }
        return pv;
    }

    void RegisterUdf(Microsoft.Data.Sqlite.SqliteConnection c, Module m)
    {
        c.CreateFunction(m.Name.ToLowerInvariant(), (object[] args) => Functions.Guard(this, () =>
        {
            var pv = Bind(m, args.Select(a => a is DBNull ? null : a).ToList(), null);
            var ctx = new Ctx { Src = m.Body };
            var toks = Lexer.Tokenize(m.Body);
            var sink = Sink;
            Sink = null;
            try { RunTokens(toks, 0, toks.Count, pv, ctx); }
            finally { Sink = sink; }
            return Values.Convert(m.Returns, ctx.Return, 0, null);
        }), false);
    }
}
