/*
 * Shows the current exam's standard papers as top-level tree nodes, each with its swap papers as
 * children, and runs swap-paper and page-layout actions from a context menu. InitList queries the
 * standard papers, then the swap papers of each one, narrowing by lock state when FilterNumber is
 * 1 or 2, and builds nodes through genStdNode and genSwpNode, which share Fill. Each time the menu
 * opens, CheckSelected recomputes eight flags over the selection, and popupMain_Popup combines
 * them with FilterNumber to show and enable items. Actions open dialogs or call PubFuncs helpers,
 * and several rebuild the tree afterwards by calling InitList again. FilterNumber must be set
 * before the form loads.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Aga.Controls.Tree;
using PmtSoft.Windows.Forms;
using SelvaRa.Common;
using SelvaRa.Print;
using SelvaRa.TreeHelper;

namespace SelvaRa.Exam
{
    /// <summary>
    /// Standard papers of the current exam with their swap papers below them. FilterNumber: 0 lists
    /// everything (view, edit, print), 3 page layout only, 2 unlocked swap papers to lock, 1 locked
    /// ones to unlock.
    /// </summary>
    public partial class EStdSwapList : FormBase
    {
        /// <summary>
        /// Read by the load handler, InitList and the menu. Values other than 1, 2 and 3 keep the
        /// default title and list like 0, but the full menu appears only for exactly 0.
        /// </summary>
        public int FilterNumber = 0;
        /// <summary>
        /// Written only by CheckSelected and read only by popupMain_Popup, so they describe the
        /// selection at the last menu opening.
        /// </summary>
        bool bAllLocked, bAllUnLocked, bAllTemplated, bAllHeadered, bAllFootered, bAllUnTemplated, bAllUnHeadered, bAllUnFootered;

        public EStdSwapList()
        {
            InitializeComponent();
        }

        /// <summary>Builds a StdPaperNode from a StdPaper row of any of the lists' queries.</summary>
        public static Node genStdNode(DataRow dr)
        {
            // The cast back to StdPaperNode holds because Fill returns the same object it was
            // given.
            var n = (StdPaperNode)Fill(new StdPaperNode(), dr);
            n.SamplePaperID = Col(dr, "SamplePaperID");
            n.SamplePaperNbr = Col(dr, "SamplePaperNbr");
            n.NoOfQuestions = Col(dr, "NoOfQuestions");
            n.NoOfAnswers = Col(dr, "NoOfAnswers");
            // Queries without ExecuteDate give an empty date instead of failing.
            n.ExecDate = dr.Table.Columns.Contains("ExecuteDate") ? PubFuncs.DateToStr(dr["ExecuteDate"]) : "";
            return n;
        }

        /// <summary>Builds a SwapPaperNode from a SwapPaper row; stdPaper is the standard paper it belongs to.</summary>
        public static Node genSwpNode(DataRow dr, long stdPaper)
        {
            var n = (SwapPaperNode)Fill(new SwapPaperNode(), dr);
            // Kept as a string on the node; the print action parses it back, so 42 becomes "42"
            // here and 42 again there.
            n.StdPaperID = stdPaper.ToString();
            return n;
        }

        // The rows come from different queries, so a column a query lacks reads as "".
        static string Col(DataRow dr, string name)
        {
            // A present column holding DBNull also reads as "", because DBNull.ToString() is
            // empty, so a missing and a null HeaderID both count as unset.
            return dr.Table.Columns.Contains(name) ? dr[name].ToString() : "";
        }

        static EPaperNode Fill(EPaperNode n, DataRow dr)
        {
            // PaperID is read without Col, so every query feeding these builders must return it,
            // or the DataRow indexer throws.
            n.Id = dr["PaperID"].ToString();
            n.Nbr = Col(dr, "PaperNbr");
            n.Descr = Col(dr, "Descr");
            n.HeaderID = Col(dr, "HeaderID");
            n.HeaderDescr = Col(dr, "HeaderDescr");
            n.FooterID = Col(dr, "FooterID");
            n.FooterDescr = Col(dr, "FooterDescr");
            n.TemplateID = Col(dr, "TemplateID");
            n.TemplateDescr = Col(dr, "TemplateDescr");
            // A bit column prints as "True" or "False"; a missing or null value gives "" and so
            // reads as not approved.
            n.IsApproved = Col(dr, "ApprovedYN") == "True";
            n.IsLocked = Col(dr, "LockedYN") == "True";
            return n;
        }

        private void InitList()
        {
            // isnull turns a NULL LockedYN into 0, so with FilterNumber 2 a never-locked swap
            // paper is listed, and with 1 it is left out.
            string filter = FilterNumber == 2 ? " And isnull(sw.LockedYN,0)<>1" : FilterNumber == 1 ? " And isnull(sw.LockedYN,0)=1" : "";
            // Cleared first so that a repeat call after an action rebuilds the tree without
            // duplicating nodes.
            tvMain.DataNodes.Clear();
            // sqlStd is extended with " And ...", so it must already end in a WHERE clause; the
            // swap query runs once per standard paper, binding that paper's id as @0.
            foreach (DataRow dr in DbConnect.Select(sqlStd + " And Std.ExamID=@0 ORDER BY Std.PaperNbr", PublicVars.CurExam).Rows)
            {
                Node std = genStdNode(dr);
                foreach (DataRow sr in DbConnect.Select(sqlSwp + filter + " ORDER BY sw.PaperNbr", std.Id).Rows)
                    std.Nodes.Add(genSwpNode(sr, std.Id.ParseInt64()));
                // Lock and unlock list only the standard papers that have swap papers to act on.
                if (FilterNumber < 1 || FilterNumber > 2 || std.Nodes.Count > 0) tvMain.DataNodes.Add(std);
            }
            // Expanded so the swap papers are visible without opening each standard paper.
            PubFuncs.ExpandAllNode(tvMain.Root);
        }

        private void EStdSwapList_Load(object sender, EventArgs e)
        {
            // 0 means no exam is chosen; the form warns and closes before running any query.
            if (PublicVars.CurExam == 0)
            {
                MsgBox.Show("Chưa chọn kỳ thi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                Close();
                return;
            }
            if (FilterNumber == 3) lblTitle.Text = "Định Dạng Trang In Đề Hoán Vị";
            else if (FilterNumber == 2) lblTitle.Text = "Khóa Đề Thi Hoán Vị";
            else if (FilterNumber == 1) lblTitle.Text = "Mở Khóa Đề Thi Hoán Vị";
            // The tree is filled before the context menu is attached, so the first popup sees the
            // loaded nodes.
            InitList();
            new PmtGraphicMenu().Init(popupMain);
            tvMain.ContextMenu = popupMain;
        }

        /// <summary>Each flag starts true and is ANDed over the selection.</summary>
        private void CheckSelected()
        {
            // Starting from true means an empty selection leaves every flag true; visibility is
            // still held back by the any test in popupMain_Popup.
            bAllLocked = bAllUnLocked = bAllTemplated = bAllHeadered = bAllFootered = bAllUnTemplated = bAllUnHeadered = bAllUnFootered = true;
            foreach (TreeNodeAdv tn in tvMain.SelectedNodes)
            {
                // Both node kinds built by InitList derive from EPaperNode, which this cast relies
                // on.
                EPaperNode n = tn.Tag as EPaperNode;
                // With one locked and one unlocked paper selected, both bAllLocked and
                // bAllUnLocked end false, so lock and unlock are both disabled.
                bAllLocked &= n.IsLocked;
                bAllUnLocked &= !n.IsLocked;
                // An empty id, from a missing or null column, means no template is set.
                bAllTemplated &= n.TemplateID != "";
                bAllHeadered &= n.HeaderID != "";
                bAllFootered &= n.FooterID != "";
                bAllUnTemplated &= n.TemplateID == "";
                bAllUnHeadered &= n.HeaderID == "";
                bAllUnFootered &= n.FooterID == "";
            }
        }

        private void popupMain_Popup(object sender, EventArgs e)
        {
            CheckSelected();
            // Selection mode MultiSameParent keeps the selection to one kind of paper.
            bool any = tvMain.SelectedNode != null, one = tvMain.SelectedNodes.Count == 1, list = FilterNumber == 0;
            // Anything selected that is not a standard paper is a swap paper.
            bool std = any && tvMain.SelectedDataNode is StdPaperNode, swp = any && !std;
            // Swap papers are made only from a locked standard paper.
            mnuitmSwapNew.Visible = mnuitmSwapNewList.Visible = list && std;
            mnuitmSwapNew.Enabled = mnuitmSwapNewList.Enabled = one && bAllLocked;
            mnuitmSwapPrintInfo.Visible = mnuitmStdAnswers.Visible = mnuitmStdScoreConvert.Visible = menuItem3.Visible = list && std;
            mnuitmStdAnswers.Enabled = mnuitmStdScoreConvert.Enabled = one;
            // The one test short-circuits, so Nodes is read only when exactly one node is
            // selected; print info needs at least one swap paper.
            mnuitmSwapPrintInfo.Enabled = one && tvMain.SelectedDataNode.Nodes.Count > 0;
            mnuitmSwapEdit.Visible = mnuitmSwapDelete.Visible = mnuitmSwapPrint.Visible = list && swp;
            // Locked swap papers are neither reshuffled nor deleted.
            mnuitmSwapEdit.Enabled = one && bAllUnLocked;
            // Deleting accepts several papers at once, unlike editing.
            mnuitmSwapDelete.Enabled = bAllUnLocked;
            menuItem1.Visible = menuItem4.Visible = list && swp;
            menuItem2.Visible = list && any;
            // Lock appears in the full list and the lock view, unlock in the full list and the
            // unlock view; their enabled state follows the lock flags.
            mnuitmSwapLock.Visible = swp && (list || FilterNumber == 2);
            mnuitmSwapUnLock.Visible = swp && (list || FilterNumber == 1);
            mnuitmSwapLock.Enabled = bAllUnLocked;
            mnuitmSwapUnLock.Enabled = bAllLocked;
            // Page layout items appear in the full list and the layout view, for either kind of
            // paper.
            bool hf = any && (list || FilterNumber == 3);
            mnuitmFormatHeader.Visible = mnuitmFormatHeaderDeSelect.Visible = menuItem5.Visible = hf;
            mnuitmFormatFooter.Visible = mnuitmFormatFooterDeSelect.Visible = menuItem6.Visible = hf;
            mnuitmFormatTemplate.Visible = mnuitmFormatTemplateDeSelect.Visible = hf;
            // Clearing is offered only when every selected paper has that item set.
            mnuitmFormatHeaderDeSelect.Enabled = bAllHeadered;
            mnuitmFormatFooterDeSelect.Enabled = bAllFootered;
            mnuitmFormatTemplateDeSelect.Enabled = bAllTemplated;
            // Choosing is offered when the selected papers agree: all set or all unset.
            mnuitmFormatHeader.Enabled = bAllHeadered || bAllUnHeadered;
            mnuitmFormatFooter.Enabled = bAllFootered || bAllUnFootered;
            mnuitmFormatTemplate.Enabled = bAllTemplated || bAllUnTemplated;
        }

        private void mnuitmSwapNew_Click(object sender, EventArgs e)
        {
            ESwapPaper form = new ESwapPaper();
            // The selected standard paper's id is passed on, and the tree is rebuilt only after a
            // successful save.
            form.StdPaperID = tvMain.SelectedDataNode.Id.ParseInt64();
            form.ShowDialog(this);
            if (form.SaveOK) InitList();
        }

        private void mnuitmSwapNewList_Click(object sender, EventArgs e)
        {
            NewSwapList form = new NewSwapList();
            form.stdPaper = tvMain.SelectedDataNode.Id.ParseInt64();
            // The tree is rebuilt only when the dialog returns Yes.
            if (form.ShowDialog(this) == DialogResult.Yes) InitList();
        }

        private void mnuitmSwapEdit_Click(object sender, EventArgs e)
        {
            ESwapEditor form = new ESwapEditor();
            form.PaperID = tvMain.SelectedDataNode.Id.ParseInt64();
            // The tree is not rebuilt after editing.
            form.ShowDialog(this);
        }

        private void tvMain_NodeMouseDoubleClick(object sender, TreeNodeAdvMouseEventArgs e)
        {
            // Double-click edits only under the same rules that enable the edit menu item: full
            // list, one selection, an unlocked swap paper.
            if (FilterNumber == 0 && tvMain.SelectedNodes.Count == 1 && tvMain.SelectedDataNode is SwapPaperNode n && !n.IsLocked)
                mnuitmSwapEdit_Click(sender, e);
        }

        private void mnuitmSwapDelete_Click(object sender, EventArgs e)
        {
            // The tree is rebuilt only when DeleteSwap returns true.
            if (PubFuncs.DeleteSwap(tvMain)) InitList();
        }

        private void mnuitmSwapPrint_Click(object sender, EventArgs e)
        {
            // Header and footer come from each paper's row when printing; the template from the
            // paper when one alone is printed.
            SwapPaperNode n = tvMain.SelectedDataNode as SwapPaperNode;
            PrintStdSwap form = new PrintStdSwap();
            form.SwapOrStd = "Swap";
            // Every selected paper is printed, but StdPaperID and the layout ids come only from
            // the focused node.
            form.PaperIDs = tvMain.SelectedNodes.Select(t => (t.Tag as Node).Id.ParseInt64()).ToArray();
            form.StdPaperID = n.StdPaperID.ParseInt64();
            form.HeaderID = n.HeaderID.ParseInt64();
            form.FooterID = n.FooterID.ParseInt64();
            form.TemplateID = n.TemplateID.ParseInt64();
            form.ShowDialog(this);
        }

        private void mnuitmSwapPrintInfo_Click(object sender, EventArgs e)
        {
            PrintSwapInfo form = new PrintSwapInfo();
            // The menu enables this only for one standard paper that has swap papers.
            form.StdPaper = tvMain.SelectedDataNode.Id.ParseInt64();
            form.ShowDialog(this);
        }

        private void mnuitmStdAnswers_Click(object sender, EventArgs e)
        {
            StdAnswers form = new StdAnswers();
            // This form takes the id as a string, unlike the other dialogs here.
            form.PaperID = tvMain.SelectedDataNode.Id;
            form.ShowDialog(this);
        }

        private void mnuitmStdScoreConvert_Click(object sender, EventArgs e)
        {
            StdScoreConvert form = new StdScoreConvert();
            form.PaperID = tvMain.SelectedDataNode.Id;
            form.ShowDialog(this);
        }

        private void mnuitmSwapLock_Click(object sender, EventArgs e)
        {
            // The tree is rebuilt only in a filtered view.
            PubFuncs.LockSwapPaper(tvMain);
            // A filtered list drops the papers that no longer match.
            if (FilterNumber != 0) InitList();
        }

        private void mnuitmSwapUnLock_Click(object sender, EventArgs e)
        {
            PubFuncs.UnLockSwapPaper(tvMain);
            if (FilterNumber != 0) InitList();
        }

        // 1 is the header, 0 the footer and 2 the print template.
        private void mnuitmFormatHeader_Click(object sender, EventArgs e)
        {
            PubFuncs.SelectHF(1, tvMain);
        }

        private void mnuitmFormatHeaderDeSelect_Click(object sender, EventArgs e)
        {
            PubFuncs.DeSelectHF(1, tvMain);
        }

        private void mnuitmFormatFooter_Click(object sender, EventArgs e)
        {
            PubFuncs.SelectHF(0, tvMain);
        }

        private void mnuitmFormatFooterDeSelect_Click(object sender, EventArgs e)
        {
            PubFuncs.DeSelectHF(0, tvMain);
        }

        private void mnuitmFormatTemplate_Click(object sender, EventArgs e)
        {
            // Code 2 selects the print template for all selected papers.
            PubFuncs.SelectHF(2, tvMain);
        }

        private void mnuitmFormatTemplateDeSelect_Click(object sender, EventArgs e)
        {
            // Code 2 clears the print template from all selected papers.
            PubFuncs.DeSelectHF(2, tvMain);
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
