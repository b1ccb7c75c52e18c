using SelvaRa.Properties;
namespace SelvaRa.Sample
{
    partial class ChooseQuestion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Aga.Controls.Tree.TreeColumn treeColumn1 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn2 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn3 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn4 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn5 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn6 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel1 = new Aga.Controls.Tree.TreeModel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseQuestion));
            Aga.Controls.Tree.TreeColumn treeColumn7 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn8 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn9 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn10 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn11 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn12 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn13 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel2 = new Aga.Controls.Tree.TreeModel();
            this.tvMain = new Aga.Controls.Tree.PmtTree();
            this.nodeTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.rNbrNode = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox10 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox11 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox12 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox13 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.lNbrNode = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox3 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox4 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox5 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox6 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox7 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox8 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.nPageSize = new System.Windows.Forms.NumericUpDown();
            this.nPage = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.cboSubject = new PmtSoft.Windows.Forms.PmtComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tvLeft = new Aga.Controls.Tree.PmtTree();
            this.chkShowAll = new PmtSoft.Windows.Forms.PmtCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSeleted = new System.Windows.Forms.Label();
            this.lblQuestions = new System.Windows.Forms.Label();
            this.mnLeft = new PmtSoft.Windows.Forms.PmtContextMenu();
            this.mnFind = new System.Windows.Forms.MenuItem();
            this.bnUnFilter = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.bnFilter = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.bnMove = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.bnPageView = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nPage)).BeginInit();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-3, 614);
            this.LineLabel.Size = new System.Drawing.Size(995, 2);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(984, 20);
            this.shadow.Text = "Chọn Câu Hỏi Cho Đề Thi";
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
            this.bnExit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnExit1.FlatAppearance.BorderSize = 0;
            this.bnExit1.Location = new System.Drawing.Point(884, 627);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(553, 627);
            this.bnOK1.Visible = false;
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(984, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 661);
            this.stInfo.Size = new System.Drawing.Size(984, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 864;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(984, 20);
            this.lblTitle.Text = "Chọn Câu Hỏi Cho Đề Thi";
            // 
            // tvMain
            // 
            this.tvMain.AllowDrop = true;
            this.tvMain.BackColor = System.Drawing.Color.White;
            this.tvMain.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumn1.BgColor = System.Drawing.Color.Gainsboro;
            treeColumn1.Header = "";
            treeColumn1.Width = 30;
            treeColumn2.BgColor = System.Drawing.Color.White;
            treeColumn2.Header = "Mã câu hỏi";
            treeColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn2.Width = 130;
            treeColumn3.BgColor = System.Drawing.Color.White;
            treeColumn3.Header = "C.Môn";
            treeColumn3.Width = 70;
            treeColumn4.BgColor = System.Drawing.Color.White;
            treeColumn4.Header = "HTT.Duy";
            treeColumn4.Width = 70;
            treeColumn5.BgColor = System.Drawing.Color.White;
            treeColumn5.Header = "Đ.Khó";
            treeColumn6.BgColor = System.Drawing.Color.White;
            treeColumn6.Header = "Đ.A";
            treeColumn6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn6.Width = 30;
            this.tvMain.Columns.Add(treeColumn1);
            this.tvMain.Columns.Add(treeColumn2);
            this.tvMain.Columns.Add(treeColumn3);
            this.tvMain.Columns.Add(treeColumn4);
            this.tvMain.Columns.Add(treeColumn5);
            this.tvMain.Columns.Add(treeColumn6);
            this.tvMain.ColumnTextColor = System.Drawing.Color.Navy;
            this.tvMain.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tvMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvMain.DarkHeadLineColor = System.Drawing.SystemColors.ControlDark;
            this.tvMain.DragDropMarkColor = System.Drawing.Color.Black;
            this.tvMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvMain.ForeColor = System.Drawing.Color.Navy;
            this.tvMain.FullRowSelect = true;
            this.tvMain.GridLineColor = System.Drawing.Color.LightGray;
            this.tvMain.GridLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tvMain.LightHeadLineColor = System.Drawing.SystemColors.ControlLightLight;
            this.tvMain.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tvMain.Location = new System.Drawing.Point(579, 84);
            this.tvMain.MainColumn = 1;
            this.tvMain.Model = treeModel1;
            this.tvMain.Name = "tvMain";
            this.tvMain.NodeControls.Add(this.nodeTextBox1);
            this.tvMain.NodeControls.Add(this.rNbrNode);
            this.tvMain.NodeControls.Add(this.nodeTextBox10);
            this.tvMain.NodeControls.Add(this.nodeTextBox11);
            this.tvMain.NodeControls.Add(this.nodeTextBox12);
            this.tvMain.NodeControls.Add(this.nodeTextBox13);
            this.tvMain.SelectedNode = null;
            this.tvMain.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
            this.tvMain.ShowColumnHeader = true;
            this.tvMain.ShowGrid = true;
            this.tvMain.ShowNodeToolTips = true;
            this.tvMain.Size = new System.Drawing.Size(377, 516);
            this.tvMain.TabIndex = 4;
            this.tvMain.Text = "treeViewAdv1";
            this.tvMain.UnselectWhenNullRow = true;
            this.tvMain.UseColumns = true;
            this.tvMain.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvMain_ItemDrag);
            this.tvMain.NodeMouseDoubleClick += new System.EventHandler<Aga.Controls.Tree.TreeNodeAdvMouseEventArgs>(this.tvMain_NodeMouseDoubleClick);
            this.tvMain.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvMain_DragDrop);
            this.tvMain.DragOver += new System.Windows.Forms.DragEventHandler(this.tvMain_DragOver);
            this.tvMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvMain_MouseDown);
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.DataPropertyName = "OrderNo";
            this.nodeTextBox1.MaskedTexBox = null;
            // 
            // rNbrNode
            // 
            this.rNbrNode.Column = 1;
            this.rNbrNode.DataPropertyName = "Nbr";
            this.rNbrNode.MaskedTexBox = null;
            // 
            // nodeTextBox10
            // 
            this.nodeTextBox10.Column = 2;
            this.nodeTextBox10.DataPropertyName = "ClassNbr";
            this.nodeTextBox10.MaskedTexBox = null;
            // 
            // nodeTextBox11
            // 
            this.nodeTextBox11.Column = 3;
            this.nodeTextBox11.DataPropertyName = "MentalNbr";
            this.nodeTextBox11.MaskedTexBox = null;
            // 
            // nodeTextBox12
            // 
            this.nodeTextBox12.Column = 4;
            this.nodeTextBox12.DataPropertyName = "Diff";
            this.nodeTextBox12.MaskedTexBox = null;
            // 
            // nodeTextBox13
            // 
            this.nodeTextBox13.Column = 5;
            this.nodeTextBox13.DataPropertyName = "TheAnswer";
            this.nodeTextBox13.MaskedTexBox = null;
            // 
            // lNbrNode
            // 
            this.lNbrNode.DataPropertyName = "Nbr";
            this.lNbrNode.MaskedTexBox = null;
            // 
            // nodeTextBox3
            // 
            this.nodeTextBox3.Column = 1;
            this.nodeTextBox3.DataPropertyName = "ClassNbr";
            this.nodeTextBox3.MaskedTexBox = null;
            // 
            // nodeTextBox4
            // 
            this.nodeTextBox4.Column = 2;
            this.nodeTextBox4.DataPropertyName = "MentalNbr";
            this.nodeTextBox4.MaskedTexBox = null;
            // 
            // nodeTextBox5
            // 
            this.nodeTextBox5.Column = 3;
            this.nodeTextBox5.DataPropertyName = "Diff";
            this.nodeTextBox5.MaskedTexBox = null;
            // 
            // nodeTextBox6
            // 
            this.nodeTextBox6.Column = 4;
            this.nodeTextBox6.DataPropertyName = "TheAnswer";
            this.nodeTextBox6.MaskedTexBox = null;
            // 
            // nodeTextBox7
            // 
            this.nodeTextBox7.Column = 5;
            this.nodeTextBox7.DataPropertyName = "NoOfUsedInTest";
            this.nodeTextBox7.MaskedTexBox = null;
            // 
            // nodeTextBox8
            // 
            this.nodeTextBox8.Column = 6;
            this.nodeTextBox8.DataPropertyName = "NoOfUsedInExam";
            this.nodeTextBox8.MaskedTexBox = null;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(144, 62);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 13);
            this.label25.TabIndex = 15;
            this.label25.Text = "Số câu/trang";
            // 
            // nPageSize
            // 
            this.nPageSize.ForeColor = System.Drawing.Color.Navy;
            this.nPageSize.Location = new System.Drawing.Point(221, 58);
            this.nPageSize.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nPageSize.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nPageSize.Name = "nPageSize";
            this.nPageSize.Size = new System.Drawing.Size(59, 20);
            this.nPageSize.TabIndex = 14;
            this.nPageSize.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nPageSize.ValueChanged += new System.EventHandler(this.nPageSize_ValueChanged);
            // 
            // nPage
            // 
            this.nPage.ForeColor = System.Drawing.Color.Navy;
            this.nPage.Location = new System.Drawing.Point(79, 58);
            this.nPage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nPage.Name = "nPage";
            this.nPage.Size = new System.Drawing.Size(59, 20);
            this.nPage.TabIndex = 13;
            this.nPage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nPage.ValueChanged += new System.EventHandler(this.nPage_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(24, 62);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "Trang";
            // 
            // cboSubject
            // 
            this.cboSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubject.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboSubject.ForeColor = System.Drawing.Color.Navy;
            this.cboSubject.FormattingEnabled = true;
            this.cboSubject.LimitToList = true;
            this.cboSubject.Location = new System.Drawing.Point(79, 31);
            this.cboSubject.MaxDropDownItems = 50;
            this.cboSubject.Name = "cboSubject";
            this.cboSubject.Size = new System.Drawing.Size(464, 21);
            this.cboSubject.TabIndex = 10;
            this.cboSubject.SelectedIndexChanged += new System.EventHandler(this.cboSubject_SelectedIndexChanged_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(24, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Môn học";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(579, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(208, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Danh sách câu hỏi chọn cho đề thi";
            // 
            // tvLeft
            // 
            this.tvLeft.AllowDrop = true;
            this.tvLeft.BackColor = System.Drawing.Color.White;
            this.tvLeft.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumn7.BgColor = System.Drawing.Color.White;
            treeColumn7.Header = "Mã câu hỏi";
            treeColumn7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn7.Width = 130;
            treeColumn8.BgColor = System.Drawing.Color.White;
            treeColumn8.Header = "C.Môn";
            treeColumn8.Width = 70;
            treeColumn9.BgColor = System.Drawing.Color.White;
            treeColumn9.Header = "HTT.Duy";
            treeColumn9.Width = 60;
            treeColumn10.BgColor = System.Drawing.Color.White;
            treeColumn10.Header = "Đ.Khó";
            treeColumn10.Width = 40;
            treeColumn11.BgColor = System.Drawing.Color.White;
            treeColumn11.Header = "Đ.A";
            treeColumn11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn11.Width = 30;
            treeColumn12.BgColor = System.Drawing.Color.White;
            treeColumn12.Header = "Đề mẫu";
            treeColumn13.BgColor = System.Drawing.Color.White;
            treeColumn13.Header = "Đề thi";
            this.tvLeft.Columns.Add(treeColumn7);
            this.tvLeft.Columns.Add(treeColumn8);
            this.tvLeft.Columns.Add(treeColumn9);
            this.tvLeft.Columns.Add(treeColumn10);
            this.tvLeft.Columns.Add(treeColumn11);
            this.tvLeft.Columns.Add(treeColumn12);
            this.tvLeft.Columns.Add(treeColumn13);
            this.tvLeft.ColumnTextColor = System.Drawing.Color.Navy;
            this.tvLeft.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tvLeft.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvLeft.DarkHeadLineColor = System.Drawing.SystemColors.ControlDark;
            this.tvLeft.DragDropMarkColor = System.Drawing.Color.Black;
            this.tvLeft.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvLeft.ForeColor = System.Drawing.Color.Navy;
            this.tvLeft.FullRowSelect = true;
            this.tvLeft.GridLineColor = System.Drawing.Color.LightGray;
            this.tvLeft.GridLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tvLeft.LightHeadLineColor = System.Drawing.SystemColors.ControlLightLight;
            this.tvLeft.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tvLeft.Location = new System.Drawing.Point(27, 84);
            this.tvLeft.Model = treeModel2;
            this.tvLeft.Name = "tvLeft";
            this.tvLeft.NodeControls.Add(this.lNbrNode);
            this.tvLeft.NodeControls.Add(this.nodeTextBox3);
            this.tvLeft.NodeControls.Add(this.nodeTextBox4);
            this.tvLeft.NodeControls.Add(this.nodeTextBox5);
            this.tvLeft.NodeControls.Add(this.nodeTextBox6);
            this.tvLeft.NodeControls.Add(this.nodeTextBox7);
            this.tvLeft.NodeControls.Add(this.nodeTextBox8);
            this.tvLeft.SelectedNode = null;
            this.tvLeft.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
            this.tvLeft.ShowColumnHeader = true;
            this.tvLeft.ShowGrid = true;
            this.tvLeft.ShowNodeToolTips = true;
            this.tvLeft.Size = new System.Drawing.Size(516, 516);
            this.tvLeft.TabIndex = 19;
            this.tvLeft.Text = "treeViewAdv1";
            this.tvLeft.UnselectWhenNullRow = true;
            this.tvLeft.UseColumns = true;
            this.tvLeft.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvLeft_ItemDrag);
            this.tvLeft.NodeMouseDoubleClick += new System.EventHandler<Aga.Controls.Tree.TreeNodeAdvMouseEventArgs>(this.tvLeft_NodeMouseDoubleClick);
            this.tvLeft.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvLeft_DragDrop);
            this.tvLeft.DragOver += new System.Windows.Forms.DragEventHandler(this.tvLeft_DragOver);
            this.tvLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvLeft_KeyUp);
            this.tvLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvLeft_MouseDown);
            // 
            // chkShowAll
            // 
            this.chkShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkShowAll.AutoSize = true;
            this.chkShowAll.ForeColor = System.Drawing.Color.Navy;
            this.chkShowAll.Location = new System.Drawing.Point(187, 631);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new System.Drawing.Size(93, 17);
            this.chkShowAll.TabIndex = 20;
            this.chkShowAll.Text = "Tất cả các hệ";
            this.chkShowAll.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(579, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Số câu hỏi yêu cầu";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(765, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Số câu hỏi được chọn";
            // 
            // lblSeleted
            // 
            this.lblSeleted.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeleted.ForeColor = System.Drawing.Color.Red;
            this.lblSeleted.Location = new System.Drawing.Point(866, 52);
            this.lblSeleted.Name = "lblSeleted";
            this.lblSeleted.Size = new System.Drawing.Size(75, 18);
            this.lblSeleted.TabIndex = 24;
            this.lblSeleted.Text = "r";
            this.lblSeleted.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQuestions
            // 
            this.lblQuestions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuestions.ForeColor = System.Drawing.Color.Red;
            this.lblQuestions.Location = new System.Drawing.Point(684, 55);
            this.lblQuestions.Name = "lblQuestions";
            this.lblQuestions.Size = new System.Drawing.Size(75, 18);
            this.lblQuestions.TabIndex = 25;
            this.lblQuestions.Text = "r";
            this.lblQuestions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mnLeft
            // 
            this.mnLeft.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnFind});
            this.mnFind.Index = 0;
            this.mnFind.Text = "Tìm câu hỏi";
            this.mnFind.Click += new System.EventHandler(this.mnFind_Click);
            // 
            // bnUnFilter
            // 
            this.bnUnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bnUnFilter.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.none;
            this.bnUnFilter.BackColor = System.Drawing.Color.Transparent;
            this.bnUnFilter.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.bnUnFilter.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.bnUnFilter.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.bnUnFilter.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.bnUnFilter.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bnUnFilter.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.bnUnFilter.FadingSpeed = 35;
            this.bnUnFilter.FlatAppearance.BorderSize = 0;
            this.bnUnFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnUnFilter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnUnFilter.ForeColor = System.Drawing.Color.Navy;
            this.bnUnFilter.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.none;
            this.bnUnFilter.Image = global::SelvaRa.Properties.Resources.save;
            this.bnUnFilter.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.ic_alone;
            this.bnUnFilter.ImageOffset = 0;
            this.bnUnFilter.IsPressed = false;
            this.bnUnFilter.KeepPress = false;
            this.bnUnFilter.Location = new System.Drawing.Point(96, 626);
            this.bnUnFilter.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnUnFilter.MenuPos = new System.Drawing.Point(0, 0);
            this.bnUnFilter.Name = "bnUnFilter";
            this.bnUnFilter.Radius = 4;
            this.bnUnFilter.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.show_allways;
            this.bnUnFilter.Size = new System.Drawing.Size(63, 26);
            this.bnUnFilter.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.none;
            this.bnUnFilter.SplitDistance = 0;
            this.bnUnFilter.TabIndex = 80;
            this.bnUnFilter.Text = "Bỏ lọc";
            this.bnUnFilter.Title = "";
            this.bnUnFilter.UseVisualStyleBackColor = true;
            this.bnUnFilter.Click += new System.EventHandler(this.bnUnFilter_Click);
            // 
            // bnFilter
            // 
            this.bnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bnFilter.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.none;
            this.bnFilter.BackColor = System.Drawing.Color.Transparent;
            this.bnFilter.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.bnFilter.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.bnFilter.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.bnFilter.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.bnFilter.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bnFilter.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.bnFilter.FadingSpeed = 35;
            this.bnFilter.FlatAppearance.BorderSize = 0;
            this.bnFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnFilter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnFilter.ForeColor = System.Drawing.Color.Navy;
            this.bnFilter.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.none;
            this.bnFilter.Image = global::SelvaRa.Properties.Resources.save;
            this.bnFilter.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.ic_alone;
            this.bnFilter.ImageOffset = 0;
            this.bnFilter.IsPressed = false;
            this.bnFilter.KeepPress = false;
            this.bnFilter.Location = new System.Drawing.Point(27, 625);
            this.bnFilter.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnFilter.MenuPos = new System.Drawing.Point(0, 0);
            this.bnFilter.Name = "bnFilter";
            this.bnFilter.Radius = 4;
            this.bnFilter.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.show_allways;
            this.bnFilter.Size = new System.Drawing.Size(63, 26);
            this.bnFilter.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.none;
            this.bnFilter.SplitDistance = 0;
            this.bnFilter.TabIndex = 79;
            this.bnFilter.Text = "Lọc";
            this.bnFilter.Title = "";
            this.bnFilter.UseVisualStyleBackColor = true;
            this.bnFilter.Click += new System.EventHandler(this.bnFilter_Click);
            // 
            // bnMove
            // 
            this.bnMove.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.none;
            this.bnMove.BackColor = System.Drawing.Color.Transparent;
            this.bnMove.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.bnMove.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.bnMove.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.bnMove.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.bnMove.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bnMove.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.bnMove.FadingSpeed = 35;
            this.bnMove.FlatAppearance.BorderSize = 0;
            this.bnMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMove.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMove.ForeColor = System.Drawing.Color.Navy;
            this.bnMove.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.none;
            this.bnMove.Image = global::SelvaRa.Properties.Resources.save;
            this.bnMove.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.ic_alone;
            this.bnMove.ImageOffset = 0;
            this.bnMove.IsPressed = false;
            this.bnMove.KeepPress = false;
            this.bnMove.Location = new System.Drawing.Point(397, 627);
            this.bnMove.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnMove.MenuPos = new System.Drawing.Point(0, 0);
            this.bnMove.Name = "bnMove";
            this.bnMove.Radius = 4;
            this.bnMove.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.show_allways;
            this.bnMove.Size = new System.Drawing.Size(126, 26);
            this.bnMove.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.none;
            this.bnMove.SplitDistance = 0;
            this.bnMove.TabIndex = 81;
            this.bnMove.Text = "Chuyển câu hỏi";
            this.bnMove.Title = "";
            this.bnMove.UseVisualStyleBackColor = true;
            this.bnMove.Click += new System.EventHandler(this.bnMove_Click);
            // 
            // bnPageView
            // 
            this.bnPageView.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.none;
            this.bnPageView.BackColor = System.Drawing.Color.Transparent;
            this.bnPageView.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.bnPageView.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.bnPageView.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.bnPageView.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.bnPageView.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bnPageView.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.bnPageView.FadingSpeed = 35;
            this.bnPageView.FlatAppearance.BorderSize = 0;
            this.bnPageView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnPageView.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnPageView.ForeColor = System.Drawing.Color.Navy;
            this.bnPageView.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.none;
            this.bnPageView.Image = global::SelvaRa.Properties.Resources.save;
            this.bnPageView.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.ic_alone;
            this.bnPageView.ImageOffset = 0;
            this.bnPageView.IsPressed = false;
            this.bnPageView.KeepPress = false;
            this.bnPageView.Location = new System.Drawing.Point(286, 55);
            this.bnPageView.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnPageView.MenuPos = new System.Drawing.Point(0, 0);
            this.bnPageView.Name = "bnPageView";
            this.bnPageView.Radius = 4;
            this.bnPageView.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.show_allways;
            this.bnPageView.Size = new System.Drawing.Size(63, 26);
            this.bnPageView.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.none;
            this.bnPageView.SplitDistance = 0;
            this.bnPageView.TabIndex = 82;
            this.bnPageView.Text = "Xem";
            this.bnPageView.Title = "";
            this.bnPageView.UseVisualStyleBackColor = true;
            this.bnPageView.Click += new System.EventHandler(this.bnPageView_Click);
            // 
            // ChooseQuestion
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.bnPageView);
            this.Controls.Add(this.bnUnFilter);
            this.Controls.Add(this.bnFilter);
            this.Controls.Add(this.lblQuestions);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkShowAll);
            this.Controls.Add(this.tvLeft);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.nPageSize);
            this.Controls.Add(this.nPage);
            this.Controls.Add(this.bnMove);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cboSubject);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tvMain);
            this.Controls.Add(this.lblSeleted);
            this.Name = "ChooseQuestion";
            this.Load += new System.EventHandler(this.ChooseQuestion_Load);
            this.Controls.SetChildIndex(this.lblSeleted, 0);
            this.Controls.SetChildIndex(this.tvMain, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cboSubject, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.bnMove, 0);
            this.Controls.SetChildIndex(this.nPage, 0);
            this.Controls.SetChildIndex(this.nPageSize, 0);
            this.Controls.SetChildIndex(this.label25, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.tvLeft, 0);
            this.Controls.SetChildIndex(this.chkShowAll, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.lblQuestions, 0);
            this.Controls.SetChildIndex(this.bnFilter, 0);
            this.Controls.SetChildIndex(this.bnUnFilter, 0);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.bnPageView, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nPageSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nPage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
