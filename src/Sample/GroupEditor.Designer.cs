namespace SelvaRa.Sample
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
            this.txtContent = new PmtSoft.Windows.Forms.PmtTextBox();
            this.bnFile = new System.Windows.Forms.Button();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 281);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(514, 20);
            this.shadow.Text = "Tiêu Đề Nhóm";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(425, 297);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(347, 297);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(524, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 329);
            this.stInfo.Size = new System.Drawing.Size(524, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(514, 20);
            this.lblTitle.Text = "Tiêu Đề Nhóm";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(20, 32);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(120, 13);
            this.pmtLabel1.TabIndex = 2;
            this.pmtLabel1.Text = "Nội dung tiêu đề nhóm";
            // 
            // txtContent
            // 
            this.txtContent.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtContent.ForeColor = System.Drawing.Color.Navy;
            this.txtContent.Location = new System.Drawing.Point(20, 50);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContent.Size = new System.Drawing.Size(484, 190);
            this.txtContent.TabIndex = 3;
            // 
            // bnFile
            // 
            this.bnFile.Font = new System.Drawing.Font("Tahoma", 8F);
            this.bnFile.ForeColor = System.Drawing.Color.Navy;
            this.bnFile.Location = new System.Drawing.Point(20, 247);
            this.bnFile.Name = "bnFile";
            this.bnFile.Size = new System.Drawing.Size(150, 24);
            this.bnFile.TabIndex = 4;
            this.bnFile.Text = "Lấy từ tệp Word...";
            this.bnFile.Click += new System.EventHandler(this.bnFile_Click);
            // 
            // GroupEditor
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(524, 329);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.bnFile);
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
        private PmtSoft.Windows.Forms.PmtTextBox txtContent;
        private System.Windows.Forms.Button bnFile;
    }
}
