namespace SelvaRa.Question
{
    partial class QBank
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
            this.body = new SelvaRa.Question.QBankControl();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.LineLabel.Location = new System.Drawing.Point(-8, 546);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(790, 20);
            this.shadow.Text = "Xem/Sửa Ngân Hàng Câu Hỏi";
            // 
            // bnExit1
            // 
            this.bnExit1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bnExit1.Location = new System.Drawing.Point(713, 558);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bnOK1.Location = new System.Drawing.Point(635, 558);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(800, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 596);
            this.stInfo.Size = new System.Drawing.Size(800, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(790, 20);
            this.lblTitle.Text = "Xem/Sửa Ngân Hàng Câu Hỏi";
            // 
            // body
            // 
            this.body.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.body.Location = new System.Drawing.Point(0, 22);
            this.body.Name = "body";
            this.body.Size = new System.Drawing.Size(800, 518);
            this.body.TabIndex = 2;
            // 
            // QBank
            // 
            this.ClientSize = new System.Drawing.Size(800, 596);
            this.Controls.Add(this.body);
            this.Name = "QBank";
            this.Load += new System.EventHandler(this.QBank_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.body, 0);
            this.panelHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SelvaRa.Question.QBankControl body;
    }
}
