using System;
using System.IO;
using System.Windows.Forms;
using SelvaRa.WordApp;

namespace SelvaRa.Sample
{
    /// <summary>
    /// Edits the heading of question group GroupNo of sample paper PaperID (SamplePaperGroup.Content,
    /// a Word document): typed as text, or taken whole from a Word file.
    /// </summary>
    public partial class GroupEditor : FormBase
    {
        public long PaperID;
        public int GroupNo;
        byte[] content;

        public GroupEditor()
        {
            InitializeComponent();
        }

        private void GroupEditor_Load(object sender, EventArgs e)
        {
            lblTitle.Text = "Tiêu Đề Nhóm " + GroupNo;
            content = DbConnect.ReadImage("Select Content From SamplePaperGroup Where PaperID=@0 And GroupNo=@1", "Content", PaperID, GroupNo);
            ShowContent();
        }

        // The text shown is one line per paragraph; an unchanged text keeps the stored document
        // (with its formatting) when saved.
        void ShowContent()
        {
            txtContent.Text = "";
            if (content != null && content.Length > 0)
                txtContent.Text = string.Join("\r\n", WordCommon.DocxLines(content));
            txtContent.Modified = false;
        }

        private void bnFile_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "Tài liệu Word (*.docx)|*.docx" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                content = File.ReadAllBytes(dlg.FileName);
            }
            ShowContent();
        }

        protected override void RunCmdDefault()
        {
            if (content == null || txtContent.Modified) content = WordCommon.LinesToDocx(txtContent.Text.Replace("\r\n", "\n").Split('\n'));
            var p = new object[] { PaperID, GroupNo };
            if (DbConnect.UpdateWithBin("Update SamplePaperGroup Set Content=@0 Where PaperID=@1 And GroupNo=@2", content, p) == 0)
                DbConnect.UpdateWithBin("Insert Into SamplePaperGroup (PaperID, GroupNo, Content) Values(@1,@2,@0)", content, p);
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
