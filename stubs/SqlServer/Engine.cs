// The SQL Server stand-in: sessions, statement execution on SQLite, DDL, procedures and functions from the schema.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

/// <summary>Where results go (the TDS writer).</summary>
public interface ISink
{
    void Rows(List<(string Name, SqlType Type)> cols, List<object[]> rows);
    void Done(ushort curCmd, long count);
    void Database(string newDb, string oldDb);
    void Transaction(byte type, long id);
}

public class Vars : Dictionary<string, (SqlType Type, object Value)>
{
    public Vars() : base(StringComparer.OrdinalIgnoreCase) { }
}

/// <summary>The catalogs under --data: one SQLite file each.</summary>
public class Server
{
    public readonly string Dir;
    readonly Dictionary<string, Catalog> cats = new(StringComparer.OrdinalIgnoreCase);
    public Server(string dir) { Dir = dir; Directory.CreateDirectory(dir); }

    public string FileOf(string db) => Path.Combine(Dir, db.ToLowerInvariant() + ".db");
    public bool Exists(string db) => File.Exists(FileOf(db));

    public Catalog Get(string db)
    {
        lock (cats)
        {
            if (cats.TryGetValue(db, out var c)) return c;
            c = new Catalog(db, FileOf(db));
            using (var conn = Session.OpenRaw(c.File)) c.Load(conn);
            return cats[db] = c;
        }
    }
}

class Ctx { public bool Returned; public object Return; public string Src; }

public partial class Session
{
    readonly Server srv;
    public ISink Sink;
    public string Db, LoginDb;
    readonly Dictionary<string, (SqliteConnection Conn, int Version)> conns = new(StringComparer.OrdinalIgnoreCase);
    public bool NoCount;
    public long RowCount, TxnId;
    static long nextTxn;
    SqliteConnection txnConn;
    int nested;
    public int ProcDepth;
    public SqlError PendingError;
    public bool SkipExisting;
    static readonly bool Log = Environment.GetEnvironmentVariable("SQLSTANDIN_LOG") == "1";
    public HashSet<string> Existing;

    public Session(Server srv, string db) { this.srv = srv; Db = LoginDb = db; }

    public static SqliteConnection OpenRaw(string file)
    {
        var c = new SqliteConnection($"Data Source={file};Pooling=False");
        c.Open();
        using var cmd = new SqliteCommand("PRAGMA journal_mode=WAL; PRAGMA busy_timeout=20000;" + Catalog.Setup, c);
        cmd.ExecuteNonQuery();
        return c;
    }

    public Catalog Cat => srv.Get(Db);

    public SqliteConnection Conn
    {
        get
        {
            var cat = Cat;
            if (!conns.TryGetValue(Db, out var e))
            {
                e = (OpenRaw(cat.File), -1);
                Functions.Register(e.Conn, this);
            }
            if (e.Version != cat.Version)
            {
                lock (cat) foreach (var m in cat.Modules.Values.Where(m => m.Kind == "FN")) RegisterUdf(e.Conn, m);
                e.Version = cat.Version;
            }
            conns[Db] = e;
            return e.Conn;
        }
    }

    /// <summary>Stops the statement that runs (an attention from the client).</summary>
    public void Interrupt()
    {
        foreach (var e in conns.Values.ToList()) raw.sqlite3_interrupt(e.Conn.Handle);
    }

    public void Close()
    {
        foreach (var e in conns.Values) e.Conn.Dispose();
        conns.Clear();
    }

    /// <summary>A new request on a pooled connection: back to the login database.</summary>
    public void Reset(bool keepTransaction)
    {
        if (txnConn != null && !keepTransaction) { Raw(txnConn, "ROLLBACK"); txnConn = null; nested = 0; }
        Db = LoginDb; NoCount = false;
    }

    // ---- Batches ----

    public void Batch(string text, Vars vars = null)
    {
        var toks = Lexer.Tokenize(text);
        RunTokens(toks, 0, toks.Count, vars ?? new Vars(), new Ctx { Src = text });
    }

    void RunTokens(List<Tok> t, int from, int to, Vars v, Ctx ctx)
    {
        int i = from;
        while (i < to && !ctx.Returned) i = Statement(t, i, to, v, ctx);
    }

