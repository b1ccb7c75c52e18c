namespace SelvaRa.Exam
{
    public partial class ExamSelect : FormBase
    {
        /// <summary>
        /// Makes the exam current: the public variables, the settings file (read back at the next
        /// start) and the main window's header.
        /// </summary>
        public static void ChangeExam(long examId, string examNbr, string examDescr)
        {
            PublicVars.CurExam = examId;
            PublicVars.CurExamDescr = examId == 0 ? "" : examDescr;
            Config.WriteSetting("CurExam", examId.ToString());
            Config.WriteSetting("CurExamDescr", PublicVars.CurExamDescr);
            PublicVars.fMain?.SetExamText(examId == 0 ? "Chưa chọn kỳ thi" : "Kỳ thi: " + examNbr + " - " + examDescr);
        }
    }
}
