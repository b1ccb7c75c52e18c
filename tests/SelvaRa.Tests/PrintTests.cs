/*
 * Builds sample papers with SQL, shows a print form modally and waits in a timer until its worker
 * thread ends. It then checks the Word text, or the .doc saved under ExamDir, which is read with
 * the Open XML SDK. It checks the header table, the question numbering and the double-underlined
 * key. Report previews are read from an Application.Idle handler, because the preview blocks in
 * its own modal loop. Run and PreviewRows both act from inside the loop of the dialog they wait
 * on, so every check runs after the form has been closed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using PerpetuumSoft.Reporting.View;
using SelvaRa.Print;
using SelvaRa.WordApp;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace SelvaRa.Tests
{
    // Prints sample papers and essay answers with the print forms against the ApiServer stand-in
    // (stubs/ApiServer/db.sh) and Templates/*.doc beside the tests; needs a display (Word's clipboard).
    public class PrintTests
    {
        /// <summary>
        /// Runs TestEnv.Init once, before any test of the class touches the database or a form.
        /// </summary>
        static PrintTests() { TestEnv.Init(); }


        /// <summary>
        /// Makes a paper tied to a fresh subject at OrderNo 1, with 4 questions, 3 selected and 4
        /// answers, and sets the three dates that the header test expects as dd/MM/yyyy in cells
        /// (3,2), (4,2) and (5,2).
        /// </summary>
        static long Paper(string subject)
        {
            long paper = ExtUtil.NewUID, sub = ExamTests.NewSubject(subject);
            // Parameters are numbered by argument, not by column. @0 is the subject, @1 the paper
            // ID, @2 the PaperNbr "P"+paper, and @3 to @5 the created, approved and locked dates.
            DbConnect.ExecSql("insert SamplePaperSubject(PaperID,SubjectID,OrderNo) values(@1,@0,1);"
                + "insert SamplePaper(PaperID,PaperNbr,Descr,NoOfQuestions,SelectedQuestion,NoOfAnswers,OptSwapStrategy,CreatedDate,ApprovedDate,ApprovedBy,LockedDate) "
                + "values(@1,@2,N'Kiểm tra 15 phút',4,3,4,1,@3,@4,N'Lê Văn A',@5)",
                sub, paper, "P" + paper, new DateTime(2024, 5, 1), new DateTime(2024, 5, 2), new DateTime(2024, 5, 3));
            return paper;
        }

        // A question of the paper: stem and options as DOCX, the key, its order and group. Its number has nine
        // digits, as the editor gives them (the editor numbers new questions from the greatest).
        static long Quest(long paper, int order, string stem, int key, string[] answers, long parent = 0, int children = 0, int group = 0)
        {
            // The question number is built from this ID. For example, q = 1234567890123 gives
            // 1234567890123 % 1000000000 = 567890123, written as "567890123".
            long q = ExtUtil.NewUID;
            // GroupYN is true when the question has children, and ChildYN when it has a parent.
            // ParentID and GroupNo are stored as NULL rather than 0, so a plain question has
            // neither parent nor group.
            DbConnect.ExecSql("insert Question(QuestionID,QuestionNbr,TheAnswer,GroupYN,ChildYN,ParentID,NoOfChildren) values(@0,@1,@2,@3,@4,@5,@6);"
                + "insert SamplePaperQuestion(PaperID,QuestionID,OrderNo,GroupNo) values(@7,@0,@8,@9)",
                q, Math.Abs(q % 1000000000).ToString("000000000"), key, children > 0, parent != 0, parent == 0 ? (object)DBNull.Value : parent, children, paper, order,
                group == 0 ? (object)DBNull.Value : group);
            TestEnv.SetContent(q, stem, answers);
            return q;
        }

        // Shows the form until its worker has built (and saved) the document; gives the document's text.
        static string Run(PrintForm form)
        {
            // Bounds the wait at 60 seconds. After that the document is read anyway, even if the
            // worker has not finished.
            var clock = Stopwatch.StartNew();
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var t = TestEnv.Get<Thread>(form, "thread");
                // The test keeps waiting while the form's private "thread" field is still null,
                // the thread is unstarted, or it is still alive. The first two cases keep a tick
                // that runs before the worker starts from being taken as the end.
                if ((t == null || t.ThreadState.HasFlag(System.Threading.ThreadState.Unstarted) || t.IsAlive) && clock.Elapsed.TotalSeconds < 60) return;
                timer.Stop();
                // The text is read while the form is still open, from the document held by its
                // "oWeb" WordControl.
                text = TestEnv.Find<WordControl>(form, "oWeb").oWordDoc.Content.Text;
                form.Close();
            };
            timer.Start();
            // ShowDialog returns only after the tick closes the form; the using block then
            // disposes it.
            using (form) form.ShowDialog();
            return text;
        }

        /// <summary>
        /// Reads the saved sample paper, whose file name is M-{SubjectNbr}-{PaperNbr}-.doc. The out
        /// parameter gives the header table, and the result gives only the body's top-level
        /// paragraphs, so text inside table cells is left out.
        /// </summary>
        static List<W.Paragraph> Saved(long paper, out W.Table header)
        {
            var row = DbConnect.Select("select s.SubjectNbr, p.PaperNbr from SamplePaperSubject ss join Subject s on s.SubjectID=ss.SubjectID join SamplePaper p on p.PaperID=ss.PaperID where p.PaperID=@0", paper).Rows[0];
            var file = Path.Combine(PubFuncs.ExamDir, "_DeMau", $"M-{row[0]}-{row[1]}-.doc");
            // The bytes are loaded into a MemoryStream, so the file is not held open.
            using (var doc = WordprocessingDocument.Open(new MemoryStream(File.ReadAllBytes(file)), false))
            {
                // The body is cloned so that its elements stay usable after the package is
                // disposed at the end of the using block.
                var body = (W.Body)doc.MainDocumentPart.Document.Body.CloneNode(true);
                header = body.Elements<W.Table>().First();
                return body.Elements<W.Paragraph>().ToList();
            }
        }

        /// <summary>
        /// Looks at the first run that has text. A double underline there marks an option as the
        /// key; a missing property anywhere on the path gives false.
        /// </summary>
        static bool DoubleUnderlined(W.Paragraph p) =>
            p.Descendants<W.Run>().FirstOrDefault(r => r.InnerText != "")?.RunProperties?.Underline?.Val?.Value == W.UnderlineValues.Double;

        [Fact]
        public void SamplePaperWithAnswersFillsTheHeaderAndMarksTheKey()
        {
            long paper = Paper("Địa lý");
            Quest(paper, 100, "Thủ đô của Việt Nam?", 2, new[] { "Huế", "Hà Nội", "Đà Nẵng" });
            Quest(paper, 200, "Sông dài nhất?", 1, new[] { "Mê Kông", "Hồng" });

            Run(new PrintSample(paper) { b_PrintAnswer = true });

            var paras = Saved(paper, out var header);
            // Row and column are 1-based; Cell(4, 4) is the fourth cell of the fourth header row.
            string Cell(int r, int c) => header.Elements<W.TableRow>().ElementAt(r - 1).Elements<W.TableCell>().ElementAt(c - 1).InnerText;
            Assert.Equal(new[] { "P" + paper, "Kiểm tra 15 phút", "01/05/2024", "02/05/2024", "Lê Văn A", "03/05/2024", "4", "3" },
                new[] { Cell(1, 2), Cell(2, 2), Cell(3, 2), Cell(4, 2), Cell(4, 4), Cell(5, 2), Cell(6, 2), Cell(6, 4) });
            // Blank paragraphs are dropped, so the expected lists below hold only lines that show
            // text.
            var text = paras.Select(p => p.InnerText).Where(t => t != "").ToList();
            Assert.Equal("Địa lý", text[text.IndexOf("Các môn học trong đề:") + 1]);
            // The questions are numbered by OrderNo (100 comes before 200), and options are
            // lettered a, b, c in stored order.
            Assert.Equal(new[] { "Câu 1. Thủ đô của Việt Nam?", "a. Huế", "b. Hà Nội", "c. Đà Nẵng", "Câu 2. Sông dài nhất?", "a. Mê Kông", "b. Hồng" },
                text.Skip(text.IndexOf("PHẦN CÂU HỎI") + 1));
            // Option paragraphs are found by a '.' at index 1. Keys 2 and 1 mark "b. Hà Nội" and
            // "a. Mê Kông".
            Assert.Equal(new[] { "b. Hà Nội", "a. Mê Kông" }, paras.Where(p => p.InnerText.Length > 2 && p.InnerText[1] == '.' && DoubleUnderlined(p)).Select(p => p.InnerText));
        }

        [Fact]
        public void SamplePaperWithoutAnswersNumbersEachChildOfAGroup()
        {
            long paper = Paper("Ngữ văn");
            // UpdateWithBin binds the DOCX to @0 and the object array from @1 on, so the paper ID
            // is @1.
            DbConnect.UpdateWithBin("insert SamplePaperGroup(PaperID,GroupNo,Content) values(@1,1,@0)", TestEnv.Docx("PHẦN I. ĐỌC HIỂU", true), new object[] { paper });
            Quest(paper, 100, "Tác giả bài thơ?", 1, new[] { "Tố Hữu", "Huy Cận" }, group: 1);
            // A group question with two children and no options. Its stem prints unnumbered, and
            // its children take the numbers 2 and 3, continuing from question 1.
            long g = Quest(paper, 200, "Đọc đoạn văn sau.", 0, new string[0], children: 2, group: 1);
            Quest(paper, 201, "Ý chính?", 2, new[] { "Tình yêu", "Quê hương" }, g, group: 1);
            Quest(paper, 202, "Biện pháp tu từ?", 1, new[] { "So sánh", "Ẩn dụ" }, g, group: 1);
            Quest(paper, 300, "Thể thơ?", 1, new[] { "Lục bát", "Tự do" }, group: 1);

            Run(new PrintSample(paper) { b_PrintAnswer = false });

            var paras = Saved(paper, out _);
            var text = paras.Select(p => p.InnerText).Where(t => t != "").ToList();
            Assert.Equal(new[] { "PHẦN I. ĐỌC HIỂU", "Câu 1. Tác giả bài thơ?", "a. Tố Hữu", "b. Huy Cận", "Đọc đoạn văn sau.", "Câu 2. Ý chính?", "a. Tình yêu",
                "b. Quê hương", "Câu 3. Biện pháp tu từ?", "a. So sánh", "b. Ẩn dụ", "Câu 4. Thể thơ?", "a. Lục bát", "b. Tự do" },
                text.Skip(text.IndexOf("PHẦN CÂU HỎI") + 1));
            Assert.NotNull(paras.First(p => p.InnerText == "PHẦN I. ĐỌC HIỂU").Descendants<W.Bold>().FirstOrDefault());
            // With b_PrintAnswer false, no option carries the key mark.
            Assert.DoesNotContain(paras, DoubleUnderlined);
        }

        [Fact]
        public void EssayAnswersPrintUnderTheQuestionNumber()
        {
            long paper = Paper("Toán");
            Quest(paper, 100, "Hai cộng hai?", 2, new[] { "3", "4" });
            long q = Quest(paper, 200, "Giải phương trình x + 1 = 3.", 0, new string[0]);
            // Only this question gets an essay answer, so only "Câu 2:" is printed.
            DbConnect.UpdateWithBin("Update Question Set CustomAnswer=@0, SkipAnswersYN=1 Where QuestionID=@1", TestEnv.Docx("x = 3 - 1 = 2"), new object[] { q });

            string text = Run(new PrintCustomAnswer { PaperIDs = new[] { paper.ToString() }, HeaderID = "", FooterID = "", TemplateID = "" });

            // Word's Range.Text separates paragraphs with \r, so the answer follows its number on
            // the next paragraph.
            Assert.Contains("Câu 2:\rx = 3 - 1 = 2", text);
            Assert.DoesNotContain("Câu 1:", text);
        }

        // Report shows its preview modally: once that loop idles, read the preview's rows and close it.
        static List<string> PreviewRows(Action<Report> show, string column)
        {
            var rows = new List<string>();
            EventHandler idle = (s, e) =>
            {
                // The open forms are copied with ToList, because Close changes
                // Application.OpenForms while the loop runs.
                foreach (var f in Application.OpenForms.OfType<PreviewForm>().ToList())
                {
                    rows.AddRange(TestEnv.Find<DataGridView>(f, "detail0").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value?.ToString()));
                    f.Close();
                }
            };
            Application.Idle += idle;
            // The finally removes the handler even if the report throws, so Idle events in later
            // tests do not read stray previews.
            try { show(new Report()); }
            finally { Application.Idle -= idle; }
            return rows;
        }

        [Fact]
        public void SamplePaperListShowsThePaper()
        {
            long paper = Paper("Sinh học");
            Assert.Contains("P" + paper, PreviewRows(r => r.ShowDSDeMau(""), "PaperNbr"));
        }

        [Fact]
        public void SamplePaperCountsShowThePaper()
        {
            long paper = Paper("Hóa học");
            Quest(paper, 100, "Nước là gì?", 1, new[] { "H2O", "CO2" });
            Assert.Contains("P" + paper, PreviewRows(r => r.ShowTKSLDeMau(""), "PaperNbr"));
        }
    }
}