    static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT", "INSERT", "UPDATE", "DELETE", "EXEC", "EXECUTE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "COMMIT", "ROLLBACK",
        "RETURN", "PRINT", "USE", "CREATE", "DROP", "ALTER", "TRUNCATE", "WHILE", "GO", "WITH", "MERGE", "SAVE" };

    /// <summary>Index just after the statement that starts at i (T-SQL needs no semicolons).</summary>
    static int StmtEnd(List<Tok> t, int i, int to)
    {
        string kind = t[i].Text.ToUpperInvariant();
        if (kind is "CREATE" or "ALTER" && i + 1 < to)
        {
            int k = i + 1;
            if (t[k].Is("OR") && k + 2 < to) k += 2;
            if (t[k].Is("PROC", "PROCEDURE", "FUNCTION", "TRIGGER")) return to;
        }
        bool sawSet = false, sawBody = false;
        int depth = 0;
        for (int j = i + 1; j < to; j++)
        {
            var x = t[j];
            if (x.Kind == K.LParen || x.Is("CASE")) { depth++; continue; }
            if (x.Kind == K.RParen || x.Is("END") && depth > 0) { depth--; continue; }
            if (depth > 0) continue;
            if (x.Kind == K.Semi) return j + 1;
            if (kind == "INSERT" && x.Is("VALUES")) sawBody = true;
            if (x.Kind != K.Word || !Starts.Contains(x.Text)) continue;
            var prev = t[j - 1];
            if (prev.Kind == K.Dot) continue;
            switch (x.Text.ToUpperInvariant())
            {
                case "SELECT":
                    if (prev.Is("UNION", "ALL", "EXCEPT", "INTERSECT", "AS") || kind is "INSERT" or "WITH" && !sawBody) { sawBody = true; continue; }
                    break;
                case "INSERT": case "UPDATE": case "DELETE":
                    if (kind == "WITH" && !sawBody || prev.Is("ON")) { sawBody = true; continue; }
                    break;
                case "EXEC": case "EXECUTE":
                    if (kind == "INSERT" && !sawBody) { sawBody = true; continue; }
                    break;
                case "SET":
                    if (kind == "UPDATE" && !sawSet || prev.Is("DELETE", "UPDATE")) { sawSet = true; continue; }
                    break;
                case "WITH":
                    if (kind is "CREATE" or "ALTER" || j + 1 < to && t[j + 1].Kind == K.LParen) continue;
                    break;
                case "IF":
                    if (prev.Is("TABLE", "VIEW", "PROCEDURE", "PROC", "FUNCTION", "INDEX", "DATABASE")) continue;
                    break;
                case "DROP": if (kind == "ALTER") continue; break;
            }
            return j;
        }
        return to;
    }

    static int MatchEnd(List<Tok> t, int i, int to)
    {
        int depth = 0;
        for (int j = i; j < to; j++)
        {
            if (t[j].Is("BEGIN") && !(j + 1 < to && t[j + 1].Is("TRAN", "TRANSACTION")) || t[j].Is("CASE")) depth++;
            else if (t[j].Is("END") && --depth == 0) return j;
        }
        throw new SqlError(102, "Incorrect syntax near 'BEGIN': END expected.");
    }

    static int CondEnd(List<Tok> t, int i, int to)
    {
        int depth = 0;
        for (int j = i; j < to; j++)
        {
            if (t[j].Kind == K.LParen || t[j].Is("CASE")) depth++;
            else if (t[j].Kind == K.RParen || t[j].Is("END") && depth > 0) depth--;
            else if (depth == 0 && t[j].Kind == K.Word && Starts.Contains(t[j].Text)) return j;
        }
        throw new SqlError(102, "Incorrect syntax near the end of the IF condition.");
    }

    static int Skip(List<Tok> t, int i, int to)
    {
        if (t[i].Is("BEGIN") && !(i + 1 < to && t[i + 1].Is("TRAN", "TRANSACTION"))) return MatchEnd(t, i, to) + 1;
        if (t[i].Is("IF"))
        {
            int j = Skip(t, CondEnd(t, i + 1, to), to);
            if (j < to && t[j].Kind == K.Semi) j++;
            return j < to && t[j].Is("ELSE") ? Skip(t, j + 1, to) : j;
        }
        return StmtEnd(t, i, to);
    }

    int Statement(List<Tok> t, int i, int to, Vars v, Ctx ctx)
    {
        var x = t[i];
        if (x.Kind == K.Semi) return i + 1;
        if (SkipExisting && Existing.Contains(Db) && !x.Is("USE") && !(x.Is("CREATE") && i + 1 < to && t[i + 1].Is("DATABASE"))) return Skip(t, i, to);
        if (x.Is("BEGIN"))
        {
            if (i + 1 < to && t[i + 1].Is("TRAN", "TRANSACTION"))
            {
                Begin();
                int j = i + 2;
                if (j < to && t[j].Kind is K.Word or K.Quoted && !Starts.Contains(t[j].Text)) j++;
                return j;
            }
            // SQL Server runs BEGIN TRY … END TRY together with its CATCH block. Here any TRY
            // block fails with error 50000 before any statement inside it runs.
            if (i + 1 < to && t[i + 1].Is("TRY")) throw new SqlError(50000, "BEGIN TRY is not supported by the SQL Server stand-in.");
            int e = MatchEnd(t, i, to);
            RunTokens(t, i + 1, e, v, ctx);
            return e + 1;
        }
        if (x.Is("IF"))
        {
            int c = CondEnd(t, i + 1, to);
            bool ok = Convert.ToInt64(Eval(t, i + 1, c, v, "CASE WHEN ", " THEN 1 ELSE 0 END") ?? 0L) == 1;
            int j = ok ? Statement(t, c, to, v, ctx) : Skip(t, c, to);
            if (j < to && t[j].Kind == K.Semi) j++;
            if (j < to && t[j].Is("ELSE")) j = ok ? Skip(t, j + 1, to) : Statement(t, j + 1, to, v, ctx);
            return j;
        }
        if (x.Is("COMMIT", "ROLLBACK"))
        {
            if (x.Is("COMMIT")) Commit(); else Rollback();
            int j = i + 1;
            if (j < to && t[j].Is("TRAN", "TRANSACTION", "WORK")) j++;
            if (j < to && t[j].Kind == K.Word && !Starts.Contains(t[j].Text)) j++;
            return j;
        }
        if (x.Is("RETURN"))
        {
            int e = StmtEnd(t, i, to);
            if (e > i + 1 && t[e - 1].Kind == K.Semi) e--;
            ctx.Returned = true;
            ctx.Return = e > i + 1 ? Eval(t, i + 1, e, v) : null;
            return e;
        }
        if (x.Is("WHILE", "MERGE", "SAVE")) throw new SqlError(50000, $"{x.Text.ToUpperInvariant()} is not supported by the SQL Server stand-in.");
        int end = StmtEnd(t, i, to);
        int last = end > i + 1 && t[end - 1].Kind == K.Semi ? end - 1 : end;
        Simple(t, i, last, v, ctx);
        return end;
    }

    void Simple(List<Tok> t, int i, int end, Vars v, Ctx ctx)
    {
        var x = t[i];
        switch (x.Text.ToUpperInvariant())
        {
            case "SELECT": case "INSERT": case "UPDATE": case "DELETE": case "WITH": Dml(t, i, end, v); return;
            case "DECLARE": Declare(t, i + 1, end, v); return;
            case "SET": Set(t, i + 1, end, v); return;
            case "USE": Use(Name(t, i + 1, end, out _)); return;
            // SQL Server sends PRINT text to the client as an informational message. Here PRINT
            // sends nothing and its expression is not evaluated. GO, which SQL Server itself
            // rejects as a syntax error, is simply skipped here.
            case "PRINT": case "GO": return;
            case "EXEC": case "EXECUTE": Exec(t, i + 1, end, v); return;
            case "CREATE": case "ALTER": case "DROP": case "TRUNCATE": Ddl(t, i, end, ctx.Src); return;
        }
        throw new SqlError(102, $"Incorrect syntax near '{x.Text}'.");
    }

    /// <summary>A (possibly dotted) name; dbo. and database parts are dropped.</summary>
    static string Name(List<Tok> t, int i, int end, out int next)
    {
        if (i >= end || t[i].Kind is not (K.Word or K.Quoted)) throw new SqlError(102, $"Incorrect syntax near '{(i < end ? t[i].Text : "")}'.");
        string n = t[i].Text;
        i++;
        while (i + 1 < end && t[i].Kind == K.Dot) { if (t[i + 1].Kind == K.Dot) { i++; continue; } n = t[i + 1].Text; i += 2; }
        next = i;
        return n;
    }

    public void Use(string db)
    {
        if (!srv.Exists(db) && !SkipExisting && !db.Equals("master", StringComparison.OrdinalIgnoreCase))
            throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        string old = Db;
        Db = db;
        _ = Conn;
        Sink?.Database(db, old);
    }

    // ---- Variables ----

    void Declare(List<Tok> t, int i, int end, Vars v)
    {
        foreach (var part in Parts(t, i, end))
        {
            int p = part.Item1, e = part.Item2;
            if (t[p].Kind != K.Var) throw new SqlError(102, $"Incorrect syntax near '{t[p].Text}'.");
            string name = t[p].Text;
            p++;
            if (p < e && t[p].Is("AS")) p++;
            // SQL Server accepts DECLARE @t TABLE (...). Here a table variable stops the DECLARE
            // with error 50000. Variables listed before it in the same DECLARE have already been
            // stored in v by then.
            if (p < e && t[p].Is("TABLE")) throw new SqlError(50000, "Table variables are not supported by the SQL Server stand-in.");
            int q = p + 1;
            if (q < e && t[q].Kind == K.LParen) while (q < e && t[q - 1].Kind != K.RParen) q++;
            var type = SqlType.Parse(string.Join("", t.Skip(p).Take(q - p).Select(x => x.Text)));
            if (type == null) throw new SqlError(2715, $"Cannot find data type {t[p].Text}.");
            object val = null;
            if (q < e && t[q].IsOp("=")) val = Values.Convert(type, Eval(t, q + 1, e, v), 0, null);
            v[name] = (type, val);
        }
    }

    static List<(int, int)> Parts(List<Tok> t, int i, int end)
    {
        var r = new List<(int, int)>();
        int depth = 0, st = i;
        for (int j = i; j <= end; j++)
        {
            if (j == end || depth == 0 && t[j].Kind == K.Comma) { if (j > st) r.Add((st, j)); st = j + 1; continue; }
            if (t[j].Kind == K.LParen || t[j].Is("CASE")) depth++;
            else if (t[j].Kind == K.RParen || t[j].Is("END") && depth > 0) depth--;
        }
        return r;
    }

    void Set(List<Tok> t, int i, int end, Vars v)
    {
        if (i < end && t[i].Kind == K.Var)
        {
            string name = t[i].Text;
            if (!v.TryGetValue(name, out var cur)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
            if (i + 1 >= end || t[i + 1].Kind != K.Op) throw new SqlError(102, $"Incorrect syntax near '{name}'.");
            string op = t[i + 1].Text;
            object val = op == "=" ? Eval(t, i + 2, end, v)
                : Eval(t, i + 2, end, v, name + " " + (op[0] == '+' && cur.Type.IsText ? "||" : op.Substring(0, 1)) + " (", ")");
            v[name] = (cur.Type, Values.Convert(cur.Type, val, 0, null));
            return;
        }
        if (i + 1 < end && t[i].Is("NOCOUNT")) NoCount = t[i + 1].Is("ON");
        // SET DATEFORMAT, LANGUAGE, IDENTITY_INSERT, ANSI_NULLS, QUOTED_IDENTIFIER, TRANSACTION ISOLATION LEVEL…: nothing to do on SQLite.
    }

    /// <summary>Evaluates a T-SQL expression through SQLite (SELECT expr).</summary>
    object Eval(List<Tok> t, int i, int end, Vars v, string before = "", string after = "")
    {
        var toks = new List<Tok> { new Tok(K.Word, "SELECT") };
        if (before != "") toks.AddRange(Lexer.Tokenize(before));
        toks.AddRange(t.Skip(i).Take(end - i));
        if (after != "") toks.AddRange(Lexer.Tokenize(after));
        var nodes = Node.Tree(toks, 0, toks.Count);
        var rw = new Rewriter(Cat, n => v.TryGetValue(n, out var x) ? x.Type : null);
        var r = Run(rw.Dml(nodes), v);
        return r.Data.Count > 0 ? r.Data[0][0] : null;
    }

    // ---- DML ----

    void Dml(List<Tok> t, int i, int end, Vars v)
    {
        var nodes = Node.Tree(t, i, end);
        var rw = new Rewriter(Cat, n => v.TryGetValue(n, out var x) ? x.Type : null);
        string sql = rw.Dml(nodes);
        var r = Run(sql, v);
        if (rw.Items != null && rw.Items.Any(x => x.Assign))
        {
            if (r.Data.Count > 0)
                for (int k = 0; k < rw.Items.Count; k++)
                    if (rw.Items[k].Assign)
                    {
                        string name = rw.Items[k].Var;
                        if (!v.TryGetValue(name, out var cur)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
                        v[name] = (cur.Type, Values.Convert(cur.Type, r.Data[^1][k], 0, null));
                    }
            RowCount = r.Data.Count;
            return;
        }
        if (r.Names != null)
        {
            var cols = Shape(r, rw);
            RowCount = r.Data.Count;
            Sink?.Rows(cols, r.Data);
            return;
        }
        RowCount = r.Changes;
        string kind = t[i].Is("WITH") ? t.Skip(i).First(x => x.Is("INSERT", "UPDATE", "DELETE")).Text : t[i].Text;
        Sink?.Done(kind.ToUpperInvariant() switch { "INSERT" => (ushort)0xC3, "UPDATE" => (ushort)0xC5, _ => (ushort)0xC4 }, r.Changes);
    }

    /// <summary>Column names and SQL Server types: from the catalog (origin column), the SELECT list, the name, else the values.</summary>
    List<(string, SqlType)> Shape(Result r, Rewriter rw)
    {
        var cols = new List<(string, SqlType)>();
        var items = rw.Items;
        bool aligned = items != null && items.Count == r.Names.Length && !items.Any(x => x.Star);
        for (int c = 0; c < r.Names.Length; c++)
        {
            SqlType t = r.Origin[c].Table != null ? Cat.Col(r.Origin[c].Table, r.Origin[c].Col) : null;
            if (t == null && aligned) t = items[c].Type;
            if (t == null && !aligned && r.Origin[c].Table == null) t = rw.TypeOf(new List<Node> { new Node(new Tok(K.Quoted, r.Names[c])) });
            var vals = r.Data.Select(row => row[c]).Where(x => x != null).ToList();
            if (t == null) t = vals.Count > 0 ? Values.TypeOf(vals[0]) ?? SqlType.NVarChar : SqlType.Int;
            if (t.Name is "int" or "smallint" or "tinyint" && vals.Any(x => x is long l && (l > int.MaxValue || l < int.MinValue))) t = SqlType.BigInt;
            if (t.IsText && vals.Any(x => x is byte[])) t = SqlType.VarBinary;
            string name = aligned ? items[c].Alias ?? (items[c].Column ? r.Names[c] : "") : r.Names[c];
            cols.Add((name, t));
        }
        return cols;
    }

    public class Result { public string[] Names; public (string Table, string Col)[] Origin; public List<object[]> Data = new(); public int Changes; }

    /// <summary>Runs one SQLite statement with the variables bound.</summary>
    public Result Run(string sql, Vars v)
    {
        if (Log) Console.Error.WriteLine($"{DateTime.Now:HH:mm:ss.fff} [{Db}] {sql}");
        var conn = Conn;
        var db = conn.Handle;
        PendingError = null;
        int rc = raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt st);
        if (rc != raw.SQLITE_OK) throw Map(raw.sqlite3_errmsg(db).utf8_to_string(), sql);
        using (st)
        {
            int np = raw.sqlite3_bind_parameter_count(st);
            for (int p = 1; p <= np; p++)
            {
                string name = raw.sqlite3_bind_parameter_name(st, p).utf8_to_string();
                object val;
                if (name.StartsWith("@__")) val = Global(name.Substring(3));
                else if (v.TryGetValue(name, out var e)) val = e.Value;
                else throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
                switch (val)
                {
                    case null: raw.sqlite3_bind_null(st, p); break;
                    case long l: raw.sqlite3_bind_int64(st, p, l); break;
                    case double d: raw.sqlite3_bind_double(st, p, d); break;
                    case byte[] b: raw.sqlite3_bind_blob(st, p, b); break;
                    default: raw.sqlite3_bind_text(st, p, val.ToString()); break;
                }
            }
            var r = new Result();
            int n = raw.sqlite3_column_count(st);
            if (n > 0)
            {
                r.Names = new string[n];
                r.Origin = new (string, string)[n];
                for (int c = 0; c < n; c++)
                {
                    r.Names[c] = raw.sqlite3_column_name(st, c).utf8_to_string();
                    r.Origin[c] = (raw.sqlite3_column_table_name(st, c).utf8_to_string(), raw.sqlite3_column_origin_name(st, c).utf8_to_string());
                    // A parenthesised join whose tables share a column name gives it as "name:1";
                    // SQL Server keeps the column's own name.
                    int colon = r.Names[c].LastIndexOf(':');
                    if (colon > 0 && string.Equals(r.Names[c].Substring(0, colon), r.Origin[c].Item2, StringComparison.OrdinalIgnoreCase))
                        r.Names[c] = r.Names[c].Substring(0, colon);
                }
            }
            while (true)
            {
                rc = raw.sqlite3_step(st);
                if (rc == raw.SQLITE_DONE) break;
                if (rc != raw.SQLITE_ROW) throw PendingError ?? Map(raw.sqlite3_errmsg(db).utf8_to_string(), sql);
                var row = new object[n];
                for (int c = 0; c < n; c++)
                    row[c] = raw.sqlite3_column_type(st, c) switch
                    {
                        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, c),
                        raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, c),
                        raw.SQLITE_TEXT => raw.sqlite3_column_text(st, c).utf8_to_string(),
                        raw.SQLITE_BLOB => raw.sqlite3_column_blob(st, c).ToArray(),
                        _ => null
                    };
                r.Data.Add(row);
            }
            if (n == 0) r.Changes = raw.sqlite3_changes(db);
            return r;
        }
    }

    object Global(string name) => name.ToUpperInvariant() switch
    {
        "ROWCOUNT" => RowCount,
        "ERROR" => 0L,
        "TRANCOUNT" => txnConn != null ? 1L + nested : 0L,
        "VERSION" => "Microsoft SQL Server 2019 (stand-in on SQLite)",
        _ => throw new SqlError(137, $"Must declare the scalar variable \"@@{name}\".")
    };

    static SqlError Map(string msg, string sql)
    {
        string Arg(string prefix) => msg.Substring(prefix.Length).Trim();
        if (msg.StartsWith("no such table: ")) return new SqlError(208, $"Invalid object name '{Arg("no such table: ")}'.");
        if (msg.StartsWith("no such column: ")) return new SqlError(207, $"Invalid column name '{Arg("no such column: ").Split('.').Last()}'.");
        if (msg.StartsWith("no such function: ")) return new SqlError(195, $"'{Arg("no such function: ")}' is not a recognized built-in function name.");
        if (msg.StartsWith("ambiguous column name: ")) return new SqlError(209, $"Ambiguous column name '{Arg("ambiguous column name: ").Split('.').Last()}'.");
        // Every SQLite UNIQUE failure becomes error 2627 for a primary key named PK_ plus the
        // table. SQL Server names the actual constraint, and it reports a duplicate in a unique
        // index as error 2601 instead.
        if (msg.StartsWith("UNIQUE constraint failed: "))
        {
            string tb = Arg("UNIQUE constraint failed: ").Split('.')[0];
            return new SqlError(2627, $"Violation of PRIMARY KEY constraint 'PK_{tb}'. Cannot insert duplicate key in object 'dbo.{tb}'.");
        }
        if (msg.StartsWith("NOT NULL constraint failed: "))
        {
            var p = Arg("NOT NULL constraint failed: ").Split('.');
            return new SqlError(515, $"Cannot insert the value NULL into column '{p.Last()}', table 'dbo.{p[0]}'; column does not allow nulls. INSERT fails.");
        }
        if (msg.StartsWith("CHECK constraint failed: len_")) return new SqlError(8152, "String or binary data would be truncated.");
        if (msg.StartsWith("CHECK constraint failed: num_")) return new SqlError(8114, "Error converting data type varchar to numeric.");
        if (msg.StartsWith("CHECK constraint failed: date_")) return new SqlError(241, "Conversion failed when converting date and/or time from character string.");
        if (msg == "incomplete input") return new SqlError(102, "Incorrect syntax near the end of the statement.");
        if (msg.Contains("syntax error"))
        {
            int a = msg.IndexOf('"'), b = msg.LastIndexOf('"');
            return new SqlError(102, $"Incorrect syntax near '{(a >= 0 && b > a ? msg.Substring(a + 1, b - a - 1) : msg)}'.");
        }
        if (msg.EndsWith("already exists")) return new SqlError(2714, $"There is already an object named '{msg.Split(' ')[1]}' in the database.");
        return new SqlError(50000, msg);
    }

    // ---- Transactions ----

    public void Begin()
    {
        if (txnConn != null) { nested++; return; }
        txnConn = Conn;
        Raw(txnConn, "BEGIN");
        TxnId = System.Threading.Interlocked.Increment(ref nextTxn);
        Sink?.Transaction(8, TxnId);
    }

    public void Commit()
    {
        if (txnConn == null) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (nested > 0) { nested--; return; }
        Raw(txnConn, "COMMIT");
        txnConn = null;
        Sink?.Transaction(9, TxnId);
    }

    public void Rollback()
    {
        if (txnConn == null) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        Raw(txnConn, "ROLLBACK");
        txnConn = null;
        nested = 0;
        Sink?.Transaction(10, TxnId);
    }

    static void Raw(SqliteConnection c, string sql)
    {
        using var cmd = new SqliteCommand(sql, c);
        cmd.ExecuteNonQuery();
    }
}
