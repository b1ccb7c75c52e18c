/*
 * A form for choosing how question IDs are formed: assigned automatically, by a prefix per
 * subject, or by one shared prefix. Radio buttons in opt1 enable or disable the opt2 group, and
 * the opt2 radios switch between the subject combo with its prefix box and the shared prefix box,
 * refreshing a sample ID each time. Per-subject prefixes are edited in the table behind cboSubj's
 * DataView. The OK button runs RunCmdDefault, which calls BeforeSave and then Save to write the
 * QSetup mode and prefixes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using PmtSoft.Windows.Forms;
using PmtSoft.Data;

namespace SelvaRa.Lists
{
	public class QSetup : FormBase
	{
		/// <summary>
		/// Hold QuestionAutoID and QuestionIDPrefix as read by LoadData.
		/// </summary>
		string OldMode;
		string OldPrefix;
		private PmtSoft.Windows.Forms.PmtGroupBox opt1;
		private PmtSoft.Windows.Forms.PmtRadioButton chkAutoID;
		private PmtSoft.Windows.Forms.PmtRadioButton chkUserDefine;
		private PmtSoft.Windows.Forms.PmtGroupBox opt2;
		private PmtSoft.Windows.Forms.PmtRadioButton chkByPrefix;
		private PmtSoft.Windows.Forms.PmtRadioButton chkBySubj;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel4;
		private PmtSoft.Windows.Forms.PmtLabel lblSamplePrefix;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel6;
		private PmtSoft.Windows.Forms.PmtLabel lblSampleID;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel8;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
		private PmtSoft.Windows.Forms.PmtTextBox edPrefix;
		private PmtSoft.Windows.Forms.PmtTextBox edSubjPrefix;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel3;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
		private PmtSoft.Windows.Forms.PmtComboBox cboSubj;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public QSetup()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Automatic mode takes no user prefix, so the prefix group is disabled and the sample
		/// shows fixed text.
		/// </summary>
		private void chkAutoID_CheckedChanged(object sender, System.EventArgs e)
		{
			opt2.Enabled = false;
			lblSamplePrefix.Text = "Mã môn học";
			lblSampleID.Text = "AAA000001";
		}

		/// <summary>
		/// The sample is the prefix followed by "000001"; for example, prefix "MT" gives
		/// "MT000001".
		/// </summary>
		private void BuidSample(int val)
		{
            //Val = 0: theo mon hoc
            //Val = 1: Quy dinh chung
			if (val == 0)
			{
				lblSamplePrefix.Text = edSubjPrefix.Text;
				lblSampleID.Text = edSubjPrefix.Text + "000001";
			}
			else
			{
				lblSamplePrefix.Text = edPrefix.Text;
				lblSampleID.Text = edPrefix.Text + "000001";
			}
		}

		/// <summary>
		/// Only one input path is editable at a time: val 0 allows the subject combo and its
		/// prefix, and any other value allows only the shared prefix.
		/// </summary>
		private void EnableControl(int val)
		{
			if (val == 0)
			{
				cboSubj.Enabled = true;
				edSubjPrefix.Enabled = true;
				edPrefix.Enabled = false;
			}
			else
			{
				cboSubj.Enabled = false;
				edSubjPrefix.Enabled = false;
				edPrefix.Enabled = true;
			}
		
		}
		private void chkBySubj_CheckedChanged(object sender, System.EventArgs e)
		{
			BuidSample(0);
			EnableControl(0);
		}

		private void chkByPrefix_CheckedChanged(object sender, System.EventArgs e)
		{
			BuidSample(1);			
			EnableControl(1);
		}

		private void chkUserDefine_CheckedChanged(object sender, System.EventArgs e)
		{
			opt2.Enabled = true;
		}

		/// <summary>
		/// Copies the typed prefix into the Prefix column of the selected subject's row, so each
		/// subject's prefix persists in the table until Save. If no row matches, the index fails
		/// and the empty catch skips the write.
		/// </summary>
		private void edSubjPrefix_TextChanged(object sender, System.EventArgs e)
		{
			BuidSample(0);

			//Update vao env
			DataTable dTable = ((DataView)cboSubj.DataSource).Table;
			DataRow[] rs = dTable.Select("SubjectID='" + cboSubj.SelectedValue.ToString() +  "'");
			try
			{
				rs[0]["Prefix"] = edSubjPrefix.Text;
			}
			catch
			{
			}
		}

		private void edPrefix_TextChanged(object sender, System.EventArgs e)
		{
			BuidSample(1);
		}

		/// <summary>
		/// With no setup row, a row with mode 'A' is inserted and the controls keep their designer
		/// defaults. Otherwise "A" selects automatic, "S" selects per subject, and any other value
		/// selects the shared prefix and loads its text.
		/// </summary>
		private void LoadData()
		{
			DataTable dt;
			dt = DbConnect.Select("Select * From QSetup");
			if (dt.Rows.Count == 0)
			{
				DbConnect.ExecSql("Insert QSetup(SetupID, QuestionAutoID) VALUES(1,'A')");
			}
			else
			{
				OldMode = dt.Rows[0]["QuestionAutoID"].ToString();
				OldPrefix = dt.Rows[0]["QuestionIDPrefix"].ToString();
				if (OldMode == "A")
					chkAutoID.Checked = true;
				else
				{
					chkUserDefine.Checked = true;
					if (OldMode == "S")
						chkBySubj.Checked = true;
					else
					{
						chkByPrefix.Checked = true;
						edPrefix.Text = dt.Rows[0]["QuestionIDPrefix"].ToString();
					}
				}

			}
		}

		private void QSetup_Load(object sender, System.EventArgs e)
		{
			MsgBox.Show("Chức năng này không còn sử dụng");
			Close();
		}

		/// <summary>
		/// Stops at the first failure after a warning. In per-subject mode every subject row needs
		/// a non-blank prefix; selecting the failing subject brings its prefix into edSubjPrefix
		/// through cboSubj_SelectedIndexChanged.
		/// </summary>
		private bool BeforeSave()
		{
			if (chkUserDefine.Checked && chkBySubj.Checked)
			{
				//Kiem tra Prefix != ""
				DataTable dTable = ((DataView)cboSubj.DataSource).Table;
				foreach (DataRow row in dTable.Rows)
				{
					if (row["Prefix"].ToString().Trim() == "")
					{
						MsgBox.Show("Chưa đặt ký tự đầu cho môn: " + row["Descr"].ToString(), PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
						cboSubj.SetSelected(row["SubjectID"].ToString());
						edSubjPrefix.Focus();
						return false;
					}	
				}				
			}

			if (chkUserDefine.Checked && chkByPrefix.Checked)
			{
				if (edPrefix.Text.Trim() == "")
				{
					MsgBox.Show("Chưa đặt ký tự đầu!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
					edPrefix.Focus();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Writes mode 'A', 'S' or 'P'. In 'S' mode each table row's Prefix goes to Subject. Single
		/// quotes are doubled so the values stay inside the SQL literals.
		/// </summary>
		private void Save()
		{
			//Cap nhat lai mode
			if (chkAutoID.Checked)
				DbConnect.ExecSql("Update QSetup Set QuestionAutoID='A'");
			else
				if (chkBySubj.Checked)
			{
				DataTable dTable = ((DataView)cboSubj.DataSource).Table;
				DbConnect.ExecSql("Update QSetup Set QuestionAutoID='S'");
				foreach (DataRow row in dTable.Rows)
				{
					DbConnect.ExecSql("UPDATE Subject SET Prefix='" + row["Prefix"].ToString().Replace("'", "''") + "' WHERE SubjectID='" + row["SubjectID"].ToString().Replace("'", "''") + "'" ); 
				}			
			}
			else
				DbConnect.ExecSql("UPDATE QSetup SET QuestionAutoID='P',QuestionIDPrefix='" + edPrefix.Text.Replace("'", "''") + "'");
		}

		/// <summary>
		/// Nothing is written unless validation passes.
		/// </summary>
		protected override void RunCmdDefault()
		{
			if (BeforeSave())
				Save();
		}

		private void bnOK_Click(object sender, System.EventArgs e)
		{
			RunCmdDefault();
		}

		private void bnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Setting the text fires edSubjPrefix_TextChanged, which writes the same value back to the
		/// row.
		/// </summary>
		private void cboSubj_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try 
			{
                DataTable dTable = ((DataView)cboSubj.DataSource).Table;
                DataRow[] rs = dTable.Select("SubjectID='" + cboSubj.SelectedValue.ToString() + "'");
                edSubjPrefix.Text = rs[0]["Prefix"].ToString();
			}			
			catch
			{
				//Phat sinh loi do Dat thua ra 1 control la cboSubj nen khi kich hoat cboSubj.Clear
				//-->cbo.SelectedIndex = -1.
			}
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

      

		/// <summary>
		/// Designer layout; chkUserDefine and chkBySubj start checked, and each handler is wired to
		/// its control here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QSetup));
			this.opt1 = new PmtSoft.Windows.Forms.PmtGroupBox();
			this.chkUserDefine = new PmtSoft.Windows.Forms.PmtRadioButton();
			this.chkAutoID = new PmtSoft.Windows.Forms.PmtRadioButton();
			this.opt2 = new PmtSoft.Windows.Forms.PmtGroupBox();
			this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
			this.edPrefix = new PmtSoft.Windows.Forms.PmtTextBox();
			this.edSubjPrefix = new PmtSoft.Windows.Forms.PmtTextBox();
			this.pmtLabel3 = new PmtSoft.Windows.Forms.PmtLabel();
			this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
			this.cboSubj = new PmtSoft.Windows.Forms.PmtComboBox();
			this.chkByPrefix = new PmtSoft.Windows.Forms.PmtRadioButton();
			this.chkBySubj = new PmtSoft.Windows.Forms.PmtRadioButton();
			this.pmtLabel4 = new PmtSoft.Windows.Forms.PmtLabel();
			this.lblSamplePrefix = new PmtSoft.Windows.Forms.PmtLabel();
			this.pmtLabel6 = new PmtSoft.Windows.Forms.PmtLabel();
			this.lblSampleID = new PmtSoft.Windows.Forms.PmtLabel();
			this.pmtLabel8 = new PmtSoft.Windows.Forms.PmtLabel();
			this.panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			this.lblTitle.SuspendLayout();
			this.opt1.SuspendLayout();
			this.opt2.SuspendLayout();
			this.SuspendLayout();
			// 
			// LineLabel
			// 
			this.LineLabel.Location = new System.Drawing.Point(-8, 369);
			this.LineLabel.Size = new System.Drawing.Size(588, 2);
			// 
			// shadow
			// 
			this.shadow.Size = new System.Drawing.Size(562, 20);
			this.shadow.Text = "Quy Định Cách Đặt Mã Câu Hỏi";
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
			this.bnExit1.Location = new System.Drawing.Point(471, 388);
			this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
			// 
			// bnOK1
			// 
			this.bnOK1.FlatAppearance.BorderSize = 0;
			this.bnOK1.Location = new System.Drawing.Point(393, 388);
			this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
			// 
			// panelHeader
			// 
			this.panelHeader.Size = new System.Drawing.Size(572, 20);
			// 
			// stInfo
			// 
			this.stInfo.Location = new System.Drawing.Point(0, 424);
			this.stInfo.Size = new System.Drawing.Size(572, 0);
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.Width = 452;
			// 
			// lblTitle
			// 
			this.lblTitle.Size = new System.Drawing.Size(562, 20);
			this.lblTitle.Text = "Quy Định Cách Đặt Mã Câu Hỏi";
			// 
			// opt1
			// 
			this.opt1.Controls.Add(this.chkUserDefine);
			this.opt1.Controls.Add(this.chkAutoID);
			this.opt1.ForeColor = System.Drawing.Color.Navy;
			this.opt1.HasBorder = false;
			this.opt1.Location = new System.Drawing.Point(30, 26);
			this.opt1.Name = "opt1";
			this.opt1.Size = new System.Drawing.Size(154, 66);
			this.opt1.TabIndex = 2;
			this.opt1.TabStop = false;
			this.opt1.Value = null;
			// 
			// chkUserDefine
			// 
			this.chkUserDefine.AutoSize = true;
			this.chkUserDefine.Checked = true;
			this.chkUserDefine.Location = new System.Drawing.Point(21, 42);
			this.chkUserDefine.Name = "chkUserDefine";
			this.chkUserDefine.Size = new System.Drawing.Size(136, 17);
			this.chkUserDefine.TabIndex = 1;
			this.chkUserDefine.TabStop = true;
			this.chkUserDefine.Tag = "1";
			this.chkUserDefine.Text = "Người dùng định nghĩa";
			this.chkUserDefine.UseVisualStyleBackColor = true;
			this.chkUserDefine.CheckedChanged += new System.EventHandler(this.chkUserDefine_CheckedChanged);
			// 
			// chkAutoID
			// 
			this.chkAutoID.AutoSize = true;
			this.chkAutoID.Location = new System.Drawing.Point(21, 10);
			this.chkAutoID.Name = "chkAutoID";
			this.chkAutoID.Size = new System.Drawing.Size(130, 17);
			this.chkAutoID.TabIndex = 0;
			this.chkAutoID.Tag = "0";
			this.chkAutoID.Text = "Hệ thống tự động gán";
			this.chkAutoID.UseVisualStyleBackColor = true;
			this.chkAutoID.CheckedChanged += new System.EventHandler(this.chkAutoID_CheckedChanged);
			// 
			// opt2
			// 
			this.opt2.BackColor = System.Drawing.Color.Transparent;
			this.opt2.Controls.Add(this.pmtLabel2);
			this.opt2.Controls.Add(this.edPrefix);
			this.opt2.Controls.Add(this.edSubjPrefix);
			this.opt2.Controls.Add(this.pmtLabel3);
			this.opt2.Controls.Add(this.pmtLabel1);
			this.opt2.Controls.Add(this.cboSubj);
			this.opt2.Controls.Add(this.chkByPrefix);
			this.opt2.Controls.Add(this.chkBySubj);
			this.opt2.ForeColor = System.Drawing.Color.Navy;
			this.opt2.HasBorder = false;
			this.opt2.Location = new System.Drawing.Point(69, 91);
			this.opt2.Name = "opt2";
			this.opt2.Size = new System.Drawing.Size(503, 201);
			this.opt2.TabIndex = 3;
			this.opt2.TabStop = false;
			this.opt2.Text = "pmtGroupBox2";
			this.opt2.Value = null;
			// 
			// pmtLabel2
			// 
			this.pmtLabel2.AutoSize = true;
			this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel2.ForeColor = System.Drawing.Color.Black;
			this.pmtLabel2.Location = new System.Drawing.Point(102, 159);
			this.pmtLabel2.Name = "pmtLabel2";
			this.pmtLabel2.Size = new System.Drawing.Size(54, 13);
			this.pmtLabel2.TabIndex = 15;
			this.pmtLabel2.Text = "Ký tự đầu";
			// 
			// edPrefix
			// 
			this.edPrefix.Font = new System.Drawing.Font("Tahoma", 8F);
			this.edPrefix.ForeColor = System.Drawing.Color.Black;
			this.edPrefix.Location = new System.Drawing.Point(174, 156);
			this.edPrefix.Name = "edPrefix";
			this.edPrefix.Size = new System.Drawing.Size(100, 20);
			this.edPrefix.TabIndex = 14;
			this.edPrefix.TextChanged += new System.EventHandler(this.edPrefix_TextChanged);
			// 
			// edSubjPrefix
			// 
			this.edSubjPrefix.Font = new System.Drawing.Font("Tahoma", 8F);
			this.edSubjPrefix.ForeColor = System.Drawing.Color.Black;
			this.edSubjPrefix.Location = new System.Drawing.Point(174, 91);
			this.edSubjPrefix.Name = "edSubjPrefix";
			this.edSubjPrefix.Size = new System.Drawing.Size(100, 20);
			this.edSubjPrefix.TabIndex = 12;
			this.edSubjPrefix.TextChanged += new System.EventHandler(this.edSubjPrefix_TextChanged);
			// 
			// pmtLabel3
			// 
			this.pmtLabel3.AutoSize = true;
			this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel3.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel3.ForeColor = System.Drawing.Color.Black;
			this.pmtLabel3.Location = new System.Drawing.Point(102, 94);
			this.pmtLabel3.Name = "pmtLabel3";
			this.pmtLabel3.Size = new System.Drawing.Size(54, 13);
			this.pmtLabel3.TabIndex = 13;
			this.pmtLabel3.Text = "Ký tự đầu";
			// 
			// pmtLabel1
			// 
			this.pmtLabel1.AutoSize = true;
			this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel1.ForeColor = System.Drawing.Color.Black;
			this.pmtLabel1.Location = new System.Drawing.Point(102, 42);
			this.pmtLabel1.Name = "pmtLabel1";
			this.pmtLabel1.Size = new System.Drawing.Size(47, 13);
			this.pmtLabel1.TabIndex = 11;
			this.pmtLabel1.Text = "Môn học";
			// 
			// cboSubj
			// 
			this.cboSubj.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cboSubj.ForeColor = System.Drawing.Color.Black;
			this.cboSubj.FormattingEnabled = true;
			this.cboSubj.LimitToList = true;
			this.cboSubj.Location = new System.Drawing.Point(172, 39);
			this.cboSubj.Name = "cboSubj";
			this.cboSubj.Size = new System.Drawing.Size(259, 21);
			this.cboSubj.TabIndex = 10;
			this.cboSubj.SelectedIndexChanged += new System.EventHandler(this.cboSubj_SelectedIndexChanged);
			// 
			// chkByPrefix
			// 
			this.chkByPrefix.AutoSize = true;
			this.chkByPrefix.Location = new System.Drawing.Point(21, 129);
			this.chkByPrefix.Name = "chkByPrefix";
			this.chkByPrefix.Size = new System.Drawing.Size(281, 17);
			this.chkByPrefix.TabIndex = 1;
			this.chkByPrefix.Tag = "1";
			this.chkByPrefix.Text = "Quy định chung (Theo ký tự đầu chung cho các môn)";
			this.chkByPrefix.UseVisualStyleBackColor = true;
			this.chkByPrefix.CheckedChanged += new System.EventHandler(this.chkByPrefix_CheckedChanged);
			// 
			// chkBySubj
			// 
			this.chkBySubj.AutoSize = true;
			this.chkBySubj.Checked = true;
			this.chkBySubj.Location = new System.Drawing.Point(18, 19);
			this.chkBySubj.Name = "chkBySubj";
			this.chkBySubj.Size = new System.Drawing.Size(94, 17);
			this.chkBySubj.TabIndex = 0;
			this.chkBySubj.TabStop = true;
			this.chkBySubj.Tag = "0";
			this.chkBySubj.Text = "Theo môn học";
			this.chkBySubj.UseVisualStyleBackColor = true;
			this.chkBySubj.CheckedChanged += new System.EventHandler(this.chkBySubj_CheckedChanged);
			// 
			// pmtLabel4
			// 
			this.pmtLabel4.AutoSize = true;
			this.pmtLabel4.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel4.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel4.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel4.Location = new System.Drawing.Point(49, 329);
			this.pmtLabel4.Name = "pmtLabel4";
			this.pmtLabel4.Size = new System.Drawing.Size(82, 13);
			this.pmtLabel4.TabIndex = 10;
			this.pmtLabel4.Text = "MÃ CÂU HỎI = ";
			// 
			// lblSamplePrefix
			// 
			this.lblSamplePrefix.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lblSamplePrefix.FontShadow = System.Drawing.Color.Transparent;
			this.lblSamplePrefix.ForeColor = System.Drawing.Color.Navy;
			this.lblSamplePrefix.Location = new System.Drawing.Point(137, 329);
			this.lblSamplePrefix.Name = "lblSamplePrefix";
			this.lblSamplePrefix.Size = new System.Drawing.Size(132, 13);
			this.lblSamplePrefix.TabIndex = 11;
			this.lblSamplePrefix.Text = "Ký tự đầu";
			// 
			// pmtLabel6
			// 
			this.pmtLabel6.AutoSize = true;
			this.pmtLabel6.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel6.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel6.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel6.Location = new System.Drawing.Point(273, 329);
			this.pmtLabel6.Name = "pmtLabel6";
			this.pmtLabel6.Size = new System.Drawing.Size(114, 13);
			this.pmtLabel6.TabIndex = 12;
			this.pmtLabel6.Text = "+ SỐ THỨ TỰ TĂNG =";
			// 
			// lblSampleID
			// 
			this.lblSampleID.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lblSampleID.FontShadow = System.Drawing.Color.Transparent;
			this.lblSampleID.ForeColor = System.Drawing.Color.Navy;
			this.lblSampleID.Location = new System.Drawing.Point(393, 329);
			this.lblSampleID.Name = "lblSampleID";
			this.lblSampleID.Size = new System.Drawing.Size(138, 13);
			this.lblSampleID.TabIndex = 13;
			// 
			// pmtLabel8
			// 
			this.pmtLabel8.AutoSize = true;
			this.pmtLabel8.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel8.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel8.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel8.Location = new System.Drawing.Point(49, 302);
			this.pmtLabel8.Name = "pmtLabel8";
			this.pmtLabel8.Size = new System.Drawing.Size(30, 13);
			this.pmtLabel8.TabIndex = 14;
			this.pmtLabel8.Text = "Ví dụ";
			// 
			// QSetup
			// 
			this.AllowSizing = false;
			this.ClientSize = new System.Drawing.Size(572, 424);
			this.Controls.Add(this.opt1);
			this.Controls.Add(this.opt2);
			this.Controls.Add(this.pmtLabel8);
			this.Controls.Add(this.lblSampleID);
			this.Controls.Add(this.pmtLabel6);
			this.Controls.Add(this.lblSamplePrefix);
			this.Controls.Add(this.pmtLabel4);
			this.Name = "QSetup";
			this.Load += new System.EventHandler(this.QSetup_Load);
			this.Controls.SetChildIndex(this.bnOK1, 0);
			this.Controls.SetChildIndex(this.bnExit1, 0);
			this.Controls.SetChildIndex(this.LineLabel, 0);
			this.Controls.SetChildIndex(this.pmtLabel4, 0);
			this.Controls.SetChildIndex(this.lblSamplePrefix, 0);
			this.Controls.SetChildIndex(this.pmtLabel6, 0);
			this.Controls.SetChildIndex(this.lblSampleID, 0);
			this.Controls.SetChildIndex(this.pmtLabel8, 0);
			this.Controls.SetChildIndex(this.opt2, 0);
			this.Controls.SetChildIndex(this.opt1, 0);
			this.Controls.SetChildIndex(this.panelHeader, 0);
			this.Controls.SetChildIndex(this.stInfo, 0);
			this.panelHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			this.lblTitle.ResumeLayout(false);
			this.opt1.ResumeLayout(false);
			this.opt1.PerformLayout();
			this.opt2.ResumeLayout(false);
			this.opt2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
