/*
 * Lists the standard papers of the current exam in a multi-column tree and drives a context menu
 * of actions on the selected rows. On load the form closes if no exam is chosen. Otherwise it
 * narrows the designer-supplied query by PartFrom and fills the tree from the database. Each time
 * the menu pops up, CheckSelected folds the selected nodes into shared flags, and those flags
 * decide which items are enabled. Approve, lock and their reverses pass the tree to PubFuncs, and
 * in a filtered mode they reload the list. PartFrom must be set before the form loads, because
 * PrepareForm reads it only during Load.
 */
using System;
using System.Windows.Forms;
using System.Data;

using PmtSoft.Windows.Forms;

using SelvaRa.Common;
using SelvaRa.TreeHelper;
using SelvaRa.Print;
namespace SelvaRa.Exam
{
    public partial class ESwapList : FormBase
    {
        /// <summary>
        /// CheckSelected rewrites these flags before every popup. Each one is true when every
        /// selected paper meets its condition, so all of them stay true when nothing is selected.
        /// </summary>
        bool bAllApproved = false;
        bool bAllUnapproved = false;
        bool bAllLocked = false;
        bool bAllUnLocked = false;
        bool bAllTemplated = false;
        bool bAllHeadered = false;
        bool bAllFootered = false;
        bool bAllUnTemplated = false;
        bool bAllUnHeadered = false;
        bool bAllUnFootered = false;
        /// <summary>
        /// Both start false and are set true at the end of Load. The popup ANDs them into the
        /// approve, unapprove, lock and unlock items.
        /// </summary>
        bool bApproved = false;
        bool bLocked = false;
        public ESwapList()
        {
            InitializeComponent();
        }

        private void ESwapList_Resize(object sender, EventArgs e)
        {
            // Positions are set by hand from the form size. For example, a form 800 wide puts the
            // exit button at Left 714.
            bnExit1.Left = Width - 86;
            splitContainer1.Height = Height - 24;
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void InitList(long exam)
        {
            // Appends the exam filter and the ordering to sql, which PrepareForm may already have
            // extended with a status condition. Clearing the tree first means a reload replaces
            // rows rather than adding to them.
            DataTable dt = DbConnect.Select(sql + " And ExamID='" + exam.ToString() + "' ORDER BY Std.PaperNbr ASC");
            tvMain.DataNodes.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                Aga.Controls.Tree.Node node =EStdSwapList.genStdNode(dr);
                tvMain.DataNodes.Add(node);
            }
        }

        
        private void PrepareForm()
        {
            // With PartFrom empty, every paper is listed and New stays available. Any other value
            // hides New. The four known values add a status condition and retitle the form, and an
            // unknown value leaves sql unchanged. Since sql grows in place, this runs only once,
            // from Load.
            if (PartFrom == "") return;
            mnuitmStdPaperNew.Visible = false;
            switch (PartFrom)
            {
                case "Approve":
                    sql += " And std.ApprovedYN<>1";
                    lblTitle.Text = "Duyệt Đề Thi";
                    break;
                case "UnApprove":
                    sql += " And std.ApprovedYN=1";
                    lblTitle.Text = "Bỏ Duyệt Đề Thi";
                    break;
                case "Lock":
                    sql += " And std.LockedYN<>1";
                    lblTitle.Text = "Khóa Đề Thi";
                    break;
                case "UnLock":
                    sql += " And std.LockedYN=1";
                    lblTitle.Text = "Bỏ Khóa Đề Thi";
                    break;
            }
        }

