namespace SelvaRa.Exam
{
    partial class EStdSwapList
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
            Aga.Controls.Tree.TreeColumn treeColumn4 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn5 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn6 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn7 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn8 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel1 = new Aga.Controls.Tree.TreeModel();
            this.tvMain = new Aga.Controls.Tree.PmtTree();
            this.ntbNbr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.ntbDescr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.ntbExecDate = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.ntbNoOfQuestions = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.ntbTemplateDescr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.ntbHeaderDescr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.ntbFooterDescr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.ncbIsLocked = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.popupMain = new PmtSoft.Windows.Forms.PmtContextMenu();
            this.mnuitmSwapNew = new System.Windows.Forms.MenuItem();
            this.mnuitmSwapNewList = new System.Windows.Forms.MenuItem();
            this.mnuitmSwapPrintInfo = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.mnuitmStdAnswers = new System.Windows.Forms.MenuItem();
            this.mnuitmStdScoreConvert = new System.Windows.Forms.MenuItem();
            this.mnuitmSwapEdit = new System.Windows.Forms.MenuItem();
            this.mnuitmSwapDelete = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuitmSwapPrint = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuitmSwapLock = new System.Windows.Forms.MenuItem();
            this.mnuitmSwapUnLock = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.mnuitmFormatHeader = new System.Windows.Forms.MenuItem();
            this.mnuitmFormatHeaderDeSelect = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.mnuitmFormatFooter = new System.Windows.Forms.MenuItem();
            this.mnuitmFormatFooterDeSelect = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.mnuitmFormatTemplate = new System.Windows.Forms.MenuItem();
            this.mnuitmFormatTemplateDeSelect = new System.Windows.Forms.MenuItem();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LineLabel.Location = new System.Drawing.Point(-8, 509);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(855, 20);
            this.shadow.Text = "Danh Sách Đề Thi Hoán Vị";
            // 
            // bnExit1
            // 
            this.bnExit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnExit1.Location = new System.Drawing.Point(779, 525);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(701, 525);
            this.bnOK1.Visible = false;
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(865, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 557);
            this.stInfo.Size = new System.Drawing.Size(865, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(855, 20);
            this.lblTitle.Text = "Danh Sách Đề Thi Hoán Vị";
            // 
            // tvMain
            // 
            this.tvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvMain.BackColor = System.Drawing.SystemColors.Window;
            this.tvMain.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumn1.BgColor = System.Drawing.Color.White;
            treeColumn1.Header = "Mã đề thi";
            treeColumn1.Width = 150;
            this.tvMain.Columns.Add(treeColumn1);
            treeColumn2.BgColor = System.Drawing.Color.White;
            treeColumn2.Header = "Tên đề thi";
            treeColumn2.Width = 210;
            this.tvMain.Columns.Add(treeColumn2);
            treeColumn3.BgColor = System.Drawing.Color.White;
            treeColumn3.Header = "Ngày thi";
            treeColumn3.Width = 70;
            this.tvMain.Columns.Add(treeColumn3);
            treeColumn4.BgColor = System.Drawing.Color.White;
            treeColumn4.Header = "Số câu hỏi";
            treeColumn4.Width = 70;
            this.tvMain.Columns.Add(treeColumn4);
            treeColumn5.BgColor = System.Drawing.Color.White;
            treeColumn5.Header = "Trang mẫu";
            treeColumn5.Width = 80;
            this.tvMain.Columns.Add(treeColumn5);
            treeColumn6.BgColor = System.Drawing.Color.White;
            treeColumn6.Header = "Phần đầu";
            treeColumn6.Width = 80;
            this.tvMain.Columns.Add(treeColumn6);
            treeColumn7.BgColor = System.Drawing.Color.White;
            treeColumn7.Header = "Phần cuối";
            treeColumn7.Width = 80;
            this.tvMain.Columns.Add(treeColumn7);
            treeColumn8.BgColor = System.Drawing.Color.White;
            treeColumn8.Header = "Khóa";
            treeColumn8.Width = 40;
            this.tvMain.Columns.Add(treeColumn8);
            this.tvMain.ColumnTextColor = System.Drawing.Color.Navy;
            this.tvMain.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tvMain.ForeColor = System.Drawing.Color.Navy;
            this.tvMain.FullRowSelect = true;
            this.tvMain.GridLineColor = System.Drawing.Color.LightGray;
            this.tvMain.Location = new System.Drawing.Point(8, 30);
            this.tvMain.Model = treeModel1;
            this.tvMain.Name = "tvMain";
            this.tvMain.NodeControls.Add(this.ntbNbr);
            this.tvMain.NodeControls.Add(this.ntbDescr);
            this.tvMain.NodeControls.Add(this.ntbExecDate);
            this.tvMain.NodeControls.Add(this.ntbNoOfQuestions);
            this.tvMain.NodeControls.Add(this.ntbTemplateDescr);
            this.tvMain.NodeControls.Add(this.ntbHeaderDescr);
            this.tvMain.NodeControls.Add(this.ntbFooterDescr);
            this.tvMain.NodeControls.Add(this.ncbIsLocked);
            this.tvMain.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
            this.tvMain.ShowColumnHeader = true;
            this.tvMain.ShowGrid = true;
            this.tvMain.Size = new System.Drawing.Size(849, 470);
            this.tvMain.TabIndex = 2;
            this.tvMain.UnselectWhenNullRow = true;
            this.tvMain.UseColumns = true;
            this.tvMain.NodeMouseDoubleClick += new System.EventHandler<Aga.Controls.Tree.TreeNodeAdvMouseEventArgs>(this.tvMain_NodeMouseDoubleClick);
            // 
            // ntbNbr
            // 
            this.ntbNbr.Column = 0;
            this.ntbNbr.DataPropertyName = "Nbr";
            // 
            // ntbDescr
            // 
            this.ntbDescr.Column = 1;
            this.ntbDescr.DataPropertyName = "Descr";
            // 
            // ntbExecDate
            // 
            this.ntbExecDate.Column = 2;
            this.ntbExecDate.DataPropertyName = "ExecDate";
            // 
            // ntbNoOfQuestions
            // 
            this.ntbNoOfQuestions.Column = 3;
            this.ntbNoOfQuestions.DataPropertyName = "NoOfQuestions";
            // 
            // ntbTemplateDescr
            // 
            this.ntbTemplateDescr.Column = 4;
            this.ntbTemplateDescr.DataPropertyName = "TemplateDescr";
            // 
            // ntbHeaderDescr
            // 
            this.ntbHeaderDescr.Column = 5;
            this.ntbHeaderDescr.DataPropertyName = "HeaderDescr";
            // 
            // ntbFooterDescr
            // 
            this.ntbFooterDescr.Column = 6;
            this.ntbFooterDescr.DataPropertyName = "FooterDescr";
            // 
            // ncbIsLocked
            // 
            this.ncbIsLocked.Column = 7;
            this.ncbIsLocked.DataPropertyName = "IsLocked";
            this.ncbIsLocked.EditEnabled = false;
            // 
            // popupMain
            // 
            this.popupMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuitmSwapNew,
            this.mnuitmSwapNewList,
            this.mnuitmSwapPrintInfo,
            this.menuItem3,
            this.mnuitmStdAnswers,
            this.mnuitmStdScoreConvert,
            this.mnuitmSwapEdit,
            this.mnuitmSwapDelete,
            this.menuItem1,
            this.mnuitmSwapPrint,
            this.menuItem2,
            this.mnuitmSwapLock,
            this.mnuitmSwapUnLock,
            this.menuItem4,
            this.mnuitmFormatHeader,
            this.mnuitmFormatHeaderDeSelect,
            this.menuItem5,
            this.mnuitmFormatFooter,
            this.mnuitmFormatFooterDeSelect,
            this.menuItem6,
            this.mnuitmFormatTemplate,
            this.mnuitmFormatTemplateDeSelect});
            this.popupMain.Popup += new System.EventHandler(this.popupMain_Popup);
            // 
            // mnuitmSwapNew
            // 
            this.mnuitmSwapNew.Index = 0;
            this.mnuitmSwapNew.Text = "Tạo đề hoán vị";
            this.mnuitmSwapNew.Click += new System.EventHandler(this.mnuitmSwapNew_Click);
            // 
            // mnuitmSwapNewList
            // 
            this.mnuitmSwapNewList.Index = 1;
            this.mnuitmSwapNewList.Text = "Tạo nhiều đề hoán vị";
            this.mnuitmSwapNewList.Click += new System.EventHandler(this.mnuitmSwapNewList_Click);
            // 
            // mnuitmSwapPrintInfo
            // 
            this.mnuitmSwapPrintInfo.Index = 2;
            this.mnuitmSwapPrintInfo.Text = "In đáp án hoán vị";
            this.mnuitmSwapPrintInfo.Click += new System.EventHandler(this.mnuitmSwapPrintInfo_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 3;
            this.menuItem3.Text = "-";
            // 
            // mnuitmStdAnswers
            // 
            this.mnuitmStdAnswers.Index = 4;
            this.mnuitmStdAnswers.Text = "Điểm từng câu hỏi";
            this.mnuitmStdAnswers.Click += new System.EventHandler(this.mnuitmStdAnswers_Click);
            // 
            // mnuitmStdScoreConvert
            // 
            this.mnuitmStdScoreConvert.Index = 5;
            this.mnuitmStdScoreConvert.Text = "Bảng quy đổi điểm";
            this.mnuitmStdScoreConvert.Click += new System.EventHandler(this.mnuitmStdScoreConvert_Click);
            // 
            // mnuitmSwapEdit
            // 
            this.mnuitmSwapEdit.Index = 6;
            this.mnuitmSwapEdit.Text = "Xem/Sửa đề hoán vị";
            this.mnuitmSwapEdit.Click += new System.EventHandler(this.mnuitmSwapEdit_Click);
            // 
            // mnuitmSwapDelete
            // 
            this.mnuitmSwapDelete.Index = 7;
            this.mnuitmSwapDelete.Text = "Xóa đề hoán vị";
            this.mnuitmSwapDelete.Click += new System.EventHandler(this.mnuitmSwapDelete_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 8;
            this.menuItem1.Text = "-";
            // 
            // mnuitmSwapPrint
            // 
            this.mnuitmSwapPrint.Index = 9;
            this.mnuitmSwapPrint.Text = "In đề thi";
            this.mnuitmSwapPrint.Click += new System.EventHandler(this.mnuitmSwapPrint_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 10;
            this.menuItem2.Text = "-";
            // 
            // mnuitmSwapLock
            // 
            this.mnuitmSwapLock.Index = 11;
            this.mnuitmSwapLock.Text = "Khóa...";
            this.mnuitmSwapLock.Click += new System.EventHandler(this.mnuitmSwapLock_Click);
            // 
            // mnuitmSwapUnLock
            // 
            this.mnuitmSwapUnLock.Index = 12;
            this.mnuitmSwapUnLock.Text = "Bỏ khóa...";
            this.mnuitmSwapUnLock.Click += new System.EventHandler(this.mnuitmSwapUnLock_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 13;
            this.menuItem4.Text = "-";
            // 
            // mnuitmFormatHeader
            // 
            this.mnuitmFormatHeader.Index = 14;
            this.mnuitmFormatHeader.Text = "Chọn phần đầu";
            this.mnuitmFormatHeader.Click += new System.EventHandler(this.mnuitmFormatHeader_Click);
            // 
            // mnuitmFormatHeaderDeSelect
            // 
            this.mnuitmFormatHeaderDeSelect.Index = 15;
            this.mnuitmFormatHeaderDeSelect.Text = "Bỏ chọn phần đầu";
            this.mnuitmFormatHeaderDeSelect.Click += new System.EventHandler(this.mnuitmFormatHeaderDeSelect_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 16;
            this.menuItem5.Text = "-";
            // 
            // mnuitmFormatFooter
            // 
            this.mnuitmFormatFooter.Index = 17;
            this.mnuitmFormatFooter.Text = "Chọn phần cuối";
            this.mnuitmFormatFooter.Click += new System.EventHandler(this.mnuitmFormatFooter_Click);
            // 
            // mnuitmFormatFooterDeSelect
            // 
            this.mnuitmFormatFooterDeSelect.Index = 18;
            this.mnuitmFormatFooterDeSelect.Text = "Bỏ chọn phần cuối";
            this.mnuitmFormatFooterDeSelect.Click += new System.EventHandler(this.mnuitmFormatFooterDeSelect_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 19;
            this.menuItem6.Text = "-";
            // 
            // mnuitmFormatTemplate
            // 
            this.mnuitmFormatTemplate.Index = 20;
            this.mnuitmFormatTemplate.Text = "Chọn trang mẫu";
            this.mnuitmFormatTemplate.Click += new System.EventHandler(this.mnuitmFormatTemplate_Click);
            // 
            // mnuitmFormatTemplateDeSelect
            // 
            this.mnuitmFormatTemplateDeSelect.Index = 21;
            this.mnuitmFormatTemplateDeSelect.Text = "Bỏ chọn trang mẫu";
            this.mnuitmFormatTemplateDeSelect.Click += new System.EventHandler(this.mnuitmFormatTemplateDeSelect_Click);
            // 
            // EStdSwapList
            // 
            this.ClientSize = new System.Drawing.Size(865, 557);
            this.Controls.Add(this.tvMain);
            this.Name = "EStdSwapList";
            this.Load += new System.EventHandler(this.EStdSwapList_Load);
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

        private Aga.Controls.Tree.PmtTree tvMain;
        private Aga.Controls.Tree.NodeControls.NodeTextBox ntbNbr;
        private Aga.Controls.Tree.NodeControls.NodeTextBox ntbDescr;
        private Aga.Controls.Tree.NodeControls.NodeTextBox ntbExecDate;
        private Aga.Controls.Tree.NodeControls.NodeTextBox ntbNoOfQuestions;
        private Aga.Controls.Tree.NodeControls.NodeTextBox ntbTemplateDescr;
        private Aga.Controls.Tree.NodeControls.NodeTextBox ntbHeaderDescr;
        private Aga.Controls.Tree.NodeControls.NodeTextBox ntbFooterDescr;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox ncbIsLocked;
        private PmtSoft.Windows.Forms.PmtContextMenu popupMain;
        private System.Windows.Forms.MenuItem mnuitmSwapNew;
        private System.Windows.Forms.MenuItem mnuitmSwapNewList;
        private System.Windows.Forms.MenuItem mnuitmSwapPrintInfo;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem mnuitmStdAnswers;
        private System.Windows.Forms.MenuItem mnuitmStdScoreConvert;
        private System.Windows.Forms.MenuItem mnuitmSwapEdit;
        private System.Windows.Forms.MenuItem mnuitmSwapDelete;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem mnuitmSwapPrint;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem mnuitmSwapLock;
        private System.Windows.Forms.MenuItem mnuitmSwapUnLock;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem mnuitmFormatHeader;
        private System.Windows.Forms.MenuItem mnuitmFormatHeaderDeSelect;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem mnuitmFormatFooter;
        private System.Windows.Forms.MenuItem mnuitmFormatFooterDeSelect;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem mnuitmFormatTemplate;
        private System.Windows.Forms.MenuItem mnuitmFormatTemplateDeSelect;
        private string sqlStd = "SELECT Std.*, PrintTemplate.Descr As TemplateDescr, HFFT1.Descr As HeaderDescr,HFFT2.Descr As FooterDescr FROM ((StdPaper Std LEFT JOIN HFFT HFFT1 ON Std.HeaderID=HFFT1.HFFTID) LEFT JOIN HFFT HFFT2 ON Std.FooterID=HFFT2.HFFTID) LEFT JOIN PrintTemplate ON Std.TemplateID=PrintTemplate.TemplateID WHERE 1=1";
        private string sqlSwp = "SELECT sw.*, PrintTemplate.Descr As TemplateDescr, HFFT1.Descr As HeaderDescr,HFFT2.Descr As FooterDescr FROM ((SwapPaper sw LEFT JOIN HFFT HFFT1 ON sw.HeaderID=HFFT1.HFFTID) LEFT JOIN HFFT HFFT2 ON sw.FooterID=HFFT2.HFFTID) LEFT JOIN PrintTemplate ON sw.TemplateID=PrintTemplate.TemplateID WHERE sw.StdPaperID=@0";
    }
}
