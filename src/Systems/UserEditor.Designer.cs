namespace SelvaRa.Systems
{
    partial class UserEditor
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
            this.txtName = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel3 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtNew1 = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel4 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtNew2 = new PmtSoft.Windows.Forms.PmtTextBox();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 221);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(404, 20);
            this.shadow.Text = "Thêm Người Dùng";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(315, 237);
            this.bnExit1.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(237, 237);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(414, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 269);
            this.stInfo.Size = new System.Drawing.Size(414, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(404, 20);
            this.lblTitle.Text = "Thêm Người Dùng";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(40, 55);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(100, 13);
            this.pmtLabel1.TabIndex = 2;
            this.pmtLabel1.Text = "Tên đăng nhập";
            // 
            // txtUser
            // 
            this.txtUser.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtUser.ForeColor = System.Drawing.Color.Navy;
            this.txtUser.Location = new System.Drawing.Point(160, 52);
            this.txtUser.MaxLength = 50;
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(200, 20);
            this.txtUser.TabIndex = 3;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(40, 95);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(100, 13);
            this.pmtLabel2.TabIndex = 4;
            this.pmtLabel2.Text = "Họ tên";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtName.ForeColor = System.Drawing.Color.Navy;
            this.txtName.Location = new System.Drawing.Point(160, 92);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 20);
            this.txtName.TabIndex = 5;
            // 
            // pmtLabel3
            // 
            this.pmtLabel3.AutoSize = true;
            this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel3.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel3.Location = new System.Drawing.Point(40, 135);
            this.pmtLabel3.Name = "pmtLabel3";
            this.pmtLabel3.Size = new System.Drawing.Size(100, 13);
            this.pmtLabel3.TabIndex = 6;
            this.pmtLabel3.Text = "Mật khẩu";
            // 
            // txtNew1
            // 
            this.txtNew1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtNew1.ForeColor = System.Drawing.Color.Navy;
            this.txtNew1.Location = new System.Drawing.Point(160, 132);
            this.txtNew1.Name = "txtNew1";
            this.txtNew1.Size = new System.Drawing.Size(200, 20);
            this.txtNew1.TabIndex = 7;
            this.txtNew1.UseSystemPasswordChar = true;
            // 
            // pmtLabel4
            // 
            this.pmtLabel4.AutoSize = true;
            this.pmtLabel4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel4.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel4.Location = new System.Drawing.Point(40, 175);
            this.pmtLabel4.Name = "pmtLabel4";
            this.pmtLabel4.Size = new System.Drawing.Size(100, 13);
            this.pmtLabel4.TabIndex = 8;
            this.pmtLabel4.Text = "Lặp lại mật khẩu";
            // 
            // txtNew2
            // 
            this.txtNew2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtNew2.ForeColor = System.Drawing.Color.Navy;
            this.txtNew2.Location = new System.Drawing.Point(160, 172);
            this.txtNew2.Name = "txtNew2";
            this.txtNew2.Size = new System.Drawing.Size(200, 20);
            this.txtNew2.TabIndex = 9;
            this.txtNew2.UseSystemPasswordChar = true;
            // 
            // UserEditor
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(414, 269);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.pmtLabel3);
            this.Controls.Add(this.txtNew1);
            this.Controls.Add(this.pmtLabel4);
            this.Controls.Add(this.txtNew2);
            this.Name = "UserEditor";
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
        private PmtSoft.Windows.Forms.PmtTextBox txtUser;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
        private PmtSoft.Windows.Forms.PmtTextBox txtName;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel3;
        private PmtSoft.Windows.Forms.PmtTextBox txtNew1;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel4;
        private PmtSoft.Windows.Forms.PmtTextBox txtNew2;
    }
}
