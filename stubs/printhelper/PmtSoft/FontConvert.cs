// Replaces PmtSoft.Utilities.FontConvert.FontConvert (PmtSoft.Utilities.dll): Unicode to TCVN3 (ABC) and VNI text.
namespace PmtSoft.Utilities.FontConvert
{
    public static class FontConvert
    {
        // Vietnamese letters, each vowel with its tones in TCVN3 order (grave, hook, tilde, acute, dot),
        // and below them their TCVN3 (TCVN 5712:1993 VN3) codes.
        const string Uni = "àảãáạ" + "ằẳẵắặ" + "ầẩẫấậ" + "èẻẽéẹ" + "ềểễếệ" + "ìỉĩíị" + "òỏõóọ" + "ồổỗốộ"
            + "ờởỡớợ" + "ùủũúụ" + "ừửữứự" + "ỳỷỹýỵ" + "ăâêôơưđ" + "ĂÂÊÔƠƯĐ";
        const string Abc = "\u00B5\u00B6\u00B7\u00B8\u00B9" + "\u00BB\u00BC\u00BD\u00BE\u00C6" + "\u00C7\u00C8\u00C9\u00CA\u00CB"
            + "\u00CC\u00CE\u00CF\u00D0\u00D1" + "\u00D2\u00D3\u00D4\u00D5\u00D6" + "\u00D7\u00D8\u00DC\u00DD\u00DE"
            + "\u00DF\u00E1\u00E2\u00E3\u00E4" + "\u00E5\u00E6\u00E7\u00E8\u00E9" + "\u00EA\u00EB\u00EC\u00ED\u00EE"
            + "\u00EF\u00F1\u00F2\u00F3\u00F4" + "\u00F5\u00F6\u00F7\u00F8\u00F9" + "\u00FA\u00FB\u00FC\u00FD\u00FE"
            + "\u00A8\u00A9\u00AA\u00AB\u00AC\u00AD\u00AE" + "\u00A1\u00A2\u00A3\u00A4\u00A5\u00A6\u00A7";

        // Each letter becomes the character with its TCVN3 code; a capital with a tone has no code
        // of its own (TCVN3 writes it with a capitals font) and takes the small letter's code.
        // Other characters pass unchanged.
        public static string UniToAbc(string text)
        {
            var s = new System.Text.StringBuilder(text.Length);
            foreach (char c in text)
            {
                int i = Uni.IndexOf(c);
                if (i < 0 && c > 0x7F) i = Uni.IndexOf(char.ToLowerInvariant(c));
                s.Append(i < 0 ? c : Abc[i]);
            }
            return s.ToString();
        }

        // VNI writes a letter as its base letter and mark characters: the circumflex and the breve
        // each have one mark per tone, ơ ư i ỵ đ have characters of their own, a capital takes capital
        // marks. Other characters pass unchanged.
        public static string UniToVni(string text)
        {
            var s = new System.Text.StringBuilder(text.Length * 2);
            foreach (char c in text)
            {
                string d = c.ToString().Normalize(System.Text.NormalizationForm.FormD), v;
                char b = char.ToLowerInvariant(d[0]);
                int t = "\u0300\u0309\u0303\u0301\u0323".IndexOfAny(d.Substring(1).ToCharArray());
                if (b == 'đ') v = "ñ";
                else if (d.Length == 1 || b > 'z' || d.Substring(1).Trim("\u0300\u0309\u0303\u0301\u0323\u0302\u0306\u031B".ToCharArray()) != "")
                {
                    s.Append(c);
                    continue;
                }
                else if (b == 'i' && t >= 0) v = "ìæóíò"[t].ToString();
                else if (b == 'y' && t == 4) v = "î";
                else if (d.IndexOf('\u031B') > 0) v = (b == 'o' ? "ô" : "ö") + (t < 0 ? "" : "øûõùï"[t].ToString());
                else if (d.IndexOf('\u0302') > 0) v = b.ToString() + (t < 0 ? 'â' : "àåãáä"[t]);
                else if (d.IndexOf('\u0306') > 0) v = b.ToString() + (t < 0 ? 'ê' : "èúüéë"[t]);
                else v = b.ToString() + "øûõùï"[t];
                s.Append(char.IsUpper(c) ? v.ToUpperInvariant() : v);
            }
            return s.ToString();
        }
    }
}
