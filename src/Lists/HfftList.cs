/*
 * Maintains header and footer records from the Hfft table as a two-level tree. Root "1" groups
 * headers and root "0" groups footers, each holding HfftNode entries. Load builds the tree and
 * attaches the context menu, whose items are shown or hidden on each popup according to the
 * selection. Adding and editing go through HfftEditor and patch the tree in place when it saves.
 * Deleting first checks StdPaper and SwapPaper for references, then deletes and rebuilds the whole
 * tree.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelvaRa;
using SelvaRa.Common;
using PmtSoft.Windows.Forms;
using SelvaRa.TreeHelper;
using Aga.Controls.Tree;

namespace SelvaRa.Lists
{
    public partial class HfftList : SelvaRa.FormBase
    {
        /// <summary>
        /// Both roots are recreated by every InitList call, and the add handler appends new nodes
        /// to the current pair.
        /// </summary>
        private BaseNode hroot, froot;
        public HfftList()
        {
            InitializeComponent();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private HfftNode genNode(DataRow sr)
        {
            HfftNode fn = new HfftNode();
            fn.Id = sr["HfftID"].ToString();
            fn.Descr = sr["Descr"].ToString();

            // If HeaderYN cannot be cast to bool, for example when it is DBNull, the exception is
            // swallowed and IsHeader keeps the value HfftNode starts with.
            try
            {
                fn.IsHeader =(bool) sr["HeaderYN"];
            }
            catch
            {
            }

            return fn;
        }

        private void InitList()
        {
            DataTable dt = DbConnect.Select("Select * From Hfft Order by Descr");
            // The root ids "1" and "0" are the same strings given to HfftEditor.IsHeader, so the
            // add handler can pass a root's Id directly.
            hroot = new BaseNode("1");
            hroot.Descr = "Phần đầu";
            froot = new BaseNode("0");
            froot.Descr = "Phần cuối";
            tvMain.DataNodes.Clear();
            tvMain.DataNodes.Add(hroot);
            tvMain.DataNodes.Add(froot);

            foreach (DataRow r in dt.Rows)
            {
                HfftNode fn = genNode(r);
                if (fn.IsHeader)
                    hroot.Nodes.Add(fn);
                else
                    froot.Nodes.Add(fn);
            }

            PubFuncs.ExpandAllNode(tvMain.Root);
        }

        /// <summary>
        /// Every item is made visible first and then hidden by rule: with no selection all three
        /// are hidden, with a root selected only add remains, and with several nodes selected edit
        /// is hidden.
        /// </summary>
        private void popupMain_Popup(object sender, EventArgs e)
        {
            foreach (MenuItem m in popupMain.MenuItems)
                m.Visible = true;

            if (tvMain.SelectedNode == null)
            {
                mnuitDelete.Visible = false;
                mnuitEdit.Visible = false;
                mnuitAddHFFT.Visible = false;
            }
            else if (!(tvMain.SelectedDataNode is HfftNode))
            {
                mnuitDelete.Visible = false;
                mnuitEdit.Visible = false;
            }

            if (tvMain.SelectedNodes.Count > 1)
                mnuitEdit.Visible = false;
        }

        private void HfftList_Load(object sender, EventArgs e)
        {
            InitList();
            PmtGraphicMenu pupMenu = new PmtGraphicMenu();
            pupMenu.Init(popupMain);
            tvMain.ContextMenu = popupMain;
        }

        private void mnuitAddHfft_Click(object sender, EventArgs e)
        {
            HfftEditor f = new HfftEditor();

            // A selected record adds to its own group, and a selected root passes its Id. The
            // popup rules ensure something is selected here.
            if (tvMain.SelectedDataNode is HfftNode)
                f.IsHeader = (tvMain.SelectedDataNode as HfftNode).IsHeader ? "1" : "0";
            else
                f.IsHeader = tvMain.SelectedDataNode.Id;

            f.ShowDialog(this);

            if (f.SaveOK)
            {
                HfftNode nn = new HfftNode();
                nn.Id = f.HfftID.ToString();
                nn.Descr = f.Descr;
                nn.IsHeader = f.IsHeader == "1";

                // Placement uses the IsHeader value read back from the editor after the dialog
                // closes.
                if (f.IsHeader == "1")
                    hroot.Nodes.Add(nn);
                else
                    froot.Nodes.Add(nn);
            }
        }

        private void mnuitEdit_Click(object sender, EventArgs e)
        {
            HfftEditor f = new HfftEditor();
            // Assumes exactly one HfftNode is selected, which the popup rules guarantee.
            f.HfftID = StringFunctions.ParseInt64(tvMain.SelectedDataNode.Id);
            f.Descr = (tvMain.SelectedDataNode as HfftNode).Descr;
            f.IsHeader =(tvMain.SelectedDataNode as HfftNode).IsHeader? "1":"0";
            f.ShowDialog(this);

            if (f.SaveOK)
            {
                HfftNode nd = tvMain.SelectedDataNode as HfftNode;
                // Only Descr is copied back, so the node stays under its current root.
                nd.Descr = f.Descr;
            }
        }

        private void mnuitDelete_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show("Xóa các mục đã chọn?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Question) != DialogResult.Yes)
                return;

            // The reference check covers the whole selection, so if any selected record is in use,
            // none of them are deleted.
            if (!CheckHfftDel())
            {
                MsgBox.Show("Header/Footer này đang sử dụng trong đề thi, không xóa được!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                return;
            }

            foreach (TreeNodeAdv n in tvMain.SelectedNodes)
            {
                // Root nodes can be part of the selection and are skipped.
                if (!(n.Tag is HfftNode))
                    continue;

                DbConnect.ExecSql("Delete Hfft Where HfftID=" + StringFunctions.ParseInt64((n.Tag as Node).Id).ToString());
            }

            // The tree is rebuilt from the table instead of removing the deleted nodes one by one.
            InitList();
        }

        /// <summary>
        /// Returns false at the first selected HfftNode whose id appears as HeaderID or FooterID in
        /// StdPaper or SwapPaper, and true otherwise, including when no HfftNode is selected.
        /// </summary>
        private bool CheckHfftDel()
        {
            foreach (TreeNodeAdv n in tvMain.SelectedNodes)
            {
                if (!(n.Tag is HfftNode))
                    continue;

                // The id is parsed to Int64 and formatted back before it is concatenated into the
                // queries.
                string cd = StringFunctions.ParseInt64((n.Tag as Node).Id).ToString();
                DataTable tbtmp=DbConnect.Select("Select 1 From StdPaper Where HeaderID=" + cd + " Or FooterID=" + cd);
                if (tbtmp.Rows.Count > 0)
                    return false;

                tbtmp=DbConnect.Select("Select 1 From SwapPaper Where HeaderID=" + cd + " Or FooterID=" + cd);
                if (tbtmp.Rows.Count > 0)
                    return false;
            }

            return true;
        }
    }
}
