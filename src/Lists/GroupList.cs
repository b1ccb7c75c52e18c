/*
 * Lists the rows of the GroupCats table as top-level nodes in a two-column tree and offers a
 * context menu to add, rename and delete groups or open a detail dialog for one group. The Load
 * handler fills the tree from the database and attaches the menu. Each time the menu opens, the
 * Popup handler enables items according to the current selection. Delete, from the menu or the
 * Delete key, confirms, refuses if any selected group is referenced in Question, deletes the rows
 * and reloads. Add and edit go through the GroupEditor dialog and change nodes in place without
 * reloading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Aga.Controls.Tree;
using SelvaRa.TreeHelper;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Lists
{
    public class GroupList : FormBase
    {
        private System.ComponentModel.IContainer components;

        private SplitContainer splitContainer1;
        private Aga.Controls.Tree.PmtTree tvMain;
        private PmtContextMenu popupMain;
        private MenuItem mnuitAddSubject;
        private MenuItem mnuitAddClass;
        private MenuItem mnuitEdit;
        private MenuItem mnuitDelete;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox1;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox2;
        private MenuItem mnuitAddMental;
        private MenuItem menuItem1;
        private MenuItem mnuUpdateList;
        public GroupList()
        {
            InitializeComponent();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The row's ID fills both Id and Nbr, and Nbr is the property bound to the first column.
        /// </summary>
        private Aga.Controls.Tree.Node genSubNode(DataRow sr)
        {
            return new BaseNode() { Id = sr["ID"].ToString(), Nbr = sr["ID"].ToString(), Descr = sr["Name"].ToString() };
        }
        private void InitList()
        {
            var dg = DbConnect.Select("Select * From GroupCats Order by Name");
            // Cleared first so that reloading after a delete does not duplicate nodes.
            tvMain.DataNodes.Clear();
            foreach (DataRow dr in dg.Rows)
            {
                var bn = genSubNode(dr);
                tvMain.DataNodes.Add(bn);
            }
        }

        private void popupMain_Popup(object sender, EventArgs e)
        {
            // Every item starts disabled and the cases below re-enable only what applies.
            foreach (MenuItem mntItem in popupMain.MenuItems)
            {
                mntItem.Enabled = false;
            }

            if (tvMain.SelectedNode == null)
            {
                mnuitAddSubject.Enabled = true;
                return;
            }

            // With several nodes selected, Delete is the only enabled item.
            if (tvMain.SelectedNodes.Count > 1)
            {
                mnuitDelete.Enabled = true;
                return;
            }

            // A single level-2 node ends up with only Add and the user-list item enabled, because
            // the checks below also skip Delete and Edit at that level.
            if (tvMain.SelectedNode.Level == 2)
            {
                if (tvMain.SelectedDataNode.Id == "1")
                {
                    mnuitAddClass.Enabled = true;
                }
                else
                {
                    mnuitAddMental.Enabled = true;
                }
                mnuitDelete.Enabled = false;
                mnuitEdit.Enabled = false;
            }
            else if (tvMain.SelectedNode.Level == 3)
            {
                if (tvMain.SelectedDataNode is ClassNode)
                {
                    mnuitAddClass.Enabled = true;
                }
                else
                {
                    mnuitAddMental.Enabled = true;
                }
            } else
            {
                mnuitAddClass.Enabled = true;
                mnuitAddMental.Enabled = true;
            }

            if (tvMain.SelectedNode.Level != 2)
                mnuitDelete.Enabled = true;
            mnuitAddSubject.Enabled = true;

            if (tvMain.SelectedNodes.Count == 1 && tvMain.SelectedNode.Level != 2)
                mnuitEdit.Enabled = true;
            // Reached only with a single selection, because the multi-select case returned
            // earlier.
            mnuUpdateList.Enabled = tvMain.SelectedNodes.Count == 1;

        }

        private void SubjectList_Load(object sender, EventArgs e)
        {
            InitList();

            new PmtGraphicMenu().Init(popupMain);
            tvMain.ContextMenu = popupMain;
        }

        private void mnuitAddSubject_Click(object sender, EventArgs e)
        {
            GroupEditor frm = new GroupEditor();
            if (frm.ShowDialog(this) == DialogResult.Yes)
            {
                // The node is appended at the end instead of in the name order InitList uses.
                // Refresh redraws the tree.
                tvMain.DataNodes.Add(new BaseNode() { Id = frm.Id, Nbr = frm.Id, Descr = frm.GroupName });
                tvMain.Refresh();
            }
        }

        private void mnuitEdit_Click(object sender, EventArgs e)
        {
            GroupEditor frm = new GroupEditor();
            // Edit is enabled only for one selected node; this line assumes that node is a
            // BaseNode.
            BaseNode bn = tvMain.SelectedDataNode as BaseNode;
            frm.Id = bn.Id;
            frm.GroupName = bn.Descr;
            if(frm.ShowDialog(this)== DialogResult.Yes)
            {
                // Only the description shown in the tree is updated; the Id stays the same.
                bn.Descr = frm.GroupName;
            }    
        }

        private void mnuitDelete_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes, including Cancel, aborts with nothing deleted.
            if (MsgBox.Show("Xóa các mục đã chọn?", PublicVars.msgTitle, MsgBoxButton.YesNoCancel, MsgBoxIcon.QuestionMark) != DialogResult.Yes)
                return;

            // If any selected group has a matching Question row, none of the selection is deleted.
            if (!CheckSubjDel())
            {
                MsgBox.Show("Môn học đã có câu hỏi, không xóa được!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                return;
            }

            int num = 0;

            foreach (TreeNodeAdv node in tvMain.SelectedNodes)
            {
                // The affected row counts are summed, and the list is reloaded only if at least
                // one row was removed.
                num += DbConnect.ExecSql("Delete GroupCats Where ID=@0", (node.Tag as Aga.Controls.Tree.Node).Id);
            }
            if (num > 0)
            {
                InitList();
            }
        }

        private bool CheckClassDel()
        {
            return CheckDelete("ClassID");
        }

        private bool CheckSubjDel()
        {
            return CheckDelete("SubjectID");
        }

        private bool CheckMentalDel()
        {
            return CheckDelete("MentalityTypeID");
        }

        /// <summary>
        /// idName is inserted into the SQL as a column name, and the callers pass only fixed
        /// literals. Returns false at the first selected node with a matching row and true for an
        /// empty selection.
        /// </summary>
        private bool CheckDelete(string idName)
        {
            foreach (TreeNodeAdv node in tvMain.SelectedNodes)
            {
                if (DbConnect.Select($"Select 1 From Question Where {idName}=@0", (node.Tag as Aga.Controls.Tree.Node).Id).Rows.Count > 0)
                    return false;
            }
            return true;
        }
        private void tvMain_DeleteKeyDown(object sender, EventArgs e)
        {
            // Sends the Delete key through the same confirmation and reference checks; the handler
            // ignores its null arguments.
            mnuitDelete_Click(null, null);
        }

        private void mnuUpdateList_Click(object sender, EventArgs e)
        {
            // Relies on exactly one selected node, which is the only case where the menu enables
            // this item.
            GroupDetail frm = new GroupDetail(tvMain.SelectedDataNode.Id,(tvMain.SelectedDataNode as BaseNode).Descr);
            frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds Nbr to column 0 and Descr to column 1, and limits multi-selection to siblings.
        /// Also wires the Popup, Delete-key and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupList));
            Aga.Controls.Tree.TreeColumn treeColumn1 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn2 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel1 = new Aga.Controls.Tree.TreeModel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvMain = new Aga.Controls.Tree.PmtTree();
            this.nodeTextBox2 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.popupMain = new PmtSoft.Windows.Forms.PmtContextMenu();
            this.mnuitAddSubject = new System.Windows.Forms.MenuItem();
            this.mnuitEdit = new System.Windows.Forms.MenuItem();
            this.mnuitDelete = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuUpdateList = new System.Windows.Forms.MenuItem();
            this.mnuitAddClass = new System.Windows.Forms.MenuItem();
            this.mnuitAddMental = new System.Windows.Forms.MenuItem();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-1, 140);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(657, 20);
            this.shadow.Text = "Danh Sách Nhóm Quản Lý Môn Học";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "");
            this.images.Images.SetKeyName(1, "");
            this.images.Images.SetKeyName(2, "");
            this.images.Images.SetKeyName(3, "");
            this.images.Images.SetKeyName(4, "");
            this.images.Images.SetKeyName(5, "");
            this.images.Images.SetKeyName(6, "");
            this.images.Images.SetKeyName(7, "");
            this.images.Images.SetKeyName(8, "");
            this.images.Images.SetKeyName(9, "");
            this.images.Images.SetKeyName(10, "");
            this.images.Images.SetKeyName(11, "");
            this.images.Images.SetKeyName(12, "");
            this.images.Images.SetKeyName(13, "");
            this.images.Images.SetKeyName(14, "");
            this.images.Images.SetKeyName(15, "");
            this.images.Images.SetKeyName(16, "");
            this.images.Images.SetKeyName(17, "");
            this.images.Images.SetKeyName(18, "");
            this.images.Images.SetKeyName(19, "");
            this.images.Images.SetKeyName(20, "");
            this.images.Images.SetKeyName(21, "");
            this.images.Images.SetKeyName(22, "");
            this.images.Images.SetKeyName(23, "");
            this.images.Images.SetKeyName(24, "");
            this.images.Images.SetKeyName(25, "");
            this.images.Images.SetKeyName(26, "");
            this.images.Images.SetKeyName(27, "");
            this.images.Images.SetKeyName(28, "");
            this.images.Images.SetKeyName(29, "");
            this.images.Images.SetKeyName(30, "");
            this.images.Images.SetKeyName(31, "");
            this.images.Images.SetKeyName(32, "");
            // 
            // bnExit1
            // 
            this.bnExit1.FlatAppearance.BorderSize = 0;
            this.bnExit1.Location = new System.Drawing.Point(563, 537);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Visible = false;
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(657, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 26);
            this.stInfo.Size = new System.Drawing.Size(657, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 537;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(657, 20);
            this.lblTitle.Text = "Danh Mục Môn Học";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvMain);
            this.splitContainer1.Size = new System.Drawing.Size(657, 519);
            this.splitContainer1.SplitterDistance = 490;
            this.splitContainer1.TabIndex = 2;
            // 
            // tvMain
            // 
            this.tvMain.BackColor = System.Drawing.SystemColors.Window;
            this.tvMain.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumn1.BgColor = System.Drawing.Color.White;
            treeColumn1.Header = "Mã";
            treeColumn1.Width = 150;
            treeColumn2.BgColor = System.Drawing.Color.White;
            treeColumn2.Header = "Tên";
            treeColumn2.Width = 380;
            this.tvMain.Columns.Add(treeColumn1);
            this.tvMain.Columns.Add(treeColumn2);
            this.tvMain.ColumnTextColor = System.Drawing.Color.Navy;
            this.tvMain.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tvMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvMain.DarkHeadLineColor = System.Drawing.SystemColors.ControlDark;
            this.tvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMain.DragDropMarkColor = System.Drawing.Color.Black;
            this.tvMain.ForeColor = System.Drawing.Color.Navy;
            this.tvMain.FullRowSelect = true;
            this.tvMain.GridLineColor = System.Drawing.Color.LightGray;
            this.tvMain.GridLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tvMain.LightHeadLineColor = System.Drawing.SystemColors.ControlLightLight;
            this.tvMain.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tvMain.Location = new System.Drawing.Point(0, 0);
            this.tvMain.Model = treeModel1;
            this.tvMain.Name = "tvMain";
            this.tvMain.NodeControls.Add(this.nodeTextBox2);
            this.tvMain.NodeControls.Add(this.nodeTextBox1);
            this.tvMain.SelectedNode = null;
            this.tvMain.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
            this.tvMain.ShowColumnHeader = true;
            this.tvMain.ShowGrid = true;
            this.tvMain.Size = new System.Drawing.Size(657, 490);
            this.tvMain.TabIndex = 0;
            this.tvMain.UnselectWhenNullRow = true;
            this.tvMain.UseColumns = true;
            this.tvMain.DeleteKeyDown += new System.EventHandler(this.tvMain_DeleteKeyDown);
            // 
            // nodeTextBox2
            // 
            this.nodeTextBox2.DataPropertyName = "Nbr";
            this.nodeTextBox2.MaskedTexBox = null;
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.Column = 1;
            this.nodeTextBox1.DataPropertyName = "Descr";
            this.nodeTextBox1.MaskedTexBox = null;
            // 
            // popupMain
            // 
            this.popupMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuitAddSubject,
            this.mnuitEdit,
            this.mnuitDelete,
            this.menuItem1,
            this.mnuUpdateList});
            this.popupMain.Popup += new System.EventHandler(this.popupMain_Popup);
            // 
            // mnuitAddSubject
            // 
            this.mnuitAddSubject.Index = 0;
            this.mnuitAddSubject.Text = "Thêm";
            this.mnuitAddSubject.Click += new System.EventHandler(this.mnuitAddSubject_Click);
            // 
            // mnuitEdit
            // 
            this.mnuitEdit.Index = 1;
            this.mnuitEdit.Text = "Sửa";
            this.mnuitEdit.Click += new System.EventHandler(this.mnuitEdit_Click);
            // 
            // mnuitDelete
            // 
            this.mnuitDelete.Index = 2;
            this.mnuitDelete.Text = "Xóa";
            this.mnuitDelete.Click += new System.EventHandler(this.mnuitDelete_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 3;
            this.menuItem1.Text = "-";
            // 
            // mnuUpdateList
            // 
            this.mnuUpdateList.Index = 4;
            this.mnuUpdateList.Text = "Cập nhật danh sách người dùng";
            this.mnuUpdateList.Click += new System.EventHandler(this.mnuUpdateList_Click);
            // 
            // mnuitAddClass
            // 
            this.mnuitAddClass.Index = -1;
            this.mnuitAddClass.Text = "";
            // 
            // mnuitAddMental
            // 
            this.mnuitAddMental.Index = -1;
            this.mnuitAddMental.Text = "";
            // 
            // GroupList
            // 
            this.ClientSize = new System.Drawing.Size(657, 575);
            this.Controls.Add(this.splitContainer1);
            this.Name = "GroupList";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.Load += new System.EventHandler(this.SubjectList_Load);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
