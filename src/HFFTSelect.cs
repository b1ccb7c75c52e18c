/*
 * Lists headers, footers or print templates, lets the user pick one and hands back its key and
 * caption through public fields once SaveOK is set.
 */
using System;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;

namespace SelvaRa
{
    /// <summary>
    /// Chooses a header (IsHeader 1), a footer (0) or a print template (2) for the selected papers.
    /// </summary>
    public partial class HFFTSelect : FormBase
    {
        /// <summary>
        /// Must be set before the form loads; any value other than 1 or 2 lists footers
        /// (HeaderYN=0).
        /// </summary>
        public int IsHeader = 1;
        public string HFFTID = "";
        public string Descr = "";

        public HFFTSelect()
        {
            InitializeComponent();
        }

        private void HFFTSelect_Load(object sender, EventArgs e)
        {
            if (IsHeader == 2)
            {
                lblTitle.Text = "Chọn Trang Mẫu";
                PubFuncs.BindListbox(ref lstMain, "Select TemplateID, Descr From PrintTemplate", "TemplateID", "Descr");
            }
            else
            {
                lblTitle.Text = IsHeader == 1 ? "Chọn Phần Đầu" : "Chọn Phần Cuối";
                PubFuncs.BindListbox(ref lstMain, "Select HFFTID, Descr From HFFT Where HeaderYN=" + (IsHeader == 1 ? "1" : "0"), "HFFTID", "Descr");
            }
        }

        protected override void RunCmdDefault()
        {
            // Double-clicking the list also ends up here, so a double-click with nothing selected
            // gets the warning too.
            if (lstMain.SelectedIndex < 0)
            {
                MsgBox.Show("Chưa chọn mục nào!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                return;
            }
            // SelectedValue is the TemplateID or HFFTID column bound in Load; Text is the shown
            // Descr.
            HFFTID = lstMain.SelectedValue.ToString();
            Descr = lstMain.Text;
            SaveOK = true;
            Close();
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            RunCmdDefault();
        }

        /// <summary>
        /// Closes with SaveOK still false and both result fields unchanged.
        /// </summary>
        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
