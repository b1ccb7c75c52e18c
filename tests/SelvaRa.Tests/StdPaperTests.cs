/*
 * The constructor runs once per test and makes the subject, the exam and an approved sample paper,
 * then sets them as PublicVars.CurExam. Standard papers are inserted directly by Std. Each test
 * opens a form, usually an EStdList in a given mode, through Drive, which takes one action per
 * dialog that appears and returns the texts of the message boxes shown. The assertions then read
 * StdPaper back by ID and check the list tree's node IDs to see a paper enter or leave a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using SelvaRa.Exam;
using Xunit;
using static SelvaRa.Tests.ExamTests;
using static TestEnv;

namespace SelvaRa.Tests
{
    // Standard papers (Đề Chuẩn) through FMain's menu handlers and the forms' own handlers, against
    // the ApiServer stand-in (stubs/ApiServer/db.sh). Each test makes its own current exam of one
    // subject and an approved sample paper of 4 questions of 4 options, built with SQL.
    public class StdPaperTests
    {
        /// <summary>
        /// The question count used for both the sample paper and the standard paper.
        /// </summary>
        const int N = 4;
        /// <summary>
        /// Question i gets Keys[(i - 1) % 4], so questions 1 to 4 have keys 2, 4, 1 and 3. The
        /// answer key test expects these as "1B", "2D", "3A" and "4C".
        /// </summary>
        static readonly int[] Keys = { 2, 4, 1, 3 };

        static StdPaperTests() { TestEnv.Init(); }

        /// <summary>
        /// Fresh IDs for each test, because the constructor runs again for every test.
        /// </summary>
        long exam, subject, sample;

        public StdPaperTests()
        {
            subject = NewSubject("Sinh học");
            exam = NewExam("Thi cuối kỳ", subject);
            sample = Sample(subject, N, true);
            PublicVars.CurExam = exam;
            PublicVars.CurExamDescr = "Thi cuối kỳ";
        }

        /// <summary>
        /// A sample paper of the subject, its questions "Câu gốc n" with options "n-k", in no group
        /// (GroupNo 0, as SampleEditor saves them).
        /// </summary>
        static long Sample(long subject, int count, bool approved)
        {
            long paper = ExtUtil.NewUID;
            // NoOfAnswers is 4, matching what the standard paper and the Define filter require.
            DbConnect.ExecSql("insert SamplePaper(PaperID,PaperNbr,Descr,NoOfQuestions,NoOfAnswers,ApprovedYN) values(@0,@1,N'Đề mẫu sinh',@2,4,@3);" +
                "insert SamplePaperSubject(PaperID,SubjectID,OrderNo) values(@0,@4,1)", paper, "M" + paper, count, approved, subject);
            for (int i = 1; i <= count; i++)
            {
                long q = ExtUtil.NewUID;
                DbConnect.ExecSql("insert Question(QuestionID,QuestionNbr,SubjectID,NoOfAnswers,TheAnswer,ApprovedYN) values(@0,@1,@2,4,@3,1);" +
                    "insert SamplePaperQuestion(PaperID,QuestionID,OrderNo,GroupNo) values(@4,@0,@5,0)", q, "Q" + q, subject, Keys[(i - 1) % 4], paper, i * 100);
                // Options of question i read "i-1" to "i-4", which the Print test looks for as "a.
                // i-1" and so on.
                SetContent(q, "Câu gốc " + i, Enumerable.Range(1, 4).Select(k => i + "-" + k).ToArray());
            }
            return paper;
        }

        /// <summary>A standard paper of the current exam from the sample paper, as EStdPaper saves it.</summary>
        long Std(bool approved = false, bool locked = false)
        {
            long std = ExtUtil.NewUID;
            // ExecuteTime is a time on a base date, with only 7:30 used. The paper runs 45 minutes
            // and has PaperNbr '101', which the Print test expects in its header and file name.
            DbConnect.ExecSql("insert StdPaper(PaperID,ExamID,PaperNbr,SamplePaperID,Descr,NoOfQuestions,NoOfAnswers,ExecuteDate,ExecuteTime,ExecutingTimeAmt,ApprovedYN,LockedYN,Score100Max,Score100Step,Score10Max,Score10Step) " +
                "values(@0,@1,'101',@2,N'Sinh học 12',@3,4,@4,@5,45,@6,@7,10,4,10,4)", std, exam, sample, N, new DateTime(2025, 12, 22), new DateTime(1900, 1, 1, 7, 30, 0), approved, locked);
            return std;
        }

        /// <summary>
        /// Returns null once the paper has been deleted.
        /// </summary>
        DataRow Row(long std) => DbConnect.Select("Select * From StdPaper Where PaperID=@0", std).Rows.Cast<DataRow>().SingleOrDefault();

        /// <summary>
        /// PartFrom picks the list's mode: Approve, UnApprove, Lock, UnLock, Template, Print, or ""
        /// for the plain list.
        /// </summary>
        static EStdList List(string part) => new EStdList { PartFrom = part };

        /// <summary>
        /// The IDs of the data nodes in the form's tree, used to check whether a paper is still
        /// listed.
        /// </summary>
        static IEnumerable<string> Ids(Form f) => Tree(f).DataNodes.Select(n => n.Id);

        // Opens EStdPaper from the Đề Chuẩn menu and picks the sample paper as a person would:
        // the subject, the question count, then the paper.
        List<string> DefineFromMenu(Action<Form> more = null)
        {
            // The main form comes from ExamTests.Main, and EndMain in the finally tears it down
            // even when a step fails.
            var main = Main();
            try
            {
                return Drive(() => Call(main, "mnuEXMStdNew_Click"), f =>
                {
                    // The subject is added and the count set before the sample paper is chosen,
                    // because the offered papers depend on both.
                    var picker = Get<Common.SubjectList>(f, "subjectList");
                    Select(picker.tvLeft, subject);
                    Call(picker, "bnAdd_Click");
                    TestEnv.Find<NumericUpDown>(f, "dbeNoOfQuestions").Value = N;
                    more?.Invoke(f);
                    TestEnv.Find<ComboBox>(f, "cboSamplePaper").SelectedValue = sample;
                    // Raises validation on the child controls, so the entered values are taken up
                    // before bnOk_Click reads them.
                    f.ValidateChildren();
                    Call(f, "bnOk_Click");
                });
            }
            finally { EndMain(); }
        }

        [Fact]
        public void Define_OffersOnlyApprovedSamplePapersWithTheSameCountsAndSubject_AndSavesTheStandardPaper()
        {
            long other = NewSubject("Địa lý");
            // Three decoys: an unapproved paper, one with an extra question, and one of another
            // subject. None of them may be offered.
            long unapproved = Sample(subject, N, false), longer = Sample(subject, N + 1, true), elsewhere = Sample(other, N, true);
            var offered = new List<object>();
            // The combo's DataSource is read at the "more" step, after the subject and count are
            // set.
            var shown = DefineFromMenu(f => offered.AddRange(((DataTable)TestEnv.Find<ComboBox>(f, "cboSamplePaper").DataSource).Rows.Cast<DataRow>().Select(r => r["PaperID"])));
            Assert.Equal(new object[] { sample }, offered);
            Assert.Equal(new[] { "Đã lưu xong! Đóng lại?" }, shown);
            var row = DbConnect.Select("Select * From StdPaper Where ExamID=@0", exam).Rows.Cast<DataRow>().Single();
            // PaperNbr and Descr are copied from the sample paper, and CreatedBy is the logged-in
            // Admin.
            Assert.Equal(new object[] { sample, "M" + sample, "Đề mẫu sinh", N, 4, "Admin" },
                new[] { row["SamplePaperID"], row["PaperNbr"], row["Descr"], row["NoOfQuestions"], row["NoOfAnswers"], row["CreatedBy"] });
        }

        [Fact]
        public void Define_WithoutALicence_RefusesASecondPaperInTheExam()
        {
            // One standard paper already exists in the exam, which is what the refusal below
            // depends on.
            long first = Std();
            var main = Main();
            List<string> shown;
            var opened = new List<string>();
            // Any form that did open would be recorded and closed. The assertions expect only the
            // message and no form.
            try { shown = Drive(() => Call(main, "mnuEXMStdNew_Click"), f => { opened.Add(f.GetType().Name); f.Close(); }); }
            finally { EndMain(); }
            Assert.Equal(new[] { "Chưa đăng ký, chức năng này bị hạn chế. \nTạo kỳ thi khác để thử chức năng này!" }, shown);
            Assert.Empty(opened);
            Assert.Equal(new object[] { first }, DbConnect.Select("Select PaperID From StdPaper Where ExamID=@0", exam).Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void ApproveThenUnapprove_FromTheirMenuLists()
        {
            long std = Std();
            var approving = List("Approve");
            // The second action answers the dialog that the approve handler opens, through its
            // button1_Click.
            Drive(approving, f => { Select(Tree(f), std); Call(f, "mnuitmStdPaperApprove_Click"); }, f => Call(f, "button1_Click"));
            // "Duyệt/Khóa" approves and locks, as the list then shows.
            var row = Row(std);
            // ApprovedDate is compared by its Date part only, against today.
            Assert.Equal(new object[] { true, "Admin", DateTime.Today, true }, new[] { row["ApprovedYN"], row["ApprovedBy"], ((DateTime)row["ApprovedDate"]).Date, row["LockedYN"] });
            // Once approved, the paper leaves the Approve list.
            Assert.DoesNotContain(std.ToString(), Ids(approving));

            // Only an unlocked paper can be unapproved (Bỏ khóa first).
            DbConnect.ExecSql("Exec spStdPaper_UnLock @0", std);

            var unapproving = List("UnApprove");
            var shown = Drive(unapproving, f => { Select(Tree(f), std); Call(f, "mnuitmStdPaperUnApprove_Click"); });
            Assert.Equal(new[] { "Bỏ duyệt đề thi?" }, shown);
            Assert.Equal(false, Row(std)["ApprovedYN"]);
            Assert.DoesNotContain(std.ToString(), Ids(unapproving));
        }

        [Fact]
        public void LockThenUnlock_FromTheirMenuLists()
        {
            // The paper is approved first, so the Lock list offers it.
            long std = Std(approved: true);
            var locking = List("Lock");
            Drive(locking, f => { Select(Tree(f), std); Call(f, "mnuitmStdPaperLock_Click"); }, f => Call(f, "button1_Click"));
            Assert.Equal(new object[] { true, "Admin" }, new[] { Row(std)["LockedYN"], Row(std)["LockedBy"] });
            Assert.DoesNotContain(std.ToString(), Ids(locking));

            var shown = Drive(List("UnLock"), f => { Select(Tree(f), std); Call(f, "mnuitmStdPaperUnLock_Click"); });
            Assert.Equal(new[] { "Bỏ khóa đề thi?" }, shown);
            // Unlocking clears LockedYN but leaves the paper approved.
            Assert.Equal(new object[] { false, true }, new[] { Row(std)["LockedYN"], Row(std)["ApprovedYN"] });
        }

        [Fact]
        public void PageLayout_ChoosesAndClearsHeaderFooterAndTemplate()
        {
            long std = Std();
            long head = ExtUtil.NewUID, foot = ExtUtil.NewUID, tpl = ExtUtil.NewUID;
            // HeaderYN 1 makes a header entry and 0 a footer entry; the template goes to
            // PrintTemplate.
            DbConnect.ExecSql("insert HFFT(HFFTID,Descr,HeaderYN) values(@0,@1,1);insert HFFT(HFFTID,Descr,HeaderYN) values(@2,@3,0);insert PrintTemplate(TemplateID,Descr) values(@4,@5)",
                head, "Đầu " + head, foot, "Cuối " + foot, tpl, "Mẫu " + tpl);
            // Picks an entry in the chooser by ID, then confirms with OK.
            Action<Form, long> choose = (f, id) => { TestEnv.Find<ListBox>(f, "lstMain").SelectedValue = id; Call(f, "bnOK_Click"); };
            var list = List("Template");
            // The actions alternate: a menu handler on the list, then the chooser it opens. The
            // paper stays selected, so the footer and template steps do not select it again.
            Drive(list,
                f => { Select(Tree(f), std); Call(f, "mnuitmStdFormatHeader_Click"); }, f => choose(f, head),
                f => Call(f, "mnuitmStdFormatFooter_Click"), f => choose(f, foot),
                f => Call(f, "mnuitmStdFormatTemplate_Click"), f => choose(f, tpl));
            Assert.Equal(new object[] { head, foot, tpl }, new[] { Row(std)["HeaderID"], Row(std)["FooterID"], Row(std)["TemplateID"] });
            // The tree's selected node shows the descriptions of the header, footer and template
            // just chosen.
            var node = (TreeHelper.StdPaperNode)Tree(list).SelectedDataNode;
            Assert.Equal(new[] { "Đầu " + head, "Cuối " + foot, "Mẫu " + tpl }, new[] { node.HeaderDescr, node.FooterDescr, node.TemplateDescr });

            Drive(List(""), f =>
            {
                Select(Tree(f), std);
                // The DeSelect handlers set the three columns back to NULL without opening a
                // chooser.
                foreach (var item in new[] { "Header", "Footer", "Template" }) Call(f, "mnuitmStdFormat" + item + "DeSelect_Click");
            });
            Assert.Equal(new[] { DBNull.Value, DBNull.Value, DBNull.Value }, new[] { Row(std)["HeaderID"], Row(std)["FooterID"], Row(std)["TemplateID"] });
        }

        [Fact]
        public void Print_WritesTheDocWithThePlaceholdersFilledAndTheQuestionsNumbered()
        {
            long std = Std(approved: true, locked: true);
            long head = ExtUtil.NewUID;
            // The header holds placeholders. The assertion below expects them filled from the
            // exam, PaperNbr, execute date, execute time, run time and question count.
            DbConnect.UpdateWithBin("insert HFFT(HFFTID,Descr,HeaderYN,Content) values(@1,'Tiêu đề',1,@0)",
                TestEnv.Docx("Kỳ thi: {TENKYTHI} | Mã đề: {MADE} | Ngày thi: {EXECDATE} | Giờ: {EXECTIME} | Thời gian: {EXECTIMEAMT} phút | Số câu: {SOCAUHOI}"), new object[] { head });
            DbConnect.ExecSql("update StdPaper set HeaderID=@0 where PaperID=@1", head, std);
            // The print writes C-S{subject}-101-.doc under _DeChuan. The finally deletes the whole
            // ExamDir, so no file is left over.
            string file = Path.Combine(PubFuncs.ExamDir, "_DeChuan", "C-S" + subject + "-101-.doc");
            try
            {
                // The print form's action waits until the file exists, then closes the form.
                Drive(List("Print"), f => { Select(Tree(f), std); Call(f, "mnuitmStdPaperPrint_Click"); }, f => { WaitFor(() => File.Exists(file)); f.Close(); });
                string text;
                using (var doc = WordprocessingDocument.Open(file, false)) text = doc.MainDocumentPart.Document.Body.InnerText;
                Assert.Contains("Kỳ thi: Thi cuối kỳ | Mã đề: 101 | Ngày thi: 22/12/2025 | Giờ: 7 giờ 30 phút | Thời gian: 45 phút | Số câu: 4", text);
                int at = 0;
                for (int i = 1; i <= N; i++)
                    foreach (string part in new[] { "Câu " + i + ". Câu gốc " + i }.Concat(Enumerable.Range(1, 4).Select(k => (char)('a' + k - 1) + ". " + i + "-" + k)))
                    {
                        // Each part is searched from the previous match, so parts must appear in
                        // order. A missing part gives -1, which is less than at and fails.
                        int found = text.IndexOf(part, at, StringComparison.Ordinal);
                        Assert.True(found >= at, part + " missing or out of order");
                        at = found;
                    }
            }
            finally { Directory.Delete(PubFuncs.ExamDir, true); }
        }

        [Fact]
        public void AnswerKey_ShowsTheKeyOfEachQuestion()
        {
            long std = Std(approved: true);
            var rows = new List<string>();
            Drive(List(""), f => { Select(Tree(f), std); Call(f, "mnuitmStdPaperPrintInfo_Click"); },
                f => rows.AddRange(TestEnv.Find<DataGridView>(f, "detail0").Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells["cauhoi"].Value}{r.Cells["dapan"].Value}")));
            Assert.Equal(new[] { "1B", "2D", "3A", "4C" }, rows);
        }

        [Fact]
        public void EssayAnswerKey_PrintsTheEssayAnswerUnderItsQuestionNumber()
        {
            long std = Std(approved: true);
            // The essay answer goes to the sample's third question (OrderNo 300), so it prints
            // under "Câu 3:".
            DbConnect.UpdateWithBin("Update Question Set CustomAnswer=@0, SkipAnswersYN=1 Where QuestionID=(Select QuestionID From SamplePaperQuestion Where PaperID=@1 And OrderNo=300)",
                TestEnv.Docx("Quang hợp cần ánh sáng"), new object[] { sample });
            string text = null;
            bool offered = false;
            // The list opens from the shown main window's Đề Chuẩn menu, as a modal dialog.
            var main = ExamTests.Main();
            // The flag is set before the list opens, so that the popup can show
            // mnuPrintCustomAnswer.
            Program.HasCustomAnswer = Question.CustomAnswer.HasCustomAnswer();
            main.Show();
            try
            {
                Drive(() => Call(main, "mnuEXMStdList_Click"), f =>
                {
                    Select(Tree(f), std);
                    // Calling the popup handler sets the menu's Visible as a right-click would,
                    // before it is read.
                    Call(f, "popupMain_Popup");
                    offered = Get<MenuItem>(f, "mnuPrintCustomAnswer").Visible;
                    Call(f, "mnuPrintCustomAnswer_Click");
                }, f => Call(f, "bnOK_Click"), f =>
                {
                    // Waits until the form's worker thread has started and ended before reading
                    // the document.
                    WaitFor(() => Get<System.Threading.Thread>(f, "thread") is System.Threading.Thread t && !t.ThreadState.HasFlag(System.Threading.ThreadState.Unstarted) && !t.IsAlive);
                    text = Get<WordApp.WordControl>(f, "oWeb").oWordDoc.Content.Text;
                    f.Close();
                });
            }
            finally { ExamTests.EndMain(); }
            Assert.True(offered);
            Assert.Contains("Câu 3:\rQuang hợp cần ánh sáng", text);
            Assert.DoesNotContain("Câu 1:", text);
        }

        [Fact]
        public void Delete_RemovesThePaperAndItsSwapPapers()
        {
            long std = Std(), swap = ExtUtil.NewUID;
            // The swap paper copies the sample's questions, so the paper counts as used by a swap
            // paper.
            DbConnect.ExecSql("insert SwapPaper(PaperID,StdPaperID,PaperNbr) values(@0,@1,'001');" +
                "insert SwapPaperQuestion(PaperID,QuestionID,OrderNo) select @0,QuestionID,OrderNo from SamplePaperQuestion where PaperID=@2", swap, std, sample);
            var list = List("");
            var shown = Drive(list, f => { Select(Tree(f), std); Call(f, "mnuitmStdPaperDelete_Click"); });
            // The first message confirms the delete, and the second asks to delete the swap papers
            // too.
            Assert.Equal(new[] { "Xóa đề thi?", "Đề chuẩn đã dùng tạo đề hoán vị. Xóa cả tất cả đề hoán vị của nó?" }, shown);
            Assert.Null(Row(std));
            Assert.Empty(DbConnect.Select("Select 1 From SwapPaper Where PaperID=@0 Union All Select 1 From SwapPaperQuestion Where PaperID=@0", swap).Rows);
            // The deleted paper also disappears from the open list's tree.
            Assert.Empty(Ids(list));
        }
    }
}
