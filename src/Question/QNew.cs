using System;
using PmtSoft.Windows.Forms;
using SelvaRa.Common;

namespace SelvaRa.Question
{
    /// <summary>
    /// Câu Hỏi › Nhập Câu Hỏi Mới: picks the subject, then opens the question editor in add mode
    /// (it clears itself for the next question after each save).
    /// </summary>
    public class QNew : QPrint
    {
        public QNew()
        {
            Name = "QNew";
            lblTitle.Text = "Nhập Câu Hỏi Mới";
            bnOK1.Text = "Đồng ý";
            // Only real subjects are offered.
            offerAll = false;
        }

        protected override void RunCmdDefault()
        {
            if (cboSubject.SelectedIndex < 0)
            {
                MsgBox.Show("Chưa chọn môn học!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                return;
            }
            PublicVars.gsTemp2 = cboSubject.SelectedValue.ToString();
            Config.WriteSetting("CurSubject", PublicVars.gsTemp2);
            PublicVars.CurSubject = PublicVars.gsTemp2;
            QEditor editor = new QEditor();
            editor.IsEdited = false;
            editor.ShowDialog(this);
            SaveOK = true;
            Close();
        }
    }
}
