using System.Collections;
using System.Data;

namespace SelvaRa.Question
{
    /// <summary>
    /// Essay ("custom") answers: whether the bank keeps them, whether a paper has any, and which
    /// rows of a paper's questions carry one.
    /// </summary>
    static class CustomAnswer
    {
        public static bool HasCustomAnswer()
        {
            return DbConnect.Select("Select top 0 * From Question").Columns.Contains("CustomAnswer");
        }

        public static bool HasCustomAnswer(string paperId)
        {
            return HasCustomAnswer(DbConnect.Select("Select Q.CustomAnswer From SamplePaperQuestion sp, Question Q " +
                "Where sp.PaperID=@0 And Q.QuestionID=sp.QuestionID", paperId)).Count > 0;
        }

        public static ArrayList HasCustomAnswer(DataTable questions)
        {
            ArrayList rows = new ArrayList();
            foreach (DataRow row in questions.Rows)
            {
                byte[] answer = row["CustomAnswer"] as byte[];
                if (answer != null && answer.Length > 0) rows.Add(row);
            }
            return rows;
        }
    }
}
