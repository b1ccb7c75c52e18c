using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelvaRa
{
	public class LockedForm : FormBase
	{
		public LockedForm()
		{
			InitializeComponent();
		}

		private void button1_Click(object sender, EventArgs e)
		{
            if (LockedDate.Text != "")
            {
                SaveOK = true;
                Close();
            }
            else PmtSoft.Windows.Forms.MsgBox.Show("Nhập ngày khóa!", PublicVars.msgTitle);
		}

		private void button2_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void ApprovedForm_Load(object sender, EventArgs e)
		{
            LockedDate.Value = LockedDate.MaxDate;
            LockedDate.Value = DateTime.Now;
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LockedForm));
            this.LockedDate = new PmtSoft.Windows.Forms.PmtCustomPicker();
            this.lblDate = new PmtSoft.Windows.Forms.PmtLabel();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 172);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(366, 20);
            this.shadow.Text = "Khóa";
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
            this.bnExit1.Location = new System.Drawing.Point(264, 186);
            this.bnExit1.Click += new System.EventHandler(this.button2_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(186, 186);
            this.bnOK1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(376, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 197);
            this.stInfo.Size = new System.Drawing.Size(376, 24);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 256;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(366, 20);
            this.lblTitle.Text = "Khóa";
            // 
            // LockedDate
            // 
            this.LockedDate.CustomFormat = "dd/MM/yyyy";
            this.LockedDate.CustomText = "";
            this.LockedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.LockedDate.Location = new System.Drawing.Point(186, 80);
            this.LockedDate.Name = "LockedDate";
            this.LockedDate.Size = new System.Drawing.Size(118, 20);
            this.LockedDate.TabIndex = 2;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblDate.FontShadow = System.Drawing.Color.Transparent;
            this.lblDate.ForeColor = System.Drawing.Color.Navy;
            this.lblDate.Location = new System.Drawing.Point(64, 80);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(58, 13);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Ngày khóa";
            // 
            // LockedForm
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(376, 221);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.LockedDate);
            this.Name = "LockedForm";
            this.Load += new System.EventHandler(this.ApprovedForm_Load);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.LockedDate, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		private PmtSoft.Windows.Forms.PmtLabel lblDate;
        public PmtSoft.Windows.Forms.PmtCustomPicker LockedDate;
    }
}
