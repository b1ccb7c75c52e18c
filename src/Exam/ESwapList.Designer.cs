namespace SelvaRa.Exam
{
    partial class ESwapList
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
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ESwapList));
            this.tvMain = new Aga.Controls.Tree.PmtTree();
            Aga.Controls.Tree.NodeControls.NodeTextBox ntxtNbr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox ntxtDescr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox ntxtExecDate = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox ntxtStdPaperNbr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox ntxtNoOfQuestions = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox ntxtTemplateDescr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox ntxtHeaderDescr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox ntxtFooterDescr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeCheckBox ncbApproved = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            Aga.Controls.Tree.NodeControls.NodeCheckBox ncbLocked = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            Aga.Controls.Tree.TreeColumn treeColumnNbr = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumnDescr = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumnExecDate = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumnStdPaperNbr = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumnNoOfQuestions = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumnTemplateDescr = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumnHeaderDescr = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumnFooterDescr = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumnApproved = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumnLocked = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel tmTreeModel = new Aga.Controls.Tree.TreeModel();
            this.popupMain = new PmtSoft.Windows.Forms.PmtContextMenu();
            this.mnuitmStdPaperNew = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperEdit = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperDelete = new System.Windows.Forms.MenuItem();
            this.menuItem21 = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperPrintInfo = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperPrint = new System.Windows.Forms.MenuItem();
            this.menuItem20 = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperApprove = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperUnApprove = new System.Windows.Forms.MenuItem();
            this.menuItem19 = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperLock = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperUnLock = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuitmStdFormatHeader = new System.Windows.Forms.MenuItem();
            this.mnuitmStdFormatHeaderDeSelect = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.mnuitmStdFormatFooter = new System.Windows.Forms.MenuItem();
            this.mnuitmStdFormatFooterDeSelect = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.mnuitmStdFormatTemplate = new System.Windows.Forms.MenuItem();
            this.mnuitmStdFormatTemplateDeSelect = new System.Windows.Forms.MenuItem();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(755, 20);
            this.shadow.Text = "Danh Sách Đề Thi Chuẩn";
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
            this.bnExit1.Location = new System.Drawing.Point(674, 542);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(541, 542);
            this.bnOK1.Visible = false;
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(765, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 26);
            this.stInfo.Size = new System.Drawing.Size(765, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 645;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(755, 20);
            this.lblTitle.Text = "Danh Sách Đề Thi Chuẩn";
            // 
            // ntxtNbr
            // 
            ntxtNbr.DataPropertyName = "Nbr";
            ntxtNbr.MaskedTexBox = null;
            // 
            // ntxtDescr
            // 
            ntxtDescr.Column = 1;
            ntxtDescr.DataPropertyName = "Descr";
            ntxtDescr.MaskedTexBox = null;
            // 
            // ntxtExecDate
            // 
            ntxtExecDate.Column = 2;
            ntxtExecDate.DataPropertyName = "ExecDate";
            ntxtExecDate.MaskedTexBox = null;
            // 
            // ntxtStdPaperNbr
            // 
            ntxtStdPaperNbr.Column = 3;
            ntxtStdPaperNbr.DataPropertyName = "SamplePaperNbr";
            ntxtStdPaperNbr.MaskedTexBox = null;
            // 
            // ntxtNoOfQuestions
            // 
            ntxtNoOfQuestions.Column = 4;
            ntxtNoOfQuestions.DataPropertyName = "NoOfQuestions";
            ntxtNoOfQuestions.MaskedTexBox = null;
            // 
            // ntxtTemplateDescr
            // 
            ntxtTemplateDescr.Column = 5;
            ntxtTemplateDescr.DataPropertyName = "TemplateDescr";
            ntxtTemplateDescr.MaskedTexBox = null;
            // 
            // ntxtHeaderDescr
            // 
            ntxtHeaderDescr.Column = 6;
            ntxtHeaderDescr.DataPropertyName = "HeaderDescr";
            ntxtHeaderDescr.MaskedTexBox = null;
            // 
            // ntxtFooterDescr
            // 
            ntxtFooterDescr.Column = 7;
            ntxtFooterDescr.DataPropertyName = "FooterDescr";
            ntxtFooterDescr.MaskedTexBox = null;
            // 
            // ncbApproved
            // 
            ncbApproved.Column = 8;
            ncbApproved.DataPropertyName = "IsApproved";
            ncbApproved.EditEnabled = false;
            // 
            // ncbLocked
            // 
            ncbLocked.Column = 9;
            ncbLocked.DataPropertyName = "IsLocked";
            ncbLocked.EditEnabled = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.tvMain);
            this.splitContainer1.Size = new System.Drawing.Size(765, 519);
            this.splitContainer1.SplitterDistance = 490;
            this.splitContainer1.TabIndex = 2;
            // 
            // tvMain
            // 
            this.tvMain.BackColor = System.Drawing.SystemColors.Window;
            this.tvMain.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumnNbr.BgColor = System.Drawing.Color.White;
            treeColumnNbr.Header = "Mã đề thi";
            treeColumnNbr.Width = 200;
            treeColumnDescr.BgColor = System.Drawing.Color.White;
            treeColumnDescr.Header = "Tên đề thi";
            treeColumnDescr.Width = 150;
            treeColumnExecDate.BgColor = System.Drawing.Color.White;
            treeColumnExecDate.Header = "Ngày thi";
            treeColumnExecDate.Width = 70;
            treeColumnStdPaperNbr.BgColor = System.Drawing.Color.White;
            treeColumnStdPaperNbr.Header = "Mã đề mẫu";
            treeColumnStdPaperNbr.Width = 80;
            treeColumnNoOfQuestions.BgColor = System.Drawing.Color.White;
            treeColumnNoOfQuestions.Header = "Số câu hỏi";
            treeColumnNoOfQuestions.Width = 60;
            treeColumnTemplateDescr.BgColor = System.Drawing.Color.White;
            treeColumnTemplateDescr.Header = "Trang mẫu";
            treeColumnTemplateDescr.Width = 70;
            treeColumnHeaderDescr.BgColor = System.Drawing.Color.White;
            treeColumnHeaderDescr.Header = "Phần đầu";
            treeColumnHeaderDescr.Width = 70;
            treeColumnFooterDescr.BgColor = System.Drawing.Color.White;
            treeColumnFooterDescr.Header = "Phần cuối";
            treeColumnFooterDescr.Width = 70;
            treeColumnApproved.BgColor = System.Drawing.Color.White;
            treeColumnApproved.Header = "Duyệt";
            treeColumnLocked.BgColor = System.Drawing.Color.White;
            treeColumnLocked.Header = "Khóa";
            this.tvMain.Columns.Add(treeColumnNbr);
            this.tvMain.Columns.Add(treeColumnDescr);
            this.tvMain.Columns.Add(treeColumnExecDate);
            this.tvMain.Columns.Add(treeColumnStdPaperNbr);
            this.tvMain.Columns.Add(treeColumnNoOfQuestions);
            this.tvMain.Columns.Add(treeColumnTemplateDescr);
            this.tvMain.Columns.Add(treeColumnHeaderDescr);
            this.tvMain.Columns.Add(treeColumnFooterDescr);
            this.tvMain.Columns.Add(treeColumnApproved);
            this.tvMain.Columns.Add(treeColumnLocked);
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
            this.tvMain.Model = tmTreeModel;
            this.tvMain.Name = "tvMain";
            this.tvMain.NodeControls.Add(ntxtNbr);
            this.tvMain.NodeControls.Add(ntxtDescr);
            this.tvMain.NodeControls.Add(ntxtExecDate);
            this.tvMain.NodeControls.Add(ntxtStdPaperNbr);
            this.tvMain.NodeControls.Add(ntxtNoOfQuestions);
            this.tvMain.NodeControls.Add(ntxtTemplateDescr);
            this.tvMain.NodeControls.Add(ntxtHeaderDescr);
            this.tvMain.NodeControls.Add(ntxtFooterDescr);
            this.tvMain.NodeControls.Add(ncbApproved);
            this.tvMain.NodeControls.Add(ncbLocked);
            this.tvMain.SelectedNode = null;
            this.tvMain.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
            this.tvMain.ShowColumnHeader = true;
            this.tvMain.ShowGrid = true;
            this.tvMain.ShowLines = false;
            this.tvMain.Size = new System.Drawing.Size(765, 490);
            this.tvMain.TabIndex = 0;
            this.tvMain.UnselectWhenNullRow = true;
            this.tvMain.UseColumns = true;
            // 
            // popupMain
            // 
            this.popupMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuitmStdPaperNew,
            this.mnuitmStdPaperEdit,
            this.mnuitmStdPaperDelete,
            this.menuItem21,
            this.mnuitmStdPaperPrintInfo,
            this.mnuitmStdPaperPrint,
            this.menuItem20,
            this.mnuitmStdPaperApprove,
            this.mnuitmStdPaperUnApprove,
            this.menuItem19,
            this.mnuitmStdPaperLock,
            this.mnuitmStdPaperUnLock,
            this.menuItem1,
            this.mnuitmStdFormatHeader,
            this.mnuitmStdFormatHeaderDeSelect,
            this.menuItem17,
            this.mnuitmStdFormatFooter,
            this.mnuitmStdFormatFooterDeSelect,
            this.menuItem16,
            this.mnuitmStdFormatTemplate,
            this.mnuitmStdFormatTemplateDeSelect});
            this.popupMain.Popup += new System.EventHandler(this.popupMain_Popup);
            // 
            // mnuitmStdPaperNew
            // 
            this.mnuitmStdPaperNew.Index = 0;
            this.mnuitmStdPaperNew.Text = "Thêm đề thi";
            this.mnuitmStdPaperNew.Click += new System.EventHandler(this.mnuitmStdPaperNew_Click);
            // 
            // mnuitmStdPaperEdit
            // 
            this.mnuitmStdPaperEdit.Index = 1;
            this.mnuitmStdPaperEdit.Text = "Sửa thông tin đề thi";
            this.mnuitmStdPaperEdit.Click += new System.EventHandler(this.mnuitmStdPaperEdit_Click);
            // 
            // mnuitmStdPaperDelete
            // 
            this.mnuitmStdPaperDelete.Index = 2;
            this.mnuitmStdPaperDelete.Text = "Xóa đề thi";
            this.mnuitmStdPaperDelete.Click += new System.EventHandler(this.mnuitmStdPaperDelete_Click);
            // 
            // menuItem21
            // 
            this.menuItem21.Index = 3;
            this.menuItem21.Text = "-";
            // 
            // mnuitmStdPaperPrintInfo
            // 
            this.mnuitmStdPaperPrintInfo.Index = 4;
            this.mnuitmStdPaperPrintInfo.Text = "In đáp án";
            this.mnuitmStdPaperPrintInfo.Click += new System.EventHandler(this.mnuitmStdPaperPrintInfo_Click);
            // 
            // mnuitmStdPaperPrint
            // 
            this.mnuitmStdPaperPrint.Index = 5;
            this.mnuitmStdPaperPrint.Text = "In đề thi";
            this.mnuitmStdPaperPrint.Click += new System.EventHandler(this.mnuitmStdPaperPrint_Click);
            // 
            // menuItem20
            // 
            this.menuItem20.Index = 6;
            this.menuItem20.Text = "-";
            // 
            // mnuitmStdPaperApprove
            // 
            this.mnuitmStdPaperApprove.Index = 7;
            this.mnuitmStdPaperApprove.Text = "Duyệt/Khóa";
            this.mnuitmStdPaperApprove.Click += new System.EventHandler(this.mnuitmStdPaperApprove_Click);
            // 
            // mnuitmStdPaperUnApprove
            // 
            this.mnuitmStdPaperUnApprove.Index = 8;
            this.mnuitmStdPaperUnApprove.Text = "Bỏ duyệt";
            this.mnuitmStdPaperUnApprove.Click += new System.EventHandler(this.mnuitmStdPaperUnApprove_Click);
            // 
            // menuItem19
            // 
            this.menuItem19.Index = 9;
            this.menuItem19.Text = "-";
            // 
            // mnuitmStdPaperLock
            // 
            this.mnuitmStdPaperLock.Index = 10;
            this.mnuitmStdPaperLock.Text = "Khóa...";
            this.mnuitmStdPaperLock.Click += new System.EventHandler(this.mnuitmStdPaperLock_Click);
            // 
            // mnuitmStdPaperUnLock
            // 
            this.mnuitmStdPaperUnLock.Index = 11;
            this.mnuitmStdPaperUnLock.Text = "Bỏ khóa...";
            this.mnuitmStdPaperUnLock.Click += new System.EventHandler(this.mnuitmStdPaperUnLock_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 12;
            this.menuItem1.Text = "-";
            // 
            // mnuitmStdFormatHeader
            // 
            this.mnuitmStdFormatHeader.Index = 13;
            this.mnuitmStdFormatHeader.Text = "Chọn phần đầu";
            this.mnuitmStdFormatHeader.Click += new System.EventHandler(this.mnuitmStdFormatHeader_Click);
            // 
            // mnuitmStdFormatHeaderDeSelect
            // 
            this.mnuitmStdFormatHeaderDeSelect.Index = 14;
            this.mnuitmStdFormatHeaderDeSelect.Text = "Bỏ chọn phần đầu";
            this.mnuitmStdFormatHeaderDeSelect.Click += new System.EventHandler(this.mnuitmStdFormatHeaderDeSelect_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.Index = 15;
            this.menuItem17.Text = "-";
            // 
            // mnuitmStdFormatFooter
            // 
            this.mnuitmStdFormatFooter.Index = 16;
            this.mnuitmStdFormatFooter.Text = "Chọn phần cuối";
            this.mnuitmStdFormatFooter.Click += new System.EventHandler(this.mnuitmStdFormatFooter_Click);
            // 
            // mnuitmStdFormatFooterDeSelect
            // 
            this.mnuitmStdFormatFooterDeSelect.Index = 17;
            this.mnuitmStdFormatFooterDeSelect.Text = "Bỏ chọn phần cuối";
            this.mnuitmStdFormatFooterDeSelect.Click += new System.EventHandler(this.mnuitmStdFormatFooterDeSelect_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Index = 18;
            this.menuItem16.Text = "-";
            // 
            // mnuitmStdFormatTemplate
            // 
            this.mnuitmStdFormatTemplate.Index = 19;
            this.mnuitmStdFormatTemplate.Text = "Chọn trang mẫu";
            this.mnuitmStdFormatTemplate.Click += new System.EventHandler(this.mnuitmStdFormatTemplate_Click);
            // 
            // mnuitmStdFormatTemplateDeSelect
            // 
            this.mnuitmStdFormatTemplateDeSelect.Index = 20;
            this.mnuitmStdFormatTemplateDeSelect.Text = "Bỏ chọn trang mẫu";
            this.mnuitmStdFormatTemplateDeSelect.Click += new System.EventHandler(this.mnuitmStdFormatTemplateDeSelect_Click);
            // 
            // ESwapList
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(765, 575);
            this.Controls.Add(this.splitContainer1);
            this.Name = "ESwapList";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.Resize += new System.EventHandler(this.ESwapList_Resize);
            this.Load += new System.EventHandler(this.ESwapList_Load);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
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

        #endregion
        private Aga.Controls.Tree.PmtTree tvMain;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private PmtSoft.Windows.Forms.PmtContextMenu popupMain;
        public string PartFrom = "";
        private string sql = "SELECT Std.*, SamplePaper.PaperNbr As SamplePaperNbr, PrintTemplate.Descr As TemplateDescr, HFFT1.Descr As HeaderDescr,HFFT2.Descr As FooterDescr FROM (((StdPaper Std LEFT JOIN HFFT HFFT1 ON Std.HeaderID=HFFT1.HFFTID) LEFT JOIN HFFT HFFT2 ON Std.FooterID=HFFT2.HFFTID) LEFT JOIN PrintTemplate ON Std.TemplateID=PrintTemplate.TemplateID) LEFT JOIN SamplePaper ON Std.SamplePaperID=SamplePaper.PaperID WHERE 1=1";
        private System.Windows.Forms.MenuItem mnuitmStdPaperEdit;
        private System.Windows.Forms.MenuItem mnuitmStdPaperPrintInfo;
        private System.Windows.Forms.MenuItem mnuitmStdPaperPrint;
        private System.Windows.Forms.MenuItem mnuitmStdPaperApprove;
        private System.Windows.Forms.MenuItem mnuitmStdPaperUnApprove;
        private System.Windows.Forms.MenuItem mnuitmStdPaperLock;
        private System.Windows.Forms.MenuItem mnuitmStdPaperUnLock;
        private System.Windows.Forms.MenuItem mnuitmStdPaperDelete;
        private System.Windows.Forms.MenuItem mnuitmStdFormatHeader;
        private System.Windows.Forms.MenuItem mnuitmStdFormatHeaderDeSelect;
        private System.Windows.Forms.MenuItem mnuitmStdFormatFooter;
        private System.Windows.Forms.MenuItem mnuitmStdFormatFooterDeSelect;
        private System.Windows.Forms.MenuItem mnuitmStdPaperNew;
        private System.Windows.Forms.MenuItem menuItem17;
        private System.Windows.Forms.MenuItem menuItem16;
        private System.Windows.Forms.MenuItem mnuitmStdFormatTemplate;
        private System.Windows.Forms.MenuItem mnuitmStdFormatTemplateDeSelect;
        private System.Windows.Forms.MenuItem menuItem21;
        private System.Windows.Forms.MenuItem menuItem20;
        private System.Windows.Forms.MenuItem menuItem19;
        private System.Windows.Forms.MenuItem menuItem1;
    }
}
