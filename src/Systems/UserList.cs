/*
 * Lists users other than the current one and 'Admin' in a tree grid, with a context menu to add
 * users, toggle whether locked questions can be edited, mark users deleted or restore them through
 * the ActiveYN flag, reset passwords and open rights assignment. On load, InitList reads Users and
 * AccessRights, fills tvMain with UserNode rows and stores rights in the static userrights list,
 * which usertip reads to build hover text. Each menu action writes to the database first and
 * changes a node's flag only when ExecSql reports affected rows.
 */
using System.Data;
using System.Windows.Forms;
using PmtSoft.Data;
using PmtSoft.Windows.Forms;
using Aga.Controls.Tree;
using System.Collections.Generic;
using System.Linq;
using System;

namespace SelvaRa.Systems
{
    public partial class UserList : FormBase
    {
        public UserList()
        {
            InitializeComponent();
            CallWebApi.Get("api/selvara/synuser", "application/json");
        }

        /// <summary>
        /// Read only in UserList_Load, so it must be set before the form is shown to get the rights
        /// title and single selection.
        /// </summary>
        public bool RightOnly = false;

        private void bnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        public class usertip : IToolTipProvider
        {
            /// <summary>
            /// Joins the rights of the hovered user with CRLF; a user with no rows in userrights
            /// gets an empty string.
            /// </summary>
            public string GetToolTip(TreeNodeAdv node)
            {
                var _user = (node.Tag as TreeHelper.UserNode);
                var right = string.Join("\r\n",
                    userrights.Where(x => x.user == _user.Id)
                        .Select(x => x.right).ToArray());

                return right;

            }
        }

        /// <summary>
        /// Static, so it is shared by every UserList instance and replaced wholesale on each
        /// InitList call.
        /// </summary>
        private static List<userright> userrights = new List<userright>();

        private class userright
        {
            public string user;
            public string right;
        }

        void InitList()
        {
            var dt = DbConnect.Select(
                    "Select * From Users Where UserID<>@0 And UserID<>'Admin' Order by UserID",
                    PublicVars.currentUser.UserName);

            userrights = DbConnect.Select(
                    "Select * From AccessRights Where UserID<>@0",
                    PublicVars.currentUser.UserName)
                .AsEnumerable()
                .Select(x => new userright
                {
                    user = x["userid"].ToString(),
                    right = x["rightid"].ToString()
                }).ToList();

            tvMain.DataNodes.Clear();
            TreeHelper.UserNode nd;
            foreach (DataRow r in dt.Rows)
            {
                nd = new TreeHelper.UserNode();
                nd.Id = r["UserID"].ToString();
                nd.Descr = r["Name"].ToString();
                // If the column is DBNull or not a bool, the cast throws and the flag keeps the
                // node's default value.
                try
                {
                    nd.Deleted = (bool)r["ActiveYN"];
                }
                catch { }
                try
                {
                    nd.EditLocked = (bool)r["EditLockedQuestion"];
                }
                catch { }

                tvMain.DataNodes.Add(nd);
            }

            // Tooltip providers are reattached on each refresh.
            PubFuncs.ExpandAllNode(tvMain.Root);
            nodeTextBox2.ToolTipProvider = new usertip();
            nodeTextBox1.ToolTipProvider = new usertip();
        }


        /// <summary>
        /// Every item, separators included, is hidden first, so separators never show and only the
        /// items re-enabled below appear.
        /// </summary>
        void popupMain_Popup(object sender, System.EventArgs e)
        {
            foreach (MenuItem x in this.popupMain.MenuItems)
                x.Visible = false;
            mnuitRight.Visible = tvMain.SelectedNodes.Count == 1;

            mnuitEdit.Visible = tvMain.SelectedNodes.Count > 0;
            mnuitDelete.Visible = tvMain.SelectedNodes.Count > 0;
            mnuitRestore.Visible = tvMain.SelectedNodes.Count > 0;
            // The label follows the primary selected node: a locked user shows the option to
            // disallow, matching the value mnuitEdit_Click will write.
            mnuitEdit.Text = (tvMain.SelectedDataNode as TreeHelper.UserNode)?.EditLocked ?? false ? "Không phép sửa câu hỏi đã khóa": "Cho phép sửa câu hỏi đã khóa";
            mnuitRight.Enabled = tvMain.SelectedNodes.Count == 1;
        }

        private void UserList_Load(object sender, System.EventArgs e)
        {
            InitList();
            PmtGraphicMenu clsGM = new PmtGraphicMenu();
            clsGM.Init(popupMain);
            tvMain.ContextMenu = popupMain;

            if (RightOnly)
            {
                lblTitle.Text = "Phân Quyền Người Dùng";
                tvMain.SelectionMode = TreeSelectionMode.Single;
            } 
        }

        private void mnuitAddUser_Click(object sender, EventArgs e)
        {
            var frm1 = new UserEditor();
            frm1.ShowDialog();
            if(frm1.SaveOK)
                InitList();
        }

        private void mnuitEdit_Click(object sender, System.EventArgs e)
        {
            // Computed from the primary selected node only and applied to all selected users; if
            // it is locked, lock1 is 0 and every selected user is unlocked.
            int lock1 = (tvMain.SelectedDataNode as TreeHelper.UserNode).EditLocked ? 0 : 1;

            foreach (TreeNodeAdv n in tvMain.SelectedNodes)
            {
                if (DbConnect.ExecSql("update users set EditLockedQuestion = @1 where userid=@0",
                    (n.Tag as Aga.Controls.Tree.Node).Id, lock1) > 0)
                    (n.Tag as TreeHelper.UserNode).EditLocked =
                        lock1 == 1;
            }
        }

        private void mnuitDelete_Click(object sender, System.EventArgs e)
        {
            if (MsgBox.Show("Xóa các mục đã chọn?", PublicVars.msgTitle, MsgBoxButton.OKCancel,
                MsgBoxIcon.Question) != DialogResult.OK) return;

            foreach (TreeNodeAdv n in tvMain.SelectedNodes)
            {
                var nn = n.Tag as TreeHelper.UserNode;
                // Users already marked deleted are skipped; the update sets activeyn to 1, which
                // InitList reads back as Deleted.
                if (!nn.Deleted)
                {
                    if (DbConnect.ExecSql("update Users set activeyn=1 Where UserID=@0", nn.Id) > 0)
                        nn.Deleted = true;
                }
            }
        }

        private void mnuitRestore_Click(object sender, System.EventArgs e)
        {
            foreach (TreeNodeAdv n in tvMain.SelectedNodes)
            {
                var nn = (n.Tag as TreeHelper.UserNode);
                // Only deleted users are restored, by writing ActiveYN back to 0.
                if (nn.Deleted)
                {
                    if (DbConnect.ExecSql("Update Users Set ActiveYN=0 Where UserID=@0", (n.Tag as Node).Id) > 0)
                        (n.Tag as TreeHelper.UserNode).Deleted = false;
                }
            }
        }

        private void mnuitReset_Click(object sender, System.EventArgs e)
        {
            Password form1 = new Password();
            form1.Reset = 1;
            // Nothing runs after a successful save, since the list shows no password data.
            form1.ShowDialog();
            if (form1.SaveOK)
            {
            }
        }

        private void mnuitRight_Click(object sender, System.EventArgs e)
        {
            var frm1 = new RightList();
            // Uses the primary selected node; the popup enables this item only when exactly one
            // node is selected.
            frm1.UserID = tvMain.SelectedDataNode.Id;
            frm1.FullName = ((tvMain.SelectedDataNode as TreeHelper.BaseNode)).Descr;
            frm1.ShowDialog();
        }
    }
}
