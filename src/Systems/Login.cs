/*
 * Login signs in with the typed credentials and closes with SaveOK set only when a current user
 * results.
 */
using PmtSoft.Windows.Forms;
using System;
using System.Windows.Forms;

namespace SelvaRa.Systems
{
    public partial class Login : FormBase
    {
        public Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ExtUtil.Login is expected to set PublicVars.currentUser. An empty user name is treated
        /// as failure. The user name is trimmed but the password is passed as typed.
        /// </summary>
        protected override void RunCmdDefault()
        {
            ExtUtil.Login(txtUser.Text.Trim(), txtPass.Text);
            if (Common.StringFunctions.IsEmptyString(PublicVars.currentUser.UserName))
            {
                MsgBox.Show("Tên đăng nhập hoặc mật khẩu không đúng!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Critical);
                // On failure the form stays open and the password box gets focus for a retry.
                txtPass.Focus();
                return;
            }
            SaveOK = true;
            Close();
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            RunCmdDefault();
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
