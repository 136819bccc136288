// The SQL Server stand-in: T-SQL tokens, and the tree of parenthesised groups and CASE…END that the rewriter works on.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn;

public enum K { Word, Quoted, Str, Num, Bin, Var, Op, LParen, RParen, Comma, Semi, Dot, Raw }

public class Tok
{
    public K Kind; public string Text; public int Pos, End;
    public Tok(K kind, string text, int pos = -1, int end = -1) { Kind = kind; Text = text; Pos = pos; End = end; }
    /// <summary>True for an unquoted word equal (ignoring case) to one of the given keywords.</summary>
    public bool Is(params string[] words)
    {
        if (Kind != K.Word) return false;
        foreach (var w in words) if (string.Equals(Text, w, StringComparison.OrdinalIgnoreCase)) return true;
        return false;
    }
    public bool IsOp(string op) => Kind == K.Op && Text == op;
    /// <summary>The identifier's name: words as written, [quoted] and "quoted" names unwrapped.</summary>
    public string Name => Kind is K.Word or K.Quoted ? Text : null;
    public override string ToString() => Text;
}

public static class Lexer
{
    public static List<Tok> Tokenize(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            int st = i;
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                do
                {
                    if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                    else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; }
                    else i++;
                } while (i < n && depth > 0);
                continue;
            }
            if (c == '\'' || (c is 'N' or 'n') && i + 1 < n && s[i + 1] == '\'')
            {
                if (c != '\'') i++;
                var sb = new StringBuilder();
                i++;
                while (true)
                {
                    if (i >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
                    if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                r.Add(new Tok(K.Str, sb.ToString(), st, i));
                continue;
            }
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder();
                i++;
                while (true)
                {
                    if (i >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                r.Add(new Tok(K.Quoted, sb.ToString(), st, i));
                continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                i += 2;
                while (i < n && Uri.IsHexDigit(s[i])) i++;
                r.Add(new Tok(K.Bin, s.Substring(st + 2, i - st - 2), st, i));
                continue;
            }
            if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(s[i + 1]))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || (s[i + 1] is '+' or '-') && i + 2 < n && char.IsDigit(s[i + 2])))
                {
                    i += 2;
                    while (i < n && char.IsDigit(s[i])) i++;
                }
                r.Add(new Tok(K.Num, s.Substring(st, i - st), st, i));
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
            {
                i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '#' or '$' or '@')) i++;
                string w = s.Substring(st, i - st);
                r.Add(new Tok(c == '@' ? K.Var : K.Word, w, st, i));
                continue;
            }
            i++;
            switch (c)
            {
                case '(': r.Add(new Tok(K.LParen, "(", st, i)); continue;
                case ')': r.Add(new Tok(K.RParen, ")", st, i)); continue;
                case ',': r.Add(new Tok(K.Comma, ",", st, i)); continue;
                case ';': r.Add(new Tok(K.Semi, ";", st, i)); continue;
                case '.': r.Add(new Tok(K.Dot, ".", st, i)); continue;
            }
            if (i < n)
            {
                string two = s.Substring(st, 2);
                if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||" or "+=" or "-=" or "*=" or "/=")
                {
                    i++;
                    r.Add(new Tok(K.Op, two, st, i));
                    continue;
                }
            }
            // A money literal such as $12.50 ends up here and fails with error 102, though SQL
            // Server accepts it.
            if ("+-*/%=<>&|^~!".IndexOf(c) < 0) throw new SqlError(102, $"Incorrect syntax near '{c}'.");
            r.Add(new Tok(K.Op, c.ToString(), st, i));
        }
        return r;
    }
}

/// <summary>A token, or a group: ( … ) with its inside, or CASE … END with its inside.</summary>
public class Node
{
    public Tok T; public List<Node> Kids;
    public Node(Tok t, List<Node> kids = null) { T = t; Kids = kids; }
    public bool IsGroup => Kids != null;
    public bool IsParen => Kids != null && T.Kind == K.LParen;
    public bool IsCase => Kids != null && T.Kind == K.Word;
    public bool Is(params string[] w) => Kids == null && T.Is(w);
    public K Kind => Kids == null ? T.Kind : K.Raw;
    public static Node Raw(string text) => new Node(new Tok(K.Raw, text));

    public static List<Node> Tree(List<Tok> toks, int from, int to)
    {
        int i = from;
        var r = Build(toks, ref i, to, null);
        return r;
    }

    static List<Node> Build(List<Tok> t, ref int i, int to, string until)
    {
        var r = new List<Node>();
        while (i < to)
        {
            var x = t[i];
            if (x.Kind == K.RParen) { if (until == ")") { i++; return r; } throw new SqlError(102, "Incorrect syntax near ')'."); }
            if (until == "END" && x.Is("END")) { i++; return r; }
            i++;
            if (x.Kind == K.LParen) r.Add(new Node(x, Build(t, ref i, to, ")")));
            else if (x.Is("CASE")) r.Add(new Node(x, Build(t, ref i, to, "END")));
            else r.Add(new Node(x));
        }
        if (until != null) throw new SqlError(102, until == ")" ? "Incorrect syntax near '('." : "Incorrect syntax near the keyword 'CASE'.");
        return r;
    }

    /// <summary>SQLite text of the nodes.</summary>
    public static string Emit(IEnumerable<Node> nodes)
    {
        var sb = new StringBuilder();
        Emit(nodes, sb);
        return sb.ToString();
    }

    static void Emit(IEnumerable<Node> nodes, StringBuilder sb)
    {
        foreach (var n in nodes)
        {
            bool glue = n.Kids == null && (n.T.Kind == K.Dot || n.T.Kind == K.Comma || n.T.Kind == K.RParen);
            if (sb.Length > 0 && !glue && sb[sb.Length - 1] != '.' && sb[sb.Length - 1] != '(') sb.Append(' ');
            if (n.IsParen) { sb.Append('('); Emit(n.Kids, sb); sb.Append(')'); }
            else if (n.IsCase) { sb.Append("CASE "); Emit(n.Kids, sb); sb.Append(" END"); }
            else sb.Append(Text(n.T));
        }
    }

    public static string Text(Tok t) => t.Kind switch
    {
        K.Str => "'" + t.Text.Replace("'", "''") + "'",
        K.Quoted => "\"" + t.Text.Replace("\"", "\"\"") + "\"",
        K.Word when t.Text.IndexOfAny(new[] { '#', '$', '@' }) >= 0 => "\"" + t.Text + "\"",
        K.Bin => "X'" + (t.Text.Length % 2 == 1 ? "0" : "") + t.Text + "'",
        K.Var => t.Text.StartsWith("@@") ? "@__" + t.Text.Substring(2) : t.Text,
        _ => t.Text
    };
}
