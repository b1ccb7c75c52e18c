/*
 * Drives the sample paper forms by calling their handlers by name through TestEnv. These include
 * SampleList in its PartFrom modes, SamplePaper, ChangeNbr, GroupReset, and SampleEditor with its
 * matrix, chooser, move, group and approval dialogs. Each step is built with On or Box, so it
 * waits for the right form or message box. NewBank seeds a subject of 24 approved questions whose
 * position in Bank.Q gives class, thinking type and difficulty. NewPaper stores a paper directly,
 * with its questions and usage counts. Tests then read back the paper, question, matrix, group and
 * usage rows the forms wrote.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Aga.Controls.Tree;
using SelvaRa.Common;
using SelvaRa.Question;
using SelvaRa.Sample;
using SelvaRa.TreeHelper;
using Xunit;
using static TestEnv;

namespace SelvaRa.Tests
{
    // Sample papers (Đề Mẫu) through the forms' own handlers, against the ApiServer stand-in
    // (stubs/ApiServer/db.sh). Each test enters its own subject and questions.
    public class SamplePaperTests
    {
        static SamplePaperTests() { TestEnv.Init(); }

        // A subject with classes C[0..1] and thinking types M[0..1]; for each class, type and band
        // (easy 0.2 in DiffDegree 1, hard 0.8 in DiffDegree 3) three approved questions, in that order.
        class Bank
        {
            /// <summary>
            /// Each Bank gets fresh ids for the subject, its two classes and its two thinking
            /// types, so tests never share rows.
            /// </summary>
            public long Subject = ExtUtil.NewUID;
            public long[] C = { ExtUtil.NewUID, ExtUtil.NewUID }, M = { ExtUtil.NewUID, ExtUtil.NewUID };
            /// <summary>
            /// Filled by NewBank in loop order, so index = class*12 + type*6 + band*3 + k. Q[0] is
            /// class 0, type 0, easy; Q[12] starts class 1; Q[20] = 12+6+0+2 is class 1, type 1,
            /// easy.
            /// </summary>
            public List<long> Q = new List<long>();
            /// <summary>
            /// Reads the stored number back, since the move dialogs take question numbers, not ids;
            /// it throws for an unknown id.
            /// </summary>
            public string Nbr(long q) => DbConnect.Select("Select QuestionNbr From Question Where QuestionID=@0", q).Rows[0][0].ToString();
        }

        static Bank NewBank()
        {
            var b = new Bank();
            DbConnect.ExecSql("insert Subject(SubjectID,SubjectNbr,Descr) values(@0,@1,@2)", b.Subject, "S" + b.Subject, "Môn " + b.Subject);
            // Each class and type uses its code (C0, C1, M0, M1) as both number and description.
            for (int i = 0; i < 2; i++)
                DbConnect.ExecSql("insert QClass(ClassID,SubjectID,ClassNbr,Descr) values(@0,@1,@2,@2);insert MentalityType(MentalityTypeID,SubjectID,MentalityTypeNbr,Descr) values(@3,@1,@4,@4)",
                    b.C[i], b.Subject, "C" + i, b.M[i], "M" + i);
            // Two classes × two types × two bands × three questions gives 24 questions.
            foreach (var c in b.C) foreach (var m in b.M) foreach (var d in new[] { 0.2, 0.8 })
                        for (int k = 0; k < 3; k++)
                        {
                            long q = ExtUtil.NewUID;
                            // QuestionNbr is a four-digit prefix from the subject id (|id mod
                            // 9000| + 1000, so 1000 to 9999) followed by the running index padded
                            // to five digits. For example, prefix 2234 and index 7 give
                            // "223400007". Every question has four answers with answer 1 correct,
                            // is approved, is neither group nor child, and has ActiveYN 0.
                            DbConnect.ExecSql("insert Question(QuestionID,QuestionNbr,SubjectID,ClassID,MentalityTypeID,NoOfAnswers,TheAnswer,ApprovedYN,ActiveYN,GroupYN,ChildYN,DiffLvlSubjective,InputDate) values(@0,@1,@2,@3,@4,4,1,1,0,0,0,@5,@6)",
                                q, (Math.Abs(b.Subject % 9000) + 1000).ToString() + b.Q.Count.ToString("00000"), b.Subject, c, m, d, DateTime.Now);
                            b.Q.Add(q);
                        }
            return b;
        }

        // A one-subject paper holding the given questions (OrderNo 100, 200 ...), as the editor saves them.
        static long NewPaper(Bank b, int required, params long[] questions)
        {
            // NoOfQuestions holds the required count and is kept apart from SelectedQuestion,
            // which is set to how many questions are passed; with none, the paper starts empty.
            long id = ExtUtil.NewUID;
            DbConnect.ExecSql("insert SamplePaper(PaperID,PaperNbr,Descr,NoOfQuestions,NoOfAnswers,OptSwapStrategy,SelectedQuestion,CreatedDate) values(@0,@1,@2,@3,4,1,@4,@5);insert SamplePaperSubject(PaperID,SubjectID,OrderNo) values(@0,@6,1)",
                id, "P" + id, "Đề " + id, required, questions.Length, DateTime.Now, b.Subject);
            // Orders go 100, 200, ... with GroupNo 0, and the procedure runs per question, so
            // NoOfUsedInTest already counts this paper.
            for (int i = 0; i < questions.Length; i++)
                DbConnect.ExecSql("insert SamplePaperQuestion(PaperID,QuestionID,OrderNo,GroupNo) values(@0,@1,@2,0);Exec proc_UpdateQuestionUsedInTest @1", id, questions[i], (i + 1) * 100);
            return id;
        }

        static DataRow Paper(long id) => DbConnect.Select("Select * From SamplePaper Where PaperID=@0", id).Rows[0];
        /// <summary>
        /// Ordered by OrderNo, so the list is the paper's question order; the cast expects
        /// QuestionID to come back as a long.
        /// </summary>
        static List<long> PaperQuestions(long id) => DbConnect.Select("Select QuestionID From SamplePaperQuestion Where PaperID=@0 Order By OrderNo", id)
            .AsEnumerable().Select(r => (long)r[0]).ToList();

        // A step of TestEnv.Run that acts once the newest form is a T.
        static Func<Form, bool> On<T>(Action<T> act) where T : Form => f =>
        {
            if (!(f is T t)) return false;
            act(t);
            return true;
        };

        /// <summary>
        /// Answers the message box on top with r (Yes by default) and hands on Answer's result as
        /// the step's result.
        /// </summary>
        static Func<Form, bool> Box(DialogResult r = DialogResult.Yes) => f => Answer(f, r);

        /// <summary>
        /// Walks the whole tree depth first, parents before children, so questions under group
        /// nodes are found too, in display order.
        /// </summary>
        static IEnumerable<QuestionNode> Questions(Collection<Node> nodes) =>
            nodes.SelectMany(n => (n is QuestionNode q ? new[] { q } : new QuestionNode[0]).Concat(Questions(n.Nodes)));

        /// <summary>
        /// A new SampleList for each run, with PartFrom set before the dialog shows; Editor does
        /// the same for SampleEditor with PaperID.
        /// </summary>
        static void List(string partFrom, params Func<Form, bool>[] steps) => Run(() => new SampleList { PartFrom = partFrom }.ShowDialog(), steps);

        static void Editor(long paper, params Func<Form, bool>[] steps) => Run(() => new SampleEditor { PaperID = paper }.ShowDialog(), steps);

        [Fact]
        public void NewPaper_IsSavedWithItsSubject_AndAppearsInTheList()
        {
            var b = NewBank();
            string nbr = "N" + b.Subject;
            PmtTree list = null;
            List("",
                On<SampleList>(l => Call(l, "mnuitmSPNew_Click")),
                On<SamplePaper>(f =>
                {
                    // The fields are filled directly; the subject is picked in the left tree and
                    // moved across with the add handler before OK.
                    Get<TextBox>(f, "dbePaperNbr").Text = nbr;
                    Get<TextBox>(f, "dbeDescr").Text = "Đề kiểm tra 15 phút";
                    Get<NumericUpDown>(f, "dbeNoOfQuestions").Value = 6;
                    var subjects = Get<SubjectList>(f, "subjectList");
                    Select(subjects.tvLeft, b.Subject);
                    Call(subjects, "bnAdd_Click");
                    Call(f, "bnOK_Click");
                }),
                On<SampleList>(l => { list = Tree(l); l.Close(); }));

            // NoOfAnswers 4 was not typed by the test, so it is the value the form saves by
            // itself.
            var row = DbConnect.Select("Select * From SamplePaper Where PaperNbr=@0", nbr).Rows[0];
            Assert.Equal(6, row["NoOfQuestions"]);
            Assert.Equal(4, row["NoOfAnswers"]);
            Assert.Equal(b.Subject, DbConnect.Select("Select SubjectID From SamplePaperSubject Where PaperID=@0", row["PaperID"]).Rows[0][0]);
            Assert.Contains(list.DataNodes, n => n.Id == row["PaperID"].ToString() && ((SamplePaperNode)n).Nbr == nbr);
        }

        [Fact]
        public void EditPaper_ThenChangeItsCode_ACodeInUseIsRefused()
        {
            var b = NewBank();
            long paper = NewPaper(b, 6), other = NewPaper(b, 6);
            SamplePaperNode node = null;
            // The first new code is the other paper's, so a message is answered and ChangeNbr
            // stays open for a second try with an unused code. The list node is read afterwards,
            // while the list is still open.
            List("",
                On<SampleList>(l => { Select(Tree(l), paper); Call(l, "mnuitmEditPaper_Click"); }),
                On<SamplePaper>(f =>
                {
                    Get<TextBox>(f, "dbeDescr").Text = "Đề đã sửa";
                    Get<NumericUpDown>(f, "dbeNoOfQuestions").Value = 8;
                    Call(f, "bnOK_Click");
                }),
                On<SampleList>(l => Call(l, "mnuitmEditPaperCode_Click")),
                On<ChangeNbr>(f => { f.txtNew.Text = "P" + other; Call(f, "bnOK_Click"); }),
                Box(DialogResult.OK),
                On<ChangeNbr>(f => { f.txtNew.Text = "M" + paper; Call(f, "bnOK_Click"); }),
                On<SampleList>(l => { node = (SamplePaperNode)Tree(l).SelectedDataNode; l.Close(); }));

            var row = Paper(paper);
            // The list's node shows the new code and description without the list being reopened.
            Assert.Equal("Đề đã sửa", row["Descr"]);
            Assert.Equal(8, row["NoOfQuestions"]);
            Assert.Equal("M" + paper, row["PaperNbr"]);
            Assert.Equal("M" + paper, node.Nbr);
            Assert.Equal("Đề đã sửa", node.Descr);
        }

        [Fact]
        public void CopyPaper_TakesSubjectsMatrixAndGroupsButNoQuestions_ItsOwnCodeIsRefused()
        {
            var b = NewBank();
            // The source has two questions, a matrix row of 5 for class 0, and groups 1 and 2.
            long paper = NewPaper(b, 5, b.Q[0], b.Q[1]);
            DbConnect.ExecSql("insert SampleMatrix(PaperID,ClassID,Num,Type,MentalID,DiffID) values(@0,@1,5,0,0,0);insert SamplePaperGroup(PaperID,GroupNo) values(@0,1);insert SamplePaperGroup(PaperID,GroupNo) values(@0,2)", paper, b.C[0]);
            string nbr = "K" + paper;
            // The copy is first saved under the source's own code, which brings up a message, and
            // then under an unused one.
            List("",
                On<SampleList>(l => { Select(Tree(l), paper); Call(l, "mnuitmCopyPaper_Click"); }),
                On<SamplePaper>(f => { Get<TextBox>(f, "dbePaperNbr").Text = "P" + paper; Call(f, "bnOK_Click"); }),
                Box(DialogResult.OK),
                On<SamplePaper>(f => { Get<TextBox>(f, "dbePaperNbr").Text = nbr; Call(f, "bnOK_Click"); }),
                On<SampleList>(l => l.Close()));

            // Still one paper with the source's code, so the refused save wrote nothing.
            Assert.Equal(1, DbConnect.Select("Select count(*) From SamplePaper Where PaperNbr=@0", "P" + paper).Rows[0][0]);
            var copy = DbConnect.Select("Select * From SamplePaper Where PaperNbr=@0", nbr).Rows[0];
            long id = (long)copy["PaperID"];
            Assert.Equal(Paper(paper)["Descr"], copy["Descr"]);
            Assert.Equal(5, copy["NoOfQuestions"]);
            // SelectedQuestion 0 goes with the empty question list checked last.
            Assert.Equal(0, copy["SelectedQuestion"]);
            Assert.Equal(b.Subject, DbConnect.Select("Select SubjectID From SamplePaperSubject Where PaperID=@0", id).Rows[0][0]);
            Assert.Equal(5, DbConnect.Select("Select Num From SampleMatrix Where PaperID=@0 And ClassID=@1", id, b.C[0]).Rows[0][0]);
            Assert.Equal(2, DbConnect.Select("Select count(*) From SamplePaperGroup Where PaperID=@0", id).Rows[0][0]);
            Assert.Empty(PaperQuestions(id));
        }

        [Fact]
        public void Matrix_DefinedThenPaperGenerated_SavedWithOrderAndUsageCounts()
        {
            // The paper requires 3; the matrix below asks for 2 from class 0 and 1 from class 1 in
            // its "c" column.
            var b = NewBank();
            long paper = NewPaper(b, 3);
            List("",
                On<SampleList>(l => { Select(Tree(l), paper); Call(l, "mnuitmEditPaperContent_Click"); }),
                On<SampleEditor>(f => Call(f, "bnEditMatrix_Click")),
                On<SampleMatrix>(f =>
                {
                    // The matrix grid's DataSource is a DataTable with a row per class, so the
                    // counts are set on the data rows rather than the grid cells.
                    var grid = (DataTable)Get<DataGridView>(f, "grdMain").DataSource;
                    grid.Select("ClassID=" + b.C[0])[0]["c"] = 2;
                    grid.Select("ClassID=" + b.C[1])[0]["c"] = 1;
                    Call(f, "bnOK_Click");
                }),
                On<SampleEditor>(f => { Call(f, "btnSelectByMatrix_Click"); Call(f, "bnSave_Click"); f.Close(); }),
                Box(DialogResult.OK),
                On<SampleList>(l => l.Close()));

            // Stored with Type 0, the two class counts come back as 1 and 2 once sorted.
            Assert.Equal(new[] { 1, 2 }, DbConnect.Select("Select Num From SampleMatrix Where PaperID=@0 And Type=0 Order By Num", paper).AsEnumerable().Select(r => (int)r[0]));
            var rows = DbConnect.Select("Select q.ClassID, q.ApprovedYN, q.NoOfUsedInTest, s.OrderNo From SamplePaperQuestion s, Question q Where s.QuestionID=q.QuestionID And s.PaperID=@0 Order By s.OrderNo", paper);
            Assert.Equal(new[] { 100, 200, 300 }, rows.AsEnumerable().Select(r => (int)r["OrderNo"]));
            Assert.Equal(2, rows.AsEnumerable().Count(r => (long)r["ClassID"] == b.C[0]));
            // Every question in the fresh bank is approved and was on no paper before, so each
            // reads NoOfUsedInTest 1 after the save.
            Assert.All(rows.AsEnumerable(), r => { Assert.Equal(true, r["ApprovedYN"]); Assert.Equal(1, r["NoOfUsedInTest"]); });
            // SelectedQuestion 3 equals the number the matrix picked.
            Assert.Equal(3, Paper(paper)["SelectedQuestion"]);
        }

        // Matrix rows of four numbers: class, thinking type (-1 none), DiffDegree (0 none), count.
        [Theory]
        [InlineData(0, new[] { 0, -1, 0, 2, 1, -1, 0, 3 })]
        [InlineData(1, new[] { 0, -1, 1, 2, 0, -1, 3, 1 })]
        [InlineData(2, new[] { 0, 0, 0, 2, 0, 1, 0, 1 })]
        [InlineData(3, new[] { 0, 0, 1, 1, 1, 1, 3, 2 })]
        public void MatrixGeneration_GivesTheCountOfEachCell_AlsoWhenRunAgain(int type, int[] cells)
        {
            // The paper requires 10, more than any matrix here asks for, so the expected total is
            // the sum of the cell counts, not the requirement.
            var b = NewBank();
            long paper = NewPaper(b, 10);
            // Each group of four becomes one SampleMatrix row: a thinking type of -1 is stored as
            // MentalID 0, and DiffID as given. For example, type 1 with {0,-1,3,1} asks for one
            // hard question of class 0, of any thinking type.
            for (int i = 0; i < cells.Length; i += 4)
                DbConnect.ExecSql("insert SampleMatrix(PaperID,ClassID,Num,Type,MentalID,DiffID) values(@0,@1,@2,@3,@4,@5)",
                    paper, b.C[cells[i]], cells[i + 3], type, cells[i + 1] < 0 ? 0 : b.M[cells[i + 1]], cells[i + 2]);
            List<QuestionNode> chosen = null;
            // Closing the editor asks whether to save; No leaves the stored paper as it was.
            Editor(paper,
                On<SampleEditor>(f =>
                {
                    // Running the matrix pick twice must replace the first pick rather than add to
                    // it, so the counts below still hold.
                    Call(f, "btnSelectByMatrix_Click");
                    Call(f, "btnSelectByMatrix_Click");
                    chosen = Questions(Tree(f).DataNodes).ToList();
                    f.Close();
                }),
                Box(DialogResult.No));

            // Keeps the subject's rows whose id appears among the editor's question nodes.
            var q = DbConnect.Select("Select QuestionID, ClassID, MentalityTypeID, DiffLvlSubjective From Question Where SubjectID=@0", b.Subject).AsEnumerable()
                .Where(r => chosen.Any(n => n.Id == r[0].ToString())).ToList();
            // Equal counts show that every node in the tree is a distinct question of this bank.
            Assert.Equal(chosen.Count, q.Count);
            // Each cell is counted by class, then type unless -1, then band unless 0. DiffID 1
            // asks for DiffLvlSubjective below 0.5 (the 0.2 band), and 3 for the 0.8 band.
            for (int i = 0; i < cells.Length; i += 4)
                Assert.Equal(cells[i + 3], q.Count(r => (long)r[1] == b.C[cells[i]] && (cells[i + 1] < 0 || (long)r[2] == b.M[cells[i + 1]])
                    && (cells[i + 2] == 0 || ((double)r[3] < 0.5) == (cells[i + 2] == 1))));
            // The total must equal the sum of the counts, so nothing is picked outside the cells;
            // in case 0 that is 2 + 3 = 5.
            Assert.Equal(Enumerable.Range(0, cells.Length / 4).Sum(i => cells[i * 4 + 3]), q.Count);
        }

        [Fact]
        public void QuestionsChosenByHand_ByNumber_AndWithTheFilter()
        {
            // The paper requires 4, and 4 end up chosen.
            var b = NewBank();
            long paper = NewPaper(b, 4);
            // Q[0..3] are of class 0; Q[12] is the first of class 1.
            Editor(paper,
                On<SampleEditor>(f => Call(f, "bnMove_Click")),
                On<ChooseQuestion>(f =>
                {
                    // Double-clicking Q[0] in the chooser's left tree puts it on the paper; the
                    // handler is called with null arguments.
                    Select(f.tvLeft, b.Q[0]);
                    Call(f, "tvLeft_NodeMouseDoubleClick", null);
                    // Opens the by-number dialog; each of the two rounds below ends with a message
                    // answered OK.
                    Call(f, "bnMove_Click");
                }),
                On<MoveQuestion>(f => { Get<TextBox>(f, "txtList").Text = b.Nbr(b.Q[1]) + ", " + b.Nbr(b.Q[2]) + "\r\n" + b.Nbr(b.Q[3]); Call(f, "bnOK_Click"); }),
                Box(DialogResult.OK),
                On<ChooseQuestion>(f => Call(f, "bnMove_Click")),
                On<MoveQuestion>(f => { Get<TextBox>(f, "txtList").Text = b.Nbr(b.Q[3]); f.radFromTo.Value = "1"; Call(f, "bnOK_Click"); }),
                Box(DialogResult.OK),
                On<ChooseQuestion>(f => Call(f, "bnFilter_Click")),
                On<QFilter>(f => { ExtUtil.SetSelected(f.cboClass, b.C[1]); Call(f, "bnOK_Click"); }),
                On<ChooseQuestion>(f =>
                {
                    // With the class 1 filter on, every question offered must be of class 1, and
                    // Q[12] is the first of them.
                    Assert.All(Questions(f.tvLeft.DataNodes), n => Assert.Equal(b.C[1].ToString(), n.ClassID));
                    Select(f.tvLeft, b.Q[12]);
                    Call(f, "tvLeft_NodeMouseDoubleClick", null);
                    // Without the filter the list holds the bank less the chosen questions.
                    Call(f, "bnUnFilter_Click");
                    // Q[0] and Q[12] are already on the paper, so neither may be offered again
                    // once the filter is removed.
                    Assert.DoesNotContain(Questions(f.tvLeft.DataNodes), n => n.Id == b.Q[0].ToString() || n.Id == b.Q[12].ToString());
                    Call(f, "bnExit_Click");
                }),
                On<SampleEditor>(f => { Call(f, "bnSave_Click"); f.Close(); }),
                Box(DialogResult.OK));

            // The saved order follows the order of choosing: Q[0] by double-click, Q[1] and Q[2]
            // by number, then Q[12] from the filtered list. Q[3], named in both by-number rounds,
            // is not on the paper.
            Assert.Equal(new[] { b.Q[0], b.Q[1], b.Q[2], b.Q[12] }, PaperQuestions(paper));
            Assert.Equal(4, Paper(paper)["SelectedQuestion"]);
        }

        [Fact]
        public void EditorRemovesAndReordersQuestions_TheNewOrderIsSaved()
        {
            var b = NewBank();
            // Starts with Q[0] to Q[3] at orders 100 to 400.
            long paper = NewPaper(b, 4, b.Q[0], b.Q[1], b.Q[2], b.Q[3]);
            // A standard paper of this paper, and a question of another paper used in three exams.
            DbConnect.ExecSql("insert StdPaper(PaperID,ExamID,PaperNbr,SamplePaperID) values(@0,@1,@2,@3);Update Question Set NoOfUsedInExam=3 Where QuestionID=@4",
                ExtUtil.NewUID, ExtUtil.NewUID, "D" + paper, paper, b.Q[20]);
            // Removing Q[1] is confirmed with Yes, dragging Q[2] onto Q[0] puts it first, and Q[3]
            // is removed by number; saving then asks once and reports with a message.
            Editor(paper,
                On<SampleEditor>(f => { Select(Tree(f), b.Q[1]); Call(f, "mnuitmMainDeSelect_Click"); }),
                Box(),
                On<SampleEditor>(f =>
                {
                    // Question 3 dragged onto question 1.
                    var tree = Tree(f);
                    // TreeViewAdv's DropPosition is set by reflection, with a DropPosition built
                    // through its non-public constructor that takes the target node, so
                    // tvMain_DragDrop sees Q[0] as where the drop lands.
                    typeof(TreeViewAdv).GetProperty("DropPosition").SetValue(tree, Activator.CreateInstance(typeof(DropPosition),
                        BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { Node(tree, b.Q[0]) }, null));
                    // The drag data is an array holding Q[2]'s tree node, with Move as both the
                    // allowed and the chosen effect.
                    Call(f, "tvMain_DragDrop", new DragEventArgs(new DataObject(new[] { Node(tree, b.Q[2]) }), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                    Call(f, "mnuitmMainDeSelectM_Click");
                }),
                On<MoveQuestion>(f => { Get<TextBox>(f, "txtList").Text = b.Nbr(b.Q[3]); Call(f, "bnOK_Click"); }),
                On<SampleEditor>(f => { Call(f, "bnSave_Click"); f.Close(); }),
                Box(),
                Box(DialogResult.OK));

            // Q[2] now comes before Q[0], and orders are renumbered from 100 in steps of 100
            // rather than kept.
            Assert.Equal(new[] { b.Q[2], b.Q[0] }, PaperQuestions(paper));
            Assert.Equal(new[] { 100, 200 }, DbConnect.Select("Select OrderNo From SamplePaperQuestion Where PaperID=@0 Order By OrderNo", paper).AsEnumerable().Select(r => (int)r[0]));
            Assert.Equal(2, Paper(paper)["SelectedQuestion"]);
            // Q[3] left the only paper it was on, so its NoOfUsedInTest drops to 0.
            Assert.Equal(0, DbConnect.Select("Select NoOfUsedInTest From Question Where QuestionID=@0", b.Q[3]).Rows[0][0]);
            Func<long, object> inExams = q => DbConnect.Select("Select NoOfUsedInExam From Question Where QuestionID=@0", q).Rows[0][0];
            // The standard paper made from this sample paper counts as one exam for the kept
            // questions Q[0] and Q[2]; Q[20], on no paper here, keeps its 3.
            Assert.Equal(new object[] { 1, 1, 3 }, new[] { b.Q[0], b.Q[2], b.Q[20] }.Select(inExams));
        }

        [Fact]
        public void Print_AfterAChange_SavesThePaperFirst_WhenAskedTo()
        {
            // Two questions chosen for a requirement of 1; removing Q[1] leaves exactly one.
            var b = NewBank();
            long paper = NewPaper(b, 1, b.Q[0], b.Q[1]);
            // Printing after a change asks whether to save, answered Yes. The next step answers
            // any message with OK and waits for PrintOption, which it closes unprinted. Closing
            // the editor is then answered No, so only the save made for printing can have removed
            // Q[1].
            Editor(paper,
                On<SampleEditor>(f => { Select(Tree(f), b.Q[1]); Call(f, "mnuitmMainDeSelect_Click"); }),
                Box(),
                On<SampleEditor>(f => Call(f, "bnPrint_Click")),
                Box(),
                f => { if (f is PrintOption) { f.Close(); return true; } Answer(f, DialogResult.OK); return false; },
                On<SampleEditor>(f => f.Close()),
                Box(DialogResult.No));

            Assert.Equal(new[] { b.Q[0] }, PaperQuestions(paper));
        }

        [Fact]
        public void DragOverAnEmptyArea_OfAPaperWithTwoSubjects_IsRefused()
        {
            // A subject from a second new bank makes this a two-subject paper.
            var b = NewBank();
            long paper = NewPaper(b, 2, b.Q[0]);
            DbConnect.ExecSql("insert SamplePaperSubject(PaperID,SubjectID,OrderNo) values(@0,@1,2)", paper, NewBank().Subject);
            DragEventArgs e = null;
            Exception error = null;
            Editor(paper,
                On<SampleEditor>(f =>
                {
                    var tree = Tree(f);
                    // A DropPosition from its public parameterless constructor has no target node,
                    // as when dragging over empty space.
                    typeof(TreeViewAdv).GetProperty("DropPosition").SetValue(tree, new DropPosition());
                    e = new DragEventArgs(new DataObject(new[] { Node(tree, b.Q[0]) }), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
                    try { Call(f, "tvMain_DragOver", e); } catch (Exception ex) { error = ex; }
                    f.Close();
                }));

            Assert.Null(error);
            // The handler must run without throwing and refuse the drop with DragDropEffects.None.
            Assert.Equal(DragDropEffects.None, e.Effect);
        }

        [Fact]
        public void GroupReset_RenumbersGroupsInOrder_AndOneGroupKeepsEveryQuestion()
        {
            var b = NewBank();
            long paper = NewPaper(b, 4, b.Q[0], b.Q[1], b.Q[2], b.Q[3]);
            // Before the reset, Q[0] and Q[1] are in group 2, Q[2] in group 5, and Q[3] in no
            // group (0); groups 2 and 5 get headings built by Docx.
            DbConnect.ExecSql("Update SamplePaperQuestion Set GroupNo=2 Where PaperID=@0 And QuestionID in (@1,@2);Update SamplePaperQuestion Set GroupNo=5 Where PaperID=@0 And QuestionID=@3", paper, b.Q[0], b.Q[1], b.Q[2]);
            var heading5 = Docx("B");
            DbConnect.UpdateWithBin("insert SamplePaperGroup(PaperID,GroupNo,Content) values(@1,2,@0)", Docx("A"), new object[] { paper });
            DbConnect.UpdateWithBin("insert SamplePaperGroup(PaperID,GroupNo,Content) values(@1,5,@0)", heading5, new object[] { paper });
            // Starts at -1, so the assert also shows that the dialog's count was read.
            decimal shown = -1;
            List("",
                On<SampleList>(l => { Select(Tree(l), paper); Call(l, "mnuResetGroup_Click"); }),
                On<GroupReset>(f => { shown = Get<NumericUpDown>(f, "nGroups").Value; Get<NumericUpDown>(f, "nGroups").Value = 3; Call(f, "bnOK_Click"); }),
                On<SampleList>(l => l.Close()));

            // The dialog opens with 2, the number of groups the paper has.
            Assert.Equal(2, shown);
            Func<long, object> group = q => DbConnect.Select("Select GroupNo From SamplePaperQuestion Where PaperID=@0 And QuestionID=@1", paper, q).Rows[0][0];
            // Asking for 3 groups renumbers in order, so group 2 becomes 1 and group 5 becomes 2;
            // Q[3], in no group, lands in group 1.
            Assert.Equal(new object[] { 1, 1, 2, 1 }, b.Q.Take(4).Select(group));
            var groups = DbConnect.Select("Select GroupNo, Content From SamplePaperGroup Where PaperID=@0 Order By GroupNo", paper).AsEnumerable().ToList();
            Assert.Equal(new[] { 1, 2, 3 }, groups.Select(r => (int)r[0]));
            // Each heading moves with its group, so old group 5's heading is now group 2's, and a
            // third group row is added.
            Assert.Equal(heading5, groups[1][1]);

            // One group: the editor shows it as a group, so saving keeps every question.
            List("",
                On<SampleList>(l => { Select(Tree(l), paper); Call(l, "mnuResetGroup_Click"); }),
                On<GroupReset>(f => { Get<NumericUpDown>(f, "nGroups").Value = 1; Call(f, "bnOK_Click"); }),
                On<SampleList>(l => Call(l, "mnuitmEditPaperContent_Click")),
                On<SampleEditor>(f => { Call(f, "bnSave_Click"); f.Close(); }),
                Box(DialogResult.OK),
                On<SampleList>(l => l.Close()));

            // With one group, every question, including the one that had no group, is in group 1,
            // and saving from the editor keeps all four.
            Assert.Equal(new object[] { 1, 1, 1, 1 }, b.Q.Take(4).Select(group));
            Assert.Equal(1, DbConnect.Select("Select count(*) From SamplePaperGroup Where PaperID=@0", paper).Rows[0][0]);
        }

        [Fact]
        public void GroupHeading_EditedInTheEditor_IsStoredAsAWordDocument()
        {
            // Two groups exist; Q[1] is in group 2, and Q[0] is in none.
            var b = NewBank();
            long paper = NewPaper(b, 2, b.Q[0], b.Q[1]);
            DbConnect.ExecSql("insert SamplePaperGroup(PaperID,GroupNo) values(@0,1);insert SamplePaperGroup(PaperID,GroupNo) values(@0,2);Update SamplePaperQuestion Set GroupNo=2 Where PaperID=@0 And QuestionID=@1", paper, b.Q[1]);
            string tip = null, noHeading = "";
            // Node 2 is looked up by the id 2, the node of group 2; its tooltip is read before the
            // heading is edited and again after.
            Editor(paper,
                On<SampleEditor>(f => { noHeading = new ToolTipProvider().GetToolTip(Node(Tree(f), 2)); Select(Tree(f), 2); Call(f, "mnuitmEditGroup_Click"); }),
                On<SelvaRa.Sample.GroupEditor>(f =>
                {
                    var text = Get<TextBox>(f, "txtContent");
                    text.Text = "Đọc đoạn văn sau và trả lời";
                    // Assigning Text in code leaves Modified false in Windows Forms, so it is set
                    // by hand for the editor to treat the text as changed.
                    text.Modified = true;
                    Call(f, "bnOK_Click");
                }),
                On<SampleEditor>(f => { tip = new ToolTipProvider().GetToolTip(Node(Tree(f), 2)); f.Close(); }));

            // A group without a heading has no tooltip.
            Assert.Null(noHeading);
            Assert.Contains("Đọc đoạn văn sau và trả lời", tip);
        }

        [Fact]
        public void Approve_RefusedWhileTheChosenCountDiffers_ThenApprovedAndUnapproved()
        {
            var b = NewBank();
            // The paper requires 2 but holds only one question, so approval must be refused.
            long paper = NewPaper(b, 2, b.Q[0]);
            bool refused = false;
            Editor(paper,
                On<SampleEditor>(f => { Call(f, "bnApprove_Click"); f.Close(); }),
                f => refused = Answer(f, DialogResult.OK));
            // refused holds what Answer returned for the box that follows the approve click.
            Assert.True(refused);
            Assert.Equal(false, Paper(paper)["ApprovedYN"]);

            // Adding the second question directly makes the chosen count equal the required 2, so
            // the next approval goes through.
            DbConnect.ExecSql("insert SamplePaperQuestion(PaperID,QuestionID,OrderNo,GroupNo) values(@0,@1,200,0)", paper, b.Q[1]);
            Editor(paper,
                On<SampleEditor>(f => Call(f, "bnApprove_Click")),
                On<ApprovedForm>(f => { f.ApprovedBy.Text = "Tổ trưởng"; Call(f, "button1_Click"); }),
                On<SampleEditor>(f => f.Close()));
            // The approver typed into ApprovedForm is stored with the paper.
            Assert.Equal(true, Paper(paper)["ApprovedYN"]);
            Assert.Equal("Tổ trưởng", Paper(paper)["ApprovedBy"]);

            List("UnApprove",
                On<SampleList>(l => { Select(Tree(l), paper); Call(l, "mnuitmUnApprove_Click"); l.Close(); }),
                Box());
            Assert.Equal(false, Paper(paper)["ApprovedYN"]);
        }

        [Fact]
        public void LockAndUnlock()
        {
            var b = NewBank();
            long paper = NewPaper(b, 1, b.Q[0]);
            // The paper is approved in the table before the Lock list opens.
            DbConnect.ExecSql("Update SamplePaper Set ApprovedYN=1 Where PaperID=@0", paper);
            List("Lock",
                On<SampleList>(l => { Select(Tree(l), paper); Call(l, "mnuitmLock_Click"); }),
                On<LockedForm>(f => Call(f, "button1_Click")),
                On<SampleList>(l => l.Close()));
            Assert.Equal(true, Paper(paper)["LockedYN"]);
            // LockedForm is confirmed without touching its date, so today's date is stored; only
            // the date part is compared.
            Assert.Equal(DateTime.Today, ((DateTime)Paper(paper)["LockedDate"]).Date);

            List("UnLock",
                On<SampleList>(l => { Select(Tree(l), paper); Call(l, "mnuitmUnLock_Click"); l.Close(); }),
                Box());
            Assert.Equal(false, Paper(paper)["LockedYN"]);
        }

        [Fact]
        public void Delete_RemovesThePaperItsStandardAndSwapPapers_AndRecountsUsage()
        {
            // With no current exam the list shows every paper, this one (used in another exam) too.
            PublicVars.CurExam = 0;
            var b = NewBank();
            // The paper has a standard paper in an exam, and that standard paper has a swap paper
            // holding Q[0].
            long paper = NewPaper(b, 2, b.Q[0], b.Q[1]), std = ExtUtil.NewUID, swap = ExtUtil.NewUID;
            DbConnect.ExecSql("insert StdPaper(PaperID,ExamID,PaperNbr,SamplePaperID) values(@0,@1,@2,@3);insert SwapPaper(PaperID,StdPaperID,PaperNbr) values(@4,@0,'001');insert SwapPaperQuestion(PaperID,QuestionID,OrderNo) values(@4,@5,100);Exec proc_UpdateQuestionUsedInExam @3",
                std, ExtUtil.NewUID, "D" + std, paper, swap, b.Q[0]);
            // After the exam recount, Q[0] is used in one exam.
            Assert.Equal(1, DbConnect.Select("Select NoOfUsedInExam From Question Where QuestionID=@0", b.Q[0]).Rows[0][0]);
            PmtTree list = null;
            // Deleting asks twice, both answered Yes; the tree is kept so it can be checked after
            // the list closes.
            List("",
                On<SampleList>(l => { list = Tree(l); Select(list, paper); Call(l, "mnuitmDelete_Click"); l.Close(); }),
                Box(),
                Box());

            // The node is gone from the list's tree as well as from the tables.
            Assert.Null(list.FindNode(paper.ToString()));
            foreach (var t in new[] { "SamplePaper", "SamplePaperSubject", "SamplePaperQuestion" })
                Assert.Equal(0, DbConnect.Select("Select count(*) From " + t + " Where PaperID=@0", paper).Rows[0][0]);
            Assert.Equal(0, DbConnect.Select("Select count(*) From StdPaper Where PaperID=@0", std).Rows[0][0]);
            Assert.Equal(0, DbConnect.Select("Select count(*) From SwapPaper Where PaperID=@0", swap).Rows[0][0]);
            Assert.Equal(0, DbConnect.Select("Select count(*) From SwapPaperQuestion Where PaperID=@0", swap).Rows[0][0]);
            var usage = DbConnect.Select("Select NoOfUsedInTest, NoOfUsedInExam From Question Where QuestionID in (@0,@1)", b.Q[0], b.Q[1]);
            // Both questions end unused in tests and exams, so the delete recounts usage rather
            // than leaving the old numbers.
            Assert.All(usage.AsEnumerable(), r => { Assert.Equal(0, r[0]); Assert.Equal(0, r[1]); });
        }
    }
}
