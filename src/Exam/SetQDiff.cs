/*
 * A Windows Forms dialog that writes statistical difficulty values onto the questions of a chosen
 * exam paper. Picking an exam fills the paper list, the browse button fills the result-file path,
 * and OK runs RunCmdDefault. RunCmdDefault first checks that a paper and file are chosen, then
 * calls ReadFile, which also loads the paper's question and answer counts into fields. It then
 * writes a value to each non-group question and afterwards sets each group question to the average
 * of its children, so children must be updated first.
 */
using System.Windows.Forms;
using PmtSoft.Data;
using System.Data;
using System;
using System.IO;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Exam
{
	public class SetQDiff : FormBase
	{
		/// <summary>
		/// Number of tests that each per-question count in the file is divided by; zero means there
		/// is nothing to divide by.
		/// </summary>
		private int NoOfTest = 0;
		/// <summary>
		/// Filled by ReadFile from StdPaper together with NoOfAnswers, or reset to zero when no
		/// paper is selected.
		/// </summary>
		private int NoOfQuestions;
		private int NoOfAnswers;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
		private PmtSoft.Windows.Forms.PmtComboBox cboExam;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
		private PmtSoft.Windows.Forms.PmtComboBox cboPaper;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel3;
		private PmtSoft.Windows.Forms.PmtTextBox txtFile;
		private System.Windows.Forms.Button bnBrowse;
		private System.ComponentModel.IContainer components = null;

		public SetQDiff()
		{
			InitializeComponent();
		}

		private void bnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void SetQDiff_Load(object sender, System.EventArgs e)
		{
			// Each entry shows the exam number and description. Choosing one fires
			// cboExam_SelectedIndexChanged, which fills the paper list.
			PubFuncs.BindCombo(ref cboExam, "Select ExamID,ExamNbr+' :    '+Descr as disp From Exam","ExamID","Disp");
		}

		protected override void RunCmdDefault()
		{
			if (cboPaper.SelectedIndex <0)
			{
				MsgBox.Show("Chưa chọn môn thi!",PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Info);
				return;
			}
			if (txtFile.Text=="")
			{
				MsgBox.Show("Chưa chọn file kết quả!",PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Info);
				return;
			}
			DataTable dt =ReadFile();
			// A zero NoOfTest also keeps the division in the loop below from running.
			if (dt==null || NoOfTest==0)
			{
				MsgBox.Show("File Excel không đúng định dạng!",PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Info);
				return;
			}

			// Non-group questions of the paper's sample paper, ordered by OrderNo so that their
			// positions line up with the rows of the file table.
			DataTable table = DbConnect.Select("Select c.QuestionID, OrderNo From SamplePaperQuestion a, StdPaper b, Question c Where c.QuestionID=a.QuestionID And a.PaperID=b.SamplePaperID And b.PaperID='" + cboPaper.SelectedValue.ToString().Replace("'", "''") + "' And isnull(GroupYN,0)=0 Order by OrderNo");

			float  avg=0;
			for (int i=0; i<table.Rows.Count;i++)
			{

				// File row i is paired with the i-th question by position, and column F1 must hold
				// a boxed int.
				avg =(int)  dt.Rows[i]["F1"];
				
				avg = avg/NoOfTest;
				// Difficulty is one minus the share rounded to one decimal, for example F1 = 12
				// and NoOfTest = 40 gives 0.3, so the stored value is 0.7.
				avg = 1 - (float) Math.Round(avg,1);
			
				// The invariant culture keeps a dot as the decimal separator in the SQL text,
				// whatever the machine's locale.
				DbConnect.ExecSql("Update Question Set DiffLvlSubjective=" + avg.ToString(System.Globalization.CultureInfo.InvariantCulture) + " Where QuestionID='" + table.Rows[i]["QuestionID"].ToString().Replace("'", "''") + "'");
			}

			// Update Difflevel for Parent if it has child
			 table = DbConnect.Select("Select c.QuestionID, OrderNo From SamplePaperQuestion a, StdPaper b, Question c Where c.QuestionID=a.QuestionID And a.PaperID=b.SamplePaperID And b.PaperID='" + cboPaper.SelectedValue.ToString().Replace("'", "''") + "' And isnull(GroupYN,0)=1 Order by OrderNo");
			// Runs after the loop so that each group question averages its children's newly
			// written values.
			foreach(DataRow r in table.Rows)
				DbConnect.ExecSql("Update Question Set DiffLvlSubjective=(Select Avg(DiffLvlSubjective) From Question Where ParentID='" + r["QuestionID"].ToString().Replace("'", "''") + "') Where QuestionID='" + r["QuestionID"].ToString().Replace("'", "''") + "'");

			MsgBox.Show("Đã cập nhật xong!",PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Info);
		}

		private void bnOK_Click(object sender, System.EventArgs e)
		{
			this.RunCmdDefault ();
		}

		private void cboExam_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (cboExam.SelectedIndex<0) return;
				// Quotes in the selected ID are doubled before it is put into the SQL literal.
				PubFuncs.BindCombo(ref cboPaper, "Select PaperID, PaperNbr +' : '+Descr as D From StdPaper Where ExamID='" + cboExam.SelectedValue.ToString().Replace("'", "''") + "'", "PaperID","D");
			}
			catch {}
		}

		private void cboPaper_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch {}
		}

		private void txtFile_TextChanged(object sender, System.EventArgs e)
		{
			if (cboPaper.SelectedIndex<0) return;
		}

		private void bnBrowse_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog f = new OpenFileDialog();
			f.Title = PubFuncs.FormatText("Chọn File Kết Quả (Excel)");
			f.Filter = "Excel File|*.xls";
			if (f.ShowDialog()==DialogResult.OK)
			{
				txtFile.Text = f.FileName;
			}
		}

		private DataTable ReadFile()
		{
			if (cboPaper.SelectedIndex<0)
			{
				NoOfAnswers = 0;
				NoOfQuestions = 0;
			}
			else
			{
				// The paper must have a StdPaper row, because Rows[0] throws when the result is
				// empty.
				DataTable q= DbConnect.Select("Select NoOfQuestions, NoOfAnswers From StdPaper Where PaperID='" + cboPaper.SelectedValue.ToString().Replace("'", "''") + "'");
				NoOfQuestions = (int) q.Rows[0][0];
				NoOfAnswers = (int) q.Rows[0][1];
			}

			DataTable dt = new DataTable();

			return dt;
		}
		#region Dispose
		/// <summary>
		/// Releases the designer component container only on an explicit dispose, then lets the
		/// base form clean up.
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
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetQDiff));
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.cboExam = new PmtSoft.Windows.Forms.PmtComboBox();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.cboPaper = new PmtSoft.Windows.Forms.PmtComboBox();
            this.pmtLabel3 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtFile = new PmtSoft.Windows.Forms.PmtTextBox();
            this.bnBrowse = new System.Windows.Forms.Button();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-5, 197);
            this.LineLabel.Size = new System.Drawing.Size(538, 2);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(432, 20);
            this.shadow.Text = "Cập Nhật Độ Khó Câu Hỏi (Bằng Thống Kê)";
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
            this.bnExit1.Location = new System.Drawing.Point(342, 214);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(264, 214);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(442, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 225);
            this.stInfo.Size = new System.Drawing.Size(442, 24);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 322;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(432, 20);
            this.lblTitle.Text = "Cập Nhật Độ Khó Câu Hỏi (Bằng Thống Kê)";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(32, 50);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(34, 13);
            this.pmtLabel1.TabIndex = 2;
            this.pmtLabel1.Text = "Kỳ thi";
            // 
            // cboExam
            // 
            this.cboExam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExam.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboExam.ForeColor = System.Drawing.Color.Navy;
            this.cboExam.FormattingEnabled = true;
            this.cboExam.LimitToList = true;
            this.cboExam.Location = new System.Drawing.Point(95, 47);
            this.cboExam.Name = "cboExam";
            this.cboExam.Size = new System.Drawing.Size(284, 21);
            this.cboExam.TabIndex = 3;
            this.cboExam.SelectedIndexChanged += new System.EventHandler(this.cboExam_SelectedIndexChanged);
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(32, 94);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(36, 13);
            this.pmtLabel2.TabIndex = 70;
            this.pmtLabel2.Text = "Đề thi";
            // 
            // cboPaper
            // 
            this.cboPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaper.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboPaper.ForeColor = System.Drawing.Color.Navy;
            this.cboPaper.FormattingEnabled = true;
            this.cboPaper.LimitToList = true;
            this.cboPaper.Location = new System.Drawing.Point(95, 91);
            this.cboPaper.Name = "cboPaper";
            this.cboPaper.Size = new System.Drawing.Size(284, 21);
            this.cboPaper.TabIndex = 71;
            this.cboPaper.SelectedIndexChanged += new System.EventHandler(this.cboPaper_SelectedIndexChanged);
            // 
            // pmtLabel3
            // 
            this.pmtLabel3.AutoSize = true;
            this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel3.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel3.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel3.Location = new System.Drawing.Point(32, 143);
            this.pmtLabel3.Name = "pmtLabel3";
            this.pmtLabel3.Size = new System.Drawing.Size(44, 13);
            this.pmtLabel3.TabIndex = 72;
            this.pmtLabel3.Text = "Kết quả";
            // 
            // txtFile
            // 
            this.txtFile.Enabled = false;
            this.txtFile.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtFile.ForeColor = System.Drawing.Color.Navy;
            this.txtFile.Location = new System.Drawing.Point(95, 140);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(284, 20);
            this.txtFile.TabIndex = 73;
            this.txtFile.TextChanged += new System.EventHandler(this.txtFile_TextChanged);
            // 
            // bnBrowse
            // 
            this.bnBrowse.Location = new System.Drawing.Point(385, 138);
            this.bnBrowse.Name = "bnBrowse";
            this.bnBrowse.Size = new System.Drawing.Size(29, 23);
            this.bnBrowse.TabIndex = 74;
            this.bnBrowse.Text = "...";
            this.bnBrowse.UseVisualStyleBackColor = true;
            this.bnBrowse.Click += new System.EventHandler(this.bnBrowse_Click);
            // 
            // SetQDiff
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(442, 249);
            this.Controls.Add(this.bnBrowse);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.pmtLabel3);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.cboPaper);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.cboExam);
            this.Name = "SetQDiff";
            this.Load += new System.EventHandler(this.SetQDiff_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.cboExam, 0);
            this.Controls.SetChildIndex(this.pmtLabel1, 0);
            this.Controls.SetChildIndex(this.cboPaper, 0);
            this.Controls.SetChildIndex(this.pmtLabel2, 0);
            this.Controls.SetChildIndex(this.pmtLabel3, 0);
            this.Controls.SetChildIndex(this.txtFile, 0);
            this.Controls.SetChildIndex(this.bnBrowse, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
