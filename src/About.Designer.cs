namespace SelvaRa
{
    partial class About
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
            this.lblProduct = new PmtSoft.Windows.Forms.PmtLabel();
            this.lblReg = new PmtSoft.Windows.Forms.PmtLabel();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 181);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(394, 20);
            this.shadow.Text = "Thông Tin Sản Phẩm";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(305, 197);
            this.bnExit1.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Visible = false;
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(404, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 229);
            this.stInfo.Size = new System.Drawing.Size(404, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(394, 20);
            this.lblTitle.Text = "Thông Tin Sản Phẩm";
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblProduct.ForeColor = System.Drawing.Color.Navy;
            this.lblProduct.Location = new System.Drawing.Point(30, 45);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(340, 24);
            this.lblProduct.TabIndex = 2;
            // 
            // lblReg
            // 
            this.lblReg.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblReg.ForeColor = System.Drawing.Color.Navy;
            this.lblReg.Location = new System.Drawing.Point(30, 85);
            this.lblReg.Name = "lblReg";
            this.lblReg.Size = new System.Drawing.Size(340, 80);
            this.lblReg.TabIndex = 3;
            // 
            // About
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(404, 229);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblReg);
            this.Name = "About";
            this.Load += new System.EventHandler(this.About_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.panelHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PmtSoft.Windows.Forms.PmtLabel lblProduct;
        private PmtSoft.Windows.Forms.PmtLabel lblReg;
    }
}
