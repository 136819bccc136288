// The SQL Server stand-in: T-SQL built-in functions, LIKE and the case- and trailing-space-insensitive collation, as SQLite functions.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Maps T-SQL built-ins onto SQLite for one connection: Register installs the SSCI collation, like
/// and the scalar functions, and every call passes through Guard, which stores a SqlError on the
/// Session before rethrowing it.
/// </summary>
public static class Functions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    /// <summary>Runs a function body; a SqlError is kept for the session so that it reaches the client with its number.</summary>
    public static object Guard(Session s, Func<object> f)
    {
        try { return f(); }
        catch (SqlError e) { s.PendingError = e; throw; }
    }

    public static int Collate(string a, string b) =>
        Inv.CompareInfo.Compare(a.TrimEnd(' '), b.TrimEnd(' '), CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth);

    static string S(object o) => o switch { null => null, string s => s, long l => l.ToString(Inv), double d => d.ToString("0.###############", Inv), byte[] b => Values.Ansi.GetString(b), _ => o.ToString() };
    static long L(object o) => o switch { long l => l, double d => (long)d, string s => long.Parse(s.Trim(), Inv), _ => 0 };
    static double D(object o) => o switch { long l => l, double d => d, string s => double.Parse(s.Trim(), Inv), _ => 0 };

    static string Part(string p) => (p ?? "").Trim().ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year", "qq" or "q" or "quarter" => "quarter", "mm" or "m" or "month" => "month",
        "dy" or "y" or "dayofyear" => "dayofyear", "dd" or "d" or "day" => "day", "wk" or "ww" or "week" => "week",
        "dw" or "w" or "weekday" => "weekday", "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute",
        "ss" or "s" or "second" => "second", "ms" or "millisecond" => "millisecond",
        var x => throw new SqlError(155, $"'{x}' is not a recognized datepart option.")
    };

    /// <summary>
    /// Weekday always counts Sunday as 1, which is SQL Server's us_english default, and SET
    /// DATEFIRST cannot change it here.
    /// </summary>
    static long DatePart(string p, DateTime d) => Part(p) switch
    {
        "year" => d.Year, "quarter" => (d.Month - 1) / 3 + 1, "month" => d.Month, "dayofyear" => d.DayOfYear, "day" => d.Day,
        "week" => Inv.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday), "weekday" => (int)d.DayOfWeek + 1,
        "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second, _ => d.Millisecond
    };

    static long DateDiff(string p, DateTime a, DateTime b)
    {
        DateTime T(DateTime x, long ticks) => new DateTime(x.Ticks - x.Ticks % ticks);
        return Part(p) switch
        {
            "year" => b.Year - a.Year,
            "quarter" => b.Year * 4 + (b.Month - 1) / 3 - (a.Year * 4 + (a.Month - 1) / 3),
            "month" => b.Year * 12 + b.Month - (a.Year * 12 + a.Month),
            "day" or "dayofyear" or "weekday" => (b.Date - a.Date).Days,
            "week" => (b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).Days / 7,
            "hour" => (T(b, TimeSpan.TicksPerHour) - T(a, TimeSpan.TicksPerHour)).Ticks / TimeSpan.TicksPerHour,
            "minute" => (T(b, TimeSpan.TicksPerMinute) - T(a, TimeSpan.TicksPerMinute)).Ticks / TimeSpan.TicksPerMinute,
            "second" => (T(b, TimeSpan.TicksPerSecond) - T(a, TimeSpan.TicksPerSecond)).Ticks / TimeSpan.TicksPerSecond,
            _ => (long)(b - a).TotalMilliseconds
        };
    }

    static DateTime DateAdd(string p, long n, DateTime d) => Part(p) switch
    {
        "year" => d.AddYears((int)n), "quarter" => d.AddMonths((int)n * 3), "month" => d.AddMonths((int)n),
        "week" => d.AddDays(7 * n), "hour" => d.AddHours(n), "minute" => d.AddMinutes(n), "second" => d.AddSeconds(n),
        "millisecond" => d.AddMilliseconds(n), _ => d.AddDays(n)
    };

    static readonly ConcurrentDictionary<string, Regex> likes = new();

    /// <summary>T-SQL LIKE: % _ [set] [^set], case-insensitive, trailing spaces of the value ignored.</summary>
    public static object Like(object pattern, object value, object escape)
    {
        string p = S(pattern), v = S(value);
        if (p == null || v == null) return null;
        string esc = S(escape);
        var rx = likes.GetOrAdd(p + "\0" + esc, _ =>
        {
            var sb = new StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];
                if (!string.IsNullOrEmpty(esc) && c == esc[0] && i + 1 < p.Length) sb.Append(Regex.Escape(p[++i].ToString()));
                else if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[' && p.IndexOf(']', i + 1) > i)
                {
                    int e = p.IndexOf(']', i + 1);
                    string set = p.Substring(i + 1, e - i - 1);
                    bool neg = set.StartsWith("^");
                    if (neg) set = set.Substring(1);
                    sb.Append('[').Append(neg ? "^" : "").Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                    i = e;
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        });
        return rx.IsMatch(v) || rx.IsMatch(v.TrimEnd(' ')) ? 1L : 0L;
    }

    public static void Register(SqliteConnection c, Session s)
    {
        c.CreateCollation("SSCI", Collate);
        void F(string name, Func<object[], object> f) =>
            c.CreateFunction(name, (object[] a) => Guard(s, () => f(a.Select(x => x is DBNull ? null : x).ToArray())), false);
        bool Null(object[] a) => a.Any(x => x == null);

        F("ss_convert", a => Values.Convert(SqlType.Parse(S(a[0])), a[1], a.Length > 2 && a[2] != null ? (int)L(a[2]) : 0, a.Length > 3 ? SqlType.Parse(S(a[3])) : null));
        c.CreateFunction("like", (object p, object v) => Guard(s, () => Like(p is DBNull ? null : p, v is DBNull ? null : v, null)), true);
        c.CreateFunction("like", (object p, object v, object e) => Guard(s, () => Like(p is DBNull ? null : p, v is DBNull ? null : v, e is DBNull ? null : e)), true);
        F("getdate", a => Values.Iso(DateTime.Now));
        F("sysdatetime", a => Values.Iso(DateTime.Now));
        F("getutcdate", a => Values.Iso(DateTime.UtcNow));
        F("len", a => a[0] == null ? null : (object)(long)S(a[0]).TrimEnd(' ').Length);
        // Text is counted in UTF-8 bytes, so N'abc' gives 3 here, where SQL Server's DATALENGTH
        // gives 6.
        F("datalength", a => a[0] == null ? null : (object)(long)(a[0] is byte[] b ? b.Length : Encoding.UTF8.GetByteCount(S(a[0]))));
        F("year", a => a[0] == null ? null : (object)(long)Values.ToDate(a[0]).Year);
        F("month", a => a[0] == null ? null : (object)(long)Values.ToDate(a[0]).Month);
        F("day", a => a[0] == null ? null : (object)(long)Values.ToDate(a[0]).Day);
        F("datediff", a => a[1] == null || a[2] == null ? null : (object)DateDiff(S(a[0]), Values.ToDate(a[1]), Values.ToDate(a[2])));
        F("dateadd", a => a[1] == null || a[2] == null ? null : Values.Iso(DateAdd(S(a[0]), L(a[1]), Values.ToDate(a[2]))));
        F("datepart", a => a[1] == null ? null : (object)DatePart(S(a[0]), Values.ToDate(a[1])));
        F("datename", a => a[1] == null ? null : Part(S(a[0])) switch
        {
            "month" => Values.ToDate(a[1]).ToString("MMMM", Inv),
            "weekday" => Values.ToDate(a[1]).DayOfWeek.ToString(),
            _ => DatePart(S(a[0]), Values.ToDate(a[1])).ToString(Inv)
        });
        F("ss_right", a => Null(a) ? null : L(a[1]) < 0 ? throw new SqlError(536, "Invalid length parameter passed to the right function.") : S(a[0]).Substring(Math.Max(0, S(a[0]).Length - (int)L(a[1]))));
        F("ss_left", a => Null(a) ? null : L(a[1]) < 0 ? throw new SqlError(536, "Invalid length parameter passed to the left function.") : S(a[0]).Substring(0, Math.Min(S(a[0]).Length, (int)L(a[1]))));
        F("charindex", a => a[0] == null || a[1] == null ? null : (object)(long)(S(a[1]).IndexOf(S(a[0]), Math.Clamp((int)(a.Length > 2 ? L(a[2]) : 1) - 1, 0, S(a[1]).Length), StringComparison.OrdinalIgnoreCase) + 1));
        // A negative count gives an empty string here, while SQL Server's REPLICATE returns NULL.
        F("replicate", a => Null(a) ? null : string.Concat(Enumerable.Repeat(S(a[0]), (int)Math.Max(0, L(a[1])))));
        F("space", a => a[0] == null ? null : new string(' ', (int)Math.Max(0, L(a[0]))));
        F("upper", a => S(a[0])?.ToUpperInvariant());
        F("lower", a => S(a[0])?.ToLowerInvariant());
        F("str", a =>
        {
            if (a[0] == null) return null;
            int len = a.Length > 1 ? (int)L(a[1]) : 10, dec = a.Length > 2 ? (int)L(a[2]) : 0;
            string r = Math.Round(D(a[0]), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
            return r.Length > len ? new string('*', len) : r.PadLeft(len);
        });
        F("isnumeric", a => a[0] is long or double || a[0] is string x && decimal.TryParse(x.Trim(), NumberStyles.Any, Inv, out _) ? 1L : 0L);
        F("isdate", a => a[0] is string x && Values.TryDate(x, out _) ? 1L : 0L);
        F("newid", a => Guid.NewGuid().ToString("D").ToUpperInvariant());
        // A third culture argument is ignored and the invariant culture is always used, unlike SQL
        // Server's FORMAT.
        F("format", a =>
        {
            if (a[0] == null) return null;
            string f = S(a[1]);
            if (a[0] is string x && !double.TryParse(x, NumberStyles.Float, Inv, out _)) return Values.ToDate(x).ToString(f, Inv);
            return a[0] is long l ? l.ToString(f, Inv) : ((decimal)D(a[0])).ToString(f, Inv);
        });
        F("ceiling", a => a[0] is long ? a[0] : a[0] == null ? null : (object)Math.Ceiling(D(a[0])));
        F("floor", a => a[0] is long ? a[0] : a[0] == null ? null : (object)Math.Floor(D(a[0])));
        F("db_name", a => s.Db);
        // This is always sa, whatever login the session uses.
        F("suser_sname", a => "sa");
        // Only the last dotted part of the name is used, and any object type argument is ignored.
        // Tables and views get their SQLite rowid and modules get a number made from a hash of the
        // name, so neither is a SQL Server object id.
        F("object_id", a =>
        {
            string n = S(a[0]) ?? "";
            n = n.Split('.').Last().Trim('[', ']', '"');
            var v = new Vars { ["@n"] = (SqlType.VarChar, n) };
            var r = s.Run(n.StartsWith("#") ? "SELECT rowid FROM sqlite_temp_master WHERE name = @n COLLATE NOCASE AND type IN ('table','view')"
                : "SELECT rowid FROM sqlite_master WHERE name = @n COLLATE NOCASE AND type IN ('table','view')", v);
            if (r.Data.Count > 0) return r.Data[0][0];
            lock (s.Cat) return s.Cat.Modules.ContainsKey(n) ? (object)(long)(1000000 + Math.Abs(n.ToLowerInvariant().GetHashCode() % 1000000)) : null;
        });
    }
}
