// The SQL Server stand-in: the TDS 7.4 subset that SqlClient speaks (prelogin, login, batch, RPC sp_executesql, transactions, attention).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

public class Tds : ISink
{
    readonly Stream net;
    readonly Server srv;
    Session session;
    int packetSize = 4096;
    byte packetId;
    readonly MemoryStream buf = new();
    bool rpc;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS (code page 1252)

    public Tds(Stream net, Server srv) { this.net = net; this.srv = srv; }

    // ---- Packets ----

    byte[] ReadFull(int n)
    {
        var b = new byte[n];
        for (int o = 0; o < n;)
        {
            int r = net.Read(b, o, n - o);
            if (r <= 0) return null;
            o += r;
        }
        return b;
    }

    (byte Type, byte Status, byte[] Data)? ReadMessage()
    {
        var data = new MemoryStream();
        byte type = 0, status0 = 0;
        bool first = true;
        while (true)
        {
            var h = ReadFull(8);
            if (h == null) return null;
            int len = h[2] << 8 | h[3];
            var p = ReadFull(len - 8);
            if (p == null) return null;
            if (first) { type = h[0]; status0 = h[1]; first = false; }
            data.Write(p);
            if ((h[1] & 0x01) != 0) return (type, status0, data.ToArray());
        }
    }

