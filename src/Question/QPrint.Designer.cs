namespace SelvaRa.Question
{
    partial class QPrint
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
            this.cboSubject = new PmtSoft.Windows.Forms.PmtComboBox();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 104);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(377, 20);
            this.shadow.Text = "In Ngân Hàng Câu Hỏi";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(290, 119);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(212, 119);
            this.bnOK1.Text = "In";
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(387, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 154);
            this.stInfo.Size = new System.Drawing.Size(387, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(377, 20);
            this.lblTitle.Text = "In Ngân Hàng Câu Hỏi";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(30, 55);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(49, 13);
            this.pmtLabel1.TabIndex = 1;
            this.pmtLabel1.Text = "Môn học";
            // 
            // cboSubject
            // 
            this.cboSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubject.DropDownWidth = 300;
            this.cboSubject.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSubject.ForeColor = System.Drawing.Color.Navy;
            this.cboSubject.LimitToList = true;
            this.cboSubject.Location = new System.Drawing.Point(95, 51);
            this.cboSubject.Name = "cboSubject";
            this.cboSubject.Size = new System.Drawing.Size(260, 22);
            this.cboSubject.TabIndex = 0;
            // 
            // QPrint
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(387, 154);
            this.Controls.Add(this.cboSubject);
            this.Controls.Add(this.pmtLabel1);
            this.Name = "QPrint";
            this.Load += new System.EventHandler(this.QPrint_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.pmtLabel1, 0);
            this.Controls.SetChildIndex(this.cboSubject, 0);
            this.panelHeader.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        protected PmtSoft.Windows.Forms.PmtComboBox cboSubject;
    }
}
