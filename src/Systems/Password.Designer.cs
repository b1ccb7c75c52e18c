namespace SelvaRa.Systems
{
    partial class Password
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Password));
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtOld = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtNew1 = new PmtSoft.Windows.Forms.PmtTextBox();
            this.txtNew2 = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel3 = new PmtSoft.Windows.Forms.PmtLabel();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 261);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(404, 20);
            this.shadow.Text = "Đổi Mật Khẩu";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "");
            this.images.Images.SetKeyName(1, "");
            this.images.Images.SetKeyName(2, "");
            this.images.Images.SetKeyName(3, "");
            this.images.Images.SetKeyName(4, "");
            this.images.Images.SetKeyName(5, "");
            this.images.Images.SetKeyName(6, "");
            this.images.Images.SetKeyName(7, "");
            this.images.Images.SetKeyName(8, "");
            this.images.Images.SetKeyName(9, "");
            this.images.Images.SetKeyName(10, "");
            this.images.Images.SetKeyName(11, "");
            this.images.Images.SetKeyName(12, "");
            this.images.Images.SetKeyName(13, "");
            this.images.Images.SetKeyName(14, "");
            this.images.Images.SetKeyName(15, "");
            this.images.Images.SetKeyName(16, "");
            this.images.Images.SetKeyName(17, "");
            this.images.Images.SetKeyName(18, "");
            this.images.Images.SetKeyName(19, "");
            this.images.Images.SetKeyName(20, "");
            this.images.Images.SetKeyName(21, "");
            this.images.Images.SetKeyName(22, "");
            this.images.Images.SetKeyName(23, "");
            this.images.Images.SetKeyName(24, "");
            this.images.Images.SetKeyName(25, "");
            this.images.Images.SetKeyName(26, "");
            this.images.Images.SetKeyName(27, "");
            this.images.Images.SetKeyName(28, "");
            this.images.Images.SetKeyName(29, "");
            this.images.Images.SetKeyName(30, "");
            this.images.Images.SetKeyName(31, "");
            this.images.Images.SetKeyName(32, "");
            // 
            // bnExit1
            // 
            this.bnExit1.FlatAppearance.BorderSize = 0;
            this.bnExit1.Location = new System.Drawing.Point(315, 277);
            this.bnExit1.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(237, 277);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(414, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 309);
            this.stInfo.Size = new System.Drawing.Size(414, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 294;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(404, 20);
            this.lblTitle.Text = "Đổi Mật Khẩu";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(57, 72);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(65, 13);
            this.pmtLabel1.TabIndex = 2;
            this.pmtLabel1.Text = "Mật khẩu cũ";
            // 
            // txtOld
            // 
            this.txtOld.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtOld.ForeColor = System.Drawing.Color.Navy;
            this.txtOld.Location = new System.Drawing.Point(171, 69);
            this.txtOld.Name = "txtOld";
            this.txtOld.Size = new System.Drawing.Size(177, 20);
            this.txtOld.TabIndex = 3;
            this.txtOld.UseSystemPasswordChar = true;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(57, 127);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(70, 13);
            this.pmtLabel2.TabIndex = 5;
            this.pmtLabel2.Text = "Mật khẩu mới";
            // 
            // txtNew1
            // 
            this.txtNew1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtNew1.ForeColor = System.Drawing.Color.Navy;
            this.txtNew1.Location = new System.Drawing.Point(171, 124);
            this.txtNew1.Name = "txtNew1";
            this.txtNew1.PasswordChar = '*';
            this.txtNew1.Size = new System.Drawing.Size(177, 20);
            this.txtNew1.TabIndex = 6;
            this.txtNew1.UseSystemPasswordChar = true;
            // 
            // txtNew2
            // 
            this.txtNew2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtNew2.ForeColor = System.Drawing.Color.Navy;
            this.txtNew2.Location = new System.Drawing.Point(171, 182);
            this.txtNew2.Name = "txtNew2";
            this.txtNew2.PasswordChar = '*';
            this.txtNew2.Size = new System.Drawing.Size(177, 20);
            this.txtNew2.TabIndex = 9;
            this.txtNew2.UseSystemPasswordChar = true;
            // 
            // pmtLabel3
            // 
            this.pmtLabel3.AutoSize = true;
            this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel3.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel3.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel3.Location = new System.Drawing.Point(57, 185);
            this.pmtLabel3.Name = "pmtLabel3";
            this.pmtLabel3.Size = new System.Drawing.Size(103, 13);
            this.pmtLabel3.TabIndex = 8;
            this.pmtLabel3.Text = "Lặp lại mật khẩu mới";
            // 
            // Password
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(414, 309);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.txtOld);
            this.Controls.Add(this.txtNew2);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.pmtLabel3);
            this.Controls.Add(this.txtNew1);
            this.Name = "Password";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Password_FormClosed);
            this.Load += new System.EventHandler(this.Password_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.txtNew1, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.pmtLabel3, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.pmtLabel2, 0);
            this.Controls.SetChildIndex(this.txtNew2, 0);
            this.Controls.SetChildIndex(this.txtOld, 0);
            this.Controls.SetChildIndex(this.pmtLabel1, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        private PmtSoft.Windows.Forms.PmtTextBox txtOld;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel3;
        public PmtSoft.Windows.Forms.PmtTextBox txtNew1;
        public PmtSoft.Windows.Forms.PmtTextBox txtNew2;
    }
}
