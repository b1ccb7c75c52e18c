// Stand-in for the maker's web API server: turns the client's T-SQL text into PostgreSQL statements (generic rules only).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ApiServer
{
    class Tok
    {
        public char K;      // w word, s string, n number, p parameter, o other
        public string T;
        public string Ws = " ";
        public bool Is(string w) => K == 'w' && string.Equals(T, w, StringComparison.OrdinalIgnoreCase);
        public bool Op(string o) => K == 'o' && T == o;
    }

    class Stmt
    {
        public string Sql;
        public bool IsQuery, IsExec;
        public List<string> Params = new List<string>();
    }

    static class TSql
    {
        static readonly Regex Lex = new Regex(@"\G(?<ws>(?:\s|--[^\n]*|/\*.*?\*/)*)(?:(?<s>[Nn]?'(?:[^']|'')*')|(?<b>\[[^\]]*\])" +
            @"|(?<n>\d+(?:\.\d*)?(?:[eE][+-]?\d+)?|\.\d+)|(?<p>@\w+)|(?<w>[\p{L}_#][\p{L}\p{N}_$#]*)|(?<o><>|!=|>=|<=|\S))", RegexOptions.Singleline);

        public static List<Tok> Tokens(string sql)
        {
            var l = new List<Tok>();
            for (var m = Lex.Match(sql); m.Success && m.Length > 0; m = m.NextMatch())
            {
                var t = new Tok { Ws = m.Groups["ws"].Value };
                if (m.Groups["s"].Success) { t.K = 's'; t.T = m.Groups["s"].Value.TrimStart('N', 'n'); }
                else if (m.Groups["b"].Success) { t.K = 'w'; t.T = m.Groups["b"].Value.Trim('[', ']'); }
                else if (m.Groups["n"].Success) { t.K = 'n'; t.T = m.Groups["n"].Value; }
                else if (m.Groups["p"].Success) { t.K = 'p'; t.T = m.Groups["p"].Value; }
                else if (m.Groups["w"].Success) { t.K = 'w'; t.T = m.Groups["w"].Value; }
                else { t.K = 'o'; t.T = m.Groups["o"].Value; }
                // PostgreSQL 15 rejects a number glued to a word ("=0And"), T-SQL reads two tokens.
                if (t.K == 'w' && t.Ws == "" && l.Count > 0 && l[l.Count - 1].K == 'n') t.Ws = " ";
                l.Add(t);
            }
            return l;
        }

        // Splits a batch into statements and translates each one.
        public static List<Stmt> Translate(string sql)
        {
            var res = new List<Stmt>();
            var cur = new List<Tok>();
            int depth = 0;
            foreach (var t in Tokens(sql).Concat(new[] { new Tok { K = 'o', T = ";" } }))
            {
                if (t.Op("(")) depth++;
                if (t.Op(")")) depth--;
                if (t.Op(";") && depth <= 0)
                {
                    // set xact_abort: a PostgreSQL transaction always ends at its first error.
                    if (cur.Count > 0 && !(cur[0].Is("set") && cur.Count > 1 && cur[1].Is("xact_abort"))) res.Add(Statement(cur));
                    cur = new List<Tok>();
                    depth = 0;
                }
                else cur.Add(t);
            }
            return res;
        }

        static Tok W(string s, string ws = " ") => new Tok { K = 'w', T = s, Ws = ws };
        static Tok O(string s, string ws = "") => new Tok { K = 'o', T = s, Ws = ws };

        static int Close(List<Tok> l, int open)
        {
            int d = 0;
            for (int i = open; i < l.Count; i++)
            {
                if (l[i].Op("(")) d++;
                if (l[i].Op(")") && --d == 0) return i;
            }
            return l.Count - 1;
        }

        static Stmt Statement(List<Tok> l)
        {
            // dbo.x → x
            for (int i = 0; i + 1 < l.Count; i++)
                if (l[i].Is("dbo") && l[i + 1].Op(".")) { l[i + 2 < l.Count ? i + 2 : i + 1].Ws = l[i].Ws; l.RemoveRange(i, 2); }
            var st = new Stmt();
            if ((l[0].Is("exec") || l[0].Is("execute")) && l.Count > 1) { l = Exec(l); st.IsExec = true; }
            else if (l[0].Is("delete") && l.Count > 1 && !l[1].Is("from")) l.Insert(1, W("from"));
            else if (l[0].Is("insert") && l.Count > 1 && !l[1].Is("into")) l.Insert(1, W("into"));
            for (int i = 0; i < l.Count; i++)
            {
                var t = l[i];
                // select top n ... → select ... limit n, at the end of that select's parenthesis level.
                if (t.Is("top") && i > 0 && l[i - 1].Is("select"))
                {
                    var n = l[i + 1];
                    l.RemoveRange(i, 2);
                    int d = 0, j = i;
                    for (; j < l.Count; j++)
                    {
                        if (l[j].Op("(")) d++;
                        if (l[j].Op(")") && --d < 0) break;
                    }
                    n.Ws = " ";
                    l.InsertRange(j, new[] { W("limit"), n });
                    i--;
                    continue;
                }
                // count(...) is Int32 in T-SQL.
                if (t.Is("count") && i + 1 < l.Count && l[i + 1].Op("("))
                    l.Insert(Close(l, i + 1) + 1, O("::int"));
                // try_convert(type, x) → try_convert_type(x)
                if (t.Is("try_convert") && i + 3 < l.Count && l[i + 1].Op("(") && l[i + 2].K == 'w')
                {
                    int c = i + 3;
                    if (l[c].Op("(")) c = Close(l, c) + 1;
                    t.T = "try_convert_" + l[i + 2].T.ToLowerInvariant();
                    l.RemoveRange(i + 2, c - i - 1);
                }
                // cast(x as nvarchar(n))
                if (t.Is("nvarchar") && i > 0 && l[i - 1].Is("as")) t.T = "varchar";
                // @0 → @p0
                if (t.K == 'p')
                {
                    t.T = "@p" + t.T.Substring(1);
                    if (!st.Params.Contains(t.T.Substring(1))) st.Params.Add(t.T.Substring(1));
                }
            }
            st.IsQuery = st.IsExec || l[0].Is("select");
            var sb = new StringBuilder();
            foreach (var t in l) sb.Append(t.Ws).Append(t.T);
            st.Sql = sb.ToString().Trim();
            return st;
        }

        // exec proc a, @name=b → select * from proc(a, "name" => b)
        static List<Tok> Exec(List<Tok> l)
        {
            var r = new List<Tok> { W("select", ""), O("*", " "), W("from"), l[1], O("(") };
            var args = new List<List<Tok>> { new List<Tok>() };
            int d = 0;
            foreach (var t in l.Skip(2))
            {
                if (t.Op("(")) d++;
                if (t.Op(")")) d--;
                if (t.Op(",") && d == 0) args.Add(new List<Tok>());
                else args.Last().Add(t);
            }
            foreach (var a in args.Where(a => a.Count > 0))
            {
                if (r.Count > 5) r.Add(O(","));
                if (a.Count > 2 && a[0].K == 'p' && a[1].Op("="))
                {
                    r.Add(W("\"" + a[0].T.Substring(1).ToLowerInvariant() + "\""));
                    r.Add(O("=>", " "));
                    a.RemoveRange(0, 2);
                }
                r.AddRange(a);
            }
            r.Add(O(")"));
            return r;
        }
    }
}
