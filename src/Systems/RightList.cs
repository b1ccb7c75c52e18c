/*
 * A form that edits the access rights of the user in UserID, with UserID and FullName set before
 * the form loads. Load reads that user's stored right ids from AccessRights and adds one checkbox
 * node for each entry of AccessRights.sysRight, ticked when its id is stored, ignoring case. OK
 * compares the ticked ids with the stored list, deletes rows for rights that were unticked,
 * inserts rows for rights that were newly ticked, and closes.
 */
using PmtSoft.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace SelvaRa.Systems
{
    public partial class RightList : FormBase
    {
        public string UserID;
        public string FullName;

        /// <summary>
        /// Holds the stored ids in lowercase and stays null until InitList runs, so saving depends
        /// on Load having run first.
        /// </summary>
        IEnumerable<string> oldList = null;
        
        public RightList()
        {
            InitializeComponent();

        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        void InitList()
        {
            oldList = DbConnect.Select("select rightid from AccessRights where userid=@0", UserID).AsEnumerable()
                .Select(x => x[0].ToString().ToLower());

            tvMain.DataNodes.Clear();
            TreeHelper.UserRightNode userrightNode;
            // Only ids in sysRight get a node. A stored id missing from sysRight can never be
            // ticked, so OK deletes it.
            foreach (KeyValuePair<string, string> kv in AccessRights.sysRight)
            {
                userrightNode = new TreeHelper.UserRightNode();
                userrightNode.Id = kv.Key;
                userrightNode.Descr = kv.Value;
                userrightNode.Selected =  oldList.Contains(userrightNode.Id.ToLower());
                tvMain.DataNodes.Add(userrightNode);
            }
        }

        private void RightList_Load(object sender, EventArgs e)
        {
            InitList();
            lblTitle.Text += " " + FullName;
        }
            
        /// <summary>
        /// Both sides are compared in lowercase, so a stored "rpt" and a ticked "RPT" cause neither
        /// a delete nor an insert.
        /// </summary>
        private void bnOK_Click(object sender, EventArgs e)
        {
            //Save
            IEnumerable<String> newlist = tvMain.DataNodes.Where(x => (x as TreeHelper.UserRightNode).Selected)
                                    .Select(x => x.Id);

            // Delete removed rights
            IEnumerable<String> changed = oldList.Where(x => newlist.Any(y => x==y.ToLower()) == false);

            foreach (String rightId in changed)
                DbConnect.ExecSql("Delete AccessRights Where UserID=@0 and RightID=@1", UserID,rightId);

            //Insert data
            changed = newlist.Where(x => oldList.Any(y => x.ToLower() == y) == false);
            // n adds up ExecSql results from the inserts only, so a save that only deletes rights
            // still shows the no-data message.
            int n = 0;
            // ToArray fixes the insert list before any row is written.
            foreach (String id in changed.ToArray())
                n += DbConnect.ExecSql("Insert AccessRights (RightID,UserID) Values(@0,@1)", id, UserID);

            if ( n == 0 )
                MsgBox.Show("No data svaed!");
            Close();
        }

        /// <summary>
        /// Sets every node and redraws the tree. Nothing is written until OK.
        /// </summary>
        void Select(Boolean val)
        {
            foreach (TreeHelper.UserRightNode itm in tvMain.DataNodes) itm.Selected = val;
            tvMain.Refresh();
        }

        private void bnAll_Click(object sender, EventArgs e)
        {
            Select(true);
        }

        private void bnDeAll_Click(object sender, EventArgs e)
        {
            Select(false);
        }
    }
}
