/*
 * A print options dialog built on FormBase with two radio groups, radContent and radOrder, and a
 * page-break check box. Clicking any radio button calls SetCheck, which sets the check box's
 * enabled, visible and checked state from the two group values. Closing through OK sets SaveOK, so
 * callers can read the public controls afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using PmtSoft.Data;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Print
{
	public class QPrintOption : SelvaRa.FormBase
	{
		private PmtSoft.Windows.Forms.PmtRadioButton pmtRadioButton2;
		private PmtSoft.Windows.Forms.PmtRadioButton pmtRadioButton1;
		private PmtSoft.Windows.Forms.PmtRadioButton pmtRadioButton3;
		private PmtSoft.Windows.Forms.PmtRadioButton pmtRadioButton4;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
		public PmtSoft.Windows.Forms.PmtGroupBox radContent;
		public PmtSoft.Windows.Forms.PmtGroupBox radOrder;
        public PmtSoft.Windows.Forms.PmtCheckBox chkBreak;
        private IContainer components = null;

		public QPrintOption()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Group values are compared as strings. Order "1" forces the box checked and disabled but
        /// visible. Content "0" with order "0" leaves it enabled and visible. Content "1" with
        /// order "0" hides, disables and clears it. A null Value throws, and the catch leaves the
        /// box unchanged.
        /// </summary>
        private void SetCheck()
        {
            try
            {
                chkBreak.Enabled = radContent.Value.ToString() == "0" || radOrder.Value.ToString() == "1";

                chkBreak.Visible = chkBreak.Enabled;

                if (radOrder.Value?.ToString() == "1")
                {
                    chkBreak.Checked = true;
                    chkBreak.Enabled = false;
                }
                else
                {
                    chkBreak.Enabled = chkBreak.Visible;
                }
                if (!chkBreak.Enabled && radOrder.Value.ToString() != "1") chkBreak.Checked = false;
            }
            catch { }
        }

        private void r_CheckedChanged(object sender, EventArgs e)
        {
            SetCheck();
        }

        /// <summary>
        /// Both values are set to 0, matching the buttons checked in the designer; SetCheck is not
        /// run here, so chkBreak keeps its designer state.
        /// </summary>
        private void QPrintOption_Load(object sender, EventArgs e)
        {
            radOrder.Value = 0;
            radContent.Value = 0;
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            // Set only here, so closing through Exit leaves SaveOK as FormBase had it.
            this.SaveOK = true;
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QPrintOption));
            this.radContent = new PmtSoft.Windows.Forms.PmtGroupBox();
            this.pmtRadioButton2 = new PmtSoft.Windows.Forms.PmtRadioButton();
            this.pmtRadioButton1 = new PmtSoft.Windows.Forms.PmtRadioButton();
            this.radOrder = new PmtSoft.Windows.Forms.PmtGroupBox();
            this.pmtRadioButton4 = new PmtSoft.Windows.Forms.PmtRadioButton();
            this.pmtRadioButton3 = new PmtSoft.Windows.Forms.PmtRadioButton();
            this.chkBreak = new PmtSoft.Windows.Forms.PmtCheckBox();
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.radContent.SuspendLayout();
            this.radOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 274);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(447, 20);
            this.shadow.Text = "Tùy Chọn In Ngân Hàng";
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
            this.bnExit1.Location = new System.Drawing.Point(350, 289);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(272, 289);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(457, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 324);
            this.stInfo.Size = new System.Drawing.Size(457, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 337;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(447, 20);
            this.lblTitle.Text = "Tùy Chọn In Ngân Hàng";
            // 
            // radContent
            // 
            this.radContent.Controls.Add(this.pmtRadioButton2);
            this.radContent.Controls.Add(this.pmtRadioButton1);
            this.radContent.ForeColor = System.Drawing.Color.Navy;
            this.radContent.HasBorder = false;
            this.radContent.Location = new System.Drawing.Point(37, 93);
            this.radContent.Name = "radContent";
            this.radContent.Size = new System.Drawing.Size(190, 51);
            this.radContent.TabIndex = 2;
            this.radContent.TabStop = false;
            this.radContent.Tag = "0";
            this.radContent.Text = "radContent";
            this.radContent.Value = null;
            // 
            // pmtRadioButton2
            // 
            this.pmtRadioButton2.AutoSize = true;
            this.pmtRadioButton2.Location = new System.Drawing.Point(17, 27);
            this.pmtRadioButton2.Name = "pmtRadioButton2";
            this.pmtRadioButton2.Size = new System.Drawing.Size(89, 17);
            this.pmtRadioButton2.TabIndex = 1;
            this.pmtRadioButton2.Tag = "1";
            this.pmtRadioButton2.Text = "Chỉ in câu hỏi";
            this.pmtRadioButton2.UseVisualStyleBackColor = true;
            this.pmtRadioButton2.Click += new System.EventHandler(this.r_CheckedChanged);
            // 
            // pmtRadioButton1
            // 
            this.pmtRadioButton1.AutoSize = true;
            this.pmtRadioButton1.Checked = true;
            this.pmtRadioButton1.Location = new System.Drawing.Point(17, 4);
            this.pmtRadioButton1.Name = "pmtRadioButton1";
            this.pmtRadioButton1.Size = new System.Drawing.Size(115, 17);
            this.pmtRadioButton1.TabIndex = 0;
            this.pmtRadioButton1.TabStop = true;
            this.pmtRadioButton1.Tag = "0";
            this.pmtRadioButton1.Text = "In thông tin  chi tiết";
            this.pmtRadioButton1.UseVisualStyleBackColor = true;
            this.pmtRadioButton1.Click += new System.EventHandler(this.r_CheckedChanged);
            // 
            // radOrder
            // 
            this.radOrder.Controls.Add(this.pmtRadioButton4);
            this.radOrder.Controls.Add(this.pmtRadioButton3);
            this.radOrder.ForeColor = System.Drawing.Color.Navy;
            this.radOrder.HasBorder = false;
            this.radOrder.Location = new System.Drawing.Point(253, 92);
            this.radOrder.Name = "radOrder";
            this.radOrder.Size = new System.Drawing.Size(169, 52);
            this.radOrder.TabIndex = 3;
            this.radOrder.TabStop = false;
            this.radOrder.Tag = "0";
            this.radOrder.Text = "radOrder";
            this.radOrder.Value = null;
            // 
            // pmtRadioButton4
            // 
            this.pmtRadioButton4.AutoSize = true;
            this.pmtRadioButton4.Checked = true;
            this.pmtRadioButton4.Location = new System.Drawing.Point(4, 6);
            this.pmtRadioButton4.Name = "pmtRadioButton4";
            this.pmtRadioButton4.Size = new System.Drawing.Size(105, 17);
            this.pmtRadioButton4.TabIndex = 0;
            this.pmtRadioButton4.TabStop = true;
            this.pmtRadioButton4.Tag = "0";
            this.pmtRadioButton4.Text = "Theo mã câu hõi";
            this.pmtRadioButton4.UseVisualStyleBackColor = true;
            this.pmtRadioButton4.Click += new System.EventHandler(this.r_CheckedChanged);
            // 
            // pmtRadioButton3
            // 
            this.pmtRadioButton3.AutoSize = true;
            this.pmtRadioButton3.Location = new System.Drawing.Point(4, 29);
            this.pmtRadioButton3.Name = "pmtRadioButton3";
            this.pmtRadioButton3.Size = new System.Drawing.Size(131, 17);
            this.pmtRadioButton3.TabIndex = 1;
            this.pmtRadioButton3.Tag = "1";
            this.pmtRadioButton3.Text = "Theo chủ đề môn học";
            this.pmtRadioButton3.UseVisualStyleBackColor = true;
            this.pmtRadioButton3.Click += new System.EventHandler(this.r_CheckedChanged);
            // 
            // chkBreak
            // 
            this.chkBreak.AutoSize = true;
            this.chkBreak.ForeColor = System.Drawing.Color.Navy;
            this.chkBreak.Location = new System.Drawing.Point(54, 201);
            this.chkBreak.Name = "chkBreak";
            this.chkBreak.Size = new System.Drawing.Size(78, 17);
            this.chkBreak.TabIndex = 4;
            this.chkBreak.Text = "Tách trang";
            this.chkBreak.UseVisualStyleBackColor = true;
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(51, 67);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(49, 13);
            this.pmtLabel1.TabIndex = 5;
            this.pmtLabel1.Text = "Nội dung";
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(250, 67);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(51, 13);
            this.pmtLabel2.TabIndex = 6;
            this.pmtLabel2.Text = "Thứ tự in";
            // 
            // QPrintOption
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(457, 324);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.chkBreak);
            this.Controls.Add(this.radOrder);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.radContent);
            this.Name = "QPrintOption";
            this.Load += new System.EventHandler(this.QPrintOption_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.radContent, 0);
            this.Controls.SetChildIndex(this.pmtLabel2, 0);
            this.Controls.SetChildIndex(this.radOrder, 0);
            this.Controls.SetChildIndex(this.chkBreak, 0);
            this.Controls.SetChildIndex(this.pmtLabel1, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.radContent.ResumeLayout(false);
            this.radContent.PerformLayout();
            this.radOrder.ResumeLayout(false);
            this.radOrder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
