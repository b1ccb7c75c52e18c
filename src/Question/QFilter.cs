/*
 * Shows a question filter dialog and turns its choices into a SQL query over vQuestion. PrepareSQL
 * starts from MasterStr and appends one AND clause for each control that holds a value.
 * MasterReset is the only method that loads MasterStr, so it must run before OK is pressed. On OK
 * the query is executed once. If it returns rows, FilterString and ReplaceMode are left for the
 * caller and SaveOK is set. PaperID, when set before the form loads, limits the subject list and
 * stores a subject in PublicVars.gsTemp2, which the Phanban handler later reads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Question
{
	public class QFilter : FormBase
	{
		/// <summary>
		/// The complete SQL text built by PrepareSQL, which the caller reads after SaveOK.
		/// </summary>
		public string FilterString;
		/// <summary>
		/// A raw SQL predicate that, when non-empty, is appended as the last clause with " AND ".
		/// </summary>
		public string AdditionalFilter;
		public string SortBy;
        /// <summary>
        /// Set only on a successful OK; true when the result-mode value equals "0".
        /// </summary>
        public bool ReplaceMode;
        /// <summary>
        /// The base query that PrepareSQL copies before appending clauses; it is assigned only by
        /// MasterReset.
        /// </summary>
        private string MasterStr;
		/// <summary>
		/// The "Where 1 = 1" tail lets every later condition begin with AND, whichever ones apply.
		/// </summary>
		private const string DfltFilterStr = "SELECT \r\nQuestionID,QuestionNbr,SubjectID,ClassID,MentalityTypeID,AuthorName,NoOfAnswers,TheAnswer,Answer1SwapYN,Answer2SwapYN,Answer3SwapYN,Answer4SwapYN,Answer5SwapYN,MaxAnswerLen,SkipAnswersYN,GroupYN,ChildYN,ParentID,NoOfChildren,\r\nChildSwapYN,ChildOrderNo,NoOfUsedInTest,NoOfUsedInExam,SelectingCounter,DiffLvlSubjective,DiffLvlAvgStat,DistincLvlSubjective,DistincLvlAvgStat,TotalStatSample,InputDate,CreatedDate,LUpdateName,LUpdateDate,ApprovedYN,\r\nApprovedDate,ApprovedBy,LockedYN,LockedDate,ActiveYN,ActiveSetDate,ActiveSetBy,CrtdDate,CrtdUser,CrtdPC,CrtdProg,LUpdProg,LUpdDate,LUpdUser,LUpdPC,f_phanban, f_mucdo FROM vQuestion Where 1 = 1 ";
        private IContainer components = null;
        #region New Fields
        PmtLabel pmtLabel1;
        PmtLabel pmtLabel3;
        PmtLabel pmtLabel4;
        PmtLabel pmtLabel5;
        PmtLabel lblMucdo;
        PmtLabel pmtLabel7;
        PmtLabel pmtLabel8;
        PmtLabel pmtLabel9;
        PmtLabel pmtLabel10;
        PmtLabel pmtLabel11;
        PmtLabel pmtLabel12;
        PmtLabel pmtLabel13;
        PmtLabel pmtLabel14;
        PmtLabel pmtLabel15;
        PmtLabel pmtLabel16;
        PmtLabel pmtLabel17;
        PmtLabel pmtLabel18;
        PmtLabel pmtLabel20;
        PmtComboBox cboUsedInSamplePaperYN;
        PmtComboBox cboUsedInStdPaperYN;
        PmtTextBox edQuestIDFrom;
        PmtTextBox edQuestIDTo;
        PmtNumericUpDown edSubjDiffLvlFrom;
        PmtNumericUpDown edSubjDiffLvlTo;
        PmtNumericUpDown edAvgDiffLvlTo;
        PmtNumericUpDown edAvgDiffLvlFrom;
        PmtNumericUpDown edSubjDistLvlTo;
        PmtNumericUpDown edSubjDistLvlFrom;
        PmtNumericUpDown edAvgDistLvlTo;
        PmtNumericUpDown edAvgDistLvlFrom;
        PmtLabel pmtLabel2;
        PmtLabel pmtLabel21;
        PmtLabel pmtLabel22;
        PmtLabel pmtLabel23;
        PmtLabel pmtLabel24;
        PmtLabel pmtLabel25;
        PmtNumericUpDown edNoOfAnswers;
        PmtCustomPicker edInputDateFrom;
        PmtGroupBox chkResult;
        PmtRadioButton pmtRadioButton2;
        PmtRadioButton pmtRadioButton1;
        PmtCustomPicker edInputDateTo;
        public PmtComboBox cboSubj;
        public PmtComboBox cboMentality;
        public PmtComboBox cboClass;
        public PmtComboBox cboPhanban;
        public PmtComboBox cboMucdo;
        public PmtComboBox cboTheAnswer;
        public PmtComboBox cboApprovedYN;
        public PmtComboBox cboLockedYN;
        public PmtComboBox cboInActiveYN;
        protected PmtMenuButton btnClearAll;
        #endregion
        /// <summary>
        /// When non-empty at Load, this restricts the subject combo to the paper's subjects.
        /// </summary>
        public string PaperID = "";
		/// <summary>
		/// PaperID is still "" here, so the subject combo first lists all subjects; Load rebuilds
		/// it if PaperID has been set since.
		/// </summary>
		public QFilter()
		{
			//
			// Required for Windows Form Designer support
			//			
			InitializeComponent();
			BuildSubjectCombo();
			BuildMentalCombo();
		}
		/// <summary>
		/// The subject is reset only while its combo is enabled, so a locked subject keeps its
		/// value; cboMucdo and cboTheAnswer are left as they are.
		/// </summary>
		public void MasterClear()
		{
			if (cboSubj.Enabled) cboSubj.SelectedIndex = 0;
			// Index -1 makes PrepareSQL skip these three filters.
			cboMentality.SelectedIndex = -1;
			cboClass.SelectedIndex = -1;
			cboPhanban.SelectedIndex = -1;
			edQuestIDFrom.Text = "";
			edQuestIDTo.Text = "";
			edInputDateFrom.CustomText = "";
			edInputDateTo.CustomText = "";
			// Zero answers and empty numeric boxes add no clause, because PrepareSQL filters only
			// on non-zero or positive values.
			edNoOfAnswers.Value=0;
			edSubjDiffLvlFrom.Text="";
			edSubjDiffLvlTo.Text="";
			edAvgDiffLvlFrom.Text="";
			edAvgDiffLvlTo.Text="";
			edSubjDistLvlFrom.Text="";
			edSubjDistLvlTo.Text="";
			edAvgDistLvlFrom.Text="";
			edAvgDistLvlTo.Text="";
			cboApprovedYN.SelectedIndex = 0;
			cboLockedYN.SelectedIndex = 0;
			cboUsedInSamplePaperYN.SelectedIndex = 0;
			cboUsedInStdPaperYN.SelectedIndex = 0;
			cboInActiveYN.SelectedIndex = 0;
			chkResult.Tag = 0;
		}

		/// <summary>
		/// Re-enables the combos, including the status combos that Load can disable.
		/// </summary>
		public void MasterEnable()
		{
			cboSubj.Enabled = true;
			cboClass.Enabled = true;
			cboMentality.Enabled = true;
			edNoOfAnswers.Enabled = true;
			cboApprovedYN.Enabled = true;
			cboLockedYN.Enabled = true;
			cboUsedInSamplePaperYN.Enabled = true;
			cboUsedInStdPaperYN.Enabled = true;
			cboInActiveYN.Enabled = true;
		}
		public void MasterReset()
		{
			MasterStr = DfltFilterStr;
			FilterString = "";
			AdditionalFilter = "";
		}
		/// <summary>
		/// A status combo the caller preset to a non-blank entry (index above 0) is disabled, so
		/// that choice cannot be changed in the dialog.
		/// </summary>
		private void QFilter_Load(object sender, System.EventArgs e)
		{
			cboApprovedYN.Enabled = cboApprovedYN.SelectedIndex == 0;
			cboLockedYN.Enabled = cboLockedYN.SelectedIndex == 0;
			cboInActiveYN.Enabled = cboInActiveYN.SelectedIndex == 0;
			if (PaperID != "")
			{
				// Rebinding replaces the data source and loses the selection, so the current
				// subject is saved and restored around the rebuild.
				object subj = cboSubj.SelectedValue;
				BuildSubjectCombo();
				if (subj != null) cboSubj.SelectedValue = subj;
				GetSubjectFromPP(PaperID);
			}
			// bnOK_Click compares this value with "0" to decide ReplaceMode.
			chkResult.Value = 0;
		}

		/// <summary>
		/// Sets gsTemp2 to the paper's first subject only if every subject of the paper passes
		/// KtMucdo; for subjects A and B that both pass it holds A, if B fails it holds "", and
		/// with no rows it also holds "".
		/// </summary>
		private void GetSubjectFromPP(string paper)
		{
			DataTable dt = DbConnect.Select("Select SubjectID From SamplePaperSubject Where PaperID='" + paper.Replace("'", "''") + "'");
			foreach (DataRow dr in dt.Rows)
			{
                if (!PubFuncs.KtMucdo(dr[0].ToString()))
                {
                    PublicVars.gsTemp2 = "";
                    return;
                }
			}
			PublicVars.gsTemp2 = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
		}
		/// <summary>
		/// PrepareSQL treats index 1 of this combo as a null ClassID and higher indexes as real
		/// classes.
		/// </summary>
		private void BuildClassCombo(string sub)
		{
			PubFuncs.BindCombo(ref cboClass,"Select ClassID,Descr From QClass Where SubjectID='"+sub.Replace("'", "''")+"'",
				"ClassID","Descr",new string[]{"Chưa nhập"," "});
		}
		private void BuildMentalCombo()
		{
			PubFuncs.BindCombo(ref cboMentality,"Select MentalityTypeID,Descr From MentalityType",
				"MentalityTypeID","Descr",new string[]{"Chưa nhập"," "});
		}
		private void BuildSubjectCombo()
		{
            string strCmd = "SELECT * FROM Subject ORDER BY Descr ASC";
			if (PaperID!="")
			{
				// With a paper, only subjects joined to it through SamplePaperSubject are listed.
				strCmd = "SELECT a.SubjectID,a.Descr FROM Subject a, SamplePaperSubject b Where a.SubjectID = b.SubjectID And PaperID='"+PaperID.Replace("'", "''")+"' ORDER BY Descr ASC";
			}
			PubFuncs.BindCombo(ref cboSubj, strCmd,"SubjectID","Descr",new string[]{""});
		}
		/// <summary>
		/// Rebuilt from MasterStr on every call, so pressing OK more than once does not stack
		/// clauses.
		/// </summary>
		private void PrepareSQL()
		{
			FilterString = MasterStr;
			
			if (cboSubj.SelectedIndex>0)
			{
				FilterString += " AND SubjectID='"+cboSubj.SelectedValue.ToString()+"'";
			}

			// The class filter applies only while a subject is also shown.
			if (cboSubj.Text.Trim() != "" && (cboClass.Text.Trim() != ""))
			{
                if (cboClass.SelectedIndex == 1)
                    FilterString += " AND ClassID is null ";
                else if (cboClass.SelectedIndex > 1)
                    FilterString += " AND ClassID='" + cboClass.SelectedValue.ToString() + "' ";
			}

            // Phanban indexes map as follows: 1 gives f_phanban 0; 2, 3 and 5 give
            // SelectedIndex+3, which is 5, 6 and 8; 4 gives "not in (1,2,4)"; index 0 or -1 adds
            // nothing.
            if (cboPhanban.SelectedIndex == 4)
                FilterString += " AND isnull(f_phanban,0) not in (1,2,4)";
			else if (cboPhanban.SelectedIndex == 1) 
			{				 
				FilterString += " AND isnull(f_phanban,0)=0";
			}
			else if (cboPhanban.SelectedIndex > 1)
				FilterString += " AND isnull(f_phanban,0)=" + (cboPhanban.SelectedIndex+3).ToString();
			// Mucdo refines only Phanban index 2: index 0 gives f_mucdo 1, index 1 gives 2, and
			// index 2 gives "not in (1,2)"; -1 adds nothing. Phanban index 3 always excludes 1 and
			// 2.
			if(cboPhanban.SelectedIndex == 2)
			{
				if (cboMucdo.SelectedIndex == 0 || cboMucdo.SelectedIndex == 1)
					FilterString += " AND isnull(f_mucdo,0)=" + (cboMucdo.SelectedIndex+ 1).ToString();
				else if(cboMucdo.SelectedIndex == 2)
					FilterString += " AND isnull(f_mucdo,0) not in (1,2) ";
			}
			else if(cboPhanban.SelectedIndex == 3)
				FilterString += " AND isnull(f_mucdo,0) not in (1,2) ";

            // Index 1 is the "not entered" entry and matches a null MentalityTypeID.
            if (cboMentality.Text.Trim() != "" && cboMentality.SelectedIndex > 0)
            {
                if (cboMentality.SelectedIndex == 1)
                    FilterString += " AND MentalityTypeID IS null ";
                else
                    FilterString += " AND MentalityTypeID='" + cboMentality.SelectedValue.ToString() + "'";

            }
			// QuestionNbr is compared as a quoted string, so the range is ordered by text, not by
			// number.
			if (edQuestIDFrom.Text.Trim()!="") 
				FilterString +=" AND QuestionNbr>='"+edQuestIDFrom.Text.Replace("'", "''")+"'";
			if (edQuestIDTo.Text.Trim()!="")
				FilterString +=" AND QuestionNbr<='"+edQuestIDTo.Text.Trim().Replace("'", "''")+"'";
            // An empty CustomText means that side of the date range is open.
            if (edInputDateFrom.CustomText != "")
                FilterString += " AND InputDate>='" + edInputDateFrom.CustomText + "'";
            if (edInputDateTo.CustomText != "")
                FilterString += " AND InputDate<='" + edInputDateTo.CustomText + "'";
			if (edNoOfAnswers.Value!=0)
				FilterString +=" AND NoOfAnswers="+Convert.ToInt16(edNoOfAnswers.Value).ToString();
			// The combo accepts free text; only "Có" (upper-cased to "CÓ") keeps answers 1 to 5,
			// and any other non-empty text keeps answers outside 1 to 5, including null as 0.
			if(cboTheAnswer.Text.Trim() != "")
			{
				if(cboTheAnswer.Text.ToUpper().Trim() != "CÓ") FilterString +=" AND (isnull(TheAnswer,0)<=0 Or isnull(TheAnswer,0)>5)";
				else FilterString +=" AND (isnull(TheAnswer,0)>0 And isnull(TheAnswer,0)<=5)";
			}
			// Bounds are used only when above zero, so 0 and the negative values the average boxes
			// allow both mean no bound.
			if (edSubjDiffLvlFrom.Value>0)
				FilterString +=" AND DiffLvlSubjective>="+edSubjDiffLvlFrom.Value.ToString();
			if (edSubjDiffLvlTo.Value>0)
				FilterString +=" AND DiffLvlSubjective<="+edSubjDiffLvlTo.Value.ToString();
			if (edAvgDiffLvlFrom.Value>0)
				FilterString +=" AND DiffLvlAvgStat>="+edAvgDiffLvlFrom.Value.ToString();
			if (edAvgDiffLvlTo.Value>0)
				FilterString +=" AND DiffLvlAvgStat<="+edAvgDiffLvlTo.Value.ToString();
			if (edSubjDistLvlFrom.Value>0)
				FilterString +=" AND DistincLvlSubjective>="+edSubjDistLvlFrom.Value.ToString();
			if (edSubjDistLvlTo.Value>0)
				FilterString +=" AND DistincLvlSubjective<="+edSubjDistLvlTo.Value.ToString();
			if (edAvgDistLvlFrom.Value>0)
				FilterString +=" AND DistincLvlAvgStat>="+edAvgDistLvlFrom.Value.ToString();
			if (edAvgDistLvlTo.Value>0)
				FilterString +=" AND DistincLvlAvgStat<="+edAvgDistLvlTo.Value.ToString();

			// Index 1 matches 0 or null (not approved) and index 2 matches 1; the locked and
			// active combos below follow the same pattern.
			if (cboApprovedYN.SelectedIndex>0)
			{
				FilterString +=" AND ";
				if (cboApprovedYN.SelectedIndex==1)
					FilterString += " ((ApprovedYN=0) Or (ApprovedYN is Null))";
				else
					FilterString += " (ApprovedYN=1)";
			}
				
			if (cboLockedYN.SelectedIndex>0) 
			{
				FilterString +=" AND ";
				if (cboLockedYN.SelectedIndex==1)
					FilterString += " ((LockedYN=0) OR (LockedYN is Null))";
				else
					FilterString += " (LockedYN=1)";
			}
			// Index 1 keeps questions with a positive usage count; index 2 keeps those with a null
			// or zero count.
			if (cboUsedInSamplePaperYN.SelectedIndex==1)
				FilterString +=" AND ((not (NoOfUsedInTest is null)) AND (NoOfUsedInTest>0))";
			if (cboUsedInSamplePaperYN.SelectedIndex==2)
				FilterString +=" AND ((NoOfUsedInTest is null) OR (NoOfUsedInTest=0))";
			if (cboUsedInStdPaperYN.SelectedIndex==1)
				FilterString +=" AND ((not (NoOfUsedInExam is null)) AND (NoOfUsedInExam>0))";
			if (cboUsedInStdPaperYN.SelectedIndex==2)
				FilterString +=" AND ((NoOfUsedInExam is null) OR (NoOfUsedInExam=0))";
			if (cboInActiveYN.SelectedIndex>0)
			{
				FilterString +=" AND ";
				if (cboInActiveYN.SelectedIndex==1)
					FilterString += " ((ActiveYN=0) Or (ActiveYN is Null))";
				else
					FilterString += " (ActiveYN=1)";			
			}
            // Appended last, after every control-driven clause.
            if (AdditionalFilter != "")
            {
                FilterString += " AND " + AdditionalFilter;
            }

		}
		/// <summary>
		/// Picking a real subject reloads its classes; index 0 or none clears the class list.
		/// </summary>
		private void cboSubj_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cboSubj.SelectedIndex>0)
				BuildClassCombo(cboSubj.SelectedValue.ToString());
			else
				cboClass.DataSource = null;
		}

		private void cboPhanban_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The level combo is shown only for index 2, and only when the paper's subject in
			// gsTemp2 passes KtMucdo.
			if (cboPhanban.SelectedIndex == 2 && (PubFuncs.KtMucdo(PublicVars.gsTemp2)))
			{
				cboMucdo.Visible = true;
				lblMucdo.Visible = true;
			}
			else
			{
				cboMucdo.Visible = false;
				lblMucdo.Visible = false;
			}
		}

		/// <summary>
		/// A double click clears the combo's selection, which removes its filter.
		/// </summary>
		private void ClearSelectedOfCombo(object s, MouseEventArgs e)
		{
			ComboBox cb = (ComboBox) s;
			cb.SelectedIndex = -1;
		}

		/// <summary>
		/// Empty text is allowed; any other text not in the list triggers a warning and cancels
		/// leaving the combo.
		/// </summary>
		private void cboMentality_NotInList(object sender, CancelEventArgs e)
		{
			if (((ComboBox)sender).Text == "" ) return;
			PmtSoft.Windows.Forms.MsgBox.Show("Hãy chọn mục có trong danh sách!", PublicVars.msgTitle, PmtSoft.Windows.Forms.MsgBoxButton.OK, PmtSoft.Windows.Forms.MsgBoxIcon.Warning);
			e.Cancel = true;
		}

		/// <summary>
		/// Clearing the text also clears the selection, so a blank combo adds no filter; any
		/// exception raised while doing so is ignored.
		/// </summary>
		private void cboSubj_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (((ComboBox)sender).Text == "") ((ComboBox)sender).SelectedIndex = -1;
			}
			catch
			{
			}
		}
        				
		private void btnClearAll_Click(object sender, System.EventArgs e)
		{
			MasterClear();
		}

		/// <summary>
		/// The full query runs here only to check that it has rows; with none, a warning appears
		/// and the dialog stays open.
		/// </summary>
		private void bnOK_Click(object sender, System.EventArgs e)
		{
			PrepareSQL();
			DataTable ds = DbConnect.Select(FilterString);
			if (ds.Rows.Count > 0)
            {
                ReplaceMode = (chkResult.Value.ToString()=="0");
                this.SaveOK = true;
                this.Close();
            }
            else
            {
                PmtSoft.Windows.Forms.MsgBox.Show("Không tìm thấy câu hỏi theo điều kiện!", PublicVars.msgTitle, PmtSoft.Windows.Forms.MsgBoxButton.OK, PmtSoft.Windows.Forms.MsgBoxIcon.Warning);
            }

		}

		/// <summary>
		/// Closes without setting SaveOK, so the caller sees no new filter.
		/// </summary>
		private void bnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QFilter));
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel3 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel4 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel5 = new PmtSoft.Windows.Forms.PmtLabel();
            this.lblMucdo = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel7 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel8 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel9 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel10 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel11 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel12 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel13 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel14 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel15 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel16 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel17 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel18 = new PmtSoft.Windows.Forms.PmtLabel();
            this.cboSubj = new PmtSoft.Windows.Forms.PmtComboBox();
            this.pmtLabel20 = new PmtSoft.Windows.Forms.PmtLabel();
            this.cboMentality = new PmtSoft.Windows.Forms.PmtComboBox();
            this.cboClass = new PmtSoft.Windows.Forms.PmtComboBox();
            this.cboPhanban = new PmtSoft.Windows.Forms.PmtComboBox();
            this.cboMucdo = new PmtSoft.Windows.Forms.PmtComboBox();
            this.cboApprovedYN = new PmtSoft.Windows.Forms.PmtComboBox();
            this.cboUsedInSamplePaperYN = new PmtSoft.Windows.Forms.PmtComboBox();
            this.cboLockedYN = new PmtSoft.Windows.Forms.PmtComboBox();
            this.cboUsedInStdPaperYN = new PmtSoft.Windows.Forms.PmtComboBox();
            this.cboInActiveYN = new PmtSoft.Windows.Forms.PmtComboBox();
            this.edQuestIDFrom = new PmtSoft.Windows.Forms.PmtTextBox();
            this.edQuestIDTo = new PmtSoft.Windows.Forms.PmtTextBox();
            this.cboTheAnswer = new PmtSoft.Windows.Forms.PmtComboBox();
            this.edSubjDiffLvlFrom = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.edSubjDiffLvlTo = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.edAvgDiffLvlTo = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.edAvgDiffLvlFrom = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.edSubjDistLvlTo = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.edSubjDistLvlFrom = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.edAvgDistLvlTo = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.edAvgDistLvlFrom = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel21 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel22 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel23 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel24 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel25 = new PmtSoft.Windows.Forms.PmtLabel();
            this.edNoOfAnswers = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.edInputDateFrom = new PmtSoft.Windows.Forms.PmtCustomPicker();
            this.chkResult = new PmtSoft.Windows.Forms.PmtGroupBox();
            this.pmtRadioButton2 = new PmtSoft.Windows.Forms.PmtRadioButton();
            this.pmtRadioButton1 = new PmtSoft.Windows.Forms.PmtRadioButton();
            this.edInputDateTo = new PmtSoft.Windows.Forms.PmtCustomPicker();
            this.btnClearAll = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edSubjDiffLvlFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSubjDiffLvlTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAvgDiffLvlTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAvgDiffLvlFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSubjDistLvlTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSubjDistLvlFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAvgDistLvlTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAvgDistLvlFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edNoOfAnswers)).BeginInit();
            this.chkResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 520);
            this.LineLabel.Size = new System.Drawing.Size(704, 2);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(680, 20);
            this.shadow.Text = "Lọc Câu Hỏi";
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
            this.bnExit1.Location = new System.Drawing.Point(580, 533);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(502, 533);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(690, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 568);
            this.stInfo.Size = new System.Drawing.Size(690, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 570;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(680, 20);
            this.lblTitle.Text = "Lọc Câu Hỏi";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(33, 51);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(47, 13);
            this.pmtLabel1.TabIndex = 2;
            this.pmtLabel1.Text = "Môn học";
            // 
            // pmtLabel3
            // 
            this.pmtLabel3.AutoSize = true;
            this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel3.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel3.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel3.Location = new System.Drawing.Point(33, 79);
            this.pmtLabel3.Name = "pmtLabel3";
            this.pmtLabel3.Size = new System.Drawing.Size(85, 13);
            this.pmtLabel3.TabIndex = 4;
            this.pmtLabel3.Text = "Phân loại tư duy";
            // 
            // pmtLabel4
            // 
            this.pmtLabel4.AutoSize = true;
            this.pmtLabel4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel4.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel4.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel4.Location = new System.Drawing.Point(33, 107);
            this.pmtLabel4.Name = "pmtLabel4";
            this.pmtLabel4.Size = new System.Drawing.Size(67, 13);
            this.pmtLabel4.TabIndex = 5;
            this.pmtLabel4.Text = "Chuyên môn";
            // 
            // pmtLabel5
            // 
            this.pmtLabel5.AutoSize = true;
            this.pmtLabel5.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel5.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel5.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel5.Location = new System.Drawing.Point(368, 79);
            this.pmtLabel5.Name = "pmtLabel5";
            this.pmtLabel5.Size = new System.Drawing.Size(52, 13);
            this.pmtLabel5.TabIndex = 6;
            this.pmtLabel5.Text = "Phân ban";
            // 
            // lblMucdo
            // 
            this.lblMucdo.AutoSize = true;
            this.lblMucdo.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblMucdo.FontShadow = System.Drawing.Color.Transparent;
            this.lblMucdo.ForeColor = System.Drawing.Color.Navy;
            this.lblMucdo.Location = new System.Drawing.Point(368, 107);
            this.lblMucdo.Name = "lblMucdo";
            this.lblMucdo.Size = new System.Drawing.Size(20, 13);
            this.lblMucdo.TabIndex = 7;
            this.lblMucdo.Text = "Hệ";
            this.lblMucdo.Visible = false;
            // 
            // pmtLabel7
            // 
            this.pmtLabel7.AutoSize = true;
            this.pmtLabel7.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel7.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel7.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel7.Location = new System.Drawing.Point(33, 162);
            this.pmtLabel7.Name = "pmtLabel7";
            this.pmtLabel7.Size = new System.Drawing.Size(58, 13);
            this.pmtLabel7.TabIndex = 8;
            this.pmtLabel7.Text = "Mã câu hỏi";
            // 
            // pmtLabel8
            // 
            this.pmtLabel8.AutoSize = true;
            this.pmtLabel8.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel8.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel8.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel8.Location = new System.Drawing.Point(33, 188);
            this.pmtLabel8.Name = "pmtLabel8";
            this.pmtLabel8.Size = new System.Drawing.Size(59, 13);
            this.pmtLabel8.TabIndex = 9;
            this.pmtLabel8.Text = "Ngày nhập";
            // 
            // pmtLabel9
            // 
            this.pmtLabel9.AutoSize = true;
            this.pmtLabel9.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel9.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel9.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel9.Location = new System.Drawing.Point(368, 188);
            this.pmtLabel9.Name = "pmtLabel9";
            this.pmtLabel9.Size = new System.Drawing.Size(42, 13);
            this.pmtLabel9.TabIndex = 10;
            this.pmtLabel9.Text = "Đáp án";
            // 
            // pmtLabel10
            // 
            this.pmtLabel10.AutoSize = true;
            this.pmtLabel10.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel10.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel10.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel10.Location = new System.Drawing.Point(33, 244);
            this.pmtLabel10.Name = "pmtLabel10";
            this.pmtLabel10.Size = new System.Drawing.Size(88, 13);
            this.pmtLabel10.TabIndex = 11;
            this.pmtLabel10.Text = "Độ khó chủ quan";
            // 
            // pmtLabel11
            // 
            this.pmtLabel11.AutoSize = true;
            this.pmtLabel11.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel11.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel11.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel11.Location = new System.Drawing.Point(368, 244);
            this.pmtLabel11.Name = "pmtLabel11";
            this.pmtLabel11.Size = new System.Drawing.Size(116, 13);
            this.pmtLabel11.TabIndex = 12;
            this.pmtLabel11.Text = "Độ phân biệt chủ quan";
            // 
            // pmtLabel12
            // 
            this.pmtLabel12.AutoSize = true;
            this.pmtLabel12.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel12.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel12.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel12.Location = new System.Drawing.Point(368, 278);
            this.pmtLabel12.Name = "pmtLabel12";
            this.pmtLabel12.Size = new System.Drawing.Size(129, 13);
            this.pmtLabel12.TabIndex = 13;
            this.pmtLabel12.Text = "Độ phân biệt thống kê TB";
            // 
            // pmtLabel13
            // 
            this.pmtLabel13.AutoSize = true;
            this.pmtLabel13.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel13.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel13.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel13.Location = new System.Drawing.Point(33, 278);
            this.pmtLabel13.Name = "pmtLabel13";
            this.pmtLabel13.Size = new System.Drawing.Size(101, 13);
            this.pmtLabel13.TabIndex = 14;
            this.pmtLabel13.Text = "Độ khó thống kê TB";
            // 
            // pmtLabel14
            // 
            this.pmtLabel14.AutoSize = true;
            this.pmtLabel14.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel14.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel14.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel14.Location = new System.Drawing.Point(33, 369);
            this.pmtLabel14.Name = "pmtLabel14";
            this.pmtLabel14.Size = new System.Drawing.Size(44, 13);
            this.pmtLabel14.TabIndex = 15;
            this.pmtLabel14.Text = "Đề mẫu";
            // 
            // pmtLabel15
            // 
            this.pmtLabel15.AutoSize = true;
            this.pmtLabel15.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel15.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel15.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel15.Location = new System.Drawing.Point(443, 339);
            this.pmtLabel15.Name = "pmtLabel15";
            this.pmtLabel15.Size = new System.Drawing.Size(41, 13);
            this.pmtLabel15.TabIndex = 16;
            this.pmtLabel15.Text = "Loại bỏ";
            // 
            // pmtLabel16
            // 
            this.pmtLabel16.AutoSize = true;
            this.pmtLabel16.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel16.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel16.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel16.Location = new System.Drawing.Point(245, 339);
            this.pmtLabel16.Name = "pmtLabel16";
            this.pmtLabel16.Size = new System.Drawing.Size(34, 13);
            this.pmtLabel16.TabIndex = 17;
            this.pmtLabel16.Text = "Khóa ";
            // 
            // pmtLabel17
            // 
            this.pmtLabel17.AutoSize = true;
            this.pmtLabel17.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel17.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel17.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel17.Location = new System.Drawing.Point(33, 339);
            this.pmtLabel17.Name = "pmtLabel17";
            this.pmtLabel17.Size = new System.Drawing.Size(36, 13);
            this.pmtLabel17.TabIndex = 18;
            this.pmtLabel17.Text = "Duyệt";
            // 
            // pmtLabel18
            // 
            this.pmtLabel18.AutoSize = true;
            this.pmtLabel18.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel18.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel18.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel18.Location = new System.Drawing.Point(245, 369);
            this.pmtLabel18.Name = "pmtLabel18";
            this.pmtLabel18.Size = new System.Drawing.Size(36, 13);
            this.pmtLabel18.TabIndex = 19;
            this.pmtLabel18.Text = "Đề thi";
            // 
            // cboSubj
            // 
            this.cboSubj.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboSubj.ForeColor = System.Drawing.Color.Navy;
            this.cboSubj.FormattingEnabled = true;
            this.cboSubj.LimitToList = true;
            this.cboSubj.Location = new System.Drawing.Point(160, 48);
            this.cboSubj.Name = "cboSubj";
            this.cboSubj.Size = new System.Drawing.Size(191, 21);
            this.cboSubj.TabIndex = 21;
            this.cboSubj.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ClearSelectedOfCombo);
            this.cboSubj.SelectedIndexChanged += new System.EventHandler(this.cboSubj_SelectedIndexChanged);
            this.cboSubj.TextChanged += new System.EventHandler(this.cboSubj_TextChanged);
            // 
            // pmtLabel20
            // 
            this.pmtLabel20.AutoSize = true;
            this.pmtLabel20.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel20.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel20.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel20.Location = new System.Drawing.Point(368, 162);
            this.pmtLabel20.Name = "pmtLabel20";
            this.pmtLabel20.Size = new System.Drawing.Size(63, 13);
            this.pmtLabel20.TabIndex = 22;
            this.pmtLabel20.Text = "Số lựa chọn";
            // 
            // cboMentality
            // 
            this.cboMentality.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboMentality.ForeColor = System.Drawing.Color.Navy;
            this.cboMentality.FormattingEnabled = true;
            this.cboMentality.LimitToList = true;
            this.cboMentality.Location = new System.Drawing.Point(160, 76);
            this.cboMentality.Name = "cboMentality";
            this.cboMentality.Size = new System.Drawing.Size(191, 21);
            this.cboMentality.TabIndex = 23;
            this.cboMentality.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ClearSelectedOfCombo);
            this.cboMentality.NotInList += new System.ComponentModel.CancelEventHandler(this.cboMentality_NotInList);
            this.cboMentality.TextChanged += new System.EventHandler(this.cboSubj_TextChanged);
            // 
            // cboClass
            // 
            this.cboClass.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboClass.ForeColor = System.Drawing.Color.Navy;
            this.cboClass.FormattingEnabled = true;
            this.cboClass.LimitToList = true;
            this.cboClass.Location = new System.Drawing.Point(160, 104);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(191, 21);
            this.cboClass.TabIndex = 24;
            this.cboClass.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ClearSelectedOfCombo);
            this.cboClass.TextChanged += new System.EventHandler(this.cboSubj_TextChanged);
            // 
            // cboPhanban
            // 
            this.cboPhanban.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboPhanban.ForeColor = System.Drawing.Color.Navy;
            this.cboPhanban.FormattingEnabled = true;
            this.cboPhanban.Items.AddRange(new object[] {
            "",
            "Chưa nhập",
            "Không phân ban",
            "Phân ban",
            "Tất cả(PB+KPB)",
            "Đại học"});
            this.cboPhanban.LimitToList = true;
            this.cboPhanban.Location = new System.Drawing.Point(508, 76);
            this.cboPhanban.Name = "cboPhanban";
            this.cboPhanban.Size = new System.Drawing.Size(144, 21);
            this.cboPhanban.TabIndex = 25;
            this.cboPhanban.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ClearSelectedOfCombo);
            this.cboPhanban.SelectedIndexChanged += new System.EventHandler(this.cboPhanban_SelectedIndexChanged);
            this.cboPhanban.TextChanged += new System.EventHandler(this.cboSubj_TextChanged);
            // 
            // cboMucdo
            // 
            this.cboMucdo.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboMucdo.ForeColor = System.Drawing.Color.Navy;
            this.cboMucdo.FormattingEnabled = true;
            this.cboMucdo.Items.AddRange(new object[] {
            "3 năm",
            "7 năm",
            "Dùng chung"});
            this.cboMucdo.LimitToList = true;
            this.cboMucdo.Location = new System.Drawing.Point(508, 104);
            this.cboMucdo.Name = "cboMucdo";
            this.cboMucdo.Size = new System.Drawing.Size(144, 21);
            this.cboMucdo.TabIndex = 26;
            this.cboMucdo.Visible = false;
            this.cboMucdo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ClearSelectedOfCombo);
            this.cboMucdo.TextChanged += new System.EventHandler(this.cboSubj_TextChanged);
            // 
            // cboApprovedYN
            // 
            this.cboApprovedYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboApprovedYN.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboApprovedYN.ForeColor = System.Drawing.Color.Navy;
            this.cboApprovedYN.FormattingEnabled = true;
            this.cboApprovedYN.Items.AddRange(new object[] {
            "",
            "Chưa duyệt",
            "Đã duyệt"});
            this.cboApprovedYN.LimitToList = true;
            this.cboApprovedYN.Location = new System.Drawing.Point(87, 336);
            this.cboApprovedYN.Name = "cboApprovedYN";
            this.cboApprovedYN.Size = new System.Drawing.Size(144, 21);
            this.cboApprovedYN.TabIndex = 27;
            // 
            // cboUsedInSamplePaperYN
            // 
            this.cboUsedInSamplePaperYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUsedInSamplePaperYN.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboUsedInSamplePaperYN.ForeColor = System.Drawing.Color.Navy;
            this.cboUsedInSamplePaperYN.FormattingEnabled = true;
            this.cboUsedInSamplePaperYN.Items.AddRange(new object[] {
            "",
            "Đã có sử dụng",
            "Chưa sử dụng"});
            this.cboUsedInSamplePaperYN.LimitToList = true;
            this.cboUsedInSamplePaperYN.Location = new System.Drawing.Point(87, 366);
            this.cboUsedInSamplePaperYN.Name = "cboUsedInSamplePaperYN";
            this.cboUsedInSamplePaperYN.Size = new System.Drawing.Size(144, 21);
            this.cboUsedInSamplePaperYN.TabIndex = 28;
            // 
            // cboLockedYN
            // 
            this.cboLockedYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLockedYN.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboLockedYN.ForeColor = System.Drawing.Color.Navy;
            this.cboLockedYN.FormattingEnabled = true;
            this.cboLockedYN.Items.AddRange(new object[] {
            "",
            "Chưa khóa",
            "Đã khóa"});
            this.cboLockedYN.LimitToList = true;
            this.cboLockedYN.Location = new System.Drawing.Point(287, 336);
            this.cboLockedYN.Name = "cboLockedYN";
            this.cboLockedYN.Size = new System.Drawing.Size(144, 21);
            this.cboLockedYN.TabIndex = 29;
            // 
            // cboUsedInStdPaperYN
            // 
            this.cboUsedInStdPaperYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUsedInStdPaperYN.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboUsedInStdPaperYN.ForeColor = System.Drawing.Color.Navy;
            this.cboUsedInStdPaperYN.FormattingEnabled = true;
            this.cboUsedInStdPaperYN.Items.AddRange(new object[] {
            "",
            "Đã có sử dụng",
            "Chưa sử dụng"});
            this.cboUsedInStdPaperYN.LimitToList = true;
            this.cboUsedInStdPaperYN.Location = new System.Drawing.Point(287, 366);
            this.cboUsedInStdPaperYN.Name = "cboUsedInStdPaperYN";
            this.cboUsedInStdPaperYN.Size = new System.Drawing.Size(144, 21);
            this.cboUsedInStdPaperYN.TabIndex = 30;
            // 
            // cboInActiveYN
            // 
            this.cboInActiveYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInActiveYN.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboInActiveYN.ForeColor = System.Drawing.Color.Navy;
            this.cboInActiveYN.FormattingEnabled = true;
            this.cboInActiveYN.Items.AddRange(new object[] {
            "",
            "Đang sử dụng",
            "Đã loại bỏ"});
            this.cboInActiveYN.LimitToList = true;
            this.cboInActiveYN.Location = new System.Drawing.Point(508, 336);
            this.cboInActiveYN.Name = "cboInActiveYN";
            this.cboInActiveYN.Size = new System.Drawing.Size(144, 21);
            this.cboInActiveYN.TabIndex = 31;
            // 
            // edQuestIDFrom
            // 
            this.edQuestIDFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edQuestIDFrom.Font = new System.Drawing.Font("Tahoma", 8F);
            this.edQuestIDFrom.ForeColor = System.Drawing.Color.Navy;
            this.edQuestIDFrom.Location = new System.Drawing.Point(160, 159);
            this.edQuestIDFrom.Name = "edQuestIDFrom";
            this.edQuestIDFrom.Size = new System.Drawing.Size(89, 20);
            this.edQuestIDFrom.TabIndex = 32;
            // 
            // edQuestIDTo
            // 
            this.edQuestIDTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edQuestIDTo.Font = new System.Drawing.Font("Tahoma", 8F);
            this.edQuestIDTo.ForeColor = System.Drawing.Color.Navy;
            this.edQuestIDTo.Location = new System.Drawing.Point(262, 159);
            this.edQuestIDTo.Name = "edQuestIDTo";
            this.edQuestIDTo.Size = new System.Drawing.Size(89, 20);
            this.edQuestIDTo.TabIndex = 33;
            // 
            // cboTheAnswer
            // 
            this.cboTheAnswer.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboTheAnswer.ForeColor = System.Drawing.Color.Navy;
            this.cboTheAnswer.FormattingEnabled = true;
            this.cboTheAnswer.Items.AddRange(new object[] {
            "Có",
            "Không"});
            this.cboTheAnswer.LimitToList = false;
            this.cboTheAnswer.Location = new System.Drawing.Point(508, 185);
            this.cboTheAnswer.Name = "cboTheAnswer";
            this.cboTheAnswer.Size = new System.Drawing.Size(71, 21);
            this.cboTheAnswer.TabIndex = 34;
            this.cboTheAnswer.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ClearSelectedOfCombo);
            this.cboTheAnswer.TextChanged += new System.EventHandler(this.cboSubj_TextChanged);
            // 
            // edSubjDiffLvlFrom
            // 
            this.edSubjDiffLvlFrom.DecimalPlaces = 2;
            this.edSubjDiffLvlFrom.ForeColor = System.Drawing.Color.Navy;
            this.edSubjDiffLvlFrom.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.edSubjDiffLvlFrom.Location = new System.Drawing.Point(160, 242);
            this.edSubjDiffLvlFrom.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edSubjDiffLvlFrom.Name = "edSubjDiffLvlFrom";
            this.edSubjDiffLvlFrom.Size = new System.Drawing.Size(71, 20);
            this.edSubjDiffLvlFrom.TabIndex = 35;
            // 
            // edSubjDiffLvlTo
            // 
            this.edSubjDiffLvlTo.DecimalPlaces = 2;
            this.edSubjDiffLvlTo.ForeColor = System.Drawing.Color.Navy;
            this.edSubjDiffLvlTo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.edSubjDiffLvlTo.Location = new System.Drawing.Point(280, 242);
            this.edSubjDiffLvlTo.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edSubjDiffLvlTo.Name = "edSubjDiffLvlTo";
            this.edSubjDiffLvlTo.Size = new System.Drawing.Size(71, 20);
            this.edSubjDiffLvlTo.TabIndex = 36;
            // 
            // edAvgDiffLvlTo
            // 
            this.edAvgDiffLvlTo.DecimalPlaces = 2;
            this.edAvgDiffLvlTo.ForeColor = System.Drawing.Color.Navy;
            this.edAvgDiffLvlTo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.edAvgDiffLvlTo.Location = new System.Drawing.Point(280, 276);
            this.edAvgDiffLvlTo.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edAvgDiffLvlTo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.edAvgDiffLvlTo.Name = "edAvgDiffLvlTo";
            this.edAvgDiffLvlTo.Size = new System.Drawing.Size(71, 20);
            this.edAvgDiffLvlTo.TabIndex = 38;
            // 
            // edAvgDiffLvlFrom
            // 
            this.edAvgDiffLvlFrom.DecimalPlaces = 2;
            this.edAvgDiffLvlFrom.ForeColor = System.Drawing.Color.Navy;
            this.edAvgDiffLvlFrom.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.edAvgDiffLvlFrom.Location = new System.Drawing.Point(160, 276);
            this.edAvgDiffLvlFrom.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edAvgDiffLvlFrom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.edAvgDiffLvlFrom.Name = "edAvgDiffLvlFrom";
            this.edAvgDiffLvlFrom.Size = new System.Drawing.Size(71, 20);
            this.edAvgDiffLvlFrom.TabIndex = 37;
            // 
            // edSubjDistLvlTo
            // 
            this.edSubjDistLvlTo.DecimalPlaces = 2;
            this.edSubjDistLvlTo.ForeColor = System.Drawing.Color.Navy;
            this.edSubjDistLvlTo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.edSubjDistLvlTo.Location = new System.Drawing.Point(603, 242);
            this.edSubjDistLvlTo.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edSubjDistLvlTo.Name = "edSubjDistLvlTo";
            this.edSubjDistLvlTo.Size = new System.Drawing.Size(49, 20);
            this.edSubjDistLvlTo.TabIndex = 40;
            // 
            // edSubjDistLvlFrom
            // 
            this.edSubjDistLvlFrom.DecimalPlaces = 2;
            this.edSubjDistLvlFrom.ForeColor = System.Drawing.Color.Navy;
            this.edSubjDistLvlFrom.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.edSubjDistLvlFrom.Location = new System.Drawing.Point(508, 242);
            this.edSubjDistLvlFrom.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edSubjDistLvlFrom.Name = "edSubjDistLvlFrom";
            this.edSubjDistLvlFrom.Size = new System.Drawing.Size(49, 20);
            this.edSubjDistLvlFrom.TabIndex = 39;
            // 
            // edAvgDistLvlTo
            // 
            this.edAvgDistLvlTo.DecimalPlaces = 2;
            this.edAvgDistLvlTo.ForeColor = System.Drawing.Color.Navy;
            this.edAvgDistLvlTo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.edAvgDistLvlTo.Location = new System.Drawing.Point(603, 276);
            this.edAvgDistLvlTo.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edAvgDistLvlTo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.edAvgDistLvlTo.Name = "edAvgDistLvlTo";
            this.edAvgDistLvlTo.Size = new System.Drawing.Size(49, 20);
            this.edAvgDistLvlTo.TabIndex = 42;
            // 
            // edAvgDistLvlFrom
            // 
            this.edAvgDistLvlFrom.DecimalPlaces = 2;
            this.edAvgDistLvlFrom.ForeColor = System.Drawing.Color.Navy;
            this.edAvgDistLvlFrom.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.edAvgDistLvlFrom.Location = new System.Drawing.Point(508, 276);
            this.edAvgDistLvlFrom.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edAvgDistLvlFrom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.edAvgDistLvlFrom.Name = "edAvgDistLvlFrom";
            this.edAvgDistLvlFrom.Size = new System.Drawing.Size(49, 20);
            this.edAvgDistLvlFrom.TabIndex = 41;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(255, 244);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(11, 13);
            this.pmtLabel2.TabIndex = 43;
            this.pmtLabel2.Text = "-";
            // 
            // pmtLabel21
            // 
            this.pmtLabel21.AutoSize = true;
            this.pmtLabel21.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel21.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel21.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel21.Location = new System.Drawing.Point(255, 278);
            this.pmtLabel21.Name = "pmtLabel21";
            this.pmtLabel21.Size = new System.Drawing.Size(11, 13);
            this.pmtLabel21.TabIndex = 44;
            this.pmtLabel21.Text = "-";
            // 
            // pmtLabel22
            // 
            this.pmtLabel22.AutoSize = true;
            this.pmtLabel22.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel22.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel22.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel22.Location = new System.Drawing.Point(573, 244);
            this.pmtLabel22.Name = "pmtLabel22";
            this.pmtLabel22.Size = new System.Drawing.Size(11, 13);
            this.pmtLabel22.TabIndex = 45;
            this.pmtLabel22.Text = "-";
            // 
            // pmtLabel23
            // 
            this.pmtLabel23.AutoSize = true;
            this.pmtLabel23.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel23.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel23.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel23.Location = new System.Drawing.Point(573, 278);
            this.pmtLabel23.Name = "pmtLabel23";
            this.pmtLabel23.Size = new System.Drawing.Size(11, 13);
            this.pmtLabel23.TabIndex = 46;
            this.pmtLabel23.Text = "-";
            // 
            // pmtLabel24
            // 
            this.pmtLabel24.AutoSize = true;
            this.pmtLabel24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.pmtLabel24.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel24.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel24.Location = new System.Drawing.Point(157, 143);
            this.pmtLabel24.Name = "pmtLabel24";
            this.pmtLabel24.Size = new System.Drawing.Size(22, 13);
            this.pmtLabel24.TabIndex = 47;
            this.pmtLabel24.Text = "Từ";
            // 
            // pmtLabel25
            // 
            this.pmtLabel25.AutoSize = true;
            this.pmtLabel25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.pmtLabel25.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel25.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel25.Location = new System.Drawing.Point(259, 143);
            this.pmtLabel25.Name = "pmtLabel25";
            this.pmtLabel25.Size = new System.Drawing.Size(30, 13);
            this.pmtLabel25.TabIndex = 48;
            this.pmtLabel25.Text = "Đến";
            // 
            // edNoOfAnswers
            // 
            this.edNoOfAnswers.ForeColor = System.Drawing.Color.Navy;
            this.edNoOfAnswers.Location = new System.Drawing.Point(508, 159);
            this.edNoOfAnswers.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.edNoOfAnswers.Name = "edNoOfAnswers";
            this.edNoOfAnswers.Size = new System.Drawing.Size(71, 20);
            this.edNoOfAnswers.TabIndex = 49;
            // 
            // edInputDateFrom
            // 
            this.edInputDateFrom.CustomFormat = "dd/MM/yyyy";
            this.edInputDateFrom.CustomText = "";
            this.edInputDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edInputDateFrom.Location = new System.Drawing.Point(160, 184);
            this.edInputDateFrom.Name = "edInputDateFrom";
            this.edInputDateFrom.Size = new System.Drawing.Size(89, 20);
            this.edInputDateFrom.TabIndex = 50;
            // 
            // chkResult
            // 
            this.chkResult.Controls.Add(this.pmtRadioButton2);
            this.chkResult.Controls.Add(this.pmtRadioButton1);
            this.chkResult.ForeColor = System.Drawing.Color.Navy;
            this.chkResult.HasBorder = true;
            this.chkResult.Location = new System.Drawing.Point(36, 415);
            this.chkResult.Name = "chkResult";
            this.chkResult.Size = new System.Drawing.Size(297, 79);
            this.chkResult.TabIndex = 51;
            this.chkResult.TabStop = false;
            this.chkResult.Tag = "0";
            this.chkResult.Text = "Sắp xếp kết quả tìm kiếm";
            this.chkResult.Value = null;
            // 
            // pmtRadioButton2
            // 
            this.pmtRadioButton2.AutoSize = true;
            this.pmtRadioButton2.ForeColor = System.Drawing.Color.Navy;
            this.pmtRadioButton2.Location = new System.Drawing.Point(16, 45);
            this.pmtRadioButton2.Name = "pmtRadioButton2";
            this.pmtRadioButton2.Size = new System.Drawing.Size(170, 17);
            this.pmtRadioButton2.TabIndex = 1;
            this.pmtRadioButton2.TabStop = true;
            this.pmtRadioButton2.Tag = "1";
            this.pmtRadioButton2.Text = "Tổng hợp với kết quả đang có";
            this.pmtRadioButton2.UseVisualStyleBackColor = true;
            // 
            // pmtRadioButton1
            // 
            this.pmtRadioButton1.AutoSize = true;
            this.pmtRadioButton1.Checked = true;
            this.pmtRadioButton1.ForeColor = System.Drawing.Color.Navy;
            this.pmtRadioButton1.Location = new System.Drawing.Point(16, 19);
            this.pmtRadioButton1.Name = "pmtRadioButton1";
            this.pmtRadioButton1.Size = new System.Drawing.Size(149, 17);
            this.pmtRadioButton1.TabIndex = 0;
            this.pmtRadioButton1.TabStop = true;
            this.pmtRadioButton1.Tag = "0";
            this.pmtRadioButton1.Text = "Thay thế kết quả đang có";
            this.pmtRadioButton1.UseVisualStyleBackColor = true;
            // 
            // edInputDateTo
            // 
            this.edInputDateTo.CustomFormat = "dd/MM/yyyy";
            this.edInputDateTo.CustomText = "";
            this.edInputDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edInputDateTo.Location = new System.Drawing.Point(262, 184);
            this.edInputDateTo.Name = "edInputDateTo";
            this.edInputDateTo.Size = new System.Drawing.Size(89, 20);
            this.edInputDateTo.TabIndex = 55;
            // 
            // btnClearAll
            // 
            this.btnClearAll.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.e_down;
            this.btnClearAll.BackColor = System.Drawing.Color.Transparent;
            this.btnClearAll.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.btnClearAll.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.btnClearAll.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.btnClearAll.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.btnClearAll.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnClearAll.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnClearAll.FadingSpeed = 35;
            this.btnClearAll.FlatAppearance.BorderSize = 0;
            this.btnClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearAll.ForeColor = System.Drawing.Color.Navy;
            this.btnClearAll.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.e_left;
            this.btnClearAll.Image = global::SelvaRa.Properties.Resources.save;
            this.btnClearAll.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.e_Left;
            this.btnClearAll.ImageOffset = 0;
            this.btnClearAll.IsPressed = false;
            this.btnClearAll.KeepPress = false;
            this.btnClearAll.Location = new System.Drawing.Point(36, 533);
            this.btnClearAll.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btnClearAll.MenuPos = new System.Drawing.Point(0, 0);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Radius = 4;
            this.btnClearAll.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.e_Stay;
            this.btnClearAll.Size = new System.Drawing.Size(72, 26);
            this.btnClearAll.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.e_False;
            this.btnClearAll.SplitDistance = 0;
            this.btnClearAll.TabIndex = 77;
            this.btnClearAll.Text = "Xóa tất cả";
            this.btnClearAll.Title = "";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // QFilter
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(690, 568);
            this.Controls.Add(this.btnClearAll);
            this.Controls.Add(this.edInputDateTo);
            this.Controls.Add(this.chkResult);
            this.Controls.Add(this.edInputDateFrom);
            this.Controls.Add(this.edNoOfAnswers);
            this.Controls.Add(this.pmtLabel25);
            this.Controls.Add(this.pmtLabel24);
            this.Controls.Add(this.pmtLabel23);
            this.Controls.Add(this.pmtLabel22);
            this.Controls.Add(this.pmtLabel21);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.edAvgDistLvlTo);
            this.Controls.Add(this.edAvgDistLvlFrom);
            this.Controls.Add(this.edSubjDistLvlTo);
            this.Controls.Add(this.edSubjDistLvlFrom);
            this.Controls.Add(this.edAvgDiffLvlTo);
            this.Controls.Add(this.edAvgDiffLvlFrom);
            this.Controls.Add(this.edSubjDiffLvlTo);
            this.Controls.Add(this.edSubjDiffLvlFrom);
            this.Controls.Add(this.cboTheAnswer);
            this.Controls.Add(this.edQuestIDTo);
            this.Controls.Add(this.edQuestIDFrom);
            this.Controls.Add(this.cboInActiveYN);
            this.Controls.Add(this.cboUsedInStdPaperYN);
            this.Controls.Add(this.cboLockedYN);
            this.Controls.Add(this.cboUsedInSamplePaperYN);
            this.Controls.Add(this.cboApprovedYN);
            this.Controls.Add(this.cboMucdo);
            this.Controls.Add(this.cboPhanban);
            this.Controls.Add(this.cboClass);
            this.Controls.Add(this.cboMentality);
            this.Controls.Add(this.pmtLabel20);
            this.Controls.Add(this.cboSubj);
            this.Controls.Add(this.pmtLabel18);
            this.Controls.Add(this.pmtLabel17);
            this.Controls.Add(this.pmtLabel16);
            this.Controls.Add(this.pmtLabel15);
            this.Controls.Add(this.pmtLabel14);
            this.Controls.Add(this.pmtLabel13);
            this.Controls.Add(this.pmtLabel12);
            this.Controls.Add(this.pmtLabel11);
            this.Controls.Add(this.pmtLabel10);
            this.Controls.Add(this.pmtLabel9);
            this.Controls.Add(this.pmtLabel8);
            this.Controls.Add(this.pmtLabel7);
            this.Controls.Add(this.lblMucdo);
            this.Controls.Add(this.pmtLabel5);
            this.Controls.Add(this.pmtLabel4);
            this.Controls.Add(this.pmtLabel3);
            this.Controls.Add(this.pmtLabel1);
            this.Name = "QFilter";
            this.Load += new System.EventHandler(this.QFilter_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.pmtLabel1, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.pmtLabel3, 0);
            this.Controls.SetChildIndex(this.pmtLabel4, 0);
            this.Controls.SetChildIndex(this.pmtLabel5, 0);
            this.Controls.SetChildIndex(this.lblMucdo, 0);
            this.Controls.SetChildIndex(this.pmtLabel7, 0);
            this.Controls.SetChildIndex(this.pmtLabel8, 0);
            this.Controls.SetChildIndex(this.pmtLabel9, 0);
            this.Controls.SetChildIndex(this.pmtLabel10, 0);
            this.Controls.SetChildIndex(this.pmtLabel11, 0);
            this.Controls.SetChildIndex(this.pmtLabel12, 0);
            this.Controls.SetChildIndex(this.pmtLabel13, 0);
            this.Controls.SetChildIndex(this.pmtLabel14, 0);
            this.Controls.SetChildIndex(this.pmtLabel15, 0);
            this.Controls.SetChildIndex(this.pmtLabel16, 0);
            this.Controls.SetChildIndex(this.pmtLabel17, 0);
            this.Controls.SetChildIndex(this.pmtLabel18, 0);
            this.Controls.SetChildIndex(this.cboSubj, 0);
            this.Controls.SetChildIndex(this.pmtLabel20, 0);
            this.Controls.SetChildIndex(this.cboMentality, 0);
            this.Controls.SetChildIndex(this.cboClass, 0);
            this.Controls.SetChildIndex(this.cboPhanban, 0);
            this.Controls.SetChildIndex(this.cboMucdo, 0);
            this.Controls.SetChildIndex(this.cboApprovedYN, 0);
            this.Controls.SetChildIndex(this.cboUsedInSamplePaperYN, 0);
            this.Controls.SetChildIndex(this.cboLockedYN, 0);
            this.Controls.SetChildIndex(this.cboUsedInStdPaperYN, 0);
            this.Controls.SetChildIndex(this.cboInActiveYN, 0);
            this.Controls.SetChildIndex(this.edQuestIDFrom, 0);
            this.Controls.SetChildIndex(this.edQuestIDTo, 0);
            this.Controls.SetChildIndex(this.cboTheAnswer, 0);
            this.Controls.SetChildIndex(this.edSubjDiffLvlFrom, 0);
            this.Controls.SetChildIndex(this.edSubjDiffLvlTo, 0);
            this.Controls.SetChildIndex(this.edAvgDiffLvlFrom, 0);
            this.Controls.SetChildIndex(this.edAvgDiffLvlTo, 0);
            this.Controls.SetChildIndex(this.edSubjDistLvlFrom, 0);
            this.Controls.SetChildIndex(this.edSubjDistLvlTo, 0);
            this.Controls.SetChildIndex(this.edAvgDistLvlFrom, 0);
            this.Controls.SetChildIndex(this.edAvgDistLvlTo, 0);
            this.Controls.SetChildIndex(this.pmtLabel2, 0);
            this.Controls.SetChildIndex(this.pmtLabel21, 0);
            this.Controls.SetChildIndex(this.pmtLabel22, 0);
            this.Controls.SetChildIndex(this.pmtLabel23, 0);
            this.Controls.SetChildIndex(this.pmtLabel24, 0);
            this.Controls.SetChildIndex(this.pmtLabel25, 0);
            this.Controls.SetChildIndex(this.edNoOfAnswers, 0);
            this.Controls.SetChildIndex(this.edInputDateFrom, 0);
            this.Controls.SetChildIndex(this.chkResult, 0);
            this.Controls.SetChildIndex(this.edInputDateTo, 0);
            this.Controls.SetChildIndex(this.btnClearAll, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edSubjDiffLvlFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSubjDiffLvlTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAvgDiffLvlTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAvgDiffLvlFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSubjDistLvlTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSubjDistLvlFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAvgDistLvlTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAvgDistLvlFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edNoOfAnswers)).EndInit();
            this.chkResult.ResumeLayout(false);
            this.chkResult.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
