/*
 * Creates subject and group nodes from data rows, adds each at the root of the tree's model, and
 * returns the new node.
 */
using System.Windows.Forms;
using System.Data;
using Aga.Controls.Tree;
using SelvaRa.Common;
using SelvaRa.Question;
using PmtSoft.Windows.Forms;
using Aga.Controls.Tree.NodeControls;
using Aspose.Words;

namespace SelvaRa.TreeHelper
{
    public class TreeNodeHelper
    {
        public TreeNodeHelper()
        {
        }

        public static SubjectNode AddSubject(PmtTree tree, DataRow subRow)
        {            
            SubjectNode node = new SubjectNode();
            node.Id = subRow["SubjectID"].ToString();
            node.Descr = subRow["Descr"].ToString();
            node.Nbr = node.Descr;
            tree.Model.Nodes.Add(node);
            return node;
        }

        public static GroupNode AddGroup(PmtTree tree, DataRow grpRow)
        {
            GroupNode node = new GroupNode();
            node.Id = grpRow["GroupNo"].ToString();
            // The label is built from the group number, so GroupNo 3 gives "Nhóm 3", and Nbr
            // repeats it.
            node.Descr = "Nhóm " + node.Id;
            node.Nbr = node.Descr;
            // A row without a PaperID column makes the indexer throw. That is swallowed and leaves
            // PaperID unset, which the group tooltip query needs.
            try
            {
                node.PaperID = grpRow["PaperID"].ToString();
            }
            catch { }
            tree.Model.Nodes.Add(node);
            return node;
        }
    }
}
