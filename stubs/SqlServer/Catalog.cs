// The SQL Server stand-in: per-database catalog of declared SQL Server types, procedures and functions (kept inside each SQLite file).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public class Param { public string Name; public SqlType Type; public string Default; public bool Output; }

/// <summary>A procedure ("P") or scalar function ("FN") from CREATE PROCEDURE/FUNCTION; its body is T-SQL run by the stand-in.</summary>
public class Module { public string Name, Kind, Body; public List<Param> Params = new(); public SqlType Returns; }

public class Catalog
{
    public readonly string Name, File;
    /// <summary>
    /// Each object keeps only its ordered column names and types, so unlike SQL Server's catalog no
    /// keys, constraints or defaults are recorded here.
    /// </summary>
    public readonly Dictionary<string, List<(string Col, SqlType Type)>> Objects = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, Module> Modules = new(StringComparer.OrdinalIgnoreCase);
    public int Version;

    public Catalog(string name, string file) { Name = name; File = file; }

    public const string Setup =
        "CREATE TABLE IF NOT EXISTS __standin_columns(obj TEXT, col TEXT, ord INT, type TEXT, PRIMARY KEY(obj, col));" +
        "CREATE TABLE IF NOT EXISTS __standin_modules(name TEXT PRIMARY KEY, kind TEXT, params TEXT, returns TEXT, body TEXT);";

    public void Load(SqliteConnection c)
    {
        lock (this)
        {
            Objects.Clear(); Modules.Clear();
            using (var cmd = new SqliteCommand("SELECT obj, col, type FROM __standin_columns ORDER BY obj, ord", c))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) Cols(r.GetString(0)).Add((r.GetString(1), SqlType.Parse(r.GetString(2))));
            using (var cmd = new SqliteCommand("SELECT name, kind, params, returns, body FROM __standin_modules", c))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    var m = new Module { Name = r.GetString(0), Kind = r.GetString(1), Returns = SqlType.Parse(r.IsDBNull(3) ? null : r.GetString(3)), Body = r.GetString(4) };
                    foreach (var line in r.GetString(2).Split('\n', StringSplitOptions.RemoveEmptyEntries))
                    {
                        var f = line.Split('\t');
                        m.Params.Add(new Param { Name = f[0], Type = SqlType.Parse(f[1]), Default = f[2] == "" ? null : f[2].Substring(1), Output = f[3] == "1" });
                    }
                    Modules[m.Name] = m;
                }
            Version++;
        }
    }

    List<(string, SqlType)> Cols(string obj) => Objects.TryGetValue(obj, out var l) ? l : Objects[obj] = new();

    public SqlType Col(string obj, string col)
    {
        lock (this)
            if (obj != null && Objects.TryGetValue(obj, out var l))
                foreach (var (c, t) in l) if (string.Equals(c, col, StringComparison.OrdinalIgnoreCase)) return t;
        return null;
    }

    public List<(string Col, SqlType Type)> Columns(string obj) { lock (this) return Objects.TryGetValue(obj, out var l) ? l.ToList() : null; }

    public void SetObject(SqliteConnection c, string obj, List<(string Col, SqlType Type)> cols)
    {
        lock (this)
        {
            Drop(c, obj);
            Objects[obj] = cols;
            int i = 0;
            foreach (var (col, t) in cols)
                Exec(c, "INSERT INTO __standin_columns VALUES ($1, $2, $3, $4)", obj, col, i++, t?.ToString() ?? "");
        }
    }

    public void Drop(SqliteConnection c, string obj)
    {
        lock (this) { Objects.Remove(obj); Exec(c, "DELETE FROM __standin_columns WHERE obj = $1 COLLATE NOCASE", obj); }
    }

    public void SetModule(SqliteConnection c, Module m)
    {
        lock (this)
        {
            DropModule(c, m.Name);
            Modules[m.Name] = m;
            string ps = string.Join("\n", m.Params.Select(p => $"{p.Name}\t{p.Type}\t{(p.Default == null ? "" : "=" + p.Default)}\t{(p.Output ? 1 : 0)}"));
            Exec(c, "INSERT INTO __standin_modules VALUES ($1, $2, $3, $4, $5)", m.Name, m.Kind, ps, m.Returns?.ToString(), m.Body);
            Version++;
        }
    }

    public void DropModule(SqliteConnection c, string name)
    {
        lock (this) { Modules.Remove(name); Exec(c, "DELETE FROM __standin_modules WHERE name = $1 COLLATE NOCASE", name); Version++; }
    }

    static void Exec(SqliteConnection c, string sql, params object[] args)
    {
        using var cmd = new SqliteCommand(sql, c);
        for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("$" + (i + 1), args[i] ?? DBNull.Value);
        cmd.ExecuteNonQuery();
    }
}
