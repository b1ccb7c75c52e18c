using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Exam
{
    /// <summary>
    /// Makes one swap paper of a locked standard paper: the SwapPaper row, its questions in the
    /// standard order, then one shuffle of question and answer order through ESwapEditor.
    /// NewSwapList runs ESwapPaper_Load and bnOK_Click without showing the form.
    /// </summary>
    public partial class ESwapPaper : FormBase
    {
        public long StdPaperID;
        public string GeneratedNbr = "";
        public long PaperID;

        public ESwapPaper()
        {
            InitializeComponent();
        }

        public void ESwapPaper_Load(object sender, EventArgs e)
        {
            DataRow dr = DbConnect.Select("Select PaperNbr, Descr From StdPaper Where PaperID=@0", StdPaperID).Rows[0];
            txtStdPaper.Text = dr["PaperNbr"] + " - " + dr["Descr"];
            if (GeneratedNbr == "")
            {
                // Offers the first three-digit code the standard paper has not used.
                var used = DbConnect.Select("Select PaperNbr From SwapPaper Where StdPaperID=@0", StdPaperID).AsEnumerable().Select(r => r[0].ToString()).ToList();
                GeneratedNbr = Enumerable.Range(1, 998).Select(i => i.ToString().PadLeft(3, '0')).First(n => !used.Contains(n));
            }
            txtNbr.Text = GeneratedNbr;
        }

        protected override void RunCmdDefault()
        {
            string nbr = txtNbr.Text.Trim();
            if (nbr == "")
            {
                MsgBox.Show("Chưa nhập mã đề thi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                return;
            }
            if (DbConnect.Select("Select 1 From SwapPaper Where StdPaperID=@0 And PaperNbr=@1", StdPaperID, nbr).Rows.Count > 0)
            {
                MsgBox.Show("Mã đề thi đã có!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                return;
            }
            PaperID = PubFuncs.GetNewGUID();
            // The paper takes the standard paper's name and page layout; its questions start in the
            // sample paper's order with every option in place (Answer1..5 = 1..5).
            DbConnect.ExecSql(@"Insert SwapPaper(PaperID,StdPaperID,PaperNbr,Descr,HeaderID,FooterID,TemplateID,CreatedDate,CreatedBy) Select @0,PaperID,@1,Descr,HeaderID,FooterID,TemplateID,@2,@3 From StdPaper Where PaperID=@4;
Insert SwapPaperQuestion(PaperID,QuestionID,OrderNo,Answer1,Answer2,Answer3,Answer4,Answer5) Select @0,QuestionID,OrderNo,1,2,3,4,5 From SamplePaperQuestion Where PaperID=(Select SamplePaperID From StdPaper Where PaperID=@4)",
                PaperID, nbr, DateTime.Now, PublicVars.currentUser.UserName, StdPaperID);
            using (ESwapEditor se = new ESwapEditor { PaperID = PaperID, LoadStdPaper = false, MessageAfterSave = false })
            {
                se.ESwapPaperEditor_Load(null, null);
                se.RandomOrder(false);
                se.bnSave_Click(null, null);
            }
            SaveOK = true;
            Close();
        }

        public void bnOK_Click(object sender, EventArgs e)
        {
            RunCmdDefault();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
