/*
 * Runs the system-administration forms modally through TestEnv.Drive and calls their private
 * handlers with Call. Drive answers each message box and returns its text. The tests then check
 * the effect in the database or by logging in again. PublicVars.currentUser is static and shared
 * with later tests, so any test that switches the login or changes the Admin password restores
 * both in a finally block. Users get ids built from ExtUtil.NewUID, so rows left by earlier runs
 * never collide.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelvaRa.Systems;
using SelvaRa.TreeHelper;
using Xunit;
using static SelvaRa.Tests.ListsTests;
using static TestEnv;

namespace SelvaRa.Tests
{
    // Hệ Thống (system) through the forms' own handlers, against the ApiServer stand-in
    // (stubs/ApiServer/db.sh): password, users, access rights, the Access export and import.
    public class SystemTests
    {
        /// <summary>
        /// Touching TestEnv.Init runs TestEnv's static constructor before any test here, so the
        /// settings and exe folder are set up and Admin is logged in.
        /// </summary>
        static SystemTests() { Init(); }

        static string NewUser()
        {
            // The "gv" prefix plus a new UID gives each call a user id of its own; only UserID and
            // Name are written, and the other columns are left to the database.
            string id = "gv" + ExtUtil.NewUID;
            DbConnect.ExecSql("insert Users(UserID,Name) values(@0,@1)", id, "Giáo viên " + id);
            return id;
        }

        /// <summary>
        /// Rows[0] throws when the id has no row; callers only pass ids they created.
        /// </summary>
        static DataRow User(string id) => DbConnect.Select("Select * From Users Where UserID=@0", id).Rows[0];

        static string LogIn(string user, string pass)
        {
            // A fresh OnlineUser before each login means a refused login returns the new object's
            // UserName rather than the previous user's; the password test expects null there.
            PublicVars.currentUser = new OnlineUser();
            ExtUtil.Login(user, pass);
            return PublicVars.currentUser.UserName;
        }

        [Fact]
        public void ChangePassword_WrongOldOrUnmatchedRefused_ThenLoginNeedsTheNewOne()
        {
            // A unique new password, so a login that succeeds can only have used the password set
            // here.
            string fresh = "mk" + ExtUtil.NewUID;
            try
            {
                var f = new Password();
                // The three steps run on the same Password form, and each OK shows one message.
                // The second step leaves txtOld and txtNew1 filled, so the third step only retypes
                // txtNew2.
                var shown = Drive(f,
                    x => { Type(x, "txtOld", "sai", "txtNew1", fresh, "txtNew2", fresh); Click(x, "bnOK1"); },
                    x => { Type(x, "txtOld", "admin", "txtNew1", fresh, "txtNew2", fresh + "x"); Click(x, "bnOK1"); },
                    x => { Type(x, "txtNew2", fresh); Click(x, "bnOK1"); });
                Assert.Equal(new[] { "Mật khẩu chưa đổi được!", "Lặp lại mật khẩu không đúng!", "Đã đổi mật khẩu thành công!" }, shown);
                Assert.True(f.SaveOK);
                Assert.Null(LogIn("Admin", "admin"));
                Assert.Equal("Admin", LogIn("Admin", fresh));
            }
            finally
            {
                // Posts Admin, the new password and "admin" to the password endpoint so Admin's
                // password is back to "admin" for the later tests, then logs Admin in again.
                CallWebApi.Post<ApiResultBaseDO>("api/auth/password", new l<string, string, string>("Admin", fresh, "admin"), "application/json");
                LogIn("Admin", "admin");
            }
        }

        [Fact]
        public void Users_AllowAndForbidEditingLockedQuestions_DeleteAndRestore()
        {
            string u = NewUser();
            var list = new UserList();
            string[] captions = new string[2];
            var shown = Drive(list, f =>
            {
                Select(Tree(f), n => n.Id == u);
                var edit = Get<MenuItem>(f, "mnuitEdit");
                // Each pass opens the popup, which sets the edit item's caption, then clicks it.
                // The first click sets EditLockedQuestion to true and the second sets it back to
                // false, and the captions show the two states.
                for (int i = 0; i < 2; i++)
                {
                    Call(f, "popupMain_Popup");
                    captions[i] = edit.Text;
                    Call(f, "mnuitEdit_Click");
                    Assert.Equal(i == 0, User(u)["EditLockedQuestion"]);
                }
                // Only the delete asks for confirmation; Drive answers it with Yes, and the
                // message list shows it was the only box shown.
                Call(f, "mnuitDelete_Click");
                Assert.Equal(true, User(u)["ActiveYN"]);
                Call(f, "mnuitRestore_Click");
                Assert.Equal(false, User(u)["ActiveYN"]);
            });
            Assert.Equal(new[] { "Cho phép sửa câu hỏi đã khóa", "Không phép sửa câu hỏi đã khóa" }, captions);
            Assert.Equal(new[] { "Xóa các mục đã chọn?" }, shown);
            Assert.False(((UserNode)Tree(list).DataNodes.Single(n => n.Id == u)).Deleted);
        }

        [Fact]
        public void AddUser_FromTheList_CanLogInWithItsPassword()
        {
            // The id is not inserted beforehand: the add-user dialog has to create the row.
            string u = "gv" + ExtUtil.NewUID;
            var list = new UserList();
            try
            {
                // The first step opens the add-user dialog from the list. The second step fills it
                // in and presses OK. After that Drive closes the list.
                Drive(list,
                    f => Call(f, "mnuitAddUser_Click"),
                    f => { Type(f, "txtUser", u, "txtName", "Trần Thị Mai", "txtNew1", "bimat", "txtNew2", "bimat"); Click(f, "bnOK1"); });
                Assert.Equal("Trần Thị Mai", User(u)["Name"]);
                Assert.Contains(Tree(list).DataNodes, n => n.Id == u);
                Assert.Equal(u, LogIn(u, "bimat"));
            }
            finally { LogIn("Admin", "admin"); }
        }

        /// <summary>
        /// Sorted by RightID, so the result can be compared with a fixed array.
        /// </summary>
        static string[] Rights(string u) => DbConnect.Select("Select RightID From AccessRights Where UserID=@0 Order by RightID", u).AsEnumerable().Select(r => r[0].ToString()).ToArray();

        /// <summary>Phân Quyền: the list in RightOnly mode, the user's Phân quyền item, the rights ticked on and off, OK.</summary>
        static void Grant(string u, string[] on, string[] off) =>
            Drive(new UserList { RightOnly = true },
                f => { Select(Tree(f), n => n.Id == u); Call(f, "mnuitRight_Click"); },
                f =>
                {
                    // A right ends up ticked when it is in on, or when it was already ticked and
                    // is not in off. Every other right keeps its state.
                    foreach (UserRightNode n in Tree(f).DataNodes)
                        n.Selected = on.Contains(n.Id) || n.Selected && !off.Contains(n.Id);
                    Click(f, "bnOK1");
                });

        [Fact]
        public void RightList_WritesTheTickedRights()
        {
            string u = NewUser();
            Grant(u, new[] { "QUESTION_EDIT", "VIEWREPORT" }, new string[0]);
            Assert.Equal(new[] { "QUESTION_EDIT", "VIEWREPORT" }, Rights(u));
            // Starting from QUESTION_EDIT and VIEWREPORT, ticking PRINT_BANK and unticking
            // VIEWREPORT leaves PRINT_BANK and QUESTION_EDIT.
            Grant(u, new[] { "PRINT_BANK" }, new[] { "VIEWREPORT" });
            Assert.Equal(new[] { "PRINT_BANK", "QUESTION_EDIT" }, Rights(u));
        }

        [Fact]
        public void MenusFollowTheRightsOfWhoLogsIn_AdminHasThemAll()
        {
            string u = "gv" + ExtUtil.NewUID;
            // The user is added through the form so that it has a password it can log in with.
            Drive(new UserList(),
                f => Call(f, "mnuitAddUser_Click"),
                f => { Type(f, "txtUser", u, "txtName", "Lê Văn Nam", "txtNew1", "bimat", "txtNew2", "bimat"); Click(f, "bnOK1"); });
            Grant(u, new[] { "QUESTION_EDIT", "PRINT_BANK" }, new string[0]);
            var main = new FMain();
            main.Show();
            Func<ToolStripItemCollection, ToolStripMenuItem[]> items = null;
            // The delegate is declared as null first so the lambda can call itself. It flattens
            // every menu item and its drop-downs, depth first.
            items = c => c.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(items(i.DropDownItems))).ToArray();
            Func<string, string, string[]> logIn = (user, pass) =>
            {
                // Logging off opens the login dialog, which the step fills in; the result is the
                // names of the enabled rights-controlled menu items, sorted.
                Drive(() => Call(main, "mnuLogOff_Click"), f => { Type(f, "txtUser", user, "txtPass", pass); Click(f, "bnOK1"); });
                return items(main.mainMenu.Items).Where(i => AccessRights.sysMenu.Contains(i.Name) && i.Enabled).Select(i => i.Name).OrderBy(n => n).ToArray();
            };
            try
            {
                Assert.Equal(new[] { "mnuQDBList", "mnuQDBNew", "mnuQDBPrint" }, logIn(u, "bimat"));
                // Admin must get every rights-controlled item that the menu contains.
                Assert.Equal(items(main.mainMenu.Items).Count(i => AccessRights.sysMenu.Contains(i.Name)), logIn("Admin", "admin").Length);
            }
            finally { main.Dispose(); LogIn("Admin", "admin"); }
        }

        // Mono has no OleDb: Xuất Dữ Liệu Sang Access throws out of the menu click (Program's
        // ThreadException handler shows it), the import shows its own message; the half-built
        // connection's finalizer throws again, which SelvaRa.exe.config's policy lets the program survive.
        [Fact]
        public void AccessExportAndImport_FailWithAMessage_AndTheProgramKeepsRunning()
        {
            var main = new FMain();
            try
            {
                // Call invokes the handler by reflection, so the handler's exception arrives
                // wrapped in TargetInvocationException.
                var ex = Assert.Throws<TargetInvocationException>(() => Call(main, "mnuToAccess_Click"));
                Assert.IsType<NotImplementedException>(ex.InnerException);
                string mde = Path.Combine(Path.GetTempPath(), "ClientDb.mde");
                // Writes a file at the path the dialog will be given, so the dialog has an
                // existing file to open.
                File.WriteAllBytes(mde, new byte[16]);
                // The file dialog: the exported file's name typed in, then Open.
                var shown = Drive(() => Call(main, "mnuFromAccess_Click"), f =>
                {
                    // The combo box shows the suggested name ClientDb.mde; replacing its text with
                    // the full path selects the file just written.
                    f.Controls.OfType<ComboBox>().Single(c => c.Text == "ClientDb.mde").Text = mde;
                    f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                });
                Assert.Equal(new[] { "Không nhập được dữ liệu: " + ex.InnerException.Message }, shown);
                // Forces the finalizers to run now, inside this test, so the process has to
                // survive the second throw here.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Assert.Contains("<legacyUnhandledExceptionPolicy enabled=\"1\" />", File.ReadAllText(Path.Combine(Program.ExeDir, "SelvaRa.exe.config")));
            }
            finally { main.Dispose(); }
        }
    }
}
