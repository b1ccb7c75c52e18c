/*
 * A dialog that takes an old password and a new one typed twice, and whose behaviour is set by
 * Reset before the form loads. RunCmdDefault, reached from the OK button, first checks that the
 * two new entries match. In normal mode it then posts the user name, old and new password to the
 * web API and closes only on code 200. In either reset mode it just sets SaveOK and closes, with
 * the new text left in the public txtNew1 and txtNew2.
 */
using Newtonsoft.Json;
using PmtSoft.Data;
using PmtSoft.Windows.Forms;
using System;
using System.Windows.Forms;

namespace SelvaRa.Systems
{
    public partial class Password : FormBase
    {
        /// <summary>
        /// 0 means the user changes their own password through the API. Any other value disables
        /// the old-password box, changes the title (1 and all other values get different titles)
        /// and skips the API call.
        /// </summary>
        public int Reset = 0;

        #region ctor

        public Password()
        {
            InitializeComponent();
        }

        private void Password_Load(object sender, EventArgs e)
        {
            // Reset is read here and not in the constructor, so it must be set before the form is
            // shown.
            if (Reset != 0)
            {
                txtOld.Enabled = false;
                if (Reset == 1)
                    lblTitle.Text = "Đặt Lại Mật Khẩu Người Dùng";
                else
                    lblTitle.Text = "Đặt Lại Mật Khẩu Hệ Thống";

            }
        }
        #endregion

        #region Events
        protected override void RunCmdDefault()
        {
            // The comparison is ordinal and case-sensitive. Two empty entries count as equal and
            // pass.
            if (txtNew1.Text.Equals(txtNew2.Text) == false)
            {
                MsgBox.Show("Lặp lại mật khẩu không đúng!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Critical);
                txtNew2.Focus();
                return;
            }
            if (Reset == 0)
            {
                l<string, string, string> logininput = new l<string, string, string>(PublicVars.currentUser.UserName, txtOld.Text, txtNew2.Text);
             
                ApiResultBaseDO rs = CallWebApi.Post<ApiResultBaseDO>
                        ("api/auth/password", logininput, "application/json");
                // A null result makes rs?.code null, which is not 200, so a missing response also
                // counts as failure and the form stays open.
                if (rs?.code != 200)
                {
                    MsgBox.Show("Mật khẩu chưa đổi được!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Critical);
                    return;
                }
                MsgBox.Show("Đã đổi mật khẩu thành công!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Critical);
            }
            // SaveOK is set only on this path. Closing through the exit button leaves it
            // untouched.
            SaveOK = true;
            Close();
        }
        #endregion
        private void bnOK_Click(object sender, EventArgs e)
        {
            RunCmdDefault();
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Password_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

    }
}
