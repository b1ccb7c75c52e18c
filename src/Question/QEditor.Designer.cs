namespace SelvaRa.Question
{
    using SelvaRa.WordApp;
    using Microsoft.Office.Interop.Word;
    using Aspose.Words;
    using PmtSoft.Data;
    using PmtSoft.Windows.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Data.SqlClient;
    using System.Data;
    using System.Windows.Forms;
    using Aga.Controls.Tree;
    using PmtSoft.Utilities.FontConvert;
    using Aga.Controls.Tree.NodeControls;
    public partial class QEditor : FormBase
    {

        #region Methods

        /// <summary>
        /// Designer layout for the question editor. The update and delete commands match on each
        /// column's original value, with an IsNull flag per nullable column, so a row edited
        /// elsewhere since loading updates nothing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QEditor));
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeCheckBox nodeCheckBox1 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox4 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeCheckBox nodeCheckBox2 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            Aga.Controls.Tree.NodeControls.NodeCheckBox nodeCheckBox3 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            Aga.Controls.Tree.NodeControls.NodeCheckBox nodeCheckBox4 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            Aga.Controls.Tree.NodeControls.NodeCheckBox nodeCheckBox5 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            Aga.Controls.Tree.NodeControls.NodeCheckBox nodeCheckBox8 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            Aga.Controls.Tree.NodeControls.NodeCheckBox nodeCheckBox9 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox2 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox3 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.TreeColumn treeColumn1 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn2 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn3 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn4 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn5 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn6 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn7 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn8 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn9 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn10 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn11 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn12 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel1 = new Aga.Controls.Tree.TreeModel();
            Aga.Controls.Tree.TreeColumn treeColumn13 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn14 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn15 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn16 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn17 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn18 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn19 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn20 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn21 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn22 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn23 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn24 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel2 = new Aga.Controls.Tree.TreeModel();
            this.ctAns = new Aga.Controls.Tree.NodeControls.NodeComboBox();
            this.hSplit = new System.Windows.Forms.SplitContainer();
            this.hSplit1 = new System.Windows.Forms.SplitContainer();
            this.edLockedDate = new PmtSoft.Windows.Forms.PmtCustomPicker();
            this.edActiveSetDate = new PmtSoft.Windows.Forms.PmtCustomPicker();
            this.edLUpdateDate = new PmtSoft.Windows.Forms.PmtCustomPicker();
            this.edApprovedDate = new PmtSoft.Windows.Forms.PmtCustomPicker();
            this.edInputDate = new PmtSoft.Windows.Forms.PmtCustomPicker();
            this.cboMucdo = new PmtSoft.Windows.Forms.PmtComboBox();
            this.cboPhanban = new PmtSoft.Windows.Forms.PmtComboBox();
            this.edActiveSetBy = new PmtSoft.Windows.Forms.PmtTextBox();
            this.edLUpdateName = new PmtSoft.Windows.Forms.PmtTextBox();
            this.edApprovedBy = new PmtSoft.Windows.Forms.PmtTextBox();
            this.edAuthorName = new PmtSoft.Windows.Forms.PmtTextBox();
            this.cboMentality = new PmtSoft.Windows.Forms.PmtComboBox();
            this.lblSubjDescr = new System.Windows.Forms.Label();
            this.cboClass = new PmtSoft.Windows.Forms.PmtComboBox();
            this.dbedQuestionID = new PmtSoft.Windows.Forms.PmtTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.oWeb = new SelvaRa.WordApp.WordControl(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.bnExit = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.bnImport = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.bnSave = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.bnCheck = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabQGroup = new System.Windows.Forms.TabPage();
            this.dbeNoOfQuestions = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.dbchkAllowRemoveChild = new PmtSoft.Windows.Forms.PmtCheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tvChild = new Aga.Controls.Tree.PmtTree();
            this.tabQSingle = new System.Windows.Forms.TabPage();
            this.dbchkSkipAnswers = new PmtSoft.Windows.Forms.PmtCheckBox();
            this.cboTheAnswer = new PmtSoft.Windows.Forms.PmtComboBox();
            this.dbchkA5Swap = new PmtSoft.Windows.Forms.PmtCheckBox();
            this.dbchkA4Swap = new PmtSoft.Windows.Forms.PmtCheckBox();
            this.dbchkA3Swap = new PmtSoft.Windows.Forms.PmtCheckBox();
            this.dbchkA2Swap = new PmtSoft.Windows.Forms.PmtCheckBox();
            this.dbchkA1Swap = new PmtSoft.Windows.Forms.PmtCheckBox();
            this.dbeDistSubj = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.dbeDiffSubj = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.dbedNoOfAnswer = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tabQList = new System.Windows.Forms.TabPage();
            this.nQCount = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.tvList = new Aga.Controls.Tree.PmtTree();
            this.ctQID = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.ctNbr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.ctAnswer = new Aga.Controls.Tree.NodeControls.NodeComboBox();
            this.ctAnswers = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.ctSwap1 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.ctSwap2 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.ctSwap3 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.ctSwap4 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.ctSwap5 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.ctSkipAns = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.ctDiff1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.ctDiff2 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.bindData = new System.Windows.Forms.BindingSource(this.components);
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.hSplit.Panel1.SuspendLayout();
            this.hSplit.Panel2.SuspendLayout();
            this.hSplit.SuspendLayout();
            this.hSplit1.Panel1.SuspendLayout();
            this.hSplit1.Panel2.SuspendLayout();
            this.hSplit1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabQGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbeNoOfQuestions)).BeginInit();
            this.tabQSingle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbeDistSubj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbeDiffSubj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbedNoOfAnswer)).BeginInit();
            this.tabQList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nQCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindData)).BeginInit();
            this.SuspendLayout();
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(794, 20);
            this.shadow.Text = "Thêm/Sửa Câu Hỏi";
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
            this.panelHeader.Size = new System.Drawing.Size(794, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 575);
            this.stInfo.Size = new System.Drawing.Size(794, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 674;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(794, 20);
            this.lblTitle.Text = "Thêm/Sửa Câu Hỏi";
            // 
            // nodeTextBox1
            // 
            nodeTextBox1.DataPropertyName = "Descr";
            nodeTextBox1.MaskedTexBox = null;
            nodeTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nodeCheckBox1
            // 
            nodeCheckBox1.Column = 2;
            nodeCheckBox1.DataPropertyName = "ChildSwapYN";
            nodeCheckBox1.ShowUncheck = true;
            // 
            // nodeTextBox4
            // 
            nodeTextBox4.Column = 3;
            nodeTextBox4.DataPropertyName = "NoOfAnswers";
            nodeTextBox4.EditEnabled = true;
            nodeTextBox4.MaskedTexBox = null;
            nodeTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nodeCheckBox2
            // 
            nodeCheckBox2.Column = 4;
            nodeCheckBox2.DataPropertyName = "A1Swap";
            nodeCheckBox2.ShowUncheck = true;
            // 
            // nodeCheckBox3
            // 
            nodeCheckBox3.Column = 5;
            nodeCheckBox3.DataPropertyName = "A2Swap";
            nodeCheckBox3.ShowUncheck = true;
            // 
            // nodeCheckBox4
            // 
            nodeCheckBox4.Column = 6;
            nodeCheckBox4.DataPropertyName = "A3Swap";
            nodeCheckBox4.ShowUncheck = true;
            // 
            // nodeCheckBox5
            // 
            nodeCheckBox5.Column = 7;
            nodeCheckBox5.DataPropertyName = "A4Swap";
            nodeCheckBox5.ShowUncheck = true;
            // 
            // nodeCheckBox8
            // 
            nodeCheckBox8.Column = 8;
            nodeCheckBox8.DataPropertyName = "A5Swap";
            nodeCheckBox8.ShowUncheck = true;
            // 
            // nodeCheckBox9
            // 
            nodeCheckBox9.Column = 9;
            nodeCheckBox9.DataPropertyName = "SkipAnswers";
            nodeCheckBox9.ShowUncheck = true;
            // 
            // nodeTextBox2
            // 
            nodeTextBox2.Column = 10;
            nodeTextBox2.DataPropertyName = "Diff";
            nodeTextBox2.EditEnabled = true;
            nodeTextBox2.MaskedTexBox = null;
            nodeTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nodeTextBox3
            // 
            nodeTextBox3.Column = 11;
            nodeTextBox3.DataPropertyName = "Dist";
            nodeTextBox3.EditEnabled = true;
            nodeTextBox3.MaskedTexBox = null;
            nodeTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ctAns
            // 
            this.ctAns.Column = 1;
            this.ctAns.DataPropertyName = "TheAnswer";
            this.ctAns.EditEnabled = true;
            this.ctAns.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // hSplit
            // 
            this.hSplit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.hSplit.Location = new System.Drawing.Point(0, 23);
            this.hSplit.Name = "hSplit";
            this.hSplit.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // hSplit.Panel1
            // 
            this.hSplit.Panel1.Controls.Add(this.hSplit1);
            // 
            // hSplit.Panel2
            // 
            this.hSplit.Panel2.Controls.Add(this.panel1);
            this.hSplit.Panel2.Controls.Add(this.tabControl1);
            this.hSplit.Size = new System.Drawing.Size(794, 552);
            this.hSplit.SplitterDistance = 392;
            this.hSplit.TabIndex = 4;
            // 
            // hSplit1
            // 
            this.hSplit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hSplit1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.hSplit1.Location = new System.Drawing.Point(0, 0);
            this.hSplit1.Name = "hSplit1";
            this.hSplit1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // hSplit1.Panel1
            // 
            this.hSplit1.Panel1.Controls.Add(this.edLockedDate);
            this.hSplit1.Panel1.Controls.Add(this.edActiveSetDate);
            this.hSplit1.Panel1.Controls.Add(this.edLUpdateDate);
            this.hSplit1.Panel1.Controls.Add(this.edApprovedDate);
            this.hSplit1.Panel1.Controls.Add(this.edInputDate);
            this.hSplit1.Panel1.Controls.Add(this.cboMucdo);
            this.hSplit1.Panel1.Controls.Add(this.cboPhanban);
            this.hSplit1.Panel1.Controls.Add(this.edActiveSetBy);
            this.hSplit1.Panel1.Controls.Add(this.edLUpdateName);
            this.hSplit1.Panel1.Controls.Add(this.edApprovedBy);
            this.hSplit1.Panel1.Controls.Add(this.edAuthorName);
            this.hSplit1.Panel1.Controls.Add(this.cboMentality);
            this.hSplit1.Panel1.Controls.Add(this.lblSubjDescr);
            this.hSplit1.Panel1.Controls.Add(this.cboClass);
            this.hSplit1.Panel1.Controls.Add(this.dbedQuestionID);
            this.hSplit1.Panel1.Controls.Add(this.label15);
            this.hSplit1.Panel1.Controls.Add(this.label14);
            this.hSplit1.Panel1.Controls.Add(this.label13);
            this.hSplit1.Panel1.Controls.Add(this.label12);
            this.hSplit1.Panel1.Controls.Add(this.label11);
            this.hSplit1.Panel1.Controls.Add(this.label10);
            this.hSplit1.Panel1.Controls.Add(this.label9);
            this.hSplit1.Panel1.Controls.Add(this.label8);
            this.hSplit1.Panel1.Controls.Add(this.label7);
            this.hSplit1.Panel1.Controls.Add(this.label6);
            this.hSplit1.Panel1.Controls.Add(this.label5);
            this.hSplit1.Panel1.Controls.Add(this.label4);
            this.hSplit1.Panel1.Controls.Add(this.label3);
            this.hSplit1.Panel1.Controls.Add(this.label2);
            this.hSplit1.Panel1.Controls.Add(this.label1);
            // 
            // hSplit1.Panel2
            // 
            this.hSplit1.Panel2.Controls.Add(this.oWeb);
            this.hSplit1.Size = new System.Drawing.Size(794, 392);
            this.hSplit1.SplitterDistance = 109;
            this.hSplit1.TabIndex = 0;
            // 
            // edLockedDate
            // 
            this.edLockedDate.CustomFormat = "dd/MM/yyyy";
            this.edLockedDate.CustomText = "";
            this.edLockedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edLockedDate.Location = new System.Drawing.Point(690, 11);
            this.edLockedDate.Name = "edLockedDate";
            this.edLockedDate.Size = new System.Drawing.Size(92, 20);
            this.edLockedDate.TabIndex = 33;
            // 
            // edActiveSetDate
            // 
            this.edActiveSetDate.CustomFormat = "dd/MM/yyyy";
            this.edActiveSetDate.CustomText = "";
            this.edActiveSetDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edActiveSetDate.Location = new System.Drawing.Point(531, 84);
            this.edActiveSetDate.Name = "edActiveSetDate";
            this.edActiveSetDate.Size = new System.Drawing.Size(95, 20);
            this.edActiveSetDate.TabIndex = 32;
            // 
            // edLUpdateDate
            // 
            this.edLUpdateDate.CustomFormat = "dd/MM/yyyy";
            this.edLUpdateDate.CustomText = "";
            this.edLUpdateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edLUpdateDate.Location = new System.Drawing.Point(531, 57);
            this.edLUpdateDate.Name = "edLUpdateDate";
            this.edLUpdateDate.Size = new System.Drawing.Size(95, 20);
            this.edLUpdateDate.TabIndex = 31;
            // 
            // edApprovedDate
            // 
            this.edApprovedDate.CustomFormat = "dd/MM/yyyy";
            this.edApprovedDate.CustomText = "";
            this.edApprovedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edApprovedDate.Location = new System.Drawing.Point(530, 32);
            this.edApprovedDate.Name = "edApprovedDate";
            this.edApprovedDate.Size = new System.Drawing.Size(95, 20);
            this.edApprovedDate.TabIndex = 30;
            // 
            // edInputDate
            // 
            this.edInputDate.CustomFormat = "dd/MM/yyyy";
            this.edInputDate.CustomText = "";
            this.edInputDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edInputDate.Location = new System.Drawing.Point(530, 9);
            this.edInputDate.Name = "edInputDate";
            this.edInputDate.Size = new System.Drawing.Size(95, 20);
            this.edInputDate.TabIndex = 29;
            // 
            // cboMucdo
            // 
            this.cboMucdo.DropDownWidth = 200;
            this.cboMucdo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboMucdo.ForeColor = System.Drawing.Color.Navy;
            this.cboMucdo.FormattingEnabled = true;
            this.cboMucdo.Items.AddRange(new object[] {
            "-",
            "3 năm",
            "7 năm",
            "Dùng chung"});
            this.cboMucdo.LimitToList = true;
            this.cboMucdo.Location = new System.Drawing.Point(690, 61);
            this.cboMucdo.Name = "cboMucdo";
            this.cboMucdo.Size = new System.Drawing.Size(92, 22);
            this.cboMucdo.TabIndex = 28;
            this.cboMucdo.Visible = false;
            this.cboMucdo.TagChanged += new System.EventHandler(this.cboTagChanged);
            // 
            // cboPhanban
            // 
            this.cboPhanban.DropDownWidth = 200;
            this.cboPhanban.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboPhanban.ForeColor = System.Drawing.Color.Navy;
            this.cboPhanban.FormattingEnabled = true;
            this.cboPhanban.Items.AddRange(new object[] {
            "-",
            "Không phân ban",
            "Phân ban",
            "Dùng chung (PB+KPB)",
            "Đại học"});
            this.cboPhanban.LimitToList = true;
            this.cboPhanban.Location = new System.Drawing.Point(690, 34);
            this.cboPhanban.Name = "cboPhanban";
            this.cboPhanban.Size = new System.Drawing.Size(92, 22);
            this.cboPhanban.TabIndex = 27;
            this.cboPhanban.TagChanged += new System.EventHandler(this.cboTagChanged);
            // 
            // edActiveSetBy
            // 
            this.edActiveSetBy.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edActiveSetBy.ForeColor = System.Drawing.Color.Navy;
            this.edActiveSetBy.Location = new System.Drawing.Point(311, 84);
            this.edActiveSetBy.Name = "edActiveSetBy";
            this.edActiveSetBy.Size = new System.Drawing.Size(143, 22);
            this.edActiveSetBy.TabIndex = 26;
            // 
            // edLUpdateName
            // 
            this.edLUpdateName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edLUpdateName.ForeColor = System.Drawing.Color.Navy;
            this.edLUpdateName.Location = new System.Drawing.Point(311, 59);
            this.edLUpdateName.Name = "edLUpdateName";
            this.edLUpdateName.Size = new System.Drawing.Size(143, 22);
            this.edLUpdateName.TabIndex = 25;
            // 
            // edApprovedBy
            // 
            this.edApprovedBy.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edApprovedBy.ForeColor = System.Drawing.Color.Navy;
            this.edApprovedBy.Location = new System.Drawing.Point(311, 34);
            this.edApprovedBy.Name = "edApprovedBy";
            this.edApprovedBy.Size = new System.Drawing.Size(143, 22);
            this.edApprovedBy.TabIndex = 24;
            // 
            // edAuthorName
            // 
            this.edAuthorName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edAuthorName.ForeColor = System.Drawing.Color.Navy;
            this.edAuthorName.Location = new System.Drawing.Point(311, 9);
            this.edAuthorName.Name = "edAuthorName";
            this.edAuthorName.Size = new System.Drawing.Size(143, 22);
            this.edAuthorName.TabIndex = 23;
            // 
            // cboMentality
            // 
            this.cboMentality.DropDownWidth = 300;
            this.cboMentality.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboMentality.ForeColor = System.Drawing.Color.Navy;
            this.cboMentality.FormattingEnabled = true;
            this.cboMentality.LimitToList = true;
            this.cboMentality.Location = new System.Drawing.Point(83, 84);
            this.cboMentality.Name = "cboMentality";
            this.cboMentality.Size = new System.Drawing.Size(143, 22);
            this.cboMentality.TabIndex = 22;
            this.cboMentality.SelectedIndexChanged += new System.EventHandler(this.cboMentality_SelectedIndexChanged);
            // 
            // lblSubjDescr
            // 
            this.lblSubjDescr.ForeColor = System.Drawing.Color.Navy;
            this.lblSubjDescr.Location = new System.Drawing.Point(81, 14);
            this.lblSubjDescr.Name = "lblSubjDescr";
            this.lblSubjDescr.Size = new System.Drawing.Size(145, 13);
            this.lblSubjDescr.TabIndex = 15;
            this.lblSubjDescr.Text = "Môn học";
            // 
            // cboClass
            // 
            this.cboClass.DropDownWidth = 300;
            this.cboClass.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboClass.ForeColor = System.Drawing.Color.Navy;
            this.cboClass.FormattingEnabled = true;
            this.cboClass.LimitToList = true;
            this.cboClass.Location = new System.Drawing.Point(83, 58);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(143, 22);
            this.cboClass.TabIndex = 16;
            this.cboClass.SelectedIndexChanged += new System.EventHandler(this.cboClass_SelectedIndexChanged);
            // 
            // dbedQuestionID
            // 
            this.dbedQuestionID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dbedQuestionID.Enabled = false;
            this.dbedQuestionID.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dbedQuestionID.ForeColor = System.Drawing.Color.Navy;
            this.dbedQuestionID.Location = new System.Drawing.Point(83, 33);
            this.dbedQuestionID.Name = "dbedQuestionID";
            this.dbedQuestionID.Size = new System.Drawing.Size(143, 22);
            this.dbedQuestionID.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(628, 37);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 14;
            this.label15.Text = "Phân ban";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(628, 63);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 13);
            this.label14.TabIndex = 13;
            this.label14.Text = "Hệ";
            this.label14.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(453, 88);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "Ngày loại bỏ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(628, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Ngày khóa";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(453, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Ngày cập nhật";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(453, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Ngày duyệt";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(453, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Ngày nhập";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(228, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Người loại bỏ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(228, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Người cập nhật";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(228, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Người duyệt";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(228, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Người ra đề";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(17, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Loại tư duy";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(17, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Kiến thức";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(17, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Mã câu hỏi";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(17, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Môn học";
            // 
            // oWeb
            // 
            this.oWeb.BackColor = System.Drawing.Color.White;
            this.oWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oWeb.Location = new System.Drawing.Point(0, 0);
            this.oWeb.Name = "oWeb";
            this.oWeb.Size = new System.Drawing.Size(794, 279);
            this.oWeb.TabIndex = 0;
            this.oWeb.AfterRunWord += new System.EventHandler(this.oWeb_AfterRunWord);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bnExit);
            this.panel1.Controls.Add(this.bnImport);
            this.panel1.Controls.Add(this.bnSave);
            this.panel1.Controls.Add(this.bnCheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(690, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(104, 156);
            this.panel1.TabIndex = 1;
            // 
            // bnExit
            // 
            this.bnExit.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.Right;
            this.bnExit.BackColor = System.Drawing.Color.Transparent;
            this.bnExit.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.bnExit.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.bnExit.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.bnExit.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.bnExit.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bnExit.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.bnExit.FadingSpeed = 35;
            this.bnExit.FlatAppearance.BorderSize = 0;
            this.bnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnExit.ForeColor = System.Drawing.Color.Navy;
            this.bnExit.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.LeftEnd;
            this.bnExit.Image = global::SelvaRa.Properties.Resources.undo;
            this.bnExit.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
            this.bnExit.ImageOffset = 0;
            this.bnExit.IsPressed = false;
            this.bnExit.KeepPress = false;
            this.bnExit.Location = new System.Drawing.Point(11, 113);
            this.bnExit.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnExit.MenuPos = new System.Drawing.Point(0, 0);
            this.bnExit.Name = "bnExit";
            this.bnExit.Radius = 4;
            this.bnExit.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.WhenPress;
            this.bnExit.Size = new System.Drawing.Size(83, 26);
            this.bnExit.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.Left;
            this.bnExit.SplitDistance = 0;
            this.bnExit.TabIndex = 37;
            this.bnExit.Text = "Trở lại";
            this.bnExit.Title = "";
            this.bnExit.UseVisualStyleBackColor = true;
            this.bnExit.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnImport
            // 
            this.bnImport.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.Right;
            this.bnImport.BackColor = System.Drawing.Color.Transparent;
            this.bnImport.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.bnImport.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.bnImport.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.bnImport.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.bnImport.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bnImport.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.bnImport.FadingSpeed = 35;
            this.bnImport.FlatAppearance.BorderSize = 0;
            this.bnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnImport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnImport.ForeColor = System.Drawing.Color.Navy;
            this.bnImport.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.LeftEnd;
            this.bnImport.ImageIndex = 9;
            this.bnImport.ImageList = this.images;
            this.bnImport.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
            this.bnImport.ImageOffset = 0;
            this.bnImport.IsPressed = false;
            this.bnImport.KeepPress = false;
            this.bnImport.Location = new System.Drawing.Point(11, 81);
            this.bnImport.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnImport.MenuPos = new System.Drawing.Point(0, 0);
            this.bnImport.Name = "bnImport";
            this.bnImport.Radius = 4;
            this.bnImport.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.WhenPress;
            this.bnImport.Size = new System.Drawing.Size(83, 26);
            this.bnImport.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.Left;
            this.bnImport.SplitDistance = 0;
            this.bnImport.TabIndex = 36;
            this.bnImport.Text = "Import";
            this.bnImport.Title = "";
            this.bnImport.UseVisualStyleBackColor = true;
            this.bnImport.Click += new System.EventHandler(this.bnImport_Click);
            // 
            // bnSave
            // 
            this.bnSave.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.Right;
            this.bnSave.BackColor = System.Drawing.Color.Transparent;
            this.bnSave.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.bnSave.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.bnSave.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.bnSave.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.bnSave.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bnSave.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.bnSave.FadingSpeed = 35;
            this.bnSave.FlatAppearance.BorderSize = 0;
            this.bnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnSave.ForeColor = System.Drawing.Color.Navy;
            this.bnSave.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.LeftEnd;
            this.bnSave.ImageIndex = 12;
            this.bnSave.ImageList = this.images;
            this.bnSave.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
            this.bnSave.ImageOffset = 0;
            this.bnSave.IsPressed = false;
            this.bnSave.KeepPress = false;
            this.bnSave.Location = new System.Drawing.Point(11, 49);
            this.bnSave.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnSave.MenuPos = new System.Drawing.Point(0, 0);
            this.bnSave.Name = "bnSave";
            this.bnSave.Radius = 4;
            this.bnSave.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.WhenPress;
            this.bnSave.Size = new System.Drawing.Size(83, 26);
            this.bnSave.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.Left;
            this.bnSave.SplitDistance = 0;
            this.bnSave.TabIndex = 35;
            this.bnSave.Text = "Lưu";
            this.bnSave.Title = "";
            this.bnSave.UseVisualStyleBackColor = true;
            this.bnSave.Click += new System.EventHandler(this.bnSave_Click);
            // 
            // bnCheck
            // 
            this.bnCheck.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.Right;
            this.bnCheck.BackColor = System.Drawing.Color.Transparent;
            this.bnCheck.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.bnCheck.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.bnCheck.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.bnCheck.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.bnCheck.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bnCheck.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.bnCheck.FadingSpeed = 35;
            this.bnCheck.FlatAppearance.BorderSize = 0;
            this.bnCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnCheck.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnCheck.ForeColor = System.Drawing.Color.Navy;
            this.bnCheck.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.LeftEnd;
            this.bnCheck.ImageIndex = 0;
            this.bnCheck.ImageList = this.images;
            this.bnCheck.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
            this.bnCheck.ImageOffset = 0;
            this.bnCheck.IsPressed = false;
            this.bnCheck.KeepPress = false;
            this.bnCheck.Location = new System.Drawing.Point(11, 17);
            this.bnCheck.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnCheck.MenuPos = new System.Drawing.Point(0, 0);
            this.bnCheck.Name = "bnCheck";
            this.bnCheck.Radius = 4;
            this.bnCheck.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.WhenPress;
            this.bnCheck.Size = new System.Drawing.Size(83, 26);
            this.bnCheck.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.Left;
            this.bnCheck.SplitDistance = 0;
            this.bnCheck.TabIndex = 34;
            this.bnCheck.Text = "Kiểm tra";
            this.bnCheck.Title = "";
            this.bnCheck.UseVisualStyleBackColor = true;
            this.bnCheck.Click += new System.EventHandler(this.bnCheck_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabQGroup);
            this.tabControl1.Controls.Add(this.tabQSingle);
            this.tabControl1.Controls.Add(this.tabQList);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(794, 156);
            this.tabControl1.TabIndex = 0;
            // 
            // tabQGroup
            // 
            this.tabQGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.tabQGroup.Controls.Add(this.dbeNoOfQuestions);
            this.tabQGroup.Controls.Add(this.dbchkAllowRemoveChild);
            this.tabQGroup.Controls.Add(this.label22);
            this.tabQGroup.Controls.Add(this.tvChild);
            this.tabQGroup.ForeColor = System.Drawing.Color.Navy;
            this.tabQGroup.Location = new System.Drawing.Point(4, 22);
            this.tabQGroup.Name = "tabQGroup";
            this.tabQGroup.Padding = new System.Windows.Forms.Padding(3);
            this.tabQGroup.Size = new System.Drawing.Size(786, 130);
            this.tabQGroup.TabIndex = 0;
            this.tabQGroup.Text = "Câu hỏi nhóm";
            // 
            // dbeNoOfQuestions
            // 
            this.dbeNoOfQuestions.Enabled = false;
            this.dbeNoOfQuestions.ForeColor = System.Drawing.Color.Navy;
            this.dbeNoOfQuestions.Location = new System.Drawing.Point(621, 14);
            this.dbeNoOfQuestions.Name = "dbeNoOfQuestions";
            this.dbeNoOfQuestions.Size = new System.Drawing.Size(56, 20);
            this.dbeNoOfQuestions.TabIndex = 6;
            // 
            // dbchkAllowRemoveChild
            // 
            this.dbchkAllowRemoveChild.AutoSize = true;
            this.dbchkAllowRemoveChild.ForeColor = System.Drawing.Color.Navy;
            this.dbchkAllowRemoveChild.Location = new System.Drawing.Point(519, 46);
            this.dbchkAllowRemoveChild.Name = "dbchkAllowRemoveChild";
            this.dbchkAllowRemoveChild.Size = new System.Drawing.Size(164, 17);
            this.dbchkAllowRemoveChild.TabIndex = 5;
            this.dbchkAllowRemoveChild.Text = "Cho phép bỏ bớt câu hỏi con";
            this.dbchkAllowRemoveChild.UseVisualStyleBackColor = true;
            this.dbchkAllowRemoveChild.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(516, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Số câu hỏi con";
            // 
            // tvChild
            // 
            this.tvChild.BackColor = System.Drawing.SystemColors.Window;
            this.tvChild.BgHeaderColor = System.Drawing.SystemColors.Control;
            this.tvChild.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            treeColumn1.BgColor = System.Drawing.Color.White;
            treeColumn1.Header = "Câu";
            treeColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            treeColumn1.Width = 30;
            treeColumn2.BgColor = System.Drawing.Color.White;
            treeColumn2.Header = "Đáp án";
            treeColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn2.Width = 45;
            treeColumn3.BgColor = System.Drawing.Color.White;
            treeColumn3.Header = "Hoán vị";
            treeColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn3.Width = 45;
            treeColumn4.BgColor = System.Drawing.Color.White;
            treeColumn4.Header = "Số câu t. lời";
            treeColumn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn4.Width = 65;
            treeColumn5.BgColor = System.Drawing.Color.White;
            treeColumn5.Header = "Hvị A";
            treeColumn5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn5.Width = 33;
            treeColumn6.BgColor = System.Drawing.Color.White;
            treeColumn6.Header = "Hvị B";
            treeColumn6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn6.Width = 33;
            treeColumn7.BgColor = System.Drawing.Color.White;
            treeColumn7.Header = "Hvị C";
            treeColumn7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn7.Width = 33;
            treeColumn8.BgColor = System.Drawing.Color.White;
            treeColumn8.Header = "Hvị D";
            treeColumn8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn8.Width = 34;
            treeColumn9.BgColor = System.Drawing.Color.White;
            treeColumn9.Header = "Hvị E";
            treeColumn9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn9.Width = 33;
            treeColumn10.BgColor = System.Drawing.Color.White;
            treeColumn10.Header = "Kg KT lựa chọn";
            treeColumn10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn10.Width = 80;
            treeColumn11.BgColor = System.Drawing.Color.White;
            treeColumn11.Header = "ĐK CQ";
            treeColumn11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            treeColumn11.Width = 40;
            treeColumn12.BgColor = System.Drawing.Color.White;
            treeColumn12.Header = "ĐPB CQ";
            treeColumn12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            treeColumn12.Width = 45;
            this.tvChild.Columns.Add(treeColumn1);
            this.tvChild.Columns.Add(treeColumn2);
            this.tvChild.Columns.Add(treeColumn3);
            this.tvChild.Columns.Add(treeColumn4);
            this.tvChild.Columns.Add(treeColumn5);
            this.tvChild.Columns.Add(treeColumn6);
            this.tvChild.Columns.Add(treeColumn7);
            this.tvChild.Columns.Add(treeColumn8);
            this.tvChild.Columns.Add(treeColumn9);
            this.tvChild.Columns.Add(treeColumn10);
            this.tvChild.Columns.Add(treeColumn11);
            this.tvChild.Columns.Add(treeColumn12);
            this.tvChild.ColumnTextColor = System.Drawing.Color.Navy;
            this.tvChild.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F);
            this.tvChild.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvChild.DarkHeadLineColor = System.Drawing.SystemColors.ControlDark;
            this.tvChild.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvChild.DragDropMarkColor = System.Drawing.Color.Black;
            this.tvChild.FullRowSelect = true;
            this.tvChild.GridLineColor = System.Drawing.Color.LightGray;
            this.tvChild.GridLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tvChild.Indent = 0;
            this.tvChild.LightHeadLineColor = System.Drawing.SystemColors.ControlLightLight;
            this.tvChild.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tvChild.Location = new System.Drawing.Point(3, 3);
            this.tvChild.Model = treeModel1;
            this.tvChild.Name = "tvChild";
            this.tvChild.NodeControls.Add(nodeTextBox1);
            this.tvChild.NodeControls.Add(this.ctAns);
            this.tvChild.NodeControls.Add(nodeCheckBox1);
            this.tvChild.NodeControls.Add(nodeTextBox4);
            this.tvChild.NodeControls.Add(nodeCheckBox2);
            this.tvChild.NodeControls.Add(nodeCheckBox3);
            this.tvChild.NodeControls.Add(nodeCheckBox4);
            this.tvChild.NodeControls.Add(nodeCheckBox5);
            this.tvChild.NodeControls.Add(nodeCheckBox8);
            this.tvChild.NodeControls.Add(nodeCheckBox9);
            this.tvChild.NodeControls.Add(nodeTextBox2);
            this.tvChild.NodeControls.Add(nodeTextBox3);
            this.tvChild.SelectedNode = null;
            this.tvChild.ShowColumnHeader = true;
            this.tvChild.ShowGrid = true;
            this.tvChild.ShowLines = false;
            this.tvChild.Size = new System.Drawing.Size(510, 124);
            this.tvChild.TabIndex = 0;
            this.tvChild.UnselectWhenNullRow = true;
            this.tvChild.UseColumns = true;
            this.tvChild.Validating += new System.ComponentModel.CancelEventHandler(this.tvChild_Validating);
            this.tvChild.Validated += new System.EventHandler(this.tvChild_Validated);
            // 
            // tabQSingle
            // 
            this.tabQSingle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.tabQSingle.Controls.Add(this.dbchkSkipAnswers);
            this.tabQSingle.Controls.Add(this.cboTheAnswer);
            this.tabQSingle.Controls.Add(this.dbchkA5Swap);
            this.tabQSingle.Controls.Add(this.dbchkA4Swap);
            this.tabQSingle.Controls.Add(this.dbchkA3Swap);
            this.tabQSingle.Controls.Add(this.dbchkA2Swap);
            this.tabQSingle.Controls.Add(this.dbchkA1Swap);
            this.tabQSingle.Controls.Add(this.dbeDistSubj);
            this.tabQSingle.Controls.Add(this.dbeDiffSubj);
            this.tabQSingle.Controls.Add(this.dbedNoOfAnswer);
            this.tabQSingle.Controls.Add(this.label21);
            this.tabQSingle.Controls.Add(this.label20);
            this.tabQSingle.Controls.Add(this.label19);
            this.tabQSingle.Controls.Add(this.label18);
            this.tabQSingle.Controls.Add(this.label17);
            this.tabQSingle.ForeColor = System.Drawing.Color.Navy;
            this.tabQSingle.Location = new System.Drawing.Point(4, 22);
            this.tabQSingle.Name = "tabQSingle";
            this.tabQSingle.Padding = new System.Windows.Forms.Padding(3);
            this.tabQSingle.Size = new System.Drawing.Size(786, 130);
            this.tabQSingle.TabIndex = 1;
            this.tabQSingle.Text = "Câu hỏi đơn";
            // 
            // dbchkSkipAnswers
            // 
            this.dbchkSkipAnswers.AutoSize = true;
            this.dbchkSkipAnswers.ForeColor = System.Drawing.Color.Navy;
            this.dbchkSkipAnswers.Location = new System.Drawing.Point(250, 103);
            this.dbchkSkipAnswers.Name = "dbchkSkipAnswers";
            this.dbchkSkipAnswers.Size = new System.Drawing.Size(141, 17);
            this.dbchkSkipAnswers.TabIndex = 18;
            this.dbchkSkipAnswers.Text = "Không kiểm tra lựa chọn";
            this.dbchkSkipAnswers.UseVisualStyleBackColor = true;
            // 
            // cboTheAnswer
            // 
            this.cboTheAnswer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTheAnswer.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboTheAnswer.ForeColor = System.Drawing.Color.Navy;
            this.cboTheAnswer.FormattingEnabled = true;
            this.cboTheAnswer.Items.AddRange(new object[] {
            "-",
            "A",
            "B",
            "C",
            "D",
            "E"});
            this.cboTheAnswer.LimitToList = true;
            this.cboTheAnswer.Location = new System.Drawing.Point(68, 100);
            this.cboTheAnswer.Name = "cboTheAnswer";
            this.cboTheAnswer.Size = new System.Drawing.Size(48, 22);
            this.cboTheAnswer.TabIndex = 17;
            this.cboTheAnswer.TagChanged += new System.EventHandler(this.cboTagChanged);
            // 
            // dbchkA5Swap
            // 
            this.dbchkA5Swap.AutoSize = true;
            this.dbchkA5Swap.Checked = true;
            this.dbchkA5Swap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dbchkA5Swap.ForeColor = System.Drawing.Color.Navy;
            this.dbchkA5Swap.Location = new System.Drawing.Point(185, 71);
            this.dbchkA5Swap.Name = "dbchkA5Swap";
            this.dbchkA5Swap.Size = new System.Drawing.Size(33, 17);
            this.dbchkA5Swap.TabIndex = 14;
            this.dbchkA5Swap.Text = "E";
            this.dbchkA5Swap.UseVisualStyleBackColor = true;
            this.dbchkA5Swap.Visible = false;
            // 
            // dbchkA4Swap
            // 
            this.dbchkA4Swap.AutoSize = true;
            this.dbchkA4Swap.Checked = true;
            this.dbchkA4Swap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dbchkA4Swap.ForeColor = System.Drawing.Color.Navy;
            this.dbchkA4Swap.Location = new System.Drawing.Point(146, 71);
            this.dbchkA4Swap.Name = "dbchkA4Swap";
            this.dbchkA4Swap.Size = new System.Drawing.Size(34, 17);
            this.dbchkA4Swap.TabIndex = 13;
            this.dbchkA4Swap.Text = "D";
            this.dbchkA4Swap.UseVisualStyleBackColor = true;
            // 
            // dbchkA3Swap
            // 
            this.dbchkA3Swap.AutoSize = true;
            this.dbchkA3Swap.Checked = true;
            this.dbchkA3Swap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dbchkA3Swap.ForeColor = System.Drawing.Color.Navy;
            this.dbchkA3Swap.Location = new System.Drawing.Point(107, 71);
            this.dbchkA3Swap.Name = "dbchkA3Swap";
            this.dbchkA3Swap.Size = new System.Drawing.Size(33, 17);
            this.dbchkA3Swap.TabIndex = 12;
            this.dbchkA3Swap.Text = "C";
            this.dbchkA3Swap.UseVisualStyleBackColor = true;
            // 
            // dbchkA2Swap
            // 
            this.dbchkA2Swap.AutoSize = true;
            this.dbchkA2Swap.Checked = true;
            this.dbchkA2Swap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dbchkA2Swap.ForeColor = System.Drawing.Color.Navy;
            this.dbchkA2Swap.Location = new System.Drawing.Point(68, 71);
            this.dbchkA2Swap.Name = "dbchkA2Swap";
            this.dbchkA2Swap.Size = new System.Drawing.Size(33, 17);
            this.dbchkA2Swap.TabIndex = 11;
            this.dbchkA2Swap.Text = "B";
            this.dbchkA2Swap.UseVisualStyleBackColor = true;
            // 
            // dbchkA1Swap
            // 
            this.dbchkA1Swap.AutoSize = true;
            this.dbchkA1Swap.Checked = true;
            this.dbchkA1Swap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dbchkA1Swap.ForeColor = System.Drawing.Color.Navy;
            this.dbchkA1Swap.Location = new System.Drawing.Point(29, 71);
            this.dbchkA1Swap.Name = "dbchkA1Swap";
            this.dbchkA1Swap.Size = new System.Drawing.Size(33, 17);
            this.dbchkA1Swap.TabIndex = 10;
            this.dbchkA1Swap.Text = "A";
            this.dbchkA1Swap.UseVisualStyleBackColor = true;
            // 
            // dbeDistSubj
            // 
            this.dbeDistSubj.DecimalPlaces = 2;
            this.dbeDistSubj.ForeColor = System.Drawing.Color.Navy;
            this.dbeDistSubj.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.dbeDistSubj.Location = new System.Drawing.Point(369, 42);
            this.dbeDistSubj.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dbeDistSubj.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.dbeDistSubj.Name = "dbeDistSubj";
            this.dbeDistSubj.Size = new System.Drawing.Size(56, 20);
            this.dbeDistSubj.TabIndex = 9;
            // 
            // dbeDiffSubj
            // 
            this.dbeDiffSubj.DecimalPlaces = 2;
            this.dbeDiffSubj.ForeColor = System.Drawing.Color.Navy;
            this.dbeDiffSubj.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.dbeDiffSubj.Location = new System.Drawing.Point(369, 12);
            this.dbeDiffSubj.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dbeDiffSubj.Name = "dbeDiffSubj";
            this.dbeDiffSubj.Size = new System.Drawing.Size(56, 20);
            this.dbeDiffSubj.TabIndex = 8;
            // 
            // dbedNoOfAnswer
            // 
            this.dbedNoOfAnswer.Enabled = false;
            this.dbedNoOfAnswer.ForeColor = System.Drawing.Color.Navy;
            this.dbedNoOfAnswer.Location = new System.Drawing.Point(92, 12);
            this.dbedNoOfAnswer.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.dbedNoOfAnswer.Name = "dbedNoOfAnswer";
            this.dbedNoOfAnswer.Size = new System.Drawing.Size(56, 20);
            this.dbedNoOfAnswer.TabIndex = 7;
            this.dbedNoOfAnswer.ValueChanged += new System.EventHandler(this.dbedNoOfAnswer_ValueChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(247, 44);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(116, 13);
            this.label21.TabIndex = 6;
            this.label21.Text = "Độ phân biệt chủ quan";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(247, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = "Độ khó chủ quan";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(13, 104);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "Đáp án";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(13, 44);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(135, 13);
            this.label18.TabIndex = 3;
            this.label18.Text = "Cho phép hoán vị lựa chọn";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(13, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Số câu trả lời";
            // 
            // tabQList
            // 
            this.tabQList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.tabQList.Controls.Add(this.nQCount);
            this.tabQList.Controls.Add(this.label16);
            this.tabQList.Controls.Add(this.tvList);
            this.tabQList.Location = new System.Drawing.Point(4, 22);
            this.tabQList.Name = "tabQList";
            this.tabQList.Size = new System.Drawing.Size(786, 130);
            this.tabQList.TabIndex = 2;
            this.tabQList.Text = "Danh sách câu hỏi";
            // 
            // nQCount
            // 
            this.nQCount.Enabled = false;
            this.nQCount.ForeColor = System.Drawing.Color.Navy;
            this.nQCount.Location = new System.Drawing.Point(598, 37);
            this.nQCount.Name = "nQCount";
            this.nQCount.Size = new System.Drawing.Size(79, 20);
            this.nQCount.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(578, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Số câu hỏi";
            // 
            // tvList
            // 
            this.tvList.BackColor = System.Drawing.SystemColors.Window;
            this.tvList.BgHeaderColor = System.Drawing.SystemColors.Control;
            this.tvList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            treeColumn13.BgColor = System.Drawing.Color.White;
            treeColumn13.Header = "STT";
            treeColumn13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            treeColumn13.Width = 30;
            treeColumn14.BgColor = System.Drawing.Color.White;
            treeColumn14.Header = "Mã";
            treeColumn14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn14.Width = 70;
            treeColumn15.BgColor = System.Drawing.Color.White;
            treeColumn15.Header = "Đáp án";
            treeColumn15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn15.Width = 45;
            treeColumn16.BgColor = System.Drawing.Color.White;
            treeColumn16.Header = "Số câu t. lời";
            treeColumn16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn16.Width = 65;
            treeColumn17.BgColor = System.Drawing.Color.White;
            treeColumn17.Header = "Hvị A";
            treeColumn17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn17.Width = 33;
            treeColumn18.BgColor = System.Drawing.Color.White;
            treeColumn18.Header = "Hvị B";
            treeColumn18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn18.Width = 33;
            treeColumn19.BgColor = System.Drawing.Color.White;
            treeColumn19.Header = "Hvị C";
            treeColumn19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn19.Width = 33;
            treeColumn20.BgColor = System.Drawing.Color.White;
            treeColumn20.Header = "Hvị D";
            treeColumn20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn20.Width = 34;
            treeColumn21.BgColor = System.Drawing.Color.White;
            treeColumn21.Header = "Hvị E";
            treeColumn21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn21.Width = 33;
            treeColumn22.BgColor = System.Drawing.Color.White;
            treeColumn22.Header = "Kg KT lựa chọn";
            treeColumn22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn22.Width = 80;
            treeColumn23.BgColor = System.Drawing.Color.White;
            treeColumn23.Header = "ĐK CQ";
            treeColumn23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            treeColumn23.Width = 40;
            treeColumn24.BgColor = System.Drawing.Color.White;
            treeColumn24.Header = "ĐPB CQ";
            treeColumn24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            treeColumn24.Width = 45;
            this.tvList.Columns.Add(treeColumn13);
            this.tvList.Columns.Add(treeColumn14);
            this.tvList.Columns.Add(treeColumn15);
            this.tvList.Columns.Add(treeColumn16);
            this.tvList.Columns.Add(treeColumn17);
            this.tvList.Columns.Add(treeColumn18);
            this.tvList.Columns.Add(treeColumn19);
            this.tvList.Columns.Add(treeColumn20);
            this.tvList.Columns.Add(treeColumn21);
            this.tvList.Columns.Add(treeColumn22);
            this.tvList.Columns.Add(treeColumn23);
            this.tvList.Columns.Add(treeColumn24);
            this.tvList.ColumnTextColor = System.Drawing.Color.Navy;
            this.tvList.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F);
            this.tvList.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvList.DarkHeadLineColor = System.Drawing.SystemColors.ControlDark;
            this.tvList.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvList.DragDropMarkColor = System.Drawing.Color.Black;
            this.tvList.FullRowSelect = true;
            this.tvList.GridLineColor = System.Drawing.Color.LightGray;
            this.tvList.GridLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tvList.Indent = 0;
            this.tvList.LightHeadLineColor = System.Drawing.SystemColors.ControlLightLight;
            this.tvList.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tvList.Location = new System.Drawing.Point(0, 0);
            this.tvList.Model = treeModel2;
            this.tvList.Name = "tvList";
            this.tvList.NodeControls.Add(this.ctQID);
            this.tvList.NodeControls.Add(this.ctNbr);
            this.tvList.NodeControls.Add(this.ctAnswer);
            this.tvList.NodeControls.Add(this.ctAnswers);
            this.tvList.NodeControls.Add(this.ctSwap1);
            this.tvList.NodeControls.Add(this.ctSwap2);
            this.tvList.NodeControls.Add(this.ctSwap3);
            this.tvList.NodeControls.Add(this.ctSwap4);
            this.tvList.NodeControls.Add(this.ctSwap5);
            this.tvList.NodeControls.Add(this.ctSkipAns);
            this.tvList.NodeControls.Add(this.ctDiff1);
            this.tvList.NodeControls.Add(this.ctDiff2);
            this.tvList.SelectedNode = null;
            this.tvList.ShowColumnHeader = true;
            this.tvList.ShowGrid = true;
            this.tvList.ShowLines = false;
            this.tvList.ShowNodeToolTips = true;
            this.tvList.Size = new System.Drawing.Size(571, 130);
            this.tvList.TabIndex = 7;
            this.tvList.UnselectWhenNullRow = true;
            this.tvList.UseColumns = true;
            this.tvList.SelectionChanged += new System.EventHandler(this.tvList_SelectionChanged);
            this.tvList.Validating += new System.ComponentModel.CancelEventHandler(this.tvChild_Validating);
            this.tvList.Validated += new System.EventHandler(this.tvChild_Validated);
            // 
            // ctQID
            // 
            this.ctQID.DataPropertyName = "Descr";
            this.ctQID.MaskedTexBox = null;
            this.ctQID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ctNbr
            // 
            this.ctNbr.Column = 1;
            this.ctNbr.DataPropertyName = "Nbr";
            this.ctNbr.MaskedTexBox = null;
            // 
            // ctAnswer
            // 
            this.ctAnswer.Column = 2;
            this.ctAnswer.DataPropertyName = "TheAnswer";
            this.ctAnswer.EditEnabled = true;
            this.ctAnswer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ctAnswers
            // 
            this.ctAnswers.Column = 3;
            this.ctAnswers.DataPropertyName = "NoOfAnswers";
            this.ctAnswers.EditEnabled = true;
            this.ctAnswers.MaskedTexBox = null;
            this.ctAnswers.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ctSwap1
            // 
            this.ctSwap1.Column = 4;
            this.ctSwap1.DataPropertyName = "A1Swap";
            this.ctSwap1.ShowUncheck = true;
            // 
            // ctSwap2
            // 
            this.ctSwap2.Column = 5;
            this.ctSwap2.DataPropertyName = "A2Swap";
            this.ctSwap2.ShowUncheck = true;
            // 
            // ctSwap3
            // 
            this.ctSwap3.Column = 6;
            this.ctSwap3.DataPropertyName = "A3Swap";
            this.ctSwap3.ShowUncheck = true;
            // 
            // ctSwap4
            // 
            this.ctSwap4.Column = 7;
            this.ctSwap4.DataPropertyName = "A4Swap";
            this.ctSwap4.ShowUncheck = true;
            // 
            // ctSwap5
            // 
            this.ctSwap5.Column = 8;
            this.ctSwap5.DataPropertyName = "A5Swap";
            this.ctSwap5.ShowUncheck = true;
            // 
            // ctSkipAns
            // 
            this.ctSkipAns.Column = 9;
            this.ctSkipAns.DataPropertyName = "SkipAnswers";
            this.ctSkipAns.ShowUncheck = true;
            // 
            // ctDiff1
            // 
            this.ctDiff1.Column = 10;
            this.ctDiff1.DataPropertyName = "Diff";
            this.ctDiff1.EditEnabled = true;
            this.ctDiff1.MaskedTexBox = null;
            this.ctDiff1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ctDiff2
            // 
            this.ctDiff2.Column = 11;
            this.ctDiff2.DataPropertyName = "Dist";
            this.ctDiff2.EditEnabled = true;
            this.ctDiff2.MaskedTexBox = null;
            this.ctDiff2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sqlInsertCommand
            // 
            this.sqlInsertCommand.CommandText = resources.GetString("sqlInsertCommand.CommandText");
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@QuestionID", System.Data.SqlDbType.UniqueIdentifier, 0, "QuestionID"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@QuestionNbr", System.Data.SqlDbType.VarChar, 0, "QuestionNbr"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SubjectID", System.Data.SqlDbType.UniqueIdentifier, 0, "SubjectID"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ClassID", System.Data.SqlDbType.UniqueIdentifier, 0, "ClassID"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MentalityTypeID", System.Data.SqlDbType.UniqueIdentifier, 0, "MentalityTypeID"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AuthorName", System.Data.SqlDbType.NVarChar, 0, "AuthorName"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Content", System.Data.SqlDbType.Image, 0, "Content"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Question", System.Data.SqlDbType.Image, 0, "Question"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NoOfAnswers", System.Data.SqlDbType.Int, 0, "NoOfAnswers"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TheAnswer", System.Data.SqlDbType.Int, 0, "TheAnswer"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer1", System.Data.SqlDbType.Image, 0, "Answer1"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer2", System.Data.SqlDbType.Image, 0, "Answer2"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer3", System.Data.SqlDbType.Image, 0, "Answer3"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer4", System.Data.SqlDbType.Image, 0, "Answer4"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer5", System.Data.SqlDbType.Image, 0, "Answer5"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer1SwapYN", System.Data.SqlDbType.Bit, 0, "Answer1SwapYN"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer2SwapYN", System.Data.SqlDbType.Bit, 0, "Answer2SwapYN"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer3SwapYN", System.Data.SqlDbType.Bit, 0, "Answer3SwapYN"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer4SwapYN", System.Data.SqlDbType.Bit, 0, "Answer4SwapYN"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer5SwapYN", System.Data.SqlDbType.Bit, 0, "Answer5SwapYN"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MaxAnswerLen", System.Data.SqlDbType.Int, 0, "MaxAnswerLen"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SkipAnswersYN", System.Data.SqlDbType.Bit, 0, "SkipAnswersYN"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GroupYN", System.Data.SqlDbType.Bit, 0, "GroupYN"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ChildYN", System.Data.SqlDbType.Bit, 0, "ChildYN"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ParentID", System.Data.SqlDbType.UniqueIdentifier, 0, "ParentID"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NoOfChildren", System.Data.SqlDbType.Int, 0, "NoOfChildren"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ChildSwapYN", System.Data.SqlDbType.Bit, 0, "ChildSwapYN"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ChildOrderNo", System.Data.SqlDbType.Int, 0, "ChildOrderNo"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NoOfUsedInTest", System.Data.SqlDbType.Int, 0, "NoOfUsedInTest"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NoOfUsedInExam", System.Data.SqlDbType.Int, 0, "NoOfUsedInExam"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SelectingCounter", System.Data.SqlDbType.Int, 0, "SelectingCounter"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DiffLvlSubjective", System.Data.SqlDbType.Float, 0, "DiffLvlSubjective"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DiffLvlAvgStat", System.Data.SqlDbType.Float, 0, "DiffLvlAvgStat"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DistincLvlSubjective", System.Data.SqlDbType.Float, 0, "DistincLvlSubjective"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DistincLvlAvgStat", System.Data.SqlDbType.Float, 0, "DistincLvlAvgStat"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TotalStatSample", System.Data.SqlDbType.Int, 0, "TotalStatSample"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@InputDate", System.Data.SqlDbType.DateTime, 0, "InputDate"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CreatedDate", System.Data.SqlDbType.DateTime, 0, "CreatedDate"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LUpdateName", System.Data.SqlDbType.NVarChar, 0, "LUpdateName"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LUpdateDate", System.Data.SqlDbType.DateTime, 0, "LUpdateDate"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ApprovedYN", System.Data.SqlDbType.Bit, 0, "ApprovedYN"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ApprovedDate", System.Data.SqlDbType.DateTime, 0, "ApprovedDate"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ApprovedBy", System.Data.SqlDbType.NVarChar, 0, "ApprovedBy"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LockedYN", System.Data.SqlDbType.Bit, 0, "LockedYN"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LockedDate", System.Data.SqlDbType.DateTime, 0, "LockedDate"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ActiveYN", System.Data.SqlDbType.Bit, 0, "ActiveYN"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ActiveSetDate", System.Data.SqlDbType.DateTime, 0, "ActiveSetDate"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ActiveSetBy", System.Data.SqlDbType.NVarChar, 0, "ActiveSetBy"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CrtdDate", System.Data.SqlDbType.DateTime, 0, "CrtdDate"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CrtdUser", System.Data.SqlDbType.VarChar, 0, "CrtdUser"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CrtdPC", System.Data.SqlDbType.VarChar, 0, "CrtdPC"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CrtdProg", System.Data.SqlDbType.VarChar, 0, "CrtdProg"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LUpdProg", System.Data.SqlDbType.VarChar, 0, "LUpdProg"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LUpdDate", System.Data.SqlDbType.DateTime, 0, "LUpdDate"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LUpdUser", System.Data.SqlDbType.VarChar, 0, "LUpdUser"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LUpdPC", System.Data.SqlDbType.VarChar, 0, "LUpdPC"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@f_phanban", System.Data.SqlDbType.TinyInt, 0, "f_phanban"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@f_mucdo", System.Data.SqlDbType.TinyInt, 0, "f_mucdo"));
            this.sqlInsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CustomAnswer", System.Data.SqlDbType.Image, 0, "CustomAnswer"));
            // 
            // sqlUpdateCommand
            // 
            this.sqlUpdateCommand.CommandText = resources.GetString("sqlUpdateCommand.CommandText");
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@QuestionID", System.Data.SqlDbType.UniqueIdentifier, 0, "QuestionID"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@QuestionNbr", System.Data.SqlDbType.VarChar, 0, "QuestionNbr"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SubjectID", System.Data.SqlDbType.UniqueIdentifier, 0, "SubjectID"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ClassID", System.Data.SqlDbType.UniqueIdentifier, 0, "ClassID"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MentalityTypeID", System.Data.SqlDbType.UniqueIdentifier, 0, "MentalityTypeID"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AuthorName", System.Data.SqlDbType.NVarChar, 0, "AuthorName"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Content", System.Data.SqlDbType.Image, 0, "Content"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Question", System.Data.SqlDbType.Image, 0, "Question"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NoOfAnswers", System.Data.SqlDbType.Int, 0, "NoOfAnswers"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TheAnswer", System.Data.SqlDbType.Int, 0, "TheAnswer"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer1", System.Data.SqlDbType.Image, 0, "Answer1"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer2", System.Data.SqlDbType.Image, 0, "Answer2"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer3", System.Data.SqlDbType.Image, 0, "Answer3"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer4", System.Data.SqlDbType.Image, 0, "Answer4"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer5", System.Data.SqlDbType.Image, 0, "Answer5"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer1SwapYN", System.Data.SqlDbType.Bit, 0, "Answer1SwapYN"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer2SwapYN", System.Data.SqlDbType.Bit, 0, "Answer2SwapYN"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer3SwapYN", System.Data.SqlDbType.Bit, 0, "Answer3SwapYN"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer4SwapYN", System.Data.SqlDbType.Bit, 0, "Answer4SwapYN"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Answer5SwapYN", System.Data.SqlDbType.Bit, 0, "Answer5SwapYN"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MaxAnswerLen", System.Data.SqlDbType.Int, 0, "MaxAnswerLen"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SkipAnswersYN", System.Data.SqlDbType.Bit, 0, "SkipAnswersYN"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GroupYN", System.Data.SqlDbType.Bit, 0, "GroupYN"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ChildYN", System.Data.SqlDbType.Bit, 0, "ChildYN"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ParentID", System.Data.SqlDbType.UniqueIdentifier, 0, "ParentID"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NoOfChildren", System.Data.SqlDbType.Int, 0, "NoOfChildren"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ChildSwapYN", System.Data.SqlDbType.Bit, 0, "ChildSwapYN"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ChildOrderNo", System.Data.SqlDbType.Int, 0, "ChildOrderNo"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NoOfUsedInTest", System.Data.SqlDbType.Int, 0, "NoOfUsedInTest"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NoOfUsedInExam", System.Data.SqlDbType.Int, 0, "NoOfUsedInExam"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SelectingCounter", System.Data.SqlDbType.Int, 0, "SelectingCounter"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DiffLvlSubjective", System.Data.SqlDbType.Float, 0, "DiffLvlSubjective"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DiffLvlAvgStat", System.Data.SqlDbType.Float, 0, "DiffLvlAvgStat"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DistincLvlSubjective", System.Data.SqlDbType.Float, 0, "DistincLvlSubjective"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DistincLvlAvgStat", System.Data.SqlDbType.Float, 0, "DistincLvlAvgStat"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TotalStatSample", System.Data.SqlDbType.Int, 0, "TotalStatSample"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@InputDate", System.Data.SqlDbType.DateTime, 0, "InputDate"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CreatedDate", System.Data.SqlDbType.DateTime, 0, "CreatedDate"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LUpdateName", System.Data.SqlDbType.NVarChar, 0, "LUpdateName"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LUpdateDate", System.Data.SqlDbType.DateTime, 0, "LUpdateDate"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ApprovedYN", System.Data.SqlDbType.Bit, 0, "ApprovedYN"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ApprovedDate", System.Data.SqlDbType.DateTime, 0, "ApprovedDate"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ApprovedBy", System.Data.SqlDbType.NVarChar, 0, "ApprovedBy"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LockedYN", System.Data.SqlDbType.Bit, 0, "LockedYN"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LockedDate", System.Data.SqlDbType.DateTime, 0, "LockedDate"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ActiveYN", System.Data.SqlDbType.Bit, 0, "ActiveYN"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ActiveSetDate", System.Data.SqlDbType.DateTime, 0, "ActiveSetDate"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ActiveSetBy", System.Data.SqlDbType.NVarChar, 0, "ActiveSetBy"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CrtdDate", System.Data.SqlDbType.DateTime, 0, "CrtdDate"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CrtdUser", System.Data.SqlDbType.VarChar, 0, "CrtdUser"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CrtdPC", System.Data.SqlDbType.VarChar, 0, "CrtdPC"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CrtdProg", System.Data.SqlDbType.VarChar, 0, "CrtdProg"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LUpdProg", System.Data.SqlDbType.VarChar, 0, "LUpdProg"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LUpdDate", System.Data.SqlDbType.DateTime, 0, "LUpdDate"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LUpdUser", System.Data.SqlDbType.VarChar, 0, "LUpdUser"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LUpdPC", System.Data.SqlDbType.VarChar, 0, "LUpdPC"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@f_phanban", System.Data.SqlDbType.TinyInt, 0, "f_phanban"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@f_mucdo", System.Data.SqlDbType.TinyInt, 0, "f_mucdo"));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_QuestionID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "QuestionID", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_QuestionNbr", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "QuestionNbr", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_SubjectID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "SubjectID", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_SubjectID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SubjectID", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ClassID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ClassID", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ClassID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ClassID", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_MentalityTypeID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "MentalityTypeID", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_MentalityTypeID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MentalityTypeID", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_AuthorName", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "AuthorName", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_AuthorName", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "AuthorName", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_NoOfAnswers", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "NoOfAnswers", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NoOfAnswers", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfAnswers", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_TheAnswer", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "TheAnswer", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_TheAnswer", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TheAnswer", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_Answer1SwapYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "Answer1SwapYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Answer1SwapYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Answer1SwapYN", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_Answer2SwapYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "Answer2SwapYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Answer2SwapYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Answer2SwapYN", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_Answer3SwapYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "Answer3SwapYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Answer3SwapYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Answer3SwapYN", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_Answer4SwapYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "Answer4SwapYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Answer4SwapYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Answer4SwapYN", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_Answer5SwapYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "Answer5SwapYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Answer5SwapYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Answer5SwapYN", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_MaxAnswerLen", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "MaxAnswerLen", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_MaxAnswerLen", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MaxAnswerLen", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_SkipAnswersYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "SkipAnswersYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_SkipAnswersYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SkipAnswersYN", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_GroupYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "GroupYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_GroupYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "GroupYN", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ChildYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ChildYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ChildYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ChildYN", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ParentID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ParentID", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ParentID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ParentID", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_NoOfChildren", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "NoOfChildren", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NoOfChildren", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfChildren", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ChildSwapYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ChildSwapYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ChildSwapYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ChildSwapYN", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ChildOrderNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ChildOrderNo", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ChildOrderNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ChildOrderNo", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_NoOfUsedInTest", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "NoOfUsedInTest", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NoOfUsedInTest", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfUsedInTest", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_NoOfUsedInExam", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "NoOfUsedInExam", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NoOfUsedInExam", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfUsedInExam", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_SelectingCounter", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "SelectingCounter", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_SelectingCounter", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SelectingCounter", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_DiffLvlSubjective", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "DiffLvlSubjective", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DiffLvlSubjective", System.Data.SqlDbType.Float, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DiffLvlSubjective", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_DiffLvlAvgStat", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "DiffLvlAvgStat", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DiffLvlAvgStat", System.Data.SqlDbType.Float, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DiffLvlAvgStat", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_DistincLvlSubjective", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "DistincLvlSubjective", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DistincLvlSubjective", System.Data.SqlDbType.Float, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DistincLvlSubjective", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_DistincLvlAvgStat", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "DistincLvlAvgStat", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DistincLvlAvgStat", System.Data.SqlDbType.Float, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DistincLvlAvgStat", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_TotalStatSample", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "TotalStatSample", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_TotalStatSample", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TotalStatSample", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_InputDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "InputDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_InputDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "InputDate", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_CreatedDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "CreatedDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CreatedDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CreatedDate", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LUpdateName", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LUpdateName", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LUpdateName", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdateName", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LUpdateDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LUpdateDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LUpdateDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdateDate", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ApprovedYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ApprovedYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ApprovedYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ApprovedYN", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ApprovedDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ApprovedDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ApprovedDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ApprovedDate", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ApprovedBy", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ApprovedBy", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ApprovedBy", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ApprovedBy", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LockedYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LockedYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LockedYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LockedYN", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LockedDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LockedDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LockedDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LockedDate", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ActiveYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ActiveYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ActiveYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ActiveYN", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ActiveSetDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ActiveSetDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ActiveSetDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ActiveSetDate", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ActiveSetBy", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ActiveSetBy", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ActiveSetBy", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ActiveSetBy", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_CrtdDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "CrtdDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CrtdDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdDate", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_CrtdUser", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "CrtdUser", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CrtdUser", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdUser", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_CrtdPC", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "CrtdPC", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CrtdPC", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdPC", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_CrtdProg", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "CrtdProg", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CrtdProg", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdProg", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LUpdProg", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LUpdProg", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LUpdProg", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdProg", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LUpdDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LUpdDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LUpdDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdDate", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LUpdUser", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LUpdUser", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LUpdUser", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdUser", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LUpdPC", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LUpdPC", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LUpdPC", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdPC", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_f_phanban", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "f_phanban", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_f_phanban", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "f_phanban", System.Data.DataRowVersion.Original, null));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_f_mucdo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "f_mucdo", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlUpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_f_mucdo", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "f_mucdo", System.Data.DataRowVersion.Original, null));
            // 
            // sqlDeleteCommand
            // 
            this.sqlDeleteCommand.CommandText = resources.GetString("sqlDeleteCommand.CommandText");
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_QuestionID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "QuestionID", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_QuestionNbr", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "QuestionNbr", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_SubjectID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "SubjectID", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_SubjectID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SubjectID", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ClassID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ClassID", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ClassID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ClassID", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_MentalityTypeID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "MentalityTypeID", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_MentalityTypeID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MentalityTypeID", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_AuthorName", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "AuthorName", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_AuthorName", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "AuthorName", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_NoOfAnswers", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "NoOfAnswers", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NoOfAnswers", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfAnswers", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_TheAnswer", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "TheAnswer", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_TheAnswer", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TheAnswer", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_Answer1SwapYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "Answer1SwapYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Answer1SwapYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Answer1SwapYN", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_Answer2SwapYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "Answer2SwapYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Answer2SwapYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Answer2SwapYN", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_Answer3SwapYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "Answer3SwapYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Answer3SwapYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Answer3SwapYN", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_Answer4SwapYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "Answer4SwapYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Answer4SwapYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Answer4SwapYN", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_Answer5SwapYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "Answer5SwapYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Answer5SwapYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Answer5SwapYN", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_MaxAnswerLen", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "MaxAnswerLen", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_MaxAnswerLen", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MaxAnswerLen", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_SkipAnswersYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "SkipAnswersYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_SkipAnswersYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SkipAnswersYN", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_GroupYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "GroupYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_GroupYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "GroupYN", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ChildYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ChildYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ChildYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ChildYN", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ParentID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ParentID", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ParentID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ParentID", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_NoOfChildren", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "NoOfChildren", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NoOfChildren", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfChildren", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ChildSwapYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ChildSwapYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ChildSwapYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ChildSwapYN", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ChildOrderNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ChildOrderNo", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ChildOrderNo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ChildOrderNo", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_NoOfUsedInTest", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "NoOfUsedInTest", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NoOfUsedInTest", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfUsedInTest", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_NoOfUsedInExam", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "NoOfUsedInExam", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NoOfUsedInExam", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfUsedInExam", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_SelectingCounter", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "SelectingCounter", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_SelectingCounter", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SelectingCounter", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_DiffLvlSubjective", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "DiffLvlSubjective", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DiffLvlSubjective", System.Data.SqlDbType.Float, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DiffLvlSubjective", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_DiffLvlAvgStat", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "DiffLvlAvgStat", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DiffLvlAvgStat", System.Data.SqlDbType.Float, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DiffLvlAvgStat", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_DistincLvlSubjective", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "DistincLvlSubjective", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DistincLvlSubjective", System.Data.SqlDbType.Float, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DistincLvlSubjective", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_DistincLvlAvgStat", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "DistincLvlAvgStat", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DistincLvlAvgStat", System.Data.SqlDbType.Float, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DistincLvlAvgStat", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_TotalStatSample", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "TotalStatSample", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_TotalStatSample", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TotalStatSample", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_InputDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "InputDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_InputDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "InputDate", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_CreatedDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "CreatedDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CreatedDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CreatedDate", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LUpdateName", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LUpdateName", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LUpdateName", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdateName", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LUpdateDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LUpdateDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LUpdateDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdateDate", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ApprovedYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ApprovedYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ApprovedYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ApprovedYN", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ApprovedDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ApprovedDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ApprovedDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ApprovedDate", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ApprovedBy", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ApprovedBy", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ApprovedBy", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ApprovedBy", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LockedYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LockedYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LockedYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LockedYN", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LockedDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LockedDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LockedDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LockedDate", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ActiveYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ActiveYN", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ActiveYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ActiveYN", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ActiveSetDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ActiveSetDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ActiveSetDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ActiveSetDate", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_ActiveSetBy", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "ActiveSetBy", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ActiveSetBy", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ActiveSetBy", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_CrtdDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "CrtdDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CrtdDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdDate", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_CrtdUser", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "CrtdUser", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CrtdUser", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdUser", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_CrtdPC", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "CrtdPC", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CrtdPC", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdPC", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_CrtdProg", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "CrtdProg", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CrtdProg", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdProg", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LUpdProg", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LUpdProg", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LUpdProg", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdProg", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LUpdDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LUpdDate", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LUpdDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdDate", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LUpdUser", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LUpdUser", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LUpdUser", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdUser", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_LUpdPC", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "LUpdPC", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LUpdPC", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdPC", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_f_phanban", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "f_phanban", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_f_phanban", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "f_phanban", System.Data.DataRowVersion.Original, null));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_f_mucdo", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "f_mucdo", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            this.sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_f_mucdo", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "f_mucdo", System.Data.DataRowVersion.Original, null));
            // 
            // sqlDataAdapter
            // 
            this.sqlDataAdapter.DeleteCommand = this.sqlDeleteCommand;
            this.sqlDataAdapter.InsertCommand = this.sqlInsertCommand;
            this.sqlDataAdapter.SelectCommand = this.sqlSelectCommand;
            this.sqlDataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Question", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("QuestionID", "QuestionID"),
                        new System.Data.Common.DataColumnMapping("QuestionNbr", "QuestionNbr"),
                        new System.Data.Common.DataColumnMapping("SubjectID", "SubjectID"),
                        new System.Data.Common.DataColumnMapping("ClassID", "ClassID"),
                        new System.Data.Common.DataColumnMapping("MentalityTypeID", "MentalityTypeID"),
                        new System.Data.Common.DataColumnMapping("AuthorName", "AuthorName"),
                        new System.Data.Common.DataColumnMapping("Content", "Content"),
                        new System.Data.Common.DataColumnMapping("Question", "Question"),
                        new System.Data.Common.DataColumnMapping("NoOfAnswers", "NoOfAnswers"),
                        new System.Data.Common.DataColumnMapping("TheAnswer", "TheAnswer"),
                        new System.Data.Common.DataColumnMapping("Answer1", "Answer1"),
                        new System.Data.Common.DataColumnMapping("Answer2", "Answer2"),
                        new System.Data.Common.DataColumnMapping("Answer3", "Answer3"),
                        new System.Data.Common.DataColumnMapping("Answer4", "Answer4"),
                        new System.Data.Common.DataColumnMapping("Answer5", "Answer5"),
                        new System.Data.Common.DataColumnMapping("Answer1SwapYN", "Answer1SwapYN"),
                        new System.Data.Common.DataColumnMapping("Answer2SwapYN", "Answer2SwapYN"),
                        new System.Data.Common.DataColumnMapping("Answer3SwapYN", "Answer3SwapYN"),
                        new System.Data.Common.DataColumnMapping("Answer4SwapYN", "Answer4SwapYN"),
                        new System.Data.Common.DataColumnMapping("Answer5SwapYN", "Answer5SwapYN"),
                        new System.Data.Common.DataColumnMapping("MaxAnswerLen", "MaxAnswerLen"),
                        new System.Data.Common.DataColumnMapping("SkipAnswersYN", "SkipAnswersYN"),
                        new System.Data.Common.DataColumnMapping("GroupYN", "GroupYN"),
                        new System.Data.Common.DataColumnMapping("ChildYN", "ChildYN"),
                        new System.Data.Common.DataColumnMapping("ParentID", "ParentID"),
                        new System.Data.Common.DataColumnMapping("NoOfChildren", "NoOfChildren"),
                        new System.Data.Common.DataColumnMapping("ChildSwapYN", "ChildSwapYN"),
                        new System.Data.Common.DataColumnMapping("ChildOrderNo", "ChildOrderNo"),
                        new System.Data.Common.DataColumnMapping("NoOfUsedInTest", "NoOfUsedInTest"),
                        new System.Data.Common.DataColumnMapping("NoOfUsedInExam", "NoOfUsedInExam"),
                        new System.Data.Common.DataColumnMapping("SelectingCounter", "SelectingCounter"),
                        new System.Data.Common.DataColumnMapping("DiffLvlSubjective", "DiffLvlSubjective"),
                        new System.Data.Common.DataColumnMapping("DiffLvlAvgStat", "DiffLvlAvgStat"),
                        new System.Data.Common.DataColumnMapping("DistincLvlSubjective", "DistincLvlSubjective"),
                        new System.Data.Common.DataColumnMapping("DistincLvlAvgStat", "DistincLvlAvgStat"),
                        new System.Data.Common.DataColumnMapping("TotalStatSample", "TotalStatSample"),
                        new System.Data.Common.DataColumnMapping("InputDate", "InputDate"),
                        new System.Data.Common.DataColumnMapping("CreatedDate", "CreatedDate"),
                        new System.Data.Common.DataColumnMapping("LUpdateName", "LUpdateName"),
                        new System.Data.Common.DataColumnMapping("LUpdateDate", "LUpdateDate"),
                        new System.Data.Common.DataColumnMapping("ApprovedYN", "ApprovedYN"),
                        new System.Data.Common.DataColumnMapping("ApprovedDate", "ApprovedDate"),
                        new System.Data.Common.DataColumnMapping("ApprovedBy", "ApprovedBy"),
                        new System.Data.Common.DataColumnMapping("LockedYN", "LockedYN"),
                        new System.Data.Common.DataColumnMapping("LockedDate", "LockedDate"),
                        new System.Data.Common.DataColumnMapping("ActiveYN", "ActiveYN"),
                        new System.Data.Common.DataColumnMapping("ActiveSetDate", "ActiveSetDate"),
                        new System.Data.Common.DataColumnMapping("ActiveSetBy", "ActiveSetBy"),
                        new System.Data.Common.DataColumnMapping("CrtdDate", "CrtdDate"),
                        new System.Data.Common.DataColumnMapping("CrtdUser", "CrtdUser"),
                        new System.Data.Common.DataColumnMapping("CrtdPC", "CrtdPC"),
                        new System.Data.Common.DataColumnMapping("CrtdProg", "CrtdProg"),
                        new System.Data.Common.DataColumnMapping("LUpdProg", "LUpdProg"),
                        new System.Data.Common.DataColumnMapping("LUpdDate", "LUpdDate"),
                        new System.Data.Common.DataColumnMapping("LUpdUser", "LUpdUser"),
                        new System.Data.Common.DataColumnMapping("LUpdPC", "LUpdPC"),
                        new System.Data.Common.DataColumnMapping("f_phanban", "f_phanban"),
                        new System.Data.Common.DataColumnMapping("f_mucdo", "f_mucdo"),
                        new System.Data.Common.DataColumnMapping("CustomAnswer", "CustomAnswer")})});
            this.sqlDataAdapter.UpdateCommand = this.sqlUpdateCommand;
            // 
            // QEditor
            // 
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.hSplit);
            this.Name = "QEditor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.QEditor_Load);
            this.Resize += new System.EventHandler(this.QEditor_Resize);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.hSplit, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.hSplit.Panel1.ResumeLayout(false);
            this.hSplit.Panel2.ResumeLayout(false);
            this.hSplit.ResumeLayout(false);
            this.hSplit1.Panel1.ResumeLayout(false);
            this.hSplit1.Panel1.PerformLayout();
            this.hSplit1.Panel2.ResumeLayout(false);
            this.hSplit1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabQGroup.ResumeLayout(false);
            this.tabQGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbeNoOfQuestions)).EndInit();
            this.tabQSingle.ResumeLayout(false);
            this.tabQSingle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbeDistSubj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbeDiffSubj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbedNoOfAnswer)).EndInit();
            this.tabQList.ResumeLayout(false);
            this.tabQList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nQCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
