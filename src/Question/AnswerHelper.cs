using System;
using SelvaRa.Common;

namespace SelvaRa.Question
{
    /// <summary>
    /// Answer keys as stored (Question.TheAnswer, see ParseHelper) and as shown: 1..5 is one
    /// choice A..E, 32 | 2^i is several choices ("AC" = 37), a numeric key is stored x10000
    /// (Int32.MaxValue for 0), and 0 or nothing is "-".
    /// </summary>
    public static class AnswerHelper
    {
        private const string Letters = "ABCDEF";

        public static string ChangeToABC(int ans)
        {
            if (ans >= 1 && ans <= Letters.Length)
                return Letters[ans - 1].ToString();
            if (ans > 32 && ans < 64)
            {
                string val = "";
                for (int i = 0; i < 5; i++)
                    if ((ans & (1 << i)) != 0) val += Letters[i];
                return val;
            }
            if (ans == Int32.MaxValue)
                return "0";
            if (ans >= 64)
                return (ans / 10000m).ToString();
            return "-";
        }

        public static string ChangeToABC(object ans)
        {
            return ChangeToABC(StringFunctions.ParseInt(ans));
        }

        public static int ChangeToInt(string ans)
        {
            ans = ans.TrimAll().ToUpper();
            if (ans == "" || ans == "-")
                return 0;
            if (ans == "0")
                return Int32.MaxValue;
            if (ans.Length == 1 && Letters.IndexOf(ans[0]) >= 0)
                return Letters.IndexOf(ans[0]) + 1;
            int val = 32;
            foreach (char c in ans)
            {
                if (Letters.IndexOf(c) < 0)
                    return (int)Math.Floor(StringFunctions.ParseDec(ans) * 10000);
                val |= 1 << Letters.IndexOf(c);
            }
            return val;
        }
    }
}
