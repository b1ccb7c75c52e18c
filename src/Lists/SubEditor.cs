/*
 * Edits one Subject row. On load it reads the row for SubjectID (none for 0) and binds the inputs
 * to it through bindData. LoadSubject either adds a row with a new id or locks the number box for
 * an existing subject. RunCmdDefault checks the number and name, adds the current row to dvs, then
 * updates or inserts; an insert resets SubjectID and reloads so another subject can be typed at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Lists
{
    public partial class SubEditor : FormBase
    {
        public long SubjectID = 0;
        public List<DataRowView> dvs = new List<DataRowView>();
        DataTable tbSubject = new DataTable();
        bool edited = false;

        public SubEditor()
        {
            InitializeComponent();
        }

        void LoadSubject()
        {
            if (SubjectID == 0)
            {
                SubjectID = PubFuncs.GetNewGUID();
                var r = tbSubject.NewRow();
                r["SubjectID"] = SubjectID;
                r["f_comucdo"] = false;
                tbSubject.Rows.Add(r);
            }
            else
                txtNbr.Enabled = false;
            // The filter keeps only the row of the current id, so after an insert the freshly
            // added row becomes the one shown and edited.
            bindData.Filter = "SubjectID=" + SubjectID;
            txtNbr.Focus();
        }

        private void SubEditor_Load(object sender, EventArgs e)
        {
            tbSubject = DbConnect.Select("select * from Subject where SubjectID=@0", SubjectID);
            // Read before LoadSubject, which replaces a zero SubjectID with a new id; afterwards
            // every form would look like an edit.
            edited = (SubjectID != 0);
            bindData.DataSource = tbSubject;
            LoadSubject();
            // Bound after LoadSubject so the controls attach to the filtered row; OnValidation
            // writes a value back only when its control is left.
            txtNbr.DataBindings.Add("Text", bindData, "SubjectNbr", true, DataSourceUpdateMode.OnValidation);
            txtDescr.DataBindings.Add("Text", bindData, "Descr", true, DataSourceUpdateMode.OnValidation);
            txtPrefix.DataBindings.Add("Text", bindData, "Prefix", true, DataSourceUpdateMode.OnValidation);
            chkMucdo.DataBindings.Add("Checked", bindData, "f_comucdo", true, DataSourceUpdateMode.OnPropertyChanged, false);
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void RunCmdDefault()
        {
            if (txtNbr.Text.Trim() == "")
            {
                MsgBox.Show("Mã môn học không rỗng!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                txtNbr.Focus();
                return;
            }
            // Only new subjects are checked, since an existing subject's number box is disabled.
            if (!edited && PubFuncs.CheckNbrExist(txtNbr.Text.Trim(), "Subject", "SubjectNbr"))
            {
                MsgBox.Show("Mã môn học đã có rồi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                txtNbr.Focus();
                return;
            }
            if (txtDescr.Text.Trim() == "")
            {
                MsgBox.Show("Tên môn học không rỗng!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                txtDescr.Focus();
                return;
            }
            // Commits pending bound edits to the row before it is added to dvs.
            bindData.EndEdit();
            dvs.Add(bindData.Current as DataRowView);
            // The order fixes @0 to @6; the insert builds "@0,@1,…,@6" from these seven values,
            // while the update skips @1.
            var p = new List<object> { SubjectID, txtNbr.Text.Trim(), txtDescr.Text.Trim(), txtPrefix.Text.Trim(),
                                       chkMucdo.Checked ? 1 : 0, DateTime.Now, PublicVars.currentUser.UserName };
            if (edited)
            {
                DbConnect.ExecSql("Update Subject Set Descr=@2, Prefix=@3, f_comucdo=@4, LUpdDate=@5, LUpdUser=@6 Where SubjectID=@0", p.ToArray());
                SaveOK = true;
                Close();
            }
            else
            {
                DbConnect.ExecSql("Insert Into Subject (SubjectID, SubjectNbr, Descr, Prefix, f_comucdo, CrtdDate, CrtdUser) Values("
                    + string.Join(",", p.Select((x, i) => "@" + i).ToArray()) + ")", p.ToArray());
                SaveOK = true;
                // A new row with a new id is made, so the dialog stays open for the next subject.
                SubjectID = 0;
                LoadSubject();
            }
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            RunCmdDefault();
        }
    }
}
