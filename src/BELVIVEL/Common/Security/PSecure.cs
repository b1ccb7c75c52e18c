using PmtSoft.Windows.Forms;

namespace BELVIVEL.Common.Security
{
    /// <summary>
    /// The secure device check and the author's remote support. No secure device is known here, so
    /// ValidateK never validates; RemoteControl hands on to NTViewer and shows what it answers.
    /// </summary>
    static class PSecure
    {
        public static int ValidateK(string product, string lst) { return 0; }

        public static string ReadSecure() { return ""; }

        public static void RemoteControl(string product)
        {
            string msg = NTViewer.CallNTViewerHost("", "", "", product, SelvaRa.PublicVars.currentUser.UserName ?? "");
            if (msg != "") MsgBox.Show(msg);
        }
    }
}
