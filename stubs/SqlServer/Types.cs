// The SQL Server stand-in: SQL Server types, and conversions between SQLite values and them.
using System;
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

/// <summary>A failure that reaches the client as an ERROR token (number and message as SQL Server gives them).</summary>
public class SqlError : Exception
{
    public int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

/// <summary>A declared SQL Server type: name (lower case), length in characters or bytes (-1 = max), precision and scale.</summary>
public class SqlType
{
    public string Name; public int Len; public int Prec; public int Scale;
    public SqlType(string name, int len = 0, int prec = 0, int scale = 0) { Name = name; Len = len; Prec = prec; Scale = scale; }

    public static readonly SqlType Int = new SqlType("int"), BigInt = new SqlType("bigint"), Float = new SqlType("float"),
        DateTime = new SqlType("datetime"), Bit = new SqlType("bit"), VarChar = new SqlType("varchar", 8000),
        NVarChar = new SqlType("nvarchar", 4000), VarBinary = new SqlType("varbinary", 8000);

    public bool IsText => Name is "char" or "varchar" or "nchar" or "nvarchar" or "text" or "ntext";
    public bool IsUnicode => Name is "nchar" or "nvarchar" or "ntext";
    public bool IsInt => Name is "int" or "bigint" or "smallint" or "tinyint" or "bit";
    public bool IsNumeric => IsInt || Name is "decimal" or "numeric" or "money" or "smallmoney" or "float" or "real";
    public bool IsDate => Name is "datetime" or "smalldatetime" or "date";
    public bool IsBinary => Name is "varbinary" or "binary" or "image";

    /// <summary>Parses "decimal(18,2)", "varchar(max)", "Int", "NVarChar(50)"…; null when the name is no type.</summary>
    public static SqlType Parse(string text)
    {
        if (string.IsNullOrWhiteSpace(text)) return null;
        string s = text.Trim().ToLowerInvariant().Replace("[", "").Replace("]", "");
        int p = s.IndexOf('(');
        string name = (p < 0 ? s : s.Substring(0, p)).Trim();
        string[] args = p < 0 ? new string[0] : s.Substring(p + 1).TrimEnd(')', ' ').Split(',');
        int A(int i, int def) => i < args.Length ? (args[i].Trim() == "max" ? -1 : int.Parse(args[i].Trim(), CultureInfo.InvariantCulture)) : def;
        switch (name)
        {
            case "int": case "integer": return new SqlType("int");
            case "bigint": case "smallint": case "tinyint": case "bit": case "money": case "smallmoney": case "real":
            case "datetime": case "smalldatetime": case "date": case "uniqueidentifier": case "text": case "ntext": case "image":
                return new SqlType(name);
            case "datetime2": case "datetimeoffset": return new SqlType("datetime");
            case "time": return new SqlType("varchar", 16);
            case "float": return A(0, 53) <= 24 ? new SqlType("real") : new SqlType("float");
            case "double precision": return new SqlType("float");
            case "decimal": case "numeric": case "dec": return new SqlType(name == "dec" ? "decimal" : name, 0, A(0, 18), A(1, 0));
            case "char": case "nchar": case "binary": return new SqlType(name, A(0, 1));
            case "varchar": case "nvarchar": case "varbinary": return new SqlType(name, A(0, 1));
            case "sysname": return new SqlType("nvarchar", 128);
            // Here xml and sql_variant both collapse to ntext. SQL Server checks xml values as
            // XML, and a sql_variant keeps the base type of each value.
            case "xml": case "sql_variant": return new SqlType("ntext");
            default: return null;
        }
    }

