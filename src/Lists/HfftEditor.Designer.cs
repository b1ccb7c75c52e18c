namespace SelvaRa.Lists
{
    partial class HfftEditor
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
            this.txtDescr = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtContent = new PmtSoft.Windows.Forms.PmtTextBox();
            this.bnField = new System.Windows.Forms.Button();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 321);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(494, 20);
            this.shadow.Text = "Thêm/Sửa Phần Đầu";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(405, 337);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(327, 337);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(504, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 369);
            this.stInfo.Size = new System.Drawing.Size(504, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(494, 20);
            this.lblTitle.Text = "Thêm/Sửa Phần Đầu";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(20, 42);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(26, 13);
            this.pmtLabel1.TabIndex = 2;
            this.pmtLabel1.Text = "Tên";
            // 
            // txtDescr
            // 
            this.txtDescr.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtDescr.ForeColor = System.Drawing.Color.Navy;
            this.txtDescr.Location = new System.Drawing.Point(90, 39);
            this.txtDescr.MaxLength = 255;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Size = new System.Drawing.Size(394, 20);
            this.txtDescr.TabIndex = 3;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(20, 72);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(50, 13);
            this.pmtLabel2.TabIndex = 4;
            this.pmtLabel2.Text = "Nội dung";
            // 
            // txtContent
            // 
            this.txtContent.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtContent.ForeColor = System.Drawing.Color.Navy;
            this.txtContent.Location = new System.Drawing.Point(90, 69);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContent.Size = new System.Drawing.Size(394, 210);
            this.txtContent.TabIndex = 5;
            // 
            // bnField
            // 
            this.bnField.Location = new System.Drawing.Point(90, 287);
            this.bnField.Name = "bnField";
            this.bnField.Size = new System.Drawing.Size(100, 23);
            this.bnField.TabIndex = 6;
            this.bnField.Text = "Chèn trường...";
            this.bnField.Click += new System.EventHandler(this.bnField_Click);
            // 
            // HfftEditor
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(504, 369);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.txtDescr);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.bnField);
            this.Name = "HfftEditor";
            this.Load += new System.EventHandler(this.HfftEditor_Load);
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
        private PmtSoft.Windows.Forms.PmtTextBox txtDescr;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
        private PmtSoft.Windows.Forms.PmtTextBox txtContent;
        private System.Windows.Forms.Button bnField;
    }
}
