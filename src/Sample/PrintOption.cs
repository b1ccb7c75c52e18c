using System;

namespace SelvaRa.Sample
{
    /// <summary>
    /// Asks how a sample paper is printed: Option.Value "0" with its answers marked, "1" without.
    /// </summary>
    public partial class PrintOption : FormBase
    {
        public PrintOption()
        {
            InitializeComponent();
        }

        protected override void RunCmdDefault()
        {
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
