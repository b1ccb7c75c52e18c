namespace SelvaRa.Lists
{
    partial class GroupEditor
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
            this.txtName = new PmtSoft.Windows.Forms.PmtTextBox();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 111);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(394, 20);
            this.shadow.Text = "Thêm/Sửa Nhóm Người Dùng";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(305, 127);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(227, 127);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(404, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 159);
            this.stInfo.Size = new System.Drawing.Size(404, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(394, 20);
            this.lblTitle.Text = "Thêm/Sửa Nhóm Người Dùng";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(30, 62);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(55, 13);
            this.pmtLabel1.TabIndex = 2;
            this.pmtLabel1.Text = "Tên nhóm";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtName.ForeColor = System.Drawing.Color.Navy;
            this.txtName.Location = new System.Drawing.Point(110, 59);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(260, 20);
            this.txtName.TabIndex = 3;
            // 
            // GroupEditor
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(404, 159);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.txtName);
            this.Name = "GroupEditor";
            this.Load += new System.EventHandler(this.GroupEditor_Load);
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
        private PmtSoft.Windows.Forms.PmtTextBox txtName;
    }
}
