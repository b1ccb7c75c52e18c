/*
 * Lists every exam in a single-selection tree and adds or edits exams through the EExam dialog.
 * InitList reloads the tree after each save and on load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Aga.Controls.Tree;
using PmtSoft.Windows.Forms;
using SelvaRa.TreeHelper;

namespace SelvaRa.Exam
{
    /// <summary>Lists the exams; adds and edits them through EExam.</summary>
    public partial class ExamList : FormBase
    {
        public ExamList()
        {
            InitializeComponent();
        }

        protected void InitList()
        {
            tvMain.DataNodes.Clear();
            // Newest first date first; exams on the same date sort by number.
            foreach (DataRow dr in DbConnect.Select("Select * From Exam Order By FirstExecuteDate Desc, ExamNbr").Rows)
                tvMain.DataNodes.Add(genNode(dr));
        }

        static Node genNode(DataRow dr)
        {
            // The designer binds columns to Nbr, Descr and FirstExecDate.
            return new ExamNode
            {
                Id = dr["ExamID"].ToString(),
                Nbr = dr["ExamNbr"].ToString(),
                Descr = dr["Descr"].ToString(),
                FirstExecDate = PubFuncs.DateToStr(dr["FirstExecuteDate"])
            };
        }

        private void ExamList_Load(object sender, EventArgs e)
        {
            InitList();
            new PmtGraphicMenu().Init(popupMain);
            tvMain.ContextMenu = popupMain;
        }

        private void popupMain_Popup(object sender, EventArgs e)
        {
            // Add is always shown; Edit needs exactly one selected exam.
            mnuitEdit.Visible = tvMain.SelectedNodes.Count == 1;
        }

        private void mnuitAdd_Click(object sender, EventArgs e)
        {
            EExam frm = new EExam();
            frm.ShowDialog(this);
            if (frm.SaveOK) InitList();
        }

        private void mnuitEdit_Click(object sender, EventArgs e)
        {
            // Guards the double-click path, which reaches here without the menu check.
            if (tvMain.SelectedNodes.Count != 1) return;
            EExam frm = new EExam();
            frm.ExamID = Common.StringFunctions.ParseInt64(tvMain.SelectedDataNode.Id);
            frm.ShowDialog(this);
            if (frm.SaveOK) InitList();
        }

        /// <summary>
        /// Derived forms can override this; by default a double-click edits the exam.
        /// </summary>
        protected virtual void tvMain_NodeMouseDoubleClick(object sender, TreeNodeAdvMouseEventArgs e)
        {
            mnuitEdit_Click(sender, e);
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            // The OK button is hidden in this form's layout.
            RunCmdDefault();
        }
    }
}
