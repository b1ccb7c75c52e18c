using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Aga.Controls.Tree;
using PmtSoft.Windows.Forms;
using SelvaRa.Common;
using SelvaRa.TreeHelper;

namespace SelvaRa.Question
{
    /// <summary>
    /// Câu Hỏi › Xem/Sửa Ngân Hàng Câu Hỏi and its modes. The bank body (QBankControl) pages through
    /// the questions of a subject; a double click opens one in the editor. PartFrom "Approve",
    /// "UnApprove", "Lock", "UnLock", "Active" (remove) or "UnActive" (restore) lists only the
    /// questions that mode can change and sets its columns for the chosen ones.
    /// </summary>
    public partial class QBank : FormBase
    {
        public string PartFrom = "";

        // Per mode: title, button, the questions it lists (appended to the body's WHERE) and what it
        // sets. As for sample papers, approving and unapproving need an unlocked question and
        // locking needs an approved one.
        private static readonly Dictionary<string, string[]> Modes = new Dictionary<string, string[]>
        {
            { "", new[] { "Xem/Sửa Ngân Hàng Câu Hỏi", "", "", "" } },
            { "Approve", new[] { "Duyệt Câu Hỏi", "Duyệt", " And isnull(ApprovedYN,0)=0 And isnull(LockedYN,0)=0", "ApprovedYN=1, ApprovedDate=@0, ApprovedBy=@1" } },
            { "UnApprove", new[] { "Bỏ Duyệt Câu Hỏi", "Bỏ duyệt", " And ApprovedYN=1 And isnull(LockedYN,0)=0", "ApprovedYN=0, ApprovedDate=null, ApprovedBy=null" } },
            { "Lock", new[] { "Khóa Câu Hỏi", "Khóa", " And ApprovedYN=1 And isnull(LockedYN,0)=0", "LockedYN=1, LockedDate=@0" } },
            { "UnLock", new[] { "Bỏ Khóa Câu Hỏi", "Bỏ khóa", " And LockedYN=1", "LockedYN=0, LockedDate=null" } },
            { "Active", new[] { "Loại Bỏ Câu Hỏi", "Loại bỏ", " And isnull(ActiveYN,0)=0", "ActiveYN=1, ActiveSetDate=@0, ActiveSetBy=@1" } },
            { "UnActive", new[] { "Phục Hồi Câu Hỏi", "Phục hồi", " And ActiveYN=1", "ActiveYN=0, ActiveSetDate=null, ActiveSetBy=null" } },
        };

        public QBank()
        {
            InitializeComponent();
        }

        private void QBank_Load(object sender, EventArgs e)
        {
            string[] mode = Modes[PartFrom];
            lblTitle.Text = mode[0];
            bnOK1.Text = mode[1];
            bnOK1.Visible = PartFrom != "";
            // Children are listed under their group question, not on their own. This must be set
            // before the subject list is bound, because binding loads the first page.
            body.FilterStrWHERE = " And isnull(ChildYN,0)=0" + mode[2];
            PubFuncs.BindCombo(ref body.cboSubject, "Subject", "SubjectID", "Descr", "");
            body.cboSubject.SetSelected(StringFunctions.ParseInt64(PublicVars.CurSubject));
        }

        protected override void RunCmdDefault()
        {
            List<object> ids = body.tvMain.SelectedNodes.Select(n => (object)((BaseNode)n.Tag).Id).ToList();
            if (ids.Count == 0)
            {
                MsgBox.Show("Chưa chọn câu hỏi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                return;
            }
            // @0 is the date and @1 the person from the dialog; the question ids follow.
            List<object> args = new List<object>();
            if (PartFrom == "Approve" || PartFrom == "Active")
            {
                ApprovedForm f = new ApprovedForm();
                f.Actived = PartFrom == "Active";
                f.ShowDialog(this);
                if (!f.SaveOK) return;
                args.Add(f.ApprovedDate.Value);
                args.Add(f.ApprovedBy.Text);
            }
            else if (PartFrom == "Lock")
            {
                LockedForm f = new LockedForm();
                f.ShowDialog(this);
                if (!f.SaveOK) return;
                args.Add(f.LockedDate.Value);
            }
            else if (MsgBox.Show(Modes[PartFrom][1] + " câu hỏi đã chọn?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Question) == DialogResult.No)
                return;
            int first = args.Count;
            string sql = "Update Question Set " + Modes[PartFrom][3] + " Where QuestionID In ("
                + string.Join(",", ids.Select((id, i) => "@" + (first + i))) + ")";
            args.AddRange(ids);
            DbConnect.ExecSql(sql, args.ToArray());
            // Reloading drops the changed questions from the mode's list.
            body.cboSubject_SelectedIndexChanged(this, EventArgs.Empty);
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
