// Replaces PmtSoft.Windows.Forms.MsgBox, MsgBoxButton, MsgBoxIcon (PmtSoft.dll): message boxes shown through MessageBox.
using System.Windows.Forms;

namespace PmtSoft.Windows.Forms
{
    public enum MsgBoxButton { OK, OKCancel, YesNo, YesNoCancel }
    public enum MsgBoxIcon { None, Info, Information, Warning, Alert, Error, Critical, Question, QuestionMark }

    public static class MsgBox
    {
        public static DialogResult Show(string text) { return Show(text, "", MsgBoxButton.OK, MsgBoxIcon.None); }
        public static DialogResult Show(string text, MsgBoxButton button) { return Show(text, "", button, MsgBoxIcon.None); }
        public static DialogResult Show(string text, string caption) { return Show(text, caption, MsgBoxButton.OK, MsgBoxIcon.None); }
        public static DialogResult Show(string text, string caption, MsgBoxButton button) { return Show(text, caption, button, MsgBoxIcon.None); }

        public static DialogResult Show(string text, string caption, MsgBoxButton button, MsgBoxIcon icon)
        {
            var buttons = button == MsgBoxButton.OKCancel ? MessageBoxButtons.OKCancel : button == MsgBoxButton.YesNo ? MessageBoxButtons.YesNo
                : button == MsgBoxButton.YesNoCancel ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.OK;
            var image = icon == MsgBoxIcon.Info || icon == MsgBoxIcon.Information ? MessageBoxIcon.Information
                : icon == MsgBoxIcon.Warning || icon == MsgBoxIcon.Alert ? MessageBoxIcon.Warning
                : icon == MsgBoxIcon.Error || icon == MsgBoxIcon.Critical ? MessageBoxIcon.Error
                : icon == MsgBoxIcon.Question || icon == MsgBoxIcon.QuestionMark ? MessageBoxIcon.Question : MessageBoxIcon.None;
            return MessageBox.Show(text, caption, buttons, image);
        }
    }
}
