using System;
using System.Data;
using System.Windows.Forms;

namespace SelvaRa.Print
{
    /// <summary>
    /// Chooses the header, footer and page template for printing the essay answers of a paper of
    /// TableName ("SamplePaper" or "StdPaper"). The paper's own choices are offered first where the
    /// table keeps them; an empty box gives "" (none).
    /// </summary>
    public partial class CustomAnswerOption : FormBase
    {
        public string TableName = "";
        public string PaperID = "";
        public string HeaderID = "";
        public string FooterID = "";
        public string TemplateID = "";

        public CustomAnswerOption()
        {
            InitializeComponent();
        }

        private void CustomAnswerOption_Load(object sender, EventArgs e)
        {
            PubFuncs.BindPageSetup(cboHeader, cboFooter, cboTemplate);
            DataTable dt = DbConnect.Select("Select * From " + TableName + " Where PaperID=@0", PaperID);
            foreach (ComboBox cbo in new ComboBox[] { cboHeader, cboFooter, cboTemplate })
            {
                cbo.SelectedIndex = -1;
                string field = cbo.Tag.ToString();
                if (dt.Rows.Count > 0 && dt.Columns.Contains(field) && dt.Rows[0][field] != DBNull.Value)
                    cbo.SelectedValue = dt.Rows[0][field];
            }
        }

        protected override void RunCmdDefault()
        {
            HeaderID = Convert.ToString(cboHeader.SelectedValue);
            FooterID = Convert.ToString(cboFooter.SelectedValue);
            TemplateID = Convert.ToString(cboTemplate.SelectedValue);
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
