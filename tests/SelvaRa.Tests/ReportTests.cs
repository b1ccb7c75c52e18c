using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PerpetuumSoft.Reporting.View;
using Xunit;

namespace SelvaRa.Tests
{
    public class ReportTests
    {
        // Report shows its preview modally: once that loop idles, keep the preview and close this thread's windows.
        static Form Preview(Action<Report> show)
        {
            Form shown = null;
            EventHandler idle = (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                {
                    if (f is PreviewForm) shown = f;
                    f.Close();
                }
            };
            Program.ExeDir = AppDomain.CurrentDomain.BaseDirectory;
            Application.Idle += idle;
            try { show(new Report()); }
            finally { Application.Idle -= idle; }
            return shown;
        }

        [Fact]
        public void AnswerKeyShowsThePapersAnswerRows()
        {
            long id = Convert.ToInt64(DbConnect.Select("Select PaperID From _StdAnswer").Rows[0][0]);
            var want = DbConnect.Select("Select * From _StdAnswer Where PaperID=@0", id).Rows.Cast<DataRow>()
                .Select(r => r["cauhoi"] + " " + r["dapan"]).OrderBy(s => s).ToList();
            var grid = (DataGridView)Preview(r => r.ShowTTDeChuan(id)).Controls.Find("detail0", true)[0];
            Assert.NotEmpty(want);
            Assert.Equal(want, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cauhoi"].Value + " " + r.Cells["dapan"].Value).OrderBy(s => s));
        }

        [Fact]
        public void BankStatisticsCarriesTheOrganisationNames()
        {
            PublicVars.RegCoName1 = "SỞ GIÁO DỤC VÀ ĐÀO TẠO";
            PublicVars.RegCoName2 = "TRƯỜNG THPT THỬ NGHIỆM";
            var f = Preview(r => r.Report1("", ""));
            Assert.Equal(PublicVars.RegCoName1, f.Controls.Find("cq1", true)[0].Text);
            Assert.Equal(PublicVars.RegCoName2, f.Controls.Find("cq2", true)[0].Text);
        }
    }
}
