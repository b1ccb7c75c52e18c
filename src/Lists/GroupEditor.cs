/*
 * Edits one GroupCats row: an empty Id means a new group that gets a fresh GUID key and an insert,
 * otherwise the row with the given Id is renamed.
 */
using System;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Lists
{
    /// <summary>Adds or renames a user group (GroupCats); closes with DialogResult.Yes when saved.</summary>
    public partial class GroupEditor : FormBase
    {
        public string Id = "";
        /// <summary>
        /// To rename, the caller sets Id and GroupName before showing the form; Load copies
        /// GroupName into the text box.
        /// </summary>
        public string GroupName = "";

        public GroupEditor()
        {
            InitializeComponent();
        }

        private void GroupEditor_Load(object sender, EventArgs e)
        {
            txtName.Text = GroupName;
        }

        protected override void RunCmdDefault()
        {
            if (txtName.Text.Trim() == "")
            {
                MsgBox.Show("Tên nhóm không rỗng!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                txtName.Focus();
                return;
            }
            GroupName = txtName.Text.Trim();
            if (Common.StringFunctions.IsEmptyString(Id))
            {
                // Id is filled before the insert, so the caller can read the new key after the
                // dialog returns.
                Id = PubFuncs.GetNewGUID().ToString();
                DbConnect.ExecSql("Insert Into GroupCats (ID, Name) Values(@0, @1)", Id, GroupName);
            }
            else
                DbConnect.ExecSql("Update GroupCats Set Name=@1 Where ID=@0", Id, GroupName);
            SaveOK = true;
            // Setting DialogResult on a form shown with ShowDialog closes it, so no Close call is
            // needed here.
            DialogResult = DialogResult.Yes;
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            RunCmdDefault();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
