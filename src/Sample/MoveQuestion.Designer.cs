namespace SelvaRa.Sample
{
    partial class MoveQuestion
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
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtList = new PmtSoft.Windows.Forms.PmtTextBox();
            this.radFromTo = new PmtSoft.Windows.Forms.PmtGroupBox();
            this.radTo = new PmtSoft.Windows.Forms.PmtRadioButton();
            this.radFrom = new PmtSoft.Windows.Forms.PmtRadioButton();
            this.panelHeader.SuspendLayout();
            this.radFromTo.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 251);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(394, 20);
            this.shadow.Text = "Chuyển Câu Hỏi Theo Mã";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(305, 267);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(227, 267);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(404, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 299);
            this.stInfo.Size = new System.Drawing.Size(404, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(394, 20);
            this.lblTitle.Text = "Chuyển Câu Hỏi Theo Mã";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(20, 32);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(300, 13);
            this.pmtLabel1.TabIndex = 2;
            this.pmtLabel1.Text = "Mã các câu hỏi (cách nhau bởi dấu phẩy hoặc xuống dòng)";
            // 
            // txtList
            // 
            this.txtList.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtList.ForeColor = System.Drawing.Color.Navy;
            this.txtList.Location = new System.Drawing.Point(20, 50);
            this.txtList.Multiline = true;
            this.txtList.Name = "txtList";
            this.txtList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtList.Size = new System.Drawing.Size(364, 140);
            this.txtList.TabIndex = 3;
            // 
            // radFromTo
            // 
            this.radFromTo.Controls.Add(this.radTo);
            this.radFromTo.Controls.Add(this.radFrom);
            this.radFromTo.ForeColor = System.Drawing.Color.Navy;
            this.radFromTo.HasBorder = false;
            this.radFromTo.Location = new System.Drawing.Point(20, 196);
            this.radFromTo.Name = "radFromTo";
            this.radFromTo.Size = new System.Drawing.Size(364, 48);
            this.radFromTo.TabIndex = 4;
            this.radFromTo.TabStop = false;
            // 
            // radTo
            // 
            this.radTo.AutoSize = true;
            this.radTo.Checked = true;
            this.radTo.Location = new System.Drawing.Point(6, 4);
            this.radTo.Name = "radTo";
            this.radTo.Size = new System.Drawing.Size(200, 17);
            this.radTo.TabIndex = 0;
            this.radTo.TabStop = true;
            this.radTo.Tag = "0";
            this.radTo.Text = "Chọn các câu hỏi vào đề thi";
            // 
            // radFrom
            // 
            this.radFrom.AutoSize = true;
            this.radFrom.Location = new System.Drawing.Point(6, 26);
            this.radFrom.Name = "radFrom";
            this.radFrom.Size = new System.Drawing.Size(200, 17);
            this.radFrom.TabIndex = 1;
            this.radFrom.Tag = "1";
            this.radFrom.Text = "Loại các câu hỏi khỏi đề thi";
            // 
            // MoveQuestion
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(404, 299);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.txtList);
            this.Controls.Add(this.radFromTo);
            this.Name = "MoveQuestion";
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.panelHeader.ResumeLayout(false);
            this.radFromTo.ResumeLayout(false);
            this.radFromTo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        private PmtSoft.Windows.Forms.PmtTextBox txtList;
        public PmtSoft.Windows.Forms.PmtGroupBox radFromTo;
        private PmtSoft.Windows.Forms.PmtRadioButton radTo;
        private PmtSoft.Windows.Forms.PmtRadioButton radFrom;
    }
}
