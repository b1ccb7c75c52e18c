/*
 * Tests exam setup end to end. NewSubject and NewExam write rows straight into the database, and
 * the tests then open forms through menu or form handlers called by name. Drive opens a form and
 * hands each form that appears, in order, to the next lambda; the tests compare its result with
 * the message texts they expect. The tests share process state: PublicVars.fMain,
 * PublicVars.CurExam, the CurExam setting in the settings file, and a folder named after the exam
 * code beside the executable. Each test that uses the main window disposes it in finally, and
 * deletes the folder it caused to be made.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelvaRa.Exam;
using Xunit;
using static TestEnv;

namespace SelvaRa.Tests
{
    // Exams (Kỳ Thi) through the menu handlers of FMain and the forms' own handlers, against the
    // ApiServer stand-in (stubs/ApiServer/db.sh).
    public class ExamTests
    {
        /// <summary>
        /// Runs TestEnv.Init once, before any test here touches DbConnect or a form.
        /// </summary>
        static ExamTests() { TestEnv.Init(); }

        /// <summary>
        /// Returns the new id, because the subject picker and ExamSubject both work by SubjectID;
        /// the number is "S" + id.
        /// </summary>
        internal static long NewSubject(string descr)
        {
            long id = ExtUtil.NewUID;
            DbConnect.ExecSql("insert Subject(SubjectID,SubjectNbr,Descr) values(@0,@1,@2)", id, "S" + id, descr);
            return id;
        }

        /// <summary>
        /// The exam number is "K" + id, and the start date is fixed. Each id in subjects becomes
        /// one ExamSubject row. With no ids, the exam has no subjects, as in the choose tests.
        /// </summary>
        internal static long NewExam(string descr, params long[] subjects)
        {
            long id = ExtUtil.NewUID;
            DbConnect.ExecSql("insert Exam(ExamID,ExamNbr,Descr,FirstExecuteDate) values(@0,@1,@2,@3)", id, "K" + id, descr, new DateTime(2025, 6, 1));
            foreach (long s in subjects) DbConnect.ExecSql("insert ExamSubject(ExamID,SubjectID) values(@0,@1)", id, s);
            return id;
        }

        // Types into the exam form as a person would; leaving a box (here ValidateChildren, as the
        // click on OK does) writes it to the bound row.
        static void Fill(Form f, string nbr, string descr, DateTime? date, params long[] subjects)
        {
            TestEnv.Find<TextBox>(f, "dbeExamNbr").Text = nbr;
            TestEnv.Find<TextBox>(f, "dbeDescr").Text = descr;
            TestEnv.Find<TextBox>(f, "dbeManager").Text = "Nguyễn Văn Trưởng";
            TestEnv.Find<TextBox>(f, "txt1").Text = "Năm học 2024-2025";
            // A null date leaves the picker as the form set it; the refusal test relies on this to
            // get "Nhập ngày bắt đầu thi!".
            if (date != null) TestEnv.Find<DateTimePicker>(f, "dbeFirstExecDate").Value = date.Value;
            AddSubjects(f, subjects);
            // Called after the subjects are added, so every box typed above reaches the bound row
            // before the caller clicks OK.
            f.ValidateChildren();
        }

        static void AddSubjects(Form f, params long[] subjects)
        {
            // With no ids, the picker is untouched, so a new exam keeps an empty subject list;
            // this gives "Chưa chọn môn thi!".
            if (subjects.Length == 0) return;
            var picker = Get<Common.SubjectList>(f, "subjectList");
            // Marks the given SubjectIDs in the picker's left tree, then runs its add handler as a
            // click on the Add button would.
            Select(picker.tvLeft, subjects.Cast<object>().ToArray());
            Call(picker, "bnAdd_Click");
        }

        /// <summary>
        /// Ordered by SubjectID so that it lines up with the expected ids sorted with OrderBy.
        /// </summary>
        static DataTable Subjects(long exam) => DbConnect.Select("Select SubjectID From ExamSubject Where ExamID=@0 Order By SubjectID", exam);

        /// <summary>
        /// The folder of the running executable; a chosen or new exam's folder is looked for there.
        /// </summary>
        static string ExeDir => Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>A main window that is not shown: its header takes the current exam.</summary>
        internal static FMain Main()
        {
            // The menu handlers reach the main window through PublicVars.fMain, so it is set
            // before any handler is called. EndMain must follow in finally.
            PublicVars.fMain = new FMain();
            return PublicVars.fMain;
        }

        internal static void EndMain()
        {
            // Dispose and clear, so that the next test starts without this window in PublicVars.
            PublicVars.fMain?.Dispose();
            PublicVars.fMain = null;
        }

        /// <summary>
        /// Creates an exam through the menu with two subjects, then checks the saved row, its
        /// ExamSubject rows, and everything that marks the exam as current.
        /// </summary>
        [Fact]
        public void Define_WithTwoSubjects_SavesTheExamAndMakesItCurrent()
        {
            long a = NewSubject("Toán"), b = NewSubject("Vật lý");
            // Built from the subject id, so each run uses a different exam number.
            string nbr = "KT" + a;
            var main = Main();
            try
            {
                var shown = Drive(() => Call(main, "mnuEXMNew_Click"),
                    f =>
                    {
                        Fill(f, nbr, "Thi học kỳ I", new DateTime(2025, 12, 20), a, b);
                        // Both lists of the picker can be seen in the form's narrow box.
                        var picker = Get<Common.SubjectList>(f, "subjectList");
                        // Checks the picker layout: both trees are wider than 100, tvMain starts
                        // right of tvLeft, and tvMain ends inside the picker.
                        Assert.True(picker.tvLeft.Width > 100 && picker.tvMain.Width > 100 && picker.tvMain.Left > picker.tvLeft.Right && picker.tvMain.Right <= picker.Width);
                        Call(f, "button1_Click");
                    });
                // An empty result means the form showed no refusal message for these inputs.
                Assert.Empty(shown);
                // Single also checks that exactly one row has this number.
                var row = DbConnect.Select("Select * From Exam Where ExamNbr=@0", nbr).Rows.Cast<DataRow>().Single();
                long id = (long)row["ExamID"];
                Assert.Equal(new object[] { "Thi học kỳ I", "Nguyễn Văn Trưởng", "Năm học 2024-2025", new DateTime(2025, 12, 20) },
                    new[] { row["Descr"], row["ManagerName"], row["text1"], ((DateTime)row["FirstExecuteDate"]).Date });
                Assert.Equal(new[] { a, b }.OrderBy(x => x), Subjects(id).Rows.Cast<DataRow>().Select(r => (long)r[0]));
                // The new exam is the current one: header, settings file and its folder beside the exe.
                Assert.Equal(id, PublicVars.CurExam);
                Assert.Equal("Kỳ thi: " + nbr + " - Thi học kỳ I", TestEnv.Find<Label>(main, "lblTitle").Text);
                Assert.Equal(id.ToString(), Config.ReadSetting("CurExam"));
                // Directory.Delete throws if the folder is missing or not empty, so this line also
                // checks that the folder is empty.
                Assert.True(Directory.Exists(Path.Combine(ExeDir, nbr)));
                Directory.Delete(Path.Combine(ExeDir, nbr));
            }
            finally { EndMain(); }
        }

        /// <summary>
        /// Four tries on one dialog, each fixing one more gap. No name gives "Tên kỳ thi không
        /// rỗng!"; a name but no date gives "Nhập ngày bắt đầu thi!"; a date but no subject gives
        /// "Chưa chọn môn thi!". All filled but with "K" + used, the existing exam's number, gives
        /// "Mã kỳ thi đã có!".
        /// </summary>
        [Fact]
        public void Define_RefusesAUsedCodeNoNameNoDateAndNoSubject()
        {
            long a = NewSubject("Hóa học");
            long used = NewExam("Kỳ thi cũ", a);
            string nbr = "KN" + a;
            var exam = new EExam();
            var shown = Drive(() => exam.ShowDialog(),
                f => { Fill(f, nbr, "", null); Call(f, "button1_Click"); },
                f => { Fill(f, nbr, "Thi lại", null); Call(f, "button1_Click"); },
                f => { Fill(f, nbr, "Thi lại", new DateTime(2025, 7, 1)); Call(f, "button1_Click"); },
                f => { Fill(f, "K" + used, "Thi lại", new DateTime(2025, 7, 1), a); Call(f, "button1_Click"); });
            Assert.Equal(new[] { "Tên kỳ thi không rỗng!", "Nhập ngày bắt đầu thi!", "Chưa chọn môn thi!", "Mã kỳ thi đã có!" }, shown);
            // After four refusals, the dialog reports that nothing was saved.
            Assert.False(exam.SaveOK);
            // No row exists with the number tried, nor with the id the form holds for the new
            // exam.
            Assert.Empty(DbConnect.Select("Select 1 From Exam Where ExamNbr=@0 Or ExamID=@1", nbr, exam.ExamID).Rows);
            // The refused try with subject a left the existing exam's subject list as it was.
            Assert.Equal(new[] { a }, Subjects(used).Rows.Cast<DataRow>().Select(r => (long)r[0]));
        }

        /// <summary>
        /// Opens the exam list, edits the chosen exam there, and checks that the changed texts and
        /// the swapped subject reach the database.
        /// </summary>
        [Fact]
        public void ListAndEdit_SavesTheTextsAndSubjects()
        {
            long a = NewSubject("Ngữ văn"), b = NewSubject("Lịch sử");
            long id = NewExam("Thi thử", a);
            var main = Main();
            try
            {
                // The first lambda gets the list form and opens the editor; the second lambda gets
                // the edit form.
                Drive(() => Call(main, "mnuEXMList_Click"),
                    f => { Select(Tree(f), id); Call(f, "mnuitEdit_Click"); },
                    f =>
                    {
                        // When an exam is edited, its code box is disabled, so the number cannot
                        // change.
                        Assert.False(TestEnv.Find<TextBox>(f, "dbeExamNbr").Enabled);
                        TestEnv.Find<TextBox>(f, "dbeDescr").Text = "Thi thử lần 2";
                        TestEnv.Find<TextBox>(f, "txt2").Text = "Hội đồng thi số 2";
                        AddSubjects(f, b);
                        var picker = Get<Common.SubjectList>(f, "subjectList");
                        // Marks a in the chosen-subjects tree and removes it, so b, added just
                        // before, is the only subject left.
                        Select(picker.tvMain, a);
                        Call(picker, "bnRemove_Click");
                        // The texts were set directly, not through Fill, so they are written to
                        // the row here, before OK.
                        f.ValidateChildren();
                        Call(f, "button1_Click");
                    });
            }
            finally { EndMain(); }
            // Checked after EndMain; these values come from the database, not from the form.
            Assert.Equal(new object[] { "Thi thử lần 2", "Hội đồng thi số 2" }, DbConnect.Select("Select Descr, text2 From Exam Where ExamID=@0", id).Rows[0].ItemArray);
            Assert.Equal(new[] { b }, Subjects(id).Rows.Cast<DataRow>().Select(r => (long)r[0]));
        }

        /// <summary>
        /// Chooses an exam from the select form, then clears the current exam and reloads the
        /// settings as a new start would. The same exam must come back.
        /// </summary>
        [Fact]
        public void Choose_MakesTheExamCurrentForThisAndTheNextStart()
        {
            long id = NewExam("Thi tốt nghiệp");
            var main = Main();
            try
            {
                Drive(() => Call(main, "mnuEXMSelect_Click"),
                    f => { Select(Tree(f), id); Call(f, "bnOK_Click"); });
                Assert.Equal(id, PublicVars.CurExam);
                Assert.Equal("Kỳ thi: K" + id + " - Thi tốt nghiệp", TestEnv.Find<Label>(main, "lblTitle").Text);
                // The next start reads the exam back from the settings file.
                PublicVars.CurExam = 0;
                PublicVars.CurExamDescr = "";
                PubFuncs.LoadPubVars();
                PublicVars.CurDir = Program.ExeDir;
                Assert.Equal(id, PublicVars.CurExam);
                Assert.Equal("Thi tốt nghiệp", PublicVars.CurExamDescr);
                // This Delete throws if choosing did not make the exam's folder, so it also checks
                // that the folder was made.
                Directory.Delete(Path.Combine(ExeDir, "K" + id));
            }
            finally { EndMain(); }
        }

        /// <summary>
        /// An item bound to an exam first asks for one; the list opens only after an exam is
        /// chosen.
        /// </summary>
        [Fact]
        public void ExamBoundItem_AsksForAnExamFirst_AndOpensOnlyOnceOneIsChosen()
        {
            long id = NewExam("Thi giữa kỳ");
            var main = Main();
            try
            {
                // Cancelled: no exam, nothing opens.
                PublicVars.CurExam = 0;
                var opened = new List<string>();
                // Only ExamSelect appears; closing it without OK is the cancel case, so no list
                // form follows.
                Drive(() => Call(main, "mnuEXMStdList_Click"), f => { opened.Add(f.GetType().Name); f.Close(); });
                Assert.Equal(new[] { "ExamSelect" }, opened);
                Assert.Equal(0, PublicVars.CurExam);
                // Chosen: the list opens for that exam.
                Drive(() => Call(main, "mnuEXMStdList_Click"),
                    f => { Select(Tree(f), id); Call(f, "bnOK_Click"); },
                    f => { opened.Add(f.GetType().Name); f.Close(); });
                // opened keeps the entry from the first Drive, so this second run added only
                // EStdList after the chosen exam.
                Assert.Equal(new[] { "ExamSelect", "EStdList" }, opened);
                Assert.Equal(id, PublicVars.CurExam);
                // Choosing the exam made its folder "K" + id beside the executable; it is removed
                // here.
                Directory.Delete(Path.Combine(ExeDir, "K" + id));
            }
            finally { EndMain(); }
        }
    }
}
