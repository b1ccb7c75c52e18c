namespace SelvaRa.Exam
{
    partial class EPrintList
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPrintList));
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox1;
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox2;
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox3;
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox4;
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox5;
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox6;
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox7;
            Aga.Controls.Tree.NodeControls.NodeCheckBox nodeCheckBoxLocked;
            Aga.Controls.Tree.NodeControls.NodeCheckBox nodeCheckBoxApproved;
            Aga.Controls.Tree.TreeColumn treeColumn1 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn2 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn3 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn4 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn5 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn6 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn7 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn8 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn9 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel1 = new Aga.Controls.Tree.TreeModel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvMain = new Aga.Controls.Tree.PmtTree();
            this.popupMain = new PmtSoft.Windows.Forms.PmtContextMenu();
            this.mnuitmStdPaperPrint = new System.Windows.Forms.MenuItem();
            this.bnExit = new PmtSoft.Windows.Forms.PmtMenuButton();
            nodeTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            nodeTextBox2 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            nodeTextBox3 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            nodeTextBox4 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            nodeTextBox5 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            nodeTextBox6 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            nodeTextBox7 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            nodeCheckBoxLocked = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            nodeCheckBoxApproved = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(755, 20);
            this.shadow.Text = "Danh Sách Đề Thi Chuẩn/Hoán Vị";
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
            this.bnExit1.Visible = false;
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Visible = false;
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(765, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 575);
            this.stInfo.Size = new System.Drawing.Size(765, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 645;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(755, 20);
            this.lblTitle.Text = "Danh Sách Đề Thi Chuẩn/Hoán Vị";
            // 
            // nodeTextBox1
            // 
            nodeTextBox1.DataPropertyName = "NullString";
            nodeTextBox1.MaskedTexBox = null;
            // 
            // nodeTextBox2
            // 
            nodeTextBox2.Column = 1;
            nodeTextBox2.DataPropertyName = "Nbr";
            nodeTextBox2.MaskedTexBox = null;
            // 
            // nodeTextBox3
            // 
            nodeTextBox3.Column = 2;
            nodeTextBox3.DataPropertyName = "Descr";
            nodeTextBox3.MaskedTexBox = null;
            // 
            // nodeTextBox4
            // 
            nodeTextBox4.Column = 3;
            nodeTextBox4.DataPropertyName = "NoOfQuestions";
            nodeTextBox4.MaskedTexBox = null;
            // 
            // nodeTextBox5
            // 
            nodeTextBox5.Column = 4;
            nodeTextBox5.DataPropertyName = "TemplateDescr";
            nodeTextBox5.MaskedTexBox = null;
            // 
            // nodeTextBox6
            // 
            nodeTextBox6.Column = 5;
            nodeTextBox6.DataPropertyName = "HeaderDescr";
            nodeTextBox6.MaskedTexBox = null;
            // 
            // nodeTextBox7
            // 
            nodeTextBox7.Column = 6;
            nodeTextBox7.DataPropertyName = "FooterDescr";
            nodeTextBox7.MaskedTexBox = null;
            // 
            // nodeCheckBoxLocked
            // 
            nodeCheckBoxLocked.Column = 8;
            nodeCheckBoxLocked.DataPropertyName = "IsLocked";
            nodeCheckBoxLocked.EditEnabled = false;
            // 
            // nodeCheckBoxApproved
            // 
            nodeCheckBoxApproved.Column = 7;
            nodeCheckBoxApproved.DataPropertyName = "IsApproved";
            nodeCheckBoxApproved.EditEnabled = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 23);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvMain);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.bnExit);
            this.splitContainer1.Size = new System.Drawing.Size(765, 552);
            this.splitContainer1.SplitterDistance = 503;
            this.splitContainer1.TabIndex = 3;
            // 
            // tvMain
            // 
            this.tvMain.BackColor = System.Drawing.SystemColors.Window;
            this.tvMain.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumn1.BgColor = System.Drawing.Color.White;
            treeColumn1.Header = "";
            treeColumn1.Width = 20;
            treeColumn2.BgColor = System.Drawing.Color.White;
            treeColumn2.Header = "Mã đề thi";
            treeColumn2.Width = 150;
            treeColumn3.BgColor = System.Drawing.Color.White;
            treeColumn3.Header = "Tên đề thi";
            treeColumn3.Width = 200;
            treeColumn4.BgColor = System.Drawing.Color.White;
            treeColumn4.Header = "Số câu hỏi";
            treeColumn4.Width = 60;
            treeColumn5.BgColor = System.Drawing.Color.White;
            treeColumn5.Header = "Trang mẫu";
            treeColumn5.Width = 70;
            treeColumn6.BgColor = System.Drawing.Color.White;
            treeColumn6.Header = "Phần đầu";
            treeColumn6.Width = 70;
            treeColumn7.BgColor = System.Drawing.Color.White;
            treeColumn7.Header = "Phần cuối";
            treeColumn7.Width = 70;
            treeColumn8.BgColor = System.Drawing.Color.White;
            treeColumn8.Header = "Duyệt";
            treeColumn9.BgColor = System.Drawing.Color.White;
            treeColumn9.Header = "Khóa";
            this.tvMain.Columns.Add(treeColumn1);
            this.tvMain.Columns.Add(treeColumn2);
            this.tvMain.Columns.Add(treeColumn3);
            this.tvMain.Columns.Add(treeColumn4);
            this.tvMain.Columns.Add(treeColumn5);
            this.tvMain.Columns.Add(treeColumn6);
            this.tvMain.Columns.Add(treeColumn7);
            this.tvMain.Columns.Add(treeColumn8);
            this.tvMain.Columns.Add(treeColumn9);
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
            this.tvMain.MainColumn = 1;
            this.tvMain.Model = treeModel1;
            this.tvMain.Name = "tvMain";
            this.tvMain.NodeControls.Add(nodeTextBox1);
            this.tvMain.NodeControls.Add(nodeTextBox2);
            this.tvMain.NodeControls.Add(nodeTextBox3);
            this.tvMain.NodeControls.Add(nodeTextBox4);
            this.tvMain.NodeControls.Add(nodeTextBox5);
            this.tvMain.NodeControls.Add(nodeTextBox6);
            this.tvMain.NodeControls.Add(nodeTextBox7);
            this.tvMain.NodeControls.Add(nodeCheckBoxApproved);
            this.tvMain.NodeControls.Add(nodeCheckBoxLocked);
            this.tvMain.SelectedNode = null;
            this.tvMain.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
            this.tvMain.ShowColumnHeader = true;
            this.tvMain.ShowGrid = true;
            this.tvMain.Size = new System.Drawing.Size(765, 503);
            this.tvMain.TabIndex = 0;
            this.tvMain.UnselectWhenNullRow = true;
            this.tvMain.UseColumns = true;
            // 
            // popupMain
            // 
            this.popupMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuitmStdPaperPrint});
            this.popupMain.Popup += new System.EventHandler(this.popupMain_Popup);
            // 
            // mnuitmStdPaperPrint
            // 
            this.mnuitmStdPaperPrint.Index = 0;
            this.mnuitmStdPaperPrint.Tag = "2";
            this.mnuitmStdPaperPrint.Text = "In đề thi";
            this.mnuitmStdPaperPrint.Click += new System.EventHandler(this.mnuitmStdPaperPrint_Click);
            // 
            // bnExit
            // 
            this.bnExit.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.none;
            this.bnExit.BackColor = System.Drawing.Color.Transparent;
            this.bnExit.ColorBase = System.Drawing.Color.FromArgb(186, 209, 240);
            this.bnExit.ColorBaseStroke = System.Drawing.Color.FromArgb(152, 187, 213);
            this.bnExit.ColorOn = System.Drawing.Color.FromArgb(255, 214, 78);
            this.bnExit.ColorOnStroke = System.Drawing.Color.FromArgb(196, 177, 118);
            this.bnExit.ColorPress = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bnExit.ColorPressStroke = System.Drawing.Color.FromArgb(128, 64, 0);
            this.bnExit.FadingSpeed = 35;
            this.bnExit.FlatAppearance.BorderSize = 0;
            this.bnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnExit.ForeColor = System.Drawing.Color.Navy;
            this.bnExit.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
            this.bnExit.Image = SelvaRa.Properties.Resources.undo;
            this.bnExit.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
            this.bnExit.ImageOffset = 0;
            this.bnExit.IsPressed = false;
            this.bnExit.KeepPress = false;
            this.bnExit.Location = new System.Drawing.Point(670, 7);
            this.bnExit.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnExit.MenuPos = new System.Drawing.Point(0, 0);
            this.bnExit.Name = "bnExit";
            this.bnExit.Radius = 4;
            this.bnExit.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.No;
            this.bnExit.Size = new System.Drawing.Size(72, 26);
            this.bnExit.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.No;
            this.bnExit.SplitDistance = 0;
            this.bnExit.TabIndex = 77;
            this.bnExit.Text = "Trở về";
            this.bnExit.Title = "";
            this.bnExit.UseVisualStyleBackColor = true;
            this.bnExit.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // EPrintList
            // 
            this.ClientSize = new System.Drawing.Size(765, 575);
            this.Controls.Add(this.splitContainer1);
            this.Name = "EPrintList";
            this.Load += new System.EventHandler(this.EPrintList_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Aga.Controls.Tree.PmtTree tvMain;
        private PmtSoft.Windows.Forms.PmtContextMenu popupMain;
        private System.Windows.Forms.MenuItem mnuitmStdPaperPrint;
        protected PmtSoft.Windows.Forms.PmtMenuButton bnExit;
    }
}
