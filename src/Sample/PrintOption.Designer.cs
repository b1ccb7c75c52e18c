namespace SelvaRa.Sample
{
    partial class PrintOption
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
            this.Option = new PmtSoft.Windows.Forms.PmtGroupBox();
            this.radAnswer = new PmtSoft.Windows.Forms.PmtRadioButton();
            this.radNoAnswer = new PmtSoft.Windows.Forms.PmtRadioButton();
            this.panelHeader.SuspendLayout();
            this.Option.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 131);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(314, 20);
            this.shadow.Text = "In Đề Thi Mẫu";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(225, 147);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(147, 147);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(324, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 179);
            this.stInfo.Size = new System.Drawing.Size(324, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(314, 20);
            this.lblTitle.Text = "In Đề Thi Mẫu";
            // 
            // Option
            // 
            this.Option.Controls.Add(this.radAnswer);
            this.Option.Controls.Add(this.radNoAnswer);
            this.Option.ForeColor = System.Drawing.Color.Navy;
            this.Option.HasBorder = false;
            this.Option.Location = new System.Drawing.Point(60, 50);
            this.Option.Name = "Option";
            this.Option.Size = new System.Drawing.Size(200, 60);
            this.Option.TabIndex = 2;
            this.Option.TabStop = false;
            this.Option.Value = null;
            // 
            // radAnswer
            // 
            this.radAnswer.AutoSize = true;
            this.radAnswer.Checked = true;
            this.radAnswer.Location = new System.Drawing.Point(10, 8);
            this.radAnswer.Name = "radAnswer";
            this.radAnswer.Size = new System.Drawing.Size(95, 17);
            this.radAnswer.TabIndex = 0;
            this.radAnswer.TabStop = true;
            this.radAnswer.Tag = "0";
            this.radAnswer.Text = "In kèm đáp án";
            this.radAnswer.UseVisualStyleBackColor = true;
            // 
            // radNoAnswer
            // 
            this.radNoAnswer.AutoSize = true;
            this.radNoAnswer.Location = new System.Drawing.Point(10, 34);
            this.radNoAnswer.Name = "radNoAnswer";
            this.radNoAnswer.Size = new System.Drawing.Size(110, 17);
            this.radNoAnswer.TabIndex = 1;
            this.radNoAnswer.Tag = "1";
            this.radNoAnswer.Text = "Không in đáp án";
            this.radNoAnswer.UseVisualStyleBackColor = true;
            // 
            // PrintOption
            // 
            this.AcceptButton = this.bnOK1;
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(324, 179);
            this.Controls.Add(this.Option);
            this.Name = "PrintOption";
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.panelHeader.ResumeLayout(false);
            this.Option.ResumeLayout(false);
            this.Option.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public PmtSoft.Windows.Forms.PmtGroupBox Option;
        private PmtSoft.Windows.Forms.PmtRadioButton radAnswer;
        private PmtSoft.Windows.Forms.PmtRadioButton radNoAnswer;
    }
}
