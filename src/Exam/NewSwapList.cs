/*
 * Creates exam variants for the standard paper whose id is in stdPaper. On OK, RunCmdDefault takes
 * variant codes from the text box, or draws them at random when the count field is above zero,
 * leaving out codes already stored for that paper. Each code drives an ESwapPaper form, which
 * creates the variant, and an ESwapEditor, which shuffles and saves it; neither form is shown.
 * Errors are collected and shown together, then the form closes with Yes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using PmtSoft.Data;
using PmtSoft.Windows.Forms;


using System.Collections.Generic;
using System.Linq;

namespace SelvaRa.Exam
{
	public class NewSwapList : FormBase
	{
		private PmtSoft.Windows.Forms.PmtLabel lblList;
		private PmtSoft.Windows.Forms.PmtTextBox txtSwapList;
		/// <summary>
		/// Must be set before OK; it keys both the lookup query and every new variant.
		/// </summary>
		public long stdPaper;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel7;
		private PmtSoft.Windows.Forms.PmtNumericUpDown dbeNoOfSwaps;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public NewSwapList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void NewSwap_Load(object sender, System.EventArgs e)
		{

		}


		protected override void RunCmdDefault()
		{
			// Codes already stored for this paper, compared as plain strings against each
			// candidate.
			var e = DbConnect.Select("select papernbr from swappaper where stdpaperid='" + this.stdPaper.ToString() + "'").AsEnumerable().Select(r => r[0].ToString());


			// Commas, tabs, semicolons and line breaks all become separators. For example,
			// "101,102;\r\n103" yields 101, 102 and 103, minus any stored codes; a code typed
			// twice is kept twice.
			List<string> l = txtSwapList.Text.Replace(',', ' ').Replace('\t', ' ').Replace(';', ' ').Replace('\r', ' ').Replace('\n', ' ').Replace("  ", " ").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Where(r => !e.Any(p => p == r)).ToList();
			if(this.dbeNoOfSwaps.Value>0)
			{
				// The candidates are "000" through "998", zero-padded to match stored codes.
				List<string> lsource = Enumerable.Range(0,999).Select(r=>r.ToString().PadLeft(3,'0')).Where(r => !e.Any(p => p == r)).ToList();
				l = new List<string> ();
				// With a fixed seed, the same counts give the same picks on every run. Removing
				// each pick keeps the codes distinct.
				Random z = new Random(-1);
				for(int i =0;i<this.dbeNoOfSwaps.Value;i++)
				{
					l.Add(lsource[z.Next(lsource.Count-1)]);
					lsource.Remove(l.Last());
				}
			}
			List<string> failed = new List<string>();
			foreach(var a in l)
			{
				ESwapPaper sw = new ESwapPaper();
				sw.StdPaperID = stdPaper;
				sw.GeneratedNbr = a;
				// Calling the handlers directly runs the load and OK steps without showing the
				// form, and sw.PaperID then holds the new variant's id.
				sw.ESwapPaper_Load(null,null);
				sw.bnOK_Click(null,null);


				ESwapEditor se = new ESwapEditor();
				se.PaperID = sw.PaperID;
				se.MessageAfterSave = false;
				se.ESwapPaperEditor_Load(null,null);
				// If shuffling or saving fails, the loop moves on to the next code, the variant
				// created above remains, and the failures are shown at the end.
				try
				{
					se.RandomOrder(false);
					se.RandomOrder(false);
					se.RandomOrder(false);
					se.RandomOrder(false);

					se.bnSave_Click(null,null);
				}
				catch(Exception ex)
				{
					failed.Add(a + ": " + ex.Message);
				}
			}

			if(failed.Count > 0)
			{
				MsgBox.Show(string.Join(Environment.NewLine, failed.ToArray()), PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
			}


			// Yes is returned even when some codes failed.
			this.DialogResult = DialogResult.Yes;
			this.Close();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			RunCmdDefault();
		}

		private void bnExit1_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void txtNbr_TextChanged(object sender, EventArgs e)
		{

		}

		private void dbeNoOfSwaps_ValueChanged(object sender, EventArgs e)
		{
			// The list is ignored while the count is above zero, so it is locked.
			this.txtSwapList.ReadOnly = this.dbeNoOfSwaps.Value>0;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewSwapList));
			this.lblList = new PmtSoft.Windows.Forms.PmtLabel();
			this.txtSwapList = new PmtSoft.Windows.Forms.PmtTextBox();
			this.pmtLabel7 = new PmtSoft.Windows.Forms.PmtLabel();
			this.dbeNoOfSwaps = new PmtSoft.Windows.Forms.PmtNumericUpDown();
			this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
			this.panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			this.lblTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dbeNoOfSwaps)).BeginInit();
			this.SuspendLayout();
			// 
			// LineLabel
			// 
			this.LineLabel.Location = new System.Drawing.Point(-8, 325);
			this.LineLabel.Size = new System.Drawing.Size(587, 2);
			// 
			// shadow
			// 
			this.shadow.Size = new System.Drawing.Size(563, 20);
			this.shadow.Text = "Chọn Đề Thi Chuẩn";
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
			this.bnExit1.Location = new System.Drawing.Point(462, 346);
			this.bnExit1.Click += new System.EventHandler(this.bnExit1_Click);
			// 
			// bnOK1
			// 
			this.bnOK1.FlatAppearance.BorderSize = 0;
			this.bnOK1.Location = new System.Drawing.Point(384, 346);
			this.bnOK1.Click += new System.EventHandler(this.button1_Click);
			// 
			// panelHeader
			// 
			this.panelHeader.Size = new System.Drawing.Size(561, 20);
			// 
			// stInfo
			// 
			this.stInfo.Location = new System.Drawing.Point(0, 388);
			this.stInfo.Size = new System.Drawing.Size(561, 0);
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.Width = 441;
			// 
			// lblTitle
			// 
			this.lblTitle.Size = new System.Drawing.Size(563, 20);
			this.lblTitle.Text = "Chọn Đề Thi Chuẩn";
			// 
			// lblList
			// 
			this.lblList.AutoSize = true;
			this.lblList.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lblList.FontShadow = System.Drawing.Color.Transparent;
			this.lblList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lblList.Location = new System.Drawing.Point(29, 101);
			this.lblList.Name = "lblList";
			this.lblList.Size = new System.Drawing.Size(115, 17);
			this.lblList.TabIndex = 3;
			this.lblList.Text = "Danh sách mã đề";
			// 
			// txtSwapList
			// 
			this.txtSwapList.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSwapList.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txtSwapList.ForeColor = System.Drawing.Color.Navy;
			this.txtSwapList.Location = new System.Drawing.Point(175, 98);
			this.txtSwapList.Multiline = true;
			this.txtSwapList.Name = "txtSwapList";
			this.txtSwapList.Size = new System.Drawing.Size(359, 191);
			this.txtSwapList.TabIndex = 77;
			this.txtSwapList.TextChanged += new System.EventHandler(this.txtNbr_TextChanged);
			// 
			// pmtLabel7
			// 
			this.pmtLabel7.AutoSize = true;
			this.pmtLabel7.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel7.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel7.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel7.Location = new System.Drawing.Point(29, 57);
			this.pmtLabel7.Name = "pmtLabel7";
			this.pmtLabel7.Size = new System.Drawing.Size(140, 17);
			this.pmtLabel7.TabIndex = 79;
			this.pmtLabel7.Text = "Số đề thi tạo tự động";
			// 
			// dbeNoOfSwaps
			// 
			this.dbeNoOfSwaps.ForeColor = System.Drawing.Color.Navy;
			this.dbeNoOfSwaps.Location = new System.Drawing.Point(175, 55);
			this.dbeNoOfSwaps.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.dbeNoOfSwaps.Name = "dbeNoOfSwaps";
			this.dbeNoOfSwaps.Size = new System.Drawing.Size(87, 22);
			this.dbeNoOfSwaps.TabIndex = 78;
			this.dbeNoOfSwaps.ValueChanged += new System.EventHandler(this.dbeNoOfSwaps_ValueChanged);
			// 
			// pmtLabel1
			// 
			this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel1.ForeColor = System.Drawing.Color.Red;
			this.pmtLabel1.Location = new System.Drawing.Point(29, 150);
			this.pmtLabel1.Name = "pmtLabel1";
			this.pmtLabel1.Size = new System.Drawing.Size(140, 109);
			this.pmtLabel1.TabIndex = 80;
			this.pmtLabel1.Text = "(danh sách này có hiệu lực khi 'số đề tự động' là 0, các mã đề cách nhau dấu phẩy hoặc chấm phẩy hoặc xuống dòng)";
			// 
			// NewSwapList
			// 
			this.AllowSizing = false;
			this.ClientSize = new System.Drawing.Size(561, 388);
			this.Controls.Add(this.pmtLabel1);
			this.Controls.Add(this.pmtLabel7);
			this.Controls.Add(this.dbeNoOfSwaps);
			this.Controls.Add(this.txtSwapList);
			this.Controls.Add(this.lblList);
			this.Name = "NewSwapList";
			this.Load += new System.EventHandler(this.NewSwap_Load);
			this.Controls.SetChildIndex(this.bnOK1, 0);
			this.Controls.SetChildIndex(this.bnExit1, 0);
			this.Controls.SetChildIndex(this.LineLabel, 0);
			this.Controls.SetChildIndex(this.panelHeader, 0);
			this.Controls.SetChildIndex(this.stInfo, 0);
			this.Controls.SetChildIndex(this.lblList, 0);
			this.Controls.SetChildIndex(this.txtSwapList, 0);
			this.Controls.SetChildIndex(this.dbeNoOfSwaps, 0);
			this.Controls.SetChildIndex(this.pmtLabel7, 0);
			this.Controls.SetChildIndex(this.pmtLabel1, 0);
			this.panelHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			this.lblTitle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dbeNoOfSwaps)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
