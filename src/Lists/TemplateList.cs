/*
 * Shows the rows of the PrintTemplate table as a one-column tree and lets the user add, edit or
 * delete them through a context menu. On load, InitList fills the tree from the database and the
 * menu is attached. Adding and editing open a TempEditor dialog and update the tree in place only
 * when it reports SaveOK. Deleting first checks that no selected template is used by StdPaper or
 * SwapPaper, then removes the rows and reloads the whole tree.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelvaRa.Common;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Lists
{
    public partial class TemplateList : FormBase
    {
        public TemplateList()
        {
            InitializeComponent();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears the tree before adding so that repeated calls, such as the reload after a delete,
        /// do not duplicate nodes. Each row becomes one TemplateNode.
        /// </summary>
        private void InitList()
        {
            DataTable tmpTbl = DbConnect.Select("Select TemplateID,Descr From PrintTemplate");
            tvMain.DataNodes.Clear();
            foreach (DataRow dr in tmpTbl.Rows)
            {
                var newNode = new TreeHelper.TemplateNode();
                newNode.Id = dr["TemplateID"].ToString();
                newNode.Descr = dr["Descr"].ToString();
                tvMain.DataNodes.Add(newNode);
            }
            PubFuncs.ExpandAllNode(tvMain.Root);
        }

        /// <summary>
        /// All items are reset to visible first. With no selection, Edit and Delete are hidden.
        /// With two or more nodes selected, only Edit is hidden, since it works on a single node.
        /// </summary>
        private void popupMain_Popup(object sender, EventArgs e)
        {
            foreach (MenuItem mnuit in popupMain.MenuItems)
                mnuit.Visible = true;
            if (null == tvMain.SelectedNode) 
            {
                mnuitDelete.Visible = false;
                mnuitEdit.Visible = false;
            }
            else if (tvMain.SelectedNodes.Count > 1)
                mnuitEdit.Visible = false;
        }

        private void TemplateList_Load(object sender, EventArgs e)
        {
            InitList();
            var mn = new PmtGraphicMenu();
            mn.Init(popupMain);
            tvMain.ContextMenu = popupMain;
        }

        private void mnuitAddTemplate_Click(object sender, EventArgs e)
        {
            var frm = new TempEditor();
            frm.ShowDialog(this);
            if (frm.SaveOK) {
                tvMain.DataNodes.Add(new TreeHelper.TemplateNode() {Id = frm.TemplateID.ToString(), Descr = frm.desc});
            }
        }

        /// <summary>
        /// Relies on the popup rules, which show Edit only when a node is selected. On save, only
        /// the node's Descr is updated; the list is not reloaded.
        /// </summary>
        private void mnuitEdit_Click(object sender, EventArgs e)
        {
            var frm = new TempEditor();
            frm.TemplateID = tvMain.SelectedDataNode.Id.ParseInt64();
            frm.desc = (tvMain.SelectedDataNode as TreeHelper.TemplateNode).Descr;
            frm.ShowDialog(this);
            if (frm.SaveOK) 
            {
                (tvMain.SelectedDataNode as TreeHelper.TemplateNode).Descr = frm.desc;
            }
        }

        private void mnuitDelete_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show("Xóa các mục đã chọn?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Question) != DialogResult.Yes)
                return;

            // Ktr sử dụng
            if (!CheckTemplateDel())
            {
                MsgBox.Show("Loại hình tư duy đã được nhập câu hỏi, không xóa được!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                return;
            }

            foreach (var itr in tvMain.SelectedNodes)
            {
                DbConnect.ExecSql("Delete PrintTemplate Where TemplateID='" + SqlQuote((itr.Tag as Aga.Controls.Tree.Node).Id) + "'");
            }
            InitList();
        }

        /// <summary>
        /// Returns false at the first selected template found in StdPaper or SwapPaper.
        /// </summary>
        private bool CheckTemplateDel()
        {
            DataTable tmpTbl;
            foreach (var itr in tvMain.SelectedNodes)
            {
                string id = SqlQuote((itr.Tag as Aga.Controls.Tree.Node).Id);
                tmpTbl = DbConnect.Select("Select 1 From StdPaper Where TemplateID='" + id + "'");
                if (tmpTbl.Rows.Count > 0)
                    return false;
                tmpTbl = DbConnect.Select("Select 1 From SwapPaper Where TemplateID='" + id + "'"); 
                if (tmpTbl.Rows.Count > 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. A null value is returned as null.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }

}
