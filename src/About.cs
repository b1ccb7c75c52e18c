/*
 * Fills the two labels from PublicVars when the form loads, and closes the form when the exit
 * button is clicked.
 */
using System;
using System.Windows.Forms;

namespace SelvaRa
{
    public partial class About : FormBase
    {
        public About()
        {
            InitializeComponent();
        }

        private void About_Load(object sender, EventArgs e)
        {
            lblProduct.Text = PublicVars.ProTitle;
            // Joins the four PublicVars values with "\n" so each one sits on its own line of the
            // label.
            lblReg.Text = "Đăng ký cho: " + PublicVars.RegCoName1 + "\n" + PublicVars.RegCoName2
                + "\n" + PublicVars.RegInfoLine1 + "\n" + PublicVars.RegInfoLine2;
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
