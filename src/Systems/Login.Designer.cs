namespace SelvaRa.Systems
{
    partial class Login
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
            this.txtUser = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtPass = new PmtSoft.Windows.Forms.PmtTextBox();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 151);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(354, 20);
            this.shadow.Text = "Đăng Nhập";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(265, 167);
            this.bnExit1.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(187, 167);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(364, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 199);
            this.stInfo.Size = new System.Drawing.Size(364, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(354, 20);
            this.lblTitle.Text = "Đăng Nhập";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(47, 62);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(80, 13);
            this.pmtLabel1.TabIndex = 2;
            this.pmtLabel1.Text = "Tên đăng nhập";
            // 
            // txtUser
            // 
            this.txtUser.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtUser.ForeColor = System.Drawing.Color.Navy;
            this.txtUser.Location = new System.Drawing.Point(141, 59);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(177, 20);
            this.txtUser.TabIndex = 3;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(47, 102);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(52, 13);
            this.pmtLabel2.TabIndex = 4;
            this.pmtLabel2.Text = "Mật khẩu";
            // 
            // txtPass
            // 
            this.txtPass.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtPass.ForeColor = System.Drawing.Color.Navy;
            this.txtPass.Location = new System.Drawing.Point(141, 99);
            this.txtPass.Name = "txtPass";
            this.txtPass.Size = new System.Drawing.Size(177, 20);
            this.txtPass.TabIndex = 5;
            this.txtPass.UseSystemPasswordChar = true;
            // 
            // Login
            // 
            this.AcceptButton = this.bnOK1;
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(364, 199);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.txtPass);
            this.Name = "Login";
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

        public PmtSoft.Windows.Forms.PmtTextBox txtUser;
        public PmtSoft.Windows.Forms.PmtTextBox txtPass;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
    }
}
