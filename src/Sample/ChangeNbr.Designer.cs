namespace SelvaRa.Sample
{
    partial class ChangeNbr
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
            this.txtOld = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtNew = new PmtSoft.Windows.Forms.PmtTextBox();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 131);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(354, 20);
            this.shadow.Text = "Sửa Mã";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(265, 147);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(187, 147);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(364, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 179);
            this.stInfo.Size = new System.Drawing.Size(364, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(354, 20);
            this.lblTitle.Text = "Sửa Mã";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(30, 52);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(36, 13);
            this.pmtLabel1.TabIndex = 2;
            this.pmtLabel1.Text = "Mã cũ";
            // 
            // txtOld
            // 
            this.txtOld.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtOld.ForeColor = System.Drawing.Color.Navy;
            this.txtOld.Location = new System.Drawing.Point(110, 49);
            this.txtOld.Name = "txtOld";
            this.txtOld.Size = new System.Drawing.Size(200, 20);
            this.txtOld.TabIndex = 3;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(30, 88);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(42, 13);
            this.pmtLabel2.TabIndex = 4;
            this.pmtLabel2.Text = "Mã mới";
            // 
            // txtNew
            // 
            this.txtNew.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtNew.ForeColor = System.Drawing.Color.Navy;
            this.txtNew.Location = new System.Drawing.Point(110, 85);
            this.txtNew.MaxLength = 50;
            this.txtNew.Name = "txtNew";
            this.txtNew.Size = new System.Drawing.Size(200, 20);
            this.txtNew.TabIndex = 5;
            // 
            // ChangeNbr
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(364, 179);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.txtOld);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.txtNew);
            this.Name = "ChangeNbr";
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.panelHeader.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        public PmtSoft.Windows.Forms.PmtTextBox txtOld;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
        public PmtSoft.Windows.Forms.PmtTextBox txtNew;
    }
}
