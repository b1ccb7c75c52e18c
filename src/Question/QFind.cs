using System;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Question
{
    /// <summary>
    /// Asks for a question number to look for (Ctrl+F in the sample paper's question picker); the
    /// caller reads txtQNbr when SaveOK.
    /// </summary>
    public partial class QFind : FormBase
    {
        public QFind()
        {
            InitializeComponent();
        }

        protected override void RunCmdDefault()
        {
            if (txtQNbr.Text.Trim() == "")
            {
                MsgBox.Show("Nhập mã câu hỏi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                return;
            }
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
