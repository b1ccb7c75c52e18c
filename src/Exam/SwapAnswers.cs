/*
 * Dialog for reordering a question's answer options by drag and drop in a three-column tree grid.
 * The caller sets quest and NoOfAnswers before showing it; Load builds one row per answer,
 * carrying its answer number in Nbr, a position label in Id and an X on the key row. Only rows
 * flagged swappable can be dragged, and after each drop the Id labels are renumbered by row order.
 * OK writes the final row order back into quest.A1 to A5 and sets SaveOK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;
using SelvaRa.TreeHelper;
using SelvaRa.Question;

namespace SelvaRa.Exam
{
    public partial class SwapAnswers : FormBase
    {
        public QuestionNode quest;
        /// <summary>
        /// OK reads rows 0 and 1 unconditionally and Load has only five slots, so this must lie
        /// between 2 and 5.
        /// </summary>
        public int NoOfAnswers;
        public SwapAnswers()
        {
            InitializeComponent();
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            // Row order on screen is the new order: with A1 "A", A2 "B", A3 "C" and the third row
            // dragged to the top, the rows read C, A, B, so A1 becomes "C", A2 "A", A3 "B".
            quest.A1 = (tvMain.DataNodes[0] as QuestionNode).Nbr;
            quest.A2 = (tvMain.DataNodes[1] as QuestionNode).Nbr;
            if (NoOfAnswers > 2) quest.A3 = (tvMain.DataNodes[2] as QuestionNode).Nbr;
            if (NoOfAnswers > 3) quest.A4 = (tvMain.DataNodes[3] as QuestionNode).Nbr;
            if (NoOfAnswers > 4) quest.A5 = (tvMain.DataNodes[4] as QuestionNode).Nbr;
            SaveOK = true;
            this.Close();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SwapAnswers_Load(object sender, EventArgs e)
        {
            QuestionNode Node;
            string[] qTemp;
            bool[] qSwap;
            qTemp = new string[] { quest.A1, quest.A2, quest.A3, quest.A4, quest.A5 };
            qSwap = new bool[] { quest.A1Swap, quest.A2Swap, quest.A3Swap, quest.A4Swap, quest.A5Swap };

            for (int i = 1; i <= NoOfAnswers; i++)
            {
                Node = new QuestionNode("");
                // The label comes from the 1-based position i, not from the answer itself.
                Node.Id = AnswerHelper.ChangeToABC(i);
                Node.Nbr = qTemp[i - 1];
                // The row that holds the standard key (TheAnswer, a letter such as 'C') is marked
                // with X.
                if (qTemp[i - 1] == quest.TheAnswer) Node.Descr = "X";
                else Node.Descr = "";

                // This flag decides whether the row may be dragged.
                Node.ChildSwapYN = qSwap[i - 1];
                tvMain.DataNodes.Add(Node);
            }
        }

        private void tvMain_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Rows without the flag never start a drag, though insertions can still shift their
            // position.
            if ((tvMain.SelectedDataNode as QuestionNode).ChildSwapYN)
            {
                tvMain.DoDragDrop(tvMain.SelectedDataNode, DragDropEffects.Move);
            }
        }

        private void tvMain_DragOver(object sender, DragEventArgs e)
        {        
            e.Effect = DragDropEffects.Move;
            // No target node means a drop below the last row, i.e. an append; it is refused when
            // the last row is fixed, so a fixed final answer stays last.
            if (tvMain.DropPosition.Node == null)
            {
                QuestionNode dropNode = tvMain.Root.Nodes[tvMain.Root.Nodes.Count - 1].Tag as QuestionNode;
                if (!dropNode.ChildSwapYN) e.Effect = DragDropEffects.None;
            }
        }

        private void tvMain_DragDrop(object sender, DragEventArgs e)
        {
            QuestionNode Node = (QuestionNode)e.Data.GetData(typeof(QuestionNode));
            // Removing first means dropNode.Index is read from the list without the dragged row,
            // so Insert lands at the target's current place.
            tvMain.DataNodes.Remove(Node);

            if (tvMain.DropPosition.Node == null)
                tvMain.DataNodes.Add(Node);
            else
            {
                QuestionNode dropNode = tvMain.DropPosition.Node.Tag as QuestionNode;
                tvMain.DataNodes.Insert(dropNode.Index, Node);
            }

            // Relabels every row's Id by its new position; Nbr keeps the answer number that OK
            // writes back.
            UpdateNode();
        }

        private void UpdateNode()
        {
            int i = 1;
            foreach (TreeNodeAdv node in tvMain.Root.Nodes)
            {
                (node.Tag as QuestionNode).Id = AnswerHelper.ChangeToABC(i++);
            }
        }
    }
}
