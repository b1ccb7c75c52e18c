/*
 * Turns rows from question queries into QuestionNode objects in a PmtTree, mapping database codes
 * to display text. AddQuestionNodesFull feeds each row to AddQuestNodeFull. That method either
 * creates a node (at the root or under a parent) or refreshes an existing one in place, and for a
 * group question it queries the children from Question and adds them under it. SetChildQuestNode
 * builds one child node from a fuller row and adds it at the tree root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Aga.Controls.Tree;
using SelvaRa.Common;
using SelvaRa.Question;

namespace SelvaRa.TreeHelper
{
    public class QuestionHelper
    {
        public QuestionHelper()
        {

        }

        /// <summary>
        /// Expects the child columns such as ChildOrderNo, NoOfAnswers and the five Answer*SwapYN
        /// flags. The node is labelled with its order number, not its Nbr.
        /// </summary>
        public static void SetChildQuestNode(PmtTree tree, DataRow dr)
        {
            QuestionNode quest = new QuestionNode(dr["QuestionID"].ToString());
            quest.Nbr = dr["QuestionNbr"].ToString();
            quest.OrderNo = dr["ChildOrderNo"].ToString();
            quest.Descr = quest.OrderNo;
            quest.SubjectID = dr["SubjectID"].ToString();
            quest.ClassID = dr["ClassID"].ToString();
            quest.QuestionType = QuestionType.qtChild;
            // Flags are compared as text, so only a bool true ("True") sets one; DBNull gives an
            // empty string and reads as false.
            quest.A1Swap = dr["Answer1SwapYN"].ToString() == "True";
            quest.A2Swap = dr["Answer2SwapYN"].ToString() == "True";
            quest.A3Swap = dr["Answer3SwapYN"].ToString() == "True";
            quest.A4Swap = dr["Answer4SwapYN"].ToString() == "True";
            quest.A5Swap = dr["Answer5SwapYN"].ToString() == "True";
            // Diff is set only when the column exists and parses above zero, rounded to two
            // places: 0.4567 gives 0.46, printed in the current culture's format.
            if (dr.Table.Columns["DiffLvlSubjective"] != null && StringFunctions.ParseDouble(dr["DiffLvlSubjective"]) > 0)
                quest.Diff = Math.Round(StringFunctions.ParseDouble(dr["DiffLvlSubjective"]), 2).ToString();

            // The answer number becomes a letter by adding 64: 1 gives 65 'A' and 5 gives 69 'E',
            // while 0 or anything above 5 gives '-'. The unboxing cast needs an int, so DBNull
            // throws.
            int i = (int)dr["TheAnswer"] + 64;
            if (i < 65 || i > 69)
                quest.TheAnswer = "-";
            else
                quest.TheAnswer = ((char)i).ToString();

            quest.SkipAnswers = dr["SkipAnswersYN"].ToString() == "True";
            quest.NoOfAnswers = (int)dr["NoOfAnswers"];
            quest.ChildSwapYN = dr["ChildSwapYN"].ToString() == "True";
            tree.DataNodes.Add(quest);
        }

        public static void AddQuestNodeFull(PmtTree tree, BaseNode parent, string questId, DataRow qrow)
        {
            AddQuestNodeFull(tree, parent, questId, null, qrow);
        }
        /// <summary>
        /// With a null qrow, the row is fetched from vQQuestionListBrief, and an unknown id returns
        /// without touching the tree. A non-null updNode is refreshed in place and must be a
        /// QuestionNode.
        /// </summary>
        public static void AddQuestNodeFull(PmtTree tree, BaseNode parent, string questId, BaseNode updNode, DataRow qrow)
        {
            DataRow dr = qrow != null ? qrow : DbConnect.Select("Select * From vQQuestionListBrief Where QuestionID=@0", questId).AsEnumerable().FirstOrDefault();

            if (dr == null)
                return;

            QuestionNode quest;

            if (updNode == null)
            {
                quest = new QuestionNode(questId);
                if (parent != null)
                    parent.Nodes.Add(quest);
                else
                    tree.DataNodes.Add(quest);
            }
            else
                quest = (QuestionNode)updNode;

            quest.Nbr = dr["QuestionNbr"].ToString();
            quest.SubjectID = dr["SubjectID"].ToString();
            quest.ClassID = dr["ClassID"].ToString();
            quest.MentalID = dr["MentalityTypeID"].ToString();
            quest.MentalNbr = dr["MentalityTypeNbr"].ToString();
            quest.SkipAnswers = dr["SkipAnswersYN"].ToString() == "True";
            quest.ClassNbr = dr["ClassNbr"].ToString();

            String s;

            s = dr["f_mucdo"].ToString();
            // Mucdo is assigned only when f_phanban is "1": f_mucdo "1" gives 3N, "2" gives 7N,
            // and anything else gives blank. Otherwise an updated node keeps its previous Mucdo.
            if (dr["f_phanban"].ToString() == "1")
            {
                if (s == "1")
                    quest.Mucdo = "3N";
                else if (s == "2")
                    quest.Mucdo = "7N";
                else
                    quest.Mucdo = "";
            }

            s = dr["f_phanban"].ToString();
            if (s == "1") quest.Phanban = "KPB";
            else if (s == "2") quest.Phanban = "PB";
            else if (s == "4") quest.Phanban = "ĐH"; else quest.Phanban = "";

            quest.InputDate = PubFuncs.DateToStr(dr["InputDate"]);
            if (dr["NoOfChildren"] != DBNull.Value) quest.NoOfChildren = (int)dr["NoOfChildren"];
            // A count of zero leaves the field unset, so an updated node keeps its earlier count.
            if (dr["NoOfUsedInExam"].ToString() != "0")
                quest.NoOfUsedInExam = dr["NoOfUsedInExam"].ToString();
            if (dr["NoOfUsedInTest"].ToString() != "0")
                quest.NoOfUsedInTest = dr["NoOfUsedInTest"].ToString();
            // The raw text is replaced by the rounded value only when it parses above zero, so 0
            // or unparsable text stays as read.
            quest.Diff = dr["DiffLvlSubjective"].ToString();
            quest.Approved = dr["ApprovedYN"].ToString() == "True";
            quest.Locked = dr["LockedYN"].ToString() == "True";
            quest.Actived = dr["ActiveYN"].ToString() == "True";
            if (dr.Table.Columns["DiffLvlSubjective"] != null && StringFunctions.ParseDouble(dr["DiffLvlSubjective"]) > 0)
                quest.Diff = Math.Round(StringFunctions.ParseDouble(dr["DiffLvlSubjective"]), 2).ToString();

            // A group shows its child count, so Nbr Q12 with 3 children gives "Q12 (3)", and it
            // has no answer letter of its own.
            if (dr["GroupYN"].ToString() == "True")
            {
                quest.Descr = quest.Nbr + " (" + dr["NoOfChildren"].ToString() + ")";
                quest.QuestionType = QuestionType.qtCombo;
                quest.TheAnswer = "-";

                // Children are read by ParentID in ChildOrderNo order and appended under this
                // node, each with ParentID set to this node's Id.
                DataTable dtChild = DbConnect.Select("Select QuestionID, QuestionNbr, SubjectID, TheAnswer, ChildSwapYN " +
                                                      "FROM Question WHERE ParentID=@0 Order by ChildOrderNo", questId);
                QuestionNode childQuest;
                foreach (DataRow row in dtChild.Rows)
                {
                    childQuest = new QuestionNode(row["QuestionID"].ToString());
                    childQuest.Nbr = row["QuestionNbr"].ToString();
                    childQuest.Descr = childQuest.Nbr;
                    childQuest.SubjectID = row["SubjectID"].ToString();
                    childQuest.QuestionType = QuestionType.qtChild;
                    // A failed conversion here leaves the field at its default, and the child is
                    // still added.
                    try
                    {
                        childQuest.TheAnswer = AnswerHelper.ChangeToABC(row["TheAnswer"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        childQuest.ChildSwapYN = row["ChildSwapYN"].ToString() == "True";
                    }
                    catch
                    {
                    }
                    childQuest.ParentID = quest.Id;
                    quest.Nodes.Add(childQuest);
                }
            }
            else
            {
                quest.Descr = quest.Nbr;
                quest.QuestionType = QuestionType.qtSingle;
                if (dr["TheAnswer"].ToString() == null)
                {
                    quest.TheAnswer = "-";
                }
                else
                {
                    quest.TheAnswer = AnswerHelper.ChangeToABC(dr["TheAnswer"]);
                }
            }
        }

        /// <summary>
        /// With replace, the tree is cleared and every row is added, so a QuestionID that appears
        /// twice gives two nodes. Without replace, rows whose QuestionID already has a QuestionNode
        /// in the tree are skipped. Each row is passed on as qrow, so no second fetch happens,
        /// though groups still query their children.
        /// </summary>
        public static void AddQuestionNodesFull(PmtTree tree, String sql, bool replace)
        {
            if (replace)
                tree.DataNodes.Clear();

            DataTable tblQues = DbConnect.Select(sql);

            foreach (DataRow row in tblQues.Rows)
            {
                if (!replace)
                {
                    if (tree.FindNode(row["QuestionID"].ToString(), typeof(QuestionNode)) == null)
                        AddQuestNodeFull(tree, null, row["QuestionID"].ToString(), row);
                }
                else
                {
                    AddQuestNodeFull(tree, null, row["QuestionID"].ToString(), row);
                }
            }
        }

        /// <summary>
        /// Add a range of questions to the question tree
        /// </summary>
        /// <param name="list">List of questions</param>
        public static void AddQuestionNodesFull(PmtTree tree, DataTable list, bool replace)
        {
            if (replace)
                tree.DataNodes.Clear();

            // Same add-or-skip rule as the SQL overload, applied to rows already loaded.
            foreach (DataRow row in list.Rows)
            {
                if (!replace)
                {
                    if (tree.FindNode(row["QuestionID"].ToString(), typeof(QuestionNode)) == null)
                        AddQuestNodeFull(tree, null, row["QuestionID"].ToString(), row);
                }
                else
                {
                    AddQuestNodeFull(tree, null, row["QuestionID"].ToString(), row);
                }
            }
        }

    }
}