    void Flush()
    {
        var all = buf.ToArray();
        buf.SetLength(0);
        int max = packetSize - 8, o = 0;
        do
        {
            int n = Math.Min(max, all.Length - o);
            bool last = o + n >= all.Length;
            // Every packet carries the same SPID, 0x34, in header bytes 4 and 5, where SQL Server
            // puts the session's own process id.
            net.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x34, packetId++, 0 });
            net.Write(all, o, n);
            o += n;
        } while (o < all.Length);
        net.Flush();
    }

    void B(byte v) => buf.WriteByte(v);
    void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
    void I32(long v) { for (int i = 0; i < 4; i++) B((byte)(v >> (8 * i))); }
    void I64(long v) { for (int i = 0; i < 8; i++) B((byte)(v >> (8 * i))); }
    void Bytes(byte[] b) => buf.Write(b);
    void BVarChar(string s) { B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    // ---- Loop ----

    readonly System.Collections.Concurrent.BlockingCollection<(byte Type, byte Status, byte[] Data)?> inbox = new();
    readonly object attnLock = new();
    bool busy, attention;
    int answered;

    /// <summary>Reads messages on its own thread, so that an attention can interrupt the statement that runs.</summary>
    void Reader()
    {
        try
        {
            while (true)
            {
                var m = ReadMessage();
                if (m != null && m.Value.Type == 6)
                    lock (attnLock) if (busy) { attention = true; session?.Interrupt(); }
                inbox.Add(m);
                if (m == null) return;
            }
        }
        catch (Exception) { inbox.Add(null); }
    }

    public void Run()
    {
        new System.Threading.Thread(Reader) { IsBackground = true }.Start();
        try
        {
            while (true)
            {
                var m = inbox.Take();
                if (m == null) return;
                var (type, status, data) = m.Value;
                if (session != null && (status & 0x18) != 0) { session.Reset((status & 0x10) != 0); EnvChange(18, new byte[0], new byte[0]); }
                switch (type)
                {
                    case 18: Prelogin(); break;
                    case 16: if (!Login(data)) return; break;
                    case 1: Request(() => session.Batch(Encoding.Unicode.GetString(data, SkipHeaders(data), data.Length - SkipHeaders(data)))); break;
                    case 3: Request(() => Rpc(data)); break;
                    case 14: Request(() => Transaction(data)); break;
                    case 6: if (answered > 0) answered--; else { Done(0xFD, 0x20, 0, 0); Flush(); } break;
                    default: throw new IOException($"unexpected TDS packet type {type}");
                }
            }
        }
        catch (IOException) { }
        finally { session?.Close(); }
    }

    static int SkipHeaders(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    void Request(Action a)
    {
        rpc = false;
        ushort status = 0;
        lock (attnLock) { busy = true; attention = false; }
        try { a(); }
        catch (SqlError e) { Error(e.Number, e.Message); status = 2; }
        catch (Exception e) when (e is not IOException) { Error(50000, e.Message); status = 2; }
        lock (attnLock)
        {
            busy = false;
            if (attention) { buf.SetLength(0); Done(0xFD, 0x20, 0, 0); Flush(); answered++; return; }
        }
        if (!rpc || status != 0) Done(rpc ? (byte)0xFE : (byte)0xFD, status, 0, 0);
        Flush();
    }

    /// <summary>
    /// The client's PRELOGIN contents are never read and the reply is always the same, with
    /// encryption refused and MARS off, so unlike SQL Server this stub never switches the
    /// connection to TLS.
    /// </summary>
    void Prelogin()
    {
        // options VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS, then the terminator
        byte[][] vals = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int off = vals.Length * 5 + 1;
        for (int i = 0; i < vals.Length; i++)
        {
            B((byte)i); B((byte)(off >> 8)); B((byte)off); B((byte)(vals[i].Length >> 8)); B((byte)vals[i].Length);
            off += vals[i].Length;
        }
        B(0xFF);
        foreach (var v in vals) Bytes(v);
        Flush();
    }

    bool Login(byte[] p)
    {
        string Str(int at) => Encoding.Unicode.GetString(p, BitConverter.ToUInt16(p, at), BitConverter.ToUInt16(p, at + 2) * 2);
        packetSize = Math.Clamp(BitConverter.ToInt32(p, 8), 512, 32767);
        // The password is never checked. Any user name is accepted if the database exists or is
        // master, whereas SQL Server authenticates the login.
        string user = Str(40), db = Str(68);
        if (db == "") db = "master";
        if (!srv.Exists(db) && !db.Equals("master", StringComparison.OrdinalIgnoreCase))
        {
            Error(4060, $"Cannot open database \"{db}\" requested by the login. The login failed.");
            Error(18456, $"Login failed for user '{user}'.");
            Done(0xFD, 2, 0, 0);
            Flush();
            return false;
        }
        session = new Session(srv, db) { Sink = this };
        B(0xAD);
        var name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        U16(1 + 4 + 1 + name.Length + 4);
        B(1); Bytes(new byte[] { 0x74, 0, 0, 4 }); B((byte)(name.Length / 2)); Bytes(name); Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        EnvChange(1, Encoding.Unicode.GetBytes(db), Encoding.Unicode.GetBytes("master"), true);
        EnvChange(7, Collation, new byte[0]);
        EnvChange(2, Encoding.Unicode.GetBytes("us_english"), new byte[0], true);
        EnvChange(4, Encoding.Unicode.GetBytes(packetSize.ToString()), Encoding.Unicode.GetBytes("4096"), true);
        // When the client asks for feature extensions, the reply acknowledges none of them: it
        // sends a FEATUREEXTACK token that holds only its terminator.
        if ((p[27] & 0x10) != 0) { B(0xAE); B(0xFF); }
        Done(0xFD, 0, 0, 0);
        Flush();
        return true;
    }

    void EnvChange(byte type, byte[] nv, byte[] ov, bool chars = false)
    {
        B(0xE3);
        U16(1 + 1 + nv.Length + 1 + ov.Length);
        B(type);
        B((byte)(chars ? nv.Length / 2 : nv.Length)); Bytes(nv);
        B((byte)(chars ? ov.Length / 2 : ov.Length)); Bytes(ov);
    }

    void Error(int number, string msg)
    {
        var m = Encoding.Unicode.GetBytes(msg);
        var srvName = Encoding.Unicode.GetBytes("STANDIN");
        B(0xAA);
        U16(4 + 1 + 1 + 2 + m.Length + 1 + srvName.Length + 1 + 4);
        I32(number); B(1); B(16);
        U16(msg.Length); Bytes(m);
        B((byte)(srvName.Length / 2)); Bytes(srvName);
        B(0);
        I32(1);
    }

    void Done(byte token, ushort status, ushort cmd, long count)
    {
        B(token); U16(status); U16(cmd); I64(count);
    }

    // ---- ISink ----

    public void Database(string newDb, string oldDb) => EnvChange(1, Encoding.Unicode.GetBytes(newDb), Encoding.Unicode.GetBytes(oldDb), true);

    public void Transaction(byte type, long id)
    {
        var tid = BitConverter.GetBytes(id);
        if (type == 8) EnvChange(8, tid, new byte[0]); else EnvChange(type, new byte[0], tid);
    }

    public void Done(ushort curCmd, long count)
    {
        if (curCmd == 0xE0) return;
        Done(rpc || session.ProcDepth > 0 ? (byte)0xFF : (byte)0xFD, (ushort)(0x01 | (session.NoCount ? 0 : 0x10)), curCmd, count);
    }

    public void Rows(List<(string Name, SqlType Type)> cols, List<object[]> rows)
    {
        var types = new SqlType[cols.Count];
        var vals = new object[rows.Count, cols.Count];
        for (int c = 0; c < cols.Count; c++)
        {
            var t = cols[c].Type;
            for (int r = 0; r < rows.Count; r++) vals[r, c] = Values.ToClr(rows[r][c], t);
            // Max-length columns and long strings are sent as the older text, ntext or image
            // types. SQL Server sends varchar(max), nvarchar(max) and varbinary(max) as PLP
            // streams with a 0xFFFF length instead.
            if (t.Len < 0 || t.IsText && !t.IsUnicode && t.Name is not "text" && Enumerable.Range(0, rows.Count).Any(r => vals[r, c] is string s && Values.Ansi.GetByteCount(s) > 8000))
                t = new SqlType(t.IsBinary ? "image" : t.IsUnicode ? "ntext" : "text");
            else if (t.IsUnicode && t.Name != "ntext" && Enumerable.Range(0, rows.Count).Any(r => vals[r, c] is string s && s.Length > 4000))
                t = new SqlType("ntext");
            types[c] = t;
        }
        B(0x81);
        U16(cols.Count);
        for (int c = 0; c < cols.Count; c++)
        {
            // Each column is described with user type 0 and with flags that mark it only as
            // nullable, unlike SQL Server, which reports the column's real nullability, identity
            // and updatability.
            I32(0); U16(0x0001);
            TypeInfo(types[c]);
            BVarChar(cols[c].Name.Length > 128 ? cols[c].Name.Substring(0, 128) : cols[c].Name);
        }
        for (int r = 0; r < rows.Count; r++)
        {
            B(0xD1);
            for (int c = 0; c < cols.Count; c++) Value(types[c], vals[r, c]);
        }
        Done(rpc || session.ProcDepth > 0 ? (byte)0xFF : (byte)0xFD, (ushort)(0x01 | (session.NoCount ? 0 : 0x10)), 0xC1, rows.Count);
    }

    static int DecLen(int prec) => prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17;

    void TypeInfo(SqlType t)
    {
        switch (t.Name)
        {
            case "tinyint": B(0x26); B(1); break;
            case "smallint": B(0x26); B(2); break;
            case "int": B(0x26); B(4); break;
            case "bigint": B(0x26); B(8); break;
            case "bit": B(0x68); B(1); break;
            case "decimal": case "numeric":
                B(t.Name == "decimal" ? (byte)0x6A : (byte)0x6C); B((byte)DecLen(Prec(t))); B((byte)Prec(t)); B((byte)t.Scale); break;
            case "money": B(0x6E); B(8); break;
            case "smallmoney": B(0x6E); B(4); break;
            case "float": B(0x6D); B(8); break;
            case "real": B(0x6D); B(4); break;
            case "datetime": B(0x6F); B(8); break;
            case "smalldatetime": B(0x6F); B(4); break;
            case "date": B(0x28); break;
            case "char": case "varchar": B(t.Name == "char" ? (byte)0xAF : (byte)0xA7); U16(Math.Clamp(t.Len, 1, 8000)); Bytes(Collation); break;
            case "nchar": case "nvarchar": B(t.Name == "nchar" ? (byte)0xEF : (byte)0xE7); U16(Math.Clamp(t.Len, 1, 4000) * 2); Bytes(Collation); break;
            case "text": case "ntext":
                B(t.Name == "text" ? (byte)0x23 : (byte)0x63); I32(t.Name == "text" ? 0x7FFFFFFF : 0x7FFFFFFE); Bytes(Collation); B(1); UsVarChar("t"); break;
            case "image": B(0x22); I32(0x7FFFFFFF); B(1); UsVarChar("t"); break;
            case "uniqueidentifier": B(0x24); B(16); break;
            case "binary": case "varbinary": B(t.Name == "binary" ? (byte)0xAD : (byte)0xA5); U16(Math.Clamp(t.Len, 1, 8000)); break;
            // datetime2, time, datetimeoffset, xml and sql_variant have no case here, so a result
            // column of those types fails, although SQL Server can send them.
            default: throw new SqlError(50000, $"Type {t} cannot be sent by the SQL Server stand-in.");
        }
    }

    static int Prec(SqlType t) => t.Prec <= 0 ? 18 : Math.Min(t.Prec, 38);

    void Value(SqlType t, object v)
    {
        switch (t.Name)
        {
            case "tinyint": case "smallint": case "int": case "bigint":
                {
                    int n = t.Name switch { "tinyint" => 1, "smallint" => 2, "int" => 4, _ => 8 };
                    if (v == null) { B(0); break; }
                    B((byte)n);
                    long l = (long)v;
                    for (int i = 0; i < n; i++) B((byte)(l >> (8 * i)));
                    break;
                }
            case "bit": if (v == null) B(0); else { B(1); B((bool)v ? (byte)1 : (byte)0); } break;
            case "decimal": case "numeric":
                {
                    if (v == null) { B(0); break; }
                    int len = DecLen(Prec(t));
                    var m = (decimal)v;
                    var scaled = new BigInteger(Math.Abs(m) * (decimal)Math.Pow(10, t.Scale));
                    var bytes = scaled.ToByteArray();
                    B((byte)len); B(m < 0 ? (byte)0 : (byte)1);
                    for (int i = 0; i < len - 1; i++) B(i < bytes.Length ? bytes[i] : (byte)0);
                    break;
                }
            case "money": case "smallmoney":
                {
                    if (v == null) { B(0); break; }
                    long l = (long)Math.Round((decimal)v * 10000);
                    if (t.Name == "money") { B(8); I32(l >> 32); I32(l & 0xFFFFFFFF); } else { B(4); I32(l); }
                    break;
                }
            case "float": if (v == null) B(0); else { B(8); Bytes(BitConverter.GetBytes((double)v)); } break;
            case "real": if (v == null) B(0); else { B(4); Bytes(BitConverter.GetBytes((float)(double)v)); } break;
            case "datetime": case "smalldatetime":
                {
                    if (v == null) { B(0); break; }
                    var d = (DateTime)v;
                    int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                    if (t.Name == "smalldatetime") { B(4); U16(days); U16((int)d.TimeOfDay.TotalMinutes); break; }
                    long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    B(8); I32(days); I32(ticks);
                    break;
                }
            case "date":
                {
                    if (v == null) { B(0); break; }
                    int days = (((DateTime)v).Date - DateTime.MinValue).Days;
                    B(3); B((byte)days); B((byte)(days >> 8)); B((byte)(days >> 16));
                    break;
                }
            case "char": case "varchar": case "binary": case "varbinary":
                {
                    if (v == null) { U16(0xFFFF); break; }
                    var b = v as byte[] ?? Values.Ansi.GetBytes((string)v);
                    U16(b.Length); Bytes(b);
                    break;
                }
            case "nchar": case "nvarchar":
                {
                    if (v == null) { U16(0xFFFF); break; }
                    var b = Encoding.Unicode.GetBytes((string)v);
                    U16(b.Length); Bytes(b);
                    break;
                }
            case "text": case "ntext": case "image":
                {
                    if (v == null) { B(0); break; }
                    var b = v as byte[] ?? (t.Name == "ntext" ? Encoding.Unicode.GetBytes((string)v) : Values.Ansi.GetBytes((string)v));
                    B(16); Bytes(new byte[16]); Bytes(new byte[8]); I32(b.Length); Bytes(b);
                    break;
                }
            case "uniqueidentifier": if (v == null) B(0); else { B(16); Bytes(((Guid)v).ToByteArray()); } break;
        }
    }

    // ---- RPC ----

    void Rpc(byte[] d)
    {
        rpc = true;
        int p = SkipHeaders(d);
        while (p < d.Length)
        {
            string proc;
            int nameLen = BitConverter.ToUInt16(d, p); p += 2;
            if (nameLen == 0xFFFF)
            {
                int id = BitConverter.ToUInt16(d, p); p += 2;
                // Only procedure id 10 is accepted. SQL Server also takes the other special ids,
                // such as those for sp_prepare, sp_execute and sp_prepexec.
                proc = id == 10 ? "sp_executesql" : throw new SqlError(50000, $"RPC procedure id {id} is not supported by the SQL Server stand-in.");
            }
            else { proc = Encoding.Unicode.GetString(d, p, nameLen * 2); p += nameLen * 2; }
            p += 2; // option flags
            var args = new List<(string Name, SqlType Type, object Value)>();
            while (p < d.Length && d[p] != 0x80 && d[p] != 0xFF && d[p] != 0xFE)
            {
                int nl = d[p++];
                string name = Encoding.Unicode.GetString(d, p, nl * 2); p += nl * 2;
                p++; // status
                var (type, val) = Param(d, ref p);
                args.Add((name, type, val));
            }
            bool more = p < d.Length;
            if (more) p++;
            ushort status = 0;
            try
            {
                proc = proc.Split('.').Last().Trim('[', ']');
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var vars = new Vars();
                    var decl = args.Count > 1 ? Session.Declared(args[1].Value as string) : new List<Param>();
                    for (int i = 2; i < args.Count; i++)
                    {
                        string n = args[i].Name != "" ? args[i].Name : i - 2 < decl.Count ? decl[i - 2].Name : "@p" + (i - 2);
                        var dt = decl.FirstOrDefault(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase))?.Type ?? args[i].Type;
                        vars[n] = (dt, args[i].Value);
                    }
                    session.InProc(() => session.Batch(args[0].Value as string ?? "", vars));
                }
                else
                {
                    Module m;
                    lock (session.Cat) session.Cat.Modules.TryGetValue(proc, out m);
                    if (m == null || m.Kind != "P") throw new SqlError(2812, $"Could not find stored procedure '{proc}'.");
                    session.CallProc(m, args.Where(a => a.Name == "").Select(a => a.Value).ToList(),
                        args.Where(a => a.Name != "").ToDictionary(a => a.Name, a => a.Value, StringComparer.OrdinalIgnoreCase));
                }
                // RETURNSTATUS is always 0 and no RETURNVALUE tokens follow, so a procedure's
                // return code and output parameters never reach the client, unlike SQL Server.
                B(0x79); I32(0);
            }
            catch (SqlError e) { Error(e.Number, e.Message); status = 2; }
            catch (Exception e) when (e is not IOException) { Error(50000, e.Message); status = 2; }
            Done(0xFE, (ushort)(status | (more ? 1 : 0)), 0xE0, 0);
        }
    }

    static DateTime Days(byte[] d, int p) => DateTime.MinValue.AddDays(d[p] | d[p + 1] << 8 | d[p + 2] << 16);

    /// <summary>Reads a parameter's TYPE_INFO and value; returns its SQL Server type and the SQLite value to bind.</summary>
    static (SqlType, object) Param(byte[] d, ref int p)
    {
        byte type = d[p++];
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                {
                    int max = d[p++], len = d[p++];
                    var t = type switch
                    {
                        0x26 => new SqlType(max switch { 1 => "tinyint", 2 => "smallint", 4 => "int", _ => "bigint" }),
                        0x68 => SqlType.Bit, 0x6D => new SqlType(max == 4 ? "real" : "float"), 0x6E => new SqlType(max == 4 ? "smallmoney" : "money"),
                        0x6F => new SqlType(max == 4 ? "smalldatetime" : "datetime"), _ => new SqlType("uniqueidentifier")
                    };
                    int at = p; p += len;
                    if (len == 0) return (t, null);
                    if (type == 0x24) return (t, new Guid(d.AsSpan(at, 16)).ToString("D").ToUpperInvariant());
                    if (type == 0x68) return (t, d[at] != 0 ? 1L : 0L);
                    var ft = type == 0x26 ? new SqlType(len switch { 1 => "tinyint", 2 => "smallint", 4 => "int", _ => "bigint" }) : type == 0x6D ? new SqlType(len == 4 ? "real" : "float")
                        : type == 0x6E ? new SqlType(len == 4 ? "smallmoney" : "money") : type == 0x6F ? new SqlType(len == 4 ? "smalldatetime" : "datetime") : t;
                    return (t, Fixed(ft, d, at, len));
                }
            case 0x6A: case 0x6C:
                {
                    p++; int prec = d[p++], scale = d[p++], len = d[p++];
                    var t = new SqlType("decimal", 0, prec, scale);
                    if (len == 0) return (t, null);
                    var mag = new BigInteger(d.AsSpan(p + 1, len - 1), isUnsigned: true);
                    bool neg = d[p] == 0;
                    p += len;
                    var m = (decimal)mag / (decimal)Math.Pow(10, scale);
                    if (neg) m = -m;
                    return (t, m == Math.Truncate(m) && Math.Abs(m) < long.MaxValue ? (object)(long)m : (double)m);
                }
            case 0x28:
                {
                    int len = d[p++];
                    var r = len == 0 ? null : Values.Iso(Days(d, p));
                    p += len;
                    return (new SqlType("date"), r);
                }
            case 0x2A:
                {
                    int scale = d[p++], len = d[p++];
                    // A datetime2 parameter comes back typed as plain datetime. time and
                    // datetimeoffset parameters have no case and reach the exception at the end.
                    if (len == 0) return (SqlType.DateTime, null);
                    int tl = len - 3;
                    long v = 0;
                    for (int i = tl - 1; i >= 0; i--) v = v << 8 | d[p + i];
                    for (int i = scale; i < 7; i++) v *= 10;
                    var r = Values.Iso(Days(d, p + tl).AddTicks(v));
                    p += len;
                    return (SqlType.DateTime, r);
                }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                {
                    int max = BitConverter.ToUInt16(d, p); p += 2;
                    bool text = type is 0xA7 or 0xAF or 0xE7 or 0xEF, uni = type is 0xE7 or 0xEF;
                    if (text) p += 5;
                    byte[] b;
                    if (max == 0xFFFF) b = Plp(d, ref p);
                    else
                    {
                        int len = BitConverter.ToUInt16(d, p); p += 2;
                        b = len == 0xFFFF ? null : d.AsSpan(p, len).ToArray();
                        if (b != null) p += len;
                    }
                    string name = type switch { 0xA7 => "varchar", 0xAF => "char", 0xE7 => "nvarchar", 0xEF => "nchar", 0xA5 => "varbinary", _ => "binary" };
                    var t = new SqlType(name, max == 0xFFFF ? -1 : uni ? max / 2 : max);
                    if (b == null) return (t, null);
                    return (t, !text ? b : uni ? Encoding.Unicode.GetString(b) : Values.Ansi.GetString(b));
                }
            case 0x23: case 0x63: case 0x22:
                {
                    p += 4;
                    if (type != 0x22) p += 5;
                    int len = BitConverter.ToInt32(d, p); p += 4;
                    var t = new SqlType(type == 0x23 ? "text" : type == 0x63 ? "ntext" : "image");
                    if (len < 0) return (t, null);
                    var b = d.AsSpan(p, len).ToArray(); p += len;
                    return (t, type == 0x22 ? b : type == 0x63 ? Encoding.Unicode.GetString(b) : Values.Ansi.GetString(b));
                }
        }
        throw new SqlError(50000, $"Parameter type 0x{type:X2} is not supported by the SQL Server stand-in.");
    }

    static byte[] Plp(byte[] d, ref int p)
    {
        ulong total = BitConverter.ToUInt64(d, p); p += 8;
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int n = BitConverter.ToInt32(d, p); p += 4;
            if (n == 0) return ms.ToArray();
            ms.Write(d, p, n); p += n;
        }
    }

    static object Fixed(SqlType t, byte[] d, int p, int len)
    {
        switch (t.Name)
        {
            case "tinyint": return (long)d[p];
            case "smallint": return (long)BitConverter.ToInt16(d, p);
            case "int": return (long)BitConverter.ToInt32(d, p);
            case "bigint": return BitConverter.ToInt64(d, p);
            case "real": return (double)BitConverter.ToSingle(d, p);
            case "float": return BitConverter.ToDouble(d, p);
            case "smallmoney": return (double)(BitConverter.ToInt32(d, p) / 10000m);
            case "money": return (double)(((long)BitConverter.ToInt32(d, p) << 32 | BitConverter.ToUInt32(d, p + 4)) / 10000m);
            case "smalldatetime": return Values.Iso(new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d, p)).AddMinutes(BitConverter.ToUInt16(d, p + 2)));
            default: return Values.Iso(new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(d, p)).AddTicks((long)Math.Round(BitConverter.ToUInt32(d, p + 4) * TimeSpan.TicksPerSecond / 300.0)));
        }
    }

    // ---- Transaction manager ----

    void Transaction(byte[] d)
    {
        int p = SkipHeaders(d);
        int req = BitConverter.ToUInt16(d, p);
        switch (req)
        {
            // The isolation level and transaction name in the begin request are not read, whereas
            // SQL Server applies them.
            case 5: session.Begin(); break;
            case 7: case 8:
                {
                    if (req == 7) session.Commit(); else session.Rollback();
                    p += 2;
                    int nl = d[p++]; p += nl * 2;
                    if (p < d.Length && (d[p] & 1) != 0) session.Begin();
                    break;
                }
            // Save-transaction and the distributed-transaction requests land here and fail, though
            // SQL Server supports them.
            default: throw new SqlError(50000, $"Transaction request {req} is not supported by the SQL Server stand-in.");
        }
    }
}