    public override string ToString() => Name switch
    {
        "decimal" or "numeric" => $"{Name}({Prec},{Scale})",
        "char" or "varchar" or "nchar" or "nvarchar" or "binary" or "varbinary" => $"{Name}({(Len < 0 ? "max" : Len.ToString())})",
        _ => Name
    };
}

/// <summary>Values: dates are kept in SQLite as ISO text 'yyyy-MM-dd HH:mm:ss.fff'; numbers as integer or real.</summary>
public static class Values
{
    public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public static readonly Encoding Ansi;
    static Values() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); Ansi = Encoding.GetEncoding(1252); }

    /// <summary>Rounds to SQL Server's datetime precision (1/300 s) and formats as stored.</summary>
    public static string Iso(DateTime d)
    {
        long t300 = (long)Math.Round(d.TimeOfDay.Ticks / (double)TimeSpan.TicksPerSecond * 300);
        d = d.Date.AddTicks((long)Math.Round(t300 * TimeSpan.TicksPerSecond / 300.0 / TimeSpan.TicksPerMillisecond) * TimeSpan.TicksPerMillisecond);
        return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
    }

    static readonly string[] IsoFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
        "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.FFF", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss",
        "MMM d yyyy h:mmtt", "MMM d yyyy hh:mm:ss:ffftt", "MMM d yyyy" };
    static readonly string[] DmyFormats = { "d/M/yyyy", "d/M/yyyy H:mm", "d/M/yyyy H:mm:ss", "d/M/yyyy H:mm:ss.FFF", "d/M/yyyy h:mm:ss tt", "d/M/yyyy h:mm tt",
        "d-M-yyyy", "d.M.yyyy", "d-M-yyyy H:mm:ss", "d.M.yyyy H:mm:ss", "d/M/yy" };
    static readonly string[] MdyFormats = { "M/d/yyyy", "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm:ss tt", "M-d-yyyy", "M/d/yy" };

    /// <summary>Reads date text as SQL Server with DATEFORMAT dmy does (style 101 reads m/d/y).</summary>
    public static bool TryDate(string s, out DateTime d, int style = 103)
    {
        s = (s ?? "").Trim();
        var st = DateTimeStyles.AllowWhiteSpaces;
        s = System.Text.RegularExpressions.Regex.Replace(s, @"\s+", " ").Replace("a. m.", "AM").Replace("p. m.", "PM").Replace("a.m.", "AM").Replace("p.m.", "PM");
        if (DateTime.TryParseExact(s, IsoFormats, Inv, st, out d)) return true;
        if (style is 101 or 110 && DateTime.TryParseExact(s, MdyFormats, Inv, st, out d)) return true;
        return DateTime.TryParseExact(s, DmyFormats, Inv, st, out d);
    }

    /// <summary>True when the text is a date written d/m/yyyy (what the programs format in C#).</summary>
    public static bool LooksDmy(string s) => System.Text.RegularExpressions.Regex.IsMatch(s ?? "", @"^\s*\d{1,2}[/.-]\d{1,2}[/.-]\d{4}(\s+\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?(\s*[aApP]\.?\s?[mM]\.?)?)?\s*$");

    public static DateTime ToDate(object v, int style = 103, string what = "datetime")
    {
        switch (v)
        {
            case DateTime dt: return dt;
            case long l: return new DateTime(1900, 1, 1).AddDays(l);
            case double f: return new DateTime(1900, 1, 1).AddDays(f);
            case string s when TryDate(s, out var d, style): return d;
        }
        throw new SqlError(241, $"Conversion failed when converting date and/or time from character string.");
    }

    static string Text(object v) => v switch
    {
        string s => s,
        long l => l.ToString(Inv),
        double d => d.ToString("0.###############", Inv),
        decimal m => m.ToString(Inv),
        byte[] b => Ansi.GetString(b),
        bool b => b ? "1" : "0",
        DateTime dt => Iso(dt),
        _ => System.Convert.ToString(v, Inv)
    };

    static decimal Dec(object v, string target)
    {
        try
        {
            return v switch
            {
                long l => l, double d => (decimal)d, decimal m => m, bool b => b ? 1 : 0,
                string s => decimal.Parse(s.Trim(), NumberStyles.Float, Inv),
                _ => throw new FormatException()
            };
        }
        catch (Exception e) when (e is FormatException or OverflowException)
        {
            throw new SqlError(8114, $"Error converting data type varchar to {target}.");
        }
    }

    static long Whole(object v, SqlType t)
    {
        long r;
        switch (v)
        {
            case long l: r = l; break;
            case bool b: r = b ? 1 : 0; break;
            case double d: r = (long)Math.Truncate(d); break;
            case decimal m: r = (long)Math.Truncate(m); break;
            case string s:
                if (t.Name == "bit" && bool.TryParse(s.Trim(), out bool bb)) { r = bb ? 1 : 0; break; }
                if (!long.TryParse(s.Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, Inv, out r))
                    throw new SqlError(245, $"Conversion failed when converting the varchar value '{s}' to data type {t.Name}.");
                break;
            default: throw new SqlError(529, $"Explicit conversion to data type {t.Name} is not allowed.");
        }
        if (t.Name == "bit") return r != 0 ? 1 : 0;
        bool ok = t.Name switch { "tinyint" => r is >= 0 and <= 255, "smallint" => r is >= short.MinValue and <= short.MaxValue, "int" => r is >= int.MinValue and <= int.MaxValue, _ => true };
        if (!ok) throw new SqlError(8115, $"Arithmetic overflow error converting expression to data type {t.Name}.");
        return r;
    }

    /// <summary>CONVERT/CAST as a SQLite function: returns a SQLite value (long, double, string, byte[] or null).</summary>
    public static object Convert(SqlType t, object v, int style, SqlType src)
    {
        if (v == null || v is DBNull) return null;
        if (t.IsInt) return Whole(v, t);
        if (t.Name is "float" or "real") return v is string s0 && !double.TryParse(s0, NumberStyles.Float, Inv, out _) ? throw new SqlError(8114, "Error converting data type varchar to float.") : System.Convert.ToDouble(v is string s1 ? double.Parse(s1, Inv) : v, Inv);
        if (t.Name is "decimal" or "numeric" or "money" or "smallmoney")
        {
            decimal m = Math.Round(Dec(v, t.Name), t.Name.EndsWith("money") ? 4 : t.Scale, MidpointRounding.AwayFromZero);
            if (t.Prec > 0 && Math.Abs(m) >= Pow10(t.Prec - t.Scale)) throw new SqlError(8115, $"Arithmetic overflow error converting {Text(v)} to data type {t.Name}.");
            return m == Math.Truncate(m) && Math.Abs(m) < long.MaxValue ? (object)(long)m : (double)m;
        }
        if (t.IsDate)
        {
            var d = ToDate(v, style);
            if (t.Name == "date") d = d.Date;
            if (t.Name == "smalldatetime") d = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0).AddMinutes(d.Second >= 30 ? 1 : 0);
            return Iso(d);
        }
        if (t.Name == "uniqueidentifier")
            return Guid.TryParse(Text(v), out var g) ? g.ToString("D").ToUpperInvariant() : throw new SqlError(8169, "Conversion failed when converting from a character string to uniqueidentifier.");
        // Here an integer becomes the 8 bytes of a long in the machine's byte order, least
        // significant first on common hardware. SQL Server writes an int as 4 bytes and a bigint
        // as 8, most significant first.
        if (t.IsBinary) return v is byte[] ? v : v is long l2 ? BitConverter.GetBytes(l2) : Ansi.GetBytes(Text(v));
        // To text
        string r;
        if (src != null && src.IsDate || src == null && style != 0 && v is string sd && TryDate(sd, out _))
            r = FormatDate(ToDate(v), style);
        else if (src != null && (src.Name is "money" or "smallmoney"))
            r = Dec(v, "money").ToString(style == 1 ? "#,0.00" : style == 2 ? "0.0000" : "0.00", Inv);
        else if (src != null && src.Name is "decimal" or "numeric")
            r = Dec(v, "numeric").ToString("0." + new string('0', src.Scale), Inv).TrimEnd('.');
        else if (v is double dd && (src == null || src.Name is "float" or "real"))
            r = dd.ToString("G6", Inv).Replace("E+0", "e+00").Replace("E-0", "e-00");
        else r = Text(v);
        int len = t.Len == 0 ? 30 : t.Len;
        if (t.Name is "text" or "ntext") len = -1;
        if (len > 0 && r.Length > len) r = r.Substring(0, len);
        if (t.Name is "char" or "nchar") r = r.PadRight(t.Len);
        return r;
    }

    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n && i < 28; i++) r *= 10; return r; }

    public static string FormatDate(DateTime d, int style) => style switch
    {
        101 => d.ToString("MM/dd/yyyy", Inv), 1 => d.ToString("MM/dd/yy", Inv),
        103 => d.ToString("dd/MM/yyyy", Inv), 3 => d.ToString("dd/MM/yy", Inv),
        104 => d.ToString("dd.MM.yyyy", Inv), 105 => d.ToString("dd-MM-yyyy", Inv), 110 => d.ToString("MM-dd-yyyy", Inv),
        112 => d.ToString("yyyyMMdd", Inv), 108 or 8 => d.ToString("HH:mm:ss", Inv), 23 => d.ToString("yyyy-MM-dd", Inv),
        120 or 20 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv), 121 or 21 => Iso(d), 126 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv),
        _ => d.ToString("MMM ", Inv) + d.Day.ToString(Inv).PadLeft(2) + d.ToString(" yyyy ", Inv) + d.ToString("h:mmtt", Inv).PadLeft(7),
    };

    /// <summary>A SQLite value as the CLR value that the TDS writer sends for type t.</summary>
    public static object ToClr(object v, SqlType t)
    {
        if (v == null || v is DBNull) return null;
        switch (t.Name)
        {
            case "bit": return Whole(v, t) != 0;
            case "tinyint": case "smallint": case "int": case "bigint": return Whole(v, t);
            case "float": case "real": return System.Convert.ToDouble(v is string s ? double.Parse(s, Inv) : v, Inv);
            case "decimal": case "numeric": case "money": case "smallmoney":
                return Math.Round(Dec(v, t.Name), t.Name.EndsWith("money") ? 4 : t.Scale, MidpointRounding.AwayFromZero);
            case "datetime": case "smalldatetime": case "date": return ToDate(v);
            case "uniqueidentifier": return v is byte[] gb && gb.Length == 16 ? new Guid(gb) : Guid.Parse(Text(v));
            case "varbinary": case "binary": case "image": return v is byte[] ? v : Ansi.GetBytes(Text(v));
            default:
                string r = Text(v);
                return t.Name is "char" or "nchar" && t.Len > 0 ? r.PadRight(t.Len) : r;
        }
    }

    /// <summary>The type SQL Server would give a value whose column has no declared type.</summary>
    public static SqlType TypeOf(object v) => v switch
    {
        long l => l is >= int.MinValue and <= int.MaxValue ? SqlType.Int : SqlType.BigInt,
        double => SqlType.Float,
        byte[] => SqlType.VarBinary,
        string => SqlType.NVarChar,
        _ => null
    };
}
