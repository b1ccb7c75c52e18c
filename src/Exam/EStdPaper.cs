/*
 * Edits one StdPaper row for the current exam in a WinForms dialog. On load it reads the row, or
 * builds a new one with a fresh id, and binds the controls to it through a BindingSource. It also
 * fills the sample-paper list from the chosen subjects and counts, and locks the count fields once
 * swap papers exist. Saving runs CheckInput and CheckScore, copies the date pickers and
 * hour/minute spinners into the row, then issues a positional INSERT or UPDATE built from one
 * parameter list. The edited flag chooses between insert and update, and it is set after the first
 * successful save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlTypes;

using PmtSoft.Windows.Forms;
using SelvaRa.Common;

namespace SelvaRa.Exam
{
    #region > EStdPaper class
    /// <summary>
    /// CLASS	: EStdPaper class
    /// PURPOSE	: Event of StdPaper class
    /// </summary>
    /// <remarks>Inherited from class FormBase</remarks>
	public class EStdPaper : FormBase
	{
		#region Members
		/// <summary>
		/// Holds the StdPaper rows read for PaperID; for a new paper it holds only the row added in
		/// the load handler.
		/// </summary>
		DataTable tbStd = new DataTable();
		/// <summary>
		/// Every bound control reads from this source, and its Current row is the record that gets
		/// saved.
		/// </summary>
		BindingSource bindData;
		/// <summary>
		/// Set by the caller before the form loads; 0 means a new paper, and the load handler then
		/// replaces 0 with a new id.
		/// </summary>
		public long PaperID = 0;
		/// <summary>
		/// True when the form edits a stored row; it chooses UPDATE over INSERT and skips the
		/// duplicate paper-number check.
		/// </summary>
		bool edited;
		/// <summary>
		/// Current row, captured in RunCmdDefault at save time.
		/// </summary>
		public DataRowView dv;
		#endregion

		#region Constructor and deconstructor
		public EStdPaper()
		{
			// Required by Windows Form Designer
			InitializeComponent();
		}

		/// <summary>
		/// Frees the designer component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

        #region Private methods

		#region BindingControls
		/* FUNC		: BindingControls
		 * INPUT	: None		
		 * OUTPUT	: None
		 * DESCR	: Binding data and controls
		 */
		private void BindingControls()
		{
			// OnValidation pushes a control's value into the row when that control validates; only
			// the PaperNbr binding turns formatting off. The date pickers and the hour/minute
			// spinners are not bound here; the DataRowView overload and RunCmdDefault move those
			// values by hand.
			this.dbePaperNbr.DataBindings.Add("Text", bindData, "PaperNbr",false,DataSourceUpdateMode.OnValidation);
			this.dbeDescr.DataBindings.Add("Text", bindData, "Descr");
			this.dbeNoOfQuestions.DataBindings.Add("Value", bindData, "NoOfQuestions",true,DataSourceUpdateMode.OnValidation);
			this.dbeNoOfAnswers.DataBindings.Add("Value", bindData, "NoOfAnswers",true,DataSourceUpdateMode.OnValidation);
			this.dbeCreatedBy.DataBindings.Add("Text", bindData, "CreatedBy",true,DataSourceUpdateMode.OnValidation);
			this.dbeApprovedBy.DataBindings.Add("Text", bindData, "ApprovedBy",true, DataSourceUpdateMode.OnValidation);
            // A SelectedValue binding can only match a stored id once the combo has its list and
            // ValueMember, so the load handler fills these combos before calling this method.
            this.cboSamplePaper.DataBindings.Add("SelectedValue", bindData, "SamplePaperID", true, DataSourceUpdateMode.OnValidation);
			this.dbeExecTimeAmt.DataBindings.Add("Value", bindData, "ExecutingTimeAmt",true,DataSourceUpdateMode.OnValidation);
			this.dbeNoOfSwapPapers.DataBindings.Add("Value", bindData, "NoOfSwapPapers",true,DataSourceUpdateMode.OnValidation);
			this.cboTemplate.DataBindings.Add("SelectedValue", bindData, "TemplateID",true,DataSourceUpdateMode.OnValidation);
			this.cboHeader.DataBindings.Add("SelectedValue", bindData, "HeaderID",true,DataSourceUpdateMode.OnValidation);
			this.cboFooter.DataBindings.Add("SelectedValue", bindData, "FooterID",true,DataSourceUpdateMode.OnValidation);
			this.txt1.DataBindings.Add("Text", bindData, "Text1",true,DataSourceUpdateMode.OnValidation);
			this.txt2.DataBindings.Add("Text", bindData, "Text2",true,DataSourceUpdateMode.OnValidation);
			this.txt3.DataBindings.Add("Text", bindData, "Text3",true,DataSourceUpdateMode.OnValidation);
			this.txt4.DataBindings.Add("Text", bindData, "Text4",true,DataSourceUpdateMode.OnValidation);
			this.txt5.DataBindings.Add("Text", bindData, "Text5",true,DataSourceUpdateMode.OnValidation);
			this.dbeNoOfGroupDiff.DataBindings.Add("Value", bindData, "NoOfGroupDiff", true, DataSourceUpdateMode.OnValidation);
			this.txtNbrPub.DataBindings.Add("Text", bindData, "NbrPub", true, DataSourceUpdateMode.OnValidation);
			this.txt100Max.DataBindings.Add("Value", bindData, "Score100Max", true, DataSourceUpdateMode.OnValidation);
			this.txt10Max.DataBindings.Add("Value", bindData, "Score10Max", true, DataSourceUpdateMode.OnValidation);
			this.cbo100Step.DataBindings.Add("SelectedValue", bindData, "Score100Step", true, DataSourceUpdateMode.OnValidation);
			this.cbo10Step.DataBindings.Add("SelectedValue", bindData, "Score10Step", true, DataSourceUpdateMode.OnValidation);
		}
		#endregion

		/// <summary>
		/// Builds the rounding choices: Val is the divisor CheckScore uses and Text is the step
		/// shown to the user. Each read returns a new table, so cbo100Step and cbo10Step get
		/// separate lists and do not share one selection.
		/// </summary>
		private DataTable RoundStep
		{
			get
			{
                var dt = new DataTable("R");
				dt.Columns.Add("Val", typeof(int));
				dt.Columns.Add("Text");
				dt.Rows.Add(1, "Không");
				dt.Rows.Add(2, "0,5");
				dt.Rows.Add(4, "0,25");
				dt.Rows.Add(8, "0,125");
				dt.Rows.Add(10, "0,1");
				dt.Rows.Add(100, "0,01");
				dt.Rows.Add(1000, "0,001");
				return dt;
			}
		}

		/// <summary>
		/// Copies the nullable date and time columns into the unbound pickers; a DBNull leaves the
		/// control at its designer value.
		/// </summary>
		private void BindingControls(DataRowView dv)
		{
			if (dv["CreatedDate"]!= DBNull.Value)
				dbeCreatedDate.Value = (DateTime)dv["CreatedDate"];
			if (dv["ApprovedDate"] != DBNull.Value)
				dbeApprovedDate.Value = (DateTime)dv["ApprovedDate"];
			if (dv["LockedDate"] != DBNull.Value)
				dbeLockedDate.Value = (DateTime)dv["LockedDate"];
			if (dv["ExecuteDate"] != DBNull.Value)
				dbeExecDate.Value = (DateTime)dv["ExecuteDate"];
			if (dv["ExecuteTime"] != DBNull.Value)
			{
				// Only hour and minute are taken, so a stored 09:30 sets execH to 9 and execM to
				// 30.
				var dt = (DateTime)dv["ExecuteTime"];
				execH.Value = dt.Hour;
				execM.Value = dt.Minute;
			}
		}

        #region BindingCombo
        /// <summary>
        /// Rebuilds the sample-paper list from the subjects in subjectList and the question and
        /// answer counts. The list is cleared first, so with no subjects or a zero count it stays
        /// empty and CheckInput will refuse to save.
        /// </summary>
        private void PaperSubjListChange()
        {
            cboSamplePaper.DataSource = null;
            if (subjectList.tvMain.DataNodes.Count > 0 && this.dbeNoOfQuestions.Value > 0 && this.dbeNoOfAnswers.Value > 0)
            {
                var subjIds = subjectList.tvMain.DataNodes.Select(x => x.Id).ToArray();
                var queryParams = new List<object> { this.dbeNoOfQuestions.Value, this.dbeNoOfAnswers.Value };
                queryParams.AddRange(subjIds);
                // Subject ids take placeholders from @2 on, after the two counts; three subjects
                // give @2,@3,@4.
                var strSubjList = string.Join(",", subjIds.Select((x, i) => "@" + (i + 2)).ToArray());
                // Lists only approved sample papers with the same counts and at least one matching
                // subject; distinct removes the repeats the join makes when several subjects
                // match.
                var tbSamplePaper = DbConnect.Select("SELECT distinct x.PaperID,PaperNbr,Descr,PaperNbr+': '+Descr as disp FROM SamplePaper x, SamplePaperSubject b WHERE x.PaperID=b.PaperID AND ApprovedYN=1 AND NoOfQuestions=@0 AND NoOfAnswers=@1 AND SubjectID IN(" + strSubjList + ")"
                    , queryParams.ToArray());
                cboSamplePaper.DataSource = tbSamplePaper; ;
                cboSamplePaper.ValueMember = "PaperID"; ;
                cboSamplePaper.DisplayMember = "disp";
            }
        }
        #endregion

        #endregion

        #region Event

        #region EStdPaper_Load
        private void EStdPaper_Load(object sender, EventArgs e)
		{
			// Must be read before PaperID is replaced below, because the new-paper branch
			// overwrites the 0.
			edited = (PaperID != 0);
            // Counts the papers already in the current exam. When Config.CheckedKey and
            // Config.UseSD are both false and a paper exists, a message is shown and the form
            // closes.
            var cnt = (int)DbConnect.Select("Select count(*) From StdPaper Where ExamID=@0", PublicVars.CurExam)
                .Rows[0][0];
            if (!Config.CheckedKey && !Config.UseSD && cnt >= 1)
            {
                MsgBox.Show("Chưa đăng ký, chức năng này bị hạn chế. \nTạo kỳ thi khác để thử chức năng này!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Info);
                Close();
            }
            else
            {
                this.tbStd = DbConnect.Select("select * from stdpaper where paperid=@0", PaperID);
                bindData = new BindingSource { DataSource = tbStd };
                // New paper: the row gets a fresh id from GetNewGUID, the current exam, and a
                // default of 4 answers, and is added to the empty table.
                if (PaperID == 0)
                {
                    PaperID = PubFuncs.GetNewGUID();
                    var dr = tbStd.NewRow();
                    dr["PaperID"] = PaperID;
                    dr["ExamID"] = PublicVars.CurExam;
                    dr["NoOfAnswers"] = 4;
                    tbStd.Rows.Add(dr);
                }
                // The first query lists exam subjects not yet on this paper; the second lists
                // those already on it.
                subjectList.LoadList("Select a.* From Subject a, ExamSubject b Where a.SubjectID=b.SubjectID And b.ExamID='" + PublicVars.CurExam + "' And a.SubjectID not in (Select SubjectID From vEStdPaperSubject Where StdPaperID='" + PaperID + "')",
                    "Select * From vEStdPaperSubject Where StdPaperID='" + PaperID + "'");
                PaperSubjListChange();
				PubFuncs.BindPageSetup(this.cboHeader, this.cboFooter, this.cboTemplate);
                // The filter keeps Current on this paper's row.
                bindData.Filter = "PaperID='" + PaperID + "'";
				// The step combos get their lists before BindingControls, so their SelectedValue
				// bindings can match the stored step values.
				cbo100Step.DataSource = RoundStep;
				cbo100Step.ValueMember = "Val";
				cbo100Step.DisplayMember = "Text";
				cbo10Step.DataSource = RoundStep;
				cbo10Step.ValueMember = "Val";
				cbo10Step.DisplayMember = "Text";
                BindingControls();
                var dvStd = (DataRowView)this.bindData.Current;
                if (edited)
                {
                    BindingControls(dvStd);

                    // Once SwapPaper rows reference this paper, the question and answer counts,
                    // the sample paper and the subject list can no longer be changed here.
                    if (DbConnect.Select("Select 1 From SwapPaper Where StdPaperID=@0", PaperID).Rows.Count > 0)
                    {
                        this.dbeNoOfQuestions.ReadOnly = true;
                        this.dbeNoOfAnswers.ReadOnly = true;
                        this.cboSamplePaper.Enabled = false;
                        subjectList.Enabled = false;
                    }

                }
            }
		}
		#endregion
		/// <summary>
		/// Number of StdQuestionScore rows for this paper, queried fresh on each read.
		/// </summary>
		private int ScoreCount
		{
            get
            {
                var tbCount = DbConnect.Select("select count(*) from StdQuestionScore Where PaperID=@0", PaperID);
                return (int)tbCount.Rows[0][0];
            }
		}
		/// <summary>
		/// Number of StdScoreConvert rows for this paper, queried fresh on each read.
		/// </summary>
		private int ScoreConvertCount
		{
			get
			{
                var tbCount = DbConnect.Select("select count(*) from StdScoreConvert Where PaperID=@0", PaperID);
                return (int)tbCount.Rows[0][0];
			}
		}
		#region dbeNoOfQuestions_ValueChanged
		/// <summary>
		/// This handler is also wired to dbeNoOfAnswers, so a change to either count reloads the
		/// sample papers.
		/// </summary>
		private void dbeNoOfQuestions_ValueChanged(object sender, EventArgs e)
		{
			PaperSubjListChange();
		}
		#endregion

        /// <summary>
        /// Adding or removing subjects changes which sample papers match, so the list is rebuilt.
        /// </summary>
        private void subjectList_ListChange(object sender, EventArgs e)
        {
            PaperSubjListChange();
        }

		#region CheckInput
		/// <summary>
		/// Stops at the first failed rule; it shows a message, focuses the text box where there is
		/// one, and returns false. The duplicate-number lookup runs only for new papers, so an
		/// edited paper's own number does not trip it.
		/// </summary>
		private bool CheckInput()
		{
			if (!edited)
				if (PubFuncs.CheckStdExist(this.dbePaperNbr.Text))
				{
					MsgBox.Show("Mã đề thi đã có rồi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
					dbePaperNbr.Focus();
					return false;
				}
			if (this.dbePaperNbr.Text.Trim() == "")
			{
                MsgBox.Show("Chưa nhập mã đề thi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
                dbePaperNbr.Focus();
				return false;
			}
			if (this.dbeDescr.Text.Trim() =="")
			{
				MsgBox.Show("Chưa nhập tên đề thi!", PublicVars.msgTitle, MsgBoxButton.OK,MsgBoxIcon.Error);
				dbeDescr.Focus();
				return false;
			}
			if (this.dbePaperNbr.Text.Trim() == "")
			{
				MsgBox.Show("Chưa nhập mã đề thi!", PublicVars.msgTitle, MsgBoxButton.OK,MsgBoxIcon.Error);
				dbePaperNbr.Focus();
				return false;
			}
			// -1 means no sample paper is selected, which is also the case whenever the list is
			// empty.
			if (this.cboSamplePaper.SelectedIndex == -1)
			{
				MsgBox.Show("Chưa chọn đề thi mẫu!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
				return false;
			}

			return true;
		}
		#endregion

		#region RunCmdDefault
		/// <summary>
		/// Validation and the score check run before the row is touched. CheckScore may already
		/// have deleted score rows by the time the insert or update runs.
		/// </summary>
		protected override void RunCmdDefault()
		{
			if (!CheckInput()) return;
			if (!CheckScore()) return;
			dv = (DataRowView)this.bindData.Current;

			// A picker counts as set when CustomText is not empty. The lock flag and date are
			// written only when an approval date is set as well.
			if (dbeApprovedDate.CustomText != "")
			{
				dv["ApprovedYN"] = true;
				dv["ApprovedDate"] = dbeApprovedDate.Value;
			}
			if (dbeLockedDate.CustomText != "" && dbeApprovedDate.CustomText!="")
			{
				dv["LockedYN"] = true;
				dv["LockedDate"] = dbeLockedDate.Value;
			}
			if (dbeCreatedDate.CustomText != "")
			{
				dv["CreatedDate"] = dbeCreatedDate.Value;
			}
			if (dbeExecDate.CustomText != "")
			{
				dv["ExecuteDate"] = dbeExecDate.Value;
			}
            // The time is stored as hour:minute text without padding, so 7 and 5 give 7:5. When
            // both spinners are 0 the column is left as it was.
            if (execH.Value != 0 || execM.Value != 0)
            {
                dv["ExecuteTime"] = execH.Value.ToString() + ":" + execM.Value.ToString();
            }
            // EndEdit commits the bound edits into the row before the values below are read from
            // dv.
            this.bindData.EndEdit();
            
            // Placeholders are list positions: @0 is PaperID, @2 PaperNbr, @18 to @20 the header,
            // footer and template ids, @27 to @30 the score limits and steps, and @31 and @32 the
            // creation time and user. UPDATE uses a subset, while INSERT uses all 33 in order, so
            // this list and the INSERT column list must stay aligned.
            var lstDt = new List<object> { 
                PaperID
                , PublicVars.CurExam
                , this.dbePaperNbr.Text
                , this.cboSamplePaper.SelectedValue
                , this.dbeDescr.Text
                , this.dbeNoOfQuestions.Value
                , this.dbeNoOfAnswers.Value
                , dbeNoOfSwapPapers.Value
                , dbeNoOfGroupDiff.Value
                , dv["ExecuteDate"]
                , dv["ExecuteTime"]
                , dv["ExecutingTimeAmt"]
                  ,dv["ApprovedYN"]
                  ,dv["ApprovedDate"]
                  ,PublicVars.currentUser.UserName
                  ,dv["LockedDate"]
                  ,PublicVars.currentUser.UserName
                  ,dv["LockedYN"]
                  ,dv["HeaderID"].ToString().ToIdParam()
                  ,dv["FooterID"].ToString().ToIdParam()
                  ,dv["TemplateID"].ToString().ToIdParam()
                  ,this.txt1.Text
                  ,this.txt2.Text
                  ,this.txt3.Text
                  ,this.txt4.Text
                  ,this.txt5.Text
                  ,this.txtNbrPub.Text
                  ,this.txt100Max.Value
                  ,this.cbo100Step.SelectedValue ?? 1
                  ,this.txt10Max.Value
                  ,this.cbo10Step.SelectedValue ?? 1
                  ,DateTime.Now
                  ,PublicVars.currentUser.UserName
            };
            int r = 0;
            if (edited)
            {
                r = DbConnect.ExecSql(@"UPDATE [StdPaper] SET [PaperNbr]=@2, [SamplePaperID]=@3, [Descr]=@4, [NoOfQuestions]=@5, [NoOfAnswers]=@6, [NoOfSwapPapers]=@7, [NoOfGroupDiff]=@8, 
[ExecuteDate]=@9, [ExecuteTime]=@10, [ExecutingTimeAmt]=@11, [HeaderID]=@18, [FooterID]=@19, [TemplateID]=@20, text1=@21, text2=@22,
text3=@23, text4=@24, text5=@25, nbrpub=@26, Score100Max=@27, Score100Step=@28, Score10Max=@29, Score10Step=@30 WHERE [PaperID]=@0 "
                        , lstDt.ToArray());
            }
            else
            {
                r = DbConnect.ExecSql(@"INSERT INTO [StdPaper] ([PaperID], [ExamID], [PaperNbr], [SamplePaperID], [Descr], [NoOfQuestions], [NoOfAnswers], [NoOfSwapPapers], [NoOfGroupDiff], 
[ExecuteDate], [ExecuteTime], [ExecutingTimeAmt], [ApprovedYN], [ApprovedDate], [ApprovedBy], [LockedDate], [LockedBy], [LockedYN], [HeaderID], [FooterID], [TemplateID], text1, text2,
text3, text4, text5, nbrpub, Score100Max, Score100Step, Score10Max, Score10Step, [CreatedDate], [CreatedBy]) VALUES(" + string.Join(",",
                    lstDt.Select((x, i) => string.Format("@{0}", i)).ToArray()) + ")", lstDt.ToArray());
            }
            // Any affected row counts as success. After that, edited is true, so the next save
            // updates the same row and skips the duplicate check.
            SaveOK = r > 0;
            if (!SaveOK) MsgBox.Show("Error!");
            else
            {
                edited = true;
                if (MsgBox.Show("Đã lưu xong! Đóng lại?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Question) == 
                    System.Windows.Forms.DialogResult.Yes)
                    bnExit_Click(null, null);
            }

		}
		#endregion
        /// <summary>
        /// The expected row count is the maximum divided by the step value, rounded up: a maximum
        /// of 100 with step 4 gives 25, and 10.5 with step 10 gives 2. Stored rows with a different
        /// count need the user's consent to delete them, and refusing stops the save. A yes on the
        /// first prompt skips the second check.
        /// </summary>
        private bool CheckScore()
        {
            int scoreCount = this.ScoreCount;
            int scoreConvertCount = this.ScoreConvertCount;
            // With no step selected the divisor falls back to 1, so the count is the maximum
            // rounded up.
            decimal newScoreCount = Math.Ceiling(this.txt100Max.Value / (int)(this.cbo100Step.SelectedValue ?? 1));
            decimal newScoreConvertCount = Math.Ceiling(this.txt10Max.Value / (int)(this.cbo10Step.SelectedValue ?? 1));
            bool deleteScore = false;
            if (scoreCount > 0 && scoreCount != newScoreCount)
            {
                deleteScore = MsgBox.Show("Đề thi đã có dữ liệu điểm thô, cần xóa trước, tiếp tục?", MsgBoxButton.YesNo) == 
                    System.Windows.Forms.DialogResult.Yes;
                if (!deleteScore) return false;
            }
            if (!deleteScore)
            {
                if (scoreConvertCount > 0 && scoreConvertCount != newScoreConvertCount)
                {
                    deleteScore = MsgBox.Show("Đề thi đã có dữ liệu điểm qui đổi, cần xóa trước, tiếp tục?", MsgBoxButton.YesNo) == 
                        System.Windows.Forms.DialogResult.Yes;
                    if (!deleteScore) return false;
                }
            }
            // One confirmation clears both StdQuestionScore and StdScoreConvert for this paper.
            if (deleteScore)
                DbConnect.ExecSql("Delete StdQuestionScore Where PaperID=@0;Delete StdScoreConvert Where PaperID=@0;", PaperID);
            return true;
        }
		#region bnOk_Click
		private void bnOk_Click(object sender, System.EventArgs e)
		{
			RunCmdDefault();
		}
		#endregion

		#region bnExit_Click
		private void bnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		/// <summary>
		/// Copies the number and description from the chosen sample only while the number box is
		/// empty and enabled, so typed values are kept.
		/// </summary>
		private void cboSamplePaper_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (StringFunctions.IsEmptyString(this.dbePaperNbr.Text) && this.cboSamplePaper.SelectedIndex >= 0 && dbePaperNbr.Enabled)
			{
                var r = this.cboSamplePaper.SelectedItem as DataRowView;
                dbeDescr.Text = r["Descr"].ToString();
                dbePaperNbr.Text = r["PaperNbr"].ToString();
			}
		}

#endregion
#region Windows Form Designer generated code
		private PmtLabel pmtLabel6;
		private PmtLabel pmtLabel5;
		private PmtCustomPicker dbeLockedDate;
		private PmtTextBox dbeApprovedBy;
		private PmtCustomPicker dbeApprovedDate;
		private PmtCustomPicker dbeCreatedDate;
		private PmtNumericUpDown dbeNoOfAnswers;
		private PmtNumericUpDown dbeNoOfQuestions;
		private PmtTextBox dbeDescr;
		private PmtTextBox dbePaperNbr;
		private PmtLabel pmtLabel15;
		private PmtLabel pmtLabel14;
		private PmtLabel pmtLabel13;
		private PmtLabel pmtLabel12;
		private PmtLabel pmtLabel10;
		private PmtLabel pmtLabel8;
		private PmtLabel pmtLabel7;
		private PmtLabel pmtLabel2;
		private PmtLabel pmtLabel1;
		private PmtLabel pmtLabel4;
		private PmtCustomPicker dbeExecDate;
		private PmtLabel pmtLabel9;
		private PmtLabel pmtLabel11;
		private PmtLabel pmtLabel17;
		private PmtLabel pmtLabel18;
		private PmtNumericUpDown dbeNoOfSwapPapers;
		private PmtNumericUpDown dbeExecTimeAmt;
		private PmtLabel pmtLabel16;
		private PmtLabel pmtLabel19;
		private PmtLabel pmtLabel20;
		private PmtComboBox cboTemplate;
		private PmtComboBox cboHeader;
		private PmtComboBox cboFooter;
		private PmtComboBox cboSamplePaper;
		private SqlDataAdapter sqlDataAdapter1;
		private SqlCommand sqlDeleteCommand1;
		private SqlCommand sqlInsertCommand1;
		private SqlCommand sqlSelectCommand1;
		private SqlCommand sqlUpdateCommand1;
		private SubjectList subjectList;
		private PmtNumericUpDown execH;
		private PmtLabel pmtLabel21;
		private PmtNumericUpDown execM;
		private PmtLabel pmtLabel22;
		private PmtLabel pmtLabel23;
		private GroupBox groupBox1;
		private PmtTextBox dbeCreatedBy;
		private PmtLabel pmtLabel24;
		private PmtTextBox txt3;
		private PmtLabel pmtLabel25;
		private PmtTextBox txt2;
		private PmtLabel pmtLabel26;
		private PmtTextBox txt1;
		private PmtLabel pmtLabel27;
		private PmtTextBox txt5;
		private PmtLabel pmtLabel28;
		private PmtTextBox txt4;
		private PmtNumericUpDown dbeNoOfGroupDiff;
		private PmtLabel pmtLabel29;
		private PmtLabel pmtLabel3;
		private PmtNumericUpDown txt100Max;
		private PmtLabel pmtLabel30;
		private PmtNumericUpDown txt10Max;
		private PmtLabel pmtLabel31;
		private PmtComboBox cbo100Step;
		private PmtLabel pmtLabel32;
		private PmtComboBox cbo10Step;
		private PmtLabel pmtLabel33;
		private PmtTextBox txtNbrPub;
		/// <summary>
		/// Disposed in Dispose when the form is disposed.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Sets limits the code relies on: answers 0 to 5, questions 0 to 200, hour 0 to 23, minute
		/// 0 to 59, and score maximums defaulting to 100 and 10. Both count spinners share one
		/// ValueChanged handler, and groupBox1, holding the created, approved and locked fields,
		/// starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EStdPaper));
			this.pmtLabel6 = new PmtLabel();
			this.pmtLabel5 = new PmtLabel();
			this.dbeLockedDate = new PmtCustomPicker();
			this.dbeApprovedBy = new PmtTextBox();
			this.dbeApprovedDate = new PmtCustomPicker();
			this.dbeCreatedDate = new PmtCustomPicker();
			this.dbeNoOfAnswers = new PmtNumericUpDown();
			this.dbeNoOfQuestions = new PmtNumericUpDown();
			this.dbeDescr = new PmtTextBox();
			this.dbePaperNbr = new PmtTextBox();
			this.pmtLabel15 = new PmtLabel();
			this.pmtLabel14 = new PmtLabel();
			this.pmtLabel13 = new PmtLabel();
			this.pmtLabel12 = new PmtLabel();
			this.pmtLabel10 = new PmtLabel();
			this.pmtLabel8 = new PmtLabel();
			this.pmtLabel7 = new PmtLabel();
			this.pmtLabel2 = new PmtLabel();
			this.pmtLabel1 = new PmtLabel();
			this.pmtLabel4 = new PmtLabel();
			this.dbeExecDate = new PmtCustomPicker();
			this.pmtLabel9 = new PmtLabel();
			this.pmtLabel11 = new PmtLabel();
			this.pmtLabel17 = new PmtLabel();
			this.pmtLabel18 = new PmtLabel();
			this.dbeNoOfSwapPapers = new PmtNumericUpDown();
			this.dbeExecTimeAmt = new PmtNumericUpDown();
			this.pmtLabel16 = new PmtLabel();
			this.pmtLabel19 = new PmtLabel();
			this.pmtLabel20 = new PmtLabel();
			this.cboTemplate = new PmtComboBox();
			this.cboHeader = new PmtComboBox();
			this.cboFooter = new PmtComboBox();
			this.cboSamplePaper = new PmtComboBox();
			this.sqlDataAdapter1 = new SqlDataAdapter();
			this.sqlDeleteCommand1 = new SqlCommand();
			this.sqlInsertCommand1 = new SqlCommand();
			this.sqlSelectCommand1 = new SqlCommand();
			this.sqlUpdateCommand1 = new SqlCommand();
			this.subjectList = new SubjectList();
			this.execH = new PmtNumericUpDown();
			this.pmtLabel21 = new PmtLabel();
			this.execM = new PmtNumericUpDown();
			this.pmtLabel22 = new PmtLabel();
			this.pmtLabel23 = new PmtLabel();
			this.groupBox1 = new GroupBox();
			this.dbeCreatedBy = new PmtTextBox();
			this.pmtLabel24 = new PmtLabel();
			this.txt3 = new PmtTextBox();
			this.pmtLabel25 = new PmtLabel();
			this.txt2 = new PmtTextBox();
			this.pmtLabel26 = new PmtLabel();
			this.txt1 = new PmtTextBox();
			this.pmtLabel27 = new PmtLabel();
			this.txt5 = new PmtTextBox();
			this.pmtLabel28 = new PmtLabel();
			this.txt4 = new PmtTextBox();
			this.dbeNoOfGroupDiff = new PmtNumericUpDown();
			this.pmtLabel29 = new PmtLabel();
			this.pmtLabel3 = new PmtLabel();
			this.txt100Max = new PmtNumericUpDown();
			this.pmtLabel30 = new PmtLabel();
			this.txt10Max = new PmtNumericUpDown();
			this.pmtLabel31 = new PmtLabel();
			this.cbo100Step = new PmtComboBox();
			this.pmtLabel32 = new PmtLabel();
			this.cbo10Step = new PmtComboBox();
			this.pmtLabel33 = new PmtLabel();
			this.txtNbrPub = new PmtTextBox();
			this.panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			this.lblTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dbeNoOfAnswers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dbeNoOfQuestions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dbeNoOfSwapPapers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dbeExecTimeAmt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.execH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.execM)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dbeNoOfGroupDiff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt100Max)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt10Max)).BeginInit();
			this.SuspendLayout();
			// 
			// LineLabel
			// 
			this.LineLabel.Location = new System.Drawing.Point(-8, 505);
			this.LineLabel.Size = new System.Drawing.Size(686, 2);
			// 
			// shadow
			// 
			this.shadow.Size = new System.Drawing.Size(656, 20);
			this.shadow.Text = "Đề Thi Chuẩn";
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
			this.bnExit1.Location = new System.Drawing.Point(540, 515);
			this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
			// 
			// bnOK1
			// 
			this.bnOK1.FlatAppearance.BorderSize = 0;
			this.bnOK1.Location = new System.Drawing.Point(462, 515);
			this.bnOK1.Click += new System.EventHandler(this.bnOk_Click);
			// 
			// panelHeader
			// 
			this.panelHeader.Size = new System.Drawing.Size(656, 20);
			// 
			// stInfo
			// 
			this.stInfo.Location = new System.Drawing.Point(0, 526);
			this.stInfo.Size = new System.Drawing.Size(656, 24);
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.Width = 536;
			// 
			// lblTitle
			// 
			this.lblTitle.Size = new System.Drawing.Size(656, 20);
			this.lblTitle.Text = "Đề Thi Chuẩn";
			// 
			// pmtLabel6
			// 
			this.pmtLabel6.AutoSize = true;
			this.pmtLabel6.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel6.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel6.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel6.Location = new System.Drawing.Point(327, 76);
			this.pmtLabel6.Name = "pmtLabel6";
			this.pmtLabel6.Size = new System.Drawing.Size(109, 13);
			this.pmtLabel6.TabIndex = 76;
			this.pmtLabel6.Text = "Các môn chọn cho đề";
			// 
			// pmtLabel5
			// 
			this.pmtLabel5.AutoSize = true;
			this.pmtLabel5.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel5.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel5.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel5.Location = new System.Drawing.Point(24, 76);
			this.pmtLabel5.Name = "pmtLabel5";
			this.pmtLabel5.Size = new System.Drawing.Size(100, 13);
			this.pmtLabel5.TabIndex = 75;
			this.pmtLabel5.Text = "Danh sách môn học";
			// 
			// dbeLockedDate
			// 
			this.dbeLockedDate.CustomFormat = "dd/MM/yyyy";
			this.dbeLockedDate.CustomText = "";
			this.dbeLockedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dbeLockedDate.Location = new System.Drawing.Point(90, 67);
			this.dbeLockedDate.Name = "dbeLockedDate";
			this.dbeLockedDate.Size = new System.Drawing.Size(91, 20);
			this.dbeLockedDate.TabIndex = 68;
			// 
			// dbeApprovedBy
			// 
			this.dbeApprovedBy.Font = new System.Drawing.Font("Tahoma", 8F);
			this.dbeApprovedBy.ForeColor = System.Drawing.Color.Navy;
			this.dbeApprovedBy.Location = new System.Drawing.Point(294, 42);
			this.dbeApprovedBy.Name = "dbeApprovedBy";
			this.dbeApprovedBy.Size = new System.Drawing.Size(219, 20);
			this.dbeApprovedBy.TabIndex = 67;
			// 
			// dbeApprovedDate
			// 
			this.dbeApprovedDate.CustomFormat = "dd/MM/yyyy";
			this.dbeApprovedDate.CustomText = "";
			this.dbeApprovedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dbeApprovedDate.Location = new System.Drawing.Point(90, 41);
			this.dbeApprovedDate.Name = "dbeApprovedDate";
			this.dbeApprovedDate.Size = new System.Drawing.Size(91, 20);
			this.dbeApprovedDate.TabIndex = 66;
			// 
			// dbeCreatedDate
			// 
			this.dbeCreatedDate.CustomFormat = "dd/MM/yyyy";
			this.dbeCreatedDate.CustomText = "";
			this.dbeCreatedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dbeCreatedDate.Location = new System.Drawing.Point(90, 15);
			this.dbeCreatedDate.Name = "dbeCreatedDate";
			this.dbeCreatedDate.Size = new System.Drawing.Size(91, 20);
			this.dbeCreatedDate.TabIndex = 64;
			// 
			// dbeNoOfAnswers
			// 
			this.dbeNoOfAnswers.ForeColor = System.Drawing.Color.Navy;
			this.dbeNoOfAnswers.Location = new System.Drawing.Point(312, 233);
			this.dbeNoOfAnswers.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.dbeNoOfAnswers.Name = "dbeNoOfAnswers";
			this.dbeNoOfAnswers.Size = new System.Drawing.Size(65, 20);
			this.dbeNoOfAnswers.TabIndex = 5;
			this.dbeNoOfAnswers.ValueChanged += new System.EventHandler(this.dbeNoOfQuestions_ValueChanged);
			// 
			// dbeNoOfQuestions
			// 
			this.dbeNoOfQuestions.ForeColor = System.Drawing.Color.Navy;
			this.dbeNoOfQuestions.Location = new System.Drawing.Point(108, 233);
			this.dbeNoOfQuestions.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
			this.dbeNoOfQuestions.Name = "dbeNoOfQuestions";
			this.dbeNoOfQuestions.Size = new System.Drawing.Size(65, 20);
			this.dbeNoOfQuestions.TabIndex = 4;
			this.dbeNoOfQuestions.ValueChanged += new System.EventHandler(this.dbeNoOfQuestions_ValueChanged);
			// 
			// dbeDescr
			// 
			this.dbeDescr.Font = new System.Drawing.Font("Tahoma", 8F);
			this.dbeDescr.ForeColor = System.Drawing.Color.Navy;
			this.dbeDescr.Location = new System.Drawing.Point(312, 47);
			this.dbeDescr.Name = "dbeDescr";
			this.dbeDescr.Size = new System.Drawing.Size(300, 20);
			this.dbeDescr.TabIndex = 2;
			// 
			// dbePaperNbr
			// 
			this.dbePaperNbr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.dbePaperNbr.Font = new System.Drawing.Font("Tahoma", 8F);
			this.dbePaperNbr.ForeColor = System.Drawing.Color.Navy;
			this.dbePaperNbr.Location = new System.Drawing.Point(108, 47);
			this.dbePaperNbr.Name = "dbePaperNbr";
			this.dbePaperNbr.Size = new System.Drawing.Size(100, 20);
			this.dbePaperNbr.TabIndex = 1;
			// 
			// pmtLabel15
			// 
			this.pmtLabel15.AutoSize = true;
			this.pmtLabel15.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel15.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel15.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel15.Location = new System.Drawing.Point(216, 45);
			this.pmtLabel15.Name = "pmtLabel15";
			this.pmtLabel15.Size = new System.Drawing.Size(81, 13);
			this.pmtLabel15.TabIndex = 55;
			this.pmtLabel15.Text = "Người duyệt đề";
			// 
			// pmtLabel14
			// 
			this.pmtLabel14.AutoSize = true;
			this.pmtLabel14.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel14.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel14.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel14.Location = new System.Drawing.Point(6, 71);
			this.pmtLabel14.Name = "pmtLabel14";
			this.pmtLabel14.Size = new System.Drawing.Size(58, 13);
			this.pmtLabel14.TabIndex = 54;
			this.pmtLabel14.Text = "Ngày khóa";
			// 
			// pmtLabel13
			// 
			this.pmtLabel13.AutoSize = true;
			this.pmtLabel13.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel13.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel13.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel13.Location = new System.Drawing.Point(6, 45);
			this.pmtLabel13.Name = "pmtLabel13";
			this.pmtLabel13.Size = new System.Drawing.Size(78, 13);
			this.pmtLabel13.TabIndex = 53;
			this.pmtLabel13.Text = "Ngày duyệt đề";
			// 
			// pmtLabel12
			// 
			this.pmtLabel12.AutoSize = true;
			this.pmtLabel12.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel12.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel12.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel12.Location = new System.Drawing.Point(216, 20);
			this.pmtLabel12.Name = "pmtLabel12";
			this.pmtLabel12.Size = new System.Drawing.Size(63, 13);
			this.pmtLabel12.TabIndex = 52;
			this.pmtLabel12.Text = "Người ra đề";
			// 
			// pmtLabel10
			// 
			this.pmtLabel10.AutoSize = true;
			this.pmtLabel10.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel10.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel10.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel10.Location = new System.Drawing.Point(6, 20);
			this.pmtLabel10.Name = "pmtLabel10";
			this.pmtLabel10.Size = new System.Drawing.Size(60, 13);
			this.pmtLabel10.TabIndex = 51;
			this.pmtLabel10.Text = "Ngày ra đề";
			// 
			// pmtLabel8
			// 
			this.pmtLabel8.AutoSize = true;
			this.pmtLabel8.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel8.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel8.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel8.Location = new System.Drawing.Point(234, 235);
			this.pmtLabel8.Name = "pmtLabel8";
			this.pmtLabel8.Size = new System.Drawing.Size(63, 13);
			this.pmtLabel8.TabIndex = 49;
			this.pmtLabel8.Text = "Số chọn lựa";
			// 
			// pmtLabel7
			// 
			this.pmtLabel7.AutoSize = true;
			this.pmtLabel7.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel7.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel7.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel7.Location = new System.Drawing.Point(24, 235);
			this.pmtLabel7.Name = "pmtLabel7";
			this.pmtLabel7.Size = new System.Drawing.Size(56, 13);
			this.pmtLabel7.TabIndex = 48;
			this.pmtLabel7.Text = "Số câu hỏi";
			// 
			// pmtLabel2
			// 
			this.pmtLabel2.AutoSize = true;
			this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel2.Location = new System.Drawing.Point(234, 50);
			this.pmtLabel2.Name = "pmtLabel2";
			this.pmtLabel2.Size = new System.Drawing.Size(55, 13);
			this.pmtLabel2.TabIndex = 43;
			this.pmtLabel2.Text = "Tên đề thi";
			// 
			// pmtLabel1
			// 
			this.pmtLabel1.AutoSize = true;
			this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel1.Location = new System.Drawing.Point(24, 50);
			this.pmtLabel1.Name = "pmtLabel1";
			this.pmtLabel1.Size = new System.Drawing.Size(51, 13);
			this.pmtLabel1.TabIndex = 42;
			this.pmtLabel1.Text = "Mã đề thi";
			// 
			// pmtLabel4
			// 
			this.pmtLabel4.AutoSize = true;
			this.pmtLabel4.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel4.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel4.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel4.Location = new System.Drawing.Point(24, 272);
			this.pmtLabel4.Name = "pmtLabel4";
			this.pmtLabel4.Size = new System.Drawing.Size(59, 13);
			this.pmtLabel4.TabIndex = 77;
			this.pmtLabel4.Text = "Đề thi mẫu";
			// 
			// dbeExecDate
			// 
			this.dbeExecDate.CustomFormat = "dd/MM/yyyy";
			this.dbeExecDate.CustomText = "";
			this.dbeExecDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dbeExecDate.Location = new System.Drawing.Point(108, 296);
			this.dbeExecDate.Name = "dbeExecDate";
			this.dbeExecDate.Size = new System.Drawing.Size(91, 20);
			this.dbeExecDate.TabIndex = 7;
			// 
			// pmtLabel9
			// 
			this.pmtLabel9.AutoSize = true;
			this.pmtLabel9.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel9.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel9.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel9.Location = new System.Drawing.Point(24, 300);
			this.pmtLabel9.Name = "pmtLabel9";
			this.pmtLabel9.Size = new System.Drawing.Size(47, 13);
			this.pmtLabel9.TabIndex = 79;
			this.pmtLabel9.Text = "Ngày thi";
			// 
			// pmtLabel11
			// 
			this.pmtLabel11.AutoSize = true;
			this.pmtLabel11.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel11.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel11.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel11.Location = new System.Drawing.Point(203, 300);
			this.pmtLabel11.Name = "pmtLabel11";
			this.pmtLabel11.Size = new System.Drawing.Size(37, 13);
			this.pmtLabel11.TabIndex = 81;
			this.pmtLabel11.Text = "Giờ thi";
			// 
			// pmtLabel17
			// 
			this.pmtLabel17.AutoSize = true;
			this.pmtLabel17.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel17.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel17.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel17.Location = new System.Drawing.Point(24, 324);
			this.pmtLabel17.Name = "pmtLabel17";
			this.pmtLabel17.Size = new System.Drawing.Size(65, 13);
			this.pmtLabel17.TabIndex = 85;
			this.pmtLabel17.Text = "Thời gian thi";
			// 
			// pmtLabel18
			// 
			this.pmtLabel18.AutoSize = true;
			this.pmtLabel18.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel18.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel18.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel18.Location = new System.Drawing.Point(234, 324);
			this.pmtLabel18.Name = "pmtLabel18";
			this.pmtLabel18.Size = new System.Drawing.Size(72, 13);
			this.pmtLabel18.TabIndex = 86;
			this.pmtLabel18.Text = "Số đề hoán vị";
			// 
			// dbeNoOfSwapPapers
			// 
			this.dbeNoOfSwapPapers.ForeColor = System.Drawing.Color.Navy;
			this.dbeNoOfSwapPapers.Location = new System.Drawing.Point(312, 322);
			this.dbeNoOfSwapPapers.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.dbeNoOfSwapPapers.Name = "dbeNoOfSwapPapers";
			this.dbeNoOfSwapPapers.Size = new System.Drawing.Size(65, 20);
			this.dbeNoOfSwapPapers.TabIndex = 11;
			// 
			// dbeExecTimeAmt
			// 
			this.dbeExecTimeAmt.ForeColor = System.Drawing.Color.Navy;
			this.dbeExecTimeAmt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
			this.dbeExecTimeAmt.Location = new System.Drawing.Point(108, 322);
			this.dbeExecTimeAmt.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.dbeExecTimeAmt.Name = "dbeExecTimeAmt";
			this.dbeExecTimeAmt.Size = new System.Drawing.Size(65, 20);
			this.dbeExecTimeAmt.TabIndex = 10;
			// 
			// pmtLabel16
			// 
			this.pmtLabel16.AutoSize = true;
			this.pmtLabel16.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel16.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel16.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel16.Location = new System.Drawing.Point(24, 432);
			this.pmtLabel16.Name = "pmtLabel16";
			this.pmtLabel16.Size = new System.Drawing.Size(108, 13);
			this.pmtLabel16.TabIndex = 89;
			this.pmtLabel16.Text = "Định dạng trang mẫu";
			// 
			// pmtLabel19
			// 
			this.pmtLabel19.AutoSize = true;
			this.pmtLabel19.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel19.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel19.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel19.Location = new System.Drawing.Point(24, 462);
			this.pmtLabel19.Name = "pmtLabel19";
			this.pmtLabel19.Size = new System.Drawing.Size(83, 13);
			this.pmtLabel19.TabIndex = 90;
			this.pmtLabel19.Text = "Phần cuối đề thi";
			// 
			// pmtLabel20
			// 
			this.pmtLabel20.AutoSize = true;
			this.pmtLabel20.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel20.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel20.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel20.Location = new System.Drawing.Point(344, 432);
			this.pmtLabel20.Name = "pmtLabel20";
			this.pmtLabel20.Size = new System.Drawing.Size(82, 13);
			this.pmtLabel20.TabIndex = 91;
			this.pmtLabel20.Text = "Phần đầu đề thi";
			// 
			// cboTemplate
			// 
			this.cboTemplate.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cboTemplate.ForeColor = System.Drawing.Color.Navy;
			this.cboTemplate.FormattingEnabled = true;
			this.cboTemplate.LimitToList = true;
			this.cboTemplate.Location = new System.Drawing.Point(138, 429);
			this.cboTemplate.Name = "cboTemplate";
			this.cboTemplate.Size = new System.Drawing.Size(151, 21);
			this.cboTemplate.TabIndex = 22;
			// 
			// cboHeader
			// 
			this.cboHeader.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cboHeader.ForeColor = System.Drawing.Color.Navy;
			this.cboHeader.FormattingEnabled = true;
			this.cboHeader.LimitToList = true;
			this.cboHeader.Location = new System.Drawing.Point(478, 429);
			this.cboHeader.Name = "cboHeader";
			this.cboHeader.Size = new System.Drawing.Size(134, 21);
			this.cboHeader.TabIndex = 24;
			// 
			// cboFooter
			// 
			this.cboFooter.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cboFooter.ForeColor = System.Drawing.Color.Navy;
			this.cboFooter.FormattingEnabled = true;
			this.cboFooter.LimitToList = true;
			this.cboFooter.Location = new System.Drawing.Point(138, 459);
			this.cboFooter.Name = "cboFooter";
			this.cboFooter.Size = new System.Drawing.Size(151, 21);
			this.cboFooter.TabIndex = 23;
			// 
			// cboSamplePaper
			// 
			this.cboSamplePaper.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cboSamplePaper.ForeColor = System.Drawing.Color.Navy;
			this.cboSamplePaper.FormattingEnabled = true;
			this.cboSamplePaper.LimitToList = true;
			this.cboSamplePaper.Location = new System.Drawing.Point(108, 264);
			this.cboSamplePaper.Name = "cboSamplePaper";
			this.cboSamplePaper.Size = new System.Drawing.Size(269, 21);
			this.cboSamplePaper.TabIndex = 6;
			this.cboSamplePaper.SelectedIndexChanged += new System.EventHandler(this.cboSamplePaper_SelectedIndexChanged);
			// 
			// sqlDataAdapter1
			// 
			this.sqlDataAdapter1.DeleteCommand = this.sqlDeleteCommand1;
			this.sqlDataAdapter1.InsertCommand = this.sqlInsertCommand1;
			this.sqlDataAdapter1.SelectCommand = this.sqlSelectCommand1;
			this.sqlDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "StdPaper", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("PaperID", "PaperID"),
					new System.Data.Common.DataColumnMapping("ExamID", "ExamID"),
					new System.Data.Common.DataColumnMapping("PaperNbr", "PaperNbr"),
					new System.Data.Common.DataColumnMapping("SamplePaperID", "SamplePaperID"),
					new System.Data.Common.DataColumnMapping("Descr", "Descr"),
					new System.Data.Common.DataColumnMapping("NoOfQuestions", "NoOfQuestions"),
					new System.Data.Common.DataColumnMapping("NoOfAnswers", "NoOfAnswers"),
					new System.Data.Common.DataColumnMapping("NoOfSwapPapers", "NoOfSwapPapers"),
					new System.Data.Common.DataColumnMapping("NoOfGroupDiff", "NoOfGroupDiff"),
					new System.Data.Common.DataColumnMapping("ExecuteDate", "ExecuteDate"),
					new System.Data.Common.DataColumnMapping("ExecuteTime", "ExecuteTime"),
					new System.Data.Common.DataColumnMapping("ExecutingTimeAmt", "ExecutingTimeAmt"),
					new System.Data.Common.DataColumnMapping("Content", "Content"),
					new System.Data.Common.DataColumnMapping("CreatedDate", "CreatedDate"),
					new System.Data.Common.DataColumnMapping("CreatedBy", "CreatedBy"),
					new System.Data.Common.DataColumnMapping("LastUpdDate", "LastUpdDate"),
					new System.Data.Common.DataColumnMapping("LastUpdName", "LastUpdName"),
					new System.Data.Common.DataColumnMapping("ApprovedYN", "ApprovedYN"),
					new System.Data.Common.DataColumnMapping("ApprovedDate", "ApprovedDate"),
					new System.Data.Common.DataColumnMapping("ApprovedBy", "ApprovedBy"),
					new System.Data.Common.DataColumnMapping("LockedDate", "LockedDate"),
					new System.Data.Common.DataColumnMapping("LockedBy", "LockedBy"),
					new System.Data.Common.DataColumnMapping("LockedYN", "LockedYN"),
					new System.Data.Common.DataColumnMapping("HeaderID", "HeaderID"),
					new System.Data.Common.DataColumnMapping("FooterID", "FooterID"),
					new System.Data.Common.DataColumnMapping("TemplateID", "TemplateID"),
					new System.Data.Common.DataColumnMapping("CrtdDate", "CrtdDate"),
					new System.Data.Common.DataColumnMapping("CrtdUser", "CrtdUser"),
					new System.Data.Common.DataColumnMapping("CrtdPC", "CrtdPC"),
					new System.Data.Common.DataColumnMapping("CrtdProg", "CrtdProg"),
					new System.Data.Common.DataColumnMapping("LUpdProg", "LUpdProg"),
					new System.Data.Common.DataColumnMapping("LUpdDate", "LUpdDate"),
					new System.Data.Common.DataColumnMapping("LUpdUser", "LUpdUser"),
					new System.Data.Common.DataColumnMapping("LUpdPC", "LUpdPC")})});
			this.sqlDataAdapter1.UpdateCommand = this.sqlUpdateCommand1;
			// 
			// sqlDeleteCommand1
			// 
			this.sqlDeleteCommand1.CommandText = resources.GetString("sqlDeleteCommand1.CommandText");
			this.sqlDeleteCommand1.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@Original_PaperID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PaperID", DataRowVersion.Original, null),
				new SqlParameter("@Original_ExamID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ExamID", DataRowVersion.Original, null),
				new SqlParameter("@Original_PaperNbr", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PaperNbr", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_SamplePaperID", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "SamplePaperID", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_SamplePaperID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SamplePaperID", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_Descr", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Descr", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_Descr", SqlDbType.NVarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Descr", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_NoOfQuestions", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "NoOfQuestions", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_NoOfQuestions", SqlDbType.Int, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfQuestions", DataRowVersion.Original, null),
				new SqlParameter("@Original_NoOfAnswers", SqlDbType.Int, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfAnswers", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_NoOfSwapPapers", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "NoOfSwapPapers", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_NoOfSwapPapers", SqlDbType.Int, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfSwapPapers", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_NoOfGroupDiff", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "NoOfGroupDiff", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_NoOfGroupDiff", SqlDbType.Int, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfGroupDiff", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_ExecuteDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ExecuteDate", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_ExecuteDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ExecuteDate", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_ExecuteTime", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ExecuteTime", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_ExecuteTime", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ExecuteTime", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_ExecutingTimeAmt", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ExecutingTimeAmt", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_ExecutingTimeAmt", SqlDbType.Int, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ExecutingTimeAmt", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_CreatedDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CreatedDate", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_CreatedDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CreatedDate", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_CreatedBy", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CreatedBy", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_CreatedBy", SqlDbType.NVarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CreatedBy", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LastUpdDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LastUpdDate", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LastUpdDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LastUpdDate", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LastUpdName", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LastUpdName", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LastUpdName", SqlDbType.NVarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LastUpdName", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_ApprovedYN", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ApprovedYN", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_ApprovedYN", SqlDbType.Bit, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ApprovedYN", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_ApprovedDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ApprovedDate", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_ApprovedDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ApprovedDate", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_ApprovedBy", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ApprovedBy", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_ApprovedBy", SqlDbType.NVarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ApprovedBy", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LockedDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LockedDate", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LockedDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LockedDate", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LockedBy", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LockedBy", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LockedBy", SqlDbType.NVarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LockedBy", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LockedYN", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LockedYN", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LockedYN", SqlDbType.Bit, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LockedYN", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_HeaderID", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "HeaderID", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_HeaderID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "HeaderID", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_FooterID", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "FooterID", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_FooterID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "FooterID", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_TemplateID", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "TemplateID", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_TemplateID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TemplateID", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_CrtdDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdDate", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_CrtdDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdDate", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_CrtdUser", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdUser", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_CrtdUser", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdUser", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_CrtdPC", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdPC", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_CrtdPC", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdPC", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_CrtdProg", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdProg", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_CrtdProg", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdProg", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LUpdProg", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdProg", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LUpdProg", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdProg", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LUpdDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdDate", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LUpdDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdDate", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LUpdUser", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdUser", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LUpdUser", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdUser", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LUpdPC", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdPC", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LUpdPC", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdPC", DataRowVersion.Original, null)});
			// 
			// sqlInsertCommand1
			// 
			this.sqlInsertCommand1.CommandText = resources.GetString("sqlInsertCommand1.CommandText");
			this.sqlInsertCommand1.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@PaperID", SqlDbType.UniqueIdentifier, 0, "PaperID"),
				new SqlParameter("@ExamID", SqlDbType.UniqueIdentifier, 0, "ExamID"),
				new SqlParameter("@PaperNbr", SqlDbType.VarChar, 0, "PaperNbr"),
				new SqlParameter("@SamplePaperID", SqlDbType.UniqueIdentifier, 0, "SamplePaperID"),
				new SqlParameter("@Descr", SqlDbType.NVarChar, 0, "Descr"),
				new SqlParameter("@NoOfQuestions", SqlDbType.Int, 0, "NoOfQuestions"),
				new SqlParameter("@NoOfAnswers", SqlDbType.Int, 0, "NoOfAnswers"),
				new SqlParameter("@NoOfSwapPapers", SqlDbType.Int, 0, "NoOfSwapPapers"),
				new SqlParameter("@NoOfGroupDiff", SqlDbType.Int, 0, "NoOfGroupDiff"),
				new SqlParameter("@ExecuteDate", SqlDbType.DateTime, 0, "ExecuteDate"),
				new SqlParameter("@ExecuteTime", SqlDbType.DateTime, 0, "ExecuteTime"),
				new SqlParameter("@ExecutingTimeAmt", SqlDbType.Int, 0, "ExecutingTimeAmt"),
				new SqlParameter("@Content", SqlDbType.Image, 0, "Content"),
				new SqlParameter("@CreatedDate", SqlDbType.DateTime, 0, "CreatedDate"),
				new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 0, "CreatedBy"),
				new SqlParameter("@LastUpdDate", SqlDbType.DateTime, 0, "LastUpdDate"),
				new SqlParameter("@LastUpdName", SqlDbType.NVarChar, 0, "LastUpdName"),
				new SqlParameter("@ApprovedYN", SqlDbType.Bit, 0, "ApprovedYN"),
				new SqlParameter("@ApprovedDate", SqlDbType.DateTime, 0, "ApprovedDate"),
				new SqlParameter("@ApprovedBy", SqlDbType.NVarChar, 0, "ApprovedBy"),
				new SqlParameter("@LockedDate", SqlDbType.DateTime, 0, "LockedDate"),
				new SqlParameter("@LockedBy", SqlDbType.NVarChar, 0, "LockedBy"),
				new SqlParameter("@LockedYN", SqlDbType.Bit, 0, "LockedYN"),
				new SqlParameter("@HeaderID", SqlDbType.UniqueIdentifier, 0, "HeaderID"),
				new SqlParameter("@FooterID", SqlDbType.UniqueIdentifier, 0, "FooterID"),
				new SqlParameter("@TemplateID", SqlDbType.UniqueIdentifier, 0, "TemplateID"),
				new SqlParameter("@CrtdDate", SqlDbType.DateTime, 0, "CrtdDate"),
				new SqlParameter("@CrtdUser", SqlDbType.VarChar, 0, "CrtdUser"),
				new SqlParameter("@CrtdPC", SqlDbType.VarChar, 0, "CrtdPC"),
				new SqlParameter("@CrtdProg", SqlDbType.VarChar, 0, "CrtdProg"),
				new SqlParameter("@LUpdProg", SqlDbType.VarChar, 0, "LUpdProg"),
				new SqlParameter("@LUpdDate", SqlDbType.DateTime, 0, "LUpdDate"),
				new SqlParameter("@LUpdUser", SqlDbType.VarChar, 0, "LUpdUser"),
				new SqlParameter("@LUpdPC", SqlDbType.VarChar, 0, "LUpdPC")});
			// 
			// sqlSelectCommand1
			// 
			this.sqlSelectCommand1.CommandText = "SELECT     StdPaper.*\r\nFROM         StdPaper";
			// 
			// sqlUpdateCommand1
			// 
			this.sqlUpdateCommand1.CommandText = resources.GetString("sqlUpdateCommand1.CommandText");
			this.sqlUpdateCommand1.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@PaperID", SqlDbType.UniqueIdentifier, 0, "PaperID"),
				new SqlParameter("@ExamID", SqlDbType.UniqueIdentifier, 0, "ExamID"),
				new SqlParameter("@PaperNbr", SqlDbType.VarChar, 0, "PaperNbr"),
				new SqlParameter("@SamplePaperID", SqlDbType.UniqueIdentifier, 0, "SamplePaperID"),
				new SqlParameter("@Descr", SqlDbType.NVarChar, 0, "Descr"),
				new SqlParameter("@NoOfQuestions", SqlDbType.Int, 0, "NoOfQuestions"),
				new SqlParameter("@NoOfAnswers", SqlDbType.Int, 0, "NoOfAnswers"),
				new SqlParameter("@NoOfSwapPapers", SqlDbType.Int, 0, "NoOfSwapPapers"),
				new SqlParameter("@NoOfGroupDiff", SqlDbType.Int, 0, "NoOfGroupDiff"),
				new SqlParameter("@ExecuteDate", SqlDbType.DateTime, 0, "ExecuteDate"),
				new SqlParameter("@ExecuteTime", SqlDbType.DateTime, 0, "ExecuteTime"),
				new SqlParameter("@ExecutingTimeAmt", SqlDbType.Int, 0, "ExecutingTimeAmt"),
				new SqlParameter("@Content", SqlDbType.Image, 0, "Content"),
				new SqlParameter("@CreatedDate", SqlDbType.DateTime, 0, "CreatedDate"),
				new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 0, "CreatedBy"),
				new SqlParameter("@LastUpdDate", SqlDbType.DateTime, 0, "LastUpdDate"),
				new SqlParameter("@LastUpdName", SqlDbType.NVarChar, 0, "LastUpdName"),
				new SqlParameter("@ApprovedYN", SqlDbType.Bit, 0, "ApprovedYN"),
				new SqlParameter("@ApprovedDate", SqlDbType.DateTime, 0, "ApprovedDate"),
				new SqlParameter("@ApprovedBy", SqlDbType.NVarChar, 0, "ApprovedBy"),
				new SqlParameter("@LockedDate", SqlDbType.DateTime, 0, "LockedDate"),
				new SqlParameter("@LockedBy", SqlDbType.NVarChar, 0, "LockedBy"),
				new SqlParameter("@LockedYN", SqlDbType.Bit, 0, "LockedYN"),
				new SqlParameter("@HeaderID", SqlDbType.UniqueIdentifier, 0, "HeaderID"),
				new SqlParameter("@FooterID", SqlDbType.UniqueIdentifier, 0, "FooterID"),
				new SqlParameter("@TemplateID", SqlDbType.UniqueIdentifier, 0, "TemplateID"),
				new SqlParameter("@CrtdDate", SqlDbType.DateTime, 0, "CrtdDate"),
				new SqlParameter("@CrtdUser", SqlDbType.VarChar, 0, "CrtdUser"),
				new SqlParameter("@CrtdPC", SqlDbType.VarChar, 0, "CrtdPC"),
				new SqlParameter("@CrtdProg", SqlDbType.VarChar, 0, "CrtdProg"),
				new SqlParameter("@LUpdProg", SqlDbType.VarChar, 0, "LUpdProg"),
				new SqlParameter("@LUpdDate", SqlDbType.DateTime, 0, "LUpdDate"),
				new SqlParameter("@LUpdUser", SqlDbType.VarChar, 0, "LUpdUser"),
				new SqlParameter("@LUpdPC", SqlDbType.VarChar, 0, "LUpdPC"),
				new SqlParameter("@Original_PaperID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PaperID", DataRowVersion.Original, null),
				new SqlParameter("@Original_ExamID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ExamID", DataRowVersion.Original, null),
				new SqlParameter("@Original_PaperNbr", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PaperNbr", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_SamplePaperID", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "SamplePaperID", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_SamplePaperID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SamplePaperID", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_Descr", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Descr", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_Descr", SqlDbType.NVarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Descr", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_NoOfQuestions", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "NoOfQuestions", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_NoOfQuestions", SqlDbType.Int, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfQuestions", DataRowVersion.Original, null),
				new SqlParameter("@Original_NoOfAnswers", SqlDbType.Int, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfAnswers", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_NoOfSwapPapers", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "NoOfSwapPapers", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_NoOfSwapPapers", SqlDbType.Int, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfSwapPapers", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_NoOfGroupDiff", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "NoOfGroupDiff", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_NoOfGroupDiff", SqlDbType.Int, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfGroupDiff", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_ExecuteDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ExecuteDate", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_ExecuteDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ExecuteDate", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_ExecuteTime", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ExecuteTime", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_ExecuteTime", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ExecuteTime", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_ExecutingTimeAmt", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ExecutingTimeAmt", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_ExecutingTimeAmt", SqlDbType.Int, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ExecutingTimeAmt", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_CreatedDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CreatedDate", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_CreatedDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CreatedDate", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_CreatedBy", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CreatedBy", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_CreatedBy", SqlDbType.NVarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CreatedBy", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LastUpdDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LastUpdDate", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LastUpdDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LastUpdDate", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LastUpdName", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LastUpdName", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LastUpdName", SqlDbType.NVarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LastUpdName", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_ApprovedYN", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ApprovedYN", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_ApprovedYN", SqlDbType.Bit, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ApprovedYN", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_ApprovedDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ApprovedDate", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_ApprovedDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ApprovedDate", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_ApprovedBy", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ApprovedBy", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_ApprovedBy", SqlDbType.NVarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ApprovedBy", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LockedDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LockedDate", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LockedDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LockedDate", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LockedBy", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LockedBy", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LockedBy", SqlDbType.NVarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LockedBy", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LockedYN", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LockedYN", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LockedYN", SqlDbType.Bit, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LockedYN", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_HeaderID", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "HeaderID", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_HeaderID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "HeaderID", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_FooterID", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "FooterID", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_FooterID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "FooterID", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_TemplateID", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "TemplateID", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_TemplateID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TemplateID", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_CrtdDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdDate", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_CrtdDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdDate", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_CrtdUser", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdUser", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_CrtdUser", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdUser", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_CrtdPC", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdPC", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_CrtdPC", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdPC", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_CrtdProg", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdProg", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_CrtdProg", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdProg", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LUpdProg", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdProg", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LUpdProg", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdProg", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LUpdDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdDate", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LUpdDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdDate", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LUpdUser", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdUser", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LUpdUser", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdUser", DataRowVersion.Original, null),
				new SqlParameter("@IsNull_LUpdPC", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdPC", DataRowVersion.Original, true, null, "", "", ""),
				new SqlParameter("@Original_LUpdPC", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdPC", DataRowVersion.Original, null)});
			// 
			// subjectList
			// 
			this.subjectList.Location = new System.Drawing.Point(27, 92);
			this.subjectList.Name = "subjectList";
			this.subjectList.Size = new System.Drawing.Size(585, 128);
			this.subjectList.TabIndex = 3;
			this.subjectList.ListChange += new System.EventHandler(this.subjectList_ListChange);
			// 
			// execH
			// 
			this.execH.ForeColor = System.Drawing.Color.Navy;
			this.execH.Location = new System.Drawing.Point(246, 296);
			this.execH.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
			this.execH.Name = "execH";
			this.execH.Size = new System.Drawing.Size(53, 20);
			this.execH.TabIndex = 8;
			// 
			// pmtLabel21
			// 
			this.pmtLabel21.AutoSize = true;
			this.pmtLabel21.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel21.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel21.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel21.Location = new System.Drawing.Point(305, 300);
			this.pmtLabel21.Name = "pmtLabel21";
			this.pmtLabel21.Size = new System.Drawing.Size(21, 13);
			this.pmtLabel21.TabIndex = 98;
			this.pmtLabel21.Text = "giờ";
			// 
			// execM
			// 
			this.execM.ForeColor = System.Drawing.Color.Navy;
			this.execM.Increment = new decimal(new int[] { 5, 0, 0, 0 });
			this.execM.Location = new System.Drawing.Point(332, 296);
			this.execM.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
			this.execM.Name = "execM";
			this.execM.Size = new System.Drawing.Size(53, 20);
			this.execM.TabIndex = 9;
			// 
			// pmtLabel22
			// 
			this.pmtLabel22.AutoSize = true;
			this.pmtLabel22.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel22.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel22.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel22.Location = new System.Drawing.Point(179, 324);
			this.pmtLabel22.Name = "pmtLabel22";
			this.pmtLabel22.Size = new System.Drawing.Size(37, 13);
			this.pmtLabel22.TabIndex = 100;
			this.pmtLabel22.Text = "(phút)";
			// 
			// pmtLabel23
			// 
			this.pmtLabel23.AutoSize = true;
			this.pmtLabel23.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel23.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel23.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel23.Location = new System.Drawing.Point(385, 300);
			this.pmtLabel23.Name = "pmtLabel23";
			this.pmtLabel23.Size = new System.Drawing.Size(37, 13);
			this.pmtLabel23.TabIndex = 101;
			this.pmtLabel23.Text = "(phút)";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.pmtLabel10);
			this.groupBox1.Controls.Add(this.dbeCreatedDate);
			this.groupBox1.Controls.Add(this.dbeCreatedBy);
			this.groupBox1.Controls.Add(this.pmtLabel15);
			this.groupBox1.Controls.Add(this.dbeApprovedDate);
			this.groupBox1.Controls.Add(this.pmtLabel14);
			this.groupBox1.Controls.Add(this.dbeApprovedBy);
			this.groupBox1.Controls.Add(this.pmtLabel13);
			this.groupBox1.Controls.Add(this.dbeLockedDate);
			this.groupBox1.Controls.Add(this.pmtLabel12);
			this.groupBox1.Location = new System.Drawing.Point(634, 399);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(538, 100);
			this.groupBox1.TabIndex = 102;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "groupBox1";
			this.groupBox1.Visible = false;
			// 
			// dbeCreatedBy
			// 
			this.dbeCreatedBy.Font = new System.Drawing.Font("Tahoma", 8F);
			this.dbeCreatedBy.ForeColor = System.Drawing.Color.Navy;
			this.dbeCreatedBy.Location = new System.Drawing.Point(294, 13);
			this.dbeCreatedBy.Name = "dbeCreatedBy";
			this.dbeCreatedBy.Size = new System.Drawing.Size(219, 20);
			this.dbeCreatedBy.TabIndex = 65;
			// 
			// pmtLabel24
			// 
			this.pmtLabel24.AutoSize = true;
			this.pmtLabel24.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel24.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel24.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel24.Location = new System.Drawing.Point(24, 404);
			this.pmtLabel24.Name = "pmtLabel24";
			this.pmtLabel24.Size = new System.Drawing.Size(35, 13);
			this.pmtLabel24.TabIndex = 107;
			this.pmtLabel24.Text = "Text3";
			// 
			// txt3
			// 
			this.txt3.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txt3.ForeColor = System.Drawing.Color.Navy;
			this.txt3.Location = new System.Drawing.Point(108, 401);
			this.txt3.Name = "txt3";
			this.txt3.Size = new System.Drawing.Size(222, 20);
			this.txt3.TabIndex = 19;
			// 
			// pmtLabel25
			// 
			this.pmtLabel25.AutoSize = true;
			this.pmtLabel25.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel25.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel25.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel25.Location = new System.Drawing.Point(24, 378);
			this.pmtLabel25.Name = "pmtLabel25";
			this.pmtLabel25.Size = new System.Drawing.Size(35, 13);
			this.pmtLabel25.TabIndex = 105;
			this.pmtLabel25.Text = "Text2";
			// 
			// txt2
			// 
			this.txt2.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txt2.ForeColor = System.Drawing.Color.Navy;
			this.txt2.Location = new System.Drawing.Point(108, 375);
			this.txt2.Name = "txt2";
			this.txt2.Size = new System.Drawing.Size(222, 20);
			this.txt2.TabIndex = 18;
			// 
			// pmtLabel26
			// 
			this.pmtLabel26.AutoSize = true;
			this.pmtLabel26.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel26.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel26.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel26.Location = new System.Drawing.Point(24, 352);
			this.pmtLabel26.Name = "pmtLabel26";
			this.pmtLabel26.Size = new System.Drawing.Size(35, 13);
			this.pmtLabel26.TabIndex = 103;
			this.pmtLabel26.Text = "Text1";
			// 
			// txt1
			// 
			this.txt1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txt1.ForeColor = System.Drawing.Color.Navy;
			this.txt1.Location = new System.Drawing.Point(108, 349);
			this.txt1.Name = "txt1";
			this.txt1.Size = new System.Drawing.Size(222, 20);
			this.txt1.TabIndex = 17;
			// 
			// pmtLabel27
			// 
			this.pmtLabel27.AutoSize = true;
			this.pmtLabel27.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel27.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel27.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel27.Location = new System.Drawing.Point(343, 401);
			this.pmtLabel27.Name = "pmtLabel27";
			this.pmtLabel27.Size = new System.Drawing.Size(35, 13);
			this.pmtLabel27.TabIndex = 111;
			this.pmtLabel27.Text = "Text5";
			// 
			// txt5
			// 
			this.txt5.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txt5.ForeColor = System.Drawing.Color.Navy;
			this.txt5.Location = new System.Drawing.Point(384, 401);
			this.txt5.Name = "txt5";
			this.txt5.Size = new System.Drawing.Size(228, 20);
			this.txt5.TabIndex = 21;
			// 
			// pmtLabel28
			// 
			this.pmtLabel28.AutoSize = true;
			this.pmtLabel28.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel28.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel28.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel28.Location = new System.Drawing.Point(343, 375);
			this.pmtLabel28.Name = "pmtLabel28";
			this.pmtLabel28.Size = new System.Drawing.Size(35, 13);
			this.pmtLabel28.TabIndex = 109;
			this.pmtLabel28.Text = "Text4";
			// 
			// txt4
			// 
			this.txt4.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txt4.ForeColor = System.Drawing.Color.Navy;
			this.txt4.Location = new System.Drawing.Point(384, 375);
			this.txt4.Name = "txt4";
			this.txt4.Size = new System.Drawing.Size(228, 20);
			this.txt4.TabIndex = 20;
			// 
			// dbeNoOfGroupDiff
			// 
			this.dbeNoOfGroupDiff.ForeColor = System.Drawing.Color.Navy;
			this.dbeNoOfGroupDiff.Location = new System.Drawing.Point(478, 456);
			this.dbeNoOfGroupDiff.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.dbeNoOfGroupDiff.Name = "dbeNoOfGroupDiff";
			this.dbeNoOfGroupDiff.Size = new System.Drawing.Size(65, 20);
			this.dbeNoOfGroupDiff.TabIndex = 25;
			// 
			// pmtLabel29
			// 
			this.pmtLabel29.AutoSize = true;
			this.pmtLabel29.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel29.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel29.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel29.Location = new System.Drawing.Point(343, 462);
			this.pmtLabel29.Name = "pmtLabel29";
			this.pmtLabel29.Size = new System.Drawing.Size(83, 13);
			this.pmtLabel29.TabIndex = 113;
			this.pmtLabel29.Text = "Số nhóm độ khó";
			// 
			// pmtLabel3
			// 
			this.pmtLabel3.AutoSize = true;
			this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel3.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel3.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel3.Location = new System.Drawing.Point(431, 230);
			this.pmtLabel3.Name = "pmtLabel3";
			this.pmtLabel3.Size = new System.Drawing.Size(73, 13);
			this.pmtLabel3.TabIndex = 115;
			this.pmtLabel3.Text = "Điểm thô max";
			// 
			// txt100Max
			// 
			this.txt100Max.DecimalPlaces = 2;
			this.txt100Max.ForeColor = System.Drawing.Color.Navy;
			this.txt100Max.Location = new System.Drawing.Point(547, 228);
			this.txt100Max.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.txt100Max.Name = "txt100Max";
			this.txt100Max.Size = new System.Drawing.Size(65, 20);
			this.txt100Max.TabIndex = 12;
			this.txt100Max.Value = new decimal(new int[] { 100, 0, 0, 0 });
			// 
			// pmtLabel30
			// 
			this.pmtLabel30.AutoSize = true;
			this.pmtLabel30.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel30.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel30.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel30.Location = new System.Drawing.Point(431, 283);
			this.pmtLabel30.Name = "pmtLabel30";
			this.pmtLabel30.Size = new System.Drawing.Size(88, 13);
			this.pmtLabel30.TabIndex = 117;
			this.pmtLabel30.Text = "Điểm qui đổi max";
			// 
			// txt10Max
			// 
			this.txt10Max.DecimalPlaces = 2;
			this.txt10Max.ForeColor = System.Drawing.Color.Navy;
			this.txt10Max.Location = new System.Drawing.Point(547, 281);
			this.txt10Max.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.txt10Max.Name = "txt10Max";
			this.txt10Max.Size = new System.Drawing.Size(65, 20);
			this.txt10Max.TabIndex = 14;
			this.txt10Max.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// pmtLabel31
			// 
			this.pmtLabel31.AutoSize = true;
			this.pmtLabel31.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel31.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel31.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel31.Location = new System.Drawing.Point(431, 257);
			this.pmtLabel31.Name = "pmtLabel31";
			this.pmtLabel31.Size = new System.Drawing.Size(93, 13);
			this.pmtLabel31.TabIndex = 119;
			this.pmtLabel31.Text = "Làm tròn điểm thô";
			// 
			// cbo100Step
			// 
			this.cbo100Step.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo100Step.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cbo100Step.ForeColor = System.Drawing.Color.Navy;
			this.cbo100Step.FormattingEnabled = true;
			this.cbo100Step.LimitToList = true;
			this.cbo100Step.Location = new System.Drawing.Point(547, 254);
			this.cbo100Step.Name = "cbo100Step";
			this.cbo100Step.Size = new System.Drawing.Size(65, 21);
			this.cbo100Step.TabIndex = 13;
			// 
			// pmtLabel32
			// 
			this.pmtLabel32.AutoSize = true;
			this.pmtLabel32.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel32.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel32.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel32.Location = new System.Drawing.Point(431, 310);
			this.pmtLabel32.Name = "pmtLabel32";
			this.pmtLabel32.Size = new System.Drawing.Size(108, 13);
			this.pmtLabel32.TabIndex = 121;
			this.pmtLabel32.Text = "Làm tròn điểm qui đổi";
			// 
			// cbo10Step
			// 
			this.cbo10Step.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo10Step.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cbo10Step.ForeColor = System.Drawing.Color.Navy;
			this.cbo10Step.FormattingEnabled = true;
			this.cbo10Step.LimitToList = true;
			this.cbo10Step.Location = new System.Drawing.Point(547, 307);
			this.cbo10Step.Name = "cbo10Step";
			this.cbo10Step.Size = new System.Drawing.Size(65, 21);
			this.cbo10Step.TabIndex = 15;
			// 
			// pmtLabel33
			// 
			this.pmtLabel33.AutoSize = true;
			this.pmtLabel33.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel33.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel33.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel33.Location = new System.Drawing.Point(431, 337);
			this.pmtLabel33.Name = "pmtLabel33";
			this.pmtLabel33.Size = new System.Drawing.Size(77, 13);
			this.pmtLabel33.TabIndex = 123;
			this.pmtLabel33.Text = "Mã đề công bố";
			// 
			// txtNbrPub
			// 
			this.txtNbrPub.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNbrPub.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txtNbrPub.ForeColor = System.Drawing.Color.Navy;
			this.txtNbrPub.Location = new System.Drawing.Point(514, 334);
			this.txtNbrPub.Name = "txtNbrPub";
			this.txtNbrPub.Size = new System.Drawing.Size(98, 20);
			this.txtNbrPub.TabIndex = 16;
			// 
			// EStdPaper
			// 
			this.AllowSizing = false;
			this.ClientSize = new System.Drawing.Size(656, 550);
			this.Controls.Add(this.pmtLabel33);
			this.Controls.Add(this.txtNbrPub);
			this.Controls.Add(this.pmtLabel32);
			this.Controls.Add(this.cbo10Step);
			this.Controls.Add(this.pmtLabel31);
			this.Controls.Add(this.cbo100Step);
			this.Controls.Add(this.pmtLabel30);
			this.Controls.Add(this.txt10Max);
			this.Controls.Add(this.pmtLabel3);
			this.Controls.Add(this.txt100Max);
			this.Controls.Add(this.dbeNoOfGroupDiff);
			this.Controls.Add(this.pmtLabel29);
			this.Controls.Add(this.pmtLabel27);
			this.Controls.Add(this.txt5);
			this.Controls.Add(this.pmtLabel28);
			this.Controls.Add(this.txt4);
			this.Controls.Add(this.pmtLabel24);
			this.Controls.Add(this.txt3);
			this.Controls.Add(this.pmtLabel25);
			this.Controls.Add(this.txt2);
			this.Controls.Add(this.pmtLabel26);
			this.Controls.Add(this.txt1);
			this.Controls.Add(this.pmtLabel23);
			this.Controls.Add(this.pmtLabel22);
			this.Controls.Add(this.pmtLabel1);
			this.Controls.Add(this.pmtLabel2);
			this.Controls.Add(this.execM);
			this.Controls.Add(this.pmtLabel21);
			this.Controls.Add(this.pmtLabel7);
			this.Controls.Add(this.execH);
			this.Controls.Add(this.pmtLabel8);
			this.Controls.Add(this.pmtLabel6);
			this.Controls.Add(this.subjectList);
			this.Controls.Add(this.pmtLabel4);
			this.Controls.Add(this.pmtLabel5);
			this.Controls.Add(this.cboSamplePaper);
			this.Controls.Add(this.pmtLabel9);
			this.Controls.Add(this.cboFooter);
			this.Controls.Add(this.dbeExecDate);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cboHeader);
			this.Controls.Add(this.pmtLabel11);
			this.Controls.Add(this.cboTemplate);
			this.Controls.Add(this.pmtLabel17);
			this.Controls.Add(this.pmtLabel20);
			this.Controls.Add(this.pmtLabel18);
			this.Controls.Add(this.dbePaperNbr);
			this.Controls.Add(this.pmtLabel19);
			this.Controls.Add(this.dbeExecTimeAmt);
			this.Controls.Add(this.dbeDescr);
			this.Controls.Add(this.dbeNoOfAnswers);
			this.Controls.Add(this.pmtLabel16);
			this.Controls.Add(this.dbeNoOfSwapPapers);
			this.Controls.Add(this.dbeNoOfQuestions);
			this.Name = "EStdPaper";
			this.Load += new System.EventHandler(this.EStdPaper_Load);
			this.Controls.SetChildIndex(this.dbeNoOfQuestions, 0);
			this.Controls.SetChildIndex(this.dbeNoOfSwapPapers, 0);
			this.Controls.SetChildIndex(this.pmtLabel16, 0);
			this.Controls.SetChildIndex(this.dbeNoOfAnswers, 0);
			this.Controls.SetChildIndex(this.dbeDescr, 0);
			this.Controls.SetChildIndex(this.dbeExecTimeAmt, 0);
			this.Controls.SetChildIndex(this.pmtLabel19, 0);
			this.Controls.SetChildIndex(this.dbePaperNbr, 0);
			this.Controls.SetChildIndex(this.pmtLabel18, 0);
			this.Controls.SetChildIndex(this.pmtLabel20, 0);
			this.Controls.SetChildIndex(this.pmtLabel17, 0);
			this.Controls.SetChildIndex(this.cboTemplate, 0);
			this.Controls.SetChildIndex(this.pmtLabel11, 0);
			this.Controls.SetChildIndex(this.cboHeader, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.dbeExecDate, 0);
			this.Controls.SetChildIndex(this.cboFooter, 0);
			this.Controls.SetChildIndex(this.pmtLabel9, 0);
			this.Controls.SetChildIndex(this.cboSamplePaper, 0);
			this.Controls.SetChildIndex(this.pmtLabel5, 0);
			this.Controls.SetChildIndex(this.pmtLabel4, 0);
			this.Controls.SetChildIndex(this.subjectList, 0);
			this.Controls.SetChildIndex(this.pmtLabel6, 0);
			this.Controls.SetChildIndex(this.pmtLabel8, 0);
			this.Controls.SetChildIndex(this.execH, 0);
			this.Controls.SetChildIndex(this.pmtLabel7, 0);
			this.Controls.SetChildIndex(this.pmtLabel21, 0);
			this.Controls.SetChildIndex(this.execM, 0);
			this.Controls.SetChildIndex(this.pmtLabel2, 0);
			this.Controls.SetChildIndex(this.pmtLabel1, 0);
			this.Controls.SetChildIndex(this.pmtLabel22, 0);
			this.Controls.SetChildIndex(this.pmtLabel23, 0);
			this.Controls.SetChildIndex(this.bnOK1, 0);
			this.Controls.SetChildIndex(this.bnExit1, 0);
			this.Controls.SetChildIndex(this.LineLabel, 0);
			this.Controls.SetChildIndex(this.panelHeader, 0);
			this.Controls.SetChildIndex(this.stInfo, 0);
			this.Controls.SetChildIndex(this.txt1, 0);
			this.Controls.SetChildIndex(this.pmtLabel26, 0);
			this.Controls.SetChildIndex(this.txt2, 0);
			this.Controls.SetChildIndex(this.pmtLabel25, 0);
			this.Controls.SetChildIndex(this.txt3, 0);
			this.Controls.SetChildIndex(this.pmtLabel24, 0);
			this.Controls.SetChildIndex(this.txt4, 0);
			this.Controls.SetChildIndex(this.pmtLabel28, 0);
			this.Controls.SetChildIndex(this.txt5, 0);
			this.Controls.SetChildIndex(this.pmtLabel27, 0);
			this.Controls.SetChildIndex(this.pmtLabel29, 0);
			this.Controls.SetChildIndex(this.dbeNoOfGroupDiff, 0);
			this.Controls.SetChildIndex(this.txt100Max, 0);
			this.Controls.SetChildIndex(this.pmtLabel3, 0);
			this.Controls.SetChildIndex(this.txt10Max, 0);
			this.Controls.SetChildIndex(this.pmtLabel30, 0);
			this.Controls.SetChildIndex(this.cbo100Step, 0);
			this.Controls.SetChildIndex(this.pmtLabel31, 0);
			this.Controls.SetChildIndex(this.cbo10Step, 0);
			this.Controls.SetChildIndex(this.pmtLabel32, 0);
			this.Controls.SetChildIndex(this.txtNbrPub, 0);
			this.Controls.SetChildIndex(this.pmtLabel33, 0);
			this.panelHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			this.lblTitle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dbeNoOfAnswers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dbeNoOfQuestions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dbeNoOfSwapPapers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dbeExecTimeAmt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.execH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.execM)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dbeNoOfGroupDiff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt100Max)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt10Max)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
    }
    #endregion
}
