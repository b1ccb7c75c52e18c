/*
 * Null-tolerant string and number helpers, mostly extension methods, that turn a null input into
 * an empty string before trimming, changing case or parsing. The numeric parsers all run through
 * GetString and TrimAll, so null, blank or malformed input yields a default value instead of an
 * exception. ParseDouble and ParseFloat delegate to ParseDec, so all three follow the same parsing
 * rules.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace SelvaRa.Common
{
    internal static class StringFunctions
    {
        public static bool IsEmptyString(this string src) {
            // Null short-circuits before TrimAll, and because the text is trimmed first, a string
            // of only spaces also counts as empty.
            if (src == null || src.TrimAll() == "") return true;
            return false;
        } 
        public static string TrimAll(this string st)
        {
            st = st ?? "";
            return st.Trim();
        }
        public static string UpperCase(this string st)
        {
            st = st ?? "";
            return st.ToUpper();
        }
        public static string LowerCase(this string st)
        {
            st = st ?? "";
            return st.ToLower();
        }
        public static string AsString(this object st)
        {
            if (st == null) return "";
            return st.ToString();
        }
        private static string GetString(this object st)
        {
            if (st == null) return "";
            return st.ToString();
        }

        public static int ParseInt(this object val, int defautVal = 0)
        {
            string st = val.GetString();
            int ret = defautVal;
            // TryParse writes 0 on failure, so ret is reset to the caller's default; for example
            // "abc".ParseInt(5) gives 5, " 42 " gives 42, and "99999999999" overflows Int32 and
            // also gives 5.
            if (!int.TryParse(st.TrimAll(), out ret)) ret = defautVal;
            return ret;
        }
        public static Int64 ParseInt64(this object val)
        {
            string st = val.GetString();
            Int64 ret = 0;
            // No default parameter here: null, blank, malformed or overflowing text leaves ret at
            // 0.
            Int64.TryParse(st.TrimAll(), out ret);
            return ret;
        }

        public static T GetValueOrDefault<T>(this T obj)
        {
            if (obj == null) return default(T);
            return obj;
        }

        public static double ParseDouble(this object val)
        {
            return (double)ParseDec(val);
        }

        public static float ParseFloat(this object val)
        {
            return (float)ParseDec(val);
        }

        public static decimal ParseDec(this object val)
        {
            string st = val.GetString();
            decimal ret = 0;
            // NumberStyles.Any with a null provider uses the current culture and accepts thousands
            // separators, currency symbols, exponents and parentheses; under an en-US culture
            // "1,234.5" gives 1234.5, and failure leaves 0.
            decimal.TryParse(st.TrimAll(), System.Globalization.NumberStyles.Any, null, out ret);
            return ret;
        }

    }
}
