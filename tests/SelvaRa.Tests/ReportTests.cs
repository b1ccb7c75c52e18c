using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PerpetuumSoft.Reporting.View;
using Xunit;

namespace SelvaRa.Tests
{
    // Runs Report against the ApiServer stand-in (stubs/ApiServer/db.sh) and the shipped Reports/*.rst.
    public class ReportTests
    {
        static ReportTests() { TestEnv.Init(); }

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
            long sample = ExtUtil.NewUID, std = ExtUtil.NewUID;
            int[] answers = { 2, 4, 1 };
            for (int i = 0; i < answers.Length; i++)
                DbConnect.ExecSql("insert Question(QuestionID,QuestionNbr,TheAnswer) values(@0,@1,@2);insert SamplePaperQuestion(PaperID,QuestionID,OrderNo) values(@3,@0,@4)",
                    ExtUtil.NewUID, "00000000" + i, answers[i], sample, (i + 1) * 100);
            DbConnect.ExecSql("insert StdPaper(PaperID,SamplePaperID,PaperNbr) values(@0,@1,'101');insert StdPaper(PaperID,SamplePaperID,PaperNbr) values(@2,@1,'102')",
                std, sample, ExtUtil.NewUID);
            var grid = (DataGridView)Preview(r => r.ShowTTDeChuan(std)).Controls.Find("detail0", true)[0];
            Assert.Equal(new[] { "101 1 B", "101 2 D", "101 3 A" }, grid.Rows.Cast<DataGridViewRow>()
                .Select(r => $"{r.Cells["PaperNbr"].Value} {r.Cells["cauhoi"].Value} {r.Cells["dapan"].Value}").OrderBy(s => s));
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
