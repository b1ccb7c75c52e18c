/*
 * Edits one row of the Exam table. On load it reads the row for ExamID, or adds a blank row under
 * a new ID when ExamID is 0, filters a BindingSource to that row and binds the text boxes to it.
 * The subject list control is loaded with the exam's ExamSubject rows. On OK, the inputs are
 * checked and the row is committed. It is then written by a parameterised insert or update built
 * from one ordered value array, the exam's subjects are rewritten, and the form closes with SaveOK
 * set. The edited flag, fixed during load, selects both the duplicate-code check and insert versus
 * update.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using PmtSoft.Windows.Forms;
using Aga.Controls.Tree;

namespace SelvaRa.Exam
{
    public partial class EExam : FormBase
    {
        /// <summary>
        /// Set in RunCmdDefault to the committed current row, so after a save it holds the values
        /// just written; loading does not set it.
        /// </summary>
        public DataRowView dv;

        private PmtSoft.Windows.Forms.PmtTextBox dbeDescr;
        private PmtSoft.Windows.Forms.PmtTextBox dbeExamNbr;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        private PmtSoft.Windows.Forms.PmtTextBox dbeManager;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel3;
        private PmtSoft.Windows.Forms.PmtTextBox dbeSecretary;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel4;
        private PmtSoft.Windows.Forms.PmtCustomPicker dbeFirstExecDate;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel10;
        private SelvaRa.Common.SubjectList subjectList;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel6;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel5;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel7;
        private PmtSoft.Windows.Forms.PmtRichTextBox dbmmoNotes;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel16;

        private SqlCommand sqlSelectCommand1;
        private SqlCommand sqlInsertCommand1;
        private SqlCommand sqlUpdateCommand1;
        private SqlCommand sqlDeleteCommand1;
        private SqlDataAdapter sqlDataAdapter;
        private BindingSource bindData;
        /// <summary>
        /// The empty table assigned here is replaced by the select result in EExam_Load.
        /// </summary>
        private DataTable tbExam = new DataTable();
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel8;
        private PmtSoft.Windows.Forms.PmtTextBox txt1;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel9;
        private PmtSoft.Windows.Forms.PmtTextBox txt2;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel11;
        private PmtSoft.Windows.Forms.PmtTextBox txt3;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel12;
        private PmtSoft.Windows.Forms.PmtTextBox txt4;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel13;
        private PmtSoft.Windows.Forms.PmtTextBox txt5;
        /// <summary>
        /// On entry, 0 means a new exam and any other value opens that exam for editing; in the new
        /// case EExam_Load overwrites it with a fresh ID.
        /// </summary>
        public long ExamID = 0;
        /// <summary>
        /// True only when a non-zero ExamID was given before load; it chooses update over insert on
        /// save and skips the duplicate-code check.
        /// </summary>
        bool edited = false;
        public EExam()
        {
            InitializeComponent();
        }

        private void EExam_Load(object sender, EventArgs e)
        {
            if (ExamID != 0)
                edited = true;
            // Runs even when ExamID is 0; the new-row step below then relies on the returned table
            // having an ExamID column.
            tbExam = DbConnect.Select("select * from exam where examid=@0",ExamID);
            // This new BindingSource replaces the one created by InitializeComponent, so all
            // bindings must be added after this line, which is why BindingControls() runs last.
            bindData = new BindingSource() { DataSource = tbExam };
            if (ExamID == 0)
            {
                ExamID = PubFuncs.GetNewGUID();
                DataRow row = tbExam.NewRow();
                row["ExamID"] = ExamID;
                tbExam.Rows.Add(row);
            }
            // Narrows the view to this exam's row, so Current is that row whether it was loaded or
            // just added.
            bindData.Filter = "ExamID='" + ExamID.ToString() + "'";

            if (edited)
            {
                // A local variable, distinct from the dv field.
                DataRowView dv = (DataRowView)bindData.Current;
				BindingControls(dv);
                // An existing exam keeps its code; the update statement in RunCmdDefault also
                // leaves ExamNbr out.
                dbeExamNbr.Enabled = false;
                DataTable dt = DbConnect.Select("Select 1 From StdPaper Where ExamID='" + ExamID.ToString() + "'");

            }
            subjectList.LoadList(ExamID,"ExamID", "ExamSubject");
            BindingControls();
        }
		private void BindingControls(DataRowView dv)
        {
            if (dv["FirstExecuteDate"] != null)
            {
                // The picker is moved to MaxDate before taking the stored date, so the second
                // assignment is a change unless the stored date is MaxDate itself.
                dbeFirstExecDate.Value = dbeFirstExecDate.MaxDate;
                dbeFirstExecDate.Value = (DateTime)dv["FirstExecuteDate"];
            }
        }

        private void BindingControls()
        {
            // With OnValidation a control writes its text back to the row only when it validates,
            // and RunCmdDefault calls EndEdit to commit. Binding the same Text property twice
            // throws, so this method must run once per form.
            dbeExamNbr.DataBindings.Add("Text", bindData, "ExamNbr", true, DataSourceUpdateMode.OnValidation);
            dbeDescr.DataBindings.Add("Text", bindData, "Descr", true, DataSourceUpdateMode.OnValidation);
            dbeManager.DataBindings.Add("Text", bindData, "ManagerName", true, DataSourceUpdateMode.OnValidation);
            dbeSecretary.DataBindings.Add("Text", bindData, "SecretaryName", true, DataSourceUpdateMode.OnValidation);
            dbmmoNotes.DataBindings.Add("Text", bindData, "Notes", true, DataSourceUpdateMode.OnValidation);
            txt1.DataBindings.Add("Text", bindData, "Text1", true, DataSourceUpdateMode.OnValidation);
            txt2.DataBindings.Add("Text", bindData, "Text2", true, DataSourceUpdateMode.OnValidation);
            txt3.DataBindings.Add("Text", bindData, "Text3", true, DataSourceUpdateMode.OnValidation);
            txt4.DataBindings.Add("Text", bindData, "Text4", true, DataSourceUpdateMode.OnValidation);
            txt5.DataBindings.Add("Text", bindData, "Text5", true, DataSourceUpdateMode.OnValidation);
        }

        /// <summary>
        /// Closes without saving; bound edits remain only in the in-memory table.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Stops at the first failed check and shows its message; for a new exam the duplicate-code
        /// lookup runs before the empty-code check.
        /// </summary>
        bool CheckInput()
        {
            if (!edited)
            {
                if (PubFuncs.CheckNbrExist(dbeExamNbr.Text.Trim(), "Exam", "ExamNbr"))
                {
                    MsgBox.Show("Mã kỳ thi đã có!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
                    dbeExamNbr.Focus();
                    return false;
                }
            }
            if (dbeExamNbr.Text.Trim() == "")
            {
                MsgBox.Show("Mã kỳ thi không rỗng!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
                dbeExamNbr.Focus();
                return false;
            }
            if (dbeDescr.Text.Trim() == "")
            {
                MsgBox.Show("Tên kỳ thi không rỗng!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
                dbeDescr.Focus();
                return false;
            }
            // The date is judged by the picker's CustomText, not by Value.
            if (dbeFirstExecDate.CustomText == "")
            {
                MsgBox.Show("Nhập ngày bắt đầu thi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
                return false;
            }
            if (subjectList.tvMain.DataNodes.Count == 0)
            {
                MsgBox.Show("Chưa chọn môn thi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
                return false;
            }
            return true;
        }
        void SaveSubject()
        {
            // A disabled list leaves the stored subjects untouched.
            if (!subjectList.Enabled)
                return;
            var subjectIds = (from p in subjectList.tvMain.DataNodes select p.Id).ToArray();
            // Example: subjects a and b give "Insert ExamSubject(ExamID,SubjectID) values(@0,@1)"
            // and "...values(@0,@2)", sent after the delete in one batch with parameters [ExamID,
            // a, b].
            var sqllist = subjectIds.Select((x, i) => "Insert ExamSubject(ExamID,SubjectID) values(@0,@" + (i + 1) + ")");
            // With no subjects nothing runs, so existing ExamSubject rows stay; CheckInput already
            // blocks a save with an empty list.
            if (sqllist.Count()>0)
            {
                string strsql = string.Join(";", sqllist.ToArray());
                object[] pars = new object[] { ExamID }.Concat(subjectIds).ToArray();
                DbConnect.ExecSql("Delete ExamSubject Where ExamID=@0;" + strsql, pars);
            }
        }
        protected override void RunCmdDefault()
        {
            if (!CheckInput())
                return;
            // The picker is not data-bound, so its value is copied into the row by hand before
            // EndEdit commits the bound fields.
            dv = (DataRowView)bindData.Current;
            dv["FirstExecuteDate"] = dbeFirstExecDate.Value;
            bindData.EndEdit();
            // Parameter positions are fixed: @0 is ExamID, @1–@5 are the bound fields, @6–@10 are
            // txt1–txt5, @11 is the date. The insert binds them all, and the update all but the
            // code.
            object[] s = new object[] { ExamID, dv["examnbr"].ToString(), dv["descr"].ToString(), dv["ManagerName"].ToString(), dv["SecretaryName"].ToString(), dv["Notes"].ToString(), txt1.Text, txt2.Text, txt3.Text, txt4.Text, txt5.Text, dbeFirstExecDate.Value };
            if (!edited)
            {
                // Placeholders come from the array itself, "@0,@1,...,@11", matching the column
                // list order. A result of 0 shows a message and keeps the form open.
                if (DbConnect.ExecSql("insert exam(ExamID,ExamNbr,Descr,ManagerName,SecretaryName,Notes,text1,text2,text3,text4,text5,FirstExecuteDate) values("
                    + String.Join(",", s.Select((x, i) => "@" + i).ToArray()) + ")", s) == 0)
                {
                    MsgBox.Show("Cannot insert!");
                    return;
                }
                // Runs only after the insert reports a written row.
                ExamSelect.ChangeExam(ExamID, dv["ExamNbr"].ToString(), dv["Descr"].ToString());
            }
            else
                DbConnect.ExecSql("Update Exam Set Descr=@2,ManagerName=@3,SecretaryName=@4,Notes=@5,FirstExecuteDate=@11,text1=@6,text2=@7,text3=@8,text4=@9,text5=@10"
                                    + " Where ExamID=@0", s);
            // Subjects are written after the exam row, and SaveOK is set only once both have
            // returned.
            SaveSubject();
            SaveOK = true;
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The OK button takes the same path as the form's default command.
            RunCmdDefault();
        }
    }
}
