/*
 * Builds an encoded header value for an API request URL. The first call fetches the server clock
 * from the API's servertime endpoint. The difference between local and server time, in ticks, is
 * cached in a static field that all later calls share. Each header is a millisecond timestamp,
 * padded with random digits and followed by the action name, XORed with a key slice. That slice is
 * chosen by a random start value, which is sent in clear as the first byte.
 */
using SelvaRa.Systems;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace SelvaRa
{
    public class ApiHelper
    {
        /// <summary>
        /// Local clock minus server clock in ticks. It is null until the first encodeHeader call
        /// fills it, and is then reused for the rest of the process.
        /// </summary>
        private static long? offset;

        internal static string encodeHeader(string url)
        {
            if(offset == null)
            {
                offset = getServerTimeOffset(url);
            }
            byte[] bytes = Convert.FromBase64String("SECRETKEYPLACEHOLDER");
            Random rnd = new Random();
            // start (0..30) sets where the 10-byte key slice begins, and through start % 3 + 1 its
            // stride. E.g. start 7 gives step 2, so key indices 7, 9, ..., 25 (mod key length) are
            // taken and then reversed.
            int start = rnd.Next(31);
            // The action is the text after the last /API/ segment, upper-cased and cut to at most
            // 22 characters.
            string action = url.ToUpper().Split(new string[] { "/API/" }, StringSplitOptions.RemoveEmptyEntries).Last();
            if (action.Length > 22) action = action.Substring(0, 22);
            // Milliseconds since the Unix epoch (621355968000000000 is the .NET tick count of
            // 1970-01-01), corrected by subtracting the cached offset.
            var ticks = ((DateTime.UtcNow.Ticks - 621355968000000000L) - offset) / 10000L;
            string inp = string.Format("{0}{1}{2}{3}", rnd.Next(89) + 10, ticks, rnd.Next(89) + 10, action);
            var input = Encoding.UTF8.GetBytes(inp);
            int step = start % 3 + 1;
            var seckey = Enumerable.Range(0, 10).Select(x => bytes[(start + x * step) % bytes.Length]).Reverse().ToArray();
            var seed = new List<byte>();
            // The slice is repeated until it is at least as long as the input, so every input byte
            // has a key byte.
            while (seed.Count < input.Length)
            {
                seed.AddRange(seckey);
            }
            var outs = input.Select((x, i) => (byte)(x ^ seed[i])).ToList();
            // start + 32 is stored in clear in front so the same key slice can be rebuilt from the
            // header.
            outs.Insert(0, (byte)(start + 32));
            return Convert.ToBase64String(outs.ToArray());
        }
        private static long getServerTimeOffset(string url)
        {
            // Keeps the lower-cased URL up to its first /api/ and appends /api/servertime.
            url = url.ToLower().Split(new string[] { "/api/" }, StringSplitOptions.RemoveEmptyEntries).First() + "/api/servertime";
            var ticks = DateTime.Now.Ticks;
            using (var wc = new HttpClient())
            {
                var result = wc.GetStringAsync(url).Result;
                // ticks now holds how long the request took, and this is also taken off the
                // returned offset.
                ticks = DateTime.Now.Ticks - ticks;
                var time = DateTime.Parse(Newtonsoft.Json.JsonConvert.DeserializeObject<string>(result));
                return DateTime.Now.Ticks - time.Ticks - ticks;
            }
        }
    }
}
