using System;
using System.Data;
using System.IO;
using Aspose.Words;
using SelvaRa.Question;

namespace SelvaRa.Print
{
    /// <summary>
    /// Builds the questions of a paper in an Aspose document, one call per group heading or
    /// question at the end of it, and pastes the result into the Word document. Stored contents
    /// (stems, options, group headings) are DOCX fragments and keep their formatting. mode (1 for a
    /// sample paper, 2 for a standard or swap one) and the last flag (always false) change nothing.
    /// </summary>
    internal static class AsposePrinter
    {
        /// <summary>
        /// The heading of the group, from SamplePaperGroup of the sample paper.
        /// </summary>
        public static void PrintGroup(Document doc, long paperId, string groupNo, bool flag)
        {
            DataTable dt = DbConnect.Select("Select Content From SamplePaperGroup Where PaperID=@0 And GroupNo=@1", paperId, groupNo);
            if (dt.Rows.Count > 0) Insert(Builder(doc), dt.Rows[0]["Content"]);
        }

        /// <summary>
        /// A group question: its stem without a number, then each child of the paper in its order
        /// as a question of its own, numbered from questNo on.
        /// </summary>
        public static void MPrint(Document doc, DataRow row, int questNo, bool printAnswer, int mode, bool flag)
        {
            Insert(Builder(doc), row["Question"]);
            DataTable children = DbConnect.Select("Select * From vEPrintPaperContent Where PaperID=@0 And ParentID=@1 Order By OrderNo",
                row["PaperID"], row["QuestionID"]);
            foreach (DataRow child in children.Rows)
                SPrint(doc, child, questNo++, printAnswer, mode, flag);
        }

        /// <summary>
        /// "Câu N." and the stem, then the options in their stored order (for a swap paper the view
        /// gives them already swapped) labelled a~. b~. …, which PrintForm.LoadContent turns into
        /// a. b. …. With printAnswer the label of the key is double-underlined, as
        /// WordCommon.LoadQuest marks it. An essay question (SkipAnswersYN) has no options.
        /// </summary>
        public static void SPrint(Document doc, DataRow row, int questNo, bool printAnswer, int mode, bool flag)
        {
            DocumentBuilder builder = Builder(doc);
            builder.Font.Bold = true;
            builder.Write("Câu " + questNo + ". ");
            builder.Font.Bold = false;
            Insert(builder, row["Question"]);
            if (row["SkipAnswersYN"].ToString() == "True") return;
            string key = AnswerHelper.ChangeToABC(row["TheAnswer"]);
            for (int i = 1; i <= 5; i++)
            {
                byte[] answer = row["Answer" + i] as byte[];
                if (answer == null || answer.Length == 0) break;
                builder.Font.Underline = printAnswer && key.Contains(AnswerHelper.ChangeToABC(i)) ? Underline.Double : Underline.None;
                builder.Write((char)('a' + i - 1) + "~.");
                builder.Font.Underline = Underline.None;
                builder.Write(" ");
                Insert(builder, answer);
            }
        }

        /// <summary>
        /// Goes through a file that Word opens and copies, so the content keeps its formatting,
        /// pictures and equations; it replaces the target range.
        /// </summary>
        public static void PasteDocument(Microsoft.Office.Interop.Word.Range target, Document doc)
        {
            string file = Path.GetTempFileName();
            try
            {
                using (FileStream fs = File.Create(file)) doc.Save(fs, SaveFormat.Docx);
                object name = file, readOnly = true, no = false, missing = Type.Missing;
                Microsoft.Office.Interop.Word.Document src = target.Application.Documents.Open(ref name, ref missing, ref readOnly, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing);
                src.Content.Copy();
                src.Close(ref no, ref missing, ref missing);
                target.Paste();
            }
            finally
            {
                File.Delete(file);
            }
        }

        private static DocumentBuilder Builder(Document doc)
        {
            DocumentBuilder builder = new DocumentBuilder(doc);
            builder.MoveToDocumentEnd();
            return builder;
        }

        /// <summary>
        /// A stored fragment at the cursor, then the end of the paragraph.
        /// </summary>
        private static void Insert(DocumentBuilder builder, object content)
        {
            byte[] bytes = content as byte[];
            if (bytes != null && bytes.Length > 0)
                builder.InsertDocument(new Document(new MemoryStream(bytes)), ImportFormatMode.UseDestinationStyles);
            builder.Writeln();
        }
    }
}
