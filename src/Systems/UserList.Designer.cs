namespace SelvaRa.Systems
{
    partial class UserList
    {
        private System.ComponentModel.IContainer components = null;

        private PmtSoft.Windows.Forms.PmtContextMenu popupMain;
        private System.Windows.Forms.MenuItem mnuitAddUser;
        private System.Windows.Forms.MenuItem mnuitEdit;
        private System.Windows.Forms.MenuItem mnuitDelete;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox1;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox2;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox nodeCheckBox1;
        private System.Windows.Forms.MenuItem mnuitRestore;
        private System.Windows.Forms.MenuItem mnuitReset;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem mnuitRight;
        private Aga.Controls.Tree.PmtTree tvMain;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox nodeCheckBox2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserList));
            Aga.Controls.Tree.TreeColumn treeColumn1 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn2 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn3 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn4 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel1 = new Aga.Controls.Tree.TreeModel();
            this.nodeTextBox2 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeCheckBox1 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.popupMain = new PmtSoft.Windows.Forms.PmtContextMenu();
            this.mnuitAddUser = new System.Windows.Forms.MenuItem();
            this.mnuitEdit = new System.Windows.Forms.MenuItem();
            this.mnuitDelete = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuitRestore = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuitReset = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.mnuitRight = new System.Windows.Forms.MenuItem();
            this.tvMain = new Aga.Controls.Tree.PmtTree();
            this.nodeCheckBox2 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(696, 20);
            this.shadow.Text = "Danh Sách Người Dùng";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            for (int i = 0; i <= 32; i++)
                this.images.Images.SetKeyName(i, "");
            // 
            // bnExit1
            // 
            this.bnExit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnExit1.FlatAppearance.BorderSize = 0;
            this.bnExit1.Location = new System.Drawing.Point(591, 399);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(513, 399);
            this.bnOK1.Visible = false;
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(696, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 437);
            this.stInfo.Size = new System.Drawing.Size(696, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 576;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(696, 20);
            this.lblTitle.Text = "Danh Sách Người Dùng";
            // 
            // nodeTextBox2
            // 
            this.nodeTextBox2.DataPropertyName = "Id";
            this.nodeTextBox2.MaskedTexBox = null;
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.Column = 1;
            this.nodeTextBox1.DataPropertyName = "Descr";
            this.nodeTextBox1.MaskedTexBox = null;
            // 
            // nodeCheckBox1
            // 
            this.nodeCheckBox1.Column = 2;
            this.nodeCheckBox1.DataPropertyName = "Deleted";
            this.nodeCheckBox1.EditEnabled = false;
            // 
            // popupMain
            // 
            this.popupMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuitAddUser,
            this.mnuitEdit,
            this.mnuitDelete,
            this.menuItem1,
            this.mnuitRestore,
            this.menuItem2,
            this.mnuitReset,
            this.menuItem4,
            this.mnuitRight});
            this.popupMain.Popup += new System.EventHandler(this.popupMain_Popup);
            // 
            // mnuitAddUser
            // 
            this.mnuitAddUser.Index = 0;
            this.mnuitAddUser.Text = "Thêm mới";
            this.mnuitAddUser.Click += new System.EventHandler(this.mnuitAddUser_Click);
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
            // mnuitRestore
            // 
            this.mnuitRestore.Index = 4;
            this.mnuitRestore.Text = "Phục hồi";
            this.mnuitRestore.Click += new System.EventHandler(this.mnuitRestore_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 5;
            this.menuItem2.Text = "-";
            // 
            // mnuitReset
            // 
            this.mnuitReset.Index = 6;
            this.mnuitReset.Text = "Đặt lại mật khẩu";
            this.mnuitReset.Click += new System.EventHandler(this.mnuitReset_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 7;
            this.menuItem4.Text = "-";
            // 
            // mnuitRight
            // 
            this.mnuitRight.Index = 8;
            this.mnuitRight.Text = "Phân quyền";
            this.mnuitRight.Click += new System.EventHandler(this.mnuitRight_Click);
            // 
            // tvMain
            // 
            this.tvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvMain.BackColor = System.Drawing.SystemColors.Window;
            this.tvMain.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumn1.BgColor = System.Drawing.Color.White;
            treeColumn1.Header = "Tên đăng nhập";
            treeColumn1.Width = 150;
            treeColumn2.BgColor = System.Drawing.Color.White;
            treeColumn2.Header = "Họ và tên";
            treeColumn2.Width = 360;
            treeColumn3.BgColor = System.Drawing.Color.White;
            treeColumn3.Header = "Đã xóa";
            treeColumn4.BgColor = System.Drawing.Color.White;
            treeColumn4.Header = "Sửa câu đã khóa";
            treeColumn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn4.Width = 100;
            this.tvMain.Columns.Add(treeColumn1);
            this.tvMain.Columns.Add(treeColumn2);
            this.tvMain.Columns.Add(treeColumn3);
            this.tvMain.Columns.Add(treeColumn4);
            this.tvMain.ColumnTextColor = System.Drawing.Color.Navy;
            this.tvMain.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tvMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvMain.DarkHeadLineColor = System.Drawing.SystemColors.ControlDark;
            this.tvMain.DragDropMarkColor = System.Drawing.Color.Black;
            this.tvMain.ForeColor = System.Drawing.Color.Navy;
            this.tvMain.FullRowSelect = true;
            this.tvMain.GridLineColor = System.Drawing.Color.LightGray;
            this.tvMain.GridLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tvMain.LightHeadLineColor = System.Drawing.SystemColors.ControlLightLight;
            this.tvMain.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tvMain.Location = new System.Drawing.Point(0, 20);
            this.tvMain.Model = treeModel1;
            this.tvMain.Name = "tvMain";
            this.tvMain.NodeControls.Add(this.nodeTextBox2);
            this.tvMain.NodeControls.Add(this.nodeTextBox1);
            this.tvMain.NodeControls.Add(this.nodeCheckBox1);
            this.tvMain.NodeControls.Add(this.nodeCheckBox2);
            this.tvMain.SelectedNode = null;
            this.tvMain.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
            this.tvMain.ShowColumnHeader = true;
            this.tvMain.ShowGrid = true;
            this.tvMain.ShowNodeToolTips = true;
            this.tvMain.Size = new System.Drawing.Size(696, 362);
            this.tvMain.TabIndex = 70;
            this.tvMain.UnselectWhenNullRow = true;
            this.tvMain.UseColumns = true;
            // 
            // nodeCheckBox2
            // 
            this.nodeCheckBox2.Column = 3;
            this.nodeCheckBox2.DataPropertyName = "EditLocked";
            // 
            // UserList
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(696, 437);
            this.Controls.Add(this.tvMain);
            this.Name = "UserList";
            this.Load += new System.EventHandler(this.UserList_Load);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.tvMain, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
