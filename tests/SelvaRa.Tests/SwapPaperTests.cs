/*
 * Tests the swap-paper (Đề Hoán Vị) workflow by calling the forms' event handlers directly, then
 * checking the database rows, tree nodes and written Word and Excel files. Each test first calls
 * NewStdPaper to build a fresh exam with a locked standard paper and make that exam current. It
 * then makes swap papers either through the dialogs, driven step by step with Drive, or directly
 * with NewSwapPaper. Results are read back through Rows, Order and Swaps. TestEnv.Init runs once
 * in the static constructor, and the print and answer-table tests delete PubFuncs.ExamDir when
 * they finish.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using NPOI.HSSF.UserModel;
using SelvaRa.Exam;
using Xunit;
using static TestEnv;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace SelvaRa.Tests
{
    // Swap papers (Đề Hoán Vị) through the forms' own handlers, against the ApiServer stand-in
    // (stubs/ApiServer/db.sh). Each test makes its own exam with a locked standard paper of 8
    // questions of 4 options; option 4 of the odd questions is marked not to be shuffled.
    public class SwapPaperTests
    {
        /// <summary>
        /// Question count of every test paper; it also sets expected counts, such as 8 rows per
        /// swap paper and 2 * 8 = 16 data rows in an export of two papers.
        /// </summary>
        const int N = 8;

        /// <summary>
        /// Runs TestEnv.Init once, before any member of this class is used, so every test starts
        /// with the environment already set up.
        /// </summary>
        static SwapPaperTests() { TestEnv.Init(); }


        /// <summary>
        /// Pads to two digits: Q(3) gives "03", so QuestionNbr becomes "0000000" + "03" =
        /// "000000003" and option texts become "Q03-1".."Q03-4".
        /// </summary>
        static string Q(int q) => q.ToString("00");

        /// <summary>The exam becomes current; returns the standard paper's id.</summary>
        static long NewStdPaper()
        {
            // Four fresh ids, so tests never share rows; the exam number "K" + exam is unique for
            // the same reason.
            long exam = ExtUtil.NewUID, subj = ExamTests.NewSubject("Toán"), sample = ExtUtil.NewUID, std = ExtUtil.NewUID;
            // The standard paper is linked to the sample paper, taking its question and option
            // counts (N and 4), with score maximums 10 and steps 4 for both scales.
            DbConnect.ExecSql("insert Exam(ExamID,ExamNbr,Descr) values(@0,@1,N'Kỳ thi thử');" +
                "insert SamplePaper(PaperID,PaperNbr,Descr,NoOfQuestions,NoOfAnswers,ApprovedYN,LockedYN) values(@3,'M1',N'Đề mẫu',@4,4,1,1);" +
                "insert SamplePaperSubject(PaperID,SubjectID,OrderNo) values(@3,@2,1);" +
                "insert StdPaper(PaperID,ExamID,PaperNbr,SamplePaperID,Descr,NoOfQuestions,NoOfAnswers,ApprovedYN,LockedYN,Score100Max,Score10Max,Score100Step,Score10Step) values(@5,@0,'101',@3,N'Toán 12',@4,4,1,1,10,10,4,4)",
                exam, "K" + exam, subj, sample, N, std);
            // For question i the key is i % 4 + 1 (i = 1 gives 2, B; i = 3 gives 4, D), and option
            // 4 may only be shuffled on even i.
            for (int i = 1; i <= N; i++)
            {
                long q = ExtUtil.NewUID;
                // Parameters in order: @0 id, @1 number, @2 subject, @3 key, @4 swap flag, @5
                // sample paper, @6 OrderNo = i * 100 (100..800), all in group 0.
                DbConnect.ExecSql("insert Question(QuestionID,QuestionNbr,SubjectID,NoOfAnswers,TheAnswer,ApprovedYN,Answer4SwapYN) values(@0,@1,@2,4,@3,1,@4);" +
                    "insert SamplePaperQuestion(PaperID,QuestionID,OrderNo,GroupNo) values(@5,@0,@6,0)", q, "0000000" + Q(i), subj, i % 4 + 1, i % 2 == 0, sample, i * 100);
                // Contents go as binary, the way the editors store them.
                SetContent(q, "Gốc " + Q(i), Enumerable.Range(1, 4).Select(k => "Q" + Q(i) + "-" + k).ToArray());
            }
            // Forms read the current exam from PublicVars, so this must be set before any dialog
            // is opened; each call replaces the previous test's exam.
            PublicVars.CurExam = exam;
            PublicVars.CurExamDescr = "Kỳ thi thử";
            return std;
        }

        /// <summary>One swap paper as NewSwapList makes it: ESwapPaper run without showing it.</summary>
        static long NewSwapPaper(long std, string nbr)
        {
            // Load and OK run with null sender and args, so the handlers must not use them;
            // PaperID is only read after OK has saved the paper.
            var sw = new ESwapPaper { StdPaperID = std, GeneratedNbr = nbr };
            sw.ESwapPaper_Load(null, null);
            sw.bnOK_Click(null, null);
            return sw.PaperID;
        }

        /// <summary>
        /// Joins each swap row with its question so the key and swap flag sit beside
        /// Answer1..Answer4, ordered by the swap paper's OrderNo.
        /// </summary>
        static DataTable Rows(long paper) => DbConnect.Select("Select q.QuestionNbr, q.TheAnswer, q.Answer4SwapYN, s.* From SwapPaperQuestion s, Question q Where s.QuestionID=q.QuestionID And s.PaperID=@0 Order By s.OrderNo", paper);
        /// <summary>
        /// One token per question, "number:options"; for example "000000003:3142" means the third
        /// question's standard options 3, 1, 4, 2 appear in positions 1 to 4.
        /// </summary>
        static string Order(long paper) => string.Join(" ", Rows(paper).AsEnumerable().Select(r => $"{r["QuestionNbr"]}:{r["Answer1"]}{r["Answer2"]}{r["Answer3"]}{r["Answer4"]}"));
        /// <summary>
        /// The unshuffled order, "000000001:1234 ... 000000008:1234", compared against what the
        /// swap papers produce.
        /// </summary>
        static string StdOrder => string.Join(" ", Enumerable.Range(1, N).Select(i => "0000000" + Q(i) + ":1234"));
        /// <summary>
        /// Swap paper ids of a standard paper, ordered by PaperNbr so results can be compared as
        /// arrays.
        /// </summary>
        static long[] Swaps(long std) => DbConnect.Select("Select PaperID From SwapPaper Where StdPaperID=@0 Order By PaperNbr", std).AsEnumerable().Select(r => (long)r[0]).ToArray();

        /// <summary>
        /// Tests pass different FilterNumber values (0, 1, 2, 3) to open the list in the state each
        /// menu needs.
        /// </summary>
        static EStdSwapList List(int filter = 0) => new EStdSwapList { FilterNumber = filter };

        [Fact]
        public void GenerateOne_FromTheMenuDialog_ShufflesQuestionsAndOptions()
        {
            long std = NewStdPaper();
            // The first step picks the standard paper and presses the first button; the second
            // step confirms the dialog that this opens.
            Drive(new NewSwap(),
                f => { Get<ComboBox>(f, "cboStdPaper").SelectedValue = std; Call(f, "button1_Click"); },
                f => Call(f, "bnOK_Click"));
            var paper = DbConnect.Select("Select * From SwapPaper Where StdPaperID=@0", std);
            // A single swap paper made from the menu dialog gets the number "001".
            Assert.Equal("001", ((DataRow)Assert.Single(paper.Rows))["PaperNbr"]);
            string order = Order((long)paper.Rows[0]["PaperID"]);
            Assert.Equal(N, order.Split(' ').Length);
            // Three checks: the whole order differs, the question order differs, and not every
            // question keeps options 1234.
            Assert.NotEqual(StdOrder, order);
            Assert.NotEqual(StdOrder.Split(' ').Select(x => x.Split(':')[0]), order.Split(' ').Select(x => x.Split(':')[0]));
            Assert.NotEqual(Enumerable.Repeat("1234", N), order.Split(' ').Select(x => x.Split(':')[1]));
        }

        [Fact]
        public void GenerateFour_FromTheList_AddsFourPapersWithTheirQuestions()
        {
            long std = NewStdPaper();
            var list = List();
            // Selects the standard paper's node before opening the new-list menu, then asks the
            // count dialog for 4 papers.
            Drive(list,
                f => { Select(Tree(f), std); Call(f, "mnuitmSwapNewList_Click"); },
                f => { Get<NumericUpDown>(f, "dbeNoOfSwaps").Value = 4; Call(f, "button1_Click"); });
            long[] swaps = Swaps(std);
            Assert.Equal(4, swaps.Length);
            // The 4 papers must also have 4 different numbers, not repeats of one number.
            Assert.Equal(4, DbConnect.Select("Select distinct PaperNbr From SwapPaper Where StdPaperID=@0", std).Rows.Count);
            Assert.All(swaps, p => Assert.Equal(N, Rows(p).Rows.Count));
            // The list's tree is refreshed, so the standard paper's node holds the 4 new papers as
            // children.
            Assert.Equal(4, Tree(list).DataNodes.Single(n => n.Id == std.ToString()).Nodes.Count);
        }

        [Fact]
        public void ShuffleRules_KeyFollowsItsOption_FixedOptionsStay_KeyMatchesPrintedContent()
        {
            long std = NewStdPaper();
            // Three papers give three independent random shuffles to check against the same rules.
            foreach (long p in new[] { NewSwapPaper(std, "011"), NewSwapPaper(std, "012"), NewSwapPaper(std, "013") })
            {
                // Printed key letter per question, taken from _SwapInfo for this paper.
                var key = DbConnect.Select("Select QuestionID, DapanHv From _SwapInfo Where PaperID=@0", p).AsEnumerable().ToDictionary(r => r["QuestionID"].ToString(), r => r["DapanHv"].ToString());
                var printed = DbConnect.Select("Select * From vEPrintPaperContent Where PaperID=@0", p).AsEnumerable().ToDictionary(r => r["QuestionID"].ToString());
                foreach (DataRow r in Rows(p).Rows)
                {
                    // perm[k-1] is the standard option placed in position k; it must be a
                    // permutation of 1..4.
                    int[] perm = Enumerable.Range(1, 4).Select(k => (int)r["Answer" + k]).ToArray();
                    Assert.Equal(new[] { 1, 2, 3, 4 }, perm.OrderBy(x => x));
                    // Where the question forbids shuffling option 4, that option must stay in the
                    // last position.
                    if (!(bool)r["Answer4SwapYN"]) Assert.Equal(4, perm[3]);
                    // Position of the key in the swap paper: with perm {3,1,4,2} and key 4,
                    // Array.IndexOf gives 2, so at = 3 and the letter expected below is "C".
                    int at = Array.IndexOf(perm, (int)r["TheAnswer"]) + 1;
                    string id = r["QuestionID"].ToString();
                    Assert.Equal(((char)('A' + at - 1)).ToString(), key[id]);
                    Assert.Equal(at, printed[id]["TheAnswer"]);
                    // Substring(7) leaves the two-digit question number, so the option printed at
                    // the key's position must be the key's own text, such as "Q03-4".
                    Assert.Equal("Q" + r["QuestionNbr"].ToString().Substring(7) + "-" + r["TheAnswer"], Text((byte[])printed[id]["Answer" + at]));
                }
            }
        }

        [Fact]
        public void PerSubjectStrategy_KeepsEachSubjectsQuestionsTogether()
        {
            long std = NewStdPaper(), subj = ExamTests.NewSubject("Lý");
            // Sets OptSwapStrategy 2 on the sample paper, adds Lý as its second subject, and moves
            // questions 5 to 8 into it, giving two blocks of four.
            DbConnect.ExecSql("update SamplePaper set OptSwapStrategy=2 where PaperID=(select SamplePaperID from StdPaper where PaperID=@1);" +
                "insert SamplePaperSubject(PaperID,SubjectID,OrderNo) select SamplePaperID,@0,2 from StdPaper where PaperID=@1;" +
                "update Question set SubjectID=@0 where QuestionNbr>'000000004' and QuestionID in (select QuestionID from vEStdPaperQuestion where StdPaperID=@1)", subj, std);
            string order = Order(NewSwapPaper(std, "091"));
            Assert.NotEqual(StdOrder, order);
            // Ordinal comparison with "000000005" marks each token A (questions 1 to 4) or B (5 to
            // 8); the subjects must stay whole blocks, in either order.
            Assert.Contains(string.Concat(order.Split(' ').Select(x => string.CompareOrdinal(x, "000000005") < 0 ? "A" : "B")), new[] { "AAAABBBB", "BBBBAAAA" });
        }

        [Fact]
        public void ReviewAndReshuffle_SavesTheNewOrder()
        {
            long std = NewStdPaper();
            long paper = NewSwapPaper(std, "021");
            string before = Order(paper);
            // Opens the edit form on the swap paper, reshuffles it and saves it.
            Drive(List(),
                f => { Select(Tree(f), paper); Call(f, "mnuitmSwapEdit_Click"); },
                f => { Call(f, "bnRandom_Click"); Call(f, "bnSave_Click"); });
            string after = Order(paper);
            Assert.NotEqual(before, after);
            // The reshuffle changes the order but keeps exactly the same set of questions.
            Assert.Equal(before.Split(' ').Select(x => x.Split(':')[0]).OrderBy(x => x), after.Split(' ').Select(x => x.Split(':')[0]).OrderBy(x => x));
        }

        [Fact]
        public void AnswersOfOneQuestion_ShuffledFromThePopup_AreSaved_AndTheDialogMarksTheKey()
        {
            long std = NewStdPaper();
            long paper = NewSwapPaper(std, "025");
            // Question 1 has the key B and its option D fixed.
            DataRow first = Rows(paper).AsEnumerable().Single(r => (string)r["QuestionNbr"] == "000000001");
            SelvaRa.TreeHelper.QuestionNode q = null;
            string marked = null, shuffled = null;
            // The random shuffle is saved; then the hand reorder (the first two rows swapped, Đồng ý)
            // is saved on Trở lại.
            var shown = Drive(List(),
                f => { Select(Tree(f), paper); Call(f, "mnuitmSwapEdit_Click"); },
                f =>
                {
                    // The edit form's question tree; selecting question 1 makes its node available
                    // with letters A1..A4.
                    var tree = Find<Aga.Controls.Tree.PmtTree>(f, "tvSwap");
                    Select(tree, first["QuestionID"]);
                    q = (SelvaRa.TreeHelper.QuestionNode)tree.SelectedDataNode;
                    string before = q.A1 + q.A2 + q.A3 + q.A4;
                    // Shuffles again, up to 100 times, until the letters differ from before and B,
                    // the key, is not in second place.
                    for (int i = 0; i < 100 && (q.A1 + q.A2 + q.A3 + q.A4 == before || q.A2 == "B"); i++) Call(f, "mnuitmAutoSwapAnswers_Click");
                    shuffled = q.A1 + q.A2 + q.A3 + q.A4;
                    // Saves the random shuffle, then opens the hand-reorder dialog for the same
                    // question.
                    Call(f, "bnSave_Click");
                    Call(f, "mnuitmManualSwapAnswers_Click");
                },
                f =>
                {
                    // The dialog marks the key's row with Descr "X"; its Nbr is the key letter,
                    // expected to be B.
                    marked = Tree(f).DataNodes.Cast<SelvaRa.TreeHelper.QuestionNode>().Single(n => n.Descr == "X").Nbr;
                    // Removing row 0 and inserting it at index 1 swaps the first two rows before
                    // Đồng ý is pressed.
                    var row = Tree(f).DataNodes[0];
                    Tree(f).DataNodes.RemoveAt(0);
                    Tree(f).DataNodes.Insert(1, row);
                    Click(f, "bnOK1");
                },
                f => Call(f, "bnExit_Click"));
            Assert.Equal("D", shuffled[3].ToString());
            Assert.NotEqual("B", shuffled[1].ToString());
            Assert.Equal("B", marked);
            // Messages in the order they were shown: save after the random shuffle, the prompt for
            // unsaved edits on Trở lại, then save again.
            Assert.Equal(new[] { "Đã lưu xong đề thi!", "Đề thi đã sửa, lưu lại không?", "Đã lưu xong đề thi!" }, shown);
            DataRow saved = Rows(paper).AsEnumerable().Single(r => (string)r["QuestionNbr"] == "000000001");
            // '@' + k turns a stored option number into its letter (1 gives A); the saved order
            // must be the shuffle with its first two letters swapped.
            Assert.Equal(new[] { shuffled[1], shuffled[0], shuffled[2], shuffled[3] }.Select(c => c.ToString()), Enumerable.Range(1, 4).Select(k => ((char)('@' + (int)saved["Answer" + k])).ToString()));
        }

        [Fact]
        public void QuestionScoresAndScoreConversion_AreSaved()
        {
            long std = NewStdPaper();
            // Opens question scores and confirms them, then opens score conversion from the same
            // list and confirms that too.
            Drive(List(),
                f => { Select(Tree(f), std); Call(f, "mnuitmStdAnswers_Click"); },
                f => Call(f, "bnOK_Click"),
                f => Call(f, "mnuitmStdScoreConvert_Click"),
                f => Call(f, "bnOK_Click"));
            var scores = DbConnect.Select("Select OrderNo, Score From StdQuestionScore Where PaperID=@0 Order By OrderNo", std);
            Assert.Equal(Enumerable.Range(1, N), scores.AsEnumerable().Select(r => Convert.ToInt32(r["OrderNo"])));
            // Scores must be saved one per OrderNo 1..8 and add up to 10, the paper's maximum,
            // compared to 2 decimal places.
            Assert.Equal(10m, scores.AsEnumerable().Sum(r => Convert.ToDecimal(r["Score"])), 2);
            var conv = DbConnect.Select("Select Score, ConvertTo From StdScoreConvert Where PaperID=@0 Order By Score", std);
            Assert.Equal(40, conv.Rows.Count);
            // The highest converted score equals 10, the maximum set in NewStdPaper.
            Assert.Equal(10m, Convert.ToDecimal(conv.Rows[conv.Rows.Count - 1]["ConvertTo"]));

            // A score the table can't hold fails the copy: the saved scores stay.
            Drive(List(),
                f => { Select(Tree(f), std); Call(f, "mnuitmStdAnswers_Click"); },
                f =>
                {
                    ((DataTable)Find<DataGridView>(f, "grdMain").DataSource).Rows[0]["Score"] = 10000000m;
                    // The oversized score makes OK throw; the form is closed by hand because its
                    // handler did not finish.
                    Assert.ThrowsAny<Exception>(() => Call(f, "bnOK_Click"));
                    f.Close();
                });
            // Compares the stored scores with those read before the failed save; they must be
            // unchanged.
            Assert.Equal(scores.AsEnumerable().Select(r => r["Score"]), DbConnect.Select("Select Score From StdQuestionScore Where PaperID=@0 Order By OrderNo", std).AsEnumerable().Select(r => r["Score"]));
        }

        [Fact]
        public void PageLayout_SetsHeaderFooterAndTemplateOfTheSwapPapers()
        {
            long std = NewStdPaper();
            long a = NewSwapPaper(std, "031"), b = NewSwapPaper(std, "032");
            long head = ExtUtil.NewUID, foot = ExtUtil.NewUID, tpl = ExtUtil.NewUID;
            // One header (HeaderYN 1), one footer (HeaderYN 0) and one print template, each with a
            // description that is unique to this test.
            DbConnect.ExecSql("insert HFFT(HFFTID,Descr,HeaderYN) values(@0,@1,1);insert HFFT(HFFTID,Descr,HeaderYN) values(@2,@3,0);insert PrintTemplate(TemplateID,Descr) values(@4,@5)",
                head, "Đầu " + head, foot, "Cuối " + foot, tpl, "Mẫu " + tpl);
            // Picks an entry in a picker dialog by its id, then confirms it.
            Action<Form, long> choose = (f, id) => { Get<ListBox>(f, "lstMain").SelectedValue = id; Call(f, "bnOK_Click"); };
            var list = List(3);
            // Both papers are selected together, so each of the three menus applies its choice to
            // both of them.
            Drive(list,
                f => { Select(Tree(f), a, b); Call(f, "mnuitmFormatHeader_Click"); }, f => choose(f, head),
                f => Call(f, "mnuitmFormatFooter_Click"), f => choose(f, foot),
                f => Call(f, "mnuitmFormatTemplate_Click"), f => choose(f, tpl));
            // Both papers must carry all three ids.
            Assert.Equal(2, DbConnect.Select("Select 1 From SwapPaper Where StdPaperID=@0 And HeaderID=@1 And FooterID=@2 And TemplateID=@3", std, head, foot, tpl).Rows.Count);
            // The selected tree node shows the template's description after the change.
            Assert.Equal("Mẫu " + tpl, ((SelvaRa.TreeHelper.EPaperNode)Tree(list).SelectedDataNode).TemplateDescr);
        }

        [Fact]
        public void LockThenUnlock_FromTheirMenuLists()
        {
            long std = NewStdPaper();
            long paper = NewSwapPaper(std, "041");
            var locking = List(2);
            // Locks the paper from list 2 and confirms in the following dialog.
            Drive(locking,
                f => { Select(Tree(f), paper); Call(f, "mnuitmSwapLock_Click"); },
                f => Call(f, "button1_Click"));
            Assert.Equal(true, DbConnect.Select("Select LockedYN From SwapPaper Where PaperID=@0", paper).Rows[0][0]);
            // Once locked, the standard paper no longer has a node in this list.
            Assert.Empty(Tree(locking).DataNodes.Where(n => n.Id == std.ToString()));
            // The unlock menu works from list 1, which shows the locked paper.
            Drive(List(1), f => { Select(Tree(f), paper); Call(f, "mnuitmSwapUnLock_Click"); });
            Assert.Equal(false, DbConnect.Select("Select LockedYN From SwapPaper Where PaperID=@0", paper).Rows[0][0]);
        }

        [Fact]
        public void LockedSwapPaper_CannotBeReshuffledOrDeleted()
        {
            long std = NewStdPaper();
            long paper = NewSwapPaper(std, "042");
            // Locks the paper directly through the stored procedure, with a time and a user name.
            DbConnect.ExecSql("Exec spSwapPaper_Lock @0,@1,@2", paper, DateTime.Now, "Admin");
            var list = List();
            // The popup handler sets which menu items are enabled for the selected paper.
            Drive(list, f => { Select(Tree(f), paper); Call(f, "popupMain_Popup"); });
            Assert.False(Get<MenuItem>(list, "mnuitmSwapEdit").Enabled);
            Assert.False(Get<MenuItem>(list, "mnuitmSwapDelete").Enabled);
            Assert.True(Get<MenuItem>(list, "mnuitmSwapUnLock").Enabled);
        }

        /// <summary>Plain text of the printed Word file (OOXML whatever its extension).</summary>
        static string Printed(string file)
        {
            // Opened read-only; InnerText joins all text with no separators, so the print test
            // finds each part by position rather than by line.
            using (var doc = WordprocessingDocument.Open(file, false)) return doc.MainDocumentPart.Document.Body.InnerText;
        }

        [Fact]
        public void PrintOneAndSeveral_WritesTheDocWithTheShuffledOrder()
        {
            long std = NewStdPaper();
            // Question 01 is an essay, as imported with no options.
            DbConnect.ExecSql("update Question set NoOfAnswers=0,SkipAnswersYN=1,TheAnswer=0 where QuestionNbr='000000001' and QuestionID in (select QuestionID from vEStdPaperQuestion where StdPaperID=@0)", std);
            long a = NewSwapPaper(std, "051"), b = NewSwapPaper(std, "052");
            Assert.NotEqual(StdOrder, Order(a));
            // A heading of three lines on both papers; a's print template was saved with no file.
            long head = ExtUtil.NewUID, tpl = ExtUtil.NewUID;
            string[] heading = { "SỞ GIÁO DỤC VÀ ĐÀO TẠO", "TRƯỜNG THPT", "ĐỀ KIỂM TRA" };
            DbConnect.ExecSql("insert HFFT(HFFTID,Descr,HeaderYN) values(@0,'Đầu',1);insert PrintTemplate(TemplateID,Descr,Content) values(@1,'Trống',@2);" +
                "update SwapPaper set HeaderID=@0 where StdPaperID=@3;update SwapPaper set TemplateID=@1 where PaperID=@4", head, tpl, new byte[0], std, a);
            DbConnect.UpdateWithBin("Update HFFT Set Content=@0 Where HFFTID=@1", SelvaRa.WordApp.WordCommon.LinesToDocx(heading), new object[] { head });
            // File names come from the sample paper number M1 and the swap paper's number; the
            // folder is named after the standard paper's number, 101.
            string dir = Path.Combine(PubFuncs.ExamDir, "101"), one = Path.Combine(dir, "DeM1_M051.doc"), two = Path.Combine(dir, "DeM1_M052.doc");
            // Old files are removed so WaitFor only succeeds on a newly written file.
            foreach (var f in new[] { one, two }) File.Delete(f);
            // Prints a alone, waits for its file and closes the form, then prints a and b together
            // and waits for b's file.
            Drive(List(),
                f => { Select(Tree(f), a); Call(f, "mnuitmSwapPrint_Click"); }, f => { WaitFor(() => File.Exists(one)); f.Close(); },
                f => { Select(Tree(f), a, b); Call(f, "mnuitmSwapPrint_Click"); }, f => { WaitFor(() => File.Exists(two)); f.Close(); });
            string text = Printed(one);
            // The essay question prints no options, so no "Q01-" text may appear.
            Assert.DoesNotContain("Q01-", text);
            // Search cursor: each part must be found at or after the previous one; IndexOf returns
            // -1 when a part is missing, which fails the check.
            int at = 0;
            foreach (DataRow r in Rows(a).Rows)
            {
                string q = r["QuestionNbr"].ToString().Substring(7);
                // The stem, then the options in the swap paper's order, one after the other.
                foreach (string part in new[] { "Gốc " + q }.Concat(Enumerable.Range(1, q == "01" ? 0 : 4).Select(k => "Q" + q + "-" + r["Answer" + k])))
                {
                    int found = text.IndexOf(part, at, StringComparison.Ordinal);
                    Assert.True(found >= at, part + " out of order");
                    at = found;
                }
            }
            // Each paper of the second print has its heading, one paragraph a line, and its own questions.
            using (var doc = WordprocessingDocument.Open(two, false))
            {
                // Text of each paragraph, so heading lines can be matched whole.
                var lines = doc.MainDocumentPart.Document.Body.Descendants<W.Paragraph>().Select(p => p.InnerText).ToList();
                // The stem of question 1 appears once per paper, twice in all.
                Assert.Equal(2, lines.Count(l => l.Contains("Gốc 01")));
                // Each heading line must be its own paragraph on both papers.
                foreach (string l in heading) Assert.Equal(2, lines.Count(x => x == l));
            }
            // Removes the printed files so later tests start from an empty exam folder.
            Directory.Delete(PubFuncs.ExamDir, true);
        }

        [Fact]
        public void SwapAnswerTable_PrintsEachPapersKeyInItsColumn()
        {
            long std = NewStdPaper();
            long[] papers = { NewSwapPaper(std, "061"), NewSwapPaper(std, "062") };
            string file = Path.Combine(PubFuncs.ExamDir, "101", "Dapan_M1.doc");
            File.Delete(file);
            // Prints the answer table for the standard paper and waits until its file exists.
            Drive(List(), f => { Select(Tree(f), std); Call(f, "mnuitmSwapPrintInfo_Click"); }, f => WaitFor(() => File.Exists(file)));
            using (var doc = WordprocessingDocument.Open(file, false))
            {
                // Cell texts of every table row in the document.
                var rows = doc.MainDocumentPart.Document.Body.Descendants<W.TableRow>().Select(r => r.Descendants<W.TableCell>().Select(c => c.InnerText).ToArray()).ToList();
                // Two heading rows ("Câu hỏi" / "Đề thi" over the paper numbers), then one row per question.
                Assert.Equal(new[] { "061", "062" }, rows[1].Skip(rows[1].Length - 2));
                Assert.Equal(N + 2, rows.Count);
                // Row n + 1 belongs to question n: its number, then each paper's key letter for
                // that shuffled position (cautron = n).
                for (int n = 1; n <= N; n++)
                    Assert.Equal(new[] { n.ToString() }.Concat(papers.Select(p => DbConnect.Select("Select DapanHv From _SwapInfo Where PaperID=@0 And cautron=@1", p, n).Rows[0][0].ToString())),
                        rows[n + 1]);
            }
            Directory.Delete(PubFuncs.ExamDir, true);
        }

        [Fact]
        public void ExportAnswerKeys_WritesTheFiveExcelFiles()
        {
            long std = NewStdPaper();
            NewSwapPaper(std, "071");
            NewSwapPaper(std, "072");
            // A folder name unique to this standard paper, so parallel or repeated runs do not
            // collide.
            string dir = Path.Combine(Path.GetTempPath(), "export" + std);
            Directory.CreateDirectory(dir);
            // Chooses Excel output for the selected standard paper, then sets the folder dialog's
            // path and presses its OK button.
            Drive(new EExportAnswer(),
                f => { Select(Tree(f), std); Get<RadioButton>(f, "radExcel").Checked = true; Call(f, "bnOK_Click"); },
                f => { ((FolderBrowserDialog)Get<CommonDialog>(f, "owner")).SelectedPath = dir; f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick(); });
            // Header row expected in each of the five files.
            var expected = new Dictionary<string, string>
            {
                ["tronde"] = "mamon made cauhoi cautron troncl1 troncl2 troncl3 troncl4 troncl5",
                ["dapan"] = "mamon made Cauhoi dapan loaibo diempb diempb1",
                ["quidiem"] = "mamon dendiem diemquidoi",
                ["dethi"] = "mamon made",
                ["dapanhv"] = "mamon made cautron dapan",
            };
            foreach (var file in expected)
                using (var fs = File.OpenRead(Path.Combine(dir, file.Key + ".xls")))
                {
                    var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                    Assert.Equal(file.Value, string.Join(" ", sheet.GetRow(0).Cells.Select(c => c.StringCellValue)));
                    // LastRowNum is zero-based, so one header plus 2 papers × 8 questions gives
                    // 16.
                    if (file.Key == "tronde" || file.Key == "dapanhv") Assert.Equal(2 * N, sheet.LastRowNum);
                }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Delete_RemovesThePaperAndItsQuestions()
        {
            long std = NewStdPaper();
            long a = NewSwapPaper(std, "081"), b = NewSwapPaper(std, "082");
            var list = List();
            // Deletes a from the list's menu; b belongs to the same standard paper and must be
            // left alone.
            Drive(list, f => { Select(Tree(f), a); Call(f, "mnuitmSwapDelete_Click"); });
            Assert.Equal(new[] { b }, Swaps(std));
            // Deleting the paper also removes its question rows.
            Assert.Equal(0, Rows(a).Rows.Count);
            // The tree node of the standard paper now holds only b.
            Assert.Equal(new[] { b.ToString() }, Tree(list).DataNodes.Single().Nodes.Select(n => n.Id));
        }
    }
}
