using System;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Sample
{
    /// <summary>
    /// Asks for a new code for a row of DbTableName (column NbrName); a code already in use is
    /// refused. The caller shows the old code in txtOld and writes txtNew when SaveOK.
    /// </summary>
    public partial class ChangeNbr : FormBase
    {
        public string DbTableName = "";
        public string NbrName = "";

        public ChangeNbr()
        {
            InitializeComponent();
        }

        protected override void RunCmdDefault()
        {
            string nbr = txtNew.Text.Trim();
            if (nbr == "")
            {
                MsgBox.Show("Chưa nhập mã mới!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                txtNew.Focus();
                return;
            }
            if (PubFuncs.CheckNbrExist(nbr, DbTableName, NbrName))
            {
                MsgBox.Show("Mã này đã có rồi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                txtNew.Focus();
                return;
            }
            txtNew.Text = nbr;
            SaveOK = true;
            Close();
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
