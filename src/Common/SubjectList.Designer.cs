namespace SelvaRa.Common
{
    partial class SubjectList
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Aga.Controls.Tree.TreeColumn treeColumn1 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel1 = new Aga.Controls.Tree.TreeModel();
            Aga.Controls.Tree.TreeColumn treeColumn2 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel2 = new Aga.Controls.Tree.TreeModel();
            this.tvLeft = new Aga.Controls.Tree.PmtTree();
            this.nodeTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.tvMain = new Aga.Controls.Tree.PmtTree();
            this.nodeTextBox2 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.bnAdd = new System.Windows.Forms.Button();
            this.bnAddAll = new System.Windows.Forms.Button();
            this.bnRemove = new System.Windows.Forms.Button();
            this.bnRemoveAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tvLeft
            // 
            this.tvLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.tvLeft.BackColor = System.Drawing.SystemColors.Window;
            this.tvLeft.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumn1.BgColor = System.Drawing.Color.White;
            treeColumn1.Header = "Danh sách";
            treeColumn1.Width = 230;
            this.tvLeft.Columns.Add(treeColumn1);
            this.tvLeft.ColumnTextColor = System.Drawing.Color.Navy;
            this.tvLeft.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tvLeft.ForeColor = System.Drawing.Color.Navy;
            this.tvLeft.FullRowSelect = true;
            this.tvLeft.Location = new System.Drawing.Point(0, 0);
            this.tvLeft.Model = treeModel1;
            this.tvLeft.Name = "tvLeft";
            this.tvLeft.NodeControls.Add(this.nodeTextBox1);
            this.tvLeft.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
            this.tvLeft.ShowColumnHeader = true;
            this.tvLeft.Size = new System.Drawing.Size(250, 128);
            this.tvLeft.TabIndex = 0;
            this.tvLeft.UseColumns = true;
            this.tvLeft.NodeMouseDoubleClick += new System.EventHandler<Aga.Controls.Tree.TreeNodeAdvMouseEventArgs>(this.bnAdd_Click);
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.DataPropertyName = "Descr";
            // 
            // tvMain
            // 
            this.tvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tvMain.BackColor = System.Drawing.SystemColors.Window;
            this.tvMain.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumn2.BgColor = System.Drawing.Color.White;
            treeColumn2.Header = "Đã chọn";
            treeColumn2.Width = 230;
            this.tvMain.Columns.Add(treeColumn2);
            this.tvMain.ColumnTextColor = System.Drawing.Color.Navy;
            this.tvMain.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tvMain.ForeColor = System.Drawing.Color.Navy;
            this.tvMain.FullRowSelect = true;
            this.tvMain.Location = new System.Drawing.Point(334, 0);
            this.tvMain.Model = treeModel2;
            this.tvMain.Name = "tvMain";
            this.tvMain.NodeControls.Add(this.nodeTextBox2);
            this.tvMain.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
            this.tvMain.ShowColumnHeader = true;
            this.tvMain.Size = new System.Drawing.Size(250, 128);
            this.tvMain.TabIndex = 1;
            this.tvMain.UseColumns = true;
            this.tvMain.NodeMouseDoubleClick += new System.EventHandler<Aga.Controls.Tree.TreeNodeAdvMouseEventArgs>(this.bnRemove_Click);
            // 
            // nodeTextBox2
            // 
            this.nodeTextBox2.DataPropertyName = "Descr";
            // 
            // bnAdd
            // 
            this.bnAdd.Location = new System.Drawing.Point(262, 8);
            this.bnAdd.Name = "bnAdd";
            this.bnAdd.Size = new System.Drawing.Size(60, 23);
            this.bnAdd.TabIndex = 2;
            this.bnAdd.Text = ">";
            this.bnAdd.Click += new System.EventHandler(this.bnAdd_Click);
            // 
            // bnAddAll
            // 
            this.bnAddAll.Location = new System.Drawing.Point(262, 36);
            this.bnAddAll.Name = "bnAddAll";
            this.bnAddAll.Size = new System.Drawing.Size(60, 23);
            this.bnAddAll.TabIndex = 3;
            this.bnAddAll.Text = ">>";
            this.bnAddAll.Click += new System.EventHandler(this.bnAddAll_Click);
            // 
            // bnRemove
            // 
            this.bnRemove.Location = new System.Drawing.Point(262, 64);
            this.bnRemove.Name = "bnRemove";
            this.bnRemove.Size = new System.Drawing.Size(60, 23);
            this.bnRemove.TabIndex = 4;
            this.bnRemove.Text = "<";
            this.bnRemove.Click += new System.EventHandler(this.bnRemove_Click);
            // 
            // bnRemoveAll
            // 
            this.bnRemoveAll.Location = new System.Drawing.Point(262, 92);
            this.bnRemoveAll.Name = "bnRemoveAll";
            this.bnRemoveAll.Size = new System.Drawing.Size(60, 23);
            this.bnRemoveAll.TabIndex = 5;
            this.bnRemoveAll.Text = "<<";
            this.bnRemoveAll.Click += new System.EventHandler(this.bnRemoveAll_Click);
            // 
            // SubjectList
            // 
            this.Controls.Add(this.tvLeft);
            this.Controls.Add(this.bnAdd);
            this.Controls.Add(this.bnAddAll);
            this.Controls.Add(this.bnRemove);
            this.Controls.Add(this.bnRemoveAll);
            this.Controls.Add(this.tvMain);
            this.Name = "SubjectList";
            this.Size = new System.Drawing.Size(585, 128);
            this.ResumeLayout(false);

        }

        #endregion

        public Aga.Controls.Tree.PmtTree tvLeft;
        public Aga.Controls.Tree.PmtTree tvMain;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox1;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox2;
        private System.Windows.Forms.Button bnAdd;
        private System.Windows.Forms.Button bnAddAll;
        private System.Windows.Forms.Button bnRemove;
        private System.Windows.Forms.Button bnRemoveAll;
    }
}
