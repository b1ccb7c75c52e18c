using System;
using System.Data;
using SelvaRa.Common;

namespace SelvaRa.Question
{
    /// <summary>
    /// Đề Mẫu › In Thống Kê Câu Hỏi: per question of the chosen subject (or of the whole bank), its
    /// topic, thinking type, difficulty and how many sample and standard papers use it, shown by
    /// Report.ThongkeCauhoi (TKCauhoi.rst).
    /// </summary>
    public class QStat : QPrint
    {
        public QStat()
        {
            Name = "QStat";
            lblTitle.Text = "In Thống Kê Câu Hỏi";
        }

        protected override void RunCmdDefault()
        {
            // Children are counted with their group question. Index 0 is "(Tất cả)".
            bool one = cboSubject.SelectedIndex > 0;
            DataTable tb = DbConnect.Select("Select s.SubjectNbr, q.QuestionNbr, q.ClassNbr, q.MentalityTypeNbr, q.DiffLvlSubjective, "
                + "q.NoOfUsedInTest, q.NoOfUsedInExam From vQQuestionListBrief q Join Subject s On s.SubjectID=q.SubjectID "
                + "Where isnull(q.ChildYN,0)=0" + (one ? " And q.SubjectID=@0" : "") + " Order By s.SubjectNbr, q.QuestionNbr",
                one ? new object[] { cboSubject.SelectedValue } : new object[0]);
            new Report().ThongkeCauhoi(tb);
        }
    }
}
