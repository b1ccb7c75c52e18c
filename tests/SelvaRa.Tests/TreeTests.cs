/*
 * Builds PmtTree question trees from hand-made DataTables through TreeNodeHelper and
 * QuestionHelper. It checks how row columns map onto node properties, parents and numbering, and
 * how rows already in the tree are handled. Flags are given as "True"/"False" text. Only the
 * answer and count columns are typed int.
 */
using System.Data;
using System.Linq;
using Aga.Controls.Tree;
using SelvaRa.TreeHelper;
using Xunit;

namespace SelvaRa.Tests
{
    // PmtTree is a Control: under Mono these need an X display (xvfb-run).
    public class TreeTests
    {
        /// <summary>
        /// Three questions: Q1 and Q3 belong to S1, and Q2 belongs to S2. Their TheAnswer values
        /// are 1, 3 and 2.
        /// </summary>
        private static DataTable QuestionRows()
        {
            var tb = new DataTable();
            foreach (var c in new[] { "QuestionID", "QuestionNbr", "SubjectID", "ClassID", "ClassNbr", "MentalityTypeID", "MentalityTypeNbr",
                "SkipAnswersYN", "f_mucdo", "f_phanban", "InputDate", "NoOfUsedInExam", "NoOfUsedInTest", "DiffLvlSubjective",
                "ApprovedYN", "LockedYN", "ActiveYN", "GroupYN" })
                tb.Columns.Add(c);
            tb.Columns.Add("NoOfChildren", typeof(int));
            tb.Columns.Add("TheAnswer", typeof(int));
            tb.Rows.Add("id1", "Q1", "S1", "", "", "", "", "False", "0", "0", null, "0", "0", "0.5", "True", "False", "True", "False", 0, 1);
            // Q2 is the opposite of Q1 on every flag: it skips answers, is locked and is not
            // approved.
            tb.Rows.Add("id2", "Q2", "S2", "", "", "", "", "True", "0", "0", null, "1", "0", "0", "False", "True", "True", "False", 0, 3);
            tb.Rows.Add("id3", "Q3", "S1", "", "", "", "", "False", "0", "0", null, "0", "2", "0", "False", "False", "True", "False", 0, 2);
            return tb;
        }

        /// <summary>
        /// Subjects are added first, because each question finds its parent with FindNode by
        /// SubjectID and SubjectNode type.
        /// </summary>
        private static PmtTree SubjectTree(DataTable questions)
        {
            var tree = new PmtTree();
            var subjects = new DataTable();
            subjects.Columns.Add("SubjectID");
            subjects.Columns.Add("Descr");
            subjects.Rows.Add("S1", "Toán");
            subjects.Rows.Add("S2", "Lý");
            foreach (DataRow r in subjects.Rows)
                TreeNodeHelper.AddSubject(tree, r);
            foreach (DataRow r in questions.Rows)
                QuestionHelper.AddQuestNodeFull(tree, (BaseNode)tree.FindNode(r["SubjectID"].ToString(), typeof(SubjectNode)), r["QuestionID"].ToString(), r);
            return tree;
        }

        [Fact]
        public void QuestionRows_BuildSubjectTree()
        {
            var tree = SubjectTree(QuestionRows());

            var math = (SubjectNode)tree.DataNodes[0];
            Assert.Equal(new[] { "Q1", "Q3" }, math.Nodes.Cast<QuestionNode>().Select(q => q.Nbr));
            // The lookup uses lowercase "q2" and still finds Q2.
            var q2 = (QuestionNode)PubFuncs.FindNodeFromNbr(tree, "q2").Tag;
            Assert.Same(tree.DataNodes[1], q2.Parent);
            // An answer index of 3 is shown as the letter C, counting A as 1.
            Assert.Equal("C", q2.TheAnswer);
            Assert.True(q2.SkipAnswers && q2.Locked && !q2.Approved);
            var q1 = (QuestionNode)math.Nodes[0];
            Assert.True(q1.Approved && !q1.Locked && !q1.SkipAnswers);
            // ReOrderQuest numbers the questions in tree order, Q1 and Q3 under Toán and then Q2
            // under Lý, and returns the count, 3.
            Assert.Equal(3, PubFuncs.ReOrderQuest(tree));
            Assert.Equal(new[] { "1", "2", "3" }, new[] { q1, (QuestionNode)math.Nodes[1], q2 }.Select(q => q.OrderNo));
        }

        [Fact]
        public void AddingRowsAgain_SkipsQuestionsInTheTree()
        {
            var rows = QuestionRows();
            var tree = new PmtTree();
            QuestionHelper.AddQuestionNodesFull(tree, rows, false);
            // The second call with the same rows adds no nodes. Without subject nodes the
            // questions sit at the top level.
            QuestionHelper.AddQuestionNodesFull(tree, rows, false);
            Assert.Equal(new[] { "id1", "id2", "id3" }, tree.DataNodes.Select(n => n.Id));
        }

        [Fact]
        public void ChildRows_KeepOrderAndSwapFlags()
        {
            var tb = new DataTable();
            foreach (var c in new[] { "QuestionID", "QuestionNbr", "ChildOrderNo", "SubjectID", "ClassID", "Answer1SwapYN", "Answer2SwapYN",
                "Answer3SwapYN", "Answer4SwapYN", "Answer5SwapYN", "SkipAnswersYN", "ChildSwapYN" })
                tb.Columns.Add(c);
            tb.Columns.Add("TheAnswer", typeof(int));
            tb.Columns.Add("NoOfAnswers", typeof(int));
            // c1 has answer 2 of 4 options. c2 has answer 9 with only 3 options.
            tb.Rows.Add("c1", "Q9", "1", "S1", "", "True", "False", "True", "False", "False", "False", "True", 2, 4);
            tb.Rows.Add("c2", "Q9", "2", "S1", "", "False", "True", "False", "False", "False", "True", "False", 9, 3);
            var tree = new PmtTree();
            foreach (DataRow r in tb.Rows)
                QuestionHelper.SetChildQuestNode(tree, r);

            var kids = tree.Root.Nodes.Select(n => (QuestionNode)n.Tag).ToArray();
            // Descr comes from ChildOrderNo.
            Assert.Equal(new[] { "1", "2" }, kids.Select(k => k.Descr));
            Assert.True(kids[0].A1Swap && !kids[0].A2Swap && kids[0].A3Swap && kids[0].ChildSwapYN && !kids[0].SkipAnswers);
            Assert.True(!kids[1].A1Swap && kids[1].A2Swap && !kids[1].ChildSwapYN && kids[1].SkipAnswers);
            // The in-range answer 2 becomes "B", and the out-of-range 9 becomes "-".
            Assert.Equal(new[] { "B", "-" }, kids.Select(k => k.TheAnswer));
        }

    }
}
