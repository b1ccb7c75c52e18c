/*
 * A dialog that adds or edits one MentalityType row belonging to the subject in SubjectID. On load
 * it reads the row whose id is MentalID, shows the subject's name read-only, and LoadMental either
 * adds a blank row (MentalID 0) or locks the code box. The text boxes bind to that row through
 * bindData. OK runs RunCmdDefault, which validates, hands the row view to the caller through dvs,
 * then updates and closes, or inserts and starts another blank row so several entries can be added
 * in one session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Lists
{
    public partial class MentalEditor : FormBase
    {

        private PmtSoft.Windows.Forms.PmtTextBox txtDescr;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
        private PmtSoft.Windows.Forms.PmtTextBox txtNbr;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        private BindingSource bindData;
        private SqlDataAdapter sqlDataAdapter;
		private SqlCommand sqlDeleteCommand1;
		private SqlCommand sqlInsertCommand1;
		private SqlCommand sqlSelectCommand1;
		private SqlCommand sqlUpdateCommand1;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel3;
        private PmtSoft.Windows.Forms.PmtTextBox txtSubj;
		private System.Data.DataTable tbMental = new System.Data.DataTable();
        public long SubjectID;
        /// <summary>
        /// Gets one DataRowView per successful save, so the caller can see what was saved.
        /// </summary>
        public List<DataRowView> dvs = new List<DataRowView>();
        /// <summary>
        /// True when the form opened on an existing id; it chooses UPDATE over INSERT and skips the
        /// duplicate-code check.
        /// </summary>
        private bool edited;

        /// <summary>
        /// tạo ID cho loại hình tư duy
        /// </summary>
        public long MentalID = 0;

        public MentalEditor()
        {
            InitializeComponent();
        }


        private void LoadMental()
        {
            // MentalID 0 means a new entry: the new row gets a fresh id from PubFuncs.GetNewGUID
            // and the owning SubjectID.
            if (MentalID == 0)
            {
                MentalID = PubFuncs.GetNewGUID();
                var dr = tbMental.NewRow();
                dr["MentalityTypeID"] = MentalID;
                dr["SubjectID"] = SubjectID;
                tbMental.Rows.Add(dr);
            }
            else
                txtNbr.Enabled = false;
            // The filter keeps bindData.Current on the row for MentalID, hiding rows added earlier
            // in the session.
            bindData.Filter = "MentalityTypeID=" + MentalID;
			txtNbr.Focus();
		}

		private void MentalEditor_Load(object sender, EventArgs e)
        {
			// Even with no matching row the result carries the table's columns, which NewRow in
			// LoadMental depends on.
			tbMental = DbConnect.Select("select * from MentalityType where MentalityTypeID=@0", MentalID);
			edited = MentalID != 0;
			// Replaces the designer's BindingSource, so the bindings below must be added after
			// this line.
			bindData = new BindingSource(){DataSource=tbMental};

			// When no subject row exists, FirstOrDefault gives null and the box stays empty.
			txtSubj.Text = DbConnect.Select("Select Descr From Subject Where SubjectID=@0", SubjectID)
                .AsEnumerable()
                .FirstOrDefault()?[0]?.ToString();

			LoadMental();

			txtNbr.DataBindings.Add("Text", bindData, "MentalityTypeNbr", true,
                DataSourceUpdateMode.OnValidation);
            txtDescr.DataBindings.Add("Text", bindData, "Descr", true,
                DataSourceUpdateMode.OnValidation);

        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void RunCmdDefault()
        {
            if (txtNbr.Text.Trim() == "")
            {
                MsgBox.Show("Mã loại hình tư duy không rỗng!", PublicVars.msgTitle, PmtSoft.Windows.Forms.MsgBoxButton.OK,
                    PmtSoft.Windows.Forms.MsgBoxIcon.Warning);
                txtNbr.Focus();
                return;
            }

            if (!edited)
                if (PubFuncs.CheckNbrExist(SubjectID + txtNbr.Text, "MentalityType", "cast(SubjectID as nvarchar(100))+MentalityTypeNbr"))
                {
                    MsgBox.Show("Mã loại hình tư duy đã có rồi!",PublicVars.msgTitle, PmtSoft.Windows.Forms.MsgBoxButton.OK,
                        PmtSoft.Windows.Forms.MsgBoxIcon.Warning);
                    txtNbr.Focus();
                    return;
                }
            if (txtDescr.Text.Trim() == "")
            {
                MsgBox.Show("Tên loại hình tư duy không rỗng!", PublicVars.msgTitle, PmtSoft.Windows.Forms.MsgBoxButton.OK,
                    PmtSoft.Windows.Forms.MsgBoxIcon.Warning);
                txtDescr.Focus();
                return;
            }

            // WriteValue pushes the typed values into the bound row and EndEdit commits it before it
            // is handed to the caller through dvs.
            txtNbr.DataBindings["Text"].WriteValue();
            txtDescr.DataBindings["Text"].WriteValue();
            bindData.EndEdit();
            dvs.Add(bindData.Current as DataRowView);
            // List order gives the placeholders: @0 id, @1 code, @2 name, @3 subject; the UPDATE
            // uses only @0 to @2.
            var pars = new List<object> { MentalID, txtNbr.Text, txtDescr.Text, SubjectID };
            if (edited)
            {
                DbConnect.ExecSql("Update [MentalityType] SET [MentalityTypeNbr]=@1, [Descr]=@2 " +
                                  "WHERE [MentalityTypeID]=@0",
                    pars.ToArray());
                SaveOK = true;
                Close();
            }
            else
            {
                // The value list is built from the indexes of pars, giving "@0,@1,@2,@3".
                DbConnect.ExecSql("INSERT INTO [MentalityType] ([MentalityTypeID], [MentalityTypeNbr], [Descr],[SubjectID]) " +
                                  "VALUES(" + String.Join(",",pars.Select((x, i) => $"@{i}").ToArray()) + ")", pars.ToArray());

                // Resetting to 0 makes LoadMental add a new blank row, and the form stays open for
                // the next entry.
                MentalID = 0;
                LoadMental();
            }
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            RunCmdDefault();
        }
    }

}
