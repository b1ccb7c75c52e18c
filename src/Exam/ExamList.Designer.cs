namespace SelvaRa.Exam
{
    partial class ExamList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Aga.Controls.Tree.TreeColumn treeColumn1 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn2 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn3 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel1 = new Aga.Controls.Tree.TreeModel();
            this.tvMain = new Aga.Controls.Tree.PmtTree();
            this.nodeTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox2 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox3 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.popupMain = new PmtSoft.Windows.Forms.PmtContextMenu();
            this.mnuitAdd = new System.Windows.Forms.MenuItem();
            this.mnuitEdit = new System.Windows.Forms.MenuItem();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 389);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(580, 20);
            this.shadow.Text = "Danh Sách Kỳ Thi";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(501, 405);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(423, 405);
            this.bnOK1.Visible = false;
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(590, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 437);
            this.stInfo.Size = new System.Drawing.Size(590, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(580, 20);
            this.lblTitle.Text = "Danh Sách Kỳ Thi";
            // 
            // tvMain
            // 
            this.tvMain.BackColor = System.Drawing.SystemColors.Window;
            this.tvMain.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumn1.BgColor = System.Drawing.Color.White;
            treeColumn1.Header = "Mã kỳ thi";
            treeColumn1.Width = 120;
            this.tvMain.Columns.Add(treeColumn1);
            treeColumn2.BgColor = System.Drawing.Color.White;
            treeColumn2.Header = "Tên kỳ thi";
            treeColumn2.Width = 330;
            this.tvMain.Columns.Add(treeColumn2);
            treeColumn3.BgColor = System.Drawing.Color.White;
            treeColumn3.Header = "Ngày thi";
            treeColumn3.Width = 100;
            this.tvMain.Columns.Add(treeColumn3);
            this.tvMain.ColumnTextColor = System.Drawing.Color.Navy;
            this.tvMain.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tvMain.ForeColor = System.Drawing.Color.Navy;
            this.tvMain.FullRowSelect = true;
            this.tvMain.GridLineColor = System.Drawing.Color.LightGray;
            this.tvMain.Location = new System.Drawing.Point(8, 30);
            this.tvMain.Model = treeModel1;
            this.tvMain.Name = "tvMain";
            this.tvMain.NodeControls.Add(this.nodeTextBox1);
            this.tvMain.NodeControls.Add(this.nodeTextBox2);
            this.tvMain.NodeControls.Add(this.nodeTextBox3);
            this.tvMain.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.Single;
            this.tvMain.ShowColumnHeader = true;
            this.tvMain.ShowGrid = true;
            this.tvMain.Size = new System.Drawing.Size(574, 350);
            this.tvMain.TabIndex = 2;
            this.tvMain.UseColumns = true;
            this.tvMain.NodeMouseDoubleClick += new System.EventHandler<Aga.Controls.Tree.TreeNodeAdvMouseEventArgs>(this.tvMain_NodeMouseDoubleClick);
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.Column = 0;
            this.nodeTextBox1.DataPropertyName = "Nbr";
            // 
            // nodeTextBox2
            // 
            this.nodeTextBox2.Column = 1;
            this.nodeTextBox2.DataPropertyName = "Descr";
            // 
            // nodeTextBox3
            // 
            this.nodeTextBox3.Column = 2;
            this.nodeTextBox3.DataPropertyName = "FirstExecDate";
            // 
            // popupMain
            // 
            this.popupMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuitAdd,
            this.mnuitEdit});
            this.popupMain.Popup += new System.EventHandler(this.popupMain_Popup);
            // 
            // mnuitAdd
            // 
            this.mnuitAdd.Index = 0;
            this.mnuitAdd.Text = "Thêm mới";
            this.mnuitAdd.Click += new System.EventHandler(this.mnuitAdd_Click);
            // 
            // mnuitEdit
            // 
            this.mnuitEdit.Index = 1;
            this.mnuitEdit.Text = "Sửa";
            this.mnuitEdit.Click += new System.EventHandler(this.mnuitEdit_Click);
            // 
            // ExamList
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(590, 437);
            this.Controls.Add(this.tvMain);
            this.Name = "ExamList";
            this.Load += new System.EventHandler(this.ExamList_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.tvMain, 0);
            this.panelHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected Aga.Controls.Tree.PmtTree tvMain;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox1;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox2;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox3;
        private PmtSoft.Windows.Forms.PmtContextMenu popupMain;
        private System.Windows.Forms.MenuItem mnuitAdd;
        private System.Windows.Forms.MenuItem mnuitEdit;
    }
}
