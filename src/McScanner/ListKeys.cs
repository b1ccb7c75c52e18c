/*
 * A dialog with one rich text box that shows key text. Its static Show method fills the box, sets
 * the title and blocks until the user closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace McScanner
{
	/// <summary>
	/// Summary description for ListKeys.
	/// </summary>
	public class ListKeys : SelvaRa.FormBase
	{
		 
		public System.Windows.Forms.RichTextBox txtKeys;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ListKeys()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListKeys));
            this.txtKeys = new System.Windows.Forms.RichTextBox();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.SuspendLayout();
            this.LineLabel.Location = new System.Drawing.Point(-1, 346);
            this.LineLabel.Size = new System.Drawing.Size(768, 2);
            this.shadow.ForeColor = System.Drawing.Color.Blue;
            this.shadow.Size = new System.Drawing.Size(752, 20);
            this.shadow.Text = "ListKeys";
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
            this.images.Images.SetKeyName(33, "check.bmp");
            this.bnOK1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(590, 368);
            this.bnOK1.Visible = false;
            this.bnExit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnExit1.FlatAppearance.BorderSize = 0;
            this.bnExit1.Location = new System.Drawing.Point(673, 368);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            this.panelHeader.Size = new System.Drawing.Size(762, 20);
            this.stInfo.Location = new System.Drawing.Point(0, 382);
            this.stInfo.Size = new System.Drawing.Size(762, 24);
            this.statusBarPanel2.Width = 642;
            this.lblTitle.Size = new System.Drawing.Size(752, 20);
            this.lblTitle.Text = "ListKeys";
            this.txtKeys.Location = new System.Drawing.Point(12, 37);
            this.txtKeys.Name = "richTextBox1";
            this.txtKeys.Size = new System.Drawing.Size(738, 300);
            this.txtKeys.TabIndex = 75;
            this.txtKeys.Text = "";
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(762, 406);
            this.Controls.Add(this.txtKeys);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListKeys";
            this.Text = "Chương Trình Nhận Dạng Bài Thi Trắc Nghiệm";
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.txtKeys, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void pmtButton2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void bnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		public static void Show(string title, string keys)
		{
			ListKeys lk = new ListKeys();
			// This replaces the caption set in InitializeComponent.
			lk.Text = title;
			// The text is the keys, then KeyManager.GetID(), then PSecure.ReadSecure(), each on
			// its own line.
			lk.txtKeys.Text = keys+"\n"+ BELVIVEL.Common.Security.KeyManager.GetID()+"\n"+ BELVIVEL.Common.Security.PSecure.ReadSecure();
			// ShowDialog blocks the caller until bnExit_Click or the window's close box ends the
			// dialog.
			lk.ShowDialog();
		}
	}
}
