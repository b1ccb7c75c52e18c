namespace SelvaRa.Lists
{
    partial class SubEditor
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
            this.components = new System.ComponentModel.Container();
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtNbr = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtDescr = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel3 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtPrefix = new PmtSoft.Windows.Forms.PmtTextBox();
            this.chkMucdo = new PmtSoft.Windows.Forms.PmtCheckBox();
            this.bindData = new System.Windows.Forms.BindingSource(this.components);
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindData)).BeginInit();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 220);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(442, 20);
            this.shadow.Text = "Thêm/Sửa Môn Học";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(353, 236);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(275, 236);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(452, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 268);
            this.stInfo.Size = new System.Drawing.Size(452, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(442, 20);
            this.lblTitle.Text = "Thêm/Sửa Môn Học";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(30, 52);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(68, 13);
            this.pmtLabel1.TabIndex = 2;
            this.pmtLabel1.Text = "Mã môn học";
            // 
            // txtNbr
            // 
            this.txtNbr.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtNbr.ForeColor = System.Drawing.Color.Navy;
            this.txtNbr.Location = new System.Drawing.Point(130, 49);
            this.txtNbr.MaxLength = 50;
            this.txtNbr.Name = "txtNbr";
            this.txtNbr.Size = new System.Drawing.Size(150, 20);
            this.txtNbr.TabIndex = 3;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(30, 92);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(72, 13);
            this.pmtLabel2.TabIndex = 4;
            this.pmtLabel2.Text = "Tên môn học";
            // 
            // txtDescr
            // 
            this.txtDescr.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtDescr.ForeColor = System.Drawing.Color.Navy;
            this.txtDescr.Location = new System.Drawing.Point(130, 89);
            this.txtDescr.MaxLength = 255;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Size = new System.Drawing.Size(280, 20);
            this.txtDescr.TabIndex = 5;
            // 
            // pmtLabel3
            // 
            this.pmtLabel3.AutoSize = true;
            this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel3.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel3.Location = new System.Drawing.Point(30, 132);
            this.pmtLabel3.Name = "pmtLabel3";
            this.pmtLabel3.Size = new System.Drawing.Size(85, 13);
            this.pmtLabel3.TabIndex = 6;
            this.pmtLabel3.Text = "Tiền tố mã câu hỏi";
            // 
            // txtPrefix
            // 
            this.txtPrefix.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtPrefix.ForeColor = System.Drawing.Color.Navy;
            this.txtPrefix.Location = new System.Drawing.Point(130, 129);
            this.txtPrefix.MaxLength = 20;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(150, 20);
            this.txtPrefix.TabIndex = 7;
            // 
            // chkMucdo
            // 
            this.chkMucdo.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkMucdo.ForeColor = System.Drawing.Color.Navy;
            this.chkMucdo.Location = new System.Drawing.Point(130, 166);
            this.chkMucdo.Name = "chkMucdo";
            this.chkMucdo.Size = new System.Drawing.Size(250, 20);
            this.chkMucdo.TabIndex = 8;
            this.chkMucdo.Text = "Mã câu hỏi có mức độ";
            // 
            // SubEditor
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(452, 268);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.txtNbr);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.txtDescr);
            this.Controls.Add(this.pmtLabel3);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.chkMucdo);
            this.Name = "SubEditor";
            this.Load += new System.EventHandler(this.SubEditor_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        private PmtSoft.Windows.Forms.PmtTextBox txtNbr;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
        private PmtSoft.Windows.Forms.PmtTextBox txtDescr;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel3;
        private PmtSoft.Windows.Forms.PmtTextBox txtPrefix;
        private PmtSoft.Windows.Forms.PmtCheckBox chkMucdo;
        private System.Windows.Forms.BindingSource bindData;
    }
}
