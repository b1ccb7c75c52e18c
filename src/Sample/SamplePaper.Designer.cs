namespace SelvaRa.Sample
{
    partial class SamplePaper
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
            this.components = new System.ComponentModel.Container();
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.dbePaperNbr = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.dbeDescr = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel3 = new PmtSoft.Windows.Forms.PmtLabel();
            this.dbeNoOfQuestions = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.pmtLabel4 = new PmtSoft.Windows.Forms.PmtLabel();
            this.dbeNoOfAnswers = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.pmtLabel5 = new PmtSoft.Windows.Forms.PmtLabel();
            this.cboPhanban = new PmtSoft.Windows.Forms.PmtComboBox();
            this.pmtLabel6 = new PmtSoft.Windows.Forms.PmtLabel();
            this.cboMucdo = new PmtSoft.Windows.Forms.PmtComboBox();
            this.radSwap = new PmtSoft.Windows.Forms.PmtGroupBox();
            this.radSwap1 = new PmtSoft.Windows.Forms.PmtRadioButton();
            this.radSwap2 = new PmtSoft.Windows.Forms.PmtRadioButton();
            this.pmtLabel7 = new PmtSoft.Windows.Forms.PmtLabel();
            this.dbeNoOfGroupDiff = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.pmtLabel8 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel9 = new PmtSoft.Windows.Forms.PmtLabel();
            this.subjectList = new SelvaRa.Common.SubjectList();
            this.bindData = new System.Windows.Forms.BindingSource(this.components);
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbeNoOfQuestions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbeNoOfAnswers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbeNoOfGroupDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindData)).BeginInit();
            this.radSwap.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 372);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(646, 20);
            this.shadow.Text = "Đề Thi Mẫu";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(540, 386);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(462, 386);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(656, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 420);
            this.stInfo.Size = new System.Drawing.Size(656, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(646, 20);
            this.lblTitle.Text = "Đề Thi Mẫu";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(24, 43);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(56, 13);
            this.pmtLabel1.TabIndex = 2;
            this.pmtLabel1.Text = "Mã đề thi";
            // 
            // dbePaperNbr
            // 
            this.dbePaperNbr.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dbePaperNbr.ForeColor = System.Drawing.Color.Navy;
            this.dbePaperNbr.Location = new System.Drawing.Point(130, 40);
            this.dbePaperNbr.MaxLength = 50;
            this.dbePaperNbr.Name = "dbePaperNbr";
            this.dbePaperNbr.Size = new System.Drawing.Size(150, 20);
            this.dbePaperNbr.TabIndex = 3;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(24, 69);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(60, 13);
            this.pmtLabel2.TabIndex = 4;
            this.pmtLabel2.Text = "Tên đề thi";
            // 
            // dbeDescr
            // 
            this.dbeDescr.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dbeDescr.ForeColor = System.Drawing.Color.Navy;
            this.dbeDescr.Location = new System.Drawing.Point(130, 66);
            this.dbeDescr.MaxLength = 255;
            this.dbeDescr.Name = "dbeDescr";
            this.dbeDescr.Size = new System.Drawing.Size(482, 20);
            this.dbeDescr.TabIndex = 5;
            // 
            // pmtLabel3
            // 
            this.pmtLabel3.AutoSize = true;
            this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel3.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel3.Location = new System.Drawing.Point(24, 95);
            this.pmtLabel3.Name = "pmtLabel3";
            this.pmtLabel3.Size = new System.Drawing.Size(58, 13);
            this.pmtLabel3.TabIndex = 6;
            this.pmtLabel3.Text = "Số câu hỏi";
            // 
            // dbeNoOfQuestions
            // 
            this.dbeNoOfQuestions.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dbeNoOfQuestions.ForeColor = System.Drawing.Color.Navy;
            this.dbeNoOfQuestions.Location = new System.Drawing.Point(130, 92);
            this.dbeNoOfQuestions.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.dbeNoOfQuestions.Name = "dbeNoOfQuestions";
            this.dbeNoOfQuestions.Size = new System.Drawing.Size(70, 20);
            this.dbeNoOfQuestions.TabIndex = 7;
            this.dbeNoOfQuestions.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pmtLabel4
            // 
            this.pmtLabel4.AutoSize = true;
            this.pmtLabel4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel4.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel4.Location = new System.Drawing.Point(327, 95);
            this.pmtLabel4.Name = "pmtLabel4";
            this.pmtLabel4.Size = new System.Drawing.Size(77, 13);
            this.pmtLabel4.TabIndex = 8;
            this.pmtLabel4.Text = "Số câu trả lời";
            // 
            // dbeNoOfAnswers
            // 
            this.dbeNoOfAnswers.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dbeNoOfAnswers.ForeColor = System.Drawing.Color.Navy;
            this.dbeNoOfAnswers.Location = new System.Drawing.Point(430, 92);
            this.dbeNoOfAnswers.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.dbeNoOfAnswers.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.dbeNoOfAnswers.Name = "dbeNoOfAnswers";
            this.dbeNoOfAnswers.Size = new System.Drawing.Size(50, 20);
            this.dbeNoOfAnswers.TabIndex = 9;
            this.dbeNoOfAnswers.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dbeNoOfAnswers.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // pmtLabel5
            // 
            this.pmtLabel5.AutoSize = true;
            this.pmtLabel5.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel5.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel5.Location = new System.Drawing.Point(24, 121);
            this.pmtLabel5.Name = "pmtLabel5";
            this.pmtLabel5.Size = new System.Drawing.Size(50, 13);
            this.pmtLabel5.TabIndex = 10;
            this.pmtLabel5.Text = "Phân ban";
            // 
            // cboPhanban
            // 
            this.cboPhanban.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPhanban.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboPhanban.ForeColor = System.Drawing.Color.Navy;
            this.cboPhanban.Location = new System.Drawing.Point(130, 118);
            this.cboPhanban.Name = "cboPhanban";
            this.cboPhanban.Size = new System.Drawing.Size(150, 21);
            this.cboPhanban.TabIndex = 11;
            // 
            // pmtLabel6
            // 
            this.pmtLabel6.AutoSize = true;
            this.pmtLabel6.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel6.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel6.Location = new System.Drawing.Point(327, 121);
            this.pmtLabel6.Name = "pmtLabel6";
            this.pmtLabel6.Size = new System.Drawing.Size(40, 13);
            this.pmtLabel6.TabIndex = 12;
            this.pmtLabel6.Text = "Mức độ";
            // 
            // cboMucdo
            // 
            this.cboMucdo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMucdo.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboMucdo.ForeColor = System.Drawing.Color.Navy;
            this.cboMucdo.Location = new System.Drawing.Point(430, 118);
            this.cboMucdo.Name = "cboMucdo";
            this.cboMucdo.Size = new System.Drawing.Size(150, 21);
            this.cboMucdo.TabIndex = 13;
            // 
            // radSwap
            // 
            this.radSwap.Controls.Add(this.radSwap1);
            this.radSwap.Controls.Add(this.radSwap2);
            this.radSwap.Font = new System.Drawing.Font("Tahoma", 8F);
            this.radSwap.ForeColor = System.Drawing.Color.Navy;
            this.radSwap.Location = new System.Drawing.Point(27, 146);
            this.radSwap.Name = "radSwap";
            this.radSwap.Size = new System.Drawing.Size(585, 44);
            this.radSwap.TabIndex = 14;
            this.radSwap.TabStop = false;
            this.radSwap.Text = "Cách hoán vị đề";
            // 
            // radSwap1
            // 
            this.radSwap1.AutoSize = true;
            this.radSwap1.Checked = true;
            this.radSwap1.Location = new System.Drawing.Point(14, 18);
            this.radSwap1.Name = "radSwap1";
            this.radSwap1.Size = new System.Drawing.Size(150, 17);
            this.radSwap1.TabIndex = 0;
            this.radSwap1.TabStop = true;
            this.radSwap1.Tag = "1";
            this.radSwap1.Text = "Toàn đề / theo nhóm";
            // 
            // radSwap2
            // 
            this.radSwap2.AutoSize = true;
            this.radSwap2.Location = new System.Drawing.Point(300, 18);
            this.radSwap2.Name = "radSwap2";
            this.radSwap2.Size = new System.Drawing.Size(150, 17);
            this.radSwap2.TabIndex = 1;
            this.radSwap2.Tag = "2";
            this.radSwap2.Text = "Theo từng môn";
            // 
            // pmtLabel7
            // 
            this.pmtLabel7.AutoSize = true;
            this.pmtLabel7.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel7.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel7.Location = new System.Drawing.Point(24, 201);
            this.pmtLabel7.Name = "pmtLabel7";
            this.pmtLabel7.Size = new System.Drawing.Size(160, 13);
            this.pmtLabel7.TabIndex = 15;
            this.pmtLabel7.Text = "Số nhóm độ khó khi hoán vị";
            // 
            // dbeNoOfGroupDiff
            // 
            this.dbeNoOfGroupDiff.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dbeNoOfGroupDiff.ForeColor = System.Drawing.Color.Navy;
            this.dbeNoOfGroupDiff.Location = new System.Drawing.Point(200, 198);
            this.dbeNoOfGroupDiff.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.dbeNoOfGroupDiff.Name = "dbeNoOfGroupDiff";
            this.dbeNoOfGroupDiff.Size = new System.Drawing.Size(50, 20);
            this.dbeNoOfGroupDiff.TabIndex = 16;
            this.dbeNoOfGroupDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pmtLabel8
            // 
            this.pmtLabel8.AutoSize = true;
            this.pmtLabel8.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel8.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel8.Location = new System.Drawing.Point(24, 226);
            this.pmtLabel8.Name = "pmtLabel8";
            this.pmtLabel8.Size = new System.Drawing.Size(100, 13);
            this.pmtLabel8.TabIndex = 17;
            this.pmtLabel8.Text = "Danh sách môn học";
            // 
            // pmtLabel9
            // 
            this.pmtLabel9.AutoSize = true;
            this.pmtLabel9.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel9.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel9.Location = new System.Drawing.Point(327, 226);
            this.pmtLabel9.Name = "pmtLabel9";
            this.pmtLabel9.Size = new System.Drawing.Size(109, 13);
            this.pmtLabel9.TabIndex = 18;
            this.pmtLabel9.Text = "Các môn chọn cho đề";
            // 
            // subjectList
            // 
            this.subjectList.Location = new System.Drawing.Point(27, 242);
            this.subjectList.Name = "subjectList";
            this.subjectList.Size = new System.Drawing.Size(585, 120);
            this.subjectList.TabIndex = 19;
            // 
            // SamplePaper
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(656, 420);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.dbePaperNbr);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.dbeDescr);
            this.Controls.Add(this.pmtLabel3);
            this.Controls.Add(this.dbeNoOfQuestions);
            this.Controls.Add(this.pmtLabel4);
            this.Controls.Add(this.dbeNoOfAnswers);
            this.Controls.Add(this.pmtLabel5);
            this.Controls.Add(this.cboPhanban);
            this.Controls.Add(this.pmtLabel6);
            this.Controls.Add(this.cboMucdo);
            this.Controls.Add(this.radSwap);
            this.Controls.Add(this.pmtLabel7);
            this.Controls.Add(this.dbeNoOfGroupDiff);
            this.Controls.Add(this.pmtLabel8);
            this.Controls.Add(this.pmtLabel9);
            this.Controls.Add(this.subjectList);
            this.Name = "SamplePaper";
            this.Load += new System.EventHandler(this.SamplePaper_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbeNoOfQuestions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbeNoOfAnswers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbeNoOfGroupDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindData)).EndInit();
            this.radSwap.ResumeLayout(false);
            this.radSwap.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        private PmtSoft.Windows.Forms.PmtTextBox dbePaperNbr;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
        private PmtSoft.Windows.Forms.PmtTextBox dbeDescr;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel3;
        private PmtSoft.Windows.Forms.PmtNumericUpDown dbeNoOfQuestions;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel4;
        private PmtSoft.Windows.Forms.PmtNumericUpDown dbeNoOfAnswers;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel5;
        private PmtSoft.Windows.Forms.PmtComboBox cboPhanban;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel6;
        private PmtSoft.Windows.Forms.PmtComboBox cboMucdo;
        private PmtSoft.Windows.Forms.PmtGroupBox radSwap;
        private PmtSoft.Windows.Forms.PmtRadioButton radSwap1;
        private PmtSoft.Windows.Forms.PmtRadioButton radSwap2;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel7;
        private PmtSoft.Windows.Forms.PmtNumericUpDown dbeNoOfGroupDiff;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel8;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel9;
        private SelvaRa.Common.SubjectList subjectList;
        private System.Windows.Forms.BindingSource bindData;
    }
}
