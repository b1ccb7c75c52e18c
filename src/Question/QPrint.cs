using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;
using SelvaRa.Common;
using SelvaRa.Print;
using SelvaRa.TreeHelper;

namespace SelvaRa.Question
{
    /// <summary>
    /// Câu Hỏi › In Ngân Hàng Câu Hỏi: picks the subject, asks the print options (QPrintOption) and
    /// prints that subject's questions through PrintBank.
    /// </summary>
    public partial class QPrint : FormBase
    {
        public QPrint()
        {
            InitializeComponent();
        }

        // Whether the list starts with "(Tất cả)", the whole bank.
        protected bool offerAll = true;

        private void QPrint_Load(object sender, EventArgs e)
        {
            PubFuncs.BindCombo(ref cboSubject, "Subject", "SubjectID", "Descr", offerAll ? new[] { "" } : new string[0]);
            cboSubject.SetSelected(StringFunctions.ParseInt64(PublicVars.CurSubject));
        }

        protected override void RunCmdDefault()
        {
            QPrintOption opt = new QPrintOption();
            opt.ShowDialog(this);
            if (!opt.SaveOK) return;
            bool detail = opt.radContent.Value.ToString() == "0";
            bool byClass = opt.radOrder.Value.ToString() == "1";
            // Children print under their group question and removed questions are left out.
            // Index 0 is "(Tất cả)", the whole bank.
            bool one = cboSubject.SelectedIndex > 0;
            DataTable dt = DbConnect.Select("Select QuestionID, NoOfChildren From Question Where isnull(ChildYN,0)=0 And isnull(ActiveYN,0)=0"
                + (one ? " And SubjectID=@0" : "") + (byClass ? " Order By SubjectID, ClassID, QuestionNbr" : " Order By QuestionNbr"),
                one ? new object[] { cboSubject.SelectedValue } : new object[0]);
            if (dt.Rows.Count == 0)
            {
                MsgBox.Show("Không có câu hỏi để in!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                return;
            }
            PrintBank f = new PrintBank();
            f.list = dt.AsEnumerable().Select(r => new QuestionNode(r["QuestionID"]) { NoOfChildren = StringFunctions.ParseInt(r["NoOfChildren"]) }).ToArray();
            f.Detail = detail;
            f.ByClass = byClass;
            // The page break is offered only with details or by topic.
            f.PageBreak = opt.chkBreak.Checked && (detail || byClass);
            f.ShowDialog(this);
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
