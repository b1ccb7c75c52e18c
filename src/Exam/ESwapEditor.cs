/*
 * Loads one swap paper, a reordered copy of a standard exam paper, from the database. It shows the
 * sample paper's questions in the left tree and the swap paper's questions in the right tree. The
 * user can drag questions, shuffle questions and answers at random, and write the new order and
 * answer positions back. On load, GetInfo reads paper settings that LoadSwapPaper, the drag
 * handlers and RandomOrder all depend on. LoadSwapPaper builds the right tree flat, by question
 * group or by subject. RandomOrder chains CallSwap, SwapQuestions/SwapNodes, SwapAns and
 * DistAnswers over that tree, and bModified tracks unsaved edits until RunCmdDefault saves them.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;
using SelvaRa.Common;
using SelvaRa.Print;
using System.Collections.ObjectModel;
using SelvaRa.Sample;

namespace SelvaRa.Exam
{
	/// <summary>
	/// Summary description for ESwapPaperEditor.
	/// </summary>
	public class ESwapEditor : FormBase
	{
		/// <summary>
		/// split0 holds the two header labels in a fixed top panel, split1 divides the standard
		/// tree on the left from the swap tree on the right, and split2/split3 each place a button
		/// strip under their tree.
		/// </summary>
		private SplitContainer split0;
		private SplitContainer split1;
		private SplitContainer split2;
		private SplitContainer split3;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
		private PmtTree tvStd;
		private PmtTree tvSwap;
		private PmtSoft.Windows.Forms.PmtLabel lblSwapNbr;
		private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox1;
		private Aga.Controls.Tree.NodeControls.NodeTextBox lNbrNode;
		private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox3;
		private Aga.Controls.Tree.NodeControls.NodeTextBox rNbrNode;
		private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox5;
		private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox6;
		private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox7;
		private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox8;
		private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox9;
		private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox10;
		private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox11;
		private PmtSoft.Windows.Forms.PmtContextMenu popupMain;
		private System.Windows.Forms.MenuItem mnuitmAutoSwapAnswers;
		private System.Windows.Forms.MenuItem mnuitmManualSwapAnswers;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mnuitmEditGroup;
		protected PmtSoft.Windows.Forms.PmtMenuButton bnExit;
		protected PmtSoft.Windows.Forms.PmtMenuButton bnPrint;
		protected PmtSoft.Windows.Forms.PmtMenuButton bnSave;
		protected PmtSoft.Windows.Forms.PmtMenuButton bnPrintStd;
		protected PmtSoft.Windows.Forms.PmtMenuButton bnPrintInfo;
		protected PmtSoft.Windows.Forms.PmtMenuButton bnRandom;
		private NodeTextBox diff;
        /// <summary>
        /// Number of runs of consecutive equal GroupNo values among the paper's questions, set by
        /// LoadSwapPaper; a value above 1 means questions sit under group nodes, which changes the
        /// drag rules and how RandomOrder shuffles.
        /// </summary>
        int GroupCount = 0;
        /// <summary>
        /// Read from OptSwapStrategy in GetInfo; 2 means questions are shown under subject nodes,
        /// any other value means group or flat layout. It stays 1 if the column cannot be cast to
        /// int.
        /// </summary>
        int swapOption = 1;
        /// <summary>
        /// Set by every drag, shuffle or answer swap and cleared by RunCmdDefault; FormClosing asks
        /// to save while it is true.
        /// </summary>
        bool bModified = false;
        /// <summary>
        /// Static, so every editor in the process shares one sequence, which is seeded
        /// differently each time the application starts.
        /// </summary>
        public static Random rd = new Random();

        /// <summary>
        /// Id of the swap paper being edited; it must be set before the form loads, because every
        /// query here filters on it.
        /// </summary>
        public long PaperID;

        /// <summary>
        /// Overwritten by GetInfo with the standard paper that this swap paper belongs to.
        /// </summary>
        public long StdPaperID;
        /// <summary>
        /// Filled by GetInfo; used to load the left tree and as the paper id handed to GroupEditor.
        /// </summary>
        private long SamplePaperID;
        /// <summary>
        /// When false, the left tree is left empty and only the swap paper is loaded.
        /// </summary>
        public bool LoadStdPaper = true;
        public bool MessageAfterSave = true;
        /// <summary>
        /// Number of difficulty bands used when shuffling; 0 or 1 means shuffling ignores
        /// difficulty.
        /// </summary>
        int DiffGroupCount = 0;
        /// <summary>
        /// Band boundaries built in Load: band k covers Diff values from diffList[k-1] up to, but
        /// not including, diffList[k].
        /// </summary>
        List<decimal> diffList = new List<decimal>();
        /// <summary>
        /// noOfAnswer = 5: 5 cac dap an
        /// </summary>
        private int noOfAnswer;
        /// <summary>
        /// Together with noOfAnswer, gives the minimum count each answer letter should reach,
        /// noOfQuestions / noOfAnswer in integer division.
        /// </summary>
        private int noOfQuestions;
        ArrayList subList;

		private System.ComponentModel.IContainer components = null;

		public ESwapEditor()
		{
			InitializeComponent();

		}

        /// <summary>
        /// split0 is docked to the bottom, so keeping it 50 px shorter than the form leaves room
        /// above it for the inherited header.
        /// </summary>
        private void ESwapPaperEditor_Resize(object sender, EventArgs e)
        {
            split0.Height = this.Height - 50;
        }

        /// <summary>
        /// lblSwapNbr is kept above the right-hand tree, and the Exit, Print and Save buttons are
        /// right-aligned with a 10 px margin and 3 px gaps. Each button's position is computed from
        /// the one to its right, so bnExit must be placed first.
        /// </summary>
        private void split1_Panel2_Resize(object sender, EventArgs e)
        {
            lblSwapNbr.Left = split1.SplitterWidth + split1.SplitterDistance;
            bnExit.Left = split1.Panel2.Width - bnExit.Width - 10;
            bnPrint.Left = bnExit.Left - bnPrint.Width - 3;
            bnSave.Left = bnPrint.Left - bnSave.Width - 3;
        }

        /// <summary>
        /// Reads one joined row (SwapPaper to StdPaper to SamplePaper) for PaperID; if no row
        /// matches, Rows[0] throws.
        /// </summary>
        private void GetInfo()
        {
            DataTable dtbl = DbConnect.Select(@"Select SamplePaperID,OptSwapStrategy,StdPaperID,b.NoOfAnswers,c.PaperNbr, a.NoOfQuestions From StdPaper a, SamplePaper b, SwapPaper c Where a.SamplePaperID=b.PaperID And c.StdPaperID=a.PaperID And c.PaperID='"+PaperID+"'");
            SamplePaperID = StringFunctions.ParseInt64(dtbl.Rows[0]["SamplePaperID"]);
            try
            {
                // If the cast fails, for example on a null value, swapOption keeps its current
                // value (1 on first load).
                swapOption = (int)dtbl.Rows[0]["OptSwapStrategy"];
            }
            catch
            {
            }
            StdPaperID = StringFunctions.ParseInt64(dtbl.Rows[0]["StdPaperID"]);
            // Appends to the designer text, so each call adds the paper number again.
            lblSwapNbr.Text+=dtbl.Rows[0]["PaperNbr"].ToString();
            noOfAnswer = (int)dtbl.Rows[0]["NoOfAnswers"];
            noOfQuestions = (int)dtbl.Rows[0]["NoOfQuestions"];
            // Hides unused answer columns by counting back from the end, where the last two
            // columns are specialty and difficulty. For example, with noOfAnswer = 4 only i = 3
            // runs and hides column "5"; with 3, i = 3 and 4 hide "5" and "4"; with 5 nothing is
            // hidden.
            for (int i = 3; i < 8 - noOfAnswer; i++)
            {
                tvSwap.Columns[tvSwap.Columns.Count-i].IsVisible = false;
            }
        }

        /// <summary>
        /// Order matters: GetInfo must run first because it fills SamplePaperID for the left tree
        /// and swapOption for LoadSwapPaper's layout.
        /// </summary>
        public void ESwapPaperEditor_Load(object sender, System.EventArgs e)
        {
            #region load standart paper

            split1.Panel1MinSize = 150;
            split1.Panel2MinSize = 480;
            GetInfo();

            if (LoadStdPaper) SelvaRa.Sample.SampleCommon.LoadSamplePaper(tvStd, SamplePaperID);
                 
            #endregion
            // The subject ids are kept in subList; the tree itself is built in place in tvSwap.
            subList = LoadSwapPaper(tvSwap, PaperID);
			PubFuncs.ReOrderQuest(tvSwap);
            #region Add tv context menu

            // The context menu is attached only to the swap tree; its items act on tvSwap's
            // selection.
            PmtSoft.Windows.Forms.PmtGraphicMenu gm = new PmtSoft.Windows.Forms.PmtGraphicMenu();
            gm.Init(popupMain);
            tvSwap.ContextMenu = popupMain;

            #endregion
            #region Show tooltip nbr node
            // Both trees show tooltips on their question-code column.
            lNbrNode.ToolTipProvider = new TreeHelper.ToolTipProvider();
            rNbrNode.ToolTipProvider = new TreeHelper.ToolTipProvider();
            #endregion

            // Uses the standard paper's NoOfGroupDiff when it is positive, otherwise the sample
            // paper's, and 0 when both are null.
            DataTable dtDiffGroupCount = DbConnect.Select(@"
select case when ISNULL(st.NoOfGroupDiff,0) > 0 then st.NoOfGroupDiff else ISNULL(sp.NoOfGroupDiff,0) end from SwapPaper sw, StdPaper st, SamplePaper sp 
where sw.StdPaperID=st.PaperID and st.SamplePaperID=sp.PaperID and sw.PaperID='" + PaperID.ToString()+"'");
            if(dtDiffGroupCount.Rows.Count>0)
            {
                DiffGroupCount = Convert.ToInt16(dtDiffGroupCount.Rows[0][0]);
                // For DiffGroupCount = 3, dec is one third and diffList becomes [0, 0.333…,
                // 0.666…, MaxValue]. The last band has no upper limit, so every Diff from 0.666…
                // upward, including values above 1, falls into band 3.
                if(DiffGroupCount>1)
                {
                    decimal dec = 1 / (decimal)DiffGroupCount;
                    diffList.Add(0);
                    for(int i=1; i<DiffGroupCount; i++)
                    {
                        diffList.Add(i * dec);
                    }
                    diffList.Add(decimal.MaxValue);
                }
            }

        }

        /// <summary>
        /// Builds the swap tree in one of three layouts and returns the subject ids of the paper:
        /// all of them when swapOption is 2, otherwise only the first.
        /// </summary>
        private ArrayList LoadSwapPaper(PmtTree tree, long PaperID)
        {
            #region Lay subject va cac cau hoi roi dieu chinh swap nbr
            DataTable subTbl = DbConnect.Select("Select Distinct SubjectID, SubjectDescr Descr, OrderNo From vESwapPaperSubject Where PaperID='"+PaperID+"'");
            // TOP is what lets SQL Server accept ORDER BY inside the derived table; it also caps
            // the read at 10000 rows.
            DataTable questTbl = DbConnect.Select("Select GroupNo, PaperID From (Select Top 10000 PaperID, isnull(GroupNo,0) GroupNo, OrderNo From vSwapQuestionGroup Where PaperID='"+PaperID+"' Order by OrderNo) a");
            // Collapses each run of consecutive equal GroupNo values into its first row. For
            // example, groups 1,1,2,2,1 become 1,2,1. A removed row is not followed by i++,
            // because the next row shifts into position i.
            if (questTbl.Rows.Count > 0)
            {
                int groupNo = Convert.ToInt16(questTbl.Rows[0][0]);
                int i=1;
                while(i<questTbl.Rows.Count)
                {
                    if (groupNo == Convert.ToInt16(questTbl.Rows[i][0]))
                        questTbl.Rows.Remove(questTbl.Rows[i]);
                    else
                    {
                        groupNo = Convert.ToInt16(questTbl.Rows[i][0]);
                        i++;
                    }
                }
            }
            #endregion

            ArrayList subList = new ArrayList();

            // Counted after collapsing, so it is the number of group runs, not the number of
            // questions.
            GroupCount = questTbl.Rows.Count;
            tree.SuspendLayout();
            // Throws if the paper has no subject rows.
            subList.Add(subTbl.Rows[0]["SubjectID"].ToString());
            if (swapOption == 2)
            {
                subList.Clear();
                for (int i = 0; i < subTbl.Rows.Count; i++)
                {
                    TreeHelper.BaseNode node = TreeHelper.TreeNodeHelper.AddSubject(tree, subTbl.Rows[i]);
                    subList.Add(subTbl.Rows[i]["SubjectID"].ToString());

                    DataTable mdtbl = DbConnect.Select("Select QuestionID From vESwapPaperSubjectQuestion Where PaperID='" + PaperID + "' And SubjectID='" + node.Id+"' Order By OrderNo");
                    foreach (DataRow dr in mdtbl.Rows)
                    {
                        AddSwapQuestNode(tree, node, dr["QuestionID"].ToString());
                    }
                }
            }
            else
            {
                #region So cac nhom cau hoi
                //diem chung cac de trong bo, lay 1 cau bat ky trong de
                if (questTbl.Rows.Count > 1)
                {
                    // Every group node gets the same sample paper id, taken from any one question
                    // of the paper.
                    string m = DbConnect.Select("Select top 1 SamplePaperID From vESwapPaperQuestionWithSampleID Where PaperID='" + PaperID + "'").Rows[0][0].ToString();
                    // co nhieu nhom
                    for (int i = 0; i < questTbl.Rows.Count; i++)
                    {
                        TreeHelper.BaseNode node = TreeHelper.TreeNodeHelper.AddGroup(tree, questTbl.Rows[i]);
                        (node as TreeHelper.GroupNode).PaperID = m;

                        // The group node's Id is used directly as the GroupNo value in the query.
                        DataTable mdtbl = DbConnect.Select("Select * From vSwapQuestionGroup Where PaperID='" + PaperID + "' And isnull(GroupNo,0)=" + node.Id + " Order By OrderNo");
                        foreach (DataRow dr in mdtbl.Rows)
                        {
                            AddSwapQuestNode(tree, node, dr["QuestionID"].ToString());
                        }
                    }
                }
                else
                {
                    // With one group or none, every question goes straight under the tree root
                    // (parent null).
                    DataTable mdtbl = DbConnect.Select("Select * From vESwapPaperQuestionAll Where PaperID='" + PaperID + "' Order By OrderNo");
                    foreach (DataRow dr in mdtbl.Rows)
                    {
                        AddSwapQuestNode(tree, null, dr["QuestionID"].ToString());
                    }
                }
                #endregion
            }
            PubFuncs.ExpandAllNode(tvSwap.Root);
            tree.ResumeLayout();

            return subList;
        }
        /// <summary>
        /// them cau hoi vao de hoan vi
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="quest"></param>
        private void AddSwapQuestNode(PmtTree tree, TreeHelper.BaseNode parent, string quest)
        {
            // Joins Question to add SkipAnswersYN and DiffLvlSubjective; Rows[0] throws if the
            // question is not on this paper.
            DataRow dr = DbConnect.Select("Select a.*, b.SkipAnswersYN, b.DiffLvlSubjective From vESwapPaperQuestionAll a, Question b Where a.QuestionID=b.QuestionID And a.QuestionID='" + quest + "' And a.PaperID='" + PaperID + "'").Rows[0];
            // Child questions are skipped here because they are added under their combo parent
            // further down; a null ChildYN gives "" and counts as false.
            if (dr["ChildYN"].ToString() == "True") return;

            TreeHelper.QuestionNode node = new SelvaRa.TreeHelper.QuestionNode(dr["QuestionID"].ToString());
            node.Descr = dr["QuestionNbr"].ToString();
            // Diff is kept as a string rounded to two places, for example 0.456 becomes "0.46";
            // CallSwap later parses it back to decimal for banding.
            node.Diff = Math.Round(StringFunctions.ParseDouble(dr["DiffLvlSubjective"]), 2).ToString();
            if (parent == null)
                tree.DataNodes.Add(node);
            else
                parent.Nodes.Add(node);
            // A null or unconvertible NoOfAnswers leaves the node's default value.
            try
            {
                node.NoOfAnswers = Convert.ToInt16(dr["NoOfAnswers"]);
            }
            catch
            {
            }
            // A combo question gets its children loaded in OrderNo order, and its label gets the
            // child count appended, for example "12 (3)".
            if (dr["GroupYN"].ToString() == "True")
            {
                node.QuestionType = SelvaRa.TreeHelper.QuestionType.qtCombo;
                node.ParentID = "";
                node.ClassNbr = dr["ClassNbr"].ToString();

                DataTable childTbl = DbConnect.Select("Select a.*, b.SkipAnswersYN From vESwapPaperQuestionAll a, Question b Where a.QuestionID=b.QuestionID And PaperID='" + PaperID + "' And a.ParentID='" + node.Id + "' Order By OrderNo");
                foreach (DataRow childRow in childTbl.Rows)
                {
                    SelvaRa.TreeHelper.QuestionNode child = new SelvaRa.TreeHelper.QuestionNode(childRow["QuestionID"].ToString());
                    child.Descr = childRow["QuestionNbr"].ToString();
                    child.QuestionType = SelvaRa.TreeHelper.QuestionType.qtChild;
                    try 
                    { 
                        // Missing or null ChildSwapYN leaves the default. A child with ChildSwapYN
                        // false can neither start a drag nor be swapped by SwapNodes.
                        child.ChildSwapYN = (bool)childRow["ChildSwapYN"]; 
                    }
                    catch
                    {
                    }
                    try
                    {
                        child.NoOfAnswers = (int)childRow["NoOfAnswers"]; 
                    }
                    catch
                    {
                    }
                    BuildQuestNode(childRow, child);
                    node.Nodes.Add(child);
                }
                node.Descr += " ("+node.Nodes.Count.ToString()+")";
            }
            else
            {
                // Single questions are always movable, so SwapNodes never pins them.
                node.QuestionType = SelvaRa.TreeHelper.QuestionType.qtSingle;
                node.ChildSwapYN = true; 
                BuildQuestNode(dr, node);
            }
        }
        /// <summary>
        /// Xay cau truc cau hoi...
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="node"></param>
        private void BuildQuestNode(DataRow dr, SelvaRa.TreeHelper.QuestionNode node)
        {
            try
            {
                node.SkipAnswers = (bool)dr["SkipAnswersYN"];
            }
            catch
            {
            }
            node.A1 = Question.AnswerHelper.ChangeToABC((int)dr["Answer1"]);
            node.A2 = Question.AnswerHelper.ChangeToABC((int)dr["Answer2"]);
            node.A3 = Question.AnswerHelper.ChangeToABC((int)dr["Answer3"]);
            node.A4 = Question.AnswerHelper.ChangeToABC((int)dr["Answer4"]);
            node.A5 = Question.AnswerHelper.ChangeToABC((int)dr["Answer5"]);
            try
            {
                node.A1Swap = dr["Answer1SwapYN"].ToString() == "True";
            }
            catch
            {
            }
            try
            {
                node.A2Swap = dr["Answer2SwapYN"].ToString() == "True";
            }
            catch
            {
            }
            try
            {
                node.A3Swap = dr["Answer3SwapYN"].ToString() == "True";
            }
            catch
            {
            }
            try
            {
                node.A4Swap = dr["Answer4SwapYN"].ToString() == "True";
            }
            catch
            {
            }
            try
            {
                node.A5Swap = dr["Answer5SwapYN"].ToString() == "True";
            }
            catch
            {
            }


            try
            {
                node.NoOfAnswers = (int)dr["NoOfAnswers"]; 
            }
            catch
            {
            }
            // TheAnswer is passed as the raw column value, unlike the int casts above.
            node.TheAnswer = Question.AnswerHelper.ChangeToABC(dr["TheAnswer"]);
        }
        /// <summary>
        /// Drag... 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvSwap_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            if (tvSwap.SelectedDataNode is SelvaRa.TreeHelper.QuestionNode)
            {
                TreeHelper.QuestionNode q = tvSwap.SelectedDataNode as SelvaRa.TreeHelper.QuestionNode;
                if (q.QuestionType == TreeHelper.QuestionType.qtChild)
                {
                    if (!q.ChildSwapYN) return;
                }
            }
            TreeNodeAdv[] nodes = new TreeNodeAdv[tvSwap.SelectedNodes.Count];
            tvSwap.SelectedNodes.CopyTo(nodes, 0);
            tvSwap.DoDragDrop(nodes, System.Windows.Forms.DragDropEffects.Move);
        }

        /// <summary>
        /// Group and subject drags are always shown as allowed here and are handled by MoveGroup.
        /// In grouped or subject layout, and for any child question, a drop is refused when there
        /// is no target row or when the target's parent differs from the dragged node's parent. In
        /// flat layout, the only refusal is dropping onto a child question row.
        /// </summary>
        private void tvSwap_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
            if ((tvSwap.SelectedDataNode is SelvaRa.TreeHelper.SubjectNode)
                || (tvSwap.SelectedDataNode is SelvaRa.TreeHelper.GroupNode)) return;
            if ((GroupCount > 1 || swapOption==2) || ((tvSwap.SelectedNode.Tag as TreeHelper.QuestionNode).QuestionType == TreeHelper.QuestionType.qtChild))
            {
                #region
                if (tvSwap.DropPosition.Node == null)
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                }
                else
                {
                    if ((tvSwap.DropPosition.Node.Tag is TreeHelper.GroupNode) || (tvSwap.DropPosition.Node.Tag is TreeHelper.SubjectNode))
                    {
                        if (tvSwap.SelectedDataNode.Parent.Id != ((tvSwap.DropPosition.Node.Tag) as Aga.Controls.Tree.Node).Id)
                        {
                            e.Effect = System.Windows.Forms.DragDropEffects.None;
                            return;
                        }
                    }
                    if (((tvSwap.DropPosition.Node.Tag) as Aga.Controls.Tree.Node).Parent.Id != tvSwap.SelectedDataNode.Parent.Id)
                    {
                        e.Effect = System.Windows.Forms.DragDropEffects.None;
                        return;
                    }
                    // A child may only land among rows of its own combo parent; tpid is the target
                    // itself when it is a header row, otherwise the target row's parent.
                    if ((tvSwap.SelectedNode.Tag as TreeHelper.QuestionNode).QuestionType == TreeHelper.QuestionType.qtChild)
                    {
                        string tpid;
                        if ((tvSwap.DropPosition.Node.Tag is TreeHelper.SubjectNode) || (tvSwap.DropPosition.Node.Tag is TreeHelper.GroupNode))
                            tpid = (tvSwap.DropPosition.Node.Tag as Aga.Controls.Tree.Node).Id;
                        else
                            tpid = (tvSwap.DropPosition.Node.Parent.Tag as Aga.Controls.Tree.Node).Id;
                        if (!(tvSwap.SelectedNode.Parent.Tag as Aga.Controls.Tree.Node).Id.Equals(tpid))
                            e.Effect = System.Windows.Forms.DragDropEffects.None;
                    }
                }
                #endregion
            }
            else
            {
                if (tvSwap.DropPosition.Node != null)
                {
                    if((tvSwap.DropPosition.Node.Tag as TreeHelper.QuestionNode).QuestionType == TreeHelper.QuestionType.qtChild) e.Effect = System.Windows.Forms.DragDropEffects.None;
                }
            }
        }

        /// <summary>
        /// Moves top-level group or subject nodes. The drop row is climbed to its level-1 ancestor,
        /// so dropping onto a question inside a group targets that group. The dragged nodes are
        /// removed, then reinserted starting at the target's index, which is read after the
        /// removals.
        /// </summary>
        private void MoveGroup(System.Windows.Forms.DragEventArgs e)
        {
            Node targetNode = null;
            try
            {
                targetNode = tvSwap.DropPosition.Node.Tag as TreeHelper.BaseNode;
            }
            catch
            {
            }
            TreeNodeAdv[] dragNodes = (TreeNodeAdv[])e.Data.GetData(typeof(TreeNodeAdv[]));
            // Example: groups [G1,G2,G3], drag G3 onto G1. Removing G3 gives [G1,G2], G1's index
            // is 0, and inserting gives [G3,G1,G2]. With no drop row, insertion starts at Count-1,
            // just before the last node.
            TreeNodeAdv dragNode = tvSwap.DropPosition.Node;
            Collection<Aga.Controls.Tree.Node> nodes = tvSwap.DataNodes;
            if (dragNode != null)
            {
                while (dragNode.Level > 1)
                    dragNode = dragNode.Parent;
                targetNode = dragNode.Tag as Node;
            }
            foreach (TreeNodeAdv drag in dragNodes)
            {
                // The target itself is never removed or reinserted, even if it is among the
                // dragged nodes.
                if (!drag.Tag.Equals(targetNode))
                    nodes.Remove(drag.Tag as Aga.Controls.Tree.Node);
            }
            int i;
            if ((dragNode != null) && (targetNode.Index < nodes.Count))
                i = targetNode.Index;
            else
                i = nodes.Count-1;
            foreach (TreeNodeAdv drag in dragNodes)
            {
                if (!drag.Tag.Equals(targetNode))
                    nodes.Insert(i++, drag.Tag as Node);
            }
            PubFuncs.ReOrderQuest(tvSwap);
            bModified = true;
        }

        /// <summary>
        /// Question drops first resolve which collection to edit. A child target is replaced by its
        /// combo parent. No target means the root list. A header target means its own children,
        /// where dragged nodes are appended. A combo target means its children when a child is
        /// dragged, otherwise its siblings. Any other question target means its siblings.
        /// </summary>
        private void tvSwap_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if ((tvSwap.SelectedDataNode is SelvaRa.TreeHelper.GroupNode)
                || (tvSwap.SelectedDataNode is SelvaRa.TreeHelper.SubjectNode))
                MoveGroup(e);
            else
            {
                Node targetNode = null;
                try
                {
                    targetNode = tvSwap.DropPosition.Node.Tag as TreeHelper.BaseNode;
                }
                catch
                {
                }
                TreeNodeAdv[] dragNodes = (TreeNodeAdv[])e.Data.GetData(typeof(TreeNodeAdv[]));

                #region muc tieu doi voi parent ve cung
                if((targetNode is TreeHelper.QuestionNode))
                {
                    if((targetNode as TreeHelper.QuestionNode).QuestionType==TreeHelper.QuestionType.qtChild)
                        targetNode = targetNode.Parent;
                }
                #endregion

                Collection<Aga.Controls.Tree.Node> nodes;
                if (targetNode == null)
                    nodes = tvSwap.DataNodes;
                else if ((targetNode is TreeHelper.SubjectNode) || (targetNode is TreeHelper.GroupNode))
                    nodes = targetNode.Nodes;
                else if ((targetNode as TreeHelper.QuestionNode).QuestionType==TreeHelper.QuestionType.qtCombo)
                {
                    if((tvSwap.SelectedDataNode as TreeHelper.QuestionNode).QuestionType==TreeHelper.QuestionType.qtChild)
                        nodes = targetNode.Nodes;
                    else if (targetNode.Parent != null)
                        nodes = targetNode.Parent.Nodes;
                    else
                        nodes = tvSwap.DataNodes;
                }
                else
                    nodes = targetNode.Parent.Nodes;
                // Nothing changes when the drag covers the whole target collection or when the
                // drop lands on one of the dragged rows.
                ArrayList list = new ArrayList(dragNodes);
                if ((dragNodes.Length == nodes.Count) ||
                    (list.Contains(tvSwap.DropPosition.Node)))
                    return;
                foreach (TreeNodeAdv drag in dragNodes)
                {
                    nodes.Remove(drag.Tag as Node);
                }
                tvSwap.Invalidate(true);
                int i;
                // Example: siblings [Q1,Q2,Q3,Q4], drag Q4 onto Q2. Removing Q4 gives [Q1,Q2,Q3],
                // Q2's index is 1, and inserting gives [Q1,Q4,Q2,Q3].
                if ((targetNode != null) && (targetNode.Index < nodes.Count))
                    i = targetNode.Index;
                else
                    i = nodes.Count-1;
                foreach (TreeNodeAdv drag in dragNodes)
                {
                    if ((targetNode is TreeHelper.SubjectNode) || (targetNode is TreeHelper.GroupNode))
                        nodes.Add(drag.Tag as Node);
                    else
                        nodes.Insert(i++, drag.Tag as Node);
                }
                PubFuncs.ReOrderQuest(tvSwap);
                bModified = true;
            }
        }

        /// <summary>
        /// The dialog edits the selected question's answers; the tree is marked modified only if
        /// the dialog reports SaveOK.
        /// </summary>
        private void mnuitmManualSwapAnswers_Click(object sender, System.EventArgs e)
        {
            SwapAnswers frm = new SwapAnswers();
            frm.NoOfAnswers = noOfAnswer;
            frm.quest = tvSwap.SelectedDataNode as TreeHelper.QuestionNode;
            frm.ShowDialog(this);
            if (!frm.SaveOK) return;
            bModified = true;
            tvSwap.Refresh();
        }

        /// <summary>
        /// hoan vi cac cau tra loi
        /// </summary>
        /// <param name="scr"></param>
        private void SwapAns(Aga.Controls.Tree.Node scr)
        {
            SelvaRa.TreeHelper.QuestionNode sourceNode = scr as SelvaRa.TreeHelper.QuestionNode;
            if (sourceNode.QuestionType == TreeHelper.QuestionType.qtCombo) return;
            if (sourceNode.SkipAnswers) return;

            bool[] swappable = new bool[] {sourceNode.A1Swap, sourceNode.A2Swap, sourceNode.A3Swap, sourceNode.A4Swap, sourceNode.A5Swap};
            string[] answers = new string[] { sourceNode.A1, sourceNode.A2, sourceNode.A3, sourceNode.A4, sourceNode.A5 };
            
            Int32 idx;
            string tmp;
            
            for (int i = 0; i < sourceNode.NoOfAnswers; i++)
            {
                idx = rd.Next(sourceNode.NoOfAnswers);
                if (i != idx && swappable[i] && swappable[idx])
                {
                    tmp = answers[i];
                    answers[i] = answers[idx];
                    answers[idx] = tmp;
                }
            }

            sourceNode.A1 = answers[0];
            sourceNode.A2 = answers[1];
            sourceNode.A3 = answers[2];
            sourceNode.A4 = answers[3];
            sourceNode.A5 = answers[4];
        }

        /// <summary>
        /// Works on a snapshot of list, so positions found through Index stay correct while the
        /// collection is rearranged. Each node first gets its answers shuffled. Child questions
        /// then skip reordering, so the recursion into a combo's children only shuffles their
        /// answers. Each remaining node swaps places with a random node of the snapshot inside
        /// parent. In difficulty-band mode, parent is the full collection, so swaps stay within the
        /// band's slots.
        /// </summary>
        private void SwapQuestions(Collection<Aga.Controls.Tree.Node> list, Collection<Aga.Controls.Tree.Node> parent = null)
        {
            Node[] nodes = new Node[list.Count];
            list.CopyTo(nodes, 0);
            parent = parent ?? list;
            // nodes[i] se swap voi mot vi tri bat ki trong list
            Int32 i = rd.Next(nodes.Length);
            // j la vi tri se duoc swap
            Int32 j = rd.Next(nodes.Length);

            // khong swap cau hoi con => khong thay doi thu tu
            for (i=0; i < nodes.Length; i++)
            {
                SwapAns(nodes[i]);
                if ((nodes[i] as TreeHelper.QuestionNode).QuestionType == TreeHelper.QuestionType.qtChild) continue;
                SwapQuestions(nodes[i].Nodes, parent);
                // j is always in the range 0 to nodes.Length-1.
                j = (int)(rd.NextDouble() * nodes.Length);
                SwapNodes(parent, nodes, j, i);
            }
        }

        /// <summary>
        /// Swaps two nodes by removing both and reinserting the lower index first. Example:
        /// [A,B,C,D] with B (1) and D (3). Removing both gives [A,C], inserting D at 1 gives
        /// [A,D,C], and inserting B at 3 gives [A,D,C,B]. Only nodes[j] is checked for a locked
        /// child, because the caller never passes a child as nodes[i].
        /// </summary>
        private static void SwapNodes(Collection<Node> list, Node[] nodes, int j, int i)
        {
            if (!(nodes[j] as TreeHelper.QuestionNode).ChildSwapYN
                && (nodes[j] as TreeHelper.QuestionNode).QuestionType == TreeHelper.QuestionType.qtChild) return; // cau nay khong duoc swap
            if (i != j)
            {
                Node min = nodes[i].Index < nodes[j].Index ? nodes[i] : nodes[j];
                Node max = nodes[i].Index > nodes[j].Index ? nodes[i] : nodes[j];
                int iMin = min.Index;
                int iMax = max.Index;
                list.Remove(min);
                list.Remove(max);
                list.Insert(iMin, max); //straight swap
                list.Insert(iMax, min);
            }
        }

        /// <summary>
        /// With more than one difficulty band, questions are shuffled only among others in the same
        /// band. Otherwise the whole collection is shuffled at once.
        /// </summary>
        private void CallSwap(Collection<Aga.Controls.Tree.Node> nodes)
        {
            if(DiffGroupCount>1)
            {
                Func<TreeHelper.QuestionNode, int, bool> getQuests = (q, idx) =>
                {
                    string diff = q.Diff; decimal d = string.IsNullOrEmpty(diff) ? 0 : Convert.ToDecimal(diff);
                    return d >= diffList[idx - 1] && d < diffList[idx];
                };
                if (nodes.Count > 0 && nodes[0].Parent != null) nodes = nodes[0].Parent.Nodes;
                // Distinct Diff strings are counted. If there is only one, banding would change
                // nothing, so a plain shuffle is used.
                List<string> listOfQuestionsByDiffs = nodes.Select(r => (r as TreeHelper.QuestionNode).Diff).Distinct().OrderBy(r=>r).ToList();
                if (listOfQuestionsByDiffs.Count > nodes.Count || listOfQuestionsByDiffs.Count==1)
                    SwapQuestions(nodes);
                else
                {
                    // The collection is rebuilt band by band in ascending order and then each band
                    // is shuffled in place. Example: two bands [0, 0.5, Max] and Diffs 0.7, 0.2,
                    // 0.5, 0.1 give the order 0.2, 0.1, 0.7, 0.5, and each pair is then swapped
                    // only within itself. An empty Diff counts as 0.
                    Node[] toArray = nodes.ToArray();
                    nodes.Clear();
                    List<List<Node>> dividedWithDiffs = new List<List<Node>>();
                    for (int i = 1; i <= DiffGroupCount; i++)
                    {
                        List<Node> ns = toArray.Where(r => getQuests(r as TreeHelper.QuestionNode, i)).ToList();
                        foreach (Node n in ns) nodes.Add(n);
                        dividedWithDiffs.Add(ns);
                    }
                    foreach (List<Node> ns in dividedWithDiffs)
                    {
                        Collection<Node> temp = new Collection<Node>(ns);
                        SwapQuestions(temp, nodes);
                    }
                }
            }
            else
                SwapQuestions(nodes);
        }

        /// <summary>
        /// In grouped or subject layout, questions are shuffled inside each top-level header and
        /// the headers keep their order; in flat layout, the whole root list is shuffled.
        /// Renumbering, expanding and DistAnswers run afterwards, then letter counts are checked.
        /// Passing msg = false suppresses the warning.
        /// </summary>
        public void RandomOrder(bool msg=true)
        {
            if (swapOption == 2 || GroupCount > 1)
            {
                foreach (TreeNodeAdv row in tvSwap.Root.Nodes)
                {
                    Node node = row.Tag as Node;
                    if ((node is TreeHelper.SubjectNode) || (node is TreeHelper.GroupNode))
                        CallSwap(node.Nodes);
                }
            }
            else
            {
                CallSwap(tvSwap.DataNodes);
            }
            bModified = true;

			PubFuncs.ReOrderQuest(tvSwap);
            PubFuncs.ExpandAllNode(tvSwap.Root);
            DistAnswers();
            tvSwap.Refresh();

            // Example: 40 questions and 4 answers give a minimum of 10 per letter; counts A = 12,
            // B = 9 trigger the message listing every letter's count.
            int[] len = CountAnswers(tvSwap.Root.Nodes);
            string msga = "";
            if (!CheckAnswers(len))
            {
                msga += "Các đáp án phân bố không đều:\n";
                for (int i = 0; i < len.Length; i++)
                    msga += Question.AnswerHelper.ChangeToABC(i + 1) + " = " + len[i].ToString() + " (câu)\n";
            }
            if (msga != "" & msg) PmtSoft.Windows.Forms.MsgBox.Show(msga);
        }

        private void bnRandom_Click(object sender, System.EventArgs e)
        {
            RandomOrder();
        }
        /// <summary>
        /// Luu cau hoi vao db
        /// </summary>
        /// <param name="node"></param>
        private void SaveQuestion(TreeNodeAdv node)
        {
            if (node.Tag is TreeHelper.QuestionNode)
            {
                SelvaRa.TreeHelper.QuestionNode q = (node.Tag as SelvaRa.TreeHelper.QuestionNode);
                string strAns = " ";
                if (q.QuestionType != TreeHelper.QuestionType.qtCombo)
                {
                    strAns = ",Answer1=" + (q.A1[0] - 64) + ",Answer2=" + (q.A2[0] - 64) + ",Answer3=" + (q.A3[0] - 64) + ",Answer4=" + (q.A4[0] - 64) + ",Answer5=" + (q.A5[0] - 64) + " ";
                }
                DbConnect.ExecSql("Update SwapPaperQuestion Set OrderNo=" + q.IntOrder + strAns + "Where PaperID='" + PaperID + "' And QuestionID='" + q.Id + "'");
            }
            foreach (TreeNodeAdv row in node.Nodes)
            {
                SaveQuestion(row);
            }
        }

        /// <summary>
        /// Saves the whole tree, clears the modified flag, and confirms unless MessageAfterSave is
        /// false.
        /// </summary>
        protected override void RunCmdDefault()
        {
            SaveQuestion(tvSwap.Root);
            bModified = false;
            if (MessageAfterSave) PmtSoft.Windows.Forms.MsgBox.Show("Đã lưu xong đề thi!", PublicVars.msgTitle, PmtSoft.Windows.Forms.MsgBoxButton.OK, PmtSoft.Windows.Forms.MsgBoxIcon.Information);
        }

        public void bnSave_Click(object sender, System.EventArgs e)
        {
            RunCmdDefault();
        }

        /// <summary>
        /// Yes saves and lets the form close, No closes without saving, and Cancel keeps the form
        /// open.
        /// </summary>
        private void ESwapPaperEditor_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (bModified)
            {
                System.Windows.Forms.DialogResult r;
                r = PmtSoft.Windows.Forms.MsgBox.Show("Đề thi đã sửa, lưu lại không?", PublicVars.msgTitle, PmtSoft.Windows.Forms.MsgBoxButton.YesNoCancel, PmtSoft.Windows.Forms.MsgBoxIcon.Question);
                if (r == System.Windows.Forms.DialogResult.Yes)
                {
                    bnSave_Click(null, null);
                }
                else if (r == System.Windows.Forms.DialogResult.Cancel)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// True when every letter has at least noOfQuestions / noOfAnswer questions (integer
        /// division, so 42 / 4 = 10). Only this lower bound is checked.
        /// </summary>
        private bool CheckAnswers(int[] counts)
        {
            bool b = true;
            for (int i = 0; i < counts.Length; i++)
                if (counts[i] < noOfQuestions / noOfAnswer) b = false;
            return b;
        }

        /// <summary>
        /// Dem so lan cua cac cau ABC xuat hien
        /// </summary>
        /// <param name="nodes"></param>
        /// <returns></returns>
        private Int32[] CountAnswers(Collection<TreeNodeAdv> nodes)
        {
            int[] result = new int[noOfAnswer];
            int[] childResult = new int[noOfAnswer];
            foreach (TreeNodeAdv n in nodes)
            {
                if (n.Tag is TreeHelper.QuestionNode)
                {
                    TreeHelper.QuestionNode q = n.Tag as TreeHelper.QuestionNode;
                    // A question without a one-letter key (an essay's "-", "0" or several letters) is not counted.
                    if (q.QuestionType != TreeHelper.QuestionType.qtCombo && q.SwapAnswer != "")
                    {
                        result[q.SwapAnswer[0] - 65]++;
                    }
                }
                childResult = CountAnswers(n.Nodes);
                for (int i = 0; i < noOfAnswer; i++)
                    result[i] += childResult[i];
            }
            return result;
        }

        /// <summary>
        /// Flattens the subtree depth-first into every non-combo question, children of combos
        /// included, for DistAnswers to draw from.
        /// </summary>
        private ArrayList GetQuestions(Collection<TreeNodeAdv> nodes)
        {
            ArrayList result = new ArrayList();
            foreach (TreeNodeAdv n in nodes)
            {
                if (n.Tag is TreeHelper.QuestionNode)
                {
                    TreeHelper.QuestionNode q = n.Tag as TreeHelper.QuestionNode;
                    if (q.QuestionType != TreeHelper.QuestionType.qtCombo)
                        result.Add(q);
                }
                result.AddRange(GetQuestions(n.Nodes));
            }
            return result;
        }

        /// <summary>
        /// Phan bo cac cau tra loi trung binh trong phieu tra loi
        /// </summary>
        private void DistAnswers()
        {
            Int32[] len = CountAnswers(tvSwap.Root.Nodes);
            ArrayList qlist = GetQuestions(tvSwap.Root.Nodes);
            SelvaRa.TreeHelper.QuestionNode q;

            // swap
            int avr = noOfQuestions / noOfAnswer;
            int qans = 0;
            while ((qlist.Count > 0) && (!CheckAnswers(len)))
            {
                q = qlist[rd.Next(qlist.Count - 1)] as SelvaRa.TreeHelper.QuestionNode;
                if (q.SkipAnswers || q.SwapAnswer == "")
                {
                    qlist.Remove(q);
                    continue;
                }
                bool[] swappable = new bool[] {q.A1Swap, q.A2Swap, q.A3Swap, q.A4Swap, q.A5Swap};
                string[] answers = new string[] { q.A1, q.A2, q.A3, q.A4, q.A5 };
                qans = q.SwapAnswer[0]-65; //A=0; B=1, C=2
                // Example: avr = 10, A = 13, B = 8, and the key is at A (qans 0) with both A and B
                // swappable. A1 and A2 trade places, giving A = 12 and B = 9.
                if ((len[qans] > avr) && swappable[qans])
                {
                    string tmp;
                    for (int i = 0; i < q.NoOfAnswers; i++)
                    {
                        #region swap
                        if (i == qans) continue;
                        if (swappable[i] && len[i] < avr)
                        {
                            tmp = answers[i];
                            answers[i] = answers[qans];
                            answers[qans] = tmp;
                            q.A1 = answers[0];
                            q.A2 = answers[1];
                            q.A3 = answers[2];
                            q.A4 = answers[3];
                            q.A5 = answers[4];
                            len[i]++;
                            len[qans]--;
                            break;
                        }
                        #endregion
                    }
                }
                qlist.Remove(q);
            }
        }

        private void bnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Prints the standard paper using the standard paper's header, footer and template when a
        /// row is found. The later PaperIDs assignment replaces the first with the sample paper id,
        /// and StdPaperID is passed separately.
        /// </summary>
        private void bnPrintStd_Click(object sender, System.EventArgs e)
        {
            PrintStdSwap form = new PrintStdSwap();
            #region Xu ly in de swap
            form.PaperIDs = new long[] { StdPaperID };
            #endregion
            DataTable stdPaper = DbConnect.Select("Select HeaderID,FooterID,TemplateID,SamplePaperID From StdPaper Where PaperID='" + StdPaperID + "'");
            if (stdPaper.Rows.Count > 0)
            {
                form.HeaderID = StringFunctions.ParseInt64(stdPaper.Rows[0]["HeaderID"]);
                form.FooterID = StringFunctions.ParseInt64(stdPaper.Rows[0]["FooterID"]);
                form.TemplateID = StringFunctions.ParseInt64(stdPaper.Rows[0]["TemplateID"]);
            }
            form.SwapOrStd = "Std";
            form.PaperIDs = new long[] { StringFunctions.ParseInt64(stdPaper.Rows[0]["SamplePaperID"]) };
            form.StdPaperID = StdPaperID;
            form.ShowDialog(this);

        }
		
        /// <summary>
        /// Prints this swap paper with its own header, footer and template; if no row is found,
        /// those ids are left unset.
        /// </summary>
        private void bnPrint_Click(object sender, System.EventArgs e)
        {
            PrintStdSwap form = new PrintStdSwap();
            #region Xu ly in de swap
            form.PaperIDs = new long[] { PaperID };
            #endregion
            DataTable swapPaper = DbConnect.Select("Select HeaderID,FooterID,TemplateID From SwapPaper Where PaperID='" + PaperID + "'");
            if (swapPaper.Rows.Count > 0)
            {
                form.HeaderID = StringFunctions.ParseInt64(swapPaper.Rows[0]["HeaderID"]);
                form.FooterID = StringFunctions.ParseInt64(swapPaper.Rows[0]["FooterID"]);
                form.TemplateID = StringFunctions.ParseInt64(swapPaper.Rows[0]["TemplateID"]);
            }
            form.SwapOrStd = "Swap";
            form.StdPaperID = StdPaperID;
            form.ShowDialog(this);

        }

        private void bnPrintInfo_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            report.ShowTTDeChuan(PaperID);
        }

        /// <summary>
        /// Shuffles the answers of the selected question only, using the same rules as RandomOrder.
        /// </summary>
        private void mnuitmAutoSwapAnswers_Click(object sender, EventArgs e)
        {
            if (!(tvSwap.SelectedDataNode is TreeHelper.QuestionNode)) return;
            SwapAns(tvSwap.SelectedDataNode);
            bModified = true;
            tvSwap.Refresh();
        }

        /// <summary>
        /// Edit group is enabled only when exactly one node is selected and that node is a group
        /// header.
        /// </summary>
        private void popupMain_Popup(object sender, EventArgs e)
        {
            mnuitmEditGroup.Enabled = false;
            if (tvSwap.SelectedNodes.Count != 1) return;
            if (tvSwap.SelectedDataNode is SelvaRa.TreeHelper.GroupNode) mnuitmEditGroup.Enabled = true;
        }

        /// <summary>
        /// The group number is the selected node's Id parsed as an int, paired with the sample
        /// paper id.
        /// </summary>
        private void mnuitmEditGroup_Click(object sender, EventArgs e)
        {
            GroupEditor frm = new GroupEditor();
            frm.PaperID = SamplePaperID;
            frm.GroupNo = StringFunctions.ParseInt(tvSwap.SelectedDataNode.Id, 0);
            frm.ShowDialog(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of the ten swap-tree columns matters: GetInfo hides answer
        /// columns by counting back from the end, and the node controls bind those columns to
        /// OrderNo, Descr, SwapAnswer, A1 to A5, ClassNbr and Diff.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ESwapEditor));
            Aga.Controls.Tree.TreeColumn treeColumn1 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn2 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel1 = new Aga.Controls.Tree.TreeModel();
            Aga.Controls.Tree.TreeColumn treeColumn3 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn4 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn5 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn6 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn7 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn8 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn9 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn10 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn11 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn12 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel2 = new Aga.Controls.Tree.TreeModel();
            this.split0 = new System.Windows.Forms.SplitContainer();
            this.lblSwapNbr = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.split1 = new System.Windows.Forms.SplitContainer();
            this.split2 = new System.Windows.Forms.SplitContainer();
            this.tvStd = new Aga.Controls.Tree.PmtTree();
            this.nodeTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.lNbrNode = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.bnPrintStd = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.split3 = new System.Windows.Forms.SplitContainer();
            this.tvSwap = new Aga.Controls.Tree.PmtTree();
            this.nodeTextBox3 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.rNbrNode = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox5 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox6 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox7 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox8 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox9 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox10 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox11 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.diff = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.bnPrintInfo = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.bnRandom = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.bnExit = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.bnPrint = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.bnSave = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.popupMain = new PmtSoft.Windows.Forms.PmtContextMenu();
            this.mnuitmAutoSwapAnswers = new System.Windows.Forms.MenuItem();
            this.mnuitmManualSwapAnswers = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuitmEditGroup = new System.Windows.Forms.MenuItem();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.split0.Panel1.SuspendLayout();
            this.split0.Panel2.SuspendLayout();
            this.split0.SuspendLayout();
            this.split1.Panel1.SuspendLayout();
            this.split1.Panel2.SuspendLayout();
            this.split1.SuspendLayout();
            this.split2.Panel1.SuspendLayout();
            this.split2.Panel2.SuspendLayout();
            this.split2.SuspendLayout();
            this.split3.Panel1.SuspendLayout();
            this.split3.Panel2.SuspendLayout();
            this.split3.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(794, 20);
            this.shadow.Text = "Hoán Vị Câu Hỏi Đề Thi";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            for (int k = 0; k <= 32; k++)
                this.images.Images.SetKeyName(k, "");
            // 
            // bnExit1
            // 
            this.bnExit1.FlatAppearance.BorderSize = 0;
            this.bnExit1.Visible = false;
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Visible = false;
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(794, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 26);
            this.stInfo.Size = new System.Drawing.Size(794, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 674;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(794, 20);
            this.lblTitle.Text = "Hoán Vị Câu Hỏi Đề Thi";
            // 
            // split0
            // 
            this.split0.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.split0.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.split0.IsSplitterFixed = true;
            this.split0.Location = new System.Drawing.Point(0, 26);
            this.split0.Name = "split0";
            this.split0.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.split0.Panel1.Controls.Add(this.lblSwapNbr);
            this.split0.Panel1.Controls.Add(this.pmtLabel1);
            this.split0.Panel2.Controls.Add(this.split1);
            this.split0.Size = new System.Drawing.Size(794, 549);
            this.split0.SplitterDistance = 27;
            this.split0.TabIndex = 2;
            // 
            // lblSwapNbr
            // 
            this.lblSwapNbr.AutoSize = true;
            this.lblSwapNbr.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblSwapNbr.FontShadow = System.Drawing.Color.Transparent;
            this.lblSwapNbr.ForeColor = System.Drawing.Color.Navy;
            this.lblSwapNbr.Location = new System.Drawing.Point(291, 8);
            this.lblSwapNbr.Name = "lblSwapNbr";
            this.lblSwapNbr.Size = new System.Drawing.Size(81, 13);
            this.lblSwapNbr.TabIndex = 1;
            this.lblSwapNbr.Text = "Đề thi hoán vị: ";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(8, 8);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(68, 13);
            this.pmtLabel1.TabIndex = 0;
            this.pmtLabel1.Text = "Đề thi chuẩn";
            // 
            // split1
            // 
            this.split1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split1.Location = new System.Drawing.Point(0, 0);
            this.split1.Name = "split1";
            this.split1.Panel1.Controls.Add(this.split2);
            this.split1.Panel2.Controls.Add(this.split3);
            this.split1.Panel2.Resize += new System.EventHandler(this.split1_Panel2_Resize);
            this.split1.Size = new System.Drawing.Size(794, 518);
            this.split1.SplitterDistance = 250;
            this.split1.TabIndex = 3;
            // 
            // split2
            // 
            this.split2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.split2.IsSplitterFixed = true;
            this.split2.Location = new System.Drawing.Point(0, 0);
            this.split2.Name = "split2";
            this.split2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.split2.Panel1.Controls.Add(this.tvStd);
            this.split2.Panel2.Controls.Add(this.bnPrintStd);
            this.split2.Size = new System.Drawing.Size(250, 518);
            this.split2.SplitterDistance = 461;
            this.split2.TabIndex = 0;
            // 
            // tvStd
            // 
            this.tvStd.BackColor = System.Drawing.SystemColors.Window;
            this.tvStd.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumn1.BgColor = System.Drawing.Color.White;
            treeColumn1.Header = "";
            treeColumn1.Width = 20;
            treeColumn2.BgColor = System.Drawing.Color.White;
            treeColumn2.Header = "Mã câu hỏi/Môn";
            treeColumn2.Width = 200;
            this.tvStd.Columns.Add(treeColumn1);
            this.tvStd.Columns.Add(treeColumn2);
            this.tvStd.ColumnTextColor = System.Drawing.Color.Navy;
            this.tvStd.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tvStd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tvStd.DarkHeadLineColor = System.Drawing.SystemColors.ControlDark;
            this.tvStd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvStd.DragDropMarkColor = System.Drawing.Color.Black;
            this.tvStd.ForeColor = System.Drawing.Color.Navy;
            this.tvStd.FullRowSelect = true;
            this.tvStd.GridLineColor = System.Drawing.Color.LightGray;
            this.tvStd.GridLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tvStd.KeepNodesExpanded = true;
            this.tvStd.LightHeadLineColor = System.Drawing.SystemColors.ControlLightLight;
            this.tvStd.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tvStd.Location = new System.Drawing.Point(0, 0);
            this.tvStd.MainColumn = 1;
            this.tvStd.Model = treeModel1;
            this.tvStd.Name = "tvStd";
            this.tvStd.NodeControls.Add(this.nodeTextBox1);
            this.tvStd.NodeControls.Add(this.lNbrNode);
            this.tvStd.SelectedNode = null;
            this.tvStd.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
            this.tvStd.ShowColumnHeader = true;
            this.tvStd.ShowGrid = true;
            this.tvStd.ShowNodeToolTips = true;
            this.tvStd.Size = new System.Drawing.Size(250, 461);
            this.tvStd.TabIndex = 0;
            this.tvStd.Text = "pmtTree1";
            this.tvStd.UnselectWhenNullRow = true;
            this.tvStd.UseColumns = true;
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.DataPropertyName = "NullString";
            this.nodeTextBox1.MaskedTexBox = null;
            // 
            // lNbrNode
            // 
            this.lNbrNode.Column = 1;
            this.lNbrNode.DataPropertyName = "Descr";
            this.lNbrNode.MaskedTexBox = null;
            // 
            // bnPrintStd
            // 
            this.bnPrintStd.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.None;
            this.bnPrintStd.BackColor = System.Drawing.Color.Transparent;
            this.bnPrintStd.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.bnPrintStd.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.bnPrintStd.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.bnPrintStd.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.bnPrintStd.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bnPrintStd.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.bnPrintStd.FadingSpeed = 35;
            this.bnPrintStd.FlatAppearance.BorderSize = 0;
            this.bnPrintStd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnPrintStd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnPrintStd.ForeColor = System.Drawing.Color.Navy;
            this.bnPrintStd.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
            this.bnPrintStd.Image = SelvaRa.Properties.Resources.printer;
            this.bnPrintStd.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
            this.bnPrintStd.ImageOffset = 0;
            this.bnPrintStd.IsPressed = false;
            this.bnPrintStd.KeepPress = false;
            this.bnPrintStd.Location = new System.Drawing.Point(18, 13);
            this.bnPrintStd.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnPrintStd.MenuPos = new System.Drawing.Point(0, 0);
            this.bnPrintStd.Name = "bnPrintStd";
            this.bnPrintStd.Radius = 4;
            this.bnPrintStd.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.Yes;
            this.bnPrintStd.Size = new System.Drawing.Size(116, 26);
            this.bnPrintStd.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.No;
            this.bnPrintStd.SplitDistance = 0;
            this.bnPrintStd.TabIndex = 89;
            this.bnPrintStd.Text = "In đề chuẩn";
            this.bnPrintStd.Title = "";
            this.bnPrintStd.UseVisualStyleBackColor = true;
            this.bnPrintStd.Click += new System.EventHandler(this.bnPrintStd_Click);
            // 
            // split3
            // 
            this.split3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.split3.IsSplitterFixed = true;
            this.split3.Location = new System.Drawing.Point(0, 0);
            this.split3.Name = "split3";
            this.split3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.split3.Panel1.Controls.Add(this.tvSwap);
            this.split3.Panel2.Controls.Add(this.bnPrintInfo);
            this.split3.Panel2.Controls.Add(this.bnRandom);
            this.split3.Panel2.Controls.Add(this.bnExit);
            this.split3.Panel2.Controls.Add(this.bnPrint);
            this.split3.Panel2.Controls.Add(this.bnSave);
            this.split3.Size = new System.Drawing.Size(540, 518);
            this.split3.SplitterDistance = 461;
            this.split3.TabIndex = 1;
            // 
            // tvSwap
            // 
            this.tvSwap.AllowDrop = true;
            this.tvSwap.BackColor = System.Drawing.SystemColors.Window;
            this.tvSwap.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumn3.BgColor = System.Drawing.Color.White;
            treeColumn3.Header = "";
            treeColumn3.Width = 30;
            treeColumn4.BgColor = System.Drawing.Color.White;
            treeColumn4.Header = "Mã câu hỏi/Môn";
            treeColumn4.Width = 150;
            treeColumn5.BgColor = System.Drawing.Color.Gainsboro;
            treeColumn5.Header = "Đáp án";
            treeColumn5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn6.BgColor = System.Drawing.Color.White;
            treeColumn6.Header = "1";
            treeColumn6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn6.Width = 30;
            treeColumn7.BgColor = System.Drawing.Color.White;
            treeColumn7.Header = "2";
            treeColumn7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn7.Width = 30;
            treeColumn8.BgColor = System.Drawing.Color.White;
            treeColumn8.Header = "3";
            treeColumn8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn8.Width = 30;
            treeColumn9.BgColor = System.Drawing.Color.White;
            treeColumn9.Header = "4";
            treeColumn9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn9.Width = 30;
            treeColumn10.BgColor = System.Drawing.Color.White;
            treeColumn10.Header = "5";
            treeColumn10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn10.Width = 30;
            treeColumn11.BgColor = System.Drawing.Color.White;
            treeColumn11.Header = "Chuyên môn";
            treeColumn11.Width = 100;
            treeColumn12.BgColor = System.Drawing.Color.White;
            treeColumn12.Header = "Độ khó";
            this.tvSwap.Columns.Add(treeColumn3);
            this.tvSwap.Columns.Add(treeColumn4);
            this.tvSwap.Columns.Add(treeColumn5);
            this.tvSwap.Columns.Add(treeColumn6);
            this.tvSwap.Columns.Add(treeColumn7);
            this.tvSwap.Columns.Add(treeColumn8);
            this.tvSwap.Columns.Add(treeColumn9);
            this.tvSwap.Columns.Add(treeColumn10);
            this.tvSwap.Columns.Add(treeColumn11);
            this.tvSwap.Columns.Add(treeColumn12);
            this.tvSwap.ColumnTextColor = System.Drawing.Color.Navy;
            this.tvSwap.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tvSwap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tvSwap.DarkHeadLineColor = System.Drawing.SystemColors.ControlDark;
            this.tvSwap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSwap.DragDropMarkColor = System.Drawing.Color.Black;
            this.tvSwap.ForeColor = System.Drawing.Color.Navy;
            this.tvSwap.FullRowSelect = true;
            this.tvSwap.GridLineColor = System.Drawing.Color.LightGray;
            this.tvSwap.GridLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tvSwap.KeepNodesExpanded = true;
            this.tvSwap.LightHeadLineColor = System.Drawing.SystemColors.ControlLightLight;
            this.tvSwap.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tvSwap.Location = new System.Drawing.Point(0, 0);
            this.tvSwap.MainColumn = 1;
            this.tvSwap.Model = treeModel2;
            this.tvSwap.Name = "tvSwap";
            this.tvSwap.NodeControls.Add(this.nodeTextBox3);
            this.tvSwap.NodeControls.Add(this.rNbrNode);
            this.tvSwap.NodeControls.Add(this.nodeTextBox5);
            this.tvSwap.NodeControls.Add(this.nodeTextBox6);
            this.tvSwap.NodeControls.Add(this.nodeTextBox7);
            this.tvSwap.NodeControls.Add(this.nodeTextBox8);
            this.tvSwap.NodeControls.Add(this.nodeTextBox9);
            this.tvSwap.NodeControls.Add(this.nodeTextBox10);
            this.tvSwap.NodeControls.Add(this.nodeTextBox11);
            this.tvSwap.NodeControls.Add(this.diff);
            this.tvSwap.SelectedNode = null;
            this.tvSwap.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
            this.tvSwap.ShowColumnHeader = true;
            this.tvSwap.ShowGrid = true;
            this.tvSwap.ShowNodeToolTips = true;
            this.tvSwap.Size = new System.Drawing.Size(540, 461);
            this.tvSwap.TabIndex = 1;
            this.tvSwap.Text = "pmtTree2";
            this.tvSwap.UnselectWhenNullRow = true;
            this.tvSwap.UseColumns = true;
            this.tvSwap.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvSwap_ItemDrag);
            this.tvSwap.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvSwap_DragDrop);
            this.tvSwap.DragOver += new System.Windows.Forms.DragEventHandler(this.tvSwap_DragOver);
            // 
            // nodeTextBox3
            // 
            this.nodeTextBox3.DataPropertyName = "OrderNo";
            this.nodeTextBox3.MaskedTexBox = null;
            this.nodeTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rNbrNode
            // 
            this.rNbrNode.Column = 1;
            this.rNbrNode.DataPropertyName = "Descr";
            this.rNbrNode.MaskedTexBox = null;
            // 
            // nodeTextBox5
            // 
            this.nodeTextBox5.Column = 2;
            this.nodeTextBox5.DataPropertyName = "SwapAnswer";
            this.nodeTextBox5.MaskedTexBox = null;
            this.nodeTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nodeTextBox6
            // 
            this.nodeTextBox6.Column = 3;
            this.nodeTextBox6.DataPropertyName = "A1";
            this.nodeTextBox6.MaskedTexBox = null;
            this.nodeTextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nodeTextBox7
            // 
            this.nodeTextBox7.Column = 4;
            this.nodeTextBox7.DataPropertyName = "A2";
            this.nodeTextBox7.MaskedTexBox = null;
            this.nodeTextBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nodeTextBox8
            // 
            this.nodeTextBox8.Column = 5;
            this.nodeTextBox8.DataPropertyName = "A3";
            this.nodeTextBox8.MaskedTexBox = null;
            this.nodeTextBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nodeTextBox9
            // 
            this.nodeTextBox9.Column = 6;
            this.nodeTextBox9.DataPropertyName = "A4";
            this.nodeTextBox9.MaskedTexBox = null;
            this.nodeTextBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nodeTextBox10
            // 
            this.nodeTextBox10.Column = 7;
            this.nodeTextBox10.DataPropertyName = "A5";
            this.nodeTextBox10.MaskedTexBox = null;
            this.nodeTextBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nodeTextBox11
            // 
            this.nodeTextBox11.Column = 8;
            this.nodeTextBox11.DataPropertyName = "ClassNbr";
            this.nodeTextBox11.MaskedTexBox = null;
            // 
            // diff
            // 
            this.diff.Column = 9;
            this.diff.DataPropertyName = "Diff";
            this.diff.MaskedTexBox = null;
            this.diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bnPrintInfo
            // 
            this.bnPrintInfo.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.None;
            this.bnPrintInfo.BackColor = System.Drawing.Color.Transparent;
            this.bnPrintInfo.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.bnPrintInfo.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.bnPrintInfo.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.bnPrintInfo.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.bnPrintInfo.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bnPrintInfo.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.bnPrintInfo.FadingSpeed = 35;
            this.bnPrintInfo.FlatAppearance.BorderSize = 0;
            this.bnPrintInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnPrintInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnPrintInfo.ForeColor = System.Drawing.Color.Navy;
            this.bnPrintInfo.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
            this.bnPrintInfo.Image = SelvaRa.Properties.Resources.save;
            this.bnPrintInfo.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.None;
            this.bnPrintInfo.ImageOffset = 0;
            this.bnPrintInfo.IsPressed = false;
            this.bnPrintInfo.KeepPress = false;
            this.bnPrintInfo.Location = new System.Drawing.Point(131, 13);
            this.bnPrintInfo.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnPrintInfo.MenuPos = new System.Drawing.Point(0, 0);
            this.bnPrintInfo.Name = "bnPrintInfo";
            this.bnPrintInfo.Radius = 4;
            this.bnPrintInfo.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.Yes;
            this.bnPrintInfo.Size = new System.Drawing.Size(131, 26);
            this.bnPrintInfo.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.No;
            this.bnPrintInfo.SplitDistance = 0;
            this.bnPrintInfo.TabIndex = 91;
            this.bnPrintInfo.Text = "In thông tin hoán vị";
            this.bnPrintInfo.Title = "";
            this.bnPrintInfo.UseVisualStyleBackColor = true;
            this.bnPrintInfo.Click += new System.EventHandler(this.bnPrintInfo_Click);
            // 
            // bnRandom
            // 
            this.bnRandom.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.None;
            this.bnRandom.BackColor = System.Drawing.Color.Transparent;
            this.bnRandom.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.bnRandom.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.bnRandom.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.bnRandom.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.bnRandom.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bnRandom.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.bnRandom.FadingSpeed = 35;
            this.bnRandom.FlatAppearance.BorderSize = 0;
            this.bnRandom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnRandom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnRandom.ForeColor = System.Drawing.Color.Navy;
            this.bnRandom.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
            this.bnRandom.Image = SelvaRa.Properties.Resources.save;
            this.bnRandom.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.None;
            this.bnRandom.ImageOffset = 0;
            this.bnRandom.IsPressed = false;
            this.bnRandom.KeepPress = false;
            this.bnRandom.Location = new System.Drawing.Point(3, 13);
            this.bnRandom.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnRandom.MenuPos = new System.Drawing.Point(0, 0);
            this.bnRandom.Name = "bnRandom";
            this.bnRandom.Radius = 4;
            this.bnRandom.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.Yes;
            this.bnRandom.Size = new System.Drawing.Size(122, 26);
            this.bnRandom.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.No;
            this.bnRandom.SplitDistance = 0;
            this.bnRandom.TabIndex = 90;
            this.bnRandom.Text = "Hoán vị";
            this.bnRandom.Title = "";
            this.bnRandom.UseVisualStyleBackColor = true;
            this.bnRandom.Click += new System.EventHandler(this.bnRandom_Click);
            // 
            // bnExit
            // 
            this.bnExit.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.None;
            this.bnExit.BackColor = System.Drawing.Color.Transparent;
            this.bnExit.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.bnExit.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.bnExit.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.bnExit.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.bnExit.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bnExit.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.bnExit.FadingSpeed = 35;
            this.bnExit.FlatAppearance.BorderSize = 0;
            this.bnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnExit.ForeColor = System.Drawing.Color.Navy;
            this.bnExit.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
            this.bnExit.Image = SelvaRa.Properties.Resources.undo;
            this.bnExit.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
            this.bnExit.ImageOffset = 0;
            this.bnExit.IsPressed = false;
            this.bnExit.KeepPress = false;
            this.bnExit.Location = new System.Drawing.Point(447, 12);
            this.bnExit.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnExit.MenuPos = new System.Drawing.Point(0, 0);
            this.bnExit.Name = "bnExit";
            this.bnExit.Radius = 4;
            this.bnExit.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.Yes;
            this.bnExit.Size = new System.Drawing.Size(81, 26);
            this.bnExit.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.No;
            this.bnExit.SplitDistance = 0;
            this.bnExit.TabIndex = 89;
            this.bnExit.Text = "Trở lại";
            this.bnExit.Title = "";
            this.bnExit.UseVisualStyleBackColor = true;
            this.bnExit.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnPrint
            // 
            this.bnPrint.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.None;
            this.bnPrint.BackColor = System.Drawing.Color.Transparent;
            this.bnPrint.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.bnPrint.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.bnPrint.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.bnPrint.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.bnPrint.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bnPrint.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.bnPrint.FadingSpeed = 35;
            this.bnPrint.FlatAppearance.BorderSize = 0;
            this.bnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnPrint.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnPrint.ForeColor = System.Drawing.Color.Navy;
            this.bnPrint.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
            this.bnPrint.Image = SelvaRa.Properties.Resources.printer;
            this.bnPrint.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
            this.bnPrint.ImageOffset = 0;
            this.bnPrint.IsPressed = false;
            this.bnPrint.KeepPress = false;
            this.bnPrint.Location = new System.Drawing.Point(360, 12);
            this.bnPrint.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnPrint.MenuPos = new System.Drawing.Point(0, 0);
            this.bnPrint.Name = "bnPrint";
            this.bnPrint.Radius = 4;
            this.bnPrint.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.Yes;
            this.bnPrint.Size = new System.Drawing.Size(81, 26);
            this.bnPrint.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.No;
            this.bnPrint.SplitDistance = 0;
            this.bnPrint.TabIndex = 88;
            this.bnPrint.Text = "In";
            this.bnPrint.Title = "";
            this.bnPrint.UseVisualStyleBackColor = true;
            this.bnPrint.Click += new System.EventHandler(this.bnPrint_Click);
            // 
            // bnSave
            // 
            this.bnSave.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.None;
            this.bnSave.BackColor = System.Drawing.Color.Transparent;
            this.bnSave.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.bnSave.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.bnSave.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.bnSave.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.bnSave.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bnSave.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.bnSave.FadingSpeed = 35;
            this.bnSave.FlatAppearance.BorderSize = 0;
            this.bnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnSave.ForeColor = System.Drawing.Color.Navy;
            this.bnSave.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
            this.bnSave.Image = SelvaRa.Properties.Resources.save;
            this.bnSave.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
            this.bnSave.ImageOffset = 0;
            this.bnSave.IsPressed = false;
            this.bnSave.KeepPress = false;
            this.bnSave.Location = new System.Drawing.Point(273, 12);
            this.bnSave.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnSave.MenuPos = new System.Drawing.Point(0, 0);
            this.bnSave.Name = "bnSave";
            this.bnSave.Radius = 4;
            this.bnSave.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.Yes;
            this.bnSave.Size = new System.Drawing.Size(81, 26);
            this.bnSave.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.No;
            this.bnSave.SplitDistance = 0;
            this.bnSave.TabIndex = 87;
            this.bnSave.Text = "Lưu";
            this.bnSave.Title = "";
            this.bnSave.UseVisualStyleBackColor = true;
            this.bnSave.Click += new System.EventHandler(this.bnSave_Click);
            // 
            // popupMain
            // 
            this.popupMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuitmAutoSwapAnswers,
            this.mnuitmManualSwapAnswers,
            this.menuItem1,
            this.mnuitmEditGroup});
            this.popupMain.Popup += new System.EventHandler(this.popupMain_Popup);
            // 
            // mnuitmAutoSwapAnswers
            // 
            this.mnuitmAutoSwapAnswers.Index = 0;
            this.mnuitmAutoSwapAnswers.Text = "Hoán vị ngẫu nhiên";
            this.mnuitmAutoSwapAnswers.Click += new System.EventHandler(this.mnuitmAutoSwapAnswers_Click);
            // 
            // mnuitmManualSwapAnswers
            // 
            this.mnuitmManualSwapAnswers.Index = 1;
            this.mnuitmManualSwapAnswers.Text = "Hoán vị câu lựa chọn";
            this.mnuitmManualSwapAnswers.Click += new System.EventHandler(this.mnuitmManualSwapAnswers_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 2;
            this.menuItem1.Text = "-";
            // 
            // mnuitmEditGroup
            // 
            this.mnuitmEditGroup.Index = 3;
            this.mnuitmEditGroup.Text = "Sửa tiêu đề nhóm";
            this.mnuitmEditGroup.Click += new System.EventHandler(this.mnuitmEditGroup_Click);
            // 
            // ESwapEditor
            // 
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.split0);
            this.Name = "ESwapEditor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ESwapPaperEditor_FormClosing);
            this.Load += new System.EventHandler(this.ESwapPaperEditor_Load);
            this.Resize += new System.EventHandler(this.ESwapPaperEditor_Resize);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.split0, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.split0.Panel1.ResumeLayout(false);
            this.split0.Panel1.PerformLayout();
            this.split0.Panel2.ResumeLayout(false);
            this.split0.ResumeLayout(false);
            this.split1.Panel1.ResumeLayout(false);
            this.split1.Panel2.ResumeLayout(false);
            this.split1.ResumeLayout(false);
            this.split2.Panel1.ResumeLayout(false);
            this.split2.Panel2.ResumeLayout(false);
            this.split2.ResumeLayout(false);
            this.split3.Panel1.ResumeLayout(false);
            this.split3.Panel2.ResumeLayout(false);
            this.split3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
