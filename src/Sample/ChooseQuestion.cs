/*
 * Moves questions between two trees for the sample paper identified by PaperID, which the caller
 * must set before the form loads. tvLeft holds candidate questions read from the database for the
 * selected subject, filter and page; tvMain holds the questions chosen for the paper. Questions
 * move by drag and drop, by double-click, or in bulk through the MoveQuestion dialog. Each move
 * ends by assigning PubFuncs.ReOrderQuest(tvMain) to ChoosedQuestion, which refreshes the counter
 * label and sets HasModified. MasterFilterStr is the shared query text: the subject, filter and
 * unfilter handlers rebuild it, and LoadPage or InitList read it to fill tvLeft.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.Linq;
using SelvaRa.Common;
using SelvaRa.Question;
using PmtSoft.Data;
using PmtSoft.Windows.Forms;
using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;
using SelvaRa.TreeHelper;
using System.ComponentModel;
namespace SelvaRa.Sample	
{	
	/// <summary>
	/// Summary description for ChooseQuestion.
	/// </summary>
	public partial class ChooseQuestion : FormBase	{
        /// <summary>
        /// Base query for every MasterFilterStr. It keeps approved, non-child questions whose
        /// ActiveYN is null or 0, and it ends inside a WHERE clause so more conditions can be
        /// appended as " And ...".
        /// </summary>
        private const string DfltStr = "Select * From vQQuestionListBrief Where (ApprovedYN = 1) AND (ISNULL(ChildYN, 0) = 0) And isnull(ActiveYN, 0) = 0 ";
        /// <summary>
        /// Current full query behind tvLeft. InitList, bnFilter_Click,
        /// cboSubject_SelectedIndexChanged_1 and bnUnFilter_Click rebuild it; LoadPageSql and
        /// LoadPage read it.
        /// </summary>
        private string MasterFilterStr;

        private Label label25;
        private NumericUpDown nPageSize;
        private NumericUpDown nPage;
        private Label label14;
        private PmtComboBox cboSubject;
        private Label label1;
        private Label label2;
        public PmtTree tvMain;
        private NodeTextBox lNbrNode;
        private NodeTextBox nodeTextBox3;
        private NodeTextBox nodeTextBox4;
        private NodeTextBox nodeTextBox5;
        private NodeTextBox nodeTextBox6;
        private NodeTextBox nodeTextBox7;
        private NodeTextBox nodeTextBox8;
        public PmtTree tvLeft;
        private NodeTextBox nodeTextBox1;
        private NodeTextBox rNbrNode;
        private NodeTextBox nodeTextBox10;
        private NodeTextBox nodeTextBox11;
        private NodeTextBox nodeTextBox12;
        private NodeTextBox nodeTextBox13;
        private PmtCheckBox chkShowAll;
        private Label label3;
        private Label label4;
        private Label lblSeleted;
        private Label lblQuestions;
        /// <summary>
        /// NoOfQuestions of the paper, read by LoadInfo and shown in lblQuestions.
        /// </summary>
        private int RequiredQuestion;
        /// <summary>
        /// Backing field for ChoosedQuestion. Assign through the property so the label and
        /// HasModified stay in step.
        /// </summary>
        private int choosedQuestion;
        private PmtContextMenu mnLeft;
        private MenuItem mnFind;
        protected PmtMenuButton bnUnFilter;
        protected PmtMenuButton bnFilter;
        protected PmtMenuButton bnMove;
        protected PmtMenuButton bnPageView;
        /// <summary>
        /// Used by Load and LoadInfo to query SamplePaperSubject and SamplePaper, so it must be set
        /// before the form is shown.
        /// </summary>
        public long PaperID = 0;
        /// <summary>
        /// SQL fragment " And (SubjectID='...')" for the chosen subject, or empty when the first
        /// combo item is selected. The filter and unfilter handlers append it.
        /// </summary>
        private string FilterSubjID = "";
        /// <summary>
        /// Set to 1 by a mouse-down on tvLeft and to 2 by one on tvMain. tvLeft_DragOver accepts a
        /// drop only when it is 2, so drags that start inside tvLeft are refused there.
        /// </summary>
        private int treeNumber = 1;
        /// <summary>
        /// Becomes true on every assignment to ChoosedQuestion, including the first count taken in
        /// Load.
        /// </summary>
        public bool HasModified = false;
        /// <summary>
        /// Position in the latest FindQuestion match list. It advances on each search, so repeated
        /// searches for the same text step through the matches and wrap back to 0.
        /// </summary>
        private int curIndex = 0;
        
        public ChooseQuestion()
			: base()	{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Order matters here: the combo must be bound before InitList reads its SelectedValue, and
		/// ChoosedQuestion is counted after both trees are filled.
		/// </summary>
		private void ChooseQuestion_Load(object sender, System.EventArgs e) {
            // Lists only the subjects linked to this paper in SamplePaperSubject.
            PubFuncs.BindCombo(ref cboSubject, "Select a.SubjectID,Descr From SamplePaperSubject a, Subject b Where a.SubjectID=b.SubjectID And PaperID='" + PaperID.ToString() + "'", "SubjectID", "Descr");
            try
            {
                // Any exception from loading is swallowed, so the form still opens, with tvLeft
                // empty or partly filled.
                this.InitList(chkShowAll.Checked,(int) nPage.Value,(int) nPageSize.Value);
            }
            catch
            {
            }
            LoadInfo();
			// The return value of ReOrderQuest on tvMain is taken as the number of chosen
			// questions.
			ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);
            // Gives the question-number column of each tree a tooltip provider.
            lNbrNode.ToolTipProvider = new TreeHelper.ToolTipProvider();
            rNbrNode.ToolTipProvider = new TreeHelper.ToolTipProvider();
		}

        /// <summary>
        /// Reads the paper row. Rows[0] requires a SamplePaper row for PaperID, and NoOfQuestions
        /// is unboxed directly as int.
        /// </summary>
        private void LoadInfo()
        {
            System.Data.DataTable d = DbConnect.Select("Select * From SamplePaper Where PaperID='" + PaperID.ToString() + "'");
            RequiredQuestion = (int)d.Rows[0]["NoOfQuestions"];
            lblQuestions.Text = RequiredQuestion.ToString();
        }
		

        /// <summary>
        /// Rebuilds tvLeft for page idx. When ShowAll is false, phanban 1 excludes f_phanban 4 and
        /// 2 (null counts as 0) and, if GetMucdo returns 1, also f_mucdo 2; phanban 2 excludes 4
        /// and 1. phanban 4 excludes 4 whether or not ShowAll is set. For example, phanban 1 with
        /// mucdo 1 and the box unchecked gives " AND isnull(f_phanban,0) not in (4, 2) AND
        /// isnull(f_mucdo,0) &lt;&gt; 2".
        /// </summary>
        private void InitList(bool ShowAll,int idx, int size)
        {
            tvLeft.SuspendLayout();
            // Cleared first so that reloading a page does not stack a second copy of its nodes.
            tvLeft.DataNodes.Clear();
            string FilterStr = "";
            int phanban = SampleCommon.GetPhanban(PaperID);
            if (!ShowAll)
            {
                if (phanban == 1)
                {
                    FilterStr += " AND isnull(f_phanban,0) not in (4, 2)";
                    if (SampleCommon.GetMucdo(PaperID) == 1)
                    {                  
                            FilterStr += " AND isnull(f_mucdo,0) <> 2";
                    }
                }
                else if (phanban == 2)
                {
                    FilterStr += " AND isnull(f_phanban,0) not in (4, 1)";
                }
            }
            if (phanban == 4)
            {
                FilterStr += " AND isnull(f_phanban,0) <> 4";
            }
            // Single quotes in the subject value are doubled before concatenation. This also
            // replaces any query set earlier by bnFilter_Click.
            MasterFilterStr = DfltStr + @" And SubjectID='" + cboSubject.SelectedValue.ToString().Replace("'", "''") + "'" + FilterStr;
            // Ordered numbers of every matching question across all pages. It uses the same order
            // as LoadPageSql, so a row's index here gives its page for FindQuestion.
            tbNbr = DbConnect.Select("Select QuestionNbr From (" + MasterFilterStr + ") a Order By QuestionNbr");
            System.Data.DataTable tb = DbConnect.Select(LoadPageSql(idx, size));
            // LoadPageSql returns the whole filtered list, so paging happens here in memory. Page
            // idx (1-based) skips (idx - 1) * size rows; for example page 3 at 500 rows per page
            // skips 1000 and takes rows 1001 to 1500. When no rows remain, an empty table with the
            // same columns is used.
            var pageRows = tb.AsEnumerable().Skip((int) (idx*nPageSize.Value-nPageSize.Value)).Take((int) nPageSize.Value).ToList();
            // CopyToDataTable throws on an empty sequence, which is why Clone is used in that
            // case.
            tb = pageRows.Count > 0 ? pageRows.CopyToDataTable() : tb.Clone();
            foreach (DataRow r in tb.Rows)
            {
                // Questions already present in tvMain, looked up by QuestionID, are skipped so
                // that a chosen question never shows in both trees.
                if (tvMain.FindNode(r["QuestionID"].ToString()) == null)
                    QuestionHelper.AddQuestNodeFull(tvLeft, null, r["QuestionID"].ToString(), r);
            }
            tvLeft.ResumeLayout();
        }
        /// <summary>
        /// Returns the whole current query ordered by QuestionNbr. idx and size do not change the
        /// text, so callers cut the page out in memory.
        /// </summary>
        private string LoadPageSql(int idx, int size)
        {
            return MasterFilterStr + " Order by QuestionNbr";
        }



        /// <summary>
        /// Rebuilds tvLeft with the current checkbox, page number and page size.
        /// </summary>
        public void cboSubject_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.InitList(chkShowAll.Checked,(int) nPage.Value,(int) nPageSize.Value);
        }
        
        
        /// <summary>
        /// Opens QEditor on the question selected in tvMain. gsTemp2 gets the question's own
        /// subject when the first combo item is selected, and the selected subject otherwise.
        /// </summary>
        private void mnuitmEdit_Click(object sender, System.EventArgs e)
        {
            QuestionNode q = null;
            if (tvMain.SelectedNode != null)
                q = (QuestionNode)tvMain.SelectedNode.Tag;
            if (q != null)
            {
                if (this.cboSubject.SelectedIndex == 0)
                    PublicVars.gsTemp2 = PubFuncs.GetSubjID(q.Id);
                else
                    PublicVars.gsTemp2 = this.cboSubject.SelectedValue.ToString();
                QEditor q0 = new QEditor();
                q0.IsEdited = true;
                q0.QuestionID = StringFunctions.ParseInt64(q.Id);
                q0.ShowDialog();
            }
        }

       

        /// <summary>
        /// Changing nPage by itself does not reload anything; this button applies the page and page
        /// size to tvLeft.
        /// </summary>
        private void bnPageView_Click(object sender, EventArgs e)
        {
            this.InitList(chkShowAll.Checked, (int)nPage.Value, (int)nPageSize.Value);
        }
		#region QTreeItemDrag
		/// <summary>
		/// Starts a Move drag only when the selected data node is a non-child QuestionNode. The
		/// payload is a TreeNodeAdv[] of all selected nodes, which is the type both drop handlers
		/// read back.
		/// </summary>
		private void QTreeItemDrag(Aga.Controls.Tree.PmtTree tree)
		{
			//Set the drag node and initiate the DragDrop
            if (tree.SelectedDataNode is QuestionNode)
            {
                var n = tree.SelectedDataNode as QuestionNode;
                if (n.QuestionType != QuestionType.qtChild)
                {
                    TreeNodeAdv[] arr = new TreeNodeAdv[tree.SelectedNodes.Count];
                    tree.SelectedNodes.CopyTo(arr, 0);
                    tree.DoDragDrop(arr, DragDropEffects.Move);
                }
            }
		}
        #endregion
        #region tvMain
        private void tvMain_ItemDrag(object sender, ItemDragEventArgs e)
		{
			QTreeItemDrag(tvMain);
		}

        /// <summary>
        /// Always allows Move. When SampleCommon.GroupCount is above 0, a drop must land on a node,
        /// so empty space under the rows refuses it.
        /// </summary>
        private void tvMain_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            if (SampleCommon.GroupCount > 0)
            {
                if (tvMain.DropPosition.Node == null)
                    e.Effect = DragDropEffects.None;
            }
        }
		/// <summary>
		/// DropPosition.Node is null over empty space; MoveToMain handles that case.
		/// </summary>
		private void tvMain_DragDrop(object sender, DragEventArgs e)
		{
			MoveToMain(tvMain.DropPosition.Node, e);
		}
        private void tvMain_MouseDown(object sender, MouseEventArgs e)
        {
            treeNumber = 2;
        }
        #endregion
        #region tvLeft
        private void tvLeft_ItemDrag(object sender, ItemDragEventArgs e)
        {
            QTreeItemDrag(tvLeft);
        }
        private void tvLeft_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            if (treeNumber == 2)
                e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Appends every dragged node to the root of tvLeft, wherever it was dropped, and then
        /// recounts tvMain.
        /// </summary>
        private void tvLeft_DragDrop(object sender, DragEventArgs e)
        {
            //Get the array of "dragged" nodes.
            TreeNodeAdv[] arr = (TreeNodeAdv[])e.Data.GetData(typeof(TreeNodeAdv[]));

            //Add the nodes to the destination node
            foreach (TreeNodeAdv item in arr)
            {
                tvLeft.DataNodes.Add(item.Tag as Node);
            }
			ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);
        }
        private void tvLeft_MouseDown(object sender, MouseEventArgs e)
        {
            treeNumber = 1;
        }
        #endregion
        #region ChoosedQuestion

        /// <summary>
        /// The setter writes the label and sets HasModified even when the value does not change.
        /// </summary>
        private int ChoosedQuestion
        {
            get { return this.choosedQuestion; }
            set
            {
                this.choosedQuestion = value;
                lblSeleted.Text = value.ToString();
                this.HasModified = true;
            }
        }
        #endregion
        #region MoveToMain

        /// <summary>
        /// Places dragged nodes in tvMain. With no target node they go under the subject node
        /// matching their SubjectID when the combo has more than one row, or at the root when it
        /// has exactly one. A subject or group target takes them as children and is expanded. A
        /// question target gets them inserted at its position among its siblings; a child question
        /// target is first replaced by its parent.
        /// </summary>
        private void MoveToMain(TreeNodeAdv dest,DragEventArgs e)
		{
            BaseNode destNode = null;
            try
            {
                // dest is null over empty space; the exception this raises is swallowed, leaving
                // destNode null.
                destNode = dest.Tag as BaseNode;
            }
            catch
            {
            }

            // Number of rows in the combo's DataView, which requires the DataSource bound by
            // BindCombo to be a DataView.
            int k = ((DataView) cboSubject.DataSource).Count;
			//Get the array of "dragged" nodes.
			TreeNodeAdv[] arr = (TreeNodeAdv[])e.Data.GetData(typeof(TreeNodeAdv[]));

            if (k > 1 && destNode == null)
            {
                foreach (TreeNodeAdv item in arr)
                {
                    var nd = tvMain.FindNode((item.Tag as QuestionNode).SubjectID);
                    nd.Nodes.Add(item.Tag as BaseNode);
                }
            }
            else if (k == 1 && destNode == null)
            {
                foreach (TreeNodeAdv item in arr)
                {
                    tvMain.DataNodes.Add(item.Tag as BaseNode);
                }
            }
            else
            {
                if (destNode is SubjectNode || destNode is GroupNode)
                {
                    foreach (TreeNodeAdv item in arr)
                    {
                        destNode.Nodes.Add((item.Tag as BaseNode));
                    }
                    dest.IsExpanded = true;
                }
                else
                {
                    if ((destNode as QuestionNode).QuestionType == QuestionType.qtChild)
                    {
                        destNode = destNode.Parent as BaseNode;
                    }
                    Collection<Node> nodes;
                    if (destNode.Parent == null)
                        nodes = tvMain.DataNodes;
                    else
                        nodes = destNode.Parent.Nodes;
                    // All dragged nodes share one parent, because both trees use MultiSameParent
                    // selection, so checking arr[0] covers the whole set. Same-parent nodes are
                    // removed first so that they can be reinserted.
                    if (destNode.Parent == (arr[0].Tag as Node).Parent)
                    {
                        ArrayList res = new ArrayList(arr);
                        // Nothing changes when every sibling is dragged or when the drop lands on
                        // one of the dragged nodes. Returning here also skips the recount.
                        if (arr.Length == nodes.Count || res.Contains(dest)) return;
                        foreach (TreeNodeAdv item in arr)
                        {
                            nodes.Remove(item.Tag as Node);
                        }
                    }
                    tvMain.Invalidate(true);
                    // Index is read after the removals. For example, dragging D onto A in
                    // [A,B,C,D] leaves [A,B,C], A.Index is 0, and the result is [D,A,B,C].
                    int i = (destNode.Index < nodes.Count) ? destNode.Index : nodes.Count - 1;
                    foreach (TreeNodeAdv item in arr)
                    {
                        nodes.Insert(i++, item.Tag as Node);
                    }
                }
            }
			ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);	
		}
        #endregion
        private void bnOK_Click(object sender, System.EventArgs e)
        {
            // SaveOK is the flag a caller checks after ShowDialog, the same way this form reads it
            // from QFind and MoveQuestion.
            SaveOK = true;
            this.Close();
        }

        /// <summary>
        /// Closes without setting SaveOK. Moves made in the trees stay in memory, and HasModified
        /// records that they happened.
        /// </summary>
        private void bnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Filled only by InitList, so FindQuestion depends on InitList having run.
        /// </summary>
        DataTable tbNbr = null;
        /// <summary>
        /// Substring search with LIKE over all pages. t is the 1-based row position and u is ceil(t
        /// / page size). For example, t = 1201 at 500 per page gives 2 with remainder 201, so u =
        /// 3. The page is loaded if needed, and then the node is selected by exact number. A
        /// question held in tvMain has no node in tvLeft, so nothing is selected for it, but
        /// curIndex still advances.
        /// </summary>
        private void FindQuestion(string nbr)
        {
            DataRow[] rs = tbNbr.Select("QuestionNbr like '%" + nbr.Replace("'", "''") + "%'");
            if (rs.Length == 0) return;
            if (!(curIndex < rs.Length)) curIndex = 0;
            tvLeft.ClearSelection();
            int t = tbNbr.Rows.IndexOf(rs[curIndex]) + 1;
            int u = t / (int)nPageSize.Value;
            if (t % (int)nPageSize.Value > 0) u++;
            if (u != nPage.Value)
            {
                InitList(chkShowAll.Checked, u, (int)nPageSize.Value);
                nPage.Value = u;
            }
            TreeNodeAdv tn = FindQuestion(tvLeft.Root.Nodes, rs[curIndex++][0].ToString());
            if (tn != null)
            {
                tn.IsSelected = true;
                tvLeft.ScrollTo(tn);
            }
        }

        /// <summary>
        /// Depth-first search for the first node whose Nbr equals nbr, ignoring case.
        /// </summary>
        private TreeNodeAdv FindQuestion(Collection<TreeNodeAdv> nodes, string nbr)
        {
            TreeNodeAdv tmp = null;
            foreach (TreeNodeAdv tn in nodes)
            {
                if ((tn.Tag as BaseNode).Nbr.ToLower().Equals(nbr.ToLower())) return tn;
                tmp = FindQuestion(tn.Nodes, nbr);
                if (tmp != null) return tmp;
            }
            return null;
        }

        #region mnFind
        private void tvLeft_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+F in tvLeft opens the same search as the context menu item.
            if (e.KeyData == (Keys.F | Keys.Control))
            {
                mnFind_Click(null,null);
            }
        }

        private void mnFind_Click(object sender, EventArgs e)
        {
            QFind f = new QFind();
            f.ShowDialog(this);
            // Searches only when the dialog was confirmed.
            if (f.SaveOK) FindQuestion(f.txtQNbr.Text);
        }
        #endregion
        #region MoveQuestion

        /// <summary>
        /// For each number in ListNbr, radFromTo value "0" moves the question into tvMain and any
        /// other value moves it out. The count is taken before and after, and the message reports
        /// the difference; for example, 40 before and 47 after reports 7 chosen.
        /// </summary>
        private void bnMove_Click(object sender, EventArgs e)
        {
            MoveQuestion mq = new MoveQuestion();
            mq.ShowDialog(this);
            if (mq.SaveOK)
            {
                int x = ChoosedQuestion;
                foreach (string s in mq.ListNbr)
                {
                    if (mq.radFromTo.Value.ToString() == "0")
                        ChooseQuest(s);
                    else
                        RemoveQuest(s);
                }
                tvLeft.Refresh();
                ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);
                x = ChoosedQuestion - x;
                if (x == 0)
                {
                    MsgBox.Show("Chuyển được 0 câu hỏi!", PublicVars.msgTitle);
                }
                else if (x < 0)
                {
                    MsgBox.Show("Đã loại " + Math.Abs(x).ToString() + " câu hỏi ra khỏi đề thi!", PublicVars.msgTitle);
                }
                else
                {
                    MsgBox.Show("Đã chọn " + x.ToString() + " câu hỏi vào đề thi!", PublicVars.msgTitle);
                }
            }
        }

        /// <summary>
        /// Depth-first search that matches the trimmed number, ignoring case, and accepts only
        /// QuestionNode tags. Other nodes with the same Nbr are passed over, but their children are
        /// still searched.
        /// </summary>
        public static TreeNodeAdv NodeExists(Collection<TreeNodeAdv> nodes, string nbr)
        {
            foreach (TreeNodeAdv tn in nodes)
            {
                if ((tn.Tag as BaseNode).Nbr.ToLower().Equals(nbr.Trim().ToLower()) && tn.Tag is QuestionNode)
                {
                    return tn;
                }
                TreeNodeAdv nd = NodeExists(tn.Nodes, nbr);
                if (nd != null) return nd;
            }
            return null;
        }

        /// <summary>
        /// Detaches a non-child question from the tvMain root or from its parent and appends it to
        /// the tvLeft root. Unknown numbers and child questions are ignored.
        /// </summary>
        private void RemoveQuest(string nbr)
        {
            TreeNodeAdv tn = NodeExists(tvMain.Root.Nodes, nbr);
            if (tn != null)
            {
                if (!(tn.Tag is QuestionNode)) return;
                if ((tn.Tag as QuestionNode).QuestionType == QuestionType.qtChild) return;
                if ((tn.Tag as Node).Parent == null)
                    tvMain.DataNodes.Remove(tn.Tag as Node);
                else
                    (tn.Tag as Node).Parent.Nodes.Remove(tn.Tag as Node);
                tvLeft.DataNodes.Add(tn.Tag as Node);
                ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);
            }
        }
        /// <summary>
        /// Does nothing if the formatted number is already in tvMain. The target is the tvMain root
        /// when the tree is empty or starts with a question, the first root node when that node is
        /// a group, and otherwise the subject node of the question's SubjectID.
        /// </summary>
        private void ChooseQuest(string nbr)
        {
            if (NodeExists(tvMain.Root.Nodes, PubFuncs.FormatQNbr(nbr)) != null) return;
            Node masterNode = null;
            if (tvMain.DataNodes.Count != 0)
            {
                if (!(tvMain.DataNodes[0] is QuestionNode))
                {
                    if (tvMain.DataNodes[0] is GroupNode)
                        masterNode = tvMain.DataNodes[0];
                    else
                    {
                        string subj = "";
                        try
                        {
                            // Compares numerically so that leading zeros don't matter; for
                            // example, "0042" parses to 42 and matches a stored QuestionNbr of
                            // "42" or "0042". Lookup errors are swallowed.
                            subj = DbConnect.Select("Select SubjectID From Question Where try_convert(int,QuestionNbr)=" + StringFunctions.ParseInt(nbr, 0).ToString()).Rows[0][0].ToString();
                        }
                        catch { }
                        masterNode = tvMain.FindNode(subj);
                    }
                }
            }
            // A question on the loaded page of tvLeft is moved there. Otherwise it is read from
            // the database by its trimmed number and added as a new node, with the same approval,
            // child and active rules as DfltStr.
            TreeNodeAdv tn = NodeExists(tvLeft.Root.Nodes, PubFuncs.FormatQNbr(nbr));
            if (tn != null)
            {
                if (!((tn.Tag as QuestionNode).QuestionType == QuestionType.qtChild))
                {
                    tvLeft.DataNodes.Remove(tn.Tag as Node);
                    if (masterNode != null)
                        masterNode.Nodes.Add(tn.Tag as Node);
                    else
                        tvMain.DataNodes.Add(tn.Tag as Node);
                }
            }
            else
            {
                DataTable tbq = DbConnect.Select("Select QuestionID From Question Where (ApprovedYN = 1) AND (ISNULL(ChildYN, 0) = 0) And isnull(ActiveYN, 0) = 0 AND QuestionNbr='" + nbr.Trim().Replace("'", "''") + "'");
                if (tbq.Rows.Count > 0)
                {
                    QuestionHelper.AddQuestNodeFull(tvMain, masterNode as BaseNode, tbq.Rows[0][0].ToString(), null);
                }
            }
            ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);
        }
        #endregion

        /// <summary>
        /// Moves the question to the tvMain root only while tvMain is empty or flat, meaning its
        /// first root node is a question. When subject or group nodes exist, a double-click does
        /// nothing and dragging or the move dialog must be used.
        /// </summary>
        private void tvLeft_NodeMouseDoubleClick(object sender, TreeNodeAdvMouseEventArgs e)
        {
            if (tvLeft.SelectedDataNode != null)
            {
                if (!((tvLeft.SelectedDataNode as QuestionNode).QuestionType == QuestionType.qtChild))
                {
                    if (tvMain.DataNodes.Count == 0 || tvMain.DataNodes[0] is QuestionNode)
                    {
                        Node nd = tvLeft.SelectedDataNode;
                        tvLeft.DataNodes.Remove(nd);
                        tvMain.DataNodes.Add(nd);
                        ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a non-child question from tvMain, at root or nested, to the tvLeft root.
        /// </summary>
        private void tvMain_NodeMouseDoubleClick(object sender, TreeNodeAdvMouseEventArgs e)
        {
            if (tvMain.SelectedDataNode != null)
            {
                if (tvMain.SelectedDataNode is QuestionNode)
                {
                    if (!((tvMain.SelectedDataNode as QuestionNode).QuestionType == QuestionType.qtChild))
                    {
                        Node nd = tvMain.SelectedDataNode;
                        if (nd.Parent == null)
                            tvMain.DataNodes.Remove(nd);
                        else
                            nd.Parent.Nodes.Remove(nd);
                        tvLeft.DataNodes.Add(nd);
                        ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);
                    }
                }
            }

        }
        #region bnFilter
        /// <summary>
        /// The filter dialog is locked to the current subject. Its query becomes a QuestionID
        /// subquery on DfltStr, and the subject fragment is appended only when the text has no
        /// "SubjectID=". The first page is then shown.
        /// </summary>
        private void bnFilter_Click(object sender, EventArgs e)
        {
            QFilter f = new QFilter();
            f.MasterReset();
            f.MasterClear();
            ExtUtil.SetSelected(f.cboSubj, cboSubject.SelectedValue);
            f.cboSubj.Enabled = false;
            f.ShowDialog(this);
            if (f.SaveOK)
            {
                bnUnFilter.Enabled = true;
                MasterFilterStr = DfltStr + " And QuestionID In (Select QuestionID From (" + f.FilterString + ") f)";
                if (FilterSubjID != "" && MasterFilterStr.IndexOf("SubjectID=") < 0)
                {
                    MasterFilterStr += FilterSubjID;
                }
                LoadPage(); 
                ExtUtil.SetSelected(cboSubject, f.cboSubj.SelectedValue);
            }
        }
        #endregion
        /// <summary>
        /// Clears tvLeft and rebuilds the query. Any subject other than the first item is also
        /// saved as the CurSubject setting; the first item removes the subject condition. Errors
        /// are swallowed.
        /// </summary>
        private void cboSubject_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                this.tvLeft.Model.Nodes.Clear();
                if (cboSubject.SelectedIndex > 0)
                {
                    PublicVars.gsTemp2 = cboSubject.SelectedValue.ToString();
                    FilterSubjID = " And (SubjectID='" + PublicVars.gsTemp2.Replace("'", "''") + "')";
                    Config.WriteSetting("CurSubject", PublicVars.gsTemp2);
                }
                else
                {
                    PublicVars.gsTemp2 = "";
                    FilterSubjID = "";
                    
                }
                MasterFilterStr = DfltStr + FilterSubjID;
                LoadPage();
            }
            catch
            {
            }      
        }

        /// <summary>
        /// Counts the matching rows, resets to page 1 and sets the page maximum to ceil(count /
        /// size); for example, 1201 rows at 500 per page gives 2 + 1 = 3. Any error in that step
        /// sets the maximum to 1.
        /// </summary>
        private void LoadPage()
        {
            DataTable tbn = DbConnect.Select("Select count(*) From (" + MasterFilterStr + ") a");
            int count = (int)tbn.Rows[0][0];
            nPage.Value = 1;
            try
            {
                nPage.Maximum = count / (int)nPageSize.Value + (count % (int)nPageSize.Value > 0 ? 1 : 0);
            }
            catch
            {
                nPage.Maximum = 1;
            }
            // Raises the page-size limit to the row count when the count is larger, so that one
            // page can hold everything. Setting Value raises nPageSize_ValueChanged.
            if (nPageSize.Maximum < count)
                nPageSize.Maximum = count;
            else if (count < 500)
                nPageSize.Value = 500;
            DataTable src = DbConnect.Select(LoadPageSql(1, (int)nPageSize.Value));
            // Takes the first page and then drops rows already in tvMain, so the page can show
            // fewer than size rows.
            var pageRows = src.AsEnumerable().Take((int)nPageSize.Value).Where(r => tvMain.FindNode(r["QuestionID"].ToString()) == null).ToList();
            DataTable tb = pageRows.Count > 0 ? pageRows.CopyToDataTable() : src.Clone();
            tvLeft.SuspendLayout();
            QuestionHelper.AddQuestionNodesFull(tvLeft, tb, true);
            tvLeft.ResumeLayout();
        
        }
        #region bnUnFilter
        /// <summary>
        /// Returns to the base query, plus the subject fragment when a subject is chosen, and
        /// disables itself until the next filter.
        /// </summary>
        private void bnUnFilter_Click(object sender, EventArgs e)
        {
            MasterFilterStr = DfltStr;
            if (FilterSubjID != "" && MasterFilterStr.IndexOf("SubjectID=") < 0)
            {
                MasterFilterStr += FilterSubjID;
            }
            LoadPage();
            bnUnFilter.Enabled = false;
        }
        #endregion

        
        /// <summary>
        /// Sizes the page range from nPageSize.Maximum rather than from a row count; for example, a
        /// maximum of 1000 at 300 per page gives 3 + 1 = 4 pages.
        /// </summary>
        private void nPageSize_ValueChanged(object sender, EventArgs e)
        {
            int k = (int) nPageSize.Maximum;
            try
            {
                nPage.Maximum = k / (int)nPageSize.Value + (k % (int)nPageSize.Value > 0 ? 1 : 0);
            }
            catch
            {
                nPage.Maximum = 1;
            }
        }

        private void nPage_ValueChanged(object sender, EventArgs e)
        {
            // Corrects only the value. Reloading is left to the view button and FindQuestion.
            if (nPage.Value <= 0) nPage.Value = 1;
        }

   }
}
