using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Aga.Controls.Tree;
using SelvaRa.TreeHelper;

namespace SelvaRa.Common
{
    /// <summary>
    /// Two lists side by side: the items that can be chosen (tvLeft) and the chosen ones (tvMain),
    /// with buttons and double-click to move items between them.
    /// </summary>
    public partial class SubjectList : UserControl
    {
        public event EventHandler ListChange;

        public SubjectList()
        {
            InitializeComponent();
        }

        /// <summary>Fills both lists for an owner row (e.g. an exam) from its link table.</summary>
        public void LoadList(long id, string keyField, string linkTable)
        {
            FillTree(tvLeft, DbConnect.Select("Select * From Subject Where SubjectID not in (Select SubjectID From " + linkTable + " Where " + keyField + "=@0) Order By SubjectNbr", id));
            FillTree(tvMain, DbConnect.Select("Select a.* From Subject a, " + linkTable + " b Where a.SubjectID=b.SubjectID And b." + keyField + "=@0 Order By SubjectNbr", id));
        }

        public void LoadList(string sqlAvailable, string sqlSelected)
        {
            FillTree(tvLeft, DbConnect.Select(sqlAvailable));
            FillTree(tvMain, DbConnect.Select(sqlSelected));
        }

        public void FillTree(PmtTree tree, DataTable table)
        {
            tree.DataNodes.Clear();
            foreach (DataRow dr in table.Rows) TreeNodeHelper.AddSubject(tree, dr);
        }

        // The callers make the picker 315 to 757 wide: the lists share the width, the buttons sit between them.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int w = (Width - 44) / 2;
            tvLeft.SetBounds(0, 0, w, Height);
            tvMain.SetBounds(Width - w, 0, w, Height);
            tvLeft.Columns[0].Width = tvMain.Columns[0].Width = w - 20;
            foreach (var b in new[] { bnAdd, bnAddAll, bnRemove, bnRemoveAll }) b.SetBounds(w + 4, b.Top, 36, b.Height);
        }

        void MoveNodes(PmtTree from, PmtTree to, bool all)
        {
            var nodes = all ? from.DataNodes.ToList() : from.SelectedNodes.Select(n => n.Tag as Node).ToList();
            if (nodes.Count == 0) return;
            foreach (Node n in nodes) to.DataNodes.Add(n);
            from.Refresh();
            to.Refresh();
            ListChange?.Invoke(this, EventArgs.Empty);
        }

        private void bnAdd_Click(object sender, EventArgs e) { MoveNodes(tvLeft, tvMain, false); }

        private void bnAddAll_Click(object sender, EventArgs e) { MoveNodes(tvLeft, tvMain, true); }

        private void bnRemove_Click(object sender, EventArgs e) { MoveNodes(tvMain, tvLeft, false); }

        private void bnRemoveAll_Click(object sender, EventArgs e) { MoveNodes(tvMain, tvLeft, true); }
    }
}
