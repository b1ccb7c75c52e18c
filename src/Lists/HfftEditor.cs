/*
 * Loads an HFFT row's stored DOCX content into a plain text box, one line per paragraph, and
 * writes the edited lines back as DOCX bytes on OK. Placeholders are picked in a separate field
 * dialog and typed in at the caret.
 */
using System;
using System.Data;
using PmtSoft.Windows.Forms;
using SelvaRa.WordApp;

namespace SelvaRa.Lists
{
    /// <summary>
    /// Adds or edits a header (IsHeader "1") or footer ("0") block. Its content is stored as a DOCX
    /// fragment, one paragraph per line, with the placeholders the print code fills ({MADE}, ...).
    /// </summary>
    public partial class HfftEditor : FormBase
    {
        public long HfftID = 0;
        public string Descr = "";
        /// <summary>
        /// Compared as a string: only "1" means header; anything else is saved with HeaderYN 0.
        /// </summary>
        public string IsHeader = "1";

        public HfftEditor()
        {
            InitializeComponent();
        }

        private void HfftEditor_Load(object sender, EventArgs e)
        {
            lblTitle.Text = IsHeader == "1" ? "Thêm/Sửa Phần Đầu" : "Thêm/Sửa Phần Cuối";
            txtDescr.Text = Descr;
            // HfftID 0 marks a new block, so there is no stored content to read.
            if (HfftID == 0) return;
            byte[] content = DbConnect.ReadImage("Select Content From HFFT Where HFFTID=@0", "Content", HfftID);
            if (content == null || content.Length == 0) return;
            txtContent.Lines = WordCommon.DocxLines(content);
        }

        private void bnField_Click(object sender, EventArgs e)
        {
            HfftFieldSelect frm = new HfftFieldSelect();
            frm.ShowDialog(this);
            if (!frm.SaveOK) return;
            // SelectedText replaces any selection, or inserts at the caret, with the chosen node's
            // Id.
            txtContent.SelectedText = frm.tvMain.SelectedDataNode.Id;
            txtContent.Focus();
        }

        protected override void RunCmdDefault()
        {
            if (txtDescr.Text.Trim() == "")
            {
                MsgBox.Show("Tên không thể rỗng!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                txtDescr.Focus();
                return;
            }
            Descr = txtDescr.Text.Trim();
            byte[] content = WordCommon.LinesToDocx(txtContent.Lines);
            if (HfftID == 0)
            {
                HfftID = PubFuncs.GetNewGUID();
                // Going by the SQL, the byte array binds as @0 and the array items as @1 onward:
                // @1 the id, @2 the name, @3 HeaderYN.
                SaveOK = DbConnect.UpdateWithBin("Insert Into HFFT (HFFTID, Descr, HeaderYN, Content) Values(@1, @2, @3, @0)",
                    content, new object[] { HfftID, Descr, IsHeader == "1" ? 1 : 0 }) > 0;
            }
            else
                SaveOK = DbConnect.UpdateWithBin("Update HFFT Set Descr=@2, Content=@0 Where HFFTID=@1",
                    content, new object[] { HfftID, Descr }) > 0;
            // The form closes whether or not a row was affected; SaveOK tells the caller which.
            // The update never touches HeaderYN, so a block keeps its kind.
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
