/*
 * Drives QEditor, shown non-modally: text goes into its Word document, answer symbols are
 * underlined, and bnSave_Click is invoked by reflection. Meanwhile an Idle handler captures and
 * closes any message box. Saved rows are read back from Question by subject, and their DOCX
 * columns are turned to text with Aspose.Words. The last test calls ParseHelper.ParseQuestion
 * directly on a bare DataTable. That shows how tags, underlines and italics become keys, swap
 * flags and children without the editor.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.Office.Interop.Word;
using SelvaRa.Question;
using SelvaRa.WordApp;
using Xunit;
using static TestEnv;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace SelvaRa.Tests
{
    // Question jobs through QEditor's Kiểm tra / Lưu on the Word stand-in and the ApiServer stand-in
    // (start it first with stubs/ApiServer/db.sh); needs a display.
    public class QuestionTests
    {
        /// <summary>
        /// Private instance members: the editor's bnSave_Click and the message box's msgbox_text
        /// field.
        /// </summary>
        const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;

        static QuestionTests() { TestEnv.Init(); }

        // A new subject with knowledge unit CH1, chosen as the current subject.
        static long NewSubject(out long cls)
        {
            // Fresh IDs give each test its own subject, so Rows(sub) sees only that test's
            // questions.
            long sub = ExtUtil.NewUID;
            cls = ExtUtil.NewUID;
            DbConnect.ExecSql("Insert Subject(SubjectID,SubjectNbr,Descr) values(@0,@1,@2)", sub, "T" + sub, "Môn thử");
            DbConnect.ExecSql("Insert QClass(ClassID,SubjectID,ClassNbr,Descr) values(@0,@1,'CH1','Chương 1')", cls, sub);
            // The editor takes the current subject from this string.
            PublicVars.gsTemp2 = sub.ToString();
            return sub;
        }

        static QEditor Open(long id = 0)
        {
            // A nonzero id opens the question for editing; zero opens the editor in add mode.
            var q = new QEditor { IsEdited = id != 0, QuestionID = id };
            q.Show();
            return q;
        }

        static Document Doc(QEditor q) => Get<WordControl>(q, "oWeb").oWordDoc;

        // The first character of the first occurrence of s (an answer symbol).
        static Range At(Document doc, string s)
        {
            var r = doc.Content;
            // The offset in Content.Text is used as a document position. For example, if "B. Hà
            // Nội" starts at offset 40, the range is 40 to 41, just the letter B.
            int i = r.Text.IndexOf(s);
            r.SetRange(i, i + 1);
            return r;
        }

        // A document of the Word stand-in opened from a DOCX of the paragraphs of text, those named in
        // italic set in italics as a user marks an answer that keeps its place.
        static Document Typed(string text, params string[] italic)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
            // Each \r-separated piece becomes one paragraph, and pieces named in italic get an
            // Italic run property. Space is preserved so that leading or trailing blanks survive.
            using (var p = WordprocessingDocument.Create(file, WordprocessingDocumentType.Document))
                p.AddMainDocumentPart().Document = new W.Document(new W.Body(text.Split('\r').Select(s => new W.Paragraph(new W.Run(
                    new W.RunProperties(italic.Contains(s) ? new W.Italic() : null), new W.Text(s) { Space = SpaceProcessingModeValues.Preserve })))));
            // The Word interop Open takes its optional arguments by ref, so Type.Missing is passed
            // in a variable.
            object name = file, missing = Type.Missing;
            try
            {
                // The file is deleted in the finally once Open has returned, so no temp files are
                // left behind.
                return new ApplicationClass().Documents.Open(ref name, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            }
            finally { File.Delete(file); }
        }

        // Clicks Lưu; returns the text of the message box it shows, if any.
        static string Save(QEditor q)
        {
            string shown = null;
            EventHandler idle = (s, e) =>
            {
                var box = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                // Reads the box's private msgbox_text field when it exists, and otherwise its
                // Text. The result stays null when no box appears, which tests check with
                // Assert.Null as a save without complaint.
                shown = box.GetType().GetField("msgbox_text", Own)?.GetValue(box) as string ?? box.Text;
                box.Close();
            };
            System.Windows.Forms.Application.Idle += idle;
            try { typeof(QEditor).GetMethod("bnSave_Click", Own).Invoke(q, new object[] { null, null }); }
            finally { System.Windows.Forms.Application.Idle -= idle; }
            return shown;
        }

        /// <summary>
        /// The column holds DOCX bytes. Trim drops the trailing paragraph mark, so a one-line
        /// answer compares equal to its plain text.
        /// </summary>
        static string Text(object docx) => new Aspose.Words.Document(new MemoryStream((byte[])docx)).GetText().Trim();

        /// <summary>
        /// Ordered by QuestionNbr, so rows come in the order the editor numbered them.
        /// </summary>
        static DataRow[] Rows(long sub) => DbConnect.Select("Select * From Question Where SubjectID=@0 Order by QuestionNbr", sub).Select();

        [Fact]
        public void ListOfTwoSinglesAndAGroup_IsSavedWithKeysFlagsAndChildren()
        {
            long sub = NewSubject(out long cls);
            var q = Open();
            var doc = Doc(q);
            // Typed elsewhere and pasted in (all but the last paragraph mark).
            var typed = Typed("Câu 1: Thủ đô của Việt Nam? [<O C=`CH1`>]\rA. Huế\rB. Hà Nội\rC. Đà Nẵng\rD. Cần Thơ\r[<br>]\r" +
                "Câu 2: Chọn số chẵn:\rA. 1\rB. 3\rC. 4\rD. 7\r[<br>]\r" +
                "[<g>]Đọc đoạn sau:\r(<1>) Câu con một?\rA. Đúng một\rB. Sai một\r(<2>) Câu con hai?\rA. Đúng hai\rB. Sai hai\r[</g>]", "D. Cần Thơ").Content;
            typed.End -= 1;
            typed.Copy();
            doc.Content.Paste();
            // A single underline on the symbol marks the key. Here that is B for question 1, C for
            // question 2, and A and B for the two children.
            At(doc, "B. Hà Nội").Underline = WdUnderline.wdUnderlineSingle;
            At(doc, "C. 4").Underline = WdUnderline.wdUnderlineSingle;
            At(doc, "A. Đúng một").Underline = WdUnderline.wdUnderlineSingle;
            At(doc, "B. Sai hai").Underline = WdUnderline.wdUnderlineSingle;

            Assert.Null(Save(q));

            var rows = Rows(sub);
            Assert.Equal(5, rows.Length);
            // The expected keys are B=2, C=3, 0 for the group row, then A=1 and B=2 for the
            // children.
            Assert.Equal(new object[] { 2, 3, 0, 1, 2 }, rows.Select(r => r["TheAnswer"]));
            // Question 1's italic "D. Cần Thơ" keeps its place, so Answer4SwapYN is false.
            // Question 2 has no italic, so it is true.
            Assert.Equal(new object[] { false, true }, rows.Take(2).Select(r => r["Answer4SwapYN"]));
            // [<O C=`CH1`>] assigns knowledge unit CH1, so the row gets the class created in
            // NewSubject.
            Assert.Equal(cls, rows[0]["ClassID"]);
            Assert.Equal("Thủ đô của Việt Nam?", Text(rows[0]["Question"]));
            Assert.Equal("Hà Nội", Text(rows[0]["Answer2"]));
            Assert.Equal(true, rows[2]["GroupYN"]);
            Assert.Equal(2, rows[2]["NoOfChildren"]);
            Assert.Equal(new object[] { rows[2]["QuestionID"], rows[2]["QuestionID"] }, rows.Skip(3).Select(r => r["ParentID"]));
            // The (<1>) and (<2>) tags give the children their ChildOrderNo.
            Assert.Equal(new object[] { 1, 2 }, rows.Skip(3).Select(r => r["ChildOrderNo"]));
            // Add mode clears the editor for the next question.
            Assert.Equal("", Doc(q).Content.Text.Trim());
            Assert.Equal(0m, Get<NumericUpDown>(q, "dbedNoOfAnswer").Value);
            Assert.Equal(-1, Get<ComboBox>(q, "cboTheAnswer").SelectedIndex);
            Assert.False(Get<CheckBox>(q, "dbchkA1Swap").Checked);
            q.Close();
        }

        [Fact]
        public void EditedQuestion_IsUpdatedAndTheEditorCloses()
        {
            long sub = NewSubject(out _);
            var q = Open();
            Doc(q).Content.Text = "Câu 1: Thủ đô của Việt Nam?\rA. Huế\rB. Hà Nội";
            At(Doc(q), "B. Hà Nội").Underline = WdUnderline.wdUnderlineSingle;
            Assert.Null(Save(q));
            q.Close();
            // The ID saved by the first editor is reopened below in edit mode.
            long id = (long)Rows(sub)[0]["QuestionID"];

            var e = Open(id);
            Assert.Contains("A. Huế", Doc(e).Content.Text);
            Doc(e).Content.FindOrReplaceText("Huế", 0, "Cố đô Huế");
            Assert.Null(Save(e));

            // In edit mode a save sets SaveOK. The key stays 2, because the underline on B is
            // kept.
            Assert.True(e.SaveOK);
            var row = Rows(sub).Single();
            Assert.Equal("Cố đô Huế", Text(row["Answer1"]));
            Assert.Equal(2, row["TheAnswer"]);
            Assert.Equal(PublicVars.currentUser.UserName, row["LUpdateName"]);
        }

        [Fact]
        public void ChildrenNumberedOneAndThree_AreNamedAndNothingIsSaved()
        {
            long sub = NewSubject(out _);
            var q = Open();
            Doc(q).Content.Text = "[<g>]Đọc đoạn sau:\r(<1>) Câu con một?\rA. Đúng\rB. Sai\r(<3>) Câu con ba?\rA. Đúng\rB. Sai\r[</g>]";

            // The gap in the child numbers stops the save, and the message names the missing tag
            // (<2>).
            Assert.Contains("(<2>)", Save(q));
            Assert.Empty(Rows(sub));
            q.Close();
        }

        [Fact]
        public void AnswerKeyAndChildren_FollowTheTags()
        {
            // "a." of "Cuba." is no choice: the search goes on to "A. x".
            var doc = Typed("[<g>]Đọc đoạn sau:\r(<1>) Thủ đô của Cuba. Câu một?\rA. x\rB. y\rC. z\r(<2>) Câu hai? [<O A=`C`>]\rA. u\rB. v\rC. w\r[</g>]", "B. y");
            At(doc, "A. x").Underline = WdUnderline.wdUnderlineSingle;
            At(doc, "C. z").Underline = WdUnderline.wdUnderlineSingle;
            At(doc, "A. u").Underline = WdUnderline.wdUnderlineSingle;
            var tb = new DataTable();
            // Only the columns the parser writes are created, all typed as object.
            foreach (var c in "Content Question Answer1 Answer2 Answer3 Answer4 Answer5 Answer1SwapYN Answer2SwapYN Answer3SwapYN Answer4SwapYN Answer5SwapYN NoOfAnswers TheAnswer SkipAnswersYN GroupYN NoOfChildren ClassID MentalityTypeID DiffLvlSubjective".Split(' '))
                tb.Columns.Add(c, typeof(object));
            var group = tb.Rows.Add();

            // The group row is passed in, and the factory adds one row per child, so the children
            // land in Rows[1] and Rows[2].
            ParseHelper.ParseQuestion(doc.Content, group, () => tb.Rows.Add());

            Assert.Equal(2, group["NoOfChildren"]);
            // Several underlined symbols give 32 | 2^i; an A= option overrides the underline.
            Assert.Equal(new object[] { 37, 3 }, new[] { tb.Rows[1]["TheAnswer"], tb.Rows[2]["TheAnswer"] });
            // The italic "B. y" keeps its place, so its swap flag is false.
            Assert.Equal(false, tb.Rows[1]["Answer2SwapYN"]);
            Assert.Equal("w", Text(tb.Rows[2]["Answer3"]));
        }
    }
}
