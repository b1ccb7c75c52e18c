/*
 * FromClientDb opens an Access file that the user picks and reads its whole Question table. It
 * keeps only the rows whose QuestionID is not already in the bank, and posts them to the web API
 * in one call. It then reports how many rows were sent. Any exception ends the import with a
 * message.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Systems
{
    /// <summary>
    /// Imports the questions that a client machine entered into the Access file ToClientDb exported
    /// (Jet OleDb: Windows only). Questions already in the bank are left as they are.
    /// </summary>
    class FromClientDb
    {
        public void Run()
        {
            OpenFileDialog dlg = new OpenFileDialog { Filter = "Access (*.mde;*.mdb)|*.mde;*.mdb", FileName = "ClientDb.mde" };
            if (dlg.ShowDialog() != DialogResult.OK) return;
            try
            {
                DataTable tbl = new DataTable();
                // The password clause is added only when ToClientDb.AccessPass is non-empty. The
                // connection is disposed right after the fill.
                using (OleDbConnection conn = new OleDbConnection("PROVIDER=Microsoft.Jet.OLEDB.4.0;Data Source=" + dlg.FileName
                    + (ToClientDb.AccessPass == "" ? "" : ";Jet OLEDB:Database Password=" + ToClientDb.AccessPass)))
                    new OleDbDataAdapter("Select * From Question", conn).Fill(tbl);
                // IDs are compared as strings, so values from both sources are matched by their
                // text form.
                var known = DbConnect.Select("Select QuestionID From Question").Rows.Cast<DataRow>()
                    .Select(r => r["QuestionID"].ToString()).ToList();
                // Clone copies only the schema. ImportRow then copies each new row's values into
                // it.
                DataTable news = tbl.Clone();
                foreach (DataRow row in tbl.Rows)
                    if (!known.Contains(row["QuestionID"].ToString())) news.ImportRow(row);
                // With no new rows the post is skipped and "0" is reported. ext lists the column
                // names in the same order as the serialized table.
                if (news.Rows.Count > 0 && !CallWebApi.Post<bool>("api/selvara/copy", new ParamApi
                    {
                        q = "Question",
                        data = DbConnect.Serialize(news),
                        ext = string.Join(",", news.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray())
                    }))
                {
                    MsgBox.Show("Không nhập được dữ liệu!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Critical);
                    return;
                }
                MsgBox.Show("Đã nhập " + news.Rows.Count + " câu hỏi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // This covers failures in opening the file, reading either table, or posting.
                MsgBox.Show("Không nhập được dữ liệu: " + ex.Message, PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Critical);
            }
        }
    }
}