        private void ESwapList_Load(object sender, EventArgs e)
        {
            // A CurExam of 0 means no exam is chosen, so the form closes before any query runs.
            if (PublicVars.CurExam == 0)
            {
                MsgBox.Show("Chưa chọn kỳ thi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
                this.Close();
                return;
            }
            PrepareForm();
            InitList(PublicVars.CurExam);
            PmtGraphicMenu pGraphMenu = new PmtGraphicMenu();
            tvMain.ContextMenu = popupMain;
            pGraphMenu.Init(popupMain);
            bApproved = true;
            bLocked = true;
        }
        private void CheckSelected()
        {
            // Every flag starts true and is ANDed per selected node, so one mismatching node
            // clears it. Example: one approved and one unapproved paper leave both bAllApproved
            // and bAllUnapproved false, so neither approve nor unapprove is enabled. An empty ID
            // string counts as no template, header or footer.
            bAllApproved = true;
            bAllUnapproved = true;
            bAllLocked = true;
            bAllUnLocked = true;
            bAllTemplated = true;
            bAllHeadered = true;
            bAllFootered = true; 
            bAllUnTemplated = true;
            bAllUnHeadered = true;
            bAllUnFootered = true;
            foreach (Aga.Controls.Tree.TreeNodeAdv node in tvMain.SelectedNodes)
            {
                StdPaperNode paperNode = node.Tag as StdPaperNode;
                bAllApproved = bAllApproved && paperNode.IsApproved;
                bAllUnapproved = bAllUnapproved && !paperNode.IsApproved;
                bAllLocked = bAllLocked && paperNode.IsLocked;
                bAllUnLocked = bAllUnLocked && !paperNode.IsLocked;
                bAllTemplated = bAllTemplated && paperNode.TemplateID != "";
                bAllHeadered = bAllHeadered && paperNode.HeaderID != "";
                bAllFootered = bAllFootered && paperNode.FooterID != "";
                bAllUnTemplated = bAllUnTemplated && paperNode.TemplateID=="";
                bAllUnHeadered = bAllUnHeadered && paperNode.HeaderID == "";
                bAllUnFootered = bAllUnFootered && paperNode.FooterID == "";
            }
        }

        private void popupMain_Popup(object sender, EventArgs e)
        {
            // Each action starts disabled and is re-enabled only from the current selection.
            mnuitmStdPaperApprove.Enabled = false;
            mnuitmStdPaperDelete.Enabled = false;
            mnuitmStdPaperEdit.Enabled = false;
            mnuitmStdPaperLock.Enabled = false;
            mnuitmStdPaperPrint.Enabled = false;
            mnuitmStdPaperPrintInfo.Enabled = false;
            mnuitmStdPaperUnApprove.Enabled = false;
            mnuitmStdPaperUnLock.Enabled = false;

            mnuitmStdFormatFooterDeSelect.Enabled = false;
            mnuitmStdFormatHeaderDeSelect.Enabled = false;
            mnuitmStdFormatTemplateDeSelect.Enabled = false;
            CheckSelected();
            bool hasNode = true;
            if (tvMain.SelectedNode != null)
            {
                // Edit and both print items act on one paper, so they need exactly one selected
                // node.
                if (tvMain.SelectedNodes.Count == 1)
                {
                    mnuitmStdPaperPrintInfo.Enabled = true;
                    mnuitmStdPaperPrint.Enabled = true;
                    mnuitmStdPaperEdit.Enabled = true;
                }
                // Unapprove and lock require every selected paper to be approved and unlocked. A
                // locked paper must therefore be unlocked before it can be unapproved.
                mnuitmStdPaperApprove.Enabled = bAllUnapproved && bApproved;
                mnuitmStdPaperUnApprove.Enabled = bAllApproved && bAllUnLocked && bApproved;
                mnuitmStdPaperLock.Enabled = bAllApproved && bAllUnLocked && bLocked;
                mnuitmStdPaperUnLock.Enabled = bAllLocked && bLocked;
                mnuitmStdFormatHeaderDeSelect.Enabled = bAllHeadered;
                mnuitmStdFormatFooterDeSelect.Enabled = bAllFootered;
                mnuitmStdFormatTemplateDeSelect.Enabled = bAllTemplated;

                // The select items need a uniform selection: either every paper has the part or
                // none does. A mixed selection disables them.
                mnuitmStdFormatFooter.Enabled = bAllFootered || bAllUnFootered;
                mnuitmStdFormatHeader.Enabled = bAllUnHeadered || bAllHeadered;
                mnuitmStdFormatTemplate.Enabled = bAllTemplated || bAllUnTemplated;
            }
            else hasNode = false;
            // The loop starts at 1, so item 0 (New) keeps its own visibility while everything else
            // hides when nothing is selected.
            for (int i = 1; i < popupMain.MenuItems.Count; i++) popupMain.MenuItems[i].Visible = hasNode;
        }
        /// <summary>
        ///    3.8.3.2 Sửa thông tin đề thi
        /// </summary>
        private void mnuitmStdPaperEdit_Click(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        ///    3.12.8.1-2 Chọn phần đầu
        /// </summary>
        private void mnuitmStdFormatHeader_Click(object sender, EventArgs e)
        {
            // One call serves header, footer and template. The first argument picks which one: 1
            // here, 0 in the footer handlers and 2 in the template handlers.
            PubFuncs.SelectHF(1, tvMain);
        }
        private void mnuitmStdFormatHeaderDeSelect_Click(object sender, EventArgs e)
        {
            PubFuncs.DeSelectHF(1, tvMain);
        }
        /// <summary>
        ///    3.12.8.3-4 Chọn phần cuối
        /// </summary>
        private void mnuitmStdFormatFooter_Click(object sender, EventArgs e)
        {
            PubFuncs.SelectHF(0, tvMain);
        }
        private void mnuitmStdFormatFooterDeSelect_Click(object sender, EventArgs e)
        {
            PubFuncs.DeSelectHF(0, tvMain);
        }

        private void mnuitmStdFormatTemplate_Click(object sender, EventArgs e)
        {
            PubFuncs.SelectHF(2, tvMain);

        }

        private void mnuitmStdFormatTemplateDeSelect_Click(object sender, EventArgs e)
        {
            PubFuncs.DeSelectHF(2, tvMain);

        }
        /// <summary>
        ///    3.8.3.3 In đáp án
        /// </summary>
        private void mnuitmStdPaperPrintInfo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///    3.8.3.4 In đề thi
        /// </summary>
        private void mnuitmStdPaperPrint_Click(object sender, EventArgs e)
        {
            PrintStdSwap form = new PrintStdSwap();
            // Reads every ID from the selected node's StdPaperNode. The popup enables this item
            // only when exactly one node is selected.
            form.PaperIDs = new long[1] { StringFunctions.ParseInt64((tvMain.SelectedNode.Tag as StdPaperNode).Id) };
            form.SwapOrStd = "Std";
            form.HeaderID = StringFunctions.ParseInt64((tvMain.SelectedNode.Tag as StdPaperNode).HeaderID);
            form.FooterID = StringFunctions.ParseInt64((tvMain.SelectedNode.Tag as StdPaperNode).FooterID);
            form.TemplateID = StringFunctions.ParseInt64((tvMain.SelectedNode.Tag as StdPaperNode).TemplateID);
            form.ShowDialog();
        }

        /// <summary>
        ///    3.8.3.5 Duyệt đề thi
        /// </summary>
        
        private void mnuitmStdPaperApprove_Click(object sender, EventArgs e)
        {
            PubFuncs.ApproveStdPaper(tvMain);
            // In a filtered mode the list is reloaded, so papers whose status changed drop out.
            // Unfiltered, the tree is not reloaded here.
            if (PartFrom != "") InitList(PublicVars.CurExam);
        }

        /// <summary>
        ///    3.8.3.6 Bỏ duyệt đề thi
        /// </summary>
       
        private void mnuitmStdPaperUnApprove_Click(object sender, EventArgs e)
        {
            PubFuncs.UnApproveStdPaper(tvMain);
            if (PartFrom != "") InitList(PublicVars.CurExam);
        }

        /// <summary>
        ///    3.8.3.7 Khóa
        /// </summary>
       
        private void mnuitmStdPaperLock_Click(object sender, EventArgs e)
        {
            PubFuncs.LockStdPaper(tvMain);
            if (PartFrom != "") InitList(PublicVars.CurExam);
        }

        private void mnuitmStdPaperUnLock_Click(object sender, EventArgs e)
        {
            PubFuncs.UnLockStdPaper(tvMain);
            if (PartFrom != "") InitList(PublicVars.CurExam);
        }

        private void mnuitmStdPaperDelete_Click(object sender, EventArgs e)
        {
            if (PubFuncs.DeleteStd(tvMain))
            {
            }
        }

        private void mnuitmStdPaperNew_Click(object sender, EventArgs e)
        {
            EStdPaper form = new EStdPaper();
            form.ShowDialog(this);
            // The saved row is turned into a node and appended at the end, not placed in PaperNbr
            // order.
            if (form.SaveOK)
            {
                tvMain.DataNodes.Add(EStdSwapList.genStdNode(form.dv.Row));
            }   
        }
    }
}
