/*
 * Checks the program's start. The Login dialog is driven through TestEnv.Run with one handler per
 * window that comes to the top, and the result comes from SaveOK and PublicVars.currentUser.
 * ChangeExam(0) is checked to write 0 to the CurExam setting and to set FMain's title label.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using SelvaRa.Exam;
using SelvaRa.Systems;
using Xunit;
using static TestEnv;

namespace SelvaRa.Tests
{
    // The program's start: the login dialog and the current exam (FMain_Load's ChangeExam).
    public class StartTests
    {
        static StartTests() { Init(); }

        /// <summary>
        /// The first handler fills in the user and password and clicks OK. When Login is on top
        /// again, the second handler closes it. Any other window is answered with OK, and that is
        /// recorded as a refusal message.
        /// </summary>
        static bool LogIn(string user, string pass, out bool refusedWithMessage)
        {
            var f = new Login();
            bool box = false;
            Run(() => f.ShowDialog(),
                top =>
                {
                    f.txtUser.Text = user;
                    f.txtPass.Text = pass;
                    Click(f, "bnOK1");
                    return true;
                },
                top => { if (top is Login) { f.Close(); return true; } box = Answer(top, DialogResult.OK); return false; });
            refusedWithMessage = box;
            return f.SaveOK;
        }

        [Fact]
        public void LoginAcceptsTheSeededAdminAndRefusesAWrongPassword()
        {
            try
            {
                // A blank user first, so after the wrong password UserName is still empty.
                PublicVars.currentUser = new OnlineUser();
                Assert.False(LogIn("Admin", "wrong", out bool refused));
                Assert.True(refused);
                Assert.True(string.IsNullOrEmpty(PublicVars.currentUser.UserName));

                Assert.True(LogIn("Admin", "admin", out refused));
                Assert.False(refused);
                Assert.Equal("Admin", PublicVars.currentUser.UserName);
            }
            finally { ExtUtil.Login("Admin", "admin"); }
        }

        [Fact]
        public void ChangeExamToNoneClearsTheSettingAndTheHeader()
        {
            // ChangeExam updates the title label of PublicVars.fMain, so a main form must exist.
            // It is disposed and cleared afterwards.
            PublicVars.fMain = new FMain();
            try
            {
                // Starts from "1" so that the change to "0" is seen.
                Config.WriteSetting("CurExam", "1");
                ExamSelect.ChangeExam(0, "", "");
                Assert.Equal("0", Config.ReadSetting("CurExam"));
                Assert.Equal("Chưa chọn kỳ thi", Find<Label>(PublicVars.fMain, "lblTitle").Text);
            }
            finally
            {
                PublicVars.fMain.Dispose();
                PublicVars.fMain = null;
            }
        }
    }
}
