using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SelvaRa.Sample
{
    /// <summary>
    /// Sets the number of question groups of a sample paper and renumbers them 1..N
    /// in their order, each keeping its heading and questions. Questions of groups past N go to
    /// group N, questions outside any group to group 1; N = 0 removes the grouping.
    /// </summary>
    public partial class GroupReset : FormBase
    {
        long paperId;

        public GroupReset(long paperId)
        {
            this.paperId = paperId;
            InitializeComponent();
        }

        List<int> Groups()
        {
            return DbConnect.Select("Select GroupNo From SamplePaperGroup Where PaperID=@0 Order By GroupNo", paperId)
                .AsEnumerable().Select(r => Convert.ToInt32(r[0])).ToList();
        }

        private void GroupReset_Load(object sender, EventArgs e)
        {
            DataRow dr = DbConnect.Select("Select PaperNbr, Descr From SamplePaper Where PaperID=@0", paperId).Rows[0];
            lblPaper.Text = dr["PaperNbr"] + ": " + dr["Descr"];
            nGroups.Value = Groups().Count;
        }

        protected override void RunCmdDefault()
        {
            int n = (int)nGroups.Value;
            var old = Groups();
            // Old numbers are first moved out of the way (to -1-GroupNo), so no new number can meet
            // an old one.
            var sql = new List<string> { "Update SamplePaperGroup Set GroupNo=-1-GroupNo Where PaperID=@0",
                "Update SamplePaperQuestion Set GroupNo=-1-isnull(GroupNo,0) Where PaperID=@0" };
            var args = new List<object> { paperId, n > 0 ? (object)1 : DBNull.Value };
            for (int i = 0; i < old.Count; i++)
            {
                args.Add(-1 - old[i]);
                args.Add(i < n ? (object)(i + 1) : n > 0 ? (object)n : DBNull.Value);
                sql.Add(string.Format("Update SamplePaperQuestion Set GroupNo=@{1} Where PaperID=@0 And GroupNo=@{0}", args.Count - 2, args.Count - 1));
                if (i < n) sql.Add(string.Format("Update SamplePaperGroup Set GroupNo=@{1} Where PaperID=@0 And GroupNo=@{0}", args.Count - 2, args.Count - 1));
            }
            sql.Add("Delete SamplePaperGroup Where PaperID=@0 And GroupNo<0");
            sql.Add("Update SamplePaperQuestion Set GroupNo=@1 Where PaperID=@0 And GroupNo<0");
            for (int g = old.Count + 1; g <= n; g++)
            {
                args.Add(g);
                sql.Add("Insert Into SamplePaperGroup (PaperID, GroupNo) Values(@0,@" + (args.Count - 1) + ")");
            }
            DbConnect.ExecSql(string.Join(";", sql.ToArray()), args.ToArray());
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
