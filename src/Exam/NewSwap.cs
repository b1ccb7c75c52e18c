/*
 * Dialog that fills a combo box with the locked standard papers of the current exam and, on OK,
 * opens an ESwapPaper dialog for the chosen paper.
 */
using System;
using System.Windows.Forms;

using SelvaRa.Common;

namespace SelvaRa.Exam
{
    public partial class NewSwap : FormBase
    {
        public NewSwap()
        {
            InitializeComponent();
        }

        private void NewSwap_Load(object sender, EventArgs e)
        {
            // Quotes in the exam id are doubled so it stays inside the SQL literal; a null
            // LockedYN counts as 0, so only papers with LockedYN 1 are listed, PaperID as value.
            PubFuncs.BindCombo(ref cboStdPaper,
                    @"Select PaperID, PaperNbr+' - '+Descr as Text From StdPaper Where ExamID='" + PublicVars.CurExam.ToString().Replace("'", "''") + "' And isnull(LockedYN,0)=1 Order By PaperNbr", "PaperID", "Text", new string[0]);
        }

        protected override void RunCmdDefault()
        {
            // With nothing selected, OK does nothing.
            if (cboStdPaper.SelectedIndex > -1)
            {
                var ff = new ESwapPaper();
                // An unparsable selected value gives 0.
                ff.StdPaperID = cboStdPaper.SelectedValue.ParseInt64();
                ff.ShowDialog(this);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.RunCmdDefault();
        }

        private void bnExit1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
