namespace SelvaRa.Print
{
    partial class CustomAnswerOption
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
            this.cboHeader = new PmtSoft.Windows.Forms.PmtComboBox();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.cboFooter = new PmtSoft.Windows.Forms.PmtComboBox();
            this.pmtLabel3 = new PmtSoft.Windows.Forms.PmtLabel();
            this.cboTemplate = new PmtSoft.Windows.Forms.PmtComboBox();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 161);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(374, 20);
            this.shadow.Text = "In Đáp Án Câu Tự Luận";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(285, 177);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(207, 177);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(384, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 209);
            this.stInfo.Size = new System.Drawing.Size(384, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(374, 20);
            this.lblTitle.Text = "In Đáp Án Câu Tự Luận";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(30, 53);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(50, 13);
            this.pmtLabel1.TabIndex = 2;
            this.pmtLabel1.Text = "Phần đầu";
            // 
            // cboHeader
            // 
            this.cboHeader.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboHeader.ForeColor = System.Drawing.Color.Navy;
            this.cboHeader.FormattingEnabled = true;
            this.cboHeader.LimitToList = true;
            this.cboHeader.Location = new System.Drawing.Point(130, 50);
            this.cboHeader.Name = "cboHeader";
            this.cboHeader.Size = new System.Drawing.Size(220, 21);
            this.cboHeader.TabIndex = 3;
            this.cboHeader.Tag = "HeaderID";
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(30, 88);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(52, 13);
            this.pmtLabel2.TabIndex = 4;
            this.pmtLabel2.Text = "Phần cuối";
            // 
            // cboFooter
            // 
            this.cboFooter.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboFooter.ForeColor = System.Drawing.Color.Navy;
            this.cboFooter.FormattingEnabled = true;
            this.cboFooter.LimitToList = true;
            this.cboFooter.Location = new System.Drawing.Point(130, 85);
            this.cboFooter.Name = "cboFooter";
            this.cboFooter.Size = new System.Drawing.Size(220, 21);
            this.cboFooter.TabIndex = 5;
            this.cboFooter.Tag = "FooterID";
            // 
            // pmtLabel3
            // 
            this.pmtLabel3.AutoSize = true;
            this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel3.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel3.Location = new System.Drawing.Point(30, 123);
            this.pmtLabel3.Name = "pmtLabel3";
            this.pmtLabel3.Size = new System.Drawing.Size(56, 13);
            this.pmtLabel3.TabIndex = 6;
            this.pmtLabel3.Text = "Trang mẫu";
            // 
            // cboTemplate
            // 
            this.cboTemplate.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboTemplate.ForeColor = System.Drawing.Color.Navy;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.LimitToList = true;
            this.cboTemplate.Location = new System.Drawing.Point(130, 120);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(220, 21);
            this.cboTemplate.TabIndex = 7;
            this.cboTemplate.Tag = "TemplateID";
            // 
            // CustomAnswerOption
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(384, 209);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.cboHeader);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.cboFooter);
            this.Controls.Add(this.pmtLabel3);
            this.Controls.Add(this.cboTemplate);
            this.Name = "CustomAnswerOption";
            this.Load += new System.EventHandler(this.CustomAnswerOption_Load);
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
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel3;
        private PmtSoft.Windows.Forms.PmtComboBox cboHeader;
        private PmtSoft.Windows.Forms.PmtComboBox cboFooter;
        private PmtSoft.Windows.Forms.PmtComboBox cboTemplate;
    }
}
