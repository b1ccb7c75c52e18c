/*
 * Runs SQL through the web API rather than a local connection: each call packs the statement, its
 * arguments and any extra text or bytes into a ParamApi and posts it to one of the api/selvara
 * endpoints through CallWebApi. Queries come back as a JSON byte array holding a
 * BinaryFormatter-serialized DataTable, which Deserial rebuilds while TableBinder limits which
 * types may be created. Exec calls return the response text converted to an int, and the read
 * calls return a byte array or the raw response string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using SelvaRa.Question;

namespace SelvaRa
{
    /// <summary>
    /// Request body for every endpoint here: q is the SQL text, args its positional parameters, ext
    /// an extra string such as a field name or a comma-joined list, and data a binary payload.
    /// </summary>
    class ParamApi
    {
        public string q { get; set; }
        public string ext { get; set; }
        public IEnumerable<object> args { get; set; } = new List<object>();
        public byte[] data { get; set; }
    }
    class DbConnect
    {
        /// <summary>
        /// Takes the UTF-8 bytes of the string and feeds them to Deserial.
        /// </summary>
        public static object Deserialize(string obj)
        {
            var serializedObj = Encoding.UTF8.GetBytes(obj);
            return Deserial(serializedObj);
        }
        /// <summary>
        /// Empty or null input returns null instead of reaching the formatter.
        /// </summary>
        public static object Deserial(byte[] obj)
        {
            if (obj != null && obj.Length > 0)
            {
                BinaryFormatter bf2 = new BinaryFormatter();
                bf2.Binder = new TableBinder();
                using (MemoryStream ms = new MemoryStream(obj))
                {
                    return bf2.Deserialize(ms);
                }
            }
            else
                return null;

        }
        /// <summary>
        /// Resolves each type named in the stream and allows it only if its innermost element type,
        /// after unwrapping arrays such as int[][] to int, is a primitive, one of the listed value
        /// types, string, DBNull, BitArray, Version, or a type in the System.Data namespace of
        /// DataTable's assembly.
        /// </summary>
        private sealed class TableBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                var t = Type.GetType(typeName + ", " + assemblyName, false);
                var e = t;
                while (e != null && e.IsArray)
                    e = e.GetElementType();
                if (e != null && (e.IsPrimitive || e == typeof(string) || e == typeof(decimal) || e == typeof(DateTime)
                    || e == typeof(DateTimeOffset) || e == typeof(TimeSpan) || e == typeof(Guid) || e == typeof(DBNull)
                    || e == typeof(System.Collections.BitArray) || e == typeof(Version)
                    || (e.Assembly == typeof(DataTable).Assembly && e.Namespace == "System.Data")))
                    return t;
                // Reached also when Type.GetType cannot resolve the name, since it returns null
                // rather than throwing.
                throw new SerializationException("Type not allowed: " + typeName);
            }
        }
        public static DataTable Select(string sql, params object[] Params)
        {
            // Newtonsoft reads the JSON byte array, which arrives as a base64 string, before it is
            // binary-deserialized.
            var bin = CallWebApi.Post<byte[]>("api/selvara/query", new ParamApi
            {
                q = sql ?? "",
                args = Params
            });
            var dt = Deserial(bin) as DataTable;
            // The table is renamed to "Table" regardless of the name it was serialized with.
            dt.TableName = "Table";
            return dt;
        }
        public static DataTable SelectStore(string sql, string[] prams, params object[] Params)
        {
            var bin = CallWebApi.Post<byte[]>("api/selvara/query", new ParamApi
            {
                q = sql ?? "",
                args = Params,
                ext = string.Join(",",prams),
            });
            return Deserial(bin) as DataTable;

        }
        public static byte[] Serialize(Object obj)
        {
            // Null input gives null rather than an empty array.
            if (obj == null)
                return null;
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, obj);
                return ms.ToArray();
            }
        }
        public static int ExecSql(string Sql, params object[] Params)
        {
            return ExecSql(Sql, CommandType.Text, Params);
        }
        public static int UpdateWithBin(string sql, byte[] content, object[] Params)
        {
            var ret = CallWebApi.Post("api/selvara/exec", new ParamApi
            {
                q = sql ?? "",
                data = content,
                args = Params
            });
            // Convert.ToInt32 on a null string gives 0, so a failed request reports zero affected
            // rows here.
            return Convert.ToInt32(ret);
        }
        public static int ExecSql(string sql, CommandType type, params object[] Params)
        {
            // The prefix check ignores case, so "EXEC sp_Save" is left alone while "sp_Save"
            // becomes "exec sp_Save".
            if (type == CommandType.StoredProcedure && !sql.ToLower().StartsWith("exec"))
                sql = "exec " + sql;
            var ret = CallWebApi.Post("api/selvara/exec", new ParamApi
            {
                q = sql ?? "",
                args = Params
            });
            return Convert.ToInt32(ret);
        }
        public static byte[] ReadImage(string sql, string FieldName, params object[] Params)
        {
            var ret = CallWebApi.Post("api/selvara/readbyte", new ParamApi
            {
                q = sql,
                args = Params,
                ext = FieldName,
            });
            // The readbyte endpoint answers with a JSON byte array, which is decoded back into raw
            // bytes.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<byte[]>(ret);

        }
        private static bool IsSafeName(string name)
        {
            // Accepts only word characters, dots and square brackets, so "dbo.[Users]" passes and
            // "a b" or an empty string fails.
            return name != null && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[\w\.\[\]]+$");
        }
        public static string ReadField(string table, string idname, string idval, string field)
        {
            // Any name that fails the check makes the method return null without sending a
            // request.
            if (!IsSafeName(table) || !IsSafeName(idname) || !IsSafeName(field))
                return null;
            // With table "Users", idname "ID" and field "Name" this gives "Select Name From Users
            // Where ID=@0", and idval is sent as the argument bound to @0.
            var sql = $"Select {field} From {table} Where {idname}=@0";
            var ret = CallWebApi.Post("api/selvara/readstring", new ParamApi
            {
                q = sql,
                args = new string[] { idval },
                ext = field,
            });
            return ret;

        }
    }
}
