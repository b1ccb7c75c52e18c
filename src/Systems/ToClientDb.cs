/*
 * Exports the chosen subjects from the main database into the local Access file
 * Client\ClientDb.mde, then copies that file to a folder the user picks. On load, the subject tree
 * is filled and oleDbConn is pointed at the file under PublicVars.CurDir. On export, RunCmdDefault
 * clears the local tables and reads their empty schemas through the designer adapters. It then
 * pulls the matching rows from the main database, appends them with CopyTable and writes them back
 * with Update. Finally it stamps the Sys tables and copies the file.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;
using PmtSoft.Data;
using System.Data.OleDb;
using Aga.Controls.Tree;

namespace SelvaRa.Systems
{
    public partial class ToClientDb : FormBase
    {
        public const string AccessPass = "";

        public ToClientDb()
        {
            InitializeComponent();
        }

        private void ToClientDb_Load(object sender, EventArgs e)
        {
            DataTable tbl = DbConnect.Select("Select * From Subject");
            subjectList1.FillTree(subjectList1.tvLeft, tbl);

            // The designer commands keep the connection object they were given in
            // InitializeComponent. Only adapters built later from oleDbConn, such as the Delete
            // and Sys ones, use this connection.
            if (!DesignMode)
                oleDbConn = new OleDbConnection("PROVIDER=Microsoft.Jet.OLEDB.4.0;Data Source=" + PublicVars.CurDir + "\\Client\\ClientDb.mde");
            lblTitle.Text = "Xuất Dữ Liệu Qua Access";
        }

        /// <summary>
        /// Builds the id list that the CHARINDEX filters search. For nodes A and B the loop gives
        /// ",{A},{B}", and Substring(1) drops the leading comma to give "{A},{B}". With no nodes,
        /// Substring(1) on "" throws, so callers must check Count first.
        /// </summary>
        private string ReadList()
        {
            string tmp = "";
            foreach (Node nd in subjectList1.tvMain.DataNodes)
                tmp += ",{" + nd.Id + "}";
            return tmp.Substring(1);
        }

        protected override void RunCmdDefault()
        {
            // Both checks run before anything is written. Answering No to the overwrite prompt
            // also returns before any table is cleared.
            if (txtUser.Text == "")
                MsgBox.Show("Chưa chọn thư mục lưu kết quả!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
            else if (subjectList1.tvMain.DataNodes.Count == 0)
                MsgBox.Show("Chưa chọn môn học!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
            else
            {
                if (System.IO.File.Exists(txtUser.Text + "ClientDb.mde"))
                    if (MsgBox.Show("File đã có rồi! Lưu chồng lên?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        return;

                // Fill runs the DELETE statement and returns no rows. The empty DataTable is
                // discarded.
                OleDbDataAdapter da = new OleDbDataAdapter("Delete From MentalityType", oleDbConn);
                da.Fill(new DataTable());
                da = new OleDbDataAdapter("Delete From QClass", oleDbConn);
                da.Fill(new DataTable());
                da = new OleDbDataAdapter("Delete From Question", oleDbConn);
                da.Fill(new DataTable());
                da = new OleDbDataAdapter("Delete From QSetup", oleDbConn);
                da.Fill(new DataTable());
                da = new OleDbDataAdapter("Delete From Subject", oleDbConn);
                da.Fill(new DataTable());

                da = new OleDbDataAdapter("Delete From Sys", oleDbConn);
                da.Fill(new DataTable());

                // These Fill calls give each table the column schema that CopyTable needs. Each
                // table is empty unless its adapter reads rows left in the file it connects to.
                DataTable tbl = new DataTable();
                daMental.Fill(tbl);

                DataTable tbl2 = new DataTable();
                daClass.Fill(tbl2);

                DataTable tbl3 = new DataTable();
                daSetup.Fill(tbl3);

                DataTable tbl4 = new DataTable();
                daSubj.Fill(tbl4);

                string lst = ReadList();

                // CHARINDEX keeps a row when its SubjectID text, wrapped in braces, appears inside lst, so subjects,
                // classes and thinking types are limited to the chosen subjects.
                DataTable tbl5 = DbConnect.Select("Select * From Subject Where charindex('{' + cast(SubjectID as nvarchar(100)) + '}','" + lst + "')>0");
                // The copied rows are in the Added state, so Update runs the adapter's
                // InsertCommand once per row.
                CopyTable(tbl5, tbl4);
                daSubj.Update(tbl4);

                tbl5 = DbConnect.Select("Select * From QClass Where charindex('{' + cast(SubjectID as nvarchar(100)) + '}','" + lst + "')>0");
                CopyTable(tbl5, tbl2);
                daClass.Update(tbl2);

                tbl5 = DbConnect.Select("Select * From MentalityType Where charindex('{' + cast(SubjectID as nvarchar(100)) + '}','" + lst + "')>0");
                CopyTable(tbl5, tbl);
                daMental.Update(tbl);

                tbl5 = DbConnect.Select("Select * From QSetup");
                CopyTable(tbl5, tbl3);
                daSetup.Update(tbl3);

                // The same ToString() text goes into Sys in the main database and, through the
                // adapter below, into Sys in the local file.
                DateTime v_date = DateTime.Now;
                DbConnect.ExecSql("Insert Into Sys Values('" + v_date.ToString() + "')");

                da = new OleDbDataAdapter("Insert Into Sys Values(?)", oleDbConn);
                // OleDb binds parameters by position to ?, so the name "@date" does not matter.
                da.SelectCommand.Parameters.AddWithValue("@date", v_date.ToString());
                da.Fill(new DataTable());

                // The overwrite flag is true because an existing file was already confirmed above.
                System.IO.File.Copy(PublicVars.CurDir + "\\Client\\ClientDb.mde", txtUser.Text + "ClientDb.mde", true);

                MsgBox.Show("Đã xuất dữ liệu xong!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Information);
            }
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            RunCmdDefault();
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ToClientDb_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void ToClientDb_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the export.
            if (e.KeyCode == Keys.Enter) bnOK_Click(null, null);
        }

        private void bnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            if (fb.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                txtUser.Text = fb.SelectedPath;
                // Adds a trailing backslash so that txtUser.Text + "ClientDb.mde" forms a path:
                // "D:\Out" becomes "D:\Out\", while "D:\" stays as it is.
                if (txtUser.Text[txtUser.Text.Length - 1] != '\\') txtUser.Text += "\\";
            }
        }

        /// <summary>
        /// Copies each source row by column name into a new row of dest. A source column that dest
        /// lacks makes the indexer throw.
        /// </summary>
        public static void CopyTable(DataTable scr, DataTable dest)
        {
            DataRow row;
            foreach (DataRow v_row in scr.Rows)
            {
                row = dest.NewRow();
                foreach (DataColumn v_col in scr.Columns)
                {
                    row[v_col.ColumnName] = v_row[v_col.ColumnName];
                }
                dest.Rows.Add(row);
            }
        }
    }
}
