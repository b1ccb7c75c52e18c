using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Sample
{
    /// <summary>
    /// Takes a list of question numbers (separated by commas, semicolons, spaces or lines) and the
    /// direction: radFromTo "0" chooses them into the paper, "1" takes them out.
    /// </summary>
    public partial class MoveQuestion : FormBase
    {
        public List<string> ListNbr = new List<string>();

        public MoveQuestion()
        {
            InitializeComponent();
        }

        protected override void RunCmdDefault()
        {
            ListNbr = txtList.Text.Split(new[] { ',', ';', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Distinct().ToList();
            if (ListNbr.Count == 0)
            {
                MsgBox.Show("Chưa nhập mã câu hỏi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                txtList.Focus();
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
