namespace SelvaRa.Sample
{
    partial class GroupReset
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
            this.lblPaper = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.nGroups = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 121);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(394, 20);
            this.shadow.Text = "Đặt Lại Số Nhóm";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(305, 137);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(227, 137);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(404, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 169);
            this.stInfo.Size = new System.Drawing.Size(404, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(394, 20);
            this.lblTitle.Text = "Đặt Lại Số Nhóm";
            // 
            // lblPaper
            // 
            this.lblPaper.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblPaper.ForeColor = System.Drawing.Color.Navy;
            this.lblPaper.Location = new System.Drawing.Point(30, 40);
            this.lblPaper.Name = "lblPaper";
            this.lblPaper.Size = new System.Drawing.Size(350, 30);
            this.lblPaper.TabIndex = 2;
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(30, 84);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(120, 13);
            this.pmtLabel1.TabIndex = 3;
            this.pmtLabel1.Text = "Số nhóm câu hỏi của đề";
            // 
            // nGroups
            // 
            this.nGroups.Font = new System.Drawing.Font("Tahoma", 8F);
            this.nGroups.ForeColor = System.Drawing.Color.Navy;
            this.nGroups.Location = new System.Drawing.Point(200, 81);
            this.nGroups.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nGroups.Name = "nGroups";
            this.nGroups.Size = new System.Drawing.Size(60, 20);
            this.nGroups.TabIndex = 4;
            this.nGroups.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GroupReset
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(404, 169);
            this.Controls.Add(this.lblPaper);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.nGroups);
            this.Name = "GroupReset";
            this.Load += new System.EventHandler(this.GroupReset_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nGroups)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PmtSoft.Windows.Forms.PmtLabel lblPaper;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        private PmtSoft.Windows.Forms.PmtNumericUpDown nGroups;
    }
}
