/*
 * SamplePaper reads one SamplePaper row, either the paper being edited or the paper being copied,
 * and turns it into the row behind the form's bindings. A new paper gets a fresh ID and blank
 * defaults, and a copy is re-stamped in memory with that new ID. Nothing is written until
 * RunCmdDefault runs. It checks the input, updates or inserts the header, copies the source's
 * matrix and groups for a copy, and then rewrites the subject list. Load must run before saving,
 * because it sets edited, PaperID and dv.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;
using SelvaRa.Common;

namespace SelvaRa.Sample
{
    /// <summary>
    /// Creates (PaperID 0), edits (PaperID) or copies (CopiedPaper) a sample paper: its header row,
    /// its subjects and, for a copy, the matrix and group headings of the source. Questions are
    /// never copied. The saved row is left in dv for the caller.
    /// </summary>
    public partial class SamplePaper : FormBase
    {
        public long PaperID = 0;
        public long CopiedPaper = 0;
        public int SelectedQuests = 0;
        public DataRowView dv;
        DataTable tbPaper = new DataTable();
        bool edited;

        public SamplePaper()
        {
            InitializeComponent();
        }

        private void SamplePaper_Load(object sender, EventArgs e)
        {
            // A non-zero PaperID takes precedence: if both IDs are set, the form edits and
            // CopiedPaper is ignored.
            edited = (PaperID != 0);
            long source = edited ? PaperID : CopiedPaper;
            // A blank new paper queries PaperID 0. If that yields no row, the check below adds an
            // empty row with the same columns.
            tbPaper = DbConnect.Select("select * from SamplePaper where PaperID=@0", source);
            if (!edited)
            {
                // The new ID is taken before the row is stamped, because the binding filter and
                // every insert use PaperID.
                PaperID = PubFuncs.GetNewGUID();
                if (tbPaper.Rows.Count == 0)
                    tbPaper.Rows.Add(tbPaper.NewRow());
                var dr = tbPaper.Rows[0];
                if (CopiedPaper == 0)
                {
                    dr["NoOfQuestions"] = 0;
                    dr["NoOfAnswers"] = 4;
                    dr["OptSwapStrategy"] = 1;
                    dr["f_spphanban"] = 0;
                    dr["f_spmucdo"] = 0;
                }
                // A copy keeps the source's settings but starts unapproved, unlocked, with no
                // questions and with a code still to be typed.
                dr["PaperID"] = PaperID;
                dr["PaperNbr"] = "";
                dr["SelectedQuestion"] = 0;
                dr["ApprovedYN"] = false;
                dr["LockedYN"] = false;
                dr["CreatedDate"] = DateTime.Now;
            }
            else
                dbePaperNbr.Enabled = false;   // the code changes through ChangeNbr
            PubFuncs.BindingPhanban(ref cboPhanban);
            PubFuncs.BindingMucdo(ref cboMucdo);
            bindData.DataSource = tbPaper;
            // The filter keeps the binding source on the one row. For a copy it matches only
            // because that row's PaperID was overwritten with the new ID.
            bindData.Filter = "PaperID=" + PaperID;
            dbePaperNbr.DataBindings.Add("Text", bindData, "PaperNbr", true, DataSourceUpdateMode.OnPropertyChanged);
            dbeDescr.DataBindings.Add("Text", bindData, "Descr", true, DataSourceUpdateMode.OnPropertyChanged);
            // The last argument is the value the control shows when the column is DBNull. For
            // example, a copied row with no NoOfAnswers shows 4.
            dbeNoOfQuestions.DataBindings.Add("Value", bindData, "NoOfQuestions", true, DataSourceUpdateMode.OnPropertyChanged, 0);
            dbeNoOfAnswers.DataBindings.Add("Value", bindData, "NoOfAnswers", true, DataSourceUpdateMode.OnPropertyChanged, 4);
            dbeNoOfGroupDiff.DataBindings.Add("Value", bindData, "NoOfGroupDiff", true, DataSourceUpdateMode.OnPropertyChanged, 0);
            cboPhanban.DataBindings.Add("SelectedValue", bindData, "f_spphanban", true, DataSourceUpdateMode.OnPropertyChanged, 0);
            cboMucdo.DataBindings.Add("SelectedValue", bindData, "f_spmucdo", true, DataSourceUpdateMode.OnPropertyChanged, 0);
            // The caller reads dv after the form closes to get the saved row.
            dv = (DataRowView)bindData.Current;
            // radSwap is not data-bound. It is read here and written back on save, and a missing
            // or unparsable value becomes 1.
            radSwap.Value = dv["OptSwapStrategy"].ParseInt(1);
            // Subjects come from the source ID, so a copy starts with the source's subjects.
            subjectList.LoadList(source, "PaperID", "SamplePaperSubject");
            // Once questions are chosen, the subjects and the answer count are those of the chosen
            // questions and stay as they are.
            if (SelectedQuests > 0)
            {
                subjectList.Enabled = false;
                dbeNoOfAnswers.ReadOnly = true;
            }
        }

        /// <summary>
        /// Only the first failing check is reported. The duplicate-code check runs only for new
        /// papers, because an edited paper's code box is disabled. The subject check has no control
        /// to focus, so ctl stays null.
        /// </summary>
        private bool CheckInput()
        {
            string msg = null;
            Control ctl = null;
            if (dbePaperNbr.Text.Trim() == "") { msg = "Chưa nhập mã đề thi!"; ctl = dbePaperNbr; }
            else if (!edited && PubFuncs.CheckNbrExist(dbePaperNbr.Text.Trim(), "SamplePaper", "PaperNbr")) { msg = "Mã đề thi đã có rồi!"; ctl = dbePaperNbr; }
            else if (dbeDescr.Text.Trim() == "") { msg = "Chưa nhập tên đề thi!"; ctl = dbeDescr; }
            else if (dbeNoOfQuestions.Value <= 0) { msg = "Chưa nhập số câu hỏi!"; ctl = dbeNoOfQuestions; }
            else if (subjectList.tvMain.DataNodes.Count == 0) msg = "Chưa chọn môn học cho đề thi!";
            if (msg == null) return true;
            MsgBox.Show(msg, PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
            ctl?.Focus();
            return false;
        }

        protected override void RunCmdDefault()
        {
            if (!CheckInput()) return;
            // The trimmed text is written into the row before EndEdit commits the pending edit.
            dv["PaperNbr"] = dbePaperNbr.Text.Trim();
            dv["Descr"] = dbeDescr.Text.Trim();
            dv["OptSwapStrategy"] = radSwap.Value.ParseInt(1);
            bindData.EndEdit();
            // The position of each value is its parameter number (@0, @1, ...) in both statements.
            var p = new List<object> { PaperID, dv["PaperNbr"], dv["Descr"], (int)dbeNoOfQuestions.Value, (int)dbeNoOfAnswers.Value,
                dv["OptSwapStrategy"], (int)dbeNoOfGroupDiff.Value, cboPhanban.SelectedValue ?? 0, cboMucdo.SelectedValue ?? 0,
                DateTime.Now, PublicVars.currentUser.UserName };
            // An update uses only @0 and @2 to @8. PaperNbr, CreatedDate and CreatedBy (positions
            // 1, 9 and 10) keep their stored values.
            int r;
            if (edited)
                r = DbConnect.ExecSql("Update SamplePaper Set Descr=@2, NoOfQuestions=@3, NoOfAnswers=@4, OptSwapStrategy=@5, NoOfGroupDiff=@6, f_spphanban=@7, f_spmucdo=@8 Where PaperID=@0", p.ToArray());
            else
            {
                // The placeholder list is built from p's eleven positions, "@0,@1,…,@10", in the
                // same order as the column list.
                r = DbConnect.ExecSql("Insert Into SamplePaper (PaperID, PaperNbr, Descr, NoOfQuestions, NoOfAnswers, OptSwapStrategy, NoOfGroupDiff, f_spphanban, f_spmucdo, CreatedDate, CreatedBy) Values("
                    + string.Join(",", p.Select((x, i) => "@" + i).ToArray()) + ")", p.ToArray());
                // The matrix and group rows are copied only after the header insert succeeds. In
                // that call @0 is the new ID and @1 is the source ID.
                if (r > 0 && CopiedPaper != 0)
                    DbConnect.ExecSql("Insert Into SampleMatrix (PaperID, ClassID, Num, Type, MentalID, DiffID) Select @0, ClassID, Num, Type, MentalID, DiffID From SampleMatrix Where PaperID=@1;"
                        + "Insert Into SamplePaperGroup (PaperID, GroupNo, Content) Select @0, GroupNo, Content From SamplePaperGroup Where PaperID=@1", PaperID, CopiedPaper);
            }
            // While questions are selected the list is disabled, and the stored subjects are left
            // untouched. Otherwise they are deleted and reinserted in tree order, so three nodes
            // get OrderNo 1, 2 and 3.
            if (r > 0 && subjectList.Enabled)
            {
                DbConnect.ExecSql("Delete SamplePaperSubject Where PaperID=@0", PaperID);
                int o = 1;
                foreach (var n in subjectList.tvMain.DataNodes)
                    DbConnect.ExecSql("Insert Into SamplePaperSubject (PaperID, SubjectID, OrderNo) Values(@0,@1,@2)", PaperID, n.Id, o++);
            }
            // Success depends only on the header statement's row count. On failure the form stays
            // open with its input.
            SaveOK = r > 0;
            if (!SaveOK) MsgBox.Show("Error!");
            else Close();
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            RunCmdDefault();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
