// Stand-in for the maker's web API server (api/selvara/*, api/auth/password, api/servertime) on PostgreSQL.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    static class Program
    {
        static readonly ConcurrentDictionary<string, string> Tokens = new ConcurrentDictionary<string, string>();

        static void Main()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{ConfigurationManager.AppSettings["port"]}/");
            listener.Start();
            Console.WriteLine("ApiServer listening on " + listener.Prefixes.First());
            while (true)
            {
                var ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            string resp;
            try
            {
                string body;
                using (var rd = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = rd.ReadToEnd();
                resp = Answer(ctx.Request.Url.AbsolutePath.Trim('/').ToLowerInvariant(), body, ref status);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                status = 500;
                resp = ex.Message;
            }
            try
            {
                var bytes = Encoding.UTF8.GetBytes(resp ?? "");
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception ex) { Console.Error.WriteLine(ex.Message); }
        }

        static JObject Parse(string body)
        {
            using (var rd = new JsonTextReader(new StringReader(body)) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal })
                return JObject.Load(rd);
        }

        static string Answer(string path, string body, ref int status)
        {
            switch (path)
            {
                case "api/servertime": return JsonConvert.SerializeObject(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fff"));
                case "api/selvara/synuser": return "true";
                case "api/selvara/login": return Login(Parse(body), ref status);
                case "api/auth/password": return Password(Parse(body));
            }
            var req = Parse(body);
            string q = (string)req["q"], ext = (string)req["ext"];
            var data = req["data"]?.Type == JTokenType.String ? Convert.FromBase64String((string)req["data"]) : null;
            using (var c = Db.Open())
            {
                if (path == "api/selvara/copy")
                {
                    using (var ms = new MemoryStream(data)) Db.Copy(c, q, ext, (DataTable)new BinaryFormatter().Deserialize(ms));
                    return "true";
                }
                var p = Db.Bind(req["args"] as JArray, path == "api/selvara/exec" ? data : null);
                var dt = Db.Run(c, q, p, path != "api/selvara/exec", out int affected);
                switch (path)
                {
                    case "api/selvara/exec": return affected.ToString();
                    case "api/selvara/query":
                        using (var ms = new MemoryStream())
                        {
                            new BinaryFormatter().Serialize(ms, dt);
                            return JsonConvert.SerializeObject(ms.ToArray());
                        }
                    case "api/selvara/readbyte":
                        return JsonConvert.SerializeObject(dt.Rows.Count > 0 ? dt.Rows[0][ext] as byte[] : null);
                }
            }
            status = 404;
            return "";
        }

        static string Hash(string pass) =>
            string.Concat(SHA256.Create().ComputeHash(Encoding.ASCII.GetBytes(pass ?? "")).Select(b => b.ToString("x2")));

        // The client sends ExtUtil.Encrypt(pass): TripleDES keyed by MD5 of the key phrase, IV = its first 8 bytes, base64 with _ ! #.
        static string Decrypt(string text)
        {
            var key = MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(ConfigurationManager.AppSettings["cryptKey"]));
            var bytes = Convert.FromBase64String(text.Replace("_", "+").Replace("!", "/").Replace("#", "="));
            using (var des = TripleDES.Create())
                return Encoding.UTF8.GetString(des.CreateDecryptor(key, key.Take(8).ToArray()).TransformFinalBlock(bytes, 0, bytes.Length));
        }

        static DataRow User(string user)
        {
            using (var c = Db.Open())
            {
                var dt = Db.Run(c, "select UserID, PasswordHash from Users where UserID=@0 and isnull(ActiveYN,0)=0",
                    new Dictionary<string, object> { ["p0"] = user ?? "" }, true, out _);
                return dt.Rows.Count == 1 ? dt.Rows[0] : null;
            }
        }

        static bool Check(DataRow u, string pass) => u != null && pass != null && u["PasswordHash"] as string == Hash(pass);

        static string Login(JObject req, ref int status)
        {
            string user = (string)req["user"], pass = Decrypt((string)req["pass"]);
            var u = user != "refresh_token" ? User(user) : pass != null && Tokens.TryGetValue(pass, out var known) ? User(known) : null;
            if (u == null || user != "refresh_token" && !Check(u, pass)) { status = 401; return "null"; }
            var token = Convert.ToBase64String(Guid.NewGuid().ToByteArray()) + Convert.ToBase64String(Guid.NewGuid().ToByteArray());
            Tokens[token] = (string)u["UserID"];
            return JsonConvert.SerializeObject(new { UserName = u["UserID"], AuthToken = token });
        }

        // Body: the client's l<string,string,string>(user, old password, new password): Item1..Item3.
        static string Password(JObject req)
        {
            string user = (string)req["Item1"], old = (string)req["Item2"];
            var u = User(user);
            // A user added without a password (UserEditor) takes the first one with an empty old password.
            bool ok = u != null && (Check(u, old) || old == "" && u["PasswordHash"] == DBNull.Value);
            if (ok)
                using (var c = Db.Open())
                    Db.Run(c, "update Users set PasswordHash=@1 where UserID=@0", new Dictionary<string, object> { ["p0"] = user, ["p1"] = Hash((string)req["Item3"]) }, false, out _);
            return JsonConvert.SerializeObject(new { code = ok ? 200 : 400 });
        }
    }
}
