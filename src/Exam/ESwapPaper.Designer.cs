namespace SelvaRa.Exam
{
    partial class ESwapPaper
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
            this.txtStdPaper = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtNbr = new PmtSoft.Windows.Forms.PmtTextBox();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 149);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(433, 20);
            this.shadow.Text = "Tạo Đề Thi Hoán Vị";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(335, 163);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(257, 163);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(443, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 198);
            this.stInfo.Size = new System.Drawing.Size(443, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(433, 20);
            this.lblTitle.Text = "Tạo Đề Thi Hoán Vị";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.pmtLabel1.Location = new System.Drawing.Point(25, 63);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(68, 13);
            this.pmtLabel1.TabIndex = 3;
            this.pmtLabel1.Text = "Đề thi chuẩn";
            // 
            // txtStdPaper
            // 
            this.txtStdPaper.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtStdPaper.ForeColor = System.Drawing.Color.Navy;
            this.txtStdPaper.Location = new System.Drawing.Point(119, 60);
            this.txtStdPaper.Name = "txtStdPaper";
            this.txtStdPaper.ReadOnly = true;
            this.txtStdPaper.Size = new System.Drawing.Size(298, 20);
            this.txtStdPaper.TabIndex = 4;
            this.txtStdPaper.TabStop = false;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.pmtLabel2.Location = new System.Drawing.Point(25, 99);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(80, 13);
            this.pmtLabel2.TabIndex = 5;
            this.pmtLabel2.Text = "Mã đề hoán vị";
            // 
            // txtNbr
            // 
            this.txtNbr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNbr.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtNbr.ForeColor = System.Drawing.Color.Navy;
            this.txtNbr.Location = new System.Drawing.Point(119, 96);
            this.txtNbr.MaxLength = 10;
            this.txtNbr.Name = "txtNbr";
            this.txtNbr.Size = new System.Drawing.Size(87, 20);
            this.txtNbr.TabIndex = 2;
            // 
            // ESwapPaper
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(443, 198);
            this.Controls.Add(this.txtNbr);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.txtStdPaper);
            this.Controls.Add(this.pmtLabel1);
            this.Name = "ESwapPaper";
            this.Load += new System.EventHandler(this.ESwapPaper_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.pmtLabel1, 0);
            this.Controls.SetChildIndex(this.txtStdPaper, 0);
            this.Controls.SetChildIndex(this.pmtLabel2, 0);
            this.Controls.SetChildIndex(this.txtNbr, 0);
            this.panelHeader.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        private PmtSoft.Windows.Forms.PmtTextBox txtStdPaper;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
        private PmtSoft.Windows.Forms.PmtTextBox txtNbr;
    }
}
