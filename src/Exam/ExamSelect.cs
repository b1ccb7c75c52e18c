using Aga.Controls.Tree;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Exam
{
    /// <summary>Chooses the exam that the standard and swap papers are made for.</summary>
    public partial class ExamSelect : ExamList
    {
        public ExamSelect()
        {
            lblTitle.Text = "Chọn Kỳ Thi Xử Lý";
            bnOK1.Visible = true;
        }

        protected override void RunCmdDefault()
        {
            if (!(tvMain.SelectedDataNode is TreeHelper.ExamNode exam))
            {
                MsgBox.Show("Chưa chọn kỳ thi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                return;
            }
            ChangeExam(Common.StringFunctions.ParseInt64(exam.Id), exam.Nbr.ToUpper(), exam.Descr);
            SaveOK = true;
            Close();
        }

        protected override void tvMain_NodeMouseDoubleClick(object sender, TreeNodeAdvMouseEventArgs e)
        {
            RunCmdDefault();
        }

        /// <summary>
        /// Makes the exam current: the public variables, the settings file (read back at the next
        /// start), the main window's header and the exam's folder beside the exe.
        /// </summary>
        public static void ChangeExam(long examId, string examNbr, string examDescr)
        {
            PublicVars.CurExam = examId;
            PublicVars.CurExamDescr = examId == 0 ? "" : examDescr;
            Config.WriteSetting("CurExam", examId.ToString());
            Config.WriteSetting("CurExamDescr", PublicVars.CurExamDescr);
            PublicVars.fMain?.SetExamText(examId == 0 ? "Chưa chọn kỳ thi" : "Kỳ thi: " + examNbr + " - " + examDescr);
            if (examId != 0) PubFuncs.ExamDir.ToString();
        }
    }
}
