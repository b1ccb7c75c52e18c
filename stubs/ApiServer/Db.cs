// Stand-in for the maker's web API server: runs translated batches on PostgreSQL and builds SqlClient-like DataTables.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Npgsql;
using NpgsqlTypes;

namespace ApiServer
{
    static class Db
    {
        public static string ConnStr = ConfigurationManager.AppSettings["connection"];
        // Schema spelling of every name (db/schema.sql), looked up by its lower case form.
        static readonly Dictionary<string, string> Names = Spellings(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["schema"])));

        static Dictionary<string, string> Spellings(string text)
        {
            var d = new Dictionary<string, string>();
            foreach (var t in TSql.Tokens(text).Where(t => t.K == 'w'))
            {
                var k = t.T.ToLowerInvariant();
                if (!d.ContainsKey(k) || (d[k] == k && t.T != k)) d[k] = t.T;
            }
            return d;
        }

        public static NpgsqlConnection Open()
        {
            var c = new NpgsqlConnection(ConnStr);
            c.Open();
            return c;
        }

        // Text of a value as PostgreSQL reads it for a parameter of unknown type.
        public static object PgValue(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return DBNull.Value;
                case byte[] b: return b;
                case bool b: return b ? "true" : "false";
                // 6.0 from a NumericUpDown goes into int columns as SQL Server converts it.
                case decimal m when m == decimal.Truncate(m): return decimal.Truncate(m).ToString(CultureInfo.InvariantCulture);
                case DateTime t: return t.ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                case JValue j: return j.Type == JTokenType.Null ? DBNull.Value : PgValue(j.Value);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return v.ToString();
            }
        }

        // Positional args bind to @0.. (shifted by one when data binds to @0); a placeholder without a value binds NULL.
        public static Dictionary<string, object> Bind(JArray args, byte[] data)
        {
            var p = new Dictionary<string, object>();
            if (data != null) p["p0"] = data;
            foreach (var a in args ?? new JArray()) p["p" + p.Count] = PgValue(a);
            return p;
        }

        // Runs the whole batch; returns the first result set (when asked) and the rows affected,
        // counting what called procedures report.
        public static DataTable Run(NpgsqlConnection c, string sql, Dictionary<string, object> p, bool wantTable, out int affected)
        {
            DataTable table = null;
            affected = 0;
            foreach (var st in TSql.Translate(sql))
            {
                using (var cmd = new NpgsqlCommand(st.Sql, c))
                {
                    foreach (var n in st.Params)
                    {
                        p.TryGetValue(n, out var v);
                        cmd.Parameters.Add(new NpgsqlParameter(n, v is byte[]? NpgsqlDbType.Bytea : NpgsqlDbType.Unknown) { Value = v ?? DBNull.Value });
                    }
                    if (!st.IsQuery) { affected += Math.Max(0, cmd.ExecuteNonQuery()); continue; }
                    using (var r = cmd.ExecuteReader())
                    {
                        if (table == null && wantTable) table = Fill(r, sql);
                        else if (st.IsExec && r.Read() && r.FieldCount > 0 && r[0] is int n) affected += n;
                    }
                }
            }
            return table ?? new DataTable("Table");
        }

        // Columns as SqlDataAdapter.Fill makes them: no constraints, duplicate or empty names numbered.
        static DataTable Fill(NpgsqlDataReader r, string sql)
        {
            var dt = new DataTable("Table");
            var local = Spellings(sql);
            // The select list (the text before the first top-level from) names its columns as written.
            int depth = 0;
            var head = Spellings(string.Join(" ", TSql.Tokens(sql).TakeWhile(t =>
                (depth += t.Op("(") ? 1 : t.Op(")") ? -1 : 0) > 0 || !t.Is("from")).Select(t => t.T)));
            for (int i = 0; i < r.FieldCount; i++)
            {
                var name = r.GetName(i);
                if (name == "?column?") name = "";
                var k = name.ToLowerInvariant();
                // As written in the select list (aliases), else the schema's spelling where it has one
                // (ExamNbr), else the spelling elsewhere in the query text.
                if (head.TryGetValue(k, out var s) || Names.TryGetValue(k, out s) && s != k || local.TryGetValue(k, out s)) name = s;
                var baseName = name == "" ? "Column" : name;
                for (int n = 1; name == "" || dt.Columns.Contains(name); n++) name = baseName + n;
                dt.Columns.Add(name, r.GetFieldType(i));
            }
            dt.BeginLoadData();
            var vals = new object[r.FieldCount];
            while (r.Read())
            {
                r.GetValues(vals);
                dt.LoadDataRow(vals, true);
            }
            dt.EndLoadData();
            return dt;
        }

        // Bulk insert of the listed columns of a client DataTable.
        public static void Copy(NpgsqlConnection c, string table, string columns, DataTable src)
        {
            var cols = columns.Split(',').Select(x => x.Trim()).ToArray();
            var sql = $"insert into {table}({string.Join(",", cols)}) values({string.Join(",", cols.Select((x, i) => "@p" + i))})";
            using (var tx = c.BeginTransaction())
            {
                foreach (DataRow row in src.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    using (var cmd = new NpgsqlCommand(sql, c, tx))
                    {
                        for (int i = 0; i < cols.Length; i++)
                        {
                            var v = PgValue(row[cols[i]]);
                            cmd.Parameters.Add(new NpgsqlParameter("p" + i, v is byte[]? NpgsqlDbType.Bytea : NpgsqlDbType.Unknown) { Value = v });
                        }
                        cmd.ExecuteNonQuery();
                    }
                }
                tx.Commit();
            }
        }
    }
}
