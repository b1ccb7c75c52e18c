/*
 * Adds a new user from this form, checking the input in this order: the trimmed login name is not
 * empty, that name is not already in Users, and the password was typed the same twice. Any failed
 * check shows a message, moves focus to the field at fault and returns before anything is written.
 * When all checks pass, it inserts the Users row with ActiveYN and EditLockedQuestion set to 0. It
 * then posts the user, an empty old password and the new password to api/auth/password. The OK
 * button runs the same path.
 */
using System;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Systems
{
    /// <summary>Adds a user: the Users row, then its first password through the server.</summary>
    public partial class UserEditor : FormBase
    {
        public UserEditor()
        {
            InitializeComponent();
        }

        protected override void RunCmdDefault()
        {
            string userId = txtUser.Text.Trim();
            if (userId == "")
            {
                MsgBox.Show("Tên đăng nhập không rỗng!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                txtUser.Focus();
                return;
            }
            if (PubFuncs.CheckNbrExist(userId, "Users", "UserID"))
            {
                MsgBox.Show("Tên đăng nhập đã có rồi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                txtUser.Focus();
                return;
            }
            // Passwords are compared exactly: the text is not trimmed and the comparison is
            // case-sensitive, so "abc " and "abc" count as different.
            if (txtNew1.Text == "" || !txtNew1.Text.Equals(txtNew2.Text))
            {
                MsgBox.Show("Lặp lại mật khẩu không đúng!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Critical);
                txtNew2.Focus();
                return;
            }
            DbConnect.ExecSql("Insert Into Users (UserID, Name, ActiveYN, EditLockedQuestion) Values(@0, @1, 0, 0)", userId, txtName.Text.Trim());
            // A user without a password takes the first one with an empty old password.
            ApiResultBaseDO rs = CallWebApi.Post<ApiResultBaseDO>("api/auth/password",
                new l<string, string, string>(userId, "", txtNew1.Text), "application/json");
            // A null reply also counts as a failure, because null != 200. Either way, the inserted
            // row stays, and the form still closes with SaveOK set.
            if (rs?.code != 200)
            {
                MsgBox.Show("Mật khẩu chưa đặt được!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Critical);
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
