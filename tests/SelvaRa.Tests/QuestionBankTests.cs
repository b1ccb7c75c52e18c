/*
 * Drives the question bank's forms (QBank in each PartFrom mode, QFilter, ApprovedForm,
 * LockedForm, QPrint, QStat and the Report previews) through TestEnv.Run. Run's steps take the
 * form on top and return false while it is not yet the one they wait for. Each test builds a fresh
 * subject with Bank, which also makes it the current subject, so the forms open on questions the
 * test knows by number. Lists are compared as Nbr strings, and stored flags and dates are read
 * back with Row. Printing is checked in the saved Word file, and the statistics in the preview
 * grid via Shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using PerpetuumSoft.Reporting.View;
using SelvaRa.Print;
using SelvaRa.Question;
using SelvaRa.TreeHelper;
using Xunit;
using static TestEnv;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace SelvaRa.Tests
{
    // Question bank jobs (Câu Hỏi menu, Đề Mẫu › In Thống Kê Câu Hỏi) through the forms' own handlers,
    // against the ApiServer stand-in (stubs/ApiServer/db.sh) and under an X display (xvfb-run).
    public class QuestionBankTests
    {
        static QuestionBankTests() { TestEnv.Init(); }

        /// <summary>
        /// Reads only the tree's top-level nodes, in displayed order, taking Nbr from each node's
        /// Tag; a Tag that is not a BaseNode makes the cast throw.
        /// </summary>
        static List<string> Listed(Form f) => Tree(f).Root.Nodes.Select(n => ((BaseNode)n.Tag).Nbr).ToList();

        /// <summary>
        /// Indices are positions in the list as currently shown, not question numbers, so once a
        /// mode has narrowed the list, row 0 is whichever question comes first there; clearing
        /// first makes the given rows the only selection.
        /// </summary>
        static void Choose(Form f, params int[] rows)
        {
            var tree = Tree(f);
            tree.ClearSelection();
            foreach (int i in rows) tree.Root.Nodes[i].IsSelected = true;
        }

        /// <summary>
        /// Pads to nine digits, e.g. 27 gives "000000027", the form Bank stores as QuestionNbr, so
        /// listed numbers compare as plain strings.
        /// </summary>
        static string Nbr(int i) => i.ToString("000000000");

        // A subject of its own with one question per flag string, numbered 1, 2, ...: A approved,
        // L locked, R removed, C a child question; K1/K2 put it in that topic of the subject.
        static long[] Bank(out long subj, params string[] flags)
        {
            // A new UID per call keeps each test's subject, its "M"-prefixed number and its
            // questions apart from rows written by other tests.
            long s = subj = ExtUtil.NewUID;
            DbConnect.ExecSql("insert Subject(SubjectID,SubjectNbr,Descr) values(@0,@1,@2)", s, "M" + s, "Môn " + s);
            long k1 = ExtUtil.NewUID, k2 = ExtUtil.NewUID;
            DbConnect.ExecSql("insert QClass(SubjectID,ClassID,ClassNbr,Descr) values(@0,@1,'K1','Chủ đề 1');insert QClass(SubjectID,ClassID,ClassNbr,Descr) values(@0,@2,'K2','Chủ đề 2')", s, k1, k2);
            // Forms that start from PublicVars.CurSubject open on this subject without choosing
            // it.
            PublicVars.CurSubject = s.ToString();
            return flags.Select((f, i) =>
            {
                long id = ExtUtil.NewUID;
                // Flags are tested with Contains, so one string can set several columns: "AL"
                // gives ApprovedYN 1 and LockedYN 1, and "RK2" gives ActiveYN 1 in topic K2. Any
                // string without "K2" goes to K1, and ActiveYN 1 is what marks a removed question
                // here. Every question gets two answers, answer 1 marked correct, and today's
                // InputDate.
                DbConnect.ExecSql("insert Question(QuestionID,QuestionNbr,SubjectID,ClassID,ApprovedYN,LockedYN,ActiveYN,ChildYN,InputDate,NoOfAnswers,TheAnswer) "
                    + "values(@0,@1,@2,@3,@4,@5,@6,@7,@8,2,1)", id, Nbr(i + 1), s, f.Contains("K2") ? k2 : k1,
                    f.Contains("A") ? 1 : 0, f.Contains("L") ? 1 : 0, f.Contains("R") ? 1 : 0, f.Contains("C") ? 1 : 0, DateTime.Today);
                return id;
            }).ToArray();
        }

        /// <summary>
        /// Rows[0] throws IndexOutOfRangeException when no question has that id; the row holds the
        /// values as they stood at the time of the call.
        /// </summary>
        static DataRow Row(long id) => DbConnect.Select("Select * From Question Where QuestionID=@0", id).Rows[0];

        [Fact]
        public void BankPagesThroughTheQuestionsOfOneSubject()
        {
            // Twenty-seven empty flag strings give questions 1 to 27, all unapproved and in topic
            // K1.
            Bank(out _, Enumerable.Repeat("", 27).ToArray());
            var f = new QBank();
            List<string> all = null, first = null, second = null;
            decimal page = 0;
            Run(() => f.ShowDialog(), top =>
            {
                // The subject opens with fewer questions than the 100 of a page: one page, Xem lists them all.
                page = Find<NumericUpDown>(f, "nPage").Value;
                Click(f, "bnPageView");
                all = Listed(f);
                Find<NumericUpDown>(f, "nPageSize").Value = 25;
                // Choosing the subject again counts its pages at the new size.
                var cbo = Find<ComboBox>(f, "cboSubject");
                int subject = cbo.SelectedIndex;
                cbo.SelectedIndex = 0;
                cbo.SelectedIndex = subject;
                first = Listed(f);
                Find<NumericUpDown>(f, "nPage").Value = 2;
                Click(f, "bnPageView");
                second = Listed(f);
                f.Close();
                return true;
            });
            // The 27 questions fit in one page of 100, so the page stays 1; at 25 a page they
            // split into 25 and 2, which the page 2 view confirms.
            Assert.Equal(1, page);
            Assert.Equal(27, all.Count);
            Assert.Equal(Enumerable.Range(1, 25).Select(Nbr), first);
            Assert.Equal(new[] { Nbr(26), Nbr(27) }, second);
        }

        [Fact]
        public void FilterNarrowsTheBankAndUnfilterRestoresIt()
        {
            // Questions 1 and 3 are approved, question 2 is not.
            Bank(out _, "A", "", "A");
            var f = new QBank();
            List<string> filtered = null, all = null;
            Run(() => f.ShowDialog(),
                top => { Click(f, "bnFilter"); return true; },
                top =>
                {
                    // Returning false keeps this step waiting until QFilter is on top; index 2 of
                    // the approval choice then leaves only approved questions, as the list of 1
                    // and 3 below shows.
                    if (!(top is QFilter q)) return false;
                    q.cboApprovedYN.SelectedIndex = 2;
                    Click(q, "bnOK1");
                    return true;
                },
                top =>
                {
                    filtered = Listed(f);
                    Click(f, "bnUnfilter");
                    all = Listed(f);
                    f.Close();
                    return true;
                });
            Assert.Equal(new[] { Nbr(1), Nbr(3) }, filtered);
            Assert.Equal(new[] { Nbr(1), Nbr(2), Nbr(3) }, all);
        }

        [Fact]
        public void EachModeListsOnlyTheQuestionsItCanChange()
        {
            // Seven questions: 1 plain, 2 approved, 3 approved and locked, 4 locked, 5 removed, 6
            // approved and removed, 7 an approved child.
            Bank(out _, "", "A", "AL", "L", "R", "AR", "AC");
            var listed = new Dictionary<string, List<string>>();
            foreach (var mode in new[] { "", "Approve", "UnApprove", "Lock", "UnLock", "Active", "UnActive" })
            {
                // A new QBank per mode, with PartFrom set before the dialog shows; the empty mode
                // is the plain bank.
                var f = new QBank { PartFrom = mode };
                Run(() => f.ShowDialog(), top => { listed[mode] = Listed(f); f.Close(); return true; });
            }
            Func<int[], List<string>> nbrs = n => n.Select(Nbr).ToList();
            // Traced from the flags: the child question 7 is in no list. Approve takes unapproved,
            // unlocked questions (1, 5; 4 is locked). UnApprove and Lock take approved, unlocked
            // ones (2, 6; 3 is locked). UnLock takes locked ones whatever their approval (3, 4).
            // Active takes those not removed (1 to 4), and UnActive the removed ones (5, 6).
            Assert.Equal(nbrs(new[] { 1, 2, 3, 4, 5, 6 }), listed[""]);
            Assert.Equal(nbrs(new[] { 1, 5 }), listed["Approve"]);
            Assert.Equal(nbrs(new[] { 2, 6 }), listed["UnApprove"]);
            Assert.Equal(nbrs(new[] { 2, 6 }), listed["Lock"]);
            Assert.Equal(nbrs(new[] { 3, 4 }), listed["UnLock"]);
            Assert.Equal(nbrs(new[] { 1, 2, 3, 4 }), listed["Active"]);
            Assert.Equal(nbrs(new[] { 5, 6 }), listed["UnActive"]);
        }

        [Fact]
        public void ApproveTwoQuestionsThenUnapproveOne()
        {
            // Three unapproved questions, so the Approve list starts with 1, 2 and 3.
            long[] q = Bank(out _, "", "", "");
            var day = new DateTime(2024, 5, 17);
            var approve = new QBank { PartFrom = "Approve" };
            List<string> left = null, approved = null, stillApproved = null;
            Run(() => approve.ShowDialog(),
                top => { Choose(approve, 0, 1); Click(approve, "bnOK1"); return true; },
                top =>
                {
                    // The approval dialog only appears after OK in the list, so this step waits
                    // for it before filling in the date and approver.
                    if (!(top is ApprovedForm a)) return false;
                    a.ApprovedDate.Value = day;
                    a.ApprovedBy.Text = "Thầy Ba";
                    Click(a, "bnOK1");
                    return true;
                },
                top => { left = Listed(approve); approve.Close(); return true; });
            var unapprove = new QBank { PartFrom = "UnApprove" };
            Run(() => unapprove.ShowDialog(),
                top => { approved = Listed(unapprove); Choose(unapprove, 0); Click(unapprove, "bnOK1"); return true; },
                top => Answer(top, DialogResult.Yes),
                top => { stillApproved = Listed(unapprove); unapprove.Close(); return true; });

            // Rows 0 and 1 of the Approve list were questions 1 and 2, leaving 3; in the UnApprove
            // list row 0 is question 1, leaving 2.
            Assert.Equal(new[] { Nbr(3) }, left);
            Assert.Equal(new[] { Nbr(1), Nbr(2) }, approved);
            Assert.Equal(new[] { Nbr(2) }, stillApproved);
            // Unapproving sets ApprovedDate back to DBNull rather than keeping the old date, while
            // question 2 keeps the date and name typed into the dialog.
            DataRow one = Row(q[0]), two = Row(q[1]), three = Row(q[2]);
            Assert.Equal(false, one["ApprovedYN"]);
            Assert.Equal(DBNull.Value, one["ApprovedDate"]);
            Assert.Equal(true, two["ApprovedYN"]);
            Assert.Equal(day, two["ApprovedDate"]);
            Assert.Equal("Thầy Ba", two["ApprovedBy"]);
            Assert.Equal(false, three["ApprovedYN"]);
        }

        [Fact]
        public void LockThenUnlock()
        {
            // Both questions start approved, and the Lock list takes approved, unlocked questions.
            long[] q = Bank(out _, "A", "A");
            var day = new DateTime(2024, 6, 1);
            var lk = new QBank { PartFrom = "Lock" };
            Run(() => lk.ShowDialog(),
                top => { Choose(lk, 0); Click(lk, "bnOK1"); return true; },
                top =>
                {
                    if (!(top is LockedForm l)) return false;
                    l.LockedDate.Value = day;
                    Click(l, "bnOK1");
                    return true;
                },
                top => { lk.Close(); return true; });
            // Read before unlocking, so this row still holds what the lock wrote; the later reads
            // of q[0] see the unlocked state.
            DataRow locked = Row(q[0]);
            var unlock = new QBank { PartFrom = "UnLock" };
            List<string> listed = null;
            Run(() => unlock.ShowDialog(),
                top => { listed = Listed(unlock); Choose(unlock, 0); Click(unlock, "bnOK1"); return true; },
                top => Answer(top, DialogResult.Yes),
                top => { unlock.Close(); return true; });

            // Only question 1 was chosen, so question 2 stays unlocked and is absent from the
            // UnLock list.
            Assert.Equal(true, locked["LockedYN"]);
            Assert.Equal(day, locked["LockedDate"]);
            Assert.Equal(false, Row(q[1])["LockedYN"]);
            Assert.Equal(new[] { Nbr(1) }, listed);
            Assert.Equal(false, Row(q[0])["LockedYN"]);
            Assert.Equal(DBNull.Value, Row(q[0])["LockedDate"]);
        }

        [Fact]
        public void RemoveThenRestore()
        {
            // Two plain questions; in the Active list, row 1 is question 2.
            long[] q = Bank(out _, "", "");
            var day = new DateTime(2024, 7, 2);
            var remove = new QBank { PartFrom = "Active" };
            Run(() => remove.ShowDialog(),
                top => { Choose(remove, 1); Click(remove, "bnOK1"); return true; },
                top =>
                {
                    // Removal reuses ApprovedForm for its date and name, which end up in
                    // ActiveSetDate and ActiveSetBy rather than in the approval columns.
                    if (!(top is ApprovedForm a)) return false;
                    a.ApprovedDate.Value = day;
                    a.ApprovedBy.Text = "Cô Tư";
                    Click(a, "bnOK1");
                    return true;
                },
                top => { remove.Close(); return true; });
            DataRow removed = Row(q[1]);
            var restore = new QBank { PartFrom = "UnActive" };
            List<string> listed = null;
            Run(() => restore.ShowDialog(),
                top => { listed = Listed(restore); Choose(restore, 0); Click(restore, "bnOK1"); return true; },
                top => Answer(top, DialogResult.Yes),
                top => { restore.Close(); return true; });

            // ActiveYN true marks the removed question, as the R flag of Bank does; restoring sets
            // it back to false.
            Assert.Equal(true, removed["ActiveYN"]);
            Assert.Equal(day, removed["ActiveSetDate"]);
            Assert.Equal("Cô Tư", removed["ActiveSetBy"]);
            Assert.Equal(false, Row(q[0])["ActiveYN"]);
            Assert.Equal(new[] { Nbr(2) }, listed);
            Assert.Equal(false, Row(q[1])["ActiveYN"]);
        }


        [Fact]
        public void PrintTheBankOfASubjectWithAnswers()
        {
            // Question 1 is approved, 2 plain and 3 removed; only the first two get text, and the
            // asserts expect both printed and the removed one absent.
            long[] q = Bank(out _, "A", "", "R");
            var parts = new[] { new[] { "Thủ đô của Việt Nam?", "Hà Nội", "Huế" }, new[] { "Hai cộng hai bằng mấy?", "Ba", "Bốn" } };
            for (int i = 0; i < 2; i++)
            {
                // Answer keys 1 and 2 for questions 1 and 2, which the printed key shows as "A."
                // and "B.".
                DbConnect.ExecSql("Update Question Set TheAnswer=@0 Where QuestionID=@1", i + 1, q[i]);
                SetContent(q[i], parts[i][0], parts[i][1], parts[i][2]);
            }
            // The print job writes this file under the program's Temp folder, and the check below
            // reads it from there.
            string saved = Path.Combine(Program.ExeDir, "Temp", "Blank.doc");
            string body = null;
            List<string> keys = null;
            var f = new QPrint();
            Run(() => f.ShowDialog(),
                top => { Click(f, "bnOK1"); return true; },
                // The options as they open: details (with the key), by question number.
                top => { if (!(top is QPrintOption o)) return false; Click(o, "bnOK1"); return true; },
                top =>
                {
                    // The file is not read until the PrintBank window is on top with its print
                    // button enabled; until then, returning false retries later.
                    if (!(top is PrintBank p) || !Find<Control>(p, "bnPrint").Enabled) return false;
                    try
                    {
                        // The bytes are copied into memory first, so the document is parsed from a
                        // MemoryStream and the file is not held open; an IOException, as when the
                        // file is still in use, just retries the step.
                        using (var wd = WordprocessingDocument.Open(new MemoryStream(File.ReadAllBytes(saved)), false))
                        {
                            body = wd.MainDocumentPart.Document.Body.InnerText;
                            // Runs with a double underline are taken as the marked answer keys.
                            keys = wd.MainDocumentPart.Document.Body.Descendants<W.Run>()
                                .Where(r => r.RunProperties?.Underline?.Val?.Value == W.UnderlineValues.Double).Select(r => r.InnerText).ToList();
                        }
                    }
                    catch (IOException) { return false; }
                    // The last answer of the last question is the final text written, so its
                    // presence means the file is complete.
                    if (!body.Contains(parts[1][2])) return false;   // not saved yet
                    p.Close();
                    return true;
                },
                top => { f.Close(); return true; });

            Assert.NotNull(body);
            int at = 0;
            // Each of the six strings must be found after the end of the previous one, so each
            // question's text and its two answers appear in order, then the next question. The
            // ordinal comparison matches the Vietnamese text exactly.
            foreach (var text in parts.SelectMany(p => p))
            {
                int next = body.IndexOf(text, at, StringComparison.Ordinal);
                Assert.True(next >= 0, text + " missing or out of order in: " + body);
                at = next + text.Length;
            }
            // TheAnswer 1 gives the first answer, "A.", and 2 the second, "B."; Trim drops spacing
            // around the run text.
            Assert.Equal(new[] { "A.", "B." }, keys.Select(k => k.Trim()));
            Assert.DoesNotContain(Nbr(3), body);   // removed
        }

        // The preview's rows for the columns asked, from the rows whose key column holds key.
        static List<string> Shown(Form preview, string keyCol, string key, params string[] cols)
        {
            // The preview grid is found by the name detail0. Each matching row becomes its cells'
            // text joined by single spaces, e.g. "4 2 1 1", kept in grid order.
            var grid = Find<DataGridView>(preview, "detail0");
            return grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[keyCol].Value) == key)
                .Select(r => string.Join(" ", cols.Select(c => Convert.ToString(r.Cells[c].Value)))).ToList();
        }

        [Fact]
        public void BankStatisticsCountTheSubjectsQuestions()
        {
            // As Câu Hỏi › In Thống Kê Ngân Hàng-Mẫu 1 and Mẫu 2 do.
            Bank(out long subj, "A", "AL", "K2", "RK2", "AC");
            // The questions here are: 1 approved in K1, 2 approved and locked in K1, 3 plain in
            // K2, 4 removed in K2, and 5 an approved child in K1. The subject's rows are matched
            // by the "M" number Bank gave it.
            string nbr = "M" + subj;
            PublicVars.RegCoName1 = "SỞ GIÁO DỤC VÀ ĐÀO TẠO";
            PublicVars.RegCoName2 = "TRƯỜNG THPT THỬ NGHIỆM";
            List<string> one = null, two = null, names = null;
            Run(() => new Report().Report1("", ""),
                top =>
                {
                    if (!(top is PreviewForm)) return false;
                    one = Shown(top, "SubjectNbr", nbr, "Total", "Approved", "Locked", "Removed");
                    names = new List<string> { Find<Control>(top, "cq1").Text, Find<Control>(top, "cq2").Text };
                    top.Close();
                    return true;
                });
            Run(() => new Report().Report2("", "", ""),
                top => { if (!(top is PreviewForm)) return false; two = Shown(top, "SubjectNbr", nbr, "ClassNbr", "Total", "Approved", "Locked", "Removed"); top.Close(); return true; });
            // The child question is left out of every count: four questions, two approved, one
            // locked, one removed.
            Assert.Equal(new[] { "4 2 1 1" }, one);
            Assert.Equal(new[] { PublicVars.RegCoName1, PublicVars.RegCoName2 }, names);
            // Per topic, K1 holds 1 and 2 (both approved, one locked) and K2 holds 3 and 4 (one
            // removed); the rows are sorted so their order between topics does not matter.
            Assert.Equal(new[] { "K1 2 2 1 0", "K2 2 0 0 1" }, two.OrderBy(x => x));

            // A report file that can't be read is reported, and nothing is shown.
            var missing = Drive(() => new Report { DocPath = Path.Combine(Path.GetTempPath(), "none" + subj) }.Report1("", ""));
            Assert.Single(missing);
        }

        [Fact]
        public void QuestionStatisticsCountThePapersUsingEachQuestion()
        {
            // Questions 1 and 2 are approved, and 3 is an approved child that the statistics leave
            // out.
            long[] q = Bank(out long subj, "A", "A", "AC");
            // Two sample papers, both with PaperNbr "S", each hold question 1.
            foreach (long paper in new[] { ExtUtil.NewUID, ExtUtil.NewUID })
                DbConnect.ExecSql("insert SamplePaper(PaperID,PaperNbr) values(@0,'S');insert SamplePaperQuestion(PaperID,QuestionID,OrderNo) values(@0,@1,100)", paper, q[0]);
            // The procedure recounts NoOfUsedInTest for question 1 only, giving 2; question 2
            // stays at 0, and no exam uses either, so NoOfUsedInExam is 0 for both.
            DbConnect.ExecSql("Exec proc_UpdateQuestionUsedInTest @0", q[0]);
            List<string> shown = null;
            var f = new QStat();
            Run(() => f.ShowDialog(),
                top => { Click(f, "bnOK1"); return true; },
                top => { if (!(top is PreviewForm)) return false; shown = Shown(top, "SubjectNbr", "M" + subj, "QuestionNbr", "NoOfUsedInTest", "NoOfUsedInExam"); top.Close(); return true; },
                top => { f.Close(); return true; });
            Assert.Equal(new[] { Nbr(1) + " 2 0", Nbr(2) + " 0 0" }, shown);
        }
    }
}
