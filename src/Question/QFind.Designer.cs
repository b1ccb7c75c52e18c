namespace SelvaRa.Question
{
    partial class QFind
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
            this.txtQNbr = new PmtSoft.Windows.Forms.PmtTextBox();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 84);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(310, 20);
            this.shadow.Text = "Tìm Câu Hỏi";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(232, 98);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(154, 98);
            this.bnOK1.Text = "Tìm";
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(320, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 134);
            this.stInfo.Size = new System.Drawing.Size(320, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(310, 20);
            this.lblTitle.Text = "Tìm Câu Hỏi";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(20, 45);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(67, 13);
            this.pmtLabel1.TabIndex = 1;
            this.pmtLabel1.Text = "Mã câu hỏi";
            // 
            // txtQNbr
            // 
            this.txtQNbr.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtQNbr.ForeColor = System.Drawing.Color.Navy;
            this.txtQNbr.Location = new System.Drawing.Point(100, 42);
            this.txtQNbr.Name = "txtQNbr";
            this.txtQNbr.Size = new System.Drawing.Size(200, 20);
            this.txtQNbr.TabIndex = 0;
            // 
            // QFind
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(320, 134);
            this.Controls.Add(this.txtQNbr);
            this.Controls.Add(this.pmtLabel1);
            this.Name = "QFind";
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.pmtLabel1, 0);
            this.Controls.SetChildIndex(this.txtQNbr, 0);
            this.panelHeader.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        public PmtSoft.Windows.Forms.PmtTextBox txtQNbr;
    }
}
