/*
 * Shows a pick list of fields for headers and footers. On load, InitList fills tvMain flat with
 * one entry per HfftField row, followed by ten fixed placeholder entries. OK and the default
 * command both go through RunCmdDefault, which refuses to close without a selection and otherwise
 * sets SaveOK before closing; tvMain is declared public.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelvaRa;
using PmtSoft.Windows.Forms;
using SelvaRa.TreeHelper;


namespace SelvaRa.Lists
{
    public partial class HfftFieldSelect : SelvaRa.FormBase
    {
        public HfftFieldSelect()
        {
            InitializeComponent();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitList()
        {
            DataTable dt = DbConnect.Select("Select * From HfftField");
            tvMain.DataNodes.Clear();
            BaseNode fn;

            foreach (DataRow r in dt.Rows)
            {
                fn = new BaseNode();
                fn.Id = r["FieldCode"].ToString();
                fn.Descr = r["Descr"].ToString();
                tvMain.DataNodes.Add(fn);
            }

            // Appends five placeholder pairs after the database rows, in a fixed order; for
            // example i = 1 gives ids {kythi_text1} and {dethi_text1}, and the loop ends with
            // {kythi_text5} and {dethi_text5}.
            for (int i = 1; i <= 5; i++)
            {
                fn = new BaseNode();
                fn.Id = "{kythi_text" + i.ToString() + "}";
                fn.Descr = "Kỳ thi text " + i.ToString();
                tvMain.DataNodes.Add(fn);

                fn = new BaseNode();
                fn.Id = "{dethi_text" + i.ToString() + "}";
                fn.Descr = "Đề thi text " + i.ToString();
                tvMain.DataNodes.Add(fn);
            }

            PubFuncs.ExpandAllNode(tvMain.Root);
        }

        private void HfftFieldSelect_Load(object sender, EventArgs e)
        {
            InitList();
        }

        protected override void RunCmdDefault()
        {
            // With nothing selected, the dialog stays open and SaveOK is left unchanged.
            if (tvMain.SelectedNode == null)
            {
                MsgBox.Show("Chưa chọn Field!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                return;
            }

            SaveOK = true;
            this.Close();
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            RunCmdDefault();
        }
    }
}
