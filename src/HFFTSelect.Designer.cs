namespace SelvaRa
{
    partial class HFFTSelect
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
            this.lstMain = new PmtSoft.Windows.Forms.PmtListBox();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 301);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(394, 20);
            this.shadow.Text = "Chọn Phần Đầu";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(305, 317);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(227, 317);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(404, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 349);
            this.stInfo.Size = new System.Drawing.Size(404, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(394, 20);
            this.lblTitle.Text = "Chọn Phần Đầu";
            // 
            // lstMain
            // 
            this.lstMain.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lstMain.ForeColor = System.Drawing.Color.Navy;
            this.lstMain.Location = new System.Drawing.Point(12, 36);
            this.lstMain.Name = "lstMain";
            this.lstMain.Size = new System.Drawing.Size(380, 255);
            this.lstMain.TabIndex = 2;
            this.lstMain.DoubleClick += new System.EventHandler(this.bnOK_Click);
            // 
            // HFFTSelect
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(404, 349);
            this.Controls.Add(this.lstMain);
            this.Name = "HFFTSelect";
            this.Load += new System.EventHandler(this.HFFTSelect_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.panelHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PmtSoft.Windows.Forms.PmtListBox lstMain;
    }
}
