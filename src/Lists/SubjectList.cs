/*
 * Shows subjects as a tree in which each subject node gets two fixed group children, the first (Id
 * "1") holding rows from QClass and the second (Id "2") holding rows from MentalityType. The
 * context menu enables its items by the depth and kind of the selection. Add and edit open editor
 * dialogs and patch the tree in place from the rows the dialog returns. Delete runs SQL for each
 * selected node, but only after checking the Question table, and then rebuilds the whole tree with
 * InitList.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelvaRa.Common;
using Aga.Controls.Tree;
using PmtSoft.Windows.Forms;
using SelvaRa.TreeHelper;

namespace SelvaRa.Lists
{
    public partial class SubjectList : FormBase
    {
        public SubjectList()
        {
            InitializeComponent();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the '...' literal it is concatenated
        /// into, e.g. ab'c becomes ab''c; a null result concatenates as an empty string.
        /// </summary>
        private static string QuoteSql(string value)
        {
          return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Adds the new subject node to tvMain.DataNodes itself and always places the class group
        /// at Nodes[0] and the mentality group at Nodes[1]. InitList, mnuitAddClass and
        /// mnuitAddMental index by that position, and popupMain_Popup tells the groups apart by
        /// their Ids "1" and "2".
        /// </summary>
        private Node genSubNode(DataRow sr)
        {
          SubjectNode sn = new SubjectNode();
          sn.Id = sr["SubjectID"].ToString();
          sn.Nbr = sr["SubjectNbr"].ToString();
          sn.Descr = sr["Descr"].ToString();

          tvMain.DataNodes.Add(sn);

          BaseNode cdn = new BaseNode();
          cdn.Id = "1";
          cdn.Nbr = "Đơn vị kiến thức";

          BaseNode mn = new BaseNode();
          mn.Nbr = "Hình thức tư duy";
          mn.Id = "2";

          sn.Nodes.Add(cdn);
          sn.Nodes.Add(mn);

          return sn;
        }

        /// <summary>
        /// The sn argument is the group node. SubjectID is copied from its parent, the subject.
        /// </summary>
        private Node genClaNode(DataRow cr, Node sn)
        {
          ClassNode cn = new ClassNode(cr["ClassID"].ToString());
          cn.Descr = cr["Descr"].ToString();
          cn.Nbr = cr["ClassNbr"].ToString();
          cn.SubjectID = sn.Parent.Id;

          return cn;
        }

        /// <summary>
        /// Like genClaNode, sn must be the mentality group node, because SubjectID is read from
        /// sn.Parent; passing the subject node itself would take the id of the subject's parent
        /// instead.
        /// </summary>
        private Node genMnNode(DataRow cr, Node sn)
        {
          MentalNode cn = new MentalNode();
          cn.Id = cr["MentalityTypeID"].ToString();
          cn.Descr = cr["Descr"].ToString();
          cn.Nbr = cr["MentalityTypeNbr"].ToString();
          cn.SubjectID = sn.Parent.Id;

          return cn;
        }

        /// <summary>
        /// Clears and refills the tree, running one query for subjects and then two per subject, so
        /// N subjects cost 1 + 2N queries; each level is ordered by its Nbr column.
        /// </summary>
        private void InitList()
        {
          DataTable dt = DbConnect.Select("Select * From Subject Order by SubjectNbr");

          tvMain.DataNodes.Clear();

          Node sn;
          DataTable sub;
          DataTable men;
          foreach (DataRow sr in dt.Rows)
          {
            sn = genSubNode(sr);
            tvMain.DataNodes.Add(sn);

            sub = DbConnect.Select("Select * From QClass Where SubjectID='" +
                QuoteSql(sn.Id) + "' Order by ClassNbr");

            foreach (DataRow cr in sub.Rows)
            {
              // Passes the group node rather than the subject, so genClaNode can reach the subject
              // id through Parent.
              Node cn = genClaNode(cr,sn.Nodes[0]);
              sn.Nodes[0].Nodes.Add(cn);
            }

            men = DbConnect.Select("Select * From MentalityType Where SubjectID='" +
                QuoteSql(sn.Id) + "' Order by MentalityTypeNbr");

            foreach (DataRow mr in men.Rows)
            {
              Node mn = genMnNode(mr, sn.Nodes[1]);
              sn.Nodes[1].Nodes.Add(mn);
            }
          }
        }

        /// <summary>
        /// Starts with every item disabled and enables by selection. With nothing selected, only
        /// Add subject is enabled. With several nodes selected, only Delete is enabled. Level 2 is
        /// a group node, which gets only the matching Add item. Level 3 is a leaf. Any other level,
        /// such as a subject, gets both Add items. For example, a single ClassNode leaf enables Add
        /// class, Delete, Add subject and Edit, and leaves Add mental off.
        /// </summary>
        private void popupMain_Popup(object sender, EventArgs e)
        {
          foreach (MenuItem mi in popupMain.MenuItems)
            mi.Enabled = false;

          if (tvMain.SelectedNode == null)
          {
            mnuitAddSubject.Enabled = true;
          }
          else
          {
            if (tvMain.SelectedNodes.Count > 1)
            {
              mnuitDelete.Enabled = true;
            }
            else
            {
              if (tvMain.SelectedNode.Level == 2)
              {
                if (tvMain.SelectedDataNode.Id == "1")
                  mnuitAddClass.Enabled = true;
                else
                  mnuitAddMental.Enabled = true;

                mnuitDelete.Enabled = false;
                mnuitEdit.Enabled = false;
              }
              else if (tvMain.SelectedNode.Level == 3)
              {
                if (tvMain.SelectedDataNode is ClassNode)
                  mnuitAddClass.Enabled = true;
                else
                  mnuitAddMental.Enabled = true;
              }
              else
              {
                mnuitAddClass.Enabled = true;
                mnuitAddMental.Enabled = true;
              }

              if (tvMain.SelectedNode.Level != 2)
                mnuitDelete.Enabled = true;

              mnuitAddSubject.Enabled = true;

              if (tvMain.SelectedNodes.Count == 1 &&
                  tvMain.SelectedNode.Level != 2)
                mnuitEdit.Enabled = true;
            }
          }
        }

        private void SubjectList_Load(object sender, EventArgs e)
        {
          InitList();

          PmtGraphicMenu gm = new PmtGraphicMenu();
          gm.Init(popupMain);
          // The menu is attached only after PmtGraphicMenu.Init has been called on it.
          tvMain.ContextMenu = popupMain;
        }

        private void mnuitAddSubject_Click(object sender, EventArgs e)
        {
          SubEditor se = new SubEditor();
          se.ShowDialog(this);

          // dvs holds the rows the dialog saved; an empty view means nothing was added, so the
          // tree is left unchanged.
          if (se.dvs.Count > 0)
          {
            foreach (DataRowView dv in se.dvs)
              tvMain.DataNodes.Add(genSubNode(dv.Row));

            tvMain.Refresh();
          }
        }

        /// <summary>
        /// Relies on popupMain_Popup enabling Edit only for a single node that is not a group, so
        /// the final else treats anything that is neither a SubjectNode nor a ClassNode as a
        /// MentalNode. Node text changes only when the dialog reports SaveOK, and it is taken from
        /// the first returned row.
        /// </summary>
        private void mnuitEdit_Click(object sender, EventArgs e)
        {
          //Subject
          if (tvMain.SelectedDataNode is SubjectNode)
          {
            SubEditor se = new SubEditor();
            SubjectNode sn = tvMain.SelectedDataNode as SubjectNode;
            se.SubjectID = sn.Id.ParseInt64();
            se.ShowDialog(this);

            if (se.SaveOK)
            {
              sn.Nbr = se.dvs[0]["SubjectNbr"].ToString();
              sn.Descr = se.dvs[0]["Descr"].ToString();
            }
          }
          else if (tvMain.SelectedDataNode is ClassNode)//class
          {
            ClassEditor ce = new ClassEditor();
            ClassNode cn = tvMain.SelectedDataNode as ClassNode;
            ce.SubjID = cn.SubjectID.ParseInt64();
            ce.ClassID = cn.Id.ParseInt64();
            ce.ShowDialog(this);

            if (ce.SaveOK)
            {
              cn.Nbr = ce.dvs[0]["ClassNbr"].ToString();
              cn.Descr = ce.dvs[0]["Descr"].ToString();
            }
          }
          else // mental
          {
            MentalEditor me = new MentalEditor();
            MentalNode mn = tvMain.SelectedDataNode as MentalNode;
            me.MentalID = mn.Id.ParseInt64();
            me.SubjectID = mn.SubjectID.ParseInt64();
            me.ShowDialog(this);

            if (me.SaveOK)
            {
              mn.Nbr = me.dvs[0]["MentalityTypeNbr"].ToString();
              mn.Descr = me.dvs[0]["Descr"].ToString();
            }
          }
        }

        private void mnuitAddClass_Click(object sender, EventArgs e)
        {
          // Climbs from the selection to the subject, so the same code works whether a subject, a
          // group or a class leaf is selected.
          Node sn = tvMain.SelectedDataNode;
          while (!(sn is SubjectNode))
            sn = sn.Parent;

          ClassEditor ce = new ClassEditor();
          ce.SubjID = sn.Id.ParseInt64();
          ce.ShowDialog(this);
          if (ce.dvs.Count > 0)
          {
            // New class nodes go under the class group at Nodes[0], and genClaNode gets that group
            // so it can read the subject id from its Parent.
            sn = sn.Nodes[0];
            foreach (DataRowView dv in ce.dvs)
              sn.Nodes.Add(genClaNode(dv.Row,sn));
          }
        }

        private void mnuitAddMental_Click(object sender, EventArgs e)
        {
          Node sn = tvMain.SelectedDataNode;
          while (!(sn is SubjectNode))
            sn = sn.Parent;

          MentalEditor ce = new MentalEditor();
          ce.SubjectID = sn.Id.ParseInt64();
          ce.ShowDialog(this);
          if (ce.dvs.Count > 0)
          {
            // Mentality nodes go under the second group, Nodes[1], for the same reason as in
            // mnuitAddClass.
            sn = sn.Nodes[1];
            foreach (DataRowView dv in ce.dvs)
              sn.Nodes.Add(genMnNode(dv.Row,sn));
          }
        }

        private void mnuitDelete_Click(object sender, EventArgs e)
        {
          if (MsgBox.Show("Xóa các mục đã chọn?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Question) != DialogResult.Yes)
            return;

          // The kind of the primary selection decides which table is used for all selected nodes;
          // MultiSameParent selection keeps the selected nodes as siblings. If the selection is
          // empty or a group node, no branch matches and only the tree reloads.
          if (tvMain.SelectedDataNode is SubjectNode)
          {
            // The check covers every selected node before any delete runs, so one referenced node
            // blocks the whole batch.
            if (!CheckSubjDel())
            {
              MsgBox.Show("Môn học đã có câu hỏi, không xóa được!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
              return;
            }

            foreach (TreeNodeAdv node in tvMain.SelectedNodes)
            {
              DbConnect.ExecSql("Delete Subject Where SubjectID='" +
                QuoteSql((node.Tag as Node).Id) + "'");
            }
          }
          else if (tvMain.SelectedDataNode is ClassNode)
          {
            if (!CheckClassDel())
            {
              MsgBox.Show("Chuyên môn đã có câu hỏi, không xóa được!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
              return;
            }

            foreach (TreeNodeAdv node in tvMain.SelectedNodes)
            {
              // Class rows are matched on both the subject and the class id.
              DbConnect.ExecSql("Delete QClass Where SubjectID='" +
                QuoteSql((node.Tag as ClassNode).SubjectID) + "' And ClassID='" +
                QuoteSql((node.Tag as Node).Id) + "'");
            }
          }
          else if (tvMain.SelectedDataNode is MentalNode)
          {
            if (!CheckMentalDel())
            {
              MsgBox.Show("Chuyên môn đã có câu hỏi, không xóa được!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
              return;
            }

            foreach (TreeNodeAdv node in tvMain.SelectedNodes)
            {
              DbConnect.ExecSql("Delete MentalityType Where MentalityTypeID='" +
                QuoteSql((node.Tag as Node).Id) + "' ");
            }
          }

          // Rebuilds the tree from the database rather than removing nodes one by one.
          InitList();
        }

        private bool CheckClassDel()
        {
          return CheckDelete("ClassID");
        }

        private bool CheckSubjDel()
        {
          return CheckDelete("SubjectID");
        }

        private bool CheckMentalDel()
        {
          return CheckDelete("MentalityTypeID");
        }


        /// <summary>
        /// idName is inserted as a column name without quoting, and it comes only from the three
        /// fixed callers above. Returns false at the first selected node that any Question row
        /// references, and true when none is referenced or nothing is selected.
        /// </summary>
        private bool CheckDelete(string idName)
        {
          DataTable dt;

          foreach (TreeNodeAdv node in tvMain.SelectedNodes)
          {
            dt = DbConnect.Select("Select 1 From Question Where " +
              idName + "='" + QuoteSql((node.Tag as Node).Id) + "'");

            if (dt.Rows.Count > 0)
              return false;
          }
          

          return true;
        }


        /// <summary>
        /// Reuses the menu handler, so the confirmation and question checks apply; the menu's
        /// enabled states are not consulted here.
        /// </summary>
        private void tvMain_DeleteKeyDown(object sender, EventArgs e)
        {
          mnuitDelete_Click(null, null);
        }
    }
}
