/*
 * Sends HTTP requests to paths under the configured baseUrl and returns the response body, either
 * as text or as JSON deserialized into a type. Every public method goes through create, which
 * builds the request, adds a bearer token when the current user has one, writes any body, and
 * returns the body only on status 200. Failures are caught into a per-thread lastError and
 * reported as null. The generic overloads turn a recorded error into an InvalidOperationException,
 * while the string overloads just return null.
 */
using SelvaRa.Common;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;

namespace SelvaRa
{
    class CallWebApi
    {
        /// <summary>
        /// ThreadStatic gives each thread its own last error, so a failure on one thread is never
        /// seen by a call on another.
        /// </summary>
        [ThreadStatic]
        private static Exception lastError;
        private static string uri(string resource) => $"{Config.ReadStrSetting("baseUrl")}/{resource}"
            .Replace("//", "/").Replace(":/","://");
        static string create(string resource, object body, string method, string type = "application/json")
        {
            // Cleared first so the generic overloads never act on an error left over from an
            // earlier call on this thread.
            lastError = null;
            try
            {
                var url = uri(resource) ?? "";
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                
                request.ContentType = type;
                request.Headers.Add("frombank", "x");
                request.AllowAutoRedirect = false;
                // Sets an empty WebProxy with no address in place of the default proxy settings.
                request.Proxy = new WebProxy();
                // The Authorization header is only added when a token is present, so requests made
                // before login go out without one.
                if (!StringFunctions.IsEmptyString(PublicVars.currentUser.AuthToken))
                {
                    request.Headers.Add("Authorization", $"Bearer {PublicVars.currentUser.AuthToken}");
                }

                if (body != null)
                    using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                    {
                        // A string body is written as is, so a caller can pass JSON it already
                        // built; any other object is serialized with Newtonsoft.
                        var json = body is string ? Convert.ToString(body) : JsonConvert.SerializeObject(body);
                        streamWriter.Write(json);
                        streamWriter.Flush();
                    }
                var response = (request.GetResponse() as HttpWebResponse);
                // Only status 200 yields a body; any other status that GetResponse returns without
                // throwing falls through to return null with lastError still null.
                if (response.StatusCode == HttpStatusCode.OK)
                    using (var responseStream = new StreamReader(response.GetResponseStream()))
                    {
                        return responseStream.ReadToEnd();
                    }
            }
            catch (Exception ex)
            {
                lastError = ex;
            }
            return null;
        }
        public static string Post(string resource, object body, string type = "application/json")
        {
            return create(resource, body, "POST", type);
        }
        public static string Get(string resource, string type = "application/json")
        {
            return create(resource, null, "GET", type);
        }
        public static T Post<T>(string resource, object body, string type = "application/json")
        {
            var ret = create(resource, body, "POST", type);
            // Throws only when an exception was recorded; a null result with no error, as from a
            // non-200 status, goes on to deserialization.
            if (ret == null && lastError != null)
                throw new InvalidOperationException($"Request to {resource} failed.", lastError);
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(ret);
        }
        public static T Get<T>(string resource, string type = "application/json")
        {
            var ret = create(resource, null, "GET", type);
            if (ret == null && lastError != null)
                throw new InvalidOperationException($"Request to {resource} failed.", lastError);
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(ret);
        }

    }
}
